/*
 * Lets a user pick confirmed purchase orders that still have unfinished detail lines. The base
 * class CopyMulitMainAndMulitSubDataBase supplies the master grid xfDataGridView, the detail grid
 * xfDataGridViewDtl and the filter state. Init sets the key, table and function names, runs the
 * base setup, loads data and collapses the first split panel. LoadData adds its SQL restrictions
 * to FilterCondition, fills dsList through the static CG_PurchaseOrderControl.LoadData and gets
 * detail rows from a separate manager call. On Load the columns are captioned, formatted and
 * hidden, and FilterData reloads after each new filter.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CG.View.CopyDialog
{
    public partial class CG_PurchaseOrderCopyDialog : CopyMulitMainAndMulitSubDataBase
    {
        #region 变量声明
        /// <summary>
        /// Zero means no supplier restriction. Any other value limits both the order list and the
        /// detail rows to that supplier, so it must be set before Init loads data.
        /// </summary>
        int _InSupplierID = 0;
        #endregion

        #region 构造函数
        public CG_PurchaseOrderCopyDialog()
        {
            InitializeComponent();
        }
        public int InSupplierID
        {
            get { return _InSupplierID; }
            set { _InSupplierID = value; }
        }
        #endregion

        #region SetDataGridViewColumn
        /// <summary>
        /// Looks up each column by name, so every listed column must exist once the grid has any
        /// columns, or the assignment fails. Header texts are set first, then the shared
        /// SetDataGridViewColumn formatting runs, then the visibility and read-only changes.
        /// </summary>
        private void SetColumnCaption()
        {
            #region SetDataGridViewColumn

            // The master grid is left alone while it has no columns, for example when nothing has
            // been bound yet.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["PurchaseOrderID"].HeaderText = "采购订单号";
                xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                xfDataGridView.Columns["SupContacter"].HeaderText = "联系人";
                xfDataGridView.Columns["SupFax"].HeaderText = "传真";
                xfDataGridView.Columns["SupPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";

                xfDataGridView.Columns["BuyerUserName"].HeaderText = "采购员";
                xfDataGridView.Columns["PurchaseBathNo"].HeaderText = "采购批次号";
                xfDataGridView.Columns["SendStartTime"].HeaderText = "收货开始日期";
                xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                xfDataGridView.Columns["AOGTime"].HeaderText = "最终结货日期";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";

                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";

                // The custom-column helper runs twice: first with the main object name that Init
                // set, then without it, and only then is the grid style applied.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, this.MainObjectName);

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();


                // The literal equals the FunctionID that Init assigns, which is the same key the
                // detail grid passes further down.
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CG_PurchaseOrderView");

                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);

                // These come after SetReadOnlyFormat, so they are the final settings. The hidden
                // columns hold internal keys and user IDs that stay in the data but are not shown.
                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                xfDataGridView.Columns["InPurchaseOrderID"].Visible = false;
                xfDataGridView.Columns["InSupplierID"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["BuyerUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                // Moves the goods name to the second display position.
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;

                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";

                xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";

                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                // DiscountPrice, Quantity and RealPrice are captioned more than once in this
                // block. For each, the last assignment is the one shown, so DiscountPrice ends up
                // with this text rather than the earlier one.
                xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "拆扣价格";
                xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "引用单据号";



                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";

                xfDataGridViewDtl.Columns["IsSStop"].HeaderText = "中止";
                xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";

                xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠品";
                xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                xfDataGridViewDtl.Columns["CostMethod"].HeaderText = "计价方法";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();

                // Uses the form's FunctionID, which Init sets to the same "CG_PurchaseOrderView"
                // key the master grid uses.
                this.SetPriceMoneyDisply(xfDataGridViewDtl, this.FunctionID);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);

                xfDataGridViewDtl.Columns["InPurchaseOrderID"].Visible = false;
                xfDataGridViewDtl.Columns["PurchaseOrderID"].Visible = false;
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                // Set after SetReadOnlyFormat, so the reference bill number column ends read-only
                // no matter what the helper set on it.
                xfDataGridViewDtl.Columns["RelBillID"].ReadOnly = true;

            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            #region 参数处理
            //主表主键
            this.InObjectIDName = "InPurchaseOrderID";
            //主表
            this.MainObjectName = "CG_PurchaseOrder";
            //FunctionID
            this.FunctionID = "CG_PurchaseOrderView";
            //明细表
            this.TableOrViewName = "";
            //明细文本字段
            this.TextColumnName = "";
            //明细Code字段
            this.TagColumName = "";
            //明细Parent字段
            this.ParentColumnName = "";
            //明细根结点显示
            this.RootCaption = "";
            #endregion


            // base.Init() runs only after the key, main-object and function names are assigned.
            // SetColumnCaption reads MainObjectName and FunctionID again when the form loads.
            base.Init();
            //加载采购订单
            LoadData();

            //隐藏表体
            this.xfSplitContainer1.Panel1Collapsed = true;

        }

        #region LoadData
        /// <summary>
        /// Called from Init and again from FilterData after every new filter.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before the condition below is extended. The list table is then
            // cleared so rows from an earlier load don't stay behind.
            base.LoadData();

            // dsList holds the single table dtList created in InitializeComponent, so Tables[0] is
            // that table.
            dsList.Tables[0].Clear();

            // Keeps only orders whose own isMstop is unset and that have at least one detail line
            // with isSstop unset, Dr not 1 and Quantity minus FinishQuantity above 0, nulls
            // counting as 0. A line with Quantity 10 and FinishQuantity 10 gives 0 and does not
            // qualify. For example, with an empty condition and supplier 12 the text becomes this
            // clause, then " and  CG_PurchaseOrder.InSupplierID = 12", then " and
            // CG_PurchaseOrder.RatifyState=3".
            if (this.FilterCondition.Length > 0)
                this.FilterCondition += "and " +
                                        " InPurchaseOrderID in(select InPurchaseOrderID from CG_PurchaseOrderDtl " +
                                        "Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(isSstop,0)=0 and isNull(Dr,0)<>1 " +
                                        " ) and isNull(isMstop,0)=0  ";
            else
                this.FilterCondition = " " +
                                        " InPurchaseOrderID in(select InPurchaseOrderID from CG_PurchaseOrderDtl " +
                                        "Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(isSstop,0)=0 and isNull(Dr,0)<>1 " +
                                        " ) and isNull(isMstop,0)=0  ";

            // The ID is an int, so only digits and a sign are concatenated into the SQL text.
            if (_InSupplierID != 0)
                this.FilterCondition += " and  CG_PurchaseOrder.InSupplierID = " + _InSupplierID;
            //加载条件需要增加确认状态为已确认
            this.FilterCondition += " and CG_PurchaseOrder.RatifyState=3";
            // Orders are loaded for the signed-in user's company, taken from UserInfo.
            MELVIMEX.CG.View.Control.CG_PurchaseOrderControl.LoadData(this.FilterCondition, dsList,
                                                                MELVIMEX.SolveZa.UserInfo.InCompanyID);
            this.ListDataSource = dsList.Tables[0];
            // A new manager instance is made here for the detail query; the list load above went
            // through the control's static method.
            MELVIMEX.CG.Logic.CG_PurchaseOrderManager cg_purchaseorderManager =
                new MELVIMEX.CG.Logic.CG_PurchaseOrderManager();
            // The first argument is 0 when the list has rows and -1 when it is empty. The supplier
            // value is passed in both cases, with 0 again meaning no supplier restriction.
            if (this.ListDataSource.Rows.Count > 0)
                this.DtSubTable = cg_purchaseorderManager.GetNoFinishCG_PurchaseOrderDtl(0, _InSupplierID);
            else
                this.DtSubTable = cg_purchaseorderManager.GetNoFinishCG_PurchaseOrderDtl(-1, _InSupplierID);
        }

        #endregion

        public override void FilterData(string filter)
        {
            // The base filter handling runs first with the user's filter text, and then LoadData
            // refills both the list and the detail rows.
            base.FilterData(filter);
            this.LoadData();
        }

        /// <summary>
        /// Column setup waits for the form's Load event. SetColumnCaption skips either grid while
        /// it still has no columns.
        /// </summary>
        private void CG_PurchaseOrderCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }


    }
}
