/*
 * Builds and runs the dispatch-detail statistics query for a list form. Init calls FilterData,
 * which calls GetFilter; GetFilter reads the statistics-type combo, the production line, team and
 * employee pickers, the date range and the company box, joins them into a condition string and
 * passes it to LoadData. LoadData runs the stored procedure usp_GetSCStatisticsAnalyseData and
 * binds the result to the grid. The public properties write both a private field and a picker's
 * Key, but the query only reads the pickers' Key values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Model;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 派工单明细统计
    /// </summary>
    public partial class SC_ManArrangeDtlStatisticsView : SearchListStandard
    {

        /// <summary>
        /// These fields only mirror what the properties were last given; GetFilter reads the picker
        /// controls' Key, so a picker changed through its dialog can differ from these values.
        /// </summary>
        private int _InProductLineID;
        private int _InTeamsGroupsID;
        private int _WorkUser;
        /// <summary>
        /// 统计类型
        /// </summary>
        private string _StatisticsType = "按生产线统计";

        /// <summary>
        /// Only builds the controls; nothing is loaded until Init runs.
        /// </summary>
        public SC_ManArrangeDtlStatisticsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            set
            {
                _StatisticsType = value;
                // GetFilter chooses its branch from the combo's Text, so setting this property
                // decides which grouping the next query uses.
                this.xfComboBoxStatisticsType.Text = value;
            }
            get
            {
                return _StatisticsType;
            }
        }
        /// <summary>
        /// 生产线
        /// </summary>
        public int InProductLineID
        {
            set
            {
                _InProductLineID = value;
                // A Key of 0 means no production-line condition is added to the query.
                xfTxtBtnInProductLineID.Key = value;
            }
            get
            {
                return _InProductLineID;
            }
        }
        /// <summary>
        /// 班组
        /// </summary>
        public int InTeamsGroupsID
        {
            set
            {
                _InTeamsGroupsID = value;
                xfTxtBtnInTeamsGroupsID.Key = value;
            }
            get
            {
                return _InTeamsGroupsID;
            }
        }
        public int WorkUser
        {
            set
            {
                _WorkUser = value;
                xfTxtBtnWorkUser.Key = value;
            }
            get
            {
                return _WorkUser;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // FunctionName is assigned before base.Init runs, while FunctionID and the remaining
            // settings are assigned after it.
            this.TabText = this.Text;
            FunctionName = "SC_ManArrangeList";
            base.Init();
            FunctionID = "SC_ManArrangeView";//详细查询界面
            this.InObjectIDName = "单据内部号";
            this.ListFormType = 2;
            // Puts the stored type back into the combo, so the first query uses the default
            // "按生产线统计" or whatever the StatisticsType property set before Init.
            this.xfComboBoxStatisticsType.Text = this._StatisticsType;
            // Runs the first query immediately; the empty argument is ignored by FilterData.
            FilterData("");

            // The grid gets no context menu on this form.
            xfDataGridView.ContextMenuStrip = null; 
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            // The base LoadData runs before the grid is given its new data source.
            base.LoadData();
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // ToString("D") gives the enum's decimal value, so a member with value 5 becomes "5"
            // and then the integer 5. The other arguments are the list function name, the
            // condition fragment and the current user's ID. The procedure fills the empty
            // "tempnew" table.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { Int32.Parse(type.ToString("D")), "SC_ManArrangeList", strWhere, UserInfo.InUserID });
            ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            // Column widths are not auto-sized here; the style call below sets the columns from
            // the model and grid names together with the statistics type.
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "SC_ManArrangeDtlStatisticsView";
            xfDataGridView.ModoleDGName = "xfdgSC_ManArrangeDtl";
            // The grid keeps the type held in _StatisticsType, which is set by the StatisticsType
            // setter, its default, or the combo text when the filter runs.
            xfDataGridView.StatisticsTypeName = _StatisticsType;
            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, _StatisticsType);
        }

        /// <summary>
        /// 根据条件过滤查询
        /// </summary>
        public override void FilterData(string filter)
        {
            // The filter argument is not used; all conditions come from the form's controls.
            GetFilter();
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        private void GetFilter()
        {
            string custom = "";
            // The query runs only when the combo's SelectedText is empty; otherwise nothing is
            // loaded.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // Stored before the switch so LoadData can pass the chosen type on to the grid.
                _StatisticsType = this.xfComboBoxStatisticsType.Text;
                // Text that matches none of the three cases reaches the default branch, which
                // loads nothing and leaves the grid as it was.
                switch (this.xfComboBoxStatisticsType.Text)
                {
                    case "按生产线统计":
                        // Every fragment starts with " and", so the result is a chain of extra
                        // conditions. For example, line key 3 and team key 7 give " and
                        // A.InProductLineID= 3 and  B.InTeamsGroupsID= 7". Keys are ints, so only
                        // digits are appended.
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            custom = custom + " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            custom = custom + " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            custom = custom + " and  B.WorkUser= " + xfTxtBtnWorkUser.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            // BETWEEN keeps both ends, so records on the start and end dates are
                            // included. Dates are written as yyyyMMdd, whatever the culture.
                            custom += string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // A company value that converts to 0 adds no company condition.
                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            custom = custom + " and  F.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        // Sets the grouping column for the rows, then clears both
                        // statistics-column dictionaries so they start empty before the load.
                        this.GroupByColumn = "生产线名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Dtl_InProductLineID, custom);
                        break;
                    // Builds the same conditions as the production-line case; only the grouping
                    // column and the analysis type differ.
                    case "按班组统计":
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            custom = custom + " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            custom = custom + " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            custom = custom + " and  B.WorkUser= " + xfTxtBtnWorkUser.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            custom += string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            custom = custom + " and  F.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "班组名称";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Dtl_InTeamsGroupsID, custom);
                        break;
                    // Builds the same conditions again, grouped by employee name and loaded with
                    // the WorkUser analysis type.
                    case "按员工统计":
                        if (xfTxtBtnInProductLineID.Key != 0)
                        {
                            custom = custom + " and  A.InProductLineID= " + xfTxtBtnInProductLineID.Key.ToString();
                        }
                        if (xfTxtBtnInTeamsGroupsID.Key != 0)
                        {
                            custom = custom + " and  B.InTeamsGroupsID= " + xfTxtBtnInTeamsGroupsID.Key.ToString();
                        }
                        if (xfTxtBtnWorkUser.Key != 0)
                        {
                            custom = custom + " and  B.WorkUser= " + xfTxtBtnWorkUser.Key.ToString();
                        }
                        if (this.xfChbIsWithTime.Checked)
                        {
                            custom += string.Format(" and dbo.FormatDate(A.ManArrangeDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        }

                        if (QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue) != 0)
                        {
                            custom = custom + " and  F.InCompanyID=" + QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "员工姓名";
                        this._dicStatisticsColumnSet.Clear();
                        this._dicStatisticsTotalColumnSet.Clear();

                        LoadData(eumSCStatisticsAnalyseType.SC_ManArrangIn_Dtl_WorkUser, custom);
                        break;
                    default:
                        break;
                }
            }
        }

        #region 选择

        /// <summary>
        /// 班组-选择
        /// </summary>
        private void xfTxtBtnInTeamsGroupsID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is looked up by assembly name and type name and cast to the multi-copy
            // base form.
            MELVIMEX.UI.Win.Common.CopyMulitDataBase dlg = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_TeamsGroupsCopyDialog");
            dlg.Init();
            // The handler is attached before the dialog is shown, so a selection made in the modal
            // dialog reaches it.
            dlg.SelectedDataComplete += _SC_TeamsGroupsCopyDialog_SelectedDataComplete;
            dlg.ShowDialog();
        }

        void _SC_TeamsGroupsCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null array leaves the current team Key unchanged. Only the first row's
            // InTeamsGroupsID is used, even though this dialog is not limited to single selection.
            if (rowCopy != null)
            {
                xfTxtBtnInTeamsGroupsID.Key = QConvert.ToInt32(rowCopy[0]["InTeamsGroupsID"]);
            }
        }



        /// <summary>
        ///  01-生产线
        /// </summary>
        private void xfTxtBtnInProductLineID_ButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.UI.Win.Common.CopyMulitDataBase dlg = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_ProductLineCopyDialog");
            // Limited to one row, which matches the handler reading only rowCopy[0].
            dlg.IsCanMultiSelect = false;
            dlg.Init();
            dlg.SelectedDataComplete += _SC_ProductLineCopyDialog_SelectedDataComplete;
            dlg.ShowDialog();
        }

        void _SC_ProductLineCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Setting Key here changes the condition the next query builds, but it does not
                // update the _InProductLineID field.
                xfTxtBtnInProductLineID.Key = QConvert.ToInt32(rowCopy[0]["InProductLineID"]);
            }
        }
        #endregion






    }
}
