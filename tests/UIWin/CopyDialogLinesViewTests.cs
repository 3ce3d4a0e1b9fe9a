/*
 * Each test seeds a partner's bill with one line through the fixture, opens a new bill on a
 * screen, sets its partner box and clicks a 单据处理 item that opens a pick dialog. The tests rely on
 * that click returning only after the dialog has closed. Pick therefore starts a timer before the
 * click. The timer's tick finds the open CopyMulitMainORSubDataBase, runs the test's action on it
 * and closes it if it is still showing. After the click returns, the optional check runs on the
 * one non-deleted line that holds a goods id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using Tests.CK;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// Picks whose SubObjectName is a bare lines table read a bill's lines from its view v_&lt;SubObjectName&gt; (047
    /// CopyMulitDataBase), so the lines carry what the dialog's captions and the bill taking them read: 销售退货入库单's
    /// 引用销售订单 (043 XS_SalesOrderWithChildCopyDialog, v_XS_SalesOrderDtl) and 采购退货出库单's 引用采购收货入库单
    /// (019 CK_StorageInBillAllCopyDialog, V_CK_StorageInBillDtl); after 查询 the lines follow the listed bill.
    /// </summary>
    [Collection("SysParameter")]
    public class CopyDialogLinesViewTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public CopyDialogLinesViewTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>新建 on the screen, its partner, 单据处理 → menu, inDialog on the pick; then checks the new bill's line.</summary>
        static void Pick(EditBaseForm view, XFTextButton partner, int partnerID, string menu, Action<CopyMulitMainORSubDataBase> inDialog,
            string linesTable = null, Action<DataRow> check = null)
        {
            // Holds any exception thrown inside the tick, where it would surface in the message
            // loop instead of the test; it is asserted null once the click returns.
            Exception picked = null;
            // Polls every 200 ms, and each tick returns at once until a pick dialog is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CopyMulitMainORSubDataBase>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped before the action runs, so a later tick cannot run the action a second
                // time on the same dialog.
                timer.Stop();
                try { inDialog(dialog); }
                catch (Exception e) { picked = e; }
                // 确定 may already have closed the dialog; one still showing, after a failure or an
                // action without 确定, is closed here so the click can return.
                if (dialog.Visible) dialog.Close();
            };
            try
            {
                view.Show();
                view.NewOpenBill();
                // The partner goes in by code, Key as the id and Text as display text, before the
                // menu item is clicked.
                partner.Key = partnerID;
                partner.Text = "往来单位";
                timer.Start();
                // Single fails the test if no item, or more than one, has exactly this text.
                view.tsBtn_Execute.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == menu).PerformClick();
                Assert.Null(picked);
                // Deleted rows and rows without InGoodsID are skipped, so check gets the single
                // line with goods, and Single fails on none or several.
                if (check != null)
                    check(view.ObjectDataSet.Tables[linesTable].Rows.Cast<DataRow>()
                        .Single(r => r.RowState != DataRowState.Deleted && r["InGoodsID"] != DBNull.Value));
            }
            finally
            {
                timer.Dispose();
                // Undoes the bill's unsaved rows before the form is disposed.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>The pick's bill idName = id chosen, its lines captioned, and 确定.</summary>
        static Action<CopyMulitMainORSubDataBase> Choose(string idName, int id)
        {
            return dialog =>
            {
                // Find gives the list index of the bill whose idName column equals id; making it
                // the current row is what the lines grid follows.
                dialog.BillList.Position = dialog.BillList.Find(idName, id);
                Assert.Equal("货品名称", dialog.xfDataGridViewDtl.Columns["GoodsName"].HeaderText);
                // 确定 hands the shown lines over to the screen.
                dialog.xfBtnOK.PerformClick();
            };
        }

        /// <summary>An approved sales order of the fixture's client with one line of 3 of the goods.</summary>
        int ApprovedOrder(string number, int goods)
        {
            // Insert runs the statement and returns the new row's id from the named key column, so
            // the line below can point at the order.
            int order = db.Insert(string.Format("insert into XS_SalesOrder (SalesOrderID, OrderTime, InClientID, RatifyState, IsMStop, DoBillDate, InComID, Dr) "
                + "values ('{0}', now(), {1}, 3, 0, now(), 1, 0)", number, db.Client), "InSalesOrderID", "XS_SalesOrder");
            // One line of Quantity 3 at Price 20 in the fixture's unit; that 3 is read back as the
            // return line's VirtualQuantity.
            db.Insert(string.Format("insert into XS_SalesOrderDtl (InSalesOrderID, InGoodsID, InUnitID, Price, Quantity, Dr) values ({0}, {1}, {2}, 20, 3, 0)",
                order, goods, db.Unit), "SysNo", "XS_SalesOrderDtl");
            return order;
        }

        [Fact]
        public void ReturnTakesThePickedOrdersGoodsQuantityAndWarehouse()
        {
            // Goods made just for this test, with its own name and default warehouse, so the line
            // can be checked for both.
            int goods = db.Insert(string.Format("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, Dr) values ('G59', '茶壶', {0}, {1}, 0)",
                db.Unit, db.WareHouse), "InGoodsID", "Base_Goods");
            int order = ApprovedOrder("XD59", goods);

            var view = new CK_SalesReturnInBillView();
            Pick(view, view.xfTxtBtnInCompanyID, db.Client, "引用销售订单", Choose("InSalesOrderID", order), "CK_StorageInBillDtl", line =>
            {
                Assert.Equal("茶壶", line["GoodsName"]);
                // The order line's Quantity 3 arrives as VirtualQuantity on the return line.
                Assert.Equal(3m, Convert.ToDecimal(line["VirtualQuantity"]));
                Assert.Equal(db.WareHouse, Convert.ToInt32(line["InWareHouseID"]));
            });
        }

        [Fact]
        public void ReturnOfAPickedOrderIsLinkedToTheOrder()
        {
            int goods = db.Insert(string.Format("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, Dr) values ('G61', '茶盘', {0}, {1}, 0)",
                db.Unit, db.WareHouse), "InGoodsID", "Base_Goods");
            int order = ApprovedOrder("XD61", goods);

            var view = new CK_SalesReturnInBillView();
            Pick(view, view.xfTxtBtnInCompanyID, db.Client, "引用销售订单", Choose("InSalesOrderID", order), "CK_StorageInBillDtl", line =>
            {
                // The line links to the order by id (RelInBillID) and by number (RelBillID); the
                // header's RelBillID also takes the order's number.
                Assert.Equal(order, Convert.ToInt32(line["RelInBillID"]));
                Assert.Equal("XD61", line["RelBillID"]);
                Assert.Equal("XD61", view.ObjectDataSet.Tables["CK_StorageInBill"].Rows[0]["RelBillID"]);
            });
        }

        [Fact]
        public void SearchLeavingNoOrderEmptiesTheLines()
        {
            int order = ApprovedOrder("XD60", db.Goods);

            var view = new CK_SalesReturnInBillView();
            Pick(view, view.xfTxtBtnInCompanyID, db.Client, "引用销售订单", dialog =>
            {
                dialog.BillList.Position = dialog.BillList.Find("InSalesOrderID", order);
                // Before 查询 the chosen order's single line is shown.
                Assert.Equal(1, dialog.xfDataGridViewDtl.Rows.Count);
                // A number matching no order, so 查询 lists no bill; the lines grid must then be
                // empty instead of keeping the earlier bill's line.
                dialog.Controls.Find("xfTxtBoxSalesOrderID", true)[0].Text = "ZZZ";
                dialog.tsBtn_Search.PerformClick();
                Assert.Equal(0, dialog.BillList.Count);
                Assert.Equal(0, dialog.xfDataGridViewDtl.Rows.Count);
            });
        }

        [Fact]
        public void PurchaseReturnTakesThePickedInBillsLines()
        {
            // An in bill of the fixture's supplier with one line of 2 at 15, read by the pick
            // through V_CK_StorageInBillDtl.
            int bill = db.Insert(string.Format("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, InCompanyID, InComID, DoBillDate, "
                + "StorageBillTime, Dr) values ('RK59', 6, 3, {0}, 1, now(), now(), 0)", db.Supplier), "InStorageInBillID", "CK_StorageInBill");
            db.Insert(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, Quantity, BaseQuantity, Price, Dr) "
                + "values ({0}, {1}, {2}, {3}, 2, 2, 15, 0)", bill, db.Goods, db.Unit, db.WareHouse), "SysNo", "CK_StorageInBillDtl");

            var view = new CK_PurchaseReturnOutBillView();
            Pick(view, view.xfTxtBtnInCompanyID, db.Supplier, "引用采购收货入库单", Choose("InStorageInBillID", bill), "CK_StorageOutBillDtl", line =>
            {
                // 水杯 is the fixture's goods name, which the line gets through the lines view.
                Assert.Equal("水杯", line["GoodsName"]);
                Assert.Equal("RK59", line["RelBillID"]);
            });
        }
    }
}
