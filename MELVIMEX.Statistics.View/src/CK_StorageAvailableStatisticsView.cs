/*
 * Shows a per-goods summary of available stock for one company. A stored procedure returns three
 * result sets: the summary rows, plus lists of inbound and outbound column names, each kept in a
 * ColumnName field. Init fills the company list, registers the three tables in dsList, loads once,
 * then formats and freezes grid columns; the query button reloads. LoadData appends a 总计： totals
 * row, and CellPainting groups the inbound and outbound columns under shared captions. A
 * double-click opens a detail dialog for one goods and column. Export builds a two-row Excel
 * header sized by willInCount and willOutCount, which are refreshed after every load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 可用量汇总统计面
    /// </summary>
    public partial class CK_StorageAvailableStatisticsView : MELVIMEX.UI.Win.Common.BaseForm
    {

        /// <summary>
        /// Holds one row per goods, whose columns vary with the result set returned; LoadData adds
        /// a totals row as its last row.
        /// </summary>
        DataTable dtStorageAvailable = new DataTable("StorageAvailable");
        /// <summary>
        /// Each row names one inbound column of dtStorageAvailable in its first field, which is
        /// also the ColumnName field used by the Select filters below.
        /// </summary>
        DataTable dtIn = new DataTable("In");
        DataTable dtOut = new DataTable("Out");
        /// <summary>
        /// Container the stored procedure fills by table name, so all three tables must be added to
        /// it before LoadData runs.
        /// </summary>
        DataSet dsList = new DataSet();

        public CK_StorageAvailableStatisticsView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            this.FunctionID = "CK_StorageInBillList";

            base.Init();
            Base_CompanyManager cm = new Base_CompanyManager();
            xfCmbCompanyID.DataSource = cm.dtAllCompany();
            xfCmbCompanyID.DisplayMember = "CompanyName";
            xfCmbCompanyID.ValueMember = "InCompanyID";
            // Defaults to the user's own company; because the combo is disabled for non-admin
            // users, they can only query this company.
            xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;

            //是否显示权限
            if (UserInfo.IsAdminRight)
                xfCmbCompanyID.Enabled = true;
            else
                xfCmbCompanyID.Enabled = false;
            //下面代码很重要，控制了列头的合并显示
            this.dsList.Tables.Add(dtStorageAvailable);
            this.dsList.Tables.Add(dtIn);
            this.dsList.Tables.Add(dtOut);
            // Static setting on exGridView, applied before any painting happens.
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;

            LoadData();
            // Hidden from view but still read by the double-click handler to find the goods of the
            // current row.
            xfDataGridView.Columns["InGoodsID"].Visible = false;

            //格式化
            foreach (DataGridViewColumn dr in this.xfDataGridView.Columns)
            {
                // A column is numeric if dtIn or dtOut lists it, or if it is one of the two total
                // columns; those columns get N-format with SysParameter.FormatNumber decimal
                // places.
                DataRow[] drs = dtIn.Select(string.Format("ColumnName='{0}'", dr.Name));
                DataRow[] drsOut = dtOut.Select(string.Format("ColumnName='{0}'", dr.Name));
                if ((drs != null && drs.Length > 0) || (drsOut != null && drsOut.Length > 0) || dr.Name.Equals("库存总数量") || dr.Name.Equals("可用量总数"))
                {
                    this.xfDataGridView.Columns[dr.Name].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                }
            }


            this.xfDataGridView.AllowUserToResizeColumns = true;
            this.xfDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfDataGridView.AllowUserToResizeColumns = true;
            this.xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Freezing this column keeps it and the columns to its left in view while the user
            // scrolls the dynamic quantity columns.
            this.xfDataGridView.Columns["货品编号"].Frozen = true;

            this.xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
            // These counts fix the export's merged-header widths. They are taken after each
            // load.
            this.willInCount = dtIn.Rows.Count;
            this.willOutCount = dtOut.Rows.Count;
        }


        /// <summary>
        /// Clears all three tables, then refills them from usp_StorageAvailableStatistics with the
        /// selected company ID and the goods key. The goods key is 0 after the clear button is
        /// used.
        /// </summary>
        private void LoadData()
        {

            foreach (DataTable dt in this.dsList.Tables)
            {
                dt.Clear();
            }
            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("[usp_StorageAvailableStatistics]", this.dsList, new string[] { dtStorageAvailable.TableName, dtIn.TableName, dtOut.TableName }, new object[] {
                QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue), xfTxtBtnInGoodsID.Key});


            string columnName = "";
            //加入合计行
            DataRow dataRow = dtStorageAvailable.NewRow();
            // Placed in the first column, which therefore must accept text.
            dataRow[0] = "总计：";
            foreach (DataRow dr in dtIn.Rows)
            {
                columnName = dr[0].ToString();
                // Names listed in dtIn that are not present among the summary columns are skipped,
                // so those cells stay empty in the totals row.
                if (dtStorageAvailable.Columns.Contains(columnName))
                {
                    decimal sum = new decimal(0);
                    foreach (DataRow r in dtStorageAvailable.Rows)
                    {
                        sum += QConvert.ToDecimal(r[columnName]);
                    }
                    dataRow[columnName] = sum;
                }
            }

            foreach (DataRow dr in dtOut.Rows)
            {
                columnName = dr[0].ToString();
                if (dtStorageAvailable.Columns.Contains(columnName))
                {
                    decimal sum = new decimal(0);
                    foreach (DataRow r in dtStorageAvailable.Rows)
                    {
                        sum += QConvert.ToDecimal(r[columnName]);
                    }
                    dataRow[columnName] = sum;
                }
            }

            if (dtStorageAvailable.Columns.Contains("库存总数量"))
            {
                decimal sum = new decimal(0);
                foreach (DataRow r in dtStorageAvailable.Rows)
                {
                    sum += QConvert.ToDecimal(r["库存总数量"]);
                }
                dataRow["库存总数量"] = sum;
            }

            if (dtStorageAvailable.Columns.Contains("可用量总数"))
            {
                decimal sum = new decimal(0);
                foreach (DataRow r in dtStorageAvailable.Rows)
                {
                    sum += QConvert.ToDecimal(r["可用量总数"]);
                }
                dataRow["可用量总数"] = sum;
            }

            // Inserting at Rows.Count appends the row, keeping the totals row last.
            dtStorageAvailable.Rows.InsertAt(dataRow, dtStorageAvailable.Rows.Count);
            this.xfDataGridView.DataSource = dtStorageAvailable;

        }
        /// <summary>
        /// Runs for every cell painted. It rebuilds the inbound and outbound column lists from the
        /// current tables and passes each list, with its caption, to MergeHeader.
        /// </summary>
        void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            exGridView exgridview = new exGridView();
            List<string> selCols = new List<string>();
            DataRow[] drs;
            foreach (DataColumn dc in dtStorageAvailable.Columns)
            {
                drs = dtIn.Select(string.Format("ColumnName='{0}'", dc.ColumnName));
                if (drs != null && drs.Length > 0)
                {
                    selCols.Add(dc.ColumnName);
                }
            }
            exgridview.MergeHeader(sender, e, selCols, "将入库数量");


            List<string> selColsOut = new List<string>();
            foreach (DataColumn dc in dtStorageAvailable.Columns)
            {
                drs = dtOut.Select(string.Format("ColumnName='{0}'", dc.ColumnName));
                if (drs != null && drs.Length > 0)
                {
                    selColsOut.Add(dc.ColumnName);
                }
            }
            exgridview.MergeHeader(sender, e, selColsOut, "将出库数量");
        }


        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
            // Recounted here so that the export layout matches the data just loaded.
            this.willInCount = dtIn.Rows.Count;
            this.willOutCount = dtOut.Rows.Count;
        }


        private void xfDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices mean the click landed on a header.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (this.xfDataGridView.CurrentCell == null)
            {
                return;
            }
            try
            {

                // The goods ID comes from the hidden InGoodsID cell of the current row; any value
                // that converts to 0 or less ends the handler.
                int goodsID = QConvert.ToInt32(this.xfDataGridView.CurrentRow.Cells["InGoodsID"].Value);
                if (goodsID <= 0)
                    return;
                string columnName = this.xfDataGridView.Columns[this.xfDataGridView.CurrentCell.ColumnIndex].Name.ToString();
                DataRow[] drs = dtIn.Select(string.Format("ColumnName='{0}'", columnName));
                DataRow[] drsOut = dtOut.Select(string.Format("ColumnName='{0}'", columnName));
                // Only inbound or outbound quantity columns open the detail view, and the
                // aggregate columns named here are excluded.
                if (((drs != null && drs.Length > 0) || (drsOut != null && drsOut.Length > 0))
                    && (!columnName.Equals("将入库总数量") && !columnName.Equals("将出库总数量") && !columnName.Equals("库存总数量")) && !columnName.Equals("可用量总数"))
                {
                    this.Cursor = Cursors.WaitCursor;

                    CK_StorageAvailableStatisticsDtlView dform = new CK_StorageAvailableStatisticsDtlView();
                    dform.InGoodsID = goodsID;
                    dform.InCompanyID = QConvert.ToInt32(this.xfCmbCompanyID.SelectedValue);
                    // The column name is passed as the bill type, so the detail form shows the
                    // entries behind that one column.
                    dform.BillTypeName = columnName;
                    // Init is called before ShowDialog, and the modal dialog blocks until it is
                    // closed before the cursor is reset.
                    dform.Init();
                    dform.ShowDialog();
                    this.Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because an exception skips the normal reset.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void xfButton1_Click(object sender, EventArgs e)
        {

            // Each fixed column spans header rows 2 to 3 in a single column, from column 1 to
            // column 8.
            MergeExcelCell mec1 = new MergeExcelCell(2, 1, 3, 1, "货品名称");
            MergeExcelCell mec2 = new MergeExcelCell(2, 2, 3, 2, "货品编号");
            MergeExcelCell mec3 = new MergeExcelCell(2, 3, 3, 3, "商品条码");
            MergeExcelCell mec4 = new MergeExcelCell(2, 4, 3, 4, "货品简称");
            MergeExcelCell mec5 = new MergeExcelCell(2, 5, 3, 5, "货品类型");
            MergeExcelCell mec6 = new MergeExcelCell(2, 6, 3, 6, "单位");
            MergeExcelCell mec7 = new MergeExcelCell(2, 7, 3, 7, "规格");
            MergeExcelCell mec8 = new MergeExcelCell(2, 8, 3, 8, "型号");

            // Export layout: rows 2 and 3 form the header. Eight fixed columns span both rows,
            // then the inbound columns, then the outbound columns under one-row merged captions,
            // then the two total columns. For example, with willInCount=3 and willOutCount=2,
            // inbound is 9..11, outbound is 12..13, 库存总数量 is 14 and 可用量总数 is 15.
            MergeExcelCell mec9 = new MergeExcelCell(2, 9, 2, 9 + willInCount - 1, "将入库数量");
            MergeExcelCell mec10 = new MergeExcelCell(2, 9 + willInCount, 2, 9 + willInCount + willOutCount - 1, "将出库数量");

            // 8 + willInCount + willOutCount is the last outbound column, so +1 and +2 place the
            // two total columns right after it.
            MergeExcelCell mec11 = new MergeExcelCell(2, 8 + willInCount + willOutCount + 1, 3, 8 + willInCount + willOutCount + 1, "库存总数量");
            MergeExcelCell mec12 = new MergeExcelCell(2, 8 + willInCount + willOutCount + 2, 3, 8 + willInCount + willOutCount + 2, "可用量总数");

            // The form title becomes the export title, and all twelve merge regions are passed in
            // together.
            ExportToExcel.DataGridViewExportToExcel(this.xfDataGridView, this.Text, mec1, mec2, mec3, mec4, mec5, mec6, mec7, mec8, mec9, mec10, mec11,mec12 );
        }
        /// <summary>
        /// Both counts stay 0 until Init has run, and they are updated again on every query.
        /// </summary>
        int willInCount = 0;
        int willOutCount = 0;

        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            // Only the goods filter is reset here; the grid keeps showing its old data until the
            // next query.
            this.xfTxtBtnInGoodsID.Key=0;
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
