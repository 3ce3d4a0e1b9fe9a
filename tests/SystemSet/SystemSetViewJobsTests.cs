/*
 * Loads a fresh account database from the db/ scripts, points the static business connection and
 * server name at it, logs in as admin, and then drives the System settings jobs through their
 * managers against it. xUnit builds one SystemAccountDatabase per test class. Its constructor
 * drops and reloads the database and swaps DALFactory.BusinessDatabase and
 * SysParameter.ServerName, and Dispose puts the earlier values back. Each test inserts its own
 * rows with ids in the 38xx/39xx range through Run, calls a manager, and reads the outcome back
 * with Scalar or from the manager's DataSet. Login, company and server are static, so a test that
 * changes UserInfo restores it or logs admin back in a finally block, and the SysParameter
 * collection keeps these classes from running in parallel.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using Xunit;

namespace Tests.SystemSet
{
    /// <summary>
    /// An account database loaded from db/ (system.sql, the module files) on the SQL Server stand-in, logged in as admin the way
    /// the client does (business connection, then Sys_UserRightManager.SysUserInfo), for the jobs of the System settings screens.
    /// </summary>
    public class SystemAccountDatabase : IDisposable
    {
        /// <summary>
        /// The load script creates this database, and every Run or Scalar in the tests targets it.
        /// It is dropped and reloaded on each fixture construction, so rows from an earlier class
        /// never carry over.
        /// </summary>
        public const string Name = "XBDBT038";
        public readonly string Server;
        /// <summary>
        /// Holds the business connection that was in force before this fixture, so Dispose can
        /// restore it for whatever runs next.
        /// </summary>
        readonly string before;
        readonly string beforeServer;

        public SystemAccountDatabase()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            Server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            string data = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DATA");
            if (string.IsNullOrEmpty(data)) data = "/var/tmp/sqlserver-standin";
            // A pooled session still open on the database would make the drop below fail.
            SqlConnection.ClearAllPools(); // another test class's copy of this database may still hold pooled sessions
            // Runs on master, because a database cannot be dropped from a connection that uses it.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Name + "') drop database [" + Name + "]");
            Load(Name, "--socket=" + Path.Combine(data, "mysqld.sock") + " -uroot");
            // The old values are saved before they are overwritten. Connection(Name) works here
            // only because Server was set above.
            before = DALFactory.BusinessDatabase;
            beforeServer = SysParameter.ServerName;
            DALFactory.BusinessDatabase = Connection(Name);
            SysParameter.ServerName = Server;
            // SysUserInfo fills the static UserInfo for the login. False means there is no admin
            // row, so construction fails before any test runs without a user.
            if (!new Sys_UserRightManager().SysUserInfo("admin")) throw new InvalidOperationException("admin not found in " + Name);
        }

        public string Connection(string db)
        {
            return string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", Server, db);
        }

        /// <summary>
        /// Opens a new connection for each call and runs the text exactly as the caller built it.
        /// The connection is disposed on return or on a thrown SqlException.
        /// </summary>
        public void Run(string db, string sql)
        {
            using (var c = new SqlConnection(Connection(db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, null when there are no rows,
        /// and DBNull for a NULL value. Callers pass the result through Convert or compare it
        /// directly.
        /// </summary>
        public object Scalar(string db, string sql)
        {
            using (var c = new SqlConnection(Connection(db)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>
        /// Finds the folder holding db/load.sh and runs it under bash with the database name and
        /// options. A non-zero exit throws with the script's stderr text.
        /// </summary>
        static void Load(string db, string options)
        {
            // The test output folder is searched first, and the working directory is the fallback.
            string dir = Root(AppDomain.CurrentDomain.BaseDirectory) ?? Root(Directory.GetCurrentDirectory());
            if (dir == null) throw new FileNotFoundException("db/load.sh");
            // The script path is quoted so a folder with spaces survives. The db and options words
            // are passed unquoted.
            var psi = new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "db", "load.sh") + "\" " + db + " " + options);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                // Stderr is read to the end before WaitForExit. Waiting first could hang if the
                // script fills the pipe buffer.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("db/load.sh " + db + ": " + err);
            }
        }

        /// <summary>
        /// Walks from the given folder up through its parents and returns the first one with
        /// db/load.sh. Reaching the filesystem root gives null.
        /// </summary>
        static string Root(string from)
        {
            for (DirectoryInfo d = new DirectoryInfo(from); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "db", "load.sh"))) return d.FullName;
            return null;
        }

        /// <summary>
        /// Only the static settings are restored. The database stays until the next construction
        /// drops it.
        /// </summary>
        public void Dispose()
        {
            DALFactory.BusinessDatabase = before;
            SysParameter.ServerName = beforeServer;
        }
    }

    /// <summary>
    /// The jobs of the System settings screens (038) through the managers they call: user rights, the log list, the
    /// parameters of a company, the table structure of the import screens, backup and restore of an account.
    /// </summary>
    [Collection("SysParameter")]
    public class SystemSetViewJobsTests : IClassFixture<SystemAccountDatabase>
    {
        /// <summary>
        /// The same instance serves every test in the class, so rows one test inserts stay visible
        /// to the others. That is why each test uses its own ids.
        /// </summary>
        readonly SystemAccountDatabase db;

        public SystemSetViewJobsTests(SystemAccountDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// The right is first given with an empty password and then changed to the encrypted "pw1".
        /// The user must appear exactly once in the rights list, and SelectHisPassword must give
        /// the plain text back.
        /// </summary>
        [Fact]
        public void UserGivenRightsIsListedAndKeepsItsNewPassword()
        {
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3801, 'u3801', '测试用户', 1, 0)");
            var manager = new Sys_UserRightManager();

            manager.AddSys_UserRight(3801, 3801, "");
            manager.ModifyUserPassword(EncryptDecrypt.Encrypt("pw1"), 3801);

            Assert.Single(manager.GetSys_UserRight().Select("InUserID=3801"));
            Assert.Equal("pw1", manager.SelectHisPassword(3801));
        }

        /// <summary>
        /// The user row has no InDeptID, and the login must still succeed and fill UserInfo with
        /// the empty initial password.
        /// </summary>
        [Fact]
        public void UserAddedOnTheRightsScreenWithoutDepartmentLogsIn()
        {
            // Sys_UserRightView gives a picked user the empty initial password, encrypted; Base_User.InDeptID may be empty.
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3802, 'u3802', '无部门用户', 1, 0)");
            var manager = new Sys_UserRightManager();
            manager.AddSys_UserRight(3802, 3802, EncryptDecrypt.Encrypt(""));
            try
            {
                Assert.True(manager.SysUserInfo("u3802"));
                Assert.Equal("u3802", UserInfo.UserID);
                Assert.Equal("", UserInfo.Password);
            }
            finally
            {
                // SysUserInfo changed the static UserInfo, so admin is logged back in for the
                // tests that follow.
                manager.SysUserInfo("admin");
            }
        }

        /// <summary>
        /// The group gets a detail row for every function, but NewBill is 1 only for
        /// Base_ClientList. The user linked to the group must see exactly "Base" and
        /// "Base_ClientList".
        /// </summary>
        [Fact]
        public void UserOfAGroupWithOneTickedModuleGetsOnlyItsMenus()
        {
            // 权限组管理 saves a row for every function; the unticked ones carry no right (NULL flags)
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3803, 'u3803', '资料用户', 1, 0)");
            db.Run(SystemAccountDatabase.Name, "insert into Sys_RightGroup (InRightGroupID, RightGroupID, RightGroupName, Dr) values (3803, 'QXZ3803', '资料', 0)");
            // The insert-select copies every function. The case expression has no else branch, so
            // every other row's NewBill is NULL.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_RightGroupDtl (InRightGroupID, FunctionID, Description, Sequence, NewBill, Dr)"
                + " select 3803, FunctionID, Description, Sequence, case when FunctionID = 'Base_ClientList' then 1 end, 0 from Right_FT_Function");
            var manager = new Sys_UserRightManager();
            manager.AddSys_UserRight(3803, 3803, EncryptDecrypt.Encrypt(""));
            // The detail row that links user 3803 to group 3803 is inserted directly after the
            // right exists.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_UserRightDtl (InUserRightID, InUserID, InRightGroupID, RightGroupName, Dr) values (3803, 3803, 3803, '资料', 0)");
            try
            {
                Assert.True(manager.SysUserInfo("u3803"));
                // Select("", "FunctionID") sorts by FunctionID, so the expected array is in that
                // order.
                Assert.Equal(new[] { "Base", "Base_ClientList" },
                    Array.ConvertAll(SysParameter.UserMenuRight.Select("", "FunctionID"), r => (string)r["FunctionID"]));
            }
            finally
            {
                manager.SysUserInfo("admin");
            }
        }

        // 权限组管理: one module row removed and another added before saving; the keying loop read the removed row and the save
        // rolled back.
        [Fact]
        public void RightGroupSavedWithOneModuleRemovedAndOneAddedKeepsTheNewOne()
        {
            // The group starts with one live module, Base_ClientList. After the edit and the save,
            // only Base_GoodsList may remain live.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_RightGroup (InRightGroupID, RightGroupID, RightGroupName, Dr) values (3804, 'QXZ3804', '改组', 0)");
            db.Run(SystemAccountDatabase.Name, "insert into Sys_RightGroupDtl (InRightGroupID, FunctionID, Description, Sequence, Dr) values (3804, 'Base_ClientList', '客户', 1, 0)");
            var manager = new Sys_RightGroupManager();
            var ds = new DataSet();
            // The manager keeps this DataSet: SaveBill takes no argument and saves the edits made
            // to ds, so LoadBill must come first.
            manager.LoadBill(3804, ds);

            // Delete leaves the row in the table with state Deleted. Reading its fields then
            // throws DeletedRowInaccessibleException, so the save has to skip it.
            ds.Tables["Sys_RightGroupDtl"].Rows[0].Delete();
            DataRow added = ds.Tables["Sys_RightGroupDtl"].NewRow();
            added["FunctionID"] = "Base_GoodsList";
            added["Sequence"] = 2;
            ds.Tables["Sys_RightGroupDtl"].Rows.Add(added);

            manager.SaveBill();
            // A row counts as live when Dr is 0 or NULL.
            Assert.Equal(1, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select count(*) from Sys_RightGroupDtl where InRightGroupID=3804 and (Dr=0 or Dr is null)")));
            Assert.Equal("Base_GoodsList", db.Scalar(SystemAccountDatabase.Name, "select FunctionID from Sys_RightGroupDtl where InRightGroupID=3804 and (Dr=0 or Dr is null)"));
        }

        // 用户权限: a user's right whose id is not the user's id loads the groups given to that right.
        [Fact]
        public void UserRightLoadsTheGroupsOfItsOwnRightId()
        {
            db.Run(SystemAccountDatabase.Name, "insert into Base_User (InUserID, UserID, UserName, InCompanyID, Dr) values (3806, 'u3806', '权限单用户', 1, 0)");
            // The right's id 3906 differs from the user's id 3806. Loading by 3906 through either
            // path must find the single detail row, which a lookup by user id would miss.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_UserRight (InUserRightID, InUserID, Password, IsRatifyRight, IsAdminRight, Dr) values (3906, 3806, '', 0, 0, 0)");
            db.Run(SystemAccountDatabase.Name, "insert into Sys_UserRightDtl (InUserRightID, InUserID, InRightGroupID, RightGroupName, Dr) values (3906, 3806, 1, '系统管理员', 0)");
            var bill = new DataSet();
            var details = new DataSet();

            new Sys_UserRightManager().LoadBill(3906, bill);
            new Sys_UserRightDtl().LoadDataByInObjectIDSql(3906, details);

            Assert.Equal(3806, Convert.ToInt32(((DataRow)Assert.Single(bill.Tables["Sys_UserRightDtl"].Rows))["InUserID"]));
            Assert.Equal(3806, Convert.ToInt32(((DataRow)Assert.Single(details.Tables["Sys_UserRightDtl"].Rows))["InUserID"]));
        }

        // 审核设置: a save that fails (a setting saved first under the same internal number breaks the primary key) keeps the
        // user's setting and approvers for a retry.
        [Fact]
        public void RatifySetWhoseSaveFailsKeepsItsLinesForARetry()
        {
            var manager = new Sys_RatifySetManager();
            var ds = new DataSet();
            // LoadBill(0) gives the empty bill tables. NewBill adds the head row and fills
            // InRatifySetID, which is read only after that.
            manager.LoadBill(0, ds);
            Assert.True(manager.NewBill(ds));
            DataRow head = ds.Tables["Sys_RatifySet"].Rows[0];
            head["FunctionID"] = "CG_PurchaseOrderView";
            DataRow line = ds.Tables["Sys_RatifySetDtl"].NewRow();
            line["IndexNo"] = 1;
            line["RatifyUser"] = 1;
            ds.Tables["Sys_RatifySetDtl"].Rows.Add(line);
            int id = Convert.ToInt32(head["InRatifySetID"]);
            // A row with the same id is inserted beforehand, so the save breaks the primary key.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_RatifySet (InRatifySetID, Dr) values (" + id + ", 0)");

            Assert.ThrowsAny<Exception>(() => manager.SaveBill());

            // After the failed save, the head's function and the approver line must still be in
            // the DataSet.
            Assert.Equal("CG_PurchaseOrderView", ds.Tables["Sys_RatifySet"].Rows[0]["FunctionID"]);
            Assert.Equal(1, Convert.ToInt32(ds.Tables["Sys_RatifySetDtl"].Rows[0]["RatifyUser"]));
            // Removing the blocking row makes it the only difference before the retry, which must
            // store approver 1.
            db.Run(SystemAccountDatabase.Name, "delete from Sys_RatifySet where InRatifySetID=" + id);
            Assert.True(manager.SaveBill());
            Assert.Equal(1, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select RatifyUser from Sys_RatifySetDtl where InRatifySetID=" + id)));
        }

        // The id counter of a table is keyed by the table's name: deleting the current one, or the ones ticked in a list, deletes those
        // counters alone.
        [Fact]
        public void BillCounterDeletedByItsTableNameLeavesTheOthers()
        {
            // This counter with value 7 must survive both deletes.
            db.Run(SystemAccountDatabase.Name, "insert into Sys_BillInIDValue (TableName, InBillIDValue) values ('T048Other', 7)");
            var manager = new Sys_BillInIDValueManager();
            var ds = new DataSet();
            // The query result is copied and renamed so the manager gets a Sys_BillInIDValue table
            // with the database columns. The lookups below use that name.
            DataTable dt = DALFactory.GetDataAccess().GetDataTableBySQL("select * from Sys_BillInIDValue where TableName=''").Copy();
            dt.TableName = "Sys_BillInIDValue";
            ds.Tables.Add(dt);
            // NewBill adds the row that is filled and saved. DeleteCurrentBill then removes that
            // saved counter by its TableName.
            Assert.True(manager.NewBill(ds));
            ds.Tables["Sys_BillInIDValue"].Rows[0]["TableName"] = "T048Counter";
            ds.Tables["Sys_BillInIDValue"].Rows[0]["InBillIDValue"] = 5;
            Assert.True(manager.SaveBill());

            Assert.True(manager.DeleteCurrentBill());

            Assert.Equal(0, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select count(*) from Sys_BillInIDValue where TableName='T048Counter'")));
            Assert.Equal(7, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select InBillIDValue from Sys_BillInIDValue where TableName='T048Other'")));

            // the same by the list's ticked names
            db.Run(SystemAccountDatabase.Name, "insert into Sys_BillInIDValue (TableName, InBillIDValue) values ('T048Listed', 3)");
            // The static DeleteBill takes the ticked table names as an ArrayList.
            Assert.True(Sys_BillInIDValueManager.DeleteBill(new ArrayList { "T048Listed" }));
            Assert.Equal(0, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select count(*) from Sys_BillInIDValue where TableName='T048Listed'")));
            Assert.Equal(7, Convert.ToInt32(db.Scalar(SystemAccountDatabase.Name, "select InBillIDValue from Sys_BillInIDValue where TableName='T048Other'")));
        }

        [Fact]
        public void LogEntryIsListedUnderTheListsColumnNames()
        {
            // The log entry is written with form, action, bill id and state. The list must show
            // the bill id under "billid" and the state under "sate", with lower-case "form" and
            // "ip" columns.
            Sys_LogManager.InsertSys_Log("T038表单", "打开", "B-1", "成功");
            var ds = new DataSet();
            // The table is added empty, and the test reads it back by this name after LoadData.
            ds.Tables.Add("Sys_Log");

            // The filter is passed as a condition beginning with " and " and naming a
            // table-qualified column.
            Sys_LogManager.LoadData(" and Sys_Log.Form='T038表单'", ds, 0);

            DataTable dt = ds.Tables["Sys_Log"];
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("B-1", dt.Rows[0]["billid"]);
            Assert.Equal("成功", dt.Rows[0]["sate"]);
            Assert.True(dt.Columns.Contains("form") && dt.Columns.Contains("ip"));
        }

        [Fact]
        public void ParameterChangeIsSavedAndReadBack()
        {
            // TaxRate is set to 13 on the current company's row and saved. It is then re-read
            // through a new manager, so the value comes back from the database.
            var manager = new Sys_ParameterSetManager();
            DataTable dt = manager.GetSys_ParameterSetByInCompanyID();
            dt.TableName = "Sys_ParameterSet";
            dt.Rows[0]["TaxRate"] = 13;

            manager.Save(dt);

            Assert.Equal(13m, Convert.ToDecimal(new Sys_ParameterSetManager().GetSys_ParameterSetByInCompanyID().Rows[0]["TaxRate"]));
        }

        [Fact]
        public void CompanyWithoutParametersGetsOneBlankRowOfItsOwn()
        {
            // Company 3899 has no parameter row. The manager must hand back one blank row for it
            // in state Added. The static InCompanyID is restored afterwards.
            int company = UserInfo.InCompanyID;
            try
            {
                UserInfo.InCompanyID = 3899;
                DataTable dt = new Sys_ParameterSetManager().GetSys_ParameterSetByInCompanyID();
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(3899, Convert.ToInt32(dt.Rows[0]["InCompanyID"]));
                Assert.Equal(DataRowState.Added, dt.Rows[0].RowState);
            }
            finally
            {
                UserInfo.InCompanyID = company;
            }
        }

        [Fact]
        public void ImportStructureMarksTheKeyAndIdentityColumn()
        {
            // The procedure returns one row per column of the named table, under the Chinese
            // headers the import screen uses.
            DataTable dt = SqlDataAccess.CreateDatabase().GetDataTableByProc("proc_TableStructure", "Sys_Log");

            DataRow key = dt.Select("目标列名='InLogID'")[0];
            DataRow form = dt.Select("目标列名='Form'")[0];
            // The key and identity flags come back as the text "1" or "0", not as numbers.
            Assert.Equal("1", key["主键"]);
            Assert.Equal("1", key["自增标识"]);
            Assert.Equal("0", form["主键"]);
            Assert.Equal("int", key["类型"]); // Sys_ImportBaseDataView reads the type under this name
            Assert.True(dt.Columns.Contains("默认值ID") && dt.Columns.Contains("源列名"));
        }

        [Fact]
        public void BackupThenRestoreBringsTheAccountBack()
        {
            // This database is made by hand with one table and one row. It is separate from the
            // fixture's database, so the restore cannot disturb the other tests.
            const string account = "XBDBT038BK";
            db.Run("master", "if exists (select * from master..sysdatabases where name='" + account + "') drop database [" + account + "]");
            db.Run("master", "create database [" + account + "]");
            db.Run(account, "create table Sys_Formula (SysNo int primary key, FormulaStrUser varchar(100))");
            db.Run(account, "insert into Sys_Formula values (1, 'a+b')");
            string dir = Path.Combine(Path.GetTempPath(), "t038bak");
            Directory.CreateDirectory(dir);
            var msdb = new MSDBOperation();

            // as Sys_BakRestoreView sends them: backup to <path>\<name>.bak, then the restore batch
            msdb.Execute("backup database [" + account + "] to disk='" + dir + "\\" + "bk038" + ".bak'");
            db.Run(account, "delete from Sys_Formula");
            // A cursor over sysprocesses builds a "Kill <spid>" statement for each session on the
            // account and runs it. RESTORE then follows in the same batch.
            string restore = "USE master DECLARE tb CURSOR LOCAL FOR SELECT 'Kill '+  CAST(Spid AS VARCHAR) FROM master.dbo.sysprocesses"
                + " WHERE dbid=DB_ID('" + account + "') DECLARE @s nvarchar(1000) OPEN tb FETCH tb INTO @s"
                + " WHILE @@FETCH_STATUS = 0 BEGIN EXEC (@s) FETCH tb INTO @s END CLOSE tb DEALLOCATE tb"
                + "  RESTORE DATABASE [" + account + "] FROM disk='" + dir + "\\" + "bk038" + ".bak'";
            msdb.Execute(restore);
            SqlConnection.ClearAllPools(); // the restore killed the pooled sessions on the account

            Assert.Equal("a+b", db.Scalar(account, "select FormulaStrUser from Sys_Formula where SysNo=1"));
        }

        [Fact]
        public void KisReplyIsReadWithItsAccountList()
        {
            // In this reply DataJson is a nested object and Data is an array. Data's text is
            // deserialized again into the account list, which must hold one entry, KIS_1.
            string reply = "{\"Result\":\"200\",\"ErrMsg\":\"\",\"DataJson\":{\"Result\":\"200\",\"ErrMsg\":\"\",\"Data\":[{\"FAcctName\":\"演示账套\",\"FDBName\":\"KIS_1\"}]}}";

            KIS_ReturnResultInfo answer = KISFinanceInterface.Deserialize_ReturnResultMainInfo(reply);
            var accounts = KISFinanceInterface.DeserializeObject_DataList(answer.DataJson.Data.ToString());

            Assert.Equal("200", answer.DataJson.Result);
            Assert.Equal("KIS_1", Assert.Single(accounts).FDBName);
        }

        [Fact]
        public void KisInnerResultGivenAsTextIsReadToo()
        {
            // Here DataJson is a JSON string holding escaped JSON. The reader must still give
            // Result "500" and the error message.
            string reply = "{\"Result\":\"200\",\"DataJson\":\"{\\\"Result\\\":\\\"500\\\",\\\"ErrMsg\\\":\\\"账套不存在\\\"}\"}";

            KIS_ReturnResultInfo answer = KISFinanceInterface.Deserialize_ReturnResultMainInfo(reply);

            Assert.Equal("500", answer.DataJson.Result);
            Assert.Equal("账套不存在", answer.DataJson.ErrMsg);
        }

        [Fact]
        public void RightFilterListLosesOnlyItsLastComma()
        {
            // Exactly one trailing comma is removed, so "'A','B'," becomes "'A','B'". Text without
            // a trailing comma comes back unchanged.
            Assert.Equal("'A','B'", QConvert.RemoveEndWithString("'A','B',"));
            Assert.Equal("'A'", QConvert.RemoveEndWithString("'A'"));
        }
    }
}
