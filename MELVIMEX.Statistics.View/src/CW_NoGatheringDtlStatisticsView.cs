/*
 * Shows receivable-detail statistics for one of three groupings (client, department or salesman),
 * loaded from the usp_GetCWStatisticsAnalyseData stored procedure into the base list grid. Init
 * writes the chosen statistics type into the combo box and calls FilterData, which calls
 * GetFilter. GetFilter builds an ' and ...' SQL fragment from the client, department, salesman,
 * date and company controls, sets the grouping column and three summed columns, then calls
 * LoadData itself. The public properties let a caller preset the type and the three IDs before
 * Init, because each setter also writes the matching control. Open maps the current row's bill
 * type to a bill form, checks the user's rights, and shows that form docked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 应收款明细
    /// </summary>
    public partial class CW_NoGatheringDtlStatisticsView : SearchListStandard
    {
        public CW_NoGatheringDtlStatisticsView()
        {
            InitializeComponent();
        }

        private DataTable dtSys_FunctionRptDtl = new DataTable();

        /// <summary>
        /// Must equal one of the combo box items, because GetFilter switches on the combo's Text;
        /// the default is grouping by client.
        /// </summary>
        private string _StatisticsType = "按客户统计";
        public string StatisticsType
        {
            get { return _StatisticsType; }
            // Writes the combo as well, so a value set before or after Init both reach GetFilter,
            // which reads the combo and not this field.
            set { _StatisticsType = value; xfComboBoxStatisticsType.Text = value; }
        }

        private int _InClientID = 0;
        public int InClientID
        {
            get { return _InClientID; }
            // A value of 0 means no client filter. The getter returns only the last value set
            // here, not a later pick made through the dialog.
            set { _InClientID = value; xfTxtBtnInClientID.Key = value; }
        }

        private int _InDeptID = 0;
        public int InDeptID
        {
            get { return _InDeptID; }
            // GetFilter reads xfComBoxTreInDeptID.Key, not this field; 0 means no department
            // filter.
            set { _InDeptID = value; xfComBoxTreInDeptID.Key = value; }
        }

        private int _InUserID = 0;
        public int InUserID
        {
            get { return _InUserID; }
            // GetFilter reads xfTxtBtnSalesMan.Key, not this field; 0 means no salesman filter.
            set { _InUserID = value; xfTxtBtnSalesMan.Key = value; }
        }

        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "CK_StorageOutBillList";
            base.Init();
            ListFormType = 2;
            this.FunctionID = "CK_StorageOutBillView";
            this.InObjectIDName = "单据内部号";
            this.ModelName = "CW_NoGatheringDtlStatisticsView";

            // The combo must hold the type before FilterData runs, since GetFilter picks the query
            // from its Text; text matching no case loads nothing.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            
            // The grid is filled as a side effect of GetFilter; the empty argument is not used.
            this.FilterData("");//初始化加载数据
            this.InitReportMenu();
            xfdgvCW_NoGathering.FormName = this.Name;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type,string strWhere)
        {
            // The base LoadData runs before the new table is bound.
            base.LoadData();

            // The procedure fills the table named in its call, so the single table added here
            // receives the rows.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess ida = DALFactory.GetDataAccess();
            // ToString("D") gives the enum's underlying integer as text. For example, a member
            // with value 3 becomes "3" and is parsed back to 3. The other parameters are the fixed
            // list name, the ' and ...' filter and the current user's internal ID.
            ida.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CK_StorageOutBillList",strWhere,UserInfo.InUserID });
            // Binding replaces any earlier result. The settings after it apply to the base grid
            // xfDataGridView, not to the designer's xfdgvCW_NoGathering.
            base.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// 根据不同过滤方法进行具体的过滤
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The argument is ignored, and the returned filter is kept only in this local:
            // GetFilter itself loads the data.
            string strBillCode = this.GetFilter();//过滤条件
            
        }


        /// <summary>
        /// 获过滤条件
        /// </summary>
        private string GetFilter()
        {
            // An empty string means no restriction. Each clause added below starts with ' and ',
            // so any subset of clauses can be joined in order.
            string Filter = "";
            // The switch runs only while the combo reports no SelectedText. The branch is chosen
            // by its Text; text matching no case returns an empty filter and loads nothing.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按客户统计":
                        // A Key of 0 means nothing was chosen, so that criterion is skipped.
                        // Example: client 12, no department and salesman 7 give ' and
                        // V_Base_Client.InClientID= 12 and  A.DoBillUser= 7'.
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            Filter += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            Filter += " and  A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnSalesMan.Key != 0)
                        {
                            Filter += " and  A.DoBillUser= " + xfTxtBtnSalesMan.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Dates are written as yyyyMMdd, whatever the culture. Both
                            // ends go through FormatDate, so the range compares dates with time
                            // removed and includes both days.
                            Filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                                      xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // Company 0, or any value QConvert turns into 0, means all companies.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            Filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        this.GroupByColumn = "客户名称";

                        // Both sets are cleared first, so the three Adds below start from empty on
                        // every load and each summed column begins at 0m.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已收金额", 0m);
                        _dicStatisticsColumnSet.Add("未收金额", 0m);

                        // Loads with the filter built so far; the same string is then returned to
                        // FilterData.
                        this.LoadData(eumCWStatisticsAnalyseType.CW_CW_NoGathering_Client, Filter);
                        break;
                    // Uses the same criteria as the client branch; only the grouping column and
                    // the type passed to the procedure differ.
                    case "按部门统计":
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            Filter += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            Filter += " and  A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnSalesMan.Key != 0)
                        {
                            Filter += " and  A.DoBillUser= " + xfTxtBtnSalesMan.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            Filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                                      xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            Filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        this.GroupByColumn = "部门";

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已收金额", 0m);
                        _dicStatisticsColumnSet.Add("未收金额", 0m);

                        this.LoadData(eumCWStatisticsAnalyseType.CW_CW_NoGathering_Dept, Filter);
                        break;
                    // Uses the same criteria again, grouped by salesman.
                    case "按业务员统计":
                        if (xfTxtBtnInClientID.Key != 0)
                        {
                            Filter += " and  V_Base_Client.InClientID= " + xfTxtBtnInClientID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            Filter += " and  A.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnSalesMan.Key != 0)
                        {
                            Filter += " and  A.DoBillUser= " + xfTxtBtnSalesMan.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            Filter += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                                                      xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            Filter += " and   A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        this.GroupByColumn = "业务员";

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0m);
                        _dicStatisticsColumnSet.Add("已收金额", 0m);
                        _dicStatisticsColumnSet.Add("未收金额", 0m);

                        this.LoadData(eumCWStatisticsAnalyseType.CW_CW_NoGathering_SalesMan, Filter);
                        break;
                }
            }
            return Filter;
        }

        #region  选事件

        /// <summary>
        /// 客户选择按钮事件
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog s = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
            // Single selection, so the handler reads only the first returned row.
            s.IsCanMultiSelect = false;
            s.Init();
            // The handler is attached before ShowDialog, which blocks until the dialog closes.
            s.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            s.ShowDialog();
        }
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;

            // Only the control's Key changes; the InClientID property keeps its old value.
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);

        }
        /// <summary>
        /// 业务员选择按钮事件
        /// </summary>
        private void xfTxtBtnSalesMan_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog s = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
            // With a department chosen, the user dialog is filtered to the department IDs that
            // GetAllInDeptID returns for it.
            if (this.xfComBoxTreInDeptID.Key != 0)
            {
                Base_DeptManager deptManager = new Base_DeptManager();
                System.Text.StringBuilder InDeptIDs = new System.Text.StringBuilder();
                InDeptIDs = deptManager.GetAllInDeptID(InDeptIDs, this.xfComBoxTreInDeptID.Key);
                // Drops the last character of the built list before the list is placed inside in
                // (...).
                InDeptIDs.Remove(InDeptIDs.Length - 1, 1);
                s.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", InDeptIDs.ToString());
                s.IsHide = true;
            }
            s.IsCanMultiSelect = false;
            s.Init();
            s.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            s.ShowDialog();
        }
        /// <summary>
        /// Mirrors the client handler: it writes only the control's Key, and an empty selection
        /// changes nothing.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnSalesMan.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        #endregion  选事件End

        #region 打开业务单据
        public override void Open(int inObjectIDValue)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // This local hides the form's FunctionID property; only the local is used below.
                string FunctionID = "";
                // The bill type is read from the current row. If there is no current row, the
                // resulting exception lands in the catch below.
                string BillsType = QConvert.ToString(xfDataGridView.CurrentRow.Cells["单据类型"].Value);
                // A type other than these four keeps FunctionID empty and goes on to the rights
                // check; an empty type returns at once.
                if (BillsType == "销售发货出库开单")
                    FunctionID = "CK_StorageOutBillView";
                else if (BillsType == "销售退货入库开单")
                    FunctionID = "CK_SalesReturnInBillView";
                else if (BillsType == "POS出库开单")
                    FunctionID = "CK_MelvimexOutBillView";
                else if (BillsType == "期初应收")
                    FunctionID = "CW_InitialNOPayMoneyView";
                else if (BillsType == "")
                    return;
                // The permission lookup uses the FunctionID of the bill being opened or, as
                // EditBaseForm.HasRight does, its list: the rights editor grants the lists.
                DataRow[] drs = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}' or FunctionID='{1}'", FunctionID, FunctionID.Replace("View", "List")));//是否有这功能的权限
                // For example, CK_StorageOutBillView is matched against rows for itself and for
                // CK_StorageOutBillList. If neither is present, the user has no right to open it.
                if (drs == null || drs.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The factory creates the form by FunctionID. It is then used as an EditBaseForm,
                // marked OPEN, loaded with this bill and shown in the dock panel.
                BaseForm baseForm = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(FunctionID, inObjectIDValue);
                EditBaseForm editBaseForm = baseForm as EditBaseForm;
                editBaseForm.OperationType = "OPEN";
                editBaseForm.OpenCurrentBill(inObjectIDValue);
                editBaseForm.Show(this.DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores the cursor and shows the message for any failure above.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
