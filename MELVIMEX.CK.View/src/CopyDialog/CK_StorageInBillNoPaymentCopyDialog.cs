/*
 * Lists CK_StorageInBill rows with inBillTypeID 6 and RatifyState 3 whose TotalMainMoney still
 * exceeds paid plus charged-off money, so they can be picked from the grid. Init sets the base
 * dialog's object, function and department-tree names, then calls LoadData. LoadData adds the
 * fixed conditions and any AddFilter text to FilterCondition, fills dsList through
 * CK_StorageInBillControl and passes its first table to the base. FilterData turns the search
 * boxes into a condition through GetFilter and reloads, and SetColumnCaption captions and hides
 * grid columns on Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.CK.View.CopyDialog
{
    /// <summary>
    /// 供应商单据复制
    /// </summary>
    public partial class CK_StorageInBillNoPaymentCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// Extra SQL appended verbatim after the fixed conditions in LoadData; no connector is
        /// added, so a non-empty value must start with its own " and ...".
        /// </summary>
        string _AddFilter;

        public CK_StorageInBillNoPaymentCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加过滤条件
        /// </summary>
        public string AddFilter
        {
            get { return _AddFilter; }
            set { _AddFilter = value; }
        }

        private void CK_StorageInBillNoPaymentCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // These base properties are assigned before base.Init() is called, so they are in
            // place when it runs; the department names match the designer's department combo box.
            this.InObjectIDName = "InStorageInBillID";
            this.MainObjectName = "CK_StorageInBill";
            this.FunctionID = "CK_StorageInBillView";
            this.TableOrViewName = "Base_Dept";
            this.TextColumnName = "DeptName";
            this.TagColumName = "InDeptID";
            this.ParentColumnName = "ParentDeptID";
            this.RootCaption = "部门";
            base.Init();

            // The list is filled as soon as initialization finishes, without waiting for a search.
            LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            // Clearing first keeps rows from an earlier load out of the new result.
            dsList.Tables[0].Clear();
            // The fixed conditions get a leading " and " only when FilterCondition already holds
            // text. The money test treats a null paid or charged-off amount as 0: total 100, paid
            // 60, charged off null keeps the row; paid 60 plus 40 drops it.
            if (FilterCondition.Length > 0)
                FilterCondition += " and CK_StorageInBill.inBillTypeID =6 and CK_StorageInBill.RatifyState=3  and TotalMainMoney>isNull(BillPaySumMoney,0)+IsNull(ChargeOffMoney,0)" + _AddFilter;
            else
                FilterCondition += "  CK_StorageInBill.inBillTypeID =6 and CK_StorageInBill.RatifyState=3  and TotalMainMoney>isNull(BillPaySumMoney,0)+IsNull(ChargeOffMoney,0)" + _AddFilter;
            // Runs the built condition for the current user's InCompanyID, filling dsList in
            // place.
            CK_StorageInBillControl.LoadData(FilterCondition, dsList, MELVIMEX.SolveZa.UserInfo.InCompanyID);
            // The refreshed table is handed to the base as ListDataSource before base.LoadData
            // runs.
            ListDataSource = dsList.Tables[0];
            base.LoadData();

        }

        /// <summary>
        /// Adds nothing; the selected ID goes straight to the base implementation.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {

            base.Select(inObjectIDValue);
        }


        public override void FilterData(string filter)
        {
            // GetFilter's text ends in " and " whenever a box is filled, so the caller's filter
            // joins straight on; with every box empty only the caller's filter is passed.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {
            // Each filled search box adds one clause followed by " and "; empty boxes add nothing.
            string filter = "";

            ///单号.
            if (xfTxtBoxStorageInBillID.Text != null && !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal, e.g.
                // O'Neil becomes O''Neil; this is a substring match.
                filter = filter + string.Format(" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter = filter + " and ";
            }

            ///往来单位.
            if (xfTxtBtnInSupplierID.Text.Trim().Length > 0)
            {
                // The supplier is matched by its trimmed name text, with the same quote doubling.
                filter = filter + string.Format(" SupplierName like '%{0}%' ", xfTxtBtnInSupplierID.Text.Trim().Replace("'", "''"));
                if (filter.Length > 1) filter = filter + " and ";
            }
            /// 部门.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                filter = filter + string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                // A Key of 0, the designer's initial value, means no department was chosen, so no
                // clause is added.
                if (filter.Length > 1) filter = filter + " and ";
            }
            //业务员
            if (xfTxtBtnBuyerUser.Key != 0)
            {
                // The user picker's Key is numeric and inserted without quotes; 0 means none
                // chosen.
                filter = filter + string.Format(" BuyerUser = {0} ", xfTxtBtnBuyerUser.Key);
                if (filter.Length > 1) filter = filter + " and ";
            }

            return filter;
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // Runs only once the grid has more than one column; each name below must exist in the
            // bound view, because the name indexer yields null for an unknown column.
            if (xfDataGridView.Columns.Count > 1)
            {
                xfDataGridView.Columns["RatifyState"].Visible = false;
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
                xfDataGridView.Columns["DoTime"].HeaderText = "发货时间";
                xfDataGridView.Columns["Contacter"].HeaderText = "联系人";
                xfDataGridView.Columns["Phone"].HeaderText = "固定电话";
                xfDataGridView.Columns["Fax"].HeaderText = "传真";

                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["OtherMoney"].HeaderText = "其它费用";

                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["RelBillID"].HeaderText = "关联单据号";
                xfDataGridView.Columns["TotalTaxMoney"].HeaderText = "税额";
                xfDataGridView.Columns["TotalAmountMoney"].HeaderText = "实际金额";
                xfDataGridView.Columns["BillPaySumMoney"].HeaderText = "结算金额";
                xfDataGridView.Columns["ChargeOffMoney"].HeaderText = "销账金额";
                xfDataGridView.Columns["虚拟付款金额"].Visible = false;

                // Shared helpers then apply custom column definitions, quantity formatting, grid
                // style and money display for CK_StorageInBillView.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView, MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(xfDataGridView);

                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(xfDataGridView, "CK_StorageInBillView", null);
                // ID columns stay in the grid but are hidden; InStorageInBillID is the
                // InObjectIDName set in Init.
                xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InPoClearID"].Visible = false;
            }
        }
    }
}
