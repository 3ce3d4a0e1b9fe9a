/*
 * Shows consumer complaint detail rows grouped either by goods or by the person complained about.
 * Init sets up the list and runs the first query through FilterData, which calls GetFilter.
 * GetFilter builds a SQL condition fragment from the goods and user pickers, the date range and
 * the company combo, then picks a grouping column and calls LoadData with the matching analysis
 * type. LoadData passes that type and fragment to a stored procedure and binds the returned table
 * to the list. The public properties preset the picker keys and combo text that GetFilter later
 * reads.
 */
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
namespace MELVIMEX.Statistics.View
{
    public partial class XFZ_ConsumerComplaintDtlStatisticsView : SearchListStandard
    {
        /// <summary>
        /// 货品内部号
        /// </summary>
        private int inGoodsID = 0;
        /// <summary>
        /// 用户内部号
        /// </summary>
        private int inUserID = 0;         
        /// <summary>
        /// 统计类型
        /// </summary>
        private string statisticsType = "按货品统计";
          
        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get
            {
                return this.inGoodsID;
            }
            set
            {
                this.inGoodsID = value;
                // GetFilter reads the picker's Key, not this field, so this assignment is what
                // makes the value reach the query.
                this.xfTxtBtnInGoodsID.Key = value;
            }
        }		
        
        /// <summary>
        /// 用户ID
        /// </summary>
        public int InUserID
        {
            get
            {
                return this.inUserID;
            }
            set
            {
                this.inUserID = value;
                this.xfTxtBtnUser.Key = value;
            }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get
            {
                return this.statisticsType;
            }
            set
            {
                this.statisticsType = value;
                // The combo text set here is what GetFilter switches on to choose the grouping.
                xfComboBoxStatisticsType.Text = value;
            }
        }
        public XFZ_ConsumerComplaintDtlStatisticsView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            this.TabText = this.Text;
            // Set before base.Init, so the value is already in place while the base setup runs.
            FunctionName = "XFZ_ConsumerComplaintList";
            base.Init();
            ListFormType = 2;
            InObjectIDName = "单据内部号";
            FunctionID = "XFZ_ConsumerComplaintView";
            xfComboBoxStatisticsType.Text = statisticsType;
            // Runs the first load with the default goods grouping as soon as the view is set up.
            this.FilterData("");
            this.xfDataGridView.ContextMenuStrip = null;
        }
        public void LoadData(enumXFZStatisticsAnalyseType type,string strWhere)
        {  
            // The parameterless overload runs first; the procedure result assigned below then
            // replaces the list source.
            this.LoadData();            
            DataSet tempData = new DataSet();
            tempData.Tables.Add("tempnew");
            // The procedure receives the analysis type as an int, the function name, the condition
            // fragment and the current user's inner ID.
            MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetXFZStatisticsAnalyseData]",
                tempData, tempData.Tables[0].TableName, (int)type, "XFZ_ConsumerComplaintList", strWhere, MELVIMEX.SolveZa.UserInfo.InUserID);
            this.ListDataSource = tempData.Tables[0];
            UI.Win.Common.SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }
        public override void FilterData(string filter)
        {
            // The filter argument is ignored and the returned string is discarded; loading happens
            // as a side effect of GetFilter.
            GetFilter();
        }
        private string GetFilter()
        {
            string sSql = "";
            // The query and load run only when the combo's SelectedText is empty; otherwise
            // nothing loads and an empty string is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            { 
                // Any text other than the two listed cases loads nothing.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按货品统计":
                        {
                            // Each clause starts with " and " and is added only for a non-zero
                            // key. For example, goods key 15 and company 3 give " and
                            // C.InGoodsID= 15 and E.InCompanyID=3".
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                sSql += " and  C.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString(); ;
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                sSql += " and  C.defendant= " + this.xfTxtBtnUser.Key;
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                // Both dates are written as invariant-culture yyyyMMdd strings, so
                                // the text sent to the database does not depend on the machine's
                                // locale.
                                sSql += string.Format(" and dbo.FormatDate(ConsumerDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                sSql += " and E.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // The grouping column names the goods column, and both statistics
                            // dictionaries are emptied before the load so no settings from the
                            // previous grouping remain.
                            this.GroupByColumn = "货品名称";
                            _dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_Dtl_InGoodsID, sSql); 
                        }
                         break;
                    case "按被投诉者统计":
                        {
                            // This builds the same conditions as the goods case; only the grouping
                            // column and the analysis type differ.
                            if (this.xfTxtBtnInGoodsID.Key != 0)
                            {
                                sSql += " and  C.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString(); ;
                            }
                            if (this.xfTxtBtnUser.Key != 0)
                            {
                                sSql += " and  C.defendant= " + this.xfTxtBtnUser.Key;
                            }
                            if (this.xfChbIsWithTime.Checked)
                            {
                                sSql += string.Format(" and dbo.FormatDate(ConsumerDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                                    xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            if (MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                            {
                                sSql += " and E.InCompanyID=" + MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                            }
                            // Groups by the person complained about instead of by goods.
                            this.GroupByColumn = "被投诉人";
                            _dicStatisticsColumnSet.Clear();
                            this._dicStatisticsTotalColumnSet.Clear();
                            LoadData(enumXFZStatisticsAnalyseType.XFZ_Complain_Dtl_Defendant, sSql);
                        }
                        break;
                }
            }
            return sSql;
        }
        #region "方法重写"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
