/*
 * Lists purchase bills in a master grid, with their detail lines in a second grid, on top of the
 * CopyMulitMainAndMulitSubDataBase dialog. Init sets the object, key and function names, collapses
 * the left panel of the outer splitter and calls LoadData. LoadData joins AddFilter onto
 * FilterCondition and fills the designer's dsList through CG_PurchaseBillControl. It hands the
 * first table to the list and fetches the detail table through CG_PurchaseBillManager, using
 * InBillTypeID and UseNoFinish. On Load, SetColumnCaption gives both grids their captions, formats
 * and hidden key columns, and FilterData reruns LoadData after the base has taken the new filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CG.View.Control;
using MELVIMEX.CG.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.CK.Logic;

namespace MELVIMEX.CG.View.CopyDialog
{
    public partial class CG_PurchaseBillCopyDialog2 : CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Builds the designer components, including dsList with its single dtList table and the
        /// bsList binding over it; no data is loaded here, as loading starts from Init.
        /// </summary>
        public CG_PurchaseBillCopyDialog2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Bill type ID passed to GetNoFinishCG_PurchaseBillDtl on every LoadData; it is empty by
        /// default, so set it before Init for the first load to use it.
        /// </summary>
        private string _inBillTypeID = "";
        public string InBillTypeID
        {
            get { return _inBillTypeID; }
            set { _inBillTypeID = value; }
        }
        /// <summary>
        /// Flag passed unchanged as the third argument of GetNoFinishCG_PurchaseBillDtl; false by
        /// default and read again on each LoadData, so a change takes effect on the next load.
        /// </summary>
        private bool _useNoFinish = false;
        public bool UseNoFinish
        {
            get { return _useNoFinish; }
            set { _useNoFinish = value; }
        }

        /// <summary>
        /// Column setup runs on Load; SetColumnCaption leaves a grid untouched if it has no columns
        /// yet.
        /// </summary>
        private void CG_PurchaseBillCopyDialog2_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// The object, key and function names are assigned before base.Init is called, and
        /// FunctionID is also used later for the detail grid's precision setup. Collapsing Panel1
        /// of xfSplitContainer1 hides the left side, and the closing LoadData fills both the bill
        /// list and the detail table.
        /// </summary>
        public override void Init()
        {
            this.InObjectIDName = "InPurchaseBillID";
            this.MainObjectName = "CG_PurchaseBill";
            this.FunctionID = "CG_PurchaseBillView";
            this.TableOrViewName = ""; //如果按"树结构模式查询时设置"
            this.TextColumnName = ""; //如果按"树结构模式查询时设置"
            this.TagColumName = ""; //如果按"树结构模式查询时设置"
            this.ParentColumnName = ""; //如果按"树结构模式查询时设置"
            this.RootCaption = ""; //如果按"树结构模式查询时设置"
            base.Init();
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();
            // Empties the first table so this load starts without rows left from an earlier one.
            dsList.Tables[0].Clear();
            // AddFilter is joined to any existing condition with " and  ": with FilterCondition
            // "A" and AddFilter "B" the result is "A and  B", and with an empty condition it is
            // just "B". The result is stored back into FilterCondition, so the next call starts
            // from it.
            if (this.FilterCondition.Length > 0)
                this.FilterCondition = this.FilterCondition + " and  " + AddFilter;
            else
                this.FilterCondition = AddFilter;

            // Fills dsList with bills matching the combined condition for the current user's
            // company, UserInfo.InCompanyID.
            CG_PurchaseBillControl.LoadData(this.FilterCondition, this.dsList, UserInfo.InCompanyID);
            // The list is bound to the same first table that was cleared above.
            this.ListDataSource = this.dsList.Tables[0];


            CG_PurchaseBillManager LogicManager = new CG_PurchaseBillManager();
            // The detail query gets 0 when at least one bill was loaded and -1 when none was,
            // together with InBillTypeID and UseNoFinish; its result replaces DtSubTable on every
            // load.
            if (ListDataSource.Rows.Count > 0)
                DtSubTable = LogicManager.GetNoFinishCG_PurchaseBillDtl(0, InBillTypeID, UseNoFinish);
            else
                DtSubTable = LogicManager.GetNoFinishCG_PurchaseBillDtl(-1, InBillTypeID, UseNoFinish);
        }
        /// <summary>
        /// Precondition: once a grid has columns, every column named here must exist, because the
        /// name indexer returns null for a missing name and setting a property on that null throws
        /// NullReferenceException. A grid with no columns is skipped entirely.
        /// </summary>
        private void SetColumnCaption()
        {
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["PurchaseBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["PurchaseBillID"].HeaderText = "采购开单号";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                this.xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfDataGridView.Columns["SupContacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["SupPhone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["SupFax"].HeaderText = "传真";
                this.xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                this.xfDataGridView.Columns["AOGTime"].HeaderText = "收货日期";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                this.xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                this.xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["BuyerUserName"].HeaderText = "采购员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "总赠送金额";
                // Captions are set first; the shared helpers for custom-defined columns, quantity
                // format, grid style and price/money display run after them, the last one with the
                // same function name that Init puts in FunctionID.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);

                this.xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CG_PurchaseBillView", null);
                // The internal ID and key columns are hidden after the style calls; RatifyState
                // stays visible but cannot be edited.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InPurchaseBillID"].Visible = false;
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["BuyerUser"].Visible = false;
            }

            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                // DisplayIndex 1 moves GoodsName to the second display position, whatever its
                // place in the underlying table.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                this.xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                this.xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                this.xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";//订货量
                this.xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "引用单据";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";
                this.xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                this.xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                this.xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                this.xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                this.xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠送";
                this.xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                this.xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                this.xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                this.xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                this.xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                this.xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                this.xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                this.xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                this.xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                this.xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                this.xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";//非负整数型
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                // Uses the inherited precision helper with FunctionID from Init, while the master
                // grid uses the SetDataGridViewColumn version with the same literal name.
                SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID); //设置列打印精度
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // Chained assignment: black is given first to the WareHouseName header style and
                // then to the Quantity header style, after SetReadOnlyFormat has already run.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor =
                    this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                // Chained assignment evaluates from right to left, so false reaches all thirteen
                // listed columns and hides the internal keys along with the batch and date
                // columns.
                this.xfDataGridViewDtl.Columns["InPurchaseBillID"].Visible =
                    this.xfDataGridViewDtl.Columns["PurchaseBillID"].Visible =
                    this.xfDataGridViewDtl.Columns["InSupplierID"].Visible =
                    this.xfDataGridViewDtl.Columns["SysNo"].Visible =
                    this.xfDataGridViewDtl.Columns["InGoodsID"].Visible =
                    this.xfDataGridViewDtl.Columns["InUnitID"].Visible =
                    this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible =
                    this.xfDataGridViewDtl.Columns["RelSysNo"].Visible =
                    this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible =
                    this.xfDataGridViewDtl.Columns["RelInBillID"].Visible =
                    this.xfDataGridViewDtl.Columns["PurchaseBatch"].Visible = this.xfDataGridViewDtl.Columns["ManuDate"].Visible = this.xfDataGridViewDtl.Columns["ValidityDate"].Visible = false;
            }


        }
        /// <summary>
        /// The base handles the new filter first; LoadData then rebuilds the bill list and the
        /// detail table, joining AddFilter onto FilterCondition again.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            LoadData();
        }

    }

}
