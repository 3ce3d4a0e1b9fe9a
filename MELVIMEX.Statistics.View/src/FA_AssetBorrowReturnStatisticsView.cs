/*
 * Loads asset borrow and return totals for the chosen date range, company and asset type from a
 * stored procedure and shows them in the inherited report grid. The grid gets grouped headers and
 * number formats, and the rows can be exported to Excel. When the form loads, LoadData runs first
 * and SetColumnNumber second, because the columns exist only after data is bound. FilterData
 * reloads with the same steps but does not reapply the formats. The eight column names here must
 * match the column names the procedure returns.
 */
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetBorrowReturnStatisticsView : SearchListStandard
    {
        public FA_AssetBorrowReturnStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            // Runs on every cell paint, so each of the four header groups below is redrawn each
            // time the grid repaints.
            this.xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
            this.xfDataGridView.ContextMenuStrip = null;
        }
        void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            exGridView exGridViewMerge = new exGridView();
            List<string> lstStrheaderOne;
            //合并列
            lstStrheaderOne = new List<string>();
            lstStrheaderOne.Add("期初数量");
            lstStrheaderOne.Add("期初金额");
            // Each MergeHeader call takes two column header texts and draws one group caption
            // across them, such as a caption over the opening quantity and opening amount columns.
            exGridViewMerge.MergeHeader(sender, e, lstStrheaderOne, "期初结存");
            lstStrheaderOne = new List<string>();
            lstStrheaderOne.Add("借用数量");
            lstStrheaderOne.Add("借用金额");
            exGridViewMerge.MergeHeader(sender, e, lstStrheaderOne, "本期借用");
            lstStrheaderOne = new List<string>();
            lstStrheaderOne.Add("归还数量");
            lstStrheaderOne.Add("归还金额");
            exGridViewMerge.MergeHeader(sender, e, lstStrheaderOne, "本期归还");
            lstStrheaderOne = new List<string>();
            lstStrheaderOne.Add("期未数量");
            lstStrheaderOne.Add("期未金额");
            exGridViewMerge.MergeHeader(sender, e, lstStrheaderOne, "期未结存");
        }
        //初始化
        public override void Init()
        {
            this.TabText = this.Text;//页面显示名称
            FunctionName = "FA_AssetBorrowReturnList";//指定功能点
            base.Init();
            ListFormType = 1; //报表
            this.xfDataGridView.FormName = this.Name; //当前窗体名称 为了权限
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            this.xfDataGridView.SetDGColumnsStyle();
            isAdmin = new Base_UserManager().isAdmin(UserInfo.InUserID);
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfDataGridView.AllowUserToResizeColumns = true;
            this.tsBtn_Open.Visible = false;
            this.tsSeparator2.Visible = false;
        }
        private void FA_AssetBorrowReturnStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
            SetColumnNumber();
            
        }

        public void SetColumnNumber()
        {
            // When the grid has columns, each of the eight names below must be among them; the
            // column collection's string indexer returns null for a missing name, and the format
            // assignment would then throw.
            if (this.xfDataGridView.Columns.Count == 0) return; //没有数据则返回。
            // Builds a standard numeric format string from the precision setting, so a
            // FormatNumber of 2 gives "N2" and 1234.5 shows as 1,234.50 with culture grouping.
            this.xfDataGridView.Columns["期初数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["借用数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["归还数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["期未数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

            // Amount columns take their precision from a separate money setting, so quantities and
            // money can show different numbers of decimals.
            this.xfDataGridView.Columns["期初金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["借用金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["归还金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            this.xfDataGridView.Columns["期未金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
        }

        public void LoadData(string strWhere)
        {
            // Loads nothing when the length check is true; apart from that check, strWhere is not
            // used in the query.
            if (StringOperation.MaxStringLenght(strWhere)) return;

            this.Cursor = Cursors.WaitCursor;
            base.LoadData();

            System.Data.DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // Clearing first lets every reload add the same summary keys again from an empty set.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            //汇总字段。
            _dicStatisticsColumnSet.Add("期初数量", 0);
            _dicStatisticsColumnSet.Add("期初金额", 0);
            _dicStatisticsColumnSet.Add("借用数量", 0);
            _dicStatisticsColumnSet.Add("借用金额", 0);
            _dicStatisticsColumnSet.Add("归还数量", 0);
            _dicStatisticsColumnSet.Add("归还金额", 0);
            _dicStatisticsColumnSet.Add("期未数量", 0);
            _dicStatisticsColumnSet.Add("期未金额", 0);

            IDataAccess dao = DALFactory.GetDataAccess();
            // The procedure takes its arguments in this order: start date, end date, company ID,
            // asset type key. The asset type key comes from the tree combo, whose Key the designer
            // sets to 0.
            dao.LoadDataTableByProc("[usp_FA_AssetBorrowReturnStatistics]", ds, ds.Tables[0].TableName,
                               xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, QConvert.ToInt32(xfCmbCompanyID.SelectedValue), xfComBoxTreInAssetTypeID.Key);

            // The loaded table is handed to the base list to display.
            base.ListDataSource = ds.Tables[0]; //将数据加载到exgrid中
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 过滤显示内容 查询
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter text is ignored; the query is rebuilt from the current values of the
            // date, company and asset type controls.
            LoadData("");
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void ExportToExcel()
        {
            DialogResult dlr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The export runs only when the user answers Yes, and it writes the grid as it is
            // currently displayed.
            if (dlr == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, "资产借用归还统计");
                this.Cursor = Cursors.Default;
            }
        }
    }
}
