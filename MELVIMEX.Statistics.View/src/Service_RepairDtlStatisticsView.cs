/*
 * Shows a summary of repair details, grouped by goods, department or repair user. Filter controls
 * for goods, department, repair user, barcode, a date range and company are turned into an SQL
 * condition string. That string, plus an analysis type, goes to a stored procedure, and the
 * returned table becomes the list's data source. Init sets the combo to the default type and calls
 * FilterData. FilterData calls GetFilter, which both builds the condition and loads the data.
 */
using System;
using System.Windows.Forms;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.Statistics.View
{
    public partial class Service_RepairDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// Backing fields for the public properties. GetFilter reads the controls, not these
        /// fields, so a value affects the query only through the control its setter writes to.
        /// </summary>
        int inGoodsID;
        int inDeptID;
        int inUserID;
        string barCodeValue;
        /// <summary>
        /// Default grouping, pushed into the combo in Init, so the first load groups by goods.
        /// </summary>
        string statisticsType = "按货品统计";

        public Service_RepairDtlStatisticsView()
        {
            // Only builds the controls; nothing is loaded until Init runs.
            InitializeComponent();
        }

        #region 属性

        public int InGoodsID
        {
            get { return inGoodsID; }
            // The picker's Key is what GetFilter checks, so 0 means no goods condition.
            set { inGoodsID = value; xfTxtBtnInGoodsID.Key = value; }
        }

        public int InDeptID
        {
            get { return inDeptID; }
            set { inDeptID = value; xfComBoxTreInDeptID.Key = value; }
        }

        public int InUserID
        {
            get { return inUserID; }
            set { inUserID = value; xfTxtBtnUser.Key = value; }
        }

        public string StatisticsType
        {
            get { return statisticsType; }
            // GetFilter loads only when the combo text equals one of its three item strings; any
            // other value makes the switch match no case.
            set { statisticsType = value; xfComboBoxStatisticsType.Text = value; }
        }

        public string BarCodeValue
        {
            get { return barCodeValue; }
            // GetFilter trims this text and doubles single quotes before using it.
            set { barCodeValue = value; xfTxtBoxBarCodeValue.Text = value; }
        }

        #endregion

        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "Service_RepairResultList";

            base.Init();

            // List settings are assigned after base.Init, while FunctionName is assigned before
            // it.
            this.ListFormType = 2;
            this.InObjectIDName = "单据内部号";
            this.FunctionID = "Service_RepairResultView";

            // Makes the combo text match a switch case in GetFilter, so the call below loads the
            // default grouping.
            xfComboBoxStatisticsType.Text = statisticsType;

            // The filter argument is ignored by FilterData; this call is what performs the first
            // load.
            FilterData("");

            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 查询、分析
        /// </summary>
        public void LoadData(enumFWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet dsLoad = new DataSet();
            dsLoad.Tables.Add("tempnew");
            // The enum is written with the "D" format (its decimal number) and parsed back to int.
            // The call passes that number, the list name, the condition string (for example " and
            // B.InGoodsID= 12") and the current user's id. The result fills the single table named
            // tempnew.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetFWStatisticsAnalyseData]", dsLoad, dsLoad.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "Service_RepairResultList", strWhere, UserInfo.InUserID });
            this.ListDataSource = dsLoad.Tables[0];

            // Applied after the data source is set, so it formats the freshly loaded columns.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }

        public override void FilterData(string filter)
        {
            // The query comes only from control values read in GetFilter; its returned string is
            // not kept here.
            GetFilter();
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private string GetFilter()
        {
            // Every clause starts with " and", so an empty string means no extra conditions.
            string where = "";

            // When the combo reports selected text, the switch is skipped: nothing loads and an
            // empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按部门统计":
                        // In this case the company clause has no table alias, unlike the other two
                        // cases.
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            where = where + " and  B.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            where = where + " and  A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            where = where + " and  A.RepairUser= " + xfTxtBtnUser.Key;
                        }
                        // Quotes are doubled, so O'Neil becomes 'O''Neil' inside the literal.
                        if (xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            where += string.Format(" and  B.BarCodeValue='{0}'", xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }
                        // Both dates use yyyyMMdd with the invariant culture, so the digits do not
                        // depend on the user's settings; between includes both bounds.
                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        // A company value of 0 adds no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // GroupByColumn names the result column to group on. Both statistics
                        // dictionaries are emptied before each load.
                        this.GroupByColumn = "部门";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(enumFWStatisticsAnalyseType.FW_Sevice_Dtl_InDeptID, where);
                        break;
                    // Same filters as the department case, in a different order, with the company
                    // column prefixed by D.
                    case "按货品统计":
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            where = where + " and  A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            where = where + " and  B.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            where = where + " and  A.RepairUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            where += string.Format(" and  B.BarCodeValue='{0}'", xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "货品名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(enumFWStatisticsAnalyseType.FW_Sevice_Dtl_InGoodsID, where);
                        break;
                    // Same filters again; only the grouping column and the analysis type differ.
                    case "按维修员统计":
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            where = where + " and  A.InDeptID= " + xfComBoxTreInDeptID.Key;
                        }
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            where = where + " and  B.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfTxtBtnUser.Key != 0)
                        {
                            where = where + " and  A.RepairUser= " + xfTxtBtnUser.Key;
                        }
                        if (xfTxtBoxBarCodeValue.Text.Trim().Length != 0)
                        {
                            where += string.Format(" and  B.BarCodeValue='{0}'", xfTxtBoxBarCodeValue.Text.Trim().Replace("'", "''"));
                        }
                        if (xfChbIsWithTime.Checked)
                        {
                            where += string.Format(" and dbo.FormatDate(A.FinishTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            where += " and  D.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "维修员";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(enumFWStatisticsAnalyseType.FW_Sevice_Dtl_RepairUser, where);
                        break;
                }

            }

            // Loading has already happened inside the switch by the time the string is returned.
            return where;
        }

        private void xfTxtBtnUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog copyForm = new Base_UserCopyDialog();
            copyForm.IsCanMultiSelect = false;
            copyForm.Init();
            // The handler is attached before ShowDialog, so a selection made while the dialog is
            // open is received.
            copyForm.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            copyForm.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first row's InUserID is used, because the dialog is set to single
            // selection.
            if (rowCopy == null) return;
            xfTxtBtnUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

    }
}
