using System;
using System.Data;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 组装单 (60) through its follow-up bills as 019's screens make them, on the module's schema (db/018_CK.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class AssemblyTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public AssemblyTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void AssemblyOutBillTakesTheAssemblysPartsAndItsApprovalBringsTheAssembledGoodsIn()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18P', '杯把', " + db.Unit + ", 0)");
            int part = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, "
                + "virtualQuantity, Price, TotalMoney, RatifyState, InComID, Dr) values ({0}, 'ZZ18-{0}', 60, {1}, {2}, {3}, 2, 2, 3, 6, 1, 1, 0)", id, db.Goods, db.Unit, db.WareHouse));
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) "
                + "values ({0}, {1}, {2}, {3}, 3, 6, 6, 0)", id, part, db.Unit, db.WareHouse2));
            decimal before = db.Stock(db.WareHouse);

            // 单据处理 > 生成组装出库单 of the saved assembly (CK_AssDisemblyView.CreateCK_StorageOutBill)
            var view = new CK_AssemblyOutBillView();
            view.BRO_CK_AssDisembly = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "ZZ18-" + id, InBillTypeIDValue = 56, ObjectTableName = "CK_AssDisembly" };
            view.FunctionID = "CK_AssDisemblyView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + part);
                Assert.Single(lines);
                Assert.Equal(6m, Convert.ToDecimal(lines[0]["virtualQuantity"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }

            db.Ratify("CK_AssDisembly", "InAssDisemblyID", id, 3);

            Assert.Equal(2m, Convert.ToDecimal(db.Scalar(string.Format("select d.Quantity from CK_StorageInBillDtl d join CK_StorageInBill h on h.InStorageInBillID = d.InStorageInBillID "
                + "where h.InBillTypeID = 55 and h.RelBillID = 'ZZ18-{0}' and h.RatifyState = 3 and d.InGoodsID = {1}", id, db.Goods))));
            Assert.Equal(before + 2m, db.Stock(db.WareHouse));
        }
    }
}
