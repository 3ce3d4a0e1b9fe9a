/*
 * Shows a yearly storage statistics grid filtered by year, company and a goods filter, with a
 * totals row and month-grouped headers. Init fills the year and company choices, attaches
 * dtYearStorage to dsList, then calls LoadData before touching any grid column, because columns
 * such as "InGoodsID" and "货品名称" exist only once the table is bound. LoadData refills the table
 * from a stored procedure and appends the totals row. Header painting and Excel export both group
 * columns by month, the first by column-name suffix and the second by fixed positions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.Statistics.View
{
    public partial class YearStorageStatisticsView : BaseForm
    {
        public YearStorageStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.FunctionID = "CK_StorageInBillList";
            base.Init();
            InitYear();
            InitCompany();
            // Adding the table to dsList lets the fill in LoadData, which names the table
            // "YearStorage", target the same DataTable that LoadData later sums and binds.
            dsList.Tables.Add(dtYearStorage);
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
            LoadData();
            // These column settings depend on LoadData having bound the grid first; moving
            // LoadData below them would fail on the column lookups.
            xfDataGridView.Columns["InGoodsID"].Visible = false;
            xfDataGridView.AllowUserToResizeColumns = true;
            xfDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            xfDataGridView.AllowUserToResizeColumns = true;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.Columns["货品名称"].Frozen = true;
            xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
            // Each Decimal column shows SysParameter.FormatNumber decimals; for example, a value
            // of 2 gives "N2", so 1234.5 displays as 1,234.50.
            foreach (DataGridViewColumn dcol in xfDataGridView.Columns)
            {
                if (dcol.ValueType.Name.Equals("Decimal"))
                    dcol.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
        }

        private void InitCompany()
        {
            Base_CompanyManager cmpManager = new Base_CompanyManager();
            this.xfCmbCompanyID.DataSource = cmpManager.dtAllCompany();
            this.xfCmbCompanyID.DisplayMember = "CompanyName";
            this.xfCmbCompanyID.ValueMember = "InCompanyID";
            // The current user's company is preselected, and only users with admin rights can pick
            // a different company.
            this.xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;
            if (UserInfo.IsAdminRight)
                this.xfCmbCompanyID.Enabled = true;
            else
                this.xfCmbCompanyID.Enabled = false;
        }

        /// <summary>
        /// Offers five years centred on the current year: for current year Y, the rows run from Y-2
        /// to Y+2 and Y is selected.
        /// </summary>
        private void InitYear()
        {
            int year = DateTime.Now.Year;
            DataTable dt = new DataTable();
            dt.Columns.Add("Year", typeof(int));
          
            DataRow dr0 = dt.NewRow();
            dr0["Year"] = year - 2;
            dt.Rows.Add(dr0);

            DataRow dr1 = dt.NewRow();
            dr1["Year"] = year - 1;
            dt.Rows.Add(dr1);

            DataRow dr = dt.NewRow();
            dr["Year"] = year;
            dt.Rows.Add(dr);

            DataRow dr2 = dt.NewRow();
            dr2["Year"] = year + 1;
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["Year"] = year + 2;
            dt.Rows.Add(dr3);
            comboBoxYear.DataSource = dt;
            comboBoxYear.ValueMember = "Year";
            comboBoxYear.DisplayMember = "Year";
            comboBoxYear.SelectedValue = year;
        }

        /// <summary>
        /// 加载明细
        /// </summary>
        private void LoadData()
        {
            // When this check on the goods filter returns true, the method returns before
            // clearing, so the grid keeps its previous rows.
            if (ucGoodsID.Filter.MaxStringLenght()) return;
            // Every table in dsList is emptied first, so a new query doesn't add its rows to the
            // rows of the previous one.
            foreach (DataTable tab in dsList.Tables)
            {
                tab.Clear();
            }
            IDataAccess ida = DALFactory.GetDataAccess();
            // The procedure arguments are, in order, the selected year, the selected company and
            // the goods filter text.
            ida.LoadDataTableByProc("[usp_YearStorageStatistics]", dsList, new string[] { "YearStorage" }, new Object[] { this.comboBoxYear.SelectedValue.ToInt32(), this.xfCmbCompanyID.SelectedValue.ToInt32(), this.ucGoodsID.Filter});
            string colName = "";
            // The totals row puts its label in the first column and, in each Decimal column, the
            // sum of all fetched rows; rows holding 5 and 7 give 12.
            DataRow newRow = dtYearStorage.NewRow();
            newRow[0] = "总计：";
            foreach (DataColumn item in dsList.Tables[0].Columns)
            {
                if (item.DataType.Name.Equals("Decimal"))
                {
                    colName = item.ColumnName.ToString();
                    decimal t=0;
                    foreach (DataRow dr in dtYearStorage.Rows)
                    {
                        t += dr[colName].ToDecimal();
                    }
                    newRow[colName] = t;
                }
            }
            // The row is inserted only after summing, so the totals never count themselves;
            // inserting at Count puts it last.
            dtYearStorage.Rows.InsertAt(newRow, dtYearStorage.Rows.Count);
            xfDataGridView.DataSource = dtYearStorage;
        }

        /// <summary>
        /// 合并扩展的表头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Runs for every painted cell and tries a merge for each of the twelve months.
            for (int i = 1; i <= 12; i++)
            {
                CellPainting(sender,e, i.ToString());
            }
        }

        private void CellPainting(object sender, DataGridViewCellPaintingEventArgs e, string month)
        {
            exGridView exGrid = new exGridView();
            List<string> listHear = new List<string>();
            foreach (DataColumn item in dtYearStorage.Columns)
            {
                // The suffix test keeps months apart: "X_11" does not end with "_1", so month 1
                // never picks up month 11 columns.
                if (item.ColumnName.EndsWith("_" + month))
                    listHear.Add(item.ColumnName);
            }
            exGrid.MergeHeader(sender, e, listHear, month + "月份");
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void xfBtnExportOut_Click(object sender, EventArgs e)
        {
            #region Excel导出设置

            //合并表头
            MergeExcelCell col1 = new MergeExcelCell(2, 1, 3, 1, "货品编号");
            // These ranges are fixed and are not read from the grid: six single-column captions,
            // then one month caption per column pair, from columns 7–8 for month 1 to 29–30 for
            // month 12.
            MergeExcelCell col2 = new MergeExcelCell(2, 2, 3, 2, "货品名称");
            MergeExcelCell col3 = new MergeExcelCell(2, 3, 3, 3, "商品类型");
            MergeExcelCell col4 = new MergeExcelCell(2, 4, 3, 4, "单位");
            MergeExcelCell col5 = new MergeExcelCell(2, 5, 3, 5, "规格");
            MergeExcelCell col6 = new MergeExcelCell(2, 6, 3, 6, "型号");
            MergeExcelCell col7 = new MergeExcelCell(2, 7, 2, 8, "1月份");
            MergeExcelCell col8 = new MergeExcelCell(2, 9, 2, 10, "2月份");
            MergeExcelCell col9 = new MergeExcelCell(2, 11, 2, 12, "3月份");
            MergeExcelCell col10 = new MergeExcelCell(2, 13, 2, 14, "4月份");
            MergeExcelCell col11 = new MergeExcelCell(2, 15, 2, 16, "5月份");
            MergeExcelCell col12 = new MergeExcelCell(2, 17, 2, 18, "6月份");
            MergeExcelCell col13 = new MergeExcelCell(2, 19, 2, 20, "7月份");
            MergeExcelCell col14 = new MergeExcelCell(2, 21, 2, 22, "8月份");
            MergeExcelCell col15 = new MergeExcelCell(2, 23, 2, 24, "9月份");
            MergeExcelCell col16 = new MergeExcelCell(2, 25, 2, 26, "10月份");
            MergeExcelCell col17 = new MergeExcelCell(2, 27, 2, 28, "11月份");
            MergeExcelCell col18 = new MergeExcelCell(2, 29, 2, 30, "12月份");
            MergeExcelCell[] mergeCell = new MergeExcelCell[] { col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, col11, col12, col13, col14, col15, col16, col17, col18 };

            #endregion
            ExportToExcel.DataGridViewExportToExcel(xfDataGridView, this.Text, mergeCell);
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears only the goods filter; the year, the company and the grid's current rows stay
        /// until the next query.
        /// </summary>
        private void xfbtnReset_Click(object sender, EventArgs e)
        {
            this.ucGoodsID.Clear();
        }
    }
}
