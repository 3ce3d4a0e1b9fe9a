/*
 * Builds a statistics list of general charge detail lines that the user can group by company, by
 * payment account or by accounting subject. Init applies the base list settings, picks the first
 * company type when none was preset, then calls FilterData. FilterData runs GetFilter, which reads
 * the filter controls into a WHERE fragment and passes it to LoadData with the analysis type for
 * the chosen grouping. LoadData fills a table from a stored procedure and binds it to the grid
 * with column styles for that grouping. Picker buttons open copy dialogs whose callbacks write the
 * chosen ID into each text button's Key, and changing the company type clears that Key and rebinds
 * which table the company picker reads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CW.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 一般费用单统计
    /// </summary>
    public partial class CW_GeneralChargeDtlStatisticsView : SearchListStandard
    {
        #region Private Field
        /// <summary>
        /// Defaults to the first statistics-type item, so Init shows company grouping unless
        /// StatisticsType was set first; LoadData later overwrites this with the combo's current
        /// text.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        /// <summary>
        /// Left empty, this makes Init select the first company type; the setter of CompanyType
        /// fills it instead.
        /// </summary>
        private string companyType = string.Empty;
        #endregion
        public CW_GeneralChargeDtlStatisticsView()
        {
            InitializeComponent();
        }
        #region Public Property

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;

                // GetFilter switches on this combo's text, so only the three item strings from the
                // designer lead to a load.
                xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// 单位类型
        /// </summary>
        public string CompanyType
        {
            get { return companyType; }
            set
            {
                companyType = value;

                // When the value matches an item and changes the selection, SelectedIndexChanged
                // fires, which clears the company Key and rebinds the company picker.
                xfComBoxCompType.Text = value;
            }
        }


        /// <summary>
        /// Mirrors the company picker's Key only when set through the property; dialog picks write
        /// the Key directly, and GetFilter reads the Key, not this field.
        /// </summary>
        int inCompanyID;
        /// <summary>
        /// 内部单位ID
        /// </summary>
        public int InCompanyID
        {
            get { return inCompanyID; }
            set
            {
                inCompanyID = value;
                xfTxtBtnInCompanyID.Key = value;
            }
        }



        /// <summary>
        /// Same pattern as inCompanyID, for the subject picker.
        /// </summary>
        int inSubjectID;
        /// <summary>
        /// 内部科目ID
        /// </summary>
        public int InSubjectID
        {
            get { return inSubjectID; }
            set
            {
                inSubjectID = value;
                xfTxtBtnInSubjectID.Key = value;
            }
        }


        /// <summary>
        /// Same pattern as inCompanyID, for the payment account picker.
        /// </summary>
        int paymentAccountID;
        /// <summary>
        /// 付款帐户
        /// </summary>
        public int PaymentAccountID
        {
            get { return paymentAccountID; }
            set
            {
                paymentAccountID = value;
                xfTxtBtnPaymentAccountID.Key = value;
            }
        }
        #endregion

        public override void Init()
        {
            TabText = this.Text;
            this.FunctionName = "CW_GeneralChargeList"; //ID+"列表"
            // FunctionName is assigned before base.Init and the other settings after it, so
            // base.Init sees the list name but not the values set below.
            base.Init();
            this.FunctionID = "CW_GeneralChargeView";  //ID+"单据"
            this.InObjectIDName = "单据内部号";
            this.ListFormType = 2;//eumListFormType.Statistics

            xfComboBoxStatisticsType.Text = _StatisticsType;

            // Selecting index 0 raises SelectedIndexChanged, which binds the company picker to the
            // first type's table before the first load.
            if (companyType == "")
                xfComBoxCompType.SelectedIndex = 0;

            // The argument is ignored by the override; the first load is driven entirely by the
            // control values.
            FilterData("");

        }

        public override void LoadData()
        {
            // Only defers to the base class; the overload below does the statistics load.
            base.LoadData();
        }
        /// <summary>
        /// Called from GetFilter with the analysis type matching the grouping, for example the
        /// payment-account grouping passes CW_GeneralChargeIn_Dtl_BankAccount.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first, and its grid source is then replaced by the procedure
            // result.
            base.LoadData();
            DataSet objDataSet = new DataSet();
            objDataSet.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess dataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            // The procedure gets the analysis type as its plain integer value and fills the table
            // added above, "tempnew".
            dataAccess.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", objDataSet, objDataSet.Tables[0].TableName, (int)type,
                "CW_GeneralChargeList", strWhere, UserInfo.InUserID);
            this.ListDataSource = objDataSet.Tables[0];
            // Sorting and column auto-sizing are turned off after binding.
            this.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // These two names are then passed, with the grouping text, to look up the column
            // styles for this grid.
            xfDataGridView.ModelName = "CW_GeneralChargeDtlStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgCW_GeneralChargeDtl";
            // Refreshed from the combo so the StatisticsType getter reports the grouping actually
            // loaded.
            _StatisticsType = xfComboBoxStatisticsType.Text;
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);
        }

        #region Override Method
        public override void FilterData(string filter)
        {
            // The returned WHERE text is not used here; GetFilter performs the load itself.
            GetFilter();
        }

        /// <summary>
        /// Each criterion is appended as " and ..." to a leading space, so with a company Key of 12
        /// and a subject Key of 3 the procedure receives " and  D.InCompanyID=12 and
        /// A.InSubjectID=3". The switch runs only when the combo's SelectedText is empty. A text
        /// matching no case loads nothing and returns " ".
        /// </summary>
        private string GetFilter()
        {
            string strWhere = " ";

            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":

                        // A company-type condition is added only when the picker is bound to
                        // suppliers or clients; the freight binding adds none.
                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        //客户
                        if (xfTxtBtnInCompanyID.Key != 0) { strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key; }

                        //付款账户
                        if (xfTxtBtnPaymentAccountID.Key != 0) { strWhere += " and  D.PaymentAccountID=" + xfTxtBtnPaymentAccountID.Key; }

                        //科目
                        if (xfTxtBtnInSubjectID.Key != 0) { strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key; }
                        // Both dates are formatted as yyyyMMdd with the invariant culture so the
                        // digits do not depend on the user's locale, and both sides go through
                        // dbo.FormatDate for an inclusive range.
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between  dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //客户
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        // GroupByColumn names the result column rows are grouped on.
                        GroupByColumn = "单位名称";
                        // Both dictionaries are cleared first so each run starts with only the two
                        // summed amount columns added below.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0);
                        _dicStatisticsColumnSet.Add("实付金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Dtl_CompanyID, strWhere);
                        break;
                    // Same criteria as the company grouping; only the group column and the
                    // analysis type differ.
                    case "按付款账户统计":

                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        //客户
                        if (xfTxtBtnInCompanyID.Key != 0) { strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key; }

                        //付款账户
                        if (xfTxtBtnPaymentAccountID.Key != 0) { strWhere += " and  D.PaymentAccountID=" + xfTxtBtnPaymentAccountID.Key; }

                        //科目
                        if (xfTxtBtnInSubjectID.Key != 0) { strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key; }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //客户
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                        GroupByColumn = "账户名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0);
                        _dicStatisticsColumnSet.Add("实付金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Dtl_BankAccount, strWhere);
                        break;
                    // Same criteria again, grouped on subject name with the subject analysis type.
                    case "按科目统计":
                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        //客户
                        if (xfTxtBtnInCompanyID.Key != 0) { strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key; }

                        //付款账户
                        if (xfTxtBtnPaymentAccountID.Key != 0) { strWhere += " and  D.PaymentAccountID=" + xfTxtBtnPaymentAccountID.Key; }

                        //科目
                        if (xfTxtBtnInSubjectID.Key != 0) { strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key; }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        //客户
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        GroupByColumn = "科目名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0);
                        _dicStatisticsColumnSet.Add("实付金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_GeneralChargeIn_Dtl_AccountantSubject, strWhere);
                        break;
                    // Unmatched text leaves the grid as it was.
                    default:
                        break;
                }
            }
            return strWhere;
        }

        #endregion

        #region 选择单位

        /// <summary>
        /// The dialog is chosen by the ObjectName that SetBindInCompanyID set; with the designer's
        /// empty ObjectName, no dialog opens. Each handler is attached before ShowDialog so the
        /// pick arrives while the modal dialog is open.
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog frmCopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
                frmCopy.IsCanMultiSelect = false;
                frmCopy.Init();
                frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                frmCopy.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog frmCopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
                frmCopy.IsCanMultiSelect = false;
                frmCopy.Init();
                frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                frmCopy.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("FreightName"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_FreightNameCopyDialog frmCopy = new MELVIMEX.BaseInfo.View.CopyDialog.Base_FreightNameCopyDialog();
                frmCopy.IsCanMultiSelect = false;
                frmCopy.Init();
                frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_FreightCopyDialog_SelectedDataComplete);
                frmCopy.ShowDialog();
            }
        }

        private void _Base_FreightCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the Key unchanged; otherwise only the first row is
            // used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InFreightID"]);
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Reads the ID column of the supplier table, matching the supplier binding's
            // InObjectIDName.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Reads the ID column of the client table, matching the client binding's
            // InObjectIDName.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {

            // The seed ends in a comma, which Substring below drops; with no rows added, "0,"
            // becomes "0", and appending ",8" gives the list "0,8".
            string strSunjectId = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog frmCopy = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            frmCopy.IsCanMultiSelect = false;
            frmCopy.InSubjectID = 5;
            frmCopy.Init();
            // Only subjects whose parent is 5 are passed in to build the list of allowed IDs.
            DataRow[] arrDR = frmCopy.TreeDataSource.Select("ParentSubjectID=5 ");

            frmCopy.GetAccountantSubject(arrDR, frmCopy.TreeDataSource, ref strSunjectId);
            // Limits the dialog to the collected IDs plus 8.
            frmCopy.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", strSunjectId.Substring(0, strSunjectId.Length - 1) + ",8");
            // Loaded after FilterCondition is set so the dialog shows only the restricted
            // subjects.
            frmCopy.LoadData();
            frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            frmCopy.ShowDialog();
        }
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Writes the subject ID into the payment account picker, which GetFilter compares with
            // D.PaymentAccountID.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // Opens the subject dialog with no extra filter, for the subject picker.
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog frmCopy = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            frmCopy.IsCanMultiSelect = false;
            frmCopy.Init();
            frmCopy.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            frmCopy.ShowDialog();
        }
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Fills the subject picker, which GetFilter compares with A.InSubjectID.
            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        #endregion

        #region 设置默认单位

        private void SetBindInCompanyID()
        {
            // With nothing selected, the current binding is kept.
            if (xfComBoxCompType.SelectedItem == null) return;

            // ObjectName set here decides both which dialog the company button opens and which
            // company-type condition GetFilter adds.
            if (xfComBoxCompType.SelectedItem.ToString() == "供应商")
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_SupplierView";
                xfTxtBtnInCompanyID.InObjectIDName = "InSupplierID";
                xfTxtBtnInCompanyID.ObjectIDName = "SupplierID";
                xfTxtBtnInCompanyID.ObjectName = "SupplierName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Supplier";
            }
            else if (xfComBoxCompType.SelectedItem.ToString() == "客户")
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_ClientView";
                xfTxtBtnInCompanyID.InObjectIDName = "InClientID";
                xfTxtBtnInCompanyID.ObjectIDName = "ClientID";
                xfTxtBtnInCompanyID.ObjectName = "ClientName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Client";
            }
            else if (xfComBoxCompType.SelectedItem.ToString() == "物流公司")
            {
                xfTxtBtnInCompanyID.FunctionName = "Base_FreightView";
                xfTxtBtnInCompanyID.InObjectIDName = "InFreightID";
                xfTxtBtnInCompanyID.ObjectIDName = "FreightID";
                xfTxtBtnInCompanyID.ObjectName = "FreightName";
                xfTxtBtnInCompanyID.TableNameOrViewName = "Base_Freight";
            }
        }

        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before rebinding so an ID from the previous company type is not sent as a
            // filter for the new type.
            xfTxtBtnInCompanyID.Key = 0;
            SetBindInCompanyID();
        }
        #endregion
    }
}
