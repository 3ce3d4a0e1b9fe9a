/*
 * Lists consumer check bills in a grid and builds a SQL filter from the header controls. Init sets
 * the key column names, runs base.Init, and then loads data. LoadData clears the rows, has the
 * control's static LoadData refill the table with FilterCondition and the cross-company ID, and
 * then rebinds the grid. FilterData puts this form's own conditions in front of the caller's
 * filter, then reloads. New and Open point MainEdit at the shared XFZ_ConsumerCheckView before the
 * base class opens a bill.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.Consumer.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.Consumer.View.Control;

namespace MELVIMEX.Consumer.View.View
{
    public partial class XFZ_ConsumerCheckList : UI.Win.Common.ListStandard
    {
        
        public XFZ_ConsumerCheckList()
        {
            InitializeComponent();
        }

        private void XFZ_ConsumerCheckList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        /// <summary>
        /// Initializes the form.
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // These names must be set before base.Init runs. Only the first four carry values; the
            // others are set to empty strings.
            InObjectIDName = "InConsumerCheckID";
            ObjectIDName = "ConsumerCheckID";
            MainObjectName = "XFZ_ConsumerCheck";
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FunctionID = "XFZ_ConsumerCheckList";
            base.Init();
            LoadData();
            xfSplitContainer1.Panel1Collapsed = true;
        }

        private void SetColumnCaption()
        {
            // The grid columns exist only after a load has filled the table's schema. Without this
            // check, the lookups by column name would fail on an empty table.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["ConsumerCheckID"].HeaderText = "单号";
                xfDataGridView.Columns["ConsumerID"].HeaderText = "投诉单编号";
                xfDataGridView.Columns["RatifyState"].HeaderText = "状态";

                xfDataGridView.Columns["IsTrue"].HeaderText = "投诉信息属实";
                xfDataGridView.Columns["IsTrue"].Width = 150;
                xfDataGridView.Columns["CheckUserName"].HeaderText = "业务员";
                xfDataGridView.Columns["CheckDate"].HeaderText = "开单日期";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["CheckRemark"].HeaderText = "检验说明";
                xfDataGridView.Columns["CheckRemark"].Width = 300;
                xfDataGridView.Columns["DeptName"].HeaderText = "部门";

                // The hidden ID and user columns are set after the shared style is applied.
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                xfDataGridView.Columns["InConsumerCheckID"].Visible = false;
                xfDataGridView.Columns["InConsumerID"].Visible = false;
                xfDataGridView.Columns["CheckUser"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clear drops the rows but keeps the columns, so a repeated load replaces the list
            // instead of adding to it.
            dsList.Tables[0].Clear();
            XFZ_ConsumerCheckControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit is set on every call, before base.New, so the base class opens the bill in
            // this editor.
            MainEdit = XFZ_ConsumerCheckView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = XFZ_ConsumerCheckView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// Deletes the bill.
        /// </summary>
        /// <param name="deleteBills">The delete bills.</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base class runs first, and then the same list goes to the control's static
            // delete.
            base.DeleteBill(deleteBills);
            XFZ_ConsumerCheckControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Filters the data.
        /// </summary>
        /// <param name="filter">The filter.</param>
        public override void FilterData(string filter)
        {
            // The form's conditions come first, and the caller's filter is appended after their
            // trailing and. After that, LoadData runs the query with FilterCondition.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }

        private string GetFilter()
        {
            string filter = "";
            // Index 0 means no state is selected, so that choice adds no condition.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" XFZ_ConsumerCheck.RatifyState = {0} ",
                            QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Each clause ends with and so that the next one, or the caller's filter, can
                // follow it. For example, state 2 with user 5 produces: state = 2 and CheckUser =
                // 5 and.
                if (filter.Length > 1) filter += " and ";
            }

            if (this.xfTxtBoxConsumerCheckID.Text != null && !this.xfTxtBoxConsumerCheckID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps the typed text inside the SQL string literal. The
                // percent signs turn it into a contains match.
                filter += string.Format(" XFZ_ConsumerCheck.ConsumerCheckID like " +
                                        "'%{0}%' ", this.xfTxtBoxConsumerCheckID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            // Key 0 is the designer's initial value and means no user has been picked.
            if (xfTxtBtnCheckUser.Key != 0)
            {
                filter += string.Format(" XFZ_ConsumerCheck.CheckUser = {0} ", xfTxtBtnCheckUser.Key);
                if (filter.Length > 1) filter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both ends of the range are written as yyyyMMdd with the invariant culture, so
                // the text the database's FormatDate receives does not depend on the machine's
                // locale.
                filter += string.Format("  dbo.FormatDate(CheckDate) " +
                                        " between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture),
                                        xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }

    }
}
