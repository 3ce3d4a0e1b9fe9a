/*
 * Shows the settlement progress of one bill in a read-only dialog. The caller sets BillID and
 * TotalMoney and then calls Init, which loads the progress rows from CW_PaymentManager, sums their
 * 结算金额 column into the settled-amount label, and binds the rows to the grid. Choosing a row, by
 * the button or by a double-click, passes that row's hidden InPaymentID to OpenCW_Payment. That
 * method checks the user's function rights before showing CW_PaymentBackView modally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.View
{
    public class CW_PaymentReturnViewProcess : BaseForm
    {
        #region 私有变量
        /// <summary>
        /// Must be set before Init, which both displays it and uses it as the key for the progress
        /// query.
        /// </summary>
        private String billID;
        private decimal totalMoney;
        private decimal payMoney;
        #endregion

        private XFLable xfLblGoodsName;
        private XFLable xfLblBillID;
        private XFLable xfLblOrderCount;
        private XFLable xfLblTotalMoney;
        private XFLable xfLblHasBillCount;
        private XFLable xfLblPayMoney;
        private XFButton xfBtnClose;
        private XFButton xfBtnDisplyPayment;
        private XFDataGridView xfdgPaymentProcess;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CW_PaymentReturnViewProcess()
        {
            InitializeComponent();
        }

        public String BillID
        {
            get { return billID; }
            set { billID = value; }
        }
        public decimal TotalMoney
        {
            get { return totalMoney; }
            set { totalMoney = value; }

        }
        public decimal PayMoney
        {
            get { return payMoney; }
            set { payMoney = value; }
        }
        /// <summary>
        /// Reads billID and totalMoney, so the properties must be assigned before this call.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfdgPaymentProcess.ContextMenuStrip = null;
            xfLblBillID.Text = billID;
            // The total is turned into a string and back to decimal, then formatted with the
            // system money format.
            xfLblTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(totalMoney.ToString()));
            //付款单进度
            CW_PaymentManager paymentMag = new CW_PaymentManager();
            DataTable dt=paymentMag.GetCW_PaymentProcess(billID, 8);
            // Running sum of the settled amounts. For example, rows of 100.00 and 50.50 give
            // 150.50, and an empty table leaves 0.
            decimal Pm=0;
            foreach(DataRow dr in dt.Rows)
            {
                Pm += QConvert.ToDecimal(dr["结算金额"]);
            }
            xfLblPayMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(Pm.ToString()));
            // Columns are generated from the table at binding, so the format and visibility
            // changes below only work after this line. The named columns must exist in the
            // returned table.
            xfdgPaymentProcess.DataSource = dt;
            xfdgPaymentProcess.Columns[("结算金额")].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            // The id column is hidden but is still read by both row-open handlers.
            xfdgPaymentProcess.Columns["InPaymentID"].Visible = false;

        }
        /// <summary>
        /// 打开退款
        /// </summary>
        /// <param name="InPaymentID"></param>
        private void OpenCW_Payment(int InPaymentID)
        {
            // A user whose function rights contain no CW_PaymentList row gets a message and
            // nothing opens.
            DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CW_PaymentList"));
            if (drs == null || drs.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                try
                {
                    CW_PaymentBackView frmCW_Payment = new CW_PaymentBackView();
                    frmCW_Payment.FunctionID = "CW_PaymentBackView";
                    // The back view is initialised before its operation type is set and the bill
                    // is loaded. Any exception from these steps or from the dialog is shown as a
                    // message instead of propagating.
                    frmCW_Payment.Init();
                    frmCW_Payment.OperationType = "OPEN";

                    frmCW_Payment.OpenCurrentBill(InPaymentID);
                    frmCW_Payment.EndEdit();
                    frmCW_Payment.ShowDialog();

                }
                catch (Exception exp)
                {
                    MsgBox.ShowMsgOKInformation(exp.Message);
                }

            }
        }
        //显示单据
        private void xfBtnDisplyPayment_Click(object sender, EventArgs e)
        {
            // With no current cell, for example an empty grid, the click does nothing.
            if (xfdgPaymentProcess.CurrentCell != null)
            {
                int InPaymentID = QConvert.ToInt32(xfdgPaymentProcess.Rows[xfdgPaymentProcess.CurrentCell.RowIndex].Cells["InPaymentID"].Value);
                OpenCW_Payment(InPaymentID);
                
            }
        }

        private void xfdgPaymentProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Negative indices come from header cells, which hold no payment id.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            int InPaymentID = QConvert.ToInt32(xfdgPaymentProcess.Rows[e.RowIndex].Cells["InPaymentID"].Value);
            OpenCW_Payment(InPaymentID);
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblOrderCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTotalMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblHasBillCount = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPayMoney = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnDisplyPayment = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgPaymentProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPaymentProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.Location = new System.Drawing.Point(37, 16);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(41, 12);
            this.xfLblGoodsName.TabIndex = 0;
            this.xfLblGoodsName.Text = "单号：";
            // 
            // xfLblBillID
            // 
            this.xfLblBillID.AutoSize = true;
            this.xfLblBillID.Location = new System.Drawing.Point(99, 16);
            this.xfLblBillID.Name = "xfLblBillID";
            this.xfLblBillID.Size = new System.Drawing.Size(0, 12);
            this.xfLblBillID.TabIndex = 1;
            // 
            // xfLblOrderCount
            // 
            this.xfLblOrderCount.AutoSize = true;
            this.xfLblOrderCount.Location = new System.Drawing.Point(25, 37);
            this.xfLblOrderCount.Name = "xfLblOrderCount";
            this.xfLblOrderCount.Size = new System.Drawing.Size(53, 12);
            this.xfLblOrderCount.TabIndex = 2;
            this.xfLblOrderCount.Text = "总金额：";
            // 
            // xfLblTotalMoney
            // 
            this.xfLblTotalMoney.AutoSize = true;
            this.xfLblTotalMoney.Location = new System.Drawing.Point(99, 37);
            this.xfLblTotalMoney.Name = "xfLblTotalMoney";
            this.xfLblTotalMoney.Size = new System.Drawing.Size(0, 12);
            this.xfLblTotalMoney.TabIndex = 3;
            // 
            // xfLblHasBillCount
            // 
            this.xfLblHasBillCount.AutoSize = true;
            this.xfLblHasBillCount.Location = new System.Drawing.Point(13, 57);
            this.xfLblHasBillCount.Name = "xfLblHasBillCount";
            this.xfLblHasBillCount.Size = new System.Drawing.Size(65, 12);
            this.xfLblHasBillCount.TabIndex = 4;
            this.xfLblHasBillCount.Text = "结算金额：";
            // 
            // xfLblPayMoney
            // 
            this.xfLblPayMoney.AutoSize = true;
            this.xfLblPayMoney.Location = new System.Drawing.Point(99, 57);
            this.xfLblPayMoney.Name = "xfLblPayMoney";
            this.xfLblPayMoney.Size = new System.Drawing.Size(0, 12);
            this.xfLblPayMoney.TabIndex = 5;
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Location = new System.Drawing.Point(410, 13);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(75, 23);
            this.xfBtnClose.TabIndex = 6;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfBtnDisplyPayment
            // 
            this.xfBtnDisplyPayment.Location = new System.Drawing.Point(410, 45);
            this.xfBtnDisplyPayment.Name = "xfBtnDisplyPayment";
            this.xfBtnDisplyPayment.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDisplyPayment.TabIndex = 7;
            this.xfBtnDisplyPayment.Text = "显示单据";
            this.xfBtnDisplyPayment.UseVisualStyleBackColor = true;
            this.xfBtnDisplyPayment.Click += new System.EventHandler(this.xfBtnDisplyPayment_Click);
            // 
            // xfdgPaymentProcess
            // 
            this.xfdgPaymentProcess.AllowUserToAddRows = false;
            this.xfdgPaymentProcess.AllowUserToDeleteRows = false;
            this.xfdgPaymentProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgPaymentProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgPaymentProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfdgPaymentProcess.CellClickColumnName = "";
            this.xfdgPaymentProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgPaymentProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPaymentProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgPaymentProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgPaymentProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgPaymentProcess.EditShowDropDownGoodsForm = false;
            this.xfdgPaymentProcess.EnableHeadersVisualStyles = false;
            this.xfdgPaymentProcess.FormName = "";
            this.xfdgPaymentProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgPaymentProcess.InObjectIDName = "";
            this.xfdgPaymentProcess.IsEnterToTab = true;
            this.xfdgPaymentProcess.IsOpenGoods = true;
            this.xfdgPaymentProcess.IsShowSelectBtn = true;
            this.xfdgPaymentProcess.IsUseEditCell = true;
            this.xfdgPaymentProcess.Location = new System.Drawing.Point(11, 82);
            this.xfdgPaymentProcess.MainObjectName = "";
            this.xfdgPaymentProcess.ModelName = "";
            this.xfdgPaymentProcess.ModoleDGName = "";
            this.xfdgPaymentProcess.MultiSelect = false;
            this.xfdgPaymentProcess.Name = "xfdgPaymentProcess";
            this.xfdgPaymentProcess.ObjectDataSet = null;
            this.xfdgPaymentProcess.OwnerForm = null;
            this.xfdgPaymentProcess.ReadOnly = true;
            this.xfdgPaymentProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgPaymentProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgPaymentProcess.RowTemplate.Height = 23;
            this.xfdgPaymentProcess.Size = new System.Drawing.Size(481, 214);
            this.xfdgPaymentProcess.StatisticsTypeName = "";
            this.xfdgPaymentProcess.SubInIDName = "";
            this.xfdgPaymentProcess.SubObjectName = "";
            this.xfdgPaymentProcess.TabIndex = 8;
            this.xfdgPaymentProcess.UCBillDefItems = null;
            this.xfdgPaymentProcess.UCBillQtyMoney = null;
            this.xfdgPaymentProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgPaymentProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgPaymentProcess_CellDoubleClick);
            // 
            // CW_PaymentViewProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 303);
            this.Controls.Add(this.xfdgPaymentProcess);
            this.Controls.Add(this.xfBtnDisplyPayment);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblPayMoney);
            this.Controls.Add(this.xfLblHasBillCount);
            this.Controls.Add(this.xfLblTotalMoney);
            this.Controls.Add(this.xfLblOrderCount);
            this.Controls.Add(this.xfLblBillID);
            this.Controls.Add(this.xfLblGoodsName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_PaymentViewProcess";
            this.Text = "采购退款进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPaymentProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion


    }
}
