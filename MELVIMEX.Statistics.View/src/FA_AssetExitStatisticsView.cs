/*
 * Shows an asset-exit summary for a date range and company. The Load handler calls LoadData with
 * an empty filter, so the grid gets its columns before any search. SetColumnNumber then formats
 * those columns. Each search reloads through the same stored procedure with the two dates and the
 * company fragment from GetFilter. Every result column whose name contains 数量 or 金额 is registered
 * for statistics.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 功能描述：资产退出统计
    /// </summary>

    public partial class FA_AssetExitStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        int isAdmin = 0;//是否是超级管理员
        public FA_AssetExitStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
        }

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "FA_AssetInfoList";
            base.Init();
            ListFormType = 1;//报表列表
            xfDataGridView.FormName = this.Name;

            //报表列的显示名称，主要用户自定义显示，防止数据表中列更改，而影响数据显示
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);

            xfDataGridView.SetDGColumnsStyle();
            Base_UserManager userManager = new Base_UserManager();
            // isAdmin is filled here from the user's ID.
            isAdmin = userManager.isAdmin(UserInfo.InUserID);

            xfDataGridView.AllowUserToResizeColumns = true;
            tsBtn_Open.Visible = false;
            tsSeparator2.Visible = false;
        }
        #endregion
        #region 加载数据
        private void FA_AssetExitStatisticsView_Load(object sender, EventArgs e)
        {
            LoadData("");//加载空数据，设置列列头，防止没有查询条件时列列头没有按要求的方式显示
            SetColumnNumber();
        }

        public void SetColumnNumber()
        {
            // Without columns there is nothing to format.
            if (xfDataGridView.Columns.Count == 0) return;
            foreach (DataGridViewColumn dgvc in xfDataGridView.Columns)
            {
                // A header containing both words ends up with the quantity format, because that
                // one is applied second. A setting of 2 gives the format N2.
                if (dgvc.HeaderText.Contains("金额")) dgvc.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                if (dgvc.HeaderText.Contains("数量")) dgvc.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            xfDataGridView.Columns["InAssetTypeID"].Visible = false; 
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(string strWhere)
        {
            // strWhere is only checked here; the procedure's filter comes from GetFilter, and
            // every shown call passes "".
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // Both dictionaries are cleared on every load, so the statistics columns always match
            // the current result.
            this._dicStatisticsColumnSet.Clear();
            this._dicStatisticsTotalColumnSet.Clear();
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // Both dates are always passed, whatever the state of the time checkbox.
            DataAccess.LoadDataTableByProc("[usp_FA_AssetExitTypeStatistics]", ds, ds.Tables[0].TableName, new object[] { xfDatTimPicStartDate.Value, xfDatTimPicEndTime.Value, GetFilter() });
            foreach (DataColumn dc in ds.Tables[0].Columns)
            {
                if (dc.ColumnName.Contains("数量") || dc.ColumnName.Contains("金额")) this._dicStatisticsColumnSet.Add(dc.ColumnName, 0);
            }
             
            base.ListDataSource = ds.Tables[0];
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 事件相应
        /// <summary>
        /// 单击选择按钮,进行数据查询
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");

        }
        #endregion
        #region 根据查询条件合成查询语句
        /// <summary>
        /// 根据查询条件合成查询语句
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strWhere = "";
            // A company value of 0 leaves the fragment empty; otherwise it reads " and
            // FA_AssetInfo.InCompanyID=3" for company 3.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere = strWhere + " and  FA_AssetInfo.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
            return strWhere;
        }
        #endregion 
        #region 导出
        /// <summary>
        /// 导出到Excel
        /// </summary>
        public override void ExportToExcel()
        {
            DialogResult dr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Export runs only after the user confirms, and it writes the grid as currently shown.
            if (dr == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "资产退出汇总表");
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
