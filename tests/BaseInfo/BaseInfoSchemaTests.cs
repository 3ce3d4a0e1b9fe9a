/*
 * Exercises the base-information managers, list screens, pickers and barcode helpers against a
 * freshly attached account database, and checks a few pure rules without one. AccountDatabase
 * attaches the database file, points DALFactory at it, sets SysParameter.SID and logs in as admin.
 * The test class then adds its own rows through Insert and reads them back through a manager or a
 * screen. xUnit runs tests in the "SysParameter" collection one at a time, which matters because
 * the connection string, the SID and the current user are shared static state. Dispose restores
 * the previous connection string, and BaseInfoRuleTests needs no database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BaseInfo
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf: db/
    /// system.sql, the module files, system.final.sql, as stubs/sqlserver/start.sh writes it), logged in as admin;
    /// DALFactory points at it while the tests run.
    /// </summary>
    public class AccountDatabase : IDisposable
    {
        /// <summary>
        /// The name the database file is attached under. The constructor drops any database already
        /// using this name, so each run starts again from the file.
        /// </summary>
        public const string Name = "StandInTest015";
        readonly string server;
        /// <summary>
        /// The value of DALFactory.BusinessDatabase before the fixture replaced it. Dispose puts it
        /// back.
        /// </summary>
        readonly string before;

        public AccountDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The database file is looked for in the same folder as the assembly that holds
            // Base_UnitManager.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(Base_UnitManager).Assembly.Location), "XBDB3000Z.mdf");
            // The drop runs first so that the attach does not meet a database name that is already
            // in use.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // This must be read before the next line overwrites it, or Dispose would have nothing
            // to restore.
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // The edition-dependent queries read this SID. BillTypesAreThoseOfTheEdition depends
            // on it being "3000Z".
            SysParameter.SID = "3000Z";
            // Logs in as admin. Later tests compare results against UserInfo.UserName and insert
            // rows with UserInfo.InUserID and UserInfo.InCompanyID.
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        /// <summary>
        /// Each call opens its own connection to master, because a database cannot be dropped or
        /// attached from inside itself.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs an insert into one of the tables below and gives the new row's key (the highest).</summary>
        public int Insert(string sql)
        {
            IDataAccess da = DALFactory.GetDataAccess();
            da.ExecuteSql(sql);
            // The table name is the word after the 12 characters of "insert into ". For example,
            // "insert into Base_Unit (InUnitID, ..." gives "Base_Unit". The SQL must start with
            // exactly that lowercase text.
            string table = sql.Substring(12, sql.IndexOf(' ', 12) - 12);
            // Detail tables and Base_GoodsUnit are keyed by SysNo. Every other table's key is "In"
            // plus the name without "Base_" plus "ID", so Base_Unit gives InUnitID and
            // Base_BillType gives InBillTypeID.
            string key = table.EndsWith("Dtl") || table == "Base_GoodsUnit" ? "SysNo" : "In" + table.Substring(5) + "ID";
            // The row just inserted is taken to hold the highest key. With explicit keys such as
            // 9001, that number comes back.
            return Convert.ToInt32(da.GetObject("select max(" + key + ") from " + table));
        }

        public void Dispose()
        {
            // The attached database is left in place. The next constructor drops it.
            DALFactory.BusinessDatabase = before;
        }
    }

    /// <summary>
    /// Base information through its managers and screens on the module's schema (db/014_BaseInfo.sql).
    /// </summary>
    [Collection("SysParameter")]
    public class BaseInfoSchemaTests : IClassFixture<AccountDatabase>
    {
        readonly AccountDatabase db;

        /// <summary>
        /// One AccountDatabase instance is shared by every test in the class, so rows inserted by
        /// one test stay visible to the others.
        /// </summary>
        public BaseInfoSchemaTests(AccountDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void NewUnitIsNumberedSavedAndListedWithItsMaker()
        {
            DataSet ds = new DataSet();
            // The query "where 1=0" gives Base_Unit's columns with no rows. NewBill then adds the
            // row that the test fills.
            ds.Tables.Add(DALFactory.GetDataAccess().GetDataTableBySQL("select * from Base_Unit where 1=0").Copy());
            ds.Tables[0].TableName = "Base_Unit";
            Base_UnitManager manager = new Base_UnitManager();
            manager.NewBill(ds);
            ds.Tables[0].Rows[0]["UnitName"] = "箱";

            // The saved unit must get a number beginning with "U", and the logged-in user's name
            // must appear as its maker in the list query.
            Assert.True(manager.SaveBill());
            DataTable list = Base_UnitManager.LoadData(" UnitName = '箱' ");
            Assert.Equal(1, list.Rows.Count);
            Assert.StartsWith("U", list.Rows[0]["UnitID"].ToString());
            Assert.Equal(UserInfo.UserName, list.Rows[0]["DoBillUserName"]);
        }

        [Fact]
        public void NewInvoiceTypeKeepsItsCode()
        {
            DataSet ds = new DataSet();
            // Only the five columns the manager needs are built by hand. The check afterwards is
            // that the InvoiceID written into the row is the one the database stores.
            DataTable dt = ds.Tables.Add("Base_Invoice");
            dt.Columns.Add("InInvoiceID", typeof(int));
            dt.Columns.Add("InvoiceID");
            dt.Columns.Add("InvoiceName");
            dt.Columns.Add("DoBillUser", typeof(int));
            dt.Columns.Add("DoBillDate", typeof(DateTime));
            Base_InvoiceManager manager = new Base_InvoiceManager();
            manager.NewBill(ds);
            dt.Rows[0]["InvoiceName"] = "增值税专用发票";

            Assert.True(manager.SaveBill());
            Assert.Equal(dt.Rows[0]["InvoiceID"], DALFactory.GetDataAccess().GetObject("select InvoiceID from Base_Invoice where InvoiceName = '增值税专用发票'"));
        }

        [Fact]
        public void UnitListScreenLoadsTheLiveUnits()
        {
            // Dr marks a deleted row. UL1 is live and UL2 is deleted, so the list must hold UL1
            // and not UL2.
            db.Insert("insert into Base_Unit (InUnitID, UnitID, UnitName, Dr) values (9001, 'UL1', '台', 0)");
            db.Insert("insert into Base_Unit (InUnitID, UnitID, UnitName, Dr) values (9002, 'UL2', '旧台', 1)");
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_UnitList");
            list.Init();

            DataTable rows = (DataTable)list.ListDataSource;
            Assert.Single(rows.Select("UnitID = 'UL1'"));
            Assert.Empty(rows.Select("UnitID = 'UL2'"));
            list.Dispose();
        }

        [Fact]
        public void DepartmentTreeLeavesOutDeletedDepartments()
        {
            db.Insert("insert into Base_Dept (DeptID, DeptName, ParentDeptID, Dr) values ('DT1', '已删部门', 0, 1)");
            ListStandard list = (ListStandard)Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_DeptList");
            list.Init();

            // The non-empty check makes sure the loop below actually looks at some nodes.
            Assert.NotEmpty(list.xfTreeView.Nodes[0].Nodes);
            foreach (System.Windows.Forms.TreeNode node in list.xfTreeView.Nodes[0].Nodes) Assert.NotEqual("已删部门", node.Text);
            list.Dispose();
        }

        [Fact]
        public void RetailClientComesWithItsContact()
        {
            DataSet ds = new DataSet();

            // The retail client has to exist in the account template already. Its id comes from
            // GetSaleInClientID, not from a literal.
            new Base_ClientManager().LoadBill(new Base_Client().GetSaleInClientID(), ds);

            Assert.Equal("零售客户", ds.Tables["Base_Client"].Rows[0]["ClientID"]);
            Assert.NotEmpty(ds.Tables["Base_ClientDtl"].Rows);
        }

        [Fact]
        public void ClientScreenOffersNoApproval()
        {
            // Base_Client has no approval state (RatifyState): its 审核 wrote to a column that is not there
            EditStardardForm view = (EditStardardForm)Function.GetInstance.GetBaseForm("MELVIMEX.BaseInfo.View", "MELVIMEX.BaseInfo.View.View.Base_ClientView");
            view.Init();

            // This call sets the toolbar state, and Available reports whether the 审核 button is
            // both enabled and visible.
            view.ToolStripControlsEnabledVisible();

            Assert.False(view.tsBtn_Ratify.Available);
            view.Dispose();
        }

        [Fact]
        public void ClientListShowsTheFirstLiveContactInBothCallForms()
        {
            int id = db.Insert("insert into Base_Client (ClientID, ClientName, Dr) values ('CT1', '东方贸易', 0)");
            // The contacts are inserted in order: a deleted one first, then 王五 and 赵六, both live.
            // 王五 is the first live contact in insert order.
            db.Insert("insert into Base_ClientDtl (InClientID, Contacter, Phone, Dr) values (" + id + ", '旧联系人', '1', 1)");
            db.Insert("insert into Base_ClientDtl (InClientID, Contacter, Phone, Dr) values (" + id + ", '王五', '2', 0)");
            db.Insert("insert into Base_ClientDtl (InClientID, Contacter, Phone, Dr) values (" + id + ", '赵六', '3', 0)");

            DataTable three = Base_ClientManager.LoadData(" ClientID = 'CT1' ");
            DataSet ds = new DataSet();
            ds.Tables.Add("Base_Client");
            // This is the second call form. It fills the named table of a DataSet, and its
            // condition qualifies ClientID with the table name.
            Base_ClientManager.LoadData(" Base_Client.ClientID = 'CT1' ", ds, 0);

            Assert.Equal("王五", three.Rows[0]["Contacter"]);
            Assert.Equal("王五", ds.Tables[0].Rows[0]["Contacter"]);
        }

        [Fact]
        public void ClientListNamesTheSalesmanAndFiltersByHim()
        {
            db.Insert("insert into Base_Client (ClientID, ClientName, SaleUser, Dr) values ('CT2', '西方贸易', " + UserInfo.InUserID + ", 0)");

            // the list's 业务员 condition (v_Base_User) and the over-credit screen's (the table's SaleUser id)
            DataTable list = Base_ClientManager.LoadData(" v_Base_User.InUserID = '" + UserInfo.InUserID + "' and Base_Client.SaleUser = '" + UserInfo.InUserID + "' ");

            // In the result, the SaleUser column holds the salesman's name, not the id that was
            // inserted.
            Assert.Equal(UserInfo.UserName, Assert.Single(list.Select("ClientID = 'CT2'"))["SaleUser"]);
        }

        [Fact]
        public void ClientNameTakenByAnotherClientIsReported()
        {
            int first = db.Insert("insert into Base_Client (ClientID, ClientName, Dr) values ('CN1', '同名客户', 0)");
            int second = db.Insert("insert into Base_Client (ClientID, ClientName, Dr) values ('CN2', '别的客户', 0)");
            Base_ClientManager manager = new Base_ClientManager();

            // The first value is a count of other clients with the name. Checking a client against
            // its own name gives 0, and checking the second client gives 1. The second value is a
            // message containing the name.
            Assert.Equal(0, Convert.ToInt32(manager.getJudgeClientNameIsExists(first, "同名客户").Rows[0][0]));
            DataTable taken = manager.getJudgeClientNameIsExists(second, "同名客户");
            Assert.Equal(1, Convert.ToInt32(taken.Rows[0][0]));
            Assert.Contains("同名客户", taken.Rows[0][1].ToString());
        }

        [Fact]
        public void QuantityConvertsBetweenAUnitAndTheBaseUnit()
        {
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('GU1', '矿泉水', 1, 0)");
            // The goods' base unit is 1, and unit 7 holds 24 base units. So 2 of unit 7 give
            // 2×24=48, 72 base units give 72/24=3, and 5 of the base unit stay 5.
            db.Insert("insert into Base_GoodsUnit (InGoodsID, InUnitID, ExchangeRate, PackIndex) values (" + goods + ", 7, 24, 1)");

            Assert.Equal(48m, Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(goods, 7, 2));
            Assert.Equal(3m, Base_GoodsManager.GetBillBaseUnitQtyTransferQuantity(goods, 7, 72));
            Assert.Equal(5m, Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(goods, 1, 5));
        }

        [Fact]
        public void FractionalQuantityConvertsUnderACommaDecimalCulture()
        {
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('GU2', '纯净水', 1, 0)");
            db.Insert("insert into Base_GoodsUnit (InGoodsID, InUnitID, ExchangeRate, PackIndex) values (" + goods + ", 7, 24, 1)");
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // vi-VN writes decimals with a comma. The conversion must still give 1.5×24=36 and
            // 36/24=1.5.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                Assert.Equal(36m, Base_GoodsManager.GetBillUnitQtyToGoodsBaseUnitQty(goods, 7, 1.5m));
                Assert.Equal(1.5m, Base_GoodsManager.GetBillBaseUnitQtyTransferQuantity(goods, 7, 36m));
            }
            finally
            {
                // The thread's culture is restored in finally so that later tests on this thread
                // are not affected even when an assertion fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CopyOfTheDefaultWarehouseIsNotDefault()
        {
            // The source warehouse is the default (IsDefault=1) of company 9101.
            int source = db.Insert("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName, InCompanyID, IsDefault, Dr) values (9101, 'WD1', '总仓', 9101, 1, 0)");
            DataSet ds = new DataSet();
            Base_WareHouseManager manager = new Base_WareHouseManager();
            manager.LoadBill(source, ds);

            Assert.True(manager.CopyBill(ds));
            Assert.True(manager.SaveBill());
            // After the copy is saved, company 9101 must still have exactly one default warehouse,
            // so the copy is saved with IsDefault off.
            Assert.Equal(1, Convert.ToInt32(DALFactory.GetDataAccess().GetObject("select count(*) from Base_WareHouse where InCompanyID = 9101 and IsDefault = 1")));
        }

        [Fact]
        public void WarehouseNameOfAnUnknownIdIsEmpty()
        {
            Assert.Equal("", new Base_WareHouseManager().GetWareHouseName(987654));
        }

        [Fact]
        public void SupplierGoodsLeaveOutDeletedLinks()
        {
            int supplier = db.Insert("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('SG1', '供货商甲', 0)");
            int kept = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('GS1', '面粉', 1, 0)");
            int dropped = db.Insert("insert into Base_Goods (GoodsID, GoodsName, InUnitID, Dr) values ('GS2', '白糖', 1, 0)");
            // Two supplier links are inserted in one statement. The link to GS1 is live, and the
            // link to GS2 has Dr=1.
            DALFactory.GetDataAccess().ExecuteSql("insert into Base_GoodsSupplier (InGoodsID, InSupplierID, Dr) values (" + kept + ", " + supplier + ", 0), (" + dropped + ", " + supplier + ", 1)");

            DataTable goods = new Base_GoodsSupplier().GetSomeGoodsInfo(supplier);

            Assert.Equal("GS1", ((DataRow)Assert.Single(goods.Rows))["GoodsID"]);
        }

        [Fact]
        public void WarehousePickerWithNothingCheckedSelectsNothing()
        {
            MELVIMEX.BaseInfo.View.frmTreeViewCompanyWareHouse picker = new MELVIMEX.BaseInfo.View.frmTreeViewCompanyWareHouse();
            // Init comes before Show. No node is checked before the button is clicked.
            picker.Init();
            picker.Show();

            ((System.Windows.Forms.Button)picker.GetType().GetField("xfButton1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(picker)).PerformClick(); // 选择

            Assert.Empty(picker.RowCopy);
            picker.Dispose();
        }

        [Fact]
        public void WarehousePickerShowsASubWarehouseOnlyUnderItsParent()
        {
            // The parent is at the top (ParentWareHouseID 0), and the sub-warehouse names the
            // parent's key. Both belong to the logged-in user's company, so the picker lists them.
            int parent = db.Insert("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName, ParentWareHouseID, InCompanyID, Dr) values (9201, 'WT1', '总仓', 0, " + UserInfo.InCompanyID + ", 0)");
            int sub = db.Insert("insert into Base_WareHouse (InWareHouseID, WareHouseID, WareHouseName, ParentWareHouseID, InCompanyID, Dr) values (9202, 'WT2', '总仓一区', " + parent + ", " + UserInfo.InCompanyID + ", 0)");
            MELVIMEX.BaseInfo.View.frmTreeViewCompanyWareHouse picker = new MELVIMEX.BaseInfo.View.frmTreeViewCompanyWareHouse();
            picker.Init();
            System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)picker.GetType().GetField("xfTreeView1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(picker);

            // This walks every node at every depth with a stack, collecting each node whose Tag
            // equals the sub-warehouse's id. Tags are compared as strings, so a string tag and a
            // numeric tag both match.
            var shown = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();
            var open = new System.Collections.Generic.Stack<System.Windows.Forms.TreeNode>();
            foreach (System.Windows.Forms.TreeNode node in tree.Nodes) open.Push(node);
            while (open.Count > 0)
            {
                System.Windows.Forms.TreeNode node = open.Pop();
                if (Convert.ToString(node.Tag) == sub.ToString()) shown.Add(node);
                foreach (System.Windows.Forms.TreeNode child in node.Nodes) open.Push(child);
            }

            // The sub-warehouse must appear exactly once, and that one node's parent must be the
            // parent warehouse.
            Assert.Equal(parent.ToString(), Convert.ToString(Assert.Single(shown).Parent.Tag));
            picker.Dispose();
        }

        [Fact]
        public void ClientPriceTypePicksThePriceColumn()
        {
            // SalePrice is 100 and FirstSalePrice is 80. A client with PriceType 0 gets 100, and
            // one with PriceType 101 gets 80. The out value is not checked.
            int goods = db.Insert("insert into Base_Goods (GoodsID, GoodsName, SalePrice, FirstSalePrice, Dr) values ('GP1', '茶叶', 100, 80, 0)");
            int retail = db.Insert("insert into Base_Client (ClientID, ClientName, PriceType, Dr) values ('CP1', '零售店', 0, 0)");
            int dealer = db.Insert("insert into Base_Client (ClientID, ClientName, PriceType, Dr) values ('CP2', '经销商', 101, 0)");
            Base_GoodsManager manager = new Base_GoodsManager();
            decimal price;

            Assert.Equal(100m, manager.GetPriceByInGoodsID(goods, retail, out price));
            Assert.Equal(80m, manager.GetPriceByInGoodsID(goods, dealer, out price));
        }

        [Fact]
        public void BillTypesAreThoseOfTheEdition()
        {
            // Both rows have the same FunctionID. Only BT1 has draterex3000Z set, and with SID
            // "3000Z" only that row may come back.
            db.Insert("insert into Base_BillType (BillTypeID, BillTypeName, FunctionID, draterex3000Z, draterex3000J, Dr) values ('BT1', '采购入库', 'CK_InBillView', 1, 0, 0)");
            db.Insert("insert into Base_BillType (BillTypeID, BillTypeName, FunctionID, draterex3000Z, draterex3000J, Dr) values ('BT2', '委外入库', 'CK_InBillView', 0, 1, 0)");

            DataTable dt = new Base_BillTypeManager().GetBase_BillType("CK_InBillView");

            Assert.Single(dt.Rows);
            Assert.Equal("采购入库", dt.Rows[0]["BillTypeName"]);
        }

        [Fact]
        public void GoodsBarcodeOfAnotherGoodsIsFound()
        {
            int one = db.Insert("insert into Base_Goods (GoodsID, GoodsName, BarCode, Dr) values ('GB1', '饼干', '6901234567892', 0)");
            int two = db.Insert("insert into Base_Goods (GoodsID, GoodsName, BarCode, Dr) values ('GB2', '饼干箱', '', 0)");
            // The carton unit of GB2 has a barcode of its own, while GB2 itself has none.
            db.Insert("insert into Base_GoodsUnit (InGoodsID, InUnitID, ExchangeRate, BarCode) values (" + two + ", 3, 12, '16901234567899')");
            SqlDataAccess da = new SqlDataAccess();

            // In "MOFIFY" mode the goods' own id is passed, and it does not count as a match for
            // its own barcode. In "NEW" mode with id 0, GB1 is found as the holder of the barcode.
            Assert.Empty(da.GetDataTableByProc("Proc_Base_GoodsJudgeExistsSameGoodsID", new object[] { "MOFIFY", "6901234567892", one }).Rows);
            Assert.Equal("GB1", da.GetDataTableByProc("Proc_Base_GoodsJudgeExistsSameGoodsID", new object[] { "NEW", "6901234567892", 0 }).Rows[0]["GoodsID"]);
            Assert.Equal("GB2", new Base_GoodsManager().GetBase_GoodsByBarCode("16901234567899").Rows[0]["GoodsID"]);
        }

        [Fact]
        public void GoodsWhoseSaveFailsKeepsItsUnitsForARetry()
        {
            var manager = new Base_GoodsManager();
            DataSet ds = new DataSet();
            // Loading id 0 gives the bill's tables with no rows. NewBill then adds a header row
            // that already carries an InGoodsID.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            ds.Tables["Base_Goods"].Rows[0]["GoodsName"] = "饼干盒";
            DataRow unit = ds.Tables["Base_GoodsUnit"].NewRow();
            unit["InUnitID"] = 3;
            unit["ExchangeRate"] = 12;
            ds.Tables["Base_GoodsUnit"].Rows.Add(unit);
            int id = Convert.ToInt32(ds.Tables["Base_Goods"].Rows[0]["InGoodsID"]);
            // goods saved first under the same internal number: the insert breaks the primary key
            IDataAccess da = DALFactory.GetDataAccess();
            // A row with the same InGoodsID is inserted unless one already exists, so the save
            // below breaks the primary key.
            da.ExecuteSql("if not exists (select * from Base_Goods where InGoodsID = " + id + ") insert into Base_Goods (InGoodsID, GoodsID, Dr) values (" + id + ", 'G" + id + "', 0)");

            // The failed save must leave the DataSet as it was. The header's name and the unit row
            // with rate 12 must still be there for a second try.
            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            Assert.Equal("饼干盒", ds.Tables["Base_Goods"].Rows[0]["GoodsName"]);
            Assert.Equal(12m, Convert.ToDecimal(ds.Tables["Base_GoodsUnit"].Rows[0]["ExchangeRate"]));
            // Once the colliding row is removed, the same manager and DataSet save, and the unit
            // reaches Base_GoodsUnit with rate 12.
            da.ExecuteSql("delete from Base_Goods where InGoodsID = " + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(12m, Convert.ToDecimal(da.GetObject("select ExchangeRate from Base_GoodsUnit where InGoodsID = " + id)));
        }

        [Fact]
        public void BOMWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new Base_BOMManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            ds.Tables["Base_BOM"].Rows[0]["Versions"] = "V2";
            DataRow line = ds.Tables["Base_BOMDtl"].NewRow();
            line["SysNo"] = 0;
            line["InGoodsID"] = 1;
            line["Quantity"] = 4;
            ds.Tables["Base_BOMDtl"].Rows.Add(line);
            int id = Convert.ToInt32(ds.Tables["Base_BOM"].Rows[0]["InBOMID"]);
            // a BOM saved first under the same internal number: the insert breaks the primary key
            IDataAccess da = DALFactory.GetDataAccess();
            // This is the same collision as for the goods, on Base_BOM's InBOMID. The line added
            // above is what must survive the failed save.
            da.ExecuteSql("insert into Base_BOM (InBOMID, BOMID, Dr) values (" + id + ", 'B" + id + "', 0)");

            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            Assert.Equal("V2", ds.Tables["Base_BOM"].Rows[0]["Versions"]);
            Assert.Equal(4m, Convert.ToDecimal(ds.Tables["Base_BOMDtl"].Rows[0]["Quantity"]));
            da.ExecuteSql("delete from Base_BOM where InBOMID = " + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(4m, Convert.ToDecimal(da.GetObject("select Quantity from Base_BOMDtl where InBOMID = " + id)));
        }

        [Fact]
        public void EveryBaseInfoMenuRowNamesAScreenOfTheLibrary()
        {
            // Every menu row under 'Base' must resolve to a type in MELVIMEX.BaseInfo.View. The
            // count check makes sure the list really comes from the template.
            DataTable menu = DALFactory.GetDataAccess().GetDataTableBySQL("select ClassName from Right_FT_Function where ParentFunctionID = 'Base'");

            Assert.True(menu.Rows.Count > 60);
            foreach (DataRow row in menu.Rows)
                Assert.NotNull(Function.GetInstance.GetType("MELVIMEX.BaseInfo.View", row["ClassName"].ToString()));
        }
    }

    /// <summary>The rules the goods screen rests on: EAN check digits, unit/rule duplicates.</summary>
    public class BaseInfoRuleTests
    {
        [Fact]
        public void EanCheckDigitsFollowTheModulo10Rule()
        {
            // For 690123456789, the digits in odd positions sum to 26 and those in even positions
            // to 34, which times 3 is 102. The total is 128, so the check digit is 10−8=2. For
            // EAN-8, weights 3,1 from the left give 86, so the check digit is 4. All zeros give 0,
            // not 10.
            Assert.Equal(2, new EAN13().CalcParity("690123456789"));
            Assert.Equal(4, new EAN8().CalcParity("9638507"));
            Assert.Equal(0, new EAN13().CalcParity("000000000000"));
        }

        [Fact]
        public void EanImageHasTheBarsOfAllDigits()
        {
            System.Drawing.Image image = new EAN13().Encode("690123456789");

            // An EAN-13 symbol is 95 modules wide. The test expects 2 pixels per module plus 20
            // pixels, which is 210.
            Assert.Equal(95 * 2 + 20, image.Width);
        }

        [Fact]
        public void DuplicateUnitsOrLevelsAreFoundButUnsetOnesAreNot()
        {
            // CompareMethod returns false when a value repeats. Repeated "0", "" and " " count as
            // unset, so the last array still passes.
            Assert.False(QConvert.CompareMethod(new string[] { "1", "3", "1" }));
            Assert.True(QConvert.CompareMethod(new string[] { "1", "3", "2" }));
            Assert.True(QConvert.CompareMethod(new string[] { "0", "", "0", " " }));
        }
    }
}
