/*
 * Shows a report of asset repairs that are not finished, listing the rows returned by the stored
 * procedure usp_FA_AssetServiceNoFinishStatistics. Init sets up the grid and reads whether the
 * current user is an admin; the Load event then fills the grid once and sets the column captions.
 * Each load passes the repair date range and an SQL condition string that GetFilter builds from
 * the type, company, department, sender and purchase-method controls. FilterData and LoadData
 * reload the grid, and ExportToExcel writes the shown grid to a spreadsheet after the user
 * confirms.
 */
using MELVIMEX.SolveZa;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 资产维修未完成明细表
    /// </summary>
    public partial class FA_AssetServiceNoFinishStatisticsView : MELVIMEX.UI.Win.Common.SearchListStandard
    {
        #region 变量

        private int isAdmin = 0;
        private int isVisiblePlan = 0;

        #endregion

        #region 构造函数
        public FA_AssetServiceNoFinishStatisticsView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Turns off the grid's enlarge feature and its right-click menu for this report.
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 初始化

        public override void Init()
        {
            TabText = this.Text;
            // FunctionName and TabText are set before base.Init() so they are already in place
            // when the base setup runs.
            FunctionName = "FA_AssetService";
            base.Init();

            // 2 is the independent form type, as the trailing note says.
            ListFormType = 2;//(int)XFEnumList.FormType.Independent


            xfDataGridView.FormName = this.Name;

            SetDataGridViewColumn.SetCustomDefColumn(this.xfDataGridView);

            this.xfDataGridView.SetDGColumnsStyle();

            Base_UserManager baseUserManager = new Base_UserManager();
            // Stored in isAdmin as the integer that Base_UserManager.isAdmin returns for the
            // logged-in user.
            this.isAdmin = baseUserManager.isAdmin(MELVIMEX.SolveZa.UserInfo.InUserID);


            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfDataGridView.AllowUserToResizeColumns = true;

            this.tsBtn_Open.Visible = false; //查看单据 
            this.tsSeparator2.Visible = false; //查看单据 
        }

        #endregion



        #region 事件

        private void FA_AssetServiceNoFinishStatisticsView_Load(object sender, System.EventArgs e)
        {
            // Loads the data first, because SetColumnCaption can only rename columns that the
            // loaded table has created in the grid.
            LoadData("");

            this.SetColumnCaption();

        }


        #endregion

        #region 列设置

        /// <summary>
        /// 设置控件列显示方式
        /// </summary>
        public void SetColumnNumber()
        {
            // With no columns yet, the lookup of ServiceCost would find nothing, so the method
            // returns.
            if (this.xfDataGridView.Columns.Count == 0)
                return;

            // The decimal count comes from the money setting; for example, a value of 2 gives
            // format "N2", so 1234.5 shows as 1,234.50.
            this.xfDataGridView.Columns["ServiceCost"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);



        }

        private void SetColumnCaption()
        {
            // If the procedure returned a table with no columns, the captions are left as they
            // are.
            if (this.ListDataSource.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["AssetBarCode"].HeaderText = "资产条码";
                this.xfDataGridView.Columns["AssetInfoName"].HeaderText = "资产名称";
                this.xfDataGridView.Columns["AssetTypeName"].HeaderText = "资产类型";
                this.xfDataGridView.Columns["AssetServiceID"].HeaderText = "维修编号";
                this.xfDataGridView.Columns["CarryServiceDate"].HeaderText = "送修时间";
                this.xfDataGridView.Columns["ServiceReason"].HeaderText = "送修理由";
                this.xfDataGridView.Columns["SenderCom"].HeaderText = "送修公司";
                this.xfDataGridView.Columns["SenderDept"].HeaderText = "送修部门";
                this.xfDataGridView.Columns["SenderUser"].HeaderText = "送修人";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";

                this.xfDataGridView.Columns["AssetBarCode"].DisplayIndex = 0;


            }
        }

        #endregion

        #region 界面绑定

        public void LoadData(string strWhere)
        {
            // When StringOperation.MaxStringLenght reports the argument as too long, the method
            // returns before changing the cursor or loading anything.
            if (StringOperation.MaxStringLenght(strWhere))
                return;

            this.Cursor = Cursors.WaitCursor;

            base.LoadData();

            DataSet myListDataSet = new DataSet();
            myListDataSet.Tables.Add("tempnew");
            IDataAccess accessData = DataBaseAccess.DALFactory.GetDataAccess();
            // The filter passed to the procedure is built by GetFilter from the current controls,
            // and the date range comes straight from the two pickers.
            accessData.LoadDataTableByProc("[usp_FA_AssetServiceNoFinishStatistics]", myListDataSet, myListDataSet.Tables[0].TableName,
                                                        xfDatTimPicStartDate.Value,
                                                       xfDatTimPicEndTime.Value,
                                                       GetFilter());


            // Setting the base class's ListDataSource replaces what the grid lists.
            this.ListDataSource = myListDataSet.Tables[0];

            this.Cursor = Cursors.Default;
        }

        public override void FilterData(string filter)
        {
            // Reloads from the current control values; the filter argument is not passed on.
            LoadData("");
        }

        private string GetFilter()
        {
            // Each clause starts with " and ", so the result can be added after an existing
            // condition; it stays empty when nothing is selected.
            string Filter = "";

            FA_AssetTypeManager manager = new FA_AssetTypeManager();
            // A key of 0 means no asset type is chosen.
            if (xfComBoxTreInAssetTypeID.Key != 0)
            {
                StringBuilder strIntemType = new StringBuilder();
                string strinAssType = manager.GetAllInAssetTypeID(strIntemType, xfComBoxTreInAssetTypeID.Key).ToString();
                // The built list ends with a comma, so "3,7,9," becomes "3,7,9", which gives " and
                // FA_AssetInfo.InAssetTypeID in ( 3,7,9)".
                strinAssType = strinAssType.Remove(strinAssType.Length - 1, 1);  //去掉最后的逗号

                Filter += string.Format(" and FA_AssetInfo.InAssetTypeID in ( {0})  ", strinAssType);
            }

            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
            {
                Filter += " and  FA_AssetService.SenderInComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue); ;
            }

            if (QConvert.ToInt32(this.xfComboBoxTreeSenderDeptID.Key) != 0)
            {
                Filter += " and  FA_AssetService.SenderDeptID=" + QConvert.ToInt32(this.xfComboBoxTreeSenderDeptID.Key); ;
            }

            if (this.xfTextBoxSenderInUserID.Text.Length > 0)
            {
                // Single quotes are doubled, so O'Neil becomes O''Neil, and the clause matches any
                // user name that contains the typed text.
                Filter += string.Format(" and  SenderUser.UserName like '%{0}%'", this.xfTextBoxSenderInUserID.Text.Replace("'", "''")); ;
            }

            //购置方式
            if (xfComboBoxTreeInAssetSourceID.Key != 0)
            {
                Filter += " and  FA_AssetInfo.InAssetSourceID=" + QConvert.ToInt32(this.xfComboBoxTreeInAssetSourceID.Key); ;
            }

            return Filter;
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 导出到excel
        /// </summary>
        public override void ExportToExcel()
        {
            // Nothing is exported unless the user answers Yes.
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                UI.Win.Common.ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, "资产维修未完成明细表");
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
