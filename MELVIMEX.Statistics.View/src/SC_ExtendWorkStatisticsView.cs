/*
 * Shows a summary grid of outsourced processing work, grouped by goods, by production plan or by
 * processing company, as chosen in the statistics-type combo box. GetFilter, reached from Init and
 * from FilterData, builds a chain of " and ..." SQL conditions from the filter controls, resets
 * the statistic column dictionaries and calls LoadData with the grouping enum. LoadData runs a
 * stored procedure and binds its table to the grid. Open2 opens a detail view seeded with the
 * current filters, and UpdateSearchFormVarle moves the current row's id into the matching filter
 * key. The two picker buttons open copy dialogs whose selection callbacks write the chosen id into
 * the button's Key, which GetFilter later reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_ExtendWorkStatisticsView : SearchListStandard
    {
        public SC_ExtendWorkStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            // FunctionName is assigned before base.Init() runs, so it is already set during the
            // base initialisation.
            FunctionName = "SC_ExtendWorkList";
            base.Init();
            base.ListFormType = 1;

            // The text must match one of GetFilter's case labels exactly; any other value makes
            // the switch match nothing, and no data would load on the first query.
            xfComboBoxStatisticsType.Text = "按货品名称统计";
            // FilterData ignores its argument, so the empty string only satisfies the signature.
            FilterData("");

            xfDataGridView.ContextMenuStrip = null;
        }

        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // The base LoadData runs first, and the grid source is replaced only after the
            // procedure has filled the new table.
            base.LoadData();

            DataSet ds = new DataSet();
            // The procedure call below fills this table by its name, taken from
            // ds.Tables[0].TableName.
            ds.Tables.Add("tempnew");

            // ToString("D") gives the enum's numeric value as text, which Int32.Parse turns back
            // into an int; a member whose value is 3 is sent as 3. The procedure also receives the
            // fixed list name "SC_ExtendWorkList", the built condition and the current user id.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]",ds,ds.Tables[0].TableName, Int32.Parse(type.ToString("D")), "SC_ExtendWorkList", strWhere,UserInfo.InUserID);
            base.ListDataSource = ds.Tables[0];

            // Both quantity columns must exist in the procedure's result, because the lookup by
            // name gives null for a missing column and this line would then throw. With
            // FormatNumber 2 the format becomes "N2", so 1234.5 shows with two decimals and group
            // separators.
            xfDataGridView.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfDataGridView.Columns["完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        public override void Open2()
        {
            try
            {
                // Each call builds a new detail view that carries the same time range, statistics
                // type, three keys and company as this screen.
                SC_ExtendWorkDtlStatisticsView eWDView = new SC_ExtendWorkDtlStatisticsView();
                eWDView.IsChecked = xfChbIsWithTime.Checked;
                eWDView.StartTime = xfDatTimPicStartDate.Value;
                eWDView.EndTime = xfDatTimPicEndTime.Value;
                eWDView.FunctionID = FunctionID;

                eWDView.StatisticsType  = xfComboBoxStatisticsType.Text;
                eWDView.InGoodsID = xfTxtBtnInGoodsID.Key;
                eWDView.InMPSID = xfTxtBtnInMPSID.Key;
                eWDView.InFactoryCompanyID = xfTxtBtnInFactoryCompanyID.Key;
                eWDView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                // Init runs after every property is set, so the detail view starts from the
                // complete filter.
                eWDView.Init();
                eWDView.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 查询条件转移到查询界面上
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            // Each case takes the id of the grouping column from the current row and zeroes the
            // other two keys, so only one id filter carries over. This needs a current row, and
            // text that matches no case leaves all three keys unchanged.
            switch (xfComboBoxStatisticsType.Text)
            { 
                case "按货品名称统计":
                    xfTxtBtnInFactoryCompanyID.Key = 0;
                    xfTxtBtnInGoodsID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["货品INID"].Value);
                    xfTxtBtnInMPSID.Key = 0;
                    break;
                case "按生产计划单统计":
                    xfTxtBtnInFactoryCompanyID.Key = 0;
                    xfTxtBtnInMPSID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["生产计划单INID"].Value);
                    xfTxtBtnInGoodsID.Key = 0;
                    break;
                case "按委外加工企业统计":
                    xfTxtBtnInMPSID.Key = 0;
                    xfTxtBtnInFactoryCompanyID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["委外企业INID"].Value);
                    xfTxtBtnInGoodsID.Key = 0;
                    break;
              
            }
        }

        /// <summary>
        /// 查询相关信息
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private void GetFilter()
        {
            // Every clause begins with " and ", so an empty string adds no filtering and a filled
            // one is a chain of conjuncts.
            string where = "";
            // The grouping switch and the query run only when SelectedText is empty.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按货品名称统计":

                        // In this case the goods key counts only when the button also shows text;
                        // the other two cases check only the key.
                        if (xfTxtBtnInGoodsID.Key != 0 && xfTxtBtnInGoodsID.Text.Trim().Length > 0)
                        {
                            where += " and  A.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        // Single quotes are doubled before the name goes into the literal, so
                        // O'Neil becomes 'O''Neil'. The match is exact, not a pattern.
                        if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            where += " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key;
                        }

                        // A key of 0 means no selection, so that filter is left out.
                        if (xfTxtBtnInMPSID.Key != 0)
                        {
                            where += " and  A.InMPSID= " + xfTxtBtnInMPSID.Key;
                        }
                        if (xfTxtBtnInFactoryCompanyID.Key != 0)
                        {
                            where += " and  A.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key;
                        }
                        // Both dates are written as yyyyMMdd with the invariant culture, so the
                        // digits and their order do not depend on the user's locale. The column
                        // and both bounds pass through dbo.FormatDate, and the BETWEEN range
                        // includes both ends.
                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value that converts to 0 adds no company filter.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        // Clearing first keeps the Add calls below from meeting keys left by an
                        // earlier query. The total dictionary stays empty.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("加工数量", 0m);
                        _dicStatisticsColumnSet.Add("完工数量", 0m);

                        // The enum member picks the grouping the procedure applies; the where
                        // string carries only the filters.
                        LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Sum_InGoodsID, where);
                        break;
                    // Same clauses as the goods case, except that the goods key is used without
                    // the text check.
                    case "按生产计划单统计":
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            where += " and  A.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            where += " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key;
                        }
                        if (xfTxtBtnInMPSID.Key != 0)
                        {
                            where += " and  A.InMPSID= " + xfTxtBtnInMPSID.Key;
                        }
                        if (xfTxtBtnInFactoryCompanyID.Key != 0)
                        {
                            where += " and  A.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("加工数量", 0m);
                        _dicStatisticsColumnSet.Add("完工数量", 0m);

                        LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Sum_InMPSID, where);
                        break;
                    // Same clauses again, with the company grouping passed to LoadData.
                    case "按委外加工企业统计":
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            where += " and  A.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
                        {
                            where += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                        {
                            where += " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key;
                        }
                        if (xfTxtBtnInMPSID.Key != 0)
                        {
                            where += " and  A.InMPSID= " + xfTxtBtnInMPSID.Key;
                        }
                        if (xfTxtBtnInFactoryCompanyID.Key != 0)
                        {
                            where += " and  A.InFactoryCompanyID= " + xfTxtBtnInFactoryCompanyID.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.ExtendWorkDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();

                        _dicStatisticsColumnSet.Add("加工数量", 0m);
                        _dicStatisticsColumnSet.Add("完工数量", 0m);

                        LoadData(eumSCStatisticsAnalyseType.SC_ExtendWorkIn_Sum_InFactoryCompanyID, where);
                        break;
                }

            }
        }

        private void xfTxtBtnInFactoryCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog allows a single selection only, and its callback keeps just the first
            // row.
            Base_FactoryCompanyNameCopyDialog _Base_FactoryCompanyCopyDialog = new Base_FactoryCompanyNameCopyDialog();
            _Base_FactoryCompanyCopyDialog.IsCanMultiSelect = false;
            _Base_FactoryCompanyCopyDialog.Init();
            // The handler is attached before ShowDialog, so it is in place while the modal dialog
            // runs.
            _Base_FactoryCompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FactoryCompanyCopyDialog_SelectedDataComplete);
            _Base_FactoryCompanyCopyDialog.ShowDialog();
        }
        void _Base_FactoryCompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current key untouched.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                xfTxtBtnInFactoryCompanyID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InFactoryCompanyID"]);
            }
        }

        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created by assembly and type name at run time and held as dynamic, so
            // the members used below are bound only when each line executes; a missing member
            // fails there rather than at compile time.
            dynamic _SC_MPSCopyDialog = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_MPSCopyDialog");
            _SC_MPSCopyDialog.IsCanMultiSelect = false;
            _SC_MPSCopyDialog.IsSelectAll = true;
            _SC_MPSCopyDialog.Init();
            _SC_MPSCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            _SC_MPSCopyDialog.ShowDialog();
        }
        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row's InMPSID is read; GetFilter uses it as the plan filter on
                // the next query.
                xfTxtBtnInMPSID.Key = SolveZa.QConvert.ToInt32(rowCopy[0]["InMPSID"]);
            }
        }
    }
}
