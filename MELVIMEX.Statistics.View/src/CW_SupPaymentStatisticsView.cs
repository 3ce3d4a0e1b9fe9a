/*
 * A search list that totals advance payments to suppliers. Init calls FilterData, which reads the
 * supplier, date range, company and user controls into a SQL condition string. That string and a
 * statistics type go to a stored procedure, whose result table becomes the list's data source.
 * Open2 passes the same criteria to a detail window. UpdateSearchFormVarle copies the supplier of
 * the current grid row back into the supplier picker, and the supplier button's dialog can also
 * set that picker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using WeifenLuo.WinFormsUI.Docking;
using MELVIMEX.XS.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_SupPaymentStatisticsView : SearchListStandard
    {
        public CW_SupPaymentStatisticsView()
        {
            InitializeComponent();
        }

        #region Form虚方法

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            ListFormType = 1;
            xfComboBoxStatisticsType.Text = "按供应商统计";

            // The argument is ignored: FilterData calls GetFilter, which both builds the condition
            // and loads the data, so this first call fills the list with the initial criteria.
            this.FilterData("");

            xfDataGridView.ContextMenuStrip = null;
        }

        public override void LoadData()
        {
            base.LoadData();


        }

        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet newDataSet = new DataSet();
            newDataSet.Tables.Add("tempnew");

            IDataAccess p_Access = DALFactory.GetDataAccess();
            // type.ToString("D") gives the enum's underlying number as text, which is parsed back
            // to an int for the procedure. The list name, the condition string and the current
            // user's InUserID follow it.
            p_Access.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", newDataSet, newDataSet.Tables[0].TableName,
                int.Parse(type.ToString("D")),
                "CW_AdvanceSupPaymentList", strWhere, UserInfo.InUserID);

            base.ListDataSource = newDataSet.Tables[0];

        }

        #endregion

        #region Base Region


        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private string GetFilter()
        {
            string filter = "";
            // The condition is built and data loaded only when the combo reports no selected text;
            // otherwise an empty string is returned and nothing is loaded.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        // A Key of 0 means no supplier is chosen, so no supplier clause is added;
                        // each later clause follows the same rule with its own control.
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            filter += " and  A.InSupplierID= " + xfTxtBtnInSupplierID.Key;
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            // Both dates are formatted as yyyyMMdd with the invariant culture, so
                            // the text does not depend on the machine's regional settings before
                            // dbo.FormatDate compares them.
                            filter += string.Format(" and dbo.FormatDate(A.AdvancePaymentDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            filter += " and  G.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            filter += " and  A.InUserID= " + xfTxtBtnUser.Key;
                        }
                        // Both column sets are cleared before the single total column is added, so
                        // repeated filtering starts from a fresh set each time.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("预付款总额", 0);

                        LoadData(eumCWStatisticsAnalyseType.CW_AdvPay_Sum_InSupplierID, filter);

                        break;
                    default:
                        break;
                }

            }
            return filter;


        }

        public override void Open2()
        {
            try
            {
                // The detail window gets the same time flag, dates, supplier, type, user and
                // company as this view, so it can show the rows behind the totals.
                CW_SupPaymentDtlStatisticsView frmView = new CW_SupPaymentDtlStatisticsView();
                frmView.IsChecked = xfChbIsWithTime.Checked;
                frmView.StartTime = xfDatTimPicStartDate.Value;
                frmView.EndTime = xfDatTimPicEndTime.Value;
                frmView.FunctionID = this.FunctionID;
                frmView.InSupplierID = xfTxtBtnInSupplierID.Key;
                frmView.StatisticsType = xfComboBoxStatisticsType.Text;
                frmView.InUserID = QConvert.ToInt32(xfTxtBtnUser.Key);
                frmView.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                frmView.Init();
                frmView.Show(DockPanel);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both the success and failure paths, and the error is
                // shown as a message instead of being thrown further.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }
        

        public override void UpdateSearchFormVarle()
        {

            switch (xfComboBoxStatisticsType.Text)
            {
                case "按供应商统计":
                    // The supplier ID is copied only when the result grid has that column.
                    if (xfDataGridView.Columns.Contains("供应商INID"))
                        xfTxtBtnInSupplierID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["供应商INID"].Value);
                    break;
            }

        }
        #endregion

        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog f = new MELVIMEX.BaseInfo.View.CopyDialog.Base_SupplierNameCopyDialog();
            // Only one supplier can be picked. The handler is attached before ShowDialog so that
            // the selection reaches this form.
            f.IsCanMultiSelect = false;
            f.Init();
            f.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            f.ShowDialog();
        }

        private void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current supplier unchanged; otherwise only the
            // first row's InSupplierID is used.
            if (rowCopy == null || rowCopy.Length == 0)
                return;
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }

    }
}
