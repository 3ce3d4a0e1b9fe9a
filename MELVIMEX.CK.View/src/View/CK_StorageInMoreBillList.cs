/*
 * Lists overflow bills (storage-in bills restricted to bill type '72') in a grid and turns the
 * search panel into a filter string. Init and InitForm call LoadData, which clears dsList's first
 * table, fetches rows through CK_StorageInBillControl with the current FilterCondition, and binds
 * that table to the list. FilterData prepends the clauses built by GetFilter from the panel's
 * controls, then reloads. New and Open point MainEdit at the CK_StorageInMoreBillView singleton
 * before the base class acts. On load, SetColumnCaption relabels, hides and formats the grid
 * columns once they exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.CK.View.Control;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;


namespace MELVIMEX.CK.View.View
{
    public partial class CK_StorageInMoreBillList : MELVIMEX.UI.Win.Common.ListStandard
    {
        /// <summary>
        /// Builds the search panel controls and the dsList data set, whose first table, dtList,
        /// receives the loaded bills.
        /// </summary>
        public CK_StorageInMoreBillList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads; the only work is adjusting the grid columns.
        /// </summary>
        private void CK_StorageInBillList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// The key, object and tree column names are assigned before base.Init() so they are in
        /// place when it runs; the list is then filled straight away.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            this.InObjectIDName = "InStorageInBillID";
            this.ObjectIDName = "StorageInBillID";
            this.MainObjectName = "CK_StorageInBill";
            this.TableOrViewName = "";
            this.TextColumnName = "BillTypeName";
            this.TagColumName = "InBillTypeID";
            this.ParentColumnName = "ParentBillTypeID";
            this.RootCaption = "单据类型";
            this.FunctionID = "CK_StorageInMoreBillList";
            base.Init();
            LoadData();
        }

        /// <summary>
        /// 对本功能用的列标题进行转换
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column is looked up by name, so the block is skipped while the grid has no
            // columns. Once it has any, each name used below must exist, because a missing name
            // gives null and the property access would throw.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].Width = 70;
                // DisplayIndex 0 moves the status column to the far left, whatever its position in
                // the data.
                xfDataGridView.Columns["RatifyState"].DisplayIndex = 0;  //设置列的显示位置
                xfDataGridView.Columns["StorageInBillID"].HeaderText = "单号";
                xfDataGridView.Columns["BillTypeName"].HeaderText = "单据类型";
                xfDataGridView.Columns["StorageBillTime"].HeaderText = "开单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["SaleUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.Columns["OtherMoney"].Visible = false;
                xfDataGridView.Columns["TotalMainMoney"].HeaderText = "总金额";
                xfDataGridView.Columns["TotalQuantity"].HeaderText = "总数量";
                xfDataGridView.Columns["TotalTaxMoney"].Visible = false;
                xfDataGridView.Columns["TotalAmountMoney"].Visible = false;
                xfDataGridView.Columns["RelBillID"].Visible = false;
                xfDataGridView.Columns["虚拟付款金额"].Visible = false;
                // Custom-field, quantity and price/money formatting is applied after the captions
                // are set. The columns hidden after this point are hidden last, so they stay
                // hidden whatever these helpers do.
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView, this.MainObjectName);
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                SetDataGridViewColumn.SetListQuantityFormat(this.xfDataGridView);//显示数量对应小数位
                xfDataGridView.SetDGColumnsStyle();
                SetDataGridViewColumn.SetPriceMoneyDisply(this.xfDataGridView, "CK_StorageInBillView", null);//设置价格，金额对应小数位数
                xfDataGridView.Columns["BillPaySumMoney"].Visible = false;
                xfDataGridView.Columns["ChargeOffMoney"].Visible = false;
                xfDataGridView.Columns["TransportName"].Visible = false;
                xfDataGridView.Columns["FreightName"].Visible = false;
                xfDataGridView.Columns["PoClearName"].Visible = false;
                xfDataGridView.Columns["DoPlace"].Visible = false;
                xfDataGridView.Columns["DoTime"].Visible = false;
                xfDataGridView.Columns["InStorageInBillID"].Visible = false;
                xfDataGridView.Columns["InBillTypeID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["SaleUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InCompanyID"].Visible = false;
                xfDataGridView.Columns["InTransportID"].Visible = false;
                xfDataGridView.Columns["InFreightID"].Visible = false;
                xfDataGridView.Columns["InPoClearID"].Visible = false;
                xfDataGridView.Columns["CompanyName"].Visible = false;
                xfDataGridView.Columns["Contacter"].Visible = false;
                xfDataGridView.Columns["Phone"].Visible = false;
                xfDataGridView.Columns["Fax"].Visible = false;
                xfDataGridView.Columns["InDeliveryTermsID"].Visible = false;
                xfDataGridView.Columns["InPaymentID"].Visible = false;
                xfDataGridView.Columns["InPaymentMethodID"].Visible = false;
                // The bill custom-field panel is configured only inside this guard. It is given
                // the main object name and the upper split panel with its current size before its
                // labels are set.
                ucBillDefItems1.xfDTPMUserDefDateTime.ShowCheckBox = true;
                ucBillDefItems1.MainObjectName = this.MainObjectName;
                ucBillDefItems1.XFSplitContainer = this.xfSplitContainer2;
                ucBillDefItems1.XFPanelTopSize = new Size(this.xfSplitContainer2.Panel1.Width, this.xfSplitContainer2.Panel1.Height);
                ucBillDefItems1.SetUserDefLabelText1();
            }
        }


        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// Clearing the first table before the fetch keeps repeated loads from piling rows onto
        /// earlier results.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            // With a blank FilterCondition, only the bill-type condition is sent. Otherwise that
            // condition is joined to the filter with "and". For example, filter "RatifyState = 1"
            // becomes "RatifyState = 1 and CK_StorageInBill.inBillTypeID='72'".
            if (FilterCondition.Trim().Length == 0)
                CK_StorageInBillControl.LoadData("  CK_StorageInBill.inBillTypeID='72' ", dsList, InCossCompanyID);
            else
                CK_StorageInBillControl.LoadData(this.FilterCondition + " and CK_StorageInBill.inBillTypeID='72'", dsList, InCossCompanyID);
            // The same first table is handed to the list after every load, so the grid shows the
            // freshly fetched rows.
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The overflow-bill editor is assigned before base.New, so the new bill opens in that
            // view.
            MainEdit = CK_StorageInMoreBillView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // As in New, the editor must be set before base.Open uses MainEdit.
            MainEdit = CK_StorageInMoreBillView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base call runs first, then the same bill list is passed to the control class for
            // deletion.
            base.DeleteBill(deleteBills);
            CK_StorageInBillControl.DeleteBill(deleteBills);
        }

        //过滤数据
        public override void FilterData(string filter)
        {
            // The panel's clauses come first and the caller's filter is appended. The reload then
            // reads FilterCondition as it stands after the base call.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Every clause that applies is followed by " and ", so a non-empty result always ends with
        /// "and" and expects the filter from FilterData to follow. For example, status value 1 plus
        /// bill number A'1 gives " RatifyState = 1  and  StorageInBillID like '%A''1%'  and ".
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Index 0 of the status combo counts as no status filter; any later entry filters on
            // its SelectedValue.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxStorageInBillID.Text != null && !xfTxtBoxStorageInBillID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the quoted LIKE pattern;
                // the match is a substring match.
                filter += string.Format(" StorageInBillID like '%{0}%' ", xfTxtBoxStorageInBillID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // A Key of 0 means no department is chosen; the same rule applies to the salesperson
            // and the custom key below.
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" v_Base_Dept.InDeptID = {0} ", xfComBoxTreInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnSaleUser.Key != 0)
            {
                filter += string.Format(" CK_StorageInBill.SaleUser ={0} ", xfTxtBtnSaleUser.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (xfChbIsWithTime.Checked)
            {
                // Both picker dates are written as yyyyMMdd in the invariant culture. Passing both
                // sides through dbo.FormatDate compares whole days, so the end date is inclusive.
                filter += string.Format(" dbo.FormatDate(StorageBillTime)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            //自定义、
            if (ucBillDefItems1.xfTxtBoxMUserDefString.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString1.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString1 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString1.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfTxtBoxMUserDefString2.Text != null && !ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Equals(""))
            {
                filter += string.Format(" MUserDefString2 like '%{0}%' ", ucBillDefItems1.xfTxtBoxMUserDefString2.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            // The test parses Text, but the clause uses TextValue, and a value of zero adds no
            // clause.
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric = '{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (QConvert.ToDecimal(ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.Text) != 0)
            {
                filter += string.Format(" MUserDefNumeric1 ='{0}' ", ucBillDefItems1.xfDecTxtBoxMUserDefNumeric1.TextValue.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (ucBillDefItems1.xfComBoxTreMUserDefKey.Key != 0)
            {
                filter += string.Format(" MUserDefKey = {0} ", ucBillDefItems1.xfComBoxTreMUserDefKey.Key);
                if (filter.Length > 1) filter += " and ";
            }
            // This picker had ShowCheckBox enabled in SetColumnCaption, so its Checked state
            // decides whether the single-day match is added.
            if (ucBillDefItems1.xfDTPMUserDefDateTime.Checked)
            {
                filter += string.Format(" dbo.FormatDate(MUserDefDateTime) = dbo.FormatDate('{0}')  ", ucBillDefItems1.xfDTPMUserDefDateTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

    }
}
