/*
 * Lists sales statement detail figures grouped by client, department or salesman, with 总金额, 已收金额
 * and 未收金额 columns. Init restores the two combo texts and calls FilterData, which hands off to
 * GetFilter. GetFilter turns the picked client, department, salesman, date range, company and
 * payment state into a run of "and" clauses, sets the grouping column and the summed columns, and
 * passes the clauses to LoadData. LoadData runs one stored procedure and binds its table as the
 * list source. The pick buttons fill control Keys that GetFilter reads later, ReportView builds a
 * report for one client, and Open opens the bill behind a row in an edit window chosen by its bill
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// CW_XSPayCompareDtlStatisticsView
    /// 销售对账单明细统计
    /// </summary>
    public partial class CW_XSPayCompareDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Seed for the payment-state combo, written into it by Init. Each of its three texts
        /// (所有款项, 欠收款, 已收款) drives a different clause in GetFilter and a different code in
        /// ReportView.
        /// </summary>
        private string selectType = "所有款项";
        /// <summary>
        /// Seed for the grouping combo, written into it by Init. GetFilter loads data only when the
        /// combo text equals one of its three case labels.
        /// </summary>
        private string _StatisticsType = "按客户统计";
        /// <summary>
        /// Backing fields for the ID properties; 0 means nothing picked. GetFilter and ReportView
        /// read the controls' Key values, not these fields, so a pick made later in a dialog is not
        /// seen by the getters.
        /// </summary>
        private int _InClientID = 0;
        private int _InDeptID = 0;
        private int _InUserID = 0;
        
        /// <summary>
        /// This and StatisticsType store the value and show it in their combo at once; Init writes
        /// the stored values to the combos again before the first query.
        /// </summary>
        public string SelectType
        {
            get { return selectType; }
            set { selectType = value; this.xfCmbBoxState.Text = value; }
        }

        public string StatisticsType
        {
            get { return _StatisticsType; }
            set { _StatisticsType = value; this.xfComboBoxStatisticsType.Text = value; }
        }
        /// <summary>
        /// The three ID setters write straight into the picker controls' Key, which is what
        /// GetFilter, ReportView and the salesman dialog read.
        /// </summary>
        public int InClientID
        {
            get { return _InClientID; }
            set { _InClientID = value; this.xfTxtBtnInClientID.Key = value; }
        }
        public int InDeptID
        {
            get { return _InDeptID; }
            set { _InDeptID = value; this.xfComBoxTreInDeptID.Key = value; }
        }
        public int InUserID
        {
            get { return _InUserID; }
            set { _InUserID = value; this.xfTxtBtnSalesMan.Key = value; }
        }
        private DataTable dtSys_FunctionRptDtl = new DataTable();

        public CW_XSPayCompareDtlStatisticsView()
        {
            InitializeComponent();
        }
     
        /// <summary>
        /// FunctionName is set before base.Init and the other list settings after it. The method
        /// ends by running the first query through FilterData, so the grid is filled when the view
        /// opens.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            FunctionName = "CK_StorageOutBillList";
            base.Init();
            ListFormType = 2;
            FunctionID = "CK_StorageInBillView";
            InObjectIDName = "单据内部号";
            ModelName = "CW_NoGatheringStatisticsView";
            this.xfCmbBoxState.Text = selectType;
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // The argument is ignored by the override; the query is built from the controls.
            this.FilterData("");

            this.tsbtnReport.Visible = true;

            InitReportMenu();

            xfdgvCW_NoGathering.FormName = this.Name;
        }
        /// <summary>
        /// Runs the statistics procedure once and binds its one result table. type picks the
        /// grouping the procedure computes; strWhere is the run of " and ..." clauses from
        /// GetFilter, or empty when no control adds one.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess idac = DALFactory.GetDataAccess();
            // ToString("D") gives the enum's underlying number as text and int.Parse turns it back
            // into an int, so a member whose value is 7 is passed as 7. The table named tempnew is
            // ds.Tables[0], which is bound next.
            idac.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName,
                int.Parse(type.ToString("D")), "CK_StorageOutBillList", strWhere
                , UserInfo.InUserID); 
            // These settings come after the binding, so they act on the grid showing this table;
            // auto-sizing is off so columns keep their widths instead of sizing to content.
            ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            xfDataGridView.ContextMenuStrip = null;

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }
        /// <summary>
        /// Calls GetFilter only for its side effect of loading data; the returned string is
        /// dropped.
        /// </summary>
        public override void FilterData(string filter)
        {
            this.GetFilter();
        }

        /// <summary>
        /// Builds the filter and loads the data in one pass. Each control adds a clause only when
        /// set: a Key of 0, a company value of 0, an unchecked date box or the state 所有款项 add
        /// nothing. The three cases build the same clauses and differ only in the grouping column
        /// and the enum passed to LoadData.
        /// </summary>
        private string GetFilter()
        {
            string strFilter = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // A combo text matching no case label loads nothing and returns an empty string.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        {
                            // Example: client Key 12 with every other control unset gives " and
                            // V_Base_Client.InClientID= 12"; adding salesman Key 5 appends " and
                            // A.SaleUser= 5".
                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strFilter = strFilter + " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                            }
                            if (xfComBoxTreInDeptID.Key != 0)
                            {

                                strFilter = strFilter + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                            }
                            if (xfTxtBtnSalesMan.Key != 0)
                            {

                                strFilter = strFilter + " and  A.SaleUser= " + xfTxtBtnSalesMan.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                // Both the bill time and the picked dates go through
                                // dbo.FormatDate, and yyyyMMdd drops the time of day, so
                                // whole days are compared and both ends are inclusive. The date
                                // text is yyyyMMdd, whatever the culture.
                                strFilter = strFilter + " and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('" + xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and dbo.FormatDate('" + xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                            }
                            // A company value that converts to 0 means no company was chosen and
                            // adds no clause.
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strFilter += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            } 
                            // The outstanding amount is TotalMainMoney minus BillPaySumMoney minus
                            // ChargeOffMoney, with nulls read as 0. Example: 1000 - 600 - 100 =
                            // 300 is above 0, so the row passes 欠收款 and fails 已收款; a row at
                            // exactly 0 passes only 已收款, and one below 0 passes neither, though
                            // 所有款项 keeps it.
                            if (this.xfCmbBoxState.Text == "欠收款")
                            {
                                strFilter += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (this.xfCmbBoxState.Text == "已收款")
                            {
                                strFilter += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0  ";
                            }
                            // GroupByColumn names the result column to group on. Both statistics
                            // sets are cleared before the three money columns are added at 0, so
                            // each run starts from exactly these entries however often the query
                            // repeats.
                            base.GroupByColumn = "客户名称";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0);
                            _dicStatisticsColumnSet.Add("已收金额", 0);
                            _dicStatisticsColumnSet.Add("未收金额", 0);
                            LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Dtl_Client, strFilter);
                        }
                        break;
                    // Same clauses as the client case; only the grouping column 部门 and the Dept
                    // enum member differ.
                    case "按部门统计":
                        {
                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strFilter = strFilter + " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                            }
                            if (xfComBoxTreInDeptID.Key != 0)
                            {

                                strFilter = strFilter + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                            }
                            if (xfTxtBtnSalesMan.Key != 0)
                            {

                                strFilter = strFilter + " and  A.SaleUser= " + xfTxtBtnSalesMan.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                strFilter = strFilter + " and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('" + xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and dbo.FormatDate('" + xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                            }
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strFilter += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            } 
                            if (this.xfCmbBoxState.Text == "欠收款")
                            {
                                strFilter += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (this.xfCmbBoxState.Text == "已收款")
                            {
                                strFilter += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                            }
                            base.GroupByColumn = "部门";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0);
                            _dicStatisticsColumnSet.Add("已收金额", 0);
                            _dicStatisticsColumnSet.Add("未收金额", 0);
                            LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Dtl_Dept, strFilter);
                        }
                        break;

                    // Same clauses again, grouped on 业务员 and loaded with the SalesMan enum member.
                    case "按业务员统计":
                        {
                            if (xfTxtBtnInClientID.Key != 0)
                            {
                                strFilter = strFilter + " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                            }
                            if (xfComBoxTreInDeptID.Key != 0)
                            {

                                strFilter = strFilter + " and  V_Base_Dept.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                            }
                            if (xfTxtBtnSalesMan.Key != 0)
                            {

                                strFilter = strFilter + " and  A.SaleUser= " + xfTxtBtnSalesMan.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                strFilter = strFilter + " and dbo.FormatDate(StorageBillTime) between dbo.FormatDate('" + xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and dbo.FormatDate('" + xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                            }
                            if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strFilter += " and  A.InComID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                            } 
                            if (this.xfCmbBoxState.Text == "欠收款")
                            {
                                strFilter += "and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))>0 ";
                            }
                            if (this.xfCmbBoxState.Text == "已收款")
                            {
                                strFilter += " and (ISNULL(A.TotalMainMoney,0)-ISNULL(A.BillPaySumMoney,0)-ISNULL(A.ChargeOffMoney,0))=0 ";
                            }
                            base.GroupByColumn = "业务员";
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();
                            _dicStatisticsColumnSet.Add("总金额", 0);
                            _dicStatisticsColumnSet.Add("已收金额", 0);
                            _dicStatisticsColumnSet.Add("未收金额", 0);
                            LoadData(eumCWStatisticsAnalyseType.CW_XSPayCompare_Dtl_SalesMan, strFilter);
                        }
                        break;
                }
            }

            // The string is returned after LoadData has already run with it.
            return strFilter;
        }

        /// <summary>
        /// Opens a single-select client dialog. The handler is attached before ShowDialog because
        /// ShowDialog blocks until the dialog closes.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
            _Base_ClientCopyDialog.IsCanMultiSelect = false;
            _Base_ClientCopyDialog.Init();
            _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            _Base_ClientCopyDialog.ShowDialog();
        }

        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty pick leaves the current client unchanged; otherwise only the first
            // row's InClientID is used.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        /// <summary>
        /// When a department is picked, the user dialog is limited to the ID list that
        /// GetAllInDeptID builds from that department; otherwise the dialog has no filter.
        /// </summary>
        private void xfTxtBtnSalesMan_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager _Base_Dept = new Base_DeptManager();
                StringBuilder sb = new StringBuilder();
                sb = _Base_Dept.GetAllInDeptID(sb, this.xfComBoxTreInDeptID.Key);
                // The one extra trailing character is cut, so a list built as "4,9," goes into the
                // IN clause as "4,9".
                sb.Remove(sb.Length - 1, 1);
                _Base_UserCopyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sb.ToString());
                _Base_UserCopyDialog.IsHide = true;
            }
            _Base_UserCopyDialog.IsCanMultiSelect = false;

            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _Base_UserCopyDialog.ShowDialog();

        }

        /// <summary>
        /// Same rule as the client handler: nothing happens on an empty pick, else the first row's
        /// InUserID goes into the salesman Key.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            this.xfTxtBtnSalesMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        /// <summary>
        /// Needs a picked client; without one it shows a message and stops. The report class is
        /// found by library and class name, created by reflection, given the client Key, both
        /// picker dates and the state code, and shown modally; the wait cursor is restored after it
        /// closes.
        /// </summary>
        public override void ReportView(string library, string className, string reportName)
        {
            if (this.xfTxtBtnInClientID.Key == 0)
            {
                MsgBox.ShowMsgOK("请选择要生成对账单的客户名称");
                return;
            }
            // The code is not the combo index: the combo lists 所有款项, 欠收款, 已收款 at indexes 0, 1, 2,
            // but the report gets 0 for 所有款项, 1 for 已收款 and 2 for 欠收款.
            int type = 0; 

            if (this.xfCmbBoxState.Text == "所有款项")
            {
                type = 0;
            }
            else if (this.xfCmbBoxState.Text == "已收款")
            {
                type = 1;
            }
            else if (this.xfCmbBoxState.Text == "欠收款")
            {
                type = 2;
            }
            SqlDataAccess idac = new SqlDataAccess();
            Type objType = UI.Win.Common.Function.GetInstance.GetType(library, className);
            // An unknown class returns before the wait cursor is set, so the cursor needs no reset
            // here.
            if (objType == null) return;
            this.Cursor = Cursors.WaitCursor;
            ReportCommon objReportCommon = Activator.CreateInstance(objType) as ReportCommon;
            objReportCommon.InObjectID = this.xfTxtBtnInClientID.Key;
            // Both dates are passed whether or not the date box is checked.
            objReportCommon.StartTime = this.xfDatTimPicStartDate.Value;
            objReportCommon.EndTime = this.xfDatTimPicEndTime.Value;
            objReportCommon.Type = type;
            objReportCommon.ReportName = reportName;
            objReportCommon.ShowDialog();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Picks the edit window from the current row's 单据类型 text, checks the user's right for it,
        /// then opens bill inObjectIDValue in OPEN mode, docked in DockPanel. Any exception, such
        /// as a missing current row or column, resets the cursor and shows its message.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strFunctionID = "";
                string tmp = QConvert.ToString(this.xfDataGridView.CurrentRow.Cells["单据类型"].Value);

                // Only these three bill-type texts are mapped; any other text leaves strFunctionID
                // empty.
                if (tmp == "销售退货入库开单")
                    strFunctionID = "CK_SalesReturnInBillView";
                else if (tmp == "销售发货出库开单")
                    strFunctionID = "CK_StorageOutBillView";
                else if (tmp == "POS出库开单")
                    strFunctionID = "CK_MelvimexOutBillView";

                // The right is looked up for the edit window picked above, or its list (as
                // EditBaseForm.HasRight does), in the user's function table. No matching row
                // blocks the open.
                DataRow[] CheckUserRight = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}' or FunctionID='{1}'", strFunctionID, strFunctionID.Replace("View", "List")));
                if (CheckUserRight == null || CheckUserRight.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // OperationType is set before OpenCurrentBill is called with the same ID, and Show
                // then docks the form.
                BaseForm objForm = Function.GetInstance.OpenFunctionEditBase(strFunctionID, inObjectIDValue);
                EditBaseForm objManage = objForm as EditBaseForm;
                objManage.OperationType = "OPEN";
                objManage.OpenCurrentBill(inObjectIDValue);
                objManage.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
