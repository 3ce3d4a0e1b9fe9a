/*
 * Tests the 引用销售发货出库单 path of a sales return in bill. The first test saves an out bill through
 * CK_StorageOutBillManager, ratifies it and reads back its stored CostPrice. It then clicks the
 * menu item, and a timer presses 确定 once CK_StorageOutBillSubCopyDialog opens. The return's goods
 * line must carry that cost as SaleBackCostPrice. The second test saves two out bills and passes
 * their lines twice, by reflection, to the screen's private selection handler; it then checks that
 * each resulting line links to its own out bill.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.SystemSet.Logic;
using Tests.CK;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// 销售退货入库单 (019 CK_SalesReturnInBillView) → 单据处理 → 引用销售发货出库单 (the seeded item, db/018_CK.sql): the pick
    /// (CK_StorageOutBillSubCopyDialog, DataSign "S") hands over the chosen out bill's lines, which become the return's lines.
    /// </summary>
    [Collection("SysParameter")]
    public class CopyOutBillLinesTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public CopyOutBillLinesTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void ReturnTakesThePickedOutBillsLinesWithTheirCost()
        {
            var manager = new CK_StorageOutBillManager();
            var ds = new DataSet();
            // LoadBill with 0 then NewBill fills ds with the bill's tables and a new header row
            // whose InStorageOutBillID the line and the later lookup use.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CK_StorageOutBill"].Rows[0];
            head["InBillTypeID"] = 14;
            head["InCompanyID"] = db.Client;
            DataRow line = ds.Tables["CK_StorageOutBillDtl"].NewRow();
            // Each line gets its own SysNo from Sys_BillInIDValueManager for the lines table.
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
            line["InStorageOutBillID"] = head["InStorageOutBillID"];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["InWareHouseID"] = db.WareHouse;
            // The chained assignment sets both Quantity and BaseQuantity to 2.
            line["Quantity"] = line["BaseQuantity"] = 2m;
            line["Price"] = 10m;
            // The expected cost is not this 4 but what is read back after saving and ratifying.
            line["CostPrice"] = 4m;
            ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            int sale = Convert.ToInt32(head["InStorageOutBillID"]);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", sale, 3);
            // left is the CostPrice as stored, which the return line must carry as
            // SaleBackCostPrice.
            decimal left = Convert.ToDecimal(db.Scalar("select CostPrice from CK_StorageOutBillDtl where InStorageOutBillID = " + sale));

            var view = new CK_SalesReturnInBillView();
            Exception picked = null;
            var timer = new Timer { Interval = 200 };
            // The menu click only returns once the pick closes, so 确定 is pressed from this tick;
            // on an exception the dialog is closed so the click can still return.
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_StorageOutBillSubCopyDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                try { dialog.xfBtnOK.PerformClick(); }
                catch (Exception e) { picked = e; dialog.Close(); }
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                // The return's partner is the client the out bill was saved for.
                view.xfTxtBtnInCompanyID.Key = db.Client;
                view.xfTxtBtnInCompanyID.Text = "百货店";
                timer.Start();
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "引用销售发货出库单").PerformClick();

                Assert.Null(picked);
                // Deleted rows and rows without goods are skipped; Single fails on none or several
                // lines.
                DataRow back = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>()
                    .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value);
                Assert.Equal(db.Goods, Convert.ToInt32(back["InGoodsID"]));
                Assert.Equal(left, Convert.ToDecimal(back["SaleBackCostPrice"]));
            }
            finally
            {
                timer.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>Lines of two deliveries handed over at once, then the same lines again.</summary>
        [Fact]
        public void LinesOfTwoDeliveriesPickedAtOnceLinkToTheirOwnDelivery()
        {
            // Ids of the two out bills saved below, without partner or ratify step, because their
            // lines are passed to the handler directly instead of through the pick.
            var picked = new int[2];
            for (int i = 0; i < 2; i++)
            {
                var manager = new CK_StorageOutBillManager();
                var ds = new DataSet();
                manager.LoadBill(0, ds);
                manager.NewBill(ds);
                DataRow head = ds.Tables["CK_StorageOutBill"].Rows[0];
                head["InBillTypeID"] = 14;
                DataRow line = ds.Tables["CK_StorageOutBillDtl"].NewRow();
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageOutBillDtl");
                line["InStorageOutBillID"] = head["InStorageOutBillID"];
                line["InGoodsID"] = db.Goods;
                line["InUnitID"] = db.Unit;
                line["InWareHouseID"] = db.WareHouse;
                line["Quantity"] = line["BaseQuantity"] = 1m;
                ds.Tables["CK_StorageOutBillDtl"].Rows.Add(line);
                Assert.True(manager.SaveBill());
                picked[i] = Convert.ToInt32(head["InStorageOutBillID"]);
            }
            // The two bills' lines are read from V_CK_StorageOutBillDtl ordered by bill id, so
            // rows[0] belongs to picked[0] and rows[1] to picked[1].
            DataRow[] rows = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableBySQL("select * from V_CK_StorageOutBillDtl where InStorageOutBillID in ("
                + picked[0] + ", " + picked[1] + ") order by InStorageOutBillID").Select();
            var view = new CK_SalesReturnInBillView();
            // Reflection finds the screen's private handler by name; it takes the DataRow[] as its
            // only argument.
            var handler = typeof(CK_SalesReturnInBillView).GetMethod("_CK_StorageOutBillSubCopyDialog_SelectedDataComplete",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            try
            {
                view.Show();
                view.NewOpenBill();
                handler.Invoke(view, new object[] { rows });
                // The same two rows are handed over a second time; the assertions expect exactly
                // two lines afterwards, so the repeat must not add lines.
                handler.Invoke(view, new object[] { rows });

                DataRow[] back = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value).ToArray();
                // Line order follows rows: each line's RelBillID is its out bill's
                // StorageOutBillID, and each RelInBillID matches picked in the same order.
                Assert.Equal(rows.Select(r => r["StorageOutBillID"]), back.Select(r => r["RelBillID"]));
                Assert.Equal(picked, back.Select(r => Convert.ToInt32(r["RelInBillID"])));
            }
            finally
            {
                // Undoes the unsaved return rows before the form is disposed.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
