/*
 * Scans one line into a bill through the handheld's stored procedures, then saves a new client
 * bill of one line through its manager, and expects both detail lines to exist afterwards. Each
 * test follows the same steps. It seeds an item the scan can read and takes the next bill ids from
 * proc_GetBillIDValue. It creates the bill with the handheld's create procedure, scans into it,
 * and then calls SaveNewBill. WarehouseDatabase supplies the goods, unit and warehouse ids.
 */
using System;
using System.Data;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using MELVIMEX.SystemSet.Logic;
using Tests.CK;
using Xunit;

namespace Tests.PDA
{
    /// <summary>
    /// Lines a handheld scans into a bill (db/006_PDA.sql, called as 007's Service calls them) and the client's own
    /// bills (018's and 026's managers) number their rows from the same counters.
    /// </summary>
    [Collection("SysParameter")]
    public class PdaScanIdsTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public PdaScanIdsTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void ClientSavesItsNextInBillAfterAHandheldScan()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // This is the code row the handheld scan reads, with the fixture's goods id.
            da.ExecuteSql("insert into Code_OperationInStorage (BarCodeValue, Layer, Quantity, InGoodsID, StoreState) values ('PDA51-0001', 1, 1, " + db.Goods + ", 0)");
            // Takes the next InBillID and BillID for CK_StorageInBill, which the create procedure
            // then uses for the handheld's bill.
            DataTable id = da.GetDataTableByProc("proc_GetBillIDValue", new object[] { "CK_StorageInBill", 1, 0, "" });
            int pdaBill = Convert.ToInt32(id.Rows[0]["InBillID"]);
            da.GetDataTableByProc("PDA_Create_CK_StorageInBill", new object[] { pdaBill, id.Rows[0]["BillID"], 33, "", "", "", 0, 0, 0, "PDA", 1, "" });
            // Result 1 is the value the test expects from a successful scan.
            Assert.Equal(1, Convert.ToInt32(da.GetDataTableByProc("PDA_ScanOnlyCode_StorageIn",
                new object[] { "PDA51-0001", pdaBill, 33, db.WareHouse, 1, 1, 1, false, 0, false }).Rows[0]["Result"]));

            // 其它入库单 新建 → 保存
            Assert.True(SaveNewBill(new CK_StorageInBillManager(), "CK_StorageInBill", "InStorageInBillID", line =>
            {
                line["InGoodsID"] = db.Goods;
                line["InUnitID"] = db.Unit;
                line["InWareHouseID"] = db.WareHouse;
                line["Quantity"] = 1;
            }));
            // There is one line from the handheld and one from the client bill, and the count of 2
            // shows both are stored.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from CK_StorageInBillDtl")));
        }

        [Fact]
        public void ClientSavesItsNextAssetUseAfterAHandheldAssetScan()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // The asset gets its InAssetInfoID from the same id counter the client uses, and its
            // bar code is what the scan reads.
            da.ExecuteSql("insert into FA_AssetInfo (InAssetInfoID, AssetInfoID, AssetInfoName, AssetBarCode, InCompanyID, Dr) values (" +
                Sys_BillInIDValueManager.GetBillInIDValue("FA_AssetInfo") + ", 'PDA51-A', '叉车', 'PDA51-A', 1, 0)");
            DataTable id = da.GetDataTableByProc("proc_GetBillIDValue", new object[] { "FA_AssetUse", 1, 0, "" });
            int pdaBill = Convert.ToInt32(id.Rows[0]["InBillID"]);
            da.GetDataTableByProc("PDA_Create_FA_AssetUse", new object[] { pdaBill, id.Rows[0]["BillID"], 1, 1, 1, 1 });
            Assert.Equal(1, Convert.ToInt32(da.GetDataTableByProc("PDA_ScanAssetBarCode_FA_AssetUse",
                new object[] { "PDA51-A", pdaBill, false, DateTime.Now, "", 1 }).Rows[0]["ReturnValue"]));

            // 资产领用单 新建 → 保存
            Assert.True(SaveNewBill(new FA_AssetUseManager(), "FA_AssetUse", "InAssetUseID", line => line["AssetBarCode"] = "PDA51-A"));
            // As with stock-in, the count of 2 covers the handheld's asset line and the client's.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from FA_AssetUseDtl")));
        }

        /// <summary>A new bill of one line saved through its manager as its screen does; the line gets its SysNo on saving.</summary>
        static bool SaveNewBill(dynamic manager, string table, string key, Action<DataRow> fill)
        {
            var ds = new DataSet();
            // LoadBill with id 0 fills ds with the empty tables, and NewBill then adds the header
            // row. Because manager is dynamic, either manager type fits.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow line = ds.Tables[table + "Dtl"].NewRow();
            // SysNo starts at 0, leaving the numbering to SaveBill.
            line["SysNo"] = 0;
            // The key column copied from the header ties the line to the new bill.
            line[key] = ds.Tables[table].Rows[0][key];
            fill(line);
            ds.Tables[table + "Dtl"].Rows.Add(line);
            return manager.SaveBill();
        }
    }
}
