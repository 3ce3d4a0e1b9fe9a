/*
 * Checks the stock-alert path into a new purchase order. A goods with a minimum of 10 is given 3
 * in stock through an approved in-bill, and its alert rows are read with GetGoodsStockInfo. Those
 * rows are handed to CG_PurchaseOrderView as CGTipInfo before Init and NewOpenBill. The new order
 * must hold exactly one line for the goods, with the suggested 7 and no link to a source bill
 * line.
 */
using System;
using System.Data;
using MELVIMEX.CG.View.View;
using MELVIMEX.CK.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// 库存预警 "生成采购订单" (CK_GoodsStockShowView.xfButton2_Click): the alert rows handed to CG_PurchaseOrderView as
    /// CGTipInfo become order lines of the suggested quantity. An alert row is no bill line (no SysNo), so the lines link to
    /// nothing: the tip path's empty BillRelObject names no table.
    /// </summary>
    [Collection("SysParameter")]
    public class StockAlertPurchaseOrderTests : IClassFixture<StatisticsDatabase>
    {
        readonly StatisticsDatabase db;

        public StockAlertPurchaseOrderTests(StatisticsDatabase db) { this.db = db; }

        [Fact]
        public void OrderFromTheAlertTakesTheGoodsBelowItsMinimumWithTheSuggestedQuantity()
        {
            db.Execute("insert into Base_Unit (UnitID, UnitName, Dr) values ('UPO', '个', 0)");
            int unit = Convert.ToInt32(db.Scalar("select max(InUnitID) from Base_Unit"));
            // StockLeastCount 10 and StockMostCount 100 put the 3 on hand below the minimum, so
            // the goods shows up in the alert.
            db.Execute("insert into Base_Goods (GoodsID, GoodsName, InUnitID, StockLeastCount, StockMostCount, Dr) values ('GPO1', '螺丝', " + unit + ", 10, 100, 0)");
            int goods = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            var manager = new CK_StorageInBillManager();
            var ds = new DataSet();
            // LoadBill with key 0 gives the DataSet the bill's empty tables. NewBill then adds the
            // header row, whose key the line copies.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables["CK_StorageInBill"].Rows[0];
            head["InBillTypeID"] = 6;
            DataRow line = ds.Tables["CK_StorageInBillDtl"].NewRow();
            // Each line needs its own SysNo, drawn from Sys_BillInIDValueManager for the detail
            // table.
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
            line["InStorageInBillID"] = head["InStorageInBillID"];
            line["InGoodsID"] = goods;
            line["InUnitID"] = unit;
            line["InWareHouseID"] = 1;
            line["Quantity"] = 3m;
            ds.Tables["CK_StorageInBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            // Approval is written straight into RatifyState after the save, the same update the
            // other fixtures use.
            db.Execute("update CK_StorageInBill set RatifyState=3 where InStorageInBillID=" + head["InStorageInBillID"]);
            // The company and goods-number filter narrows the alert to this goods.
            DataTable alert = new CK_GoodsStockManager().GetGoodsStockInfo(" and CK_GoodsStock.InCompanyID=" + UserInfo.InCompanyID + " and  GoodsID like '%GPO1%'");

            using (CG_PurchaseOrderView view = new CG_PurchaseOrderView())
            {
                view.FunctionID = "CG_PurchaseOrderView";
                // CGTipInfo is set before Init and NewOpenBill, so the new bill opens with the
                // alert rows.
                view.CGTipInfo = alert.Select();
                view.Init();
                view.NewOpenBill();
                DataRow[] lines = view.ObjectDataSet.Tables["CG_PurchaseOrderDtl"].Select("InGoodsID=" + goods);

                Assert.Single(lines);
                // Minimum 10, plus nothing on sales orders, minus nothing on purchase orders,
                // minus 3 in stock gives 7.
                Assert.Equal(7m, Convert.ToDecimal(lines[0]["Quantity"]));
                // Both link columns stay DBNull because the alert row has no SysNo to link to.
                Assert.Equal(DBNull.Value, lines[0]["RelSysNo"]);
                Assert.Equal(DBNull.Value, lines[0]["RelBillTableName"]);
            }
        }
    }
}
