/*
 * Lists split records for a date range and an optional original barcode. Init fills the date
 * pickers with the last SysParameter.SelectDays days and any OriginalCode from the caller, then
 * runs a query. Once that data is bound, it sets the column captions and formats. SelectData
 * builds a SQL where clause, gets a DataTable from CK_SplitManager and binds it to the grid; the
 * Query button and Enter in the barcode box both call it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.CK.View.View
{
    public partial class CK_SplitList : BaseForm
    {
        public CK_SplitList()
        {
            InitializeComponent();
        }
        private DataTable dtSplit;
        /// <summary>
        /// Set this before Init runs, because Init copies it into the barcode box and queries with
        /// it.
        /// </summary>
        private string originalCode;
        public string OriginalCode
        {
            get { return this.originalCode; }
            set { this.originalCode = value; }
        }
        CK_SplitManager _CK_SplitManager = null;
        #region 事件 ==========================================
        public override void Init()
        {
            TabText = Text;
            _CK_SplitManager = new CK_SplitManager();
            xfDatTimPicStartDate.Value = DateTime.Now.AddDays(-SysParameter.SelectDays);
            xfDaTimPicEndDate.Value = DateTime.Now;
            xfTxtBoxOriginalBarCode.Text = this.originalCode;
            // The query runs before SetColumnCaption because the grid has columns only after the
            // query's table is bound.
            xfBtnSelect_Click(null, null);
            this.SetColumnCaption();
            xfdgvSplitList.ContextMenuStrip = null;
        }
        /// <summary>
        /// 设置列头信息
        /// </summary>
        private void SetColumnCaption()
        {
            // With no bound columns, the name lookups below would have nothing to find, so the
            // method returns early.
            if (xfdgvSplitList.Columns.Count == 0) return;
            xfdgvSplitList.Columns["OriginalBarCode"].HeaderText = "原始货品条码";
            xfdgvSplitList.Columns["NewBarCode"].HeaderText = "分割出的货品条码";
            xfdgvSplitList.Columns["OriginalQuantity"].HeaderText = "原始单位数量";
            xfdgvSplitList.Columns["UseQuantity"].HeaderText = "分割出的单位数量";
            xfdgvSplitList.Columns["DoBillUserName"].HeaderText = "制单人";
            xfdgvSplitList.Columns["DoBillDate"].HeaderText = "制单时间";
            // Quantities use the N format with SysParameter.FormatNumber decimals, so a value of 2
            // shows 1234.5 as 1,234.50.
            xfdgvSplitList.Columns["OriginalQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfdgvSplitList.Columns["UseQuantity"].DefaultCellStyle.Format = "N" + SysParameter.FormatNumber;
            xfdgvSplitList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SetDataGridViewColumn.SetCustomDefColumn(xfdgvSplitList);
            xfdgvSplitList.SetDGColumnsStyle();
            xfdgvSplitList.Columns["InSplitID"].Visible = false;
            xfdgvSplitList.Columns["DoBillUser"].Visible = false;
        }
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            SelectData();
        }
        private void SelectData()
        {
            if (_CK_SplitManager == null) _CK_SplitManager = new CK_SplitManager();
            // Both dates are written as yyyyMMdd with invariant culture and passed through
            // dbo.FormatDate. SQL between includes both end dates in the range.
            string wFilterString = string.Format(" where dbo.FormatDate(CK_Split.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDaTimPicEndDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            if (xfTxtBoxOriginalBarCode.Text.Trim().Length > 0)
            {
                // Single quotes in the barcode are doubled so the text stays inside the SQL string
                // literal. A blank box adds no barcode condition.
                wFilterString += string.Format(" and OriginalBarCode='{0}'", xfTxtBoxOriginalBarCode.Text.Replace("'", "''"));
            }
            dtSplit = _CK_SplitManager.GetAllBill(wFilterString);
            bsSplitList.DataSource = dtSplit;
            xfdgvSplitList.DataSource = dtSplit;
            // An empty result still replaces the grid's data before the message appears.
            if (dtSplit.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所查询的数据信息");
            }
        }
        private void xfTxtBoxOriginalBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e == null) return;
            // Only Enter starts a query here, and an empty barcode is refused; the Query button
            // accepts an empty one.
            if (e.KeyCode == Keys.Return)
            {
                if (xfTxtBoxOriginalBarCode.Text.Trim() == "")
                {
                    MsgBox.ShowMsgOKInformation("请输入分割条码");
                }
                else
                    SelectData();
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            if (xfdgvSplitList.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("没有你所要导出的数据信息");
            }
            else
            {
                DialogResult wResult = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
                if (wResult == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ExportToExcel.DataGridViewExportToExcel(xfdgvSplitList, "分割记录");
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
