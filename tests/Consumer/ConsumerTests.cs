/*
 * Runs the consumer complaint, check and action managers against a fresh database.
 * ConsumerDatabase drops any database named Name, attaches XBDB3000Z.mdf from beside the managers'
 * assembly under that name, and points DALFactory.BusinessDatabase at it. On Dispose it restores
 * the previous connection string, clears the connection pools and drops the database again. Every
 * bill test follows the same order: LoadBill(0, ds), then NewBill, then fill the header row, then
 * SaveBill. It then reads the bill back with a new manager and DataSet, and finally calls
 * DeleteBill. The class shares one fixture for all its tests and sits in the "SysParameter"
 * collection, with other tests that change the same statics.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MELVIMEX.Consumer.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.Consumer
{
    /// <summary>A scratch account database from bin/XBDB3000Z.mdf (db/ with 020_Consumer.sql), logged in as admin.</summary>
    public class ConsumerDatabase : IDisposable
    {
        public const string Name = "StandInTest020";
        readonly string server;
        readonly string before;
        public readonly string ConnectionString;

        public ConsumerDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string mdf = Path.Combine(Path.GetDirectoryName(typeof(XFZ_ConsumerComplaintManager).Assembly.Location), "XBDB3000Z.mdf");
            // Dropping any leftover copy first lets the attach that follows succeed after an
            // earlier run stopped before Dispose.
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Run("exec sp_attach_db @dbname = N'" + Name + "', @filename1 = N'" + mdf + "'");
            // The previous connection string is kept so Dispose can put it back.
            before = DALFactory.BusinessDatabase;
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", server, Name);
            DALFactory.BusinessDatabase = ConnectionString;
            SysParameter.SID = "3000Z";
            new Sys_UserRightManager().SysUserInfo("admin");
        }

        void Run(string sql)
        {
            // The commands run on master, because a database cannot be dropped while a connection
            // is using it.
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID=sa;Password=", server)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            // Pooled connections to the test database would keep it in use, and the drop would
            // then fail.
            SqlConnection.ClearAllPools();
            Run("if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
        }
    }

    /// <summary>Complaint → check → action through the managers, as the 021 screens drive them.</summary>
    [Collection("SysParameter")]
    public class ConsumerTests : IClassFixture<ConsumerDatabase>
    {
        public ConsumerTests(ConsumerDatabase db)
        {
            // This is set again for every test, because other tests in the same collection replace
            // BusinessDatabase.
            DALFactory.BusinessDatabase = db.ConnectionString;
        }

        /// <summary>
        /// Each use calls GetDataAccess again, so it follows the current BusinessDatabase.
        /// </summary>
        static IDataAccess Da { get { return DALFactory.GetDataAccess(); } }

        /// <summary>As the complaint screen's DataSet: it holds the picture table from its designer (the header select loads only the header).</summary>
        static DataSet ScreenDataSet()
        {
            DataSet ds = new DataSet();
            // "where 1=0" returns no rows but does return the columns; Clone copies only that
            // structure into an empty table.
            DataTable pics = Da.GetDataTableBySQL("select * from XFZ_ConsumerComplaintPic where 1=0").Clone();
            pics.TableName = "XFZ_ConsumerComplaintPic";
            ds.Tables.Add(pics);
            return ds;
        }

        static int NewComplaint(string remark)
        {
            var manager = new XFZ_ConsumerComplaintManager();
            DataSet ds = ScreenDataSet();
            // ScreenDataSet adds only the picture table, so the XFZ_ConsumerComplaint table read
            // below must come from LoadBill or NewBill.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["XFZ_ConsumerComplaint"].Rows[0];
            head["BarCodeValue"] = "BC-T020";
            head["Consumner"] = "张三";
            head["ConsumerPhone"] = "123";
            head["InGoodsID"] = 1;
            head["ConsumerRemark"] = remark;
            Assert.True(manager.SaveBill());
            // InConsumerID is read from the row after SaveBill, so the save writes the new key
            // back into the row.
            return Convert.ToInt32(head["InConsumerID"]);
        }

        [Fact]
        public void ComplaintIsSavedReadBackChangedAndDeleted()
        {
            int id = NewComplaint("包装破损");
            var manager = new XFZ_ConsumerComplaintManager();
            DataSet ds = ScreenDataSet();
            manager.LoadBill(id, ds);
            DataRow head = ds.Tables["XFZ_ConsumerComplaint"].Rows[0];
            Assert.Equal("包装破损", head["ConsumerRemark"]);
            // A newly saved complaint reads back with RatifyState 1 and a non-empty ConsumerID.
            Assert.Equal(1, QConvert.ToInt32(head["RatifyState"]));
            Assert.False(string.IsNullOrEmpty(head["ConsumerID"].ToString()));

            head["ConsumerRemark"] = "改过";
            Assert.True(manager.SaveBill());
            // The changed remark is checked straight from the table, not through the manager.
            Assert.Equal("改过", Da.GetObject("select ConsumerRemark from XFZ_ConsumerComplaint where InConsumerID=" + id));

            Assert.Single(XFZ_ConsumerComplaintManager.LoadData(" XFZ_ConsumerComplaint.InConsumerID = " + id).Rows);
            new XFZ_ConsumerComplaintManager().DeleteBill(id);
            Assert.Empty(XFZ_ConsumerComplaintManager.LoadData(" XFZ_ConsumerComplaint.InConsumerID = " + id).Rows);
            // After DeleteBill, LoadData no longer returns the row, yet the row is still there
            // with Dr set. Deleting marks the row instead of removing it.
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from XFZ_ConsumerComplaint where InConsumerID=" + id)));
        }

        [Fact]
        public void CheckOfAComplaintIsSavedReadBackAndDeleted()
        {
            int complaint = NewComplaint("检验");
            var manager = new XFZ_ConsumerCheckManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["XFZ_ConsumerCheck"].Rows[0];
            // A check points to an existing complaint through InConsumerID.
            head["InConsumerID"] = complaint;
            head["CheckRemark"] = "属实";
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(head["InConsumerCheckID"]);

            // A new manager and DataSet make the read-back come from the database rather than from
            // the row saved above.
            DataSet back = new DataSet();
            new XFZ_ConsumerCheckManager().LoadBill(id, back);
            Assert.Equal(complaint, QConvert.ToInt32(back.Tables["XFZ_ConsumerCheck"].Rows[0]["InConsumerID"]));
            Assert.Equal("属实", back.Tables["XFZ_ConsumerCheck"].Rows[0]["CheckRemark"]);

            new XFZ_ConsumerCheckManager().DeleteBill(id);
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from XFZ_ConsumerCheck where InConsumerCheckID=" + id)));
        }

        [Fact]
        public void ActionOfACheckIsSavedReadBackAndDeleted()
        {
            int complaint = NewComplaint("处理");
            var checks = new XFZ_ConsumerCheckManager();
            DataSet cds = new DataSet();
            checks.LoadBill(0, cds);
            Assert.True(checks.NewBill(cds));
            cds.Tables["XFZ_ConsumerCheck"].Rows[0]["InConsumerID"] = complaint;
            Assert.True(checks.SaveBill());
            // The action below hangs off this check, giving the chain complaint, then check, then
            // action.
            int check = Convert.ToInt32(cds.Tables["XFZ_ConsumerCheck"].Rows[0]["InConsumerCheckID"]);

            var manager = new XFZ_ConsumerActionManager();
            DataSet ds = new DataSet();
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["XFZ_ConsumerAction"].Rows[0];
            head["InConsumerCheckID"] = check;
            head["ActionResult"] = "已换货";
            Assert.True(manager.SaveBill());
            int id = Convert.ToInt32(head["InConsumerActionID"]);

            DataSet back = new DataSet();
            new XFZ_ConsumerActionManager().LoadBill(id, back);
            Assert.Equal("已换货", back.Tables["XFZ_ConsumerAction"].Rows[0]["ActionResult"]);
            Assert.Equal(check, QConvert.ToInt32(back.Tables["XFZ_ConsumerAction"].Rows[0]["InConsumerCheckID"]));

            // approving the action (XFZ_ConsumerActionView) finishes the complaint; un-approving reopens it
            new XFZ_ConsumerComplaintManager().UpdateXFZ_ConsumerComplaintState(check, true);
            // The state call gets the check's id, not the complaint's, yet it changes IsFinish on
            // that check's complaint.
            Assert.True(QConvert.ToBoolean(Da.GetObject("select IsFinish from XFZ_ConsumerComplaint where InConsumerID=" + complaint)));
            new XFZ_ConsumerComplaintManager().UpdateXFZ_ConsumerComplaintState(check, false);
            Assert.False(QConvert.ToBoolean(Da.GetObject("select IsFinish from XFZ_ConsumerComplaint where InConsumerID=" + complaint)));

            // As with complaints and checks, deleting an action only sets its Dr flag.
            new XFZ_ConsumerActionManager().DeleteBill(id);
            Assert.True(QConvert.ToBoolean(Da.GetObject("select Dr from XFZ_ConsumerAction where InConsumerActionID=" + id)));
        }
    }
}
