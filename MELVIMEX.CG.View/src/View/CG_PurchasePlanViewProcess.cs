/*
 * Shows which purchase orders were placed against one goods line of a purchase plan, with the plan
 * quantity and the total already ordered. The caller sets the goods ID, goods name, quantity and
 * plan bill number, then calls Init, which fills the labels, queries the matching order rows and
 * binds them to a read-only grid. Double-clicking a row or pressing the open button checks that
 * the user's rights include the order list function, then opens that order's form modally using
 * the hidden order ID column.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CG.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.CG.View.View
{
    public partial class CG_PurchasePlanViewProcess : BaseForm
    {
        public CG_PurchasePlanViewProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 货品内部编号
        /// </summary>
        private int _InGoodsID = 0;
        /// <summary>
        /// Passed with RelBillID to the process query in Init, so it must be set before Init runs.
        /// </summary>
        public int InGoodsID
        {
            get
            {
                return _InGoodsID;
            }
            set
            {
                _InGoodsID = value;
            }
        }
        /// <summary>
        /// 货品名称
        /// </summary>
        private string _GoodsName = "";
        /// <summary>
        /// Copied into the label only inside Init; changing it afterwards does not update the form.
        /// </summary>
        public string GoodsName
        {
            get
            {
                return _GoodsName;
            }
            set
            {
                _GoodsName = value;
            }
        }
        /// <summary>
        /// 计划数量
        /// </summary>
        private decimal _Quantity = 0;
        public decimal Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        private int _InBillTypeID = 0;
        public int InBillTypeID
        {
            get
            {
                return _InBillTypeID;
            }
            set
            {
                _InBillTypeID = value;
            }
        }
        
        /// <summary>
        /// 计划单编号
        /// </summary>
        private string _RelBillID = "";
        /// <summary>
        /// Plan bill number that, with InGoodsID, selects the order rows shown in the grid.
        /// </summary>
        public string RelBillID
        {
            get
            {
                return _RelBillID;
            }
            set
            {
                _RelBillID = value;
            }
        }
        /// <summary>
        /// Every display value is written here from the properties, so the caller must assign them
        /// first.
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfLblGoodsNameValue.Text = _GoodsName;
            xfLblOrderCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(_Quantity.ToString()));
            // Clearing the context menu removes the grid's right-click menu on this read-only
            // view.
            xfdgPurcharesPlanProcess.ContextMenuStrip = null;
            //查询被执行的数据
            DataTable dt = CG_PurchaseOrderManager.CG_PurchasePlanProcess(_RelBillID, _InGoodsID);
            //计算已下单的商品数量
            decimal willOrderCount = 0;
            // Sums the order quantity of each returned row, e.g. rows of 10 and 5.5 give 15.5; an
            // empty result leaves 0.
            foreach (DataRow row in dt.Rows)
            {
                willOrderCount = willOrderCount + QConvert.ToDecimal(row["订单数量"]);
            }
            xfLblHasBillCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(willOrderCount.ToString()));
            xfdgPurcharesPlanProcess.DataSource = dt;
            // The columns exist only after binding, so these lines must follow DataSource; the
            // query result must contain both named columns or the indexer fails.
            xfdgPurcharesPlanProcess.Columns["InPurchaseOrderID"].Visible = false;
            // With a FormatNumber of 2, the format is "N2", so 1234.5 shows as 1,234.50.
            xfdgPurcharesPlanProcess.Columns["订单数量"].DefaultCellStyle.Format = string.Format("N{0}",SysParameter.FormatNumber);
            xfdgPurcharesPlanProcess.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }


        /// <summary>
        /// 双击打开采购订单，检查权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgPurcharesPlanProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;
            // A negative index means the header row or row header was clicked, where there is no
            // order to open.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //检查查看权限
            DataRow[] rows = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CG_PurchaseOrderList"));
            // Finding a rights row for the order list function counts as permission; finding none
            // shows a notice and stops.
            if (rows == null || rows.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // The order ID comes from the hidden column of the clicked row.
            int InPurchaseOrderID = QConvert.ToInt32(xfdgPurcharesPlanProcess.Rows[e.RowIndex].Cells["InPurchaseOrderID"].Value);
            this.OpenCG_PurchaseOrder(InPurchaseOrderID);
        }

        /// <summary>
        ///  打开单据
        /// </summary>
        /// <param name="inPurchaseOrderID"></param>
        private void OpenCG_PurchaseOrder(int inPurchaseOrderID)
        {
            // The order form is prepared in sequence (function ID, Init, OPEN mode, load the bill,
            // end edit) before ShowDialog, which blocks until it closes; any exception is shown as
            // a message instead of propagating.
            try
            {
                CG_PurchaseOrderView frmView = new CG_PurchaseOrderView();
                frmView.FunctionID = "CG_PurchaseOrderView";
                frmView.Init();
                frmView.OperationType = "OPEN";
                frmView.OpenCurrentBill(inPurchaseOrderID);
                frmView.EndEdit();
                frmView.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMsgOKInformation(ex.Message);
            }
        }

        /// <summary>
        /// 打开单据检查权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDisplyOrder_Click(object sender, EventArgs e)
        {
            // With no current cell the button silently does nothing.
            if (xfdgPurcharesPlanProcess.CurrentCell != null)
            {
                //检查查看权限
                DataRow[] rows = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CG_PurchaseOrderList"));
                if (rows == null || rows.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Uses the row of the current cell, so the selected row decides which order opens.
                int InPurchaseOrderID = QConvert.ToInt32(xfdgPurcharesPlanProcess.Rows[xfdgPurcharesPlanProcess.CurrentCell.RowIndex].Cells["InPurchaseOrderID"].Value);
                this.OpenCG_PurchaseOrder(InPurchaseOrderID);
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
