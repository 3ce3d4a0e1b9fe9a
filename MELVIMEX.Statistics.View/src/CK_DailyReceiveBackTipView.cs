/*
 * Shows the daily-receive records returned by CK_DailyReceiveManager.GetNoDailyReceiveBackTip in a
 * read-only grid, filtered by client, salesperson, department, goods and a return-date range. Init
 * and the query button both call LoadData, which builds a SQL WHERE fragment from the filter
 * controls and rebinds the grid to the returned DataTable. Double-clicking a row opens that bill
 * by the hidden internal-number column. Export writes the grid to Excel, and Reset only clears the
 * filters.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.CK.Logic;
using System.Data;

namespace MELVIMEX.Statistics.View
{
    public partial class CK_DailyReceiveBackTipView : MELVIMEX.UI.Win.Common.BaseForm
    {
        public CK_DailyReceiveBackTipView()
        {
            InitializeComponent();
            // Rows come only from LoadData, so users cannot add or delete rows in the grid.
            xfdgvDailyReceiveBack.AllowUserToAddRows = false;
            xfdgvDailyReceiveBack.AllowUserToDeleteRows = false;
        }
        #region   参数
        protected DataTable _dtNoDailyReceiveBack;
        MELVIMEX.CK.Logic.CK_DailyReceiveManager _CK_DailyReceiveManager = new CK_DailyReceiveManager();
        #endregion

        #region  初始化
        /// <summary>
        /// 未归还的日常领用记录
        /// </summary>
        public DataTable DtNoDailyReceiveBack
        {
            get { return _dtNoDailyReceiveBack; }
            set { _dtNoDailyReceiveBack = value; }

        }
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            // LoadData must bind the table before the column lookups below. The query result has
            // to contain the columns "日常申请内部号", "借用数量" and "未归还数量" for those lookups to succeed.
            this.LoadData();
            this.Parent = ((Form)this.Owner) as Control;
            this.StartPosition = FormStartPosition.Manual;
            xfdgvDailyReceiveBack.DataSource = _dtNoDailyReceiveBack;
            // While the start picker is unchecked, LoadData adds no date condition. The end picker
            // has no checkbox and is read only when the start is checked.
            xfDatTimPicDoTime1.Checked = false;
            xfdgvDailyReceiveBack.ReadOnly = true;
            xfdgvDailyReceiveBack.Columns["日常申请内部号"].Visible = false;
            xfdgvDailyReceiveBack.ContextMenuStrip = null;
            //小数位数处理
            xfdgvDailyReceiveBack.Columns["借用数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
            xfdgvDailyReceiveBack.Columns["未归还数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

        }
        /// <summary>
        /// 按查询条件加载未归还的记录
        /// </summary>
        private void LoadData()
        {
            // "1=1" lets every later condition start with " and ". Users without admin rights see
            // only records whose ReceiveMan is among the users that GetCompayDeptLowLevelAllUser
            // returns for their own id.
            string filter = " 1=1 ";
            if (!UserInfo.IsAdminRight)
                filter += string.Format(" and CK_DailyReceive.ReceiveMan in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))", UserInfo.InUserID);
            // A Key of 0 means nothing is selected, so that condition is skipped.
            if (xfTxtBtnInClientID.Key != 0)
            {
                filter += string.Format(" and CK_DailyReceive.InClientID='{0}'", xfTxtBtnInClientID.Key);
            }
            if (xfTxtBtnUser.Key != 0)
            {
                filter += string.Format(" and CK_DailyReceive.ReceiveMan='{0}'", xfTxtBtnUser.Key);
            }
            if (xfComBoxTreInDeptID.Key != 0)
            {
                filter += string.Format(" and CK_DailyReceive.InDeptID='{0}'", xfComBoxTreInDeptID.Key);
            }
            // The text filters are trimmed and use an exact match, not a LIKE. Single quotes are
            // doubled, so O'Neil becomes O''Neil and stays inside the string literal.
            if (xfTxtBoxGoodsName.Text.Trim().Length > 0)
            {
                filter += string.Format(" and V_Base_Goods_Info.GoodsName='{0}'", xfTxtBoxGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxGoodsID.Text.Trim().Length > 0)
            {
                filter += string.Format(" and V_Base_Goods_Info.GoodsID='{0}'", xfTxtBoxGoodsID.Text.Trim().Replace("'", "''"));
            }
            if (xfTxtBoxBarCode.Text.Trim().Length > 0)
            {
                filter += string.Format(" and V_Base_Goods_Info.BarCode='{0}'", xfTxtBoxBarCode.Text.Trim().Replace("'", "''"));
            }
            if (xfDatTimPicDoTime1.Checked)
            {
                // Both dates are formatted as yyyyMMdd with the invariant culture, so the literal
                // is digits only. BETWEEN includes both ends, and a start later than the end
                // yields no rows.
                filter += string.Format(" and dbo.FormatDate(CK_DailyReceive.BackBillTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", xfDatTimPicDoTime1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicDoTime2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }
            this._dtNoDailyReceiveBack = this._CK_DailyReceiveManager.GetNoDailyReceiveBackTip(filter);
            xfdgvDailyReceiveBack.DataSource = _dtNoDailyReceiveBack;
        }

        #endregion
        #region 事件
        private void xfdgvSalesBillProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header give an index of -1 and are ignored.
            if (e == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The id comes from the hidden column. Values that do not convert to a positive
                // number open nothing.
                int InBillID = QConvert.ToInt32(xfdgvDailyReceiveBack.Rows[e.RowIndex].Cells["日常申请内部号"].Value);
                if (InBillID > 0)
                {
                    BaseForm f = Function.GetInstance.OpenFunctionEditBase("CK_DailyReceiveView", InBillID);
                    EditBaseForm billedit = f as EditBaseForm;
                    billedit.OperationType = "OPEN";
                    billedit.OpenCurrentBill(InBillID);
                    // The bill is docked in the same DockPanel when this form has one; otherwise
                    // it opens as a separate window.
                    if (this.DockPanel != null) billedit.Show(this.DockPanel);
                    else billedit.Show();

                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception e1)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(e1.Message);
            }
        }
        #endregion
        #region 按钮
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // Because adding rows is disabled, there is no placeholder new row, so a count of 0
            // really means an empty result.
            if (xfdgvDailyReceiveBack.Rows.Count == 0)
            { MsgBox.ShowMsgOK("没有你所要导出的数据。"); return; }
            DialogResult result = MessageBox.Show("确定要导出数据吗？", "提示",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ExportToExcel.DataGridViewExportToExcel(xfdgvDailyReceiveBack, "日常退还预警");
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void xfTxtBoxBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only this box queries on Enter or Down; the other filters need the query button.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                this.LoadData();
            }
        }
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            // The date pickers are left as they are, and the grid keeps its old rows until the
            // next query.
            xfTxtBoxGoodsName.Text = "";
            xfTxtBoxGoodsID.Text = "";
            xfTxtBoxBarCode.Text = "";
            xfTxtBtnUser.Key = 0;
            xfComBoxTreInDeptID.Key = 0;
            xfTxtBtnInClientID.Key = 0;

        }


    }
}
