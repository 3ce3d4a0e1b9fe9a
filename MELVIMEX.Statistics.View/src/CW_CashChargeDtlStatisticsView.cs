/*
 * Produces the cash-charge detail statistics list. Init sets the function names and the statistics
 * type, then calls FilterData, which calls GetFilter. GetFilter builds a SQL condition fragment
 * from the subject key, an optional date range and the company, sets the grouping and summed
 * columns, and calls LoadData(type, where). LoadData runs a stored procedure and binds its table
 * to the grid. The subject button opens a single-select dialog whose first row sets the button's
 * Key, which the next GetFilter pass reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.CW.View;
using MELVIMEX.CW.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.Statistics.View
{
    public partial class CW_CashChargeDtlStatisticsView : SearchListStandard
    {
        private int inSubjectID;
        /// <summary>
        /// Init overwrites this default with the only combo item, which is also the only case
        /// GetFilter handles.
        /// </summary>
        private string _StatisticsType = "按单位统计";
        private XFTextButton xfTxtBtnInSubjectID;
        private XFLable xfLblInSupplierID;
        private XFLable xfLblStorageInBillID;
        private XFComboBox xfComboBoxStatisticsType;
        public CW_CashChargeDtlStatisticsView()
        {
            InitializeComponent();

        }
        /// <summary>
        /// The setter also writes the combo Text, and GetFilter switches on that Text, so this
        /// property picks the filter branch.
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// The setter mirrors into the button Key, but GetFilter reads the button Key, so a dialog
        /// pick never updates this field.
        /// </summary>
        public int InSubjectID
        {
            get
            {
                return inSubjectID;
            }
            set
            {
                inSubjectID = value;
                xfTxtBtnInSubjectID.Key = value;
            }
        }
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "CW_CashChargeList";
            base.Init();
            this.FunctionID = "CW_CashChargeView";

            InObjectIDName = "单据内部号";
            ListFormType = 2;
            // This must come before FilterData; otherwise the combo Text matches no case and
            // nothing loads.
            StatisticsType = "按科目统计";
            // The argument is ignored, and loading happens inside GetFilter.
            FilterData("");
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            System.Data.DataSet dataSet = new System.Data.DataSet();
            dataSet.Tables.Add("tempnew");
            // ToString("D") gives the enum's numeric value as a string, which is parsed back to an
            // int for the procedure.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", dataSet, dataSet.Tables[0].TableName,
                                                             int.Parse(type.ToString("D")), "CW_CashChargelist", strWhere, UserInfo.InUserID);

            ListDataSource = dataSet.Tables[0];

            base.SetNotSortMode();
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            xfDataGridView.ModelName = "CW_CashChargeDtlStatisticsView";

            xfDataGridView.ModoleDGName = "xfdgCW_CashChargeDtl";
            // The grid uses the statistics type to choose which column style set to apply.
            xfDataGridView.StatisticsTypeName = this._StatisticsType;

            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);

        }
        public override void FilterData(string filter)
        {
            string _filter = GetFilter();
        }
        private string GetFilter()
        {
            string filter = "";
            // The body runs only when the combo's SelectedText is empty.
            if (string.IsNullOrEmpty(((ComboBox)xfComboBoxStatisticsType).SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按科目统计":
                        {
                            if (xfTxtBtnInSubjectID.Key != 0)
                            {
                                // Each condition starts with " and " so it can be appended to an
                                // existing WHERE clause. Key 0 means no subject; for example, Key
                                // 5 adds " and  A.InSubjectID= 5".
                                filter += " and  A.InSubjectID= " + xfTxtBtnInSubjectID.Key;
                            }
                            if (xfChbIsWithTime.Checked)
                            {
                                // Both ends use the yyyyMMdd format with the invariant culture,
                                // and BETWEEN includes both ends.
                                filter += string.Format(" and dbo.FormatDate(B.BillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
               xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }



                            // A company value that QConvert turns into 0 adds no company
                            // condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                filter += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            base.GroupByColumn = "科目名称";

                            // Clearing first keeps repeated filter passes from adding the same
                            // keys twice.
                            this._dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();

                            // These columns are summed, and each starts at 0m.
                            _dicStatisticsColumnSet.Add("金额", 0m);
                            _dicStatisticsColumnSet.Add("实付金额", 0m);
                            LoadData(eumCWStatisticsAnalyseType.CW_CashChargeIn_Dtl_AccountantSubject, filter);
                            break;
                        }
                }
            }
            return filter;
        }
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            CW_AccountantSubjectCopyDialog _CW_AccountantSubjectCopyDialog = new CW_AccountantSubjectCopyDialog();
            _CW_AccountantSubjectCopyDialog.IsCanMultiSelect = false;
            _CW_AccountantSubjectCopyDialog.Init();
            // The handler is attached before the modal ShowDialog, so the selection arrives while
            // the dialog is open.
            _CW_AccountantSubjectCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            _CW_AccountantSubjectCopyDialog.ShowDialog();
        }
        private void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current Key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }
    }
}
