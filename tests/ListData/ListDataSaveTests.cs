/*
 * Builds a scratch database for recall requests and checks that Recall_ApplyManager saves the head
 * and its lines as one unit. New bills get a number and line keys, and edited, deleted and added
 * lines all reach the database. A failing line leaves no head behind, and a change made by someone
 * else is noticed. The RecallDatabase fixture is made once per class, so bills from every test
 * pile up in the same tables, and each test reads back only the bill it saved. A last test saves a
 * Sys_FormGridColumn row through its own manager in the same database.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Recall.Logic;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.ListData
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in (started by .ci/run) with the tables a
    /// recall request (030) is saved to, the bill number counters and rule, and the key view 025 reads.
    /// </summary>
    public class RecallDatabase
    {
        public const string Name = "ListDataTest046";
        public readonly string ConnectionString;

        public RecallDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // Runs in master to replace any database left from an earlier run; every statement
            // after this one runs in the new database.
            Run(server, "master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run(server, "master", "create database [" + Name + "]");
            Run(server, Name, "create table Recall_Apply (InApplyID int not null primary key, ApplyID nvarchar(50), DoBillUser int, InDeptID int, DoBillDate datetime, ApplyUser int, RatifyState int, InComID int, Dr bit)");
            // InGoodsID is not null, which is what makes the failed-line test's save break on its
            // line.
            Run(server, Name, "create table Recall_ApplyDtl (SysNo int not null primary key, InApplyID int, InSalesBillID int, InClientID int, InGoodsID int not null, Quantity decimal(18,4), Reason nvarchar(100), Dr bit)");
            Run(server, Name, "create table Base_Client (InClientID int not null primary key, ClientName nvarchar(50))");
            Run(server, Name, "create table Base_Goods (InGoodsID int not null primary key, GoodsName nvarchar(50))");
            Run(server, Name, "create table CK_StorageOutBill (InStorageOutBillID int not null primary key, StorageOutBillID nvarchar(50))");
            Run(server, Name, "create table Sys_BillInIDValue (TableName nvarchar(100) not null primary key, InBillIDValue int)");
            Run(server, Name, "create table Sys_BillIDRule (FunctionID nvarchar(100) not null primary key, ShortCode nvarchar(20), DataFomat nvarchar(20), IsUseDept bit, IsUseUserID bit, SerialNumberLenght int, DataValue nvarchar(20), SerialNumberValue nvarchar(20))");
            Run(server, Name, "create table Sys_FormGridColumn (InFormGridColumnID int not null primary key, FormGridColumnID nvarchar(50), FormName nvarchar(50), ColumnName nvarchar(50), ColumnUserCaption nvarchar(50))");
            // Gives the key column for each table a save assigns keys to; Sys_FormGridColumn is
            // listed for the last test.
            Run(server, Name, "create view v_Sys_UserTableKey as select 'Recall_Apply' as tableName, 'InApplyID' as columnName, 'int' as type union all select 'Recall_ApplyDtl', 'SysNo', 'int' union all select 'Sys_FormGridColumn', 'InFormGridColumnID', 'int'");
            // Goods 7 is the only goods row; every line uses it, and its name comes back with the
            // loaded lines.
            Run(server, Name, "insert into Base_Goods (InGoodsID, GoodsName) values (7, N'螺丝')");
            // The rule for Recall_ApplyView gives bill numbers the prefix ZH, which the first test
            // checks on ApplyID.
            Run(server, Name, "insert into Sys_BillIDRule (FunctionID, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DataValue, SerialNumberValue) values ('Recall_ApplyView', 'ZH', '', 0, 0, 0, '', '')");
            // ConnectionString is set last; Run builds its own connection strings from the server
            // and database name, so the setup never needs it.
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
        }

        /// <summary>
        /// Runs any statement and returns the first column of the first row, so it also serves for
        /// plain updates whose result is ignored.
        /// </summary>
        public object Scalar(string sql)
        {
            using (var c = new SqlConnection(ConnectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static void Run(string server, string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Recall requests saved and read back through Recall_ApplyManager, as the recall screen does: the
    /// data framework writes the new, changed and deleted rows of head and lines in one transaction.
    /// </summary>
    [Collection("SysParameter")]
    public class ListDataSaveTests : IClassFixture<RecallDatabase>
    {
        readonly RecallDatabase _db;

        public ListDataSaveTests(RecallDatabase db)
        {
            _db = db;
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>A new request with the given lines, saved; returns its internal id.</summary>
        int SaveNewBill(params decimal[] quantities)
        {
            var manager = new Recall_ApplyManager();
            var ds = new DataSet();
            // Loading id 0 gives the empty tables and NewBill adds the head row; the lines go in
            // after that.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            foreach (decimal quantity in quantities)
                ds.Tables["Recall_ApplyDtl"].Rows.Add(AddLine(ds, quantity));
            Assert.True(manager.SaveBill());
            return Convert.ToInt32(ds.Tables["Recall_Apply"].Rows[0]["InApplyID"]);
        }

        /// <summary>
        /// Returns a detached row for goods 7; the caller adds it, so the failed-line test can
        /// change the row first.
        /// </summary>
        static DataRow AddLine(DataSet ds, decimal quantity)
        {
            DataRow line = ds.Tables["Recall_ApplyDtl"].NewRow();
            line["InGoodsID"] = 7;
            line["Quantity"] = quantity;
            return line;
        }

        /// <summary>
        /// A fresh manager is used each time, so the result shows what the database holds, not the
        /// dataset a test is editing.
        /// </summary>
        static DataSet Load(int inApplyID)
        {
            var ds = new DataSet();
            new Recall_ApplyManager().LoadBill(inApplyID, ds);
            return ds;
        }

        [Fact]
        public void NewBillIsSavedWithNumberedLines()
        {
            int inApplyID = SaveNewBill(2m, 3m);

            DataSet ds = Load(inApplyID);
            DataTable lines = ds.Tables["Recall_ApplyDtl"];
            // Only the ZH prefix is compared, since the rest of the number depends on the rule's
            // format and the counters.
            Assert.Equal("ZH", Convert.ToString(ds.Tables["Recall_Apply"].Rows[0]["ApplyID"]).Substring(0, 2));
            Assert.Equal(2, lines.Rows.Count);
            // Distinct keys show each new line got its own SysNo.
            Assert.NotEqual(lines.Rows[0]["SysNo"], lines.Rows[1]["SysNo"]);
            Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal(inApplyID, Convert.ToInt32(r["InApplyID"])));
            Assert.Equal("螺丝", lines.Rows[0]["GoodsName"]);
        }

        [Fact]
        public void ChangedAddedAndDeletedLinesAreSaved()
        {
            int inApplyID = SaveNewBill(2m, 3m);
            var manager = new Recall_ApplyManager();
            var ds = new DataSet();
            manager.LoadBill(inApplyID, ds);
            DataTable lines = ds.Tables["Recall_ApplyDtl"];
            int keptSysNo = Convert.ToInt32(lines.Rows[0]["SysNo"]);
            // Trace: the lines with 2 and 3 become 5 and deleted, and a line with 9 is added, so
            // the reload holds two lines: 5 under the kept SysNo and one with 9.
            lines.Rows[0]["Quantity"] = 5m;
            lines.Rows[1].Delete();
            lines.Rows.Add(AddLine(ds, 9m));

            manager.SaveBill();

            DataTable saved = Load(inApplyID).Tables["Recall_ApplyDtl"];
            Assert.Equal(2, saved.Rows.Count);
            Assert.Equal(5m, Convert.ToDecimal(saved.Select("SysNo=" + keptSysNo)[0]["Quantity"]));
            Assert.Single(saved.Select("Quantity=9"));
        }

        [Fact]
        public void FailedLineUndoesTheWholeBill()
        {
            var manager = new Recall_ApplyManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            // The head's id is already known before saving, which lets the check below look for it
            // after the save fails.
            int inApplyID = Convert.ToInt32(ds.Tables["Recall_Apply"].Rows[0]["InApplyID"]);
            DataRow line = AddLine(ds, 1m);
            // A null goods id breaks the not-null column, so writing the line fails; the count of
            // 0 below shows the head was undone with it.
            line["InGoodsID"] = DBNull.Value;
            ds.Tables["Recall_ApplyDtl"].Rows.Add(line);

            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            Assert.Equal(0, Convert.ToInt32(_db.Scalar("select count(*) from Recall_Apply where InApplyID=" + inApplyID)));
        }

        [Fact]
        public void LineChangedByAnotherUserIsDetected()
        {
            int inApplyID = SaveNewBill(2m);
            var manager = new Recall_ApplyManager();
            DataSet mine = new DataSet();
            manager.LoadBill(inApplyID, mine);
            // Compared with a fresh load of the unchanged bill, mine shows no change.
            Assert.False(manager.Recall_Apply.JudgeDataRowHasModify(mine, Load(inApplyID), "Recall_Apply", "Recall_ApplyDtl"));

            // Changes the line's quantity from 2 to 8 directly in the database, without the
            // manager, as another user's save would.
            _db.Scalar("update Recall_ApplyDtl set Quantity=8 where InApplyID=" + inApplyID);

            Assert.True(manager.Recall_Apply.JudgeDataRowHasModify(mine, Load(inApplyID), "Recall_Apply", "Recall_ApplyDtl"));
        }

        [Fact]
        public void SaveThatOpensItsOwnTransactionInsideSaveBillCommitsOnce()
        {
            var manager = new Sys_FormGridColumnManager();
            var ds = new DataSet();
            manager.LoadBill(0, ds);
            // The values go in by position, so they rely on the loaded table's columns following
            // the table's order: id 41, code, form, column and caption.
            ds.Tables["Sys_FormGridColumn"].Rows.Add(41, "A41", "Form1", "GoodsName", "品名");

            Assert.True(manager.SaveBill());

            // Reading the caption straight from the database shows that the save was committed.
            Assert.Equal("品名", _db.Scalar("select ColumnUserCaption from Sys_FormGridColumn where InFormGridColumnID=41"));
        }
    }
}
