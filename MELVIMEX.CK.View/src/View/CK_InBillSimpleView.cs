/*
 * Runs an edit form for a simple stock-in bill. The header, detail, barcode and barcode-value
 * tables sit in one designer DataSet and reach the controls through two BindingSources. Init hands
 * that DataSet and its table names to the base form, the detail grid and the barcode control, so
 * all three work on the same rows. Toolbar commands pass through ExecuteToolStripCommandBefore,
 * where SAVE runs its checks, and then ExecuteToolStripCommandComplete. After a save, stock is
 * posted row by row. Ratify, reverse and delete add bill-type and server checks before the base
 * runs, and grid cell buttons open pick dialogs that write back into the current row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.PMS.Logic;
using MELVIMEX.BarCodeManager.Logic;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_InBillSimpleView : EditEnterpriseForm
    {
        /// <summary>
        /// Created in Init and handed to the base form as ViewControl. It stays null until Init has
        /// run.
        /// </summary>
        private CK_StorageInBillControl _CK_StorageInBillControl=null;
        /// <summary>
        /// Holds four tables in this order: header (0), detail (1), barcode (2) and barcode value
        /// (3). RatifyCompelete and the warehouse callback reach tables 1 and 2 by position, so
        /// reordering the AddRange in InitializeComponent would point them at the wrong table.
        /// </summary>
        public DataSet dsCK_StorageInBill;
        /// <summary>
        /// The bill type stays 0 until a caller sets InBillTypeID. New bills get that value when
        /// NEW completes.
        /// </summary>
        private int inBillTypeID = 0;
        /// <summary>
        /// One manager per form. It reloads the barcode table after ratification is reversed and
        /// asks the server to delete single detail rows.
        /// </summary>
        CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
        /// <summary>
        /// Used for the IsExistPurchase check that decides whether a row's goods need a batch, in
        /// the save checks, the batch cell button and CellEnter.
        /// </summary>
        Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        /// <summary>
        /// Owns the binding sources and the XF controls created with it in InitializeComponent, and
        /// is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The numeric suffixes are only part of the field names. Code and grid lookups use the
        /// ColumnName set in InitializeComponent, so InStorageInBillID0 is the header column
        /// "InStorageInBillID" and InStorageInBillID10 is the detail column of the same name.
        /// </summary>
        private DataColumn InStorageInBillID0;
        private DataColumn StorageInBillID1;
        private DataColumn InBillTypeID2;
        private DataColumn RatifyState3;
        private DataColumn InDeptID4;
        private DataColumn SaleUser5;
        private DataColumn DoBillUser6;
        private DataColumn DoBillDate7;
        private DataColumn Remark8;
        private DataColumn SysNo9;
        private DataColumn InStorageInBillID10;
        private DataColumn InGoodsID11;
        private DataColumn Quantity12;
        private DataColumn ManuDate14;
        private DataColumn ValidityDate15;
        private DataColumn RelBillID16;
        private DataColumn RelBillTableName17;
        private DataColumn Remark18;
        private XFLable xfLblStorageInBillID;
        private XFTextBox xfTxtBoxStorageInBillID;
        private XFLable xfLblRemark;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn Spec;
        private DataColumn UnitName;
        private DataColumn StorageBillTime9;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblSalesBillTime;
        private DataColumn RelSysNo14;
        private DataTable dtCK_StorageInBillBarCode;
        private DataColumn SysNo0;
        private DataColumn FinishQuantity;
        private DataColumn InWareHouseID;
        private DataColumn ParentSysNo1;
        private DataColumn InGoodsID2;
        private DataColumn BarCodeValue3;
        private DataTable dtBarCodeValue;
        private DataColumn BarCodeValue0;
        private DataColumn WareHouseName17;
        private DataColumn RelInBillID18;
        private DataColumn InCompanyID;
        private DataColumn Contacter;
        private DataColumn Phone;
        private DataColumn DoTime;
        private DataColumn DoPlace;
        private DataColumn InPoClearID;
        /// <summary>
        /// Header column named "InTransportID".
        /// </summary>
        private DataColumn dataColumn2;
        private DataColumn Price19;
        private DataColumn Discount20;
        private DataColumn DiscountPrice21;
        private DataColumn TaxRate22;
        private DataColumn TaxMoney23;
        private DataColumn AmountMoney24;
        private DataColumn TotalMoney25;
        /// <summary>
        /// The column name is "virtualQuantity" with a lower-case v. The save check reads
        /// dr["VirtualQuantity"], which still resolves because DataColumnCollection falls back to a
        /// case-insensitive name match when there is no exact one.
        /// </summary>
        private DataColumn virtualQuantity;
        private DataColumn BarCode;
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
        private DataColumn POClearTime;
        private DataColumn Model;
        private DataColumn GoodsCustomAName;
        private DataColumn GoodsCustomBName;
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
        private UCBillQtyMoney ucBillQtyMoney1;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private UCBillDefItems ucBillDefItems1;
        private DataColumn TotalVirtualQuantity;
        private DataColumn BarCodeCount;
        private UCBarCode ucBarCode1;
        private DataColumn InPaymentID;
        private DataColumn InPaymentMethodID;
        private DataColumn InDeliveryTermsID;
        /// <summary>
        /// Detail column named "Dr", a bool that defaults to false.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn RelBillID;
        private DataColumn InSupplierID;
        private DataColumn SupplierName;
        /// <summary>
        /// Holds the SysNo of the source in-bill detail row chosen through the StorageInBillID cell
        /// dialog. It is hidden in the grid.
        /// </summary>
        private DataColumn CK_StorageInBillDtl_SysNo;
        private DataColumn StorageInBillID;
        /// <summary>
        /// The header company ID. It is bound to ucBillDeptUserDate1.InCompanyID, and
        /// UpdateGoodsAvailableStock passes it as the first procedure argument.
        /// </summary>
        private DataColumn InComID;
        private DataColumn RealPrice;
        private DataColumn BaseUnitName;
        private DataColumn TotalGiftMoney;
        private DataColumn IsGift;
        public XFLable xfLblTitle;
        public XFPanel xfPanelTop;
        /// <summary>
        /// Bound to the header RelBillID. RatifyBill treats a non-empty value on a type 50 bill as
        /// the number of the out-bill that must be ratified first.
        /// </summary>
        private XFTextBox xftxtBoxRelBillID;
        private XFLable xfLable1;
        /// <summary>
        /// Its Current DataRowView is the header row that most overrides read. A null Current means
        /// no bill is loaded.
        /// </summary>
        public BindingSource bsCK_StorageInBill;
        public BindingSource bsCK_StorageInBillDtl;
        /// <summary>
        /// The detail grid. Init binds it to bsCK_StorageInBillDtl, and SetColumnCaption formats it
        /// once that binding has created its columns.
        /// </summary>
        public XFDataGridView xfdgCK_StorageInBillDtl;
        public DataTable dtCK_StorageInBill;
        public DataTable dtCK_StorageInBillDtl;
        public XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// Added last to the detail table. It is the one column SetColumnCaption treats as
        /// optional.
        /// </summary>
        private DataColumn SaleBackCostPrice;

        /// <summary>
        /// 出入库类型，也是货品帐的进出属性
        /// 采购入库单80，采购退货入库单90
        /// 销售出库单30，销售退货出库单35
        /// 加工入库单40，加工出库单41
        /// 组装入库单55，组装出库单56
        /// 拆卸入库单57，拆卸出库单58
        /// 盘点入库单48，盘点出库88
        /// 报损出库单64
        /// 调拨入库单50，调拨出库单60
        /// </summary>
        public int InBillTypeID
        {
            // Returns the form's own field, not the type stored on the open bill's header row.
            get { return inBillTypeID; }
            // Only the field changes here. ucBarCode1 copies the value in Init, so a value set
            // after Init reaches the barcode control only through OpenCurrentBill, and reaches a
            // new header row only when NEW completes.
            set { inBillTypeID = value; }
        }

        /// <summary>
        /// Handlers are attached once here. The data wiring waits for Init.
        /// </summary>
        public CK_InBillSimpleView()
        {
            // Must run first, because the lines below use the grid and the barcode control it
            // creates.
            InitializeComponent();
            // This overrides the designer's AllowUserToDeleteRows = false. Row deletion is handled
            // by DeleteDGVData, which checks each row with the server.
            xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = true;
            // Opens the pick dialogs for the columns handled in
            // xfdgCK_StorageInBillDtl_CellButtonClick.
            this.xfdgCK_StorageInBillDtl.CellButtonClick += new System.EventHandler(this.xfdgCK_StorageInBillDtl_CellButtonClick);
            // Routes user row deletion through the server before the rows leave the grid.
            this.xfdgCK_StorageInBillDtl.DeleteDGVData += new DeleteDGVDataEventHander(xfdgCK_StorageInBillDtl_DeleteDGVData);
            // Lets a PDA import set the bill date on this form.
            ucBarCode1.ImportFromPDADataReSetBill += new ImportFromPDADataReSetBillEventHander(ucBarCode1_ImportFromPDADataReSetBill);
            // Toggles the batch cell's read-only state each time a cell is entered.
            this.xfdgCK_StorageInBillDtl.CellEnter += new DataGridViewCellEventHandler(xfdgCK_StorageInBillDtl_CellEnter);
        }

        /// <summary>
        /// Sets Chinese captions, hides key and reference columns and applies the shared
        /// formatting. It must run after the grid is bound, because the guard returns at once while
        /// the grid has no columns.
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // The guard covers only an empty grid. Every name below must exist as a column or the
            // indexer returns null and the line throws. Only SaleBackCostPrice is optional.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Frozen together with display index 0, the goods name stays visible at the left while
            // the other columns scroll.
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
            xfdgView.Columns["virtualQuantity"].HeaderText = "单据数量";
            xfdgView.Columns["Quantity"].HeaderText = "实际数量";
            xfdgView.Columns["BarCodeCount"].HeaderText = "条码数量";
            xfdgView.Columns["RealPrice"].HeaderText = "实际价";
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["DiscountPrice"].HeaderText = "折扣额";
            xfdgView.Columns["TaxRate"].HeaderText = "税率%";
            xfdgView.Columns["TaxMoney"].HeaderText = "税额";
            xfdgView.Columns["AmountMoney"].HeaderText = "实际金额";
            xfdgView.Columns["TotalMoney"].HeaderText = "总金额";
            xfdgView.Columns["PurchaseBatch"].HeaderText = "批号";
            xfdgView.Columns["ManuDate"].HeaderText = "生产日期";
            xfdgView.Columns["ValidityDate"].HeaderText = "有效期至";
            xfdgView.Columns["BaseQuantity"].HeaderText = "基本数量";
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
            xfdgView.Columns["Width"].HeaderText = "宽度";
            // "length" and "Totallength" differ in case from the table's Length and TotalLength.
            // They still resolve because the grid's column-name indexer ignores case.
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
            xfdgView.Columns["BaseUnitName"].HeaderText = "基本单位";
            xfdgView.Columns["SupplierName"].HeaderText = "供应商";
            xfdgView.Columns["StorageInBillID"].HeaderText = "入库单号";

            // WareHouseName is the only header given its own colour here.
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = Color.Blue;
            
            // Shared styling runs after the captions and before the hide list, so the columns
            // hidden below stay hidden.
            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            // The grid's own column styling runs between the custom-column setup and the read-only
            // format.
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // Price and money columns are shown or hidden per form name and money control.
            // ExecuteToolStripCommandComplete calls this again after NEW and modify.
            SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, this.Name, ucBillQtyMoney1);

            // The hidden key and reference columns stay in the data table. The checks, dialogs and
            // stock posting still read them by name.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageInBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            // RelBillID is only ever filled in from the source bill, so the user cannot type into
            // it.
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["OutQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].Visible = false;
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            xfdgView.Columns["IsGift"].Visible = false;
            if (xfdgView.Columns.Contains("SaleBackCostPrice"))
                xfdgView.Columns["SaleBackCostPrice"].Visible = false;
            // Back colours come last, after read-only and visibility are settled.
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        //初始化编辑页面之前，主要判断是否初始化另外开单
        public virtual void BeforeInit()
        { }

        /// <summary>
        /// Runs base.Init, then BeforeInit, then wires the view control, the names, the panels, the
        /// grid and the barcode control, all against dsCK_StorageInBill.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // This hook runs before the view control and data set are wired, so overrides can
            // prepare another bill source.
            BeforeInit();

            // The control receives this form. The base form then reaches it through ViewControl.
            _CK_StorageInBillControl = new CK_StorageInBillControl(this);
            ViewControl = _CK_StorageInBillControl;
            // These names must match the designer table names. "CK_StorageInBill" is the header
            // table, "CK_StorageInBillDtl" the detail table and "CK_StorageInBillBarCode" the
            // barcode table built from them below.
            MainObjectName = "CK_StorageInBill";
            ObjectIDName = "StorageInBillID";
            InObjectIDName = "InStorageInBillID";
            // The base form works on the same designer DataSet that the binding sources read, so
            // loads and saves show up in the controls.
            this.ObjectDataSet = dsCK_StorageInBill;

            // The user-defined item control gets the main object name before SetUserDefLabelText,
            // which needs it.
            ucBillDefItems1.MainObjectName = MainObjectName;
            ucBillDefItems1.XFPanelTop = xfPanelTop;
            // 164 is the designer height of xfPanelTop.
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 164);
            ucBillDefItems1.SetUserDefLabelText();

            // Finish quantity and gift money totals are hidden on this form. The bill-quantity
            // total is shown.
            ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;
            ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;



            // The grid gets the same DataSet and names as the base form. Detail rows are keyed by
            // SysNo.
            xfdgCK_StorageInBillDtl.ObjectDataSet = ObjectDataSet;
            xfdgCK_StorageInBillDtl.MainObjectName = MainObjectName;
            xfdgCK_StorageInBillDtl.InObjectIDName = InObjectIDName;
            xfdgCK_StorageInBillDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCK_StorageInBillDtl.SubInIDName = "SysNo";
            // The grid is given the item and total controls to work with.
            xfdgCK_StorageInBillDtl.UCBillDefItems = ucBillDefItems1;
            xfdgCK_StorageInBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_StorageInBillDtl.FormName = this.Name;
            // Binding happens before SetColumnCaption, so the grid has columns when it is
            // formatted.
            xfdgCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
            SetColumnCaption(xfdgCK_StorageInBillDtl);
            // The grid is given the top panel's current size after the user-defined item control
            // has been set up.
            xfdgCK_StorageInBillDtl.XFPanelTopSize = xfPanelTop.Size;

            ucBarCode1.SetScanGunPoint();
            // The barcode control uses the same DataSet, with the header, detail and barcode table
            // names built from MainObjectName.
            ucBarCode1.DsBillSource = dsCK_StorageInBill;
            ucBarCode1.MainObjectName = MainObjectName;
            ucBarCode1.SubObjectName = MainObjectName + "Dtl";
            ucBarCode1.BarCodeObjectName = MainObjectName + "BarCode";
            ucBarCode1.InObjectIDName = InObjectIDName;
            ucBarCode1.ObjectIDName = ObjectIDName;
            // At Init, the barcode control gets the form's bill type. OpenCurrentBill later
            // replaces it with the type stored on the opened bill.
            ucBarCode1.InBillTypeID = inBillTypeID;
            // The barcode control is handed the detail grid.
            ucBarCode1.XfDgv = xfdgCK_StorageInBillDtl;

            // The copy button is shown on this form.
            tsBtn_Copy.Visible = true;
            // Barcode toolbar items are addressed by position, so reordering that toolbar changes
            // which items these lines affect.
            ucBarCode1.toolStrip1.Items[4].Visible = false;
            ucBarCode1.toolStrip1.Items[5].Visible = true;
        }

        /// <summary>
        /// Runs the base modify, then reapplies money visibility for the current user.
        /// </summary>
        public override void ModifyBill()
        {
            base.ModifyBill();
            // Money visibility is reapplied each time a bill enters modification.
            ManageMoney();
        }

        /// <summary>
        /// Runs the base save completion, then posts stock.
        /// </summary>
        public override void SaveComplete()
        {
            base.SaveComplete();
            // This runs after the base save has completed, so the posting reads the rows as they
            // were saved.
            UpdateGoodsAvailableStock();
        }

        /// <summary>
        /// Calls proc_CKStorageAvailableStockInOutSave once per detail row whose RelBillTableName
        /// is empty. For a bill with three such rows, the procedure runs three times, each call
        /// carrying that row's SysNo, goods ID and BaseQuantity. The last argument is always the
        /// literal "-".
        /// </summary>
        private void UpdateGoodsAvailableStock()
        {
            // A new data access object is obtained on every call.
            IDataAccess _SQLDM = DALFactory.GetDataAccess();

            foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
            {
                // Only rows with an empty RelBillTableName are posted here. Rows copied from
                // another bill are left out.
                if (QConvert.ToString(dr["RelBillTableName"]).Equals(""))
                {
                    // Stock is posted one detail row at a time. The company, bill ID and bill type
                    // always come from header row 0, so the header must hold exactly the saved
                    // bill.
                    _SQLDM.ExecuteProc("proc_CKStorageAvailableStockInOutSave", new object[] {
                    QConvert.ToInt32(dtCK_StorageInBill.Rows[0]["InComID"])
                    ,"CK_StorageInBill"
                    ,QConvert.ToInt32(dtCK_StorageInBill.Rows[0]["InStorageInBillID"])
                    ,QConvert.ToInt32(dtCK_StorageInBill.Rows[0]["InBillTypeID"])
                    ,QConvert.ToInt32(dr["SysNo"])
                    ,QConvert.ToInt32(dr["InGoodsID"])
                    ,QConvert.ToDecimal(dr["BaseQuantity"])
                    ,QConvert.ToString(dr["RelBillTableName"])
                    ,"-"});
                }
            }
        }

        /// <summary>
        /// Reads the current user's rights for this form's FunctionID and can only turn on the
        /// three money panels. It never hides them.
        /// </summary>
        public void ManageMoney()
        {
            Sys_RightGroupManager rightManage = new Sys_RightGroupManager();
            // The rights table is looked up by user ID and the form's function ID.
            DataTable dt = rightManage.IsCanSee(UserInfo.InUserID, FunctionID);
            // Visibility is taken from the rights table row for the 总金额 column. If there is no row
            // with isCanSee=1, the three money panels keep whatever visibility they had.
            DataRow[] dwcanSee = dt.Select("ColumnName='总金额' and isCanSee=1");
            if (dwcanSee.Length > 0)
            {            
                // The filter already requires isCanSee=1, so this always makes the panels visible.
                ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = QConvert.ToBoolean(dwcanSee[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = QConvert.ToBoolean(dwcanSee[0]["IsCanSee"]);
                ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = QConvert.ToBoolean(dwcanSee[0]["IsCanSee"]);
            }
        }


        /// <summary>
        /// Adds nothing beyond the base.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// Ends the base edit, then ends the edit on the current header row.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // The current header row's edit is ended too, so values bound to controls reach the
            // data row.
            if (bsCK_StorageInBill.Current != null)
            {
                (bsCK_StorageInBill.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// Returning false stops the command. Only NEW and SAVE get extra handling here, and SAVE
        /// is checked only while the bill's RatifyState is not 3. The save checks run in order:
        /// required header fields, then a bill with no lines, then quantity mismatch (which can be
        /// ignored), then warehouse, batch and capacity (which block).
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Starts as true, so commands other than NEW and SAVE, and a ratified SAVE, go ahead
            // unchanged.
            bool YesOrNo = true;
            // Null when no header row is loaded.
            DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
            // With no current header row, every toolbar command except NEW is refused.
            if (drv == null && !commandName.Equals("NEW")) return false;
            // NEW goes ahead even with no current header row.
            if (commandName.Equals("NEW"))
            {
                // Starting a new bill resets the gift, old-barcode and barcode toggles so they do
                // not carry over from the previous bill.
                if (ucBarCode1 != null)
                {
                    ucBarCode1.checkBoxGift.Checked = false;
                    ucBarCode1.checkBoxOldBarCode.Checked = false;
                    ucBarCode1.tsiBarCode.Checked = false;
                }
            }
            else if (commandName.Equals("SAVE") && QConvert.ToInt32(drv["RatifyState"]) != 3)
            {
                // Collects the labels of empty required header fields, such as "【单号】【公司】", into
                // one message.
                StringBuilder sbErrorMsg = new StringBuilder();
                if (xfTxtBoxStorageInBillID.Text.Trim().Length == 0)
                {
                    sbErrorMsg.Append("【单号】");
                }
                // The company, department and salesperson pickers each count as empty when their
                // key is 0 or their text is blank.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    sbErrorMsg.Append("【公司】");
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    sbErrorMsg.Append("【业务部门】");
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {
                    sbErrorMsg.Append("【业务员】");
                }
                // If the collected field list leads to a false result, the save stops before any
                // row checks.
                YesOrNo = MessageInfo.ShowMessageNull(sbErrorMsg.ToString());
                if (!YesOrNo)
                {
                    YesOrNo = false;
                    return YesOrNo;
                }
                // Pending edits in the binding sources and the grid are committed first, so the
                // checks below see values the user has typed but not yet left.
                if (bsCK_StorageInBillDtl != null)
                    bsCK_StorageInBillDtl.EndEdit();
                if (bsCK_StorageInBill != null)
                    bsCK_StorageInBill.EndEdit();
                xfdgCK_StorageInBillDtl.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // 删除空白行
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
                // Removes the controls hosted inside the grid before the rows are counted.
                xfdgCK_StorageInBillDtl.Controls.Clear();
                // Counts real grid rows. The placeholder row for new entries is left out.
                int intNoRowIsNew = 0;

                // The grid's new-row placeholder is not counted. If no real row is left after
                // blank rows are removed, the user must confirm saving a bill with no lines.
                foreach (DataGridViewRow dr in xfdgCK_StorageInBillDtl.Rows)
                {
                    if (!dr.IsNewRow) intNoRowIsNew++;
                }
                if (intNoRowIsNew <= 0)
                {
                    YesOrNo = MessageInfo.ShowMessageNotBusiness();
                    if (!YesOrNo)
                        return YesOrNo;
                }
                // Reused across the row checks below. Each check resets it, along with the message
                // builders.
                int intRowIndex = 0;
                StringBuilder sbMsg = new StringBuilder();
                String strMsg = "";
                //校验是否可以保存
                foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
                {
                    // The row number is counted before deleted rows are skipped, so the numbers
                    // shown match the row's position in the table, deleted rows included.
                    intRowIndex++;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;

                    // Rows with a bill quantity of zero or less are not compared against the real
                    // quantity.
                    decimal virtualQuantity = QConvert.ToDecimal(dr["VirtualQuantity"]);
                    if (virtualQuantity <= 0)
                    {
                        continue;
                    }
                    decimal Quantity = QConvert.ToDecimal(dr["Quantity"]);
                    // Uses decimal equality, so 10 and 10.00 count as equal. With a bill quantity
                    // of 10 and a real quantity of 8, that row's number is listed.
                    if (!Quantity.Equals(virtualQuantity))
                    {
                        if (sbMsg.ToString().Length == 0)
                            sbMsg.Append("第");
                        sbMsg.Append(intRowIndex);
                        sbMsg.Append("、");
                    }
                }
                // This strips the trailing separator. For example, "第1、3、" becomes "第1、3", which
                // is then followed by the message suffix.
                if (sbMsg.ToString().EndsWith("、"))
                    strMsg = sbMsg.ToString().Substring(0, sbMsg.ToString().Length - "、".Length);
                if (strMsg.Length > 0)
                {
                    // Only Cancel stops the save. Any other answer goes on to the remaining
                    // checks.
                    DialogResult result = MessageInfo.ShowMessageIgnoreGoOnCancel(strMsg + "行记录的【实际数量】与【单据数量】不相等。确定要继续吗？", false, "数量不相等");
                    if (result == DialogResult.Cancel)
                    {
                        YesOrNo = false;
                        return YesOrNo;
                    }
                }
                // The builder is cleared so the warehouse check starts a fresh row list.
                sbMsg.Remove(0, sbMsg.ToString().Length);
                strMsg = "";
                intRowIndex = 0;
                // The same numbering as before: deleted rows still advance the counter.
                foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
                {
                    intRowIndex++;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    // A missing warehouse is a hard stop, unlike the quantity mismatch above.
                    if (QConvert.ToString(dr["WareHouseName"]).Length == 0)
                    {
                        if (sbMsg.ToString().Length == 0)
                            sbMsg.Append("第");
                        sbMsg.Append(intRowIndex);
                        sbMsg.Append("、");
                    }
                }
                if (sbMsg.ToString().EndsWith("、"))
                    strMsg = sbMsg.ToString().Substring(0, sbMsg.ToString().Length - "、".Length);
                if (strMsg.Length > 0)
                {
                    // The message names the rows and the 【仓库】 field. The save then stops.
                    MessageInfo.ShowMessageNull(strMsg + "行记录的【仓库】");
                    YesOrNo = false;
                    return YesOrNo;
                }
                sbMsg.Remove(0, sbMsg.ToString().Length);
                strMsg = "";
                intRowIndex = 0;
                // Lists every row whose goods need a batch but have an empty PurchaseBatch.
                foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
                {
                    intRowIndex++;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;

                    bool isPurchase = false;
                    // The method also sets isPurchase through its out parameter, but the return
                    // value overwrites it. The return value is what decides whether a batch is
                    // required.
                    isPurchase = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(dr["InGoodsID"]), out isPurchase);
                    if (isPurchase)
                    {
                        // Goods that need a batch must have a non-empty PurchaseBatch before the
                        // save can go ahead.
                        if (QConvert.ToString(dr["PurchaseBatch"]).Equals(""))
                        {
                            if (sbMsg.ToString().Length == 0)
                                sbMsg.Append("第");
                            sbMsg.Append(intRowIndex);
                            sbMsg.Append("、");
                        }
                    }
                }
                if (sbMsg.ToString().EndsWith("、"))
                    strMsg = sbMsg.ToString().Substring(0, sbMsg.ToString().Length - "、".Length);

                if (strMsg.Length > 0)
                {
                    MessageInfo.ShowMessageNull(strMsg + "行记录的【批次】");
                    YesOrNo = false;
                    return YesOrNo;
                }
                // The capacity check runs only after the warehouse and batch checks have passed.
                intRowIndex = 0;
                foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
                {
                    intRowIndex++;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    // The goods and warehouse IDs select which capacity row applies.
                    int goodsID = QConvert.ToInt32(dr["InGoodsID"]);
                    int warehouseID = QConvert.ToInt32(dr["InWareHouseID"]);

                    // Goods for which this returns false are left out of the capacity check.
                    bool IsCalculateAvailableStock = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.IsExistWareHouse(goodsID);
                    if (!IsCalculateAvailableStock)
                    {
                        continue;
                    }

                    // Fetches the goods' per-warehouse rows, then keeps the first one for this
                    // row's warehouse.
                    DataTable dtGoodswareHouse = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBase_GoodsCompanyWareHouse(goodsID);
                    DataRow[] dr_WareHouse = dtGoodswareHouse.Select(string.Format("InWareHouseID={0}", warehouseID));
                    // A warehouse that is not listed for the goods is not checked.
                    if (dr_WareHouse != null && dr_WareHouse.Length > 0)
                    {
                        // The capacity figures are read from the matched warehouse row. Only
                        // AvailableQuantity is compared with the row's Quantity.
                        decimal WareHouseQty = QConvert.ToDecimal(dr_WareHouse[0]["WareHouseQty"]);
                        decimal MaxQuantity = QConvert.ToDecimal(dr_WareHouse[0]["MaxQuantity"]);
                        decimal stockAmount = QConvert.ToDecimal(dr_WareHouse[0]["StockAmount"]);
                        decimal AvailableQuantity = QConvert.ToDecimal(dr_WareHouse[0]["AvailableQuantity"]);

                        // A goods/warehouse pair with both WareHouseQty and MaxQuantity at 0 has
                        // no capacity limit and is not checked.
                        if (WareHouseQty == 0 && MaxQuantity == 0)
                        {
                            continue;
                        }
                        // Capacity is checked row by row, not summed per warehouse. For example,
                        // with AvailableQuantity 100, two rows of 60 into the same warehouse each
                        // pass, even though together they need 120.
                        if (AvailableQuantity < QConvert.ToDecimal(dr["Quantity"]))
                        {
                            // For example, row 2 going to a warehouse with 40 left while its
                            // Quantity is 50 names row 2 and shows 40 as the remaining space.
                            string Message = "第" + intRowIndex.ToString() + "行数据的仓库[ " + dr["WareHouseName"] + " ] 剩余空间存储量为" + QConvert.ToFormatNumber(AvailableQuantity).ToString() + ",单据数量已超出存储量";
                            MessageInfo.ShowMessage("存储量不够", Message, false);
                            YesOrNo = false;
                            // Only the first row that exceeds capacity is reported. Returning
                            // false blocks the save.
                            break;
                        }
                    }
                }
            }
            // true unless the capacity check failed. Every other failure has already returned.
            return YesOrNo;
        }

        /// <summary>
        /// Runs the base completion first, then form-specific follow-up for NEW and modify.
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // The stamp is written after the base has created the new header row.
            if (commandName.Equals("NEW"))
            {
                DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
                // A new header row takes the bill type this form was opened with.
                if (drv != null)
                    drv["InBillTypeID"] = inBillTypeID;
            }

            // The command name is matched literally. It must equal the string the base form passes
            // for modification, or the price and money display is not refreshed on modify.
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCK_StorageInBillDtl, this.Name, ucBillQtyMoney1);
            }
            // The read-only format is reapplied after every command, because commands can rebind
            // or change the grid.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageInBillDtl);
        }

        /// <summary>
        /// Runs before the bill is deleted. It returns false, cancelling the deletion, as soon as
        /// the server refuses any detail row.
        /// </summary>
        public override bool BeforDelete()
        {
            bool isSuccess = true;
            ArrayList sysNos = new ArrayList();
            foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;//删除全部行时代码报错　
                }
                // Each remaining detail row is deleted through the server one by one. The first
                // refusal stops the loop and cancels the bill deletion. Rows already deleted stay
                // deleted.
                if (!DeleteCK_StorageInDtl(QConvert.ToInt32(dr["SysNo"])))
                {
                    isSuccess = false;
                    break;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// 开单
        /// </summary>
        /// <param name="inObjectID"></param>
        public override void OpenCurrentBill(int inObjectID)
        {
            // The base loads the bill first. The barcode control then takes the bill type stored
            // on that header row, replacing the value it got at Init.
            base.OpenCurrentBill(inObjectID);
            DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
            if (drv != null)
                ucBarCode1.InBillTypeID = QConvert.ToInt32(drv["InBillTypeID"]);
        }

        /// <summary>
        /// Sets the Execute menu and barcode toolbar state after the base has set the shared
        /// toolbar.
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();

            // Row deletion is allowed or blocked by the current operation type before the
            // ratify-based rules below are applied.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageInBillDtl, OperationType);

            // The Execute button is always enabled and visible. Its drop-down items are then set
            // one by one below.
            tsBtn_Execute.Enabled = true;
            tsBtn_Execute.Visible = true;

            // The barcode items are enabled by default and turned off only for an opened, ratified
            // bill.
            ucBarCode1.toolStrip1.Items[4].Enabled = true;
            ucBarCode1.toolStrip1.Items[5].Enabled = true;

            // With no header row, the defaults above stay in place.
            DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
            if (drv == null) return;
            // An opened, ratified bill allows only SHAREBILL. ADJUSTBILL is allowed only for
            // admins. Everything else in the Execute menu is disabled, and so are barcode toolbar
            // items 4 and 5.
            if (OperationType == "OPEN" )
            {
                if (BillRatifyState == 3)
                {
                    ucBarCode1.toolStrip1.Items[4].Enabled = false;
                    ucBarCode1.toolStrip1.Items[5].Enabled = false;
                    Base_UserManager bum = new Base_UserManager();
                    // A return value of 1 counts as admin. Any other value disables ADJUSTBILL.
                    int isAdmin = bum.isAdmin(UserInfo.InUserID);
                    foreach (ToolStripItem tsi in tsBtn_Execute.DropDownItems)
                    {
                        // Every drop-down item must carry a Tag, or ToString throws here.
                        string tag = tsi.Tag.ToString();
                        if (tag.Equals("SHAREBILL"))
                        {
                            tsi.Enabled = true;
                            tsi.Visible = true;
                        }
                        else if (tag.Equals("ADJUSTBILL"))
                        {
                            if (isAdmin == 1)
                                tsi.Enabled = true;
                            else
                                tsi.Enabled = false;
                        }
                        else
                            tsi.Enabled = false;
                    }
                }
                else
                    ToolStripItemEnabled(inBillTypeID);
            }else
                ToolStripItemEnabled(inBillTypeID);
        }

        /// <summary>
        /// Only a reversal (isRatify false) does anything here. A completed ratification leaves the
        /// tables as they are.
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            if (!isRatify)
            {
                // After ratification is reversed, the barcode table (table 2) is emptied and
                // reloaded from the database. This reflects what the reversal left.
                dsCK_StorageInBill.Tables[2].Clear();
                // The text box Tag is bound to InStorageInBillID, so this passes the bill's
                // internal ID.
                _CK_StorageInBillManager.GetCK_StorageInBillBarCode(QConvert.ToInt32(xfTxtBoxStorageInBillID.Tag), dsCK_StorageInBill);
            }
        }

        /// <summary>
        /// Blocks some reversals. When no block applies, including when there is no current header
        /// row, it falls through to base.RatifyCancelBill.
        /// </summary>
        public override void RatifyCancelBill()
        {
            DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
            if (drv != null)
            {
                // Reversal is refused here for transfer-in (50), assembly-in (55) and stocktake-in
                // (48) bills that are ratified. Those bills must be reversed from the bill that
                // produced them.
                if (BillRatifyState == 3 && QConvert.ToInt32(drv["InBillTypeID"]) ==50)
                {
                    CK_TransferManager transferManager = new CK_TransferManager();
                    // The transfer type is looked up by main object name and internal bill ID.
                    int transferType = transferManager.GetTransferType(MainObjectName, QConvert.ToInt32(xfTxtBoxStorageInBillID.Tag));
                    // Transfer type 1 marks an in-bill generated by synchronous transfer. Other
                    // transfer-in bills may still be reversed here.
                    if (transferType == 1)
                    {
                        MsgBox.ShowMsgOKInformation("同步调拨方式生成的调拨入库单不能撤销审核，请从对应的调拨出库单撤销审核！");
                        return;
                    }
                } else if (BillRatifyState == 3 && QConvert.ToInt32(drv["InBillTypeID"]) == 55)
                {
                    MsgBox.ShowMsgOKInformation("组装入库单不能撤销审核，请从对应的组装单撤销审核！");
                    return;
                }
                else if (BillRatifyState == 3 && QConvert.ToInt32(drv["InBillTypeID"]) == 48)
                {
                    MsgBox.ShowMsgOKInformation("盘盈入库单不能撤销审核，请从对应的盘点单撤销审核！");
                    return;
                }
            }
            // Reached when none of the blocks apply.
            base.RatifyCancelBill();
        }

        /// <summary>
        /// 进行审核的动作前检查数量是否为空。
        /// </summary>
        public override void RatifyBill()
        {
            // Checks the linked transfer-out bill first, then the row quantities. The base
            // ratification runs only if both pass.
            DataRowView drv = bsCK_StorageInBill.Current as DataRowView;
            if (drv != null)
            {
                // A transfer-in bill that references an out-bill can be ratified only after that
                // out-bill's RatifyState is 3.
                if (QConvert.ToString(drv["RelBillID"]).Length > 0 && QConvert.ToInt32(drv["InBillTypeID"]) == 50)
                {
                    string relBillID = QConvert.ToString(drv["RelBillID"]);
                    CK_StorageOutBillManager com = new CK_StorageOutBillManager();
                    // The out-bill is looked up by its bill number string, not by an internal ID.
                    int outRatifyState = com.SelectRatifyState(relBillID);
                    if (outRatifyState != 3)
                    {
                        MsgBox.ShowMsgOK("先应该审核调拨出库单才能审核调拨入库单。");
                        return;
                    }
                }
            }

            // Stays true when there are no live detail rows, so an empty bill reaches
            // base.RatifyBill.
            bool isRatify = true;
            int intRowIndex = 0;
            foreach (DataRow dr in dtCK_StorageInBillDtl.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // Here the counter moves only for rows that are not deleted, so row numbers in
                // approval messages can differ from those in save messages.
                intRowIndex++;
                // Approval needs both the real quantity and the base quantity to be above zero on
                // every live row. The first failing row is reported and approval does not go
                // ahead.
                if (QConvert.ToDecimal(dr["Quantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + intRowIndex + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["Quantity"])) + ",必须大于0且不能为空!");
                    isRatify = false;
                    break;
                }
                if (QConvert.ToDecimal(dr["BaseQuantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + intRowIndex + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(dr["BaseQuantity"])) + ",必须大于0且不能为空!");
                    isRatify = false;
                    break;
                }
            }
            if (isRatify)
                base.RatifyBill();
        }

        /// <summary>
        /// This returns 0 when the warehouse has no Base_GoodsWareHouse record. Otherwise it sums
        /// Quantity over this bill's live rows in that warehouse. DataTable.Select leaves out
        /// deleted rows.
        /// </summary>
        private decimal BillQuantity(int inWareHouseID)
        {
            // For example, live rows of 10 and 20 in warehouse 7 give 30, but only if
            // Base_GoodsWareHouse has a row for warehouse 7. The query only tests for such a row
            // and is otherwise not read.
            decimal qty = 0;
            Base_GoodsWareHouse bmr = new Base_GoodsWareHouse();
            string str = string.Format(" select * from  Base_GoodsWareHouse Where InWareHouseID={0}", inWareHouseID);
            DataTable _dt = bmr.DataAccess.GetDataTableBySQL(str);
            if (_dt == null || _dt.Rows.Count <= 0)
                return qty;
            DataRow[] drs = dtCK_StorageInBillDtl.Select(string.Format("InWareHouseID={0}", inWareHouseID));
            foreach (DataRow dr in drs)
            {
                qty += QConvert.ToDecimal(dr["Quantity"]);
            }
            return qty;
        }

        /// <summary>
        /// This works like BillQuantity but leaves out the row with the given SysNo. It gives the
        /// quantity the other rows already take up in the warehouse.
        /// </summary>
        private decimal HasUseQuantity(int inWareHouseID, int sysNo)
        {
            // Starts at 0, which is also returned when the warehouse has no Base_GoodsWareHouse
            // row.
            decimal qty = 0;
            Base_GoodsWareHouse bmr = new Base_GoodsWareHouse();
            string str = string.Format(" select * from  Base_GoodsWareHouse Where InWareHouseID={0}", inWareHouseID);
            DataTable _dt = bmr.DataAccess.GetDataTableBySQL(str);
            if (_dt == null || _dt.Rows.Count <= 0)
                return qty;
            // For example, rows of 10, 20 and 5 in warehouse 7, with sysNo matching the 20 row,
            // give 15.
            DataRow[] drs = dtCK_StorageInBillDtl.Select(string.Format("SysNo<>{0} and InWareHouseID={1}", sysNo, inWareHouseID));
            foreach (DataRow dr in drs)
            {
                qty += QConvert.ToDecimal(dr["Quantity"]);
            }
            return qty;
        }

        /// <summary>
        /// 根据是否已经审核来确定toolStrip中控件的停用
        /// </summary>
        /// <param name="inBillTypeID"></param>
        public void ToolStripItemEnabled(int inBillTypeID)
        {
            // The parameter does not affect the result. Only BillRatifyState and each item's Tag
            // decide it.
            tsBtn_Execute.Enabled = true;
            foreach (ToolStripItem tsi in tsBtn_Execute.DropDownItems)
            {
                // Every drop-down item must carry a Tag, or this line throws.
                string tag = tsi.Tag.ToString();
                // In every other state, a ratified bill allows only SHAREBILL. An unratified bill
                // allows every item.
                if (BillRatifyState == 3)
                {
                    if (tag.Equals("SHAREBILL"))
                        tsi.Enabled = true;
                    else
                        tsi.Enabled = false;
                }
                else
                    tsi.Enabled = true;
            }
        }

        /// <summary>
        /// Dispatches on the current cell's column. The designer's CellClickColumnName also lists
        /// UnitName and Quantity. For those two, only the goods check below runs and no dialog
        /// opens.
        /// </summary>
        private void xfdgCK_StorageInBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Nothing happens without a current cell and row.
            if (e == null || xfdgCK_StorageInBillDtl.CurrentCell == null || xfdgCK_StorageInBillDtl.CurrentRow == null)
                return;
            if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))//货品：同在货品格输入，打开货品列表(空行也可选)
            {
                // The goods name cell goes into edit mode instead of opening a dialog here.
                xfdgCK_StorageInBillDtl.BeginEdit(false);
                return;
            }
            // Every other pick dialog needs goods on the row first.
            if (QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                MsgBox.ShowMsgOK("请先选择货品！");
                return;
            }
            else
            {
                // The row index and goods ID are read once and shared by the branches below.
                int rowIndex = xfdgCK_StorageInBillDtl.CurrentCell.RowIndex;
                int inGoodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[rowIndex].Cells["InGoodsID"].Value);
                if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
                {
                    // A new single-select warehouse dialog is built on each click.
                    MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog wareHouse = new MELVIMEX.BaseInfo.View.CopyDialog.Base_WareHouseCopyDialog();
                    wareHouse.IsCanMultiSelect = false;
                    // The warehouse dialog is limited to warehouses for this row's goods.
                    wareHouse.InGoodsID = inGoodsID;
                    wareHouse.Init();

                    // The handler is attached to this dialog instance only, and ShowDialog blocks
                    // until the user closes it.
                    wareHouse.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                    wareHouse.ShowDialog();
                }
                else if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))
                {
                    bool isPurchase = false;
                    isPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isPurchase);
                    // The batch picker opens only for batch-tracked goods. It is scoped to the
                    // row's current warehouse, so the warehouse should be chosen first.
                    if (isPurchase)
                    {
                        // A new batch dialog is built on each click.
                        CK_BatchStock formCK_BatchStock = new CK_BatchStock();
                        // Gives 0 when the row has no warehouse yet.
                        formCK_BatchStock.InWareHouseID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.Rows[rowIndex].Cells["InWareHouseID"].Value);
                        formCK_BatchStock.InGoodsID = inGoodsID;
                        formCK_BatchStock.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                        formCK_BatchStock.ShowDialog();
                    }
                }
                // This is a separate if rather than else-if. It cannot clash with the branches
                // above because the column names differ.
                if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("SupplierName"))
                {
                    // Single-select supplier dialog. Its result goes to
                    // _Base_SupplierNameCopyDialog_SelectedDataComplete.
                    MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog supplierName = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
                    supplierName.IsCanMultiSelect = false;
                    supplierName.Init();
                    supplierName.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierNameCopyDialog_SelectedDataComplete);
                    supplierName.ShowDialog();
                }
                else if (xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("StorageInBillID"))
                {
                    // This dialog uses SelectedDataComplete2, which returns the chosen header row
                    // and its detail rows.
                    MELVIMEX.CK.View.CopyDialog.CK_StorageInBillCopyDialog ck_StorageInBill = new MELVIMEX.CK.View.CopyDialog.CK_StorageInBillCopyDialog();
                    ck_StorageInBill.Init();
                    ck_StorageInBill.SelectedDataComplete2 += new SelectedDataComplete2EventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete2);
                    ck_StorageInBill.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Assumes the grid still has a current row when the dialog returns.
        /// </summary>
        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The batch dialog returns its batch under the column 批号, and only the first selected
            // row is used.
            xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
        }

        /// <summary>
        /// Applies the chosen warehouse to the current row unless the goods and warehouse pair is
        /// already on the bill.
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0 || xfdgCK_StorageInBillDtl.CurrentRow == null)
                return;
            // The goods ID comes from the grid cell, and the warehouse ID from the first dialog
            // row.
            int inGoodsID_Dtl = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
            int inWareHouseID_Dtl = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
            // A goods and warehouse pair may appear only once per bill. The current row matches
            // too if it already has the chosen warehouse, so choosing the same warehouse again
            // also shows the message.
            DataRow[] rows = this.dtCK_StorageInBillDtl.Select(string.Format("InGoodsID={0} and InWareHouseID={1}",
                inGoodsID_Dtl, inWareHouseID_Dtl));
            if (rows != null && rows.Length > 0)
            {
                MsgBox.ShowMsgOK("单据中已经存在货品名称：" + xfdgCK_StorageInBillDtl.CurrentRow.Cells["GoodsName"].Value + " 仓库："
                    + rowCopy[0]["WareHouseName"].ToString() + "的记录！");
            }
            else
            {
                int sysNo = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["SysNo"].Value);
                // The change is written to the detail data row (table 1) found by SysNo, not to
                // the grid cell, so the bound row carries it.
                DataRow[] rows1 = this.dsCK_StorageInBill.Tables[1].Select(string.Format("SysNo={0}", sysNo));
                if (rows1 != null && rows1.Length > 0)
                {
                    rows1[0]["InWareHouseID"] = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                    rows1[0]["WareHouseName"] = QConvert.ToString(rowCopy[0]["WareHouseName"]);
                }
            }
            // Blank rows added while the dialog was open are removed again.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        /// <summary>
        /// Writes the supplier ID and name straight into the grid cells. The warehouse callback
        /// writes to the data row instead.
        /// </summary>
        private void _Base_SupplierNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfdgCK_StorageInBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowCopy[0]["InSupplierID"];
                xfdgCK_StorageInBillDtl.CurrentRow.Cells["SupplierName"].Value = rowCopy[0]["SupplierName"];
            }
        }

        /// <summary>
        /// Fills the current row from a chosen source in-bill, but only when that bill's first
        /// detail row has the same goods.
        /// </summary>
        private void _CK_StorageInBillCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                // Assumes a current row exists when the dialog returns.
                int goodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
                // Only the first selected detail row is compared with the current row's goods.
                if (!QConvert.ToInt32(rowSubCopy[0]["InGoodsID"]).Equals(goodsID))
                {
                    // A plain MessageBox is shown, and the row keeps its values.
                    MessageBox.Show("你选择不是此货品相关的采购收货入库单，请重新选择");
                }
                else
                {
                    // The supplier comes from the source bill's company, and the warehouse and
                    // source detail SysNo come from its first detail row.
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowMainCopy["InCompanyID"];
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["SupplierName"].Value = rowMainCopy["CompanyName"];
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["StorageInBillID"].Value = rowMainCopy["StorageInBillID"];
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowSubCopy[0]["InWareHouseID"];
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowSubCopy[0]["WareHouseName"];
                    xfdgCK_StorageInBillDtl.CurrentRow.Cells["CK_StorageInBillDtl_SysNo"].Value = rowSubCopy[0]["SysNo"];
                }
            }
        }

        /// <summary>
        /// Raised by the grid with the SysNo values of the rows the user is deleting. A null list
        /// is ignored.
        /// </summary>
        private void xfdgCK_StorageInBillDtl_DeleteDGVData(object sender, ArrayList sysNos)
        {
            if (sysNos == null)
                return;

            // Each SysNo is deleted through the server. On the first refusal, the grid is told to
            // cancel the user delete and the rest are not tried.
            foreach (int sysNo in sysNos)
            {
                // SysNos before the refused one are already deleted on the server and have had
                // their barcodes removed.
                if (!DeleteCK_StorageInDtl(sysNo))
                {
                    this.xfdgCK_StorageInBillDtl.IsUserDelete = false;
                    break;
                }
                // Barcodes are removed only for detail rows the server agreed to delete. They are
                // matched by ParentSysNo.
                DataRow[] delBarCode = this.dtCK_StorageInBillBarCode.Select(string.Format("ParentSysNo={0}", sysNo));
                foreach (DataRow dr in delBarCode)
                {
                    // Rows.Remove drops the barcode row from the table outright, rather than
                    // marking it Deleted.
                    this.dtCK_StorageInBillBarCode.Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// Asks the server to delete one detail row by SysNo and shows the server's message on
        /// refusal.
        /// </summary>
        private bool DeleteCK_StorageInDtl(int sysNo)
        {
            bool isSuccess = true;
            // The manager returns a table, which is read as a status result.
            DataTable dt = _CK_StorageInBillManager.DeleteCK_StorageInDtl(sysNo);

            // The server reports a refusal as the string "-1" in the first cell, with the message
            // in the second cell. Any other result, or an empty one, counts as success.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].Equals("-1"))
            {
                // The second cell of the first row holds the text shown to the user.
                MsgBox.ShowMsgOKInformation(dt.Rows[0][1].ToString());
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// The event can come from outside the UI thread, hence the Invoke below.
        /// </summary>
        void ucBarCode1_ImportFromPDADataReSetBill(object sender, ImportFromPDADataReSetBillEventArgs args)
        {
            if (args.DtValue == null || args.DtValue.Rows.Count <= 0) return;
            // The PDA import event is marshalled to the UI thread before it touches the date
            // picker. Only the first imported row's StorageBillTime is used.
            this.Invoke(new MethodInvoker(delegate()
            {
                // Convert.ToDateTime throws on DBNull, so the imported first row must carry a
                // StorageBillTime.
                xfDatTimPicSalesBillTime.Value = Convert.ToDateTime(args.DtValue.Rows[0]["StorageBillTime"]);
            }));
        }

        /// <summary>
        /// Runs on every cell entered and assumes the grid has a current row.
        /// </summary>
        private void xfdgCK_StorageInBillDtl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The batch cell stays read-only until goods are chosen. After that it is editable
            // only for batch-tracked goods.
            if (QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
                return;
            }
            // The goods ID is read again from the same cell once it is known to be non-zero.
            int inGoodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
            bool isPurchase = false;
            isPurchase = _Base_GoodsManager.IsExistPurchase(inGoodsID, out isPurchase);
            if (isPurchase)
            {
                xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = false;
            }
            else
            {
                xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
            }
        }

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">true：表示托管资源和非托管资源会被释放；false：表示只有非托管资源被释放。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here, and only when disposing is true. The base
            // form then disposes its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.POClearTime = new System.Data.DataColumn();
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
            this.InPaymentID = new System.Data.DataColumn();
            this.InPaymentMethodID = new System.Data.DataColumn();
            this.InDeliveryTermsID = new System.Data.DataColumn();
            this.RelBillID = new System.Data.DataColumn();
            this.InComID = new System.Data.DataColumn();
            this.TotalGiftMoney = new System.Data.DataColumn();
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
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
            this.BarCodeCount = new System.Data.DataColumn();
            this.Discount20 = new System.Data.DataColumn();
            this.DiscountPrice21 = new System.Data.DataColumn();
            this.TaxRate22 = new System.Data.DataColumn();
            this.TaxMoney23 = new System.Data.DataColumn();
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
            this.SupplierName = new System.Data.DataColumn();
            this.CK_StorageInBillDtl_SysNo = new System.Data.DataColumn();
            this.StorageInBillID = new System.Data.DataColumn();
            this.BaseUnitName = new System.Data.DataColumn();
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
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfdgCK_StorageInBillDtl = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblSalesBillTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblTitle = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xftxtBoxRelBillID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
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
            this.POClearTime,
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
            this.InPaymentID,
            this.InPaymentMethodID,
            this.InDeliveryTermsID,
            this.RelBillID,
            this.InComID,
            this.TotalGiftMoney});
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
            // POClearTime
            // 
            this.POClearTime.ColumnName = "POClearTime";
            this.POClearTime.DataType = typeof(System.DateTime);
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
            // InPaymentID
            // 
            this.InPaymentID.ColumnName = "InPaymentID";
            this.InPaymentID.DataType = typeof(int);
            // 
            // InPaymentMethodID
            // 
            this.InPaymentMethodID.ColumnName = "InPaymentMethodID";
            this.InPaymentMethodID.DataType = typeof(int);
            // 
            // InDeliveryTermsID
            // 
            this.InDeliveryTermsID.ColumnName = "InDeliveryTermsID";
            this.InDeliveryTermsID.DataType = typeof(int);
            // 
            // RelBillID
            // 
            this.RelBillID.ColumnName = "RelBillID";
            // 
            // InComID
            // 
            this.InComID.ColumnName = "InComID";
            this.InComID.DataType = typeof(int);
            // 
            // TotalGiftMoney
            // 
            this.TotalGiftMoney.ColumnName = "TotalGiftMoney";
            this.TotalGiftMoney.DataType = typeof(decimal);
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
            this.RealPrice,
            this.AmountMoney24,
            this.BarCodeCount,
            this.Discount20,
            this.DiscountPrice21,
            this.TaxRate22,
            this.TaxMoney23,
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
            this.SupplierName,
            this.CK_StorageInBillDtl_SysNo,
            this.StorageInBillID,
            this.BaseUnitName,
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
            // RealPrice
            // 
            this.RealPrice.ColumnName = "RealPrice";
            this.RealPrice.DataType = typeof(decimal);
            // 
            // AmountMoney24
            // 
            this.AmountMoney24.ColumnName = "AmountMoney";
            this.AmountMoney24.DataType = typeof(decimal);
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
            // SupplierName
            // 
            this.SupplierName.ColumnName = "SupplierName";
            // 
            // CK_StorageInBillDtl_SysNo
            // 
            this.CK_StorageInBillDtl_SysNo.ColumnName = "CK_StorageInBillDtl_SysNo";
            this.CK_StorageInBillDtl_SysNo.DataType = typeof(int);
            // 
            // StorageInBillID
            // 
            this.StorageInBillID.ColumnName = "StorageInBillID";
            // 
            // BaseUnitName
            // 
            this.BaseUnitName.ColumnName = "BaseUnitName";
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
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(385, 10);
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
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(415, 10);
            this.xfTxtBoxStorageInBillID.MaxLength = 30;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(15, 49);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(94, 50);
            this.xfMulTxtBoxRemark.MaxLength = 1000;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(426, 20);
            this.xfMulTxtBoxRemark.TabIndex = 11;
            // 
            // xfdgCK_StorageInBillDtl
            // 
            this.xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = false;
            this.xfdgCK_StorageInBillDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgCK_StorageInBillDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.xfdgCK_StorageInBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName,SupplierName,StorageInBil" +
                "lID";
            this.xfdgCK_StorageInBillDtl.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgCK_StorageInBillDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgCK_StorageInBillDtl.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.xfdgCK_StorageInBillDtl.Location = new System.Drawing.Point(0, 190);
            this.xfdgCK_StorageInBillDtl.MainObjectName = "";
            this.xfdgCK_StorageInBillDtl.ModelName = "";
            this.xfdgCK_StorageInBillDtl.ModoleDGName = "";
            this.xfdgCK_StorageInBillDtl.MultiSelect = false;
            this.xfdgCK_StorageInBillDtl.Name = "xfdgCK_StorageInBillDtl";
            this.xfdgCK_StorageInBillDtl.ObjectDataSet = null;
            this.xfdgCK_StorageInBillDtl.OwnerForm = null;
            this.xfdgCK_StorageInBillDtl.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgCK_StorageInBillDtl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgCK_StorageInBillDtl.RowTemplate.Height = 23;
            this.xfdgCK_StorageInBillDtl.Size = new System.Drawing.Size(794, 288);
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
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(628, 10);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(154, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 9;
            // 
            // xfLblSalesBillTime
            // 
            this.xfLblSalesBillTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xfLblSalesBillTime.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xfLblSalesBillTime.ForeColor = System.Drawing.Color.White;
            this.xfLblSalesBillTime.Location = new System.Drawing.Point(571, 10);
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
            this.xfLblTitle.Text = "简略入库开单";
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xftxtBoxRelBillID);
            this.xfPanelTop.Controls.Add(this.xfLable1);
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
            this.xfPanelTop.Size = new System.Drawing.Size(794, 164);
            this.xfPanelTop.TabIndex = 47;
            // 
            // xftxtBoxRelBillID
            // 
            this.xftxtBoxRelBillID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "RelBillID", true));
            this.xftxtBoxRelBillID.Location = new System.Drawing.Point(619, 50);
            this.xftxtBoxRelBillID.MaxLength = 60;
            this.xftxtBoxRelBillID.Name = "xftxtBoxRelBillID";
            this.xftxtBoxRelBillID.Size = new System.Drawing.Size(164, 21);
            this.xftxtBoxRelBillID.TabIndex = 60;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(550, 51);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(67, 19);
            this.xfLable1.TabIndex = 61;
            this.xfLable1.Text = "关联单据号";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucBillDefItems1
            // 
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric", this.bsCK_StorageInBill, "MUserDefNumeric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefNumeric1", this.bsCK_StorageInBill, "MUserDefNumeric1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefDateTime", this.bsCK_StorageInBill, "MUserDefDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefKey", this.bsCK_StorageInBill, "MUserDefKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString", this.bsCK_StorageInBill, "MUserDefString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString1", this.bsCK_StorageInBill, "MUserDefString1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.DataBindings.Add(new System.Windows.Forms.Binding("MUserDefString2", this.bsCK_StorageInBill, "MUserDefString2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ucBillDefItems1.Location = new System.Drawing.Point(0, 72);
            this.ucBillDefItems1.MainObjectName = null;
            this.ucBillDefItems1.MUserDefDateTime = new System.DateTime(2012, 12, 26, 17, 20, 28, 468);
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
            this.ucBillDefItems1.Size = new System.Drawing.Size(792, 84);
            this.ucBillDefItems1.TabIndex = 52;
            this.ucBillDefItems1.XFPanelTop = null;
            this.ucBillDefItems1.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.ucBillDefItems1.XFSplitContainer = null;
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
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 16, 13, 15, 48, 850);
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
            this.ucBarCode1.Location = new System.Drawing.Point(0, 164);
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
            // CK_InBillSimpleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_InBillSimpleView";
            this.TabText = "简略入库开单";
            this.Text = "简略入库开单编辑";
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
    }
}
