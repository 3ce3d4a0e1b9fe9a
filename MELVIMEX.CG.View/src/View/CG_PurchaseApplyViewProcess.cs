/*
 * Shows how far one goods item on a purchase plan has been ordered: the caller sets GoodsName,
 * Quantity, RelBillID and InGoodsID, then calls Init, which reads those backing fields to fill the
 * labels and the grid, so they must be set first. Double-clicking a grid row or pressing the open
 * button checks the user's right to the purchase order list. If allowed, it opens that row's order
 * in a modal view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CG.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 采购计划执行进度
    /// </summary>
    public partial class CG_PurchaseApplyViewProcess : BaseForm
    {
        private int _InGoodsID = 0;
        /// <summary>
        /// 商品编号
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        private string _GoodsName = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        private decimal _Quantity = 0;
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private int _InBillTypeID = 0;

        /// <summary>
        /// 单据类型编号
        /// </summary>
        public int InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }

        private string _RelBillID = "";
        /// <summary>
        /// 当前单据id
        /// </summary>
        public string RelBillID
        {
            get { return _RelBillID; }
            set { _RelBillID = value; }
        }

        public CG_PurchaseApplyViewProcess()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            this.xfLblGoodsNameValue.Text = _GoodsName;
            // The planned quantity goes through a string round trip back to decimal before
            // formatting for display.
            this.xfLblOrderCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(_Quantity.ToString()));
            this.xfdgPurcharesPlanProcess.ContextMenuStrip = null;

            // The returned table must hold the columns 订单数量 and InPurchaseOrderID, because the
            // summing loop and the column setup below index them by name and would throw
            // otherwise.
            DataTable dtProcess = CG_PurchaseOrderManager.CG_PurchaseApplyProcess(this._RelBillID, this._InGoodsID);
            // Already-ordered total is the sum of 订单数量 over all rows, so rows of 3 and 2.5 give
            // 5.5, and an empty table shows 0.
            decimal dQuantity = 0;
            foreach (DataRow dr in dtProcess.Rows)
            {
                dQuantity += QConvert.ToDecimal(dr["订单数量"]);
            }
            this.xfLblHasBillCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(dQuantity.ToString()));
            this.xfdgPurcharesPlanProcess.DataSource = dtProcess;
            // The order id column is hidden but kept in the rows, because both open handlers read
            // it from the cells.
            this.xfdgPurcharesPlanProcess.Columns["InPurchaseOrderID"].Visible = false;
            // Builds a numeric format with the configured decimal places; if FormatNumber is 2 the
            // format is "N2" and 1234.5 shows as 1,234.50.
            this.xfdgPurcharesPlanProcess.Columns["订单数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfdgPurcharesPlanProcess.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }


        private void xfdgPurcharesPlanProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Header clicks arrive with a row or column index of -1 and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            //判断是否有权限打开窗体
            DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CG_PurchaseOrderList"));
            // Rights are found by selecting rows with FunctionID CG_PurchaseOrderList from the
            // user's rights table; with none, only a message is shown.
            if (drs == null || drs.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int inPurchaseOrderID = QConvert.ToInt32(this.xfdgPurcharesPlanProcess.Rows[e.RowIndex].Cells["InPurchaseOrderID"].Value);
                OpenCG_PurchaseOrder(inPurchaseOrderID);
            }
        }

        private void OpenCG_PurchaseOrder(int inPurchaseOrderID)
        {
            try
            {
                // Init runs before the operation type is set and the bill is opened, and EndEdit
                // before the modal show; any exception on the way is reported as a message instead
                // of leaving the handler.
                CG_PurchaseOrderView purchaseOrderView = new CG_PurchaseOrderView();
                purchaseOrderView.FunctionID = "CG_PurchaseOrderView";
                purchaseOrderView.Init();
                purchaseOrderView.OperationType = "OPEN";
                purchaseOrderView.OpenCurrentBill(inPurchaseOrderID); //打开
                purchaseOrderView.EndEdit();
                purchaseOrderView.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMsgOKInformation(ex.Message);
            }
        }

        private void xfBtnDisplyOrder_Click(object sender, EventArgs e)
        {
            // Acts on the row of the current cell; with no current cell the click does nothing.
            if (this.xfdgPurcharesPlanProcess.CurrentCell != null)
            {
                //判断是否有权限打开窗体
                DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CG_PurchaseOrderList"));
                if (drs == null || drs.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    int rowIndex = this.xfdgPurcharesPlanProcess.CurrentCell.RowIndex;
                    int inPurchaseOrderID = QConvert.ToInt32(this.xfdgPurcharesPlanProcess.Rows[rowIndex].Cells["InPurchaseOrderID"].Value);
                    OpenCG_PurchaseOrder(inPurchaseOrderID);
                }
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Closes the window without returning any result to the caller.
            this.Close();
        }
    }
}
