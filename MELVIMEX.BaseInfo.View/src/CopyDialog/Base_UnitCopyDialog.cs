/*
 * Shows a copy-selection dialog of unit records, with text boxes for filtering by unit number and
 * by unit name. Init sets the base's object and tree names, with ParentUnitID as the parent column
 * and 单位 as the root caption. It then calls LoadData, which clears and refills dsList through
 * Base_UnitControl.LoadData and gives its first table to ListDataSource. FilterData joins the box
 * clauses with the incoming filter before reloading.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_UnitCopyDialog : CopyMulitDataBase
    {
        public Base_UnitCopyDialog()
        {
            // dsList is created here, so this must come before any Init or LoadData call.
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
            base.InObjectIDName = "InUnitID";
            base.MainObjectName = "Base_Unit";
            base.FunctionID = "Base_UnitView";
            base.TableOrViewName = "Base_Unit";
            base.TextColumnName = "UnitName";
            base.TagColumName = "InUnitID";
            base.ParentColumnName = "ParentUnitID";
            base.RootCaption = "单位";
            base.FilterCondition = " ";

            LoadData();
        }
        /// <summary>
        /// 載入數據
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Clearing keeps rows of a previous load from lingering beside the fresh ones.
            dsList.Tables[0].Clear();
            Base_UnitControl.LoadData(FilterCondition, dsList);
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
            // Nothing happens before the grid has columns; after that, every name used here has to
            // be a column of the loaded data.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["UnitID"].HeaderText = "单位编号";
                xfDataGridView.Columns["UnitName"].HeaderText = "单位名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();

                // Placed after the styling calls, so these are the last Visible values this method
                // sets for the two hidden columns.
                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 通過模糊查詢條件過濾數據
        /// </summary>
        /// <param name="filter">過濾條件</param>
        public override void FilterData(string filter)
        {
            // The box clauses go in front: a unit name of kg gives " UnitName like '%kg%'  and "
            // followed by filter, and LoadData then reloads.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        /// 根据用户选择输入的查询条件获取要过滤的查询字符串
        /// </summary>
        private string GetFilter()
        {
            string filter = "";

            // Every filled box appends a clause ending in " and ", leaving the incoming filter to
            // close the expression; if both boxes are empty, the result is "".
            if (xfTxtBoxUnitID.Text != null && !xfTxtBoxUnitID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled, so a'b is matched as '%a''b%' inside the quoted
                // pattern.
                filter += string.Format(" UnitID like '%{0}%' ", xfTxtBoxUnitID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            if (xfTxtBoxUnitName.Text != null && !xfTxtBoxUnitName.Text.ToString().Equals(""))
            {
                filter += string.Format(" UnitName like '%{0}%' ", xfTxtBoxUnitName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }
        #endregion
    }
}
