/*
 * Shows a yearly statistics table from the stored procedure usp_YearSubjectStorageStatistics,
 * filtered by year, company and subject key. The procedure's result is appended with a totals row
 * and bound to the grid, which can be exported. Init must run first: it places dtYearStorage
 * inside dsList, and LoadData fills and reads that table. The query button reloads with the
 * current filters. The reset button only clears the subject key, so the change takes effect on the
 * next query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.Statistics.View
{
    public partial class YearSubjectStatisticsView : BaseForm
    {
        /// <summary>
        /// The name "YearStorage" must match the table name passed to LoadDataTableByProc, so the
        /// results land in this instance, which is also the grid's data source.
        /// </summary>
        DataTable dtYearStorage = new DataTable("YearStorage");

        DataSet dsList = new DataSet();

        public YearSubjectStatisticsView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            FunctionID = "CK_StorageInBillList";

            base.Init();
            InitYear();
            InitCompany();
            // This must happen before LoadData, which fills dsList by table name and then reads
            // dtYearStorage.
            dsList.Tables.Add(dtYearStorage);

            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;
            LoadData();

            // These column settings come after LoadData because the named columns exist only once
            // the grid is bound to the procedure's result.
            xfDataGridView.Columns["InSubjectID"].Visible = false;
            xfDataGridView.AllowUserToResizeColumns = true;
            xfDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            xfDataGridView.AllowUserToResizeColumns = true;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.Columns["科目名称"].Frozen = true;

            // Decimal columns get a numeric format with SysParameter.FormatNumber decimals; with
            // 2, the format is "N2" and 1234.5 shows as 1,234.50.
            foreach (DataGridViewColumn dc in xfDataGridView.Columns)
            {
                if (dc.ValueType.Name.Equals("Decimal"))
                    dc.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
        }

        private void InitCompany()
        {
            Base_CompanyManager cmg = new Base_CompanyManager();
            xfCmbCompanyID.DataSource = cmg.dtAllCompany();
            xfCmbCompanyID.DisplayMember = "CompanyName";
            xfCmbCompanyID.ValueMember = "InCompanyID";
            // Preselects the user's own company; only admin users can pick another one.
            xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;

            if (UserInfo.IsAdminRight)
                xfCmbCompanyID.Enabled = true;
            else
                xfCmbCompanyID.Enabled = false;
        }

        /// <summary>
        /// Offers five years centred on the current one: for current year Y, the list is Y-2
        /// through Y+2, with Y selected.
        /// </summary>
        private void InitYear()
        {
            int currentYear =DateTime.Now.Year;

            DataTable dtYears = new DataTable();
            dtYears.Columns.Add("Year", typeof(int));
            DataRow dr = dtYears.NewRow();
            dr["Year"] = currentYear - 2;
            dtYears.Rows.Add(dr);
            DataRow dr2 = dtYears.NewRow();
            dr2["Year"] = currentYear - 1;
            dtYears.Rows.Add(dr2); 
            DataRow dr3 = dtYears.NewRow();
            dr3["Year"] = currentYear;
            dtYears.Rows.Add(dr3);
            DataRow dr4 = dtYears.NewRow();
            dr4["Year"] = currentYear + 1;
            dtYears.Rows.Add(dr4);
            DataRow dr5 = dtYears.NewRow();
            dr5["Year"] = currentYear + 2;
            dtYears.Rows.Add(dr5);
            comboBoxYear.DataSource = dtYears;
            comboBoxYear.ValueMember = "Year";
            comboBoxYear.DisplayMember = "Year";
            comboBoxYear.SelectedValue = currentYear;
        }

        private void LoadData()
        {
            // Clears earlier results and the previous totals row, so repeated queries do not
            // append to old data.
            foreach (DataTable tb in dsList.Tables)
            {
                tb.Clear();
            }
            IDataAccess dal = DataBaseAccess.DALFactory.GetDataAccess();
            // Parameters are year, company and subject key, in that order; the key is 0 until a
            // subject is picked, and again after a reset.
            dal.LoadDataTableByProc("[usp_YearSubjectStorageStatistics]",
                           dsList,
                           new string[] { "YearStorage" },
                           new object[] {QConvert.ToInt32(
                               comboBoxYear.SelectedValue),
                           QConvert.ToInt32(xfCmbCompanyID.SelectedValue),
                           xfTxtBtnInSubjectID.Key 
                           }
                           );

            string colName = "";
            // Builds the totals row before adding it, so each sum covers only the loaded rows:
            // column 0 gets the label, and each Decimal column gets the sum of its cells (e.g. 10
            // and 5.5 give 15.5).
            DataRow drLast = dtYearStorage.NewRow();
            drLast[0] = "总计：";
            foreach (DataColumn dc in dsList.Tables[0].Columns)
            { 
                if (dc.DataType.Name.Equals("Decimal"))
                {
                    colName = dc.ColumnName.ToString();
                    decimal total = 0;
                    foreach (DataRow dr in dtYearStorage.Rows)
                    { 
                        total += QConvert.ToDecimal(dr[colName]);
                    }
                    drLast[colName] = total;
                }
            }
            // Inserting at Rows.Count places the totals row last.
            dtYearStorage.Rows.InsertAt(drLast, dtYearStorage.Rows.Count);

            xfDataGridView.DataSource = dtYearStorage;
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }
         
        private void xfBtnExportOut_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // Exports the grid as displayed, totals row included.
                ExportToExcel.DataGridViewExportToExcel(xfDataGridView, "库存统计");
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfTxtBtnInSubjectID_ButtonClick(object sender, EventArgs e)
        {
            CW.View.CopyDialog.CW_AccountantSubjectCopyDialog frm = new CW.View.CopyDialog.CW_AccountantSubjectCopyDialog();
            frm.InSubjectID = 7;
            // With single selection, the handler reads only the first returned row.
            frm.IsCanMultiSelect = false;
            frm.Init();
            frm.SelectedDataComplete += new SelectedDataCompleteEventHander(_CW_AccountantSubjectCopyDialog_SelectedDataComplete1);
            frm.ShowDialog();
        }

        void _CW_AccountantSubjectCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            // A null or empty selection leaves the current subject key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInSubjectID.Key = QConvert.ToInt32(rowCopy[0]["InSubjectID"]);
        }

        private void xfbtnReset_Click(object sender, EventArgs e)
        {
            xfTxtBtnInSubjectID.Key = 0;
        }


    }
}
