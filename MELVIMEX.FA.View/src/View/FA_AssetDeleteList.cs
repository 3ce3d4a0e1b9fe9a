/*
 * Lists asset delete bills on a ListStandard screen. Init sets the key column names and main
 * table, hides the tree panel and loads the grid. LoadData clears table 0 of dsList, refills it
 * through FA_AssetDeleteControl with FilterCondition and InCossCompanyID, and hands it to the
 * grid. FilterData builds conditions from the search controls with GetFilter, passes them with the
 * caller's filter to the base, then reloads. New and Open point MainEdit at the FA_AssetDeleteView
 * instance before calling the base.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;
using MELVIMEX.FA.View.View;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产删除管理
    /// </summary>
    public partial class FA_AssetDeleteList : ListStandard
    {
        public FA_AssetDeleteList()
        {
            InitializeComponent();
        }

        private void FA_AssetDeleteList_Load(object sender, EventArgs e)
        {
            // Captions are applied only when the load event fires; SetColumnCaption skips the work
            // if table 0 has no columns yet.
            this.SetColumnCaption();
        }
        /// <summary>
        /// 初始化模块
        /// </summary>
        public override void Init()
        {
            base.TabText = Text;
            base.Init();
            // These names are set before LoadData at the end of Init, because LoadData reads
            // FilterCondition.
            this.InObjectIDName = "InAssetDeleteID";
            this.ObjectIDName = "AssetDeleteID";
            this.MainObjectName = "FA_AssetDelete";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FilterCondition = " ";
            // 5. 关闭树
            xfSplitContainer1.Panel1Collapsed = true;
            base.FunctionID = "FA_AssetDeleteList";
            this.LoadData();
        }
        /// <summary>
        /// 加载数据信息
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing keeps the columns but removes old rows, so each reload replaces the list
            // rather than appending to it.
            dsList.Tables[0].Clear();
            FA_AssetDeleteControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            base.ListDataSource = this.dsList.Tables[0];
        }
        /// <summary>
        /// 新增界面
        /// </summary>
        /// <param name="inObjectIDValue">传入主键</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit is assigned before the base call so the base opens the asset delete edit
            // view.
            MainEdit = FA_AssetDeleteView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开界面
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Open(int inObjectIDValue)
        {
            MainEdit = FA_AssetDeleteView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base handler runs first, then the control deletes the same list of bills.
            FA_AssetDeleteControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // GetFilter ends each condition with " and ", so the caller's filter is joined after
            // it; for example, state value 2 and bill number A01 give " FA_AssetDelete.RatifyState
            // = 2  and  AssetDeleteID like '%A01%'  and " followed by filter.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }
        /// <summary>
        ///  设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            if (dsList.Tables[0].Columns.Count > 0)
            {
                // Each named column must exist in the loaded table; key and id columns are hidden
                // and the rest get captions.
                this.xfDataGridView.Columns["InAssetDeleteID"].Visible = false;
                this.xfDataGridView.Columns["AssetDeleteID"].HeaderText = "单号";
                this.xfDataGridView.Columns["DeleteDate"].HeaderText = "删除日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // Styling runs after the captions and visibility are set.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }
        /// <summary>
        /// 初始化设置
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            LoadData();
        }

        #region 数据过滤查询
        /// <summary>
        /// 设置过滤器
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";
            // Index 0 of the state list adds no condition; any later entry filters on its
            // SelectedValue as an integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {

                filter += string.Format(" FA_AssetDelete.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxAssetDeleteID.Text != null && !xfTxtBoxAssetDeleteID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal and
                // matches anywhere in the bill number.
                filter += string.Format(" AssetDeleteID like '%{0}%' ", xfTxtBoxAssetDeleteID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (xfCmbBoxInDeptID.Text != null && !xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The condition uses the tree's Key, not its displayed text; the text only decides
                // whether to filter.
                filter += string.Format(" FA_AssetDelete.InDeptID = '{0}' ", xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBtnInUserID.Text != null && !xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetDelete.InUserID = '{0}' ", xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (xfChbIsWithTime.Checked)
            {
                // Only when the checkbox is ticked, both pickers are written as invariant yyyyMMdd
                // strings and compared by day through dbo.FormatDate, so times of day are ignored.
                filter += string.Format(" dbo.FormatDate(DeleteDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicDeleteDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicDeleteDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }
        /// <summary>
        ///  打开查询界面
        /// </summary>
        private void xfTxtBtnInUserID_ButtonClick(object sender, System.EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog obj = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // Single selection means the handler below reads only the first returned row.
            obj.IsCanMultiSelect = false;
            obj.Init();
            obj.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            obj.ShowDialog();
        }
        /// <summary>
        /// 处理返回的信息
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current user key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Only the Key is set here; the text shown in the box is not set by this handler.
            this.xfTxtBtnInUserID.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        #endregion
    }
}
