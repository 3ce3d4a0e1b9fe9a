/*
 * Drives the sales module's managers and edit screens against a freshly attached account database.
 * SalesDatabase drops and reattaches the template, points DALFactory at it, loads the admin user
 * and seeds one unit, warehouse, goods and client, whose generated keys it exposes. SalesTests
 * saves plans, orders and bills through helpers that can tie each line to a source line, then
 * approves or un-approves them with direct RatifyState updates. It checks the open quantities,
 * finish totals, stock, lists and screen checks that result. The fixture is shared by every test
 * in the class, so each test selects only the rows it made, by their keys.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.XS.Logic;
using Xunit;

namespace Tests.XS
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf, the db/
    /// files as stubs/sqlserver/start.sh writes it), logged in as admin, with one client, one goods, its unit and a warehouse.
    /// </summary>
    public class SalesDatabase : IDisposable
    {
        /// <summary>
        /// Each construction first drops any database of this name, so every run starts again from
        /// the template file.
        /// </summary>
        public const string Name = "StandInTest042";
        /// <summary>
        /// Host and port in SQL Server's "host,port" form; used both for the master connection in
        /// Run and for the business connection string.
        /// </summary>
        readonly string server;
        /// <summary>
        /// The business connection string found at construction; Dispose puts it back.
        /// </summary>
        readonly string before;
        /// <summary>
        /// Internal keys of the seeded rows, read back after each insert and used by the tests as
        /// foreign keys.
        /// </summary>
        public readonly int Client, Goods, Unit, WareHouse;

        public SalesDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // An unset or empty SQLSERVER_STANDIN_PORT falls back to port 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template is looked for in the directory of the XS logic assembly, which is the
            // test output directory.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(XS_SalesBillManager).Assembly.Location), "XBDB3000Z.mdf");
            // Drop and attach go through Run, which connects to master, because these statements
            // manage the database as a whole rather than work inside it.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            // From here on the seed inserts below, and the tests' DALFactory.GetDataAccess()
            // calls, reach the attached database.
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // The SID is the suffix of the template's file name, XBDB3000Z.mdf.
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql("insert into Base_Unit (UnitID, UnitName, Dr) values ('U42', '瓶', 0)");
            // The key is taken as max(InUnitID) right after the insert, which holds only while
            // nothing else inserts into Base_Unit in between. The same holds for the other seeded
            // tables.
            Unit = Convert.ToInt32(da.GetObject("select max(InUnitID) from Base_Unit"));
            da.ExecuteSql("insert into Base_WareHouse (WareHouseID, WareHouseName, Dr) values ('W42', '成品仓', 0)");
            WareHouse = Convert.ToInt32(da.GetObject("select max(InWareHouseID) from Base_WareHouse"));
            // The goods row refers to the unit and warehouse made just before it, so these inserts
            // must stay in this order.
            da.ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, InWareHouseID, Dr) values ('G42', '矿泉水', " + Unit + ", " + WareHouse + ", 0)");
            Goods = Convert.ToInt32(da.GetObject("select max(InGoodsID) from Base_Goods"));
            da.ExecuteSql("insert into Base_Client (ClientID, ClientName, Dr) values ('C42', '华东商贸', 0)");
            Client = Convert.ToInt32(da.GetObject("select max(InClientID) from Base_Client"));
        }

        void Run(string sql)
        {
            // A new master connection for each statement, closed by the using block.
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

        public void Execute(string sql)
        {
            DALFactory.GetDataAccess().ExecuteSql(sql);
        }

        /// <summary>Approves or un-approves a bill the way the edit screens do (EditStardardForm.UpdateRatifyState).</summary>
        public void Ratify(string table, string key, int id, int state)
        {
            // Sets RatifyState directly, with no manager involved. The tests use 3 to approve and
            // 1 to take approval back. Whatever the tests then see change, such as finish
            // quantities, stock or open lines, follows from this update alone.
            Execute(string.Format("update {0} set RatifyState={1} where {2}={3}", table, state, key, id));
        }

        public void Dispose()
        {
            // Restores only the connection string; the attached database stays until the next
            // construction drops it.
            DALFactory.BusinessDatabase = before;
        }
    }

    /// <summary>
    /// The sales plans, orders, sales bills (发货通知) and promotion schemes kept through the managers the sales screens (043)
    /// call, on the module's schema (db/042_XS.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class SalesTests : IClassFixture<SalesDatabase>
    {
        /// <summary>
        /// The one shared fixture; its seeded client, goods, unit and warehouse are reused by every
        /// test.
        /// </summary>
        readonly SalesDatabase db;

        public SalesTests(SalesDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Adds a line to the table named table + "Dtl", using the seeded goods and unit at price
        /// 3. When a source row is given, the line is tied to it through the Rel* columns.
        /// </summary>
        DataRow AddLine(DataSet ds, string table, decimal quantity, DataRow source, string sourceTable)
        {
            DataRow line = ds.Tables[table + "Dtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["Quantity"] = quantity;
            line["Price"] = 3m;
            if (source != null)
            {
                line["RelSysNo"] = source["SysNo"];
                // The source's key columns are derived from the table name. For "XS_SalesPlan",
                // Substring(3) is "SalesPlan", so RelInBillID comes from InSalesPlanID and
                // RelBillID from SalesPlanID.
                line["RelInBillID"] = source["In" + sourceTable.Substring(3) + "ID"];
                line["RelBillID"] = source[sourceTable.Substring(3) + "ID"];
                line["RelBillTableName"] = sourceTable;
            }
            ds.Tables[table + "Dtl"].Rows.Add(line);
            return line;
        }

        int SavePlan(decimal quantity)
        {
            var manager = new XS_SalesPlanManager();
            var ds = new DataSet();
            // Loading key 0 and then calling NewBill gives the data set the bill's tables and a
            // head row, which AddLine and the key read below depend on.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            AddLine(ds, "XS_SalesPlan", quantity, null, null);
            Assert.True(manager.SaveBill());
            // The internal key is read from the head after the save, so the caller gets the key
            // the saved plan has.
            return Convert.ToInt32(ds.Tables["XS_SalesPlan"].Rows[0]["InSalesPlanID"]);
        }

        int SaveOrder(decimal quantity, DataRow planLine)
        {
            var manager = new XS_SalesOrderManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            // Orders need a client on the head. With planLine given, the order line points at that
            // plan line.
            ds.Tables["XS_SalesOrder"].Rows[0]["InClientID"] = db.Client;
            AddLine(ds, "XS_SalesOrder", quantity, planLine, "XS_SalesPlan");
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["XS_SalesOrder"].Rows[0]["InSalesOrderID"]);
        }

        int SaveBill(decimal quantity, DataRow orderLine)
        {
            var manager = new XS_SalesBillManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["XS_SalesBill"].Rows[0]["InClientID"] = db.Client;
            // A bill made from an order also carries the order's number on its head, besides the
            // line's Rel* columns.
            if (orderLine != null) ds.Tables["XS_SalesBill"].Rows[0]["RelBillID"] = orderLine["SalesOrderID"];
            AddLine(ds, "XS_SalesBill", quantity, orderLine, "XS_SalesOrder");
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["XS_SalesBill"].Rows[0]["InSalesBillID"]);
        }

        [Fact]
        public void OrderSavesTheDiscountRateOfTheClientPickedForIt()
        {
            // 043 XS_SalesOrderView's client pick (Base_ClientCopyDialog.SelectedDataComplete2: the client, its contacts)
            db.Execute("update Base_Client set DiscountRate = 8 where InClientID = " + db.Client);
            // The client row and a contact row are built from the tables' own schemas, so the
            // handler finds every column it reads. "where 1 = 0" returns the columns with no rows.
            IDataAccess da = DALFactory.GetDataAccess();
            DataRow client = da.GetDataTableBySQL("select * from Base_Client where InClientID = " + db.Client).Rows[0];
            DataTable contacts = da.GetDataTableBySQL("select * from Base_ClientDtl where 1 = 0");
            DataRow contact = contacts.NewRow();
            contact["SysNo"] = 1;
            contact["InClientID"] = db.Client;
            contact["Contacter"] = "王经理";
            contacts.Rows.Add(contact);
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesOrderView");
            try
            {
                view.Init();
                view.NewOpenBill();
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                // Calls the screen's private handler directly, with the client row and an array of
                // contact rows, as the client dialog does when a pick completes.
                view.GetType().GetMethod("_Base_ClientCopyDialog_SelectedDataComplete2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { client, new[] { contact } });
                view.EndEdit();

                // The client's DiscountRate of 8, set above, must arrive as the order's
                // TotalDisCount.
                Assert.Equal(8m, Convert.ToDecimal(view.MainRow["TotalDisCount"]));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void SalesBillIsSavedReadBackChangedAndDeleted()
        {
            int id = SaveBill(5m, null);

            var manager = new XS_SalesBillManager();
            var ds = new DataSet();
            manager.LoadBill(id, ds);
            DataRow head = ds.Tables["XS_SalesBill"].Rows[0];
            // Bill type 12 is the one the list names 销售发货通知单. The bill number and batch get their
            // XSTZ and XP prefixes on save.
            Assert.Equal(12, Convert.ToInt32(head["InBillTypeID"]));
            Assert.StartsWith("XSTZ", Convert.ToString(head["SalesBillID"]));
            Assert.StartsWith("XP", Convert.ToString(head["SalesBatch"]));
            // Goods and unit names are not set on the line; they come back from the seeded rows
            // when the bill is loaded.
            Assert.Equal("矿泉水", ds.Tables["XS_SalesBillDtl"].Rows[0]["GoodsName"]);
            Assert.Equal("瓶", ds.Tables["XS_SalesBillDtl"].Rows[0]["UnitName"]);

            head["Remark"] = "改";
            ds.Tables["XS_SalesBillDtl"].Rows[0]["Quantity"] = 9m;
            // Saving again through the same manager updates the bill and its line in place.
            Assert.True(manager.SaveBill());
            Assert.Equal(9m, Convert.ToDecimal(db.Scalar("select Quantity from XS_SalesBillDtl where InSalesBillID=" + id)));

            Assert.True(XS_SalesBillManager.DeleteBill(new ArrayList { id }));
            // Deleting only sets Dr to 1: the row stays in the table but LoadData no longer lists
            // it.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select Dr from XS_SalesBill where InSalesBillID=" + id)));
            var list = new DataSet();
            list.Tables.Add("dtList");
            XS_SalesBillManager.LoadData(" XS_SalesBill.inBillTypeID  =12", list, 0);
            Assert.Empty(list.Tables[0].Select("InSalesBillID=" + id));
        }

        [Fact]
        public void OrderWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new XS_SalesOrderManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["XS_SalesOrder"].Rows[0]["InClientID"] = db.Client;
            AddLine(ds, "XS_SalesOrder", 7m, null, null);
            // The head already holds its internal key after NewBill, before any save, and the
            // clash below is built on that key.
            int id = Convert.ToInt32(ds.Tables["XS_SalesOrder"].Rows[0]["InSalesOrderID"]);
            // an order saved first under the same internal number: the insert breaks the primary key
            db.Execute("insert into XS_SalesOrder (InSalesOrderID, SalesOrderID, Dr) values (" + id + ", 'XD" + id + "', 0)");

            // The save throws on the duplicate primary key. The head's client and the line's
            // quantity must still be in the data set afterwards.
            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            Assert.Equal(db.Client, Convert.ToInt32(ds.Tables["XS_SalesOrder"].Rows[0]["InClientID"]));
            Assert.Equal(7m, Convert.ToDecimal(ds.Tables["XS_SalesOrderDtl"].Rows[0]["Quantity"]));
            db.Execute("delete from XS_SalesOrder where InSalesOrderID=" + id);
            // With the clashing row gone, the same manager and data set save at the second try,
            // lines included.
            Assert.True(manager.SaveBill());
            Assert.Equal(7m, Convert.ToDecimal(db.Scalar("select Quantity from XS_SalesOrderDtl where InSalesOrderID=" + id)));
        }

        [Fact]
        public void SalesBillPickOffersOnlyApprovedBillsUnderACallersOrCondition()
        {
            int open = SaveBill(1m, null);
            int approved = SaveBill(1m, null);
            // Of the two bills only the second is approved; the dialog is expected to offer only
            // that one.
            db.Ratify("XS_SalesBill", "InSalesBillID", approved, 3);
            // 043 XS_AllSalesBillWithChildCopyDialog, as 召回结果单 opens it, given a condition with an OR term
            var dialog = (MELVIMEX.UI.Win.Common.CopyMulitDataBase)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.CopyDialog.XS_AllSalesBillWithChildCopyDialog");
            try
            {
                // The condition has an unbracketed OR. If any term were appended after it without
                // brackets, the open bill could come back through the first branch; the asserts
                // check that it does not.
                dialog.Condition = " XS_SalesBill.InSalesBillID=" + open + " or XS_SalesBill.InSalesBillID=" + approved + " ";
                dialog.Init();
                dialog.FilterData(" 1=1 ");
                // The filter is taken before LoadData and compared after it, so loading must leave
                // FilterCondition as FilterData set it.
                string filter = dialog.FilterCondition;
                dialog.LoadData();

                Assert.Single(dialog.ListDataSource.Select("InSalesBillID=" + approved));
                Assert.Empty(dialog.ListDataSource.Select("InSalesBillID=" + open));
                Assert.Equal(filter, dialog.FilterCondition);
            }
            finally
            {
                dialog.Dispose();
            }
        }

        [Fact]
        public void CopiedSalesBillLinesCarryTheNewBillsKey()
        {
            // 复制 of a bill with lines, with a bill-number rule kept for the line table: the lines take the new bill's key
            db.Execute("insert into Sys_BillIDRule (FunctionID, ShortCode, DataFomat, SerialNumberLenght) values ('XS_SalesBillDtlView', '', 'yy', 0)");
            try
            {
                // The numbering rule for the line table (format yy, serial length 0) is inserted
                // above and removed in finally, so other tests number bills as before.
                int id = SaveBill(5m, null);
                var manager = new XS_SalesBillManager();
                var ds = new DataSet();
                manager.LoadBill(id, ds);
                // CopyBill works on the loaded data set in place and gives its head a new internal
                // key.
                Assert.True(manager.CopyBill(ds));

                int copy = Convert.ToInt32(ds.Tables["XS_SalesBill"].Rows[0]["InSalesBillID"]);
                Assert.NotEqual(id, copy);
                // The copied line must carry the copy's key, not the original bill's.
                Assert.Equal(copy, Convert.ToInt32(ds.Tables["XS_SalesBillDtl"].Rows[0]["InSalesBillID"]));
            }
            finally
            {
                db.Execute("delete from Sys_BillIDRule where FunctionID='XS_SalesBillDtlView'");
            }
        }

        [Fact]
        public void SalesBillListShowsClientAndMakerAndFiltersAsTheListScreenDoes()
        {
            int id = SaveBill(2m, null);
            var list = new DataSet();
            list.Tables.Add("dtList");
            // The filter as the list screen builds it: RatifyState 1, an XSTZ number, this client
            // and bill type 12. A freshly saved bill is expected to match it.
            XS_SalesBillManager.LoadData(" XS_SalesBill.RatifyState = 1  and  SalesBillID like '%XSTZ%'  and  XS_SalesBill.InClientID='"
                + db.Client + "'  and  XS_SalesBill.inBillTypeID  = 12", list, 0);

            DataRow[] rows = list.Tables[0].Select("InSalesBillID=" + id);
            Assert.Single(rows);
            Assert.Equal("华东商贸", rows[0]["ClientName"]);
            // The maker shown is the logged-in user's name.
            Assert.Equal(UserInfo.UserName, rows[0]["DoBillUserName"]);
            Assert.Equal("销售发货通知单", rows[0]["BillTypeName"]);
        }

        [Fact]
        public void PlanIsSavedChangedAndDeleted()
        {
            int id = SavePlan(4m);
            var manager = new XS_SalesPlanManager();
            var ds = new DataSet();
            manager.LoadBill(id, ds);
            Assert.StartsWith("XSJH", Convert.ToString(ds.Tables["XS_SalesPlan"].Rows[0]["SalesPlanID"]));
            ds.Tables["XS_SalesPlan"].Rows[0]["Remark"] = "改";
            ds.Tables["XS_SalesPlanDtl"].Rows[0]["Quantity"] = 6m;
            Assert.True(manager.SaveBill());
            Assert.Equal(6m, Convert.ToDecimal(db.Scalar("select Quantity from XS_SalesPlanDtl where InSalesPlanID=" + id)));

            Assert.True(XS_SalesPlanManager.DeleteBill(new ArrayList { id }));
            var reloaded = new DataSet();
            new XS_SalesPlanManager().LoadBill(id, reloaded);
            // After deletion a reload of the plan finds no lines.
            Assert.Equal(0, reloaded.Tables["XS_SalesPlanDtl"].Rows.Count);
        }

        [Fact]
        public void PromotionSchemeIsSavedListedAndDeleted()
        {
            var manager = new XS_PromotionSetManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["XS_PromotionSet"].Rows[0]["PromotionSetName"] = "春节促销";
            // A promotion line has a real price and a MaxCount, 10 here, that is read back from
            // the table below.
            DataRow line = ds.Tables["XS_PromotionSetDtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = db.Goods;
            line["InUnitID"] = db.Unit;
            line["Price"] = 3m;
            line["RealPrice"] = 2.5m;
            line["MaxCount"] = 10;
            ds.Tables["XS_PromotionSetDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(ds.Tables["XS_PromotionSet"].Rows[0]["InPromotionSetID"]);

            var list = new DataSet();
            list.Tables.Add("dtList");
            // Both LoadData overloads are checked: one fills the given data set's dtList, the
            // other returns a table.
            XS_PromotionSetManager.LoadData(" PromotionSetName like '%春节%' ", list);
            Assert.Single(list.Tables[0].Select("InPromotionSetID=" + id));
            Assert.Equal(1, XS_PromotionSetManager.LoadData(" PromotionSetName like '%春节%' ").Select("InPromotionSetID=" + id).Length);
            Assert.Equal(10, Convert.ToInt32(db.Scalar("select MaxCount from XS_PromotionSetDtl where InPromotionSetID=" + id)));

            Assert.True(XS_PromotionSetManager.DeleteBill(new ArrayList { id }));
            // Once deleted, the scheme no longer matches the same name filter.
            Assert.Empty(XS_PromotionSetManager.LoadData(" PromotionSetName like '%春节%' ").Select("InPromotionSetID=" + id));
        }

        [Fact]
        public void ApprovedPlanOffersItsLinesUntilAnApprovedOrderTakesThem()
        {
            int plan = SavePlan(6m);
            var planManager = new XS_SalesPlanManager();
            // An unapproved plan offers no open lines.
            Assert.Equal(0, planManager.GetNoFinishXS_SalesPlanDtl(plan).Rows.Count);
            db.Ratify("XS_SalesPlan", "InSalesPlanID", plan, 3);
            DataRow open = planManager.GetNoFinishXS_SalesPlanDtl(plan).Rows[0];
            Assert.Equal(6m, Convert.ToDecimal(open["NoFinishQuantity"]));
            Assert.Equal("矿泉水", open["GoodsName"]);

            // The open plan line is the source, so the order line's Rel* columns point to it.
            int order = SaveOrder(6m, open);
            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);

            // The approved order takes all 6, so the plan offers nothing and its
            // TotalFinishQuantity becomes 6.
            Assert.Equal(0, planManager.GetNoFinishXS_SalesPlanDtl(plan).Rows.Count);
            Assert.Equal(6m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from XS_SalesPlan where InSalesPlanID=" + plan)));
            // The process query by plan number and goods shows the 6 as 开单数量.
            DataTable process = XS_SalesOrderManager.XS_SalesPlanProcess(Convert.ToString(open["SalesPlanID"]), db.Goods);
            Assert.Equal(6m, Convert.ToDecimal(process.Rows[0]["开单数量"]));

            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 1);
            // Taking back the order's approval reopens the full 6 on the plan.
            Assert.Equal(6m, Convert.ToDecimal(planManager.GetNoFinishXS_SalesPlanDtl(plan).Rows[0]["NoFinishQuantity"]));
        }

        [Fact]
        public void PartlyNoticedOrderKeepsTheRestOpenForItsClientOnly()
        {
            int order = SaveOrder(10m, null);
            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);
            var orderManager = new XS_SalesOrderManager();
            DataRow line = orderManager.GetNoFinish_XS_SalesOrderDtl(order, db.Client).Rows[0];

            // Noticing 4 of the order's 10, once approved, leaves 10 - 4 = 6 open.
            int bill = SaveBill(4m, line);
            db.Ratify("XS_SalesBill", "InSalesBillID", bill, 3);

            Assert.Equal(6m, Convert.ToDecimal(orderManager.GetNoFinish_XS_SalesOrderDtl(order, db.Client).Rows[0]["NoFinishQuantity"]));
            // Asked for a different client key, the same order line is not offered.
            Assert.Equal(0, orderManager.GetNoFinish_XS_SalesOrderDtl(order, db.Client + 1000).Rows.Count);
            string no = Convert.ToString(line["SalesOrderID"]);
            Assert.Equal(4m, Convert.ToDecimal(XS_SalesBillManager.XS_SalesOrderProcess(no, 12, db.Goods).Rows[0]["开单数量"]));

            // a stopped order line is no longer offered
            db.Execute("update XS_SalesOrderDtl set IsSStop=1 where InSalesOrderID=" + order);
            // With IsSStop set, the 6 still open are no longer offered at all.
            Assert.Equal(0, orderManager.GetNoFinish_XS_SalesOrderDtl(order, db.Client).Rows.Count);
        }

        [Fact]
        public void ApprovedNoticeGoesOutOnceAndItsStockOutIsTraced()
        {
            int order = SaveOrder(3m, null);
            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);
            // Client 0 is passed here, and the test expects the order line to come back all the
            // same.
            DataRow orderLine = new XS_SalesOrderManager().GetNoFinish_XS_SalesOrderDtl(order, 0).Rows[0];
            int bill = SaveBill(3m, orderLine);
            var manager = new XS_SalesBillManager();
            // An unapproved notice offers no line for stocking out.
            Assert.Equal(0, manager.GetNoFinishXS_SalesBillDtl(bill, 12, true).Rows.Count);
            db.Ratify("XS_SalesBill", "InSalesBillID", bill, 3);
            Assert.Equal(3m, Convert.ToDecimal(manager.GetNoFinishXS_SalesBillDtl(bill, 12, true).Rows[0]["NoFinishQuantity"]));

            // the stock-out bill (018) made from the notice: its head names the notice, its line the order line
            string no = Convert.ToString(db.Scalar("select SalesBillID from XS_SalesBill where InSalesBillID=" + bill));
            // Before any stock-out bill names the notice, one may still be made from it.
            Assert.True(manager.isCreateSaleOut(no));
            // The stock-out bill is written directly: its head's RelBillID is the notice number,
            // and its line refers to the order line.
            db.Execute("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, InComID, InCompanyID, RelBillID, Dr) values ('CKOUT42', 14, 1, 1, "
                + db.Client + ", '" + no + "', 0)");
            int outBill = Convert.ToInt32(db.Scalar("select max(InStorageOutBillID) from CK_StorageOutBill"));
            db.Execute("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, InWareHouseID, Quantity, RelBillID, RelBillTableName, RelSysNo, Dr) values ("
                + outBill + ", " + db.Goods + ", " + db.WareHouse + ", 3, '" + orderLine["SalesOrderID"] + "', 'XS_SalesOrder', " + orderLine["SysNo"] + ", 0)");
            // Once a stock-out bill names the notice, no further one is offered.
            Assert.False(manager.isCreateSaleOut(no));
            // The order's out-stock process shows the 3 on the stock-out line as 出库数量.
            Assert.Equal(3m, Convert.ToDecimal(XS_SalesBillManager.XS_SalesOrderOutStorageProcess(Convert.ToString(orderLine["SalesOrderID"]), db.Goods).Rows[0]["出库数量"]));
        }

        [Fact]
        public void StockCheckOfTheNoticeSeesStockAndApprovedNoticesNotYetOut()
        {
            var manager = new XS_SalesBillManager();
            // The juice has no warehouse and, at first, no stock row.
            db.Execute("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('G42B', '果汁', " + db.Unit + ", 0)");
            int juice = Convert.ToInt32(db.Scalar("select max(InGoodsID) from Base_Goods"));
            // no stock record: no source, the screen skips the check
            Assert.Equal(0, manager.GetShipMent(juice).Rows.Count);

            // 20 in stock in the seeded warehouse, company UserInfo.InCompanyID, blank batch.
            db.Execute("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values ("
                + UserInfo.InCompanyID + ", " + juice + ", " + db.WareHouse + ", '', 20)");
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["XS_SalesBill"].Rows[0]["InClientID"] = db.Client;
            DataRow line = ds.Tables["XS_SalesBillDtl"].NewRow();
            line["SysNo"] = 0; line["InGoodsID"] = juice; line["InUnitID"] = db.Unit; line["Quantity"] = 8m;
            ds.Tables["XS_SalesBillDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());
            // An approved notice for 8 that has not gone out yet.
            db.Ratify("XS_SalesBill", "InSalesBillID", Convert.ToInt32(ds.Tables["XS_SalesBill"].Rows[0]["InSalesBillID"]), 3);

            DataRow degree = manager.GetShipMent(juice).Rows[0];
            Assert.Equal(20m, Convert.ToDecimal(degree["StockAmount"]));
            Assert.Equal(8m, Convert.ToDecimal(degree["NoOutQty"]));
            // What can still go out is stock less approved notices not yet out: 20 - 8 = 12.
            Assert.Equal(12m, Convert.ToDecimal(degree["CanOutQty"]));
        }

        [Fact]
        public void OverdueOrderLinesAreTippedUntilDelivered()
        {
            int order = SaveOrder(7m, null);
            // SendTime is set to two days back, so the order is overdue.
            db.Execute("update XS_SalesOrder set SendTime='" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm:ss") + "' where InSalesOrderID=" + order);
            var manager = new XS_SalesOrderManager();
            string no = Convert.ToString(db.Scalar("select SalesOrderID from XS_SalesOrder where InSalesOrderID=" + order));
            string filter = " 1=1  and  XS_SalesOrder.SalesOrderID like '%" + no + "%' and  Base_Client.ClientName like '%华东%'";
            // An unapproved order is not tipped, even when overdue.
            Assert.Equal(0, manager.GetSaleNoDelivery(filter).Rows.Count);

            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);
            // Once approved, the overdue order shows with its internal number and all 7
            // undelivered.
            DataRow tip = manager.GetSaleNoDelivery(filter).Rows[0];
            Assert.Equal(order, Convert.ToInt32(tip["销售内部号"]));
            Assert.Equal(7m, Convert.ToDecimal(tip["未发货量"]));
        }

        [Fact]
        public void OrderChangedByAnotherUserIsNotSavedOver()
        {
            int order = SaveOrder(2m, null);
            var mine = new XS_SalesOrderManager();
            var ds = new DataSet();
            mine.LoadBill(order, ds);
            // Another user's change, written after this manager loaded its copy.
            db.Execute("update XS_SalesOrder set Remark='别人改的' where InSalesOrderID=" + order);

            ds.Tables["XS_SalesOrder"].Rows[0]["Remark"] = "我改的";
            // The check is expected to return false for the copy loaded before that change; no
            // save is made, and the database keeps the other user's remark.
            Assert.False(mine.IsMulitUserUpdated());
            Assert.Equal("别人改的", db.Scalar("select Remark from XS_SalesOrder where InSalesOrderID=" + order));
        }

        [Fact]
        public void ApprovedOutBillFinishesTheSalesBillLineItIsMadeFrom()
        {
            int order = SaveOrder(4m, null);
            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);
            // The notice covers all 4 of the order line.
            int bill = SaveBill(4m, new XS_SalesOrderManager().GetNoFinish_XS_SalesOrderDtl(order, 0).Rows[0]);
            var manager = new XS_SalesBillManager();
            db.Ratify("XS_SalesBill", "InSalesBillID", bill, 3);

            // The open notice line names itself as the source: its Rel* columns hold the notice's
            // own keys, ready for an out-bill line to copy.
            DataRow source = manager.GetNoFinishXS_SalesBillDtl(bill, 12, true).Rows[0];
            Assert.Equal("XS_SalesBill", Convert.ToString(source["RelBillTableName"]));
            Assert.Equal(source["SalesBillID"], source["RelBillID"]);
            Assert.Equal(bill, Convert.ToInt32(source["RelInBillID"]));
            Assert.Equal(source["SysNo"], source["RelSysNo"]);

            // the out-bill line as 019 CK_OutBillView copies it (Rel* from the source row), stock 10 in its warehouse
            db.Execute("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, PurchaseBatch, StockAmount) values ("
                + UserInfo.InCompanyID + ", " + db.Goods + ", " + db.WareHouse + ", '', 10)");
            // Stock of 10 is inserted first, then an out-bill head naming the notice and a line
            // for 4 carrying the notice line's Rel* values.
            db.Execute("insert into CK_StorageOutBill (StorageOutBillID, InBillTypeID, RatifyState, InComID, InCompanyID, RelBillID, Dr) values ('CKOUT42F', 14, 1, "
                + UserInfo.InCompanyID + ", " + db.Client + ", '" + source["SalesBillID"] + "', 0)");
            int outBill = Convert.ToInt32(db.Scalar("select max(InStorageOutBillID) from CK_StorageOutBill"));
            db.Execute(string.Format("insert into CK_StorageOutBillDtl (InStorageOutBillID, InGoodsID, InUnitID, InWareHouseID, PurchaseBatch, Quantity, BaseQuantity, RelSysNo, RelInBillID, RelBillID, RelBillTableName, Dr) values ({0}, {1}, {2}, {3}, '', 4, 4, {4}, {5}, '{6}', '{7}', 0)",
                outBill, db.Goods, db.Unit, db.WareHouse, source["RelSysNo"], source["RelInBillID"], source["RelBillID"], source["RelBillTableName"]));
            IDataAccess da = DALFactory.GetDataAccess();
            string stock = "select sum(StockAmount) from CK_GoodsStock where InGoodsID=" + db.Goods;
            // Stock before approval, summed over every row for the goods.
            decimal before = Convert.ToDecimal(db.Scalar(stock));

            // Approving the out bill finishes the notice's 4 and takes 4 off stock.
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 3);
            Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select FinishQuantity from XS_SalesBillDtl where InSalesBillID=" + bill)));
            Assert.Equal(4m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from XS_SalesBill where InSalesBillID=" + bill))); // 未完成 lists it no more
            Assert.Equal(before - 4m, Convert.ToDecimal(db.Scalar(stock)));
            Assert.Equal(0, manager.GetNoFinishXS_SalesBillDtl(bill, 12, true).Rows.Count);
            // proc_CK_PlanOut, the out plan, no longer lists the finished notice.
            Assert.Empty(da.GetDataTableByProc("proc_CK_PlanOut", "").Select("InSalesBillID=" + bill));

            // approval taken back: the notice is open again and listed in 出库计划
            db.Ratify("CK_StorageOutBill", "InStorageOutBillID", outBill, 1);
            // With the out bill's approval taken back, the finished quantities return to 0 and the
            // plan lists the notice once again.
            Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select FinishQuantity from XS_SalesBillDtl where InSalesBillID=" + bill)));
            Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select TotalFinishQuantity from XS_SalesBill where InSalesBillID=" + bill)));
            Assert.Single(da.GetDataTableByProc("proc_CK_PlanOut", "").Select("InSalesBillID=" + bill));
        }

        [Fact]
        public void SalesBillCopiesAnOrderWithoutClearingTime()
        {
            // 043 XS_SalesBillView's order pick (XS_SalesOrderCopyDialog.SelectedDataComplete): an order whose POClearTime is NULL
            int order = SaveOrder(4m, null);
            // An approved order whose POClearTime is NULL is the case under test.
            db.Execute("update XS_SalesOrder set POClearTime = null where InSalesOrderID = " + order);
            db.Ratify("XS_SalesOrder", "InSalesOrderID", order, 3);
            var list = new DataSet();
            list.Tables.Add("dtList");
            // The order's list row is the head that the pick dialog would pass.
            XS_SalesOrderManager.LoadData(" XS_SalesOrder.InSalesOrderID = " + order + " ", list, 0);
            DataRow main = list.Tables[0].Rows[0];
            DataRow[] lines = new XS_SalesOrderManager().GetNoFinish_XS_SalesOrderDtl(order, db.Client).Select();
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesBillView");
            try
            {
                view.Init();
                view.NewOpenBill();
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                // Calls the screen's private pick handler with the head rows and the open lines,
                // as the dialog does when a pick completes.
                view.GetType().GetMethod("_XS_SalesOrderCopyDialog_SelectedDataComplete", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new[] { main }, lines });

                // The copied line keeps the order's 4.
                DataRow copied = view.ObjectDataSet.Tables["XS_SalesBillDtl"].Select("InGoodsID = " + db.Goods)[0];
                Assert.Equal(4m, Convert.ToDecimal(copied["Quantity"]));
            }
            finally
            {
                view.Dispose();
            }
        }

        [Fact]
        public void OrderWithItsHeaderDiscountClearedIsAtFullPrice()
        {
            // 043 XS_SalesOrderView: 整单折扣 8 typed, then cleared (no discount)
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesOrderView");
            try
            {
                view.Init();
                view.NewOpenBill();
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                DataRow line = view.ObjectDataSet.Tables["XS_SalesOrderDtl"].NewRow();
                line["SysNo"] = 1;
                line["InGoodsID"] = db.Goods;
                line["InUnitID"] = db.Unit;
                line["Quantity"] = 4m;
                line["Price"] = 5m;
                line["TaxRate"] = 0m;
                // 4 at 5 with tax rate 0 comes to 20 at full price.
                view.ObjectDataSet.Tables["XS_SalesOrderDtl"].Rows.Add(line);
                var discount = (System.Windows.Forms.Control)view.GetType().GetField("xfTxtBoxTotalDiscount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view);
                discount.Text = "8";
                // Typing 8 (10 being full price) recalculates the line at once: 4 × 5 × 8 / 10 =
                // 16.
                Assert.Equal(16m, Convert.ToDecimal(line["AmountMoney"]));
                discount.Text = "";

                // A cleared box counts as no discount, so the line goes back to 20, not 0.
                Assert.Equal(20m, Convert.ToDecimal(line["AmountMoney"]));
                Assert.Equal(20m, Convert.ToDecimal(line["TotalMoney"]));
            }
            finally
            {
                // Rejecting changes drops the unsaved bill before the screen is disposed.
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        /// <summary>A new bill on the screen with its client, company, department and salesperson filled in.</summary>
        MELVIMEX.UI.Win.Common.EditBaseForm OpenNewBill(string view, int client)
        {
            var form = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View." + view);
            form.Init();
            form.NewOpenBill();
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            System.Reflection.BindingFlags field = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // The pickers are private fields reached through reflection and set through dynamic;
            // Key and Text are both set, as a pick would set them.
            dynamic picker = form.GetType().GetField("xfTxtBtnInClientID", field).GetValue(form);
            picker.Key = client;
            picker.Text = "客户";
            dynamic people = form.GetType().GetField("ucBillDeptUserDate1", field).GetValue(form);
            people.xfTxtBtnInCompanyID.Key = 1; people.xfTxtBtnInCompanyID.Text = "公司";
            people.xfComBoxTreInDeptID.Key = 1; people.xfComBoxTreInDeptID.Text = "销售部";
            people.xfTxtBtnInUserID.Key = 1; people.xfTxtBtnInUserID.Text = "admin";
            return form;
        }

        /// <summary>The screen's checks before 保存, answering 取消 to each message box; gives the boxes' texts.</summary>
        static System.Collections.Generic.List<string> CheckSaveAnsweringCancel(MELVIMEX.UI.Win.Common.EditBaseForm view, out bool passed)
        {
            var messages = new System.Collections.Generic.List<string>();
            // Runs on the UI thread, so it ticks while a modal box's own message loop is running.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                // OpenForms is copied with ToList because setting DialogResult closes the box and
                // changes the collection during the loop.
                foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    if (!open.Modal) continue;
                    // Text is taken from each box's labels, and also from its private msgbox_text
                    // field where the box has one. Cancel is then answered.
                    foreach (System.Windows.Forms.Control c in open.Controls) if (c is System.Windows.Forms.Label) messages.Add(c.Text);
                    System.Reflection.FieldInfo text = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    if (text != null) messages.Add((string)text.GetValue(open));
                    open.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            };
            answer.Start();
            // Only the checks that run before saving are executed; their result comes back through
            // passed, and the timer is disposed however they end.
            try { passed = view.ExecuteToolStripCommandBefore("SAVE"); }
            finally { answer.Dispose(); }
            return messages;
        }

        [Fact]
        public void OrderLineBelowItsFloorPriceIsRefusedWhereGoingOnIsNotAllowed()
        {
            // 043 XS_SalesOrderView 保存 with 销售价低于销售限价可继续开单 (NeedComparePrice) off
            bool allowed = SysParameter.NeedComparePrice;
            // SysParameter is static and shared in the collection, so the setting is restored in
            // finally.
            SysParameter.NeedComparePrice = false;
            var view = OpenNewBill("XS_SalesOrderView", db.Client);
            try
            {
                DataRow line = view.ObjectDataSet.Tables["XS_SalesOrderDtl"].NewRow();
                line["SysNo"] = 1;
                line["InGoodsID"] = db.Goods;
                line["InUnitID"] = db.Unit;
                line["Quantity"] = 2m;
                line["Price"] = line["RealPrice"] = 5m;
                // Price 5 against a floor of 6, with going on below the floor not allowed.
                line["LowerSalePrice"] = 6m;
                view.ObjectDataSet.Tables["XS_SalesOrderDtl"].Rows.Add(line);
                System.Windows.Forms.Application.DoEvents();

                bool passed;
                var messages = CheckSaveAnsweringCancel(view, out passed);
                Assert.False(passed);
                // The refusal is recognised by its message text.
                Assert.Contains(messages, m => m.Contains("小于销售限价,不能开单保存"));
            }
            finally
            {
                SysParameter.NeedComparePrice = allowed;
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void SalesBillOverItsClientsCreditLineIsRefused()
        {
            // 043 XS_SalesBillView 保存 for a client with a credit line of 100 owing 90, not picked through the client dialog
            db.Execute("insert into Base_Creditability (CreditabilityID, CreditabilityName, CreditLine, Dr) values ('XY42', '一般', 100, 0)");
            int credit = Convert.ToInt32(db.Scalar("select max(InCreditabilityID) from Base_Creditability"));
            // The client's credit line is 100 and it owes 90; a bill of 20 brings that to 110,
            // over the line.
            db.Execute("insert into Base_Client (ClientID, ClientName, CreditRatings, NeedPayMoney, Dr) values ('C42C', '欠款商行', " + credit + ", 90, 0)");
            int client = Convert.ToInt32(db.Scalar("select max(InClientID) from Base_Client"));
            bool over = SysParameter.EnableOverCreditXSBill;
            // Saving over the credit line is switched off here and restored in finally.
            SysParameter.EnableOverCreditXSBill = false;
            var view = OpenNewBill("XS_SalesBillView", client);
            try
            {
                DataRow line = view.ObjectDataSet.Tables["XS_SalesBillDtl"].NewRow();
                line["SysNo"] = 1;
                line["InGoodsID"] = db.Goods;
                line["InUnitID"] = db.Unit;
                line["Quantity"] = 4m;
                line["Price"] = line["RealPrice"] = 5m;
                line["AmountMoney"] = line["TotalMoney"] = 20m;
                view.ObjectDataSet.Tables["XS_SalesBillDtl"].Rows.Add(line);
                // The head total must be set as well as the line, at 20.
                view.MainRow["TotalMainMoney"] = 20m;
                System.Windows.Forms.Application.DoEvents();

                bool passed;
                var messages = CheckSaveAnsweringCancel(view, out passed);
                Assert.False(passed);
                Assert.Contains(messages, m => m.Contains("超过了设定的信用额度"));
            }
            finally
            {
                SysParameter.EnableOverCreditXSBill = over;
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }

        [Fact]
        public void OrderMadeFromAPlanLineKeepsTheLinesDiscount()
        {
            // 043 XS_SalesOrderView's plan pick: a plan line at discount 8 (10 = full price); a line without one is at full price
            int plan = SavePlan(6m);
            // Discount 8 on the plan line, 10 being full price.
            db.Execute("update XS_SalesPlanDtl set Discount = 8 where InSalesPlanID = " + plan);
            db.Ratify("XS_SalesPlan", "InSalesPlanID", plan, 3);
            DataRow planLine = new XS_SalesPlanManager().GetNoFinishXS_SalesPlanDtl(plan).Rows[0];
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.XS.View", "MELVIMEX.XS.View.View.XS_SalesOrderView");
            try
            {
                view.Init();
                view.NewOpenBill();
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                System.Reflection.MethodInfo add = view.GetType().GetMethod("AddXS_SalesOrderDtls", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                DataTable lines = view.ObjectDataSet.Tables["XS_SalesOrderDtl"];
                add.Invoke(view, new object[] { planLine, 6m, null });
                // 6 at price 3 with discount 8: 6 × 3 × 8 / 10 = 14.4.
                Assert.Equal(14.4m, Convert.ToDecimal(lines.Rows[lines.Rows.Count - 1]["AmountMoney"]));

                planLine["Discount"] = DBNull.Value;
                add.Invoke(view, new object[] { planLine, 6m, null });
                // With the discount null the line is at full price: 6 × 3 = 18.
                Assert.Equal(18m, Convert.ToDecimal(lines.Rows[lines.Rows.Count - 1]["AmountMoney"]));
            }
            finally
            {
                view.ObjectDataSet.RejectChanges();
                view.Dispose();
            }
        }
    }
}
