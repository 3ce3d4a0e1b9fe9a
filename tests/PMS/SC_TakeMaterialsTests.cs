/*
 * Checks saving, reloading and deleting material requisitions through SC_TakeMaterialsManager, as
 * the requisition screen does, on a database built from scratch. PMSDatabase drops and recreates
 * that database, creates only the tables and views the manager touches, and seeds goods 7 and 8
 * and unit 1. The test class constructor then points DALFactory.BusinessDatabase at it before
 * every test. The "SysParameter" collection keeps these tests from running at the same time as the
 * other class that points that setting elsewhere.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.PMS.Logic;
using Xunit;

namespace Tests.PMS
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in with the material requisition tables, the goods and
    /// unit views their lines join, the approval table, the bill counters and rule table, and the key view 025 reads.
    /// </summary>
    public class PMSDatabase
    {
        /// <summary>
        /// The name differs from PMSAccount's, so the two fixtures never drop each other's
        /// database.
        /// </summary>
        public const string Name = "StandInTest028";
        public readonly string ConnectionString;

        public PMSDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            // The tables have only the columns the manager reads or writes; Dr marks a deleted
            // row.
            Run(Name, "create table SC_TakeMaterials (InTakeMaterialsID int not null primary key, TakeMaterialsID nvarchar(50), DoBillUser int, DoBillDate datetime, " +
                "TakeMaterialsDate datetime, RatifyState int, TakeUser int, InDeptID int, InComID int, Dr bit)");
            Run(Name, "create table SC_TakeMaterialsDtl (SysNo int not null primary key, InTakeMaterialsID int, InGoodsID int, InUnitID int, Quantity decimal(18,4), Dr bit)");
            Run(Name, "create table Base_Goods (InGoodsID int not null primary key, GoodsID nvarchar(50), BarCode nvarchar(50), GoodsName nvarchar(50), ShortName nvarchar(50), " +
                "Spec nvarchar(50), GoodsTypeName nvarchar(50), PassDays int, MemoryCode nvarchar(50), StockMostCount decimal(18,4), StockLeastCount decimal(18,4), " +
                "WorkOperationName nvarchar(50), ProcessLineName nvarchar(50), UserDef1 nvarchar(50), UserDef2 nvarchar(50), UserDef3 nvarchar(50), UserDef4 nvarchar(50), " +
                "UserDef5 nvarchar(50), UserDef6 nvarchar(50), UserDef7 nvarchar(50), UserDef8 nvarchar(50), UserDef9 nvarchar(50), UserDef10 nvarchar(50), " +
                "UserDef11 nvarchar(50), UserDef12 nvarchar(50))");
            // These views just select from their tables, which is enough for the goods and unit
            // names joined onto the lines.
            Run(Name, "create view V_Base_Goods_Info as select * from Base_Goods");
            Run(Name, "create table Base_Unit (InUnitID int not null primary key, UnitName nvarchar(20))");
            Run(Name, "create view V_Base_Unit as select * from Base_Unit");
            Run(Name, "create table Sys_Ratify (RatifyID nvarchar(50) not null primary key, TableName nvarchar(50), KeyColumnName nvarchar(50), KeyColumnValue int, Dr bit)");
            // Key counter table with one row per table name; it starts empty.
            Run(Name, "create table Sys_BillInIDValue (TableName nvarchar(100) not null primary key, InBillIDValue int)");
            Run(Name, "create table Sys_BillIDRule (FunctionID nvarchar(100) not null primary key, ShortCode nvarchar(20), DataFomat nvarchar(20), IsUseDept bit, IsUseUserID bit, SerialNumberLenght int, DataValue nvarchar(20), SerialNumberValue nvarchar(20))");
            // The view gives each table's key column and type, listing only the two requisition
            // tables.
            Run(Name, "create view v_Sys_UserTableKey as select 'SC_TakeMaterials' as tableName, 'InTakeMaterialsID' as columnName, 'int' as type union all select 'SC_TakeMaterialsDtl', 'SysNo', 'int'");
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (7, 'G7', N'钢板')");
            Run(Name, "insert into Base_Goods (InGoodsID, GoodsID, GoodsName) values (8, 'G8', N'焊条')");
            Run(Name, "insert into Base_Unit (InUnitID, UnitName) values (1, N'件')");
        }

        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        void Run(string db, string sql)
        {
            // The catalog in the connection string is swapped for db, so Run works on master
            // before the database exists and on the database afterwards.
            using (var c = new SqlConnection(ConnectionString.Replace("Initial Catalog=" + Name, "Initial Catalog=" + db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Production material requisitions kept through SC_TakeMaterialsManager as the requisition screen does.
    /// </summary>
    [Collection("SysParameter")]
    public class SC_TakeMaterialsTests : IClassFixture<PMSDatabase>
    {
        readonly PMSDatabase _db;

        public SC_TakeMaterialsTests(PMSDatabase db)
        {
            _db = db;
            // xUnit runs the constructor for every test, so each test starts with this database
            // set even if another class changed the setting in between.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        int SaveNewRequisition()
        {
            var manager = new SC_TakeMaterialsManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            foreach (int goods in new[] { 7, 8 })
            {
                DataRow line = ds.Tables["SC_TakeMaterialsDtl"].NewRow();
                // Both lines start with SysNo 0, and the save must give them distinct keys, which
                // RequisitionIsSavedWithItsLines checks.
                line["SysNo"] = 0;
                line["InGoodsID"] = goods;
                line["InUnitID"] = 1;
                // The quantity is the goods id times 10: 70 for goods 7 and 80 for goods 8.
                line["Quantity"] = goods * 10m;
                ds.Tables["SC_TakeMaterialsDtl"].Rows.Add(line);
            }
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["SC_TakeMaterials"].Rows[0]["InTakeMaterialsID"]);
        }

        [Fact]
        public void RequisitionIsSavedWithItsLines()
        {
            int id = SaveNewRequisition();

            var ds = new DataSet();
            new SC_TakeMaterialsManager().LoadBill(id, ds);
            // Sorting by InGoodsID puts goods 7 at index 0 and goods 8 at index 1.
            DataRow[] lines = ds.Tables["SC_TakeMaterialsDtl"].Select("", "InGoodsID");
            // A newly saved requisition comes back with RatifyState 1.
            Assert.Equal(1, Convert.ToInt32(ds.Tables["SC_TakeMaterials"].Rows[0]["RatifyState"]));
            Assert.Equal(2, lines.Length);
            Assert.All(lines, r => Assert.Equal(id, Convert.ToInt32(r["InTakeMaterialsID"])));
            Assert.NotEqual(lines[0]["SysNo"], lines[1]["SysNo"]);
            Assert.Equal("钢板", lines[0]["GoodsName"]);
            Assert.Equal("件", lines[1]["UnitName"]);
            Assert.Equal(80m, Convert.ToDecimal(lines[1]["Quantity"]));
        }

        [Fact]
        public void DeletedRequisitionIsMarkedAndNoLongerLoadsItsLines()
        {
            int id = SaveNewRequisition();

            // This DeleteBill is called on an instance with a single key.
            new SC_TakeMaterialsManager().DeleteBill(id);

            Assert.Equal(1, Convert.ToInt32(_db.Scalar("select Dr from SC_TakeMaterials where InTakeMaterialsID=" + id)));
            // Both lines get Dr 1 along with the head; they are marked, not removed.
            Assert.Equal(2, Convert.ToInt32(_db.Scalar("select count(*) from SC_TakeMaterialsDtl where Dr=1 and InTakeMaterialsID=" + id)));
            var ds = new DataSet();
            new SC_TakeMaterialsManager().LoadBill(id, ds);
            // The rows are still in the table but marked, and LoadBill leaves them out.
            Assert.Equal(0, ds.Tables["SC_TakeMaterialsDtl"].Rows.Count);
        }
    }
}
