/*
 * Records a distributor trace against a scanned barcode, and shows what that barcode leads to:
 * goods details, sales orders and outbound bills, each with its detail lines. The trace record
 * lives in dsTraceManagement, which the base edit form loads and saves. The lookup results live in
 * dsTrace_Client and are display-only. Init binds the four grids and sets their captions. EndInit
 * then refills the lookup tables for a loaded record. The trace button, or Enter in the barcode
 * box, clears and refills the lookup tables for the typed barcode. Before SAVE, required fields
 * are checked and the trace node is forced to a fixed value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.TraceBack.Logic;
using MELVIMEX.TraceBack.View.Control;
using MELVIMEX.SolveZa;
using System.Drawing;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.XS.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.TraceBack.View.View
{
    /// <summary>
    /// One instance is shared through the static Instance property, and it is rebuilt only after
    /// the previous one is disposed.
    /// </summary>
    public class Trace_ClientView : EditBaseForm
    {
        /// <summary>
        /// Shared by every Trace_ClientView. The constructor overwrites it, so the most recently
        /// built form is the one Instance returns.
        /// </summary>
        private static BaseForm _BaseForm;
        private TraceManagementControl _TraceManagementControl;
        /// <summary>
        /// The edited object data. Its TraceManagement table name and its InTraceID and TraceID
        /// columns are the names Init hands to the base form.
        /// </summary>
        public DataSet dsTraceManagement;
        private DataTable dtTraceManagement;
        private DataColumn InTraceID0;
        private DataColumn BarCodeValue1;
        private DataColumn TraceUser2;
        private DataColumn TraceTime3;
        private DataColumn ClientName4;
        private DataColumn LinkPhone5;
        private DataColumn ClientAddr6;
        private DataColumn DoBillUser7;
        private DataColumn DoBillDate8;
        private DataColumn TraceType9;
        private DataColumn TraceNode10;
        private DataColumn TraceRemark11;
        private DataColumn IsRecall12;
        /// <summary>
        /// Bound to the TraceManagement table of dsTraceManagement. Every header control on the top
        /// panel and the company, department and user picker read and write the current row through
        /// it.
        /// </summary>
        private BindingSource bsTraceManagement;
        private XFLable xfLblBarCodeValue;
        private XFTextBox xfTxtBoxBarCodeValue;
        private XFLable xfLblClientName;
        private XFTextBox xfTxtBoxClientName;
        private XFLable xfLblLinkPhone;
        private XFTextBox xfTxtBoxLinkPhone;
        private XFLable xfLblClientAddr;
        private XFTextBox xfTxtBoxClientAddr;
        private XFLable xfLblTraceType;
        private XFLable xfLblTraceRemark;
        private XFTextBox xfTxtBoxTraceRemark;
        private XFCheckBox xfChkBoxIsRecall;
        private XFComboBox xfCmbBoxTraceType;
        private DataColumn TraceID;
        private XFTabControl xfTabConTraceInfo;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private XFLable xfLblTitle;
        private TabPage tabPage4;
        private XFButton xfBtnTrace;
        private XFLable xfLblGoodsID;
        private XFTextBox xfTxtBoxGoodsID;
        private XFLable xfLblGoodsName;
        private XFTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsTypeID;
        private XFLable xfLblInUnitID;
        private XFLable xfLblSpec;
        private XFTextBox xfTxtBoxSpec;
        private XFLable xfLblPassDays;
        private DataTable dtGoods;
        private DataColumn GoodsID;
        private DataColumn GoodsName01;
        private DataColumn GoodsTypeName;
        private DataColumn Spec;
        private DataColumn UnitName;
        private DataColumn PassDays;
        /// <summary>
        /// Feeds the read-only goods text boxes on the first tab. EndInit may repoint it straight
        /// at dtGoods.
        /// </summary>
        private BindingSource bsGoods;
        private DataColumn InComID;
        private DataColumn InDeptID;
        private XFTextBox xfTxtBoxGoodsType;
        private XFTextBox xfTxtBoxUnitName;
        private XFTextBox xfTxtBoxPassDays;
        private XFDataGridView xfdgvStorageOutBill;
        private DataTable dtGoodsStock;
        private DataColumn GoodsNameS;
        private DataColumn WareHouseName;
        private DataColumn StockAmount;
        private DataTable dtMatirialStock;
        private DataColumn GoodsName;
        private DataColumn WareHouseNameM;
        private DataColumn StockAmountM;
        private XFDataGridView xfdgvStorageOutBillDtl;
        /// <summary>
        /// Holds five result tables: goods, sales orders, sales order lines, outbound bills and
        /// outbound bill lines. The trace button clears every table before each lookup. EndInit
        /// refills the tables without clearing them.
        /// </summary>
        public DataSet dsTrace_Client;
        private DataTable dtCK_StorageOutBill;
        private DataColumn StorageOutBillID1;
        private DataColumn StorageBillTime2;
        private DataColumn Contacter6;
        private DataColumn Phone7;
        private DataColumn DeptName;
        private DataColumn SalesUserName9;
        private DataTable dtCK_StorageOutBillDtl;
        private DataColumn GoodsName16;
        private DataColumn GoodsID17;
        private DataColumn Quantity22;
        private DataColumn SalePrice23;
        private DataColumn Discount24;
        private DataColumn DiscountPrice25;
        private DataColumn TaxRate26;
        private DataColumn TaxMoney27;
        private DataColumn TotalMoney28;
        /// <summary>
        /// The four grid binding sources each name a table of dsTrace_Client as their DataMember.
        /// Clearing or refilling a table therefore updates its grid with no rebinding.
        /// </summary>
        private BindingSource bsCK_StorageOutBillDtl;
        private BindingSource bsCK_StorageOutBill;
        private BindingSource bsXS_SalesOrder;
        private DataTable dtXS_SalesOrder;
        private DataColumn SalesOrderID16;
        private DataColumn CliContacter18;
        private DataColumn CliPhone19;
        private DataColumn SalesUserName21;
        private DataColumn ContractNO23;
        private DataColumn SendTime24;
        private DataColumn OrderTime17;
        private DataTable dtXS_SalesOrderDtl;
        private DataColumn GoodsName15;
        private DataColumn GoodsID16;
        private DataColumn Quantity3;
        private DataColumn SalePrice4;
        private DataColumn Discount5;
        private DataColumn DiscountPrice6;
        private DataColumn TaxRate7;
        private DataColumn TaxMoney8;
        private DataColumn TotalMoney9;
        private BindingSource bsXS_SalesOrderDtl;
        private DataColumn ClientNameB;
        private DataColumn RegionNameB;
        private DataColumn ClientNameO;
        private DataColumn RegionNameO;
        private DataColumn TransportName;
        private DataColumn DeptName10;
        private DataColumn TransportName11;
        private XFDataGridView xfdgvSaleOrderDtl;
        private XFDataGridView xfdgvSaleOrder;
        private DataColumn InStorageOutBillID;
        private DataColumn InSalesOrderID;

        /// <summary>
        /// Bound to InComID, InDeptID, TraceUser, DoBillUser and DoBillDate of the trace row. The
        /// SAVE check reads its three Key values and their visible text.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn InStorageOutBillID1;
        private DataColumn Mobile1;
        private DataColumn Spec1;
        private DataColumn Model1;
        private DataColumn UnitName1;
        private DataColumn Spec2;
        private DataColumn Model2;
        private DataColumn UnitName2; 
        /// <summary>
        /// Used by EndInit for the goods lookup. It stays null until Init runs, so EndInit depends
        /// on Init having run first.
        /// </summary>
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = null;
        private CK_StorageOutBillManager _CK_StorageOutBillManager = null;
        private XS_SalesOrderManager _XS_SalesOrderManager = null;
        private  XFPanel xfPanel1;
        private XFLable xfLable1;
        private XFTextBox xfTxtBoxTraceID;
        private XFLable xfLblTraceTime;
        private XFDateTimePicker xfDatTimPicTraceTime;
		private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Registering the new form in _BaseForm makes Instance return it until it is disposed.
        /// </summary>
        public Trace_ClientView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// 实例对象
        /// </summary>
        public static BaseForm Instance
        {
            // A closed form is disposed, so the first access after closing builds a new form
            // instead of returning the dead one. The setter lets a caller replace the shared form
            // or clear it to null.
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Trace_ClientView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        private void TraceManagementView_Load(object sender, EventArgs e)
        { 
               
        }

        /// <summary>
        /// Sets up the base form, names the main object for the base form and binds the result
        /// grids. It also attaches the double-click and Shown handlers and removes the grid context
        /// menus.
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            _TraceManagementControl = new TraceManagementControl(this);
            ViewControl = _TraceManagementControl;
            // Each manager is created once and reused if Init runs again on the same instance.
            if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();
            if (_CK_StorageOutBillManager == null) _CK_StorageOutBillManager = new CK_StorageOutBillManager();
            if (_XS_SalesOrderManager == null) _XS_SalesOrderManager = new XS_SalesOrderManager();
            // The base form uses these names to find the main table and its key columns. They must
            // match the TraceManagement table and the InTraceID and TraceID column names in
            // dsTraceManagement.
            MainObjectName = "TraceManagement";
            ObjectIDName = "TraceID";
            InObjectIDName = "InTraceID";

            // Only dsTraceManagement is handed to the base form as the object data. dsTrace_Client
            // holds lookup results for display only.
            ObjectDataSet = dsTraceManagement;
            // The grids read from dsTrace_Client through their binding sources, not from the
            // object data set, so the base form's load and save never touch them.
            xfdgvSaleOrder.DataSource = bsXS_SalesOrder;
            xfdgvSaleOrderDtl.DataSource = bsXS_SalesOrderDtl;
            xfdgvStorageOutBill.DataSource = bsCK_StorageOutBill;
            xfdgvStorageOutBillDtl.DataSource = bsCK_StorageOutBillDtl;
            // Header text is set after binding, because the grids have no columns until their data
            // sources are assigned. Each method returns early when a grid still has no columns.
            SetColumnHeader();
            SetSaleOrderColumnCaption();
            // Only the two header grids open a bill on double-click. The detail grids get no
            // handler.
            xfdgvSaleOrder.CellDoubleClick += xfdgvSaleOrder_CellDoubleClick;
            xfdgvStorageOutBill.CellDoubleClick += xfdgvStorageOutBill_CellDoubleClick;
            this.Shown += Trace_ClientView_Shown;
            // The grid context menus are removed so the read-only result grids offer no edit
            // actions.
            xfdgvStorageOutBillDtl.ContextMenuStrip = null;
            xfdgvSaleOrderDtl.ContextMenuStrip = null;
            xfdgvStorageOutBill.ContextMenuStrip = null;
            xfdgvSaleOrder.ContextMenuStrip = null;
            // Focus goes to the barcode box here and again on Shown and Activated, so a scanner
            // can type straight into it.
            xfTxtBoxBarCodeValue.Focus();
        }

        void Trace_ClientView_Shown(object sender, EventArgs e)
        {
            xfTxtBoxBarCodeValue.Focus();
        }
        /// <summary>
        /// Opens the outbound bill under the double-clicked row in its own edit form.
        /// </summary>
        private void xfdgvStorageOutBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // A negative row or column index means a header was clicked, so no bill is opened.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return; //列头
            // CurrentCell is null when the grid has no rows, and CurrentRow below would then have
            // nothing to read.
            if (xfdgvStorageOutBill.CurrentCell == null) return; //数据GridDataView没数据
            // The bill is opened by its hidden internal ID. The visible bill number is not used
            // for this.
            int key = QConvert.ToInt32(xfdgvStorageOutBill.CurrentRow.Cells["InStorageOutBillID"].Value);
            // The function name tells the shared opener which edit form to build for the key.
            OpenObjectBillForm(key, "CK_StorageOutBillView");
        }

        /// <summary>
        /// Same flow as the outbound bill grid, but it reads the hidden InSalesOrderID column and
        /// opens the sales order form.
        /// </summary>
        private void xfdgvSaleOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return; //列头
            if (xfdgvSaleOrder.CurrentCell == null) return; //数据GridDataView没数据
            int key = QConvert.ToInt32(xfdgvSaleOrder.CurrentRow.Cells["InSalesOrderID"].Value);
            OpenObjectBillForm(key, "XS_SalesOrderView");
        }

        /// <summary>
        /// A key of zero means the row has no internal ID, and nothing is opened. The cursor is
        /// reset only after the bill form is shown.
        /// </summary>
        public void OpenObjectBillForm(int key, string functionName)
        {
            //如果Key<>0 才能打开单据窗口
            if (key != 0)
            {
                Cursor = Cursors.WaitCursor;
                // The bill form is looked up by function name and internal key. Show is non-modal,
                // so this view stays usable while the bill is open.
                BaseForm frm = Function.GetInstance.OpenFunctionEditBase(functionName, key) as BaseForm;
                frm.Show();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every name here must exist in the bound table. The grid column indexer returns null for
        /// an unknown name, and setting HeaderText on that null would then throw.
        /// </summary>
        private void SetSaleOrderColumnCaption()
        {

            if (xfdgvSaleOrder.Columns.Count == 0) return;
            // The hidden ID stays in the grid because the double-click handler reads it from the
            // current row.
            xfdgvSaleOrder.Columns["InSalesOrderID"].Visible = false;
            xfdgvSaleOrder.Columns["SalesOrderID"].HeaderText = "销售单号";
            xfdgvSaleOrder.Columns["OrderTime"].HeaderText = "订单时间";
            xfdgvSaleOrder.Columns["ClientName"].HeaderText = "客户";
            xfdgvSaleOrder.Columns["RegionName"].HeaderText = "销售区域";
            xfdgvSaleOrder.Columns["CliContacter"].HeaderText = "客户联系人";
            xfdgvSaleOrder.Columns["CliPhone"].HeaderText = "固定电话";
            xfdgvSaleOrder.Columns["DeptName"].HeaderText = "部门";
            xfdgvSaleOrder.Columns["SalesUserName"].HeaderText = "业务员";
            xfdgvSaleOrder.Columns["ContractNO"].HeaderText = "合同号";
            xfdgvSaleOrder.Columns["SendTime"].HeaderText = "发货时间";
            xfdgvSaleOrder.Columns["TransportName"].HeaderText = "运输方式";

            // The detail grid headers are set only when that grid already has columns. The bill
            // grid above is handled separately.
            if (xfdgvSaleOrderDtl.Columns.Count == 0) return;
            xfdgvSaleOrderDtl.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgvSaleOrderDtl.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgvSaleOrderDtl.Columns["Spec"].HeaderText = "规格";
            xfdgvSaleOrderDtl.Columns["Model"].HeaderText = "型号";
            xfdgvSaleOrderDtl.Columns["UnitName"].HeaderText = "计量单位";
            xfdgvSaleOrderDtl.Columns["Quantity"].HeaderText = "数量";
            xfdgvSaleOrderDtl.Columns["Price"].HeaderText = "销售价格";
            xfdgvSaleOrderDtl.Columns["Discount"].HeaderText = "折扣";
            xfdgvSaleOrderDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgvSaleOrderDtl.Columns["TaxRate"].HeaderText = "税率%";
            xfdgvSaleOrderDtl.Columns["TaxMoney"].HeaderText = "税额";
            xfdgvSaleOrderDtl.Columns["TotalMoney"].HeaderText = "总金额";
            // Only the detail grid gets the shared read-only formatting call. The header grid
            // above does not.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvSaleOrderDtl);
        }

        /// <summary>
        /// Sets captions for the outbound bill grids by column name. An unknown name would throw,
        /// as in the sales order method.
        /// </summary>
        private void SetColumnHeader()
        {

            // The outbound bill grid is set up before its detail grid. If the bill grid has no
            // columns, the detail headers and the add-row setting are skipped as well.
            if (xfdgvStorageOutBill.Columns.Count == 0) return;
            // The hidden column still holds the key that xfdgvStorageOutBill_CellDoubleClick reads
            // to open the bill.
            xfdgvStorageOutBill.Columns["InStorageOutBillID"].Visible = false;
            // This header reuses the sales order caption for the outbound bill number.
            xfdgvStorageOutBill.Columns["StorageOutBillID"].HeaderText = "销售单号";
            xfdgvStorageOutBill.Columns["StorageBillTime"].HeaderText = "开单日期";
            xfdgvStorageOutBill.Columns["ClientName"].HeaderText = "客户";
            xfdgvStorageOutBill.Columns["RegionName"].HeaderText = "销售区域";
            xfdgvStorageOutBill.Columns["Contacter"].HeaderText = "客户联系人";
            xfdgvStorageOutBill.Columns["Phone"].HeaderText = "固定电话";
            xfdgvStorageOutBill.Columns["Mobile"].HeaderText = "移动电话";
            xfdgvStorageOutBill.Columns["DeptName"].HeaderText = "部门";
            xfdgvStorageOutBill.Columns["SalesUserName"].HeaderText = "业务员";
            xfdgvStorageOutBill.Columns["TransportName"].HeaderText = "运输方式";
            xfdgvStorageOutBill.Columns["RegionName"].HeaderText = "销售区域";
            if (xfdgvStorageOutBillDtl.Columns.Count == 0) return;
            xfdgvStorageOutBillDtl.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgvStorageOutBillDtl.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgvStorageOutBillDtl.Columns["Spec"].HeaderText = "规格";
            xfdgvStorageOutBillDtl.Columns["Model"].HeaderText = "型号";
            xfdgvStorageOutBillDtl.Columns["UnitName"].HeaderText = "计量单位";
            xfdgvStorageOutBillDtl.Columns["Quantity"].HeaderText = "数量";
            xfdgvStorageOutBillDtl.Columns["Price"].HeaderText = "销售价格";
            xfdgvStorageOutBillDtl.Columns["Discount"].HeaderText = "折扣";
            xfdgvStorageOutBillDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgvStorageOutBillDtl.Columns["TaxRate"].HeaderText = "税率%";
            xfdgvStorageOutBillDtl.Columns["TaxMoney"].HeaderText = "税额";
            xfdgvStorageOutBillDtl.Columns["TotalMoney"].HeaderText = "总金额";
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgvStorageOutBillDtl);
            // User row-adding is turned off on all four grids, including the sales grids
            // configured in the other method.
            AllowUserToAddRows();
        }

        /// <summary>
        /// Runs after the base form has loaded the trace record. It rebuilds the goods tab and the
        /// related grids from that record's stored barcode, so an opened trace shows what it was
        /// recorded against.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            // Current is null when the TraceManagement table holds no row. In that case both
            // lookups below are skipped.
            DataRowView drv = bsTraceManagement.Current as DataRowView;
            // Goods details are fetched only when the loaded record already has a barcode. A new,
            // empty record leaves the goods tab unbound to fresh data.
            if (drv != null && !QConvert.ToString(drv["BarCodeValue"]).Equals(""))
            {
                // The stored barcode is passed as it is, untrimmed, unlike the button lookup.
                DataTable dtGoodsInfo = _Code_OperationOutStorageManager.GetGoodsInfo(QConvert.ToString(drv["BarCodeValue"]));
                // Emptying dtGoods first keeps a goods row from an earlier record from staying on
                // the tab.
                dtGoods.Clear();
                // Load, not Merge: the designer's columns are text and the query's PassDays is an
                // integer, which Merge refuses as a type mismatch; Load converts the values.
                if (dtGoodsInfo != null) dtGoods.Load(dtGoodsInfo.CreateDataReader());
                // The goods text boxes bind through bsGoods. Pointing it at dtGoods, which stays
                // in dsTrace_Client, replaces the designer binding to the dtGoods member.
                bsGoods.DataSource = dtGoods;
            } 
            // The related tables are refilled whenever a record is current, even when its barcode
            // is empty.
            if (drv != null)
                TraceManagementManager.TracBackRecallClient(QConvert.ToString(drv["BarCodeValue"]), dsTrace_Client);
            
        }
 
        /// <summary>
        /// The current row view is ended explicitly so bound values reach the DataRow even before
        /// the binding source commits.
        /// </summary>
        public override void EndEdit()
        {
            // The base form's own EndEdit runs before the current row view is ended.
            base.EndEdit();
            // Current is null when there is no trace row, and casting it would then give nothing
            // to end.
            if (bsTraceManagement.Current != null)
            {
                (bsTraceManagement.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// This runs before a toolbar command. Returning false cancels it. Only SAVE is checked.
        /// The first empty required field shows its message and stops further checks.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Any command other than SAVE passes straight through with true.
            bool flag = true;
            // The comparison is exact and case-sensitive, so only the literal SAVE name triggers
            // the checks.
            if (commandName.Equals("SAVE"))
            {
                // The barcode is checked as the text box holds it, without trimming. The picker
                // checks further down trim their text.
                if (QConvert.ToString(xfTxtBoxBarCodeValue.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【追溯条码】不能为空！");
                    flag = false;
                    return flag;
                }
                // The combo box is a drop-down list with two fixed items, so its Text is empty
                // only when no item is selected.
                if (QConvert.ToString(xfCmbBoxTraceType.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【追溯类型】不能为空！");
                    flag = false;
                    return flag;
                }
                // Company, department and salesperson each need both a non-zero key and visible
                // text. A key left over with cleared text still counts as empty.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    // The messages are checked in order: barcode, trace type, company, department,
                    // salesperson. Only the first failure is reported on each attempt.
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    flag = false;
                    return flag;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    flag = false;
                    return flag;
                }
                // The node value is written to the current row view. It reaches the data row
                // through the EndEdit that follows.
                if (bsTraceManagement != null)
                {
                    DataRowView drv = bsTraceManagement.Current as DataRowView;
                    // The trace node is fixed to the distributor value on every save, whatever the
                    // row held before. This is what tells this form's records apart from other
                    // trace nodes.
                    if (drv != null) drv["TraceNode"] = "经销商追溯";
                    // Pending edits are pushed into the row so the save sees the forced node value
                    // and the bound fields.
                    bsTraceManagement.EndEdit();
                }
            }
            // Reached only when the command is not SAVE or all five checks passed.
            return flag;
        }

        /// <summary>
        /// Despite the name, it only ever turns row-adding off. It runs after binding, on all four
        /// grids.
        /// </summary>
        private void AllowUserToAddRows()
        {
            xfdgvSaleOrder.AllowUserToAddRows = false;
            xfdgvSaleOrderDtl.AllowUserToAddRows = false;
            xfdgvStorageOutBill.AllowUserToAddRows = false;
            xfdgvStorageOutBillDtl.AllowUserToAddRows = false;
        }
        /// <summary>
        /// Runs a lookup for the typed barcode: it clears the result tables, queries into
        /// dsTrace_Client, reports a miss, re-hides the ID columns, and logs a hit. The trace
        /// record itself is not changed here.
        /// </summary>
        private void xfBtnTrace_Click(object sender, EventArgs e)
        {
            // Every result table is emptied first. Otherwise rows from the previous barcode would
            // stay on screen when the new lookup returns nothing, and when the barcode is blank.
            foreach (DataTable dt in dsTrace_Client.Tables)
            {
                // Clearing goes through the bound tables, so all four grids and the goods boxes
                // empty at once.
                dt.Clear();
            }
            if (xfTxtBoxBarCodeValue.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("追溯条码不能为空！");
                xfTxtBoxBarCodeValue.Focus();
                return;
            }
            else
            {
                // The barcode is trimmed before the lookup, but the emptiness check above uses the
                // untrimmed text. A barcode made only of spaces therefore passes that check and is
                // looked up as an empty string.
                TraceManagementManager.TracBackRecallClient(xfTxtBoxBarCodeValue.Text.Trim(), dsTrace_Client);
                // An empty goods table is taken to mean the barcode matched nothing. The sales and
                // outbound grids are still refreshed so that their internal ID columns stay
                // hidden.
                if (dtGoods.Rows.Count == 0)
                {
                    // The message shows the trimmed barcode, the same value that was looked up.
                    MsgBox.ShowMsgOKInformation("没有追溯到条码【" + xfTxtBoxBarCodeValue.Text.Trim() + "】相关信息！");
                    XFdgvIsVisible();
                    return;
                }
                else
                {
                    // The lookup fills the grids anew, so the ID columns are hidden again after
                    // each lookup.
                    XFdgvIsVisible();
                    // A log entry is written only when goods were found. An unmatched barcode
                    // shows a message and leaves no log.
                    Sys_LogManager.InsertSys_Log(Text, "客户追溯", xfTxtBoxBarCodeValue.Text, "成功");
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the barcode box runs the same lookup as the trace button, so a scanner
        /// that ends with Enter triggers it.
        /// </summary>
        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Keys.Return and Keys.Enter are the same key value, so either name catches the Enter
            // key.
            if (e.KeyCode == Keys.Return)
            {
                // The click handler ignores its sender and arguments, so passing null for both is
                // enough.
                xfBtnTrace_Click(null, null);
            }
        }

        /// <summary>
        /// Columns can be rebuilt while the form is away, so the ID columns are hidden again on
        /// each activation.
        /// </summary>
        private void Trace_ClientView_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, for example on returning from a
            // bill form opened by double-click. The barcode box is ready for the next scan.
            XFdgvIsVisible();
            this.xfTxtBoxBarCodeValue.Focus();
        }

        /// <summary>
        /// Each column is checked before it is hidden, since the grids may hold no columns or a
        /// different set.
        /// </summary>
        private void XFdgvIsVisible()
        {
            // Contains checks by name first, because the indexer gives null for a missing column
            // and setting Visible on it would throw.
            if (xfdgvSaleOrder.Columns.Contains("InSalesOrderID")) xfdgvSaleOrder.Columns["InSalesOrderID"].Visible = false;
            if (xfdgvSaleOrderDtl.Columns.Contains("InSalesOrderID")) xfdgvSaleOrderDtl.Columns["InSalesOrderID"].Visible = false;
            if (xfdgvStorageOutBill.Columns.Contains("InStorageOutBillID")) xfdgvStorageOutBill.Columns["InStorageOutBillID"].Visible = false;
            if (xfdgvStorageOutBillDtl.Columns.Contains("InStorageOutBillID")) xfdgvStorageOutBillDtl.Columns["InStorageOutBillID"].Visible = false;
        }

        /// <summary>
        /// Disposing components also disposes the binding sources and every XF control created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header controls bind to bsTraceManagement with OnPropertyChanged, so each edit
        /// writes into the trace row at once. TraceTime is bound through both Text and Value of the
        /// date picker. The picker's InUserID maps to the TraceUser column, and its InCompanyID to
        /// InComID. All four result grids are read-only and disallow adding and deleting rows.
        /// Their binding sources point at dsTrace_Client tables whose names must match the
        /// DataMember strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsTraceManagement = new System.Data.DataSet();
            this.dtTraceManagement = new System.Data.DataTable();
            this.InTraceID0 = new System.Data.DataColumn();
            this.BarCodeValue1 = new System.Data.DataColumn();
            this.TraceUser2 = new System.Data.DataColumn();
            this.TraceTime3 = new System.Data.DataColumn();
            this.ClientName4 = new System.Data.DataColumn();
            this.LinkPhone5 = new System.Data.DataColumn();
            this.ClientAddr6 = new System.Data.DataColumn();
            this.DoBillUser7 = new System.Data.DataColumn();
            this.DoBillDate8 = new System.Data.DataColumn();
            this.TraceType9 = new System.Data.DataColumn();
            this.TraceNode10 = new System.Data.DataColumn();
            this.TraceRemark11 = new System.Data.DataColumn();
            this.IsRecall12 = new System.Data.DataColumn();
            this.TraceID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.InDeptID = new System.Data.DataColumn();
            this.dtGoodsStock = new System.Data.DataTable();
            this.GoodsNameS = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.StockAmount = new System.Data.DataColumn();
            this.dtMatirialStock = new System.Data.DataTable();
            this.GoodsName = new System.Data.DataColumn();
            this.WareHouseNameM = new System.Data.DataColumn();
            this.StockAmountM = new System.Data.DataColumn();
            this.dtGoods = new System.Data.DataTable();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsName01 = new System.Data.DataColumn();
            this.GoodsTypeName = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.PassDays = new System.Data.DataColumn();
            this.bsTraceManagement = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblLinkPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxLinkPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblClientAddr = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxClientAddr = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceType = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTraceRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceRemark = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfChkBoxIsRecall = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfCmbBoxTraceType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfBtnTrace = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTabConTraceInfo = new MELVIMEX.UI.Win.Controls.XFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.xfLblPassDays = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblGoodsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.bsGoods = new System.Windows.Forms.BindingSource(this.components);
            this.dsTrace_Client = new System.Data.DataSet();
            this.dtXS_SalesOrder = new System.Data.DataTable();
            this.InSalesOrderID = new System.Data.DataColumn();
            this.SalesOrderID16 = new System.Data.DataColumn();
            this.OrderTime17 = new System.Data.DataColumn();
            this.CliContacter18 = new System.Data.DataColumn();
            this.CliPhone19 = new System.Data.DataColumn();
            this.SalesUserName21 = new System.Data.DataColumn();
            this.DeptName10 = new System.Data.DataColumn();
            this.ContractNO23 = new System.Data.DataColumn();
            this.SendTime24 = new System.Data.DataColumn();
            this.ClientNameO = new System.Data.DataColumn();
            this.RegionNameO = new System.Data.DataColumn();
            this.TransportName11 = new System.Data.DataColumn();
            this.dtXS_SalesOrderDtl = new System.Data.DataTable();
            this.GoodsName15 = new System.Data.DataColumn();
            this.GoodsID16 = new System.Data.DataColumn();
            this.Spec1 = new System.Data.DataColumn();
            this.Model1 = new System.Data.DataColumn();
            this.UnitName1 = new System.Data.DataColumn();
            this.Quantity3 = new System.Data.DataColumn();
            this.SalePrice4 = new System.Data.DataColumn();
            this.Discount5 = new System.Data.DataColumn();
            this.DiscountPrice6 = new System.Data.DataColumn();
            this.TaxRate7 = new System.Data.DataColumn();
            this.TaxMoney8 = new System.Data.DataColumn();
            this.TotalMoney9 = new System.Data.DataColumn();
            this.dtCK_StorageOutBill = new System.Data.DataTable();
            this.InStorageOutBillID = new System.Data.DataColumn();
            this.StorageOutBillID1 = new System.Data.DataColumn();
            this.StorageBillTime2 = new System.Data.DataColumn();
            this.Contacter6 = new System.Data.DataColumn();
            this.Phone7 = new System.Data.DataColumn();
            this.Mobile1 = new System.Data.DataColumn();
            this.DeptName = new System.Data.DataColumn();
            this.SalesUserName9 = new System.Data.DataColumn();
            this.ClientNameB = new System.Data.DataColumn();
            this.RegionNameB = new System.Data.DataColumn();
            this.TransportName = new System.Data.DataColumn();
            this.dtCK_StorageOutBillDtl = new System.Data.DataTable();
            this.InStorageOutBillID1 = new System.Data.DataColumn();
            this.GoodsName16 = new System.Data.DataColumn();
            this.GoodsID17 = new System.Data.DataColumn();
            this.Spec2 = new System.Data.DataColumn();
            this.Model2 = new System.Data.DataColumn();
            this.UnitName2 = new System.Data.DataColumn();
            this.Quantity22 = new System.Data.DataColumn();
            this.SalePrice23 = new System.Data.DataColumn();
            this.Discount24 = new System.Data.DataColumn();
            this.DiscountPrice25 = new System.Data.DataColumn();
            this.TaxRate26 = new System.Data.DataColumn();
            this.TaxMoney27 = new System.Data.DataColumn();
            this.TotalMoney28 = new System.Data.DataColumn();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInUnitID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxUnitName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxGoodsType = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPassDays = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.xfdgvSaleOrderDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvSaleOrder = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.xfdgvStorageOutBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfdgvStorageOutBill = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.bsCK_StorageOutBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageOutBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_SalesOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bsXS_SalesOrderDtl = new System.Windows.Forms.BindingSource(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.xfPanel1 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxTraceID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblTraceTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicTraceTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).BeginInit();
            this.xfTabConTraceInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrace_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrderDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrder)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrderDtl)).BeginInit();
            this.xfPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfTabConTraceInfo);
            this.pnlBaseInfo.Controls.Add(this.xfPanel1);
            this.pnlBaseInfo.Size = new System.Drawing.Size(774, 523);
            // 
            // dsTraceManagement
            // 
            this.dsTraceManagement.DataSetName = "dsTraceManagement";
            this.dsTraceManagement.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTraceManagement,
            this.dtGoodsStock,
            this.dtMatirialStock});
            // 
            // dtTraceManagement
            // 
            this.dtTraceManagement.Columns.AddRange(new System.Data.DataColumn[] {
            this.InTraceID0,
            this.BarCodeValue1,
            this.TraceUser2,
            this.TraceTime3,
            this.ClientName4,
            this.LinkPhone5,
            this.ClientAddr6,
            this.DoBillUser7,
            this.DoBillDate8,
            this.TraceType9,
            this.TraceNode10,
            this.TraceRemark11,
            this.IsRecall12,
            this.TraceID,
            this.InComID,
            this.InDeptID});
            this.dtTraceManagement.TableName = "TraceManagement";
            // 
            // InTraceID0
            // 
            this.InTraceID0.ColumnName = "InTraceID";
            this.InTraceID0.DataType = typeof(int);
            // 
            // BarCodeValue1
            // 
            this.BarCodeValue1.ColumnName = "BarCodeValue";
            this.BarCodeValue1.MaxLength = 50;
            // 
            // TraceUser2
            // 
            this.TraceUser2.ColumnName = "TraceUser";
            this.TraceUser2.DataType = typeof(int);
            // 
            // TraceTime3
            // 
            this.TraceTime3.ColumnName = "TraceTime";
            this.TraceTime3.DataType = typeof(System.DateTime);
            // 
            // ClientName4
            // 
            this.ClientName4.ColumnName = "ClientName";
            this.ClientName4.MaxLength = 30;
            // 
            // LinkPhone5
            // 
            this.LinkPhone5.ColumnName = "LinkPhone";
            this.LinkPhone5.MaxLength = 30;
            // 
            // ClientAddr6
            // 
            this.ClientAddr6.ColumnName = "ClientAddr";
            this.ClientAddr6.MaxLength = 100;
            // 
            // DoBillUser7
            // 
            this.DoBillUser7.ColumnName = "DoBillUser";
            this.DoBillUser7.DataType = typeof(int);
            // 
            // DoBillDate8
            // 
            this.DoBillDate8.ColumnName = "DoBillDate";
            this.DoBillDate8.DataType = typeof(System.DateTime);
            // 
            // TraceType9
            // 
            this.TraceType9.ColumnName = "TraceType";
            // 
            // TraceNode10
            // 
            this.TraceNode10.ColumnName = "TraceNode";
            // 
            // TraceRemark11
            // 
            this.TraceRemark11.ColumnName = "TraceRemark";
            this.TraceRemark11.MaxLength = 1000;
            // 
            // IsRecall12
            // 
            this.IsRecall12.ColumnName = "IsRecall";
            this.IsRecall12.DataType = typeof(bool);
            // 
            // TraceID
            // 
            this.TraceID.ColumnName = "TraceID";
            // 
            // InComID
            // 
            this.InComID.Caption = "InComID";
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // InDeptID
            // 
            this.InDeptID.Caption = "InDeptID";
            this.InDeptID.ColumnName = "InDeptID";
            this.InDeptID.DataType = typeof(int);
            // 
            // dtGoodsStock
            // 
            this.dtGoodsStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsNameS,
            this.WareHouseName,
            this.StockAmount});
            this.dtGoodsStock.TableName = "dtGoodsStock";
            // 
            // GoodsNameS
            // 
            this.GoodsNameS.ColumnName = "GoodsName";
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // StockAmount
            // 
            this.StockAmount.ColumnName = "StockAmount";
            // 
            // dtMatirialStock
            // 
            this.dtMatirialStock.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsName,
            this.WareHouseNameM,
            this.StockAmountM});
            this.dtMatirialStock.TableName = "dtMatirialStock";
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // WareHouseNameM
            // 
            this.WareHouseNameM.ColumnName = "WareHouseName";
            // 
            // StockAmountM
            // 
            this.StockAmountM.ColumnName = "StockAmount";
            // 
            // dtGoods
            // 
            this.dtGoods.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsID,
            this.GoodsName01,
            this.GoodsTypeName,
            this.Spec,
            this.UnitName,
            this.PassDays});
            this.dtGoods.TableName = "dtGoods";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsName01
            // 
            this.GoodsName01.ColumnName = "GoodsName";
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.ColumnName = "GoodsTypeName";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // PassDays
            // 
            this.PassDays.ColumnName = "PassDays";
            // 
            // bsTraceManagement
            // 
            this.bsTraceManagement.DataMember = "TraceManagement";
            this.bsTraceManagement.DataSource = this.dsTraceManagement;
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.ForeColor = System.Drawing.Color.Blue;
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(30, 49);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(74, 21);
            this.xfLblBarCodeValue.TabIndex = 2;
            this.xfLblBarCodeValue.Text = "追溯条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "BarCodeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxBarCodeValue.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(110, 48);
            this.xfTxtBoxBarCodeValue.MaxLength = 50;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(418, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            this.xfTxtBoxBarCodeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xfTxtBoxBarCodeValue_KeyDown);
            // 
            // xfLblClientName
            // 
            this.xfLblClientName.Location = new System.Drawing.Point(302, 77);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new System.Drawing.Size(70, 21);
            this.xfLblClientName.TabIndex = 5;
            this.xfLblClientName.Text = "要求追溯人";
            this.xfLblClientName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientName
            // 
            this.xfTxtBoxClientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientName.Location = new System.Drawing.Point(374, 77);
            this.xfTxtBoxClientName.MaxLength = 30;
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxClientName.TabIndex = 3;
            // 
            // xfLblLinkPhone
            // 
            this.xfLblLinkPhone.Location = new System.Drawing.Point(527, 76);
            this.xfLblLinkPhone.Name = "xfLblLinkPhone";
            this.xfLblLinkPhone.Size = new System.Drawing.Size(74, 21);
            this.xfLblLinkPhone.TabIndex = 6;
            this.xfLblLinkPhone.Text = "电话";
            this.xfLblLinkPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxLinkPhone
            // 
            this.xfTxtBoxLinkPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "LinkPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxLinkPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxLinkPhone.Location = new System.Drawing.Point(606, 76);
            this.xfTxtBoxLinkPhone.MaxLength = 30;
            this.xfTxtBoxLinkPhone.Name = "xfTxtBoxLinkPhone";
            this.xfTxtBoxLinkPhone.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxLinkPhone.TabIndex = 4;
            // 
            // xfLblClientAddr
            // 
            this.xfLblClientAddr.Location = new System.Drawing.Point(30, 102);
            this.xfLblClientAddr.Name = "xfLblClientAddr";
            this.xfLblClientAddr.Size = new System.Drawing.Size(74, 21);
            this.xfLblClientAddr.TabIndex = 7;
            this.xfLblClientAddr.Text = "客户地址";
            this.xfLblClientAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxClientAddr
            // 
            this.xfTxtBoxClientAddr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "ClientAddr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxClientAddr.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxClientAddr.Location = new System.Drawing.Point(110, 102);
            this.xfTxtBoxClientAddr.MaxLength = 100;
            this.xfTxtBoxClientAddr.Name = "xfTxtBoxClientAddr";
            this.xfTxtBoxClientAddr.Size = new System.Drawing.Size(418, 21);
            this.xfTxtBoxClientAddr.TabIndex = 5;
            // 
            // xfLblTraceType
            // 
            this.xfLblTraceType.ForeColor = System.Drawing.Color.Blue;
            this.xfLblTraceType.Location = new System.Drawing.Point(30, 77);
            this.xfLblTraceType.Name = "xfLblTraceType";
            this.xfLblTraceType.Size = new System.Drawing.Size(74, 21);
            this.xfLblTraceType.TabIndex = 10;
            this.xfLblTraceType.Text = "追溯类型";
            this.xfLblTraceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTraceRemark
            // 
            this.xfLblTraceRemark.Location = new System.Drawing.Point(30, 130);
            this.xfLblTraceRemark.Name = "xfLblTraceRemark";
            this.xfLblTraceRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblTraceRemark.TabIndex = 12;
            this.xfLblTraceRemark.Text = "备注";
            this.xfLblTraceRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTraceRemark
            // 
            this.xfTxtBoxTraceRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceRemark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxTraceRemark.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTraceRemark.Location = new System.Drawing.Point(110, 130);
            this.xfTxtBoxTraceRemark.MaxLength = 1000;
            this.xfTxtBoxTraceRemark.Multiline = true;
            this.xfTxtBoxTraceRemark.Name = "xfTxtBoxTraceRemark";
            this.xfTxtBoxTraceRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfTxtBoxTraceRemark.Size = new System.Drawing.Size(650, 21);
            this.xfTxtBoxTraceRemark.TabIndex = 10;
            // 
            // xfChkBoxIsRecall
            // 
            this.xfChkBoxIsRecall.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xfChkBoxIsRecall.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsTraceManagement, "IsRecall", true));
            this.xfChkBoxIsRecall.Location = new System.Drawing.Point(543, 103);
            this.xfChkBoxIsRecall.Name = "xfChkBoxIsRecall";
            this.xfChkBoxIsRecall.Size = new System.Drawing.Size(73, 21);
            this.xfChkBoxIsRecall.TabIndex = 11;
            this.xfChkBoxIsRecall.Text = "召回";
            this.xfChkBoxIsRecall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTraceType
            // 
            this.xfCmbBoxTraceType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTraceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfCmbBoxTraceType.FormattingEnabled = true;
            this.xfCmbBoxTraceType.Items.AddRange(new object[] {
            "内部追溯",
            "客户追溯"});
            this.xfCmbBoxTraceType.Location = new System.Drawing.Point(110, 77);
            this.xfCmbBoxTraceType.Name = "xfCmbBoxTraceType";
            this.xfCmbBoxTraceType.Size = new System.Drawing.Size(153, 20);
            this.xfCmbBoxTraceType.TabIndex = 15;
            // 
            // xfBtnTrace
            // 
            this.xfBtnTrace.ForeColor = System.Drawing.Color.Red;
            this.xfBtnTrace.Location = new System.Drawing.Point(543, 44);
            this.xfBtnTrace.Name = "xfBtnTrace";
            this.xfBtnTrace.Size = new System.Drawing.Size(65, 24);
            this.xfBtnTrace.TabIndex = 17;
            this.xfBtnTrace.Text = "追溯";
            this.xfBtnTrace.UseVisualStyleBackColor = true;
            this.xfBtnTrace.Click += new System.EventHandler(this.xfBtnTrace_Click);
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(21, 9);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "经销商追溯单";
            // 
            // xfTabConTraceInfo
            // 
            this.xfTabConTraceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTabConTraceInfo.Controls.Add(this.tabPage1);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage4);
            this.xfTabConTraceInfo.Controls.Add(this.tabPage2);
            this.xfTabConTraceInfo.Location = new System.Drawing.Point(46, 183);
            this.xfTabConTraceInfo.Name = "xfTabConTraceInfo";
            this.xfTabConTraceInfo.SelectedIndex = 0;
            this.xfTabConTraceInfo.Size = new System.Drawing.Size(683, 306);
            this.xfTabConTraceInfo.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.tabPage1.Controls.Add(this.xfLblPassDays);
            this.tabPage1.Controls.Add(this.xfLblGoodsID);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsID);
            this.tabPage1.Controls.Add(this.xfLblGoodsName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsName);
            this.tabPage1.Controls.Add(this.xfLblInGoodsTypeID);
            this.tabPage1.Controls.Add(this.xfLblInUnitID);
            this.tabPage1.Controls.Add(this.xfLblSpec);
            this.tabPage1.Controls.Add(this.xfTxtBoxUnitName);
            this.tabPage1.Controls.Add(this.xfTxtBoxGoodsType);
            this.tabPage1.Controls.Add(this.xfTxtBoxPassDays);
            this.tabPage1.Controls.Add(this.xfTxtBoxSpec);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(675, 281);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "GOODS";
            this.tabPage1.Text = "货品信息";
            // 
            // xfLblPassDays
            // 
            this.xfLblPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblPassDays.Location = new System.Drawing.Point(351, 171);
            this.xfLblPassDays.Name = "xfLblPassDays";
            this.xfLblPassDays.Size = new System.Drawing.Size(74, 21);
            this.xfLblPassDays.TabIndex = 50;
            this.xfLblPassDays.Text = "有效期";
            this.xfLblPassDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblGoodsID
            // 
            this.xfLblGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsID.Location = new System.Drawing.Point(109, 89);
            this.xfLblGoodsID.Name = "xfLblGoodsID";
            this.xfLblGoodsID.Size = new System.Drawing.Size(55, 21);
            this.xfLblGoodsID.TabIndex = 39;
            this.xfLblGoodsID.Text = "货品编码";
            this.xfLblGoodsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsID
            // 
            this.xfTxtBoxGoodsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsID", true));
            this.xfTxtBoxGoodsID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsID.Location = new System.Drawing.Point(171, 89);
            this.xfTxtBoxGoodsID.MaxLength = 30;
            this.xfTxtBoxGoodsID.Name = "xfTxtBoxGoodsID";
            this.xfTxtBoxGoodsID.ReadOnly = true;
            this.xfTxtBoxGoodsID.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsID.TabIndex = 40;
            // 
            // bsGoods
            // 
            this.bsGoods.DataMember = "dtGoods";
            this.bsGoods.DataSource = this.dsTrace_Client;
            // 
            // dsTrace_Client
            // 
            this.dsTrace_Client.DataSetName = "dsTrace_Client";
            this.dsTrace_Client.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGoods,
            this.dtXS_SalesOrder,
            this.dtXS_SalesOrderDtl,
            this.dtCK_StorageOutBill,
            this.dtCK_StorageOutBillDtl});
            // 
            // dtXS_SalesOrder
            // 
            this.dtXS_SalesOrder.Columns.AddRange(new System.Data.DataColumn[] {
            this.InSalesOrderID,
            this.SalesOrderID16,
            this.OrderTime17,
            this.CliContacter18,
            this.CliPhone19,
            this.SalesUserName21,
            this.DeptName10,
            this.ContractNO23,
            this.SendTime24,
            this.ClientNameO,
            this.RegionNameO,
            this.TransportName11});
            this.dtXS_SalesOrder.TableName = "XS_SalesOrder";
            // 
            // InSalesOrderID
            // 
            this.InSalesOrderID.ColumnName = "InSalesOrderID";
            // 
            // SalesOrderID16
            // 
            this.SalesOrderID16.ColumnName = "SalesOrderID";
            this.SalesOrderID16.MaxLength = 30;
            // 
            // OrderTime17
            // 
            this.OrderTime17.ColumnName = "OrderTime";
            this.OrderTime17.DataType = typeof(System.DateTime);
            // 
            // CliContacter18
            // 
            this.CliContacter18.ColumnName = "CliContacter";
            this.CliContacter18.MaxLength = 20;
            // 
            // CliPhone19
            // 
            this.CliPhone19.ColumnName = "CliPhone";
            this.CliPhone19.MaxLength = 30;
            // 
            // SalesUserName21
            // 
            this.SalesUserName21.ColumnName = "SalesUserName";
            // 
            // DeptName10
            // 
            this.DeptName10.ColumnName = "DeptName";
            // 
            // ContractNO23
            // 
            this.ContractNO23.ColumnName = "ContractNO";
            this.ContractNO23.MaxLength = 30;
            // 
            // SendTime24
            // 
            this.SendTime24.ColumnName = "SendTime";
            this.SendTime24.DataType = typeof(System.DateTime);
            // 
            // ClientNameO
            // 
            this.ClientNameO.ColumnName = "ClientName";
            // 
            // RegionNameO
            // 
            this.RegionNameO.ColumnName = "RegionName";
            // 
            // TransportName11
            // 
            this.TransportName11.ColumnName = "TransportName";
            // 
            // dtXS_SalesOrderDtl
            // 
            this.dtXS_SalesOrderDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.GoodsName15,
            this.GoodsID16,
            this.Spec1,
            this.Model1,
            this.UnitName1,
            this.Quantity3,
            this.SalePrice4,
            this.Discount5,
            this.DiscountPrice6,
            this.TaxRate7,
            this.TaxMoney8,
            this.TotalMoney9});
            this.dtXS_SalesOrderDtl.TableName = "XS_SalesOrderDtl";
            // 
            // GoodsName15
            // 
            this.GoodsName15.ColumnName = "GoodsName";
            // 
            // GoodsID16
            // 
            this.GoodsID16.ColumnName = "GoodsID";
            // 
            // Spec1
            // 
            this.Spec1.ColumnName = "Spec";
            // 
            // Model1
            // 
            this.Model1.ColumnName = "Model";
            // 
            // UnitName1
            // 
            this.UnitName1.ColumnName = "UnitName";
            // 
            // Quantity3
            // 
            this.Quantity3.ColumnName = "Quantity";
            this.Quantity3.DataType = typeof(float);
            // 
            // SalePrice4
            // 
            this.SalePrice4.ColumnName = "Price";
            this.SalePrice4.DataType = typeof(float);
            // 
            // Discount5
            // 
            this.Discount5.ColumnName = "Discount";
            this.Discount5.DataType = typeof(float);
            // 
            // DiscountPrice6
            // 
            this.DiscountPrice6.ColumnName = "DiscountPrice";
            this.DiscountPrice6.DataType = typeof(float);
            // 
            // TaxRate7
            // 
            this.TaxRate7.ColumnName = "TaxRate";
            this.TaxRate7.DataType = typeof(float);
            // 
            // TaxMoney8
            // 
            this.TaxMoney8.ColumnName = "TaxMoney";
            this.TaxMoney8.DataType = typeof(float);
            // 
            // TotalMoney9
            // 
            this.TotalMoney9.ColumnName = "TotalMoney";
            this.TotalMoney9.DataType = typeof(float);
            // 
            // dtCK_StorageOutBill
            // 
            this.dtCK_StorageOutBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageOutBillID,
            this.StorageOutBillID1,
            this.StorageBillTime2,
            this.Contacter6,
            this.Phone7,
            this.Mobile1,
            this.DeptName,
            this.SalesUserName9,
            this.ClientNameB,
            this.RegionNameB,
            this.TransportName});
            this.dtCK_StorageOutBill.TableName = "CK_StorageOutBill";
            // 
            // InStorageOutBillID
            // 
            this.InStorageOutBillID.ColumnName = "InStorageOutBillID";
            // 
            // StorageOutBillID1
            // 
            this.StorageOutBillID1.ColumnName = "StorageOutBillID";
            this.StorageOutBillID1.MaxLength = 30;
            // 
            // StorageBillTime2
            // 
            this.StorageBillTime2.ColumnName = "StorageBillTime";
            this.StorageBillTime2.DataType = typeof(System.DateTime);
            // 
            // Contacter6
            // 
            this.Contacter6.ColumnName = "Contacter";
            this.Contacter6.MaxLength = 20;
            // 
            // Phone7
            // 
            this.Phone7.ColumnName = "Phone";
            this.Phone7.MaxLength = 30;
            // 
            // Mobile1
            // 
            this.Mobile1.ColumnName = "Mobile";
            // 
            // DeptName
            // 
            this.DeptName.ColumnName = "DeptName";
            // 
            // SalesUserName9
            // 
            this.SalesUserName9.ColumnName = "SalesUserName";
            // 
            // ClientNameB
            // 
            this.ClientNameB.ColumnName = "ClientName";
            // 
            // RegionNameB
            // 
            this.RegionNameB.ColumnName = "RegionName";
            // 
            // TransportName
            // 
            this.TransportName.ColumnName = "TransportName";
            // 
            // dtCK_StorageOutBillDtl
            // 
            this.dtCK_StorageOutBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageOutBillID1,
            this.GoodsName16,
            this.GoodsID17,
            this.Spec2,
            this.Model2,
            this.UnitName2,
            this.Quantity22,
            this.SalePrice23,
            this.Discount24,
            this.DiscountPrice25,
            this.TaxRate26,
            this.TaxMoney27,
            this.TotalMoney28});
            this.dtCK_StorageOutBillDtl.TableName = "CK_StorageOutBillDtl";
            // 
            // InStorageOutBillID1
            // 
            this.InStorageOutBillID1.ColumnName = "InStorageOutBillID";
            this.InStorageOutBillID1.DataType = typeof(int);
            // 
            // GoodsName16
            // 
            this.GoodsName16.ColumnName = "GoodsName";
            // 
            // GoodsID17
            // 
            this.GoodsID17.ColumnName = "GoodsID";
            // 
            // Spec2
            // 
            this.Spec2.ColumnName = "Spec";
            // 
            // Model2
            // 
            this.Model2.ColumnName = "Model";
            // 
            // UnitName2
            // 
            this.UnitName2.ColumnName = "UnitName";
            // 
            // Quantity22
            // 
            this.Quantity22.ColumnName = "Quantity";
            this.Quantity22.DataType = typeof(int);
            // 
            // SalePrice23
            // 
            this.SalePrice23.ColumnName = "Price";
            this.SalePrice23.DataType = typeof(float);
            // 
            // Discount24
            // 
            this.Discount24.ColumnName = "Discount";
            this.Discount24.DataType = typeof(float);
            // 
            // DiscountPrice25
            // 
            this.DiscountPrice25.ColumnName = "DiscountPrice";
            this.DiscountPrice25.DataType = typeof(float);
            // 
            // TaxRate26
            // 
            this.TaxRate26.ColumnName = "TaxRate";
            this.TaxRate26.DataType = typeof(float);
            // 
            // TaxMoney27
            // 
            this.TaxMoney27.ColumnName = "TaxMoney";
            this.TaxMoney27.DataType = typeof(float);
            // 
            // TotalMoney28
            // 
            this.TotalMoney28.ColumnName = "TotalMoney";
            this.TotalMoney28.DataType = typeof(float);
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblGoodsName.Location = new System.Drawing.Point(111, 115);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 21);
            this.xfLblGoodsName.TabIndex = 41;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsName", true));
            this.xfTxtBoxGoodsName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(171, 117);
            this.xfTxtBoxGoodsName.MaxLength = 30;
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.ReadOnly = true;
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(412, 21);
            this.xfTxtBoxGoodsName.TabIndex = 42;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(92, 144);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(72, 21);
            this.xfLblInGoodsTypeID.TabIndex = 43;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInUnitID
            // 
            this.xfLblInUnitID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblInUnitID.Location = new System.Drawing.Point(372, 144);
            this.xfLblInUnitID.Name = "xfLblInUnitID";
            this.xfLblInUnitID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInUnitID.TabIndex = 47;
            this.xfLblInUnitID.Text = "计量单位";
            this.xfLblInUnitID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfLblSpec.Location = new System.Drawing.Point(111, 168);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(53, 21);
            this.xfLblSpec.TabIndex = 45;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxUnitName
            // 
            this.xfTxtBoxUnitName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "UnitName", true));
            this.xfTxtBoxUnitName.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxUnitName.Location = new System.Drawing.Point(429, 144);
            this.xfTxtBoxUnitName.MaxLength = 30;
            this.xfTxtBoxUnitName.Name = "xfTxtBoxUnitName";
            this.xfTxtBoxUnitName.ReadOnly = true;
            this.xfTxtBoxUnitName.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxUnitName.TabIndex = 46;
            // 
            // xfTxtBoxGoodsType
            // 
            this.xfTxtBoxGoodsType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxGoodsType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "GoodsTypeName", true));
            this.xfTxtBoxGoodsType.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxGoodsType.Location = new System.Drawing.Point(171, 144);
            this.xfTxtBoxGoodsType.MaxLength = 30;
            this.xfTxtBoxGoodsType.Name = "xfTxtBoxGoodsType";
            this.xfTxtBoxGoodsType.ReadOnly = true;
            this.xfTxtBoxGoodsType.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxGoodsType.TabIndex = 46;
            // 
            // xfTxtBoxPassDays
            // 
            this.xfTxtBoxPassDays.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxPassDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "PassDays", true));
            this.xfTxtBoxPassDays.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPassDays.Location = new System.Drawing.Point(429, 170);
            this.xfTxtBoxPassDays.MaxLength = 30;
            this.xfTxtBoxPassDays.Name = "xfTxtBoxPassDays";
            this.xfTxtBoxPassDays.ReadOnly = true;
            this.xfTxtBoxPassDays.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxPassDays.TabIndex = 46;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xfTxtBoxSpec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsGoods, "Spec", true));
            this.xfTxtBoxSpec.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(171, 169);
            this.xfTxtBoxSpec.MaxLength = 30;
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.ReadOnly = true;
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxSpec.TabIndex = 46;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.xfdgvSaleOrderDtl);
            this.tabPage4.Controls.Add(this.xfdgvSaleOrder);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(675, 281);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "SALEORDER";
            this.tabPage4.Text = "销售订单信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // xfdgvSaleOrderDtl
            // 
            this.xfdgvSaleOrderDtl.AllowUserToAddRows = false;
            this.xfdgvSaleOrderDtl.AllowUserToDeleteRows = false;
            this.xfdgvSaleOrderDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSaleOrderDtl.CellClickColumnName = "";
            this.xfdgvSaleOrderDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSaleOrderDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrderDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.xfdgvSaleOrderDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSaleOrderDtl.DataFilter = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSaleOrderDtl.DefaultCellStyle = dataGridViewCellStyle8;
            this.xfdgvSaleOrderDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvSaleOrderDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvSaleOrderDtl.EnableHeadersVisualStyles = false;
            this.xfdgvSaleOrderDtl.FormName = "";
            this.xfdgvSaleOrderDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSaleOrderDtl.InObjectIDName = "";
            this.xfdgvSaleOrderDtl.IsEnterToTab = true;
            this.xfdgvSaleOrderDtl.IsOpenGoods = true;
            this.xfdgvSaleOrderDtl.IsShowSelectBtn = true;
            this.xfdgvSaleOrderDtl.IsUseEditCell = true;
            this.xfdgvSaleOrderDtl.Location = new System.Drawing.Point(0, 150);
            this.xfdgvSaleOrderDtl.MainObjectName = "";
            this.xfdgvSaleOrderDtl.ModelName = "";
            this.xfdgvSaleOrderDtl.ModoleDGName = "";
            this.xfdgvSaleOrderDtl.MultiSelect = false;
            this.xfdgvSaleOrderDtl.Name = "xfdgvSaleOrderDtl";
            this.xfdgvSaleOrderDtl.ObjectDataSet = null;
            this.xfdgvSaleOrderDtl.OwnerForm = null;
            this.xfdgvSaleOrderDtl.ReadOnly = true;
            this.xfdgvSaleOrderDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrderDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.xfdgvSaleOrderDtl.RowTemplate.Height = 23;
            this.xfdgvSaleOrderDtl.Size = new System.Drawing.Size(675, 131);
            this.xfdgvSaleOrderDtl.StatisticsTypeName = "";
            this.xfdgvSaleOrderDtl.SubInIDName = "";
            this.xfdgvSaleOrderDtl.SubObjectName = "";
            this.xfdgvSaleOrderDtl.TabIndex = 3;
            this.xfdgvSaleOrderDtl.UCBillDefItems = null;
            this.xfdgvSaleOrderDtl.UCBillQtyMoney = null;
            this.xfdgvSaleOrderDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvSaleOrder
            // 
            this.xfdgvSaleOrder.AllowUserToAddRows = false;
            this.xfdgvSaleOrder.AllowUserToDeleteRows = false;
            this.xfdgvSaleOrder.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvSaleOrder.CellClickColumnName = "";
            this.xfdgvSaleOrder.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvSaleOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.xfdgvSaleOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvSaleOrder.DataFilter = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvSaleOrder.DefaultCellStyle = dataGridViewCellStyle11;
            this.xfdgvSaleOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvSaleOrder.EditShowDropDownGoodsForm = false;
            this.xfdgvSaleOrder.EnableHeadersVisualStyles = false;
            this.xfdgvSaleOrder.FormName = "";
            this.xfdgvSaleOrder.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvSaleOrder.InObjectIDName = "";
            this.xfdgvSaleOrder.IsEnterToTab = true;
            this.xfdgvSaleOrder.IsOpenGoods = true;
            this.xfdgvSaleOrder.IsShowSelectBtn = true;
            this.xfdgvSaleOrder.IsUseEditCell = true;
            this.xfdgvSaleOrder.Location = new System.Drawing.Point(0, 0);
            this.xfdgvSaleOrder.MainObjectName = "";
            this.xfdgvSaleOrder.ModelName = "";
            this.xfdgvSaleOrder.ModoleDGName = "";
            this.xfdgvSaleOrder.MultiSelect = false;
            this.xfdgvSaleOrder.Name = "xfdgvSaleOrder";
            this.xfdgvSaleOrder.ObjectDataSet = null;
            this.xfdgvSaleOrder.OwnerForm = null;
            this.xfdgvSaleOrder.ReadOnly = true;
            this.xfdgvSaleOrder.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvSaleOrder.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.xfdgvSaleOrder.RowTemplate.Height = 23;
            this.xfdgvSaleOrder.Size = new System.Drawing.Size(675, 150);
            this.xfdgvSaleOrder.StatisticsTypeName = "";
            this.xfdgvSaleOrder.SubInIDName = "";
            this.xfdgvSaleOrder.SubObjectName = "";
            this.xfdgvSaleOrder.TabIndex = 2;
            this.xfdgvSaleOrder.UCBillDefItems = null;
            this.xfdgvSaleOrder.UCBillQtyMoney = null;
            this.xfdgvSaleOrder.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.xfdgvStorageOutBillDtl);
            this.tabPage2.Controls.Add(this.xfdgvStorageOutBill);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1095, 301);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "SALEBILL";
            this.tabPage2.Text = "销售发货出库单信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // xfdgvStorageOutBillDtl
            // 
            this.xfdgvStorageOutBillDtl.AllowUserToAddRows = false;
            this.xfdgvStorageOutBillDtl.AllowUserToDeleteRows = false;
            this.xfdgvStorageOutBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStorageOutBillDtl.CellClickColumnName = "";
            this.xfdgvStorageOutBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStorageOutBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageOutBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.xfdgvStorageOutBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvStorageOutBillDtl.DataFilter = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStorageOutBillDtl.DefaultCellStyle = dataGridViewCellStyle14;
            this.xfdgvStorageOutBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvStorageOutBillDtl.EditShowDropDownGoodsForm = false;
            this.xfdgvStorageOutBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgvStorageOutBillDtl.FormName = "";
            this.xfdgvStorageOutBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStorageOutBillDtl.InObjectIDName = "";
            this.xfdgvStorageOutBillDtl.IsEnterToTab = true;
            this.xfdgvStorageOutBillDtl.IsOpenGoods = true;
            this.xfdgvStorageOutBillDtl.IsShowSelectBtn = true;
            this.xfdgvStorageOutBillDtl.IsUseEditCell = true;
            this.xfdgvStorageOutBillDtl.Location = new System.Drawing.Point(3, 153);
            this.xfdgvStorageOutBillDtl.MainObjectName = "";
            this.xfdgvStorageOutBillDtl.ModelName = "";
            this.xfdgvStorageOutBillDtl.ModoleDGName = "";
            this.xfdgvStorageOutBillDtl.MultiSelect = false;
            this.xfdgvStorageOutBillDtl.Name = "xfdgvStorageOutBillDtl";
            this.xfdgvStorageOutBillDtl.ObjectDataSet = null;
            this.xfdgvStorageOutBillDtl.OwnerForm = null;
            this.xfdgvStorageOutBillDtl.ReadOnly = true;
            this.xfdgvStorageOutBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageOutBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.xfdgvStorageOutBillDtl.RowTemplate.Height = 23;
            this.xfdgvStorageOutBillDtl.Size = new System.Drawing.Size(1089, 145);
            this.xfdgvStorageOutBillDtl.StatisticsTypeName = "";
            this.xfdgvStorageOutBillDtl.SubInIDName = "";
            this.xfdgvStorageOutBillDtl.SubObjectName = "";
            this.xfdgvStorageOutBillDtl.TabIndex = 1;
            this.xfdgvStorageOutBillDtl.UCBillDefItems = null;
            this.xfdgvStorageOutBillDtl.UCBillQtyMoney = null;
            this.xfdgvStorageOutBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfdgvStorageOutBill
            // 
            this.xfdgvStorageOutBill.AllowUserToAddRows = false;
            this.xfdgvStorageOutBill.AllowUserToDeleteRows = false;
            this.xfdgvStorageOutBill.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvStorageOutBill.CellClickColumnName = "";
            this.xfdgvStorageOutBill.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvStorageOutBill.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageOutBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.xfdgvStorageOutBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvStorageOutBill.DataFilter = "";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvStorageOutBill.DefaultCellStyle = dataGridViewCellStyle17;
            this.xfdgvStorageOutBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfdgvStorageOutBill.EditShowDropDownGoodsForm = false;
            this.xfdgvStorageOutBill.EnableHeadersVisualStyles = false;
            this.xfdgvStorageOutBill.FormName = "";
            this.xfdgvStorageOutBill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvStorageOutBill.InObjectIDName = "";
            this.xfdgvStorageOutBill.IsEnterToTab = true;
            this.xfdgvStorageOutBill.IsOpenGoods = true;
            this.xfdgvStorageOutBill.IsShowSelectBtn = true;
            this.xfdgvStorageOutBill.IsUseEditCell = true;
            this.xfdgvStorageOutBill.Location = new System.Drawing.Point(3, 3);
            this.xfdgvStorageOutBill.MainObjectName = "";
            this.xfdgvStorageOutBill.ModelName = "";
            this.xfdgvStorageOutBill.ModoleDGName = "";
            this.xfdgvStorageOutBill.MultiSelect = false;
            this.xfdgvStorageOutBill.Name = "xfdgvStorageOutBill";
            this.xfdgvStorageOutBill.ObjectDataSet = null;
            this.xfdgvStorageOutBill.OwnerForm = null;
            this.xfdgvStorageOutBill.ReadOnly = true;
            this.xfdgvStorageOutBill.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvStorageOutBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.xfdgvStorageOutBill.RowTemplate.Height = 23;
            this.xfdgvStorageOutBill.Size = new System.Drawing.Size(1089, 150);
            this.xfdgvStorageOutBill.StatisticsTypeName = "";
            this.xfdgvStorageOutBill.SubInIDName = "";
            this.xfdgvStorageOutBill.SubObjectName = "";
            this.xfdgvStorageOutBill.TabIndex = 0;
            this.xfdgvStorageOutBill.UCBillDefItems = null;
            this.xfdgvStorageOutBill.UCBillQtyMoney = null;
            this.xfdgvStorageOutBill.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // bsCK_StorageOutBillDtl
            // 
            this.bsCK_StorageOutBillDtl.DataMember = "CK_StorageOutBillDtl";
            this.bsCK_StorageOutBillDtl.DataSource = this.dsTrace_Client;
            // 
            // bsCK_StorageOutBill
            // 
            this.bsCK_StorageOutBill.DataMember = "CK_StorageOutBill";
            this.bsCK_StorageOutBill.DataSource = this.dsTrace_Client;
            // 
            // bsXS_SalesOrder
            // 
            this.bsXS_SalesOrder.DataMember = "XS_SalesOrder";
            this.bsXS_SalesOrder.DataSource = this.dsTrace_Client;
            // 
            // bsXS_SalesOrderDtl
            // 
            this.bsXS_SalesOrderDtl.DataMember = "XS_SalesOrderDtl";
            this.bsXS_SalesOrderDtl.DataSource = this.dsTrace_Client;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsTraceManagement, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsTraceManagement, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsTraceManagement, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsTraceManagement, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsTraceManagement, "TraceUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2012, 12, 26, 11, 41, 49, 15);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 491);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(774, 32);
            this.ucBillDeptUserDate1.TabIndex = 48;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // xfPanel1
            // 
            this.xfPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceID);
            this.xfPanel1.Controls.Add(this.xfLblTraceTime);
            this.xfPanel1.Controls.Add(this.xfDatTimPicTraceTime);
            this.xfPanel1.Controls.Add(this.xfBtnTrace);
            this.xfPanel1.Controls.Add(this.xfLblTitle);
            this.xfPanel1.Controls.Add(this.xfCmbBoxTraceType);
            this.xfPanel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfChkBoxIsRecall);
            this.xfPanel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfPanel1.Controls.Add(this.xfTxtBoxTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblTraceRemark);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel1.Controls.Add(this.xfLblTraceType);
            this.xfPanel1.Controls.Add(this.xfLblLinkPhone);
            this.xfPanel1.Controls.Add(this.xfTxtBoxLinkPhone);
            this.xfPanel1.Controls.Add(this.xfLblClientAddr);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientAddr);
            this.xfPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanel1.Location = new System.Drawing.Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new System.Drawing.Size(774, 173);
            this.xfPanel1.TabIndex = 16;
            // 
            // xfLable1
            // 
            this.xfLable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLable1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLable1.ForeColor = System.Drawing.Color.White;
            this.xfLable1.Location = new System.Drawing.Point(389, 9);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(34, 21);
            this.xfLable1.TabIndex = 20;
            this.xfLable1.Text = "单号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxTraceID
            // 
            this.xfTxtBoxTraceID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxTraceID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceID", true));
            this.xfTxtBoxTraceID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxTraceID.Location = new System.Drawing.Point(424, 9);
            this.xfTxtBoxTraceID.MaxLength = 50;
            this.xfTxtBoxTraceID.Name = "xfTxtBoxTraceID";
            this.xfTxtBoxTraceID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxTraceID.TabIndex = 18;
            // 
            // xfLblTraceTime
            // 
            this.xfLblTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblTraceTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblTraceTime.ForeColor = System.Drawing.Color.White;
            this.xfLblTraceTime.Location = new System.Drawing.Point(581, 9);
            this.xfLblTraceTime.Name = "xfLblTraceTime";
            this.xfLblTraceTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblTraceTime.TabIndex = 21;
            this.xfLblTraceTime.Text = "追溯时间";
            this.xfLblTraceTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicTraceTime
            // 
            this.xfDatTimPicTraceTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTraceManagement, "TraceTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicTraceTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicTraceTime.Location = new System.Drawing.Point(637, 9);
            this.xfDatTimPicTraceTime.Name = "xfDatTimPicTraceTime";
            this.xfDatTimPicTraceTime.Size = new System.Drawing.Size(122, 21);
            this.xfDatTimPicTraceTime.TabIndex = 19;
            // 
            // Trace_ClientView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 548);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trace_ClientView";
            this.TabText = "经销商追溯编辑";
            this.Text = "经销商追溯编辑";
            this.Load += new System.EventHandler(this.TraceManagementView_Load);
            this.Activated += new System.EventHandler(this.Trace_ClientView_Activated);
            this.pnlBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTraceManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoodsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMatirialStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTraceManagement)).EndInit();
            this.xfTabConTraceInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTrace_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtXS_SalesOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageOutBillDtl)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrderDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvSaleOrder)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvStorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageOutBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsXS_SalesOrderDtl)).EndInit();
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
