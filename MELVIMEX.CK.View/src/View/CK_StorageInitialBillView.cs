/*
 * A Windows Forms editor for an opening-stock bill that keeps the header row, the goods lines and
 * their barcode rows in one DataSet. Designer controls and binding sources show that data, and the
 * EditEnterpriseForm base class drives the toolbar commands. Init must run after
 * InitializeComponent, because it hands the designer DataSet, the table names and the key names to
 * the base form, the line grid and the barcode control. Saving passes through
 * ExecuteToolStripCommandBefore, which checks the header pickers and then each line's batch,
 * warehouse and warehouse capacity. ExecuteToolStripCommandComplete then stamps the bill type on a
 * new header. Approval first checks line quantities, and cancelling an approval reloads the
 * barcode rows. Grid buttons open warehouse and batch dialogs whose callbacks write back into the
 * current line, and deleting a line also deletes its barcodes in storage and in the local barcode
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;   
using MELVIMEX.SolveZa;   		
using MELVIMEX.CK.View.Control;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// Edit form for an opening-stock bill, stored as a storage-in bill with bill type 54. It wires
    /// the header, goods lines and barcode tables of dsCK_StorageInBill to the toolbar flow of
    /// EditEnterpriseForm.
    /// </summary>
    public class CK_StorageInitialBillView : EditEnterpriseForm
    {
        /// <summary>
        /// A single shared form instance. The constructor assigns itself here, so the most recently
        /// built form becomes what Instance returns.
        /// </summary>
        private static BaseForm _BaseForm;
        private SolveZa.BillRelObject _BRO_CG_PurchaseBill = null;
        private SolveZa.BillRelObject _BRO_XS_SalesBill = null;
        private SolveZa.BillRelObject _SC_FlowdCardBill = null;
        /// <summary>
        /// Used by DeleteBarCode to remove a line's stored barcodes. RatifyCompelete creates its
        /// own instance instead of using this one.
        /// </summary>
        CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
        /// <summary>
        /// Used by the grid button handler to read a goods item's cost method. The save check in
        /// ExecuteToolStripCommandBefore declares a local of the same name, which hides this field
        /// there.
        /// </summary>
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        private int sc_SysNO;
        /// <summary>
        /// Written into InBillTypeID on NEW. Init passes the same literal 54 to ucBarCode1, so
        /// change both together.
        /// </summary>
        int inBillTypeID = 54;
        /// <summary>
        /// Created in Init with a reference to this form, then handed to the base class as its
        /// ViewControl.
        /// </summary>
        private CK_StorageInBillControl _CK_StorageInBillControl;
        /// <summary>
        /// Holds four tables in a fixed order: header, lines, barcodes, barcode values.
        /// RatifyCompelete and the warehouse callback index Tables[2] and Tables[1] by position, so
        /// adding or reordering tables in InitializeComponent changes what those calls touch.
        /// </summary>
        public DataSet dsCK_StorageInBill;
        /// <summary>
        /// Owns the binding sources and the XF controls built with it. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 数据字段变量定义
        /// <summary>
        /// Header table named "CK_StorageInBill", the same string Init uses as MainObjectName.
        /// bsCK_StorageInBill exposes its current row to the header controls.
        /// </summary>
        private DataTable dtCK_StorageInBill;
        private DataColumn InStorageInBillID0;
        private DataColumn StorageInBillID1;
        private DataColumn InBillTypeID2;
        private DataColumn RatifyState3;
        private DataColumn InDeptID4;
        private DataColumn SaleUser5;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private DataColumn Remark8;
        /// <summary>
        /// Line table named "CK_StorageInBillDtl", which must equal MainObjectName + "Dtl" as built
        /// in Init. Its SysNo column identifies a line when the warehouse choice is written back
        /// and when its barcodes are deleted.
        /// </summary>
        private DataTable dtCK_StorageInBillDtl;
        private DataColumn SysNo9;
        private DataColumn InStorageInBillID10;
        private DataColumn InGoodsID11;
        private DataColumn Quantity12;
        private DataColumn ManuDate14;
        private DataColumn ValidityDate15;
        private DataColumn RelBillID16;
        private DataColumn RelBillTableName17;
        private DataColumn Remark18;
        /// <summary>
        /// Current is the header row being edited. EndEdit on it commits pending control edits into
        /// the DataTable, which the SAVE checks and EndEdit rely on.
        /// </summary>
        private BindingSource bsCK_StorageInBill;
        /// <summary>
        /// Feeds the line grid. The SAVE path ends its edit before reading rows, so values typed
        /// into a cell reach the table first.
        /// </summary>
        private BindingSource bsCK_StorageInBillDtl;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Text is bound to the text bill number StorageInBillID and Tag to the integer key
        /// InStorageInBillID. RatifyCompelete and DeleteBarCode read the key from Tag, so both
        /// depend on this binding.
        /// </summary>
        private XFTextBox xfTxtBoxStorageInBillID;
        /// <summary>
        /// Line grid. Init gives it the DataSet and the table and key names, and most checks in
        /// this form walk its Rows, including the placeholder new row.
        /// </summary>
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgCK_StorageInBillDtl;
        private System.Data.DataColumn GoodsName;
        private System.Data.DataColumn GoodsID;
        private System.Data.DataColumn Spec;
        private System.Data.DataColumn UnitName;
        private System.Data.DataColumn StorageBillTime9;
        /// <summary>
        /// Both Text and Value are bound to StorageBillTime, so either property changing writes the
        /// header date.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSalesBillTime;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSalesBillTime;
        private DataColumn RelSysNo14;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblTitle;
        /// <summary>
        /// Barcode table named "CK_StorageInBillBarCode". Its rows belong to a line through
        /// ParentSysNo plus InGoodsID, the pair DeleteBarCode filters on.
        /// </summary>
        private DataTable dtCK_StorageInBillBarCode;
        private DataColumn SysNo0;
        /// <summary>
        /// Defaults to 0 for new rows. SetColumnCaption makes it read-only and hidden, and Init
        /// hides the finish-quantity panel of ucBillQtyMoney1.
        /// </summary>
        private DataColumn FinishQuantity;
        private DataColumn InWareHouseID;
        private DataColumn ParentSysNo1;
        private DataColumn InGoodsID2;
        private DataColumn BarCodeValue3;
        /// <summary>
        /// Fourth table, with a single BarCodeValue column. It comes after the barcode table, so
        /// positional indexes 0 to 2 are unaffected by it.
        /// </summary>
        private DataTable dtBarCodeValue;
        private DataColumn BarCodeValue0;
        private DataColumn InPoClearID;
        private DataColumn WareHouseName17;
        private DataColumn RelInBillID18;
        private DataColumn InCompanyID;
        private DataColumn Contacter;
        private DataColumn Phone;
        private DataColumn DoTime;
        private DataColumn DoPlace;
        /// <summary>
        /// The DataColumn this field holds is named "InTransportID", so lookups by column name must
        /// use that string and not the field name.
        /// </summary>
        private DataColumn dataColumn2;
        private DataColumn Price19;
        /// <summary>
        /// Discount defaults to 10 for new line rows. Its caption and display are set later by
        /// SetColumnCaption and the shared helpers.
        /// </summary>
        private DataColumn Discount20;
        private DataColumn DiscountPrice21;
        private DataColumn TaxRate22;
        private DataColumn TaxMoney23;
        private DataColumn AmountMoney24;
        private DataColumn TotalMoney25;
        /// <summary>
        /// The grid caption marks this as the bill quantity, while Quantity is the actual quantity
        /// that approval and the capacity check read.
        /// </summary>
        private DataColumn virtualQuantity;
        private DataColumn BarCode;
        private MELVIMEX.UI.Win.Controls.XFPanel xfPanelTop;
        private DataColumn InUnitID28;
        private DataColumn GoodsTypeName19;
        private DataColumn PassDays20;
        private DataColumn MemoryCode21;
        private DataColumn StockMostCount22;
        private DataColumn StockLeastCount23;
        private DataColumn WorkOperationName24;
        private DataColumn ProcessLineName25;
        private DataColumn UserDef126;
        private DataColumn UserDef227;
        private DataColumn UserDef328;
        private DataColumn UserDef429;
        private DataColumn UserDef530;
        private DataColumn UserDef631;
        private DataColumn UserDef732;
        private DataColumn UserDef833;
        private DataColumn UserDef934;
        private DataColumn UserDef1035;
        private DataColumn UserDef1136;
        private DataColumn UserDef1237;
        private DataColumn ShortName;
        private DataColumn InContactorID;
        private DataColumn InFreightID;
        private DataColumn Mobile;
        private DataColumn PurchaseBatch;
        private DataColumn OutQuantity;
        private DataColumn BaseQuantity;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
        /// <summary>
        /// Its total properties are bound to the header Total* columns. Init hides its
        /// finish-quantity panel and shows its virtual-quantity panel, and the grid is given this
        /// control so line edits can update the totals.
        /// </summary>
        private UCBillQtyMoney ucBillQtyMoney1;
        /// <summary>
        /// Binds InCompanyID to the header column "InComID", not to the header's separate
        /// InCompanyID column, and InUserID to "SaleUser". The SAVE check reads the Key and Text of
        /// its company, department and user pickers.
        /// </summary>
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn Fax;
        private DataColumn OtherMoney;
        private DataColumn TotalQuantity;
        private DataColumn TotalTaxMoney;
        private DataColumn TotalAmountMoney;
        private DataColumn TotalMainMoney;
        private DataColumn MUserDefString;
        private DataColumn MUserDefString1;
        private DataColumn MUserDefString2;
        private DataColumn MUserDefDateTime;
        private DataColumn MUserDefKey;
        private DataColumn MUserDefNumeric;
        private DataColumn MUserDefNumeric1;
        private DataColumn TotalVirtualQuantity;
        private DataColumn Length;
        private DataColumn Width;
        private DataColumn Height;
        private DataColumn Weight;
        private DataColumn TotalLength;
        private DataColumn TotalArea;
        private DataColumn TotalVolume;
        private DataColumn TotalWeight;
        private DataColumn SUserDefString;
        private DataColumn SUserDefString1;
        private DataColumn SUserDefString2;
        private DataColumn SUserDefDateTime;
        private DataColumn SUserDefNumeric;
        private DataColumn SUserDefNumeric1;
        /// <summary>
        /// Bound to the seven MUserDef* header columns. Init passes it the main object name and the
        /// top panel before calling SetUserDefLabelText.
        /// </summary>
        private UCBillDefItems ucBillDefItems1;
        /// <summary>
        /// Scan control that Init points at the same DataSet, the line and barcode table names, the
        /// key names and the line grid.
        /// </summary>
        private UCBarCode ucBarCode1;
        private DataColumn BarCodeCount;
        /// <summary>
        /// The DataColumn this field holds is named "Dr", typed bool and defaulting to false.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn InSupplierID;
        private DataColumn StorageInBillID;
        private DataColumn SupplierName;
        /// <summary>
        /// Line column hidden in the grid by SetColumnCaption, together with InSupplierID,
        /// SupplierName and StorageInBillID.
        /// </summary>
        private DataColumn CK_StorageInBillDtl_SysNo;
        private DataColumn InComID;
        private DataColumn BaseUnitName;
        private DataColumn RealPrice;
        private DataColumn IsGift;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        /// <summary>
        /// Decimal line column that SetColumnCaption hides in the grid.
        /// </summary>
        private DataColumn SaleBackCostPrice;
        #endregion

        #region 构造方法及属性定义
        /// <summary>
        /// Builds the designer controls, registers itself as the shared instance, allows line
        /// deletion and wires the two grid events that the rest of this class handles.
        /// </summary>
        public CK_StorageInitialBillView()
        {
            // Creates every control, table and binding source, so nothing below may touch the grid
            // before this call.
            InitializeComponent();

            //复制打开的窗体中是保存当窗体
            _BaseForm = this;

            //是否能删除单据
            xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = true;

            // Clicks on a cell's select button come here and open the warehouse or batch dialog,
            // depending on the clicked column.
            xfdgCK_StorageInBillDtl.CellButtonClick += new EventHandler(xfdgCK_StorageInBillDtl_CellButtonClick);
            // UserDeletingRow fires before the row leaves the grid, so the handler can still read
            // its SysNo and InGoodsID. The handler never sets e.Cancel, so the deletion always
            // goes ahead.
            xfdgCK_StorageInBillDtl.UserDeletingRow += new DataGridViewRowCancelEventHandler(xfdgCK_StorageInBillDtl_UserDeletingRowComplete);

        }


        /// <summary>
        /// Shared accessor for the form. The setter lets a caller replace the stored form directly.
        /// </summary>
        public static BaseForm Instance
        {
            set { _BaseForm = value; }
            get
            {
                // A disposed form cannot be shown again, so a closed form is replaced by a fresh
                // one instead of being reused.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // The constructor already stores the new form in _BaseForm, and this
                    // assignment stores the same object again.
                    _BaseForm = new CK_StorageInitialBillView();
                }
                return _BaseForm;
            }
        }

        public SolveZa.BillRelObject BRO_CG_PurchaseBill
        {
            get { return _BRO_CG_PurchaseBill; }
            set { _BRO_CG_PurchaseBill = value; }
        }

        public SolveZa.BillRelObject BRO_XS_SalesBill
        {
            get { return _BRO_XS_SalesBill; }
            set { _BRO_XS_SalesBill = value; }
        }

        public SolveZa.BillRelObject SC_FlowdCardBill
        {
            get { return _SC_FlowdCardBill; }
            set { _SC_FlowdCardBill = value; }
        }

        public int Sc_SysNO
        {
            get { return sc_SysNO; }
            set { sc_SysNO = value; }
        }
        #endregion

        #region xfComBoxBillTypeID_SelectedIndexChanged
        private void xfComBoxBillTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Commits the pending header edit before toolbar state is recalculated, so the
            // recalculation sees the new value.
            bsCK_StorageInBill.EndEdit();
             
            ToolStripControlsEnabledVisible();

        }
        #endregion

        #region 用到方法
        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void Init()
        {        
            //标签页的文本与窗体名相同
            base.TabText = this.Text;

            // TabText is set first, so the tab text equals the window text when the base
            // initialisation runs.
            base.Init();

            // The control object gets this form before the base class receives it as ViewControl.
            _CK_StorageInBillControl = new CK_StorageInBillControl(this);
            base.ViewControl = _CK_StorageInBillControl;

            //设置主表名与ID
            base.MainObjectName = "CK_StorageInBill";
            // Text bill number column of the header. InObjectIDName on the next line is the
            // integer key, and xfTxtBoxStorageInBillID.Tag is bound to that key.
            base.ObjectIDName = "StorageInBillID";
            base.InObjectIDName = "InStorageInBillID";
            // The base class works on the designer DataSet, whose header table name matches
            // MainObjectName.
            base.ObjectDataSet = dsCK_StorageInBill;

            Base_BillTypeManager _Base_BillTypeManager = new Base_BillTypeManager();

            // The control gets the main object name and the top panel before SetUserDefLabelText
            // is called, because that call comes after both are set.
            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // The height 155 matches the designer height of xfPanelTop.
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 155);
            ucBillDefItems1.SetUserDefLabelText();

            // Only the virtual-quantity total is shown for this bill. The finish-quantity panel
            // stays hidden, matching the hidden FinishQuantity column.
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;

            // The grid receives the same DataSet and names as the base form, so it can reach the
            // header and line tables by name.
            xfdgCK_StorageInBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCK_StorageInBillDtl.MainObjectName = MainObjectName;
            xfdgCK_StorageInBillDtl.InObjectIDName = InObjectIDName;
            // Detail table names follow the pattern MainObjectName + "Dtl", and barcode tables
            // follow MainObjectName + "BarCode". These must match the DataTable names set in
            // InitializeComponent.
            xfdgCK_StorageInBillDtl.SubObjectName = MainObjectName + "Dtl";
            // Line key column. It is the same SysNo the warehouse callback filters on and the
            // value DeleteBarCode passes as the barcode ParentSysNo.
            xfdgCK_StorageInBillDtl.SubInIDName = "SysNo";
            xfdgCK_StorageInBillDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_StorageInBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_StorageInBillDtl.FormName = this.Name;

            // DataSource must be set before SetColumnCaption, which returns at once when the grid
            // has no bound columns.
            xfdgCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;

            //设置明细列名
            SetColumnCaption(xfdgCK_StorageInBillDtl);
            // The grid gets the designer size of the top panel, including its width.
            xfdgCK_StorageInBillDtl.XFPanelTopSize = xfPanelTop.Size;

            // Runs after the grid is set up. It lets the base class set toolbar visibility, then
            // shows the approve button.
            SetBillMeun();//设置单据菜单
            ucBarCode1.SetScanGunPoint();

            // The barcode control gets the same DataSet and table names as the grid, so scanned
            // codes land in this form's line and barcode tables.
            ucBarCode1.DsBillSource = dsCK_StorageInBill;
            ucBarCode1.MainObjectName = MainObjectName;
            ucBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucBarCode1.BarCodeObjectName = MainObjectName + "BarCode";
            ucBarCode1.InObjectIDName = InObjectIDName;
            ucBarCode1.ObjectIDName = ObjectIDName;
            ucBarCode1.InBillTypeID = 54;
            ucBarCode1.XfDgv = xfdgCK_StorageInBillDtl;

            // The report and copy buttons are made visible for this bill after the base set-up.
            tsBtn_Report.Visible = true;
            tsBtn_Copy.Visible = true;
            // These items are picked by position in the toolbar of ucBarCode1, so reordering that
            // toolbar changes which buttons are hidden or shown.
            ucBarCode1.toolStrip1.Items[4].Visible = false;
            ucBarCode1.toolStrip1.Items[5].Visible = true;

        }
        #endregion

        #region 设置列表头标签
        /// <summary>
        /// 初始化列表标签表头
        /// </summary>
        /// <param name="xfdgView"></param>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Captions are set only when the grid already has bound columns. Every name looked up
            // below must exist as a DataTable column, or the indexer returns null.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;

            // GoodsName is frozen and moved to display position 0, so it stays at the left while
            // other columns scroll.
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["WareHouseName"].HeaderText = "仓库";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Price"].HeaderText = "单价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["OutQuantity"].HeaderText = "已出库数量";
            xfdgView.Columns["RelBillID"].HeaderText = "引用单据号";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            xfdgView.Columns["Width"].HeaderText = "宽度";
            // Grid column lookup by name ignores case, so "length" finds the column named
            // "Length".
            xfdgView.Columns["length"].HeaderText = "长度";
            xfdgView.Columns["Height"].HeaderText = "高度";
            xfdgView.Columns["Weight"].HeaderText = "重量";
            xfdgView.Columns["Totallength"].HeaderText = "总长度";
            xfdgView.Columns["TotalVolume"].HeaderText = "总体积";
            xfdgView.Columns["TotalArea"].HeaderText = "总面积";
            xfdgView.Columns["TotalWeight"].HeaderText = "总重量";
            xfdgView.Columns["SUserDefString"].HeaderText = "子自定义0";
            xfdgView.Columns["SUserDefString1"].HeaderText = "子自定义1";
            xfdgView.Columns["SUserDefString2"].HeaderText = "子自定义2";
            xfdgView.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
            xfdgView.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
            xfdgView.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
            // Only the warehouse header is drawn blue, among the captions set here.
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Blue;

            // The shared helpers run after the captions, so they see the final header texts.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // Price and money display follows the rules looked up under the name
            // "CK_StorageInBillView", not this form's name, together with ucBillQtyMoney1.
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, "CK_StorageInBillView", ucBillQtyMoney1);
            // Runs after the shared style helpers so that key and link columns end up hidden
            // whatever those helpers set.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageInBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            //明细单据列模式
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            // RelBillID, FinishQuantity and OutQuantity are made read-only. The last two are then
            // also hidden.
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["outQuantity"].ReadOnly = true;
            xfdgView.Columns["outQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].Visible = false;

            // Supplier and copied-key columns from the line table are hidden for this bill.
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            xfdgView.Columns["SupplierName"].Visible = false;
            xfdgView.Columns["StorageInBillID"].Visible = false;
            xfdgView.Columns["SaleBackCostPrice"].Visible = false;
            // Back colours are applied last, after visibility and read-only states are final.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }
        #endregion

        /// <summary>
        /// 设置刷新工具栏状态
        /// </summary>
        private void SetBillMeun()
        {
            // The base decides which bill action buttons appear, then approve is forced visible
            // whatever the base chose.
            base.BillExecuteControlsVisible();
            tsBtn_Ratify.Visible = true;

        }

        /// <summary>
        /// 结束窗体与数据集的初始化
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base behaviour.
            base.EndInit();
        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            // The base ends its edits first. The header row view is then committed so control
            // values reach the header DataTable.
            base.EndEdit();

            // Skipped when the header has no current row, for example before any bill is loaded or
            // created.
            if (bsCK_StorageInBill.Current != null)
            {
                (bsCK_StorageInBill.Current as DataRowView).EndEdit();
            }

        }

        #region ExecuteToolStripCommandBefore
        /// <summary>
        /// 相应工具栏操作
        /// 需要重写,根据是否需要自己不同业务进行重写
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts true, so any command other than SAVE passes unchanged.
            bool returnValue = true;
            //根据命令名称执行相关的业务
            if (commandName.Equals("SAVE"))
            {
                #region SAVE

                // Required header fields are checked in on-screen order. Only the first missing
                // one is reported, and the save is cancelled.
                if (xfTxtBoxStorageInBillID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    returnValue = false;
                    return returnValue;
                }

                // A picker counts as filled only when it has both a nonzero Key and visible text.
                // Text left over without a selected key still fails.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    returnValue = false;
                    return returnValue;
                }

                // Same Key-and-Text rule as the company picker, applied to the department tree
                // combo.
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    returnValue = false;
                    return returnValue;
                }

                // Same rule again for the business user picker. The SAVE path stops at the first
                // of these three that fails.
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    returnValue = false;
                    return returnValue;
                }


                // Pushes the cell being edited into the binding source first. The EndEdit calls
                // then write it to the DataTable, so the checks below read the final values.
                xfdgCK_StorageInBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // Each binding source is checked for null before it ends its edit. The line source
                // is committed before the header source.
                if (bsCK_StorageInBillDtl != null) bsCK_StorageInBillDtl.EndEdit();
                if (bsCK_StorageInBill != null) bsCK_StorageInBill.EndEdit();

                // Drops lines with no InGoodsID before counting, so lines with no goods do not
                // count as business and are not validated.
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
                // Removes any child controls hosted on the grid before the rows are counted and
                // checked.
                xfdgCK_StorageInBillDtl.Controls.Clear();

                int cnt = 0;
                // The grid's placeholder new row is not counted. A bill with only that row is
                // rejected.
                foreach (DataGridViewRow item in xfdgCK_StorageInBillDtl.Rows)
                {
                    if (!item.IsNewRow) cnt++;
                }
                if (cnt <= 0)
                {
                    MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                    returnValue = false;
                    return returnValue;
                }

                // This local hides the field of the same name for the rest of the method.
                Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();

                // i is 1-based and doubles as the row number shown in messages.
                int i = 1;
                // Walks the grid rows after the empty lines have been removed, so each row checked
                // has goods.
                foreach (DataGridViewRow dr in xfdgCK_StorageInBillDtl.Rows)
                {
                    // Skips the last grid row, which is the new-row placeholder. For example, with
                    // 3 goods lines Rows.Count is 4, so i runs 1..3 through the check and row 4 is
                    // passed over.
                    if (i < xfdgCK_StorageInBillDtl.Rows.Count)
                    {
                        bool IsManu = false;
                        // The returned value decides whether this goods item needs a batch number.
                        // A line for such goods with an empty PurchaseBatch stops the save.
                        IsManu = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dr.Cells["InGoodsID"].FormattedValue), out IsManu);
                        // Only goods reported as needing a batch are checked for PurchaseBatch.
                        // Other goods may have an empty batch.
                        if (IsManu)
                        {
                            if (QConvert.ToString(dr.Cells["PurchaseBatch"].FormattedValue).Equals(""))
                            {
                                MessageBox.Show("第" + i + "行记录的【批号】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The offending cell is selected so the user lands on the line
                                // that blocked the save.
                                dr.Cells["PurchaseBatch"].Selected = true;
                                returnValue = false;
                                break;
                            }
                        }

                        // Every line must name a warehouse. A value of 0 stands for none chosen.
                        if (QConvert.ToInt32(dr.Cells["InWareHouseID"].FormattedValue).Equals(0))
                        {
                            // The warehouse is checked through the hidden InWareHouseID, while
                            // WareHouseName is the cell selected for the user.
                            MessageBox.Show("【仓库】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dr.Cells["WareHouseName"].Selected = true;
                            returnValue = false;
                            break;
                        }
                        // Capacity check. The goods' warehouse list is filtered to the line's
                        // warehouse, and the first match's AvailableQuantity must be at least the
                        // line Quantity. For example, 80 available against a Quantity of 100 is
                        // rejected, and 100 against 100 passes. If the warehouse is not in the
                        // list, no capacity check is made.
                        DataTable _tbGoods = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(dr.Cells["InGoodsID"].FormattedValue));
                        // The filter is built from an int, so it compares InWareHouseID
                        // numerically against the goods' warehouse rows.
                        DataRow[] row = _tbGoods.Select(string.Format("InWareHouseID={0}", QConvert.ToInt32(dr.Cells["InWareHouseID"].FormattedValue)));
                        if (row != null && row.Length > 0)
                        {
                            if (QConvert.ToDecimal(row[0]["AvailableQuantity"]) < QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue))
                            {
                                // The message shows the warehouse name and its available quantity
                                // from the first matching row.
                                MessageBox.Show("【" + row[0]["WareHouseName"].ToString() + "】剩余空间存储量为" + QConvert.ToDecimal(row[0]["AvailableQuantity"]).ToString() + ",单据数量已超出存储量了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                dr.Cells["WareHouseName"].Selected = true;
                                returnValue = false;
                                break;
                            }
                        }
                    }
                    // Each failing check breaks out after selecting the offending cell, so at most
                    // one line problem is reported per save.
                    i = i + 1;
                }

                #endregion
            }

            // Commands other than SAVE always proceed.
            return returnValue;

        }
        #endregion

        #region ExecuteToolStripCommandComplete
        /// <summary>
        /// 操作工具栏的过程
        /// 可以重写
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="isSuccess"></param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base command handling runs first, so the new header row exists before its bill
            // type is set.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            #region ExecuteToolStripCommandComplete
            if (commandName.Equals("NEW"))
            {
                // Only the current header row is stamped. When no row is current, nothing is
                // written.
                DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
                // A new bill gets its bill type stamped here, after the base class has created the
                // current header row.
                if (drv != null) drv["InBillTypeID"] = inBillTypeID;
            }
            // Read-only formatting is reapplied after every command, because commands can change
            // the operation state of the form.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageInBillDtl);

            #endregion ExecuteToolStripCommandComplete
        }
        #endregion

        #region ToolStripControlsEnabledVisible
        /// <summary>
        /// 设置工具栏按钮状态
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            // The base sets toolbar state first. Permission to delete lines then follows the
            // current OperationType.
            base.ToolStripControlsEnabledVisible();
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageInBillDtl, OperationType);
        }

        #endregion

        #region 审核工具栏事件

        /// <summary>
        /// Blocks the base approval when any line has an actual quantity of 0 or less.
        /// </summary>
        public override void RatifyBill()
        {
            bool isRun = true;
            //验证单据数量
            foreach (DataGridViewRow dr in xfdgCK_StorageInBillDtl.Rows)
            {
                // Approval requires every real line to have a Quantity greater than 0. The new-row
                // placeholder is exempt. dr.Index + 1 gives the 1-based row number for the
                // message.
                if (QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue) <= 0 && !dr.IsNewRow)
                {
                    // The shown quantity goes through QConvert.ToFormatNumber, and the message
                    // gives the 1-based row number.
                    MsgBox.ShowMsgOKInformation("第" + (dr.Index + 1) + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr.Cells["Quantity"].FormattedValue)) + ",必须大于0且不能为空!");
                    isRun = false;
                    // The Quantity cell of the failing line is selected, and the loop stops at the
                    // first failure.
                    dr.Cells["Quantity"].Selected = true;
                    break;
                }
            }
            // The base approval runs only when no line failed.
            if (isRun)
                base.RatifyBill();
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="isRatify">判断当前执行的是审核还是取消已审核状态,true代表审核,false代表取消已审核状态</param>
        public override void RatifyCompelete(bool isRatify)
        {
            // The base approval or cancel runs first. Barcode rows are reloaded only afterwards
            // and only on cancel.
            base.RatifyCompelete(isRatify);
            CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
            if (!isRatify)
            {
                // Table 2 is the barcode table, following the AddRange order in
                // InitializeComponent. When approval is cancelled it is emptied and reloaded from
                // storage for the bill key held in the Tag.
                dsCK_StorageInBill.Tables[2].Clear();
                // The manager fills the barcode rows for the bill key read from the Tag into
                // dsCK_StorageInBill. On approval nothing is reloaded.
                _CK_StorageInBillManager.GetCK_StorageInBillBarCode(QConvert.ToInt32(xfTxtBoxStorageInBillID.Tag), dsCK_StorageInBill);
            }
        }
        #endregion

        /// <summary>
        /// Opens one of two pickers, chosen by the name of the current cell's column. Buttons on
        /// other columns do nothing here.
        /// </summary>
        private void xfdgCK_StorageInBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Ignores the click when no cell is current, because the row index below comes from
            // CurrentCell.
            if (e == null || xfdgCK_StorageInBillDtl.CurrentCell == null)
                return;
            int rowIndex = xfdgCK_StorageInBillDtl.CurrentCell.RowIndex;
            // The goods ID is read from the cell Value, not FormattedValue, and is passed to both
            // pickers.
            int _inGoodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);


            // The warehouse picker receives the line's goods ID, so the choice depends on the
            // goods already entered on the line.
            if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {

                // The warehouse dialog allows a single choice, gets the line's goods before Init
                // runs, and reports through _Base_WareHouseCopyDialog_SelectedDataComplete1.
                Base_WareHouseCopyDialog _Base_WareHouseCopyDialog = new Base_WareHouseCopyDialog();
                _Base_WareHouseCopyDialog.IsCanMultiSelect = false;
                _Base_WareHouseCopyDialog.InGoodsID = _inGoodsID;
                _Base_WareHouseCopyDialog.Init();
                _Base_WareHouseCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                // The callback writes into the grid's CurrentRow, so it relies on the clicked line
                // still being current when it runs.
                _Base_WareHouseCopyDialog.ShowDialog();
            }
            else if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
            {
                // The cost method is fetched through the form-level goods manager for the line's
                // goods.
                string costMethod = _Base_GoodsManager.GetCostMethod(_inGoodsID);


                // A batch can be picked only for goods whose cost method is exactly this string.
                // For any other method the button does nothing.
                if (costMethod == "分批认定法")//判断取数的成本计算法是否为分批认定成本法
                {
                    //进入录入批号的界面
                    CK_BatchStock _CK_BatchStock = new CK_BatchStock();
                    // The batch list is scoped to the line's warehouse and goods, both read from
                    // the current row's cell values.
                    _CK_BatchStock.InWareHouseID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[rowIndex].Cells["InWareHouseID"].Value);
                    _CK_BatchStock.InGoodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                    // The chosen batch comes back through _CK_BatchStock_SelectedDataComplete.
                    _CK_BatchStock.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    _CK_BatchStock.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Writes the batch straight into the current grid cell, unlike the warehouse callback,
        /// which updates the DataTable row.
        /// </summary>
        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A cancelled or empty selection leaves the line unchanged. Only the first selected
            // row is used.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // The batch dialog returns its batch number in a column with a Chinese caption instead
            // of a field name.
            xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];

        }

        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A cancelled or empty warehouse choice changes nothing, and only the first returned
            // row is used.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            int _sysNo;
            // The current line's SysNo is the key used to find its row in the line table.
            _sysNo = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["SysNo"].Value);
            // Writes the warehouse into the DataTable row matched by SysNo instead of the grid
            // cell, so the hidden InWareHouseID and the shown name change together. Only the first
            // row with that SysNo is updated.
            DataRow[] rows = dsCK_StorageInBill.Tables[1].Select(string.Format("SysNo={0}", _sysNo));
            if (rows != null && rows.Length > 0)
            {
                // The hidden key and the displayed name come from the same dialog row, so they
                // change together.
                rows[0]["InWareHouseID"] = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                rows[0]["WareHouseName"] = QConvert.ToString(rowCopy[0]["WareHouseName"]);

            }
            // Placeholder lines without goods are removed again after the table update.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        /// <summary>
        /// Runs while the user deletes a line. A null argument is ignored, and the row itself is
        /// not protected from deletion.
        /// </summary>
        private void xfdgCK_StorageInBillDtl_UserDeletingRowComplete(object sender,DataGridViewRowCancelEventArgs  e)
        {
            if (e == null)
                return;
            // The line's SysNo and goods ID identify which barcodes belong to the deleted line.
            DeleteBarCode(QConvert.ToInt32(e.Row.Cells["SysNo"].Value), QConvert.ToInt32(e.Row.Cells["InGoodsID"].Value));
        }

        /// <summary>
        /// Removes every barcode of one line, matched by its SysNo and goods ID, within the bill
        /// whose key is in the Tag.
        /// </summary>
        private void DeleteBarCode(int sysNo,int inGoodsID)
        {
            // Deletes the line's barcodes in storage first. The matching local rows are then
            // marked Deleted, which keeps them in the table until changes are accepted.
            _CK_StorageInBillManager.DeleteStorageBillBarCode(sysNo,inGoodsID,QConvert.ToInt32(xfTxtBoxStorageInBillID.Tag));
            // The filter needs both values. Barcodes of another line with the same goods but a
            // different SysNo are left alone.
            DataRow[] rows = dtCK_StorageInBillBarCode.Select(string.Format("ParentSysNo={0} and InGoodsID={1}", sysNo, inGoodsID));
           
            // Rows added since the last AcceptChanges are removed at once by Delete. Older rows
            // stay in the table marked as Deleted.
            foreach (DataRow item in rows)
                item.Delete();
           
          
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only when disposing managed resources and
            // the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposal always runs, whichever branch was taken above.
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsCK_StorageInBill = new System.Data.DataSet();
            this.dtCK_StorageInBill = new System.Data.DataTable();
            this.InStorageInBillID0 = new System.Data.DataColumn();
            this.StorageInBillID1 = new System.Data.DataColumn();
            this.InBillTypeID2 = new System.Data.DataColumn();
            this.RatifyState3 = new System.Data.DataColumn();
            this.InDeptID4 = new System.Data.DataColumn();
            this.SaleUser5 = new System.Data.DataColumn();
            this.DoBillUser6 = new System.Data.DataColumn();
            this.DoBillDate7 = new System.Data.DataColumn();
            this.Remark8 = new System.Data.DataColumn();
            this.StorageBillTime9 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.Contacter = new System.Data.DataColumn();
            this.Phone = new System.Data.DataColumn();
            this.InContactorID = new System.Data.DataColumn();
            this.DoTime = new System.Data.DataColumn();
            this.DoPlace = new System.Data.DataColumn();
            this.InPoClearID = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.InFreightID = new System.Data.DataColumn();
            this.Mobile = new System.Data.DataColumn();
            this.Fax = new System.Data.DataColumn();
            this.OtherMoney = new System.Data.DataColumn();
            this.TotalQuantity = new System.Data.DataColumn();
            this.TotalTaxMoney = new System.Data.DataColumn();
            this.TotalAmountMoney = new System.Data.DataColumn();
            this.TotalMainMoney = new System.Data.DataColumn();
            this.MUserDefString = new System.Data.DataColumn();
            this.MUserDefString1 = new System.Data.DataColumn();
            this.MUserDefString2 = new System.Data.DataColumn();
            this.MUserDefDateTime = new System.Data.DataColumn();
            this.MUserDefKey = new System.Data.DataColumn();
            this.MUserDefNumeric = new System.Data.DataColumn();
            this.MUserDefNumeric1 = new System.Data.DataColumn();
            this.TotalVirtualQuantity = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.dtCK_StorageInBillDtl = new System.Data.DataTable();
            this.SysNo9 = new System.Data.DataColumn();
            this.InStorageInBillID10 = new System.Data.DataColumn();
            this.InGoodsID11 = new System.Data.DataColumn();
            this.GoodsName = new System.Data.DataColumn();
            this.GoodsID = new System.Data.DataColumn();
            this.GoodsTypeName19 = new System.Data.DataColumn();
            this.ShortName = new System.Data.DataColumn();
            this.BarCode = new System.Data.DataColumn();
            this.Spec = new System.Data.DataColumn();
            this.Model = new System.Data.DataColumn();
            this.InUnitID28 = new System.Data.DataColumn();
            this.UnitName = new System.Data.DataColumn();
            this.InWareHouseID = new System.Data.DataColumn();
            this.WareHouseName17 = new System.Data.DataColumn();
            this.PurchaseBatch = new System.Data.DataColumn();
            this.Price19 = new System.Data.DataColumn();
            this.virtualQuantity = new System.Data.DataColumn();
            this.Quantity12 = new System.Data.DataColumn();
            this.BaseQuantity = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.TotalMoney25 = new System.Data.DataColumn();
            this.FinishQuantity = new System.Data.DataColumn();
            this.ManuDate14 = new System.Data.DataColumn();
            this.ValidityDate15 = new System.Data.DataColumn();
            this.RelSysNo14 = new System.Data.DataColumn();
            this.RelInBillID18 = new System.Data.DataColumn();
            this.RelBillID16 = new System.Data.DataColumn();
            this.RelBillTableName17 = new System.Data.DataColumn();
            this.PassDays20 = new System.Data.DataColumn();
            this.MemoryCode21 = new System.Data.DataColumn();
            this.StockMostCount22 = new System.Data.DataColumn();
            this.StockLeastCount23 = new System.Data.DataColumn();
            this.WorkOperationName24 = new System.Data.DataColumn();
            this.ProcessLineName25 = new System.Data.DataColumn();
            this.UserDef126 = new System.Data.DataColumn();
            this.UserDef227 = new System.Data.DataColumn();
            this.UserDef328 = new System.Data.DataColumn();
            this.UserDef429 = new System.Data.DataColumn();
            this.UserDef530 = new System.Data.DataColumn();
            this.UserDef631 = new System.Data.DataColumn();
            this.UserDef732 = new System.Data.DataColumn();
            this.UserDef833 = new System.Data.DataColumn();
            this.UserDef934 = new System.Data.DataColumn();
            this.UserDef1035 = new System.Data.DataColumn();
            this.UserDef1136 = new System.Data.DataColumn();
            this.UserDef1237 = new System.Data.DataColumn();
            this.Remark18 = new System.Data.DataColumn();
            this.OutQuantity = new System.Data.DataColumn();
            this.GoodsCustomAName = new System.Data.DataColumn();
            this.GoodsCustomBName = new System.Data.DataColumn();
            this.Length = new System.Data.DataColumn();
            this.Width = new System.Data.DataColumn();
            this.Height = new System.Data.DataColumn();
            this.Weight = new System.Data.DataColumn();
            this.TotalLength = new System.Data.DataColumn();
            this.TotalArea = new System.Data.DataColumn();
            this.TotalVolume = new System.Data.DataColumn();
            this.TotalWeight = new System.Data.DataColumn();
            this.SUserDefString = new System.Data.DataColumn();
            this.SUserDefString1 = new System.Data.DataColumn();
            this.SUserDefString2 = new System.Data.DataColumn();
            this.SUserDefDateTime = new System.Data.DataColumn();
            this.SUserDefNumeric = new System.Data.DataColumn();
            this.SUserDefNumeric1 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.InSupplierID = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.SupplierName = new System.Data.DataColumn();
            this.CK_StorageInBillDtl_SysNo = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.IsGift = new System.Data.DataColumn();
            this.dtCK_StorageInBillBarCode = new System.Data.DataTable();
            this.SysNo0 = new System.Data.DataColumn();
            this.ParentSysNo1 = new System.Data.DataColumn();
            this.InGoodsID2 = new System.Data.DataColumn();
            this.BarCodeValue3 = new System.Data.DataColumn();
            this.dtBarCodeValue = new System.Data.DataTable();
            this.BarCodeValue0 = new System.Data.DataColumn();
            this.bsCK_StorageInBill = new System.Windows.Forms.BindingSource(this.components);
            this.bsCK_StorageInBillDtl = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxStorageInBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfdgCK_StorageInBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
            this.SaleBackCostPrice = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).BeginInit();
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageInBillDtl)).BeginInit();
            this.xfPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfPicBoxRatifState
            // 
            this.xfPicBoxRatifState.Location = new System.Drawing.Point(176, 5);
            this.xfPicBoxRatifState.Size = new System.Drawing.Size(60, 29);
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfdgCK_StorageInBillDtl);
            this.pnlBaseInfo.Controls.Add(this.ucBarCode1);
            this.pnlBaseInfo.Controls.Add(this.ucBillQtyMoney1);
            this.pnlBaseInfo.Controls.Add(this.ucBillDeptUserDate1);
            this.pnlBaseInfo.Controls.Add(this.xfPanelTop);
            this.pnlBaseInfo.Size = new System.Drawing.Size(794, 543);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxFinishQuantity, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPanelTop, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfPicBoxRatifState, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillDeptUserDate1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBillQtyMoney1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.ucBarCode1, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfdgCK_StorageInBillDtl, 0);
            // 
            // dsCK_StorageInBill
            // 
            this.dsCK_StorageInBill.DataSetName = "dsCK_StorageInBill";
            this.dsCK_StorageInBill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCK_StorageInBill,
            this.dtCK_StorageInBillDtl,
            this.dtCK_StorageInBillBarCode,
            this.dtBarCodeValue});
            // 
            // dtCK_StorageInBill
            // 
            this.dtCK_StorageInBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.InStorageInBillID0,
            this.StorageInBillID1,
            this.InBillTypeID2,
            this.RatifyState3,
            this.InDeptID4,
            this.SaleUser5,
            this.DoBillUser6,
            this.DoBillDate7,
            this.Remark8,
            this.StorageBillTime9,
            this.InCompanyID,
            this.Contacter,
            this.Phone,
            this.InContactorID,
            this.DoTime,
            this.DoPlace,
            this.InPoClearID,
            this.dataColumn2,
            this.InFreightID,
            this.Mobile,
            this.Fax,
            this.OtherMoney,
            this.TotalQuantity,
            this.TotalTaxMoney,
            this.TotalAmountMoney,
            this.TotalMainMoney,
            this.MUserDefString,
            this.MUserDefString1,
            this.MUserDefString2,
            this.MUserDefDateTime,
            this.MUserDefKey,
            this.MUserDefNumeric,
            this.MUserDefNumeric1,
            this.TotalVirtualQuantity,
            this.InComID});
            this.dtCK_StorageInBill.TableName = "CK_StorageInBill";
            // 
            // InStorageInBillID0
            // 
            this.InStorageInBillID0.ColumnName = "InStorageInBillID";
            this.InStorageInBillID0.DataType = typeof(int);
            // 
            // StorageInBillID1
            // 
            this.StorageInBillID1.ColumnName = "StorageInBillID";
            this.StorageInBillID1.MaxLength = 30;
            // 
            // InBillTypeID2
            // 
            this.InBillTypeID2.ColumnName = "InBillTypeID";
            this.InBillTypeID2.DataType = typeof(short);
            // 
            // RatifyState3
            // 
            this.RatifyState3.ColumnName = "RatifyState";
            this.RatifyState3.DataType = typeof(short);
            // 
            // InDeptID4
            // 
            this.InDeptID4.ColumnName = "InDeptID";
            this.InDeptID4.DataType = typeof(int);
            // 
            // SaleUser5
            // 
            this.SaleUser5.ColumnName = "SaleUser";
            this.SaleUser5.DataType = typeof(int);
            // 
            // DoBillUser6
            // 
            this.DoBillUser6.ColumnName = "DoBillUser";
            this.DoBillUser6.DataType = typeof(int);
            // 
            // DoBillDate7
            // 
            this.DoBillDate7.ColumnName = "DoBillDate";
            this.DoBillDate7.DataType = typeof(System.DateTime);
            // 
            // Remark8
            // 
            this.Remark8.ColumnName = "Remark";
            this.Remark8.MaxLength = 1000;
            // 
            // StorageBillTime9
            // 
            this.StorageBillTime9.ColumnName = "StorageBillTime";
            this.StorageBillTime9.DataType = typeof(System.DateTime);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // Contacter
            // 
            this.Contacter.ColumnName = "Contacter";
            // 
            // Phone
            // 
            this.Phone.ColumnName = "Phone";
            // 
            // InContactorID
            // 
            this.InContactorID.ColumnName = "InContactorID";
            this.InContactorID.DataType = typeof(int);
            // 
            // DoTime
            // 
            this.DoTime.ColumnName = "DoTime";
            this.DoTime.DataType = typeof(System.DateTime);
            // 
            // DoPlace
            // 
            this.DoPlace.ColumnName = "DoPlace";
            this.DoPlace.MaxLength = 100;
            // 
            // InPoClearID
            // 
            this.InPoClearID.ColumnName = "InPoClearID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "InTransportID";
            // 
            // InFreightID
            // 
            this.InFreightID.ColumnName = "InFreightID";
            this.InFreightID.DataType = typeof(int);
            // 
            // Mobile
            // 
            this.Mobile.ColumnName = "Mobile";
            // 
            // Fax
            // 
            this.Fax.ColumnName = "Fax";
            // 
            // OtherMoney
            // 
            this.OtherMoney.ColumnName = "OtherMoney";
            this.OtherMoney.DataType = typeof(decimal);
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.ColumnName = "TotalQuantity";
            this.TotalQuantity.DataType = typeof(decimal);
            // 
            // TotalTaxMoney
            // 
            this.TotalTaxMoney.ColumnName = "TotalTaxMoney";
            this.TotalTaxMoney.DataType = typeof(decimal);
            // 
            // TotalAmountMoney
            // 
            this.TotalAmountMoney.ColumnName = "TotalAmountMoney";
            this.TotalAmountMoney.DataType = typeof(decimal);
            // 
            // TotalMainMoney
            // 
            this.TotalMainMoney.ColumnName = "TotalMainMoney";
            this.TotalMainMoney.DataType = typeof(decimal);
            // 
            // MUserDefString
            // 
            this.MUserDefString.ColumnName = "MUserDefString";
            // 
            // MUserDefString1
            // 
            this.MUserDefString1.ColumnName = "MUserDefString1";
            // 
            // MUserDefString2
            // 
            this.MUserDefString2.ColumnName = "MUserDefString2";
            // 
            // MUserDefDateTime
            // 
            this.MUserDefDateTime.ColumnName = "MUserDefDateTime";
            this.MUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // MUserDefKey
            // 
            this.MUserDefKey.ColumnName = "MUserDefKey";
            this.MUserDefKey.DataType = typeof(int);
            // 
            // MUserDefNumeric
            // 
            this.MUserDefNumeric.ColumnName = "MUserDefNumeric";
            this.MUserDefNumeric.DataType = typeof(decimal);
            // 
            // MUserDefNumeric1
            // 
            this.MUserDefNumeric1.ColumnName = "MUserDefNumeric1";
            this.MUserDefNumeric1.DataType = typeof(decimal);
            // 
            // TotalVirtualQuantity
            // 
            this.TotalVirtualQuantity.ColumnName = "TotalVirtualQuantity";
            this.TotalVirtualQuantity.DataType = typeof(decimal);
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // dtCK_StorageInBillDtl
            // 
            this.dtCK_StorageInBillDtl.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo9,
            this.InStorageInBillID10,
            this.InGoodsID11,
            this.GoodsName,
            this.GoodsID,
            this.GoodsTypeName19,
            this.ShortName,
            this.BarCode,
            this.Spec,
            this.Model,
            this.InUnitID28,
            this.UnitName,
            this.InWareHouseID,
            this.WareHouseName17,
            this.PurchaseBatch,
            this.Price19,
            this.virtualQuantity,
            this.Quantity12,
            this.BaseQuantity,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
            this.AmountMoney24,
            this.TotalMoney25,
            this.FinishQuantity,
            this.ManuDate14,
            this.ValidityDate15,
            this.RelSysNo14,
            this.RelInBillID18,
            this.RelBillID16,
            this.RelBillTableName17,
            this.PassDays20,
            this.MemoryCode21,
            this.StockMostCount22,
            this.StockLeastCount23,
            this.WorkOperationName24,
            this.ProcessLineName25,
            this.UserDef126,
            this.UserDef227,
            this.UserDef328,
            this.UserDef429,
            this.UserDef530,
            this.UserDef631,
            this.UserDef732,
            this.UserDef833,
            this.UserDef934,
            this.UserDef1035,
            this.UserDef1136,
            this.UserDef1237,
            this.Remark18,
            this.OutQuantity,
            this.GoodsCustomAName,
            this.GoodsCustomBName,
            this.Length,
            this.Width,
            this.Height,
            this.Weight,
            this.TotalLength,
            this.TotalArea,
            this.TotalVolume,
            this.TotalWeight,
            this.SUserDefString,
            this.SUserDefString1,
            this.SUserDefString2,
            this.SUserDefDateTime,
            this.SUserDefNumeric,
            this.SUserDefNumeric1,
            this.dataColumn1,
            this.InSupplierID,
            this.StorageInBillID,
            this.SupplierName,
            this.CK_StorageInBillDtl_SysNo,
            this.BaseUnitName,
            this.RealPrice,
            this.IsGift,
            this.SaleBackCostPrice});
            this.dtCK_StorageInBillDtl.TableName = "CK_StorageInBillDtl";
            // 
            // SysNo9
            // 
            this.SysNo9.ColumnName = "SysNo";
            this.SysNo9.DataType = typeof(int);
            // 
            // InStorageInBillID10
            // 
            this.InStorageInBillID10.ColumnName = "InStorageInBillID";
            this.InStorageInBillID10.DataType = typeof(int);
            // 
            // InGoodsID11
            // 
            this.InGoodsID11.ColumnName = "InGoodsID";
            this.InGoodsID11.DataType = typeof(int);
            // 
            // GoodsName
            // 
            this.GoodsName.ColumnName = "GoodsName";
            // 
            // GoodsID
            // 
            this.GoodsID.ColumnName = "GoodsID";
            // 
            // GoodsTypeName19
            // 
            this.GoodsTypeName19.ColumnName = "GoodsTypeName";
            // 
            // ShortName
            // 
            this.ShortName.ColumnName = "ShortName";
            // 
            // BarCode
            // 
            this.BarCode.ColumnName = "BarCode";
            // 
            // Spec
            // 
            this.Spec.ColumnName = "Spec";
            // 
            // Model
            // 
            this.Model.ColumnName = "Model";
            // 
            // InUnitID28
            // 
            this.InUnitID28.ColumnName = "InUnitID";
            this.InUnitID28.DataType = typeof(int);
            // 
            // UnitName
            // 
            this.UnitName.ColumnName = "UnitName";
            // 
            // InWareHouseID
            // 
            this.InWareHouseID.ColumnName = "InWareHouseID";
            this.InWareHouseID.DataType = typeof(int);
            // 
            // WareHouseName17
            // 
            this.WareHouseName17.ColumnName = "WareHouseName";
            // 
            // PurchaseBatch
            // 
            this.PurchaseBatch.ColumnName = "PurchaseBatch";
            // 
            // Price19
            // 
            this.Price19.ColumnName = "Price";
            this.Price19.DataType = typeof(decimal);
            // 
            // virtualQuantity
            // 
            this.virtualQuantity.ColumnName = "virtualQuantity";
            this.virtualQuantity.DataType = typeof(decimal);
            // 
            // Quantity12
            // 
            this.Quantity12.ColumnName = "Quantity";
            this.Quantity12.DataType = typeof(decimal);
            // 
            // BaseQuantity
            // 
            this.BaseQuantity.ColumnName = "BaseQuantity";
            this.BaseQuantity.DataType = typeof(decimal);
            // 
            // BarCodeCount
            // 
            this.BarCodeCount.ColumnName = "BarCodeCount";
            this.BarCodeCount.DataType = typeof(int);
            // 
            // Discount20
            // 
            this.Discount20.ColumnName = "Discount";
            this.Discount20.DataType = typeof(decimal);
            this.Discount20.DefaultValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DiscountPrice21
            // 
            this.DiscountPrice21.ColumnName = "DiscountPrice";
            this.DiscountPrice21.DataType = typeof(decimal);
            // 
            // TaxRate22
            // 
            this.TaxRate22.ColumnName = "TaxRate";
            this.TaxRate22.DataType = typeof(decimal);
            // 
            // TaxMoney23
            // 
            this.TaxMoney23.ColumnName = "TaxMoney";
            this.TaxMoney23.DataType = typeof(decimal);
            // 
            // AmountMoney24
            // 
            this.AmountMoney24.ColumnName = "AmountMoney";
            this.AmountMoney24.DataType = typeof(decimal);
            // 
            // TotalMoney25
            // 
            this.TotalMoney25.ColumnName = "TotalMoney";
            this.TotalMoney25.DataType = typeof(decimal);
            // 
            // FinishQuantity
            // 
            this.FinishQuantity.ColumnName = "FinishQuantity";
            this.FinishQuantity.DataType = typeof(decimal);
            this.FinishQuantity.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ManuDate14
            // 
            this.ManuDate14.ColumnName = "ManuDate";
            this.ManuDate14.DataType = typeof(System.DateTime);
            // 
            // ValidityDate15
            // 
            this.ValidityDate15.ColumnName = "ValidityDate";
            this.ValidityDate15.DataType = typeof(System.DateTime);
            // 
            // RelSysNo14
            // 
            this.RelSysNo14.ColumnName = "RelSysNo";
            this.RelSysNo14.DataType = typeof(int);
            // 
            // RelInBillID18
            // 
            this.RelInBillID18.ColumnName = "RelInBillID";
            this.RelInBillID18.DataType = typeof(int);
            // 
            // RelBillID16
            // 
            this.RelBillID16.ColumnName = "RelBillID";
            this.RelBillID16.MaxLength = 30;
            // 
            // RelBillTableName17
            // 
            this.RelBillTableName17.ColumnName = "RelBillTableName";
            this.RelBillTableName17.MaxLength = 30;
            // 
            // PassDays20
            // 
            this.PassDays20.ColumnName = "PassDays";
            this.PassDays20.DataType = typeof(int);
            // 
            // MemoryCode21
            // 
            this.MemoryCode21.ColumnName = "MemoryCode";
            // 
            // StockMostCount22
            // 
            this.StockMostCount22.ColumnName = "StockMostCount";
            this.StockMostCount22.DataType = typeof(decimal);
            // 
            // StockLeastCount23
            // 
            this.StockLeastCount23.ColumnName = "StockLeastCount";
            this.StockLeastCount23.DataType = typeof(decimal);
            // 
            // WorkOperationName24
            // 
            this.WorkOperationName24.ColumnName = "WorkOperationName";
            // 
            // ProcessLineName25
            // 
            this.ProcessLineName25.ColumnName = "ProcessLineName";
            // 
            // UserDef126
            // 
            this.UserDef126.ColumnName = "UserDef1";
            // 
            // UserDef227
            // 
            this.UserDef227.ColumnName = "UserDef2";
            // 
            // UserDef328
            // 
            this.UserDef328.ColumnName = "UserDef3";
            // 
            // UserDef429
            // 
            this.UserDef429.ColumnName = "UserDef4";
            // 
            // UserDef530
            // 
            this.UserDef530.ColumnName = "UserDef5";
            // 
            // UserDef631
            // 
            this.UserDef631.ColumnName = "UserDef6";
            // 
            // UserDef732
            // 
            this.UserDef732.ColumnName = "UserDef7";
            // 
            // UserDef833
            // 
            this.UserDef833.ColumnName = "UserDef8";
            // 
            // UserDef934
            // 
            this.UserDef934.ColumnName = "UserDef9";
            this.UserDef934.DataType = typeof(decimal);
            // 
            // UserDef1035
            // 
            this.UserDef1035.ColumnName = "UserDef10";
            this.UserDef1035.DataType = typeof(decimal);
            // 
            // UserDef1136
            // 
            this.UserDef1136.ColumnName = "UserDef11";
            this.UserDef1136.DataType = typeof(decimal);
            // 
            // UserDef1237
            // 
            this.UserDef1237.ColumnName = "UserDef12";
            this.UserDef1237.DataType = typeof(decimal);
            // 
            // Remark18
            // 
            this.Remark18.ColumnName = "Remark";
            this.Remark18.MaxLength = 100;
            // 
            // OutQuantity
            // 
            this.OutQuantity.ColumnName = "OutQuantity";
            this.OutQuantity.DataType = typeof(decimal);
            // 
            // GoodsCustomAName
            // 
            this.GoodsCustomAName.ColumnName = "GoodsCustomAName";
            // 
            // GoodsCustomBName
            // 
            this.GoodsCustomBName.ColumnName = "GoodsCustomBName";
            // 
            // Length
            // 
            this.Length.ColumnName = "Length";
            this.Length.DataType = typeof(decimal);
            // 
            // Width
            // 
            this.Width.ColumnName = "Width";
            this.Width.DataType = typeof(decimal);
            // 
            // Height
            // 
            this.Height.ColumnName = "Height";
            this.Height.DataType = typeof(decimal);
            // 
            // Weight
            // 
            this.Weight.ColumnName = "Weight";
            this.Weight.DataType = typeof(decimal);
            // 
            // TotalLength
            // 
            this.TotalLength.ColumnName = "TotalLength";
            this.TotalLength.DataType = typeof(decimal);
            // 
            // TotalArea
            // 
            this.TotalArea.ColumnName = "TotalArea";
            this.TotalArea.DataType = typeof(decimal);
            // 
            // TotalVolume
            // 
            this.TotalVolume.ColumnName = "TotalVolume";
            this.TotalVolume.DataType = typeof(decimal);
            // 
            // TotalWeight
            // 
            this.TotalWeight.ColumnName = "TotalWeight";
            this.TotalWeight.DataType = typeof(decimal);
            // 
            // SUserDefString
            // 
            this.SUserDefString.ColumnName = "SUserDefString";
            // 
            // SUserDefString1
            // 
            this.SUserDefString1.ColumnName = "SUserDefString1";
            // 
            // SUserDefString2
            // 
            this.SUserDefString2.ColumnName = "SUserDefString2";
            // 
            // SUserDefDateTime
            // 
            this.SUserDefDateTime.ColumnName = "SUserDefDateTime";
            this.SUserDefDateTime.DataType = typeof(System.DateTime);
            // 
            // SUserDefNumeric
            // 
            this.SUserDefNumeric.ColumnName = "SUserDefNumeric";
            this.SUserDefNumeric.DataType = typeof(decimal);
            // 
            // SUserDefNumeric1
            // 
            this.SUserDefNumeric1.ColumnName = "SUserDefNumeric1";
            this.SUserDefNumeric1.DataType = typeof(decimal);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Dr";
            this.dataColumn1.DataType = typeof(bool);
            this.dataColumn1.DefaultValue = false;
            // 
            // InSupplierID
            // 
            this.InSupplierID.ColumnName = "InSupplierID";
            this.InSupplierID.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // CK_StorageInBillDtl_SysNo
            // 
            this.CK_StorageInBillDtl_SysNo.ColumnName = "CK_StorageInBillDtl_SysNo";
            this.CK_StorageInBillDtl_SysNo.DataType = typeof(int);
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
            // 
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // IsGift
            // 
            this.IsGift.ColumnName = "IsGift";
            this.IsGift.DataType = typeof(bool);
            // 
            // dtCK_StorageInBillBarCode
            // 
            this.dtCK_StorageInBillBarCode.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo0,
            this.ParentSysNo1,
            this.InGoodsID2,
            this.BarCodeValue3});
            this.dtCK_StorageInBillBarCode.TableName = "CK_StorageInBillBarCode";
            // 
            // SysNo0
            // 
            this.SysNo0.ColumnName = "SysNo";
            this.SysNo0.DataType = typeof(int);
            // 
            // ParentSysNo1
            // 
            this.ParentSysNo1.ColumnName = "ParentSysNo";
            this.ParentSysNo1.DataType = typeof(int);
            // 
            // InGoodsID2
            // 
            this.InGoodsID2.ColumnName = "InGoodsID";
            this.InGoodsID2.DataType = typeof(int);
            // 
            // BarCodeValue3
            // 
            this.BarCodeValue3.ColumnName = "BarCodeValue";
            // 
            // dtBarCodeValue
            // 
            this.dtBarCodeValue.Columns.AddRange(new System.Data.DataColumn[] {
            this.BarCodeValue0});
            this.dtBarCodeValue.TableName = "BarCodeValue";
            // 
            // BarCodeValue0
            // 
            this.BarCodeValue0.ColumnName = "BarCodeValue";
            // 
            // bsCK_StorageInBill
            // 
            this.bsCK_StorageInBill.DataMember = "CK_StorageInBill";
            this.bsCK_StorageInBill.DataSource = this.dsCK_StorageInBill;
            // 
            // bsCK_StorageInBillDtl
            // 
            this.bsCK_StorageInBillDtl.DataMember = "CK_StorageInBillDtl";
            this.bsCK_StorageInBillDtl.DataSource = this.dsCK_StorageInBill;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblStorageInBillID.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.White;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(389, 10);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(29, 21);
            this.xfLblStorageInBillID.TabIndex = 0;
            this.xfLblStorageInBillID.Text = "单号";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxStorageInBillID
            // 
            this.xfTxtBoxStorageInBillID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfTxtBoxStorageInBillID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsCK_StorageInBill, "InStorageInBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageInBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "StorageInBillID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxStorageInBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(418, 10);
            this.xfTxtBoxStorageInBillID.MaxLength = 30;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 0;
            // 
            // xfdgCK_StorageInBillDtl
            // 
            this.xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageInBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageInBillDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfdgCK_StorageInBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName";
            this.xfdgCK_StorageInBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgCK_StorageInBillDtl.DataFilter = "";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageInBillDtl.DefaultCellStyle = dataGridViewCellStyle25;
            this.xfdgCK_StorageInBillDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgCK_StorageInBillDtl.EditShowDropDownGoodsForm = true;
            this.xfdgCK_StorageInBillDtl.EnableHeadersVisualStyles = false;
            this.xfdgCK_StorageInBillDtl.FormName = "";
            this.xfdgCK_StorageInBillDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgCK_StorageInBillDtl.InObjectIDName = "";
            this.xfdgCK_StorageInBillDtl.IsEnterToTab = true;
            this.xfdgCK_StorageInBillDtl.IsOpenGoods = true;
            this.xfdgCK_StorageInBillDtl.IsShowSelectBtn = true;
            this.xfdgCK_StorageInBillDtl.IsUseEditCell = true;
            this.xfdgCK_StorageInBillDtl.IsUserDelete = true;
            this.xfdgCK_StorageInBillDtl.Location = new System.Drawing.Point(0, 181);
            this.xfdgCK_StorageInBillDtl.MainObjectName = "";
            this.xfdgCK_StorageInBillDtl.ModelName = "";
            this.xfdgCK_StorageInBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageInBillDtl.MultiSelect = false;
            this.xfdgCK_StorageInBillDtl.Name = "xfdgCK_StorageInBillDtl";
            this.xfdgCK_StorageInBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageInBillDtl.OwnerForm = null;
            this.xfdgCK_StorageInBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.xfdgCK_StorageInBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageInBillDtl.Size = new System.Drawing.Size(794, 297);
            this.xfdgCK_StorageInBillDtl.StatisticsTypeName = "";
            this.xfdgCK_StorageInBillDtl.SubInIDName = "";
            this.xfdgCK_StorageInBillDtl.SubObjectName = "";
            this.xfdgCK_StorageInBillDtl.TabIndex = 8;
            this.xfdgCK_StorageInBillDtl.UCBillDefItems = null;
            this.xfdgCK_StorageInBillDtl.UCBillQtyMoney = null;
            this.xfdgCK_StorageInBillDtl.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageInBill, "StorageBillTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(629, 10);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 9;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(573, 10);
            this.xfLblSalesBillTime.Name = "xfLblSalesBillTime";
            this.xfLblSalesBillTime.Size = new System.Drawing.Size(55, 21);
            this.xfLblSalesBillTime.TabIndex = 10;
            this.xfLblSalesBillTime.Text = "开单日期";
            this.xfLblSalesBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblTitle
            // 
            this.xfLblTitle.AutoSize = true;
            this.xfLblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfLblTitle.Location = new System.Drawing.Point(8, 10);
            this.xfLblTitle.Name = "xfLblTitle";
            this.xfLblTitle.Size = new System.Drawing.Size(142, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "仓库初始化单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 155);
            this.xfPanelTop.TabIndex = 47;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageInBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageInBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageInBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageInBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageInBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageInBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageInBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(3, 69);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2013, 1, 6, 15, 25, 50, 218);
            this.ucBillDefItems1.MUserDefKey = 0;
            this.ucBillDefItems1.MUserDefNumeric = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefNumeric1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillDefItems1.MUserDefString = null;
            this.ucBillDefItems1.MUserDefString1 = null;
            this.ucBillDefItems1.MUserDefString2 = null;
            this.ucBillDefItems1.Name = "ucBillDefItems1";
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 82);
            this.ucBillDefItems1.TabIndex = 17;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(97, 40);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(688, 29);
            this.xfMulTxtBoxRemark.TabIndex = 7;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(60, 43);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(31, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDeptUserDate1
            // 
            this.ucBillDeptUserDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.ucBillDeptUserDate1.CompanyText = "公司";
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillDate", this.bsCK_StorageInBill, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("DoBillUser", this.bsCK_StorageInBill, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InCompanyID", this.bsCK_StorageInBill, "InComID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InDeptID", this.bsCK_StorageInBill, "InDeptID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DataBindings.Add(new System.Windows.Forms.Binding("InUserID", this.bsCK_StorageInBill, "SaleUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDeptUserDate1.DeptText = "业务部门";
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2013, 1, 6, 15, 25, 22, 203);
            this.ucBillDeptUserDate1.DoBillUser = 0;
            this.ucBillDeptUserDate1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillDeptUserDate1.InCompanyID = 0;
            this.ucBillDeptUserDate1.InDeptID = 0;
            this.ucBillDeptUserDate1.InUserID = 0;
            this.ucBillDeptUserDate1.Location = new System.Drawing.Point(0, 511);
            this.ucBillDeptUserDate1.Name = "ucBillDeptUserDate1";
            this.ucBillDeptUserDate1.Size = new System.Drawing.Size(794, 32);
            this.ucBillDeptUserDate1.TabIndex = 48;
            this.ucBillDeptUserDate1.UserText = "业务员";
            // 
            // ucBillQtyMoney1
            // 
            this.ucBillQtyMoney1.AutoSize = true;
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalAmountMoney", this.bsCK_StorageInBill, "TotalAmountMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalMainMoney", this.bsCK_StorageInBill, "TotalMainMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalQuantity", this.bsCK_StorageInBill, "TotalQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalTaxMoney", this.bsCK_StorageInBill, "TotalTaxMoney", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.DataBindings.Add(new System.Windows.Forms.Binding("TotalVirtualQuantity", this.bsCK_StorageInBill, "TotalVirtualQuantity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillQtyMoney1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucBillQtyMoney1.Location = new System.Drawing.Point(0, 478);
            this.ucBillQtyMoney1.Name = "ucBillQtyMoney1";
            this.ucBillQtyMoney1.Size = new System.Drawing.Size(794, 33);
            this.ucBillQtyMoney1.TabIndex = 49;
            this.ucBillQtyMoney1.TotalAmountMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalFinishQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalGiftMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalMainMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalTaxMoney = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucBillQtyMoney1.TotalVirtualQuantity = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucBarCode1
            // 
            this.ucBarCode1.BackColor = System.Drawing.Color.Transparent;
            this.ucBarCode1.BarCodeObjectName = null;
            this.ucBarCode1.BillTypeName = null;
            this.ucBarCode1.BindingSource = null;
            this.ucBarCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBarCode1.DsBillSource = null;
            this.ucBarCode1.InBillTypeID = 0;
            this.ucBarCode1.InGoodsID_Dtl = 0;
            this.ucBarCode1.InObjectIDName = null;
            this.ucBarCode1.IsGiftBarCode = false;
            this.ucBarCode1.IsOldBarCode = false;
            this.ucBarCode1.IsMelvimex = false;
            this.ucBarCode1.Location = new System.Drawing.Point(0, 155);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 26);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 50;
            this.ucBarCode1.XfDgv = null;
            // 
            // SaleBackCostPrice
            // 
            this.SaleBackCostPrice.ColumnName = "SaleBackCostPrice";
            this.SaleBackCostPrice.DataType = typeof(decimal);
            // 
            // CK_StorageInitialBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_StorageInitialBillView";
            this.TabText = "仓库初始化单";
            this.Text = "仓库初始化单编辑";
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxRatifState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfPicBoxFinishQuantity)).EndInit();
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCK_StorageInBillBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBarCodeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCK_StorageInBillDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgCK_StorageInBillDtl)).EndInit();
            this.xfPanelTop.ResumeLayout(false);
            this.xfPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

    }
}
