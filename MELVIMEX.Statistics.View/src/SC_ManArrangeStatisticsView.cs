/*
 * Shows work-assignment counts grouped by production line, team group or employee, as chosen in
 * the statistics-type combo box. Init selects the production-line grouping and runs a first query.
 * GetFilter builds a SQL condition string from the pickers, the optional date range and the
 * company combo, then LoadData passes it with a grouping code to a stored procedure whose result
 * becomes the grid's data source. UpdateSearchFormVarle copies the current row's ID into the
 * matching picker, and Open2 hands every picker value, the dates and the company to a detail view
 * docked in the same panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;


namespace MELVIMEX.Statistics.View
{
    public partial class SC_ManArrangeStatisticsView : SearchListStandard
    {
        public SC_ManArrangeStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // FunctionName is set before base.Init so the base initialisation sees it, while
            // ListFormType is set only after base.Init has run.
            TabText = Text;
            FunctionName = "SC_ManArrangeList";
            base.Init();
            ListFormType = 1;
            // The grouping is chosen before FilterData so the first load is the
            // per-production-line count.
            xfComboBoxStatisticsType.Text = "按生产线统计";
            FilterData("");
            // Runs after the first load, so the grid is left with no context menu.
            xfDataGridView.ContextMenuStrip = null;
        }

        ///<summary>
        ///加载数据
        ///</summary>
        ///<param name="type"></param>
        ///<param name="strWhere"></param>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first; the statistics result then replaces ListDataSource below.
            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure fills this named table, which is the only table in the set.
            ds.Tables.Add("tempnew");
            // ToString("D") gives the enum's underlying number as text and int.Parse turns it back
            // into an int, so an enum member with value 3 is sent as 3. The other arguments are
            // the list function name, the condition text and the current user's ID.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds,ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "SC_ManArrangeList", strWhere , UserInfo.InUserID});
            ListDataSource = ds.Tables[0];
        }

        ///<summary>
        ///打开界面
        ///</summary>
        public override void Open2()
        {
            try
            {
                // The detail view gets the same filter inputs as this list, so it can list the
                // rows behind the count that was picked.
                SC_ManArrangeDtlStatisticsView sc_ManArrangeForm = new SC_ManArrangeDtlStatisticsView();
                sc_ManArrangeForm.IsChecked = xfChbIsWithTime.Checked;
                sc_ManArrangeForm.StartTime = xfDatTimPicStartDate.Value;
                sc_ManArrangeForm.EndTime = xfDatTimPicEndTime.Value;

                sc_ManArrangeForm.FunctionID = FunctionID;
                sc_ManArrangeForm.StatisticsType = xfComboBoxStatisticsType.Text;
              
                sc_ManArrangeForm.InProductLineID = xfTxtBtnInProductLineID.Key;
                sc_ManArrangeForm.InTeamsGroupsID = xfTxtBtnInTeamsGroupsID.Key;

                sc_ManArrangeForm.WorkUser = xfTxtBtnWorkUser.Key;
                
                // The company value is read through ToInt32, the same conversion GetFilter uses
                // for its company condition.
                sc_ManArrangeForm.InComapnyID = xfCmbCompanyID.SelectedValue.ToInt32();
                sc_ManArrangeForm.Init();
                sc_ManArrangeForm.Show(DockPanel);
                // The cursor is set back to the default on both the success and the error path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message); 
            }
        }

        ///<summary>
        ///传递数据
        ///</summary>
        public override void UpdateSearchFormVarle()
        {
            // Each case writes the current row's ID into the picker for the chosen grouping and
            // sets the other two pickers to 0. If the matching ID column is not in the grid, that
            // picker keeps its earlier value.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按生产线统计":
                    xfTxtBtnInTeamsGroupsID.Key = 0;
                    if (xfDataGridView.Columns.Contains("生产线INID"))
                        xfTxtBtnInProductLineID.Key = xfDataGridView.CurrentRow.Cells["生产线INID"].Value.ToInt32();
                    xfTxtBtnWorkUser.Key = 0;
                    break;
                case "按班组统计":
                    xfTxtBtnInProductLineID.Key = 0;
                    if (xfDataGridView.Columns.Contains("班组INID"))
                        xfTxtBtnInTeamsGroupsID.Key = xfDataGridView.CurrentRow.Cells["班组INID"].Value.ToInt32();
                    xfTxtBtnWorkUser.Key = 0;
                    break;
                case "按员工统计":
                    xfTxtBtnInProductLineID.Key = 0;
                    if (xfDataGridView.Columns.Contains("员工INID"))
                        xfTxtBtnWorkUser.Key = xfDataGridView.CurrentRow.Cells["员工INID"].Value.ToInt32();
                    xfTxtBtnInTeamsGroupsID.Key = 0;
                    break;
             }

        }

        ///<summary>
        ///传递筛选条件
        ///</summary>
        ///<param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The condition is rebuilt from the search controls by GetFilter.
            GetFilter();
        }

        ///<summary>
        ///根据查询按钮的条件进行查询
        ///</summary>
        private void GetFilter()
        {
            string strFilter = "";
            // A condition is built and data loaded only while SelectedText is empty. Otherwise
            // nothing is loaded.
            if (String.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // All three cases build the same conditions and differ only in the grouping code
                // passed to LoadData. Each picker key of 0 and a company value of 0 add no
                // condition. Example: product line key 5, company 2, other keys 0 and no date
                // range give " and  A.InProductLineID= 5 and  F.InCompanyID=2".
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按生产线统计":
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strFilter += " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strFilter += " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            strFilter += " and  B.WorkUser= " + xfTxtBtnWorkUser.Key.ToString();
                        }
                        // BETWEEN includes both ends. The dates are written as yyyyMMdd,
                        // whatever the culture.
                        if (xfChbIsWithTime.Checked)
                        {
                            // With a start of 1 March 2024 and an end of 31 March 2024 this adds
                            // between dbo.FormatDate('20240301') and dbo.FormatDate('20240331').
                            strFilter += string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (xfCmbCompanyID.SelectedValue.ToInt32() != 0)
                        {
                            strFilter += " and  F.InCompanyID=" + xfCmbCompanyID.SelectedValue.ToInt32();
                        }
                        // The column settings are reset before each load, so each query starts
                        // with only the "次数" entry at 0.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("次数", 0m);
                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Sum_InProductLineID, strFilter);
                        break;
                    case "按班组统计":
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strFilter = strFilter + " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strFilter = strFilter + " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            strFilter = strFilter + " and  B.WorkUser= " + xfTxtBtnWorkUser.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Same date condition as in the production-line case, using invariant
                            // yyyyMMdd text for both ends.
                            strFilter += string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (xfCmbCompanyID.SelectedValue.ToInt32() != 0)
                        {
                            strFilter += " and  F.InCompanyID=" + xfCmbCompanyID.SelectedValue.ToInt32();
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("次数", 0m);
                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Sum_InTeamsGroupsID, strFilter);
                        break;
                    case "按员工统计":
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            strFilter = strFilter + " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key;
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            strFilter = strFilter + " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key;
                        }

                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            // String concatenation turns the int key into text here, the same
                            // result as the explicit ToString in the other two cases.
                            strFilter = strFilter + " and  B.WorkUser= " + xfTxtBtnWorkUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strFilter = strFilter + string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (xfCmbCompanyID.SelectedValue.ToInt32() != 0)
                        {
                            strFilter = strFilter + " and  F.InCompanyID=" + xfCmbCompanyID.SelectedValue.ToInt32();
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("次数", 0m);
                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Sum_WorkUser, strFilter);
                        break;
                }
            }
        }
        #region 根据班组查询
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // The team-group dialog is created by assembly and type name and cast to
            // CopyMulitDataBase. Unlike the production-line dialog, IsCanMultiSelect is not set
            // here.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase TeamsGroupsCopy = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TeamsGroupsCopyDialog");

            TeamsGroupsCopy.Init();
            // The handler is attached before ShowDialog, so the selection is received while the
            // modal dialog is open.
            TeamsGroupsCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_TeamsGroupsCopyDialog_SelectedDataComplete);
            TeamsGroupsCopy.ShowDialog();
        }


        void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // When rows come back, only the first one's InTeamsGroupsID is stored in the picker
            // key. A null array leaves the key unchanged.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = rowCopy[0]["InTeamsGroupsID"].ToInt32();
            }
        }
        #endregion

        #region 根据生产线查询
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.UI.Win.Common.CopyMulitDataBase ProductLineCopy = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog");
            // Multi-select is turned off, so one production line is picked at a time.
            ProductLineCopy.IsCanMultiSelect = false;
            ProductLineCopy.Init();
            ProductLineCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_ProductLineCopyDialog_SelectedDataComplete);
            ProductLineCopy.ShowDialog();
        }


        void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // When rows come back, the first row's InProductLineID becomes the picker key, and
            // GetFilter reads it on the next query.
            if (rowCopy != null)
            {
                xfTxtBtnInProductLineID.Key = rowCopy[0]["InProductLineID"].ToInt32();
            }
        }
        #endregion

    }
}
