/*
 * Builds a private account database for the report tests and checks the purchase, sales and
 * available-stock report procedures against rows inserted directly. StatisticsDatabase attaches
 * the template .mdf under a fixed name, points the static DALFactory.BusinessDatabase at it, logs
 * in as admin and adds one supplier and one goods. Dispose restores the old connection string and
 * drops the database. Every test class that uses it as a class fixture shares that one database,
 * so StatisticsTests empties the order and stock tables in its constructor, which xUnit runs
 * before each test.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Statistics
{
    /// <summary>
    /// A fresh account database on the SQL Server stand-in made from the account template (bin/XBDB&lt;SID&gt;.mdf), logged in
    /// as admin, with one supplier and one goods: the report procedures of db/036_Statistics.sql are called as the report
    /// screens (036) call them.
    /// </summary>
    public class StatisticsDatabase : IDisposable
    {
        /// <summary>
        /// Name under which the database is attached and dropped. Dropping before attaching clears
        /// a database left by a run that ended without Dispose.
        /// </summary>
        public const string Name = "StandInTest036";
        readonly string server;
        readonly string before;
        /// <summary>
        /// Keys of the supplier and goods that the constructor inserts. Each is read back as the
        /// column maximum right after its insert.
        /// </summary>
        public readonly int Supplier, Goods;

        public StatisticsDatabase()
        {
            // The port is read from the environment and defaults to 14330 when the variable is
            // unset or empty. The server is always the loopback address.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The template is looked up next to the DALFactory assembly, so it must be in the test
            // output folder.
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(DALFactory).Assembly.Location), "XBDB3000Z.mdf");
            // Run uses its own connection to master, because a database cannot be attached or
            // dropped from a connection that is inside it.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // The previous connection string is kept so that Dispose can restore this process-wide
            // static setting.
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // SID and the connection string are set before the admin login. Later code reads
            // UserInfo.InCompanyID and InUserID and expects that login to have filled them.
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
            Execute("insert into Base_Supplier (SupplierID, SupplierName, Dr) values ('S36', '华南原料', 0)");
            Supplier = Convert.ToInt32(Scalar("select max(InSupplierID) from Base_Supplier"));
            Execute("insert into Base_Goods (GoodsID, GoodsName, Spec, Dr) values ('G36', '纸箱', '40x30', 0)");
            Goods = Convert.ToInt32(Scalar("select max(InGoodsID) from Base_Goods"));
        }

        /// <summary>
        /// Runs one statement on a new master connection, which the using block disposes
        /// afterwards.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Scalar and Execute go through DALFactory, so they use whatever BusinessDatabase holds at
        /// the time of the call, normally this fixture's database.
        /// </summary>
        public object Scalar(string sql) { return DALFactory.GetDataAccess().GetObject(sql); }

        public void Execute(string sql) { DALFactory.GetDataAccess().ExecuteSql(sql); }

        /// <summary>A purchase order of the supplier with one line of the goods.</summary>
        public void Order(int ratifyState, decimal quantity, decimal finished, decimal money, int lineStopped)
        {
            // The header always gets the number PO36 and IsMStop 0. Two calls in one test make two
            // orders with the same number but separate keys.
            Execute(string.Format("insert into CG_PurchaseOrder (PurchaseOrderID, InSupplierID, RatifyState, OrderTime, InComID, IsMStop, Dr) " +
                "values ('PO36', {0}, {1}, getdate(), {2}, 0, 0)", Supplier, ratifyState, UserInfo.InCompanyID));
            // The maximum InPurchaseOrderID is the header just inserted, so the line below joins
            // it.
            int order = Convert.ToInt32(Scalar("select max(InPurchaseOrderID) from CG_PurchaseOrder"));
            Execute(string.Format("insert into CG_PurchaseOrderDtl (InPurchaseOrderID, InGoodsID, Quantity, FinishQuantity, TotalMoney, IsSStop, Dr) " +
                "values ({0}, {1}, {2}, {3}, {4}, {5}, 0)", order, Goods, quantity, finished, money, lineStopped));
        }

        /// <summary>Loads a report the way the report screens do (one table "tempnew" filled by the procedure).</summary>
        public DataTable Report(string proc, params object[] args)
        {
            // The table must exist and be named tempnew before the call, because the procedure's
            // result is loaded into it by that name. args are the procedure parameters, in order.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            DALFactory.GetDataAccess().LoadDataTableByProc(proc, ds, ds.Tables[0].TableName, args);
            return ds.Tables[0];
        }

        public void Dispose()
        {
            // The connection string is restored and the pools cleared first, so no pooled
            // connection still holds the database open when it is dropped.
            DALFactory.BusinessDatabase = before;
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>
    /// The purchase-order analysis (CG_OrderStatisticsView / CG_OrderDtlStatisticsView) and the available-stock report
    /// (CK_StorageAvailableStatisticsView) computed from bills entered through the modules' tables.
    /// </summary>
    [Collection("SysParameter")]
    public class StatisticsTests : IClassFixture<StatisticsDatabase>
    {
        readonly StatisticsDatabase db;

        public StatisticsTests(StatisticsDatabase db)
        {
            this.db = db;
            // xUnit creates a new instance for each test, so these deletes empty the shared order
            // and stock tables before every test. Detail rows are deleted before their headers.
            db.Execute("delete from CG_PurchaseOrderDtl");
            db.Execute("delete from CG_PurchaseOrder");
            db.Execute("delete from CK_GoodsAvailableStock");
            db.Execute("delete from CK_GoodsStock");
        }

        /// <summary>按供应商统计 (type 31) with the screen's filter: only approved orders count; 完成金额 is the finished share.</summary>
        [Fact]
        public void OrderSummaryBySupplierCountsApprovedOrders()
        {
            // The approved order has 10 ordered, 4 finished and money 100. The second order has
            // RatifyState 1 and must not count; if it did, 订购数量 would be 17.
            db.Order(3, 10, 4, 100, 0);
            db.Order(1, 7, 0, 70, 0);
            // The same filter text the screen builds (supplier, goods list and company), appended
            // to the procedure's query.
            string filter = " and  A.InSupplierID= " + db.Supplier + " and  C.InGoodsID in (" + db.Goods + ") and  InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetPurchaseStatisticsAnalyseData]", 31, "CG_PurchaseOrderList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal(db.Supplier, Convert.ToInt32(t.Rows[0]["供应商INID"]));
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["订购数量"]));
            // 10 - 4 = 6 open. The money splits by the finished share: 100 × 4 / 10 = 40 finished
            // and 60 open.
            Assert.Equal(6m, Convert.ToDecimal(t.Rows[0]["未完成数量"]));
            Assert.Equal(40m, Convert.ToDecimal(t.Rows[0]["完成金额"]));
            Assert.Equal(60m, Convert.ToDecimal(t.Rows[0]["未完成金额"]));
        }

        /// <summary>A stopped line's rest is 中止数量, not 未完成数量 (按货品统计, type 32).</summary>
        [Fact]
        public void StoppedLineCountsAsStopped()
        {
            // The same 10 / 4 line but with IsSStop 1, so the 6 not received move from 未完成数量 to
            // 中止数量.
            db.Order(3, 10, 4, 100, 1);
            DataTable t = db.Report("[usp_GetPurchaseStatisticsAnalyseData]", 32, "CG_PurchaseOrderList", " and  B.GoodsName = '纸箱' ", UserInfo.InUserID);
            Assert.Equal(0m, Convert.ToDecimal(t.Rows[0]["未完成数量"]));
            Assert.Equal(6m, Convert.ToDecimal(t.Rows[0]["中止数量"]));
        }

        /// <summary>订单明细 by goods (type 42): one row per order line with the goods and order named.</summary>
        [Fact]
        public void OrderLinesByGoods()
        {
            db.Order(3, 5, 5, 50, 0);
            // Type 42 lists lines, so the fully finished 5 / 5 line still appears, with 0 open.
            DataTable t = db.Report("[usp_GetPurchaseStatisticsAnalyseData]", 42, "CG_PurchaseOrderList", " and  C.InSupplierID= " + db.Supplier, UserInfo.InUserID);
            Assert.Single(t.Rows);
            Assert.Equal("G36", t.Rows[0]["货品编号"]);
            Assert.Equal("PO36", t.Rows[0]["单号"]);
            Assert.Equal(0m, Convert.ToDecimal(t.Rows[0]["未完成数量"]));
        }

        /// <summary>销售订单按客户统计 (type 31, XS_OrderStatisticsView's filter on client class and company).</summary>
        [Fact]
        public void SalesOrderSummaryByClient()
        {
            db.Execute("delete from XS_SalesOrderDtl");
            db.Execute("delete from XS_SalesOrder");
            // Client class 7 gives the screen's B.InCliClassID filter a row to match.
            db.Execute("insert into Base_Client (ClientID, ClientName, InCliClassID, Dr) values ('C36', '华东商贸', 7, 0)");
            int client = Convert.ToInt32(db.Scalar("select max(InClientID) from Base_Client"));
            db.Execute(string.Format("insert into XS_SalesOrder (SalesOrderID, InClientID, RatifyState, OrderTime, InComID, IsMStop, Dr) values ('SO36', {0}, 3, getdate(), {1}, 0, 0)", client, UserInfo.InCompanyID));
            int order = Convert.ToInt32(db.Scalar("select max(InSalesOrderID) from XS_SalesOrder"));
            db.Execute(string.Format("insert into XS_SalesOrderDtl (InSalesOrderID, InGoodsID, Quantity, FinishQuantity, TotalMoney, IsSStop, Dr) values ({0}, {1}, 6, 1, 60, 0, 0)", order, db.Goods));
            string filter = " and  A.InClientID= " + client + " and  B.InCliClassID= 7 and  E.InCompanyID=" + UserInfo.InCompanyID;
            DataTable t = db.Report("[usp_GetSalesStatisticsAnalyseData]", 31, "XS_SalesOrderList", filter, UserInfo.InUserID);
            Assert.Single(t.Rows);
            // 6 ordered and 1 finished leaves 5 open. Finished money is 60 × 1 / 6 = 10.
            Assert.Equal(5m, Convert.ToDecimal(t.Rows[0]["未完成数量"]));
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["完成金额"]));
        }

        /// <summary>可用量 = stock + what saved in-bills bring - what saved out-bills take, one column per bill type.</summary>
        [Fact]
        public void AvailableStockAddsPendingBills()
        {
            // The smallest and largest bill-type keys serve as the in and out types. The two
            // pending rows below carry one each, so each column list has exactly one entry.
            int inType = Convert.ToInt32(db.Scalar("select min(InBillTypeID) from Base_BillType"));
            int outType = Convert.ToInt32(db.Scalar("select max(InBillTypeID) from Base_BillType"));
            int company = UserInfo.InCompanyID;
            // 10 on hand in warehouse 1, plus one pending in-row of +4 and one pending out-row of
            // -3 for the same goods and company.
            db.Execute(string.Format("insert into CK_GoodsStock (InComID, InGoodsID, InWareHouseID, StockAmount) values ({0}, {1}, 1, 10)", company, db.Goods));
            db.Execute(string.Format("insert into CK_GoodsAvailableStock (InComID, TableName, InBillID, InBillTypeID, InGoodsID, Quantity) values ({0}, 'CK_StorageInBill', 1, {1}, {2}, 4)", company, inType, db.Goods));
            db.Execute(string.Format("insert into CK_GoodsAvailableStock (InComID, TableName, InBillID, InBillTypeID, InGoodsID, Quantity) values ({0}, 'CK_StorageOutBill', 2, {1}, {2}, -3)", company, outType, db.Goods));
            DataSet ds = new DataSet();
            ds.Tables.Add("dtStorageAvailable"); ds.Tables.Add("dtIn"); ds.Tables.Add("dtOut");
            // The procedure fills three tables in order: the report, then the in-column list, then
            // the out-column list. Company and goods are its parameters.
            DALFactory.GetDataAccess().LoadDataTableByProc("[usp_StorageAvailableStatistics]", ds, new string[] { "dtStorageAvailable", "dtIn", "dtOut" }, new object[] { company, db.Goods });
            DataRow row = ds.Tables["dtStorageAvailable"].Rows[0];
            Assert.Equal(10m, Convert.ToDecimal(row["库存总数量"]));
            // 10 + 4 - 3 = 11.
            Assert.Equal(11m, Convert.ToDecimal(row["可用量总数"]));
            // The first cell of dtIn and of dtOut names the report column for that bill type. The
            // out column shows 3 even though the stored quantity is -3.
            string inColumn = ds.Tables["dtIn"].Rows[0][0].ToString();
            Assert.Equal(4m, Convert.ToDecimal(row[inColumn]));
            Assert.Equal(3m, Convert.ToDecimal(row[ds.Tables["dtOut"].Rows[0][0].ToString()]));
        }

        /// <summary>A purchase analysis type without a procedure part is refused with the procedure's message.</summary>
        [Fact]
        public void UnknownAnalysisTypeIsRefused()
        {
            // ThrowsAny accepts whatever exception type wraps the procedure's error. Only the
            // message is checked, and it must name type 99.
            Exception e = Assert.ThrowsAny<Exception>(() => db.Report("[usp_GetPurchaseStatisticsAnalyseData]", 99, "CG_PurchaseBillList", "", UserInfo.InUserID));
            Assert.Contains("99", e.Message);
        }
    }
}
