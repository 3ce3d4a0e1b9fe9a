/*
 * Shows a production-plan progress statistics list: it builds a SQL where-clause from the filter
 * controls, sends it with an analysis type to a stored procedure, and binds the returned table to
 * the inherited grid. Init sets the function identifiers (FunctionName before base.Init, the list
 * type and IDs after) and then calls FilterData. FilterData runs GetFilter, which registers the
 * summed quantity columns and calls LoadData to fetch rows and style the grid. The client picker
 * dialog writes the chosen client's key back into the client lookup box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.CG.View;
using MELVIMEX.XS.View;
using MELVIMEX.XS.Logic;
using MELVIMEX.CG.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_MPSDtlStatisticsView : SearchListStandard
    {
        private int _InGoodsID = 0;

        public SC_MPSDtlStatisticsView()
        {
            InitializeComponent();
        }

        #region 属性
        #region InGoodsID
        public Int32 InGoodsID
        {
            get
            {
                return _InGoodsID;
            }
            set
            {
                // Pushing the value into the goods lookup's Key makes it the goods filter on the
                // next query, but only if that box also shows text.
                _InGoodsID = value;
                xfTxtBtnInGoodsID.Key = value;
            }
        }
        #endregion
        #endregion

        #region Init
        public override void Init()
        {
            this.TabText = this.Text;
            this.FunctionName = "SC_MPSList"; //功能ID
            base.Init();

            this.ListFormType = 2;
            this.FunctionID = "SC_MPSView";
            this.InObjectIDName = "单据内部号";

            // Runs the first query with whatever the filter controls hold at startup; the argument
            // passed here is not used.
            FilterData("");

            xfDataGridView.ContextMenuStrip = null;
        }
        #endregion

        #region LoadData
        /// <summary>
        /// The enum is sent as its numeric value: ToString("D") gives its number as text, and
        /// int.Parse turns that back into an int. strWhere is passed unchanged, along with the list
        /// function name and the current user's internal ID.
        /// </summary>
        public void LoadData(eumSCStatisticsAnalyseType type, String strWhere)
        {
            base.LoadData();

            DataSet dataSet = new DataSet();
            // The procedure fills this single named table, which then becomes the grid's data
            // source.
            dataSet.Tables.Add("tempnew");
            MELVIMEX.DataBaseAccess.IDataAccess da = DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", dataSet, dataSet.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "SC_MPSList", strWhere, UserInfo.InUserID });

            base.ListDataSource = dataSet.Tables[0];
            base.SetNotSortMode();

            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "SC_MPSDtlStatisticsView";//自定义报表需要
            xfDataGridView.ModoleDGName = "xfdgSC_MPSDtl";
            //以下方法必须在数据加载完成后用
            xfDataGridView.StatisticsTypeName = ListFormType.ToString();
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, ListFormType.ToString());
            // Each quantity column uses "N" plus the system's decimal setting; with FormatNumber 2
            // the format is "N2", so 1234.5 shows as 1,234.50. These lines need the procedure's
            // result to contain columns with exactly these names.
            xfDataGridView.Columns["计划数量"].DefaultCellStyle.Format = ("N" + MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["已下达数量"].DefaultCellStyle.Format = ("N" + MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["未下达数量"].DefaultCellStyle.Format = ("N" + MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["已完工数量"].DefaultCellStyle.Format = ("N" + MELVIMEX.SolveZa.SysParameter.FormatNumber);
            xfDataGridView.Columns["未完工数量"].DefaultCellStyle.Format = ("N" + MELVIMEX.SolveZa.SysParameter.FormatNumber);         
        }
        #endregion

        #region FilterData
        /// <summary>
        /// The filter string is ignored; the query is always rebuilt from the current control
        /// values.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private void GetFilter()
        {
            // Each condition starts with " and ", so an empty string means no extra conditions,
            // and any set of conditions can be chained in any order.
            String strWhere = "";
            // The lookup filters need both a nonzero key and non-blank text, so a key left over
            // after the box was cleared adds no condition.
            if (this.xfTxtBtnInGoodsID.Key != 0 && this.xfTxtBtnInGoodsID.Text.Trim().Length > 0)
            {
                strWhere += " and  A.InGoodsID= " + this.xfTxtBtnInGoodsID.Key.ToString();
            }
            if (this.xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                // Single quotes are doubled before the text goes into a quoted SQL literal, so
                // O'Neil becomes 'O''Neil'; the goods name must match exactly.
                strWhere += string.Format(" and  B.GoodsName = '{0}' ", this.xfTxtBoxGoodsName.Text.ToString().Trim().Replace("'", "''"));
            }
            if (this.xfComBoxTreInGoodsTypeID.Key != 0 && this.xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
            {
                strWhere += " and  B.InGoodsTypeID= " + this.xfComBoxTreInGoodsTypeID.Key.ToString();
            }
            if (this.xfTxtBtnInClientID.Key != 0 && this.xfTxtBtnInClientID.Text.Trim().Length > 0)
            {
                strWhere += " and  C.InClientID= " + this.xfTxtBtnInClientID.Key.ToString();
            }
            if (this.xfTxtBtnUser.Key != 0 && this.xfTxtBtnUser.Text.Trim().Length > 0)
            {
                strWhere += " and  A.InUserID= " + this.xfTxtBtnUser.Key;
            }
            if (this.xfTxtBtnInSalesOrderID.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" and  C.SalesOrderID='{0}' ", this.xfTxtBtnInSalesOrderID.Text.ToString().Trim().Replace("'", "''"));
            }

            if (this.xfTxtBoxMPSID.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" and  A.MPSID='{0}' ",  this.xfTxtBoxMPSID.Text.ToString().Trim().Replace("'", "''"));
            }
            
            if (this.xfChbIsWithTime.Checked)
            {
                // Both ends go through dbo.FormatDate, so the range compares whole days and
                // includes the end date; the dates are sent as yyyyMMdd, whatever the client's
                // culture.
                strWhere += string.Format(" and dbo.FormatDate(A.MPSDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", this.xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            // The company condition is added only when the selected value converts to a nonzero
            // integer.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            GroupByColumn = "货品名称";
            // When the statistics dictionary is null, the method returns here without loading any
            // data.
            if (this._dicStatisticsColumnSet == null) return;
            _dicStatisticsColumnSet.Clear();    //设置统计的列
            _dicStatisticsTotalColumnSet.Clear();
            //统计的列
            _dicStatisticsColumnSet.Add("计划数量", 0);
            // These names match the columns that LoadData formats, and each entry starts at 0.
            _dicStatisticsColumnSet.Add("已下达数量", 0);
            _dicStatisticsColumnSet.Add("未下达数量", 0);
            _dicStatisticsColumnSet.Add("已完工数量", 0);
            _dicStatisticsColumnSet.Add("未完工数量", 0);
            LoadData(eumSCStatisticsAnalyseType.SC_MPSIn_Dtl_InGoods, strWhere);
        }
        #endregion
      
        #region 信息提示
        #region 客户名称
        private void xfTxtBtnInClientID_ButtonClick(object sender, EventArgs e)
        {
            // The dialog allows a single selection, and the handler is attached before the modal
            // ShowDialog call so that it is in place when a row is chosen.
            Base_ClientNameCopyDialog copyDialog = new Base_ClientNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_ClientCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }

        private void _Base_ClientCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current key unchanged; when several rows come
            // back, only the first row is used.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            xfTxtBtnInClientID.Key = QConvert.ToInt32(rowCopy[0]["InClientID"]);
        }
        #endregion
        #endregion
    }
}
