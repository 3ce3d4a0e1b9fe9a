/*
 * Shows asset nature records in a list form built on ListStandard, with two search boxes for
 * number and name. Init sets the table, key, text and parent column names on the base class and
 * then loads rows. LoadData empties dtList, the only table in dsList, has FA_AssetNatureControl
 * fill it using FilterCondition, and hands it to ListDataSource. New and Open point MainEdit at
 * the FA_AssetNatureView instance before the base call. FilterData puts the clauses built from the
 * search boxes in front of the caller's filter and then reloads.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 资产性质列表窗体
    /// </summary>
    public partial class FA_AssetNatureList : ListStandard
    {
        public FA_AssetNatureList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化，必须在InitializeComponent()后调用
        /// 绑定列表对象业务处理控制 MELVIMEX.FA.View.Control.FA_AssetNatureControl
        /// 绑定列表对象编辑窗口 MELVIMEX.FA.View.View.FA_AssetNatureView
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;

            // These names are assigned before base.Init, so they are already set when the base
            // initialisation runs.
            this.InObjectIDName = "InAssetNatureID";
            this.ObjectIDName = "AssetNatureID";
            this.MainObjectName = "FA_AssetNature";
            this.TableOrViewName = "FA_AssetNature";
            this.TextColumnName = "AssetNatureName";
            this.TagColumName = "InAssetNatureID";
            this.ParentColumnName = "ParentAssetNatureID";
            this.RootCaption = "资产性质";
            this.FunctionID = "FA_AssetNatureList";

            base.Init();
            this.LoadData();
        }
        private void FA_AssetNatureList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        void SetColumnCaption()
        {
            // Each named column below must exist once any column exists, because the name indexer
            // returns null for a missing column and setting HeaderText on it throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetNatureID"].HeaderText = "资产性质编号";
                this.xfDataGridView.Columns["AssetNatureName"].HeaderText = "资产性质名称";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // Both columns stay in the bound table and are only hidden in the grid, after the
                // shared style calls have run.
                this.xfDataGridView.Columns["InAssetNatureID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        /// <summary>
        /// 在打开和新增操作时初始化控件状态，实现过程控件的逻辑控制等
        /// 如有特殊控制请在此方法中实现需要
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Rows from an earlier load are cleared first so they are not kept next to the rows
            // filled below.
            this.dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetNatureControl.LoadData(this.FilterCondition, this.dsList);
            // The same table is handed back to the list after every reload.
            this.ListDataSource = this.dsList.Tables[0];
        }

        /// <summary>
        /// 按主键新建单据编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue">业务对象InID主键值</param>
        public override void New(Int32 inObjectIDValue)
        {
            // Assigned on every New and Open because Instance may return a new form if the
            // previous one was disposed.
            this.MainEdit = FA_AssetNatureView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 按主键打开单据编辑窗口
        /// </summary>
        /// <param name="inObjectIDValue">业务对象InID主键值</param>
        public override void Open(Int32 inObjectIDValue)
        {
            this.MainEdit = FA_AssetNatureView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除列表勾选的单据
        /// </summary>
        /// <param name="deleteBills">删除单据列表</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // Runs after the base step; the control then deletes the bills in deleteBills.
            base.DeleteBill(deleteBills);
            MELVIMEX.FA.View.Control.FA_AssetNatureControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 筛选列表中数据(窗体中自定义筛选条件)
        /// </summary>
        /// <param name="filter">附加条件</param>
        public override void FilterData(string filter)
        {
            // With number "A1" and an empty name box, the text passed on is " AssetNatureID like
            // '%A1%'  and " followed by filter.
            base.FilterData(GetFilter() + filter);
            // Reloads so the list reflects the condition just passed to the base class.
            this.LoadData();
        }

        /// <summary>
        /// 按窗口的输入条件获取过滤的SQL
        /// </summary>
        /// <returns>生成的SQL字符串</returns>
        private string GetFilter()
        {
            string result = "";

            // An empty or null box adds no clause.
            if (this.xfTxtBoxAssetNatureID.Text != null && !this.xfTxtBoxAssetNatureID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the text stays inside the SQL literal, e.g. a'b
                // becomes a''b.
                result += string.Format(" AssetNatureID like '%{0}%' ", this.xfTxtBoxAssetNatureID.Text.ToString().Replace("'", "''"));
                // Each clause ends with " and " so the next clause or the caller's filter can
                // follow it.
                if (result.Length > 1) result += " and ";
            }
            if (this.xfTxtBoxAssetNatureName.Text != null && !this.xfTxtBoxAssetNatureName.Text.ToString().Equals(""))
            {
                result += string.Format(" AssetNatureName like '%{0}%' ", this.xfTxtBoxAssetNatureName.Text.ToString().Replace("'", "''"));
                if (result.Length > 1) result += " and ";
            }

            return result;
        }
    }
}
