/*
 * Checks the relation-type manager on a tiny database made only for these tests. The fixture
 * recreates a database that holds just Base_RelType with three rows, points DALFactory at it, and
 * restores the old connection string on Dispose. The rows are chosen so that RelFunctionID 4 has
 * one type in use and one unused, and RelFunctionID 5 has one more type. The CK_Transfer listing
 * expects only 直接调拨, and the delete test works on row 3.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.BaseInfo
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in holding only Base_RelType; DALFactory points at it
    /// while the tests run.
    /// </summary>
    public class RelTypeDatabase : IDisposable
    {
        public const string Name = "StandInTest014";
        readonly string server;
        readonly string before;

        public RelTypeDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            // The columns are the ones the tests filter on: RelFunctionID is the group, IsUse the
            // in-use flag and Dr the deleted mark.
            Run(Name, "create table Base_RelType (InRelTypeID int not null primary key, RelTypeID int, RelTypeName nvarchar(50), RelFunctionID int, IsUse bit, Dr bit)");
            Run(Name, "insert into Base_RelType values (1, 1, N'直接调拨', 4, 1, 0)");
            Run(Name, "insert into Base_RelType values (2, 2, N'停用方式', 4, 0, 0)");
            // Row 3 reuses RelTypeID 1 in another group, so the listing must filter on the group
            // and not only on the type number.
            Run(Name, "insert into Base_RelType values (3, 1, N'客户', 5, 1, 0)");
            before = DALFactory.BusinessDatabase;
            DALFactory.BusinessDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
        }

        void Run(string db, string sql)
        {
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
    /// Relation types fill the screens' combo boxes by group; deleting one marks it (Dr) instead of removing it.
    /// </summary>
    [Collection("SysParameter")]
    public class Base_RelTypeTests : IClassFixture<RelTypeDatabase>
    {
        public Base_RelTypeTests(RelTypeDatabase db)
        {
        }

        [Fact]
        public void GroupListsOnlyItsTypesInUse()
        {
            DataTable dt = new Base_RelTypeManager().GetBase_RelType(EnumBase_RelType.CK_Transfer);

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("直接调拨", dt.Rows[0]["RelTypeName"]);
        }

        [Fact]
        public void DeleteMarksTheRowInsteadOfRemovingIt()
        {
            // Deletes row 3, which lies outside the CK_Transfer group. The shared database
            // therefore gives the listing test the same result whichever test runs first.
            new Base_RelTypeManager().DeleteBill(3);

            DataTable dt = DALFactory.GetDataAccess().GetDataTableBySQL("select Dr from Base_RelType where InRelTypeID = 3");
            Assert.Equal(1, dt.Rows.Count);
            Assert.True(Convert.ToBoolean(dt.Rows[0]["Dr"]));
        }
    }
}
