/*
 * Shows production-processing orders that are not yet finished, filtered by the search fields at
 * the top and listed read-only in the grid. Init loads the first result set, then hides the ID
 * column and applies number formats, and the query button reruns LoadData with whatever criteria
 * are currently entered. LoadData builds a SQL condition string, passes it to
 * SC_ProcessingManager.GetSC_ProcessingNoFinish and binds the returned table. Double-clicking a
 * row reads that hidden ID and opens the order in its edit form, while export and reset act on the
 * grid and the filter fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.Statistics.View
{
    public partial class SC_ProcessTipView : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// Holds the table from the most recent query, which is also the grid's data source; each
        /// LoadData call replaces it.
        /// </summary>
        private DataTable _dtNoSC_Processing;

        public SC_ProcessTipView()
        {
            InitializeComponent();
            // With adding rows off, the grid keeps no blank new-row placeholder, so Rows.Count in
            // the export check counts only data rows.
            this.xfdgvSC_Processing.AllowUserToAddRows = false;
            this.xfdgvSC_Processing.AllowUserToDeleteRows = false;
        }

        /// <summary>
        /// 原数据表
        /// </summary>
        public DataTable DtNoSC_Processing
        {
            get { return _dtNoSC_Processing; }
            set { _dtNoSC_Processing = value; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            // Must run before the column lookups below, because the columns only exist once the
            // table is bound; a name lookup that finds no column returns null and the next access
            // throws.
            LoadData();
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;

            xfdgvSC_Processing.Columns["生产加工单内部号"].Visible = false;
            xfdgvSC_Processing.ContextMenuStrip = null;
            xfdgvSC_Processing.ReadOnly = true;

            //格式
            xfdgvSC_Processing.Columns["加工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            // With SysParameter.FormatNumber set to 2, both quantity columns use "N2", so 1234.5
            // is shown with grouping separators and two decimals.
            xfdgvSC_Processing.Columns["未完工数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // The always-true start lets every optional clause below be appended with a leading
            // "and".
            string fil = " 1=1 ";

            // Non-admin users see only orders whose InUserID appears in
            // GetCompayDeptLowLevelAllUser for their own InUserID; admins get no such limit.
            if (!UserInfo.IsAdminRight)
                fil += string.Format("  and SC_Processing.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);


            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                // Doubling single quotes keeps a typed apostrophe inside the literal, and the % on
                // both sides matches the text anywhere in the field.
                fil += string.Format(" and GoodsName like '%{0}%'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsID.Text.Trim().Length > 0)
            {
                fil += string.Format(" and GoodsID like '%{0}%'", xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length > 0)
            {
                fil += string.Format(" and BarCode like '%{0}%'", xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }
            // A Key of 0 means no user is chosen, which is the value reset restores.
            if (xfTxtBtnUser.Key > 0)
            {
                fil += string.Format(" and SC_Processing.InUserID ={0}", xfTxtBtnUser.Key);
            }


            // Only the first picker has a checkbox; once it is checked, the second picker's value
            // is always the upper bound, and between includes both ends. Invariant yyyyMMdd text
            // keeps the date string independent of the current culture.
            if (xfDatTimPicDoTime1.Checked)
            {
                fil += string.Format(" and dbo.FormatDate(SC_Processing.ProcessDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDoTime2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            SC_ProcessingManager manager = new SC_ProcessingManager();
            _dtNoSC_Processing = manager.GetSC_ProcessingNoFinish(fil);
            xfdgvSC_Processing.DataSource = _dtNoSC_Processing;
        }

        /// <summary>
        /// 双击记录时打开生产加工单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and a negative column index is the row
            // header, and neither has an order behind it.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                int inProcessingID = QConvert.ToInt32(xfdgvSC_Processing.Rows[e.RowIndex].Cells["生产加工单内部号"].Value);


                // Rows with a missing or non-positive ID are skipped, and no form is opened for
                // them.
                if (inProcessingID > 0)
                {
                    MELVIMEX.UI.Win.Common.BaseForm form = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase("SC_ProcessingView", inProcessingID);
                    MELVIMEX.UI.Win.Common.EditBaseForm editBase = form as MELVIMEX.UI.Win.Common.EditBaseForm;
                    //设置功能的操作类型
                    editBase.OperationType = "OPEN";
                    //打开单据
                    editBase.OpenCurrentBill(inProcessingID);

                    // The order opens docked when this view sits in a dock panel, and as a
                    // separate window otherwise.
                    if (this.DockPanel != null)
                        editBase.Show(this.DockPanel);
                    else
                        editBase.Show();
                }
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception error)
            {
                // Restoring the cursor here too means a failed open does not leave the wait cursor
                // showing.
                this.Cursor = Cursors.Default;
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            if (xfdgvSC_Processing.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
                return;
            }
            DialogResult eresult = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (eresult == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                // Exports the grid as it is currently shown, under the given sheet title.
                ExportToExcel.DataGridViewExportToExcel(xfdgvSC_Processing, "生产加工单完工预警");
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

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            xfTxtBoxGoodsID.Text = "";
            xfTxtBoxGoodsName.Text = "";
            xfTxtBtnUser.Key = 0;
            xfTxtBoxBarCode.Text = "";
            // Unchecking the start date drops the date filter; the grid keeps its old rows until
            // the query button is pressed.
            xfDatTimPicDoTime1.Checked = false;
        }
    }
}
