/*
 * Builds the refund statistics list and loads it through a stored procedure. Init picks the first
 * statistics mode and calls FilterData, which runs GetFilter. GetFilter turns the picker, date and
 * company controls into a SQL condition string and passes it, with the mode's enum, to
 * LoadData(type, strWhere), which fills ListDataSource. The picker keys are set by the copy
 * dialogs or by UpdateSearchFormVarle from the current grid row, and Open2 hands the same filter
 * values to a detail view.
 */
#region using

using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.XS.View;
using MELVIMEX.XS.Logic;
using MELVIMEX.CW.View.CopyDialog;

#endregion

namespace MELVIMEX.Statistics.View
{
    public partial class CW_GatheringBackStatisticsView : SearchListStandard
    {
        #region 构造函数
        public CW_GatheringBackStatisticsView()
        {
            InitializeComponent();
        }
        #endregion

        #region ListStandard 事件
        //初始化
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            ListFormType = 1;   //主窗口
            // The mode must be set before FilterData, because GetFilter switches on this exact
            // text; with any other text no case matches and nothing is loaded.
            xfComboBoxStatisticsType.Text = "按单位统计";

            // GetFilter both builds the condition and loads the grid, so this call performs the
            // first query.
            FilterData("");
            xfDataGridView.ContextMenuStrip = null;
        }

        //加载数据
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // The procedure's result is written into the "tempnew" table just added; the arguments
            // are the mode as an int, the fixed list name "CW_GatheringList", the built condition
            // and the current user's InUserID.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", ds, ds.Tables[0].TableName, (int)type, "CW_GatheringList", strWhere, UserInfo.InUserID);

            ListDataSource = ds.Tables[0];
        }






        //过滤数据
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        /// <summary>
        /// Every clause starts with " and " so the string can be appended to an existing condition;
        /// a picker Key of 0 or an empty company means no filter on that field.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按单位统计":
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            // Example: client key 12 and user key 3, with nothing else set, yield
                            // " and  A.InCompanyID= 12 and  A.InUserID= 3".
                            filter = filter + " and  A.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter = filter + " and  C.InSubjectID= " + xfTxtBtnPaymentAccountID.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are written as yyyyMMdd with the invariant culture, so
                            // the text does not depend on the machine's regional settings.
                            filter = filter + string.Format(" and dbo.FormatDate(A.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }

                        // The column sets are cleared before "退款金额" is added, so each query starts
                        // with only this one entry.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("退款金额", 0m);
                        LoadData(eumCWStatisticsAnalyseType.CW_GatheringBackIn_Sum_CompanyID, filter);
                        break;
                    // In this mode the aliases swap roles: the client, bill time and user come
                    // from B and the subject from A, whereas unit mode uses A for the bill and C
                    // for the subject.
                    case "按账户统计":
                        if (xfTxtBtnInCompanyID.Key != 0)
                        {
                            filter = filter + " and  B.InCompanyID= " + xfTxtBtnInCompanyID.Key;
                        }
                        if (xfTxtBtnPaymentAccountID.Key != 0)
                        {
                            filter = filter + " and  A.InSubjectID= " + xfTxtBtnPaymentAccountID.Key;
                        }

                        if (xfChbIsWithTime.Checked)
                        {
                            filter = filter + string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                           xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter = filter + " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }

                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter = filter + " and  B.InUserID= " + xfTxtBtnUser.Key;
                        }

                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("退款金额", 0m);
                        LoadData(eumCWStatisticsAnalyseType.CW_GatheringBackIn_Sum_BankAccount, filter);
                        break;
                }
            }
            return filter;
        }


        public override void Open2()
        {
            try
            {
                // The detail view gets the current filter values and is initialised before it is
                // shown; InCompanyID carries the client picker and InComapnyID the company combo.
                CW_GatheringBackDtlStatisticsView view = new CW_GatheringBackDtlStatisticsView();
                view.IsChecked = xfChbIsWithTime.Checked;
                view.StartTime = xfDatTimPicStartDate.Value;
                view.EndTime = xfDatTimPicEndTime.Value;
                view.FunctionID = FunctionID;

                view.InCompanyID = xfTxtBtnInCompanyID.Key;
                view.PaymentAccountID = xfTxtBtnPaymentAccountID.Key;
                view.StatisticsType = xfComboBoxStatisticsType.Text;
                view.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                view.InUserID = QConvert.ToInt32(xfTxtBtnUser.Key);
                view.Init();
                view.Show(base.DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both paths, so a failure shows only the message and
                // leaves no wait cursor.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 方法



        /// <summary>
        /// Each mode zeroes the other picker and copies the id from the current row's id column, so
        /// the keys that GetFilter and Open2 read describe only the clicked unit or account. The
        /// Contains check skips the copy when the grid lacks that column.
        /// </summary>
        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按单位统计":
                    xfTxtBtnPaymentAccountID.Key = 0;
                    if (xfDataGridView.Columns.Contains("单位INID"))
                        xfTxtBtnInCompanyID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["单位INID"].Value);
                    break;
                case "按账户统计":
                    xfTxtBtnInCompanyID.Key = 0;
                    if (xfDataGridView.Columns.Contains("账户INID"))
                        xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["账户INID"].Value);
                    break;
            }
        }

        #endregion

        #region 控件事件

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_ClientNameCopyDialog client = new Base_ClientNameCopyDialog();
            client.IsCanMultiSelect = false;
            // The handler is attached before the modal ShowDialog call, so the selection reaches
            // xfTxtBtnInCompanyID before ShowDialog returns.
            client.Init();
            client.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            client.ShowDialog();
        }

        void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current key unchanged; only the first row is
            // read, since multi-select is off.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }

        private void xfTxtBtnPaymentAccountID_ButtonClick(object sender, EventArgs e)
        {
            // GetAccountantSubject extends this string through ref, and the leading "0," keeps it
            // non-empty even when no child subject is found.
            string subjectIDMoney = "0,";//科目id字符窜（格式：subjectid,）

            CW_AccountantSubjectCopyDialog f = new CW_AccountantSubjectCopyDialog();
            f.IsCanMultiSelect = false;
            //InSubjectID 为科目树（0金额、1数量金额、5现金银行）
            f.InSubjectID = 5;
            f.Init();

            DataRow[] _rowlist = f.TreeDataSource.Select("ParentSubjectID=" + 5);//筛选最上层科目ID为5的行；
            f.GetAccountantSubject(_rowlist, f.TreeDataSource, ref subjectIDMoney);//获取所有上层科目ID为5的行

            // Substring drops the trailing comma before ",8" is appended: a string "0,12,13,"
            // becomes "0,12,13,8" inside the IN list.
            f.FilterCondition = string.Format(" CW_AccountantSubject.InSubjectID in ({0}) ", subjectIDMoney.Substring(0, subjectIDMoney.Length - 1) + ",8");

            //筛选条件CW_AccountantSubject.InSubjectID in (下层科目ID,8);
            f.LoadData();
            f.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog2_SelectedDataComplete);
            f.ShowDialog();
        }

        void _CW_AccountantSubjectCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            // This has the same guard as the client handler, and it stores the chosen subject's
            // InSubjectID as the account key.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnPaymentAccountID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        #endregion

    }
}
