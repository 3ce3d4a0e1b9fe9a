/*
 * Builds a scratch business database and drives CW_TransferManager and CW_InitialNOPayMoney
 * against it. CWDatabase is an xUnit class fixture, so it is built once for CW_TransferTests. It
 * drops and recreates the database, creates the tables, and seeds one bill-number rule. Each test
 * instance points the static DALFactory.BusinessDatabase at it before any manager call. Rows
 * persist between tests, so the payable tests insert distinct keys (1, 2, 3).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.CW.Logic;
using MELVIMEX.DataBaseAccess;
using Xunit;

namespace Tests.CW
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in with the finance tables these tests write
    /// (fund transfers, opening payables), the bill counters and rule, and the key view 025 reads.
    /// </summary>
    public class CWDatabase
    {
        public const string Name = "StandInTest023";
        public readonly string ConnectionString;

        public CWDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // This runs in master because a database cannot be dropped from a connection to
            // itself. Dropping first lets a rerun start from empty tables.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            Run(Name, "create table CW_Transfer (InTransferID int not null primary key, TransferID nvarchar(50), DoBillUser int, DoBillDate datetime, Remark nvarchar(100), " +
                "RatifyState int, TransferDate datetime, InUserID int, InDeptID int, InComID int, FromInSubjectID int, ToInSubjectID int, TransferMoney decimal(18,2), Dr bit)");
            Run(Name, "create table CW_InitialNOPayMoney (InCliSupID int not null primary key, CliSupID nvarchar(50), NoPayTotalMoney decimal(18,2), PayTotalMoney decimal(18,2), Dr bit)");
            Run(Name, "create table Sys_BillInIDValue (TableName nvarchar(100) not null primary key, InBillIDValue int)");
            Run(Name, "create table Sys_BillIDRule (FunctionID nvarchar(100) not null primary key, ShortCode nvarchar(20), DataFomat nvarchar(20), IsUseDept bit, IsUseUserID bit, SerialNumberLenght int, DataValue nvarchar(20), SerialNumberValue nvarchar(20))");
            // The view is a union of literal rows, so it needs no base table; it lists the two
            // tables written here with their int key columns.
            Run(Name, "create view v_Sys_UserTableKey as select 'CW_Transfer' as tableName, 'InTransferID' as columnName, 'int' as type union all select 'CW_InitialNOPayMoney', 'InCliSupID', 'int'");
            // Short code ZZ, under function CW_TransferView, is the prefix the first test expects
            // on TransferID. Every other part of the rule is zero or empty.
            Run(Name, "insert into Sys_BillIDRule (FunctionID, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DataValue, SerialNumberValue) values ('CW_TransferView', 'ZZ', '', 0, 0, 0, '', '')");
        }

        public void Run(string db, string sql)
        {
            // The catalog is switched by string replacement, which works because ConnectionString
            // contains exactly "Initial Catalog=" + Name. Each call opens and closes its own
            // connection.
            using (var c = new SqlConnection(db == Name ? ConnectionString : ConnectionString.Replace("Initial Catalog=" + Name, "Initial Catalog=" + db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Fund transfers saved, reloaded and copied through CW_TransferManager as the transfer screen does.
    /// </summary>
    [Collection("SysParameter")]
    public class CW_TransferTests : IClassFixture<CWDatabase>
    {
        readonly CWDatabase _db;

        public CW_TransferTests(CWDatabase db)
        {
            _db = db;
            // This setting is static, so every test instance sets it again before touching a
            // manager.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// LoadBill(0, ds) gives the DataSet its CW_Transfer table, and NewBill then adds the row
        /// edited below. The id is read from that row after SaveBill.
        /// </summary>
        int SaveNewTransfer(decimal money)
        {
            var manager = new CW_TransferManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_Transfer"].Rows[0];
            dr["FromInSubjectID"] = 3;
            dr["ToInSubjectID"] = 4;
            dr["TransferMoney"] = money;
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(dr["InTransferID"]);
        }

        [Fact]
        public void NewTransferIsSavedUnapprovedWithItsNumber()
        {
            int id = SaveNewTransfer(250m);

            var ds = new DataSet();
            new CW_TransferManager().LoadBill(id, ds);
            DataRow dr = ds.Tables["CW_Transfer"].Rows[0];
            Assert.StartsWith("ZZ", Convert.ToString(dr["TransferID"]));
            Assert.Equal(250m, Convert.ToDecimal(dr["TransferMoney"]));
            // A newly saved bill carries RatifyState 1.
            Assert.Equal(1, Convert.ToInt32(dr["RatifyState"]));
        }

        [Fact]
        public void CopyOfAnApprovedTransferIsANewUnapprovedBill()
        {
            int id = SaveNewTransfer(80m);
            // The approval is written straight to the table, bypassing the manager, so only the
            // stored state differs from a new bill.
            _db.Run(CWDatabase.Name, "update CW_Transfer set RatifyState=3 where InTransferID=" + id);
            var manager = new CW_TransferManager();
            var ds = new DataSet();
            manager.LoadBill(id, ds);

            Assert.True(manager.CopyBill(ds));
            Assert.True(manager.SaveBill());

            // After CopyBill and SaveBill, the same DataSet row holds the copy's new internal id.
            int copyID = Convert.ToInt32(ds.Tables["CW_Transfer"].Rows[0]["InTransferID"]);
            Assert.NotEqual(id, copyID);
            var saved = new DataSet();
            new CW_TransferManager().LoadBill(copyID, saved);
            Assert.Equal(80m, Convert.ToDecimal(saved.Tables["CW_Transfer"].Rows[0]["TransferMoney"]));
            Assert.Equal(1, Convert.ToInt32(saved.Tables["CW_Transfer"].Rows[0]["RatifyState"]));
            var source = new DataSet();
            new CW_TransferManager().LoadBill(id, source);
            // The source keeps state 3, so copying leaves the original untouched.
            Assert.Equal(3, Convert.ToInt32(source.Tables["CW_Transfer"].Rows[0]["RatifyState"]));
        }

        [Fact]
        public void TransferWhoseSaveFailsIsKeptForARetry()
        {
            var manager = new CW_TransferManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            DataRow dr = ds.Tables["CW_Transfer"].Rows[0];
            dr["FromInSubjectID"] = 3;
            dr["ToInSubjectID"] = 4;
            dr["TransferMoney"] = 60m;
            // InTransferID is already set on the row before the save, which lets the test take
            // that key first.
            int id = Convert.ToInt32(dr["InTransferID"]);
            // a bill saved first under the same internal number: the insert breaks the primary key
            _db.Run(CWDatabase.Name, "insert into CW_Transfer (InTransferID, TransferID, Dr) values (" + id + ", 'other', 0)");

            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            // After the failed save the DataSet still holds the one edited row, so the same
            // manager can save it again.
            Assert.Equal(1, ds.Tables["CW_Transfer"].Rows.Count);
            Assert.Equal(60m, Convert.ToDecimal(ds.Tables["CW_Transfer"].Rows[0]["TransferMoney"]));
            _db.Run(CWDatabase.Name, "delete from CW_Transfer where InTransferID=" + id);
            Assert.True(manager.SaveBill());
            // The check reads the table through DALFactory, not through the manager, so it sees
            // what was actually stored.
            Assert.Equal(60m, Convert.ToDecimal(DALFactory.GetDataAccess().GetObject("select TransferMoney from CW_Transfer where InTransferID=" + id)));
        }

        [Fact]
        public void OpeningPayableLeftIsTotalLessPaid()
        {
            _db.Run(CWDatabase.Name, "insert into CW_InitialNOPayMoney (InCliSupID, CliSupID, NoPayTotalMoney, PayTotalMoney) values (1, 'S1', 500, 200)");
            _db.Run(CWDatabase.Name, "insert into CW_InitialNOPayMoney (InCliSupID, CliSupID, NoPayTotalMoney, PayTotalMoney) values (2, 'S2', 500, null)");

            // S1: 500 - 200 = 300. S2 has a null PayTotalMoney, counted as 0, so 500 is left.
            Assert.Equal(300m, new CW_InitialNOPayMoney().GetInitialNOPayMoney("S1"));
            Assert.Equal(500m, new CW_InitialNOPayMoney().GetInitialNOPayMoney("S2"));
        }

        [Fact]
        public void DeletedOpeningPayableIsNotLeftToPay()
        {
            // Dr = 1 makes the row count as deleted, so nothing is left to pay. The rows above
            // leave Dr null and still count.
            _db.Run(CWDatabase.Name, "insert into CW_InitialNOPayMoney (InCliSupID, CliSupID, NoPayTotalMoney, PayTotalMoney, Dr) values (3, 'S3', 500, null, 1)");

            Assert.Equal(0m, new CW_InitialNOPayMoney().GetInitialNOPayMoney("S3"));
        }
    }
}
