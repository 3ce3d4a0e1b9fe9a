/*
 * Shows purchase refund totals grouped either by unit or by account, with the grouping picked in a
 * combo box. Init selects the by-unit grouping and runs a first query. GetFilter, reached through
 * FilterData, turns the supplier, payment account, salesperson, date range and company controls
 * into an SQL condition. It then calls LoadData, which passes that condition and the grouping type
 * to a stored procedure whose table becomes the list. The supplier and account keys are filled
 * through pick dialogs, and Open2 opens the detail view with the same criteria.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CW.View;
using MELVIMEX.CW.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_PaymentBackStatisticsView : SearchListStandard
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CW_PaymentBackStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 默认初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            this.ListFormType = 1;//eumListFormType.Count
            // The grouping text must be set before FilterData, because GetFilter switches on the
            // combo text and loads nothing for any other text.
            xfComboBoxStatisticsType.Text = "按单位统计";
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }
        /// <summary>
        /// 加载列表信息
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }
        /// <summary>
        /// 加载列表信息
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type,string strWhere)
        {
            // base.LoadData runs first, and then the list source is replaced by the procedure's
            // result.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess bll = DALFactory.GetDataAccess();
            // The procedure receives the grouping type as an int, the name CW_PaymentList, the
            // condition from GetFilter (empty, or starting with " and ") and the current user's
            // ID, and it fills the table named tempnew.
            bll.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] {(int)type,"CW_PaymentList",strWhere,UserInfo.InUserID });
            base.ListDataSource = ds.Tables[0];
        }
        /// <summary>
        /// 传入过滤信息
        /// </summary>
        /// <returns></returns>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored and the string GetFilter returns is discarded;
            // calling GetFilter both builds the condition and loads the list.
            GetFilter();
        }
        /// <summary>
        /// 拼接过滤字符
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            string filter = "";
            // The switch runs only when SelectedText is null or empty; otherwise nothing loads and
            // an empty string is returned. Text that matches neither entry also returns an empty
            // string with no load.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        //按单位统计 DBO.FormatDate(dateField) 格式化时间date时间格式 用dbo引用 
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            // Each condition is appended with a leading " and ", and a key of 0
                            // adds nothing. Example: supplier key 12 and account key 7 give " and
                            // A.InCompanyID= 12 and  C.InSubjectID= 7".
                            filter += " and  A.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter += " and  C.InSubjectID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                         if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both sides pass through dbo.FormatDate, so only the date part is
                            // compared and the range includes both end days. The dates are
                            // written as yyyyMMdd, whatever the culture.
                            filter += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A selected company value that converts to 0 adds no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Both column sets are cleared before every load, and only the refund
                        // amount column is registered, starting at 0m, so totals from an earlier
                        // grouping do not carry over.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("退款金额", 0m);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentBackIn_Sum_CompanyID, filter);
                        break ;
                    case "按账户统计":
                        //按账户统计
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            // In the by-account query the bill fields are under alias B and the
                            // subject is under A, unlike the by-unit query, where they are A and
                            // C. The conditions therefore use B.InCompanyID, A.InSubjectID and
                            // B.InUserID.
                            filter += " and  B.InCompanyID= " + xfTxtBtnInSupplierID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter += " and  A.InSubjectID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Same whole-day date range as in the by-unit case, checked on
                            // B.BillTime.
                            filter += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  B.InUserID= " + xfTxtBtnUser.Key;
                        }
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("退款金额", 0m);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentBackIn_Sum_BankAccount, filter);
                        break;
                }
            }
            return filter;
        }

        /// <summary>
        /// 打开明细
        /// </summary>
        public override void Open2() {
            try
            {
                // The detail view gets the current grouping and every filter value. These include
                // both the supplier key (InCompanyID) and the company combo value (InComapnyID).
                // The view is initialised before it is shown in the same dock panel.
                CW_PaymentBackDtlStatisticsView statisticsView = new CW_PaymentBackDtlStatisticsView();
                statisticsView.IsChecked = xfChbIsWithTime.Checked;
                statisticsView.StartTime = xfDatTimPicStartDate.Value;
                statisticsView.EndTime = xfDatTimPicEndTime.Value;
                statisticsView.FunctionID = this.FunctionID;
                statisticsView.InCompanyID = xfTxtBtnInSupplierID.Key;
                statisticsView.PaymentAccountID = xfTxtBtnPaymentAccountID.Key;
                statisticsView.StatisticsType = xfComboBoxStatisticsType.Text;
                statisticsView.InComapnyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                statisticsView.InUserID = QConvert.ToInt32(xfTxtBtnUser.Key);;
                statisticsView.Init();
                statisticsView.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) {
                // On any error the cursor is reset and only the exception message is shown.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }          
        }
        //更新变量
        public override void UpdateSearchFormVarle()
        {
            // The key that does not match the grouping is cleared. The matching key takes the ID
            // from the current row's 单位INID or 账户INID column when the grid has that column, and
            // otherwise it keeps its value.
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按单位统计":
                    xfTxtBtnPaymentAccountID.Key = 0;
                    if (xfDataGridView.Columns.Contains("单位INID"))
                        xfTxtBtnInSupplierID.Key = QConvert.ToInt32(  xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                      break;
                case "按账户统计":
                    xfTxtBtnInSupplierID.Key = 0;
                    if (xfDataGridView.Columns.Contains("账户INID"))
                        xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["账户INID"].Value);

                    break;
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog selectDialog = new Base_SupplierNameCopyDialog();
            selectDialog.IsCanMultiSelect = false;
            selectDialog.Init();
            selectDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            selectDialog.ShowDialog();
        }
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the key unchanged; with multi-select off, only the
            // first row is read.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // subjectIDs starts as "0," so the list passed to the in-clause is never empty.
            // GetAccountantSubject appends to it by ref, starting from the tree rows whose
            // ParentSubjectID is 5.
            string subjectIDs = "0,";
            CW_AccountantSubjectCopyDialog selectDialog = new CW_AccountantSubjectCopyDialog();
            selectDialog.IsCanMultiSelect = false;
            selectDialog.InSubjectID = 5;//现金银行类/
            selectDialog.Init();
            DataRow[] rows = selectDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            selectDialog.GetAccountantSubject(rows, selectDialog.TreeDataSource, ref subjectIDs);
            // The last character is dropped and 8 is appended. Example: an untouched "0," becomes
            // "in (0,8)", and a list ending "0,11,12," becomes "in (0,11,12,8)".
            selectDialog.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectIDs.Substring(0, subjectIDs.Length-1)+",8");//现金银行类/应收账款
            // LoadData comes after FilterCondition is set, so the dialog lists only the collected
            // subjects.
            selectDialog.LoadData();
            selectDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            selectDialog.ShowDialog();
        }
        private void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // As with the supplier pick, only the first selected row's InSubjectID is used.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
    }
}
