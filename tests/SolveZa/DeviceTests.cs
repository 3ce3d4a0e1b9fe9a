using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.Scanner;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.SolveZa
{
    /// <summary>Runs a stand-in's start.sh/stop.sh (stubs/NAME) with the given settings.</summary>
    static class StandIn
    {
        /// <summary>
        /// Looks for stubs/&lt;stub&gt;/&lt;script&gt; under the base directory and the current
        /// directory, and under their parents and grandparents. First throws if none has it.
        /// Settings are read as name/value pairs, and an unpaired trailing name is ignored. For
        /// example, ("A", "1", "B", "2") sets A=1 and B=2. The script must end within 180000 ms and
        /// exit with code 0.
        /// </summary>
        public static void Run(string stub, string script, params string[] settings)
        {
            string dir = new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory }
                .SelectMany(d => new[] { d, Path.Combine(d, ".."), Path.Combine(d, "..", "..") })
                .First(d => File.Exists(Path.Combine(d, "stubs", stub, script)));
            // UseShellExecute must be false for the EnvironmentVariables set below to reach the
            // process.
            var start = new ProcessStartInfo("bash", Path.Combine(dir, "stubs", stub, script)) { UseShellExecute = false };
            for (int i = 0; i + 1 < settings.Length; i += 2) start.EnvironmentVariables[settings[i]] = settings[i + 1];
            using (Process p = Process.Start(start))
            {
                Assert.True(p.WaitForExit(180000), stub + "/" + script + " did not finish");
                Assert.Equal(0, p.ExitCode);
            }
        }

        public static string FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port.ToString();
        }
    }

    /// <summary>The Aclas PS1X scale (041 AclasPS1XD) over its library's stand-in (stubs/PS1DLL, libPS1DLL.so).</summary>
    public class ScaleTests : IDisposable
    {
        readonly string pan = Path.Combine(Path.GetTempPath(), "t041-scale-weights.txt");

        public ScaleTests()
        {
            Environment.SetEnvironmentVariable("PS1_STANDIN_WEIGHTS", pan);
            // Deleting the file starts every test with an empty pan.
            File.Delete(pan);
        }

        public void Dispose()
        {
            // Closes the port and frees the comm object even when a test has failed halfway.
            AclasPS1XD.dllCloseport();
            AclasPS1XD.dllDestoryComm();
            File.Delete(pan);
            Environment.SetEnvironmentVariable("PS1_STANDIN_WEIGHTS", null);
        }

        [Fact]
        public void WeightOnThePanIsRead()
        {
            File.WriteAllText(pan, "1.250\n");
            AclasPS1XD.dllCreateComm();
            Assert.True(AclasPS1XD.dllOpenport("/dev/ttyS0", 9600));

            Assert.Equal("1.250", AclasPS1XD.dllGetWeight());
        }

        [Fact]
        public void TareIsTakenOffTheWeight()
        {
            // The tare is taken at 0.200 and the pan then reads 0.700, so the net weight is 0.700
            // - 0.200 = 0.500.
            File.WriteAllText(pan, "0.200\n");
            AclasPS1XD.dllCreateComm();
            Assert.True(AclasPS1XD.dllOpenport("/dev/ttyS0", 9600));
            Assert.True(AclasPS1XD.dllPeelSkin());
            File.WriteAllText(pan, "0.700\n");
            Assert.True(AclasPS1XD.dllSendPrice(12f));

            Assert.Equal("0.500", AclasPS1XD.dllGetWeight());
            // With price 12 and weight 0.500 the amount is 0.5 × 12 = 6.00, and all three come
            // back comma-separated in the order weight, price, amount.
            Assert.Equal("0.500,12.00,6.00", AclasPS1XD.dllGetAllValue());
        }

        [Fact]
        public void NoScaleOnThePort()
        {
            // No weights file exists here, so opening the port fails and the weight comes back
            // empty.
            AclasPS1XD.dllCreateComm();
            Assert.False(AclasPS1XD.dllOpenport("/dev/ttyS0", 9600));
            Assert.Equal("", AclasPS1XD.dllGetWeight());
        }
    }

    /// <summary>
    /// The TP1100NA collector (033 TP1100NA's comdll.dll calls) over its stand-in (stubs/comdll, a folder as the
    /// collector's memory), and the stock import screen (019 CK_ImportBarCode) reading the file it fetched.
    /// </summary>
    public class CollectorTests : IDisposable
    {
        /// <summary>
        /// TP1100NA_STANDIN_DIR makes this folder the collector's memory, while pc is the file on
        /// the PC side of each transfer.
        /// </summary>
        readonly string collector = Path.Combine(Path.GetTempPath(), "t033-collector");
        readonly string pc = Path.Combine(Path.GetTempPath(), "t033-入库采集.txt");

        public CollectorTests()
        {
            Environment.SetEnvironmentVariable("TP1100NA_STANDIN_DIR", collector);
            // Removing the folder leaves the no-collector case as the default; tests that need a
            // collector create it themselves.
            if (Directory.Exists(collector)) Directory.Delete(collector, true);
        }

        public void Dispose()
        {
            if (Directory.Exists(collector)) Directory.Delete(collector, true);
            File.Delete(pc);
            Environment.SetEnvironmentVariable("TP1100NA_STANDIN_DIR", null);
        }

        /// <summary>
        /// Invokes a non-public static TP1100NA method by name and unboxes its int result. The
        /// tests treat 0 as success, and -1 is what comes back when there is no collector.
        /// </summary>
        static int Call(string name, params object[] args)
        {
            return (int)typeof(TP1100NA).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void ScannedCodesReachTheImportScreen()
        {
            Directory.CreateDirectory(collector);
            // One line holds a bare code and the other a "bill,code" pair, so the import screen
            // has to separate the two kinds.
            File.WriteAllText(Path.Combine(collector, "入库采集.txt"), "6901234567892\nRK001,6901234567908\n");
            File.WriteAllText(pc, "");

            Assert.Equal(0, Call("GetHcFile", 0, 0, "入库采集.txt", pc, 1));
            using (var screen = new MELVIMEX.CK.View.View.CK_ImportBarCode())
            {
                // The screen's non-public reader fills dsBarCode: table 1 gets the bare code and
                // table 2 gets the bill/code pair.
                screen.GetType().GetMethod("ReadTextFileBarCode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { pc });
                DataSet ds = (DataSet)screen.GetType().GetField("dsBarCode", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(screen);

                Assert.Equal("6901234567892", Assert.Single(ds.Tables[1].Rows.Cast<DataRow>())["BarCodeValue"]);
                DataRow billCode = Assert.Single(ds.Tables[2].Rows.Cast<DataRow>());
                Assert.Equal("RK001", billCode["CQQBillID"]);
                Assert.Equal("6901234567908", billCode["BarCodeValue"]);
            }
            // After fetching, DelHcFile must remove the file from the collector's memory.
            Assert.Equal(0, Call("DelHcFile", 0, 0, "入库采集.txt", 1));
            Assert.False(File.Exists(Path.Combine(collector, "入库采集.txt")));
        }

        [Fact]
        public void FileSentToTheCollectorIsKeptThere()
        {
            Directory.CreateDirectory(collector);
            File.WriteAllText(pc, "6901234567892,可乐\n");

            // The file content must arrive in the collector's memory byte for byte under the given
            // name.
            Assert.Equal(0, Call("SendFileToHc", 0, 0, "产品信息.txt", pc, 0x10000, 1));
            Assert.Equal("6901234567892,可乐\n", File.ReadAllText(Path.Combine(collector, "产品信息.txt")));
        }

        [Fact]
        public void NoCollectorOnThePort()
        {
            // The collector folder was never created here, so the fetch fails with -1.
            Assert.Equal(-1, Call("GetHcFile", 0, 0, "入库采集.txt", pc, 1));
        }
    }

    /// <summary>The KIS finance interface (041 KISFinanceInterface) against its stand-in (stubs/kis) at the set address.</summary>
    public class KisInterfaceTests : IDisposable
    {
        readonly string data = Path.Combine(Path.GetTempPath(), "t041-kis");
        readonly string port = StandIn.FreePort();
        /// <summary>
        /// Field initializers run before the constructor, so these capture the settings before they
        /// are overwritten, and Dispose restores them.
        /// </summary>
        readonly string ip = SysParameter.KisServerIP, servePort = SysParameter.KisServePort, accountDB = KISFinanceInterface.AccountDB;

        public KisInterfaceTests()
        {
            if (Directory.Exists(data)) Directory.Delete(data, true);
            StandIn.Run("kis", "start.sh", "KIS_STANDIN_PORT", port, "KIS_STANDIN_DATA", data);
            SysParameter.KisServerIP = "127.0.0.1";
            SysParameter.KisServePort = port;
        }

        public void Dispose()
        {
            StandIn.Run("kis", "stop.sh", "KIS_STANDIN_DATA", data);
            SysParameter.KisServerIP = ip;
            SysParameter.KisServePort = servePort;
            KISFinanceInterface.AccountDB = accountDB;
            Directory.Delete(data, true);
        }

        [Fact]
        public void AccountListIsAskedAndRead()
        {
            KIS_ReturnResultInfo answer = KISFinanceInterface.Deserialize_ReturnResultMainInfo(KISFinanceInterface.GetAcctList());

            // The outer Result and the inner DataJson.Result are separate codes; a successful list
            // has 200 in both.
            Assert.Equal("200", answer.Result);
            Assert.Equal("200", answer.DataJson.Result);
            Assert.Equal("KISOEM_Sample", Assert.Single(KISFinanceInterface.DeserializeObject_DataList(answer.DataJson.Data.ToString())).FDBName);
            Assert.Contains("\"Action\":\"GetAcctList\"", File.ReadAllText(Path.Combine(data, "received.log")));
        }

        [Fact]
        public void SyncToAMissingAccountIsRefused()
        {
            KISFinanceInterface.AccountDB = "KIS_T041";
            KIS_ReturnResultInfo answer = KISFinanceInterface.Deserialize_ReturnResultMainInfo(KISFinanceInterface.SyncUser("{\"FNumber\":\"001\"}"));

            Assert.Equal("200", answer.Result);
            // The call itself gets 200 while the inner result is 500 and names the account, so
            // callers must check both levels.
            Assert.Equal("500", answer.DataJson.Result);
            Assert.Contains("KIS_T041", answer.DataJson.ErrMsg);
            // The JSON passed in is sent wrapped in a Recordset array.
            Assert.Contains("\"Recordset\":[{\"FNumber\":\"001\"}]", File.ReadAllText(Path.Combine(data, "received.log")));
        }
    }

    /// <summary>
    /// The automatic account backup as 038 Sys_BakRestoreView sets it up (an msdb job through MSDBOperation), run by
    /// the SQL Server Agent stand-in (stubs/sqlagent) against the SQL Server stand-in, and the backup restored.
    /// </summary>
    public class AutoBackupTests : IDisposable
    {
        const string Account = "XBDBT041AB";
        /// <summary>
        /// serverBefore is captured in an initializer, before the constructor changes
        /// SysParameter.ServerName.
        /// </summary>
        readonly string server, serverBefore = SysParameter.ServerName;
        readonly string dir = Path.Combine(Path.GetTempPath(), "t041autobak");

        public AutoBackupTests()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
            server = "127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port);
            SysParameter.ServerName = server;
            // Removes leftovers of an earlier run before the backup folder is made again.
            Cleanup();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            StandIn.Run("sqlagent", "stop.sh", "SQLAGENT_STANDIN_DATA", Path.Combine(dir, "agent"));
            Cleanup();
            SysParameter.ServerName = serverBefore;
        }

        /// <summary>
        /// The job's steps, schedules and server rows are deleted before sysjobs itself, because
        /// each of those deletes finds its job_id by looking the job name up in sysjobs. The pools
        /// are cleared before the drop so no pooled connection keeps the account database in use.
        /// </summary>
        void Cleanup()
        {
            Run("msdb", "delete from sysjobsteps where job_id in (select job_id from sysjobs where name='" + Account + "_bakdata')");
            Run("msdb", "delete from sysschedules where job_id in (select job_id from sysjobs where name='" + Account + "_bakdata')");
            Run("msdb", "delete from sysjobservers where job_id in (select job_id from sysjobs where name='" + Account + "_bakdata')");
            Run("msdb", "delete from sysjobs where name='" + Account + "_bakdata'");
            SqlConnection.ClearAllPools();
            Run("master", "if exists (select * from master..sysdatabases where name='" + Account + "') drop database [" + Account + "]");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        object Run(string db, string sql)
        {
            // Pooling=false closes each connection for real, so these helper calls never hold the
            // account database open.
            using (var c = new SqlConnection("Data Source=" + server + ";Initial Catalog=" + db + ";User ID=sa;Password=;Pooling=false"))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void DailyJobWritesABackupThatRestores()
        {
            Run("master", "create database [" + Account + "]");
            Run(Account, "create table Sys_Formula (SysNo int primary key, FormulaStrUser varchar(100))");
            Run(Account, "insert into Sys_Formula values (1, 'a+b')");
            var msdb = new MSDBOperation();
            // The schedule starts three seconds from now. For example, a current time of 09:15:00
            // gives "091503".
            string strTime = DateTime.Now.AddSeconds(3).ToString("HHmmss");
            string saveDataPath = dir + "/\\";

            // as Sys_BakRestoreView.SetAutoBakUpDataBase sends them for a new job
            msdb.Execute(string.Format(@"use msdb EXEC sp_add_job @job_name = '{0}_bakdata', @enabled = 1, @description = '每日{1}备份账套', @start_step_id = 1, @owner_login_name = 'sa' exec sp_add_jobserver @job_name = '{0}_bakdata' ", Account, strTime));
            msdb.Execute(string.Format(@"use msdb EXEC sp_add_jobschedule @job_name = '{0}_bakdata', @name = 'BakData{0}', @freq_type = 4, @freq_interval = 1, @active_start_time = {1}", Account, strTime));
            // The step runs EXEC BakUpDataBase with the quoted path and the account name as its
            // two arguments.
            msdb.Execute(string.Format(@"use msdb EXEC sp_add_jobstep @job_name = '{0}_bakdata', @step_name = 'bakdata', @subsystem = 'TSQL', @command = 'EXEC BakUpDataBase {1}{2}{3},{4}{0}{5}', @database_name='msdb' ", Account, "\"", saveDataPath, "\"", "\"", "\""));
            msdb.Execute(@"IF EXISTS (SELECT * FROM  dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[BakUpDataBase]') ) Drop Proc BakUpDataBase");
            // The procedure names the file path + name + convert(char(10), getdate(), 112) +
            // '.bak'. Style 112 is yyyymmdd, which matches the name computed from yyyyMMdd below.
            msdb.Execute(@"Create Proc BakUpDataBase @path varchar(1000),  @dataName varchar(100)  As declare @filename nvarchar(1000)  set @filename= @path + @dataName + convert(char(10),getdate(),112)+Convert(nvarchar,'.bak') BACKUP DATABASE @dataName TO DISK = @filename WITH NOINIT , NOUNLOAD , NAME = N'bankcomm 备份', NOSKIP , STATS = 10, NOFORMAT ");

            StandIn.Run("sqlagent", "start.sh", "SQLAGENT_STANDIN_POLL", "1", "SQLAGENT_STANDIN_DATA", Path.Combine(dir, "agent"));
            string backup = Path.Combine(dir, Account + DateTime.Now.ToString("yyyyMMdd") + ".bak");
            // Waits up to 60 × 500 ms = 30 s for the agent to record a run.
            for (int i = 0; i < 60 && !File.Exists(Path.Combine(dir, "agent", "lastrun.txt")); i++) Thread.Sleep(500);
            Assert.True(File.Exists(backup), "no backup " + backup);

            // The row is deleted before the restore, so getting 'a+b' back proves the data came
            // from the backup.
            Run(Account, "delete from Sys_Formula");
            // The restore needs the database free of connections, so the pooled ones are closed
            // first.
            SqlConnection.ClearAllPools();
            msdb.Execute("USE master RESTORE DATABASE [" + Account + "] FROM disk='" + backup + "'");
            Assert.Equal("a+b", Run(Account, "select FormulaStrUser from Sys_Formula where SysNo=1"));
        }
    }
}
