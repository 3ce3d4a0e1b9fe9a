/*
 * Checks the money and cost that approvals leave in the warehouse tables: each test makes its
 * bills through the real bill managers, approves them, then reads the results straight from the
 * database. Save fills a new bill's head and one detail line and saves it through whichever
 * manager it is given. InStock uses Save to put priced goods into stock and approve them, so later
 * bills have a cost to draw on. Each test works on its own batch code, so its stock queries see
 * only the goods it put in, even though the class shares one fixture database.
 */
using System;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// The money and cost of what approvals move (db/018_CK.sql): the bills they make, the cost the goods leave at.
    /// </summary>
    [Collection("SysParameter")]
    public class ApprovalBillCostTests : IClassFixture<WarehouseDatabase>
    {
        /// <summary>
        /// Shared fixture that supplies the ids of the goods, unit, both warehouses, supplier and
        /// client, and the Ratify, Scalar, Insert and Stock helpers used below.
        /// </summary>
        readonly WarehouseDatabase db;

        public ApprovalBillCostTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>A saved bill of the manager with one line of the goods in the batch; price (and the cost a return came back at) null when not given.</summary>
        int Save(dynamic manager, string table, string key, int type, int company, int wareHouse, string batch, decimal quantity, decimal? price,
            decimal? saleBackCost = null)
        {
            var ds = new DataSet();
            // Loading bill 0 into the empty DataSet is what gives it the bill's tables, so NewBill
            // can add the head row read on the next lines.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow head = ds.Tables[table].Rows[0];
            // A type or company of 0 keeps whatever NewBill put in the head, which is how the
            // stock take and transfer tests leave them unset.
            if (type != 0) head["InBillTypeID"] = type;
            if (company != 0) head["InCompanyID"] = company;
            if (head.Table.Columns.Contains("InWareHouseID")) head["InWareHouseID"] = wareHouse;
            // Every bill whose head has this second warehouse column gets the fixture's
            // WareHouse2; the transfer test relies on it as the warehouse the goods arrive in.
            if (head.Table.Columns.Contains("InWareHouseID_1")) head["InWareHouseID_1"] = db.WareHouse2;
            DataTable lines = ds.Tables[table + "Dtl"];
            DataRow line = lines.NewRow();
            line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
            // The line carries the head's key so that it belongs to this bill when SaveBill writes
            // both.
            line[key] = head[key];
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            if (lines.Columns.Contains("InWareHouseID")) line["InWareHouseID"] = wareHouse;
            line["PurchaseBatch"] = batch;
            line["Quantity"] = quantity;
            line["BaseQuantity"] = quantity;
            // With no price, Price and TotalMoney are never written, so the saved line keeps the
            // column defaults, as when the screen leaves the price empty.
            if (price != null)
            {
                line["Price"] = price;
                // The money is the plain product: for example, 5 at 10 gives 50.
                line["TotalMoney"] = quantity * price;
                if (lines.Columns.Contains("AmountMoney")) line["AmountMoney"] = quantity * price;
            }
            if (saleBackCost != null) line["SaleBackCostPrice"] = saleBackCost;
            lines.Rows.Add(line);
            // A failed save stops the test here instead of letting later queries read a bill that
            // was never written.
            Assert.True(Convert.ToBoolean(manager.SaveBill()));
            // The key is read back from the head after SaveBill, so it is the value the bill was
            // saved under.
            return Convert.ToInt32(head[key]);
        }

        int InStock(string batch, decimal quantity, decimal price)
        {
            int id = Save(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", 6, db.Supplier, db.WareHouse, batch, quantity, price);
            // The goods count as stock only once the in bill is approved, so every later bill can
            // draw on this batch at this price.
            db.Ratify("CK_StorageInBill", "InStorageInBillID", id, 3);
            return id;
        }

        [Fact]
        public void StockTakeLossBillHoldsTheSumsOfItsLines()
        {
            InStock("K4", 10, 3);
            int id = Save(new CK_StockTakeManager(), "CK_StockTake", "InStockTakeID", 0, 0, db.WareHouse, "K4", 7, 3);

            // Approving the stock take is what produces the type 49 out bill that the query below
            // finds through RelBillID.
            db.Ratify("CK_StockTake", "InStockTakeID", id, 3);

            DataTable pk = DALFactory.GetDataAccess().GetDataTableBySQL("select h.TotalMainMoney, h.TotalTaxMoney, h.TotalAmountMoney, d.AmountMoney "
                + "from CK_StorageOutBill h join CK_StorageOutBillDtl d on d.InStorageOutBillID = h.InStorageOutBillID "
                + "join CK_StockTake t on t.StockTakeID = h.RelBillID where h.InBillTypeID = 49 and t.InStockTakeID = " + id);
            // 10 in stock and 7 counted leave 3 short at 3 each, so the main money, the amount and
            // the line's amount are all 9, with no tax.
            Assert.Equal(new[] { 9m, 0m, 9m, 9m }, Array.ConvertAll(pk.Rows[0].ItemArray, Convert.ToDecimal));
        }

        [Fact]
        public void TransferredGoodsKeepTheirCostAndTheTransferIsDoneOnceItsInBillIsApproved()
        {
            InStock("T5", 10, 3);
            var manager = new CK_TransferManager();
            // the screen leaves 调出价格 empty
            int id = Save(manager, "CK_Transfer", "InTransferID", 0, 0, db.WareHouse, "T5", 4, null);

            db.Ratify("CK_Transfer", "InTransferID", id, 3);
            // The out bill and the in bill exist only after the transfer itself is approved;
            // UnionSelect finds each one, and its first column of the first row is taken as the
            // bill's id.
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", Convert.ToInt32(manager.UnionSelect(id, "CK_Transfer", "CK_StorageOutBill").Rows[0][0]), 3);
            db.Ratify("CK_StorageInBill", "InStorageInBillID", Convert.ToInt32(manager.UnionSelect(id, "CK_Transfer", "CK_StorageInBill").Rows[0][0]), 3);

            // Although no price was given, the goods arrive in WareHouse2 at the 3 they were
            // bought at.
            Assert.Equal(3m, Convert.ToDecimal(db.Scalar("select CostPrice from CK_GoodsStock where PurchaseBatch = 'T5' and InWareHouseID = " + db.WareHouse2)));
            // All 4 moved units count as finished only after the in bill is approved, and then the
            // state reads 已完成.
            Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from CK_Transfer where InTransferID = " + id)));
            Assert.Equal("已完成", db.Scalar("select TransferState from CK_Transfer where InTransferID = " + id));
        }

        /// <summary>The 调拨 -C / -R bills (like 组装入库 and 盘盈 / 盘亏) give each line's quantity as its 单据数量 and hold their sum.</summary>
        [Fact]
        public void TransferBillsGiveTheirLinesQuantityAsBillQuantity()
        {
            InStock("V4", 10, 3);
            int id = Save(new CK_TransferManager(), "CK_Transfer", "InTransferID", 0, 0, db.WareHouse, "V4", 4, 3);

            db.Ratify("CK_Transfer", "InTransferID", id, 3);

            DataTable bills = DALFactory.GetDataAccess().GetDataTableBySQL("select h.TotalVirtualQuantity, d.virtualQuantity from CK_StorageOutBill h "
                + "join CK_StorageOutBillDtl d on d.InStorageOutBillID = h.InStorageOutBillID join CK_Transfer t on t.TransferID = h.RelBillID "
                + "where h.InBillTypeID = 51 and t.InTransferID = " + id + " union all select h.TotalVirtualQuantity, d.virtualQuantity from CK_StorageInBill h "
                + "join CK_StorageInBillDtl d on d.InStorageInBillID = h.InStorageInBillID join CK_Transfer t on t.TransferID = h.RelBillID "
                + "where h.InBillTypeID = 50 and t.InTransferID = " + id);
            Assert.Equal(2, bills.Rows.Count);
            foreach (DataRow bill in bills.Rows)
                Assert.Equal(new[] { 4m, 4m }, Array.ConvertAll(bill.ItemArray, Convert.ToDecimal));
        }

        [Fact]
        public void ReturnMadeFromItsOutBillEntersStockAtTheCostTheGoodsLeftAt()
        {
            InStock("R4", 10, 4);
            int sale = Save(new CK_StorageOutBillManager(), "CK_StorageOutBill", "InStorageOutBillID", 14, db.Client, db.WareHouse, "R4", 5, 10);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", sale, 3);
            // CK_InBillView gives a line made from the out bill the cost its goods left at
            decimal left = Convert.ToDecimal(db.Scalar("select CostPrice from CK_StorageOutBillDtl where InStorageOutBillID = " + sale));

            int back = Save(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", 15, db.Client, db.WareHouse, "R4", 5, 7, left);
            db.Ratify("CK_StorageInBill", "InStorageInBillID", back, 3);

            // The return comes back at price 7, but because it carries the cost it left at, the
            // batch's cost stays at 4.
            Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select CostPrice from CK_GoodsStock where PurchaseBatch = 'R4' and InWareHouseID = " + db.WareHouse)));
        }

        [Fact]
        public void ReturnWithoutAnOutBillEntersStockAtTheGoodsCurrentCost()
        {
            InStock("R6", 10, 6);
            // 引用销售订单: the line comes at the order's price, with no cost it left at
            int back = Save(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", 15, db.Client, db.WareHouse, "R6", 1, 11);
            db.Ratify("CK_StorageInBill", "InStorageInBillID", back, 3);

            // The cost stays at 6: had the 11 been taken as cost, 10 at 6 plus 1 at 11 would
            // average (60 + 11) / 11, about 6.45.
            Assert.Equal(6m, Convert.ToDecimal(db.Scalar("select CostPrice from CK_GoodsStock where PurchaseBatch = 'R6' and InWareHouseID = " + db.WareHouse)));
        }

        [Fact]
        public void SalesProfitKeepsTheCostTheGoodsLeftAt()
        {
            InStock("P7", 10, 3);
            int sale = Save(new CK_StorageOutBillManager(), "CK_StorageOutBill", "InStorageOutBillID", 14, db.Client, db.WareHouse, "P7", 4, 10);
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", sale, 3);
            // After this, the stock's cost is no longer 3, so the report passes only if it uses
            // the cost written when the sale left.
            InStock("P7", 6, 10); // later goods at a higher price move the stock's cost

            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            // The procedure fills the "tempnew" table, filtered to this one sale through the extra
            // where clause.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_GetStorageStatisticsAnalyseData]", ds, "tempnew",
                new object[] { 55, "CK_StorageOutBillList", " and A.InStorageOutBillID = " + sale, UserInfo.InUserID });

            // Cost is 4 sold at their cost of 3, which is 12, and the profit is 4 × 10 − 12, which
            // is 28.
            Assert.Equal(12m, Convert.ToDecimal(ds.Tables[0].Rows[0]["销售成本"]));
            Assert.Equal(28m, Convert.ToDecimal(ds.Tables[0].Rows[0]["销售毛利"]));
        }
    }
}
