/*
 * Lists exit-method records from the FA_AssetExit source in a grid and filters them by the ID and
 * name boxes above it. Init sets the object, table and column names the ListStandard base works
 * from, then loads rows through FA_AssetExitControl into dsList and hands its first table to the
 * base as ListDataSource. Search text becomes a LIKE condition that FilterData prepends to the
 * caller's filter before reloading. New and Open point MainEdit at the shared FA_AssetExitView
 * form before the base opens it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.FA.View.Control;


namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 退出方式信息列表
    /// </summary>
    public partial class FA_AssetExitList : ListStandard
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FA_AssetExitList()
        {
            InitializeComponent();
        }

        #region Load
        /// <summary>
        /// Runs when the form loads; column captions can only be set once the grid has generated
        /// its columns from the bound table.
        /// </summary>
        private void FA_AssetExitList_Load(object sender, EventArgs e)
        {
            SetColumnCaption();
        }
        #endregion

        #region 初始化加载
        /// <summary>
        /// 窗口初始化数据
        /// </summary>
        public override void Init()
        {
            // These names must all be set before base.Init() below, which is handed them through
            // inherited members.
            TabText = this.Text;
            InObjectIDName = "InAssetExitID";
            ObjectIDName = "AssetExitID";
            MainObjectName = "FA_AssetExit";

            TableOrViewName = "FA_AssetExit";
            TextColumnName = "AssetExitName";
            TagColumName = "InAssetExitID";
            ParentColumnName = "ParentAssetExitID";
            RootCaption = "退出方式";
            FunctionID = "FA_AssetExitList";

            base.Init();
            // Loads straight after base initialisation, so the grid has rows by the time the Load
            // event sets captions.
            LoadData();
        }
        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // With no columns there is nothing to caption; once columns exist, every name below
            // must be present or the indexer fails.
            if (xfDataGridView.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetExitID"].HeaderText = "退出方式编号";
                xfDataGridView.Columns["AssetExitName"].HeaderText = "退出方式名称";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";

                xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                // Hiding is done after the custom column and style calls, as the last change to
                // these two columns.
                xfDataGridView.Columns["InAssetExitID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
            }
        }

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            //加载数据
            LoadData();
        }
        #endregion

        #region 操作相关
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Clearing first stops a reload from appending to the rows already in the table.
            dsList.Tables[0].Clear();
            // Fills dsList using the condition currently held in base.FilterCondition.
            FA_AssetExitControl.LoadData(base.FilterCondition, dsList);

            this.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <param name="inObjectIDValue">InObjectID参数传入值</param>
        public override void New(int inObjectIDValue)
        {
            //设置MainEdit为FA_AssetExitView视图实例
            MainEdit = FA_AssetExitView.Instance as IViewEdit;
            //调用基类的New
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="inObjectIDValue">InObjectID参数传入值</param>
        public override void Open(int inObjectIDValue)
        {
            //设置MainEdit为FA_AssetExitView视图实例
            MainEdit = FA_AssetExitView.Instance as IViewEdit;
            //调用基类的Open
            base.Open(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">删除单据集合</param>
        public override void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            base.DeleteBill(deleteBills);
            // The base step runs before FA_AssetExitControl deletes the same collection of bills.
            FA_AssetExitControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter">过滤条件</param>		
        public override void FilterData(string filter)
        {
            // The box-based condition comes first and ends with " and ", which joins it to the
            // caller's filter text.
            base.FilterData(GetFilter() + filter);

            //加载数据 
            LoadData();
        }

        /// <summary>
        /// 得到过滤字串
        /// </summary>
        private string GetFilter()
        {
            // Each filled box adds a LIKE clause. For example, an ID of A'B gives " AssetExitID
            // like '%A''B%'  and ".
            string filter = "";

            if (xfTxtBoxAssetExitID.Text != null && !xfTxtBoxAssetExitID.Text.ToString().Equals(""))
            {
                // Doubling single quotes keeps a typed quote inside the SQL string literal.
                filter += string.Format(" AssetExitID like '%{0}%' ", xfTxtBoxAssetExitID.Text.ToString().Replace("'", "''"));
                // The length is always above 1 once a clause is added, so every clause is followed
                // by " and ".
                if (filter.Length > 1) filter += " and ";
            }
            if (xfTxtBoxAssetExitName.Text != null && !xfTxtBoxAssetExitName.Text.ToString().Equals(""))
            {
                filter += string.Format(" AssetExitName like '%{0}%' ", xfTxtBoxAssetExitName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1) filter += " and ";
            }

            return filter;
        }
        #endregion
    }
}
