/*
 * Shows, for a chosen borrow-date range, the borrowed assets that have since been returned. On
 * load, LoadData turns the current query controls into a SQL condition through GetFilter and
 * passes it with the two dates to the stored procedure usp_FA_AssetBorrowHasReturnStatistics; the
 * result table becomes ListDataSource. Captions and number formats are then applied to the grid
 * columns by name, so they depend on the procedure's column names. FilterData reloads from the
 * controls, and ExportToExcel writes the grid after the user confirms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 资产借用已归还明细统计
    /// </summary>
    public partial class FA_AssetBorrowHasReturnStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        /// <summary>
        /// Filled in Init from Base_UserManager.isAdmin for the logged-in user's InUserID.
        /// </summary>
        int isAdmin = 0;  //是否管理员
        int isVisiblePlan = 0;
        public FA_AssetBorrowHasReturnStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            //屏蔽右健菜单
            xfDataGridView.ContextMenuStrip = null;
        }

        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "FA_AssetBorrow";  //关联权限,因为这里没有准备权限,直接用了资产借出的权限先
            base.Init();
            //改变列表用户界面的格式
            base.ListFormType = 1;//列表用户界面的格式
            xfDataGridView.FormName = this.Name;  //列表界面的名称
            // Custom column defaults are applied before the style pass so that the styling works
            // on the adjusted columns.
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
            xfDataGridView.SetDGColumnsStyle();

            //判断是否是管理员
            Base_UserManager userManager = new Base_UserManager();
            isAdmin = userManager.isAdmin(UserInfo.InUserID);

            // Automatic sizing is turned off so that widths the user drags stay as set.
            xfDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.AllowUserToResizeColumns = true;
            this.tsBtn_Open.Visible = false;
            tsSeparator2.Visible = false;
        }

        private void FA_AssetBorrowHasReturnStatisticsView_Load(object sender, EventArgs e)
        {
            // The empty argument only passes the length check; the real condition comes from
            // GetFilter.
            LoadData("");
            // Runs after LoadData because both helpers look up columns by name, and those columns
            // exist only once the result is bound.
            SetColumnCaption(); //设置列标题
            SetColumnNumber();  //设置数字列显示格式
        }
        /// <summary>
        /// 设置数字列的格式
        /// </summary>
        public void SetColumnNumber()
        {
            if (xfDataGridView.Columns.Count == 0) return;
            // With FormatNumber set to 2, the format is "N2", so 1234.5 shows as 1,234.50.
            xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The string indexer returns null for an unknown column name, so each name below must
            // exist in the procedure's result or the assignment throws.
            if (ListDataSource.Columns.Count > 0)
            {
                xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码"; 
                xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称"; 
                xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类型"; 
                xfDataGridView.Columns["Quantity"].HeaderText = "数量"; 
                xfDataGridView.Columns["OriginalCost"].HeaderText = "原值金额"; 
                xfDataGridView.Columns["AssetBorrowID"].HeaderText = "借用单号"; 
                xfDataGridView.Columns["BorrowDate"].HeaderText = "借用日期"; 
                xfDataGridView.Columns["BorrowCom"].HeaderText = "借用单位"; 
                xfDataGridView.Columns["BorrowDept"].HeaderText = "借用部门"; 
                xfDataGridView.Columns["BorrowUser"].HeaderText = "借用人"; 
                xfDataGridView.Columns["AssetReturnID"].HeaderText = "归还单号"; 
                xfDataGridView.Columns["DoReturnDate"].HeaderText = "归还日期"; 
                xfDataGridView.Columns["ReturnCom"].HeaderText = "归还单位"; 
                xfDataGridView.Columns["ReturnDept"].HeaderText = "归还部门"; 
                xfDataGridView.Columns["ReturnUser"].HeaderText = "归还人";

                // Moves the barcode column to the front of the display only; the table's column
                // order stays the same.
                xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 0;
            }
        }

        //加载数据
        public void LoadData(string strWhere)
        {
            // When StringOperation.MaxStringLenght reports true for the argument, nothing loads
            // and the cursor is not changed.
            if (StringOperation.MaxStringLenght(strWhere)) return;
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            DataSet dsList = new DataSet();
            dsList.Tables.Add("tempnew");
            // Clearing first keeps repeated loads from adding the Quantity and OriginalCost keys
            // twice.
            _dicStatisticsColumnSet.Clear();  //清空统计字段
            _dicStatisticsTotalColumnSet.Clear();  //清空统计字段标题

            _dicStatisticsColumnSet.Add("Quantity", 0);
            _dicStatisticsColumnSet.Add("OriginalCost", 0);

            // The parameters are positional: start date, end date, then GetFilter's text, in which
            // every clause begins with " and".
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_FA_AssetBorrowHasReturnStatistics]", dsList, dsList.Tables[0].TableName,new object[]{xfDatTimPicStartDate.Value,xfDatTimPicEndTime.Value,GetFilter()});
            base.ListDataSource = dsList.Tables[0];
            this.Cursor = Cursors.Default;
        }

        #region 重写

        /// <summary>
        /// 根据 filter 过滤数据 ，如果没有过滤器，过滤所有数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; the data is always reloaded from the current control
            // values.
            LoadData("");
        }

        #endregion

        #region 获取查询的过滤器
        /// <summary>
        /// 获取查询的过滤器
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
                //查找条件在xfComBoxTreInAssetTypeID控件
                string filter = "";
                FA_AssetTypeManager assetTypeManager = new FA_AssetTypeManager();
                // A key of 0 means no selection; otherwise GetAssetTypeTree widens the match to
                // the chosen type and its subtypes.
                if (xfComBoxTreInAssetTypeID.Key != 0)
                {
                    filter = filter + string.Format(" and FA_AssetInfo.InAssetTypeID in ( SELECT InAssetTypeID FROM dbo.GetAssetTypeTree({0}))  ", xfComBoxTreInAssetTypeID.Key);
                }
            if (xfCmbCompanyID.SelectedValue.ToInt32() != 0)
            {
                filter += " and  FA_AssetBorrow.InComID=" + xfCmbCompanyID.SelectedValue.ToInt32();
            }
            if (xfComboBoxTreeBorrowDept.Key.ToInt32() != 0)
            {
                filter += " and  FA_AssetBorrow.InDeptID=" + xfComboBoxTreeBorrowDept.Key.ToInt32();
            }
            if (xfTextBoxBorrowUser.Text.Length > 0)
            {
                // Quotes are doubled, so O'Neil becomes O''Neil inside the literal; the
                // surrounding % signs match the text anywhere in the name.
                filter += string.Format(" and  BorrowUser.UserName like '%{0}%'", xfTextBoxBorrowUser.Text.Replace("'", "''")); ;
            }
            if (xfComboBoxTreeReturnCom.Key.ToInt32() != 0)
            {
                filter += " and  FA_AssetReturn.InComID=" + xfComboBoxTreeReturnCom.Key.ToInt32();
            }
            // Compares Key directly, unlike the borrow-side checks, but 0 still means no filter.
            if (xfComboBoxTreeReturnDept.Key != 0)
            {
                filter += " and  FA_AssetReturn.InDeptID=" + xfComboBoxTreeReturnDept.Key.ToInt32();
            }
            if (xfTextBoxReturnUser.Text.Length > 0)
            {
                filter += string.Format(" and  ReturnUser.UserName like '%{0}%'", xfTextBoxReturnUser.Text.Replace("'", "''")); ;
            }
            //资产名称的查询
            if (xfTextBoxAssetInfoName.Text.Length > 0)
            {
                filter += string.Format(" and  FA_AssetInfo.AssetInfoName like '%{0}%'", xfTextBoxAssetInfoName.Text.Replace("'", "''"));
            }
            // Returns an empty string when no control is set, so only the date range limits the
            // rows.
            return filter;
        }
        #endregion

        #region 导出Excel

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void ExportToExcel()
        {
            DialogResult dr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                //导出Excel
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "资产借用已归还明细表");
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
