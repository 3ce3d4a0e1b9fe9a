/*
 * Runs one batch-splitting case through both out bill views, picked by the theory's function id
 * and driven through dynamic. A source line of 8 at price 10 with discount 8 is handed to
 * StorageOutBillDtl while the goods' stock lies in two batches of 3 and 5; the view must spread it
 * into lines of 3 and 5 whose discount amounts still total 16.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.CK
{
    /// <summary>The out bills (019 CK_OutBillSimpleView, here a 组装出库单, and CK_OutBillView, here a 销售出库单): lines generated from a source line, spread over the goods' stock batches.</summary>
    [Collection("SysParameter")]
    public class OutBillSimpleTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public OutBillSimpleTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>A sales bill line of 8 at 10 with discount 8 (折扣额 16), stock in batches of 3 and 5: the two lines' 折扣额 add up to 16.</summary>
        [Theory]
        [InlineData("CK_AssemblyOutBillView")]
        [InlineData("CK_StorageOutBillView")]
        public void SalesLineSplitOverTwoBatchesKeepsItsDiscountAmount(string functionID)
        {
            // The function id is appended to the goods code so each theory case inserts its own
            // goods and stock.
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G60" + functionID + "', '茶盘', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(string.Format("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values ({0}, {1}, {2}, 'B1', 3)", UserInfo.InCompanyID, goods, db.WareHouse));
            da.ExecuteSql(string.Format("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values ({0}, {1}, {2}, 'B2', 5)", UserInfo.InCompanyID, goods, db.WareHouse));

            dynamic view = functionID == "CK_StorageOutBillView" ? (object)new CK_StorageOutBillView() : new CK_AssemblyOutBillView();
            view.FunctionID = functionID;
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                Application.DoEvents();
                DataTable lines = ((DataSet)view.ObjectDataSet).Tables["CK_StorageOutBillDtl"];
                // Clone gives the line table's columns for a source row that is never added to the
                // bill.
                DataRow source = lines.Clone().NewRow();
                source["InGoodsID"] = goods;
                source["InUnitID"] = db.Unit;
                source["Quantity"] = 8m;
                source["Price"] = 10m;
                source["Discount"] = 8m;
                // StorageOutBillDtl gets the source row, the quantity 8 and a relation to a sales
                // bill, and is expected to add one line per batch.
                view.StorageOutBillDtl(source, 8m, new BillRelObject { InObjectIDValue = 1, ObjectIDValue = "XS60", ObjectTableName = "XS_SalesBill" });

                // Lines sorted by virtualQuantity list batch 3 before 5; their DiscountPrice must
                // sum to 16, for example 6 and 10 when split in proportion 3 : 5.
                DataRow[] split = lines.Select("InGoodsID = " + goods, "virtualQuantity");
                Assert.Equal(new[] { 3m, 5m }, split.Select(r => Convert.ToDecimal(r["virtualQuantity"])));
                Assert.Equal(16m, split.Sum(r => Convert.ToDecimal(r["DiscountPrice"])));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
