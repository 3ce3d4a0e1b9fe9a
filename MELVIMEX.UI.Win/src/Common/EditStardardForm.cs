/*
 * Keeps a bill's approval state (the RatifyState column of its main row) in step between the
 * database and the form. Approving or cancelling first writes the new state to the database with
 * UpdateRatifyState. Only when that update reports changed rows does it set the in-memory row,
 * call RatifyCompelete to reload the owning list, and refresh the stamp, read-only state and
 * toolbar. ControlsNewModifyDelete and ToolStripControlsEnabledVisible both read BillRatifyState,
 * so the in-memory value must be set before they run. Bills whose main table has no RatifyState
 * column read as state 0 and get no approve button.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 标准单据窗体: an edit form whose bill carries an approval state (RatifyState column of the
    /// main table: 1 not submitted ... 3 approved). Approving writes the state to the bill's row,
    /// shows the approval stamp and locks the bill; cancelling the approval unlocks it.
    /// </summary>
    public class EditStardardForm : EditBaseForm
    {
        /// <summary>已审核的审核状态值</summary>
        public const int RatifyedState = 3;
        /// <summary>未审核(撤销审核后)的审核状态值</summary>
        public const int NoRatifyState = 1;

        /// <summary>
        /// Approval stamp, drawn by xfPicBoxRatifState_Paint and visible only while BillRatifyState
        /// equals RatifyedState (see ControlsNewModifyDelete).
        /// </summary>
        public PictureBox xfPicBoxRatifState;
        /// <summary>
        /// This class only adds this box hidden to pnlBaseInfo, with a size but no location;
        /// nothing here makes it visible.
        /// </summary>
        public PictureBox xfPicBoxFinishQuantity;

        public EditStardardForm()
        {
            xfPicBoxRatifState = new PictureBox();
            xfPicBoxRatifState.Name = "xfPicBoxRatifState";
            xfPicBoxRatifState.Location = new System.Drawing.Point(176, 5); // 不设位置的画面: 放在设位置的画面最常放的地方, 标题右边
            xfPicBoxRatifState.Size = new System.Drawing.Size(90, 40);
            xfPicBoxRatifState.BackColor = System.Drawing.Color.Transparent;
            xfPicBoxRatifState.Visible = false;
            // The stamp is painted on every repaint rather than loaded from an image.
            xfPicBoxRatifState.Paint += new PaintEventHandler(xfPicBoxRatifState_Paint);
            xfPicBoxFinishQuantity = new PictureBox();
            xfPicBoxFinishQuantity.Name = "xfPicBoxFinishQuantity";
            xfPicBoxFinishQuantity.Size = new System.Drawing.Size(90, 40);
            xfPicBoxFinishQuantity.BackColor = System.Drawing.Color.Transparent;
            xfPicBoxFinishQuantity.Visible = false;
            pnlBaseInfo.Controls.Add(xfPicBoxRatifState);
            pnlBaseInfo.Controls.Add(xfPicBoxFinishQuantity);
            tsBtn_Ratify.Visible = true;
            // The split button's main part and the menu item both run RatifyBill, so the two entry
            // points share the same checks.
            tsBtn_Ratify.ButtonClick += delegate { RatifyBill(); };
            tsMenIte_Ratify.Click += delegate { RatifyBill(); };
            tsMenIte_CancelRatify.Click += delegate { RatifyCancelBill(); };
            tsBtn_Endow.Click += delegate { CreateBarCode(); };
        }

        private void xfPicBoxRatifState_Paint(object sender, PaintEventArgs e)
        {
            // 审核印章
            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red, 2))
            using (System.Drawing.Font font = new System.Drawing.Font(Font.FontFamily, 14, System.Drawing.FontStyle.Bold))
            {
                // The box is inset by one pixel and shrunk by three so the 2-pixel pen stays
                // inside the client area: a 90x40 box gives a rectangle at (1,1) of 87x37.
                e.Graphics.DrawRectangle(pen, 1, 1, xfPicBoxRatifState.Width - 3, xfPicBoxRatifState.Height - 3);
                TextRenderer.DrawText(e.Graphics, "已审核", font, xfPicBoxRatifState.ClientRectangle, System.Drawing.Color.Red,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>当前单据的审核状态(主表 RatifyState 列)</summary>
        public int BillRatifyState
        {
            get
            {
                DataRow row = MainRow;
                // No loaded row, or a main table without a RatifyState column, reads as 0, which
                // never equals RatifyedState, so such bills are never treated as approved.
                if (row == null || !row.Table.Columns.Contains("RatifyState")) return 0;
                return QConvert.ToInt32(row["RatifyState"]);
            }
            set
            {
                DataRow row = MainRow;
                if (row == null || !row.Table.Columns.Contains("RatifyState")) return;
                // The database row was already updated by UpdateRatifyState, so a row that was
                // Unchanged is accepted again to keep it Unchanged and not show up as an edit at
                // the next save; a row with pending edits keeps them.
                bool unchanged = row.RowState == DataRowState.Unchanged;
                row["RatifyState"] = value;
                if (unchanged) row.AcceptChanges();
            }
        }

        /// <summary>审核前检查; 返回false不审核</summary>
        public virtual bool BeforRatify()
        {
            // Approval needs a saved bill: the form must be in OPEN mode and hold a nonzero
            // internal ID.
            if (OperationType != "OPEN" || CurrInObjectIDValue == 0)
            {
                MsgBox.ShowMsgOKInformation("请先保存单据，再审核！");
                return false;
            }
            return true;
        }

        /// <summary>审核单据</summary>
        public virtual void RatifyBill()
        {
            if (!BeforRatify()) return;
            if (BillRatifyState == RatifyedState)
            {
                MsgBox.ShowMsgOKInformation("单据已经审核！");
                return;
            }
            // The count comes from ExecuteSql; only a positive count (the bill's row was found and
            // updated) changes the in-memory state and the display, so a bill missing in the
            // database leaves the form as it was.
            if (UpdateRatifyState(RatifyedState) > 0)
            {
                BillRatifyState = RatifyedState;
                RatifyCompelete(true);
                ShowRatifyState();
            }
        }

        /// <summary>撤销审核</summary>
        public virtual void RatifyCancelBill()
        {
            // Cancelling is only offered for an approved bill (state 3), and the user must confirm
            // before the database is touched.
            if (BillRatifyState != RatifyedState)
            {
                MsgBox.ShowMsgOKInformation("单据还没有审核！");
                return;
            }
            if (MsgBox.ShowMsgYesNo("确定要撤销审核吗?") != DialogResult.Yes) return;
            if (UpdateRatifyState(NoRatifyState) > 0)
            {
                BillRatifyState = NoRatifyState;
                RatifyCompelete(false);
                ShowRatifyState();
            }
        }

        /// <summary>审核/撤销审核完成: the list shows the new state (screens add their own work; some skip this)</summary>
        public virtual void RatifyCompelete(bool isRatify)
        {
            // Reloads the owning list so its rows show the new state; a closed list is skipped.
            if (MainList != null && !MainList.IsDisposed) MainList.LoadData();
        }

        /// <summary>审核印章、只读和工具栏随审核状态: also for screens whose RatifyCompelete does not call the base (出入库单)</summary>
        private void ShowRatifyState()
        {
            // Puts the form back in OPEN mode and reruns both state methods, which read the
            // already-updated BillRatifyState to show or hide the stamp and lock or enable the
            // buttons.
            OperationType = "OPEN";
            ControlsNewModifyDelete();
            ToolStripControlsEnabledVisible();
        }

        /// <summary>写审核状态到主表当前单据</summary>
        protected int UpdateRatifyState(int ratifyState)
        {
            IDataAccess access = DALFactory.GetDataAccess();
            // The table and key column come from MainObjectName and InObjectIDName; the state and
            // bill ID are bound as Int32 parameters. The return value is the affected-row count
            // that the callers test.
            string sql = string.Format("update {0} set RatifyState=@RatifyState where {1}=@InObjectID", MainObjectName, InObjectIDName);
            DbParameter[] prms = new DbParameter[] {
                access.CreateParam("@RatifyState", ratifyState, ParameterDirection.Input, DbType.Int32),
                access.CreateParam("@InObjectID", CurrInObjectIDValue, ParameterDirection.Input, DbType.Int32) };
            return access.ExecuteSql(sql, prms);
        }

        /// <summary>生码(条码单据实现)</summary>
        public virtual void CreateBarCode()
        {
        }

        /// <summary>单据共享(共享单据实现)</summary>
        public virtual void ShareBill()
        {
        }

        /// <summary>打开当前单据(浏览)</summary>
        public virtual void Open()
        {
            OperationType = "OPEN";
            ControlsNewModifyDelete();
            ToolStripControlsEnabledVisible();
        }

        /// <summary>已审核的单据只读, 不能修改、删除</summary>
        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            // When the bill is approved the stamp shows and the base-info panel turns read-only;
            // this override never makes the panel editable again, so a non-approved bill keeps
            // whatever the base call set.
            bool isRatify = BillRatifyState == RatifyedState;
            xfPicBoxRatifState.Visible = isRatify;
            if (isRatify) pnlBaseInfo.ReadAble(true);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            bool isRatify = BillRatifyState == RatifyedState;
            // Saved means the same thing as in BeforRatify: OPEN mode and a nonzero internal ID.
            bool saved = OperationType == "OPEN" && CurrInObjectIDValue != 0;
            if (isRatify)
            {
                tsBtn_Modify.Enabled = false;
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = false;
            }
            // The approve button is enabled for any saved bill; RatifyBill itself reports an
            // already approved bill.
            tsBtn_Ratify.Enabled = saved;
            // 主表没有审核状态列(如客户 Base_Client)的单据不提供审核
            DataTable main = ObjectDataSet != null && ObjectDataSet.Tables.Contains(MainObjectName) ? ObjectDataSet.Tables[MainObjectName] : null;
            // Visible when no main table is loaded yet or when it has the RatifyState column.
            tsBtn_Ratify.Visible = main == null || main.Columns.Contains("RatifyState");
            // The menu items are exclusive: approve only on a saved unapproved bill, cancel only
            // on a saved approved one.
            tsMenIte_Ratify.Enabled = saved && !isRatify;
            tsMenIte_CancelRatify.Enabled = saved && isRatify;
        }
    }
}
