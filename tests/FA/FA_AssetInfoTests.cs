/*
 * Recreates a scratch SQL Server database for the asset tests and drives FA_AssetInfoManager
 * against it the way the asset screen does. FADatabase is an xUnit class fixture, so it is built
 * once per test class: both tests share one database, and rows one test inserts stay there for the
 * other. The test constructor points the static DALFactory.BusinessDatabase at that database
 * before any manager is made. The first test goes through LoadBill, NewBill and SaveBill; the
 * second uses the static state update and lookup by bar code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using Xunit;

namespace Tests.FA
{
    /// <summary>
    /// A scratch business database on the SQL Server stand-in with the asset card and picture tables, the asset
    /// view, the bill counters and rule table, and the key view 025 reads.
    /// </summary>
    public class FADatabase
    {
        public const string Name = "StandInTest026";
        public readonly string ConnectionString;

        public FADatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            string server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // Drop-then-create runs in master, so every fixture start begins from an empty
            // database even if an earlier run left one behind.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("master", "create database [" + Name + "]");
            Run(Name, "create table FA_AssetInfo (InAssetInfoID int not null primary key, AssetInfoID nvarchar(50), AssetInfoName nvarchar(50), AssetBarCode nvarchar(50), " +
                "ParentAssetInfoID int, IsTakeStock bit, IsDepreciation bit, InAssetStateID int, QuitState int, UseReturnState int, InGoodsID int, StorageInBill_SysNo int, " +
                "DoBillUser int, DoBillDate datetime, Dr bit)");
            Run(Name, "create table FA_AssetInfoPic (SysNo int not null primary key, InAssetInfoID int, PicName nvarchar(50), Dr bit)");
            Run(Name, "create view v_FA_AssetInfo as select * from FA_AssetInfo");
            Run(Name, "create table Sys_BillInIDValue (TableName nvarchar(100) not null primary key, InBillIDValue int)");
            Run(Name, "create table Sys_BillIDRule (FunctionID nvarchar(100) not null primary key, ShortCode nvarchar(20), DataFomat nvarchar(20), IsUseDept bit, IsUseUserID bit, SerialNumberLenght int, DataValue nvarchar(20), SerialNumberValue nvarchar(20))");
            // Names the key column for each table a save writes to: the card table and its picture
            // table.
            Run(Name, "create view v_Sys_UserTableKey as select 'FA_AssetInfo' as tableName, 'InAssetInfoID' as columnName, 'int' as type union all select 'FA_AssetInfoPic', 'SysNo', 'int'");
            // Seeds the FA_AssetInfo counter at 1000.
            Run(Name, "insert into Sys_BillInIDValue (TableName, InBillIDValue) values ('FA_AssetInfo', 1000)");
        }

        public void Run(string db, string sql)
        {
            // Any other database is reached by swapping the catalog inside ConnectionString, which
            // depends on it containing exactly the text the constructor's format wrote.
            using (var c = new SqlConnection(db == Name ? ConnectionString : ConnectionString.Replace("Initial Catalog=" + Name, "Initial Catalog=" + db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Asset cards kept through FA_AssetInfoManager as the asset screen does, and the state flags the asset bills set.
    /// </summary>
    [Collection("SysParameter")]
    public class FA_AssetInfoTests : IClassFixture<FADatabase>
    {
        readonly FADatabase _db;

        public FA_AssetInfoTests(FADatabase db)
        {
            _db = db;
            // This is a static setting shared by every manager; the SysParameter collection makes
            // xUnit run these tests one after another with the other tests in that collection that
            // also change it.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        [Fact]
        public void NewAssetCardIsSavedWithItsPicture()
        {
            var manager = new FA_AssetInfoManager();
            var ds = new DataSet();
            // Loading id 0 gives the empty card and picture tables, and NewBill then adds the head
            // row that Rows[0] reads below.
            manager.LoadBill(0, ds);
            manager.NewBill(ds);
            ds.Tables["FA_AssetInfo"].Rows[0]["AssetInfoName"] = "叉车";
            DataRow pic = ds.Tables["FA_AssetInfoPic"].NewRow();
            // The picture starts with key 0, and the reload below expects a non-zero SysNo, so the
            // save must give the row its own key.
            pic["SysNo"] = 0;
            pic["PicName"] = "front";
            ds.Tables["FA_AssetInfoPic"].Rows.Add(pic);

            Assert.True(manager.SaveBill());

            // The new card's id is read from the same dataset after saving, so SaveBill leaves the
            // assigned key in it.
            int id = Convert.ToInt32(ds.Tables["FA_AssetInfo"].Rows[0]["InAssetInfoID"]);
            var saved = new DataSet();
            new FA_AssetInfoManager().LoadBill(id, saved);
            Assert.Equal("叉车", saved.Tables["FA_AssetInfo"].Rows[0]["AssetInfoName"]);
            // The state is never set here, so 1 is what a new card gets from NewBill or SaveBill.
            Assert.Equal(1, Convert.ToInt32(saved.Tables["FA_AssetInfo"].Rows[0]["InAssetStateID"]));
            Assert.Equal(1, saved.Tables["FA_AssetInfoPic"].Rows.Count);
            Assert.NotEqual(0, Convert.ToInt32(saved.Tables["FA_AssetInfoPic"].Rows[0]["SysNo"]));
        }

        [Fact]
        public void QuittingAnAssetAlsoQuitsItsAccessories()
        {
            // Card 101 is an accessory of 100 through ParentAssetInfoID, while 102 has no tie to
            // either; these fixed ids can be inserted only once per fixture database.
            _db.Run(FADatabase.Name, "insert into FA_AssetInfo (InAssetInfoID, AssetBarCode, ParentAssetInfoID, QuitState) values (100, 'P100', 0, 0)");
            _db.Run(FADatabase.Name, "insert into FA_AssetInfo (InAssetInfoID, AssetBarCode, ParentAssetInfoID, QuitState) values (101, 'C101', 100, 0)");
            _db.Run(FADatabase.Name, "insert into FA_AssetInfo (InAssetInfoID, AssetBarCode, ParentAssetInfoID, QuitState) values (102, 'P102', 0, 0)");

            // The enum member's name, QuitState, serves as the column to set, and value 1 goes to
            // the card with bar code P100.
            Assert.True(FA_AssetInfoManager.UpdateFA_AssetState(FA_AssetInfoEnum.QuitState.ToString(), 1, "P100"));

            // Trace: P100 was set directly, C101 follows through its parent 100, and P102, a
            // separate top-level card, keeps 0.
            Assert.True(FA_AssetInfoManager.GetFA_AssetState("QuitState", "P100"));
            Assert.True(FA_AssetInfoManager.GetFA_AssetState("QuitState", "C101"));
            Assert.False(FA_AssetInfoManager.GetFA_AssetState("QuitState", "P102"));
        }
    }
}
