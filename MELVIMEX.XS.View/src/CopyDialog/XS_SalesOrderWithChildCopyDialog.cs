/*
 * Lists sales orders with RatifyState equal to 3 and isMstop null or 0, together with their detail
 * lines, so the user can pick them for copying. Init sets the object and function names the base
 * class works with, then calls LoadData. FilterData puts the clauses GetFilter builds from the top
 * panel's controls in front of the incoming filter, passes the result to the base, then reloads.
 * LoadData tidies FilterCondition, adds the fixed conditions and fills dsList through
 * XS_SalesOrderControl. The Load handler renames, styles and hides grid columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.XS.Logic;
using MELVIMEX.XS.View.Control;

namespace MELVIMEX.XS.View.CopyDialog
{
    public partial class XS_SalesOrderWithChildCopyDialog : CopyOnlyMulitSubDataBase
    {
        private int _InClientID = 0;
        public XS_SalesOrderWithChildCopyDialog()
        {
            InitializeComponent();
        }

        public int InClientID
        {
            get { return _InClientID; }
            set { _InClientID = value; }
        }

        /// <summary>
        /// Runs once when the form loads; SetColumnCaption skips a grid that has no columns yet, so
        /// calling it before any data is bound does nothing.
        /// </summary>
        private void XS_SalesOrderCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The names are assigned before base.Init() so the base call already sees them; LoadData
        /// runs last, so the first list is built with the bill-date box checked.
        /// </summary>
        public override void Init()
        {
            InObjectIDName = "InSalesOrderID";
            MainObjectName = "XS_SalesOrder";
            FunctionID = "XS_SalesOrderView";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            SubObjectName = "XS_SalesOrderDtl";
            xfCheBoxDoBillDate.Checked = true;
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        public override void LoadData()
        {
            // Clearing first keeps rows from an earlier query from piling up, because every call
            // fills the same dsList.
            dsList.Tables[0].Clear();
            // GetFilter ends every clause with " and ", so a trailing connective is cut here.
            // Example: "x=1  and " ends with "  and ", and cutting 5 characters leaves "x=1 ". A
            // value like "x=1 and " instead matches "and ", and cutting 4 characters leaves "x=1
            // ".
            if (FilterCondition.EndsWith("  and "))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 5);
            else if (FilterCondition.EndsWith("and ") || FilterCondition.EndsWith(" and"))
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 4);

            // Condition is appended exactly as it is, straight after the fixed clause, so any
            // non-empty value has to bring its own leading connective.
            if (FilterCondition.Length > 0)
                FilterCondition = FilterCondition + " and  XS_SalesOrder.RatifyState=3  and isNull(isMstop,0)=0  " + Condition;
            else
                FilterCondition = " XS_SalesOrder.RatifyState=3  and isNull(isMstop,0)=0  " + Condition;

            // The query is limited to the user's company. ListDataSource is set before
            // base.LoadData, which always runs last.
            XS_SalesOrderControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];

            base.LoadData();
        }

        /// <summary>
        /// Every column is looked up by name, so the main grid must contain all of these columns
        /// whenever it has any. The detail grid needs more than one column before it is touched.
        /// </summary>
        private void SetColumnCaption()
        {
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["SalesOrderID"].HeaderText = "单号";
                xfDataGridView.Columns["ClientName"].HeaderText = "客户名称";
                xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SalesManName"].HeaderText = "业务员";
                xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                xfDataGridView.Columns["SalesBatch"].HeaderText = "批次";
                xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";

                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";

                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                xfDataGridView.Columns["IsMStop"].HeaderText = "中止";
                xfDataGridView.Columns["OrderTime"].HeaderText = "开单日期";

                // Captions are set first and the shared column helpers run next. The read-only and
                // hidden settings below are applied after the helpers.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesOrderView", null);

                xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                xfDataGridView.Columns["InSalesOrderID"].Visible = false;
                xfDataGridView.Columns["InClientID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InPOClearID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["SalesMan"].Visible = false;
            }
            if (xfDataGridViewDtl.Columns.Count > 1)
            {
                // GoodsName is moved to display position 1 and frozen, so it stays visible while
                // the detail grid scrolls sideways.
                xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                xfDataGridViewDtl.Columns["FinishQuantity"].HeaderText = "已完成数量";
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridViewDtl);
                xfDataGridViewDtl.SetDGColumnsStyle();
                SetPriceMoneyDisply(xfDataGridViewDtl, FunctionID);
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                xfDataGridViewDtl.Columns["InSalesOrderID"].Visible = false;
                xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                xfDataGridViewDtl.Columns["GoodsName"].Frozen = true;
            }

        }
        /// <summary>
        /// GetFilter's text comes first, so its trailing " and " meets the caller's filter. When
        /// the filter is empty, that leftover connective is the kind LoadData cuts off.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Doubles single quotes so typed text stays inside the quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Each filled-in control adds one clause and then " and ". The Length &gt; 1 check is
        /// always true right after a clause is appended, so every clause, the last one included,
        /// ends with the connective. An empty result means no criteria were entered.
        /// </summary>
        private string GetFilter()
        {
            string res = "";

            if (xfTxtBoxSalesOrderID.Text != null && !xfTxtBoxSalesOrderID.Text.ToString().Equals(""))
            {
                res += string.Format(" SalesOrderID like '%{0}%' ", SqlText(xfTxtBoxSalesOrderID.Text.ToString()));
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }

            // Client name uses an exact, trimmed match, while order number, contacter and contract
            // number use a contains match with like.
            if (xfTxtBoxClientName.Text.Trim().Length > 0)
            {
                res += string.Format(" ClientName = '{0}' ", SqlText(xfTxtBoxClientName.Text.Trim()));
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }
            if (!QConvert.ToString(xfTxtBoxCliContacter.Text).Equals(""))
            {
                res += string.Format(" CliContacter like '%{0}%' ", SqlText(xfTxtBoxCliContacter.Text.ToString()));
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }

            // A Key of 0 means no department was chosen. A non-zero key is written as a bare
            // number and is not quoted.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                res += string.Format(" XS_SalesOrder.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }
            // The salesman key is written inside quotes, unlike the department key.
            if (xfTxtBtnSalesMan.Key != 0)
            {
                res += string.Format(" SalesMan = '{0}' ", xfTxtBtnSalesMan.Key);
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }
            if (xfTxtBoxContractNO.Text != null && !xfTxtBoxContractNO.Text.ToString().Equals(""))
            {
                res += string.Format(" ContractNO like '%{0}%' ", SqlText(xfTxtBoxContractNO.Text.ToString()));
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }
            // Both pickers are formatted as invariant yyyyMMdd before they reach dbo.FormatDate,
            // and between includes both ends. Example: start 20240101 and end 20240131 cover the
            // whole month.
            if (xfChbIsWithTime.Checked)
            {
                res += string.Format(" dbo.FormatDate(OrderTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (res.Length > 1)
                {
                    res += " and ";
                }
            }
            return res;
        }
    }
}
