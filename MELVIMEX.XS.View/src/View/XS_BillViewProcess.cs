// Written for the build: no file held XS_SalesPlanViewProcess, XS_SalesOrderViewProcess or
// XS_SalesOrderOutStorageViewProcess (opened from XS_SalesPlanView/XS_SalesOrderView's 单据处理 menu,
// cases 38, 39 and 67). They work like 017's CG_PurchaseOrderViewProcess: the follow-up bill lines of
// one goods of a source bill, their total, and the follow-up bill opened on a double click.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.XS.Logic;

namespace MELVIMEX.XS.View.View
{
    /// <summary>
    /// 单据执行进度: the source bill number (RelBillID), the goods (InGoodsID, GoodsName) and its quantity.
    /// </summary>
    public class XS_BillViewProcess : BaseForm
    {
        /// <summary>
        /// Source-bill values; the opener sets them through the properties before Init, which reads
        /// them to fill the labels and query the follow-up lines.
        /// </summary>
        private int _InGoodsID = 0;
        private string _GoodsName = "";
        private decimal _Quantity = 0m;
        private int _InBillTypeID = 0;
        private string _RelBillID = "";

        /// <summary>
        /// Protected so each subclass can caption the count labels; the value labels are filled in
        /// Init.
        /// </summary>
        protected XFLable xfLblGoodsNameValue = new XFLable();
        protected XFLable xfLblOrderCount = new XFLable();
        protected XFLable xfLblOrderCountValue = new XFLable();
        protected XFLable xfLblHasBillCount = new XFLable();
        protected XFLable xfLblHasBillCountValue = new XFLable();
        protected XFDataGridView xfdgProcess = new XFDataGridView();

        public XS_BillViewProcess()
        {
            // The dialog layout is built in code with fixed bounds; only the grid is anchored on
            // all sides, so it alone grows with the form.
            ClientSize = new Size(504, 303);
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            XFLable xfLblGoodsName = new XFLable();
            xfLblGoodsName.Text = "货品名称：";
            xfLblGoodsName.SetBounds(13, 16, 80, 12);
            xfLblGoodsNameValue.SetBounds(99, 16, 300, 12);
            xfLblOrderCount.SetBounds(13, 37, 80, 12);
            xfLblOrderCountValue.SetBounds(99, 37, 300, 12);
            xfLblHasBillCount.SetBounds(13, 57, 80, 12);
            xfLblHasBillCountValue.SetBounds(99, 57, 300, 12);
            Button xfBtnClose = new Button();
            xfBtnClose.Text = "关闭";
            xfBtnClose.SetBounds(410, 13, 75, 23);
            // Close only closes this dialog; bills opened from it are separate modal forms.
            xfBtnClose.Click += delegate { this.Close(); };
            Button xfBtnDisplyOrder = new Button();
            xfBtnDisplyOrder.Text = "打开单据";
            xfBtnDisplyOrder.SetBounds(410, 45, 75, 23);
            xfBtnDisplyOrder.Click += delegate
            {
                // Nothing opens when the grid has no current cell, such as with an empty result.
                if (xfdgProcess.CurrentCell != null) OpenRow(xfdgProcess.CurrentCell.RowIndex);
            };
            xfdgProcess.Name = "xfdgProcess";
            // The grid is read-only, with no added or deleted rows and single selection, so the
            // current cell points at one follow-up bill row.
            xfdgProcess.ReadOnly = true;
            xfdgProcess.AllowUserToAddRows = false;
            xfdgProcess.AllowUserToDeleteRows = false;
            xfdgProcess.MultiSelect = false;
            xfdgProcess.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfdgProcess.SetBounds(11, 82, 481, 214);
            xfdgProcess.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xfdgProcess.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // Header clicks report index -1 and carry no bill row.
                if (e != null && e.ColumnIndex >= 0 && e.RowIndex >= 0) OpenRow(e.RowIndex);
            };
            Controls.AddRange(new System.Windows.Forms.Control[] { xfdgProcess, xfBtnDisplyOrder, xfBtnClose, xfLblHasBillCountValue,
                xfLblHasBillCount, xfLblOrderCountValue, xfLblOrderCount, xfLblGoodsNameValue, xfLblGoodsName });
        }

        /// <summary>货品ID</summary>
        public int InGoodsID { get { return _InGoodsID; } set { _InGoodsID = value; } }
        /// <summary>货品名称</summary>
        public string GoodsName { get { return _GoodsName; } set { _GoodsName = value; } }
        /// <summary>源单数量</summary>
        public decimal Quantity { get { return _Quantity; } set { _Quantity = value; } }
        /// <summary>单据类型ID</summary>
        public int InBillTypeID { get { return _InBillTypeID; } set { _InBillTypeID = value; } }
        /// <summary>源单据号</summary>
        public string RelBillID { get { return _RelBillID; } set { _RelBillID = value; } }

        /// <summary>后续单据的行(每行一张单据的本货品)</summary>
        protected virtual DataTable GetProcess() { return new DataTable(); }
        /// <summary>后续单据的内码列(隐藏, 打开单据用)</summary>
        protected virtual string KeyColumn { get { return ""; } }
        /// <summary>后续单据的数量列(合计)</summary>
        protected virtual string QuantityColumn { get { return "开单数量"; } }
        /// <summary>打开后续单据所需的列表权限</summary>
        protected virtual string ListFunctionID { get { return ""; } }
        /// <summary>后续单据的编辑窗体</summary>
        protected virtual EditBaseForm CreateBillView() { return null; }

        public override void Init()
        {
            // base.Init runs first, then the labels and grid are filled from the properties.
            base.Init();
            xfLblGoodsNameValue.Text = _GoodsName;
            xfLblOrderCountValue.Text = QConvert.ToFormatNumber(_Quantity);
            DataTable dtProcess = GetProcess();
            decimal hasBillCount = 0m;
            foreach (DataRow dr in dtProcess.Rows)
            {
                // The total already billed is the sum of QuantityColumn over all rows; for
                // example, rows of 30 and 20 show 50 beside a source quantity of 80.
                hasBillCount += QConvert.ToDecimal(dr[QuantityColumn]);
            }
            xfLblHasBillCountValue.Text = QConvert.ToFormatNumber(hasBillCount);
            // The columns exist only once DataSource is set; the key column stays (hidden) for opening.
            xfdgProcess.DataSource = dtProcess;
            xfdgProcess.Columns[KeyColumn].Visible = false;
            // The quantity column follows the system decimal setting: with
            // SysParameter.FormatNumber 2 the format is N2, so 1234.5 shows as 1,234.50.
            xfdgProcess.Columns[QuantityColumn].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        private void OpenRow(int rowIndex)
        {
            // The user needs a right row whose FunctionID equals ListFunctionID. Otherwise a
            // message is shown and no form is created.
            DataRow[] rights = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", ListFunctionID));
            if (rights == null || rights.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any exception from building, loading or showing the bill is shown as a message
            // instead of leaving the click handler.
            try
            {
                EditBaseForm frm = CreateBillView();
                // The form is initialized and put in OPEN mode before the bill is loaded by the
                // key read from the row's hidden column. Editing is then ended and the form is
                // shown modally.
                frm.Init();
                frm.OperationType = "OPEN";
                frm.OpenCurrentBill(QConvert.ToInt32(xfdgProcess.Rows[rowIndex].Cells[KeyColumn].Value));
                frm.EndEdit();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMsgOKInformation(ex.Message);
            }
        }
    }

    /// <summary>销售计划执行情况: the sales orders made from a plan line (proc_XS_SalesPlanProcess).</summary>
    public class XS_SalesPlanViewProcess : XS_BillViewProcess
    {
        public XS_SalesPlanViewProcess()
        {
            Name = "XS_SalesPlanViewProcess";
            Text = "销售计划执行情况";
            xfLblOrderCount.Text = "计划数量：";
            xfLblHasBillCount.Text = "已开单数量：";
        }
        /// <summary>
        /// Plan lines are matched by bill number and goods only; InBillTypeID is not passed here.
        /// </summary>
        protected override DataTable GetProcess() { return XS_SalesOrderManager.XS_SalesPlanProcess(RelBillID, InGoodsID); }
        protected override string KeyColumn { get { return "InSalesOrderID"; } }
        protected override string ListFunctionID { get { return "XS_SalesOrderList"; } }
        protected override EditBaseForm CreateBillView()
        {
            XS_SalesOrderView frm = new XS_SalesOrderView();
            // Each variant sets the edit form's FunctionID to its view name before returning it.
            frm.FunctionID = "XS_SalesOrderView";
            return frm;
        }
    }

    /// <summary>销售订单执行情况: the sales bills of type InBillTypeID made from an order line (proc_XS_SalesOrderProcess).</summary>
    public class XS_SalesOrderViewProcess : XS_BillViewProcess
    {
        public XS_SalesOrderViewProcess()
        {
            Name = "XS_SalesOrderViewProcess";
            Text = "销售订单执行情况";
            xfLblOrderCount.Text = "订单数量：";
            xfLblHasBillCount.Text = "已开单数量：";
        }
        /// <summary>
        /// Only this variant passes InBillTypeID, so the opener must set it to choose which sales
        /// bill type is listed.
        /// </summary>
        protected override DataTable GetProcess() { return XS_SalesBillManager.XS_SalesOrderProcess(RelBillID, InBillTypeID, InGoodsID); }
        protected override string KeyColumn { get { return "InSalesBillID"; } }
        protected override string ListFunctionID { get { return "XS_SalesBillList"; } }
        protected override EditBaseForm CreateBillView()
        {
            XS_SalesBillView frm = new XS_SalesBillView();
            frm.FunctionID = "XS_SalesBillView";
            return frm;
        }
    }

    /// <summary>销售订单出库明细: the stock-out lines made from an order line (proc_XS_SalesOrderOutStorageProcess).</summary>
    public class XS_SalesOrderOutStorageViewProcess : XS_BillViewProcess
    {
        public XS_SalesOrderOutStorageViewProcess()
        {
            Name = "XS_SalesOrderOutStorageViewProcess";
            Text = "销售订单出库明细";
            xfLblOrderCount.Text = "订单数量：";
            xfLblHasBillCount.Text = "已出库数量：";
        }
        protected override DataTable GetProcess() { return XS_SalesBillManager.XS_SalesOrderOutStorageProcess(RelBillID, InGoodsID); }
        protected override string KeyColumn { get { return "InStorageOutBillID"; } }
        /// <summary>
        /// Stock-out lines total 出库数量 instead of the default 开单数量, and that column also gets the
        /// number format.
        /// </summary>
        protected override string QuantityColumn { get { return "出库数量"; } }
        /// <summary>
        /// Opening a stock-out bill needs the stock-out list right, not a sales right.
        /// </summary>
        protected override string ListFunctionID { get { return "CK_StorageOutBillList"; } }
        protected override EditBaseForm CreateBillView()
        {
            CK_StorageOutBillView frm = new CK_StorageOutBillView();
            frm.FunctionID = "CK_StorageOutBillView";
            return frm;
        }
    }
}
