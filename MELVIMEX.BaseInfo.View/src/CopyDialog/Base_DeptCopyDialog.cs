/*
 * Shows a copy-selection dialog of department records, with two text boxes for narrowing the list
 * by number and by name. Init sets the base's object and tree names, with ParentDeptID as the
 * parent column, then calls LoadData, which refills dsList through Base_DeptControl.LoadData and
 * gives its first table to ListDataSource. FilterData puts GetFilter's clauses in front of the
 * filter it receives, passes the result to the base and reloads.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using System.Data;
namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    /// <summary>
    /// 部门资料
    /// </summary>
    public partial class Base_DeptCopyDialog : CopyMulitDataBase
    {
        public Base_DeptCopyDialog()
        {
            // Must run before Init or LoadData, both of which reach dsList.
            InitializeComponent();
        }

        #region 窗体事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion
        #region 基類覆盖方法
        /// <summary>
        /// 子類初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            base.InObjectIDName = "InDeptID";
            base.MainObjectName = "Base_Dept";
            base.FunctionID = "Base_DeptView";
            base.TableOrViewName = "Base_Dept";
            base.TextColumnName = "DeptName";
            base.TagColumName = "InDeptID";
            base.ParentColumnName = "ParentDeptID";
            base.RootCaption = "部门";
            base.FilterCondition = " ";

            LoadData();
        }
        /// <summary>
        /// 載入數據
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Emptying the table first keeps earlier rows from staying next to the reloaded ones.
            dsList.Tables[0].Clear();
            Base_DeptControl.LoadData(FilterCondition, dsList);
            ListDataSource = dsList.Tables[0];
        }
        /// <summary>
        /// 重寫Select
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        /// 修改網格列的表頭題頭
        /// </summary>
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns; once it has some, each column named here must
            // exist in the loaded data.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["DeptID"].HeaderText = "部门编号";
                xfDataGridView.Columns["DeptName"].HeaderText = "部门名称";
                xfDataGridView.Columns["ParentDeptID"].HeaderText = "上级部门";
                xfDataGridView.Columns["ChargerUserName"].HeaderText = "负责人";
                xfDataGridView.Columns["TelPhone"].HeaderText = "固定电话";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Charger is hidden while ChargerUserName carries the 负责人 heading. These Visible
                // values follow the styling calls, so they are the last this method sets.
                xfDataGridView.Columns["Charger"].Visible = false;
                xfDataGridView.Columns["InDeptID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 通過模糊查詢條件過濾數據
        /// </summary>
        /// <param name="filter">過濾條件</param>
        public override void FilterData(string filter)
        {
            // Example: with only A1 typed as the number, the base receives " DeptID like '%A1%'
            // and " followed by filter, and LoadData then reloads.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 根据用户选择输入的查询条件获取要过滤的查询字符串
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Each filled box adds its clause plus a trailing " and ", so the caller's filter must
            // complete the expression; with both boxes empty the result is "".
            if (xfTxtBoxDeptID.Text != null && !xfTxtBoxDeptID.Text.ToString().Equals(""))
            {
                // Doubling quotes keeps typed text inside the pattern: O'Neil becomes '%O''Neil%'.
                filter += string.Format(" DeptID like '%{0}%' ", xfTxtBoxDeptID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxDeptName.Text != null && !xfTxtBoxDeptName.Text.ToString().Equals(""))
            {
                filter += string.Format(" DeptName like '%{0}%' ", xfTxtBoxDeptName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }
        #endregion
    }
}
