/*
 * Lists approved sales bills (RatifyState=3) so the user can pick rows, on top of the
 * CopyMulitMainORSubDataBase form. Init hands the base class the key column, the main and detail
 * object names and a bill-type tree source, then loads data and hides the tree panel. LoadData
 * builds FilterCondition from the approval state plus FilterStr, fills dsList through
 * XS_SalesBillControl and gives the table to the base class as ListDataSource. FilterData puts the
 * clauses built by GetFilter from the search controls in front of the caller's filter, then
 * reloads. On Load, SetColumnCaption captions, styles and hides columns in the main and detail
 * grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.XS.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.CopyDialog
{
    /// <summary>
    /// 用于配货单退货单的引用销售出库单
    /// </summary>
    public partial class XS_AllSalesBillCopyDialog : CopyMulitMainORSubDataBase
    {
        /// <summary>
        /// Public DataSet built in InitializeComponent. It holds dtList, which bsList binds to, and
        /// LoadData refills it through Tables[0].
        /// </summary>
        public System.Data.DataSet dsList;
        private System.Data.DataTable dtList;
        private System.Data.DataColumn mainColInSalesBillID;
        private System.Data.DataColumn mainColSalesBillID;
        private System.Data.DataColumn mainColSalesBillTime;
        private System.Data.DataColumn mainColInBillTypeID;
        private System.Data.DataColumn mainColBillTypeName;
        private System.Data.DataColumn mainColInClientID;
        private System.Data.DataColumn mainColClientName;
        private System.Data.DataColumn mainColCliContacter;
        private System.Data.DataColumn mainColCliPhone;
        private System.Data.DataColumn mainColInDeptID;
        private System.Data.DataColumn mainColDeptName;
        private System.Data.DataColumn mainColSalesMan;
        private System.Data.DataColumn mainColInPOClearID;
        private System.Data.DataColumn mainColPOClearName;
        private System.Data.DataColumn mainColContractNO;
        private System.Data.DataColumn mainColSendTime;
        private System.Data.DataColumn mainColInTransportID;
        private System.Data.DataColumn mainColTransportName;
        private System.Data.DataColumn mainColSendPlace;
        private System.Data.DataColumn mainColRatifyState;
        private System.Data.DataColumn mainColDoBillUser;
        private System.Data.DataColumn mainColDoBillUserName;
        private System.Data.DataColumn mainColDoBillDate;
        private System.Data.DataColumn mainColRemark;
        private System.Windows.Forms.BindingSource bsList;

        public XS_AllSalesBillCopyDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FilterStr is appended directly after "RatifyState=3 " with no connector, so a non-empty
        /// value must begin with its own one, e.g. " and InDeptID=4" gives " RatifyState=3  and
        /// InDeptID=4".
        /// </summary>
        private string _filterStr = string.Empty;
        /// <summary>
        /// 过滤条件
        /// </summary>
        public string FilterStr
        {
            get { return _filterStr; }
            set { _filterStr = value; }
        }
        /// <summary>
        /// Captions are applied when the form loads. SetColumnCaption does nothing to a grid that
        /// has no columns bound yet.
        /// </summary>
        private void XS_SalesBillCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These settings are assigned before base.Init, so they are in place when it runs. The
            // tree settings point at Base_BillType, keyed by InBillTypeID with parents in
            // ParentBillTypeID.
            InObjectIDName = "InSalesBillID";
            MainObjectName = "XS_SalesBill";
            FunctionID = "XS_SalesBillView";
            TableOrViewName = "Base_BillType";
            TextColumnName = "BillTypeName";
            TagColumName = "InBillTypeID";
            ParentColumnName = "ParentBillTypeID";
            RootCaption = "单据类型";
            base.Init();          
            #region 设置明细表
            // The detail object name is set after base.Init but before LoadData fills the list.
            SubObjectName = "V_XS_SalesBillDtl";
            #endregion
            LoadData();
            // Collapsing Panel1 hides the bill-type tree, leaving only the search fields and grids
            // visible.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Clearing first keeps rows from a previous load out of the refilled table.
            dsList.Tables[0].Clear();
            // With an empty condition the result is " RatifyState=3 " + FilterStr. With an
            // existing condition "X" it becomes "X and  RatifyState=3 " + FilterStr.
            if (this.FilterCondition.Length > 0) this.FilterCondition += " and  RatifyState=3 "+FilterStr;
            else this.FilterCondition = " RatifyState=3 " + FilterStr;
            // Fills dsList with the rows matching FilterCondition, passing the current user's
            // company ID along with them.
            XS_SalesBillControl.LoadData(FilterCondition, dsList, UserInfo.InCompanyID);

            // The fresh table is handed over before base.LoadData runs, so the base class works on
            // the rows just loaded.
            ListDataSource = dsList.Tables[0];
            base.LoadData();
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns are looked up by name, so the loaded table must contain every name used
            // here, such as CliFax or RelBillID. The string indexer returns null for an unknown
            // name, and setting a property on it then throws.
            if (this.xfDataGridView.Columns.Count > 1)
            {
                this.xfDataGridView.Columns["SalesBillID"].HeaderText = "销售开单号";
                this.xfDataGridView.Columns["SalesBillTime"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                this.xfDataGridView.Columns["ClientName"].HeaderText = "客户";
                this.xfDataGridView.Columns["CliContacter"].HeaderText = "客户联系人";
                this.xfDataGridView.Columns["CliPhone"].HeaderText = "客户固定电话";
                this.xfDataGridView.Columns["CliFax"].HeaderText = "传真";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                this.xfDataGridView.Columns["POClearName"].HeaderText = "结算期限";
                this.xfDataGridView.Columns["POClearTime"].HeaderText = "结算日期";
                this.xfDataGridView.Columns["ContractNO"].HeaderText = "合同号";
                this.xfDataGridView.Columns["SendTime"].HeaderText = "送货日期";
                this.xfDataGridView.Columns["SalesBatch"].HeaderText = "批次";
                this.xfDataGridView.Columns["TransportName"].HeaderText = "运输方式";
                this.xfDataGridView.Columns["FreightName"].HeaderText = "物流公司";
                this.xfDataGridView.Columns["SendPlace"].HeaderText = "送货地点";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期"; 
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                this.xfDataGridView.Columns["InVoiceNumber"].HeaderText = "开票号码";
                this.xfDataGridView.Columns["InvoiceName"].HeaderText = "开票类型";
                this.xfDataGridView.Columns["IsFinishInvoice"].HeaderText = "已开票";

                this.xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                this.xfDataGridView.Columns["TotalDisCount"].HeaderText = "折扣率";
                this.xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                this.xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                this.xfDataGridView.Columns["TotalFinishQuantity"].HeaderText = "完成数量";
                this.xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                this.xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "总收款金额";
                this.xfDataGridView.Columns["TotalGiftMoney"].HeaderText = "赠送金额";
                this.xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                //设置自定义列（根据权限）
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                //数量列的格式化
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView); 
                //设置列表样式
                this.xfDataGridView.SetDGColumnsStyle();
                //设置价格列显示格式
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "XS_SalesBillView", null);
                // RatifyState is locked so the status shown in the list cannot be edited in the
                // grid.
                this.xfDataGridView.Columns["RatifyState"].ReadOnly = true;
                //隐藏不需要显示的列
                this.xfDataGridView.Columns["InSalesBillID"].Visible = false;
                // The internal ID columns are hidden but stay in the bound table, so their values
                // can still be read from the selected rows.
                this.xfDataGridView.Columns["InBillTypeID"].Visible = false;
                this.xfDataGridView.Columns["InClientID"].Visible = false;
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
            // The detail grid needs only one column to be treated as bound, while the main grid
            // above needs more than one.
            if (this.xfDataGridViewDtl.Columns.Count > 0)
            {
                //改变一下列顺序
                this.xfDataGridViewDtl.Columns["GoodsName"].DisplayIndex = 1;
                //设置列标题
                this.xfDataGridViewDtl.Columns["SalesBillID"].HeaderText = "销售开单号";
                this.xfDataGridViewDtl.Columns["GoodsID"].HeaderText = "货品编号";
                this.xfDataGridViewDtl.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridViewDtl.Columns["Spec"].HeaderText = "规格";
                this.xfDataGridViewDtl.Columns["Model"].HeaderText = "型号";
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderText = "数量";
                this.xfDataGridViewDtl.Columns["UnitName"].HeaderText = "单位";
                this.xfDataGridViewDtl.Columns["PassDays"].HeaderText = "过期天数";
                this.xfDataGridViewDtl.Columns["MemoryCode"].HeaderText = "助记码";
                this.xfDataGridViewDtl.Columns["Price"].HeaderText = "单价";
                this.xfDataGridViewDtl.Columns["Discount"].HeaderText = "折扣";
                this.xfDataGridViewDtl.Columns["DiscountPrice"].HeaderText = "折扣额";
                this.xfDataGridViewDtl.Columns["TaxRate"].HeaderText = "税率%";
                this.xfDataGridViewDtl.Columns["TaxMoney"].HeaderText = "税额";
                this.xfDataGridViewDtl.Columns["AmountMoney"].HeaderText = "实际金额";
                this.xfDataGridViewDtl.Columns["TotalMoney"].HeaderText = "总金额";
                //设置自定义列（根据权限）
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridViewDtl);
                //设置列表样式
                this.xfDataGridViewDtl.SetDGColumnsStyle();

                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridViewDtl);
                // The Quantity header colour is set after SetReadOnlyFormat, so this colour is the
                // last one applied to that header.
                this.xfDataGridViewDtl.Columns["Quantity"].HeaderCell.Style.ForeColor = Color.Black;
                //隐藏不需要显示的列
                this.xfDataGridViewDtl.Columns["ClientName"].Visible = false;

                this.xfDataGridViewDtl.Columns["InClientID"].Visible = false;
                this.xfDataGridViewDtl.Columns["SysNo"].Visible = false;
                this.xfDataGridViewDtl.Columns["InSalesBillID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InGoodsID"].Visible = false;
                this.xfDataGridViewDtl.Columns["InUnitID"].Visible = false;
            }

        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // GetFilter ends each of its clauses with " and ", which joins them to the caller's
            // filter. For example, bill number "A1" with filter "X=1" gives " SalesBillID like
            // '%A1%'  and X=1". LoadData then rebuilds the list.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// Each set control adds one clause plus a trailing " and ". When no control is set, the
        /// result is an empty string and the caller's filter is used unchanged.
        /// </summary>
        private string GetFilter()
        {
            String strFilter = "";
            if (this.xfTxtBoxSalesBillID.Text != null && !this.xfTxtBoxSalesBillID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the SQL literal. The % on
                // both sides matches the text anywhere in the bill number.
                strFilter += String.Format(" SalesBillID like '%{0}%' ", this.xfTxtBoxSalesBillID.Text.ToString().Replace("'", "''"));
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }

            // Only a client key above zero filters. The key is written inside quotes, e.g. key 12
            // gives " XS_SalesBill.InClientID = '12' ". The column is qualified with XS_SalesBill.
            if (this.xfTxtBtnInClientID.Key > 0)
            {
                strFilter += String.Format(" XS_SalesBill.InClientID = '{0}' ", this.xfTxtBtnInClientID.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // Any non-zero department key filters, negative ones included. Unlike the client
            // clause, the number is written without quotes.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                strFilter += String.Format(" XS_SalesBill.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            // The salesman key is compared against the SalesMan column as a quoted value, and the
            // column name is not table-qualified.
            if (this.xfTxtBtnSalesMan.Key != 0)
            {
                strFilter += String.Format(" SalesMan = '{0}' ", this.xfTxtBtnSalesMan.Key);
                if (strFilter.Length > 1)
                    strFilter += " and ";
            }
            return strFilter;
        }
    }

}
