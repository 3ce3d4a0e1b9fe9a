/*
 * Shows a filterable grid of asset borrowings that have not been returned, read from the stored
 * procedure usp_FA_AssetBorrowNoReturnStatistics. Init prepares the grid and toolbar, and the Load
 * event then runs LoadData. LoadData passes the two date pickers and a SQL condition string, which
 * GetFilter builds from the asset type, company, department, borrower and asset-name controls. The
 * returned table becomes ListDataSource, and SetColumnCaption and SetColumnNumber then set the
 * column headers and number formats. FilterData and ExportToExcel override the base list form, so
 * a search reloads from the procedure and an export writes out the grid after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class FA_AssetBorrowNoReturnStatisticsView : SearchListStandard
    {
        /// <summary>
        /// 系统管理员标识
        /// </summary>
        private int isAdmin = 0;


        /// <summary>
        /// 是否显示方案名称
        /// </summary>
        private int isVisiblePlan = 0;

        public FA_AssetBorrowNoReturnStatisticsView()
        {
            InitializeComponent();
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "FA_AssetBorrow";
            base.Init();
            //窗体的类型－显示视图用
            ListFormType = 1;
            xfDataGridView.FormName = this.Name;
            SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);  
            xfDataGridView.SetDGColumnsStyle();
            MELVIMEX.BaseInfo.Logic.Base_UserManager BLL = new MELVIMEX.BaseInfo.Logic.Base_UserManager();
            isAdmin = BLL.isAdmin(UserInfo.InUserID);
            // Turning off automatic column sizing lets widths the user drags stay as set.
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.AllowUserToResizeColumns = true;//用户调整列宽度可用
            tsBtn_Open.Visible = false;
            tsSeparator2.Visible = false;
        }

        private void FA_AssetBorrowNoReturnStatisticsView_Load(object sender, EventArgs e)
        {
            // Data is loaded first so the columns exist before captions and formats are applied;
            // both methods return early when there are no columns.
            LoadData("");
            SetColumnCaption();
            SetColumnNumber();
        }


        public void SetColumnNumber()
        {
            if (xfDataGridView.Columns.Count == 0) return;
            //数量与金额按系统参数设置小数位数
            xfDataGridView.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["OriginalCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
        }
        private void SetColumnCaption()
        {  //避免报错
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
                xfDataGridView.Columns["PlanReturnDate"].HeaderText = "预计归还日期";

                // Forces the barcode column to the leftmost position whatever column order the
                // procedure returns.
                xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 0;
            }

        }

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="strWhere"></param>
        public void LoadData(string strWhere)
        {
            // strWhere is used only for this length check; if it reports true, no query runs and
            // the grid keeps its current rows.
            if (StringOperation.MaxStringLenght(strWhere))
            {
                return;//如果在填写的数据过多将不执行查询操作
            }
            this.Cursor = Cursors.WaitCursor;
            base.LoadData();
            //-------------------------------------------------------
            //开始处理数据并显示到界面
            //-------------------------------------------------------
            DataSet newDataSet = new DataSet();
            newDataSet.Tables.Add("tempnew");
            // Both sets are emptied first so every load starts with exactly these two statistic
            // columns at zero.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("Quantity", 0m);
            _dicStatisticsColumnSet.Add("OriginalCost", 0m);
            //加载数据
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_FA_AssetBorrowNoReturnStatistics]", newDataSet,
            newDataSet.Tables[0].TableName,
            xfDatTimPicStartDate.Value,
            xfDatTimPicEndTime.Value,
            GetFilter());
            // The procedure has filled table tempnew from the start date, end date and GetFilter's
            // condition; SetColumnCaption later reads this source.
            ListDataSource = newDataSet.Tables[0];
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The filter argument is ignored, and the search conditions come from the controls through
        /// GetFilter instead.
        /// </summary>
        public override void FilterData(string filter)
        {
            LoadData("");
        }

        /// <summary>
        /// 获取过滤串
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string strReturn = "";
            FA_AssetTypeManager bll = new FA_AssetTypeManager();
            // Key 0 means no asset type is chosen, so no condition is added; each chosen filter
            // appends its own " and ..." clause.
            if (xfComBoxTreInAssetTypeID.Key!=0)
            {
               StringBuilder strChildrenID=new StringBuilder();
               string sql=bll.GetAllInAssetTypeID(strChildrenID,xfComBoxTreInAssetTypeID.Key).ToString();//sql 这个方法的返回值是自身ID+子节点ID，并且用,连接，末尾有一个,，所以现在要把这个逗号去掉
               sql=sql.Remove(sql.Length-1,1);
               // For example, if type 5 has children 7 and 9, this adds " and
               // FA_AssetInfo.InAssetTypeID in ( 5,7,9)".
               strReturn += string.Format(" and FA_AssetInfo.InAssetTypeID in ( {0})  ", sql);   
            }

            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strReturn += " and  FA_AssetBorrow.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
            if (QConvert.ToInt32(xfComboBoxTreeBorrowDept.Key) != 0)
            {
                strReturn += " and  FA_AssetBorrow.InDeptID=" + QConvert.ToInt32(xfComboBoxTreeBorrowDept.Key);
            }
            if (xfTextBoxBorrowUser.Text.Length > 0)
            {
                // Each single quote in the typed text is doubled so it stays inside the quoted
                // LIKE pattern, which matches the text anywhere in the name.
                strReturn += string.Format(" and  BorrowUser.UserName like '%{0}%'", xfTextBoxBorrowUser.Text.Replace("'", "''"));
            }
            if (xfTextBoxAssetInfoName.Text.Length > 0)
            {
                strReturn += string.Format(" and  FA_AssetInfo.AssetInfoName like '%{0}%'", xfTextBoxAssetInfoName.Text.Replace("'", "''"));
            }
            return strReturn;
        }

        /// <summary>
        /// 导出到EXCEL
        /// </summary>
        public override void ExportToExcel()
        {
            // The export runs only on Yes, and it writes out the grid as it is currently shown.
            DialogResult rs = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                MELVIMEX.UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "资产借用未归还明细表");
                this.Cursor = Cursors.Default;
            }
         
        }

    }
}
