/*
 * Shows a filtered list of asset check plans on a CopyMulitDataBase form. Init sets the key,
 * object and function names the base uses, loads the list and collapses the tree panel. LoadData
 * refills dsList through FA_AssetCheckPlanControl.LoadData for the user's company and binds its
 * first table as the list source. Text typed into the ID and name boxes becomes LIKE clauses that
 * FilterData places before the incoming filter before reloading. Column captions and visibility
 * are applied when the form loads.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.CopyDialog
{
    public partial class FA_AssetCheckPlanCopyDialog : CopyMulitDataBase
    {
        /// <summary>
        /// 初始化资产定检计划窗体对象实例。
        /// </summary>
        public FA_AssetCheckPlanCopyDialog()
        {
            // Both context menu references on the grid are cleared after InitializeComponent, so
            // the list has no right-click menu.
            InitializeComponent();
            xfDataGridView.conMenStrDataGrid = null;
            xfDataGridView.ContextMenuStrip = null;
        }

        private void FA_AssetCheckPlanCopyDialog_Load(object sender, EventArgs e)
        {
            // If the grid has no columns yet, SetColumnCaption makes no changes.
            SetColumnCaption();
        }

        public override void Init()
        {
            // base.Init runs first, and the properties are set before LoadData because LoadData
            // reads FilterCondition and Condition.
            base.Init();
            InObjectIDName = "InAssetCheckPlanID";
            MainObjectName = "FA_AssetCheckPlan";
            FunctionID = "FA_AssetCheckPlanView";
            // Tree source, text, tag and parent names stay empty, and the tree panel is collapsed
            // after loading, so only the flat list is used.
            TableOrViewName = "";
            TextColumnName = "";
            TagColumName = "";
            ParentColumnName = "";
            RootCaption = "资产定检计划";
            FilterCondition = " ";
            LoadData();
            xfSplitContainer1.Panel1Collapsed = true;
        }

        /// <summary>
        /// Clears the list table before reloading so rows from an earlier filter are not kept.
        /// Condition is appended with AND only when FilterCondition holds more than one character;
        /// otherwise Condition replaces it, and a blank Condition keeps FilterCondition. For
        /// example, " " plus "X" gives "X", "X" plus "" gives "X", and "X" plus "Y" gives "X AND Y".
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            dsList.Tables[0].Clear();
            string strCondition;
            if (Condition.Length > 0 && FilterCondition.Length > 1)
                strCondition = FilterCondition + " AND " + Condition;
            else
                strCondition = FilterCondition.Length > 1 ? FilterCondition : Condition;
            // Passes UserInfo.InCompanyID as the company argument; the static load fills dsList,
            // whose first table is then bound as the list.
            FA_AssetCheckPlanControl.LoadData(strCondition, dsList, UserInfo.InCompanyID);
            ListDataSource = dsList.Tables[0];
        }
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }

        /// <summary>
        /// 设置列标题的显示。
        /// </summary>
        private void SetColumnCaption()
        {
            // Each column is looked up by name and must exist in the loaded table; the indexer
            // returns null for a missing name, and setting a property on it throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["InAssetCheckPlanID"].Visible=false;
                xfDataGridView.Columns["AssetCheckPlanID"].HeaderText="定检编号";
                xfDataGridView.Columns["AssetCheckPlanName"].HeaderText="定检计划名称";
                xfDataGridView.Columns["InCheckTypeID"].Visible=false;
                xfDataGridView.Columns["CheckTypeName"].HeaderText="检修类型";
                xfDataGridView.Columns["CheckContent"].HeaderText="计划内容";
                xfDataGridView.Columns["CheckDate"].HeaderText="开单时期";
                xfDataGridView.Columns["DoCheckDate"].HeaderText="计划检修日期";
                xfDataGridView.Columns["BeforeTipDay"].HeaderText="提前提醒天数";
                xfDataGridView.Columns["RatifyState"].HeaderText="审核状态";
                xfDataGridView.Columns["InComID"].Visible=false;
                xfDataGridView.Columns["InDeptID"].Visible=false;
                xfDataGridView.Columns["InUserID"].Visible=false;
                xfDataGridView.Columns["DoBillUser"].Visible=false;
                xfDataGridView.Columns["DoBillDate"].HeaderText="制单日期";
                xfDataGridView.Columns["Remark"].HeaderText="备注";
                xfDataGridView.Columns["AssetBarCode"].HeaderText="资产条码";
                xfDataGridView.Columns["AssetInfoID"].HeaderText="资产编号";
                xfDataGridView.Columns["AssetInfoName"].HeaderText="资产名称";
                xfDataGridView.Columns["CompanyName"].HeaderText="公司";
                xfDataGridView.Columns["DeptName"].HeaderText="部门";
                xfDataGridView.Columns["UserName"].HeaderText="业务人员";
                xfDataGridView.Columns["DoBillUserName"].HeaderText="制单人";
                xfDataGridView.Columns["Dr"].Visible=false;
                // Set last so the barcode column appears first whatever order the table supplies.
                xfDataGridView.Columns["AssetBarCode"].DisplayIndex=0;
            }
        }

        /// <summary>
        /// Clauses from the two text boxes come before the caller's filter, and the list is
        /// reloaded at once so the grid matches.
        /// </summary>
        public override void FilterData(string filter)
        {
            base.FilterData(GetFilter() + filter);
            LoadData();
        }
        private string GetFilter()
        {
            string strWhere = "";
            // A non-empty box adds a contains match, with the text wrapped in % and single quotes
            // doubled; for example, ID text A'1 gives " AssetCheckPlanID like '%A''1%' " followed
            // by " and ".
            if (xfTxtBoxAssetCheckPlanID.Text != null && !xfTxtBoxAssetCheckPlanID.Text.ToString().Equals(""))
            {
                strWhere += string.Format(" AssetCheckPlanID like '%{0}%' ", xfTxtBoxAssetCheckPlanID.Text.ToString().Replace("'", "''"));
                // Right after a clause is added the string is always longer than one character, so
                // each clause ends with " and ", leaving the join to the filter FilterData appends
                // after it.
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }
            if (xfTxtBoxAssetCheckPlanName.Text != null && !xfTxtBoxAssetCheckPlanName.Text.ToString().Equals(""))
            {
                strWhere += string.Format(" AssetCheckPlanName like '%{0}%' ", xfTxtBoxAssetCheckPlanName.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1)
                    strWhere += " and ";
            }
            // With both boxes empty the result is an empty string, and the caller's filter passes
            // through unchanged.
            return strWhere;
        }
    }
}
