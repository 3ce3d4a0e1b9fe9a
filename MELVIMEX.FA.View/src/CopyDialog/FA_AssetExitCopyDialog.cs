/*
 * Shows asset exit-method records (退出方式) in a dialog built on CopyMulitDataBase, with a tree view
 * and a grid. Init gives the base the table, key and tree column names and then loads. LoadData
 * refills dsList through FA_AssetExitControl and hands its table to the base as ListDataSource.
 * FilterData puts conditions from the ID and name text boxes in front of the incoming filter and
 * reloads. Column captions and hidden columns are applied when the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.CopyDialog
{
    /// <summary>
    /// 退出方式档案
    /// </summary>
    public partial class FA_AssetExitCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        /// <summary>
        /// Created in InitializeComponent with dtList as its only table, which LoadData addresses
        /// as Tables[0].
        /// </summary>
        public DataSet dsList;
        public FA_AssetExitCopyDialog()
        {
            InitializeComponent();

            // Clears the grid's context menus so right-clicking shows no menu in this dialog.
            this.xfDataGridView.conMenStrDataGrid = null;
            this.xfDataGridView.ContextMenuStrip = null;
        }

        private void Base_RegionCopyDialog_Load(object sender, EventArgs e)
        {
            //绑定数据显示的列
            SetColumnCaption();
        }
        //初始化表格，提供的属性
        public override void Init()
        {
            base.Init();

            InObjectIDName = "InAssetExitID";   //TextBox：表/视图中的主键 物体条码唯一
            MainObjectName = "FA_AssetExit";
            FunctionID = "FA_AssetExitView";      //表，视图的编号

            TableOrViewName = "FA_AssetExit";    //表/视图名
            TextColumnName = "AssetExitName";          //在树中显示“文本”的列的名称
            TagColumName = "InAssetExitID";            //在树中显示“标记”的列的名称
            ParentColumnName = "ParentAssetExitID";    //在树中显示父节点的列的名称
            RootCaption = "退出方式";
            FilterCondition = " ";              //筛选条件

            // Called last because LoadData reads FilterCondition, which must already be set above.
            LoadData();
        }

        /// <summary>
        /// 装入数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Cleared first so rows from an earlier load do not remain next to the new ones.
            dsList.Tables[0].Clear();
            MELVIMEX.FA.View.Control.FA_AssetExitControl.LoadData(this.FilterCondition,this.dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 通过ID查找记录
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        /// <summary>
        ///  列的标题和显示的顺序
        /// </summary>
        private void SetColumnCaption()
        {
            // Skipped while the grid has no columns; otherwise every named column must exist,
            // because the string indexer returns null for an unknown name and the property access
            // then throws.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetExitID"].HeaderText = "编号";
                this.xfDataGridView.Columns["AssetExitName"].HeaderText = "退出方式";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InAssetExitID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }
        /// <summary>
        ///根据条件过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The text-box conditions come first because GetFilter ends each one with " and ",
            // which joins it to the caller's filter; with both boxes empty the filter passes
            // unchanged.
            base.FilterData(this.GetFilter() + filter);
            LoadData();
        }
        /// <summary>
        ///生成筛选条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string sWhere = "";
            // 编号条件
            if (this.xfTxtBoxAssetExitID.Text != null && !this.xfTxtBoxAssetExitID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text stays inside the quoted LIKE pattern; an
                // ID of A'1 with an empty name box gives " AssetExitID like '%A''1%'  and ".
                sWhere += string.Format(" AssetExitID like '%{0}%' ", this.xfTxtBoxAssetExitID.Text.ToString().Replace("'", "''"));
                if (sWhere.Length > 1)                                                    //开关条件之间用 and 连接
                    sWhere += " and ";
            }

            // 退出方式条件
            if (this.xfTxtBoxAssetExitName.Text != null && !this.xfTxtBoxAssetExitName.Text.ToString().Equals(""))
            {
                sWhere += string.Format(" AssetExitName like '%{0}%' ", this.xfTxtBoxAssetExitName.Text.ToString().Replace("'", "''"));
                if (sWhere.Length > 1)                                                    //开关条件之间用 and 连接
                    sWhere += " and ";
            }
            return sWhere;
        }
    }
}
