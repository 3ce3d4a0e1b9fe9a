/*
 * Checks that the barcode import, applied to a purchase in-bill screen, gives a line it creates
 * for a goods with no line the default warehouse and not the warehouse of a line typed before. The
 * view's dataset is handed to CK_ImportBarCode, whose private code table and apply method are
 * reached by reflection. The global SysParameter.InWareHouseID is set for the test and put back in
 * finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// The barcode import (019 CK_ImportBarCode, a bill's 导入) putting collected codes on a receipt bill's lines.
    /// </summary>
    [Collection("SysParameter")]
    public class ImportBarCodeTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public ImportBarCodeTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        /// <summary>采购收货入库单 > 导入: a code of a goods whose line is in 门店仓, then a code of a goods with no line yet.</summary>
        [Fact]
        public void ImportedCodeOfANewGoodsTakesTheDefaultWarehouseNotThePreviousOne()
        {
            int lid = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G57', '杯盖', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            // Collected codes: C57-1 belongs to the fixture's goods, which gets a typed line
            // below; C57-2 belongs to the new goods, which has no line.
            DALFactory.GetDataAccess().ExecuteSql("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID) values ('C57-1', 1, 1, "
                + db.Goods + "), ('C57-2', 1, 1, " + lid + ")");
            // The default warehouse is a global value, so it is kept here and restored in finally.
            int before = SysParameter.InWareHouseID;
            SysParameter.InWareHouseID = db.WareHouse;
            var view = new CK_StorageInBillView();
            var import = new CK_ImportBarCode();
            try
            {
                view.Show();
                view.NewOpenBill();
                DataTable lines = view.ObjectDataSet.Tables["CK_StorageInBillDtl"];
                // A line typed by hand in db.WareHouse2: the warehouse the new line must not copy.
                DataRow typed = lines.NewRow();
                typed["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("CK_StorageInBillDtl");
                typed["InGoodsID"] = db.Goods;
                typed["InWareHouseID"] = db.WareHouse2;
                typed["Quantity"] = 1m;
                lines.Rows.Add(typed);
                import.SubObjectName = "CK_StorageInBillDtl";
                import.DsBillSource = view.ObjectDataSet;
                import.InBillTypeID = 6;
                import.BillTypeName = "采购收货入库开单";
                import.Init();
                import.Show();
                // The import's code dataset; its second table receives the scanned codes, one per
                // row.
                var codes = (DataSet)typeof(CK_ImportBarCode).GetField("dsBarCode", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(import);
                codes.Tables[1].Rows.Add("C57-1");
                codes.Tables[1].Rows.Add("C57-2");

                // DoBillBarCode applies the codes to the bill's dataset; the new goods' line must
                // get db.WareHouse, the default set above.
                typeof(CK_ImportBarCode).GetMethod("DoBillBarCode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, new object[] { codes });

                // Single demands exactly one live line for the new goods; deleted rows are skipped
                // because reading their fields throws.
                DataRow added = lines.Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && Convert.ToString(r["InGoodsID"]) == lid.ToString());
                Assert.Equal(db.WareHouse, Convert.ToInt32(added["InWareHouseID"]));
            }
            finally
            {
                SysParameter.InWareHouseID = before;
                import.Dispose();
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
