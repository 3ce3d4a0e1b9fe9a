/*
 * Tests bill-number generation against a freshly created SQL Server database. BillIDRuleDatabase
 * drops and recreates that database and builds the Sys_BillIDRule and Right_FT_Function tables. It
 * then repoints the static DALFactory.BusinessDatabase at it, and Dispose restores the earlier
 * value. Each test seeds a rule row through Rule and calls the manager under test, which reaches
 * the data through DALFactory, then reads the stored date and serial back through Stored. The
 * SysParameter collection keeps these tests from running in parallel with others in that
 * collection that share the same static settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.SystemSet
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in holding only Sys_BillIDRule; DALFactory points at it
    /// while the tests run, as the client's login points it at the account database.
    /// </summary>
    public class BillIDRuleDatabase : IDisposable
    {
        public const string Name = "StandInTest037";
        readonly string server;
        readonly string before;

        public BillIDRuleDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            // When SQLSERVER_STANDIN_PORT is unset or empty, the server falls back to port 14330.
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // Dropping a leftover database of the same name first means every run starts with
            // empty tables.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            Run(Name, "create table Sys_BillIDRule (FunctionID varchar(100) not null primary key, ShortCode varchar(20), DataFomat varchar(50), " +
                "IsUseDept bit, IsUseUserID bit, SerialNumberLenght int, DataValue varchar(50), SerialNumberValue varchar(50))");
            Run(Name, "create table Right_FT_Function (FunctionID varchar(100) not null primary key)");
            // The previous connection string is kept for Dispose; until then every DALFactory call
            // in the process goes to this database.
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
        }

        public void Run(string db, string sql)
        {
            // Each statement gets its own connection to the named catalog, so master can be used
            // before the test database exists.
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
        }
    }

    /// <summary>
    /// Bill numbers from the rule of a table: prefix, date text, serial continued within a date, restarted on a new one.
    /// </summary>
    [Collection("SysParameter")]
    public class Sys_BillIDRuleTests : IClassFixture<BillIDRuleDatabase>
    {
        readonly BillIDRuleDatabase db;

        public Sys_BillIDRuleTests(BillIDRuleDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Replaces the rule keyed by table plus "View" with prefix CG, a yyMMdd date, a four-digit
        /// serial and the given last date and serial.
        /// </summary>
        void Rule(string table, string dataValue, string serial)
        {
            db.Run(BillIDRuleDatabase.Name, "delete from Sys_BillIDRule where FunctionID='" + table + "View'");
            db.Run(BillIDRuleDatabase.Name, "insert into Sys_BillIDRule (FunctionID, ShortCode, DataFomat, IsUseDept, IsUseUserID, SerialNumberLenght, DataValue, SerialNumberValue) " +
                "values ('" + table + "View', 'CG', 'yyMMdd', 0, 0, 4, '" + dataValue + "', '" + serial + "')");
        }

        string Stored(string table)
        {
            // Reads back the row the manager updated as DataValue/SerialNumberValue, showing what
            // the next call will continue from.
            DataTable dt = DALFactory.GetDataAccess().GetDataTableBySQL("select DataValue, SerialNumberValue from Sys_BillIDRule where FunctionID='" + table + "View'");
            return dt.Rows[0]["DataValue"] + "/" + dt.Rows[0]["SerialNumberValue"];
        }

        [Fact]
        public void SerialContinuesWithinTheSameDate()
        {
            string today = DateTime.Now.ToString("yyMMdd");
            Rule("CG_Order", today, "0041");

            // The stored date equals today, so serial 0041 goes up by one and is padded to four
            // digits: CG, today, 0042. The internal ID 7 does not appear.
            string id = Sys_BillIDRuleManager.GetBillIDValue("CG_Order", 7);

            Assert.Equal("CG" + today + "0042", id);
            Assert.Equal(today + "/0042", Stored("CG_Order"));
        }

        [Fact]
        public void SerialRestartsOnANewDate()
        {
            string today = DateTime.Now.ToString("yyMMdd");
            Rule("CG_Plan", "000101", "0099");

            // The stored date 000101 is not today, so the serial restarts at 0001 rather than
            // becoming 0100, and the rule row takes today's date.
            string id = Sys_BillIDRuleManager.GetBillIDValue("CG_Plan", 7);

            Assert.Equal("CG" + today + "0001", id);
            Assert.Equal(today + "/0001", Stored("CG_Plan"));
        }

        [Fact]
        public void TableWithoutRuleKeepsItsInternalID()
        {
            // With no Sys_BillIDRule row for the table, the internal ID 17 comes back unchanged as
            // text.
            Assert.Equal("17", Sys_BillIDRuleManager.GetBillIDValue("NoRuleTable", 17));
        }

        // Rules and menu functions are keyed by their text FunctionID: deleting the ones ticked in a list deletes those alone.
        [Fact]
        public void RulesAndFunctionsDeletedByTheirTextIDsLeaveTheOthers()
        {
            Rule("CG_Kept", "000101", "0001");
            Rule("CG_Ticked", "000101", "0001");
            db.Run(BillIDRuleDatabase.Name, "insert into Right_FT_Function (FunctionID) values ('KeptView'), ('TickedView')");

            // Deletes take the full FunctionID text, including the View suffix that Rule appends.
            Assert.True(Sys_BillIDRuleManager.DeleteBill(new ArrayList { "CG_TickedView" }));
            Assert.True(Right_FT_FunctionManager.DeleteBill(new ArrayList { "TickedView" }));

            Assert.Equal(0, DALFactory.GetDataAccess().GetDataTableBySQL("select * from Sys_BillIDRule where FunctionID='CG_TickedView'").Rows.Count);
            // The kept rule still holds its seeded date and serial, so the delete touched no other
            // row.
            Assert.Equal("000101/0001", Stored("CG_Kept"));
            Assert.Equal("KeptView", DALFactory.GetDataAccess().GetObject("select FunctionID from Right_FT_Function"));
        }
    }
}
