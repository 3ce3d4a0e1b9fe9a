/*
 * Shows a per-category fixed-asset summary for a purchase-date range, with opening, period
 * increase, period decrease and closing quantity and original value. On load, LoadData passes the
 * two date pickers and a company clause built by GetFilter to a stored procedure, seeds the
 * inherited statistics dictionary with the columns to total, and hands the returned table to the
 * base list. SetColumnNumber must run after that load, because it formats columns that only exist
 * once the procedure's result has been bound. CellPainting draws shared group captions over each
 * quantity and amount header pair, and export goes through a confirmation prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetSummaryStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Set in Init from the user manager's admin lookup for the current user; stays 0 until
        /// Init runs.
        /// </summary>
        private int isAdmin = 0;
        /// <summary>
        /// The contructor
        /// </summary>
        public FA_AssetSummaryStatisticsView()
        {
            InitializeComponent();
            //导出时，全角改为半角
            exGridView.IsEnLarged = false;
            // Wired here rather than in the designer so each header repaint merges the paired
            // column captions.
            this.xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);

            // Clearing the grid's context menu leaves no right-click menu on the rows.
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// Runs for every painted cell; for each of the four calls, MergeHeader receives two column
        /// names and the caption to show above both of them.
        /// </summary>
        private void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            exGridView exgrid = new exGridView();
            List<string> lstCellHeaders = new List<string>();
            lstCellHeaders.Add("期初数量");
            lstCellHeaders.Add("期初原值金额");
            exgrid.MergeHeader(sender, e, lstCellHeaders, "期初统计");

            List<string> lstCellHeaders2 = new List<string>();
            lstCellHeaders2.Add("本期增加数量");
            lstCellHeaders2.Add("本期增加原值金额");
            exgrid.MergeHeader(sender, e, lstCellHeaders2, "本期增加");

            List<string> lstCellHeaders3 = new List<string>();
            lstCellHeaders3.Add("本期减少数量");
            lstCellHeaders3.Add("本期减少原值金额");
            exgrid.MergeHeader(sender, e, lstCellHeaders3, "本期减少");

            List<string> lstCellHeaders4 = new List<string>();
            lstCellHeaders4.Add("期末数量");
            lstCellHeaders4.Add("期末原值金额");
            exgrid.MergeHeader(sender, e, lstCellHeaders4, "期未统计");
        }

        /// <summary>
        /// 初始化操作
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            // FunctionName is set before base.Init so the base setup sees this value rather than a
            // default.
            FunctionName = "FA_AssetInfoList"; 
            base.Init();

            //设置界面显示
            this.ListFormType = 1;//多行列表 一对多 单一编辑  
            this.xfDataGridView.FormName = this.Name;
            // Custom column definitions and styles are applied before the data loads, using the
            // form name set just above.
            SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);
            xfDataGridView.SetDGColumnsStyle();

            Base_UserManager manager = new Base_UserManager();
            isAdmin = manager.isAdmin(UserInfo.InUserID);
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfDataGridView.AllowUserToResizeColumns = true;

            tsBtn_Open.Visible = false;
            tsSeparator2.Visible = false;
      
        }

        private void FA_AssetSummaryStatisticsView_Load(object sender, EventArgs e)
        {
            // Loading first matters: SetColumnNumber needs the columns created by binding the
            // procedure's result.
            LoadData("");
            SetColumnNumber();
        }

        /// <summary>
        /// 设置列编号
        /// </summary>
        public void SetColumnNumber()
        {
            // With no bound columns yet there is nothing to format. Otherwise each name below must
            // exist in the result, because a missing column has no style to set.
            if (this.xfDataGridView.Columns.Count == 0)
                return;
            // Amount columns take their decimal places from the money setting. For example, a
            // setting of 2 gives the format "N2", which shows 1234.5 as 1,234.50.
            this.xfDataGridView.Columns["期初原值金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);//不能是字符穿，否则要计算  

            this.xfDataGridView.Columns["本期增加原值金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);  

            this.xfDataGridView.Columns["本期减少原值金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);   

            this.xfDataGridView.Columns["期末原值金额"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);  

            this.xfDataGridView.Columns["期初数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);  

            this.xfDataGridView.Columns["本期增加数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);   

            this.xfDataGridView.Columns["本期减少数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);   

            this.xfDataGridView.Columns["期末数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);  

            this.xfDataGridView.Columns["期末净值"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);  
        }

        /// <summary>
        /// loaddata
        /// </summary>
        /// <param name="strWhere">参数状态</param>
        public void LoadData(string strWhere)
        {
            // Returns before any loading when the length check on strWhere fails; Load and
            // FilterData both pass an empty string.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            //读取数据
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet dsTable = new DataSet();
            dsTable.Tables.Add("tempnew");//新的列结构
            _dicStatisticsColumnSet.Clear();//需要统计的行->值
            _dicStatisticsTotalColumnSet.Clear();//需要统计的列->值，优先于_dicStatisticsColumnSet，一个列只能存在一个统计值，如果都存在，以本变量中为准
            // Each column to total starts at 0m on every load, so totals from a previous query are
            // not carried over.
            _dicStatisticsColumnSet.Add("期初原值金额", 0m);
            _dicStatisticsColumnSet.Add("期初数量", 0m);
            _dicStatisticsColumnSet.Add("本期增加原值金额", 0m);
            _dicStatisticsColumnSet.Add("本期增加数量", 0m);
            _dicStatisticsColumnSet.Add("本期减少原值金额", 0m);
            _dicStatisticsColumnSet.Add("本期减少数量", 0m);
            _dicStatisticsColumnSet.Add("期末原值金额", 0m);
            _dicStatisticsColumnSet.Add("期末数量", 0m);
            _dicStatisticsColumnSet.Add("期末净值", 0m);

            // The procedure receives the start date, the end date and the extra SQL clause from
            // GetFilter, and fills the table named "tempnew".
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_FA_AssetInfoStatistics]", dsTable, dsTable.Tables[0].TableName,
                xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, GetFilter());

            // Assigning ListDataSource hands the rows to the base list, which binds them to the
            // grid.
            this.ListDataSource = dsTable.Tables[0];
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 过滤条件
        /// </summary>
        /// <param name="filter">过滤条件</param>
        public override void FilterData(string filter)
        {
            // Reloads using the current date pickers and company selection.
            LoadData("");
        }

 
        private string GetFilter()
        {
            string strFilter = "";
            FA_AssetTypeManager manager = new FA_AssetTypeManager();
            // A selected company with ID 5 adds " and  FA_AssetInfo.InCompanyID=5". A value that
            // converts to 0 adds nothing, so the query covers all companies.
            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
            {
                strFilter = strFilter + " and  FA_AssetInfo.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
            }
            return strFilter;
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        public override void ExportToExcel()
        {
            // Export runs only after the user answers Yes. It writes the grid as shown, with its
            // formats and merged headers, under the report title.
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, "资产分类汇总表");
                this.Cursor = Cursors.Default;
            }

            return;
        }
    }
}
