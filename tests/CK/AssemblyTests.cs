/*
 * Drives the assembly screens against the shared WarehouseDatabase fixture: each test seeds goods,
 * BOMs, stock and assembly bills with raw SQL, opens a view as its menu command would, and checks
 * the dataset the view builds or the rows it saves. Views get a BillRelObject and a FunctionID,
 * then Init, NewOpenBill and EndEdit run in that order before ObjectDataSet is read. Generated
 * bills that are never saved are rejected and the view disposed in finally blocks. Private
 * handlers, fields and boxes are reached by reflection where the screen offers no public entry,
 * and the SysParameter collection keeps these tests from running in parallel with the others in
 * it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.CK
{
    /// <summary>
    /// 组装单 (60) through its follow-up bills as 019's screens make them, on the module's schema (db/018_CK.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class AssemblyTests : IClassFixture<WarehouseDatabase>
    {
        /// <summary>
        /// Per-class fixture whose Goods, Unit, WareHouse and WareHouse2 keys every test builds on;
        /// rows the tests insert are not removed, which is why bill keys are computed with max() +
        /// 1 instead of being fixed.
        /// </summary>
        readonly WarehouseDatabase db;

        public AssemblyTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void AssemblyOutBillTakesTheAssemblysPartsAndItsApprovalBringsTheAssembledGoodsIn()
        {
            IDataAccess da = DALFactory.GetDataAccess();
            // db.Insert with the key column and table returns the new goods key, which the part
            // line of the assembly refers to.
            int part = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18P', '杯把', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            // CK_AssDisembly's key is written explicitly, so the next free value is max + 1, or 1
            // on an empty table through isnull; the same id is in the bill number ZZ18-{id}, by
            // which the in-bill is found later.
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            // Assembly head: 2 of the fixture's goods into db.WareHouse at price 3, total 6 = 2 ×
            // 3, bill type 60, at RatifyState 1 until the ratify further down.
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, "
                + "virtualQuantity, Price, TotalMoney, RatifyState, InComID, Dr) values ({0}, 'ZZ18-{0}', 60, {1}, {2}, {3}, 2, 2, 3, 6, 1, 1, 0)", id, db.Goods, db.Unit, db.WareHouse));
            // One part line at rate 3 per assembled unit, so 2 × 3 = 6 parts taken from
            // db.WareHouse2; the generated out-bill line must carry this 6.
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) "
                + "values ({0}, {1}, {2}, {3}, 3, 6, 6, 0)", id, part, db.Unit, db.WareHouse2));
            // Stock of the assembled goods before approval; the last assertion expects exactly 2
            // more, the head's Quantity.
            decimal before = db.Stock(db.WareHouse);

            // 单据处理 > 生成组装出库单 of the saved assembly (CK_AssDisemblyView.CreateCK_StorageOutBill)
            var view = new CK_AssemblyOutBillView();
            // The relation object carries what the generate command passes: the assembly's key and
            // number, bill type 56 and the source table; NewOpenBill then fills the out-bill lines
            // from that assembly.
            view.BRO_CK_AssDisembly = new BillRelObject { InObjectIDValue = id, ObjectIDValue = "ZZ18-" + id, InBillTypeIDValue = 56, ObjectTableName = "CK_AssDisembly" };
            view.FunctionID = "CK_AssDisemblyView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                // The out bill takes the parts, so the part must have exactly one line, with
                // virtualQuantity 6 (2 assembled × rate 3).
                DataRow[] lines = view.ObjectDataSet.Tables["CK_StorageOutBillDtl"].Select("InGoodsID = " + part);
                Assert.Single(lines);
                Assert.Equal(6m, Convert.ToDecimal(lines[0]["virtualQuantity"]));
            }
            finally
            {
                // The generated bill is never saved; RejectChanges discards its rows in the
                // dataset before the view is disposed, and being in finally this also runs when an
                // assertion fails.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }

            // After the assembly is ratified with state 3, an in-bill of type 55 is expected whose
            // RelBillID is the assembly number, itself at state 3, holding 2 of the assembled
            // goods.
            db.Ratify("CK_AssDisembly", "InAssDisemblyID", id, 3);

            Assert.Equal(2m, Convert.ToDecimal(db.Scalar(string.Format("select d.Quantity from CK_StorageInBillDtl d join CK_StorageInBill h on h.InStorageInBillID = d.InStorageInBillID "
                + "where h.InBillTypeID = 55 and h.RelBillID = 'ZZ18-{0}' and h.RatifyState = 3 and d.InGoodsID = {1}", id, db.Goods))));
            // Stock in db.WareHouse must rise by exactly the assembled 2; a doubled posting would
            // give 4.
            Assert.Equal(before + 2m, db.Stock(db.WareHouse));
        }

        [Fact]
        public void AssemblyMadeByQuickAssemblyTakesTheGoodsUnitAndThePassedWarehouse()
        {
            // 仓库 > 快速组装: 水杯, 仓库 门店仓, 下单数量 2, 生成组装单 (CK_AssemblyView passes the warehouse key in InBillTypeIDValue)
            var view = new CK_AssDisemblyView();
            // As the quick-assembly screen does, the warehouse key db.WareHouse2 travels in
            // InBillTypeIDValue; DtBillDtl is an empty table and BillQty 2 is the ordered
            // quantity.
            view.BRO_Assembly = new BillRelObject { InObjectIDValue = db.Goods, ObjectIDValue = "", InBillTypeIDValue = db.WareHouse2, DtBillDtl = new DataTable(), BillQty = 2 };
            view.FunctionID = "CK_AssDisemblyView";
            view.Init();
            view.NewOpenBill();
            view.EndEdit();
            try
            {
                // The new head must take the passed warehouse rather than a default, and its unit
                // must be the goods' db.Unit, since the relation object carries no unit.
                DataRow head = view.ObjectDataSet.Tables["CK_AssDisembly"].Rows[0];
                Assert.Equal(db.WareHouse2, Convert.ToInt32(head["InWareHouseID"]));
                Assert.Equal(db.Unit, Convert.ToInt32(head["InUnitID"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void QuickAssemblyListsTheBomsPartsWithTheGoodsTheirStockAllows()
        {
            // 仓库 > 快速组装, 货品 picked: 台扇 of BOM V1 (扇叶 2), 扇叶 in stock 10
            IDataAccess da = DALFactory.GetDataAccess();
            int fan = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, IsAssDisembly, Dr) values ('G18F', '台扇', " + db.Unit + ", 1, 0)", "InGoodsID", "Base_Goods");
            int blade = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18Y', '扇叶', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            // BOM V1 of the fan for 1 unit, UseState 1 and RatifyState 3 like the other BOMs
            // seeded in this file.
            int bom = db.Insert("insert into Base_BOM (BOMID, Versions, InGoodsID, Quantity, UseState, RatifyState, Dr) values ('B18F', 'V1', " + fan + ", 1, 1, 3, 0)", "InBOMID", "Base_BOM");
            da.ExecuteSql(string.Format("insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity, Dr) values ({0}, {1}, 2, 0)", bom, blade));
            // 10 blades in batch F1 of db.WareHouse at 2 blades per fan give 10 / 2 = 5 fans, the
            // CanAssemblyQty asserted below.
            da.ExecuteSql(string.Format("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values (1, {0}, {1}, 'F1', 10)", blade, db.WareHouse));

            var view = new CK_AssemblyView();
            view.FunctionID = "CK_AssemblyView";
            try
            {
                // Init and Show come first so the screen exists when the selection handler fills
                // its parts table.
                view.Init();
                view.Show();
                // The picked row carries only the goods and the warehouse whose stock is counted.
                DataTable picked = new DataTable();
                picked.Columns.Add("InGoodsID", typeof(int));
                picked.Columns.Add("InWareHouseID", typeof(int));
                picked.Rows.Add(fan, db.WareHouse);
                // The goods picker's private completion handler is invoked by reflection as if the
                // fan had been chosen in the dialog; DoEvents then lets queued UI work run before
                // the table is read.
                typeof(CK_AssemblyView).GetMethod("_Base_GoodsCopyDialog_SelectedDataComplete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new[] { picked.Rows[0] } });
                Application.DoEvents();

                // dtCK_AssDisemblyDtl is the screen's private parts table; it must hold exactly
                // the blade line, with CanAssemblyQty 5.
                DataTable parts = (DataTable)typeof(CK_AssemblyView).GetField("dtCK_AssDisemblyDtl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Assert.Equal("扇叶", Assert.Single(parts.Rows.Cast<DataRow>())["GoodsName"]);
                Assert.Equal(5m, Convert.ToDecimal(parts.Rows[0]["CanAssemblyQty"]));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void AssemblyOpenedFromItsListKeepsItsVersionLinesAndFinishedQuantity()
        {
            // 台灯 of BOM V1 (灯座 1, 灯罩 1, 螺丝 2) and V2; saved 组装单 of 4 made with V1 and with V2
            IDataAccess da = DALFactory.GetDataAccess();
            // Three parts inserted in order, so their keys rise with i and the order by InGoodsID
            // at the end lists them as part 0, 1, 2.
            int[] parts = new int[3];
            for (int i = 0; i < 3; i++)
            {
                parts[i] = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18B" + i + "', '零件" + i + "', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            }
            // Two BOMs of the fixture's goods, V1 (B18) and V2 (B19); only V1 gets lines, added on
            // the loop's first pass.
            da.ExecuteSql("insert into Base_BOM (BOMID, Versions, InGoodsID, Quantity, UseState, RatifyState, Dr) values ('B18', 'V1', " + db.Goods + ", 1, 1, 3, 0), ('B19', 'V2', " + db.Goods + ", 1, 1, 3, 0)");
            // min() yields a single key should several B18 rows exist.
            int bom = Convert.ToInt32(db.Scalar("select min(InBOMID) from Base_BOM where BOMID = 'B18'"));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            // Two bills of 4 with the same three part lines: id made with V1 and id + 1 made with
            // V2.
            for (int bill = id; bill <= id + 1; bill++)
            {
                // Head: 4 units at price 3, total 12 = 4 × 3, version V1 for the first bill and V2
                // for the second.
                da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, AssDisemblyDate, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, virtualQuantity, "
                    + "Price, TotalMoney, Versions, RatifyState, InComID, InDeptID, AssDisemblyUser, DoBillUser, Dr) values ({0}, 'ZZ18-{0}', '2026-12-01', 60, {1}, {2}, {3}, 4, 4, 3, 12, '{4}', 1, 1, 1, 1, 1, 0)",
                    bill, db.Goods, db.Unit, db.WareHouse, bill == id ? "V1" : "V2"));
                for (int i = 0; i < 3; i++)
                {
                    // Rates 1, 1, 2: parts 0 and 1 once per unit, part 2 twice, giving line
                    // quantities 4 × rate = 4, 4, 8.
                    int rate = i == 2 ? 2 : 1;
                    // BOM lines are written only on the first pass, so V1 gets each part once.
                    if (bill == id) da.ExecuteSql(string.Format("insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity, Dr) values ({0}, {1}, {2}, 0)", bom, parts[i], rate));
                    da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) "
                        + "values ({0}, {1}, {2}, {3}, {4}, {5}, {5}, 0)", bill, parts[i], db.Unit, db.WareHouse2, rate, 4 * rate));
                }
            }

            // 仓库 > 组装单管理 > 打开 the V1 bill, 修改, 完工数量 4 -> 3, 保存; then 打开 the V2 bill into the shown screen
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_AssDisemblyList");
            try
            {
                // The list is shown before Open; MainEdit is then the edit screen that Open loaded
                // the bill into.
                list.Show();
                list.Open(id);
                var view = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                // ModifyBill puts the bill into edit; the private xfQuantity box is focused before
                // its text changes, as a user typing would.
                view.ModifyBill();
                var finished = (Control)view.GetType().GetField("xfQuantity", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                finished.Focus();
                // Lowering 完工数量 from 4 to 3 must rescale the lines by their rates: 3 × 1, 3 × 1, 3
                // × 2 = 3, 3, 6, checked after the screens close.
                finished.Text = "3";
                Assert.True(view.Save());
                // Opening the V2 bill into the same screen after the save must leave the saved V1
                // bill and the V2 bill's lines as they are.
                list.Open(id + 1);
                view.Close();
            }
            finally { list.Dispose(); }

            // The saved bill keeps V1 and the new quantity 3.
            Assert.Equal("V1", db.Scalar("select Versions from CK_AssDisembly where InAssDisemblyID = " + id));
            Assert.Equal(3m, Convert.ToDecimal(db.Scalar("select Quantity from CK_AssDisembly where InAssDisemblyID = " + id)));
            DataTable lines = da.GetDataTableBySQL("select Quantity from CK_AssDisemblyDtl where InAssDisemblyID = " + id + " order by InGoodsID");
            Assert.Equal(new[] { 3m, 3m, 6m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Quantity"])).ToArray());
            // The V2 bill still has its three lines after being opened into the reused screen.
            Assert.Equal(3, Convert.ToInt32(db.Scalar("select count(*) from CK_AssDisemblyDtl where InAssDisemblyID = " + (id + 1))));
        }

        [Fact]
        public void AssemblyOnItsSecondVersionOpenedInAFreshScreenShowsItAndKeepsItsLines()
        {
            // 台灯 of BOM V1 (灯座) and V2 (灯罩, 螺丝 2); a saved 组装单 of 4 made with V2
            IDataAccess da = DALFactory.GetDataAccess();
            int lamp = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, IsAssDisembly, Dr) values ('G18L', '台灯', " + db.Unit + ", 1, 0)", "InGoodsID", "Base_Goods");
            int[] parts = new int[3];
            for (int i = 0; i < 3; i++)
            {
                parts[i] = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G18L" + i + "', '灯件" + i + "', " + db.Unit + ", 0)", "InGoodsID", "Base_Goods");
            }
            // Two BOMs of the lamp; the next lines give V1 part 0 once, and V2 part 1 once and
            // part 2 twice.
            da.ExecuteSql("insert into Base_BOM (BOMID, Versions, InGoodsID, Quantity, UseState, RatifyState, Dr) values ('B18L1', 'V1', " + lamp + ", 1, 1, 3, 0), ('B18L2', 'V2', " + lamp + ", 1, 1, 3, 0)");
            int v1 = Convert.ToInt32(db.Scalar("select InBOMID from Base_BOM where BOMID = 'B18L1'"));
            int v2 = Convert.ToInt32(db.Scalar("select InBOMID from Base_BOM where BOMID = 'B18L2'"));
            da.ExecuteSql(string.Format("insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity, Dr) values ({0}, {1}, 1, 0), ({2}, {3}, 1, 0), ({2}, {4}, 2, 0)", v1, parts[0], v2, parts[1], parts[2]));
            int id = Convert.ToInt32(db.Scalar("select isnull(max(InAssDisemblyID), 0) + 1 from CK_AssDisembly"));
            // A bill of 4 lamps at price 3, total 12, recorded with V2.
            da.ExecuteSql(string.Format("insert into CK_AssDisembly (InAssDisemblyID, AssDisemblyID, AssDisemblyDate, InBillTypeID, InGoodsID, InUnitID, InWareHouseID, Quantity, virtualQuantity, "
                + "Price, TotalMoney, Versions, RatifyState, InComID, InDeptID, AssDisemblyUser, DoBillUser, Dr) values ({0}, 'ZZ18-{0}', '2026-12-01', 60, {1}, {2}, {3}, 4, 4, 3, 12, 'V2', 1, 1, 1, 1, 1, 0)",
                id, lamp, db.Unit, db.WareHouse));
            // Its lines follow V2: part 1 at rate 1 with quantity 4 and part 2 at rate 2 with
            // quantity 8.
            da.ExecuteSql(string.Format("insert into CK_AssDisemblyDtl (InAssDisemblyID, InGoodsID, InUnitID, InWareHouseID, Rate, virtualQuantity, Quantity, Dr) values "
                + "({0}, {1}, {3}, {4}, 1, 4, 4, 0), ({0}, {2}, {3}, {4}, 2, 8, 8, 0)", id, parts[1], parts[2], db.Unit, db.WareHouse2));

            // 仓库 > 组装单管理 > 打开 the bill in a fresh screen: BOM版本 shows V2; 修改, 完工数量 4 -> 3, 保存
            var list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View.CK_AssDisemblyList");
            try
            {
                list.Show();
                list.Open(id);
                var view = (EditBaseForm)list.MainEdit;
                Application.DoEvents();
                // xfComBoxBOMVersions is the private version box; it must show V2 on open, after
                // the quantity change and after the save.
                var versions = (ComboBox)view.GetType().GetField("xfComBoxBOMVersions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Assert.Equal("V2", versions.Text);
                view.ModifyBill();
                var finished = (Control)view.GetType().GetField("xfQuantity", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                finished.Focus();
                finished.Text = "3";
                // DoEvents lets the quantity change's queued handling run before the version box
                // is read again.
                Application.DoEvents();
                Assert.Equal("V2", versions.Text);
                Assert.True(view.Save());
                Assert.Equal("V2", versions.Text);
                view.Close();
            }
            finally { list.Dispose(); }

            // The saved bill keeps V2 and only V2's two parts, rescaled to 3 × 1 = 3 and 3 × 2 =
            // 6; V1's part 0 must not appear.
            Assert.Equal("V2", db.Scalar("select Versions from CK_AssDisembly where InAssDisemblyID = " + id));
            DataTable lines = da.GetDataTableBySQL("select InGoodsID, Quantity from CK_AssDisemblyDtl where InAssDisemblyID = " + id + " order by InGoodsID");
            Assert.Equal(new[] { parts[1], parts[2] }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["InGoodsID"])).ToArray());
            Assert.Equal(new[] { 3m, 6m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Quantity"])).ToArray());
        }
    }
}
