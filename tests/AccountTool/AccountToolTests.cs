using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvriLia;
using MELVIMEX.CSharp.Metadata.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.AccountTool
{
    /// <summary>
    /// The account tool (045) against the SQL Server stand-in: SysParameter points at it as UserID.xml does, and a
    /// scratch meta database holds the DataBaseAccount rows the tool's screens write.
    /// </summary>
    public class AccountToolServer : IDisposable
    {
        /// <summary>
        /// Name of the scratch metadata database; the constructor drops and recreates it, so any
        /// existing database with this name is lost.
        /// </summary>
        public const string Meta = "StandInTest045";
        /// <summary>
        /// Built as host,port, the SqlClient form for an explicit TCP port; every connection string
        /// in these tests pairs it with the sa login and an empty password.
        /// </summary>
        public readonly string Server;
        /// <summary>
        /// One folder per fixture instance, named from a GUID in N format (32 hex digits, no
        /// dashes); it holds the mdf/ldf files, backups and config files, and Dispose deletes it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "evrilia-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Settings as they were before the constructor overwrites them; Dispose restores them so
        /// later test classes see the original configuration.
        /// </summary>
        readonly string serverBefore, instanceBefore, pwdBefore, metaBefore;
        readonly bool defaultBefore;
        /// <summary>
        /// Databases attached through NewAccount; Dispose drops each one that still exists.
        /// </summary>
        readonly System.Collections.Generic.List<string> made = new System.Collections.Generic.List<string>();

        public AccountToolServer()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            Server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            // The old values must be captured before the assignments below, or Dispose would only
            // restore the test values.
            serverBefore = SysParameter.ServerName; instanceBefore = SysParameter.DBInstance; pwdBefore = SysParameter.DBPwd;
            defaultBefore = SysParameter.UseDefaultDBInstance; metaBefore = DALFactory.MetaDatabase;
            // The shared statics are switched to this server before any database call below or in
            // the tests.
            SysParameter.ServerName = Server; SysParameter.DBInstance = ""; SysParameter.DBPwd = ""; SysParameter.UseDefaultDBInstance = true;
            // A full connection string to the scratch catalog; nothing opens it until the create
            // below has run.
            DALFactory.MetaDatabase = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=", Server, Meta);
            // Dropping first lets a leftover from an aborted run be cleared, so create database
            // does not fail on an existing name.
            Run("master", "if exists (select * from master..sysdatabases where name='" + Meta + "') drop database [" + Meta + "]");
            Run("master", "create database [" + Meta + "]");
            // The columns follow the six values NewAccount inserts by position. DataBaseName is
            // the primary key, so inserting the same account twice fails.
            Run(Meta, "create table DataBaseAccount (DataBaseName varchar(128) not null primary key, DataBaseCaption varchar(200), " +
                "IsVisible bit, Server varchar(200), UserID varchar(100), Password varchar(200))");
            Directory.CreateDirectory(Folder);
        }

        /// <summary>
        /// Runs a non-query in the given catalog on a new unpooled connection. With Pooling=false,
        /// no idle connection stays on the catalog after the call, so later drop or restore
        /// statements are not blocked.
        /// </summary>
        public void Run(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=;Pooling=false", Server, db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same connection pattern as Run; returns the first column of the first row, or null when
        /// the query yields no row.
        /// </summary>
        public object Scalar(string db, string sql)
        {
            using (var c = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=;Pooling=false", Server, db)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>An account database attached by the tool from a template, as frmNewAccount does (files named after it).</summary>
        public string NewAccount(string templateMdf, string caption)
        {
            // The same generated name is used for both file names, the attached database and the
            // account row.
            string name = "XBDB" + new IDCreator().GetIdentity();
            string mdf = Path.Combine(Folder, name + ".mdf"), ldf = Path.Combine(Folder, name + "_log.ldf");
            // With no template, a small SQL text is written in place of a real data file. Tests
            // that pass null later query a Marker table, so they depend on CreateDataBase turning
            // this text into that table.
            if (templateMdf == null) File.WriteAllText(mdf, "CREATE TABLE Marker (x INT);\n"); else File.Copy(templateMdf, mdf);
            // The log file starts empty.
            File.WriteAllText(ldf, "");
            new DBOpreateion().CreateDataBase(name, mdf, ldf);
            // Recorded straight after the attach and before the insert is checked, so Dispose
            // drops the database even if the assertion below fails.
            made.Add(name);
            // Values go in column order; IsVisible is 1, so the account is visible until a test
            // changes it.
            string insert = string.Format("insert into DataBaseAccount values ('{0}','{1}','{2}','{3}','{4}','{5}')", name, caption, 1, Server, "sa", "");
            // ExecteAccountSql is expected to return the number of affected rows, here exactly
            // one.
            Assert.Equal(1, new DBOpreateion().ExecteAccountSql(insert, Meta));
            return name;
        }

        /// <summary>
        /// Settings are restored before any drop. ClearAllPools closes pooled sessions the tool's
        /// classes may still hold, because drop database fails while any session uses the database.
        /// </summary>
        public void Dispose()
        {
            SysParameter.ServerName = serverBefore; SysParameter.DBInstance = instanceBefore; SysParameter.DBPwd = pwdBefore;
            SysParameter.UseDefaultDBInstance = defaultBefore; DALFactory.MetaDatabase = metaBefore;
            SqlConnection.ClearAllPools();
            // The existence check skips databases a test already dropped itself, as
            // DeleteRemovesTheRowAndDropsTheDatabase does.
            foreach (string name in made)
                Run("master", "if exists (select * from master..sysdatabases where name='" + name + "') drop database [" + name + "]");
            Run("master", "drop database [" + Meta + "]");
            // An IOException from files still in use is swallowed so cleanup does not fail the
            // run; the folder may then remain.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// New, modify, enable/disable, delete, back up and restore an account, and the settings initialise reads.
    /// </summary>
    [Collection("SysParameter")]
    public class AccountToolTests : IClassFixture<AccountToolServer>
    {
        /// <summary>
        /// One fixture serves the whole class, and each test adds its own freshly named accounts,
        /// so tests do not see each other's rows.
        /// </summary>
        readonly AccountToolServer srv;
        readonly DBOpreateion db = new DBOpreateion();

        public AccountToolTests(AccountToolServer srv)
        {
            this.srv = srv;
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelled name returns a null FieldInfo, and
        /// the test then fails with a NullReferenceException.
        /// </summary>
        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Invokes a private instance method; exceptions thrown inside it arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>Answers every message box that comes up with the given button; their texts go to seen.</summary>
        static Timer AnswerBoxes(DialogResult answer, List<string> seen)
        {
            // A Windows Forms timer ticks on this thread's message loop, so it fires while a modal
            // box is pumping messages, checking every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, so forms closing during the loop do not change the
                // collection being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by a private msgbox_text field; any other form
                    // is skipped.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    seen.Add((string)text.GetValue(open));
                    // Setting DialogResult on a modal form closes it and returns this button to
                    // the code that showed it.
                    open.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void NewAccountIsAttachedFromTheTemplateAndListed()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XBDB3000Z.mdf");
            // The failure message names the script expected to produce the template next to the
            // test binaries.
            Assert.True(File.Exists(template), "stubs/sqlserver/start.sh writes the template " + template);

            string name = srv.NewAccount(template, "New account");

            Assert.True(db.TestConn(name));
            // The template is expected to contain a Base_User table with an admin row; the final
            // true makes the comparison ignore case.
            Assert.Equal("admin", Convert.ToString(srv.Scalar(name, "select UserID from Base_User where UserID='admin'")), true);
            // rows[0] throws if the manager's table does not list the new account.
            DataRow[] rows = new DataBaseAccountManager().GetDataBaseAccount().Select("DataBaseName='" + name + "'");
            Assert.Equal("New account", rows[0]["DataBaseCaption"]);
        }

        [Fact]
        public void ModifyRenamesTheCaptionOnly()
        {
            string name = srv.NewAccount(null, "Before");

            // The same update statement the modify screen sends: only the caption changes.
            int n = db.ExecteAccountSql(string.Format("Update DataBaseAccount set DataBaseCaption='{0}' Where DataBaseName='{1}'", "After", name), AccountToolServer.Meta);

            Assert.Equal(1, n);
            Assert.Equal("After", srv.Scalar(AccountToolServer.Meta, "select DataBaseCaption from DataBaseAccount where DataBaseName='" + name + "'"));
            // After a caption change, the attached database must still accept connections.
            Assert.True(db.TestConn(name));
        }

        [Fact]
        public void DisabledAccountLeavesTheVisibleList()
        {
            string name = srv.NewAccount(null, "Stopped");

            Assert.Equal(1, db.ExecteAccountSql(string.Format("Update DataBaseAccount Set IsVisible=0 Where DataBaseName='{0}'", name), AccountToolServer.Meta));

            // Hidden accounts drop out of GetDataBaseAccount, while GetDataBase still reports the
            // database through its 数据库 column.
            Assert.Empty(new DataBaseAccountManager().GetDataBaseAccount().Select("DataBaseName='" + name + "'"));
            Assert.Single(new DataBaseAccountManager().GetDataBase().Select("数据库='" + name + "'"));
        }

        [Fact]
        public void DeleteRemovesTheRowAndDropsTheDatabase()
        {
            string name = srv.NewAccount(null, "Gone");

            // The account row is removed first, then the database is dropped; the two checks below
            // cover each half.
            Assert.Equal(1, db.ExecteAccountSql(string.Format("Delete DataBaseAccount Where DataBaseName='{0}'", name), AccountToolServer.Meta));
            db.DropDataBase(name);

            Assert.False(db.TestConn(name));
            Assert.Equal(0, Convert.ToInt32(srv.Scalar(AccountToolServer.Meta, "select count(*) from DataBaseAccount where DataBaseName='" + name + "'")));
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpData()
        {
            string name = srv.NewAccount(null, "Saved");
            // Marker holds one row when the backup is taken.
            srv.Run(name, "insert into Marker values (1)");
            string file = Path.Combine(srv.Folder, "bak1.bak");
            MSDBOperation ms = new MSDBOperation();

            ms.Execute("backup database [" + name + "] to disk='" + file + "'");
            // A second row is added after the backup, so it survives only if the restore does not
            // happen.
            srv.Run(name, "insert into Marker values (2)");
            // A single batch switches to master and runs a Kill statement for every session
            // sysprocesses shows on the database. Only then does it restore, because RESTORE fails
            // while other sessions hold the database.
            ms.Execute("USE master DECLARE tb CURSOR LOCAL FOR SELECT 'Kill '+  CAST(Spid AS VARCHAR) FROM master.dbo.sysprocesses"
                + " WHERE dbid=DB_ID('" + name + "') DECLARE @s nvarchar(1000) OPEN tb FETCH tb INTO @s"
                + " WHILE @@FETCH_STATUS = 0 BEGIN EXEC (@s) FETCH tb INTO @s END CLOSE tb DEALLOCATE tb"
                + "  RESTORE DATABASE [" + name + "] FROM disk='" + file + "'");

            Assert.True(File.Exists(file));
            // A count of 1 shows the restore rolled the data back to the backup.
            Assert.Equal(1, Convert.ToInt32(srv.Scalar(name, "select count(*) from Marker")));
        }

        [Fact]
        public void BackupFormShowsEachSavedAccountChoice()
        {
            string first = srv.NewAccount(null, "Backup A"), second = srv.NewAccount(null, "Backup B");
            // The static base folder the form reads ConfigFile from; it is shared by all tests, so
            // the old value is put back in finally.
            FieldInfo path = typeof(Sys_BakRestoreView).GetField("_FilePath", BindingFlags.Static | BindingFlags.NonPublic);
            object pathBefore = path.GetValue(null);
            Directory.CreateDirectory(Path.Combine(srv.Folder, "ConfigFile"));
            // The saved settings store encrypted database names. The assertions below pair
            // HandBakDataBaseName with cmbDataBase, AutoBakSavePath with xfComBoxDataBase and
            // ReStoreDataBaseName with xfComBoxReStoreDataBaseName.
            var saved = new AutoBakUpDataBase
            {
                HandBakDataBaseName = EncryptDecrypt.Encrypt(first), AutoBakSavePath = EncryptDecrypt.Encrypt(second),
                ReStoreDataBaseName = EncryptDecrypt.Encrypt(first), DayTime = 3
            };
            string file = Path.Combine(srv.Folder, "ConfigFile", "AutoBakUpDataBase.xml");
            // File.Delete does not throw when the file is missing, so the first form always starts
            // without saved settings.
            File.Delete(file);
            path.SetValue(null, srv.Folder);
            try
            {
                using (var form = new Sys_BakRestoreView())
                {
                    // Reading Handle forces the window to be created before the load handler fills
                    // and selects the combo boxes.
                    IntPtr handle = form.Handle;
                    Call(form, "FrmDatabaseBuckupRestore_Load", form, EventArgs.Empty); // no settings yet: the form writes them

                    // With no saved settings, the first entry is selected.
                    Assert.Equal(0, ((ComboBox)Field(form, "cmbDataBase")).SelectedIndex);
                }
                // Settings now exist, so the second form should select the saved databases.
                using (var w = new StreamWriter(file)) new XmlSerializer(typeof(AutoBakUpDataBase)).Serialize(w, saved);
                using (var form = new Sys_BakRestoreView())
                {
                    IntPtr handle = form.Handle;
                    Call(form, "FrmDatabaseBuckupRestore_Load", form, EventArgs.Empty);

                    Assert.Equal(first, ((ComboBox)Field(form, "cmbDataBase")).SelectedValue);
                    Assert.Equal(second, ((ComboBox)Field(form, "xfComBoxDataBase")).SelectedValue);
                    Assert.Equal(first, ((ComboBox)Field(form, "xfComBoxReStoreDataBaseName")).SelectedValue);
                }
            }
            finally
            {
                path.SetValue(null, pathBefore);
            }
        }

        [Fact]
        public void AutoBackupCheckedAgainEnablesTheJobAgain()
        {
            string name = srv.NewAccount(null, "Auto backup");
            FieldInfo path = typeof(Sys_BakRestoreView).GetField("_FilePath", BindingFlags.Static | BindingFlags.NonPublic);
            object pathBefore = path.GetValue(null);
            Directory.CreateDirectory(Path.Combine(srv.Folder, "ConfigFile"));
            path.SetValue(null, srv.Folder);
            var seen = new List<string>();
            // Every box raised by SetAutoBakUpDataBase is answered Yes, and its text is recorded.
            Timer answer = AnswerBoxes(DialogResult.Yes, seen);
            try
            {
                using (var form = new Sys_BakRestoreView())
                {
                    IntPtr handle = form.Handle;
                    Call(form, "FrmDatabaseBuckupRestore_Load", form, EventArgs.Empty);
                    ((ComboBox)Field(form, "xfComBoxDataBase")).SelectedValue = name;
                    ((TextBox)Field(form, "xfTxtBoxAuto")).Text = srv.Folder;
                    ((ComboBox)Field(form, "xfComBoxTime")).Text = "3";
                    CheckBox autoBackup = (CheckBox)Field(form, "xfCheBoxKey");

                    // Checked, unchecked, checked: each pass sends the current state through
                    // SetAutoBakUpDataBase, and only the last one decides the final job state.
                    foreach (bool on in new[] { true, false, true })
                    {
                        autoBackup.Checked = on;
                        Call(form, "SetAutoBakUpDataBase");
                    }

                    // One success box is expected per pass, three in all.
                    Assert.Equal(3, seen.Count(m => m == "设置自动备份账套成功!"));
                    // The job is named after the database with "_bakdata" appended; after the last
                    // checked pass, its enabled flag must be 1.
                    Assert.Equal(1, Convert.ToInt32(srv.Scalar("msdb", "select enabled from sysjobs where name='" + name + "_bakdata'")));
                }
            }
            finally
            {
                answer.Dispose();
                path.SetValue(null, pathBefore);
                // Child rows are deleted first, each found through the job_id subquery on sysjobs;
                // the sysjobs row must therefore go last.
                foreach (string table in new[] { "sysjobsteps", "sysschedules", "sysjobservers" })
                    srv.Run("msdb", "delete from " + table + " where job_id in (select job_id from sysjobs where name='" + name + "_bakdata')");
                srv.Run("msdb", "delete from sysjobs where name='" + name + "_bakdata'");
            }
        }

        [Fact]
        public void LogonGridShowsOnlyTheChosenAccountsClients()
        {
            string used = srv.NewAccount(null, "Logged on"), idle = srv.NewAccount(null, "Idle");
            string sidBefore = SysParameter.SID, metaBefore = SysParameter.MetaDB;
            // Together, MetaDB and SID spell AccountToolServer.Meta, the catalog that holds the
            // account rows.
            SysParameter.MetaDB = "StandInTest"; SysParameter.SID = "045";
            try
            {
                using (var form = new frmServer())
                using (var client = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=;Pooling=false", srv.Server, used)))
                {
                    // One open session on the used database; the idle account has none.
                    client.Open();
                    DataTable grid = (DataTable)Field(form, "dtLogonInfoCopy");
                    // The copy table gets the three columns GetLogonInfo fills before it is
                    // called.
                    foreach (string column in new[] { "计算机名", "IP地址", "登陆时间" }) grid.Columns.Add(column);

                    Call(form, "GetLogonInfo", used);
                    Assert.Single(grid.Rows);
                    Call(form, "GetLogonInfo", idle);
                    // A second call for another account replaces the rows rather than adding to
                    // them.
                    Assert.Empty(grid.Rows);
                }
            }
            finally
            {
                SysParameter.MetaDB = metaBefore; SysParameter.SID = sidBefore;
            }
        }

        [Fact]
        public void UpgradeScriptWithAFailingBatchThrows()
        {
            string name = srv.NewAccount(null, "Upgrade");
            string script = Path.Combine(srv.Folder, "upgrade.sql");
            // Two batches split by GO: the first succeeds, the second names a table that does not
            // exist.
            File.WriteAllText(script, "insert into Marker values (1)\r\nGO\r\nselect * from NoSuchTable\r\nGO\r\n");
            var seen = new List<string>();
            Timer answer = AnswerBoxes(DialogResult.OK, seen);
            try
            {
                using (var form = new frmSet())
                    Assert.ThrowsAny<SqlException>(() => form.ExecuteSQLFile(string.Format("Data Source={0};Initial Catalog={1};User ID=sa;password =", srv.Server, name), script));
                // No box is expected: the failure reaches the caller as an exception, not as a
                // message.
                Assert.Empty(seen);
            }
            finally
            {
                answer.Dispose();
            }
        }

        [Fact]
        public void UpdateOnAMissingDatabaseGivesZero()
        {
            // The catalog does not exist, so the update is expected to report 0 rows rather than
            // throw.
            Assert.Equal(0, db.ExecteAccountSql("Update DataBaseAccount Set IsVisible=1", "XBDBNoSuchAccount"));
            Assert.False(db.TestConn("XBDBNoSuchAccount"));
        }

        [Fact]
        public void AfterAClientLoginTheToolStillReachesTheServerAndItsService()
        {
            string app = Path.Combine(srv.Folder, "app"), appBefore = SysParameter.ApplicationPath, sidBefore = SysParameter.SID;
            Directory.CreateDirectory(Path.Combine(app, "ConfigFile"));
            // The shipped UserID.xml is copied so the login below writes into a copy and not into
            // the build output.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConfigFile", "UserID.xml"), Path.Combine(app, "ConfigFile", "UserID.xml"));
            try
            {
                // the shipped settings as the client reads them and its login saves them, then read by the tool
                SysParameter.ApplicationPath = app;
                // The order matters: the client reads the config, saves a login into it, and then
                // the tool reads the same file.
                XMLConfigFile.ReadConfigFile();
                XMLConfigFile.SaveLoginInfo(srv.Server, "Admin", "默认账套");
                InitSystem.ReadXmlInitSetParms(app + "\\ConfigFile\\");

                // The tool must still find the SQL service and reach master after the client has
                // rewritten the file.
                Assert.NotNull(InitSystem.GetSQLDBService());
                Assert.True(db.TestConn("master"));
            }
            finally
            {
                SysParameter.ApplicationPath = appBefore; SysParameter.SID = sidBefore;
                // ReadXmlInitSetParms replaced the server statics with values from the file, so
                // they are reset to the fixture's server rather than to values from before the
                // test.
                SysParameter.ServerName = srv.Server; SysParameter.DBInstance = ""; SysParameter.DBPwd = ""; SysParameter.UseDefaultDBInstance = true;
            }
        }

        [Fact]
        public void LogonInfoListsClientsThatKeepSqlClientsOwnName()
        {
            string name = srv.NewAccount(null, "In use");
            string sidBefore = SysParameter.SID, metaBefore = SysParameter.MetaDB;
            string conn = string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=;Pooling=false", srv.Server, name);
            // the desktop client leaves SqlClient's own name; a program naming itself is left out
            using (var framework = new SqlConnection(conn))
            using (var other = new SqlConnection(conn + ";Application Name=EvriLia"))
            {
                framework.Open();
                other.Open();
                SysParameter.MetaDB = "StandInTest"; SysParameter.SID = "045";
                try
                {
                    DataTable dt = db.GetLogonInfo(name);

                    // Only the session with SqlClient's default name is listed, and it connects
                    // over loopback.
                    Assert.Single(dt.Rows);
                    Assert.Equal("127.0.0.1", dt.Rows[0]["IP地址"]);
                }
                finally
                {
                    SysParameter.MetaDB = metaBefore; SysParameter.SID = sidBefore;
                }
            }
        }

        [Fact]
        public void InitialiseAttachesTheDatabaseFromItsTemplateWhileTheServiceRuns()
        {
            const string name = "StandInTest045Init", sid = "T045";
            string dir = Path.Combine(srv.Folder, "ConfigFile") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // The SID is stored encrypted, as the tool reads it.
            UserID u = new UserID { ServerName = srv.Server, UseDefaultDBInstance = true, DBPwd = "", SID = EncryptDecrypt.Encrypt(sid) };
            using (var w = new StreamWriter(dir + "UserID.xml")) new XmlSerializer(typeof(UserID)).Serialize(w, u);
            // The template files are named after the database and placed in the folder passed to
            // ShouDongFuJiaDB.
            File.WriteAllText(Path.Combine(srv.Folder, name + ".mdf"), "CREATE TABLE Marker (x INT);\n");
            File.WriteAllText(Path.Combine(srv.Folder, name + "_log.ldf"), "");
            string sidBefore = SysParameter.SID;
            // Any leftover database with this name is dropped so the attach starts clean.
            srv.Run("master", "if exists (select * from master..sysdatabases where name='" + name + "') drop database [" + name + "]");
            try
            {
                DBInstance.ShouDongFuJiaDB(name, srv.Folder);

                Assert.True(db.TestConn(name));
                // Marker exists and is empty, so the database came from the template written
                // above.
                Assert.Equal(0, Convert.ToInt32(srv.Scalar(name, "select count(*) from Marker")));
            }
            finally
            {
                SysParameter.SID = sidBefore;
                // Pooled sessions the tool opened are closed so the drop below can run.
                SqlConnection.ClearAllPools();
                srv.Run("master", "if exists (select * from master..sysdatabases where name='" + name + "') drop database [" + name + "]");
                // the copies go to the folder XB<SID> on the fixed drive with the most free space
                foreach (DriveInfo d in DriveInfo.GetDrives())
                    if (Directory.Exists(d.Name + "XB" + sid)) Directory.Delete(d.Name + "XB" + sid, true);
            }
        }

        [Fact]
        public void InitialiseReadsTheServerSettingsAndDecryptsPasswordAndSid()
        {
            string dir = Path.Combine(srv.Folder, "ConfigFile") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // Password and SID are stored encrypted; the assertions check that reading them
            // returns the plain values.
            UserID u = new UserID { ServerName = srv.Server, UseDefaultDBInstance = true, DBPwd = EncryptDecrypt.Encrypt("pw"), SID = EncryptDecrypt.Encrypt("3000Z") };
            using (var w = new StreamWriter(dir + "UserID.xml")) new XmlSerializer(typeof(UserID)).Serialize(w, u);
            try
            {
                InitSystem.ReadXmlInitSetParms(dir);

                Assert.Equal(srv.Server, SysParameter.ServerName);
                Assert.Equal("pw", SysParameter.DBPwd);
                Assert.Equal("3000Z", SysParameter.SID);
            }
            finally
            {
                // The statics the read overwrote are reset to fixed values so later tests start
                // from a known state.
                SysParameter.DBPwd = ""; SysParameter.SID = "3000Z";
            }
        }
    }
}
