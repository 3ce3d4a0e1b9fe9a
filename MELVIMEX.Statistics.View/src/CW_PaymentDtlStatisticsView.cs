/*
 * Builds and shows a payment-detail statistics list that can be grouped by company or by payment
 * account. The four header properties each store a value and push it into the matching picker's
 * Key, and GetFilter later reads those Keys back. Init ends by calling FilterData, which calls
 * GetFilter; GetFilter builds a SQL where clause for the chosen grouping and passes it to
 * LoadData. LoadData runs a stored procedure and binds its table to the grid. The two pickers on
 * the header open selection dialogs whose first picked row sets the picker's Key.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;

using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.CW.View.CopyDialog;


namespace MELVIMEX.Statistics.View
{
    public partial class CW_PaymentDtlStatisticsView : SearchListStandard
    {

        #region 统计抬头属性

        #region      统计类型
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            set
            {
                // The field and the combo text are set together, so callers and GetFilter see the
                // same grouping.
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
            get
            {
                return _StatisticsType;
            }
        }
        /// <summary>
        /// This default selects the company branch of GetFilter on the first load from Init.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        #endregion


        #region InCompanyID
        /// <summary>
        /// InCompanyID
        /// </summary>
        public int InCompanyID
        {
            set
            {
                inCompanyID = value;
                // Only the picker's Key is read by GetFilter, so this is what makes the value take
                // effect as a filter.
                xfTxtBtnInCompanyID.Key = value;
            }
            get
            {
                return inCompanyID;
            }
        }
        private int inCompanyID;
        #endregion

        #region PaymentAccountID
        /// <summary>
        /// PaymentAccountID
        /// </summary>
        public int PaymentAccountID
        {
            set
            {
                paymentAccountID = value;
                // As with InCompanyID, GetFilter reads the picker's Key, not this field.
                xfTxtBtnPaymentAccountID.Key = value;
            }
            get
            {
                return paymentAccountID;
            }
        }
        private int paymentAccountID;
        #endregion

        #region InUserID
        private int _InUserID = 0;
        /// <summary>
        /// InUserID
        /// </summary>
        public int InUserID
        {
            set
            {
                _InUserID = value;
                // Pushes the value into the user picker, whose nonzero Key adds a user condition
                // in GetFilter.
                xfTxtBtnUser.Key = value;
            }
            get
            {
                return _InUserID; ;
            }
        }
        #endregion

        #endregion

        #region 构造和 初始化方法
        /// <summary>
        /// 构造
        /// </summary>
        public CW_PaymentDtlStatisticsView()
        {
            InitializeComponent();       
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void  Init()
        {
            // FunctionName is assigned before base.Init runs; FunctionID, InObjectIDName and
            // ListFormType are assigned after it returns.
            this.TabText = this.Text;
            this.FunctionName = "CW_PaymentList";
            base.Init();
            base.FunctionID = "CW_PaymentView";
            base.InObjectIDName = "单据内部号";
            base.ListFormType = 2;
            // Puts the stored grouping into the combo so GetFilter picks a branch on the first
            // load.
            xfComboBoxStatisticsType.Text = this._StatisticsType;
            // Loads the grid as soon as the form is set up, with the empty filter, because
            // FilterData builds its own conditions.
            this.FilterData("");
        }
        #endregion


        #region 重写统计基类方法

        /// <summary>
        /// 根据过虑条件加载数据
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// 根据过虑条件加载数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            // The base load runs first; the procedure result below then replaces ListDataSource.
            base.LoadData();
            DataSet tempds = new DataSet();
            tempds.Tables.Add("tempnew");
            IDataAccess dataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            // ToString("D") gives the enum's underlying number as text, and int.Parse turns it
            // back into an int; a member whose value is 3 is sent as 3. The where text, the list
            // name and the current user id are passed with it.
            dataAccess.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", tempds, tempds.Tables[0].TableName, int.Parse(type.ToString("D")),
              "CW_PaymentList", strWhere, UserInfo.InUserID);

            base.ListDataSource = tempds.Tables[0];
            // Columns are set to non-sortable and their widths are left fixed, because the
            // statistics layout is applied next.
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            this.xfDataGridView.ModelName = "CW_PaymentDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgCW_PaymentDtl";
            this.xfDataGridView.StatisticsTypeName = xfComboBoxStatisticsType.Text;
            // The column style follows the combo text, so each grouping gets its own layout for
            // the same grid.
            this.xfDataGridView.SetDGColumnsStyleStatistics(this.xfDataGridView.ModelName, this.xfDataGridView.ModoleDGName, xfComboBoxStatisticsType.Text); 
        }


        /// <summary>
        /// 重写过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; GetFilter builds the conditions itself and also
            // triggers the load.
            GetFilter();
            // The format can only be applied once a load has created the column; with no such
            // column nothing is changed.
            if (this.xfDataGridView.Columns.Contains("手续费"))
            {
                this.xfDataGridView.Columns["手续费"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
            }

        }

        #endregion

        #region 按不同条件统计
        /// <summary>
        /// 获取过滤条件
        /// </summary>
        /// <returns></returns>
        private string GetFilter()
        {
            // Every condition is appended as " and ...", so the clause starts with one space and
            // stays a plain space when no filter is set.
            string strWhere = " ";
            // The clause is only built when the combo has no selected text; otherwise a single
            // space is returned and no load happens.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    #region 按单位统计
                    case "按单位统计":
                        // A Key of 0 means no selection and adds no condition. For example,
                        // company 12 and user 7 give " and  A.InCompanyID=12 ... and  A.InUserID=
                        // 7".
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  A.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  C.InSubjectID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Dates go in as yyyyMMdd, whatever the culture. Both ends are passed through
                            // dbo.FormatDate on the same footing as BillTime, which keeps the end
                            // day included.
                            strWhere += string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }
                        // The grouping column and the summed columns must match the columns this
                        // procedure type returns.
                        this.GroupByColumn = "单位名称";
                        // Both sets are emptied first, so each run starts with only the two summed
                        // columns added below.
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("付款金额", 0);
                        this._dicStatisticsColumnSet.Add("手续费", 0);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentIn_Dtl_CompanyID, strWhere);
                        break;
                    #endregion

                    #region 付款账户统计
                    case "按付款账户统计":
                        // This branch puts the company, date and user conditions on alias B and
                        // the account condition on alias A, not the aliases the company branch
                        // uses.
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            strWhere += " and  B.InCompanyID=" + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            strWhere += " and  A.InSubjectID=" + xfTxtBtnPaymentAccountID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Same yyyyMMdd invariant date format as the company branch, applied
                            // to B.BillTime.
                            strWhere += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            strWhere += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            strWhere += " and  B.InUserID= " + xfTxtBtnUser.Key;
                        }
                        this.GroupByColumn = "账户名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();
                        this._dicStatisticsColumnSet.Add("付款金额", 0);
                        this._dicStatisticsColumnSet.Add("手续费", 0);
                        this.LoadData(eumCWStatisticsAnalyseType.CW_PaymentIn_Dtl_BankAccount, strWhere);
                        break;
                    #endregion


                    // Any other combo text adds no conditions and loads nothing.
                    default:
                        break;
                }
            }
            return strWhere;
        }

        #endregion


        #region 事件
        #region 供应商选择事件
        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {

            // Single-selection supplier dialog; the picked row comes back through
            // SelectedDataComplete.
            Base_SupplierNameCopyDialog copydialog = new Base_SupplierNameCopyDialog();
            copydialog.IsCanMultiSelect = false;
            copydialog.Init();
            copydialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copydialog.ShowDialog();
        }

        /// <summary>
        /// 供应商选择事件
        /// </summary>
        /// <param name="rowCopy"></param>
        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) { return; }
            // Only the picker's Key changes; the InCompanyID field keeps its old value, but
            // GetFilter reads the Key.
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        #endregion

        #region 付款账户选择事件

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // Starts the id list with "0," so there is a trailing comma to strip even if nothing
            // is appended.
            string strParentIDs = "0,";
            CW_AccountantSubjectCopyDialog copydialogSubject2 = new CW_AccountantSubjectCopyDialog();
            copydialogSubject2.IsCanMultiSelect = false;
            copydialogSubject2.InSubjectID = 5;
            copydialogSubject2.Init();
            // The rows whose parent is subject 5 are used as the starting point for collecting ids
            // into strParentIDs.
            DataRow[] row = copydialogSubject2.TreeDataSource.Select("ParentSubjectID=5 ");

            copydialogSubject2.GetAccountantSubject(row, copydialogSubject2.TreeDataSource, ref  strParentIDs);
            // Substring removes the last character, the trailing comma, before ",8" is appended.
            // If the string is still "0,", the list becomes "0,8".
            copydialogSubject2.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", strParentIDs.Substring(0, strParentIDs.Length - 1) + ",8");
            // The filter is set before LoadData so the dialog loads only the listed subjects.
            copydialogSubject2.LoadData();
            copydialogSubject2.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            copydialogSubject2.ShowDialog();
        }

        void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) { return; }
            // Takes the first selected row's InSubjectID as the account Key; a zero result adds no
            // condition in GetFilter.
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
        #endregion
        #endregion



    }
}
