using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.View.CopyDialog;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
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
        readonly WarehouseDatabase db;

        public DailyReceivePickTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void ReturnInBillTakesThePickedGiveBackBillsLines()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("update Base_Goods set InWareHouseID = " + db.WareHouse + " where InGoodsID = " + db.Goods);
            da.ExecuteSql("insert into CK_DailyReceive (InDailyReceiveID, DailyReceiveID, InBillTypeID, RatifyState, InComID, ReceiveDate, "
                + "TotalQuantity, Dr) values (9851, 'LY9851', 47, 3, 1, now(), 4, 0)");
            da.ExecuteSql("insert into CK_DailyReceiveDtl (SysNo, InDailyReceiveID, InGoodsID, InUnitID, Quantity, BaseQuantity, Dr) values (9851, 9851, "
                + db.Goods + ", " + db.Unit + ", 4, 4, 0)");

            var view = new CK_DailyReturnInBillView();
            Exception picked = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CK_DailyReceiveCopyDialogAllDtl>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                try
                {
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
                DataRow line = view.ObjectDataSet.Tables["CK_StorageInBillDtl"].Rows.Cast<DataRow>()
                    .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value);
                Assert.Equal(db.Goods, Convert.ToInt32(line["InGoodsID"]));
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
    }
}
