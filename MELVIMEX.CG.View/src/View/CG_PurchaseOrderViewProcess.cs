/*
 * Shows, for one goods item, the bills raised against a related purchase order and the total
 * quantity billed. Callers set InGoodsID, GoodsName, Quantity, InBillTypeID and RelBillID before
 * calling Init, which fills the labels from them and loads the grid from
 * CG_PurchaseBillManager.CG_PurchaseOrderProcess. Double-clicking a row or pressing the open
 * button checks the user's right to 'CG_PurchaseBillList', then opens that row's bill modally
 * through OpenCG_PurchaseBill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CG.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 采购订单收货通知进度执行过程
    /// </summary>
    public partial class CG_PurchaseOrderViewProcess : BaseForm
    {
        /// <summary>
        /// These fields are read only in Init, so changing the properties after Init does not
        /// refresh the labels or the grid.
        /// </summary>
        private int _InGoodsID = 0;
        private string _GoodsName = "";
        private decimal _Quantity = 0m;
        private int _InBillTypeID = 0;
        private string _RelBillID = "";

        public CG_PurchaseOrderViewProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        /// <summary>
        /// 货品名称
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        /// <summary>
        /// 订单数量
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// 单据类型ID
        /// </summary>
        public int InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }

        /// <summary>
        /// 关联单据ID
        /// </summary>
        public string RelBillID
        {
            get { return _RelBillID; }
            set { _RelBillID = value; }
        }

        public override void Init()
        {
            base.Init();
            xfdgPurcharesOrderProcess.ContextMenuStrip = null;
            xfLblGoodsNameValue.Text = _GoodsName;
            xfLblOrderCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(_Quantity.ToString()));

            // The returned table must have InPurchaseBillID and 开单数量 columns, since the sum and
            // the column setup below index them by name.
            DataTable dtProcess = CG_PurchaseBillManager.CG_PurchaseOrderProcess(_RelBillID, _InBillTypeID, _InGoodsID);
            decimal hasBillCount = 0m;
            // Sums the billed quantity over all rows. For example, rows of 30 and 20 give 50, and
            // an empty table gives 0.
            foreach (DataRow dr in dtProcess.Rows)
            {
                hasBillCount += QConvert.ToDecimal(dr["开单数量"]);
            }
            xfLblHasBillCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(hasBillCount.ToString()));

            xfdgPurcharesOrderProcess.DataSource = dtProcess;
            // The ID column is hidden but stays in each row, so the open handlers can still read
            // it.
            xfdgPurcharesOrderProcess.Columns["InPurchaseBillID"].Visible = false;
            // Uses the system decimal-place setting. For example, with FormatNumber 2, the value
            // 1234.5 shows as 1,234.50.
            xfdgPurcharesOrderProcess.Columns["开单数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        private void xfdgPurcharesOrderProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // A header cell reports index -1, so clicks on headers are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // The user's rights table is filtered by function ID. When no row matches, a message
            // is shown and no bill is opened.
            DataRow[] rights = SysParameter.UserRightFunction.Select("FunctionID='CG_PurchaseBillList'");
            if (rights == null || rights.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int inPurchaseBillID = QConvert.ToInt32(xfdgPurcharesOrderProcess.Rows[e.RowIndex].Cells["InPurchaseBillID"].Value);
                OpenCG_PurchaseBill(inPurchaseBillID);
            }
        }

        /// <summary>
        /// 打开采购单
        /// </summary>
        private void OpenCG_PurchaseBill(int inPurchaseBillID)
        {
            try
            {
                CG_PurchaseBillView frm = new CG_PurchaseBillView();
                frm.FunctionID = "CG_PurchaseBillView";
                // Init runs before the operation type is set and the bill is loaded. EndEdit is
                // called before the form is shown modally.
                frm.Init();
                frm.OperationType = "OPEN";
                frm.OpenCurrentBill(inPurchaseBillID);
                frm.EndEdit();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception while building or loading the bill form is shown as a message, and
                // the form is not displayed.
                MsgBox.ShowMsgOKInformation(ex.Message);
            }
        }

        private void xfBtnDisplyOrder_Click(object sender, EventArgs e)
        {
            // When no cell is selected, the button does nothing.
            if (xfdgPurcharesOrderProcess.CurrentCell != null)
            {
                DataRow[] rights = SysParameter.UserRightFunction.Select("FunctionID='CG_PurchaseBillList'");
                if (rights == null || rights.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    int inPurchaseBillID = QConvert.ToInt32(xfdgPurcharesOrderProcess.Rows[xfdgPurcharesOrderProcess.CurrentCell.RowIndex].Cells["InPurchaseBillID"].Value);
                    OpenCG_PurchaseBill(inPurchaseBillID);
                }
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
