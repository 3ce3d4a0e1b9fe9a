/*
 * Implements a production quality-inspection statistics query form. Init sets the function name
 * and the default statistics type, then runs FilterData once. FilterData calls GetFilter, which
 * turns the filter controls into a string of SQL conditions. For the goods statistic type,
 * GetFilter then resets the statistics column dictionaries and calls LoadData, which fills the
 * grid from a stored procedure. FilterData then sets number formats on the quantity and ratio
 * columns. Open2 passes the current filters to a detail form, and MainTotal appends a grand-total
 * row whose ratios are recomputed from the totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_QCtatisticsView : SearchListStandard
    {
        public SC_QCtatisticsView()
        {
            InitializeComponent();
        }

        Base_GoodsTypeManager _Base_GoodsTypeManager = new Base_GoodsTypeManager();
        public override void Init()
        {
            TabText = this.Text;
            //加载
            FunctionName = "SC_QCList";          
            base.Init();
            Base_BillTypeManager billtype = new Base_BillTypeManager();
            DataTable dt = billtype.GetBase_BillType("SC_QCtatisticsView");
            xfDataGridView.ContextMenuStrip = null;	
            ListFormType = 1;
            // The switch in GetFilter only has a case for this text. Without it, no condition is
            // built and LoadData is never reached, so the grid stays empty.
            xfComboBoxStatisticsType.Text = "按货品统计";              
            FilterData("");
        }

        /// <summary>
        /// 装载数据；
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumSCStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            // The procedure fills the single table by its name, "tempnew", inside this new
            // DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            IDataAccess dataBase = DALFactory.GetDataAccess();           
            // The "D" format gives the enum's underlying number, which int.Parse turns back into
            // an int. The four arguments are that number, the list name, the condition string and
            // the current user's id.
            dataBase.LoadDataTableByProc("[usp_GetSCStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[4] { int.Parse(type.ToString("D")), "SC_QCList", strWhere,UserInfo.InUserID });
            
            this.ListDataSource = ds.Tables[0];         
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        public override void FilterData(string filter)
        {
            // GetFilter both builds the conditions and reloads the grid. The formats below are
            // therefore applied to the freshly loaded columns, and only to those that exist.
            GetFilter();
            if (xfDataGridView.Columns.Contains("抽检数量"))
            {
                // With SysParameter.FormatNumber at 2 the format is "N2", so 1234.5 is shown with
                // thousands grouping and two decimals.
                xfDataGridView.Columns["抽检数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("合格数量"))
            {
                xfDataGridView.Columns["合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格数量"))
            {
                xfDataGridView.Columns["不合格数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("合格比例%"))
            {
                xfDataGridView.Columns["合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            if (xfDataGridView.Columns.Contains("不合格比例%"))
            {
                xfDataGridView.Columns["不合格比例%"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }    
        }

        private string GetFilter()
        {                       
            // Each condition starts with " and ", so the result is a run of conjuncts. With no
            // filter set it stays empty.
            string StrWhere = "";
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按货品统计":
                        // A key of 0 means no goods has been picked, so no goods condition is
                        // added.
                        if (xfTxtBtnInGoodsID.Key != 0)
                        {
                            StrWhere = StrWhere + " and B.InGoodsID= " + xfTxtBtnInGoodsID.Key;
                        }
                        if (xfComBoxTreInGoodsTypeID.Key != 0)
                        {
                            StringBuilder strID = new StringBuilder();
                            // The chosen type's id list is collected into strID. Its last
                            // character is then dropped before the list goes into the IN clause,
                            // so a returned "3,7," becomes "in ( 3,7)".
                            string goodsTypeIDs = _Base_GoodsTypeManager.GetAllInGoodsTypeID(strID, xfComBoxTreInGoodsTypeID.Key).ToString();
                            goodsTypeIDs = goodsTypeIDs.Remove(goodsTypeIDs.Length - 1, 1);
                            StrWhere += string.Format(" and C.InGoodsTypeID in ( {0})  ", goodsTypeIDs);                        
                        }
                        if (xfTxtBoxGoodsName.Text.Length != 0)                   
                        {
                            // Single quotes are doubled so a quote in the text stays inside the
                            // SQL literal. For example, O'Neil becomes O''Neil.
                            StrWhere += string.Format(" and  C.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                        }
                        // Text that is only whitespace adds no condition. Otherwise the untrimmed
                        // text is used in the comparison.
                        if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
                        {
                            StrWhere += string.Format(" and  C.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'", "''"));
                        }
                        if (xfTxtBoxSpec.Text.Trim().Length != 0)
                        {
                            StrWhere += string.Format(" and  C.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
                        }     
                        if (xfTxtBtnUser.Key != 0)
                        {
                            StrWhere = StrWhere + " and  A.QCUser" + "= " + this.xfTxtBtnUser.Key;
                        }                 
                        if (xfChbIsWithTime.Checked)  // 起止时间
                        {                     
                            // Both dates use yyyyMMdd in the invariant culture, and both ends pass
                            // through dbo.FormatDate, so BETWEEN includes the start and end days.
                            StrWhere += string.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));       
                        }
                        // A company value of 0 means no company filter.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            StrWhere += " and  A.InComID" + "=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // Both dictionaries are emptied and the three quantity columns are seeded
                        // at 0 before each load. This keeps entries from an earlier query from
                        // being reused.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("抽检数量", 0m);
                        _dicStatisticsColumnSet.Add("合格数量", 0m);
                        _dicStatisticsColumnSet.Add("不合格数量", 0m);
                        LoadData(eumSCStatisticsAnalyseType.SC_QC_Sum_InGoodsID, StrWhere); 
                        break;
               }
            }                                    
            // FilterData ignores this return value. The load has already happened inside the
            // switch.
            return StrWhere;
        }

        public override void Open2()
        {
            try
            {               
                // The detail form receives the same dates, type, goods, user and company as this
                // form, so its rows match the row being drilled into.
                SC_QCDtltatisticsView form1=new SC_QCDtltatisticsView();
                form1.FunctionID = this.FunctionID;
                form1.IsChecked = xfChbIsWithTime.Checked;
                form1.StartTime = xfDatTimPicStartDate.Value;
                form1.EndTime = xfDatTimPicEndTime.Value;
                form1.StatisticsType = xfComboBoxStatisticsType.Text;
                form1.InGoodsID = this.xfTxtBtnInGoodsID.Key;
                form1.InUserID = this.xfTxtBtnUser.Key;
                form1.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                form1.Init();
                form1.Show(DockPanel);
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                // On any failure the wait cursor is reset before the message appears.
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message);
            }                                                     
        }

        public override void UpdateSearchFormVarle()
        {
            switch (xfComboBoxStatisticsType.Text)
            {
                case "按货品统计":
                    // Only the goods key is taken from the current row, and the user key is
                    // cleared. A later query is then narrowed to that goods for every inspector.
                    if (xfDataGridView.Columns.Contains("货品INID"))
                        xfTxtBtnInGoodsID.Key = QConvert.ToInt32(xfDataGridView.CurrentRow.Cells["货品INID"].Value);                 
                    xfTxtBtnUser.Key = 0;
                    break;
            }
        }

        public override void MainTotal(DataTable dt)
        {
            // The first column gets the "总计" label, and each column named in the totals dictionary
            // gets its accumulated total.
            DataRow dr = dt.NewRow();
            dr[0] = "总计";
            foreach(string columns in _dicStatisticsTotalColumnSet.Keys)
            {
                dr[columns]=_dicStatisticsTotalColumnSet[columns];
            }

            if (dt.Columns.Contains("抽检数量") && dt.Columns.Contains("合格数量") &&
                dt.Columns.Contains("不合格数量") && dt.Columns.Contains("合格比例%") && dt.Columns.Contains("不合格比例%"))
            {
                // The ratios are recomputed from the totals rather than summed. For example, 200
                // inspected with 190 passed and 10 failed gives 95 and 5. Zero inspected sets both
                // ratios to 0 instead of dividing by zero.
                if (QConvert.ToDecimal(dr["抽检数量"]) == 0)
                {
                    dr["合格比例%"] = 0;
                    dr["不合格比例%"] = 0;
                }
                else
                {
                    dr["合格比例%"] = QConvert.ToDecimal(dr["合格数量"]) / QConvert.ToDecimal(dr["抽检数量"]) * 100;
                    dr["不合格比例%"] = QConvert.ToDecimal(dr["不合格数量"]) / QConvert.ToDecimal(dr["抽检数量"]) * 100;
                }
            }
            // An index past the row count makes InsertAt add the row at the end of the table.
            dt.Rows.InsertAt(dr, dt.Rows.Count + 1);
        }
    }
}
