/*
 * Sets up a separate account database holding one traced code and checks the trace records and
 * look-ups against it. The fixture attaches the database file, points the business data access at
 * it, and logs in. It then seeds one finished good that came in on a purchase in bill and left on
 * a sales out bill, both carrying the same barcode. The tests create trace records through the
 * bill load, new and save cycle, and call the static trace look-ups, which fill a caller-built
 * DataSet table by table in a fixed order. Dispose restores the previous connection string and
 * drops the database.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.TraceBack.Logic;
using Xunit;

namespace Tests.TraceBack
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in from the account template (bin/XBDB&lt;SID&gt;.mdf: db/ with
    /// 039_TraceBack.sql), logged in as admin, with one code (TRC-T-0001) that came in on a purchase and went out on a sale.
    /// </summary>
    public class TraceBackDatabase : IDisposable
    {
        public const string Name = "StandInTest039";
        public const string Code = "TRC-T-0001";
        readonly string server;
        readonly string before;
        public readonly string ConnectionString;

        public TraceBackDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // SQL Server takes host and port separated by a comma; the port comes from the
            // environment variable when it is set, otherwise 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The database file is looked for next to the assembly holding TraceManagementManager;
            // its name carries the same SID that is set below.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(TraceManagementManager).Assembly.Location), "XBDB3000Z.mdf");
            // Drops any database of that name left behind, since attaching fails when the name is
            // already taken.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // Kept so Dispose can point the business data access back at whatever it used before.
            before = DALFactory.BusinessDatabase;
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // Must come before GetDataAccess below, so the seed inserts go into the attached
            // database.
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            IDataAccess da = DALFactory.GetDataAccess();
            // The seed rows form one chain with fixed keys. Goods 9001 is made from 2 of goods
            // 9002 by its BOM and has 7 in stock. It was bought on PO9001 from supplier 9001 and
            // received on IN9001, then sold on SO9001 to client 9001 and shipped on OUT9001. Code
            // sits on both the in and the out barcode rows. The tests' expected values (7, 3, 原料A,
            // 张三) come from these rows.
            foreach (string sql in new[] {
                "insert into Base_Goods (InGoodsID, GoodsID, GoodsName, Spec, PassDays) values (9001, 'G9001', N'追溯成品', 'S1', 365)",
                "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (9002, 'G9002', N'原料A')",
                "insert into Base_BOM (InBOMID, InGoodsID, Dr) values (9001, 9001, 0)",
                "insert into Base_BOMDtl (InBOMID, InGoodsID, Quantity) values (9001, 9002, 2)",
                "insert into CK_GoodsStock (InComID, InGoodsID, StockAmount) values (1, 9001, 7)",
                "insert into Base_Supplier (InSupplierID, SupplierID, SupplierName) values (9001, 'S9001', N'追溯供应商')",
                "insert into Base_SupplierDtl (InSupplierID, Contacter) values (9001, N'张三')",
                "insert into CG_PurchaseOrder (InPurchaseOrderID, PurchaseOrderID, InSupplierID) values (9001, 'PO9001', 9001)",
                "insert into CG_PurchaseOrderDtl (InPurchaseOrderID, InGoodsID, Quantity) values (9001, 9001, 10)",
                "insert into CK_StorageInBill (InStorageInBillID, StorageInBillID, InComID) values (9001, 'IN9001', 1)",
                "insert into CK_StorageInBillDtl (SysNo, InStorageInBillID, InGoodsID, Quantity, InSupplierID, RelBillTableName, RelInBillID) values (9001, 9001, 9001, 10, 9001, 'CG_PurchaseOrder', 9001)",
                "insert into CK_StorageInBillBarCode (ParentSysNo, InGoodsID, BarCodeValue) values (9001, 9001, '" + Code + "')",
                "insert into Base_Client (InClientID, ClientID, ClientName) values (9001, 'C9001', N'追溯客户')",
                "insert into XS_SalesOrder (InSalesOrderID, SalesOrderID, InClientID) values (9001, 'SO9001', 9001)",
                "insert into XS_SalesOrderDtl (InSalesOrderID, InGoodsID, Quantity) values (9001, 9001, 3)",
                "insert into CK_StorageOutBill (InStorageOutBillID, StorageOutBillID, InComID, InCompanyID) values (9001, 'OUT9001', 1, 9001)",
                "insert into CK_StorageOutBillDtl (SysNo, InStorageOutBillID, InGoodsID, Quantity, RelBillTableName, RelInBillID) values (9001, 9001, 9001, 3, 'XS_SalesOrder', 9001)",
                "insert into CK_StorageOutBillBarCode (ParentSysNo, InGoodsID, BarCodeValue) values (9001, 9001, '" + Code + "')" })
                da.ExecuteSql(sql);
        }

        void Run(string sql)
        {
            // Each statement opens its own connection to master, because a database cannot be
            // attached or dropped from a connection to that database itself.
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            // Pooled connections left open to the database would keep it in use and make the drop
            // fail, so the pools are cleared first.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// Trace records and the trace look-ups through TraceManagementManager, as the trace screens (040) drive them.
    /// </summary>
    [Collection("SysParameter")]
    public class TraceBackTests : IClassFixture<TraceBackDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts by pointing the data
        /// access at this database again, whatever another class in the collection set.
        /// </summary>
        public TraceBackTests(TraceBackDatabase db)
        {
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// Creates and saves one trace record for the code and node and returns its new InTraceID.
        /// LoadBill with 0 gives NewBill the bill's tables to add the head row to, and SaveBill
        /// writes that row and fills in its key. The type is always 质量追溯, which the picker test
        /// checks.
        /// </summary>
        static int NewTrace(string code, string node)
        {
            TraceManagementManager manager = new TraceManagementManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow row = ds.Tables["TraceManagement"].Rows[0];
            row["BarCodeValue"] = code;
            row["TraceType"] = "质量追溯";
            row["TraceNode"] = node;
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(row["InTraceID"]);
        }

        /// <summary>
        /// Makes a DataSet with the given number of empty tables named t0, t1 and so on; the trace
        /// look-ups fill them by position, and the tests index them that way.
        /// </summary>
        static DataSet TraceSet(int tables)
        {
            DataSet ds = new DataSet();
            for (int i = 0; i < tables; i++) ds.Tables.Add("t" + i);
            return ds;
        }

        [Fact]
        public void TraceRecordIsSavedReadChangedAndDeleted()
        {
            int id = NewTrace("TRC-R-1", "经销商追溯");

            TraceManagementManager manager = new TraceManagementManager();
            DataSet ds = new DataSet();
            manager.LoadBill(id, ds);
            DataRow row = ds.Tables["TraceManagement"].Rows[0];
            Assert.Equal("TRC-R-1", row["BarCodeValue"]);
            // NewTrace never sets TraceID, so a value here was assigned when the record was saved.
            Assert.False(string.IsNullOrEmpty(Convert.ToString(row["TraceID"])));
            // The saving user is recorded as the logged-in user.
            Assert.Equal(UserInfo.InUserID, Convert.ToInt32(row["TraceUser"]));

            row["TraceRemark"] = "changed";
            // The same manager saves an edit to the loaded row; reloading through a fresh manager
            // shows that the edit reached the database.
            Assert.True(manager.SaveBill());
            DataSet again = new DataSet();
            new TraceManagementManager().LoadBill(id, again);
            Assert.Equal("changed", again.Tables["TraceManagement"].Rows[0]["TraceRemark"]);

            // Deleting leaves the row in place with its Dr flag set, so the check reads Dr
            // straight from the table.
            Assert.True(manager.DeleteCurrentBill());
            DataTable dr = DALFactory.GetDataAccess().GetDataTableBySQL("select Dr from TraceManagement where InTraceID=" + id);
            Assert.True(Convert.ToBoolean(dr.Rows[0]["Dr"]));
        }

        [Fact]
        public void ListShowsTheNodesLiveRecordsWithNames()
        {
            int kept = NewTrace("TRC-L-1", "生产流程追溯");
            int gone = NewTrace("TRC-L-2", "生产流程追溯");
            // The static DeleteBill takes a list of InTraceIDs; the deleted record must then drop
            // out of the list below.
            Assert.True(TraceManagementManager.DeleteBill(new ArrayList { gone }));

            DataSet list = TraceSet(1);
            // LoadData takes a where-clause fragment and fills the DataSet's first table. Of the
            // two records only the undeleted one matches, and its row carries the user's name plus
            // the department and bill-maker name columns.
            TraceManagementManager.LoadData(" TraceNode='生产流程追溯' and BarCodeValue like 'TRC-L-%' ", list, 0);
            DataTable t = list.Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal(kept, Convert.ToInt32(t.Rows[0]["InTraceID"]));
            Assert.False(string.IsNullOrEmpty(Convert.ToString(t.Rows[0]["TraceUserName"])));
            Assert.True(t.Columns.Contains("DeptName") && t.Columns.Contains("DoBillUserName"));

            // The overload that returns a DataTable finds nothing for the other node, since both
            // records were saved under 生产流程追溯.
            Assert.Empty(TraceManagementManager.LoadData(" TraceNode='经销商追溯' and BarCodeValue like 'TRC-L-%' ").Rows);
        }

        /// <summary>The recall application's trace picker (040 TraceManagementCopyDialog) lists a saved trace with its type text.</summary>
        [Fact]
        public void TracePickerListsASavedTraceWithItsType()
        {
            NewTrace("TRC-P-1", "经销商追溯");

            // Builds the picker by assembly and class name, then reads its public dsList after
            // Init has filled it.
            MELVIMEX.UI.Win.Common.BaseForm dialog = MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.TraceBack.View",
                "MELVIMEX.TraceBack.View.CopyDialog.TraceManagementCopyDialog");
            dialog.Init();
            DataSet list = (DataSet)dialog.GetType().GetField("dsList").GetValue(dialog);
            DataRow[] rows = list.Tables[0].Select("BarCodeValue = 'TRC-P-1'");

            Assert.Single(rows);
            Assert.Equal("质量追溯", rows[0]["TraceType"]);
        }

        [Fact]
        public void SupplierTraceFindsPurchaseInboundSupplierAndStock()
        {
            // Table 0 holds the goods, 1 the purchase order, 3 the in bill with its supplier name,
            // 5 the supplier, 6 its contact, 7 the stock of 7 and 8 the BOM component; tables 2
            // and 4 must each hold exactly one row.
            DataSet ds = TraceSet(9);
            TraceManagementManager.TracBackRecallSupplier(TraceBackDatabase.Code, ds);
            Assert.Equal("G9001", ds.Tables[0].Rows[0]["GoodsID"]);
            Assert.Equal("PO9001", ds.Tables[1].Rows[0]["PurchaseOrderID"]);
            Assert.Single(ds.Tables[2].Rows);
            Assert.Equal("IN9001", ds.Tables[3].Rows[0]["StorageInBillID"]);
            Assert.Equal("追溯供应商", ds.Tables[3].Rows[0]["SupplierName"]);
            Assert.Single(ds.Tables[4].Rows);
            Assert.Equal("S9001", ds.Tables[5].Rows[0]["SupplierID"]);
            Assert.Equal("张三", ds.Tables[6].Rows[0]["Contacter"]);
            Assert.Equal(7m, Convert.ToDecimal(ds.Tables[7].Rows[0]["StockAmount"]));
            Assert.Equal("原料A", ds.Tables[8].Rows[0]["GoodsName"]);
        }

        [Fact]
        public void ClientTraceFindsSalesOrderAndOutboundBill()
        {
            // Table 0 holds the goods, 1 the sales order with the client name, 3 the out bill with
            // the client name, and 4 the quantity 3 from the seeded lines; table 2 must hold
            // exactly one row.
            DataSet ds = TraceSet(5);
            TraceManagementManager.TracBackRecallClient(TraceBackDatabase.Code, ds);
            Assert.Equal("追溯成品", ds.Tables[0].Rows[0]["GoodsName"]);
            Assert.Equal("SO9001", ds.Tables[1].Rows[0]["SalesOrderID"]);
            Assert.Equal("追溯客户", ds.Tables[1].Rows[0]["ClientName"]);
            Assert.Single(ds.Tables[2].Rows);
            Assert.Equal("OUT9001", ds.Tables[3].Rows[0]["StorageOutBillID"]);
            Assert.Equal("追溯客户", ds.Tables[3].Rows[0]["ClientName"]);
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables[4].Rows[0]["Quantity"]));
        }

        [Fact]
        public void UnknownCodeTracesNothing()
        {
            DataSet ds = TraceSet(5);
            // A code with no barcode rows leaves every one of the five tables empty.
            TraceManagementManager.TracBackRecallClient("TRC-NONE", ds);
            foreach (DataTable t in ds.Tables) Assert.Empty(t.Rows);
        }

        [Fact]
        public void ClientTraceKeepsToTheCallersCompany()
        {
            // UserInfo is static and shared, so the company id is restored in finally whatever the
            // assertion does.
            int company = UserInfo.InCompanyID;
            try
            {
                UserInfo.InCompanyID = 9999;
                DataSet ds = TraceSet(5);
                TraceManagementManager.TracBackRecallClient(TraceBackDatabase.Code, ds);
                // With the caller's company changed to an id that no seeded row uses, the out bill
                // table stays empty.
                Assert.Empty(ds.Tables[3].Rows);
            }
            finally { UserInfo.InCompanyID = company; }
        }

        [Fact]
        public void OpenedRecordsGoodsStayInTheTraceDataSet()
        {
            // Links a fresh barcode to goods 9001 in Code_OperationOutStorage, so the trace record
            // opened for that code has goods 9001 to find.
            DALFactory.GetDataAccess().ExecuteSql("insert into Code_OperationOutStorage (BarCodeValue, InGoodsID) values ('TRC-G-0001', 9001)");
            int id = NewTrace("TRC-G-0001", "经销商追溯");
            var view = (MELVIMEX.UI.Win.Common.EditBaseForm)MELVIMEX.UI.Win.Common.Function.GetInstance.GetBaseForm("MELVIMEX.TraceBack.View",
                "MELVIMEX.TraceBack.View.View.Trace_ClientView");
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            try
            {
                view.Init();
                view.OpenCurrentBill(id);
                // the trace button clears and refills dsTrace_Client and reads dtGoods to tell found from not found
                DataTable goods = (DataTable)view.GetType().GetField("dtGoods", flags).GetValue(view);
                // The field and the DataSet's table must be one object, so refilling the set also
                // changes what the field reads.
                Assert.Same(((DataSet)view.GetType().GetField("dsTrace_Client", flags).GetValue(view)).Tables["dtGoods"], goods);
                Assert.Equal("追溯成品", goods.Rows[0]["GoodsName"]);
            }
            finally { view.Dispose(); }
        }

        [Fact]
        public void NothingToSaveOrDeleteIsRefused()
        {
            // A fresh manager with no bill loaded has nothing to save or delete, and DeleteBill
            // refuses an id that no seeded or created record has.
            Assert.False(new TraceManagementManager().SaveBill());
            Assert.False(new TraceManagementManager().DeleteCurrentBill());
            Assert.False(TraceManagementManager.DeleteBill(new ArrayList { 987654 }));
        }
    }
}
