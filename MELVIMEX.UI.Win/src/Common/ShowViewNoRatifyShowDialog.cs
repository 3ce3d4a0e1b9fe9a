/*
 * Shows, before a follow-up bill is generated, the bills already saved from the source bill but
 * not yet approved, and lets the user either go on or open one of them. The caller sets TableName,
 * BillID, NextTableName and FunctionName, and then calls Init. Init fills the grid from
 * proc_GetSaveButNoRatifyBill. The two buttons and a grid double click each close the dialog, and
 * each leaves a different DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>继续生成后续单据(ShowViewNoRatifyShowDialog 的“继续生成”)</summary>
    public delegate void CreateContinueDataCompleteEventHander();

    /// <summary>
    /// 已保存未审核的后续单据: before a follow-up bill is made from bill BillID (table TableName), the
    /// screens show the follow-up bills (of NextTableName, or of any table when it is empty) that
    /// were saved from it but are not approved yet (proc_GetSaveButNoRatifyBill). “继续生成” raises
    /// CreateContinueDataComplete and closes; a double click opens that bill in FunctionName's
    /// edit form; “取消” closes.
    /// </summary>
    public class ShowViewNoRatifyShowDialog : BaseForm
    {
        /// <summary>
        /// Raised only by the continue button, after the dialog has already closed with
        /// DialogResult OK.
        /// </summary>
        public event CreateContinueDataCompleteEventHander CreateContinueDataComplete;

        private readonly XFDataGridView xfDataGridView = CopyMulitDataBase.NewGrid("xfDataGridView");
        private readonly Button xfBtnContinue = new Button();
        private readonly Button xfBtnCancel = new Button();

        public ShowViewNoRatifyShowDialog()
        {
            Text = "已保存未审核的后续单据";
            Size = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 34;
            xfBtnContinue.Text = "继续生成";
            xfBtnContinue.Width = 90;
            xfBtnCancel.Text = "取消";
            bottom.Controls.Add(xfBtnContinue);
            bottom.Controls.Add(xfBtnCancel);
            // Keeps both buttons right-aligned whenever the bottom strip resizes. For example,
            // with a strip 624 wide and Cancel at the default width of 75, Cancel lands at x 541
            // and Continue (width 90) at 541 - 90 - 8 = 443.
            bottom.Resize += delegate
            {
                xfBtnCancel.Location = new System.Drawing.Point(bottom.Width - xfBtnCancel.Width - 8, 5);
                xfBtnContinue.Location = new System.Drawing.Point(xfBtnCancel.Left - xfBtnContinue.Width - 8, 5);
            };
            Controls.Add(xfDataGridView);
            Controls.Add(bottom);
            // DialogResult is set before Close, so a ShowDialog caller sees OK; the event comes
            // last, so its handler runs with this dialog already closed.
            xfBtnContinue.Click += delegate
            {
                DialogResult = DialogResult.OK;
                Close();
                if (CreateContinueDataComplete != null) CreateContinueDataComplete();
            };
            xfBtnCancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            xfDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(Grid_CellDoubleClick);
        }

        /// <summary>来源单据表名</summary>
        public string TableName { get; set; }
        /// <summary>来源单据号</summary>
        public string BillID { get; set; }
        /// <summary>后续单据表名("" = 所有)</summary>
        public string NextTableName { get; set; }
        /// <summary>后续单据的编辑功能号</summary>
        public string FunctionName { get; set; }

        /// <summary>
        /// The four properties must be set before this runs; a null one is sent to the procedure as
        /// "".
        /// </summary>
        public override void Init()
        {
            base.Init();
            IDataAccess access = DALFactory.CreateDataAccess();
            DataTable dt = access.GetDataTableByProc("proc_GetSaveButNoRatifyBill",
                new object[] { TableName ?? "", NextTableName ?? "", BillID ?? "" });
            xfDataGridView.DataSource = dt;
            // InBillID stays in the bound table even though its column is hidden, because the
            // double-click handler reads it from the row.
            if (dt != null && dt.Columns.Contains("InBillID")) xfDataGridView.Columns["InBillID"].Visible = false;
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) does nothing, and so does any click when no edit function is
            // set.
            if (e.RowIndex < 0 || string.IsNullOrEmpty(FunctionName)) return;
            DataRowView row = xfDataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (row == null || !row.Row.Table.Columns.Contains("InBillID")) return;
            BaseForm form = Function.GetInstance.OpenFunctionEditBase(FunctionName, QConvert.ToInt32(row["InBillID"]));
            // Closes as Cancel, never OK, and only then shows the edit form non-modally; a null
            // form means nothing is shown.
            DialogResult = DialogResult.Cancel;
            Close();
            if (form != null) form.Show();
        }
    }
}
