/*
 * Edits stock-in bills in a WinForms form: one DataSet holds a header table, detail lines, barcode
 * rows and a barcode-value table, and two BindingSources bind them to the header controls and the
 * detail grid. Init hands the dataset, grid and barcode control to the inherited form framework
 * and builds the execute menu from bill-dispose rows. The base form then drives commands through
 * the overrides here: save checks in ExecuteToolStripCommandBefore, follow-up in
 * ExecuteToolStripCommandComplete, ratify, un-ratify and delete checks, and a per-line stock
 * procedure after save. Detail lines are produced by AddCK_StorageInBillDtlRows, reached through
 * two StorageInBillDtl overloads that split a quantity across the goods' warehouses by free space;
 * the barcode overload also attaches barcode rows. Copy-dialog handlers write chosen partners,
 * terms, warehouses and batches into header controls or the current grid row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CK.View.View
{
    public class CK_InBillView : EditEnterpriseForm
    {
        /// <summary>
        /// Created in Init with this form as its argument and also stored as the framework's
        /// ViewControl, so both names refer to the same object.
        /// </summary>
        private CK_StorageInBillControl _CK_StorageInBillControl;
        /// <summary>
        /// Tables are added in the order header, detail, barcode, barcode value. Code elsewhere
        /// reaches the detail table as Tables[1] and the barcode table as Tables[2], so that order
        /// has to stay.
        /// </summary>
        public DataSet dsCK_StorageInBill;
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
        private XFLable xfLblRemark;
        private DataColumn GoodsName;
        private DataColumn GoodsID;
        private DataColumn Spec;
        private DataColumn UnitName;
        private DataColumn StorageBillTime9;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        private XFLable xfLblSalesBillTime;
        private DataColumn RelSysNo14;
        /// <summary>
        /// Barcode rows for detail lines. Each row points at its line through ParentSysNo equal to
        /// the line's SysNo, which is how row deletion finds the barcodes to drop.
        /// </summary>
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
        private XFLable xfLblInPOClearID;
        private XFLable xfLblDoTime;
        private XFLable xfLblCliPhone;
        private XFLable xfLblSendPlace;
        private XFLable xfLblInTransportID;
        private XFLable xfLblCliContacter;
        private DataColumn InCompanyID;
        private DataColumn Contacter;
        private DataColumn Phone;
        private DataColumn DoTime;
        private DataColumn DoPlace;
        private DataColumn InPoClearID;
        /// <summary>
        /// Header column named InTransportID, bound to the transport combo box through its Key
        /// property.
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
        /// The column is named "virtualQuantity" but the save check reads "VirtualQuantity";
        /// DataRow lookup by name falls back to a case-insensitive match, so both spellings reach
        /// this column.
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
        private XFLable xfLable3;
        private DataColumn InFreightID;
        private XFLable xfLblMobile;
        private DataColumn Mobile;
        private DataColumn PurchaseBatch;
        private DataColumn OutQuantity;
        private DataColumn BaseQuantity;
        private XFLable xfLable1;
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
        private XFLable xfLable2;
        private UCBillQtyMoney ucBillQtyMoney1;
        private UCBillDeptUserDate ucBillDeptUserDate1;
        private DataColumn TotalVirtualQuantity;
        private DataColumn BarCodeCount;
        private UCBarCode ucBarCode1;
        /// <summary>
        /// Bill type of this form, set through InBillTypeID before Init. It decides gift UI
        /// visibility in Init, the type stamped on new bills, the batch-supplier save check,
        /// related-bill copying for stock-out sources and the date rules in
        /// AddCK_StorageInBillDtlRows.
        /// </summary>
        private int inBillTypeID = 0;
        private DataColumn InPaymentID;
        private DataColumn InPaymentMethodID;
        private DataColumn InDeliveryTermsID;
        private XFLable xfLable26;
        private XFLable xfLable9;
        private XFLable xfLable10;
        /// <summary>
        /// Detail column named "Dr", a bool that defaults to false.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn RelBillID;
        private DataColumn InSupplierID;
        private DataColumn SupplierName;
        private DataColumn CK_StorageInBillDtl_SysNo;
        private DataColumn StorageInBillID;
        private DataColumn InComID;
        private DataColumn RealPrice;
        private DataColumn BaseUnitName;
        private DataColumn TotalGiftMoney;
        private DataColumn IsGift;
        private XFDecimalTextBox xfTxtBoxOtherMoney;
        private XFLable xfLable6;
        public XFLable xfLblTitle;
        public XFPanel xfPanelTop;
        public XFTextButton xfTxtBtnInCompanyID;
        public XFLable xfLblInCompanyID;
        public BindingSource bsCK_StorageInBill;
        public BindingSource bsCK_StorageInBillDtl;
        public XFDataGridView xfdgCK_StorageInBillDtl;
        public UCBillDefItems ucBillDefItems1;
        public XFTextBox xfTxtBoxDoPlace;
        public XFDateTimePicker xfDatTimPicDoTime;
        public XFComboBoxTree xfComBoxTreInTransportID;
        public XFTextButton xfTxtBoxPoClear;
        public XFTextButton xfTxtBtnInFreightID;
        public XFDateTimePicker xfTxtBoxPoClearTime;
        public XFComboBoxTree xfCmbBoxTreDeliveryTerms;
        public XFComboBoxTree xfCmbBoxTrePaymentMethod;
        public XFComboBoxTree xfCmbBoxTrePayment;
        public XFMulitTextBox xfMulTxtBoxRemark;
        public XFTextBox xfTxtBoxStorageInBillID;
        public DataTable dtCK_StorageInBill;
        public DataTable dtCK_StorageInBillDtl;
        public XFTextBox xfTxtBoxPhone;
        public XFTextBox xfTxtBoxContacter;
        public XFTextBox xfTxtBoxMobile;
        public XFTextBox xfTxtBoxFax;
        private DataColumn BillPaySumMoney;
        private DataColumn ChargeOffMoney;
        private DataColumn SaleBackCostPrice;
        /// <summary>
        /// One manager per form instance, used for the batch-supplier check, detail delete checks,
        /// barcode reloads and apply-barcode imports.
        /// </summary>
        private CK_StorageInBillManager _CK_StorageInBillManager = new CK_StorageInBillManager();
        /// <summary>
        /// Used for the per-line batch-required lookups during save, cell entry and cell button
        /// clicks, and for reading goods in StorageImportBarCode.
        /// </summary>
        private Base_GoodsManager _Base_GoodsManager = new Base_GoodsManager();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CK_InBillView()
        {
            // The designer sets AllowUserToDeleteRows to false, so the next line has to run after
            // it to turn deletion back on; ToolStripControlsEnabledVisible later sets it again per
            // operation type.
            InitializeComponent();
            xfdgCK_StorageInBillDtl.AllowUserToDeleteRows = true;
            // These four handlers are attached here rather than in InitializeComponent, so they
            // exist only once the constructor has run.
            this.xfdgCK_StorageInBillDtl.CellButtonClick += new System.EventHandler(this.xfdgCK_StorageInBillDtl_CellButtonClick);
            this.xfdgCK_StorageInBillDtl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgCK_StorageInBillDtl_CellEnter);
            this.xfdgCK_StorageInBillDtl.DeleteDGVData += new MELVIMEX.UI.Win.Common.DeleteDGVDataEventHander(this.xfdgCK_StorageInBillDtl_DeleteDGVData);
            this.ucBarCode1.ImportFromPDADataReSetBill += new MELVIMEX.UI.Win.Common.ImportFromPDADataReSetBillEventHander(this.ucBarCode1_ImportFromPDADataReSetBill);
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int InBillTypeID
        {
            // Only stores the number; nothing else is updated when it changes, so it has to be set
            // before Init to take effect there.
            get { return inBillTypeID; }
            set { inBillTypeID = value; }
        }
        /// <summary>
        /// 初始化之前
        /// </summary>
        public virtual void BeforeInit()
        {
        }
        
        /// <summary>
        /// 设置DataGridView的列显示
        /// </summary>
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Returns quietly for a grid without columns. Otherwise every column named here must
            // exist.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            // Freezing and moving GoodsName first keeps the goods name in view when the grid
            // scrolls sideways.
            xfdgView.Columns["GoodsName"].Frozen = true;//冻结
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;//滚动条拉到最右，也会在最前面显示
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
            xfdgView.Columns["IsGift"].HeaderText = "赠品";
            xfdgView.Columns["SupplierName"].HeaderText = "供应商";
            xfdgView.Columns["StorageInBillID"].HeaderText = "入库单号";
            // Hidden here and again below the shared setup calls, where the second time is guarded
            // by a Contains check.
            xfdgView.Columns["SaleBackCostPrice"].Visible = false;
            xfdgView.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;

            // Custom-column and read-only setup runs after captions and before hiding system
            // columns.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            // The grid's own style pass runs between the custom-column setup and the read-only
            // formatting.
            xfdgView.SetDGColumnsStyle();
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);
            // The literal key "CK_StorageInBillView" is passed, not this.Name;
            // ExecuteToolStripCommandComplete passes the same key when it reapplies the price and
            // money display.
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfdgView, "CK_StorageInBillView", ucBillQtyMoney1);
            
            // Key and link columns are hidden last, after every shared helper above has run over
            // the grid.
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InStorageInBillID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InWareHouseID"].Visible = false;
            xfdgView.Columns["RelSysNo"].Visible = false;
            xfdgView.Columns["RelInBillID"].Visible = false;
            xfdgView.Columns["RelBillTableName"].Visible = false;
            // RelBillID is filled from the related bill when lines are built, so the user cannot
            // edit it in the grid.
            xfdgView.Columns["RelBillID"].ReadOnly = true;
            xfdgView.Columns["FinishQuantity"].ReadOnly = true;
            xfdgView.Columns["OutQuantity"].Visible = false;
            xfdgView.Columns["FinishQuantity"].Visible = false;
            xfdgView.Columns["InSupplierID"].Visible = false;
            xfdgView.Columns["CK_StorageInBillDtl_SysNo"].Visible = false;
            if (xfdgView.Columns.Contains("SaleBackCostPrice"))
                xfdgView.Columns["SaleBackCostPrice"].Visible = false;
            //设置需要颜色的列的背景色
            MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        /// <summary>
        /// 设置菜单按钮
        /// </summary>
        public virtual void SetBillMeun()
        {
            //客户自定义功能
            this.BillExecuteControlsVisible();
            // Looks up bill-dispose rows by this form's Name, so subclasses with another Name get
            // their own menu.
            Base_BillDisposeManager bllMgr = new Base_BillDisposeManager();
            DataTable dt = bllMgr.GetBillDisposeFunction(this.Name);
            // With no rows the execute drop-down gets no items from here.
            if (dt == null || dt.Rows.Count <= 0) return;

            DataRow[] rowArr = null;
            // Without the CG_PurchaseBillView right, menu entries of InBillTypeID 4 are left out.
            DataRow[] listMenu = MELVIMEX.SolveZa.SysParameter.UserMenuRight.Select(string.Format("FunctionID='{0}'", "CG_PurchaseBillView"));
            if (listMenu == null || listMenu.Length <= 0)
                rowArr = dt.Select(string.Format("InBillTypeID not in(4)"));//采购
            else
                rowArr = dt.Select();
            // Each row appends one item; the drop-down is not cleared first, and Init calls this
            // once.
            foreach (DataRow row in rowArr)
            {
                System.Windows.Forms.ToolStripMenuItem tsmItem = new System.Windows.Forms.ToolStripMenuItem();
                // Tag carries the target bill type and Name carries UseInBillTypeID. tsmItem_Click
                // reads both back.
                tsmItem.Tag = row["InBillTypeID"].ToString();
                tsmItem.Text = row["BillName"].ToString();
                tsmItem.Name = row["UseInBillTypeID"].ToString();
                tsmItem.Click += new System.EventHandler(this.tsmItem_Click);
                this.tsBtn_Execute.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmItem });
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The base setup runs before the BeforeInit hook, so a subclass override of BeforeInit
            // sees an initialised base form.
            base.Init();
            this.BeforeInit();
            _CK_StorageInBillControl = new CK_StorageInBillControl(this);
            this.ViewControl = _CK_StorageInBillControl;
            // These names must match the designer's table names CK_StorageInBill and its ID
            // columns, because the base framework and the grid find tables and keys by them.
            this.MainObjectName = "CK_StorageInBill";
            this.ObjectIDName = "StorageInBillID";
            this.InObjectIDName = "InStorageInBillID";
            this.ObjectDataSet = dsCK_StorageInBill;
            ucBillDefItems1.MainObjectName = this.MainObjectName;
            ucBillDefItems1.XFPanelTop = this.xfPanelTop;
            // The height 314 matches the top panel's designer height.
            ucBillDefItems1.XFPanelTopSize = new Size(xfPanelTop.Size.Width, 314);
            ucBillDefItems1.SetUserDefLabelText();
            #region 统计数据初始化           
            this.ucBillQtyMoney1.xfPanelFinishQuantity.Visible = false;
            this.ucBillQtyMoney1.xfPanelTotalVirtualQuantity.Visible = true;
            this.ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = true;
            #endregion
            // The grid is given the same dataset and names as the form; SubObjectName builds
            // "CK_StorageInBillDtl", the detail table's name.
            xfdgCK_StorageInBillDtl.ObjectDataSet = this.ObjectDataSet;
            xfdgCK_StorageInBillDtl.MainObjectName = MainObjectName;
            xfdgCK_StorageInBillDtl.InObjectIDName = InObjectIDName;
            xfdgCK_StorageInBillDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgCK_StorageInBillDtl.SubInIDName = "SysNo";
            xfdgCK_StorageInBillDtl.UCBillDefItems = this.ucBillDefItems1;
            xfdgCK_StorageInBillDtl.UCBillQtyMoney = ucBillQtyMoney1;
            xfdgCK_StorageInBillDtl.FormName = this.Name;
            // Binding the source makes the grid generate its columns, which SetColumnCaption then
            // looks up by name, so this assignment must come before it.
            xfdgCK_StorageInBillDtl.DataSource = bsCK_StorageInBillDtl;
            //设置Grid的列宽
            SetColumnCaption(xfdgCK_StorageInBillDtl);
            // The grid receives the top panel size after the captions are set.
            xfdgCK_StorageInBillDtl.XFPanelTopSize = xfPanelTop.Size;

            //设置菜单
            SetBillMeun();
            //----------批号-----------------------------
            this.ucBarCode1.SetScanGunPoint();
            // The barcode control shares the form's dataset; BarCodeObjectName builds
            // "CK_StorageInBillBarCode", the barcode table's name.
            this.ucBarCode1.DsBillSource = dsCK_StorageInBill;
            this.ucBarCode1.MainObjectName = MainObjectName;
            this.ucBarCode1.SubObjectName = MainObjectName + "Dtl";
            this.ucBarCode1.BarCodeObjectName = MainObjectName + "BarCode";
            this.ucBarCode1.InObjectIDName = InObjectIDName;
            this.ucBarCode1.ObjectIDName = ObjectIDName;

            // The barcode control gets the form's type here. OpenCurrentBill overwrites it with
            // the opened bill's type.
            this.ucBarCode1.InBillTypeID = inBillTypeID;
            // The grid reference lets the barcode control work with the detail rows the user sees.
            this.ucBarCode1.XfDgv = xfdgCK_StorageInBillDtl;

            //条码功能
            if (MELVIMEX.SolveZa.SysParameter.SID.Equals("3000G"))
                this.ucBarCode1.Visible = false;

            // Toolbar items 4 and 5 of the barcode control are addressed by position, so
            // reordering that toolbar changes what these lines show.
            this.tsBtn_Copy.Visible = true;
            this.ucBarCode1.toolStrip1.Items[4].Visible = true;
            this.ucBarCode1.toolStrip1.Items[5].Visible = true;
            // Barcode item 4, gift totals and the gift column appear only for CGShouHuoRuKu and
            // XSTuiHuoRuKu.
            if (inBillTypeID != (short)MELVIMEXBillType.CGShouHuoRuKu
                && inBillTypeID != (short)MELVIMEXBillType.XSTuiHuoRuKu)
            {
                this.ucBarCode1.toolStrip1.Items[4].Visible = false;
                this.ucBillQtyMoney1.xfPanelTotalGiftMoney.Visible = false;
                // The column is looked up as "isGift" while the data column is IsGift.
                this.xfdgCK_StorageInBillDtl.Columns["isGift"].Visible = false;
            }
        }
        /// <summary>
        /// 重写修改
        /// </summary>
        public override void ModifyBill()
        {
            // Money panels are reapplied after the base has switched the bill into modify mode.
            base.ModifyBill();
            // Rights are read fresh on every modify.
            ManageMoney();
        }

        /// <summary>
        /// 重写保存完成方法
        /// </summary>
        public override void SaveComplete()
        {
            // Stock is updated only after the base save finishes, so the procedure sees stored
            // lines.
            base.SaveComplete();
            UpdateGoodsAvailableStock();
        }
        /// <summary>
        /// 保存后更新可用库存数量
        /// </summary>
        private void UpdateGoodsAvailableStock()
        {
            //更新货品仓位可用库存数量
            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Only lines without a related bill update available stock here. Lines that came from
            // another bill are left alone.
            foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
            {
                //有关联单据表的记录不更新
                if (QConvert.ToString(row["RelBillTableName"]).Equals(""))
                {
                    // One procedure call per line, with the bill header's company, id and type
                    // plus the line's base quantity. It runs after base.SaveComplete, so the ids
                    // are the saved ones.
                    dataAccess.ExecuteProc("proc_CKStorageAvailableStockInOutSave",
                        QConvert.ToInt32(this.dtCK_StorageInBill.Rows[0]["InComID"]),
                        "CK_StorageInBill",
                        QConvert.ToInt32(this.dtCK_StorageInBill.Rows[0]["InStorageInBillID"]),
                        QConvert.ToInt32(this.dtCK_StorageInBill.Rows[0]["InBillTypeID"]),
                        QConvert.ToInt32(row["SysNo"]),
                        QConvert.ToInt32(row["InGoodsID"]),
                        QConvert.ToDecimal(row["BaseQuantity"]),
                        QConvert.ToString(row["RelBillTableName"]),
                        "-");
                }
            }
        }

        /// <summary>
        /// 管理账单详细信息的金额
        /// </summary>
        public void ManageMoney()
        {
            // Reads per-column visibility rights for the current user and this form's FunctionID.
            Sys_RightGroupManager rightManager = new Sys_RightGroupManager();
            DataTable dtGrid = rightManager.IsCanSee(MELVIMEX.SolveZa.UserInfo.InUserID, FunctionID);
            // The rights row is matched by its caption text, 总金额.
            DataRow[] dtFilter = dtGrid.Select("ColumnName='总金额' and isCanSee=1");
            // Because the filter already requires isCanSee=1, the three panels can only be turned
            // on here; with no matching row they keep the visibility they had.
            if (dtFilter.Length > 0)
            {
                this.ucBillQtyMoney1.xfPanelTotalAmountMoney.Visible = MELVIMEX.SolveZa.QConvert.ToBoolean(dtFilter[0]["IsCanSee"]);
                this.ucBillQtyMoney1.xfPanelTotalMainMoney.Visible = MELVIMEX.SolveZa.QConvert.ToBoolean(dtFilter[0]["IsCanSee"]);
                this.ucBillQtyMoney1.xfPanelTotalTaxMoney.Visible = MELVIMEX.SolveZa.QConvert.ToBoolean(dtFilter[0]["IsCanSee"]);
            }
        }
        /// <summary>
        /// 读取完成后
        /// </summary>
        public override void EndInit()
        {
            // Adds nothing to the base behaviour.
            base.EndInit();
        }
        /// <summary>
        /// 结束的时候，接受当前正在输入自动改变的数据
        /// </summary>
        public override void EndEdit()
        {
            // The base edit handling runs first.
            base.EndEdit();
            // Commits the header row's pending edit in addition to the base handling.
            if (bsCK_StorageInBill.Current != null)
            {
                (bsCK_StorageInBill.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 保存之前的检查
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // True lets the toolbar command proceed; commands other than NEW and SAVE are never
            // blocked past the current-row check.
            bool isSave = true;

            // Every command is refused while there is no current header row, NEW included.
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView == null)
            {
                return false;
            }

            // A new bill starts with the gift, old-barcode and barcode toggles of the barcode
            // control cleared.
            if (commandName.Equals("NEW"))
            {
                if (this.ucBarCode1 != null)
                {
                    this.ucBarCode1.checkBoxGift.Checked = false;
                    this.ucBarCode1.checkBoxOldBarCode.Checked = false;
                    this.ucBarCode1.tsiBarCode.Checked = false;
                }
            }
            else if (commandName.Equals("SAVE"))
            {
                // All save checks are skipped when RatifyState is 3.
                if (MELVIMEX.SolveZa.QConvert.ToInt32(rowView["RatifyState"]) != (int)MELVIMEXBillRatifyState.Yes)
                {
                    System.Text.StringBuilder BlankName = new System.Text.StringBuilder();
                    if (xfTxtBoxStorageInBillID.Text.Trim().Length == 0)
                    {
                        BlankName.Append("【单号】");
                    }
                    // This company is the one in the bottom strip, bound to header column InComID;
                    // the partner checked below is xfTxtBtnInCompanyID, bound to InCompanyID.
                    if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                    {
                        BlankName.Append("【公司】");
                    }
                    if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                    {
                        BlankName.Append("【业务部门】");
                    }
                    if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                    {
                        BlankName.Append("【业务员】");
                    }
                    if (rowView != null && QConvert.ToInt32(rowView["InBillTypeID"]) != 0)
                    {
                        // This local is the header row's bill type and only applies inside this
                        // block.
                        int inBillTypeID = QConvert.ToInt32(rowView["InBillTypeID"]);
                        //采购
                        if (inBillTypeID == (int)MELVIMEXBillType.CGShouHuoRuKu)
                        {
                            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                            {
                                BlankName.Append("【供应商】");
                            }
                        }
                        //销售退货
                        else if (inBillTypeID == (int)MELVIMEXBillType.XSTuiHuoRuKu)
                        {
                            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                            {
                                BlankName.Append("【客户】");
                            }
                        }
                        //委外加工
                        else if (inBillTypeID == 36)
                        {
                            if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                            {
                                BlankName.Append("【委外企业】 ");
                            }
                        }
                    }
                    // Every missing header field is collected first and shown in one message. Save
                    // stops only if the user declines.
                    isSave = MessageInfo.ShowMessageNull(BlankName.ToString());
                    if (!isSave)
                    {
                        isSave = false;
                        return isSave;
                    }

                    // Pending cell and binding edits are committed before validation, otherwise
                    // the last typed value would be missed.
                    if (this.bsCK_StorageInBillDtl != null) this.bsCK_StorageInBillDtl.EndEdit();
                    if (bsCK_StorageInBill != null) this.bsCK_StorageInBill.EndEdit();
                    // The grid's current cell is committed too, so a value still in an editing
                    // control reaches the data row.
                    this.xfdgCK_StorageInBillDtl.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);

                    // Grid rows without goods are dropped before counting, so a blank trailing row
                    // does not count as a line.
                    SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");

                    //去掉datagridview中控件
                    this.xfdgCK_StorageInBillDtl.Controls.Clear();

                    // Counts grid rows, not data rows; the grid's empty new-row placeholder is
                    // excluded.
                    int count = 0;
                    foreach (DataGridViewRow _dgvRow in this.xfdgCK_StorageInBillDtl.Rows)
                    {
                        if (!_dgvRow.IsNewRow)
                            count++;
                    }
                    // A bill with no goods lines asks for confirmation instead of failing
                    // outright.
                    if (count <= 0)
                    {
                        isSave = MessageInfo.ShowMessageNotBusiness();
                        if (!isSave)
                            return isSave;
                    }

                    //--------------实际数量和单据数量不相等时提示----
                    int rowId = 0;//行ID
                    StringBuilder ErrorList = new StringBuilder();
                    string errorRow = "";
                    // Example: bill quantity 10 and actual quantity 8 puts that row's number in
                    // the warning; 5 and 5.00 are equal as decimals and pass.
                    foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
                    {
                        // rowId counts every row, deleted ones included, so the reported row
                        // numbers follow table order.
                        rowId++;
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        decimal virtualQuantity = QConvert.ToDecimal(row["VirtualQuantity"]);
                        // Lines with no bill quantity are not compared.
                        if (virtualQuantity <= 0)
                        {
                            continue;
                        }
                        //check（1）判断实际数据和单据数量--修改为用提示信息
                        decimal quantity = QConvert.ToDecimal(row["Quantity"]);
                        // A mismatch between actual and bill quantity is only a warning. Cancel
                        // stops the save; the other choices continue.
                        if (!quantity.Equals(virtualQuantity))
                        {
                            if (ErrorList.ToString().Length == 0) ErrorList.Append("第");
                            ErrorList.Append(rowId);
                            ErrorList.Append("、");
                        }
                    }

                    // Trims the trailing separator. Example: rows 2 and 5 give "第2、5".
                    if (ErrorList.ToString().EndsWith("、")) errorRow = ErrorList.ToString().Substring(0, ErrorList.ToString().Length - "、".Length);
                    if (errorRow.Length > 0)
                    {
                        System.Windows.Forms.DialogResult message = MessageInfo.ShowMessageIgnoreGoOnCancel(errorRow + "行记录的【实际数量】与【单据数量】不相等。确定要继续吗？", false, "数量不相等");
                        // Only Cancel stops the save; both other answers continue to the checks
                        // below.
                        if (message == System.Windows.Forms.DialogResult.Cancel)
                        {
                            isSave = false;
                            return isSave;
                        }
                    }
                    //-------------------------------------------

                    //check2 --仓库不能为空--
                    ErrorList.Remove(0, ErrorList.ToString().Length);
                    errorRow = "";
                    rowId = 0;
                    foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
                    {
                        rowId++;
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        // The warehouse is judged missing by its name, so a line with an
                        // InWareHouseID but an empty WareHouseName is still reported.
                        if (QConvert.ToString(row["WareHouseName"]).Length == 0)
                        {
                            if (ErrorList.ToString().Length == 0) ErrorList.Append("第");
                            ErrorList.Append(rowId);
                            ErrorList.Append("、");
                        }
                    }

                    if (ErrorList.ToString().EndsWith("、")) errorRow = ErrorList.ToString().Substring(0, ErrorList.ToString().Length - "、".Length);
                    if (errorRow.Length > 0)
                    {
                        // A missing warehouse blocks the save with no option to continue.
                        MessageInfo.ShowMessageNull(errorRow + "行记录的【仓库】");
                        isSave = false;
                        return isSave;
                    }
                    //---end-----

                    //check3 --批次不为空--
                    ErrorList.Remove(0, ErrorList.ToString().Length);
                    errorRow = "";
                    rowId = 0;
                    foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
                    {
                        rowId++;
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        bool isBatch = false;//是否检验批次
                        // Batch is required only for goods IsExistPurchase reports as
                        // batch-checked.
                        isBatch = _Base_GoodsManager.IsExistPurchase(QConvert.ToInt32(row["InGoodsID"]), out isBatch);
                        if (isBatch)
                        {
                            if (QConvert.ToString(row["PurchaseBatch"]).Equals(""))
                            {
                                if (ErrorList.ToString().Length == 0) ErrorList.Append("第");
                                ErrorList.Append(rowId);
                                ErrorList.Append("、");
                            }
                        }
                    }

                    if (ErrorList.ToString().EndsWith("、")) errorRow = ErrorList.ToString().Substring(0, ErrorList.ToString().Length - "、".Length);
                    if (errorRow.Length > 0)
                    {
                        MessageInfo.ShowMessageNull(errorRow + "行记录的【批次】");
                        isSave = false;
                        return isSave;
                    }
                    //---end---

                    //check4 --仓库存储量--
                    rowId = 0;
                    foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
                    {
                        rowId++;
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        // Lines whose goods have no warehouse setup are skipped by the check that
                        // follows.
                        int inGoodsID = QConvert.ToInt32(row["InGoodsID"]);
                        int inWareHouseID = QConvert.ToInt32(row["InWareHouseID"]);
                        //（1）判断货品是否设置了仓库
                        bool isExistWareHouse = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.IsExistWareHouse(inGoodsID);//true存在    false 不存在

                        if (!isExistWareHouse)
                        {
                            continue;
                        }
                        // Only the first capacity row for the line's warehouse is used.
                        DataTable dt = MELVIMEX.BaseInfo.Logic.Base_GoodsManager.GetBase_GoodsCompanyWareHouse(inGoodsID);
                        DataRow[] DrArr = dt.Select(string.Format("InWareHouseID={0}", inWareHouseID));
                        if (DrArr != null && DrArr.Length > 0)
                        {
                            decimal wareHouseQty = QConvert.ToDecimal(DrArr[0]["WareHouseQty"]);//仓位仓位存储量
                            decimal maxQuantity = QConvert.ToDecimal(DrArr[0]["MaxQuantity"]);//最大库存量
                            decimal stockAmount = QConvert.ToDecimal(DrArr[0]["StockAmount"]);//库存量
                            decimal availableQuantity = QConvert.ToDecimal(DrArr[0]["AvailableQuantity"]);//可用库存

                            //未设置存储量的不检验
                            if (wareHouseQty == 0 && maxQuantity == 0)
                            {
                                continue;
                            }

                            //(1)  可用库存小于 遍历条数的 数量时不允许保存
                            if (availableQuantity < QConvert.ToDecimal(row["Quantity"]))
                            {
                                string msg = "第" + rowId.ToString() + "行数据的仓库[ " + row["WareHouseName"] + " ] 剩余空间存储量为" + MELVIMEX.SolveZa.QConvert.ToFormatNumber(availableQuantity).ToString() + ",单据数量已超出存储量";
                                MELVIMEX.UI.Win.Common.MessageInfo.ShowMessage("存储量不够", msg, false);
                                isSave = false;
                                // The break only leaves this loop; the batch-supplier check below
                                // still runs, and the method returns false at the end.
                                break;
                            }
                        }
                    }

                    //---同一批次不允许存在不同的供应商---
                    if (inBillTypeID == (short)MELVIMEXBillType.CGShouHuoRuKu ||
                        inBillTypeID == 31)
                    {
                        foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted)
                            {
                                continue;
                            }
                            if (QConvert.ToString(row["PurchaseBatch"]) == "")
                            {
                                continue;
                            }
                            // The supplier comes from the header company button, not the line's
                            // own supplier column.
                            int i = this._CK_StorageInBillManager.ExistsSamePurchaseBatch(QConvert.ToInt32(this.xfTxtBtnInCompanyID.Key), QConvert.ToString(row["PurchaseBatch"]));
                            if (i > 0)
                            {
                                string msg = "批次号：" + QConvert.ToString(row["PurchaseBatch"]) + "错误，请重新输入！同个批次，不允许存在不同的供应商！";
                                MELVIMEX.UI.Win.Common.MessageInfo.ShowMessage("批次检测提示", msg, false);
                                isSave = false;
                                break;
                            }
                        }
                    }
                }
            }
            // Reached with true when every check passed, or with false when the capacity or batch
            // loop failed.
            return isSave;
        }
        /// <summary>
        /// 工具栏命令执行完成后
        /// </summary>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            // The base runs first, so for NEW the header row already exists when the type is
            // written below.
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            if (commandName.Equals("NEW"))
            {
                DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                // A new bill is stamped with the form's bill type after the base command, because
                // the base creates the row.
                if (rowView != null) rowView["InBillTypeID"] = inBillTypeID;
            }
            // Price and money display is reapplied after these two commands only; read-only
            // formatting below is reapplied after every command.
            if (commandName.Equals("MOFIFY") || commandName.Equals("NEW"))
            {
                SetDataGridViewColumn.SetPriceMoneyDisply(xfdgCK_StorageInBillDtl, "CK_StorageInBillView", ucBillQtyMoney1);
            }
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgCK_StorageInBillDtl);
        }

        /// <summary>
        /// 删除前检查
        /// </summary>
        /// <returns></returns>
        public override bool BeforDelete()
        {
            // Returns true for a bill with no lines, so deletion then goes ahead.
            bool isSave = true;
            // Every undeleted line must pass the server-side detail delete check. The first
            // refusal cancels the whole bill deletion.
            foreach (DataRow row in dtCK_StorageInBillDtl.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // DeleteCK_StorageInDtl shows the refusal message itself.
                if (!DeleteCK_StorageInDtl(QConvert.ToInt32(row["SysNo"])))
                {
                    isSave = false;
                    break;
                }
            }
            return isSave;
        }

        /// <summary>
        /// 新增账单
        /// </summary>
        public override void NewOpenBill()
        {
            // Adds nothing to the base behaviour.
            base.NewOpenBill();
        }
        /// <summary>
        /// 打开账单
        /// </summary>
        public override void OpenCurrentBill(int inObjectID)
        {
            // The base loads the bill, then the barcode control takes that bill's type; with no
            // current row it keeps the type set in Init.
            base.OpenCurrentBill(inObjectID);
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView != null) ucBarCode1.InBillTypeID = QConvert.ToInt32(rowView["InBillTypeID"]);
        }

        /// <summary>
        /// 重写ToolStrip的控制
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Row deletion in the grid follows the current operation type and overrides the
            // constructor's setting.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgCK_StorageInBillDtl, OperationType);


            // The execute button and barcode items 4 and 5 are enabled first; the branches below
            // narrow them down.
            this.tsBtn_Execute.Enabled = true; // 单据执行
            this.ucBarCode1.toolStrip1.Items[4].Enabled = true;
            this.ucBarCode1.toolStrip1.Items[5].Enabled = true;
            DataRowView rowView = this.bsCK_StorageInBill.Current as DataRowView;
            // With no current header row the method ends here, before the PDA visibility step at
            // its end.
            if (rowView == null) return;
            int inBillTypeID = QConvert.ToInt32(rowView["InBillTypeID"]);
            //退货入库单的来往单位不能改
            if (inBillTypeID == 23)
            {
                xfTxtBoxPoClear.Enabled = false;
                xfTxtBtnInCompanyID.Enabled = false;
                xfComBoxTreInTransportID.Enabled = false;
            }
            // Every branch ends in ToolStripItemEnabled; only a ratified bill opened for viewing
            // changes more.
            if(OperationType == "NEW")
            {
                ToolStripItemEnabled(inBillTypeID);
            } 
            else if (OperationType == "OPEN")
            {
                // A ratified opened bill keeps SHAREBILL actions available but disables barcode
                // toolbar items 4 and 5.
                if (this.BillRatifyState == (int)MELVIMEXBillRatifyState.Yes)
                {
                    foreach (ToolStripItem tsitem in this.tsBtn_Execute.DropDownItems)
                    {
                        // Items added by SetBillMeun carry a bill-type number as Tag, so only
                        // items whose Tag is the text SHAREBILL match here.
                        string toolStripTag = tsitem.Tag.ToString();
                        if (toolStripTag.Equals("SHAREBILL"))
                        {
                            tsitem.Enabled = true;
                            tsitem.Visible = true;
                        }
                    }
                    //只读
                    this.ucBarCode1.toolStrip1.Items[4].Enabled = false;
                    this.ucBarCode1.toolStrip1.Items[5].Enabled = false;
                    ToolStripItemEnabled(inBillTypeID);
                }
                else
                    ToolStripItemEnabled(inBillTypeID);
            }
            else
            {
                ToolStripItemEnabled(inBillTypeID);
            }

            this.SetUpPDAVisible();
        }
        /// <summary>
        /// 审核后
        /// </summary>
        public override void RatifyCompelete(bool isRatify)
        {
            //未审核-------
            if (!isRatify)
            {
                //清空条码
                dsCK_StorageInBill.Tables[2].Clear();
                // Table 2 is the barcode table. It is refilled from the server using the bill id
                // bound to the bill number box's Tag. This override does not call the base method.
                _CK_StorageInBillManager.GetCK_StorageInBillBarCode(QConvert.ToInt32(xfTxtBoxStorageInBillID.Tag), dsCK_StorageInBill);
            }
        }

        /// <summary>
        /// 重写反审
        /// </summary>
        public override void RatifyCancelBill()
        {
            // A missing current row skips the payment check and goes straight to the base.
            DataRowView rowView = this.bsCK_StorageInBill.Current as DataRowView;
            if (rowView != null)
            {
                //判断采购单据是否已经生成付款单，如果生成付款单，则提示不可以反审
                if (this.BillRatifyState == (int)MELVIMEXBillRatifyState.Yes && QConvert.ToInt32(rowView["InBillTypeID"]) == (int)MELVIMEXBillType.CGShouHuoRuKu)
                {
                    CW_PaymentManager mgrPayment = new CW_PaymentManager();
                    // Looks up payments made against this bill by its ID value, with a fixed
                    // second argument.
                    DataTable dtPayment = mgrPayment.GetCW_PaymentProcess(this.CurrObjectIDValue, 6);
                    if (dtPayment != null && dtPayment.Rows.Count > 0)
                    {
                        System.Text.StringBuilder strMsg = new System.Text.StringBuilder();
                        strMsg.AppendLine("入库单:" + this.CurrObjectIDValue + "已经付款,不能撤销。");
                        // Columns are read by their captions, as returned by the payment query.
                        foreach (DataRow dr in dtPayment.Rows)
                        {
                            strMsg.AppendLine("     付款单号:" + dr["付款单号"] + ",付款时间:" + dr["付款时间"] + ",结算金额:" + QConvert.ToFormatNumberMoney(dr["结算金额"]));
                        }
                        MsgBox.ShowMsgOKInformation(strMsg.ToString());
                        // Returning here skips base.RatifyCancelBill, so the bill stays ratified.
                        return;
                    }
                }
            }

            base.RatifyCancelBill();
        }

        /// <summary>
        /// 重写审核
        /// </summary>
        public override void RatifyBill()
        {
            #region 调拨入库单，如果调拨出库单没有审核，给警告
            DataRowView rowView = this.bsCK_StorageInBill.Current as DataRowView;
            // Type 50 bills that reference another bill require that stock-out bill to have
            // RatifyState 3 before this one can be ratified.
            if (rowView != null  && QConvert.ToString(rowView["RelBillID"]).Length > 0  &&  QConvert.ToInt32(rowView["InBillTypeID"]) == 50)
            {
                //单号
                 string RelBillID = QConvert.ToString(rowView["RelBillID"]);
                 //生成出库单对象
                 CK_StorageOutBillManager _CK_StorageOutBillManager = new CK_StorageOutBillManager();
                 //获取出库单状态，为了方便，只返回状态值
                 int _RatifyState = _CK_StorageOutBillManager.SelectRatifyState(RelBillID);
                 // The stock-out bill must be ratified first; the bill's own ratify is not
                 // attempted otherwise.
                 if (_RatifyState != (int)MELVIMEXBillRatifyState.Yes)//未审核 
                 {        
                     MELVIMEX.SolveZa.MsgBox.ShowMsgOK("先应该审核调拨出库单才能审核调拨入库单。");
                    return;
                }              
            }
            #endregion

            // 实际数量、基本数量必须大于0
            bool errorBit = true;
            // Unlike the save checks, j counts only undeleted lines. Example: lines ok, deleted,
            // quantity 0 are reported as row 2.
            int j = 0;
            // Every undeleted line needs positive actual and base quantity. The first bad line is
            // reported, and ratify is not called.
            foreach (DataRow row in this.dtCK_StorageInBillDtl.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                j++;
                if (QConvert.ToDecimal(row["Quantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + j + "行记录的实际数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(row["Quantity"])) + ",必须大于0且不能为空!");
                    errorBit = false;
                    break;
                }

                if (QConvert.ToDecimal(row["BaseQuantity"]) <= 0)
                {
                    MsgBox.ShowMsgOKInformation("第" + j + "行记录的基本数量为:" + QConvert.ToFormatNumber(QConvert.ToDecimal(row["BaseQuantity"])) + ",必须大于0且不能为空!");
                    errorBit = false;
                    break;
                }
            }
            // base.RatifyBill runs only when no line failed.
            if (errorBit)
                base.RatifyBill();
        }
        #region 计算库位总数量
        /// <summary>
        /// 计算库位总数量
        /// </summary>
        private decimal BillQuantity(int inWareHouseID)
        {
            // Sums Quantity over every bill line in the warehouse. It returns 0 if the warehouse
            // has no Base_GoodsWareHouse rows.
            decimal BillQty = 0;
            // The warehouse table is queried only to find whether any row exists for the id; its
            // contents are not used further.
            Base_GoodsWareHouse warehouse = new Base_GoodsWareHouse();
            // The id is an int, so it is formatted into the SQL text as a number.
            string strSQL = string.Format(" select * from  Base_GoodsWareHouse Where InWareHouseID={0}", inWareHouseID);
            DataTable dt = warehouse.DataAccess.GetDataTableBySQL(strSQL);
            if (dt == null || dt.Rows.Count <= 0) return BillQty;

            // DataTable.Select returns current rows only, so deleted lines are not summed.
            DataRow[] rowArr = dtCK_StorageInBillDtl.Select(string.Format("InWareHouseID={0}", inWareHouseID));

            foreach (DataRow row in rowArr)
            {
                BillQty += QConvert.ToDecimal(row["Quantity"]);
            }
            return BillQty;
        }
        #endregion

        #region 剩余的总数量

        /// <summary>
        /// 剩余的总数量  排除当前行
        /// </summary>
        private decimal HasUseQuantity(int inWareHouseID,int  sysNo)
        {
            // Sums Quantity over the bill's lines in this warehouse, excluding the line with the
            // given SysNo. It returns 0 when the warehouse has no Base_GoodsWareHouse rows.
            decimal BillQty = 0;
            // Same existence test as BillQuantity; only the line filter differs.
            Base_GoodsWareHouse warehouse = new Base_GoodsWareHouse();
            string strSQL = string.Format(" select * from  Base_GoodsWareHouse Where InWareHouseID={0}", inWareHouseID);
            DataTable dt = warehouse.DataAccess.GetDataTableBySQL(strSQL);
            if (dt == null || dt.Rows.Count <= 0) return BillQty;

            // The filter uses SysNo so a line's own quantity is not counted against the free space
            // it is being placed into.
            DataRow[] rowArr = dtCK_StorageInBillDtl.Select(string.Format("SysNo<>{0} and InWareHouseID={1}",sysNo, inWareHouseID));

            foreach (DataRow row in rowArr)
            {
                BillQty += QConvert.ToDecimal(row["Quantity"]);
            }
            return BillQty;
        }
        #endregion

        /// <summary>
        /// 设置动作类型选项
        /// </summary>
        /// <param name="inBillTypeID"></param>
        public virtual void ToolStripItemEnabled(int inBillTypeID)
        {
            //新增时，让它可见，但不可以执行
            if (inBillTypeID == 0)
            {
                // Type 0 means no bill type was set; the button stays visible but cannot run.
                this.tsBtn_Execute.Enabled = false;
            }
            else
            {
                this.tsBtn_Execute.Enabled = true;
            }
        }
        //
        #region 仓储相关的选择后的相关业务逻辑
        //
        /// <summary>
        /// 入库详细处理
        /// </summary>
        /// <param name="row"></param>
        /// <param name="quantity"></param>
        private void StorageInBillDtl(DataRow row, decimal quantity, BillRelObject billRelObject, DataTable dtBarCode)
        {
            // count adds up the amounts placed into partly free warehouses.
            decimal count = 0;
            decimal CountValue = 0;
            CountValue = quantity;
            // Fills the bill for goods scanned from an apply-barcode record. Each new detail line
            // also receives barcode rows from dtBarCode.
            bool isExist = Base_GoodsManager.IsExistWareHouse(QConvert.ToInt32(row["InGoodsID"]));
            // Goods without a warehouse setup put the whole quantity on one line. A group user
            // keeps the row's own warehouse. Anyone else gets the company default, or warehouse 0
            // with an empty name if there is none.
            if (!isExist)//没有仓库和仓位的--默认仓库
            {

                int sysNo = 0;
                // JudgeIsGroupUser decides whether the source row's own warehouse is used or the
                // company default is looked up.
                if (MELVIMEX.BaseInfo.Logic.Base_CompanyManager.JudgeIsGroupUser())
                {
                    sysNo = AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(row["InWareHouseID"]), QConvert.ToString(row["WareHouseName"]), billRelObject);
                }
                else
                {
                    Base_WareHouseManager basemanager = new Base_WareHouseManager();
                    // Column 0 of the first row is taken as the warehouse id and column 1 as its
                    // name.
                    DataTable dt = basemanager.GetDefaultWareHouseName(MELVIMEX.SolveZa.UserInfo.InCompanyID);
                    if (dt.Rows.Count > 0)
                        sysNo = AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(dt.Rows[0][0]), QConvert.ToString(dt.Rows[0][1]), billRelObject);
                    else
                        sysNo = AddCK_StorageInBillDtlRows(row, CountValue, 0, "", billRelObject);
                    
                }
                //明细条码处理
                StorageInBillDtlBarCode(QConvert.ToInt32(row["InGoodsID"]), sysNo, CountValue, dtBarCode);
                // Zeroing the remainder keeps the warning at the end from firing.
                CountValue = 0;

            }
            else
            {
                decimal stockQuantity = 0;//可入库数量

                DataTable dt = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(row["InGoodsID"]));
                // Example: 100 needed with free space A 30, B 0, C 80 gives a line of 30 in A,
                // none in B, and 70 in C, then stops.
                foreach (DataRow wareHouseRow in dt.Rows)
                {
                    //可用库存
                    stockQuantity = QConvert.ToDecimal(wareHouseRow["AvailableQuantity"]);
                    // This overload fills warehouses in the order GetBase_GoodsCompanyWareHouse
                    // returns them, using the raw AvailableQuantity. Other lines already in the
                    // bill are not subtracted.
                    if (CountValue <= stockQuantity)
                    {

                        int sysNo = AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(wareHouseRow["InWareHouseID"]), QConvert.ToString(wareHouseRow["WareHouseName"]), billRelObject);

                        //明细条码处理
                        StorageInBillDtlBarCode(QConvert.ToInt32(row["InGoodsID"]), sysNo, CountValue, dtBarCode);

                        CountValue = 0;
                        break;
                    }
                    else if (CountValue > stockQuantity)
                    {
                        // Only a warehouse with positive free space gets a detail line and
                        // barcodes. The remainder still drops by its figure either way.
                        if (stockQuantity > 0)
                        {
                            int sysNo = AddCK_StorageInBillDtlRows(row, stockQuantity, QConvert.ToInt32(wareHouseRow["InWareHouseID"]), QConvert.ToString(wareHouseRow["WareHouseName"]), billRelObject);

                            //明细条码处理
                            StorageInBillDtlBarCode(QConvert.ToInt32(row["InGoodsID"]), sysNo, stockQuantity, dtBarCode);
                        }
                        count += stockQuantity;
                        CountValue -= stockQuantity;
                        continue;
                    }
                }
            }

            // Reports any quantity that found no warehouse. No line is added for it.
            if (CountValue > 0)
            {
                // The remainder is shown in raw decimal form followed by the unit name.
                MELVIMEX.SolveZa.MsgBox.ShowMsgOK("货品【" + row["GoodsName"].ToString() + "】 的所有仓库库位已经存满，但还有" + CountValue.ToString() + row["UnitName"].ToString() + "未分配存放!");
            }
        }

        /// <summary>
        /// 入库条码处理
        /// </summary>
        /// <param name="inGoodsID"></param>
        private void StorageInBillDtlBarCode(int inGoodsID, int sysNo, decimal quantity, DataTable dtBarCode)
        {
            // The quantity is written after the line is added. AddCK_StorageInBillDtlRows sets
            // only VirtualQuantity, so Quantity would otherwise stay empty.
            DataRow[] rowarr = dtCK_StorageInBillDtl.Select(string.Format("SysNo={0}", sysNo));
            if (rowarr != null && rowarr.Length > 0)
            {
                rowarr[0]["Quantity"] = quantity;
            }
            decimal count = 0;
            // Barcodes are taken in the order of dtBarCode.
            foreach (DataRow _dtRow in dtBarCode.Rows)
            {
                // A barcode value already in the bill is skipped. It neither adds a row nor counts
                // toward the quantity.
                DataRow[] rows = dtCK_StorageInBillBarCode.Select(string.Format("BarCodeValue='{0}'", _dtRow["BarCodeValue"].ToString()));
                if (rows != null && rows.Length > 0)
                {
                    //已存在的条码不重复添加
                }
                else
                {
                    DataRow row = dtCK_StorageInBillBarCode.NewRow();
                    // Each barcode row takes its own SysNo from the id generator. ParentSysNo ties
                    // it to the detail line so that row deletion can remove it.
                    row["SysNo"] = MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillBarCode");
                    row["ParentSysNo"] = sysNo;
                    row["InGoodsID"] = inGoodsID;
                    row["BarCodeValue"] = _dtRow["BarCodeValue"];
                    dtCK_StorageInBillBarCode.Rows.Add(row);

                    // Only barcodes with Layer 1 count as units, so outer-layer codes are attached
                    // without using up quantity. The loop stops once the Layer 1 count reaches the
                    // quantity.
                    if (MELVIMEX.SolveZa.QConvert.ToInt32(_dtRow["Layer"]) == 1)
                        count++;
                    // Equality with a decimal quantity: a fractional quantity such as 2.5 is never
                    // reached, so every remaining barcode is attached to this line.
                    if (count == quantity)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 入库详细
        /// </summary>
        /// <param name="row"></param> 
        /// <param name="quantity"></param>
        public void StorageInBillDtl(DataRow row, decimal quantity, BillRelObject billRelObject)
        {
            // count adds up the amounts placed into partly free warehouses.
            decimal count = 0;
            decimal CountValue = 0;
            CountValue = quantity;
            bool isExist = Base_GoodsManager.IsExistWareHouse(QConvert.ToInt32(row["InGoodsID"]));
            Base_WareHouseManager wareHouseMgr = new Base_WareHouseManager();
            // The name is looked up from the source row's warehouse id; it is used only in the
            // group-user branch.
            string wareHouseName = wareHouseMgr.GetWareHouseName(QConvert.ToInt32(row["InWareHouseID"]));
            if (!isExist)//没有仓库和仓位的--默认仓库
            {
                if (MELVIMEX.BaseInfo.Logic.Base_CompanyManager.JudgeIsGroupUser())
                {
                    AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(row["InWareHouseID"]), wareHouseName, billRelObject);
                }
                else
                {
                    DataTable dt = wareHouseMgr.GetDefaultWareHouseName(MELVIMEX.SolveZa.UserInfo.InCompanyID);
                    if (dt.Rows.Count > 0)
                    {
                        AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(dt.Rows[0][0]), QConvert.ToString(dt.Rows[0][1]), billRelObject);
                    }
                    else
                    {
                        AddCK_StorageInBillDtlRows(row, CountValue, 0, "", billRelObject);
                    }
                }

                CountValue = 0;
            }
            else
            {
                decimal stockQuantity = 0;//可入库数量

                // Warehouses are visited in the order this query returns them.
                DataTable dt = Base_GoodsManager.GetBase_GoodsCompanyWareHouse(QConvert.ToInt32(row["InGoodsID"]));
                foreach (DataRow wareHouseRow in dt.Rows)
                {
                    //仓位仓位存储量
                    decimal WareHouseQty = QConvert.ToDecimal(wareHouseRow["WareHouseQty"]);
                    //最大库存量
                    decimal MaxQuantity = QConvert.ToDecimal(wareHouseRow["MaxQuantity"]);
                    //库存量
                    decimal StockAmount = QConvert.ToDecimal(wareHouseRow["StockAmount"]);
                    //可用库存，扣除单据中其他行已占用的数量
                    stockQuantity = QConvert.ToDecimal(wareHouseRow["AvailableQuantity"]) - this.HasUseQuantity(QConvert.ToInt32(wareHouseRow["InWareHouseID"]), QConvert.ToInt32(row["SysNo"]));

                    // When no capacity is set and nothing is free, the whole remaining quantity
                    // goes to this warehouse, and allocation stops.
                    if (WareHouseQty == 0 && MaxQuantity == 0 && stockQuantity == 0)//未设置存储量
                    {
                        // The whole remainder goes to the first warehouse found without limits and
                        // with nothing free.
                        AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(wareHouseRow["InWareHouseID"]),
                                  QConvert.ToString(wareHouseRow["WareHouseName"]), billRelObject);
                        CountValue = 0;
                        break;
                    }
                    // Greedy fill in the order GetBase_GoodsCompanyWareHouse returns rows. The
                    // first warehouse with enough free space takes the whole remainder.
                    if (CountValue <= stockQuantity)
                    {
                        // Example: 40 needed with free space W1 30 and W2 25 gives a line of 30 in
                        // W1 and 10 in W2.
                        AddCK_StorageInBillDtlRows(row, CountValue, QConvert.ToInt32(wareHouseRow["InWareHouseID"]), 
                            QConvert.ToString(wareHouseRow["WareHouseName"]), billRelObject);
                        CountValue = 0;
                        break;
                    }
                    else if (CountValue > stockQuantity)
                    {
                        // A warehouse with no free space, or a negative figure, adds no line. Its
                        // figure is still subtracted, so a negative value makes the remainder
                        // larger.
                        if (stockQuantity > 0)
                        {
                            AddCK_StorageInBillDtlRows(row, stockQuantity, QConvert.ToInt32(wareHouseRow["InWareHouseID"]), 
                                QConvert.ToString(wareHouseRow["WareHouseName"]), billRelObject);
                        }
                        count += stockQuantity;
                        CountValue -= stockQuantity;
                        continue;
                    }
                }
            }

            // Anything still unplaced after every warehouse is only reported. No line is added for
            // it, so the bill holds less than was asked for.
            if (CountValue > 0)
            {
                // The warning shows goods name, code and unit with a formatted remainder.
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKWarning("货品名称:" + row["GoodsName"].ToString() + " 货品编号:" + row["GoodsID"].ToString() + " 单位:" + row["UnitName"].ToString() + " \r\n所有仓库库位已经存满，但还有" + MELVIMEX.SolveZa.QConvert.ToFormatNumber(CountValue) + row["UnitName"].ToString() + "未分配存放！");
            }

        }

        /// <summary>
        /// Builds one detail line from a source row of goods or a related bill and returns its new
        /// SysNo. Columns such as GoodsID, ShortName, CostMethod, IsStorageFIFO, PassDays, UserDef1
        /// to UserDef12 and GoodsCustomAName are read without a Contains check, so the source table
        /// must have them.
        /// </summary>
        private int AddCK_StorageInBillDtlRows(DataRow row, decimal quantity, int inWareHouseID, 
            string wareHouseName, BillRelObject billRelObject)
        {
            // A new SysNo comes from the id generator before the row exists. It is returned so
            // callers can attach barcodes to this line.
            int intResult = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
            // A current header row is needed; its InStorageInBillID links the new line to the
            // bill.
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            DataRow tempRow = dtCK_StorageInBillDtl.NewRow();
            tempRow["InStorageInBillID"] = rowView["InStorageInBillID"];//设置入库单号
            tempRow["SysNo"] = intResult;
            tempRow["InGoodsID"] = row["InGoodsID"];
            tempRow["GoodsID"] = row["GoodsID"];
            tempRow["ShortName"] = row["ShortName"];
            tempRow["BarCode"] = row["BarCode"];
            tempRow["GoodsName"] = row["GoodsName"];
            tempRow["Spec"] = row["Spec"];
            tempRow["Model"] = row["Model"];
            tempRow["InUnitID"] = row["InUnitID"];
            tempRow["UnitName"] = row["UnitName"];
            // TaxMoney is copied only when the source has it; otherwise it stays empty.
            if (row.Table.Columns.Contains("TaxMoney"))
                tempRow["TaxMoney"] = row["TaxMoney"];
            
            // BaseUnitName falls back to the source's UnitName when the source table has no
            // BaseUnitName column.
            if (tempRow.Table.Columns.Contains("BaseUnitName") && !row.Table.Columns.Contains("BaseUnitName"))
                tempRow["BaseUnitName"] = row["UnitName"];
            else if (tempRow.Table.Columns.Contains("BaseUnitName") && row.Table.Columns.Contains("BaseUnitName"))
                tempRow["BaseUnitName"] = row["BaseUnitName"];
            tempRow["InWareHouseID"] = inWareHouseID;
            tempRow["WareHouseName"] = wareHouseName;
            // Only the bill quantity is set; Quantity is written later by callers such as
            // StorageInBillDtlBarCode or by the user.
            tempRow["VirtualQuantity"] = quantity;
            // Price comes from Price, else PurchasePrice; with neither it stays empty.
            if (row.Table.Columns.Contains("Price"))
            {
                tempRow["Price"] = row["Price"];
            }
            else if (row.Table.Columns.Contains("PurchasePrice"))
            {
                tempRow["Price"] = row["PurchasePrice"];
            }
            if (row.Table.Columns.Contains("RealPrice"))
            {
                tempRow["RealPrice"] = row["RealPrice"];
            }
            // Without a source discount the line gets 10, the same as the column default. A source
            // discount resets DiscountPrice to 0.
            if (row.Table.Columns.Contains("Discount"))
            {
                tempRow["Discount"] = row["Discount"];
                // DiscountPrice is zeroed only when a source discount is copied.
                tempRow["DiscountPrice"] = 0;
            }
            else
            {
                tempRow["Discount"] = 10;
            }
            
            if (row.Table.Columns.Contains("TaxRate"))
            {
                tempRow["TaxRate"] = row["TaxRate"];
            }
            else
            {
                // Without a source tax rate, the system-wide goods tax rate is used.
                tempRow["TaxRate"] = MELVIMEX.SolveZa.SysParameter.GoodsTaxRate;
            }
            if (billRelObject != null)
            {
                // Purchase bills, sales bills, and stock-out bills when inBillTypeID is 45 already
                // carry Rel* fields on the source row, so those are copied through. Any other
                // source is linked by its own SysNo and the billRelObject identifiers.
                if (billRelObject.ObjectTableName.Equals("CG_PurchaseBill")
                    || billRelObject.ObjectTableName.Equals("XS_SalesBill")
                    || (billRelObject.ObjectTableName.Equals("CK_StorageOutBill") && inBillTypeID == 45))// 审核调拨单后生产入库单 inBillTypeID == 45
                {
                    tempRow["RelInBillID"] = row["RelInBillID"];
                    tempRow["RelBillID"] = row["RelBillID"];
                    tempRow["RelBillTableName"] = row["RelBillTableName"];
                    tempRow["RelSysNo"] = row["RelSysNo"];
                }
                else
                {
                    // The source row's own SysNo becomes the related line number.
                    tempRow["RelSysNo"] = row["SysNo"];
                    tempRow["RelInBillID"] = billRelObject.InObjectIDValue;
                    tempRow["RelBillID"] = billRelObject.ObjectIDValue;
                    tempRow["RelBillTableName"] = billRelObject.ObjectTableName;
                }

                // A line linked to a sales bill is priced at the purchase price with no discount.
                // RealPrice then equals Price.
                if (QConvert.ToString(tempRow["RelBillTableName"]).Equals("XS_SalesBill")) //开单引用销售单后退货的时候，按采购价退货
                {
                    tempRow["Price"] = row["PurchasePrice"];
                    tempRow["Discount"] = 10;
                    tempRow["DiscountPrice"] = 0;
                    tempRow["RealPrice"] = tempRow["Price"];
                }


                // Stock-out sources keep their cost price and batch. Otherwise, goods costed as
                // 分批认定法 or marked FIFO get a freshly generated batch number.
                if (billRelObject.ObjectTableName.Equals("CK_StorageOutBill"))
                {
                    tempRow["SaleBackCostPrice"] = row["CostPrice"];
                    tempRow["PurchaseBatch"] = row["PurchaseBatch"];

                }
                else if (QConvert.ToString(row["CostMethod"]).Equals("分批认定法") || QConvert.ToBoolean(row["IsStorageFIFO"]))
                {
                    int autoBillNo = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                    tempRow["PurchaseBatch"] = SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", autoBillNo);
                }
                // For stock-out sources of bill type 45 or 53, the price is replaced by the cost
                // price. This runs after the sales-bill repricing, so it wins.
                if (QConvert.ToString(tempRow["RelBillTableName"]).Equals("CK_StorageOutBill") && billRelObject != null && (billRelObject.InBillTypeIDValue == 45 || billRelObject.InBillTypeIDValue == 53))
                {
                    // The column is written as "price"; DataRow lookup falls back to a
                    // case-insensitive match, so it reaches Price.
                    tempRow["price"] = row["CostPrice"];
                }
            }
            else if (QConvert.ToString(row["CostMethod"]).Equals("分批认定法") || QConvert.ToBoolean(row["IsStorageFIFO"]))
            {
                int autoBillNo = SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("PurchaseBatch");
                tempRow["PurchaseBatch"] = SystemSet.Logic.Sys_BillIDRuleManager.GetBillIDValue("PurchaseBatch", autoBillNo);
            }
            // BarCode is written a second time with the same source value.
            tempRow["BarCode"] = row["BarCode"];
            tempRow["GoodsTypeName"] = row["GoodsTypeName"];
            tempRow["PassDays"] = row["PassDays"];
            tempRow["MemoryCode"] = row["MemoryCode"];
            tempRow["StockMostCount"] = row["StockMostCount"];
            tempRow["StockLeastCount"] = row["StockLeastCount"];
            tempRow["WorkOperationName"] = row["WorkOperationName"];
            tempRow["ProcessLineName"] = row["ProcessLineName"];
            // For type XSTuiHuoRuKu, the source dates are kept when present. Missing dates fall
            // back to today, and to today plus PassDays for validity.
            if (inBillTypeID.Equals((int)MELVIMEXBillType.XSTuiHuoRuKu))
            {
                if (!MELVIMEX.SolveZa.QConvert.ToDateTime(row["ManuDate"]).Equals(""))
                {
                    // The date text is stored in a DateTime column, so it is read back as that
                    // date at midnight.
                    tempRow["ManuDate"] = Convert.ToDateTime(row["ManuDate"]).ToString("yyyy-MM-dd");
                }
                else
                {
                    tempRow["ManuDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                }
                if (!MELVIMEX.SolveZa.QConvert.ToDateTime(row["ValidityDate"]).Equals(""))
                {
                    tempRow["ValidityDate"] = Convert.ToDateTime(row["ValidityDate"]).ToString("yyyy-MM-dd");
                }
                else
                {
                    // Example: PassDays 30 sets ValidityDate 30 days after today.
                    tempRow["ValidityDate"] = DateTime.Now.AddDays(MELVIMEX.SolveZa.QConvert.ToDouble(row["PassDays"])).ToString("yyyy-MM-dd");
                }
            }
            else
            {
                // For every other type the dates are today and today plus PassDays, whatever the
                // source holds.
                tempRow["ManuDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                tempRow["ValidityDate"] = DateTime.Now.AddDays(MELVIMEX.SolveZa.QConvert.ToDouble(row["PassDays"])).ToString("yyyy-MM-dd");
            }
            tempRow["UserDef1"] = row["UserDef1"];
            tempRow["UserDef2"] = row["UserDef2"];
            tempRow["UserDef3"] = row["UserDef3"];
            tempRow["UserDef4"] = row["UserDef4"];
            tempRow["UserDef5"] = row["UserDef5"];
            tempRow["UserDef6"] = row["UserDef6"];
            tempRow["UserDef7"] = row["UserDef7"];
            tempRow["UserDef8"] = row["UserDef8"];
            tempRow["UserDef9"] = row["UserDef9"];
            tempRow["UserDef10"] = row["UserDef10"];
            tempRow["UserDef11"] = row["UserDef11"];
            // The twelve user-defined fields are copied one to one.
            tempRow["UserDef12"] = row["UserDef12"];

            tempRow["GoodsCustomAName"] = row["GoodsCustomAName"];
            tempRow["GoodsCustomBName"] = row["GoodsCustomBName"];
            // IsGift is copied only if the source has it.
            if (row.Table.Columns.Contains("IsGift"))
                tempRow["IsGift"] = row["IsGift"];

            if (row.Table.Columns.Contains("Length"))
            {
                tempRow["Length"] = row["Length"];
                tempRow["Width"] = row["Width"];
                tempRow["Height"] = row["Height"];
                tempRow["Weight"] = row["Weight"];
                // The totals use tempRow Quantity, which is never set in this method. They take
                // whatever Quantity the row holds when it is built.
                tempRow["TotalLength"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(tempRow["Quantity"]);
                tempRow["TotalArea"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(tempRow["Width"]) * QConvert.ToDecimal(tempRow["Quantity"]);
                tempRow["TotalVolume"] = QConvert.ToDecimal(row["Length"]) * QConvert.ToDecimal(tempRow["Width"]) * QConvert.ToDecimal(tempRow["Height"]) * QConvert.ToDecimal(tempRow["Quantity"]);
                tempRow["TotalWeight"] = QConvert.ToDecimal(row["Weight"]) * QConvert.ToDecimal(tempRow["Quantity"]);
            }
            // The six line-level user-defined fields are copied only when the source has
            // SUserDefString.
            if (row.Table.Columns.Contains("SUserDefString"))
            {
                tempRow["SUserDefString"] = row["SUserDefString"];
                tempRow["SUserDefString1"] = row["SUserDefString1"];
                tempRow["SUserDefString2"] = row["SUserDefString2"];
                tempRow["SUserDefNumeric"] = row["SUserDefNumeric"];
                tempRow["SUserDefNumeric1"] = row["SUserDefNumeric1"];
                tempRow["SUserDefDateTime"] = row["SUserDefDateTime"];
            }
            // The row is added only after every field is filled, so grid and binding events see a
            // complete line.
            dtCK_StorageInBillDtl.Rows.Add(tempRow);

            // The id is the one drawn before the row existed, so it matches the added row's SysNo.
            return intResult;
        }
        #endregion

        /// <summary>
        /// 按钮选择物流公司
        /// </summary>
        private void xfTxtBtnInFreightID_ButtonClick(object sender, EventArgs e)
        {
            // Each click creates a new dialog and handler.
            Base_FreightCopyDialog selectDialog = new Base_FreightCopyDialog();
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
            selectDialog.ShowDialog();
        }
        /// <summary>
        /// 物流公司选择后
        /// </summary>
        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first chosen row is used.
            if (rowCopy.Length > 0)
            {
                // Key is bound to InFreightID with update on property change, so this assignment
                // reaches the header row.
                this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
            }
        }
        /// <summary>
        /// 选择来往单位
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            //根据按钮的ObjectName去判断该弹出什么窗口
            string inComObjectName = this.xfTxtBtnInCompanyID.ObjectName;
            // The partner dialog is picked by the button's ObjectName. An unmatched name opens
            // nothing.
            if (inComObjectName.Equals("ClientName"))
            {
                SelectBase_Client();
            }
            else if (inComObjectName.Equals("SupplierName"))
            {
                SelectBase_Supplier();
            }
            else if (inComObjectName.Equals("FactoryCompanyName"))
            {
                SelectBase_FactoryCompany();
            }
        }

        private void SelectBase_FactoryCompany()
        {
            // Each click creates a new dialog and handler.
            Base_FactoryCompanyCopyDialog selectDialog = new Base_FactoryCompanyCopyDialog();
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
            selectDialog.ShowDialog();
        }

        private void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Requires a current header row once a row has been chosen.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
                // The contact id is taken from the picked factory company's SysNo.
                rowView["InContactorID"] = rowCopy[0]["SysNo"].ToString();
                // The address is looked up by the key set just below, so the key must be assigned
                // before the lookup.
                SqlDataAccess sqlAccess = new SqlDataAccess();
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
                this.xfTxtBoxContacter.Text = QConvert.ToString(rowCopy[0]["Contacter"]);
                this.xfTxtBoxPhone.Text = QConvert.ToString(rowCopy[0]["Phone"]);
                this.xfTxtBoxMobile.Text = QConvert.ToString(rowCopy[0]["Mobile"]);
                this.xfTxtBoxFax.Text = QConvert.ToString(rowCopy[0]["Fax"]);
                // Unlike the supplier and client handlers, this one does not call WriteTextBack
                // after filling the boxes.
                this.xfTxtBoxDoPlace.Text = QConvert.ToString(sqlAccess.GetColumnValueObject("InFactoryCompanyID", xfTxtBtnInCompanyID.Key, "Address", "Base_FactoryCompany"));
            }
        }
        /// <summary>
        /// 选择供应商
        /// </summary>
        private void SelectBase_Supplier()
        {
            // The two-argument event delivers the supplier row and its contact rows.
            Base_SupplierCopyDialog selectDialog = new Base_SupplierCopyDialog();
            selectDialog.Init();
            selectDialog.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_Base_SupplierCopyDialog_SelectedDataComplete2);
            selectDialog.ShowDialog();
        }
        /// <summary>
        /// 选择供应商后
        /// </summary>
        private void _Base_SupplierCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Nothing changes unless both a supplier and a contact row were chosen. The address is
            // set twice, and the supplier's stored address wins.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            // Only the first contact row is used.
            rowView["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowSubCopy[0]["InSupplierID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
            this.xfTxtBoxPhone.Text = QConvert.ToString(rowSubCopy[0]["Phone"]);
            this.xfTxtBoxMobile.Text = QConvert.ToString(rowSubCopy[0]["Mobile"]);
            this.xfTxtBoxFax.Text = QConvert.ToString(rowSubCopy[0]["Fax"]);
            // Delivery terms, payment, payment method, transport, freight and settlement term come
            // from the supplier's main row.
            this.xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            this.xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            this.xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            this.xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);
            this.xfTxtBoxDoPlace.Text = MELVIMEX.SolveZa.UserInfo.CompanyAddress;

            Base_POClearManager pMgr = new Base_POClearManager();
            // The settlement date is today plus the days of the supplier's settlement term.
            int days = pMgr.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            this.xfTxtBoxPoClearTime.Value = System.DateTime.Now.AddDays(days);

            SqlDataAccess sqlAccess = new SqlDataAccess();
            this.xfTxtBoxDoPlace.Text = QConvert.ToString(sqlAccess.GetColumnValueObject("InSupplierID", xfTxtBtnInCompanyID.Key, "Address", "Base_Supplier"));
            // Called after all five boxes hold their final values, the address included.
            WriteTextBack(xfTxtBoxContacter, xfTxtBoxPhone, xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxDoPlace);
        }
        /// <summary>
        /// 选择客户
        /// </summary>
        private void SelectBase_Client()
        {
            // The two-argument event delivers the client row and its contact rows.
            Base_ClientCopyDialog selectDialog = new Base_ClientCopyDialog();
            selectDialog.Init();
            selectDialog.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_Base_ClientCopyDialog_SelectedDataComplete2);
            selectDialog.ShowDialog();
        }
        /// <summary>
        /// 选择客户后
        /// </summary>
        private void _Base_ClientCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            // Nothing changes unless both a client and a contact row were chosen.
            if (rowMainCopy == null || rowSubCopy == null || rowSubCopy.Length <= 0) return;
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            rowView["InContactorID"] = rowSubCopy[0]["SysNo"].ToString();
            // The partner key is the contact row's InClientID.
            this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowSubCopy[0]["InClientID"]);
            this.xfTxtBoxContacter.Text = QConvert.ToString(rowSubCopy[0]["Contacter"]);
            this.xfTxtBoxPhone.Text = QConvert.ToString(rowSubCopy[0]["Phone"]);
            this.xfTxtBoxMobile.Text = QConvert.ToString(rowSubCopy[0]["Mobile"]);
            this.xfTxtBoxFax.Text = QConvert.ToString(rowSubCopy[0]["Fax"]);
            this.xfCmbBoxTreDeliveryTerms.Key = QConvert.ToInt32(rowMainCopy["InDeliveryTermsID"]);
            this.xfCmbBoxTrePayment.Key = QConvert.ToInt32(rowMainCopy["InPaymentID"]);
            this.xfCmbBoxTrePaymentMethod.Key = QConvert.ToInt32(rowMainCopy["InPaymentMethodID"]);
            this.xfComBoxTreInTransportID.Key = QConvert.ToInt32(rowMainCopy["InTransportID"]);
            this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(rowMainCopy["InFreightID"]);
            this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowMainCopy["InPOClearID"]);

            Base_POClearManager pMgr = new Base_POClearManager();
            // Example: a 30-day term sets the settlement date to 30 days from now.
            int days = pMgr.GetPoClearDay(QConvert.ToInt32(rowMainCopy["InPOClearID"]));
            this.xfTxtBoxPoClearTime.Value = System.DateTime.Now.AddDays(days);

            SqlDataAccess sqlAccess = new SqlDataAccess();
            // The address comes from the client record only; this handler does not set the company
            // address first.
            this.xfTxtBoxDoPlace.Text = QConvert.ToString(sqlAccess.GetColumnValueObject("InClientID", xfTxtBtnInCompanyID.Key, "Address", "Base_Client"));
            WriteTextBack(xfTxtBoxContacter, xfTxtBoxPhone, xfTxtBoxMobile, xfTxtBoxFax, xfTxtBoxDoPlace);
        }
        /// <summary>
        /// 结算期限
        /// </summary>
        private void xfTxtBoxPoClear_ButtonClick(object sender, EventArgs e)
        {
            // Single selection, so at most one row comes back.
            Base_POClearCopyDialog selectDialog = new Base_POClearCopyDialog();
            selectDialog.IsCanMultiSelect = false;
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_POClearCopyDialog_SelectedDataComplete);
            selectDialog.ShowDialog();
        }
        /// <summary>
        /// 结算期限选择后
        /// </summary>
        private void _Base_POClearCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key is bound to InPoClearID; the settlement date is not recalculated here,
                // unlike in the partner handlers.
                this.xfTxtBoxPoClear.Key = QConvert.ToInt32(rowCopy[0]["InPOClearID"]);
            }
        }

        /// <summary>
        /// 单据转功能
        /// </summary>
        /// <param name="inBillTypeID"></param>
        public virtual void BillDispose(DataRowView rowView, int inBillTypeID, string UseInBillTypeID)
        {
        }

        /// <summary>
        /// 菜单点击
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current header row.
            DataRowView rowView = bsCK_StorageInBill.Current as DataRowView;
            if (rowView != null)
            {
                if (sender.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
                {
                    // Tag and Name hold the values SetBillMeun stored; Tag is a numeric string
                    // turned back into the type number, and BillDispose is left to subclasses.
                    int inBillTypeID = QConvert.ToInt32(((System.Windows.Forms.ToolStripMenuItem)sender).Tag);
                    string useInBillTypeID = QConvert.ToString(((System.Windows.Forms.ToolStripMenuItem)sender).Name);
                    BillDispose(rowView, inBillTypeID, useInBillTypeID);
                }
            }
        }

        /// <summary>
        /// 点选按钮事件
        /// </summary>
        private void xfdgCK_StorageInBillDtl_CellButtonClick(object sender, EventArgs e)
        {
            // Requires a current cell and row; the event arguments carry nothing else used here.
            if (e == null || this.xfdgCK_StorageInBillDtl.CurrentCell == null || this.xfdgCK_StorageInBillDtl.CurrentRow == null) return;
            if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("GoodsName"))//货品：同在货品格输入，打开货品列表(空行也可选)
            {
                this.xfdgCK_StorageInBillDtl.BeginEdit(false);
                return;
            }
            // Every other button column needs goods on the line first.
            if (QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                MsgBox.ShowMsgOK("请先选择货品！");
                return;
            }
            int CurrentRow = this.xfdgCK_StorageInBillDtl.CurrentCell.RowIndex;
            int InGoodsID = QConvert.ToInt32(this.xfdgCK_StorageInBillDtl.Rows[CurrentRow].Cells["InGoodsID"].Value);
            // The warehouse dialog is limited to the line's goods.
            if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("WareHouseName"))
            {
                Base_WareHouseCopyDialog selectDialog = new Base_WareHouseCopyDialog();
                selectDialog.IsCanMultiSelect = false;
                selectDialog.InGoodsID = InGoodsID;
                selectDialog.Init();
                selectDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete1);
                selectDialog.ShowDialog();
            } 
            else if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("PurchaseBatch"))//批次
            {
                bool isBatch = false;//是否检验批次
                isBatch = _Base_GoodsManager.IsExistPurchase(InGoodsID, out isBatch);
                if (isBatch)
                {
                    CK_BatchStock batchStockCopyDialog = new CK_BatchStock();
                    batchStockCopyDialog.InGoodsID = InGoodsID;
                    batchStockCopyDialog.SelectedDataComplete += new CK_BatchStock.SelectedRowCompleteEventHander(_CK_BatchStock_SelectedDataComplete);
                    batchStockCopyDialog.ShowDialog();
                }
            }

            // A separate if-chain from the one above; each click matches at most one column name.
            if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog supplierNameCopyDialog = new Base_SupplierNameCopyDialog();
                supplierNameCopyDialog.IsCanMultiSelect = false;
                supplierNameCopyDialog.Init();
                supplierNameCopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_SupplierNameCopyDialog_SelectedDataComplete);
                supplierNameCopyDialog.ShowDialog();
            }
            else if (this.xfdgCK_StorageInBillDtl.CurrentCell.OwningColumn.Name.Equals("StorageInBillID"))
            {
                // The chosen bill is checked against the line's goods in the completion handler.
                CK_StorageInBillCopyDialog selectDialog = new CK_StorageInBillCopyDialog();
                selectDialog.Init();
                selectDialog.SelectedDataComplete2 += new MELVIMEX.UI.Win.Common.SelectedDataComplete2EventHander(_CK_StorageInBillCopyDialog_SelectedDataComplete2);
                selectDialog.ShowDialog();
            }
        }

        private void _CK_BatchStock_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The batch is read from the dialog's column captioned 批号 and written to the current
            // grid row.
            this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].Value = rowCopy[0]["批号"];
        }
        /// <summary>
        /// 选择仓库对话框选择后
        /// </summary>
        private void _Base_WareHouseCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // Nothing changes without a chosen row and a current grid row.
            if (rowCopy == null || rowCopy.Length <= 0 || this.xfdgCK_StorageInBillDtl.CurrentRow == null) return;

            int goodID = QConvert.ToInt32(this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
            int wareHouseID = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);

            // A goods and warehouse pair may appear only once. A duplicate is refused and the line
            // keeps its old warehouse.
            DataRow[] rowArr = dtCK_StorageInBillDtl.Select(string.Format("InGoodsID={0} and InWareHouseID={1}", goodID, wareHouseID));
            if (rowArr != null && rowArr.Length > 0)
            {
                MsgBox.ShowMsgOK("单据中已经存在货品名称：" + this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["GoodsName"].Value + " 仓库：" + rowCopy[0]["WareHouseName"].ToString() + "的记录！");
            }
            else
            {
                int rowSysno = QConvert.ToInt32(this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["SysNo"].Value);
                // The change is written to the data row found by SysNo, not to the grid cells.
                rowArr = dsCK_StorageInBill.Tables[1].Select(string.Format("SysNo={0}", rowSysno));
                if (rowArr != null && rowArr.Length > 0)
                {
                    rowArr[0]["InWareHouseID"] = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                    rowArr[0]["WareHouseName"] = QConvert.ToString(rowCopy[0]["WareHouseName"]);
                }
            }

            // Empty grid rows are removed after the pick, whether it was refused or applied.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }

        /// <summary>
        /// 供应商选择后
        /// </summary>
        private void _Base_SupplierNameCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Writes the supplier id and name into the current grid row's cells.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowCopy[0]["InSupplierID"];
                this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["SupplierName"].Value = rowCopy[0]["SupplierName"];
            }

        }
        /// <summary>
        /// 入库单弹出框选择后
        /// </summary>
        private void _CK_StorageInBillCopyDialog_SelectedDataComplete2(DataRow rowMainCopy, DataRow[] rowSubCopy)
        {
            //将主副表中所选的数据赋给dgview当前选中行的cell中
            if (rowSubCopy != null && rowSubCopy.Length > 0)
            {
                // Only the first chosen detail row is compared with the current line's goods.
                int InGoodsID = QConvert.ToInt32(xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
                // The chosen stock-in bill must be for the same goods as the current line.
                if (!QConvert.ToInt32(rowSubCopy[0]["InGoodsID"]).Equals(InGoodsID))
                {
                    System.Windows.Forms.MessageBox.Show("你选择不是此货品相关的采购收货入库单，请重新选择");
                    return;
                }
                else
                {
                    // The supplier comes from the chosen bill's header InCompanyID and
                    // CompanyName.
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InSupplierID"].Value = rowMainCopy["InCompanyID"];
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["SupplierName"].Value = rowMainCopy["CompanyName"];
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["StorageInBillID"].Value = rowMainCopy["StorageInBillID"];
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InWareHouseID"].Value = rowSubCopy[0]["InWareHouseID"];
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["WareHouseName"].Value = rowSubCopy[0]["WareHouseName"];
                    // Stores the chosen bill's detail SysNo on this line.
                    this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["CK_StorageInBillDtl_SysNo"].Value = rowSubCopy[0]["SysNo"];
                }
            }
        }
        /// <summary>
        /// 面板上删除Grid的行
        /// </summary>
        private void xfdgCK_StorageInBillDtl_DeleteDGVData(object sender, ArrayList sysNos)
        {
            // A null list means nothing to check.
            if (sysNos == null)
                return;
            // Stops at the first line the server refuses and marks the grid delete as rejected.
            // Barcode rows are removed only for lines that passed.
            foreach (int sysNo in sysNos)
            {
                // DeleteCK_StorageInDtl shows the refusal message.
                if (!DeleteCK_StorageInDtl(sysNo))
                {
                    // Barcode rows of lines approved before this refusal have already been
                    // removed.
                    this.xfdgCK_StorageInBillDtl.IsUserDelete = false;
                    break;
                }
                DataRow[] rowArray = dtCK_StorageInBillBarCode.Select(string.Format("ParentSysNo={0}", sysNo));
                foreach (DataRow row in rowArray)
                {
                    dtCK_StorageInBillBarCode.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        private bool DeleteCK_StorageInDtl(int sysNo)
        {
            // True unless the manager reports a refusal.
            bool flag = true;
            DataTable dt = _CK_StorageInBillManager.DeleteCK_StorageInDtl(sysNo);
            // The manager signals refusal with "-1" in the first column and the message in the
            // second. Anything else allows the delete.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].Equals("-1"))
            {
                MELVIMEX.SolveZa.MsgBox.ShowMsgOKInformation(dt.Rows[0][1].ToString());
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 从PDA接收数据 生成开单
        /// </summary>
        private void ucBarCode1_ImportFromPDADataReSetBill(object sender, MELVIMEX.UI.Win.Common.ImportFromPDADataReSetBillEventArgs args)
        {
            // An empty import changes nothing.
            if (args.DtValue == null || args.DtValue.Rows.Count <= 0) return;
            // The barcode import event may arrive off the UI thread, so the header controls are
            // set through Invoke.
            this.Invoke(new MethodInvoker(delegate()
            {
                // Only the first row is read. Convert.ToDateTime throws on DBNull, so
                // StorageBillTime must hold a value. No detail lines are added here.
                this.xfDatTimPicSalesBillTime.Value = Convert.ToDateTime(args.DtValue.Rows[0]["StorageBillTime"]);
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(args.DtValue.Rows[0]["InCompanyID"]);
                this.xfTxtBoxContacter.Text = QConvert.ToString(args.DtValue.Rows[0]["Contacter"]);
                this.xfTxtBoxPhone.Text = QConvert.ToString(args.DtValue.Rows[0]["Phone"]);
                this.xfTxtBoxMobile.Text = QConvert.ToString(args.DtValue.Rows[0]["Mobile"]);
                this.xfTxtBoxFax.Text = QConvert.ToString(args.DtValue.Rows[0]["Fax"]);

                this.xfTxtBtnInFreightID.Key = QConvert.ToInt32(args.DtValue.Rows[0]["InFreightID"]);
            }));
        }

        /// <summary>
        /// 采购收货扫描申请单的条码，并且赋值到dtCK_StorageInBill
        /// </summary>
        /// <param name="inApplyBarCodeID">申请单主表的ID</param>
        public void StorageImportBarCode(int inApplyBarCodeID)
        {
            // A fresh data-access object is used for the single column lookup.
            SqlDataAccess sqlDataAccess = new SqlDataAccess();
            //该申请单关联的货品在货品资料中必须存在
            int inGoodsID = QConvert.ToInt32(sqlDataAccess.GetColumnValueObject("inApplyBarCodeID", inApplyBarCodeID, "InGoodsID", "Code_ApplyBarCode"));
            DataTable dtBase_Goods = _Base_GoodsManager.GetBase_Goods(inGoodsID);
            if (dtBase_Goods == null || dtBase_Goods.Rows.Count <= 0)
            {
                MsgBox.ShowMsgOK("当前申请记录的货品不存在！");
                return;
            }
            // All barcodes of the apply record, every layer included.
            DataTable dt = _CK_StorageInBillManager.GetBarCodeByApplyCodeID(inApplyBarCodeID);
            // The format argument is unused. The filter keeps Layer 1 barcodes only, and their
            // count becomes the quantity to store.
            DataRow[] rowArr = dt.Select(string.Format("Layer=1", inGoodsID));
            if (rowArr == null || rowArr.Length <= 0)
            {
                MsgBox.ShowMsgOK("当前申请记录的货品条码已全部入库完毕！");
                return;
            }
            // Passing null as the related bill means no Rel* fields are set. A batch number is
            // generated only through the cost-method or FIFO branch.
            int firstNewRow = dtCK_StorageInBillDtl.Rows.Count;
            // The whole barcode table is passed, so outer-layer codes are attached as well.
            StorageInBillDtl(dtBase_Goods.Rows[0], rowArr.Length, null, dt);

            //字段赋值如实际数量，金额之类
            for (int i = firstNewRow; i < dtCK_StorageInBillDtl.Rows.Count; i++)
            {
                DataRow row = dtCK_StorageInBillDtl.Rows[i];
                row["RealPrice"] = row["Price"];
                // Amounts are Price times Quantity with no discount or tax. Example: price 2.5 and
                // quantity 10 give 25 for both.
                row["AmountMoney"] = QConvert.ToDecimal(row["Price"]) * QConvert.ToDecimal(row["Quantity"]);
                row["TotalMoney"] = QConvert.ToDecimal(row["Price"]) * QConvert.ToDecimal(row["Quantity"]);
                // BarCodeCount and BaseQuantity take the count of all barcode rows, every layer
                // included. Quantity holds the Layer 1 count, so the figures differ when there are
                // outer layers.
                row["BarCodeCount"] = dt.Rows.Count;
                row["BaseQuantity"] = dt.Rows.Count;
            }
            // Totals are recalculated only after the line amounts are set, so the footer matches
            // the rows.
            ucBillQtyMoney1.CalculateTotal(dtCK_StorageInBillDtl);
            // Empty grid rows are removed last, after totals.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgCK_StorageInBillDtl, "InGoodsID");
        }
        //批次管理的时候可以编辑--- 
        private void xfdgCK_StorageInBillDtl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Batch is editable only on lines with goods that are batch-checked.
            if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value) == 0)
            {
                // A line without goods keeps its batch cell read-only.
                this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
                return;
            }
            int InGoodsID = QConvert.ToInt32(this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["InGoodsID"].Value);
            bool isBatch = false;//是否检验批次
            // The goods record is checked on every cell entry.
            isBatch = _Base_GoodsManager.IsExistPurchase(InGoodsID, out isBatch);
            if (isBatch)
            {
                this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = false;
            }
            else
            {
                this.xfdgCK_StorageInBillDtl.CurrentRow.Cells["PurchaseBatch"].ReadOnly = true;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container the designer built.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed after the components.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the DataSet with the header, detail, barcode and barcode-value tables and their
        /// columns, binds each header control to a header column, and lays out the form. Key
        /// bindings update the row on property change, text boxes bind with the default mode. The
        /// detail Discount column defaults to 10, FinishQuantity to 0 and Dr to false.
        /// CellClickColumnName lists the grid columns that show a cell button, and
        /// AllowUserToDeleteRows starts false until the constructor sets it.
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
            this.BillPaySumMoney = new System.Data.DataColumn();
            this.ChargeOffMoney = new System.Data.DataColumn();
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
            this.TotalMoney25 = new System.Data.DataColumn();
            this.RealPrice = new System.Data.DataColumn();
            this.AmountMoney24 = new System.Data.DataColumn();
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
            this.SaleBackCostPrice = new System.Data.DataColumn();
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
            this.xfTxtBoxDoPlace = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTxtBoxPhone = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblInPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblDoTime = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblInCompanyID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliPhone = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSendPlace = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicDoTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInCompanyID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBoxContacter = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfComBoxTreInTransportID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInTransportID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblCliContacter = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClear = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfPanelTop = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfTxtBoxOtherMoney = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfCmbBoxTreDeliveryTerms = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePaymentMethod = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfCmbBoxTrePayment = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDefItems1 = new MELVIMEX.UI.Win.Common.UCBillDefItems();
            this.xfTxtBoxFax = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPoClearTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnInFreightID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxMobile = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblMobile = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucBillDeptUserDate1 = new MELVIMEX.UI.Win.Common.UCBillDeptUserDate();
            this.ucBillQtyMoney1 = new MELVIMEX.UI.Win.Common.UCBillQtyMoney();
            this.ucBarCode1 = new MELVIMEX.UI.Win.Common.UCBarCode();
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
            this.TotalGiftMoney,
            this.BillPaySumMoney,
            this.ChargeOffMoney});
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
            // BillPaySumMoney
            // 
            this.BillPaySumMoney.ColumnName = "BillPaySumMoney";
            this.BillPaySumMoney.DataType = typeof(decimal);
            // 
            // ChargeOffMoney
            // 
            this.ChargeOffMoney.ColumnName = "ChargeOffMoney";
            this.ChargeOffMoney.DataType = typeof(decimal);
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
            this.TotalMoney25,
            this.RealPrice,
            this.AmountMoney24,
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
            // SaleBackCostPrice
            // 
            this.SaleBackCostPrice.ColumnName = "SaleBackCostPrice";
            this.SaleBackCostPrice.DataType = typeof(decimal);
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
            this.xfTxtBoxStorageInBillID.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxStorageInBillID.Location = new System.Drawing.Point(415, 10);
            this.xfTxtBoxStorageInBillID.MaxLength = 30;
            this.xfTxtBoxStorageInBillID.Name = "xfTxtBoxStorageInBillID";
            this.xfTxtBoxStorageInBillID.Size = new System.Drawing.Size(154, 21);
            this.xfTxtBoxStorageInBillID.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(14, 206);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 21);
            this.xfLblRemark.TabIndex = 7;
            this.xfLblRemark.Text = "备    注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Remark", true));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(92, 205);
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
            this.xfdgCK_StorageInBillDtl.CellClickColumnName = "GoodsName,PurchaseBatch,UnitName,Quantity,WareHouseName,SupplierName,StorageInBillID";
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
            this.xfdgCK_StorageInBillDtl.DataFilter = "";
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
            this.xfdgCK_StorageInBillDtl.IsUserDelete = true;
            this.xfdgCK_StorageInBillDtl.Location = new System.Drawing.Point(0, 340);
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
            this.xfdgCK_StorageInBillDtl.Size = new System.Drawing.Size(794, 138);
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
            this.xfLblTitle.Size = new System.Drawing.Size(98, 21);
            this.xfLblTitle.TabIndex = 16;
            this.xfLblTitle.Text = "入库开单";
            // 
            // xfTxtBoxDoPlace
            // 
            this.xfTxtBoxDoPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "DoPlace", true));
            this.xfTxtBoxDoPlace.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxDoPlace.Location = new System.Drawing.Point(92, 179);
            this.xfTxtBoxDoPlace.MaxLength = 100;
            this.xfTxtBoxDoPlace.Name = "xfTxtBoxDoPlace";
            this.xfTxtBoxDoPlace.Size = new System.Drawing.Size(426, 21);
            this.xfTxtBoxDoPlace.TabIndex = 9;
            // 
            // xfTxtBoxPhone
            // 
            this.xfTxtBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Phone", true));
            this.xfTxtBoxPhone.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxPhone.Location = new System.Drawing.Point(92, 73);
            this.xfTxtBoxPhone.MaxLength = 30;
            this.xfTxtBoxPhone.Name = "xfTxtBoxPhone";
            this.xfTxtBoxPhone.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPhone.TabIndex = 3;
            // 
            // xfLblInPOClearID
            // 
            this.xfLblInPOClearID.Location = new System.Drawing.Point(524, 98);
            this.xfLblInPOClearID.Name = "xfLblInPOClearID";
            this.xfLblInPOClearID.Size = new System.Drawing.Size(95, 21);
            this.xfLblInPOClearID.TabIndex = 34;
            this.xfLblInPOClearID.Text = "结算期限";
            this.xfLblInPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblDoTime
            // 
            this.xfLblDoTime.Location = new System.Drawing.Point(266, 129);
            this.xfLblDoTime.Name = "xfLblDoTime";
            this.xfLblDoTime.Size = new System.Drawing.Size(87, 21);
            this.xfLblDoTime.TabIndex = 35;
            this.xfLblDoTime.Text = "收货日期";
            this.xfLblDoTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblInCompanyID
            // 
            this.xfLblInCompanyID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblInCompanyID.Location = new System.Drawing.Point(15, 47);
            this.xfLblInCompanyID.Name = "xfLblInCompanyID";
            this.xfLblInCompanyID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInCompanyID.TabIndex = 27;
            this.xfLblInCompanyID.Text = "来往单位";
            this.xfLblInCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliPhone
            // 
            this.xfLblCliPhone.Location = new System.Drawing.Point(15, 72);
            this.xfLblCliPhone.Name = "xfLblCliPhone";
            this.xfLblCliPhone.Size = new System.Drawing.Size(74, 21);
            this.xfLblCliPhone.TabIndex = 31;
            this.xfLblCliPhone.Text = "固定电话";
            this.xfLblCliPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblSendPlace
            // 
            this.xfLblSendPlace.Location = new System.Drawing.Point(15, 181);
            this.xfLblSendPlace.Name = "xfLblSendPlace";
            this.xfLblSendPlace.Size = new System.Drawing.Size(74, 21);
            this.xfLblSendPlace.TabIndex = 39;
            this.xfLblSendPlace.Text = "收货地点";
            this.xfLblSendPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDatTimPicDoTime
            // 
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "DoTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicDoTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageInBill, "DoTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDatTimPicDoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoTime.Location = new System.Drawing.Point(356, 126);
            this.xfDatTimPicDoTime.Name = "xfDatTimPicDoTime";
            this.xfDatTimPicDoTime.Size = new System.Drawing.Size(162, 21);
            this.xfDatTimPicDoTime.TabIndex = 12;
            // 
            // xfTxtBtnInCompanyID
            // 
            this.xfTxtBtnInCompanyID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInCompanyID.BtnShow = true;
            this.xfTxtBtnInCompanyID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InCompanyID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInCompanyID.FunctionName = "";
            this.xfTxtBtnInCompanyID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInCompanyID.InObjectIDName = "";
            this.xfTxtBtnInCompanyID.IsMaxShow = true;
            this.xfTxtBtnInCompanyID.Key = 0;
            this.xfTxtBtnInCompanyID.Location = new System.Drawing.Point(92, 47);
            this.xfTxtBtnInCompanyID.Name = "xfTxtBtnInCompanyID";
            this.xfTxtBtnInCompanyID.ObjectIDName = "";
            this.xfTxtBtnInCompanyID.objectIDValue = null;
            this.xfTxtBtnInCompanyID.ObjectName = "";
            this.xfTxtBtnInCompanyID.objectNameValue = null;
            this.xfTxtBtnInCompanyID.Size = new System.Drawing.Size(428, 21);
            this.xfTxtBtnInCompanyID.TabIndex = 1;
            this.xfTxtBtnInCompanyID.TableNameOrViewName = "";
            this.xfTxtBtnInCompanyID.ButtonClick += new System.EventHandler(this.xfTxtBtnInCompanyID_ButtonClick);
            // 
            // xfTxtBoxContacter
            // 
            this.xfTxtBoxContacter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Contacter", true));
            this.xfTxtBoxContacter.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxContacter.Location = new System.Drawing.Point(621, 47);
            this.xfTxtBoxContacter.MaxLength = 20;
            this.xfTxtBoxContacter.Name = "xfTxtBoxContacter";
            this.xfTxtBoxContacter.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxContacter.TabIndex = 2;
            // 
            // xfComBoxTreInTransportID
            // 
            this.xfComBoxTreInTransportID.AcceptsReturn = false;
            this.xfComBoxTreInTransportID.AllowUserAdd = true;
            this.xfComBoxTreInTransportID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInTransportID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InTransportID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInTransportID.Filter = "";
            this.xfComBoxTreInTransportID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInTransportID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInTransportID.Imagelist = null;
            this.xfComBoxTreInTransportID.InObjectIDName = "InTransportID";
            this.xfComBoxTreInTransportID.Key = 0;
            this.xfComBoxTreInTransportID.Location = new System.Drawing.Point(92, 99);
            this.xfComBoxTreInTransportID.Name = "xfComBoxTreInTransportID";
            this.xfComBoxTreInTransportID.ObjectIDName = "TransportID";
            this.xfComBoxTreInTransportID.ObjectName = "TransportName";
            this.xfComBoxTreInTransportID.ParentInObjectIDName = "ParentTransportID";
            this.xfComBoxTreInTransportID.RootCaption = "运输方式";
            this.xfComBoxTreInTransportID.Size = new System.Drawing.Size(164, 22);
            this.xfComBoxTreInTransportID.TabIndex = 6;
            this.xfComBoxTreInTransportID.TableNameOrViewName = "Base_Transport";
            this.xfComBoxTreInTransportID.WidthAdd = 0;
            // 
            // xfLblInTransportID
            // 
            this.xfLblInTransportID.Location = new System.Drawing.Point(15, 100);
            this.xfLblInTransportID.Name = "xfLblInTransportID";
            this.xfLblInTransportID.Size = new System.Drawing.Size(74, 21);
            this.xfLblInTransportID.TabIndex = 37;
            this.xfLblInTransportID.Text = "运输方式";
            this.xfLblInTransportID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblCliContacter
            // 
            this.xfLblCliContacter.Location = new System.Drawing.Point(524, 47);
            this.xfLblCliContacter.Name = "xfLblCliContacter";
            this.xfLblCliContacter.Size = new System.Drawing.Size(95, 21);
            this.xfLblCliContacter.TabIndex = 29;
            this.xfLblCliContacter.Text = "联 系 人";
            this.xfLblCliContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClear
            // 
            this.xfTxtBoxPoClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBoxPoClear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBoxPoClear.BtnShow = true;
            this.xfTxtBoxPoClear.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InPoClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClear.FunctionName = "Base_POClearView";
            this.xfTxtBoxPoClear.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBoxPoClear.InObjectIDName = "InPOClearID";
            this.xfTxtBoxPoClear.IsMaxShow = true;
            this.xfTxtBoxPoClear.Key = 0;
            this.xfTxtBoxPoClear.Location = new System.Drawing.Point(621, 99);
            this.xfTxtBoxPoClear.Name = "xfTxtBoxPoClear";
            this.xfTxtBoxPoClear.ObjectIDName = "POClearID";
            this.xfTxtBoxPoClear.objectIDValue = null;
            this.xfTxtBoxPoClear.ObjectName = "POClearName";
            this.xfTxtBoxPoClear.objectNameValue = null;
            this.xfTxtBoxPoClear.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxPoClear.TabIndex = 8;
            this.xfTxtBoxPoClear.TableNameOrViewName = "Base_POClear";
            this.xfTxtBoxPoClear.ButtonClick += new System.EventHandler(this.xfTxtBoxPoClear_ButtonClick);
            // 
            // xfPanelTop
            // 
            this.xfPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.xfPanelTop.Controls.Add(this.xfTxtBoxOtherMoney);
            this.xfPanelTop.Controls.Add(this.xfLable6);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTreDeliveryTerms);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePaymentMethod);
            this.xfPanelTop.Controls.Add(this.xfCmbBoxTrePayment);
            this.xfPanelTop.Controls.Add(this.xfLable26);
            this.xfPanelTop.Controls.Add(this.xfLable9);
            this.xfPanelTop.Controls.Add(this.xfLable10);
            this.xfPanelTop.Controls.Add(this.ucBillDefItems1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxFax);
            this.xfPanelTop.Controls.Add(this.xfLable2);
            this.xfPanelTop.Controls.Add(this.xfLable1);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClearTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInFreightID);
            this.xfPanelTop.Controls.Add(this.xfLblTitle);
            this.xfPanelTop.Controls.Add(this.xfLable3);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfMulTxtBoxRemark);
            this.xfPanelTop.Controls.Add(this.xfLblStorageInBillID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPoClear);
            this.xfPanelTop.Controls.Add(this.xfLblSalesBillTime);
            this.xfPanelTop.Controls.Add(this.xfLblRemark);
            this.xfPanelTop.Controls.Add(this.xfLblInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfLblSendPlace);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxDoPlace);
            this.xfPanelTop.Controls.Add(this.xfDatTimPicDoTime);
            this.xfPanelTop.Controls.Add(this.xfLblCliContacter);
            this.xfPanelTop.Controls.Add(this.xfLblCliPhone);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxMobile);
            this.xfPanelTop.Controls.Add(this.xfTxtBtnInCompanyID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxPhone);
            this.xfPanelTop.Controls.Add(this.xfLblMobile);
            this.xfPanelTop.Controls.Add(this.xfLblInTransportID);
            this.xfPanelTop.Controls.Add(this.xfTxtBoxContacter);
            this.xfPanelTop.Controls.Add(this.xfLblInPOClearID);
            this.xfPanelTop.Controls.Add(this.xfLblDoTime);
            this.xfPanelTop.Controls.Add(this.xfComBoxTreInTransportID);
            this.xfPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xfPanelTop.Location = new System.Drawing.Point(0, 0);
            this.xfPanelTop.Name = "xfPanelTop";
            this.xfPanelTop.Size = new System.Drawing.Size(794, 314);
            this.xfPanelTop.TabIndex = 47;
            // 
            // xfTxtBoxOtherMoney
            // 
            this.xfTxtBoxOtherMoney.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "OtherMoney", true));
            this.xfTxtBoxOtherMoney.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfTxtBoxOtherMoney.IsInput = true;
            this.xfTxtBoxOtherMoney.Location = new System.Drawing.Point(621, 152);
            this.xfTxtBoxOtherMoney.Name = "xfTxtBoxOtherMoney";
            this.xfTxtBoxOtherMoney.Size = new System.Drawing.Size(161, 21);
            this.xfTxtBoxOtherMoney.TabIndex = 133;
            this.xfTxtBoxOtherMoney.Text = "0.00";
            // 
            // xfLable6
            // 
            this.xfLable6.ForeColor = System.Drawing.Color.Black;
            this.xfLable6.Location = new System.Drawing.Point(524, 155);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(95, 21);
            this.xfLable6.TabIndex = 134;
            this.xfLable6.Text = "其它费用";
            this.xfLable6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfCmbBoxTreDeliveryTerms
            // 
            this.xfCmbBoxTreDeliveryTerms.AcceptsReturn = false;
            this.xfCmbBoxTreDeliveryTerms.AllowUserAdd = true;
            this.xfCmbBoxTreDeliveryTerms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTreDeliveryTerms.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTreDeliveryTerms.Filter = "";
            this.xfCmbBoxTreDeliveryTerms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTreDeliveryTerms.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTreDeliveryTerms.Imagelist = null;
            this.xfCmbBoxTreDeliveryTerms.InObjectIDName = "InDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.Key = 0;
            this.xfCmbBoxTreDeliveryTerms.Location = new System.Drawing.Point(621, 126);
            this.xfCmbBoxTreDeliveryTerms.Name = "xfCmbBoxTreDeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.ObjectIDName = "DeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.ObjectName = "DeliveryTermsName";
            this.xfCmbBoxTreDeliveryTerms.ParentInObjectIDName = "ParentDeliveryTermsID";
            this.xfCmbBoxTreDeliveryTerms.RootCaption = "交货方式";
            this.xfCmbBoxTreDeliveryTerms.Size = new System.Drawing.Size(161, 22);
            this.xfCmbBoxTreDeliveryTerms.TabIndex = 15;
            this.xfCmbBoxTreDeliveryTerms.TableNameOrViewName = "Base_DeliveryTerms";
            this.xfCmbBoxTreDeliveryTerms.WidthAdd = 0;
            // 
            // xfCmbBoxTrePaymentMethod
            // 
            this.xfCmbBoxTrePaymentMethod.AcceptsReturn = false;
            this.xfCmbBoxTrePaymentMethod.AllowUserAdd = true;
            this.xfCmbBoxTrePaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InPaymentMethodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePaymentMethod.Filter = "";
            this.xfCmbBoxTrePaymentMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePaymentMethod.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePaymentMethod.Imagelist = null;
            this.xfCmbBoxTrePaymentMethod.InObjectIDName = "InPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.Key = 0;
            this.xfCmbBoxTrePaymentMethod.Location = new System.Drawing.Point(356, 152);
            this.xfCmbBoxTrePaymentMethod.Name = "xfCmbBoxTrePaymentMethod";
            this.xfCmbBoxTrePaymentMethod.ObjectIDName = "PaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.ObjectName = "PaymentMethodName";
            this.xfCmbBoxTrePaymentMethod.ParentInObjectIDName = "ParentPaymentMethodID";
            this.xfCmbBoxTrePaymentMethod.RootCaption = "付款途径";
            this.xfCmbBoxTrePaymentMethod.Size = new System.Drawing.Size(162, 22);
            this.xfCmbBoxTrePaymentMethod.TabIndex = 14;
            this.xfCmbBoxTrePaymentMethod.TableNameOrViewName = "Base_PaymentMethod";
            this.xfCmbBoxTrePaymentMethod.WidthAdd = 0;
            // 
            // xfCmbBoxTrePayment
            // 
            this.xfCmbBoxTrePayment.AcceptsReturn = false;
            this.xfCmbBoxTrePayment.AllowUserAdd = true;
            this.xfCmbBoxTrePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfCmbBoxTrePayment.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InPaymentID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfCmbBoxTrePayment.Filter = "";
            this.xfCmbBoxTrePayment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfCmbBoxTrePayment.HotColor = System.Drawing.Color.Empty;
            this.xfCmbBoxTrePayment.Imagelist = null;
            this.xfCmbBoxTrePayment.InObjectIDName = "InPaymentID";
            this.xfCmbBoxTrePayment.Key = 0;
            this.xfCmbBoxTrePayment.Location = new System.Drawing.Point(92, 152);
            this.xfCmbBoxTrePayment.Name = "xfCmbBoxTrePayment";
            this.xfCmbBoxTrePayment.ObjectIDName = "PaymentID";
            this.xfCmbBoxTrePayment.ObjectName = "PaymentName";
            this.xfCmbBoxTrePayment.ParentInObjectIDName = "ParentPaymentID";
            this.xfCmbBoxTrePayment.RootCaption = "结算方式";
            this.xfCmbBoxTrePayment.Size = new System.Drawing.Size(164, 22);
            this.xfCmbBoxTrePayment.TabIndex = 13;
            this.xfCmbBoxTrePayment.TableNameOrViewName = "Base_Payment";
            this.xfCmbBoxTrePayment.WidthAdd = 0;
            // 
            // xfLable26
            // 
            this.xfLable26.Location = new System.Drawing.Point(524, 127);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(95, 21);
            this.xfLable26.TabIndex = 121;
            this.xfLable26.Text = "交货方式";
            this.xfLable26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable9
            // 
            this.xfLable9.Location = new System.Drawing.Point(266, 154);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(87, 21);
            this.xfLable9.TabIndex = 120;
            this.xfLable9.Text = "付款途径";
            this.xfLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable10
            // 
            this.xfLable10.Location = new System.Drawing.Point(15, 152);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(74, 21);
            this.xfLable10.TabIndex = 119;
            this.xfLable10.Text = "结算方式";
            this.xfLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ucBillDefItems1.Location = new System.Drawing.Point(-1, 229);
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
            // xfTxtBoxFax
            // 
            this.xfTxtBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Fax", true));
            this.xfTxtBoxFax.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxFax.Location = new System.Drawing.Point(621, 73);
            this.xfTxtBoxFax.MaxLength = 30;
            this.xfTxtBoxFax.Name = "xfTxtBoxFax";
            this.xfTxtBoxFax.Size = new System.Drawing.Size(160, 21);
            this.xfTxtBoxFax.TabIndex = 5;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(524, 72);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(95, 21);
            this.xfLable2.TabIndex = 50;
            this.xfLable2.Text = "传    真";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(15, 128);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(74, 21);
            this.xfLable1.TabIndex = 49;
            this.xfLable1.Text = "结算日期";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPoClearTime
            // 
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsCK_StorageInBill, "POClearTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPoClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfTxtBoxPoClearTime.Location = new System.Drawing.Point(92, 126);
            this.xfTxtBoxPoClearTime.Name = "xfTxtBoxPoClearTime";
            this.xfTxtBoxPoClearTime.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxPoClearTime.TabIndex = 10;
            // 
            // xfTxtBtnInFreightID
            // 
            this.xfTxtBtnInFreightID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnInFreightID.BtnShow = true;
            this.xfTxtBtnInFreightID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsCK_StorageInBill, "InFreightID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnInFreightID.FunctionName = "Base_FreightView";
            this.xfTxtBtnInFreightID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInFreightID.InObjectIDName = "InFreightID";
            this.xfTxtBtnInFreightID.IsMaxShow = true;
            this.xfTxtBtnInFreightID.Key = 0;
            this.xfTxtBtnInFreightID.Location = new System.Drawing.Point(356, 99);
            this.xfTxtBtnInFreightID.Name = "xfTxtBtnInFreightID";
            this.xfTxtBtnInFreightID.ObjectIDName = "FreightID";
            this.xfTxtBtnInFreightID.objectIDValue = null;
            this.xfTxtBtnInFreightID.ObjectName = "FreightName";
            this.xfTxtBtnInFreightID.objectNameValue = null;
            this.xfTxtBtnInFreightID.Size = new System.Drawing.Size(162, 21);
            this.xfTxtBtnInFreightID.TabIndex = 7;
            this.xfTxtBtnInFreightID.TableNameOrViewName = "Base_Freight";
            this.xfTxtBtnInFreightID.ButtonClick += new System.EventHandler(this.xfTxtBtnInFreightID_ButtonClick);
            // 
            // xfLable3
            // 
            this.xfLable3.Location = new System.Drawing.Point(266, 100);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(87, 21);
            this.xfLable3.TabIndex = 46;
            this.xfLable3.Text = "物流公司";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxMobile
            // 
            this.xfTxtBoxMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCK_StorageInBill, "Mobile", true));
            this.xfTxtBoxMobile.LineColor = System.Drawing.Color.Black;
            this.xfTxtBoxMobile.Location = new System.Drawing.Point(356, 73);
            this.xfTxtBoxMobile.MaxLength = 30;
            this.xfTxtBoxMobile.Name = "xfTxtBoxMobile";
            this.xfTxtBoxMobile.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxMobile.TabIndex = 4;
            // 
            // xfLblMobile
            // 
            this.xfLblMobile.Location = new System.Drawing.Point(266, 73);
            this.xfLblMobile.Name = "xfLblMobile";
            this.xfLblMobile.Size = new System.Drawing.Size(87, 21);
            this.xfLblMobile.TabIndex = 31;
            this.xfLblMobile.Text = "手机号码";
            this.xfLblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ucBillDeptUserDate1.DoBillDate = new System.DateTime(2014, 8, 16, 13, 15, 26, 459);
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
            this.ucBarCode1.Location = new System.Drawing.Point(0, 314);
            this.ucBarCode1.MainObjectName = null;
            this.ucBarCode1.Name = "ucBarCode1";
            this.ucBarCode1.ObjectIDName = null;
            this.ucBarCode1.Size = new System.Drawing.Size(794, 26);
            this.ucBarCode1.SubObjectName = null;
            this.ucBarCode1.SysNo_Dtl = 0;
            this.ucBarCode1.TabIndex = 50;
            this.ucBarCode1.XfDgv = null;
            // 
            // CK_InBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Name = "CK_InBillView";
            this.TabText = "入库开单";
            this.Text = "入库开单编辑";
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
