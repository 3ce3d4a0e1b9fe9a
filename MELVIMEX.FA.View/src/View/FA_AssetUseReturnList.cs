/*
 * Lists asset return bills in a grid and lets the user search, open, create and delete them
 * through the ListStandard base. Init sets the key and object names, collapses the tree panel and
 * calls LoadData, which refills dsList through FA_AssetUseReturnControl using FilterCondition and
 * InCossCompanyID. FilterData puts the clauses built by GetFilter from the search controls in
 * front of the caller's filter and reloads. New and Open point MainEdit at the
 * FA_AssetUseReturnView instance before the base call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.FA.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetUseReturnList : ListStandard
    {
        public FA_AssetUseReturnList()
        {
            InitializeComponent();
        }

        private void FA_AssetUseReturnList_Load(object sender, EventArgs e)
        {
            // Captions are set on Load rather than in the constructor, when dsList may not have
            // any columns yet.
            this.SetColumnCaption();
        }

        public override void Init()
        {
            TabText = Text;
            base.Init();
            // The object ID names and MainObjectName tell the base class which keys and main
            // object this list works with.
            InObjectIDName = "InAssetUseReturnID";
            ObjectIDName = "AssetUseReturnID";
            MainObjectName = "FA_AssetUseReturn";
            // The tree settings are left empty because the tree panel is collapsed below.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "";
            FilterCondition = " ";

            this.xfSplitContainer1.Panel1Collapsed = true;
            FunctionID = "FA_AssetUseReturnList";

            // Called last so the data query runs with the names set above.
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Clear removes the old rows but keeps the columns, so reloads do not pile up rows.
            dsList.Tables[0].Clear();

            MELVIMEX.FA.View.Control.FA_AssetUseReturnControl.LoadData(FilterCondition, dsList, InCossCompanyID);

            ListDataSource = dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // MainEdit must be assigned before base.New or base.Open, which work through it.
            MainEdit = FA_AssetUseReturnView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetUseReturnView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base step runs before the control deletes the listed bills from storage.
            base.DeleteBill(deleteBills);

            MELVIMEX.FA.View.Control.FA_AssetUseReturnControl.DeleteBill(deleteBills);
        }

        #region 筛选数据
        public override void FilterData(string filter)
        {
            // Every clause from GetFilter ends in " and ", so the incoming filter becomes the last
            // condition. For example, if only a state with value 1 is chosen and the filter is
            // "X", the result is " FA_AssetUseReturn.RatifyState = 1  and X". If no search control
            // is set, the filter passes through unchanged.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        #endregion

        #region  对数据表中的字段显示进行设置，即对绑定至界面中的表的列显示进行设置
        /// <summary>
        /// 对数据表中的字段显示进行设置，即对绑定至界面中的表的列显示进行设置
        /// </summary>
        private void SetColumnCaption()
        {
            // The columns are looked up by name, so this step is skipped until LoadData has filled
            // the table with columns.
            if (dsList.Tables[0].Columns.Count > 0)
            {
                xfDataGridView.Columns["InAssetUseReturnID"].Visible = false;
                xfDataGridView.Columns["AssetUseReturnID"].HeaderText = "退还单号";
                xfDataGridView.Columns["AssetUseID"].HeaderText = "领用单号";
                xfDataGridView.Columns["UseReturnDate"].HeaderText = "退还日期";
                xfDataGridView.Columns["InComID"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["InUserID"].Visible = false;
                xfDataGridView.Columns["InAssetUseReturnID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["Dr"].Visible = false;
                xfDataGridView.Columns["CompanyName"].HeaderText = "退还单位";
                xfDataGridView.Columns["DeptName"].HeaderText = "退还部门";
                xfDataGridView.Columns["UserName"].HeaderText = "退还人";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";

                xfDataGridView.SetDGColumnsStyle();
            }

        }
        #endregion

        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        /// <summary>
        /// 获得筛选条件
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Index 0 is treated as no state filter; only a later entry adds a clause.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" FA_AssetUseReturn.RatifyState = {0} ",
                    QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));

                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxAssetUseReturnID.Text != null && !xfTxtBoxAssetUseReturnID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal, and the %
                // signs match it anywhere in the ID.
                filter += string.Format(" AssetUseReturnID like '%{0}%' ", xfTxtBoxAssetUseReturnID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxAssetUseID.Text != null && !xfTxtBoxAssetUseID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetUse.AssetUseID like '%{0}%' ", xfTxtBoxAssetUseID.Text.ToString().Replace("'", "''"));

                if (filter.Length > 1) filter += " and ";
            }

            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The text only decides whether a department is chosen; the clause compares
                // against Key.
                filter += string.Format(" FA_AssetUseReturn.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);

                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetUseReturn.InUserID = '{0}' ", xfTxtBtnInUserID.Key);

                if (filter.Length > 1) filter += " and ";
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as yyyyMMdd with the invariant culture and compared
                // through dbo.FormatDate, which makes the range inclusive at both ends. It applies
                // only while the checkbox is ticked.
                filter += string.Format(" dbo.FormatDate(UseReturnDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ",
                   xfDatTimPicReturnDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicReturnDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));


                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }

        private void xfTxtBtnInUserID_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog dlgCopy = new Base_UserCopyDialog();
            dlgCopy.IsCanMultiSelect = false;
            dlgCopy.Init();
            // The handler is attached before ShowDialog, so a selection made in the dialog reaches
            // the form.
            dlgCopy.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            dlgCopy.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first selected row is used, and its InUserID becomes the key that
                // GetFilter reads.
                this.xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
            }

        }

    }
}
