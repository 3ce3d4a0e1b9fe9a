/*
 * Summarises payment records either by supplier unit or by payment account, depending on the
 * statistics-type combo box. Init selects the unit grouping and calls FilterData, which calls
 * GetFilter. GetFilter builds a SQL condition from the filter controls, resets the statistics
 * column sets and calls LoadData(type, where), which runs a stored procedure and binds the
 * returned table to the grid. Open2 hands the same filters to a detail form. UpdateSearchFormVarle
 * copies the current row's ID into the matching picker. The picker buttons open selection dialogs
 * whose callbacks store the chosen key.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_PaymentStatisticsView : SearchListStandard
    {
        public CW_PaymentStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // The tab caption is taken from the form caption before the base initialisation runs.
            TabText = Text;
            base.Init();
            ListFormType=1;
            // With a DropDownList style, setting Text selects the matching item, and GetFilter
            // switches on this text, so the first query is grouped by unit.
            this.xfComboBoxStatisticsType.Text = "按单位统计";
            // The argument is not read; FilterData only calls GetFilter, which also runs the
            // query.
            FilterData("");//初始化筛选统计条件
            this.xfDataGridView.ContextMenuStrip = null;
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// The enum is passed to the procedure as its numeric value: ToString("D") gives the digits
        /// and int.Parse turns them back into an int. Each call replaces the grid source with a
        /// freshly filled table.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess ida = DALFactory.GetDataAccess();
            // Parameters in order: statistics type, source name, the where fragment, and the
            // current user's InUserID.
            ida.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[]{
                int.Parse(type.ToString("D")),"CW_PaymentList",strWhere, UserInfo.InUserID });

            base.ListDataSource = ds.Tables[0];
        }

        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// Every clause starts with " and ", so the result can be appended to an existing
        /// condition; with no filters set it stays empty.
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";
            // The switch runs only while no text is highlighted in the combo box.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        // A Key of 0 means nothing is chosen in the picker, so no clause is added.
                        if (this.xfTxtBtnInSupplierID.Key != 0)
                        {
                            // For example, supplier key 12 appends " and  A.InCompanyID= 12".
                            strWhere += " and  A.InCompanyID= " + this.xfTxtBtnInSupplierID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  C.InSubjectID= " + this.xfTxtBtnPaymentAccountID.Key;
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  A.InUserID= " + this.xfTxtBtnUser.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the digits do not depend on the user's locale; BETWEEN includes both
                            // ends.
                            strWhere += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                   this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A selected value that converts to 0 adds no company condition.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }

                        // Both column sets are cleared and 付款金额 is registered with a zero start
                        // value, so entries from the previous run do not carry over.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("付款金额", 0m);
                        LoadData(eumCWStatisticsAnalyseType.CW_PaymentIn_Sum_CompanyID, strWhere);
                        break;
                    case "按付款账户统计":

                        #region 按现金账户


                         // In this grouping the supplier and user conditions use alias B and the
                         // account condition uses alias A, the reverse of the unit grouping; they
                         // must match the query run for CW_PaymentIn_Sum_BankAccount.
                         if (this.xfTxtBtnInSupplierID.Key != 0)
                        {
                            strWhere += " and  B.InCompanyID= " + this.xfTxtBtnInSupplierID.Key;
                        }
                        if (this.xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID= " + this.xfTxtBtnPaymentAccountID.Key;
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                   this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        if (this.xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  B.InUserID= " + this.xfTxtBtnUser.Key;
                        }
                        

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("付款金额", 0m);
                        LoadData(eumCWStatisticsAnalyseType.CW_PaymentIn_Sum_BankAccount, strWhere);

                        #endregion

                       
                        break;
                }
            return strWhere;
        }

        /// <summary>
        /// All properties are set before Init and Show, so the detail form can use them. Any
        /// exception is shown in a message box, and the cursor is reset on both paths.
        /// </summary>
        public override void Open2()
        {
            try
            {
                CW_PaymentDtlStatisticsView tempForm =
                    new CW_PaymentDtlStatisticsView();
                tempForm.IsChecked = this.xfChbIsWithTime.Checked;
                tempForm.StartTime =this.xfDatTimPicStartDate.Value ;
                tempForm.EndTime = this.xfDatTimPicEndTime.Value;
                tempForm.FunctionID = FunctionID;
                tempForm.InCompanyID = this.xfTxtBtnInSupplierID.Key;
                tempForm.PaymentAccountID = this.xfTxtBtnPaymentAccountID.Key;
                tempForm.StatisticsType = this.xfComboBoxStatisticsType.Text;
                // InComapnyID receives the company combo value, while InCompanyID above receives
                // the supplier key; these are two separate properties.
                tempForm.InComapnyID =QConvert.ToInt32 (this.xfCmbCompanyID.SelectedValue);
                tempForm.InUserID = QConvert.ToInt32(this.xfTxtBtnUser.Key);
                tempForm.Init();
                tempForm.Show(DockPanel);

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        public override void UpdateSearchFormVarle()
        {
            // Only the picker for the current grouping is filled from the grid row and the other
            // is reset to 0. The ID column is read only if the result table has it.
            switch (this.xfComboBoxStatisticsType.Text)
            {
                case "按单位统计"://供应商统计
                    xfTxtBtnPaymentAccountID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("单位INID"))
                        this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                    break;
                case "按付款账户统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    if (this.xfDataGridView.Columns.Contains("账户INID"))
                        this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["账户INID"].Value);
                    break;
                
            } 
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Opens a single-select supplier dialog; the choice comes back through
            // SelectedDataComplete.
            MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog copyDialog =
                new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            // Only the first selected row is used; null or empty input leaves the key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The list starts as "0," so it is never empty inside the IN clause.
            string codeIDs = "0,";

            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog copyDialog =
               new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.InSubjectID = 5;
            copyDialog.Init();
            // TreeDataSource is read after Init; only rows with ParentSubjectID 5 are passed on.
            DataRow[] row = copyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            // codeIDs is passed by ref, and the next line drops its last character, so it is
            // expected to end with a comma.
            copyDialog.GetAccountantSubject(row, copyDialog.TreeDataSource, ref codeIDs);
            // For example, if codeIDs comes back as "0,12,13," the condition becomes "
            // CW_AccountantSubject.InSubjectID in (0,12,13,8) ".
            copyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", codeIDs.Substring(0,codeIDs.Length-1)+",8");
            copyDialog.LoadData();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The chosen subject's InSubjectID becomes the account key used by GetFilter and
            // Open2.
            this.xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
    }
}
