/*
 * Loads sales outbound bills that still have money to collect into a read-only grid, adds a total
 * row, and lets the user open a bill, export the grid to Excel, or close the form. Init fetches
 * the table through CW_GatheringManager and stores it in _dtNoGatheringMoney. GateringMoney then
 * sums that table, binds it to the grid and formats it. A double-click reads the hidden
 * InStorageOutBillID column to open that bill's editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.CW.Logic;

namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 销售到期收款未收款预警
    /// </summary>
    public partial class CW_NoGatheringView : BaseForm
    {
        #region 变量

        /// <summary>
        /// Holds the fetched table; after Init it also holds the appended total row, because
        /// GateringMoney adds it to this same table.
        /// </summary>
        private DataTable _dtNoGatheringMoney = null;

        #endregion

        #region 属性

        /// <summary>
        /// 未收款信息
        /// </summary>
        public DataTable DtNoGatheringMoney
        {
            get { return this._dtNoGatheringMoney; }
            set { this._dtNoGatheringMoney = value; }
        }

        #endregion

        #region 构造

        public CW_NoGatheringView()
        {
            InitializeComponent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// The grid is bound only here, so the form shows nothing until Init has run.
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            Base_UserManager ManagerUser = new Base_UserManager();
            // Admins get an empty filter; other users only see bills whose SaleUser is among the
            // IDs that GetCompayDeptLowLevelAllUser returns for their InUserID.
            string where = UserInfo.IsAdminRight ? ""
                : string.Format("   CK_StorageOutBill.SaleUser in (select InUserID from GetCompayDeptLowLevelAllUser ({0}))",
                UserInfo.InUserID);
            CW_GatheringManager GatheringManager = new CW_GatheringManager();
            DataTable dt = GatheringManager.GetXS_NoGathering(where);
            this._dtNoGatheringMoney = dt;
            
            this.Parent = this.Owner;
            this.StartPosition = FormStartPosition.Manual;
            GateringMoney();
            //屏蔽表头右键
            xfdgvCW_NoGathering.ContextMenuStrip = null;
        }
        /// <summary>
        /// 总计
        /// </summary>
        void GateringMoney()
        {
            // With no data the grid is left unbound and unformatted.
            if (this._dtNoGatheringMoney == null) return;
            // NewRow gives a detached row that is not in Rows until Rows.Add, so the loop sums
            // only the fetched bills. For example, LastMoney values of 100 and 50 give a total row
            // with LastMoney 150.
            DataRow dr = this._dtNoGatheringMoney.NewRow();
            decimal totalMoney = 0;
            decimal gatheringMoney = 0;
            decimal lastMoney = 0;
            foreach (DataRow row in this._dtNoGatheringMoney.Rows)
            {
                totalMoney += QConvert.ToDecimal(row["TotalMainMoney"]);
                gatheringMoney += QConvert.ToDecimal(row["GatheringMoney"]);
                lastMoney += QConvert.ToDecimal(row["LastMoney"]);
            }
            dr["ClientName"] = "总计：";
            dr["TotalMainMoney"] = totalMoney;
            dr["GatheringMoney"] = gatheringMoney;
            dr["LastMoney"] = lastMoney;
            // Init is the only caller shown. Each call appends one more total row.
            this._dtNoGatheringMoney.Rows.Add(dr);
            this.xfdgvCW_NoGathering.DataSource = this._dtNoGatheringMoney;
            // Every column named here must be in the table that GetXS_NoGathering returns, because
            // the Columns indexer gives null for an unknown name.
            this.xfdgvCW_NoGathering.Columns["ClientName"].HeaderText = "客户名称";
            this.xfdgvCW_NoGathering.Columns["ClientID"].HeaderText = "客户编号";
            this.xfdgvCW_NoGathering.Columns["InStorageOutBillID"].Visible = false;
            this.xfdgvCW_NoGathering.Columns["StorageOutBillID"].HeaderText = "单号";
            this.xfdgvCW_NoGathering.Columns["StorageBillTime"].HeaderText = "开单日期";
            this.xfdgvCW_NoGathering.Columns["POClearTime"].HeaderText = "结算日期";
            this.xfdgvCW_NoGathering.Columns["TotalMainMoney"].HeaderText = "总金额";
            this.xfdgvCW_NoGathering.Columns["GatheringMoney"].HeaderText = "已收款";
            this.xfdgvCW_NoGathering.Columns["LastMoney"].HeaderText = "未收款";
            this.xfdgvCW_NoGathering.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgvCW_NoGathering.Columns["LastMoney"].HeaderCell.Style.ForeColor = System.Drawing.Color.Red;
            this.xfdgvCW_NoGathering.Columns["TotalMainMoney"].DefaultCellStyle.Format = "N";
            this.xfdgvCW_NoGathering.Columns["GatheringMoney"].DefaultCellStyle.Format = "N";
            this.xfdgvCW_NoGathering.Columns["LastMoney"].DefaultCellStyle.Format = "N";
            // With sorting turned off, rows keep their table order, so the total row stays last.
            foreach (DataGridViewColumn column in this.xfdgvCW_NoGathering.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion

        private void xfdgvCW_NoGathering_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header cell have an index of -1 and are ignored.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Only a positive ID opens a form. The total row never has InStorageOutBillID set.
                int intID = QConvert.ToInt32(this.xfdgvCW_NoGathering.Rows[e.RowIndex].Cells["InStorageOutBillID"].Value);
                if (intID > 0)
                {
                    BaseForm form = Function.GetInstance.OpenFunctionEditBase("CK_StorageOutBillView", intID);
                    EditBaseForm editForm = form as EditBaseForm;
                    // OperationType is set before OpenCurrentBill loads the bill into the editor.
                    editForm.OperationType = "OPEN";
                    editForm.OpenCurrentBill(intID);
                    // The editor docks into this form's DockPanel when there is one; otherwise it
                    // opens as a separate window.
                    if (this.DockPanel != null) editForm.Show(this.DockPanel);
                    else editForm.Show();

                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path too, and the exception message is shown to
                // the user.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void xfBtnExportInfo_Click(object sender, EventArgs e)
        {
            DialogResult dr = MsgBox.ShowMsgOKCancelQuestion("确定要导出数据吗？");
            if (dr == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Exports the grid as displayed, with the total row included, under the name
                // "货款提醒".
                ExportToExcel.DataGridViewExportToExcel(xfdgvCW_NoGathering, "货款提醒");
                this.Cursor = Cursors.Default;
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
