/*
 * Shows a trace screen whose tabs list production arrangements, flow cards with their material
 * sends, production and outsourced storage-in bills, assembly storage-out bills and a process scan
 * record. Init binds each master and detail DataTable to a BindingSource and a grid, sets the
 * column headers, and wires the click handlers, creating the manager objects those handlers call.
 * Clicking a master row asks a manager for that row's detail table and rebinds the detail
 * BindingSource to it. Double-clicking passes the row's hidden internal key to OpenObjectBillForm,
 * which opens the matching edit form. One form is cached in a static field and handed out through
 * Instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.CK.Logic;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.TraceBack.View.Control;

namespace MELVIMEX.TraceBack.View.View
{
    public partial class Trace_SCView : EditBaseForm
    { 
        #region 变量定义
        /// <summary>
        /// Static, so it is shared by every Trace_SCView. It holds the form that Instance returns,
        /// and the constructor overwrites it with each new form it builds.
        /// </summary>
        private static BaseForm _BaseForm = null;
        private MELVIMEX.TraceBack.View.Control.TraceManagementControl _TraceManagementControl;

        /// <summary>
        /// The manager fields that start as null are created in Init, which creates each one only
        /// if it is still null. A second Init call therefore reuses the existing managers instead
        /// of replacing them.
        /// </summary>
        private BarCodeManager.Logic.Code_OperationOutStorageManager _Code_OperationOutStorageManager = null;
        private MELVIMEX.PMS.Logic.SC_ManArrangeManager _SC_ManArrangeManager = null;
        private MELVIMEX.PMS.Logic.SC_FlowCardManager _SC_FlowCardManager = null;
        private MELVIMEX.CK.Logic.CK_StorageInBillManager _CK_StorageInBillManager = null;
        /// <summary>
        /// These two managers are built with the form itself rather than in Init, so they exist as
        /// soon as the constructor runs.
        /// </summary>
        private CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();
        private CK_GoodsStockManager _CK_GoodsStockManager = new CK_GoodsStockManager();

        #endregion

        #region 界面控件
        /// <summary>
        /// The trace record dataset. Init hands it to the base edit form as ObjectDataSet, so it
        /// holds the main object that the base form works on.
        /// </summary>
        public System.Data.DataSet dsTraceManagement;
        private System.Data.DataTable dtTraceManagement;
        private System.Data.DataColumn InTraceID0;
        private System.Data.DataColumn BarCodeValue1;
        private System.Data.DataColumn TraceUser2;
        private System.Data.DataColumn TraceTime3;
        private System.Data.DataColumn ClientName4;
        private System.Data.DataColumn LinkPhone5;
        private System.Data.DataColumn ClientAddr6;
        private System.Data.DataColumn DoBillUser7;
        private System.Data.DataColumn DoBillDate8;
        private System.Data.DataColumn TraceType9;
        private System.Data.DataColumn TraceNode10;
        private System.Data.DataColumn TraceRemark11;
        private System.Data.DataColumn IsRecall12;
        private System.Windows.Forms.BindingSource bsTraceManagement;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxBarCodeValue;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceTime;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicTraceTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblLinkPhone;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxLinkPhone;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblClientAddr;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxClientAddr;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceType;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTraceRemark;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTraceRemark;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxTraceType;
        private System.Data.DataColumn TraceID;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanel1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxTraceID;
        private MELVIMEX.UI.Win.Controls.XFTabControl xfTabConTraceInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        private System.Windows.Forms.TabPage tabPage4;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnTrace;
        private System.Windows.Forms.TabPage tabPage5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxSpec;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPassDays;
        /// <summary>
        /// Goods data shown on the goods tab, bound to the goods text boxes through bsGoods.
        /// </summary>
        private System.Data.DataTable dtGoods;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn GoodsName01;
        private System.Data.DataColumn GoodsTypeName;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn PassDays;
        private System.Windows.Forms.BindingSource bsGoods;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxGoodsType;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPassDays;
        private System.Data.DataTable dtGoodsStock;
        private System.Data.DataColumn GoodsNameS;
        private System.Data.DataColumn WareHouseName;
        private System.Data.DataColumn StockAmount;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvManArrange;
        /// <summary>
        /// Each dataset below backs one tab as a master table and a detail table, each with its own
        /// BindingSource. A click on a master row replaces the detail table with one fetched for
        /// that row.
        /// </summary>
        private System.Data.DataTable dtMatirialStock;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn WareHouseNameM;
        private System.Data.DataColumn StockAmountM;
        public System.Data.DataSet dsSC_ManArrange;
        private System.Data.DataTable dtSC_ManArrange;
        private System.Data.DataColumn InManArrangerID0;
        private System.Data.DataColumn ManArrangerID1;
        private System.Data.DataColumn InWorkShopID4;
        private System.Data.DataColumn InProductLineID5;
        private System.Data.DataColumn InWorkOperationID6;
        private System.Data.DataColumn InGoodsID11;
        private System.Data.DataColumn ManArrangeDate;
        private System.Data.DataColumn InTeamsTimesID;
        private System.Data.DataTable dtSC_ManArrangeDtl;
        private System.Data.DataColumn SysNo11;
        private System.Data.DataColumn InManArrangerID12;
        private System.Data.DataColumn InTeamsGroupsID13;
        private System.Data.DataColumn InWorkPostID14;
        private System.Data.DataColumn UserName05;
        private System.Windows.Forms.BindingSource bsSC_ManArrange;
        private System.Windows.Forms.BindingSource bsSC_ManArrangeDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvManArrangeDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSC_FlowCardSend;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvSC_FlowCard;
        private System.Data.DataColumn dataColumn1;
        /// <summary>
        /// Flow card master rows and their send records. The send table is swapped out by
        /// xfdgvSC_FlowCard_CellClick.
        /// </summary>
        public System.Data.DataSet dsSC_FlowCard;
        private System.Data.DataTable dtSC_FlowCard;
        private System.Data.DataColumn InFlowCardID0;
        private System.Data.DataColumn FlowCardID;
        private System.Data.DataColumn FlowCardNo2;
        private System.Data.DataColumn InManArrangerID3;
        private System.Data.DataColumn InWorkOperationID4;
        private System.Data.DataColumn InGoodsID5;
        private System.Data.DataTable dtSC_FlowCardSend;
        private System.Data.DataColumn SendID;
        private System.Data.DataColumn InFlowCardID22;
        private System.Data.DataColumn DoDate27;
        private System.Data.DataColumn UserName2;
        private System.Data.DataColumn WorkOperationName2;
        private System.Data.DataColumn Quantity_Y24;
        private System.Data.DataColumn Quantity_N25;
        private System.Data.DataColumn Remark28;
        private System.Windows.Forms.BindingSource bsSC_FlowCardSend;
        private System.Windows.Forms.BindingSource bsSC_FlowCard;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCK_StorageInBillDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCK_StorageInBill;
        /// <summary>
        /// Production storage-in bills with their detail lines. The master grid's double-click
        /// opens the bill by InStorageInBillID.
        /// </summary>
        public System.Data.DataSet dsCK_StorageInBill;
        private System.Data.DataTable dtCK_StorageInBill;
        private System.Data.DataColumn InStorageInBillID0;
        private System.Data.DataColumn StorageInBillID1;
        private System.Data.DataColumn InDeptID4;
        private System.Data.DataColumn SaleUser5;
        private System.Data.DataColumn StorageBillTime9;
        private System.Data.DataTable dtCK_StorageInBillDtl;
        private System.Data.DataColumn InStorageInBillID10;
        private System.Data.DataColumn WareHouseName17;
        private System.Data.DataColumn Quantity12;
        private System.Data.DataColumn PurchaseBatch;
        private System.Data.DataColumn ManuDate14;
        private System.Windows.Forms.BindingSource bsCK_StorageInBillDtl;
        private System.Windows.Forms.BindingSource bsCK_StorageInBill;
        private System.Data.DataColumn ValidityDate;
        public System.Data.DataColumn GoodsNameSC;
        private System.Windows.Forms.TabPage tabPage3;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCK_StorageInBillFactoryCompanyDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvCK_StorageInBillFactoryCompany;
        /// <summary>
        /// Outsourced storage-in bills, kept apart from the production bills. Clicking a row loads
        /// its detail lines, and double-clicking opens the bill in its own edit form.
        /// </summary>
        private System.Data.DataSet dsCK_StorageInBillFactoryCompany;
        private System.Data.DataTable dtCK_StorageInBillFactoryCompany;
        private System.Data.DataColumn InStorageInBillID00;
        private System.Data.DataColumn StorageInBillID01;
        private System.Data.DataColumn StorageBillTime02;
        private System.Data.DataColumn FactoryCompanyName03;
        private System.Data.DataColumn FactoryCompanyID04;
        private System.Data.DataColumn Contacter05;
        private System.Data.DataColumn Phone06;
        private System.Data.DataColumn Address07;
        private System.Data.DataTable dtCK_StorageInBillFactoryCompanyDtl;
        private System.Data.DataColumn InGoodsID001;
        private System.Data.DataColumn GoodsID002;
        private System.Data.DataColumn GoodsName003;
        private System.Data.DataColumn Quantity004;
        private System.Data.DataColumn PurchaseBatch2;
        private System.Data.DataColumn ManuDate006;
        private System.Data.DataColumn ValidityDate007;
        private System.Data.DataColumn InStorageInBillID008;
        private System.Windows.Forms.BindingSource bsCK_StorageInBillFactoryCompany;
        private System.Windows.Forms.BindingSource bsCK_StorageInBillFactoryCompanyDtl;
        private System.Data.DataColumn SysNo008;
        private System.Data.DataColumn Spec009;
        private System.Windows.Forms.TabPage tabPage6;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgSC_FlowCardProcessScan;
        private System.Data.DataColumn InComID;
        private System.Data.DataColumn InDeptID;
        private MELVIMEX.UI.Win.Common.UCBillDeptUserDate ucBillDeptUserDate1;
        private MELVIMEX.UI.Win.Controls.XFComboBox xfCmbBoxTrace;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private System.Windows.Forms.TabPage tabPage7;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvAssemblyOutBillDtl;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgvAssemblyOutBill;
        private System.Windows.Forms.BindingSource bsCK_StorageOutBillDtl;
        /// <summary>
        /// Assembly storage-out bills. Their headers are set by SetStorageBillColumnCaption along
        /// with the production storage-in grids.
        /// </summary>
        public System.Data.DataSet dsCK_StorageOutBill;
        private System.Data.DataTable dtCK_StorageOutBill;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataTable dtCK_StorageOutBillDtl;
        private System.Data.DataColumn dataColumn7;
        public System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Windows.Forms.BindingSource bsCK_StorageOutBill;
        private System.Data.DataColumn RelBillID;
        private System.Data.DataColumn TraceWay;
        /// <summary>
        /// Container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public Trace_SCView()
        {
            // Builds the controls and the DataTables before anything else, so the fields used by
            // Init are no longer null.
            InitializeComponent();
            // Every newly built form replaces the cached one, so Instance returns the most
            // recently constructed form, not the first.
            _BaseForm = this;
        }

        /// <summary>
        /// Lazily creates the form. A new one is built only when none is cached or the cached one
        /// has been disposed, for example after the user closed it. Otherwise the existing form is
        /// reused.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Trace_SCView();
                }
                return Trace_SCView._BaseForm;
            }
            set
            {
                // Lets callers replace the cached form. Setting null makes the next get build a
                // fresh form.
                Trace_SCView._BaseForm = value;
            }
        }

        private void TraceManagementView_Load(object sender, EventArgs e)
        {
        }

        public override void Init()
        {
            // TabText is what the docking panel shows on the tab. Copying Text first gives the tab
            // the same caption as the window.
            this.TabText = this.Text;
            base.Init();

            // The view control receives this form so it can reach the form's fields. Assigning it
            // to ViewControl hands it to the base form.
            _TraceManagementControl = new MELVIMEX.TraceBack.View.Control.TraceManagementControl(this);
            ViewControl = _TraceManagementControl;
            // Each manager is created once and then reused, so calling Init again keeps the same
            // objects.
            if (_Code_OperationOutStorageManager == null) _Code_OperationOutStorageManager = new MELVIMEX.BarCodeManager.Logic.Code_OperationOutStorageManager();
            if (_SC_ManArrangeManager == null) _SC_ManArrangeManager = new MELVIMEX.PMS.Logic.SC_ManArrangeManager();
            if (_SC_FlowCardManager == null) _SC_FlowCardManager = new MELVIMEX.PMS.Logic.SC_FlowCardManager();
            if (_CK_StorageInBillManager == null) _CK_StorageInBillManager = new CK_StorageInBillManager();
            //绑定数据表
            this.MainObjectName = "TraceManagement";
            // Names the key columns of the main table for the base form: TraceID as the visible id
            // and InTraceID as the internal id.
            this.ObjectIDName = "TraceID";
            this.InObjectIDName = "InTraceID";
            this.ObjectDataSet = this.dsTraceManagement;

            //绑定生产安排单表-生产安排单
            this.bsSC_ManArrange.DataSource = this.dtSC_ManArrange;
            // The grid reads through the BindingSource rather than the table directly. A later
            // handler can then point the same BindingSource at a new table without touching the
            // grid.
            this.xfdgvManArrange.DataSource = this.bsSC_ManArrange;

            //绑定生产安排单明细表
            this.bsSC_ManArrangeDtl.DataSource = dtSC_ManArrangeDtl;
            // The detail grid starts on the table built with the form. xfdgvManArrange_CellClick
            // later swaps in the details of the clicked arrangement.
            this.xfdgvManArrangeDtl.DataSource = this.bsSC_ManArrangeDtl;

            //设置表头
            SetManArrangeColumnHeader();

            // Handlers are subscribed here, not in the constructor, so they exist only after Init.
            // Each Init call adds them again.
            xfdgvManArrange.CellClick += new DataGridViewCellEventHandler(xfdgvManArrange_CellClick);

            //绑定流转卡
            this.bsSC_FlowCard.DataSource = this.dtSC_FlowCard;
            // Flow card master grid. Its send-record detail grid is filled on click.
            this.xfdgvSC_FlowCard.DataSource = this.bsSC_FlowCard;

            //绑定发料记录
            this.bsSC_FlowCardSend.DataSource = this.dtSC_FlowCardSend;
            this.xfdgvSC_FlowCardSend.DataSource = this.bsSC_FlowCardSend;
            //设置流转卡表头
            SetFlowCardColumnCaption();
            // A single click loads the send records for the flow card. A double-click opens the
            // flow card itself.
            xfdgvSC_FlowCard.CellClick += new DataGridViewCellEventHandler(xfdgvSC_FlowCard_CellClick);

            //绑定生产记录
            this.bsCK_StorageInBill.DataSource = dtCK_StorageInBill;
            // Production storage-in master grid. No click handler is wired for this grid, so its
            // detail grid keeps the table bound here.
            this.xfdgvCK_StorageInBill.DataSource = this.bsCK_StorageInBill;

            this.bsCK_StorageInBillDtl.DataSource = this.dtCK_StorageInBillDtl;
            this.xfdgvCK_StorageInBillDtl.DataSource = this.bsCK_StorageInBillDtl;

            //绑定发料记录
            this.bsCK_StorageOutBill.DataSource = this.dtCK_StorageOutBill;
            // Assembly storage-out master and detail grids. These get headers but no click or
            // double-click handlers.
            this.xfdgvAssemblyOutBill.DataSource = this.bsCK_StorageOutBill;

            this.bsCK_StorageOutBillDtl.DataSource = this.dtCK_StorageOutBillDtl;
            this.xfdgvAssemblyOutBillDtl.DataSource = this.bsCK_StorageOutBillDtl;
            //设置仓库管理表头
            SetStorageBillColumnCaption();
            //双击
            xfdgvManArrange.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvManArrange_CellDoubleClick);
            xfdgvSC_FlowCard.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvSC_FlowCard_CellDoubleClick);
            // Each double-click handler opens a different edit form, chosen by the function name
            // passed to OpenObjectBillForm.
            xfdgvCK_StorageInBill.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvCK_StorageInBill_CellDoubleClick);


            //绑定外发入库
            this.bsCK_StorageInBillFactoryCompany.DataSource = dtCK_StorageInBillFactoryCompany;
            // Outsourced storage-in grids, bound the same way as the production ones but with
            // their own tables.
            this.xfdgvCK_StorageInBillFactoryCompany.DataSource = this.bsCK_StorageInBillFactoryCompany;

            this.bsCK_StorageInBillFactoryCompanyDtl.DataSource = this.dtCK_StorageInBillFactoryCompanyDtl;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.DataSource = this.bsCK_StorageInBillFactoryCompanyDtl;
            //设置外发入库单表头
            SetFactoryCompanyStorageBillColumnCaption();

            //双击
            xfdgvCK_StorageInBillFactoryCompany.CellDoubleClick += new DataGridViewCellEventHandler(xfdgvCK_StorageInBillFactoryCompany_CellDoubleClick);
            // Click loads detail lines through _CK_StorageInBillManager, so Init must have created
            // that manager first, which it does above.
            xfdgvCK_StorageInBillFactoryCompany.CellClick += new DataGridViewCellEventHandler(xfdgvCK_StorageInBillFactoryCompany_CellClick);

            // Focus set here during Init may not take effect before the form is visible. The Shown
            // handler sets focus again once it can.
            this.Shown += new EventHandler(Trace_SCView_Shown);


            //追溯记录设置，不能鼠标右键编辑
            this.xfdgvCK_StorageInBill.ContextMenuStrip = null;
            this.xfdgvCK_StorageInBillDtl.ContextMenuStrip = null;
            this.xfdgvCK_StorageInBillFactoryCompany.ContextMenuStrip = null;
            this.xfdgvCK_StorageInBillFactoryCompanyDtl.ContextMenuStrip = null;
            this.xfdgvManArrange.ContextMenuStrip = null;
            this.xfdgvManArrangeDtl.ContextMenuStrip = null;
            this.xfdgvSC_FlowCard.ContextMenuStrip = null;
            this.xfdgvSC_FlowCardSend.ContextMenuStrip = null;
            // The process scan grid is the only one bound straight to a manager result instead of
            // through a BindingSource.
            this.xfdgSC_FlowCardProcessScan.ContextMenuStrip = null;

            //绑定  条意码追溯-过程记录表
            this.xfdgSC_FlowCardProcessScan.DataSource = _SC_FlowCardManager.GetSCProcessingBarcodeTracing("");
            //设置表头
            SetFlowCardProcessScanColumnCaption();

            // Aims focus at the barcode box so the user can type or scan right away.
            this.xfTxtBoxBarCodeValue.Focus();
        }

        private void Trace_SCView_Shown(object sender, EventArgs e)
        {
            // Selects the default trace mode in the combo box by its display text, then puts the
            // cursor back on the barcode box.
            this.xfCmbBoxTrace.Text = "唯一条码追溯";
            this.xfTxtBoxBarCodeValue.Focus();
        }

        //生产入库单
        void xfdgvCK_StorageInBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The three guards skip a null argument, clicks on header cells (row or column index
            // -1) and a grid with no current cell. Only then is CurrentRow read.
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvCK_StorageInBill.CurrentCell == null) return;

            // Reads the hidden InStorageInBillID column of the current row. That column must exist
            // in the bound table, or the lookup by name fails.
            int intInStorageInBillID = QConvert.ToInt32(this.xfdgvCK_StorageInBill.CurrentRow.Cells["InStorageInBillID"].Value);
            OpenObjectBillForm(intInStorageInBillID, "CK_ManufactureInBillView");
        }

        //生产流转卡
        void xfdgvSC_FlowCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvSC_FlowCard.CurrentCell == null) return;

            // For example, double-clicking a row whose InFlowCardID is 57 opens SC_FlowCardView
            // for key 57.
            int intInFlowCardID = QConvert.ToInt32(this.xfdgvSC_FlowCard.CurrentRow.Cells["InFlowCardID"].Value);
            OpenObjectBillForm(intInFlowCardID, "SC_FlowCardView");
        }

        //生产安排单
        void xfdgvManArrange_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvManArrange.CurrentCell == null) return;

            // Uses the internal key column, not the visible arrangement number, because
            // OpenObjectBillForm opens forms by that internal key.
            int intInManArrangerID = QConvert.ToInt32(this.xfdgvManArrange.CurrentRow.Cells["InManArrangerID"].Value);
            OpenObjectBillForm(intInManArrangerID, "SC_ManArrangeView");
        }

        //打开编辑界面
        public void OpenObjectBillForm(int key, string functionName)
        {
            // A key of 0 opens nothing. This covers a row whose key cell converts to 0.
            if (key != 0)
            {
                // Shows a wait cursor while the target form is looked up and shown, then restores
                // the normal cursor.
                this.Cursor = Cursors.WaitCursor;
                // The function name picks which edit form to build, and the key picks the record
                // it loads.
                BaseForm FZKForm = Function.GetInstance.OpenFunctionEditBase(functionName, key);
                FZKForm.Show();
                this.Cursor = Cursors.Default;
            }
        }


        void xfdgvCK_StorageInBillFactoryCompany_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvCK_StorageInBillFactoryCompany.CurrentCell == null) return;

            // Same key column name as the production bills, but it opens CK_OutSourceInBillView
            // instead of the production bill form.
            int intInStorageInBillID = QConvert.ToInt32(this.xfdgvCK_StorageInBillFactoryCompany.CurrentRow.Cells["InStorageInBillID"].Value);
            OpenObjectBillForm(intInStorageInBillID, "CK_OutSourceInBillView");
        }

        void xfdgvSC_FlowCard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvSC_FlowCard.CurrentCell == null) return;

            // The key is read from CurrentRow rather than e.RowIndex, so it relies on the click
            // having already moved the current row.
            int intInFlowCardID = QConvert.ToInt32(this.xfdgvSC_FlowCard.CurrentRow.Cells["InFlowCardID"].Value);
            // Replaces the field with the table returned for this flow card. From now on the field
            // points to the fetched table, not the one built with the form.
            dtSC_FlowCardSend = _SC_FlowCardManager.Get_SCFlowCardSendInfo(intInFlowCardID);
            // Repointing the BindingSource makes the send grid show the new table. Without this
            // line the grid would keep showing the old rows.
            this.bsSC_FlowCardSend.DataSource = dtSC_FlowCardSend;
        }

        void xfdgvManArrange_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvManArrange.CurrentCell == null) return;

            int intInManArrangerID = QConvert.ToInt32(this.xfdgvManArrange.CurrentRow.Cells["InManArrangerID"].Value);
            // Fetches the detail rows of the clicked arrangement and keeps the result in the
            // detail-table field.
            dtSC_ManArrangeDtl = _SC_ManArrangeManager.GetManArrangerDtlInfo(intInManArrangerID); 
            this.bsSC_ManArrangeDtl.DataSource = dtSC_ManArrangeDtl;
        }

        void xfdgvCK_StorageInBillFactoryCompany_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            if ((e.ColumnIndex < 0) ||
                (e.RowIndex < 0))
                return;
            if (this.xfdgvCK_StorageInBillFactoryCompany.CurrentCell == null) return;

            int intInStorageInBillID = QConvert.ToInt32(this.xfdgvCK_StorageInBillFactoryCompany.CurrentRow.Cells["InStorageInBillID"].Value);
            // Loads the detail lines of the clicked outsourced bill through the storage-in
            // manager.
            dtCK_StorageInBillFactoryCompanyDtl = _CK_StorageInBillManager.GetStorageBillDtl(intInStorageInBillID); 
            // The detail grid follows its BindingSource, so rebinding that BindingSource is enough
            // to refresh the grid.
            this.bsCK_StorageInBillFactoryCompanyDtl.DataSource = dtCK_StorageInBillFactoryCompanyDtl;
        }

        /// <summary>
        /// 设置显示字段
        /// </summary> 
        private void SetStorageBillColumnCaption()
        {
            //StorageIn
            if (this.xfdgvCK_StorageInBill.Columns.Count > 0)
            {
                // Skipped when the grid has no columns yet. Once it has columns, each name used
                // here must exist, or indexing by that name fails. The internal key is hidden but
                // still read by the double-click handler.
                this.xfdgvCK_StorageInBill.Columns["InStorageInBillID"].Visible = false;
                
                this.xfdgvCK_StorageInBill.Columns["StorageInBillID"].HeaderText = "生产入库单号";
                this.xfdgvCK_StorageInBill.Columns["StorageBillTime"].HeaderText = "开单日期";
                this.xfdgvCK_StorageInBill.Columns["DeptName"].HeaderText = "部门";
                this.xfdgvCK_StorageInBill.Columns["SaleUserName"].HeaderText = "业务员";
                
                // Fill mode stretches the columns to share the grid's width instead of sizing each
                // one to its content.
                this.xfdgvCK_StorageInBill.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }

            if (this.xfdgvCK_StorageInBillDtl.Columns.Count > 0)
            {
                this.xfdgvCK_StorageInBillDtl.Columns["InStorageInBillID"].Visible = false;

                this.xfdgvCK_StorageInBillDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgvCK_StorageInBillDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfdgvCK_StorageInBillDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfdgvCK_StorageInBillDtl.Columns["PurchaseBatch"].HeaderText = "批号";
                this.xfdgvCK_StorageInBillDtl.Columns["ManuDate"].HeaderText = "生产日期";
                this.xfdgvCK_StorageInBillDtl.Columns["ValidityDate"].HeaderText = "有效期至";

                this.xfdgvCK_StorageInBillDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // The digit count comes from the system parameter. If FormatNumber is 2, the
                // format is "N2", so 1234.5 shows as 1,234.50 with culture-specific separators.
                this.xfdgvCK_StorageInBillDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            }

            //StorageOut
            if (this.xfdgvAssemblyOutBill.Columns.Count > 0)
            {
                // The storage-out grids use InStorageOutBillID as their hidden key, unlike the
                // storage-in grids.
                this.xfdgvAssemblyOutBill.Columns["InStorageOutBillID"].Visible = false;

                this.xfdgvAssemblyOutBill.Columns["StorageOutBillID"].HeaderText = "组装出库库单号";
                this.xfdgvAssemblyOutBill.Columns["StorageBillTime"].HeaderText = "开单日期";
                // Shows the number of a related bill next to the storage-out bill's own number.
                this.xfdgvAssemblyOutBill.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfdgvAssemblyOutBill.Columns["DeptName"].HeaderText = "部门";
                this.xfdgvAssemblyOutBill.Columns["UserName"].HeaderText = "业务员";

                this.xfdgvAssemblyOutBill.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            }

            if (this.xfdgvAssemblyOutBillDtl.Columns.Count > 0)
            {
                this.xfdgvAssemblyOutBillDtl.Columns["InStorageOutBillID"].Visible = false;

                this.xfdgvAssemblyOutBillDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfdgvAssemblyOutBillDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfdgvAssemblyOutBillDtl.Columns["PurchaseBatch"].HeaderText = "批号";
                this.xfdgvAssemblyOutBillDtl.Columns["ManuDate"].HeaderText = "生产日期";
                this.xfdgvAssemblyOutBillDtl.Columns["ValidityDate"].HeaderText = "有效期至";

                this.xfdgvAssemblyOutBillDtl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // Uses the same quantity format as the storage-in detail grid, so quantities on
                // both tabs show the same number of decimals.
                this.xfdgvAssemblyOutBillDtl.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", MELVIMEX.SolveZa.SysParameter.FormatNumber);
            }

            // Called after all four grids have been handled, even when some were skipped for
            // having no columns.
            AllowUserToAddRows();
        }
    }
}
