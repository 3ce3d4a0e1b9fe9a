using System;
using System.Data;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 拆卸单 (62) through its follow-up bills as 019's screens make them, on the module's schema (db/018_CK.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class DisassemblyTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public DisassemblyTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void DisassemblyOutBillTakesTheDisassembledGoodsAndItsApprovalMovesNoStock()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18Q', '杯盖', " + db.Unit + ", 0)");
            int part = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, "
                + "virtualQuantity, Price, TotalMoney, RatifyState, InComID, Dr) values ({0}, 'CX18-{0}', 62, {1}, {2}, {3}, 2, 2, 3, 6, 1, 1, 0)", id, db.Goods, db.Unit, db.WareHouse));
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) "
                + "values ({0}, {1}, {2}, {3}, 3, 6, 6, 0)", id, part, db.Unit, db.WareHouse2));
            decimal before = db.Stock(db.WareHouse);

            // 单据处理 > 生成拆卸出库单 of the saved disassembly (CK_DisemblyView.CreateCK_DisStorageOutBill)
            var view = new CK_DisAssemblyOutBillView();
            view.BRO_CK_DisAssDisembly = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "CX18-" + id, InBillTypeIDValue = 58, ObjectTableName = "CK_AssDisembly" };
            view.FunctionID = "CK_DisemblyView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + db.Goods);
                Assert.Single(lines);
                Assert.Equal(2m, Convert.ToDecimal(lines[0]["virtualQuantity"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }

            db.Ratify("CK_AssDisembly", "InAssDisemblyID", id, 3);

            Assert.Equal(before, db.Stock(db.WareHouse));
        }
    }
}
