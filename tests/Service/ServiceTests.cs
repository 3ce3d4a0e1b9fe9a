/*
 * Builds the shared fixture: a scratch account database attached from an mdf file that sits next
 * to the service assembly, on a SQL Server instance at 127.0.0.1. The fixture points DALFactory at
 * that database and loads the admin user. Dispose restores the previous connection string, empties
 * the connection pools and drops the database. ServiceTests then round-trips repair applications
 * and repair results through their managers: it creates, saves, reads back, changes and deletes
 * them. Every check is made by querying the database directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Service.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Service
{
    /// <summary>A scratch account database from bin/XBDB3000Z.mdf (db/ with 034_Service.sql), logged in as admin.</summary>
    public class ServiceDatabase : IDisposable
    {
        /// <summary>
        /// The database name is fixed, so a copy left by an aborted run is dropped before
        /// attaching.
        /// </summary>
        public const string Name = "StandInTest034";
        readonly string server;
        /// <summary>
        /// Holds the previous BusinessDatabase, which Dispose puts back.
        /// </summary>
        readonly string before;
        public readonly string ConnectionString;

        public ServiceDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(Service_RepairApplyManager).Assembly.Location), "XBDB3000Z.mdf");
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            before = DALFactory.BusinessDatabase;
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            // The connection string is switched before the admin user is loaded below.
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        /// <summary>
        /// Connects to master rather than to the scratch database, because SQL Server refuses to
        /// drop a database that the current connection is using.
        /// </summary>
        void Run(string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            // Pooled connections to the scratch database would keep it in use and make the drop
            // below fail.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>Repair applications through their manager, as the 035 screens drive it.</summary>
    [Collection("SysParameter")]
    public class ServiceTests : IClassFixture<ServiceDatabase>
    {
        public ServiceTests(ServiceDatabase db)
        {
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// Creates a fresh IDataAccess on every use, built from whatever BusinessDatabase holds at
        /// that moment.
        /// </summary>
        static IDataAccess Da { get { return DALFactory.GetDataAccess(); } }

        [Fact]
        public void RepairApplicationIsNumberedSavedReadBackChangedAndDeleted()
        {
            var manager = new Service_RepairApplyManager();
            DataSet ds = new DataSet();
            // Loading key 0 gives the empty DataSet shape; NewBill then adds the head row that is
            // filled in below.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["Service_RepairApply"].Rows[0];
            head["BarCodeValue"] = "RB-T034";
            head["RepairReason"] = "不开机";
            Assert.True(manager.SaveBill());
            // SaveBill writes the generated key back into the same head row.
            int id = Convert.ToInt32(head["InRepairApplyID"]);

            var reader = new Service_RepairApplyManager();
            DataSet back = new DataSet();
            reader.LoadBill(id, back);
            DataRow row = back.Tables["Service_RepairApply"].Rows[0];
            // Reading the bill back into a separate manager shows the bill number was assigned in
            // storage with the WXSQ prefix.
            Assert.StartsWith("WXSQ", row["RepairApplyID"].ToString());
            Assert.Equal("不开机", row["RepairReason"]);

            row["Remark"] = "改过";
            Assert.True(reader.SaveBill());
            Assert.Equal("改过", Da.GetObject("select Remark from Service_RepairApply where InRepairApplyID=" + id));

            // Deleting is soft: the row stays and its Dr flag is set, which is what the query
            // below checks.
            Assert.True(reader.DeleteCurrentBill());
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from Service_RepairApply where InRepairApplyID=" + id)));
        }
        [Fact]
        public void RepairResultIsSavedWithItsLineReadBackAndDeleted()
        {
            var applies = new Service_RepairApplyManager();
            DataSet ads = new DataSet();
            applies.LoadBill(0, ads);
            Assert.True(applies.NewBill(ads));
            ads.Tables["Service_RepairApply"].Rows[0]["BarCodeValue"] = "RB-T034R";
            ads.Tables["Service_RepairApply"].Rows[0]["RepairReason"] = "花屏";
            Assert.True(applies.SaveBill());
            int apply = Convert.ToInt32(ads.Tables["Service_RepairApply"].Rows[0]["InRepairApplyID"]);

            var manager = new Service_RepairResultManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["Service_RepairResult"].Rows[0];
            head["InRepairApplyID"] = apply;
            head["BarCodeValue"] = "RB-T034R";
            head["Solution"] = "换屏";
            head["ResultInfo"] = "已修好";
            // The key is read before saving, so NewBill must already have filled InRepairResultID.
            // The detail line is tied to the head by that key.
            int id = Convert.ToInt32(head["InRepairResultID"]);
            DataRow line = ds.Tables["Service_RepairResultDtl"].NewRow();
            // SysNo 0 marks the detail row as new; the line's InGoodsID of 1 relies on that goods
            // existing in the attached database.
            line["SysNo"] = 0;
            line["InRepairResultID"] = id;
            line["InGoodsID"] = 1;
            line["BarCodeValue"] = "RB-T034R";
            ds.Tables["Service_RepairResultDtl"].Rows.Add(line);
            Assert.True(manager.SaveBill());

            DataSet back = new DataSet();
            new Service_RepairResultManager().LoadBill(id, back);
            Assert.StartsWith("WXJG", back.Tables["Service_RepairResult"].Rows[0]["RepairResultID"].ToString());
            Assert.Equal("换屏", back.Tables["Service_RepairResult"].Rows[0]["Solution"]);
            Assert.Equal(apply, QConvert.ToInt32(back.Tables["Service_RepairResult"].Rows[0]["InRepairApplyID"]));
            // Exactly one detail line must come back under the result's key.
            Assert.Single(back.Tables["Service_RepairResultDtl"].Rows);

            // DeleteBill by key soft-deletes both the head and its lines, so both Dr flags are
            // checked.
            new Service_RepairResultManager().DeleteBill(id);
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from Service_RepairResult where InRepairResultID=" + id)));
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from Service_RepairResultDtl where InRepairResultID=" + id)));
        }
    }
}
