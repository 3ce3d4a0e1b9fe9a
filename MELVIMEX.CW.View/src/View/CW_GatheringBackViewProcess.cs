/*
 * Shows how far a sales refund bill has been settled. The caller sets BillID and TotalMoney and
 * then calls Init. Init shows those two values, fetches the bill's settlement rows through
 * CW_GatheringManager, sums their settled amounts into a label and binds the rows to a read-only
 * grid. The button or a double-click takes a row's hidden InGatheringID and passes it to
 * OpenCW_Gathering. That method checks the user's right and then opens a prepared
 * CW_GatheringBackView modally for that record. Because Init reads billID and totalMoney only
 * once, the properties must be set before it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CW.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

using SolveZa = MELVIMEX.SolveZa;
using XFDock = WeifenLuo.WinFormsUI.Docking;

using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    ///
    /// 销售退款查看执行过程
    /// 
    /// </summary>
    public class CW_GatheringBackViewProcess : BaseForm
    {
        #region  公共属性定义
        /// <summary>
        /// 销售退款单号
        /// </summary>
        private string billID;

        /// <summary>
        /// 销售退款总金额
        /// </summary>
        private decimal totalMoney = 0;

        /// <summary>
        /// 销售退款结算金额
        /// </summary>
        private decimal payMoney = 0;

        /// <summary>
        /// 销售退款单号
        /// </summary>
        public string BillID
        {
            // Only Init reads BillID, so changing it after Init does not reload the grid or the
            // labels.
            get { return billID; }
            set { billID = value; }
        }

        /// <summary>
        /// 销售退款总金额
        /// </summary>
        public decimal TotalMoney
        {
            // Init formats this value once into the total label, so it must be set before Init.
            get { return totalMoney; }
            set { totalMoney = value; }
        }

        /// <summary>
        /// 销售退款结算金额
        /// </summary>
        public decimal PayMoney
        {
            get { return payMoney; }
            set { payMoney = value; }
        }
        #endregion

        /// <summary>
        /// 控件
        /// </summary>
        private XFLable xfLblGoodsName;
        /// <summary>
        /// The caption labels (xfLblGoodsName, xfLblOrderCount, xfLblHasBillCount) keep the fixed
        /// text set in InitializeComponent. The value labels beside them (xfLblBillID,
        /// xfLblTotalMoney, xfLblPayMoney) are filled only in Init.
        /// </summary>
        private XFLable xfLblBillID;
        private XFLable xfLblOrderCount;
        private XFLable xfLblTotalMoney;
        private XFLable xfLblHasBillCount;
        private XFLable xfLblPayMoney;
        private XFButton xfBtnClose;
        private XFDataGridView xfdgGatheringProcess;
        private XFButton xfBtnDisplyGathering;
        /// <summary>
        /// Holds the designer-created controls and is released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_GatheringBackViewProcess()
        {
            // The controls are built and laid out here, but they hold no data until Init is
            // called.
            InitializeComponent();
        }

        /// <summary>
        /// 系统初始化
        /// </summary>
        public override void Init()
        {
            // The base form's Init runs before this form fills its labels and grid.
            base.Init();
            
            // The grid is read-only here, so its shortcut menu is removed.
            xfdgGatheringProcess.ContextMenuStrip = null;

            xfLblBillID.Text = this.billID;
            // The total comes from the TotalMoney property the caller sets before Init; it is not
            // reloaded from the query.
            xfLblTotalMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(totalMoney.ToString()));

            
            // A new manager is created on each Init call, and nothing from it is kept once the
            // table has been read.
            CW_GatheringManager obj = new CW_GatheringManager();
            // The 15 passed with the bill number is a fixed argument to GetCWGatheringProcess; the
            // returned table must contain the "结算金额" and "InGatheringID" columns, because the sum
            // below and the column settings after binding look them up by name.
            DataTable dtbl = obj.GetCWGatheringProcess(this.billID, 15);

            // For example, rows with 结算金额 values of 100 and 50.5 give a sum of 150.5, which is
            // then formatted with the system money format for the settled label.
            decimal hasPayMoney = 0;
            //累计计算已经结算的金额
            foreach (DataRow dr in dtbl.Rows)
            {
                // The settled figure shown is this sum of the listed rows, not the PayMoney
                // property; an empty table shows zero.
                hasPayMoney += QConvert.ToDecimal(dr["结算金额"]);
            }

            xfLblPayMoney.Text = QConvert.ToFormatNumberMoney(QConvert.ToDecimal(hasPayMoney.ToString()));


            // Columns exist only after binding, so the format and hiding steps must come after
            // this line.
            xfdgGatheringProcess.DataSource = dtbl;
            // The number of decimals comes from SysParameter.FormatNumberMoney. For example, a
            // value of 2 builds the format string N2, so 1234.5 appears as 1,234.50 in a culture
            // that groups digits with commas.
            xfdgGatheringProcess.Columns["结算金额"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumberMoney);
            // InGatheringID is kept as a hidden column because both the button and the
            // double-click read the record key from it.
            xfdgGatheringProcess.Columns["InGatheringID"].Visible = false;

        }

        /// <summary>
        /// 打开销售退款单
        /// </summary>
        /// <param name="inGaheringID"></param>
        private void OpenCW_Gathering(int inGaheringID)
        {

            // Opening a record needs the CW_GatheringList right; the check runs on each open, so
            // the grid itself can be viewed without it.
            DataRow[] dr = SolveZa.SysParameter.UserRightFunction.Select(String.Format("FunctionID='CW_GatheringList'", new object[] { }));

            // The user holds the right when the rights table has at least one row with FunctionID
            // CW_GatheringList. A null or empty result shows the message and opens nothing.
            if (dr == null || dr.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员",
                                "提示",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);



            }
            else
            {
                try
                {

                    // A new refund form is built for every open, so each record is shown in its
                    // own instance.
                    CW_GatheringBackView frm = new CW_GatheringBackView();
                    

                    // The opened form's FunctionID is CW_GatheringBackView, which is a different
                    // id from the CW_GatheringList right checked above.
                    frm.FunctionID = "CW_GatheringBackView";
                    // Init runs before OpenCurrentBill so the bill is loaded into a prepared form,
                    // and EndEdit follows the load before the form is shown.
                    frm.Init();

                    //让操作类型变成OPEN
                    frm.OperationType = "OPEN";

                    //打开指定的单据
                    frm.OpenCurrentBill(inGaheringID);
                    frm.EndEdit();


                    // The refund form is modal, so this window stays blocked until it closes; any
                    // exception from the steps above is shown as a message instead of ending the
                    // window.
                    frm.ShowDialog();


                    }
                    
                    catch (Exception ex)
                    {
                        // Only the exception's message is shown. If the failure happens before
                        // ShowDialog, the refund form is never displayed.
                        MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(ex.Message);
                    }
                
            }

        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //======================================
        // 参 数：无
        // 功 能：关闭退出
        //======================================
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Because the refund forms open modally, none of them can still be open when this
            // button is pressed.
            this.Close();

        }

        /// <summary>
        /// 显示销售退款单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //============================
        // 参 数：无
        //
        // 功 能：显示销售退款单据，从销售退款进度执行过程显示出销售退款
        //============================
        private void xfBtnDisplyGathering_Click(object sender, EventArgs e)
        {
            // With no current cell, as when the grid is empty, the button does nothing.
            if (xfdgGatheringProcess.CurrentCell != null)
            {
                // The key comes from the row of the current cell, whichever column that cell is
                // in. QConvert.ToInt32 turns the cell value into the int id passed on.
                int inGaheringID = QConvert.ToInt32(xfdgGatheringProcess.Rows[xfdgGatheringProcess.CurrentCell.RowIndex].Cells["InGatheringID"].Value);
                OpenCW_Gathering(inGaheringID);
            }
        }

        /// <summary>
        /// 双击打开销售退款单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //=====================================
        // 参 数：无
        //
        // 功 能：双击打开销售退款单据
        //=====================================
        private void xfdgGatheringProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Header row and header column clicks give a negative index and are ignored so that
            // only data cells open a record.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // This is the same key lookup the button uses, but it reads the clicked row rather
            // than the current cell's row.
            int inGaheringID = QConvert.ToInt32(xfdgGatheringProcess.Rows[e.RowIndex].Cells["InGatheringID"].Value);
            OpenCW_Gathering(inGaheringID);

        }


        //释放
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.xfBtnDisplyGathering = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfdgGatheringProcess = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGatheringProcess)).BeginInit();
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
            // xfBtnDisplyGathering
            // 
            this.xfBtnDisplyGathering.Location = new System.Drawing.Point(410, 45);
            this.xfBtnDisplyGathering.Name = "xfBtnDisplyGathering";
            this.xfBtnDisplyGathering.Size = new System.Drawing.Size(75, 23);
            this.xfBtnDisplyGathering.TabIndex = 7;
            this.xfBtnDisplyGathering.Text = "显示单据";
            this.xfBtnDisplyGathering.UseVisualStyleBackColor = true;
            this.xfBtnDisplyGathering.Click += new System.EventHandler(this.xfBtnDisplyGathering_Click);
            // 
            // xfdgGatheringProcess
            // 
            this.xfdgGatheringProcess.AllowUserToAddRows = false;
            this.xfdgGatheringProcess.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGatheringProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgGatheringProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgGatheringProcess.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgGatheringProcess.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGatheringProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfdgGatheringProcess.CellClickColumnName = "";
            this.xfdgGatheringProcess.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGatheringProcess.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGatheringProcess.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgGatheringProcess.EditShowDropDownGoodsForm = false;
            this.xfdgGatheringProcess.EnableHeadersVisualStyles = false;
            this.xfdgGatheringProcess.FormName = "";
            this.xfdgGatheringProcess.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGatheringProcess.InObjectIDName = "";
            this.xfdgGatheringProcess.IsEnterToTab = true;
            this.xfdgGatheringProcess.IsOpenGoods = true;
            this.xfdgGatheringProcess.IsShowSelectBtn = true;
            this.xfdgGatheringProcess.IsUseEditCell = true;
            this.xfdgGatheringProcess.Location = new System.Drawing.Point(11, 82);
            this.xfdgGatheringProcess.MainObjectName = "";
            this.xfdgGatheringProcess.ModelName = "";
            this.xfdgGatheringProcess.ModoleDGName = "";
            this.xfdgGatheringProcess.MultiSelect = false;
            this.xfdgGatheringProcess.Name = "xfdgGatheringProcess";
            this.xfdgGatheringProcess.ObjectDataSet = null;
            this.xfdgGatheringProcess.OwnerForm = null;
            this.xfdgGatheringProcess.ReadOnly = true;
            this.xfdgGatheringProcess.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGatheringProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgGatheringProcess.RowTemplate.Height = 23;
            this.xfdgGatheringProcess.Size = new System.Drawing.Size(481, 214);
            this.xfdgGatheringProcess.StatisticsTypeName = "";
            this.xfdgGatheringProcess.SubInIDName = "";
            this.xfdgGatheringProcess.SubObjectName = "";
            this.xfdgGatheringProcess.TabIndex = 8;
            this.xfdgGatheringProcess.UCBillDefItems = null;
            this.xfdgGatheringProcess.UCBillQtyMoney = null;
            this.xfdgGatheringProcess.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgGatheringProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgGatheringProcess_CellDoubleClick);
            // 
            // CW_GatheringBackViewProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 303);
            this.Controls.Add(this.xfdgGatheringProcess);
            this.Controls.Add(this.xfBtnDisplyGathering);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblPayMoney);
            this.Controls.Add(this.xfLblHasBillCount);
            this.Controls.Add(this.xfLblTotalMoney);
            this.Controls.Add(this.xfLblOrderCount);
            this.Controls.Add(this.xfLblBillID);
            this.Controls.Add(this.xfLblGoodsName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CW_GatheringBackViewProcess";
            this.Text = "销售退款进度执行过程";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGatheringProcess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
