/*
 * Builds a summary of other income bills grouped by company, by payment account or by subject, and
 * lets the user open a detail view from a summary row. GetFilter reads the search controls into a
 * condition string and resets the summed columns. It then passes the string and a grouping type to
 * LoadData, which runs a stored procedure and binds the result to the list. The company picker is
 * switched between client and supplier lookups by SetBindInCompanyID whenever the company type
 * changes, and its ObjectName then decides both the type clause and which selection dialog opens.
 * Each picker keeps the chosen record's numeric ID in Key, where 0 means no condition.
 * UpdateSearchFormVarle copies the current row's ID into the matching picker, and Open2 passes all
 * control values to the detail view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 其它收入单统计
    /// </summary>
    public partial class CW_OtherChargeStatisticsView : SearchListStandard
    {
        public CW_OtherChargeStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default grouping to by company, picks the first company type, and loads data at
        /// once through FilterData; the grid's context menu is cleared last, after base.Init, so
        /// the list shows none.
        /// </summary>
        public override void Init()
        {
           
            TabText = Text;
            base.Init();
            ListFormType = 1;
            xfComboBoxStatisticsType.Text = "按单位统计";
            // Index 0 is 客户, and setting it raises SelectedIndexChanged, which clears the company
            // Key and binds the picker to client lookups before the first query is built.
            xfComBoxCompType.SelectedIndex = 0;
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// Passes the numeric value of the grouping type (ToString("D") gives its decimal digits,
        /// which int.Parse turns back into an int), the list name CW_OtherChargeList, the condition
        /// string and the current user's ID to usp_GetCWStatisticsAnalyseData. The result fills a
        /// table named tempnew in a new DataSet, and that table replaces the list's data source.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type,string strWhere)
        {
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "CW_OtherChargeList", strWhere,UserInfo.InUserID});
            ListDataSource = ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件查询数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored. The condition is rebuilt from the controls each
            // time, and the string GetFilter returns is discarded because GetFilter already loads
            // the data.
            GetFilter();
        }

        /// <summary>
        /// 得到查询条件
        /// </summary>
        /// <returns>返回查询条件</returns>
        private string GetFilter()
        {
            // Each clause added below starts with " and ", so the string is either empty or a
            // chain of and-conditions.
            string filter = "";              
            
            // The grouping switch runs only while SelectedText is empty; otherwise nothing is
            // loaded and an empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))  //统计类型没有被选中断
            {
                // The three cases add the same kinds of clauses but with different table aliases.
                // In the company and account groupings, A carries the bill's company type,
                // company, account and time, and the subject sits on D or B. In the subject
                // grouping these swap to B and A. The company box always compares against
                // G.InCompanyID.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        // The type clause follows the company picker's ObjectName, which
                        // SetBindInCompanyID sets from this box; a picker with any other
                        // ObjectName adds no type clause.
                        if (xfComBoxCompType.Text != "")   //单位类型选择的不为空
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")  //如果是供应商
                            {
                                filter += " and  A.CompanyTypeID='供应商' ";
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName") //如果是客户
                            {
                                filter += " and A.CompanyTypeID='客户' ";
                            }
                        }
                        // A Key of 0 leaves the clause out. Example: supplier type, company Key
                        // 12, no account or subject, company box value 3 and the time box
                        // unchecked give " and  A.CompanyTypeID='供应商'  and  A.InCompanyID= 12 and
                        // G.InCompanyID=3".
                        if (xfTxtBtnInCompanyID.Key != 0)  //供应商或者客户不为空
                        {
                            filter += " and  A.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)  //收款账户不为空
                        {
                            filter += " and  A.GatheringAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0) //科目不为空
                        {
                            filter += " and  D.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked == true) //查询option不为空
                        {
                            // Both sides go through dbo.FormatDate, so the range is compared by
                            // day and both end days are included. The dates are sent as
                            // yyyyMMdd inside quotes, whatever the culture.
                            filter += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A converted value of 0 skips the company clause; any other value is
                        // compared as an integer with G.InCompanyID.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) //公司不为空
                        {
                            filter += " and  G.InCompanyID="+QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // The summed column set is reset to the single column 金额 before each load,
                        // so columns from an earlier grouping do not carry over. The total column
                        // set is emptied here and not refilled.
                        _dicStatisticsColumnSet.Clear(); //清空统计的列
                        _dicStatisticsTotalColumnSet.Clear(); //清空统计的列中的合计
                        _dicStatisticsColumnSet.Add("金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Sum_CompanyID, filter);
                        break;
                    case "按付款账户统计":
                         if (xfComBoxCompType.Text != "")   //单位类型选择的不为空
                        {
                           
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")  //如果是供应商
                            {
                                filter += " and  A.CompanyTypeID='供应商' ";
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName") //如果是客户
                            {
                                filter += " and A.CompanyTypeID='客户' ";
                            }
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)  //供应商或者客户不为空
                        {
                            filter += " and  A.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)  //收款账户不为空
                        {
                            filter += " and  A.GatheringAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0) //科目不为空
                        {
                            // In this grouping the subject ID is read from alias B, where the
                            // company grouping reads it from D.
                            filter += " and  B.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked == true) //查询option不为空
                        {
                            filter += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) //公司不为空
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear(); //清空统计的列
                        _dicStatisticsTotalColumnSet.Clear(); //清空统计的列中的合计
                        _dicStatisticsColumnSet.Add("金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Sum_BankAccount, filter);
                        break;
                    case "按科目统计":
                    	   if (xfComBoxCompType.Text != "")   //单位类型选择的不为空
                        {
                            if (xfTxtBtnInCompanyID.ObjectName == "SupplierName")  //如果是供应商
                            {
                                filter += " and  B.CompanyTypeID='供应商' ";
                            }
                            else if (xfTxtBtnInCompanyID.ObjectName == "ClientName") //如果是客户
                            {
                                filter += " and B.CompanyTypeID='客户' ";
                            }
                        }
                        if (xfTxtBtnInCompanyID.Key != 0)  //供应商或者客户不为空
                        {
                            filter += " and  B.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)  //收款账户不为空
                        {
                            filter += " and  B.GatheringAccountID= " + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfTxtBtnInSubjectID.Key != 0) //科目不为空
                        {
                            // Only in this grouping does the subject clause use alias A, while the
                            // bill's company, account and time fields use B.
                            filter += " and  A.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                        }
                        if (xfChbIsWithTime.Checked == true) //查询option不为空
                        {
                            filter += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0) //公司不为空
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        _dicStatisticsColumnSet.Clear(); //清空统计的列
                        _dicStatisticsTotalColumnSet.Clear(); //清空统计的列中的合计
                        _dicStatisticsColumnSet.Add("金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_OtherChargeIn_Sum_AccountantSubject, filter);
                        break;

                    // With no matching grouping text nothing is loaded, and the list keeps
                    // whatever data source it had.
                    default:
                        break;
                }
            }
            // Holds the condition of the grouping that ran, or an empty string when none did.
            return filter;
        }

        //重写其他详细统计列表的打开
        public override void Open2()
        {
           
            // Creates a new detail view on each call and assigns every search value before calling
            // Init and Show in the same DockPanel. InCompanyID receives the company picker's Key,
            // and InComapnyID receives the company box value. The cursor is set back to the
            // default on both paths, and any exception is shown in a message box instead of being
            // passed on.
            try
            {
                CW_OtherChargeDtlStatisticsView CW_OtherChargeDtlStatisticsView = new CW_OtherChargeDtlStatisticsView();

                CW_OtherChargeDtlStatisticsView.IsChecked = xfChbIsWithTime.Checked;
                CW_OtherChargeDtlStatisticsView.StartTime = xfDatTimPicStartDate.Value;
                CW_OtherChargeDtlStatisticsView.EndTime = xfDatTimPicEndTime.Value;
                CW_OtherChargeDtlStatisticsView.FunctionID = FunctionID;
                CW_OtherChargeDtlStatisticsView.CompanyType = xfComBoxCompType.Text;
                CW_OtherChargeDtlStatisticsView.InCompanyID = xfTxtBtnInCompanyID.Key;//单位                
                CW_OtherChargeDtlStatisticsView.InSubjectID = xfTxtBtnInSubjectID.Key;
                CW_OtherChargeDtlStatisticsView.PaymentAccountID = xfTxtBtnPaymentAccountID.Key;
                CW_OtherChargeDtlStatisticsView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue); //公司
                CW_OtherChargeDtlStatisticsView.StatisticsType = this.xfComboBoxStatisticsType.Text;
                    
                CW_OtherChargeDtlStatisticsView.Init();
                CW_OtherChargeDtlStatisticsView.Show(DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Narrows the search controls to the grid's current row. The picker that matches the
        /// grouping takes the row's ID from its INID column, and the pickers for the other
        /// dimensions are set to 0. If the grid lacks that column, the picker keeps its old value.
        /// In the account and subject groupings the company type box is left as it was.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按单位统计":
                    xfTxtBtnInSubjectID.Key = 0;
                    // Setting the type text can raise SelectedIndexChanged on the type box, which
                    // clears the company key, so the key is copied from the row after it.
                    if (xfDataGridView.Columns.Contains("单位类型")) xfComBoxCompType.Text = xfDataGridView.CurrentRow.Cells["单位类型"].Value.ToString();
                    if (xfDataGridView.Columns.Contains("单位INID")) xfTxtBtnInCompanyID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                    xfTxtBtnPaymentAccountID.Key = 0;
                    break;
                case "按付款账户统计":
                     xfTxtBtnInSubjectID.Key = 0;
                    if (xfDataGridView.Columns.Contains("账户INID")) xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["账户INID"].Value);                    
                    xfTxtBtnInCompanyID.Key = 0;
                    break;
                case "按科目统计":
                    xfTxtBtnPaymentAccountID.Key = 0;
                    if (xfDataGridView.Columns.Contains("科目INID")) xfTxtBtnInSubjectID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["科目INID"].Value);
                    xfTxtBtnInCompanyID.Key = 0;
                    break;

                default:
                    break;
            }
        }
         
        /// <summary>
        /// 单位选择
        /// </summary>
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {            
            // Which dialog opens depends on the ObjectName set by SetBindInCompanyID; a picker
            // with neither ClientName nor SupplierName opens none. Both dialogs are single-select
            // and report back through SelectedDataComplete.
            if (xfTxtBtnInCompanyID.ObjectName.Equals("ClientName"))
            {

                BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog frm = new BaseInfo.View.CopyDialog.Base_ClientNameCopyDialog();
                frm.IsCanMultiSelect = false;
                frm.Init();

                frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
                frm.ShowDialog();
            }
            else if (xfTxtBtnInCompanyID.ObjectName.Equals("SupplierName"))
            {


                BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog frm = new BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
                frm.IsCanMultiSelect = false;
                frm.Init();

                frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 供应商查询选择回调
        /// </summary>
        /// <param name="rowCopy">被选中的行的数据集</param>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            // A null or empty selection leaves Key unchanged; otherwise only the first row's
            // InSupplierID is used.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
                    
        }

        /// <summary>
        /// 客户查询选择回调
        /// </summary>
        /// <param name="rowCopy">被选中的行的数据集</param>
        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {

            // Same rule as the supplier callback, reading InClientID from the first row.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
                    
        }

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog lists only the subject IDs gathered by GetAccountantSubject, starting
            // from the rows whose ParentSubjectID is 5, plus 8. The list starts as "0,", and the
            // last character is cut before ",8" is added. If nothing is appended, it becomes
            // "0,8", so the IN list is never empty.
            string InSubjectIDs = "0,";
            MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog CW_AccountantSubjectCopyDialog = new MELVIMEX.CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            CW_AccountantSubjectCopyDialog.InSubjectID = 5;
            CW_AccountantSubjectCopyDialog.Init();
            DataRow[] rows = CW_AccountantSubjectCopyDialog.TreeDataSource.Select("ParentSubjectID=5 ");
            CW_AccountantSubjectCopyDialog.GetAccountantSubject(rows, CW_AccountantSubjectCopyDialog.TreeDataSource, ref InSubjectIDs);
            CW_AccountantSubjectCopyDialog.FilterCondition = String.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", InSubjectIDs.Substring(0, InSubjectIDs.Length - 1) + ",8");
            CW_AccountantSubjectCopyDialog.LoadData();
            CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete);
            CW_AccountantSubjectCopyDialog.ShowDialog();
           
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // The account picker stores a subject ID, which GetFilter compares with
            // GatheringAccountID.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// Wired to the subject picker's button in the designer; opens the subject dialog with no
        /// filter, and the result arrives in SelectedDataComplete1.
        /// </summary>
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        { 
            CW_AccountantSubjectCopyDialog
                CW_AccountantSubjectCopyDialog = new CW_AccountantSubjectCopyDialog();
            CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            CW_AccountantSubjectCopyDialog.Init();
            CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            CW_AccountantSubjectCopyDialog.ShowDialog();
        }

        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        /// <summary>
        /// A chosen company ID belongs to the previous type's table, so Key is cleared before the
        /// picker is rebound.
        /// </summary>
        private void xfComBoxCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            xfTxtBtnInCompanyID.Key = 0;
            SetBindInCompanyID();
        }

        /// <summary>
        /// 设置供应商或客户选择
        /// </summary>
        private void SetBindInCompanyID()
        {
            // With no selected item the picker keeps its current lookup settings. Each branch sets
            // the view, ID columns, display column and table for one lookup. The ObjectName set
            // here is what GetFilter and the company button test.
            if (xfComBoxCompType.SelectedItem == null) return;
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
