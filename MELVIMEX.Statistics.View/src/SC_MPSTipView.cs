/*
 * Shows production plan bills that are not yet finished in a read-only grid, filtered by the query
 * controls on the top panel. LoadData turns those controls into a SQL where-clause, passes it to
 * SC_MPSManager.GetSC_MPSNoFinish, keeps the returned table in a field and binds it to the grid.
 * Init runs LoadData once and then hides and formats grid columns, so it needs the columns that
 * the binding creates. Query reloads with the current filters, Clear only resets the filters,
 * Export writes the grid to Excel, and a double-click opens the clicked bill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 生产计划单预警
    /// </summary>
    public partial class SC_MPSTipView : BaseForm
    {
        /// <summary>
        /// 处理视图
        /// </summary>
        private DataTable _dtNoSC_MPSTipView;
        /// <summary>
        /// 处理视图
        /// </summary>
        public DataTable DtNoSC_MPSTipView
        {
            get { return _dtNoSC_MPSTipView; }
            set { _dtNoSC_MPSTipView = value; }
        }

        /// <summary>
        /// 生产计划单预警
        /// </summary>
        public SC_MPSTipView()
        {
            InitializeComponent();

            // With adding turned off the grid has no blank new-row placeholder, so Rows.Count
            // equals the number of fetched rows; the export check relies on this.
            xfdgvSC_MPS.AllowUserToAddRows = false;
            xfdgvSC_MPS.AllowUserToDeleteRows = false;
        }

        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            // LoadData must run before the column lookups below, because the named columns only
            // exist once the DataTable is bound; looking one up by name earlier returns null and
            // the property access fails.
            LoadData();
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;

            // The internal bill number stays in the grid for the double-click lookup but is hidden
            // from the user.
            xfdgvSC_MPS.Columns["单据内部号"].Visible = false;
            xfdgvSC_MPS.ContextMenuStrip = null;
            xfdgvSC_MPS.ReadOnly = true;

            ((DataGridView)xfdgvSC_MPS).Columns["计划数量"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
            ((DataGridView)xfdgvSC_MPS).Columns["已下达数量"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
            ((DataGridView)xfdgvSC_MPS).Columns["未下达数量"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
            ((DataGridView)xfdgvSC_MPS).Columns["已完工数量"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
            ((DataGridView)xfdgvSC_MPS).Columns["未完工数量"].DefaultCellStyle.Format =
                string.Format("N{0}", SysParameter.FormatNumber);
        }

        private void LoadData()
        {
            // Starting with " 1=1 " lets every filter below append " and ..." whichever filters
            // are set; with no filters and admin rights the clause is just 1=1.
            string ls_Where = " 1=1 ";
            // Users without admin rights only see rows whose InUserID is among those returned by
            // GetCompayDeptLowLevelAllUser for the current user.
            if (!UserInfo.IsAdminRight)
                ls_Where += string.Format(" and  A.InUserID in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))",UserInfo.InUserID);
            
           
            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal, e.g.
                // O'Neil becomes '%O''Neil%'.
                ls_Where += string.Format(" and GoodsName like '%{0}%'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsID.Text.Trim().Length > 0)
            {
                ls_Where += string.Format(" and GoodsID like '%{0}%'", xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length > 0)
            {
                ls_Where += string.Format(" and BarCode like '%{0}%'", xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }

            // A Key of 0 means no salesperson is chosen, and Clear resets it to 0, so only a
            // positive key adds a filter.
            if (xfTxtBtnUser.Key > 0)
            {
                ls_Where += string.Format(" and SC_MPS.OperationUser ={0}", xfTxtBtnUser.Key);
            }
            // The date range applies only when the first picker's checkbox is ticked. The second
            // picker has no checkbox and always gives the upper bound. Both dates are written as
            // yyyyMMdd in the invariant culture, so the UI culture does not change the text.
            if (xfDatTimPicDoTime1.Checked)
            {
                ls_Where += string.Format(" and dbo.FormatDate(SC_MPS.MPSDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDoTime2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            SC_MPSManager mpsManager = new SC_MPSManager();
            _dtNoSC_MPSTipView = mpsManager.GetSC_MPSNoFinish(ls_Where);
            xfdgvSC_MPS.DataSource = _dtNoSC_MPSTipView;
        }

        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
            {

            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int l_Key = QConvert.ToInt32(xfdgvSC_MPS.Rows[e.RowIndex].Cells["单据内部号"].Value);
                    // A row whose internal number converts to 0 or less opens nothing.
                    if (l_Key > 0)
                    {
                        // The bill editor comes from the function registry under "SC_MPSView", is
                        // set to OPEN mode and loads the bill before it is shown, docked when this
                        // form has a DockPanel.
                        BaseForm fo = UI.Win.Common.Function.GetInstance.OpenFunctionEditBase("SC_MPSView", l_Key);
                        EditBaseForm frm = fo as EditBaseForm;
                        frm.OperationType = "OPEN";

                        frm.OpenCurrentBill(l_Key);

                        if (base.DockPanel != null)
                            frm.Show(base.DockPanel);
                        else
                            frm.Show();
                    }

                    this.Cursor = Cursors.Default;
                }
                catch (Exception err)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(err.Message);
                }
            }
        }

        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            if (xfdgvSC_MPS.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ExportToExcel.DataGridViewExportToExcel(this.xfdgvSC_MPS, "生产计划单预警");

                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void xfBtnClear_Click(object sender, EventArgs e)
        {
            xfTxtBoxBarCode.Text = "";
            xfTxtBoxGoodsID.Text = "";
            xfTxtBoxGoodsName.Text = "";
            // Clear resets the filters only; the grid keeps its rows until Query is clicked.
            xfTxtBtnUser.Key = 0;

            // Unticking the first picker removes the date filter from the next LoadData.
            xfDatTimPicDoTime1.Checked = false;
        }
    }
}
