/*
 * Checks the stock reports against bills saved through the warehouse bill managers and then
 * approved by a direct update. Goods and Bill create master data and approved in- or out-bills in
 * the shared statistics database. The tests then call CK_GoodsStockManager with WHERE fragments,
 * query the line views through a parameter, or open the stock screens with admin rights switched
 * off. Goods numbers with prefixes ST, SA, SP and IV, matched with LIKE, keep each test to its own
 * goods.
 */
using System;
using System.Data;
using System.Data.Common;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// The stock reports: 货品库存统计 (CK_GoodsStockStatisticView, proc_SelectGoodsStock), 货品仓库库存报警
    /// (CK_GoodsStockShowView and 044 MainForm's tip, Proc_GetGoodsStock) and the invoices' line pick views
    /// (V_CK_StorageOutBillDtl / V_CK_StorageInBillDtl), with stock entered through 018's bill managers and approved.
    /// </summary>
    [Collection("SysParameter")]
    public class StockStatisticsTests : IClassFixture<StatisticsDatabase>
    {
        readonly StatisticsDatabase db;

        public StockStatisticsTests(StatisticsDatabase db) { this.db = db; }

        /// <summary>
        /// Adds goods with the given stock minimum and maximum and sale price 8, returning its id
        /// as the newest InGoodsID.
        /// </summary>
        int Goods(string id, decimal least, decimal most)
        {
            db.Execute(string.Format("insert into Base_Goods (GoodsID, GoodsName, StockLeastCount, StockMostCount, SalePrice, Dr) " +
                "values ('{0}', '货{0}', {1}, {2}, 8, 0)", id, least, most));
            return Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
        }

        /// <summary>An approved warehouse bill (in: type 6, out: type 14) with one line per goods: goods, quantity, money.</summary>
        int Bill(bool isIn, params object[] lines)
        {
            // lines is a flat list of triples: goods, quantity, money. E.g. (g, 10m, 100m) gives
            // one line of 10 at price 10, and the casts need quantity and money as boxed decimals.
            string table = isIn ? "CK_StorageInBill" : "CK_StorageOutBill", key = isIn ? "InStorageInBillID" : "InStorageOutBillID";
            var ds = new DataSet();
            var inManager = new CK_StorageInBillManager();
            var outManager = new CK_StorageOutBillManager();
            // Both managers are created but only the one for the bill kind is used. LoadBill(0)
            // and NewBill give the empty head row with its id.
            if (isIn) { inManager.LoadBill(0, ds); inManager.NewBill(ds); }
            else { outManager.LoadBill(0, ds); outManager.NewBill(ds); }
            DataRow row = ds.Tables[table].Rows[0];
            row["InBillTypeID"] = isIn ? 6 : 14;
            for (int i = 0; i < lines.Length; i += 3)
            {
                DataRow line = ds.Tables[table + "Dtl"].NewRow();
                // Each line number is drawn from the bill number table before the save, like the
                // screens do.
                line["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue(table + "Dtl");
                line[key] = row[key];
                line["InGoodsID"] = lines[i];
                line["InWareHouseID"] = 1;
                line["Quantity"] = lines[i + 1];
                line["Price"] = (decimal)lines[i + 2] / (decimal)lines[i + 1];
                line["AmountMoney"] = lines[i + 2];
                ds.Tables[table + "Dtl"].Rows.Add(line);
            }
            Assert.True(isIn ? inManager.SaveBill() : outManager.SaveBill());
            // Approval is written straight into the table after the save, without the approval
            // step.
            db.Execute(string.Format("update {0} set RatifyState=3 where {1}={2}", table, key, row[key]));
            return Convert.ToInt32(row[key]);
        }

        /// <summary>
        /// Restricts to the logged-in user's company; the leading and lets it follow another
        /// condition.
        /// </summary>
        static string Company { get { return " and CK_GoodsStock.InCompanyID=" + UserInfo.InCompanyID; } }

        /// <summary>货品库存统计: one row per goods and warehouse over its batches, with quantity, money and average price.</summary>
        [Fact]
        public void StockStatisticSumsAGoodsInItsWarehouse()
        {
            // The ins are 10 for 100 and 10 for 140, so the average is 240 / 20 = 12. The out of 5
            // leaves 15, valued 15 × 12 = 180 rather than 240 − 90 = 150.
            int goods = Goods("ST1", 0, 0);
            Bill(true, goods, 10m, 100m);
            Bill(true, goods, 10m, 140m);
            Bill(false, goods, 5m, 90m);
            DataTable t = new CK_GoodsStockManager().GetGoodsStockFilter(" where 1=1 " + Company + " and  GoodsID like '%ST1%' and  StockAmount<>0");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(goods, Convert.ToInt32(t.Rows[0]["InGoodsID"]));
            Assert.Equal(15m, Convert.ToDecimal(t.Rows[0]["库存量"]));
            Assert.Equal(12m, Convert.ToDecimal(t.Rows[0]["平均价格"]));
            Assert.Equal(180m, Convert.ToDecimal(t.Rows[0]["库存金额"]));
            // No ST1 row has zero stock, even without the company filter.
            Assert.Equal(0, new CK_GoodsStockManager().GetGoodsStockFilter(" where 1=1 and  GoodsID like '%ST1%' and  StockAmount=0").Rows.Count);
        }

        /// <summary>库存预警 (screen and 044 tip, company filter only): goods under their minimum (also with no stock) and over their
        /// maximum are listed, goods within their limits are not; 库存不足 keeps only those under the minimum.</summary>
        [Fact]
        public void StockAlertListsGoodsOutsideTheirLimits()
        {
            // SA1 has stock 4 under its minimum of 10, and SA2 has 30 over its maximum of 20. SA3
            // has 8 within 1 to 50. SA4 gets no stock against a minimum of 3.
            int low = Goods("SA1", 10, 100), high = Goods("SA2", 1, 20), fine = Goods("SA3", 1, 50), none = Goods("SA4", 3, 0);
            Bill(true, low, 4m, 40m, high, 30m, 300m, fine, 8m, 16m);
            var manager = new CK_GoodsStockManager();
            DataTable t = manager.GetGoodsStockInfo(Company + " and  GoodsID like '%SA%'");
            Assert.Equal(new[] { "SA1", "SA2", "SA4" }, Ids(t));
            // SA4 has no stock bill yet is listed, third, with 库存量 0.
            Assert.Equal(0m, Convert.ToDecimal(t.Rows[2]["库存量"]));
            // The filter compares summed stock with the minimum, so only SA1 (4 < 10) and SA4 (0 <
            // 3) remain.
            t = manager.GetGoodsStockInfo(" and  GoodsID like '%SA%' and sum(CK_GoodsStock.StockAmount)<isNull(v_Base_Goods.StockLeastCount,0) ");
            Assert.Equal(new[] { "SA1", "SA4" }, Ids(t));
        }

        /// <summary>库存预警's columns as the screen captions them (its warehouse as 仓库, no raw type id) and its 货品类型 filter.</summary>
        [Fact]
        public void StockAlertColumnsAndGoodsTypeFilter()
        {
            // A minimum of 10 with no stock puts this goods on the alert list; type 7 then keeps
            // only it.
            int goods = Goods("ST1", 10, 0);
            db.Execute("update Base_Goods set InGoodsTypeID = 7 where InGoodsID = " + goods);
            DataTable t = new CK_GoodsStockManager().GetGoodsStockInfo(Company + " and  GoodsID like '%ST%' and InGoodsTypeID ='7'");
            Assert.Equal(new[] { "ST1" }, Ids(t));
            Assert.True(t.Columns.Contains("仓库") && !t.Columns.Contains("WareHouseName") && !t.Columns.Contains("InGoodsTypeID"));
        }

        /// <summary>建议最低采购量 = 库存下限 + 销售未发货 - 采购未收货 - 库存量, open order lines of approved orders only.</summary>
        [Fact]
        public void SuggestedPurchaseCountsOpenOrders()
        {
            // Stock 4 against a minimum of 10.
            int goods = Goods("SP1", 10, 0);
            Bill(true, goods, 4m, 40m);
            // The approved order of 5 with 2 received leaves 3 open, and the unapproved order of
            // 50 must not count. The approved sales order of 2 has none shipped, so 10 + 2 − 3 − 4
            // = 5.
            db.Execute(string.Format("insert into CG_PurchaseOrder (PurchaseOrderID, RatifyState, InComID, IsMStop, Dr) values ('POSP', 3, {0}, 0, 0)", UserInfo.InCompanyID));
            db.Execute("insert into CG_PurchaseOrderDtl (InPurchaseOrderID, InGoodsID, Quantity, FinishQuantity, IsSStop, Dr) select max(InPurchaseOrderID), " + goods + ", 5, 2, 0, 0 from CG_PurchaseOrder");
            db.Execute(string.Format("insert into CG_PurchaseOrder (PurchaseOrderID, RatifyState, InComID, IsMStop, Dr) values ('POSQ', 1, {0}, 0, 0)", UserInfo.InCompanyID));
            db.Execute("insert into CG_PurchaseOrderDtl (InPurchaseOrderID, InGoodsID, Quantity, FinishQuantity, IsSStop, Dr) select max(InPurchaseOrderID), " + goods + ", 50, 0, 0, 0 from CG_PurchaseOrder");
            db.Execute(string.Format("insert into XS_SalesOrder (SalesOrderID, RatifyState, InComID, IsMStop, Dr) values ('SOSP', 3, {0}, 0, 0)", UserInfo.InCompanyID));
            db.Execute("insert into XS_SalesOrderDtl (InSalesOrderID, InGoodsID, Quantity, FinishQuantity, IsSStop, Dr) select max(InSalesOrderID), " + goods + ", 2, 0, 0, 0 from XS_SalesOrder");
            DataRow r = new CK_GoodsStockManager().GetGoodsStockInfo(Company + " and  GoodsID like '%SP1%'").Rows[0];
            Assert.Equal(3m, Convert.ToDecimal(r["采购未收货"]));
            Assert.Equal(2m, Convert.ToDecimal(r["销售未发货"]));
            Assert.Equal(5m, Convert.ToDecimal(r["建议最低采购量"]));
        }

        /// <summary>The invoices' pick dialogs read a bill's lines as "select * from V_CK_Storage*BillDtl where In*BillID=@id".</summary>
        [Fact]
        public void InvoicePickViewsListABillsLines()
        {
            int goods = Goods("IV1", 0, 0);
            int inBill = Bill(true, goods, 6m, 60m), outBill = Bill(false, goods, 2m, 30m);
            DataRow i = Lines("V_CK_StorageInBillDtl", "InStorageInBillID", inBill).Rows[0];
            DataRow o = Lines("V_CK_StorageOutBillDtl", "InStorageOutBillID", outBill).Rows[0];
            Assert.Equal("IV1", i["GoodsID"]);
            Assert.Equal(6m, Convert.ToDecimal(i["Quantity"]));
            // The bill number must match the one the head table holds for that id.
            Assert.Equal(db.Scalar("select StorageInBillID from CK_StorageInBill where InStorageInBillID=" + inBill), i["StorageInBillID"]);
            Assert.Equal("货IV1", o["GoodsName"]);
            Assert.Equal(db.Scalar("select StorageOutBillID from CK_StorageOutBill where InStorageOutBillID=" + outBill), o["StorageOutBillID"]);
        }

        /// <summary>货品仓库库存报警 and 货品库存统计: a user without admin rights whose rights group has field rights on 货品库存统计
        /// but none for 所有公司 gets the company selector locked to the own company.</summary>
        [Theory]
        [InlineData("CK_GoodsStockShowView")]
        [InlineData("CK_GoodsStockStatisticView")]
        public void StockAlertCompanySelectorIsLockedWithoutTheAllCompaniesRight(string screen)
        {
            // Right group 3601 gets a field right on 货品库存统计 only, and the current user is put into
            // it.
            db.Execute("insert into Sys_RightGroupDtl1 (InRightGroupID, FunctionID, ColumnID, ColumnName, IsCanSee, Dr) values (3601, 'CK_GoodsStockStatisticView', '库存金额', '库存金额', 1, 0)");
            db.Execute("insert into Sys_UserRightDtl (InUserID, InRightGroupID, Dr) values (" + UserInfo.InUserID + ", 3601, 0)");
            // The admin flag is a shared static, so it is saved here and put back in finally.
            bool admin = UserInfo.IsAdminRight;
            UserInfo.IsAdminRight = false;
            try
            {
                using (dynamic view = Function.GetInstance.GetBaseForm("MELVIMEX.Statistics.View", "MELVIMEX.Statistics.View." + screen))
                {
                    view.Init();
                    // Without the all-companies right the company selector must be disabled.
                    Assert.False(((System.Windows.Forms.Control)view.xfCmbCompanyID).Enabled);
                }
            }
            finally
            {
                // Restores the flag and removes the rights rows so later tests see the user as
                // before.
                UserInfo.IsAdminRight = admin;
                db.Execute("delete from Sys_UserRightDtl where InRightGroupID=3601");
                db.Execute("delete from Sys_RightGroupDtl1 where InRightGroupID=3601");
            }
        }

        static DataTable Lines(string view, string key, int id)
        {
            IDataAccess access = DALFactory.GetDataAccess();
            return access.GetDataTableBySQL(string.Format("select * from {0} where {1}=@InObjectID", view, key),
                new DbParameter[] { access.CreateParam("@InObjectID", id, ParameterDirection.Input, DbType.Int32) });
        }

        /// <summary>
        /// GoodsID of each row in row order; callers compare whole arrays, so the report's row
        /// order matters.
        /// </summary>
        static string[] Ids(DataTable t)
        {
            string[] ids = new string[t.Rows.Count];
            for (int i = 0; i < ids.Length; i++) ids[i] = Convert.ToString(t.Rows[i]["GoodsID"]);
            return ids;
        }
    }
}
