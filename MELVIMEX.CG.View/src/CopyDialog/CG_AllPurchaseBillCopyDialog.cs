/*
 * Lists approved purchase bills (RatifyState=3) with their detail lines and lets the user narrow
 * them by bill number, supplier, department and buyer. Init sets up the base class with the bill
 * object, function ID and the department tree source, then calls LoadData. LoadData empties the
 * shared dsList, adds the approval condition to FilterCondition, fills dsList through
 * CG_PurchaseBillControl for the user's company, and gives its first table to the base as
 * ListDataSource. FilterData joins GetFilter's conditions in front of the caller's filter, passes
 * the result to the base and reloads. On form load, SetColumnCaption sets the grid headers and
 * hides the internal ID columns.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.View.Control;

namespace MELVIMEX.CG.View.CopyDialog
{
    /// <summary>
    /// 采购开单(全部)
    /// </summary>
    public partial class CG_AllPurchaseBillCopyDialog : CopyMulitMainORSubDataBase
    {
        public CG_AllPurchaseBillCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent. Header captions can only be set once the grids
        /// have columns, which SetColumnCaption checks before renaming anything.
        /// </summary>
        private void CG_PurchaseBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        #region 重载方法
        /// <summary>
        /// The key, object, function and tree properties are assigned before base.Init() so that
        /// call sees them. SubObjectName is set only after it, and LoadData runs last with every
        /// property in place.
        /// </summary>
        public override void Init()
        {
            InObjectIDName = "InPurchaseBillID";
            MainObjectName = "CG_PurchaseBill";
            FunctionID = "CG_PurchaseBillView";
            // These tree settings use the same table, text, parent and root values as the
            // department combo in the designer (Base_Dept, DeptName, ParentDeptID).
            TableOrViewName = "Base_Dept";
            TextColumnName = "DeptName";
            TagColumName = "InDeptID";
            ParentColumnName = "ParentDeptID";
            RootCaption = "部门";
            base.Init();
            SubObjectName = "V_CG_PurchaseBillDtl";
            LoadData();
        }

        public override void LoadData()
        {
            // Removes the rows of the last load so the grid shows only the result of this query.
            dsList.Tables[0].Clear();
            // Only bills with RatifyState 3 are listed. With an empty FilterCondition the
            // condition is just " CG_PurchaseBill.RatifyState=3 ". With " X=1 " it becomes " X=1
            // and CG_PurchaseBill.RatifyState=3 ".
            if (FilterCondition.Length > 0) FilterCondition += " and CG_PurchaseBill.RatifyState=3 ";
            else FilterCondition = " CG_PurchaseBill.RatifyState=3 ";
            // Rows are limited to the current user's InCompanyID, on top of FilterCondition.
            CG_PurchaseBillControl.LoadData(FilterCondition, dsList, SolveZa.UserInfo.InCompanyID);
            // ListDataSource must point to the filled table before base.LoadData() runs.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// Passes straight to the base selection with no extra handling.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// GetFilter ends each condition with " and ", so it can go directly in front of the
        /// caller's filter. Example: bill number "P01" and filter "X=1" give " PurchaseBillID like
        /// '%P01%'  and X=1".
        /// </summary>
        public override void FilterData(string filter)
        {

            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds the search conditions from the four controls in a fixed order and skips any that
        /// are empty or unselected. The length check always passes right after an append, so each
        /// condition is followed by " and ".
        /// </summary>
        private string GetFilter()
        {
            string vstrTemp = "";
            if (xfTxtBoxPurchaseBillID.Text != null && !xfTxtBoxPurchaseBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal, and % on
                // both sides makes it a substring match. Example: O'B becomes '%O''B%'.
                vstrTemp = vstrTemp + " PurchaseBillID like '%" + xfTxtBoxPurchaseBillID.Text.ToString().Replace("'", "''") + "%' ";
                if (vstrTemp.Length > 1) vstrTemp = vstrTemp + " and ";
            }
            // The supplier is matched by the trimmed display name with LIKE, not by its ID.
            if (xfTxtBtnInSupplierID.Text.Trim().Length > 0)
            {
                vstrTemp = vstrTemp + " SupplierName like '%" + xfTxtBtnInSupplierID.Text.Trim().Replace("'", "''") + "%' ";
                if (vstrTemp.Length > 1) vstrTemp = vstrTemp + " and ";
            }
            // Key 0 is the designer default and is treated as no department chosen. Any other key
            // is compared exactly against the bill's InDeptID.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                vstrTemp = vstrTemp + " CG_PurchaseBill.InDeptID = " + xfComBoxTreInDeptID.Key + " ";
                if (vstrTemp.Length > 1) vstrTemp = vstrTemp + " and ";
            }
            // As with the department, a buyer key of 0 adds no condition. Otherwise the numeric
            // key is compared with BuyerUser.
            if (xfTxtBtnBuyerUser.Key != 0)
            {
                vstrTemp = vstrTemp + " BuyerUser = " + xfTxtBtnBuyerUser.Key + " ";
                if (vstrTemp.Length > 1) vstrTemp = vstrTemp + " and ";
            }
            return vstrTemp;

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column named below must exist in the loaded table. The name indexer returns
            // null for an unknown column, so setting HeaderText on it would throw.
            if (xfDataGridView.Columns.Count > 1)
            {
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["PurchaseBillID"].HeaderText = "单号";
                this.xfDataGridView.Columns["PurchaseBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                this.xfDataGridView.Columns["SupplierName"].HeaderText = "供应商名称";
                this.xfDataGridView.Columns["SupplierID"].HeaderText = "供应商编号";
                this.xfDataGridView.Columns["SupContacter"].HeaderText = "联系人";
                this.xfDataGridView.Columns["SupPhone"].HeaderText = "固定电话";
                this.xfDataGridView.Columns["SupFax"].HeaderText = "传真";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                this.xfDataGridView.Columns["AOGTime"].HeaderText = "收货日期";
                this.xfDataGridView.Columns["AOGPlace"].HeaderText = "收货地点";
                this.xfDataGridView.Columns["BuyerUserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                this.xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "总完成数量";
                this.xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                // The custom-column, quantity-format, style and price helpers run after the
                // captions are set. The ReadOnly and Visible settings come after these calls.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);//设置数量格式
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CG_PurchaseBillView", null);
                // The columns hidden below hold internal keys. They stay in the data for selection
                // and lookups but are not shown.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InPOClearID"].Visible = false;
                this.xfDataGridView.Columns["InPurchaseBillID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["InTransportID"].Visible = false;
                this.xfDataGridView.Columns["BuyerUser"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InFreightID"].Visible = false;
                this.xfDataGridView.Columns["InSupplierID"].Visible = false;
                this.xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentID"].Visible = false;
                this.xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
            }
            // The detail grid is checked apart from the main grid, because it can have no columns
            // even when the main list does.
            if (xfDataGridViewDtl.Columns.Count > 0)
            {
                this.xfDataGridViewDtl.Columns["PurchaseBillID"].HeaderText = "采购单号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规则";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                this.xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                this.xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                this.xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                this.xfDataGridViewDtl.Columns["RelBillID"].HeaderText = "关联单据号";
                // GoodsName is shown as the first detail column, whatever its position in the
                // source table.
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 0;
                this.xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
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
                this.xfDataGridViewDtl.Columns["SUserDefNumeric1"].HeaderText = "子自定义5";
                this.xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridViewDtl.Columns["RealPrice"].HeaderText = "实际价";
                this.xfDataGridViewDtl.Columns["IsGift"].HeaderText = "赠品";
                this.xfDataGridViewDtl.Columns["BaseQuantity"].HeaderText = "基本数量";
                this.xfDataGridViewDtl.Columns["BaseUnitName"].HeaderText = "基本单位";
                this.xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                this.xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                this.xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                this.xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                this.xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "工序";
                this.xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "默认仓库";
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                // The detail prices use this class's SetPriceMoneyDisply with FunctionID, while
                // the main grid used the static helper with the same function name.
                SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // These two header colors are set after SetReadOnlyFormat, so black is the last
                // style applied to the Quantity and WareHouseName headers.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                this.xfDataGridViewDtl.Columns["WareHouseName"].HeaderCell.Style.ForeColor = System.Drawing.Color.Black;
                // These detail columns hold row, bill, goods, unit, warehouse and link keys. They
                // stay in the table but are hidden.
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InPurchaseBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                this.xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
            }
        }
        #endregion

    }
}
