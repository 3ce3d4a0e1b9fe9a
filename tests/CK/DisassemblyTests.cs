/*
 * Builds 拆卸单 (type 62) and BOM rows directly in the database, then drives the screens that work on
 * them. One test checks the out bill generated from a disassembly through a relation object. The
 * other opens a disassembly from its list, switches it to another BOM version and saves it.
 * Results are read back by SQL through the fixture's helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 拆卸单 (62) through its follow-up bills as 019's screens make them, on the module's schema (db/018_CK.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class DisassemblyTests : IClassFixture<WarehouseDatabase>
    {
        /// <summary>
        /// Class fixture giving the goods, unit and two warehouse ids and the Insert, Scalar,
        /// Ratify and Stock helpers.
        /// </summary>
        readonly WarehouseDatabase db;

        public DisassemblyTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void DisassemblyOutBillTakesTheDisassembledGoodsAndItsApprovalMovesNoStock()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            int part = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18Q', '杯盖', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            // New ids are taken as max + 1 (1 on an empty table) because the insert below supplies
            // InAssDisemblyID itself.
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            // The bill takes apart 2 of the fixture's goods at price 3 (total 6) from WareHouse;
            // its one part 杯盖 has Rate 3, so 2 × 3 = 6 go to WareHouse2.
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, "
                + "virtualQuantity, Price, TotalMoney, RatifyState, InComID, Dr) values ({0}, 'CX18-{0}', 62, {1}, {2}, {3}, 2, 2, 3, 6, 1, 1, 0)", id, db.Goods, db.Unit, db.WareHouse));
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) "
                + "values ({0}, {1}, {2}, {3}, 3, 6, 6, 0)", id, part, db.Unit, db.WareHouse2));
            // Stock in the disassembled goods' warehouse before anything happens, for the
            // comparison after approval.
            decimal before = db.Stock(db.WareHouse);

            // 单据处理 > 生成拆卸出库单 of the saved disassembly (CK_DisemblyView.CreateCK_DisStorageOutBill)
            var view = new CK_DisAssemblyOutBillView();
            // The relation object names the saved disassembly as the source bill, as 生成拆卸出库单 on
            // its screen does.
            view.BRO_CK_DisAssDisembly = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "CX18-" + id, InBillTypeIDValue = 58, ObjectTableName = "CK_AssDisembly" };
            view.FunctionID = "CK_DisemblyView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                // Exactly one out line must carry the disassembled goods, with the bill's quantity
                // of 2 rather than the parts' 6.
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + db.Goods);
                Assert.Single(lines);
                Assert.Equal(2m, Convert.ToDecimal(lines[0]["virtualQuantity"]));
            }
            finally
            {
                // The generated out bill is dropped unsaved; only the disassembly itself is
                // approved below.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }

            db.Ratify("CK_AssDisembly", "InAssDisemblyID", id, 3);

            // Approving the disassembly with no out bill saved must leave WareHouse's stock where
            // it was.
            Assert.Equal(before, db.Stock(db.WareHouse));
        }

        [Fact]
        public void DisassemblyOpenedFromItsListAndGivenAnotherVersionStoresOnlyThatVersionsLines()
        {
            // 台灯 of BOM V1 (灯座, 灯罩, 螺丝 2) and V2 (灯座, 灯泡); a saved 拆卸单 of 4 made with V1
            IDataAccess da = DALFactory.GetDataAccess();
            int lamp = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, IsAssDisembly, Dr) values ('G18D', '台灯', " + db.Unit + ", 1, 0)", "InGoodsID", "Base_Goods");
            int[] parts = new int[4];
            for (int i = 0; i < 4; i++)
            {
                parts[i] = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18D" + i + "', '拆件" + i + "', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            }
            da.ExecuteSql("insert into Base_BOM (BOMID, Versions, InGoodsID, Quantity, UseState, RatifyState, Dr) values ('B18D1', 'V1', " + lamp + ", 1, 1, 3, 0), ('B18D2', 'V2', " + lamp + ", 1, 1, 3, 0)");
            int v1 = Convert.ToInt32(db.Scalar("select InBOMID from Base_BOM where BOMID = 'B18D1'"));
            int v2 = Convert.ToInt32(db.Scalar("select InBOMID from Base_BOM where BOMID = 'B18D2'"));
            // Format slots 0 and 1 are the BOM ids and slots 2 to 5 the parts. V1 takes parts 0
            // and 1 once and part 2 twice; V2 takes parts 0 and 3 once.
            da.ExecuteSql(string.Format("insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity, Dr) values ({0}, {2}, 1, 0), ({0}, {3}, 1, 0), ({0}, {4}, 2, 0), ({1}, {2}, 1, 0), ({1}, {5}, 1, 0)",
                v1, v2, parts[0], parts[1], parts[2], parts[3]));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, AssDisemblyDate, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, virtualQuantity, "
                + "Price, TotalMoney, Versions, RatifyState, InComID, InDeptID, AssDisemblyUser, DoBillUser, Dr) values ({0}, 'CX18-{0}', '2026-12-01', 62, {1}, {2}, {3}, 4, 4, 3, 12, 'V1', 1, 1, 1, 1, 1, 0)",
                id, lamp, db.Unit, db.WareHouse));
            // Adds the three V1 lines for 4 lamps: rates 1, 1 and 2 give quantities 4, 4 and 8.
            for (int i = 0; i < 3; i++)
                da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (SysNo, InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {6}, 0)",
                    Sys_BillInIDValueManager.GetBillInIDValue("CK_AssDisemblyDtl"), id, parts[i], db.Unit, db.WareHouse2, i == 2 ? 2 : 1, i == 2 ? 8 : 4));

            // 仓库 > 拆卸单管理 > 打开 the bill, 修改, BOM版本 V2, 保存
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_DisemblyList");
            try
            {
                list.Show();
                list.Open(id);
                var view = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                view.ModifyBill();
                // The version box is private, so it is reached by reflection on the runtime type;
                // FindStringExact gives -1 when V2 is absent, which would clear the choice.
                var versions = (ComboBox)view.GetType().GetField("xfComBoxBOMVersions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                versions.SelectedIndex = versions.FindStringExact("V2");
                Assert.True(view.Save());
                view.Close();
            }
            finally { list.Dispose(); }

            Assert.Equal("V2", db.Scalar("select Versions from CK_AssDisembly where InAssDisemblyID = " + id));
            // Rows with Dr = 1 are not counted. Ordering by InGoodsID matches the expected array,
            // which lists the parts in insertion order.
            DataTable lines = da.GetDataTableBySQL("select InGoodsID from CK_AssDisemblyDtl where InAssDisemblyID = " + id + " and isnull(Dr, 0) <> 1 order by InGoodsID");
            // Only V2's parts 0 and 3 may remain; V1's parts 1 and 2 must be gone, and part 0 must
            // appear once.
            Assert.Equal(new[] { parts[0], parts[3] }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["InGoodsID"])).ToArray());
        }
    }
}
