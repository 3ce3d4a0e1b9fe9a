/*
 * Shows processing-bill detail statistics in a grid. Init sets the list identifiers and calls
 * FilterData, which hands off to GetFilter; GetFilter builds a WHERE fragment from the filter
 * controls, chooses a grouping column and the columns to total from the selected statistics type,
 * and then calls LoadData. LoadData runs a stored procedure with that fragment and binds the
 * result to the grid. The StatisticsType and InGoodsID setters write into the combo box and the
 * goods picker, so callers can preset filters before Init. The plan picker button opens a
 * selection dialog whose choice becomes the picker's Key, which the next query reads.
 */
namespace MELVIMEX.Statistics.View
{
    #region using
    using System;
    using System.Data;
    using System.Windows.Forms;

    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.SolveZa;
    #endregion

    /// <summary>
    /// 生产加工单明细统计
    /// </summary>
    public partial class SC_ProcessingDtlStatisticsView : SearchListStandard
    {
        #region 构造函数
        /// <summary>
        /// 生产加工单明细统计
        /// </summary>
        public SC_ProcessingDtlStatisticsView()
        {
            InitializeComponent();
        }
        #endregion  //构造函数

        #region 字段 属性
        /// <summary>
        /// The default is the first combo item, and Init copies it into the combo, so the first
        /// query groups by goods name unless a caller changes this.
        /// </summary>
        private string _StatisticsType = "按货品名称统计";
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get { return _StatisticsType; }
            set
            {
                _StatisticsType = value;
                // Keeps the combo in step with the property, because GetFilter switches on the
                // combo's Text rather than on this field.
                this.xfComboBoxStatisticsType.Text = value;
            }
        }

        private int _InGoodsID = 0;
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set
            {
                _InGoodsID = value;
                // GetFilter reads this Key for the A.InGoodsID condition; a Key of 0 adds no goods
                // condition.
                this.xfTxtBtnInGoodsID.Key = value;
            }
        }

        private int _InMPSID = 0;
        public int InMPSID
        {
            get { return _InMPSID; }
            set
            {
                _InMPSID = value;
            }
        }
        #endregion //属性

        #region 方法
        public override void Init()
        {
            this.TabText = this.Text;

            // FunctionName is set before base.Init runs, while the settings below are applied
            // after it.
            this.FunctionName = "SC_ProcessingList";
            base.Init();

            this.ListFormType = 2;//(int)ENBillFormType.Statistics
            this.FunctionID = "SC_ProcessingView";
            this.InObjectIDName = "单据内部号";

            // Restores the type chosen through StatisticsType, or the default, so the first load
            // uses it.
            this.xfComboBoxStatisticsType.Text = this._StatisticsType;

            // The argument is ignored; this loads the grid as soon as the form opens.
            this.FilterData("");
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// The enum is sent as its number: ToString("D") gives its underlying value as text, e.g. a
        /// member worth 5 gives "5", which is parsed to 5 for the procedure along with the list
        /// name, the WHERE fragment and the current user ID.
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();

            DataSet ds = new DataSet();
            // The procedure fills this table by name, and the grid is then bound to it.
            ds.Tables.Add("tempnew");
            IDataAccess SQLHelper = DALFactory.GetDataAccess();
            SQLHelper.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName,int.Parse(type.ToString("D")),"SC_ProcessingList",strWhere,UserInfo.InUserID);
            this.ListDataSource = ds.Tables[0];
            base.SetNotSortMode();
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.xfDataGridView.ModelName = "SC_ProcessingDtlStatisticsView";
            this.xfDataGridView.ModoleDGName = "xfdgSC_ProcessingDtl";
            this.xfDataGridView.StatisticsTypeName = this.xfComboBoxStatisticsType.Text;
            // Column styles are applied after binding and depend on the current statistics type
            // text.
            this.xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, this.xfComboBoxStatisticsType.Text);
            // With FormatNumber equal to 2, the format is "N2", so 1234.5 shows as 1,234.50.
            this.xfDataGridView.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 根据查询条件过滤数据显示
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter text is never used; the condition is always rebuilt from the controls.
            this.GetFilter();
        }

        private void GetFilter()
        {
            // Every clause starts with " and ", so any combination can be joined in order, and an
            // empty string adds no condition.
            string strWhere = "";

            // Nothing is loaded unless the combo's SelectedText is empty.
            if (string.IsNullOrEmpty(this.xfComboBoxStatisticsType.SelectedText))
            {
                // The two branches build the same conditions and differ only in the grouping
                // column and the analysis type; any other text loads nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按货品名称统计":
                        {
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                strWhere += " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                            }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            {
                                // Single quotes are doubled for the SQL literal, e.g. O'Neil
                                // becomes 'O''Neil'; the match is exact, not partial.
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }
                            // Both a key and visible text are required, so clearing the text drops
                            // the type condition even if a key remains.
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            {
                                strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                            }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            {
                                strWhere += " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                // Both dates are written as invariant yyyyMMdd, and both sides go
                                // through dbo.FormatDate; BETWEEN includes both end days.
                                strWhere += string.Format(" and dbo.FormatDate(A.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            // A company value of 0 means no company condition.
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            base.GroupByColumn = "货品名称";

                            // Both collections are cleared so each query registers the totalled
                            // columns afresh.
                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("加工数量", 0m);
                            this._dicStatisticsColumnSet.Add("完工数量", 0m);

                            this.LoadData(eumSCStatisticsAnalyseType.SC_ProcessingIn_Dtl_InGoodsID, strWhere);
                        }
                        break;
                    case "按生产计划单统计":
                        {
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                strWhere += " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
                            }
                            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
                            {
                                strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                            }
                            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
                            {
                                strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
                            }
                            if (this.xfTxtBtnInMPSID.Key != 0)
                            {
                                strWhere += " and  A.InMPSID= " + this.xfTxtBtnInMPSID.Key.ToString();
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                strWhere += string.Format(" and dbo.FormatDate(A.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                strWhere += " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // Rows are grouped by plan number instead of goods name.
                            base.GroupByColumn = "生产计划单号";

                            _dicStatisticsColumnSet.Clear();
                            _dicStatisticsTotalColumnSet.Clear();

                            this._dicStatisticsColumnSet.Add("加工数量", 0m);
                            this._dicStatisticsColumnSet.Add("完工数量", 0m);

                            this.LoadData(eumSCStatisticsAnalyseType.SC_ProcessingIn_Dtl_InMPSID, strWhere);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion  //方法

        #region 生产计划单选择
        private void xfTxtBtnInMPSID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog is created at run time from its assembly and type name, so its members
            // are resolved dynamically.
            dynamic dig = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_MPSCopyDialog");
            // Only one plan can be picked; a second pick on a new click replaces the first.
            dig.IsCanMultiSelect = false;
            dig.IsSelectAll = true;
            dig.Init();
            // Each click builds a new dialog, so the handler is attached once per instance.
            dig.SelectedDataComplete += new SelectedDataCompleteEventHander(_SC_MPSCopyDialog_SelectedDataComplete);
            dig.ShowDialog();
        }

        void _SC_MPSCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection keeps the current plan filter.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Only the first row is used; its InMPSID becomes the Key that GetFilter reads for
                // A.InMPSID.
                xfTxtBtnInMPSID.Key = QConvert.ToInt32(rowCopy[0]["InMPSID"]);
            }
        }
        #endregion //生产计划单选择
    }
}
