/*
 * Shows sales statement totals grouped by client, department or salesman, according to the
 * statistics-type combo. The filter controls are read into a SQL condition fragment that starts
 * with " and ". For the selected grouping, the grid's group column and summed columns are set. The
 * stored procedure is then called and its result table becomes the base list's data source. Init
 * sets defaults and runs the first load through FilterData, GetFilter and LoadData. Open2 passes
 * the current criteria to a detail view, and the two lookup buttons open picker dialogs whose
 * callbacks write the chosen ID into the matching control's Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_XSPayCompareStatisticsView : SearchListStandard
    {
        public CW_XSPayCompareStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this.ListFormType = 1;
            this.InObjectIDName = "单据内部号";
            this.ModelName = "CW_NoGatheringStatisticsView";
            // Setting Text on these drop-down-list combos selects the matching item. GetFilter
            // switches on these exact strings, so without these defaults no case would match and
            // nothing would load.
            xfCmbBoxState.Text = "所有款项";
            xfComboBoxStatisticsType.Text = "按客户统计";
            // Runs the first query with the default criteria as part of initialisation.
            FilterData("");
            this.InitReportMenu();
        }

        /// <summary>
        /// Fills a fresh DataSet with one table through the stored procedure, then hands that table
        /// to the base list. Sorting and the grid's context menu are turned off, and column
        /// auto-sizing is set to None.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            // The procedure call loads into a table by name, so the empty "tempnew" table must
            // exist first as the target.
            ds.Tables.Add("tempnew");
            IDataAccess pubData = DALFactory.GetDataAccess();
            // ToString("D") gives the enum's underlying integer as text, and int.Parse turns it
            // back into a number; a member with value 5 would be sent as 5. The fixed table name,
            // the filter fragment and the current user's internal ID follow as procedure
            // arguments.
            pubData.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                                      int.Parse(type.ToString("D")), "CK_StorageOutBillList", strWhere,
                                      UserInfo.InUserID);

            base.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();

            xfDataGridView.ContextMenuStrip = null;

            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// The criteria are rebuilt from the form controls. The reload itself happens inside
        /// GetFilter.
        /// </summary>
        public override void FilterData(string filter)
        {
            string str = GetFilter();
        }

        /// <summary>
        /// Appends one " and ..." clause for each criterion that is set: nonzero client,
        /// department, salesman or company keys, a checked date range, or a payment state. It then
        /// configures grouping and calls LoadData. For example, client Key 12 with state 欠收款 yields
        /// " and  V_Base_Client.InClientID= 12" followed by the outstanding-amount clause. If no
        /// case matches, "" is returned and nothing loads.
        /// </summary>
        private string GetFilter()
        {
            string filterStr = "";

            // The build and load run only when SelectedText is null or empty. Otherwise the method
            // returns an empty string straight away.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":

                        // A Key of 0 means no choice was made, so that criterion adds no clause.
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filterStr += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key;
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filterStr += " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (this.xfTxtBtnSalesMan.Key != 0)
                        {
                            filterStr += " and  A.SaleUser= " + xfTxtBtnSalesMan.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the text does not depend on the machine's regional settings. Both
                            // ends and the column are passed through dbo.FormatDate so that like
                            // forms are compared.
                            filterStr += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A converted company value of 0 is taken as no company chosen.
                        if (QConvert.ToInt32((xfCmbCompanyID.SelectedValue)) != 0)
                        {
                            filterStr += " and A.InComID=" + QConvert.ToInt32((xfCmbCompanyID.SelectedValue));
                        }
                        // The unpaid amount is total minus paid minus charged off, with NULLs
                        // counted as 0. A total of 1000, with 600 paid and 100 charged off, leaves
                        // 300 > 0, so the row is kept as outstanding. 所有款项 adds neither state
                        // clause.
                        if (xfCmbBoxState.Text == "欠收款")
                        {
                            filterStr += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0  ";
                        }
                        // An unpaid amount of exactly 0 counts as settled. Both 1000 − 1000 − 0
                        // and 1000 − 900 − 100 qualify.
                        if (xfCmbBoxState.Text == "已收款")
                        {
                            filterStr += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0  ";
                        }

                        // GroupByColumn names the result column that rows are grouped on. The
                        // statistics set is cleared before its three money columns are re-added,
                        // each seeded at 0; without the Clear, a repeated search would add the
                        // same keys again.
                        this.GroupByColumn = "客户名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已收金额", 0);
                        _dicStatisticsColumnSet.Add("未收金额", 0);

                        LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Sum_Client, filterStr);
                        break;
                    // Uses the same filters as the client case but groups by department and
                    // requests the department summary type.
                    case "按部门统计":

                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filterStr += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key;
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filterStr += " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (this.xfTxtBtnSalesMan.Key != 0)
                        {
                            filterStr += " and  A.SaleUser= " + xfTxtBtnSalesMan.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filterStr += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32((xfCmbCompanyID.SelectedValue)) != 0)
                        {
                            filterStr += " and  A.InComID=" + QConvert.ToInt32((xfCmbCompanyID.SelectedValue));
                        }
                        if (xfCmbBoxState.Text == "欠收款")
                        {
                            filterStr += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                        }
                        if (xfCmbBoxState.Text == "已收款")
                        {
                            filterStr += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                        }

                        this.GroupByColumn = "部门";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已收金额", 0);
                        _dicStatisticsColumnSet.Add("未收金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Sum_Dept, filterStr);
                        break;
                    // Uses the same filters again, grouped by salesman.
                    case "按业务员统计":
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            filterStr += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key;
                        }
                        if (this.xfComBoxTreInDeptID.Key != 0)
                        {
                            filterStr += " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (this.xfTxtBtnSalesMan.Key != 0)
                        {
                            filterStr += " and  A.SaleUser= " + xfTxtBtnSalesMan.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            filterStr += string.Format(" and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32((xfCmbCompanyID.SelectedValue)) != 0)
                        {
                            filterStr += " and  A.InComID=" + QConvert.ToInt32((xfCmbCompanyID.SelectedValue));
                        }
                        if (xfCmbBoxState.Text == "欠收款")
                        {
                            filterStr += "  and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0  ";
                        }
                        if (xfCmbBoxState.Text == "已收款")
                        {
                            filterStr += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                        }

                        this.GroupByColumn = "业务员";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已收金额", 0);
                        _dicStatisticsColumnSet.Add("未收金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Sum_SalesMan, filterStr);
                        break;
                }

            }
            return filterStr;
        }

        /// <summary>
        /// Opens a detail view scoped exactly like this search: the date flag and range, grouping
        /// type, client, department, salesman, payment state and company are all copied across.
        /// Init is called before Show. The cursor is reset on both paths, and any exception is
        /// reported in a message box instead of being passed on.
        /// </summary>
        public override void Open2()
        {
            try
            {
               CW_XSPayCompareDtlStatisticsView vi = new CW_XSPayCompareDtlStatisticsView();
               vi.FunctionID = this.FunctionID;
                vi.IsChecked = xfChbIsWithTime.Checked;
                vi.StartTime = this.xfDatTimPicStartDate.Value;
                vi.EndTime = this.xfDatTimPicEndTime.Value;
                vi.StatisticsType = xfComboBoxStatisticsType.Text;
                vi.InDeptID = xfComBoxTreInDeptID.Key;
                vi.InClientID = xfTxtBtnInClientID.Key;
                vi.SelectType = xfCmbBoxState.Text;
                vi.InUserID = xfTxtBtnSalesMan.Key;
                vi.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                vi.Init();
                vi.Show(this.DockPanel);
                this.Cursor = Cursors.Default;
                
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Narrows the criteria to the current row's group. The key for the active grouping is read
        /// from the row's matching ID column when the grid has one, and the other two keys are set
        /// to 0. For example, under 按部门统计 a row whose 部门INID is 8 sets the department Key to 8 and
        /// clears client and salesman.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按客户统计":
                    if (xfDataGridView.Columns.Contains("客户INID"))
                        xfTxtBtnInClientID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["客户INID"].Value);
                    this.xfComBoxTreInDeptID.Key = 0;
                    xfTxtBtnSalesMan.Key = 0;
                    break;
                case "按部门统计":
                    xfTxtBtnInClientID.Key = 0;
                    if (xfDataGridView.Columns.Contains("部门INID"))
                        this.xfComBoxTreInDeptID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["部门INID"].Value);
                    xfTxtBtnSalesMan.Key = 0;
                    break;
                case "按业务员统计":
                    xfTxtBtnInClientID.Key = 0;
                    this.xfComBoxTreInDeptID.Key = 0;
                    if (xfDataGridView.Columns.Contains("业务员INID"))
                        xfTxtBtnSalesMan.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["业务员INID"].Value);
                    break;
            }
        }

        /// <summary>
        /// Opens a single-select client picker as a modal dialog. Its callback sets the client Key.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog frm = new Base_ClientNameCopyDialog() { IsCanMultiSelect = false };
            frm.Init();
            frm.SelectedDataComplete+=new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            frm.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged. Otherwise only the first
            // row's InClientID is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        /// <summary>
        /// Opens a single-select user picker. When a department is chosen, the picker is filtered
        /// to the department IDs that GetAllInDeptID collects for it.
        /// </summary>
        private void xfTxtBtnSalesMan_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog frm = new Base_UserCopyDialog();
            if (xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager dal=new Base_DeptManager();
                StringBuilder sb=new StringBuilder();
                sb = dal.GetAllInDeptID(sb,this.xfComBoxTreInDeptID.Key);
                // The last character of the collected list is removed before the list is placed
                // inside the IN (...) clause.
                sb.Remove(sb.Length-1,1);
                frm.Filter = string.Format("v_Base_Dept.InDeptID in ({0})",sb.ToString());
                frm.IsHide = true;
            }
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += _Base_UserCopyDialog_SelectedDataComplete;
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the first returned row's InUserID is used, and an empty selection changes nothing.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnSalesMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

    }
}
