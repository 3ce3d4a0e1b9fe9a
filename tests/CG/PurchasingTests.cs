/*
 * Exercises the purchase managers on a freshly attached account database. PurchasingDatabase
 * attaches the template, logs in as admin, makes sure V_Base_Goods_Info has two name columns, and
 * adds one unit, one goods in that unit and one supplier whose keys the tests use. Scalar and
 * Ratify are direct SQL shortcuts. PurchasingTests saves bills through the managers with helper
 * methods and approves them by writing RatifyState directly. It checks how quantities flow from
 * plan to order to notice to stock in-bill, and what reopens when an approval is withdrawn.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.CG.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.CG
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf, the db/
    /// files as stubs/sqlserver/start.sh writes it), logged in as admin, with one supplier, one goods and its unit.
    /// </summary>
    public class PurchasingDatabase : IDisposable
    {
        /// <summary>
        /// Every PurchasingDatabase instance uses this same name, so each class fixture drops the
        /// previous database and attaches the template afresh.
        /// </summary>
        public const string Name = "StandInTest016";
        readonly string server;
        readonly string before;
        /// <summary>
        /// Keys of the unit, goods and supplier that the constructor inserts. They are fixed once
        /// construction ends.
        /// </summary>
        public readonly int Supplier, Goods, Unit;

        public PurchasingDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template file is taken from the folder of the assembly that holds
            // CG_PurchaseOrderManager.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(CG_PurchaseOrderManager).Assembly.Location), "XBDB3000Z.mdf");
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            IDataAccess da = DALFactory.GetDataAccess();
            // Until db/014_BaseInfo.sql's V_Base_Goods_Info carries WorkOperationName and ProcessLineName (every bill line
            // load selects them), this test database gets them from the purchase module's look-ups.
            if (Convert.ToInt32(da.GetObject("select count(*) from information_schema.COLUMNS where TABLE_SCHEMA = DATABASE() and TABLE_NAME = 'V_Base_Goods_Info' and COLUMN_NAME = 'WorkOperationName'")) == 0)
            {
                // The count check keeps this rename from running when the view already has
                // WorkOperationName, so the wrapping view is made at most once.
                da.ExecuteSql("RENAME TABLE V_Base_Goods_Info TO V_Base_Goods_Info_Base");
                // The new view of the old name selects every column of the renamed one plus the
                // two names from the lookup functions, so queries on V_Base_Goods_Info find them.
                da.ExecuteSql("CREATE VIEW V_Base_Goods_Info AS SELECT v.*, CG_WorkOperationName(v.InWorkOperationID) AS WorkOperationName, " +
                    "CG_ProcessLineName(v.InProcessLineID) AS ProcessLineName FROM V_Base_Goods_Info_Base v");
            }
            da.ExecuteSql("insert into Base_Unit (UnitID, UnitName, Dr) values ('U16', '箱', 0)");
            // Each key is read back as the column maximum straight after its insert, so the new
            // row must hold the highest key.
            Unit = Convert.ToInt32(da.GetObject("select max(InUnitID) from Base_Unit"));
            // The goods is made in the new unit, which is why loaded lines show the unit name 箱.
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G16', '纸箱', " + Unit + ", 0)");
            Goods = Convert.ToInt32(da.GetObject("select max(InGoodsID) from Base_Goods"));
            da.ExecuteSql("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('S16', '包装厂', 0)");
            Supplier = Convert.ToInt32(da.GetObject("select max(InSupplierID) from Base_Supplier"));
        }

        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public object Scalar(string sql)
        {
            return DALFactory.GetDataAccess().GetObject(sql);
        }

        /// <summary>Approves or un-approves a bill the way the edit screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Ratify(string table, string key, int id, int state)
        {
            // Only RatifyState is changed. The tests check quantities right after this single
            // update, so they rely on it alone to bring the finish bookkeeping up to date.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("update {0} set RatifyState={1} where {2}={3}", table, state, key, id));
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SqlConnection.ClearAllPools(); // the next class's fixture drops and attaches the database again
        }
    }

    /// <summary>
    /// The purchase plans, requests, orders and bills kept through the managers the purchase screens (017) call, on the
    /// module's schema (db/016_CG.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class PurchasingTests : IClassFixture<PurchasingDatabase>
    {
        readonly PurchasingDatabase db;

        public PurchasingTests(PurchasingDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Adds one line for the fixture's goods and unit at a price of 2, to the table named after
        /// the head plus "Dtl". The line is returned so callers can set its Rel* columns.
        /// </summary>
        DataRow AddLine(DataSet ds, string table, decimal quantity)
        {
            DataRow line = ds.Tables[table + "Dtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["Quantity"] = quantity;
            line["Price"] = 2m;
            ds.Tables[table + "Dtl"].Rows.Add(line);
            return line;
        }

        /// <summary>
        /// Saves a plan with one line and returns the key that SaveBill left in the head row.
        /// </summary>
        int SavePlan(decimal quantity)
        {
            var manager = new CG_PurchasePlanManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            AddLine(ds, "CG_PurchasePlan", quantity);
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CG_PurchasePlan"].Rows[0]["InPurchasePlanID"]);
        }

        int SaveOrder(decimal quantity, DataRow source)
        {
            var manager = new CG_PurchaseOrderManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CG_PurchaseOrder"].Rows[0]["InSupplierID"] = db.Supplier;
            DataRow line = AddLine(ds, "CG_PurchaseOrder", quantity);
            // With a source plan line, the Rel* columns tie the order line to it by SysNo, plan
            // key, plan number and table name. Approving the order then counts its quantity
            // against that plan line.
            if (source != null)
            {
                line["RelSysNo"] = source["SysNo"];
                line["RelInBillID"] = source["InPurchasePlanID"];
                line["RelBillID"] = source["PurchasePlanID"];
                line["RelBillTableName"] = "CG_PurchasePlan";
            }
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CG_PurchaseOrder"].Rows[0]["InPurchaseOrderID"]);
        }

        int SaveBillFromOrder(int order, decimal quantity)
        {
            // Takes the order's first unfinished line. Supplier 0 still returns it, whereas a
            // different real supplier gets none (see OtherSuppliersOrdersAreNotOffered).
            DataRow source = new CG_PurchaseOrderManager().GetNoFinishCG_PurchaseOrderDtl(order, 0).Rows[0];
            var manager = new CG_PurchaseBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["CG_PurchaseBill"].Rows[0]["InSupplierID"] = db.Supplier;
            ds.Tables["CG_PurchaseBill"].Rows[0]["RelBillID"] = source["PurchaseOrderID"];
            DataRow line = AddLine(ds, "CG_PurchaseBill", quantity);
            // The Rel* columns link the notice line to the order line, the same way SaveOrder
            // links to a plan.
            line["RelSysNo"] = source["SysNo"];
            line["RelInBillID"] = order;
            line["RelBillID"] = source["PurchaseOrderID"];
            line["RelBillTableName"] = "CG_PurchaseOrder";
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["CG_PurchaseBill"].Rows[0]["InPurchaseBillID"]);
        }

        [Fact]
        public void PlanIsSavedReadBackChangedAndDeleted()
        {
            int id = SavePlan(5m);

            var manager = new CG_PurchasePlanManager();
            var ds = new DataSet();
            manager.LoadBill(id, ds);
            // Plan numbers start with CGJH. Goods and unit names are joined in when the bill
            // loads.
            Assert.StartsWith("CGJH", Convert.ToString(ds.Tables["CG_PurchasePlan"].Rows[0]["PurchasePlanID"]));
            Assert.Equal("纸箱", ds.Tables["CG_PurchasePlanDtl"].Rows[0]["GoodsName"]);
            Assert.Equal("箱", ds.Tables["CG_PurchasePlanDtl"].Rows[0]["UnitName"]);
            ds.Tables["CG_PurchasePlan"].Rows[0]["Remark"] = "改";
            ds.Tables["CG_PurchasePlanDtl"].Rows[0]["Quantity"] = 8m;
            Assert.True(manager.SaveBill());
            Assert.Equal(8m, Convert.ToDecimal(db.Scalar("select Quantity from CG_PurchasePlanDtl where InPurchasePlanID=" + id)));

            // DeleteBill only marks the head with Dr = 1. Reloading then returns no detail lines
            // for the plan.
            Assert.True(CG_PurchasePlanManager.DeleteBill(new ArrayList { id }));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select Dr from CG_PurchasePlan where InPurchasePlanID=" + id)));
            var reloaded = new DataSet();
            new CG_PurchasePlanManager().LoadBill(id, reloaded);
            Assert.Equal(0, reloaded.Tables["CG_PurchasePlanDtl"].Rows.Count);
        }

        [Fact]
        public void RequestIsSavedAndListedByItsNumber()
        {
            var manager = new CG_PurchaseApplyManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            AddLine(ds, "CG_PurchaseApply", 3m);
            Assert.True(manager.SaveBill());
            string no = Convert.ToString(ds.Tables["CG_PurchaseApply"].Rows[0]["PurchaseApplyID"]);

            var list = new DataSet();
            list.Tables.Add("dtList");
            // The filter names a v_Base_Dept column, so the list query must join the department
            // view. The buyer shown is the logged-in user's name.
            CG_PurchaseApplyManager.LoadData(" PurchaseApplyID like '%" + no + "%' and v_Base_Dept.DeptName like '%' and ", list, 0);
            DataRow row = list.Tables[0].Rows[0];
            Assert.Equal(1, list.Tables[0].Rows.Count);
            Assert.Equal(UserInfo.UserName, row["BuyerUserName"]);
            Assert.Equal(3m, Convert.ToDecimal(db.Scalar("select Quantity from CG_PurchaseApplyDtl where InPurchaseApplyID=" + row["InPurchaseApplyID"])));
        }

        [Fact]
        public void OrderListShowsTheSupplierAndFiltersByIt()
        {
            int id = SaveOrder(4m, null);

            var list = new DataSet();
            list.Tables.Add("dtList");
            // A freshly saved order is still in state 1. This filter on its supplier key must find
            // it and show the supplier's name.
            CG_PurchaseOrderManager.LoadData(" CG_PurchaseOrder.InSupplierID = '" + db.Supplier + "' and RatifyState = 1 ", list, 0);

            DataRow[] rows = list.Tables[0].Select("InPurchaseOrderID=" + id);
            Assert.Single(rows);
            Assert.Equal("包装厂", rows[0]["SupplierName"]);
            // Order batch numbers start with PC.
            Assert.StartsWith("PC", Convert.ToString(rows[0]["PurchaseBathNo"]));
        }

        [Fact]
        public void PurchaseBillIsANoticeOfTypeFourWithItsOwnNumbers()
        {
            var manager = new CG_PurchaseBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);

            DataRow head = ds.Tables["CG_PurchaseBill"].Rows[0];
            // The head gets its type, its numbers and its state from NewBill alone, before any
            // save.
            Assert.Equal(4, Convert.ToInt32(head["InBillTypeID"]));
            Assert.StartsWith("CGTZ", Convert.ToString(head["PurchaseBillID"]));
            Assert.StartsWith("HT", Convert.ToString(head["ContractNO"]));
            Assert.Equal(1, Convert.ToInt32(head["RatifyState"]));
        }

        [Fact]
        public void ApprovedPlanOffersItsLinesUntilAnApprovedOrderTakesThem()
        {
            int plan = SavePlan(6m);
            var planManager = new CG_PurchasePlanManager();
            // An unapproved plan offers no lines.
            Assert.Equal(0, planManager.GetNoFinishCG_PurchasePlanDtl(plan).Rows.Count);
            db.Ratify("CG_PurchasePlan", "InPurchasePlanID", plan, 3);
            // After approval with state 3, all 6 units are open.
            DataRow open = planManager.GetNoFinishCG_PurchasePlanDtl(plan).Rows[0];
            Assert.Equal(6m, Convert.ToDecimal(open["NoFinishQuantity"]));

            // Orders all 6 units against the plan line and approves the order. The plan then has
            // nothing open, its TotalFinishQuantity is 6, and the process view shows 6 ordered.
            int order = SaveOrder(6m, open);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);

            Assert.Equal(0, planManager.GetNoFinishCG_PurchasePlanDtl(plan).Rows.Count);
            Assert.Equal(6m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from CG_PurchasePlan where InPurchasePlanID=" + plan)));
            DataTable process = CG_PurchaseOrderManager.CG_PurchasePlanProcess(Convert.ToString(open["PurchasePlanID"]), db.Goods);
            Assert.Equal(6m, Convert.ToDecimal(process.Rows[0]["订单数量"]));

            // Withdrawing the order's approval (state 1) reopens the full 6 on the plan.
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 1);
            Assert.Equal(6m, Convert.ToDecimal(planManager.GetNoFinishCG_PurchasePlanDtl(plan).Rows[0]["NoFinishQuantity"]));
        }

        [Fact]
        public void PartlyBilledOrderKeepsTheRestOpen()
        {
            int order = SaveOrder(10m, null);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);

            // An order of 10, billed for 4 and approved: 10 − 4 = 6 stays open on the order line,
            // and the process view shows 4 billed.
            int bill = SaveBillFromOrder(order, 4m);
            db.Ratify("CG_PurchaseBill", "InPurchaseBillID", bill, 3);

            DataRow open = new CG_PurchaseOrderManager().GetNoFinishCG_PurchaseOrderDtl(order, db.Supplier).Rows[0];
            Assert.Equal(6m, Convert.ToDecimal(open["NoFinishQuantity"]));
            string no = Convert.ToString(open["PurchaseOrderID"]);
            Assert.Equal(4m, Convert.ToDecimal(CG_PurchaseBillManager.CG_PurchaseOrderProcess(no, 4, db.Goods).Rows[0]["开单数量"]));
        }

        [Fact]
        public void UnapprovedFollowUpBillIsShownBeforeAnotherIsMade()
        {
            int order = SaveOrder(2m, null);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);
            int bill = SaveBillFromOrder(order, 2m);
            string no = Convert.ToString(db.Scalar("select PurchaseOrderID from CG_PurchaseOrder where InPurchaseOrderID=" + order));

            // While the notice is saved but not approved, the procedure lists it under the order's
            // number, so it is shown before another is made. After approval it is no longer
            // listed.
            DataTable pending = DALFactory.GetDataAccess().GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CG_PurchaseOrder", "CG_PurchaseBill", no });
            Assert.Equal(bill, Convert.ToInt32(pending.Rows[0]["InBillID"]));

            db.Ratify("CG_PurchaseBill", "InPurchaseBillID", bill, 3);
            Assert.Equal(0, DALFactory.GetDataAccess().GetDataTableByProc("proc_GetSaveButNoRatifyBill", new object[] { "CG_PurchaseOrder", "CG_PurchaseBill", no }).Rows.Count);
        }

        [Fact]
        public void OtherSuppliersOrdersAreNotOffered()
        {
            int order = SaveOrder(3m, null);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);

            // The order's own supplier gets its single line, another supplier gets none, and an
            // unknown order key (-1) gets nothing.
            Assert.Single(new CG_PurchaseOrderManager().GetNoFinishCG_PurchaseOrderDtl(order, db.Supplier).Rows);
            Assert.Empty(new CG_PurchaseOrderManager().GetNoFinishCG_PurchaseOrderDtl(order, db.Supplier + 1000).Rows);
            Assert.Empty(new CG_PurchaseOrderManager().GetNoFinishCG_PurchaseOrderDtl(-1, 0).Rows);
        }

        [Fact]
        public void ApprovedInBillFinishesThePurchaseBillLineItIsMadeFrom()
        {
            int order = SaveOrder(5m, null);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);
            int bill = SaveBillFromOrder(order, 5m);
            var manager = new CG_PurchaseBillManager();
            db.Ratify("CG_PurchaseBill", "InPurchaseBillID", bill, 3);

            // The notice's unfinished lines come with Rel* already pointing at the notice itself,
            // ready to be copied into an in-bill.
            DataRow source = manager.GetNoFinishCG_PurchaseBillDtl(bill, "4", true).Rows[0];
            Assert.Equal("CG_PurchaseBill", Convert.ToString(source["RelBillTableName"]));
            Assert.Equal(source["PurchaseBillID"], source["RelBillID"]);
            Assert.Equal(bill, Convert.ToInt32(source["RelInBillID"]));
            Assert.Equal(source["SysNo"], source["RelSysNo"]);

            // the in-bill line as 019 CK_InBillView copies it (Rel* from the source row)
            IDataAccess da = DALFactory.GetDataAccess();
            // The in-bill head is written by direct SQL, with RelBillID set to the notice number
            // and RatifyState starting at 1.
            da.ExecuteSql("insert into CK_StorageInBill (StorageInBillID, InBillTypeID, RatifyState, InComID, InCompanyID, RelBillID, Dr) values ('CKIN16F', 6, 1, "
                + UserInfo.InCompanyID + ", " + db.Supplier + ", '" + source["PurchaseBillID"] + "', 0)");
            int inBill = Convert.ToInt32(da.GetObject("select max(InStorageInBillID) from CK_StorageInBill"));
            // The line copies the notice line's Rel* values and brings 5 units of batch P16F into
            // warehouse 1. Approving the in-bill must finish the notice line, close the notice and
            // put 5 into stock for that batch.
            da.ExecuteSql(string.Format("insert into CK_StorageInBillDtl (InStorageInBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Quantity, BaseQuantity, Price, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Dr) values ({0}, {1}, {2}, 1, 'P16F', 5, 5, 2, {3}, {4}, '{5}', '{6}', 0)",
                inBill, db.Goods, db.Unit, source["RelSysNo"], source["RelInBillID"], source["RelBillID"], source["RelBillTableName"]));

            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 3);
            Assert.Equal(5m, Convert.ToDecimal(da.GetObject("select FinishQuantity from CG_PurchaseBillDtl where InPurchaseBillID=" + bill)));
            Assert.Equal(5m, Convert.ToDecimal(da.GetObject("select TotalFinishQuantity from CG_PurchaseBill where InPurchaseBillID=" + bill))); // 未完成 lists it no more
            Assert.Equal(5m, Convert.ToDecimal(da.GetObject("select sum(StockAmount) from CK_GoodsStock where PurchaseBatch='P16F'")));
            Assert.Equal(0, manager.GetNoFinishCG_PurchaseBillDtl(bill, "4", true).Rows.Count);

            // approval taken back: the notice's line is open again
            db.Ratify("CK_StorageInBill", "InStorageInBillID", inBill, 1);
            // After the in-bill is un-approved, the line's and the head's finished quantities drop
            // back to 0, and all 5 are open again.
            Assert.Equal(0m, Convert.ToDecimal(da.GetObject("select FinishQuantity from CG_PurchaseBillDtl where InPurchaseBillID=" + bill)));
            Assert.Equal(0m, Convert.ToDecimal(da.GetObject("select TotalFinishQuantity from CG_PurchaseBill where InPurchaseBillID=" + bill)));
            Assert.Equal(5m, Convert.ToDecimal(manager.GetNoFinishCG_PurchaseBillDtl(bill, "4", true).Rows[0]["NoFinishQuantity"]));
        }

        [Fact]
        public void ApprovedNoticeIsTippedWithinTheDaysBeforeArrivalAndFoundByItsBatch()
        {
            int order = SaveOrder(3m, null);
            db.Ratify("CG_PurchaseOrder", "InPurchaseOrderID", order, 3);
            int bill = SaveBillFromOrder(order, 3m);
            // Arrival is set two days ahead, written as yyyy-MM-dd HH:mm:ss text.
            DALFactory.GetDataAccess().ExecuteSql(string.Format("update CG_PurchaseBill set AOGTime = '{0:yyyy-MM-dd HH:mm:ss}' where InPurchaseBillID={1}", DateTime.Now.AddDays(2), bill));
            var manager = new CG_PurchaseBillManager();
            string filter = " CG_PurchaseBill.InPurchaseBillID = " + bill + " ";

            // The tip lists only approved notices that arrive within the given number of days.
            // Before approval it is empty.
            Assert.Equal(0, manager.GetAllPurchaseBillTip(filter, 3).Rows.Count);
            db.Ratify("CG_PurchaseBill", "InPurchaseBillID", bill, 3);
            // Once approved, the 3-day window includes the notice and shows the 3 units not yet
            // received.
            Assert.Equal(3m, Convert.ToDecimal(manager.GetAllPurchaseBillTip(filter, 3).Rows[0]["未入库量"]));
            // A 1-day window leaves out a notice that arrives two days away.
            Assert.Equal(0, manager.GetAllPurchaseBillTip(filter, 1).Rows.Count);

            // The notice's batch number is read from the table and used to find the notice again,
            // together with its supplier name.
            string batch = Convert.ToString(db.Scalar("select PurchaseBathNo from CG_PurchaseBill where InPurchaseBillID=" + bill));
            DataTable byBatch = manager.GetAllPurchaseBill(batch);
            Assert.Equal(bill, Convert.ToInt32(byBatch.Rows[0]["InPurchaseBillID"]));
            Assert.Equal("包装厂", byBatch.Rows[0]["SupplierName"]);
        }
    }
}
