/*
 * Seeds 日常领用单 (type 46) and 日常退还单 (type 47) with raw SQL, giving each test its own ids from 9851
 * up, and then drives the in and out bill screens through their 单据处理 menu items. The pick dialog
 * is handled from a WinForms timer tick that polls Application.OpenForms every 200 ms until the
 * dialog appears, then stops itself and works the dialog. The assertions after the menu click read
 * what the tick left in captured locals or on the bill's data set. Only the approval test saves
 * its bill; the other tests drop their lines with RejectChanges.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 日常退还入库单 (019 CK_DailyReturnInBillView) → 单据处理 → 引用日常退还单 (the seeded item, db/018_CK.sql): the pick
    /// (CK_DailyReceiveCopyDialogAllDtl, lines from proc_CK_DailyReceiveDtl_NoFinish) lists the bill's lines captioned, and 确定
    /// puts them on the in bill, into a warehouse.
    /// </summary>
    [Collection("SysParameter")]
    public class DailyReceivePickTests : IClassFixture<WarehouseDatabase>
    {
        /// <summary>
        /// Class fixture whose Goods, Unit and WareHouse ids the seeded rows use, and whose Ratify
        /// and Scalar helpers approve bills and read results.
        /// </summary>
        readonly WarehouseDatabase db;

        public DailyReceivePickTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void ReturnInBillTakesThePickedGiveBackBillsLines()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The in line ends up with the goods' own warehouse, as the last assertion checks, so
            // that warehouse is set before the pick.
            da.ExecuteSql("update Base_Goods set InWareHouseID = " + db.WareHouse + " where InGoodsID = " + db.Goods);
            // Bill type 47 with RatifyState 3 is an approved 退还单 of 4; its single line of 4 is
            // what the pick should offer.
            da.ExecuteSql("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, ReceiveDate, "
                + "TotalQuantity, Dr) values (9851, 'LY9851', 47, 3, 1, now(), 4, 0)");
            da.ExecuteSql("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, BaseQuantity, Dr) values (9851, 9851, "
                + db.Goods + ", " + db.Unit + ", 4, 4, 0)");

            var view = new CK_DailyReturnInBillView();
            Exception picked = null;
            var timer = new Timer { Interval = 200 };
            // The tick runs on the UI thread while the menu click is still inside its call. It
            // returns early until the dialog is open, then stops the timer so it acts only once.
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_DailyReceiveCopyDialogAllDtl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                // A failed assertion is caught and stored instead of being thrown inside the
                // message loop, and the dialog is closed so the click can return;
                // Assert.Null(picked) then reports the failure.
                try
                {
                    // Moving BillList to the seeded bill makes it current, so the detail grid
                    // shows its lines before the column checks and 确定.
                    dialog.BillList.Position = dialog.BillList.Find("InDailyReceiveID", 9851);
                    Application.DoEvents();
                    Assert.Equal("总退还数量", dialog.xfDataGridView.Columns["TotalBackQuantity"].HeaderText);
                    Assert.Equal("未完成数量", dialog.xfDataGridViewDtl.Columns["NoFinishQuantity"].HeaderText);
                    Assert.False(dialog.xfDataGridViewDtl.Columns["BackQuantity"].Visible);
                    Assert.False(dialog.xfDataGridViewDtl.Columns["RelInBillID"].Visible); // the last the captions hide
                    dialog.xfBtnOK.PerformClick();
                }
                catch (Exception e) { picked = e; dialog.Close(); }
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用日常退还单").PerformClick();

                Assert.Null(picked);
                // Exactly one live line with goods is expected; deleted rows and rows without
                // InGoodsID are not counted.
                DataRow line = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>()
                    .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value);
                Assert.Equal(db.Goods, Convert.ToInt32(line["InGoodsID"]));
                // The picked line's 4 becomes VirtualQuantity, and RelBillID keeps the 退还单's
                // number.
                Assert.Equal(4m, Convert.ToDecimal(line["VirtualQuantity"]));
                Assert.Equal("LY9851", line["RelBillID"]);
                Assert.Equal(db.WareHouse, Convert.ToInt32(line["InWareHouseID"])); // the screens give the bill no warehouse: the goods
            }
            finally
            {
                timer.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>日常领用出库单 → 引用日常领用单 lists what its filter allows: approved 领用单 (46) with a line left; not a 退还单 (47),
        /// an unapproved 领用单 or one fully taken out (CopyMulitDataBase.FilterCondition joins the caller's AddFilter).</summary>
        [Fact]
        public void ReceiveOutBillPickListsOnlyApprovedRequisitionsWithLinesLeft()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Each array holds id, bill type, RatifyState and FinishQuantity. 9861 is an approved
            // 领用单 with nothing taken, 9862 is unapproved, 9863 is a 退还单, and 9864 has all 4 of its
            // 4 taken. Only 9861 should reach the pick list.
            foreach (int[] b in new[] { new[] { 9861, 46, 3, 0 }, new[] { 9862, 46, 1, 0 }, new[] { 9863, 47, 3, 0 }, new[] { 9864, 46, 3, 4 } })
            {
                da.ExecuteSql(string.Format("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, "
                    + "ReceiveDate, TotalQuantity, Dr) values ({0}, 'LY{0}', {1}, {2}, 1, now(), 4, 0)", b[0], b[1], b[2]));
                da.ExecuteSql(string.Format("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, FinishQuantity, Dr) "
                    + "values ({0}, {0}, {1}, {2}, 4, {3}, 0)", b[0], db.Goods, db.Unit, b[3]));
            }

            var view = new CK_DailyReceiveOutBillView();
            int[] listed = null;
            var timer = new Timer { Interval = 200 };
            // Reads the filled list once and closes the dialog without pressing 确定; only the
            // listed ids are checked.
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_DailyReceiveCopyDialogAllDtl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                listed = dialog.ListDataSource.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["InDailyReceiveID"])).ToArray();
                dialog.Close();
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用日常领用单").PerformClick();

                // If the dialog never opened, listed is still null and these checks fail.
                Assert.Contains(9861, listed);
                // None of the three excluded bills may appear, whatever other rows the shared
                // database lists.
                Assert.Empty(listed.Intersect(new[] { 9862, 9863, 9864 }));
            }
            finally
            {
                timer.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>日常领用出库单 → 引用日常领用单 with two approved 领用单 selected, the lower one current: its line is linked to
        /// its own 领用单, not to the first selected.</summary>
        [Fact]
        public void ReceiveOutBillLinksALineToItsOwnRequisition()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // Seeds two approved 领用单 of 4 with nothing taken. Each bill number is 'LY' + id, and
            // each line's SysNo equals its bill id, which the later RelSysNo check relies on.
            foreach (int b in new[] { 9891, 9892 })
            {
                da.ExecuteSql(string.Format("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, "
                    + "ReceiveDate, TotalQuantity, Dr) values ({0}, 'LY{0}', 46, 3, 1, now(), 4, 0)", b));
                da.ExecuteSql(string.Format("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, FinishQuantity, Dr) "
                    + "values ({0}, {0}, {1}, {2}, 4, 0, 0)", b, db.Goods, db.Unit));
            }

            var view = new CK_DailyReceiveOutBillView();
            string current = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_DailyReceiveCopyDialogAllDtl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                // Only the two seeded bills are kept, in grid order, so picked[1] is the lower
                // one.
                var picked = dialog.xfDataGridView.Rows.Cast<DataGridViewRow>()
                    .Where(r => new[] { 9891, 9892 }.Contains(Convert.ToInt32(((DataRowView)r.DataBoundItem)["InDailyReceiveID"]))).ToList();
                // The lower bill is made current before both rows are selected, so the current row
                // differs from the first selected one, which is the case under test.
                dialog.BillList.Position = picked[1].Index;
                Application.DoEvents();
                current = Convert.ToString(((DataRowView)picked[1].DataBoundItem)["DailyReceiveID"]);
                foreach (DataGridViewRow r in picked) r.Selected = true;
                dialog.xfBtnOK.PerformClick();
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用日常领用单").PerformClick();

                DataRow line = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Rows.Cast<DataRow>()
                    .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value);
                // RelSysNo is the 领用单 line's SysNo, which equals its bill id here, so 'LY' +
                // RelSysNo names the source bill; it must match both RelBillID and the bill that
                // was current.
                Assert.Equal("LY" + line["RelSysNo"], line["RelBillID"]);
                Assert.Equal(current, line["RelBillID"]);
            }
            finally
            {
                timer.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>A 日常退还入库单 made from a 日常退还单 by 引用日常退还单 and saved: its approval finishes the 退还单's line (FinishQuantity,
        /// the head's TotalFinishQuantity), so the pick no longer offers it; 撤销审核 opens it again.</summary>
        [Fact]
        public void ApprovingTheReturnInBillFinishesTheGiveBackBillsLine()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("update Base_Goods set InWareHouseID = " + db.WareHouse + " where InGoodsID = " + db.Goods);
            // Seeds approved 退还单 9871 with one line of 4; its finish quantities are what approval
            // should change.
            da.ExecuteSql("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, ReceiveDate, "
                + "TotalQuantity, Dr) values (9871, 'LY9871', 47, 3, 1, now(), 4, 0)");
            da.ExecuteSql("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, BaseQuantity, Dr) values (9871, 9871, "
                + db.Goods + ", " + db.Unit + ", 4, 4, 0)");

            var view = new CK_DailyReturnInBillView();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_DailyReceiveCopyDialogAllDtl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                dialog.BillList.Position = dialog.BillList.Find("InDailyReceiveID", 9871);
                Application.DoEvents();
                dialog.xfBtnOK.PerformClick();
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用日常退还单").PerformClick();
                // The line is found by the 退还单's number, so any other rows in the table do not
                // matter.
                DataRow line = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>().Single(r => r["RelBillID"].Equals("LY9871"));
                // The chained assignment sets BaseQuantity to 4 and then Quantity to the same
                // value, the real quantity the bill is saved with.
                line["Quantity"] = line["BaseQuantity"] = 4m; // 实际数量
                view.Save();
                // After Save the head row holds the bill's id, which Ratify needs.
                int id = Convert.ToInt32(view.ObjectDataSet.Tables["CK_StorageInBill"].Rows[0]["InStorageInBillID"]);

                // RatifyState 3 approves the in bill: its 4 finish the 退还单's line of 4, and the
                // head's total follows.
                db.Ratify("CK_StorageInBill", "InStorageInBillID", id, 3);
                Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select FinishQuantity from CK_DailyReceiveDtl where SysNo = 9871")));
                Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from CK_DailyReceive where InDailyReceiveID = 9871")));
                // RatifyState 1 undoes the approval, and the line's FinishQuantity goes back to 0.
                db.Ratify("CK_StorageInBill", "InStorageInBillID", id, 1);
                Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select FinishQuantity from CK_DailyReceiveDtl where SysNo = 9871")));
            }
            finally
            {
                timer.Dispose();
                view.Dispose();
            }
        }

        /// <summary>日常领用单 > 生成日常退还单 on a 领用单 issued already (the 日常领用出库单 finished its lines) fills the 退还单 with what
        /// is not given back yet: 20 - 5 of one line; the other line, given back all, is not offered.</summary>
        [Fact]
        public void GiveBackBillOfAnIssuedRequisitionTakesWhatIsNotGivenBack()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            foreach (int[] b in new[] { new[] { 9881, 46 }, new[] { 9882, 47 } })
                da.ExecuteSql(string.Format("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, "
                    + "ReceiveDate, Dr) values ({0}, 'LY{0}', {1}, 3, 1, now(), 0)", b[0], b[1]));
            foreach (int[] l in new[] { new[] { 9881, 9881, 20, 20, 0 }, new[] { 9882, 9881, 30, 30, 0 }, new[] { 9883, 9882, 5, 0, 9881 }, new[] { 9884, 9882, 30, 0, 9882 } })
                da.ExecuteSql(string.Format("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, FinishQuantity, RelSysNo, Dr) "
                    + "values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0)", l[0], l[1], db.Goods, db.Unit, l[2], l[3], l[4]));

            // 单据处理 > 生成日常退还单 of the 领用单 (CK_DailyReceiveView.CreateCK_DailyReceiveIn)
            var view = new CK_DailyReceiveBackView();
            // The relation object names 领用单 9881 as the source of the new type 47 bill, as 生成日常退还单
            // on that bill's screen does.
            view.BRO_CK_DailyReceive = new BillRelObject { InObjectIDValue = 9881, ObjectIDValue = "LY9881", InBillTypeIDValue = 47, ObjectTableName = "CK_DailyReceive" };
            view.FunctionID = "CK_DailyReceiveBackView";
            try
            {
                view.Init();
                view.NewOpenBill();
                view.EndEdit();

                DataRow line = view.ObjectDataSet.Tables["CK_DailyReceiveDtl"].Rows.Cast<DataRow>().Single(r => r["InGoodsID"] != DBNull.Value);
                Assert.Equal(9881, Convert.ToInt32(line["RelSysNo"]));
                // 20 issued less 5 given back leaves 15.
                Assert.Equal(15m, Convert.ToDecimal(line["Quantity"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
