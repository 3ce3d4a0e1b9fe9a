using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using Xunit;

namespace Tests.SqlServerStandIn
{
    /// <summary>
    /// A scratch database on the SQL Server stand-in (stubs/sqlserver, started by .ci/run), made fresh once for
    /// these tests. The port comes from SQLSERVER_STANDIN_PORT, as the stand-in reads it.
    /// </summary>
    public class StandInDatabase
    {
        public const string Name = "StandInTest025";
        public readonly string Server;

        /// <summary>
        /// The port is read the same way as in the service fixture, and the database is dropped
        /// first so every run starts from empty tables.
        /// </summary>
        public StandInDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            Server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            Run(Name, "create table Goods (InGoodsID int not null primary key, GoodsName nvarchar(50), Price money, Dr bit)");
            Run(Name, "create table GoodsLog (InLogID int not null primary key, Note nvarchar(100))");
            // The procedure counts the Goods rows whose isnull(Dr,0) equals @Dr and returns that
            // count in @total.
            Run(Name, "create proc p_GoodsCount @Dr bit, @total int output as select @total = count(*) from Goods where isnull(Dr,0) = @Dr");
        }

        public string ConnectionString
        {
            get { return string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", Server, Name); }
        }

        void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", Server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Each test instance gets its own SqlDataAccess over the connection string of the one shared
    /// fixture.
    /// </summary>
    public class SqlDataAccessStandInTests : IClassFixture<StandInDatabase>
    {
        readonly SqlDataAccess _da;

        public SqlDataAccessStandInTests(StandInDatabase db)
        {
            _da = new SqlDataAccess(db.ConnectionString);
        }

        [Fact]
        public void ParameterisedInsertIsReadBack()
        {
            // The name holds a quote and non-ASCII text, and passing it as a parameter must store
            // it unchanged; n is the affected row count.
            int n = _da.ExecuteSql("insert into Goods (InGoodsID, GoodsName, Price, Dr) values (@id, @name, @price, 0)", new DbParameter[] {
                _da.CreateParam("@id", 1, ParameterDirection.Input, DbType.Int32),
                _da.CreateParam("@name", "苹果 'A'", ParameterDirection.Input, DbType.String),
                _da.CreateParam("@price", 12.5m, ParameterDirection.Input, DbType.Decimal) });

            DataTable dt = _da.GetDataTableBySQL("select top 1 GoodsName, isnull(Price,0) as Price from dbo.[Goods] where InGoodsID = @id",
                _da.CreateParam("@id", 1, ParameterDirection.Input, DbType.Int32));

            Assert.Equal(1, n);
            Assert.Equal("苹果 'A'", dt.Rows[0]["GoodsName"]);
            Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["Price"]));
        }

        [Fact]
        public void ProcedureReturnsItsOutputValue()
        {
            // Only rows 11 and 12 have Dr = 1, since the other tests insert Dr 0 or roll back, so
            // the count is 2 whatever the test order.
            _da.ExecuteSql("insert into Goods (InGoodsID, GoodsName, Dr) values (11, 'x', 1)");
            _da.ExecuteSql("insert into Goods (InGoodsID, GoodsName, Dr) values (12, 'y', 1)");
            DbParameter total = _da.CreateParam("@total", 0, ParameterDirection.Output, DbType.Int32);

            _da.ExecuteProc("p_GoodsCount", new DbParameter[] { _da.CreateParam("@Dr", true, ParameterDirection.Input, DbType.Boolean), total });

            Assert.Equal(2, Convert.ToInt32(total.Value));
        }

        [Fact]
        public void FailedSaveRollsBackTheWholeDataSet()
        {
            // Log row 21 already exists, so saving a second row 21 breaks the primary key.
            _da.ExecuteSql("insert into GoodsLog (InLogID, Note) values (21, 'there')");
            var ds = new DataSet();
            // A query that matches no rows returns an empty table with the schema; Copy gives a
            // standalone table that can join the new DataSet.
            DataTable goods = _da.GetDataTableBySQL("select * from Goods where 1 = 0").Copy();
            goods.TableName = "Goods";
            goods.PrimaryKey = new[] { goods.Columns["InGoodsID"] };
            goods.Rows.Add(31, "saved first", 1m, false);
            DataTable log = _da.GetDataTableBySQL("select * from GoodsLog where 1 = 0").Copy();
            log.TableName = "GoodsLog";
            log.PrimaryKey = new[] { log.Columns["InLogID"] };
            log.Rows.Add(21, "duplicate key");
            // Goods is added before GoodsLog, so its row 31 is written ahead of the failing log
            // row.
            ds.Tables.Add(goods);
            ds.Tables.Add(log);

            Assert.ThrowsAny<Exception>(() => _da.Save(ds));

            // Row 31 is absent, which shows the whole Save was rolled back, not just the failing
            // table.
            Assert.Equal(0, Convert.ToInt32(_da.GetDataTableBySQL("select count(*) from Goods where InGoodsID = 31").Rows[0][0]));
        }

        [Fact]
        public void SqlErrorReachesTheCallerWithTheDatabaseMessage()
        {
            // The SqlException reaches the caller as it is, with the server's message naming the
            // missing column.
            var ex = Assert.Throws<SqlException>(() => _da.GetDataTableBySQL("select NoSuchColumn from Goods"));

            Assert.Contains("NoSuchColumn", ex.Message);
        }
    }
}
