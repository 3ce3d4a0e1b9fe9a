/*
 * Edits a trace record that is keyed by a barcode and shows the supplier-side history found for
 * that barcode. The top panel is bound to the single row of dsTraceManagement through
 * bsTraceManagement. The tabbed grids show the goods, supplier, purchase-order, storage-in bill
 * and stock tables of dsTrace_Supplier. Pressing the trace button or Enter empties those tables
 * and refills them through TraceManagementManager.TracBackRecallSupplier. Clicking a row in a
 * master grid filters its detail grid, and double-clicking opens the source record's own form.
 * Init must bind the grids before the click handlers can filter anything, and EndInit repeats the
 * trace when an existing record is opened.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CG.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.TraceBack.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.TraceBack.Logic;
using MELVIMEX.SystemSet.Logic;

#endregion Using Directives

namespace MELVIMEX.TraceBack.View.View {
    public partial class Trace_SupplierView : EditBaseForm {
        #region 变量定义

        /// <summary>
        /// 实例
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// UserControl对象
        /// </summary>
        private TraceManagementControl _TraceManagementControl;

        /// <summary>
        /// Logic对象
        /// </summary>
        private Code_OperationOutStorageManager _Code_OperationOutStorageManager = null;
        /// <summary>
        /// These managers and the operation manager above stay null until Init creates them.
        /// EndInit needs the operation manager to be set before it loads goods.
        /// </summary>
        private CK_StorageInBillManager _CK_StorageInBillManager = null;
        private CG_PurchaseOrderManager _CG_PurchaseOrderManager = null;
        private Base_SupplierManager _Base_SupplierManager = null;

        #endregion 变量定义

        #region 构造函数

        public Trace_SupplierView() {
            InitializeComponent();
            // Every construction replaces the shared instance, even when the form is built
            // directly instead of through Instance.
            _BaseForm = this;
        }

        #endregion 构造函数

        #region 属性成员

        /// <summary>
        /// 实例
        /// </summary>
        public static BaseForm Instance {
            get {
                // A new form is built when none exists or the last one has been disposed, so
                // callers never get a disposed form back.
                if (_BaseForm == null || _BaseForm.IsDisposed) {
                    _BaseForm = new Trace_SupplierView();
                }
                return (_BaseForm);
            }
            // Lets outside code replace the shared instance; setting it to null makes the next get
            // build a fresh form.
            set { _BaseForm = value; }
        }

        #endregion 属性成员

        #region 事件

        //加载事件
        private void TraceManagementView_Load(object sender, EventArgs e) {
            // Removes the context menus from the seven result grids listed here when the form
            // loads.
            xfdgGoodsStock.ContextMenuStrip = null;
            this.xfdgvBase_Supplier.ContextMenuStrip = null;
            this.xfdgvBase_SupplierDtl.ContextMenuStrip = null;
            this.xfdgvStorageInBill.ContextMenuStrip = null;
            this.xfdgvStorageInBillDtl.ContextMenuStrip = null;
            this.xfdgvPurchaseOrder.ContextMenuStrip = null;
            this.xfdgvPurchaseOrderDtl.ContextMenuStrip = null;
        }

        /// <summary>
        /// Renames and hides columns of the two supplier grids. The Count checks skip a grid that
        /// has no generated columns yet. Once columns exist, every name used here must be present
        /// in the bound table. Init calls this after both grids get their DataSource.
        /// </summary>
        private void SetSupplierColumnCaption() {
            if (xfdgvBase_Supplier.Columns.Count > 0) {
                xfdgvBase_Supplier.Columns["InSupplierID"].Visible = false;
                xfdgvBase_Supplier.Columns["SupplierID"].HeaderText = "供应商编号";
                xfdgvBase_Supplier.Columns["SupplierName"].HeaderText = "供应商名称";
                xfdgvBase_Supplier.Columns["Corporate"].HeaderText = "法定代表人";
                xfdgvBase_Supplier.Columns["RegionName"].HeaderText = "区域";
                xfdgvBase_Supplier.Columns["Bank"].HeaderText = "开户银行";
                xfdgvBase_Supplier.Columns["BankNo"].HeaderText = "银行账号";
                xfdgvBase_Supplier.Columns["Address"].HeaderText = "地址";
                xfdgvBase_Supplier.Columns["PostCode"].HeaderText = "邮政编号";
                xfdgvBase_Supplier.Columns["WebSite"].HeaderText = "网址";
                xfdgvBase_Supplier.Columns["TaxNo"].HeaderText = "税号";
                xfdgvBase_Supplier.Columns["SaleUserName"].HeaderText = "采购员";
                // Moving SupplierName to display position 0 shows it first without changing the
                // column order of the table.
                xfdgvBase_Supplier.Columns["SupplierName"].DisplayIndex = 0;
            }
            if (xfdgvBase_SupplierDtl.Columns.Count > 0) {
                // Freezing the contact column keeps it in view when the wide contact grid is
                // scrolled sideways.
                xfdgvBase_SupplierDtl.Columns["Contacter"].Frozen = true;
                xfdgvBase_SupplierDtl.Columns["Contacter"].HeaderText = "联系人";
                xfdgvBase_SupplierDtl.Columns["Job"].HeaderText = "职务";
                xfdgvBase_SupplierDtl.Columns["Phone"].HeaderText = "固定电话";
                xfdgvBase_SupplierDtl.Columns["Mobile"].HeaderText = "手机";
                xfdgvBase_SupplierDtl.Columns["Email"].HeaderText = "邮箱";
                xfdgvBase_SupplierDtl.Columns["MSN"].HeaderText = "MSN";
                xfdgvBase_SupplierDtl.Columns["Skype"].HeaderText = "Skype";
                xfdgvBase_SupplierDtl.Columns["QQ"].HeaderText = "QQ";
                xfdgvBase_SupplierDtl.Columns["Fax"].HeaderText = "传真";
                xfdgvBase_SupplierDtl.Columns["Sex"].HeaderText = "性别";
                // Only the display of the supplier key is hidden; the column stays because the
                // filter set in xfdgvBase_Supplier_CellClick matches on it.
                xfdgvBase_SupplierDtl.Columns["InSupplierID"].Visible = false;
            }
        }

        private void SetPurchaseOrderColumnCaption() {
            if (xfdgvPurchaseOrder.Columns.Count > 0) {
                xfdgvPurchaseOrder.Columns["InPurchaseOrderID"].Visible = false;
                xfdgvPurchaseOrder.Columns["PurchaseOrderID"].HeaderText = "采购订单号";
                xfdgvPurchaseOrder.Columns["SupplierName"].HeaderText = "供应商";
                xfdgvPurchaseOrder.Columns["SupContacter"].HeaderText = "联系人";
                xfdgvPurchaseOrder.Columns["SupPhone"].HeaderText = "固定电话";
                xfdgvPurchaseOrder.Columns["ContractNO"].HeaderText = "合同号";
                xfdgvPurchaseOrder.Columns["DeptName"].HeaderText = "部门";
                xfdgvPurchaseOrder.Columns["BuyUserName"].HeaderText = "采购员";
                xfdgvPurchaseOrder.Columns["PurchaseBathNo"].HeaderText = "采购批次号";
                xfdgvPurchaseOrder.Columns["OrderTime"].HeaderText = "订单时间";
            }
            if (xfdgvPurchaseOrderDtl.Columns.Count > 0) {
                xfdgvPurchaseOrderDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvPurchaseOrderDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgvPurchaseOrderDtl.Columns["Spec"].HeaderText = "规格";
                xfdgvPurchaseOrderDtl.Columns["Model"].HeaderText = "型号";
                xfdgvPurchaseOrderDtl.Columns["UnitName"].HeaderText = "计量单位";
                xfdgvPurchaseOrderDtl.Columns["Price"].HeaderText = "采购价格";
                xfdgvPurchaseOrderDtl.Columns["Discount"].HeaderText = "折扣";
                xfdgvPurchaseOrderDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfdgvPurchaseOrderDtl.Columns["Quantity"].HeaderText = "数量";
                xfdgvPurchaseOrderDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfdgvPurchaseOrderDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfdgvPurchaseOrderDtl.Columns["TotalMoney"].HeaderText = "总金额";
                // The Quantity header colour is set after this call, so black is what remains on
                // that header whatever the shared formatter applied.
                SetDataGridViewColumn.SetReadOnlyFormat(xfdgvPurchaseOrderDtl);
                xfdgvPurchaseOrderDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                xfdgvPurchaseOrderDtl.Columns["InPurchaseOrderID"].Visible = false;

                // Formats come from the system decimal settings. With FormatNumberMoney at 2 the
                // format is N2, so 1234.5 shows as 1,234.50. With FormatNumber at 0, a quantity of
                // 3.6 shows as 4.
                xfdgvPurchaseOrderDtl.Columns["Price"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgvPurchaseOrderDtl.Columns["DiscountPrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgvPurchaseOrderDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvPurchaseOrderDtl.Columns["TaxMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgvPurchaseOrderDtl.Columns["TotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }

        /// <summary>
        /// Follows the same pattern for the storage-in bill grids and is called from Init after
        /// they are bound.
        /// </summary>
        private void SetPurchaseColumnCaption() {
            if (xfdgvStorageInBill.Columns.Count > 0) {
                xfdgvStorageInBill.Columns["InStorageInBillID"].Visible = false;
                xfdgvStorageInBill.Columns["StorageInBillID"].HeaderText = "采购收货入库单号";
                xfdgvStorageInBill.Columns["BillTypeName"].HeaderText = "单据类型";
                xfdgvStorageInBill.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfdgvStorageInBill.Columns["SupplierName"].HeaderText = "供应商名称";
                xfdgvStorageInBill.Columns["Contacter"].HeaderText = "联系人";
                xfdgvStorageInBill.Columns["Phone"].HeaderText = "固定电话";
                xfdgvStorageInBill.Columns["Mobile"].HeaderText = "移动电话";
                xfdgvStorageInBill.Columns["DeptName"].HeaderText = "部门";
                xfdgvStorageInBill.Columns["BuyUserName"].HeaderText = "业务员";
                xfdgvStorageInBill.Columns["InSupplierID"].Visible = false;

                xfdgvStorageInBill.Columns["StorageInBillID"].DisplayIndex = 0;
            }
            if (xfdgvStorageInBillDtl.Columns.Count > 0) {
                xfdgvStorageInBillDtl.Columns["SysNo"].Visible = false;
                xfdgvStorageInBillDtl.Columns["InGoodsID"].Visible = false;
                xfdgvStorageInBillDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfdgvStorageInBillDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfdgvStorageInBillDtl.Columns["Spec"].HeaderText = "规格";
                xfdgvStorageInBillDtl.Columns["Model"].HeaderText = "型号";
                xfdgvStorageInBillDtl.Columns["UnitName"].HeaderText = "计量单位";
                xfdgvStorageInBillDtl.Columns["Price"].HeaderText = "采购价格";
                xfdgvStorageInBillDtl.Columns["Discount"].HeaderText = "折扣";
                xfdgvStorageInBillDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfdgvStorageInBillDtl.Columns["TaxRate"].HeaderText = "税率%";
                xfdgvStorageInBillDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfdgvStorageInBillDtl.Columns["Quantity"].HeaderText = "数量";
                xfdgvStorageInBillDtl.Columns["TotalMoney"].HeaderText = "总金额";
                // This second UnitName assignment overrides the one a few lines above, so the
                // column header reads 单位.
                xfdgvStorageInBillDtl.Columns["UnitName"].HeaderText = "单位";
                xfdgvStorageInBillDtl.Columns["InStorageInBillID"].Visible = false;

                xfdgvStorageInBillDtl.Columns["GoodsName"].DisplayIndex = 0;
                // Unlike the purchase-order lines, Discount and DiscountPrice here use the
                // quantity precision, while TaxMoney and TotalMoney use the money precision.
                xfdgvStorageInBillDtl.Columns["Discount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvStorageInBillDtl.Columns["DiscountPrice"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvStorageInBillDtl.Columns["TaxMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                xfdgvStorageInBillDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgvStorageInBillDtl.Columns["TotalMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }
        }

        /// <summary>
        /// Captions the two stock grids and stretches their columns to fill the grid width. It runs
        /// last among the caption methods in Init and ends by removing the add-row line from every
        /// result grid.
        /// </summary>
        private void SetColumnHeader() {
            if (xfdgGoodsStock.Columns.Count > 0) {
                xfdgGoodsStock.Columns["GoodsName"].HeaderText = "货品";
                xfdgGoodsStock.Columns["WareHouseName"].HeaderText = "仓库";
                xfdgGoodsStock.Columns["StockAmount"].HeaderText = "库存量";
                xfdgGoodsStock.Columns["CompanyName"].HeaderText = "公司名称";
                xfdgGoodsStock.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgGoodsStock.Columns["StockAmount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfdgvMatirialStock.Columns.Count > 0) {
                xfdgvMatirialStock.Columns["InGoodsID"].Visible = false;
                xfdgvMatirialStock.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfdgvMatirialStock.Columns["GoodsName"].HeaderText = "货品";
                xfdgvMatirialStock.Columns["GoodsName"].DisplayIndex = 0;
                xfdgvMatirialStock.Columns["WareHouseName"].HeaderText = "仓库";
                xfdgvMatirialStock.Columns["StockAmount"].HeaderText = "库存量";
                xfdgvMatirialStock.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xfdgvMatirialStock.Columns["StockAmount"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }

            AllowUserToAddRows();
        }

        #endregion 事件

        #region 重载方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init() {
            // TabText copies the window title before base initialisation runs.
            this.TabText = this.Text;
            base.Init();

            // The view control is built after base.Init and then handed to the base form.
            _TraceManagementControl = new TraceManagementControl(this);
            this.ViewControl = _TraceManagementControl;

            #region 实例化发货单部分

            // Each manager is created only while still null, so a repeated Init reuses the
            // existing instances.
            if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new Code_OperationOutStorageManager();
            if (_CK_StorageInBillManager == null) _CK_StorageInBillManager = new CK_StorageInBillManager();
            if (_CG_PurchaseOrderManager == null) _CG_PurchaseOrderManager = new CG_PurchaseOrderManager();
            if (_Base_SupplierManager == null) _Base_SupplierManager = new Base_SupplierManager();

            #endregion 实例化发货单部分

            //关联DataSet和编辑控件数据
            this.MainObjectName = "TraceManagement";
            // Together with MainObjectName, these name the TraceManagement table, its code column
            // and its internal key column. They also pass dsTraceManagement as the data set the
            // base form edits.
            this.ObjectIDName = "TraceID";
            this.InObjectIDName = "InTraceID";
            this.ObjectDataSet = dsTraceManagement;

            // bsGoods now points at dtGoods itself, which EndInit refills in place.
            bsGoods.DataSource = dtGoods;

            bsCG_PurchaseOrder.DataSource = dtCG_PurchaseOrder;
            xfdgvPurchaseOrder.DataSource = bsCG_PurchaseOrder;

            // Detail grids bind to the table's DefaultView, so the RowFilter set by the
            // master-grid click handlers narrows what they show. Master grids bind to the table
            // and show every row.
            bsCG_PurchaseOrderDtl.DataSource = dtCG_PurchaseOrderDtl.DefaultView;
            xfdgvPurchaseOrderDtl.DataSource = bsCG_PurchaseOrderDtl;
            // Caption methods run only after binding, because grid columns exist only once a
            // DataSource is set. Before that, their Count checks make them do nothing.
            SetPurchaseOrderColumnCaption();

            bsCK_StorageInBill.DataSource = dtCK_StorageInBill;
            xfdgvStorageInBill.DataSource = bsCK_StorageInBill;

            bsCK_StorageInBillDtl.DataSource = dtCK_StorageInBillDtl.DefaultView;
            xfdgvStorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
            SetPurchaseColumnCaption();


            bsBase_Supplier.DataSource = dtBase_Supplier;
            xfdgvBase_Supplier.DataSource = bsBase_Supplier;

            bsBase_SupplierDtl.DataSource = dtBase_SupplierDtl.DefaultView;
            xfdgvBase_SupplierDtl.DataSource = bsBase_SupplierDtl;
            SetSupplierColumnCaption();

            // The stock grids keep the designer's binding sources, which point into
            // dsTrace_Supplier by table name.
            xfdgGoodsStock.DataSource = bsGoodsStock;
            xfdgvMatirialStock.DataSource = bsMatirialStock;
            SetColumnHeader();

            // On each of the three master grids, a single click filters its detail grid and a
            // double click opens the full record form.
            xfdgvBase_Supplier.CellClick += xfdgvBase_Supplier_CellClick;
            xfdgvBase_Supplier.CellDoubleClick += xfdgvBase_Supplier_CellDoubleClick;
            xfdgvStorageInBill.CellClick += xfdgvStorageInBill_CellClick;
            xfdgvStorageInBill.CellDoubleClick += xfdgvStorageInBill_CellDoubleClick;
            xfdgvPurchaseOrder.CellClick += xfdgvPurchaseOrder_CellClick;
            xfdgvPurchaseOrder.CellDoubleClick += xfdgvPurchaseOrder_CellDoubleClick;

            // The Focus call below runs before the form is displayed and may not take effect, so
            // the Shown handler repeats it.
            this.Shown += new EventHandler(Trace_SupplierView_Shown);
            xfTxtBoxBarCodeValue.Focus();
        }

        void Trace_SupplierView_Shown(object sender, EventArgs e) {
            this.xfTxtBoxBarCodeValue.Focus();
        }


        /// <summary>
        /// Header clicks arrive with index -1 and are ignored. The key is read from the hidden
        /// InPurchaseOrderID column of the current row.
        /// </summary>
        void xfdgvPurchaseOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvPurchaseOrder.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvPurchaseOrder.CurrentRow.Cells["InPurchaseOrderID"].Value);

            OpenObjectBillForm(key, "CG_PurchaseOrderView");
        }

        /// <summary>
        /// Works the same way for storage-in bills, opening the bill form named
        /// CK_StorageInBillView.
        /// </summary>
        void xfdgvStorageInBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvStorageInBill.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvStorageInBill.CurrentRow.Cells["InStorageInBillID"].Value);

            OpenObjectBillForm(key, "CK_StorageInBillView");
        }

        /// <summary>
        /// Works the same way for suppliers, opening the supplier form named Base_SupplierView.
        /// </summary>
        void xfdgvBase_Supplier_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvBase_Supplier.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvBase_Supplier.CurrentRow.Cells["InSupplierID"].Value);

            OpenObjectBillForm(key, "Base_SupplierView");
        }



        /// <summary>
        /// Gets a form from Function.GetInstance.OpenFunctionEditBase for the given function name
        /// and key, and shows it without blocking. A key of 0 opens nothing.
        /// </summary>
        public void OpenObjectBillForm(int key, string functionName) {
            if (key != 0) {
                BaseForm form = Function.GetInstance.OpenFunctionEditBase(functionName, key);
                form.Show();
            }
        }

        /// <summary>
        /// Restricts the line grid to the clicked order; key 42, for example, gives the filter
        /// InPurchaseOrderID=42. The filter lives on the table's DefaultView and stays in force
        /// until another order row is clicked.
        /// </summary>
        void xfdgvPurchaseOrder_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvPurchaseOrder.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvPurchaseOrder.CurrentRow.Cells["InPurchaseOrderID"].Value);

            dtCG_PurchaseOrderDtl.DefaultView.RowFilter = string.Format("InPurchaseOrderID={0}", key);
        }

        /// <summary>
        /// Applies the same filtering to storage-in bill lines, keyed on InStorageInBillID.
        /// </summary>
        void xfdgvStorageInBill_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvStorageInBill.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvStorageInBill.CurrentRow.Cells["InStorageInBillID"].Value);

            dtCK_StorageInBillDtl.DefaultView.RowFilter = string.Format("InStorageInBillID={0}", key);
        }

        /// <summary>
        /// Applies the same filtering to supplier contacts, keyed on InSupplierID.
        /// </summary>
        void xfdgvBase_Supplier_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (xfdgvBase_Supplier.CurrentCell == null) return;

            int key = QConvert.ToInt32(xfdgvBase_Supplier.CurrentRow.Cells["InSupplierID"].Value);

            dtBase_SupplierDtl.DefaultView.RowFilter = string.Format("InSupplierID={0}", key);
        }



        /// <summary>
        /// 结束初始化
        /// </summary>
        public override void EndInit() {
            base.EndInit();

            // Reads the current trace row, which is null when the binding source has no current
            // row.
            DataRowView drv = bsTraceManagement.Current as DataRowView;
            // Goods details are loaded only when the record carries a non-empty barcode. The rows
            // are loaded into the existing table, so it stays part of the trace dataset (Load, not
            // Merge: the designer's PassDays is text, the query's an integer, which Merge refuses).
            if (drv != null && !QConvert.ToString(drv["BarCodeValue"]).Equals("")) {
                dtGoods.Clear();
                dtGoods.Load(_Code_OperationOutStorageManager.GetGoodsInfo(QConvert.ToString(drv["BarCodeValue"])).CreateDataReader());
                bsGoods.DataSource = dtGoods;
            }

            // The supplier trace runs whenever a current row exists, even when its barcode is
            // empty, and refills dsTrace_Supplier for the stored barcode.
            if (drv != null) TraceManagementManager.TracBackRecallSupplier(QConvert.ToString(drv["BarCodeValue"]), dsTrace_Supplier);

        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit() {
            base.EndEdit();
            // Commits pending edits of the current trace row, so values typed into bound controls
            // are stored in the row.
            if (bsTraceManagement.Current != null) {
                (bsTraceManagement.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Only SAVE is checked; every other command passes with true. The checks run in order:
        /// barcode, trace type, company, department, salesperson. The first failure shows its
        /// message and returns false.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName) {
            bool result = true;
            if (commandName.Equals("SAVE")) {
                if (QConvert.ToString(this.xfTxtBoxBarCodeValue.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【追溯条码】不能为空！");
                    result = false;
                    return result;
                }
                if (QConvert.ToString(this.xfCmbBoxTraceType.Text).Equals("")) {
                    MsgBox.ShowMsgOKInformation("【追溯类型】不能为空！");
                    result = false;
                    return result;
                }

                // The company, department and user pickers each need both a nonzero key and
                // non-blank text. A key kept from an earlier selection still fails if its text has
                // been cleared.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0) {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    result = false;
                    return result;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0) {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    result = false;
                    return result;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0) {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    result = false;
                    return result;
                }

                if (bsTraceManagement != null) {
                    DataRowView drv = bsTraceManagement.Current as DataRowView;
                    // Stamps this view's trace node into the record and commits the binding, so
                    // the value is in the row before the save goes on.
                    if (drv != null) drv["TraceNode"] = "供应商和原材料追溯";
                    bsTraceManagement.EndEdit();
                }
            }
            return result;
        }

        #endregion 重载方法

        /// <summary>
        /// /Datagridview增加行隐藏
        /// </summary>
        private void AllowUserToAddRows() {
            // Removes the blank new-row line from all eight result grids so they show only traced
            // data.
            xfdgvMatirialStock.AllowUserToAddRows = false;//物料库存信息
            xfdgvPurchaseOrder.AllowUserToAddRows = false;//采购订单信息
            xfdgvPurchaseOrderDtl.AllowUserToAddRows = false;//采购订单明细信息

            xfdgvStorageInBill.AllowUserToAddRows = false;//采购收货入库单信息
            xfdgvStorageInBillDtl.AllowUserToAddRows = false;//采购收货入库单明细信息
            
            xfdgGoodsStock.AllowUserToAddRows = false;//货品库存信息
            xfdgvBase_Supplier.AllowUserToAddRows = false;//供应商信息
            xfdgvBase_SupplierDtl.AllowUserToAddRows = false;//供应商联系人信息
        }
        #region 按钮追溯

        private void xfBtnTrace_Click(object sender, EventArgs e) {

            // Every table in dsTrace_Supplier is emptied first. An empty barcode or a trace that
            // finds nothing therefore leaves the tabs blank instead of showing the previous
            // result.
            foreach (DataTable dt in this.dsTrace_Supplier.Tables) {
                dt.Clear();
            }


            // This check uses the raw text, while the trace call below uses the trimmed text.
            if (xfTxtBoxBarCodeValue.Text.Equals("")) {
                MsgBox.ShowMsgOKInformation("请先输入追溯的条码");
                xfTxtBoxBarCodeValue.Focus();
                return;
            }
            // Fills the tables of dsTrace_Supplier for the barcode; an empty dtGoods afterwards is
            // treated as nothing found.
            TraceManagementManager.TracBackRecallSupplier(xfTxtBoxBarCodeValue.Text.Trim(), dsTrace_Supplier);

            if (dtGoods.Rows.Count == 0) {
                MsgBox.ShowMsgOKInformation("没有追溯到条码【" + xfTxtBoxBarCodeValue.Text.Trim() + "】相关信息！");
                // ID columns are hidden again in both branches, and only a successful trace writes
                // a log entry.
                XFdgvIsVisible();
                return;
            } else {
                XFdgvIsVisible();
                Sys_LogManager.InsertSys_Log(this.Text, "供应商追溯", xfTxtBoxBarCodeValue.Text, "成功");
            }
        }


        private void xfTxtBoxBarCodeValue_KeyDown(object sender, KeyEventArgs e) {
            if (e == null) return;
            // Enter in the barcode box runs the same trace as the button. The click handler
            // ignores its arguments, so nulls are passed.
            if (e.KeyCode == Keys.Return) {
                xfBtnTrace_Click(null, null);
            }

        }

        #endregion 按钮追溯

        private void Trace_SupplierView_Activated(object sender, EventArgs e) {
            // Each time the window is activated, the ID columns are hidden again and focus returns
            // to the barcode box for the next entry.
            XFdgvIsVisible();
            this.xfTxtBoxBarCodeValue.Focus();
        }


        /// <summary>
        /// Hides the four internal ID columns that the click handlers read, and a Contains check
        /// skips any grid without that column. Hidden cells keep their values, so the handlers can
        /// still read the keys.
        /// </summary>
        private void XFdgvIsVisible() {
            if (xfdgvPurchaseOrder.Columns.Contains("InPurchaseOrderID")) xfdgvPurchaseOrder.Columns["InPurchaseOrderID"].Visible = false;
            if (xfdgvPurchaseOrderDtl.Columns.Contains("InPurchaseOrderID")) xfdgvPurchaseOrderDtl.Columns["InPurchaseOrderID"].Visible = false;
            if (xfdgvStorageInBill.Columns.Contains("InStorageInBillID")) xfdgvStorageInBill.Columns["InStorageInBillID"].Visible = false;
            if (xfdgvStorageInBillDtl.Columns.Contains("InStorageInBillID")) xfdgvStorageInBillDtl.Columns["InStorageInBillID"].Visible = false;
        }
    }
}
