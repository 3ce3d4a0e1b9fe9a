/*
 * A search list for asset move bills, built on ListStandard. Init sets the object names, blanks
 * and collapses the tree panel, and loads data. LoadData empties dsList's one table, refills it
 * through FA_AssetMoveControl using the current FilterCondition and InCossCompanyID, and hands the
 * table to the grid. FilterData puts the condition built from the top panel's search fields in
 * front of the caller's filter, passes the result to the base FilterData, and reloads. Each of the
 * two user pickers narrows its lookup to the company and department chosen beside it, and fills
 * those two fields back from the row that was picked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;




using MELVIMEX.FA.View.Control;
namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetMoveList : ListStandard
    {

        public FA_AssetMoveList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions can only be set once dsList has columns. If no load has filled the table when
        /// Load fires, SetColumnCaption does nothing.
        /// </summary>
        private void FA_AssetMoveList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }

        public override void Init()
        {
            // TabText is copied from Text before base.Init runs.
            TabText = this.Text;
            base.Init();
            this.InObjectIDName = "InAssetMoveID";
            this.ObjectIDName = "AssetMoveID";
            this.MainObjectName = "FA_AssetMove";

            //树部分
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FilterCondition = " ";
            // The tree source fields are all blank and Panel1 is collapsed, so the screen shows
            // only the search panel and the grid.
            this.xfSplitContainer1.Panel1Collapsed = true;
            this.FunctionID = "FA_AssetMoveList";
            // The load comes last so that the object names, FilterCondition and FunctionID set
            // above are in place when it runs.
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clearing first stops a reload from mixing rows from an earlier query with the new
            // ones, in case the fill adds rows.
            dsList.Tables[0].Clear();

            FA_AssetMoveControl.LoadData(this.FilterCondition, dsList, InCossCompanyID);
            this.ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must point at the asset move editor before the base call, which works
            // through MainEdit. Open does the same.
            this.MainEdit = FA_AssetMoveView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = FA_AssetMoveView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除开单，需要重载此方法
        /// </summary>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base handling runs first, then FA_AssetMoveControl deletes the same list of
            // bills.
            base.DeleteBill(deleteBills);
            FA_AssetMoveControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 根据传入的检索条件进行数据管理，包括执行数据库访问，调用显示控件的显示等。
        /// </summary>
        public override void FilterData(string filter)
        {
            // When any search field is set, GetFilter's result ends in " and ", so the filter
            // passed in is expected to finish the expression. With no search fields set, GetFilter
            // returns "" and the filter passes through unchanged.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        private void SetColumnCaption()
        {
            // Column lookups by name below need the table's schema, so nothing is done while the
            // table has no columns.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Id and key columns are hidden, and the name columns further down (CompanyName,
                // TagDeptName and so on) show them in readable form.
                this.xfDataGridView.Columns["InAssetMoveID"].Visible = false;
                this.xfDataGridView.Columns["AssetMoveID"].HeaderText = "转移单号";
                this.xfDataGridView.Columns["MoveDate"].HeaderText = "转移日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["TagInComID"].Visible = false;
                this.xfDataGridView.Columns["TagInDeptID"].Visible = false;
                this.xfDataGridView.Columns["TagKeeper"].Visible = false;
                this.xfDataGridView.Columns["StoragePlace"].HeaderText = "存放地";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;

                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["TagCompanyName"].HeaderText = "转入公司";
                this.xfDataGridView.Columns["TagDeptName"].HeaderText = "转入部门";
                this.xfDataGridView.Columns["TagUserName"].HeaderText = "保管人";
                this.xfDataGridView.Columns["StoragePlace"].HeaderText = "存放地";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";

                
                // Styling is applied after the captions and visibility are set.
                xfDataGridView.SetDGColumnsStyle();
            }
        }

        public override void InitForm()
        {
            base.InitForm();
            // InitForm reloads the list after the base form set-up.
            LoadData();
        }

        /// <summary>
        /// 获得检索条件
        /// </summary>
        /// <returns>检索条件</returns>
        private string GetFilter()
        {
            string condition = "";
            // Index 0 is treated as no filter on state, and only later entries add a RatifyState
            // clause.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                condition += string.Format(" FA_AssetMove.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // After an append the length is always over 1, so every clause ends with " and ".
                // For example, state value 1 and a number of "A01" give " FA_AssetMove.RatifyState
                // = 1  and  AssetMoveID like '%A01%'  and ".
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfTxtBoxAssetMoveID.Text != null && !this.xfTxtBoxAssetMoveID.Text.ToString().Equals(""))
            {
                // Single quotes in the typed number are doubled so they stay inside the LIKE
                // literal.
                condition += string.Format(" AssetMoveID like '%{0}%' ", xfTxtBoxAssetMoveID.Text.ToString().Replace("'", "''"));
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfTxtBtnInComID.Text != null && !this.xfTxtBtnInComID.Text.ToString().Equals(""))
            {
                // The picker's Text decides whether the clause is added, but the value written is
                // its Key.
                condition += string.Format(" FA_AssetMove.InComID = '{0}' ", this.xfTxtBtnInComID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfComBoxTreInDeptID.Text != null && !this.xfComBoxTreInDeptID.Text.ToString().Equals(""))
            {
                condition += string.Format(" FA_AssetMove.InDeptID = '{0}' ", this.xfComBoxTreInDeptID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfTxtBtnInUserID.Text != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                condition += string.Format(" FA_AssetMove.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfTxtBtnTagInComID.Text != null && !this.xfTxtBtnTagInComID.Text.ToString().Equals(""))
            {
                condition += string.Format(" FA_AssetMove.TagInComID = '{0}' ", this.xfTxtBtnTagInComID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfComBoxTreTagInDeptID.Text != null && !this.xfComBoxTreTagInDeptID.Text.ToString().Equals(""))
            {
                condition += string.Format(" FA_AssetMove.TagInDeptID = '{0}' ", this.xfComBoxTreTagInDeptID.Key);
                if (condition.Length > 1) condition += " and ";
            }
            if (this.xfTxtBtnTagKeeper.Text != null && !this.xfTxtBtnTagKeeper.Text.ToString().Equals(""))
            {
                condition += string.Format(" FA_AssetMove.TagKeeper = '{0}' ", this.xfTxtBtnTagKeeper.Key);
                if (condition.Length > 1) condition += " and ";
            }

            if (this.xfChbIsWithTime.Checked)
            {
                // Both bounds are written as yyyyMMdd with the invariant culture and passed
                // through dbo.FormatDate, as MoveDate is. BETWEEN includes both end dates.
                condition += string.Format(" dbo.FormatDate(MoveDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicMoveDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicMoveDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (condition.Length > 1) condition += " and ";
            }
            return condition;
        }

        private void xfTxtBtnInUserID_ButtonClickBefore(object sender, EventArgs e)
        {
            string filter = "";
            // A Key above 0 means a company has been chosen, and the user lookup is then limited
            // to it.
            if (this.xfTxtBtnInComID.Key > 0)
            {
                filter += " Base_User.InCompanyID= " + this.xfTxtBtnInComID.Key + " AND";
            }
            if (this.xfComBoxTreInDeptID.Key > 0)
            {
                filter += " Base_User.InDeptID= " + this.xfComBoxTreInDeptID.Key + " AND";
            }
            // Each clause ends in " AND". For example, company 3 and department 7 give "
            // Base_User.InCompanyID= 3 AND Base_User.InDeptID= 7 AND", and removing the last three
            // characters leaves a valid condition.
            if (filter.EndsWith("AND"))
                filter = filter.Substring(0, filter.Length - 3);
            // With neither field chosen, the filter is empty and the lookup is not narrowed.
            this.xfTxtBtnInUserID.FilterSql = filter;
        }

        private void xfTxtBtnInUserID_SelectComplete(System.Data.DataRow[] rowCopy)
        {
            // An empty or null selection leaves the company and department fields as they are.
            if ((rowCopy == null || rowCopy.Length < 1)) return;
            // Only the first selected row is used. Its InCompanyID and InDeptID become the Keys of
            // the company and department fields.
            this.xfTxtBtnInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

        private void xfTxtBtnTagKeeper_ButtonClickBefore(object sender, EventArgs e)
        {
            string filter = "";
            // Works like the handler picker, but uses the target company and department fields to
            // narrow the keeper lookup.
            if (this.xfTxtBtnTagInComID.Key > 0)
            {
                filter += " Base_User.InCompanyID= " + this.xfTxtBtnTagInComID.Key + " AND";
            }
            if (this.xfComBoxTreTagInDeptID.Key > 0)
            {
                filter += " Base_User.InDeptID= " + this.xfComBoxTreTagInDeptID.Key + " AND";
            }
            if (filter.EndsWith("AND"))
                filter = filter.Substring(0, filter.Length - 3);
            this.xfTxtBtnTagKeeper.FilterSql = filter;
        }

        private void xfTxtBtnTagKeeper_SelectComplete(System.Data.DataRow[] rowCopy)
        {
            if ((rowCopy == null || rowCopy.Length < 1)) return;
            // The keeper's company and department are written into the target fields, not into the
            // handler fields.
            this.xfTxtBtnTagInComID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
            this.xfComBoxTreTagInDeptID.Key = QConvert.ToInt32(rowCopy[0]["InDeptID"]);
        }

    }
}
