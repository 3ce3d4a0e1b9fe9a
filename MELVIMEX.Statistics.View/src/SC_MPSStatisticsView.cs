/*
 * Shows a production-plan statistics grid summed per goods item. Init runs a first search through
 * FilterData, which calls GetFilter. GetFilter builds a SQL condition fragment from the search
 * controls, resets the inherited statistics column dictionaries, and passes the fragment to
 * LoadData. LoadData runs the stored procedure and binds its table to the grid. Open2 opens a
 * detail view with the same criteria, and UpdateSearchFormVarle copies the selected row's goods
 * key back into the goods picker.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.Model;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 生产计划的统计表
    /// </summary>
    public partial class SC_MPSStatisticsView : SearchListStandard
    {
        /// <summary>
        /// 构造函数 
        /// </summary>
        public SC_MPSStatisticsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化 
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            FunctionName = "SC_MPSList";//生产计划
            base.Init();
            this.ListFormType = 1;
            // The argument is ignored because GetFilter reads the controls itself, so the grid is
            // filled as soon as the form initialises.
            FilterData(string.Empty);
            this.xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 初始化表格数据  
        /// </summary>
        /// <param name="strWhere"></param>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet data = new DataSet();
            data.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess idl = DataBaseAccess.DALFactory.GetDataAccess();
            // The enum's numeric value ("D" format) is passed as the analysis type, and the
            // procedure's result fills the single table "tempnew".
            idl.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]",
                data, data.Tables[0].TableName,
               Int32.Parse(type.ToString("D")),
                "SC_MPSList",
            strWhere, UserInfo.InUserID);
            ListDataSource = data.Tables[0];
            // These indexers need the procedure to return columns with exactly these names. The
            // format is "N" plus the configured decimals, so with 2 a value of 1234.5 shows as
            // 1,234.50.
            this.xfDataGridView.Columns["计划数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["已下达数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["未下达数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["已完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            this.xfDataGridView.Columns["未完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

       
            

        /// <summary>
        /// 添加,目前为明细
        /// </summary>
        public override void Open2()
        {

            try
            {
                SC_MPSDtlStatisticsView c = new SC_MPSDtlStatisticsView();
             


                // The detail view receives this form's date range, goods key, company and
                // FunctionID, and it must be initialised before Show.
                c.IsChecked = this.xfChbIsWithTime.Checked;
                c.StartTime = this.xfDatTimPicStartDate.Value;
                c.EndTime = this.xfDatTimPicEndTime.Value;

                c.FunctionID = this.FunctionID;
                c.InGoodsID = this.xfTxtBtnInGoodsID.Key;
                c.InComapnyID = SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                c.Init();
                c.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on both the success and failure paths.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// 更新查询界面的参数
        /// </summary>
        public override void UpdateSearchFormVarle()
        {

            // The guard skips result sets that lack this column.
            if (xfDataGridView.Columns.Contains("货品INID"))
            {
                this.xfTxtBtnInGoodsID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["货品INID"].Value);
            }
        }

        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private void GetFilter()
        {
            string filter = "";
            // A key alone is not enough: if the text box is empty, no goods condition is added
            // even when Key is still set.
            if (xfTxtBtnInGoodsID.Key != 0 && xfTxtBtnInGoodsID.Text.Trim().Length > 0)
            {
                filter = " and  A.InGoodsID= " + xfTxtBtnInGoodsID.Key.ToString();
            }
            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the name stays inside the SQL literal, and the
                // match is exact, not LIKE.
                filter += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
            }

            if (xfComBoxTreInGoodsTypeID.Key != 0 && xfComBoxTreInGoodsTypeID.Text.Trim().Length > 0)
            {
                filter += " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
            }
            //日期
            if (xfChbIsWithTime.Checked)
            {
                // Both ends go through dbo.FormatDate as invariant yyyyMMdd strings, and BETWEEN
                // includes both the start and end day.
                filter += " and dbo.FormatDate(A.MPSDate) between dbo.FormatDate('" + xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') and dbo.FormatDate('" + xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')";

            }

            // A company value of 0 adds no company condition.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                filter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            // Every condition starts with " and ", so an empty string adds no extra filtering. If
            // the inherited dictionary is null, no data is loaded.
            if (_dicStatisticsColumnSet == null) return;
            // The dictionaries are cleared first because Add throws on duplicate keys when the
            // search runs a second time.
            this._dicStatisticsColumnSet.Clear();
            this._dicStatisticsTotalColumnSet.Clear();
            this._dicStatisticsColumnSet.Add("计划数量", 0);
            this._dicStatisticsColumnSet.Add("已下达数量", 0);
            this._dicStatisticsColumnSet.Add("未下达数量", 0);
            this._dicStatisticsColumnSet.Add("已完工数量", 0);
            this._dicStatisticsColumnSet.Add("未完工数量", 0);

            LoadData(eumSCStatisticsAnalyseType.SC_MPSIn_Sum_InGoods, filter);
        }

       
    }
}
