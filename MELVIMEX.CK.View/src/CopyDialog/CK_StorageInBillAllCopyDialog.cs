/*
 * Lists purchase storage-in bills so the user can copy one of them, with several of its detail
 * lines, into a new bill. Init fills in the base class's table, key and tree-column names, calls
 * base.Init, and then loads the data. LoadData builds a SQL WHERE fragment from FilterCondition
 * plus fixed status and type constraints, fills dsList through CK_StorageInBillControl, and hands
 * the table to the base class. FilterData puts the criteria from the search controls in front of
 * the given filter, passes the result to the base, and reloads. SetColumnCaption runs on Load and
 * renames, orders and hides the grid columns by name.
 */
using System;
using System.Windows.Forms;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 采购收货单复制对话框（过滤供应商）
    /// </summary>
    public partial class CK_StorageInBillAllCopyDialog : MELVIMEX.UI.Win.Common.CopyOneMainAndMulitSubDataBase
    {
        public CK_StorageInBillAllCopyDialog(){
            InitializeComponent();
        }

        #region Init

        /// <summary>
        /// Column setup runs on Load, because the grids only have their columns once data has been
        /// bound to them.
        /// </summary>
        private void CK_StorageInBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化数据
        /// 基类，初始化控件绑定，datagridview绑定，及datagridviewDtl绑定
        /// </summary>
        public override void Init()
        {
            // These names are assigned before base.Init runs, so the base's control and grid
            // binding is set up with this bill's tables and key columns.
            this.InObjectIDName = "InStorageInBillID";
            this.MainObjectName = "CK_StorageInBill";
            this.TableOrViewName = "";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.SubObjectName = "CK_StorageInBillDtl";
            base.Init();
            // Lets the user pick several detail rows of the chosen bill instead of just one.
            SelectMulitSub = true;
            // The system-wide filter refers to an unqualified DoBillDate, and Replace changes
            // every occurrence. For example, "DoBillDate > x" becomes "CK_StorageInBill.DoBillDate
            // > x". The qualified name keeps the column from being ambiguous when the main table
            // is joined with others.
            FilterCondition = MELVIMEX.SolveZa.SysParameter.FilterCondition.Replace("DoBillDate",
                MainObjectName + ".DoBillDate");
            LoadData();
        }

        #endregion Init

        public override void LoadData()
        {
            // Clearing the table first stops rows from the previous query from being merged with
            // the new result.
            dsList.Tables[0].Clear();
            // GetFilter ends every clause with " and ", which this code strips. For example, "...
            // like '%12%'  and " has 5 characters removed, leaving "... like '%12%' ". The
            // 4-character branch covers a filter that ends in "and " or " and" without the double
            // space.
            if (FilterCondition.EndsWith("  and "))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 5);
            else if (FilterCondition.EndsWith("and ") || FilterCondition.EndsWith(" and"))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 4);
            // An empty condition becomes the always-true "  1=1 ", so that the " and ..." appended
            // below still forms valid SQL.
            if (FilterCondition == "")
            {
                FilterCondition = "  1=1 ";
            }
            // Apart from any user criteria, the query only ever returns bills with RatifyState 3
            // and InBillTypeID 6. AddFilter is appended after these fixed constraints, and the
            // current user's company is passed as a separate argument.
            MELVIMEX.CK.View.Control.CK_StorageInBillControl.
                LoadData(FilterCondition + " and  CK_StorageInBill.RatifyState=3 and CK_StorageInBill.InBillTypeID=6  " +
                        AddFilter, dsList,MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // The base class shows whatever table is assigned here, so it has to be set before
            // base.LoadData.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        #region SetUIStyle

        /// <summary>
        /// The grid's column indexer returns null for an unknown name, so any column named here
        /// that is missing from the query result causes an exception. Price is the only detail
        /// column checked with Contains first.
        /// </summary>
        private void SetColumnCaption()
        {
            //设置列名称
            if (xfDataGridView.Columns.Count > 0)
            {
                // RatifyState is moved to the first display position and narrowed.
                xfDataGridView.Columns["RatifyState"].Width = 70;
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["CompanyName"].HeaderText = "来往单位";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                xfDataGridView.Columns["PoClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["DoPlace"].HeaderText = "地点";
                xfDataGridView.Columns["DoTime"].HeaderText = "时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["虚拟付款金额"].Visible = false;

                //设置自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                // Custom columns are applied twice, once for the main object name and once without
                // it.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //设置主干数据样式
                xfDataGridView.SetDGColumnsStyle();
                // The quantity and money formats come after the general style call.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, 
                    "CK_StorageInBillView",null);
                // Key and foreign-key ID columns stay in the table for the copy logic but are
                // hidden from view.
                xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InPoClearID"].Visible = false;
            }
            // The detail grid is only configured when it has more than one column.
            if (xfDataGridViewDtl.Columns.Count > 1)
            {
                
                xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridViewDtl.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridViewDtl.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridViewDtl.Columns["WorkOperationName"].HeaderText = "加工工序";
                xfDataGridViewDtl.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["PurchaseBatch"].HeaderText = "生产批次";
                xfDataGridViewDtl.Columns["ManuDate"].HeaderText = "生产日期";
                xfDataGridViewDtl.Columns["ValidityDate"].HeaderText = "有效期";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "完成数量";
                xfDataGridViewDtl.Columns["Remark"].HeaderText = "备注";
                xfDataGridViewDtl.Columns["WareHouseName"].HeaderText = "仓库";
                xfDataGridViewDtl.Columns["RelInBillID"].Visible = false;
                //设置自定义列
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                //设置主干数据样式
                xfDataGridViewDtl.SetDGColumnsStyle();

                // Detail rows are only displayed in this dialog, so the grid is formatted as
                // read-only.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);

                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InStorageInBillID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
                xfDataGridViewDtl.Columns["RelSysNo"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillID"].Visible = false;
                xfDataGridViewDtl.Columns["RelBillTableName"].Visible = false;
                xfDataGridViewDtl.Columns["InWareHouseID"].Visible = false;
                xfDataGridViewDtl.Columns["StorageInBillID"].Visible = false;
                if (xfDataGridViewDtl.Columns.Contains("Price"))
                    xfDataGridViewDtl.Columns["Price"].Visible = false;
                // Freezing GoodsName keeps it, and every column to its left, visible while
                // scrolling horizontally.
                xfDataGridViewDtl.Columns["GoodsName"].Frozen = true;
            }
        }

        #endregion

        #region FilterData
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件sql</param>
        public override void FilterData(string filter)
        {
            // The control-based criteria come before the caller's filter, and the list is then
            // reloaded with the combined condition.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns>拼接的过滤条件</returns>
        private string GetFilter()
        {
            // Each active search field adds one clause followed by " and ", and LoadData trims the
            // final connector. A Key of 0 means nothing is selected, so that criterion is skipped.
            string filter = "";
            if (xfTxtBoxStorageInBillID.Text != null && !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL string literal, and
                // "%...%" matches the text anywhere in the bill number.
                filter += string.Format(" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnInCompanyID.Key != 0)
            {
                // The supplier key is written as a quoted literal, while the department and
                // sales-user keys further down are written unquoted.
                filter += string.Format(" CK_StorageInBill.InCompanyID ='{0}' ", xfTxtBtnInCompanyID.Key);
                filter += " and ";
            }
            if (!xfTxtBoxContacter.Text.Equals(""))
            {
                // Contact names use the same quote doubling and substring match as the bill
                // number.
                filter += string.Format(" CK_StorageInBill.Contacter like '%{0}%' ",
                    xfTxtBoxContacter.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";

            }
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" v_Base_Dept.InDeptID = {0} ",
                    xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBtnSaleUser.Key !=0 )
            {
                filter += string.Format(" CK_StorageInBill.SaleUser ={0} ",xfTxtBtnSaleUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }

            // The date range only applies when the checkbox is ticked. Both pickers are formatted
            // as yyyyMMdd with the invariant culture, so the SQL text does not depend on the
            // machine's locale. The range is inclusive at both ends.
            if (xfChbIsWithTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                    xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            return filter;
        }
        #endregion
    }

}
