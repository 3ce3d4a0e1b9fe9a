/*
 * Lists sales orders that still have work left, together with their unfinished detail lines,
 * inside a dialog built on the copy base class. Init sets the base class's object names, then
 * loads data and collapses the tree panel. LoadData builds base.FilterCondition, fills dsList
 * through XS_SalesOrderControl.LoadData, and gives the header table and a detail table from
 * XS_SalesOrderManager to the base. FilterData passes the user's filter to the base and reloads.
 * On form load, SetColumnCaption sets the Chinese headers and hides key columns on both grids.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.View.Control;
using MELVIMEX.XS.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.CopyDialog
{
    public partial class XS_SalesOrderCopyDialog : CopyMulitMainAndMulitSubDataBase
    {
        /// <summary>
        /// Zero means no client limit: LoadData then adds no client clause to the header filter,
        /// but still passes 0 to the detail query.
        /// </summary>
        private int _InClientID = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public XS_SalesOrderCopyDialog()
        {
            // InitializeComponent also hooks the Load event to XS_SalesOrderCopyDialog_Load, which
            // applies the column captions.
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 往来单位ID
        /// </summary>
        public int InClientID
        {
            get { return _InClientID; }
            // Setting the value does not reload; it takes effect on the next LoadData, so assign
            // it before Init to affect the first load.
            set { _InClientID = value; }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XS_SalesOrderCopyDialog_Load(object sender, EventArgs e)
        {
            // Captions are applied at Load, not in Init; SetColumnCaption skips any grid that has
            // no columns yet.
            SetColumnCaption();
        }

        #endregion

        #region 方法重载
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These names are set before base.Init is called; FunctionID is also read back in
            // SetColumnCaption for the detail grid's price and money display.
            base.InObjectIDName = "InSalesOrderID";
            base.MainObjectName = "XS_SalesOrder";
            base.FunctionID = "XS_SalesOrderView"; ;

            // The tree source settings are left empty, and Panel1, the tree side, is collapsed
            // after loading, so the dialog shows only the list and detail grids.
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            base.Init();
            // The first load happens here and reads _InClientID, which is why the client must be
            // set before Init.
            this.LoadData();
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        public override void LoadData()
        {
            // The base load runs first, then the local table is emptied so the refill below does
            // not mix in rows from an earlier load.
            base.LoadData();
            this.dsList.Tables[0].Clear();
            // A non-empty condition gets the subquery joined with "and"; an empty one starts with
            // it. The subquery keeps orders with at least one detail line still open: nulls count
            // as 0, Quantity minus FinishQuantity must be above 0, Dr must not be 1 and isSstop
            // must be 0. For example, a line with Quantity 10 and FinishQuantity 10 gives 0 and
            // does not count. An order whose lines all look like that is dropped.
            if (base.FilterCondition.Length > 0)
                base.FilterCondition += " and  InSalesOrderID in(select InSalesOrderID from XS_SalesOrderDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(Dr,0)<>1  and isNull(isSstop,0)=0 )  ";
            else
                base.FilterCondition = "  InSalesOrderID in(select InSalesOrderID from XS_SalesOrderDtl Where isnull(Quantity,0)-isnull(FinishQuantity,0)>0 and isNull(Dr,0)<>1  and isNull(isSstop,0)=0 )  ";
            // Restricts headers to one client only when a client ID was given.
            if (_InClientID != 0)
                base.FilterCondition += " and  XS_SalesOrder.InClientID = " + this._InClientID;
            // Always appended last: the header must have RatifyState equal to 3 and isMstop null
            // or 0.
            base.FilterCondition+=" and XS_SalesOrder.RatifyState=3 and isNull(isMstop,0)=0";
            // The finished condition and the current user's company ID select the header rows that
            // fill dsList.
            XS_SalesOrderControl.LoadData(base.FilterCondition, this.dsList,UserInfo.InCompanyID);
            // The first table of dsList, the one cleared above, becomes the header list shown in
            // the main grid.
            base.ListDataSource = dsList.Tables[0];
            XS_SalesOrderManager mgr = new XS_SalesOrderManager();

            // With header rows the detail query is called with 0, and with none it is called with
            // -1; both calls pass the same client ID.
            if (base.ListDataSource.Rows.Count > 0)
                base.DtSubTable = mgr.GetNoFinish_XS_SalesOrderDtl(0, this._InClientID);
            else
                base.DtSubTable = mgr.GetNoFinish_XS_SalesOrderDtl(-1, this._InClientID);
        }

        /// <summary>
        /// The base takes the user's filter first, then LoadData appends the open-line, client and
        /// state clauses to it.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(filter);
            this.LoadData();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置显示样式
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column below is looked up by name, so each must exist in the loaded header
            // table once the grid has columns.
            if (base.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["SalesOrderID"].HeaderText = "销售订单号";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                this.xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                this.xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["SalesManName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                this.xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                this.xfDataGridView.Columns["SalesBatch"].HeaderText = "销售批次";
                this.xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                this.xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                this.xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                this.xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";
                // The shared formatting helpers run after the captions are set, and the read-only
                // and hidden settings follow them.
                base.xfDataGridView.SetCustomDefColumn(this.MainObjectName);
                base.xfDataGridView.SetCustomDefColumn();
                base.xfDataGridView.SetListQuantityFormat();
                this.xfDataGridView.SetDGColumnsStyle();
                base.xfDataGridView.SetPriceMoneyDisply("XS_SalesOrderView", null);
                // The status column is made read-only, and the ID and user columns below are
                // hidden because they hold keys rather than readable values.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                this.xfDataGridView.Columns["InClientID"].Visible = false;
                this.xfDataGridView.Columns["InSalesOrderID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["SalesMan"].Visible = false;
            }

            // The same by-name rule applies to the detail grid: each named column must exist in
            // the detail table.
            if (base.xfDataGridViewDtl.Columns.Count > 0)
            {
                // Moves the goods name to display position 1, near the front of the detail grid.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                this.xfDataGridViewDtl.Columns["SalesOrderID"].HeaderText = "销售订单号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                this.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText = "未完成数量";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                this.xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                this.xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                this.xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "拆扣额";
                this.xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "引用单据号";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                // The warehouse ID is hidden while its name column just below stays visible.
                this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                this.xfDataGridViewDtl.Columns["Width"].HeaderText = "宽度";
                this.xfDataGridViewDtl.Columns["length"].HeaderText = "长度";
                this.xfDataGridViewDtl.Columns["Height"].HeaderText = "高度";
                this.xfDataGridViewDtl.Columns["Weight"].HeaderText = "重量";
                this.xfDataGridViewDtl.Columns["Totallength"].HeaderText = "总长度";
                this.xfDataGridViewDtl.Columns["TotalVolume"].HeaderText = "总体积";
                this.xfDataGridViewDtl.Columns["TotalArea"].HeaderText = "总面积";
                this.xfDataGridViewDtl.Columns["TotalWeight"].HeaderText = "总重量";
                this.xfDataGridViewDtl.Columns["IsSStop"].HeaderText = "中止";
                this.xfDataGridViewDtl.Columns["SUserDefString"].HeaderText = "子自定义0";
                this.xfDataGridViewDtl.Columns["SUserDefString1"].HeaderText = "子自定义1";
                this.xfDataGridViewDtl.Columns["SUserDefString2"].HeaderText = "子自定义2";
                this.xfDataGridViewDtl.Columns["SUserDefDateTime"].HeaderText = "子自定义3";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric"].HeaderText = "子自定义4";
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                this.xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠送";
                this.xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                this.xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                this.xfDataGridViewDtl.Columns["LowerSalePrice"].HeaderText = "销售限价";
                this.xfDataGridViewDtl.Columns["OriginalMoney"].HeaderText = "原价金额";
                // The detail formatting helpers run after the captions, and price and money
                // display uses the FunctionID set in Init.
                base.xfDataGridViewDtl.SetCustomDefColumn();
                this.xfDataGridViewDtl.SetDGColumnsStyle();
                base.SetPriceMoneyDisply(this.xfDataGridViewDtl, base.FunctionID);
                base.xfDataGridViewDtl.SetReadOnlyFormat();

                // Set after SetReadOnlyFormat, so black is the last colour applied to the Quantity
                // header.
                base.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;

                // The system number, keys and relation columns below are hidden; RelBillID stays
                // visible but is made read-only.
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InSalesOrderID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillID"].ReadOnly = true;    
                this.xfDataGridViewDtl.Columns["BaseUnitName"].Visible = false;
            }
        }
        #endregion
    }
}
