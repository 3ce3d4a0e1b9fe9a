/*
 * Shows one purchase bill's total amount, the sum of the settlement amounts recorded against it,
 * and a read-only grid of those settlement rows as returned by
 * CW_PaymentManager.GetCW_PaymentProcess. Callers set BillID and TotalMoney first and then call
 * Init, which reads those fields, loads and sums the rows, and binds the grid. Double-clicking a
 * row or pressing the display button takes that row's hidden InPaymentID and opens it in a modal
 * CW_PaymentView, but only if the user's rights table holds a CW_PaymentList entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    public class CW_PaymentViewProcess : BaseForm
    {
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBillID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblOrderCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTotalMoney;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblHasBillCount;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPayMoney;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnDisplyPayment;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgPaymentProcess;
        /// <summary>
        /// Bill number set through BillID before Init; it is shown in the header and passed to the
        /// settlement query.
        /// </summary>
        private string billID;
        /// <summary>
        /// 此单总金额
        /// </summary>
        private decimal totalMoney;
        /// <summary>
        /// 此单付款金额
        /// </summary>
        private decimal payMoney;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container was handed to every label, button and grid constructor in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.xfdgPaymentProcess.EnableHeadersVisualStyles = false;
            this.xfdgPaymentProcess.FormName = "";
            this.xfdgPaymentProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgPaymentProcess.InObjectIDName = "";
            this.xfdgPaymentProcess.IsOpenGoods = true;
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_PaymentViewProcess";
            this.Text = "采购付款进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgPaymentProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components = null;
        #region 窗体变量定义
        /// <summary>
        /// 单号
        /// </summary>
        public string BillID
        {
            get { return billID; }
            set { billID = value; }
        }
        /// <summary>
        /// 此单总金额
        /// </summary>
        public decimal TotalMoney
        {
            get { return totalMoney; }
            set { totalMoney = value; }
        }
        /// <summary>
        /// 此单付款金额
        /// </summary>
        public decimal PayMoney
        {
            get { return payMoney; }
            set { payMoney = value; }
        }
        #endregion
        /// <summary>
        /// 构造
        /// </summary>
        public CW_PaymentViewProcess()
        {
            InitializeComponent();
        }
        #region 重写基类方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Removes any context menu the grid has after base initialization, so right-click
            // shows no menu.
            xfdgPaymentProcess.ContextMenuStrip = null;
            //单号 
            xfLblBillID.Text = billID;
            //总金额
            xfLblTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(totalMoney.ToString()));
            CW_PaymentManager cw_PaymentManager = new CW_PaymentManager();
            // The grid binding, the sum and both InPaymentID lookups rely on this table having
            // 结算金额 and InPaymentID columns.
            DataTable t = cw_PaymentManager.GetCW_PaymentProcess(billID, 6);
            //已结算金额
            decimal payMoneyX = 0;
            // Adds up every row's settlement amount. For example, rows of 100 and 250.5 give
            // 350.5, and a bill with no rows shows a formatted zero.
            foreach (DataRow dr in t.Rows)
            {
                payMoneyX += QConvert.ToDecimal(dr["结算金额"]);
            }
            xfLblPayMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(payMoneyX.ToString()));
            // Binding has to come before the two column lookups below, because those columns are
            // created from the table when it is bound.
            xfdgPaymentProcess.DataSource = t;
            //结算金额小数位
            xfdgPaymentProcess.Columns["结算金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            //采购付款Id
            xfdgPaymentProcess.Columns["InPaymentID"].Visible = false;
        }
        /// <summary>
        /// 打开付款单
        /// </summary>
        /// <param name="InPaymentID">付款单Id</param>
        private void OpenCW_Payment(int InPaymentID)
        {
            // The check is against the list module's rights entry, not the entry of the view form
            // opened below.
            DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='CW_PaymentList'"));
            if (drs == null || drs.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }
            try
            {
                // Init must run before OpenCurrentBill loads the payment. EndEdit runs before the
                // modal ShowDialog, and any exception in these steps is shown as a message instead
                // of passing to the caller.
                CW_PaymentView xFForm = new CW_PaymentView();
                xFForm.FunctionID = "CW_PaymentView";
                xFForm.Init();
                xFForm.OperationType = "OPEN";
                xFForm.OpenCurrentBill(InPaymentID);
                xFForm.EndEdit();
                xFForm.ShowDialog();
            }
            catch (System.Exception e)
            {
                MsgBox.ShowMsgOKInformation(e.Message);
            }
        }
        #endregion

        #region 窗体事件处理
        /// <summary>
        /// 显示单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDisplyPayment_Click(object sender, EventArgs e)
        {
            // Acts on the row of the current cell. When the grid has no current cell, for example
            // when it is empty, nothing happens.
            if (xfdgPaymentProcess.CurrentCell != null)
            {                //采购付款Id
                int InPaymentID = QConvert.ToInt32(xfdgPaymentProcess.Rows[xfdgPaymentProcess.CurrentCell.RowIndex].Cells["InPaymentID"].Value);
                OpenCW_Payment(InPaymentID);
            }
        }
        private void xfdgPaymentProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header cells report an index of -1, so double-clicks on row or column headers open
            // nothing.
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            //采购付款Id
            int InPaymentID = QConvert.ToInt32(xfdgPaymentProcess.Rows[e.RowIndex].Cells["InPaymentID"].Value);
            OpenCW_Payment(InPaymentID);



        }
        /// <summary>
        /// 执行过程关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Closes only this dialog. The grid's table is not kept after the form closes.
            this.Close();
        }
        #endregion
    }
}
