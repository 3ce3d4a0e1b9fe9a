/*
 * Builds an asset-source summary: on load it runs the stored procedure
 * usp_FA_AssetSourceTypeStatistics with the start date, the end date and a company clause, binds
 * the returned table to the base list grid, then applies number formats to the grid's columns.
 * Columns whose names contain 数量 or 金额 go into the base class's statistics set, which is cleared
 * before each query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetSourceStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Holds Base_UserManager.isAdmin for the logged-in user and is filled in Init.
        /// </summary>
        private int isAdmin = 0;
        public FA_AssetSourceStatisticsView()
        {
            InitializeComponent();
            //不允许放大
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
        }
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "FA_AssetInfoList";
            base.Init();

            this.ListFormType = 1;
            this.xfDataGridView.FormName = this.Name;

            SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

            this.xfDataGridView.SetDGColumnsStyle();

            Base_UserManager userManager = new Base_UserManager();
            isAdmin = userManager.isAdmin(UserInfo.InUserID);
            this.xfDataGridView.AllowUserToResizeColumns = true;
            this.tsBtn_Open.Visible = false;
            this.tsSeparator2.Visible = false;
        }

        private void FA_AssetSourceStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");
            SetColumnNumber();
        }
        public void SetColumnNumber()
        {
            // Returning here on an empty grid means the InAssetTypeID lookup below is never
            // reached.
            if (xfDataGridView.Columns.Count == 0) return;
            foreach (DataGridViewColumn column in xfDataGridView.Columns)
            {
                // With FormatNumberMoney set to 2, the format is "N2", so 1234.5 shows as
                // 1,234.50; a header containing both words ends with the quantity format because
                // that check runs second.
                if (column.HeaderText.Contains("金额"))
                    column.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                if (column.HeaderText.Contains("数量"))
                    column.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            // The result set must contain InAssetTypeID; it stays in the grid but is hidden.
            xfDataGridView.Columns["InAssetTypeID"].Visible = false;

        }

        public void LoadData(string strWhere)
        {
            // strWhere is only length-checked here, and the query builds its clause from
            // GetFilter.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();

            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            //清除原来统计列
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();

            IDataAccess da = DALFactory.GetDataAccess();
            // The procedure takes its arguments by position: start date, end date, filter clause.
            da.LoadDataTableByProc("[usp_FA_AssetSourceTypeStatistics]", ds, ds.Tables[0].TableName, new object[] { 
                        this.xfDatTimPicStartDate.Value, this.xfDatTimPicEndTime.Value, GetFilter()});
            foreach (DataColumn item in ds.Tables[0].Columns)
            {
                if (item.ColumnName.Contains("数量") || item.ColumnName.Contains("金额"))
                    _dicStatisticsColumnSet.Add(item.ColumnName, 0);
            }

            base.ListDataSource = ds.Tables[0];

            this.Cursor = Cursors.Default;
        }

        #region 过滤
        /// <summary>
        /// The filter argument is ignored, and the reload reads the current pickers and company
        /// box.
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }
        private string GetFilter()
        {
            string strWhere = "";

            // A company value converting to 0 adds no clause; company 5 gives " and
            // FA_AssetInfo.InCompanyID=5".
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere += " and  FA_AssetInfo.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            return strWhere;
        }
        #endregion

        #region 导出到Excel
        public override void ExportToExcel()
        {
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, "资产来源汇总表");
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
