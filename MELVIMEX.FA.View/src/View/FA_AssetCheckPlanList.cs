/*
 * Lists asset check plans in a grid and lets the user filter, open, create and delete them. Init
 * sets the identifiers the ListStandard base class uses, then calls LoadData, which clears the
 * first table of dsList, refills it through FA_AssetCheckPlanControl with the current
 * FilterCondition and company, and binds it to the grid. FilterData prepends the criteria that
 * GetFilter reads from the search controls and then reloads. New and Open point MainEdit at the
 * shared FA_AssetCheckPlanView instance before handing over to the base class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.View.Control;
using MELVIMEX.SolveZa;
using MELVIMEX.FA.View.CopyDialog;

namespace MELVIMEX.FA.View.View
{
    public partial class FA_AssetCheckPlanList : ListStandard
    {
        /// <summary>
        /// Built in InitializeComponent with one table, dtList; LoadData fills and binds only
        /// Tables[0].
        /// </summary>
        public DataSet dsList;
        public FA_AssetCheckPlanList()
        {
            InitializeComponent();
        }
        #region 事件多
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FA_AssetCheckPlanList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion

        #region 初始化，重写方法
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The tab caption is copied from the form text before base.Init runs.
            this.TabText = this.Text;
            base.Init();
            this.InObjectIDName = "InAssetCheckPlanID";
            this.MainObjectName = "FA_AssetCheckPlan";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";

            //界面元素属性
            this.FilterCondition = " ";
            // Collapsing Panel1 hides the tree pane, since no tree table or columns are configured
            // above.
            this.xfSplitContainer1.Panel1Collapsed = true;
            //装载数据
            this.FunctionID = "FA_AssetCheckPlanList";
            this.LoadData();
        }
        /// <summary>
        /// 装载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing first means each load starts from an empty table rather than from the
            // previous rows.
            this.dsList.Tables[0].Clear();
            FA_AssetCheckPlanControl.LoadData(this.FilterCondition, this.dsList, this.InCossCompanyID);
            this.ListDataSource = this.dsList.Tables[0];
        }
        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public override void New(int inObjectIDValue)
        {
            // MainEdit must be set before base.New, which works with the edit view held in
            // MainEdit.
            this.MainEdit = FA_AssetCheckPlanView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">单据内码</param>
        public override void Open(int inObjectIDValue)
        {
            this.MainEdit = FA_AssetCheckPlanView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteBills">单据内码</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // The base class runs first, then FA_AssetCheckPlanControl deletes the records whose
            // internal IDs are in the list.
            base.DeleteBill(deleteBills);
            FA_AssetCheckPlanControl.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // When any criterion is set, GetFilter returns text ending in " and ", so the caller's
            // filter finishes the expression. Example: status value 1 plus filter "X" gives "
            // FA_AssetCheckPlan.RatifyState = 1  and X".
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }
        #endregion

        #region 自定义
        /// <summary>
        /// 设置列属性
        /// </summary>
        private void SetColumnCaption()
        {
            // Columns exist only after the table has been filled; with no columns the block is
            // skipped so the lookups by column name are not attempted. Each name here must match a
            // column returned by the load.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetCheckPlanID"].Visible = false;
                this.xfDataGridView.Columns["AssetCheckPlanID"].HeaderText = "定检计划单号";
                this.xfDataGridView.Columns["AssetCheckPlanName"].HeaderText = "定检计划名称";
                this.xfDataGridView.Columns["InCheckTypeID"].Visible = false;
                this.xfDataGridView.Columns["CheckTypeName"].HeaderText = "定检类别";
                this.xfDataGridView.Columns["CheckContent"].HeaderText = "计划内容";
                this.xfDataGridView.Columns["CheckDate"].HeaderText = "计划时期";
                this.xfDataGridView.Columns["DoCheckDate"].HeaderText = "计划检修日期";
                this.xfDataGridView.Columns["BeforeTipDay"].HeaderText = "提前提醒天数";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["AssetInfoID"].HeaderText = "资产编号";
                this.xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                // Called after the captions and visibility are set.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }
        private string GetFilter()
        {
            string filter = "";
            // Index 0 of the status list adds no status condition; any later entry filters on its
            // SelectedValue as an integer.
            if (ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filter += string.Format(" FA_AssetCheckPlan.RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // Every clause is followed by " and ", because the length check is always true
                // right after a clause has been appended.
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBoxAssetCheckPlanID.Text.ToString() != null && !this.xfTxtBoxAssetCheckPlanID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so that typed text stays inside the SQL literal; the %
                // on each side gives a contains-match, e.g. "A1" matches "PA10".
                filter += string.Format(" AssetCheckPlanID like '%{0}%' ", this.xfTxtBoxAssetCheckPlanID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfCmbBoxInDeptID.Text.ToString() != null && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                // The department is tested on its displayed text, but the condition uses the
                // selected Key.
                filter += string.Format(" FA_AssetCheckPlan.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfTxtBtnInUserID.Text.ToString() != null && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetCheckPlan.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfChbIsWithTime.Checked)
            {
                // Both pickers are written as yyyyMMdd in the invariant culture, so the string
                // does not depend on the machine's regional settings. dbo.FormatDate is applied to
                // the column and to both bounds, and SQL BETWEEN includes both ends.
                filter += string.Format(" dbo.FormatDate(CheckDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicCheckDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicCheckDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            if (this.xfChbIsWithTime1.Checked)
            {
                filter += string.Format(" dbo.FormatDate(DoCheckDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicDoCheckDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicDoCheckDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1) filter += " and ";
            }
            // The check type counts only when a Key has been chosen (non-zero) and text is shown,
            // which matches what the selection handler sets.
            if (this.xfTxtBtnInCheckTypeID.Key != 0 && !this.xfTxtBtnInCheckTypeID.Text.ToString().Equals(""))
            {
                filter += string.Format(" FA_AssetCheckPlan.InCheckTypeID = '{0}' ", this.xfTxtBtnInCheckTypeID.Key);
                if (filter.Length > 1) filter += " and ";
            }
            return filter;
        }
        #endregion

        /// <summary>
        /// 计划定检类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTxtBtnInCheckTypeID_ButtonClick(object sender, EventArgs e)
        {
            // The picker allows a single row only, because the handler reads just the first
            // selected row.
            FA_CheckTypeCopyDialog dlg = new FA_CheckTypeCopyDialog();
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            dlg.SelectedDataComplete += new SelectedDataCompleteEventHander(_FA_CheckTypeCopyDialog_SelectedDataComplete);
            dlg.ShowDialog();
        }
        private void _FA_CheckTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current check type unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The Key and the text shown in the box are both set from the selected row.
            xfTxtBtnInCheckTypeID.Key = QConvert.ToInt32(rowCopy[0]["InCheckTypeID"]);
            xfTxtBtnInCheckTypeID.Text = QConvert.ToString(rowCopy[0]["CheckTypeName"]);
        }
    }
}
