/*
 * Shows asset repair statistics in the inherited list grid. On Load, LoadData resets the five
 * statistic columns and runs the stored procedure usp_FA_AssetServiceStatistics with the picked
 * dates, the filter text from GetFilter and the asset type key, then hands the result table to the
 * base ListDataSource. FilterData ignores its argument and just reloads. Cell painting groups
 * three current-period headers, and the export asks for confirmation before writing the grid to
 * Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetServiceStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Set in Init to the result of Base_UserManager.isAdmin for the current user; it stays 0
        /// until Init runs.
        /// </summary>
        int isAdmin = 0;

        public FA_AssetServiceStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            // The header merge is redone on each cell paint event, so the grouped header survives
            // repaints and resizes.
            xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
            xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Only the three columns added below are grouped under the shared caption "本期". The
        /// opening and closing unfinished counts stay as ordinary headers.
        /// </summary>
        private void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            // 创建表头合并工具对象
            var exgridview = new exGridView();

            // 创建集合
            List<string> mergeColList = new List<string>();

            // 向集合里添加要合并的表头
            mergeColList.Add("送修数量");
            mergeColList.Add("完成维修数量");
            mergeColList.Add("维修费用");

            // 调用方法(传参)
            exgridview.MergeHeader(sender, e, mergeColList, "本期");

        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            FunctionName = "FA_AssetServiceList";
            base.Init();
            this.ListFormType = 1;
            xfDataGridView.FormName = this.Name;
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            xfDataGridView.SetDGColumnsStyle();
            Base_UserManager User = new Base_UserManager();
            isAdmin = User.isAdmin(UserInfo.InUserID);
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfDataGridView.AllowUserToResizeColumns = true;
            tsBtn_Open.Visible = false;
            this.tsSeparator2.Visible = false;
         }
        private void FA_AssetServiceStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
            // SetColumnNumber looks columns up by name, so it must follow LoadData. If the grid
            // has no columns yet, it returns without changing anything.
            SetColumnNumber();
        }

        /// <summary>
        /// 设置数字保留的小数位数
        /// </summary>
        public void SetColumnNumber()
        {
            if (xfDataGridView.Columns.Count == 0)
                return;
            // The decimal count comes from system parameters. For example, FormatNumber 2 gives
            // "N2", so 1234.5 shows with two decimals and group separators. Only the cost column
            // uses FormatNumberMoney.
            xfDataGridView.Columns["期初未完成数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["送修数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["完成维修数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["维修费用"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            xfDataGridView.Columns["期末未完成数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 窗体刷新页面数据
        /// </summary>
        public void LoadData(string strWhere)
        {
            // If MaxStringLenght reports true, the method returns before the cursor changes and
            // before any load happens.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");

            // Both sets are cleared first, so each reload starts from the same five column names
            // with 0M values.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("期初未完成数量", 0M);
            _dicStatisticsColumnSet.Add("送修数量", 0M);
            _dicStatisticsColumnSet.Add("完成维修数量", 0M);
            _dicStatisticsColumnSet.Add("维修费用", 0M);
            _dicStatisticsColumnSet.Add("期末未完成数量", 0M);

            IDataAccess dataAccess = DALFactory.GetDataAccess();
            // Parameter order is start date, end date, filter text, asset type key. The asset type
            // key is also built into the filter text when it is non-zero.
            dataAccess.LoadDataTableByProc("[usp_FA_AssetServiceStatistics]", ds, ds.Tables[0].TableName, 
                new object[] { xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, GetFilter(), xfComBoxTreInAssetTypeID.Key });

            base.ListDataSource = ds.Tables[0];
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }

        /// <summary>
        /// Each condition adds its own leading " and ", and the result is "" when neither is
        /// chosen. For example, company 5 with type 3 gives " and  InComID=5 and
        /// FA_AssetType.InAssetTypeID in (SELECT InAssetTypeID FROM dbo.GetAssetTypeTree(3))".
        /// </summary>
        private string GetFilter()
        {
            string strFilter = "";
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strFilter = strFilter + " and  InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
            if (xfComBoxTreInAssetTypeID.Key != 0)
            {
                strFilter += string.Format(" and FA_AssetType.InAssetTypeID in (SELECT InAssetTypeID FROM dbo.GetAssetTypeTree({0}))  ", xfComBoxTreInAssetTypeID.Key);
            }


            return strFilter;
        }



        /// <summary>
        /// 导出excel
        /// </summary>
        public override void ExportToExcel()
        {
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only a Yes answer exports. The grid's current contents go out under the title
            // "资产维修统计".
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, "资产维修统计");
                this.Cursor = Cursors.Default;
            }
        }
    }
}
