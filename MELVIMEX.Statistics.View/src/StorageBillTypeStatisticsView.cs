/*
 * Shows, for a chosen company, date range and goods filter, a grid of stock quantities per goods
 * item, split into one column per bill type, with a total row at the bottom. Init fills the
 * company list, registers the two DataTables in dsList and calls LoadData. LoadData builds one
 * filter string for stock-in bills and one for stock-out bills, runs a stored procedure that fills
 * both tables, and binds the first table to the grid. CellPainting reads the second table to group
 * the bill-type headers under in and out headings, and stores the group sizes in inCount and
 * outCount. The export handler uses those counts to lay out merged header cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 出入库综合统计
    /// </summary>
    public partial class StorageBillTypeStatisticsView : MELVIMEX.UI.Win.Common.BaseForm
    {
        public StorageBillTypeStatisticsView()
        {
            InitializeComponent();
            //加载起始时间
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-MELVIMEX.SolveZa.SysParameter.SelectDays);
            xfDatTimPicEndTime.Value = DateTime.Now;
        }

        public override void Init()
        {
            this.FunctionID = "CK_StorageInBillList";
            base.Init();
            InitCompany();
            // The tables must be in dsList before LoadData runs, because LoadData clears every
            // table in the set and the procedure fills them by the names StorageBillType and
            // BillType. Table 0 is dtStorageBillType because it is added first.
            dsList.Tables.Add(dtStorageBillType);
            dsList.Tables.Add(dtBillType);

            //屏蔽放大镜
            exGridView.IsEnLarged = false;
            xfDataGridView.ContextMenuStrip = null;

            // The grid's columns exist only after LoadData binds the table, so the column settings
            // below must come after this call.
            LoadData();

            //隐藏不用显示的列
            xfDataGridView.Columns["InGoodsID"].Visible = false;
            xfDataGridView.AllowUserToResizeColumns = true;
            //设置相应的格式
            xfDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            xfDataGridView.AllowUserToResizeColumns = true;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.Columns["货品名称"].Frozen = true;
            foreach (DataGridViewColumn col in xfDataGridView.Columns)
            {
                // Decimal columns are shown with SysParameter.FormatNumber decimal places.
                if (col.ValueType.Name.Equals("Decimal"))
                    col.DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            }
            xfDataGridView.CellPainting += new DataGridViewCellPaintingEventHandler(xfDataGridView_CellPainting);
        }

        private void InitCompany()
        {
            Base_CompanyManager manager = new Base_CompanyManager();
            this.xfCmbCompanyID.DataSource = manager.dtAllCompany();
            this.xfCmbCompanyID.DisplayMember = "CompanyName";
            this.xfCmbCompanyID.ValueMember = "InCompanyID";
            // The user's own company is preselected, and only users with admin rights can switch
            // to another company.
            this.xfCmbCompanyID.SelectedValue = UserInfo.InCompanyID;
            if (UserInfo.IsAdminRight)
                xfCmbCompanyID.Enabled = true;
            else
                xfCmbCompanyID.Enabled = false;
        }

        private void LoadData()
        {
            foreach (DataTable dt in dsList.Tables)
            {
                dt.Clear();
            }
            string sqlDataFilter1 = "";
            string sqlDataFilter2 = "";
            if (xfChbIsWithTime.Checked)
            {
                // Both filters use the same date condition. Each condition ends in "and " so the
                // next condition can be appended.
                sqlDataFilter1 = string.Format("StorageBillTime between '{0}' and '{1}' and ", xfDatTimPicStartDate.Value.ToString(), xfDatTimPicEndTime.Value.ToString());
                sqlDataFilter2 = string.Format("StorageBillTime between '{0}' and '{1}' and ", xfDatTimPicStartDate.Value.ToString(), xfDatTimPicEndTime.Value.ToString());
            }
            if (xfCmbCompanyID.SelectedValue != null)
            {
                sqlDataFilter1 += string.Format("CK_StorageInBill.InComID={0} and ", MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
                sqlDataFilter2 += string.Format("CK_StorageOutBill.InComID={0} and ", MELVIMEX.SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue));
            }
            if (ucGoodsID.Filter.Length > 0)
            {
                sqlDataFilter1 += "CK_StorageInBillDtl." + ucGoodsID.Filter;
                sqlDataFilter2 += "CK_StorageOutBillDtl." + ucGoodsID.Filter;
            }
            // This removes the trailing "and " (4 characters). For example, with the date box
            // unchecked, company 5 selected and no goods filter, the string
            // "CK_StorageInBill.InComID=5 and " becomes "CK_StorageInBill.InComID=5 ".
            if (sqlDataFilter1.EndsWith("and "))
                sqlDataFilter1 = sqlDataFilter1.Substring(0, sqlDataFilter1.Length - 4);
            if (sqlDataFilter2.EndsWith("and "))
                sqlDataFilter2 = sqlDataFilter2.Substring(0, sqlDataFilter2.Length - 4);

            // If either filter fails this length check, the method returns with both tables
            // already cleared, so the grid stays empty.
            if (StringOperation.MaxStringLenght(sqlDataFilter1)) return;
            if (StringOperation.MaxStringLenght(sqlDataFilter2)) return;

            IDataAccess da = DALFactory.GetDataAccess();
            da.LoadDataTableByProc("[usp_StorageBillTypeStatistics]", dsList, new string[] { "StorageBillType", "BillType" }, new object[] { sqlDataFilter1, sqlDataFilter2});
            string columnName = "";
            DataRow newDr;
            decimal num;
            //加载合计行
            newDr = dtStorageBillType.NewRow();
            newDr[0] = "总计：";
            // For each Decimal column, this sums every loaded row into the new row. The first
            // column holds the label.
            foreach (DataColumn dc in dsList.Tables[0].Columns)
            {
                if (dc.DataType.Name.Equals("Decimal"))
                {
                    columnName = dc.ColumnName.ToString();
                    num = 0;
                    foreach (DataRow dr in dtStorageBillType.Rows)
                    {
                        num += MELVIMEX.SolveZa.QConvert.ToDecimal(dr[columnName]);
                    }
                    newDr[columnName] = num;
                }
            }
            // The total row is inserted at the end, after all the detail rows.
            dtStorageBillType.Rows.InsertAt(newDr, dtStorageBillType.Rows.Count);
            xfDataGridView.DataSource = dtStorageBillType;
        }

        /// <summary>
        /// On every paint call, the in and out lists are rebuilt from dtBillType. Rows whose InOut
        /// value is neither "入" nor "出" are left out of both groups.
        /// </summary>
        void xfDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            exGridView eg = new exGridView();
            List<string> inList = new List<string>();
            List<string> outList = new List<string>();
            inCount = 0;
            outCount = 0;
            foreach (DataRow dr in dtBillType.Rows)
            {
                if (dr["InOut"].Equals("入"))
                {
                    inList.Add(dr["BillTypeName"].ToString());
                    inCount++;
                }
                else if (dr["InOut"].Equals("出"))
                {
                    outList.Add(dr["BillTypeName"].ToString());
                    outCount++;
                }
            }
            eg.MergeHeader(sender, e, inList, "入库开单");
            eg.MergeHeader(sender, e, outList, "出库开单");
        }

        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void xfBtnExportOut_Click(object sender, EventArgs e)
        {
            MergeExcelCell mec1 = new MergeExcelCell(2, 1, 3, 1, "货品编号");
            MergeExcelCell mec2 = new MergeExcelCell(2, 2, 3, 2, "货品名称");
            MergeExcelCell mec3 = new MergeExcelCell(2, 3, 3, 3, "商品类型");
            MergeExcelCell mec4 = new MergeExcelCell(2, 4, 3, 4, "单位");
            MergeExcelCell mec5 = new MergeExcelCell(2, 5, 3, 5, "规格");
            MergeExcelCell mec6 = new MergeExcelCell(2, 6, 3, 6, "型号");
            // The header ranges come from the counts that CellPainting sets, so they are only
            // correct after the grid has painted. For example, with inCount 3 and outCount 2, the
            // in group gets the values 7 and 9 and the out group gets 10 and 11.
            MergeExcelCell mec7 = new MergeExcelCell(2, 7, 2, 7 + inCount-1, "入库开单");
            MergeExcelCell mec8 = new MergeExcelCell(2, 7 + inCount, 2, 7 + inCount + outCount-1, "出库开单");
            ExportToExcel.DataGridViewExportToExcel(xfDataGridView, this.Text, mec1, mec2, mec3, mec4, mec5, mec6, mec7, mec8);
        }

        private void xfbtnReset_Click(object sender, EventArgs e)
        {
            // This clears only the goods filter. The dates and the company stay as they are, and
            // the grid reloads on the next query.
            ucGoodsID.Clear();
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
