/*
 * Runs statistics over other-charge bills and shows them in the inherited grid, grouped by
 * company, by payment account or by accounting subject. Init sets up the base view and then calls
 * FilterData, which calls GetFilter. GetFilter reads the filter controls, builds one SQL condition
 * string, fills the grouping settings and passes the string to LoadData(type, strWhere), which
 * runs a stored procedure and binds the result. The picker buttons open selection dialogs whose
 * completion handlers write the chosen ID into the button's Key, and GetFilter reads that Key on
 * the next query. The company-type combo rebinds the company picker, so it must have a selection
 * before that picker can open a dialog.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_OtherChargeDtlStatisticsView : SearchListStandard
    {
        public CW_OtherChargeDtlStatisticsView()
        {
            // Builds the designer controls; data is not loaded until Init runs.
            InitializeComponent();

        }
        #region  属性

        /// <summary>
        /// The default matches the first item of the statistics-type combo, and Init copies it into
        /// the combo, so a view that nobody configures groups by company.
        /// </summary>
        string _StatisticsType = "按单位统计";

        public string StatisticsType
        {
            get { return _StatisticsType; }
            // The setter updates both the field and the combo, so setting it before Init picks the
            // grouping that the first load uses.
            set { _StatisticsType = value; xfComboBoxStatisticsType.Text = value; }
        }
        string companyType = "";

        public string CompanyType
        {
            get { return companyType; }
            // Setting the text of a drop-down-list combo can change its selection, which raises
            // SelectedIndexChanged; that clears the company Key and rebinds the company picker.
            set { companyType = value; xfComBoxCompType.Text = value; }
        }
        /// <summary>
        /// The getters of these ID properties return only the stored field; a pick made later in a
        /// dialog changes the button's Key but not the field, and GetFilter reads the Key.
        /// </summary>
        int inCompanyID;

        public int InCompanyID
        {
            get { return inCompanyID; }
            set { inCompanyID = value; xfTxtBtnInCompanyID.Key = value; }
        }
        int inSubjectID;
        /// <summary>
        /// 科目
        /// </summary>
        public int InSubjectID
        {
            get { return inSubjectID; }
            set { inSubjectID = value; xfTxtBtnInSubjectID.Key = value; }
        }
        int paymentAccountID;
        /// <summary>
        /// 付款账户
        /// </summary>
        public int PaymentAccountID
        {
            get { return paymentAccountID; }
            set { paymentAccountID = value; xfTxtBtnPaymentAccountID.Key = value; }
        }
        #endregion
        #region 公开方法
        public override void Init()
        {

            // FunctionName and TabText are assigned before base.Init, while FunctionID,
            // InObjectIDName and ListFormType are assigned after it.
            base.TabText = this.Text;
            base.FunctionName = "CW_OtherChargeList";
            base.Init();
            base.FunctionID = "CW_OtherChargeView";
            base.InObjectIDName = "单据内部号";
            base.ListFormType = 2;
          
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // When no company type was given, index 0 ("客户") is selected; this raises
            // SelectedIndexChanged, which binds the company picker to clients.
            if (companyType == "")
            {
                xfComBoxCompType.SelectedIndex = 0;
            }

            // Runs the first query with the current control values.
            FilterData("");
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void LoadData()
        {
            // Only refreshes through the base class; the statistics query runs only through the
            // overload below.
            base.LoadData();

        }
        /// <summary>
        /// 外界调用本方法进行数据加载
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {

            base.LoadData();
            DataSet temp = new DataSet();
            temp.Tables.Add("tempnew");
            IDataAccess da = DALFactory.GetDataAccess();
            // Format "D" writes the enum's underlying integer, so the procedure receives a number;
            // for example, a member with value 3 becomes "3", which is parsed to 3. The procedure
            // also gets the list name, the condition string and the current user's ID, and fills
            // the table "tempnew".
            da.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", temp, temp.Tables[0].TableName, int.Parse(type.ToString("D")), "CW_OtherChargeList", strWhere, UserInfo.InUserID);

            ListDataSource = temp.Tables[0];
            // Sorting is turned off after binding, and the grid's column-style settings are
            // applied after that, keyed by model name, grid name and statistics type.
            this.SetNotSortMode();

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "CW_OtherChargeDtlStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgCW_OtherChargeDtl";
            // The type is read back from the combo, so the StatisticsType getter reports the
            // grouping of the last load.
            _StatisticsType = xfComboBoxStatisticsType.Text;
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);
        }
        #endregion

        #region 重写方法
        public override void FilterData(string filter)
        {
            // The filter argument is ignored and the string returned by GetFilter is discarded
            // here; the conditions come only from the controls, and the query runs inside
            // GetFilter.
            GetFilter();
        }
        private string GetFilter()
        {


            // The string starts as a single space so that each clause can be appended with a
            // leading " and". For example, a company Key of 12 and a subject Key of 7 give "  and
            // D.InCompanyID=12 and  A.InSubjectID=7".
            string strWhere = " ";

            // The switch runs only when the combo reports no selected text. Otherwise nothing is
            // loaded and the string stays " ".
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {

                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        // The value written for the company type depends on the picker's
                        // ObjectName, which SetBindInCompanyID sets. While ObjectName is still the
                        // designer's empty string, neither clause is added.
                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        // A Key of 0 means no choice was made, and no clause is added for it. The
                        // same holds for the payment-account and subject pickers below.
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  D.GatheringAccountID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both sides go through dbo.FormatDate, so the range is compared by
                            // day and includes the end date. The dates are written as yyyyMMdd,
                            // whatever the culture.
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // The company chosen in the inherited company combo restricts
                        // G.InCompanyID; a converted value of 0 adds no clause.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Names the column the results are grouped by. The two statistics sets are
                        // cleared before "金额" and "收款金额" are added, so each query starts with just
                        // those two columns.
                        GroupByColumn = "单位名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0); //统计列
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Dtl_CompanyID, strWhere);
                        break;
                    // Builds the same conditions as the company case; only the group column and
                    // the enum value sent to the procedure differ.
                    case "按付款账户统计":
                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  D.GatheringAccountID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        GroupByColumn = "账户名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0); //统计列
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Dtl_BankAccount, strWhere);
                        break;
                    // Builds the same conditions again, grouped by subject name with the subject
                    // statistics type.
                    case "按科目统计":
                        if (xfComBoxCompType.Text != "")
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")
                            {
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "供应商");
                            }
                            if (xfTxtBtnInCompanyID.ObjectName == "ClientName")
                                strWhere += string.Format(" and D.CompanyTypeID='{0}' ", "客户");
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  D.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  D.GatheringAccountID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID=" + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            strWhere += string.Format(" and dbo.FormatDate(D.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        GroupByColumn = "科目名称";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("金额", 0); //统计列
                        _dicStatisticsColumnSet.Add("收款金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Dtl_AccountantSubject, strWhere);
                        break;
                    default:
                        break;
                }

            }

            // Returns the condition string even when no query ran.
            return strWhere;
        }
        #endregion

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            // Which dialog opens depends on ObjectName as set by SetBindInCompanyID. With any
            // other ObjectName, such as the designer's empty string, the click does nothing.
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {
                Base_ClientNameCopyDialog _Base_ClientCopyDialog = new Base_ClientNameCopyDialog();
                _Base_ClientCopyDialog.IsCanMultiSelect = false;
                _Base_ClientCopyDialog.Init();
                // The completion handler is attached after Init and before the modal ShowDialog,
                // so a selection made in the dialog reaches the handler.
                _Base_ClientCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                _Base_ClientCopyDialog.ShowDialog();

            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {
                Base_SupplierNameCopyDialog _Base_SupplierCopyDialog = new Base_SupplierNameCopyDialog();
                _Base_SupplierCopyDialog.IsCanMultiSelect = false;
                _Base_SupplierCopyDialog.Init();
                _Base_SupplierCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                _Base_SupplierCopyDialog.ShowDialog();
            }
        }
        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the Key unchanged. With multi-select off, only the
            // first row is read.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The ID list is seeded with "0," and passed by reference to GetAccountantSubject,
            // which can extend it. The last character is then dropped and ",8" is appended. For
            // example, if the list is still "0," the condition becomes "in (0,8)".
            string IDs = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            // The dialog's subject ID is set before Init, and the tree data is read after Init.
            // The rows with ParentSubjectID=5 are the starting point for building the ID list.
            _CW_AccountantSubjectCopyDialog.InSubjectID = 5;
            _CW_AccountantSubjectCopyDialog.Init();

            DataRow[] rows = _CW_AccountantSubjectCopyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            _CW_AccountantSubjectCopyDialog.GetAccountantSubject(rows, _CW_AccountantSubjectCopyDialog.TreeDataSource, ref IDs);
            _CW_AccountantSubjectCopyDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", IDs.Substring(0, IDs.Length - 1) + ",8");
            // FilterCondition is set before LoadData, so the list shows only the subjects in the
            // built ID list.
            _CW_AccountantSubjectCopyDialog.LoadData();

            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            _CW_AccountantSubjectCopyDialog.ShowDialog();
        }
        void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The chosen subject's InSubjectID becomes the payment-account Key, and GetFilter
            // compares it with D.GatheringAccountID.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// This handler is wired to the subject picker, not to a client picker. It opens the
        /// subject dialog without any ID filter.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {

            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            _CW_AccountantSubjectCopyDialog.Init(); //初始化
            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            _CW_AccountantSubjectCopyDialog.ShowDialog();
        }
        void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // Writes to the subject picker's Key, which GetFilter compares with A.InSubjectID.
            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            xfTxtBtnInCompanyID.Key = 0; //防止选择之后再更改单位类型查询时出错
            // Rebinding after the Key is cleared makes the next company pick use the new table and
            // ID column.
            SetBindInCompanyID();
        }
        /// <summary>
        /// 设置上单位的绑定信息
        /// </summary>
        private void SetBindInCompanyID()
        {
            // With no selection, the picker's earlier binding is kept.
            if (xfComBoxCompType.SelectedItem == null) return;
            // Each branch sets the dialog function, the ID columns, the display column and the
            // source table together. Item text other than "供应商" or "客户" leaves the binding
            // unchanged.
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
        }

    }


}
