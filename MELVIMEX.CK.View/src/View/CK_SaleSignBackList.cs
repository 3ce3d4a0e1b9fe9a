/*
 * Shows sale sign-back bills in a list form built on ListStandard. Init sets the ID, object and
 * function names the base list uses, then loads rows. LoadData clears the first table of dsList,
 * has CK_SaleSignBackControl refill it from the base filter condition and company ID, and binds
 * that table as the list source. FilterData puts the criteria read from the search controls in
 * front of the given filter and reloads. New and Open point MainEdit at the sign-back view before
 * delegating, and DeleteBill runs the base deletion and then the control's.
 */
using System;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.View.View
{
    public partial class CK_SaleSignBackList : ListStandard
    {
        public CK_SaleSignBackList()
        {
            InitializeComponent();
        }

        private void CK_SaleSignBackList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        public override void Init()
        {
            base.TabText = this.Text;
            base.InObjectIDName = "InSaleSignBackID";
            base.ObjectIDName = "SaleSignBackID";
            base.MainObjectName = "CK_SaleSignBack";
            base.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            base.RootCaption = "";
            base.FunctionID = "CK_SaleSignBackList";
            base.Init();
            this.LoadData();
        }

        private void SetColumnCaption()
        {
            // Skips captioning while the grid has no columns yet; once rows are bound, every
            // column named below is looked up by name.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["RatifyState"].HeaderText = "审批状态";
                xfDataGridView.Columns["SaleSignBackID"].HeaderText = "回签单号";
                xfDataGridView.Columns["SignBackDate"].HeaderText = "回签日期";
                xfDataGridView.Columns["StorageOutBillID"].HeaderText = "出库单号";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                xfDataGridView.Columns["SignUser"].HeaderText = "回签人";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                // These ID columns stay in the data but are hidden from the user.
                xfDataGridView.Columns["InStorageOutBillID"].Visible = false;
                xfDataGridView.Columns["InSaleSignBackID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }


        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first keeps rows from an earlier load from piling up when the control fills
            // the same table again.
            this.dsList.Tables[0].Clear();
            CK_SaleSignBackControl.LoadData(base.FilterCondition, dsList, base.InCossCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The edit view is set before the base call, and Open does the same.
            MainEdit = CK_SaleSignBackView.Instance as IViewEdit;
            base.New(inObjectIDValue);;
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit =  CK_SaleSignBackView.Instance as IViewEdit;
            base.Open(inObjectIDValue); 
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            CK_SaleSignBackControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // GetFilter ends with " and " whenever any criterion is set, so the caller's filter is
            // joined after it; e.g. state value 2 and number text A'B give
            // "CK_SaleSignBack.RatifyState = 2 and SaleSignBackID like '%A''B%' and " followed by
            // filter.
            base.FilterData(GetFilter() + filter);
            this.LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            // Index 0 is taken as no state chosen, so no state clause is added.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format("  CK_SaleSignBack.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxInSaleSignBackID.Text != null && !this.xfTxtBoxInSaleSignBackID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the SQL string literal.
                filter += string.Format(" SaleSignBackID like '%{0}%' ", this.xfTxtBoxInSaleSignBackID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0, the designer default, means no salesperson is picked.
            if (this.xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" CK_SaleSignBack.InUserID ='{0}' ", this.xfTxtBtnUser.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends are formatted as yyyyMMdd with the invariant culture, so the text does
                // not depend on the local culture; BETWEEN includes both end dates.
                filter += string.Format(" dbo.FormatDate(CK_SaleSignBack.SignBackDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means no department is picked.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                // The department is matched by its ID.
                filter += string.Format(" v_Base_Dept.InDeptID = {0} ", this.xfComBoxTreInDeptID.Key);
                if (filter.Length > 1)
                    filter += " and ";
            }
            // The result is either empty or ends with " and ".
            return filter;
        }
    }
}
