// Stand-in for SQL Server, for this suite, over MariaDB.
// Listens on 127.0.0.1:PORT (setting SQLSERVER_STANDIN_PORT in standin.conf or the environment) and speaks
// TDS to SqlClient; every request is carried out on a private local MariaDB (socket under SQLSERVER_STANDIN_DATA).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Server
    {
        public static int Port = 14330;
        public static string DataDir = "/var/tmp/sqlserver-standin";
        public static string Socket { get { return Path.Combine(DataDir, "mysqld.sock"); } }
        public static string Name = "127.0.0.1";
        static int _nextSpid = 51;
        public static readonly Dictionary<int, Session> Sessions = new Dictionary<int, Session>();
        /// <summary>When each ended session ended (under the lock of Sessions).</summary>
        public static readonly Dictionary<int, DateTime> EndedAt = new Dictionary<int, DateTime>();

        static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            ReadSettings();
            if (args.Length > 0 && (args[0] == "--rewrite" || args[0] == "--check")) { Check(args[0] == "--check", args.Length > 1 ? args[1] : "master"); return; }
            Bootstrap();
            var listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Log("SQL Server stand-in listening on 127.0.0.1:" + Port + ", MariaDB at " + Socket);
            new Thread(Watchdog) { IsBackground = true, Name = "watchdog" }.Start();
            while (true)
            {
                TcpClient client = null;
                try
                {
                    client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    int spid;
                    lock (Sessions) spid = _nextSpid++;
                    var s = new Session(client, spid);
                    var th = new Thread(s.Run) { IsBackground = true, Name = "spid" + spid };
                    th.Start();
                }
                catch (Exception ex)
                {
                    // one connection that fails before its session starts (reset at once, no threads or files left) ends alone
                    Log("accept: " + ex.Message);
                    try { client?.Close(); } catch { }
                    if (client == null) Thread.Sleep(100);
                }
            }
        }

        /// <summary>What SQL Server does when a client sends an attention (command timeout, Cancel) or goes away while
        /// its request runs: the request stops. The session's MariaDB statement or child process is ended, so a
        /// statement waiting on a lock does not go on holding or queueing locks for everyone else.</summary>
        static void Watchdog()
        {
            while (true)
            {
                Thread.Sleep(500);
                try
                {
                    List<Session> busy;
                    lock (Sessions)
                    {
                        busy = Sessions.Values.Where(s => s.Busy && !s.Cancelled).ToList();
                        foreach (var spid in EndedAt.Where(e => e.Value < DateTime.Now.AddMinutes(-1)).Select(e => e.Key).ToList()) EndedAt.Remove(spid);
                    }
                    foreach (var s in busy)
                        if (s.Busy && !s.Cancelled && s.ClientState() != 0) { Log("spid " + s.Spid + ": attention or connection closed: request cancelled"); s.Cancel(false); }
                }
                catch (Exception ex) { Log("watchdog: " + ex.Message); }
            }
        }

        /// <summary>Ends a MariaDB statement (KILL QUERY) or connection (KILL CONNECTION) by its thread id.</summary>
        public static void KillMaria(int thread, bool connection)
        {
            try
            {
                using (var c = new MySqlConnection(ConnectionString("master")))
                {
                    c.Open();
                    new MySqlCommand((connection ? "KILL CONNECTION " : "KILL QUERY ") + thread, c).ExecuteNonQuery();
                }
            }
            catch (MySqlException ex) when (ex.Number == 1094) { } // that connection has already ended
            catch (Exception ex) { Log("kill " + thread + ": " + ex.Message); }
        }

        /// <summary>--rewrite: prints each stdin line's statements as MariaDB SQL. --check DB: also has MariaDB
        /// parse them (PREPARE) in DB and prints only those it rejects as syntax errors (for adding rules).</summary>
        static void Check(bool check, string db)
        {
            MySqlConnection c = null;
            if (check) { c = new MySqlConnection(ConnectionString(db)); c.Open(); new MySqlCommand("SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES'", c).ExecuteNonQuery(); }
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                var outs = new List<string>();
                try { Flatten(TSql.Parse(line), outs); }
                catch (Exception ex) { Console.WriteLine("FAIL " + ex.Message + "\n  " + line); continue; }
                foreach (var sql in outs)
                {
                    if (!check) { Console.WriteLine(sql); continue; }
                    try { var cmd = new MySqlCommand("PREPARE standin_check FROM @q", c); cmd.Parameters.AddWithValue("@q", sql); cmd.ExecuteNonQuery(); }
                    catch (MySqlException ex) when (ex.Number == 1064 || ex.Number == 1149)
                    { Console.WriteLine("SYNTAX " + ex.Message + "\n  T-SQL:   " + line + "\n  MariaDB: " + sql); }
                    catch (MySqlException) { }
                }
            }
        }

        static void Flatten(IEnumerable<Stmt> stmts, List<string> outs)
        {
            foreach (var s in stmts)
            {
                if (s is SimpleStmt) { var t = ((SimpleStmt)s).Toks; if (t.Count > 0 && !new[] { "USE", "DECLARE", "EXEC", "EXECUTE", "OPEN", "FETCH", "CLOSE", "DEALLOCATE", "BACKUP", "RESTORE", "KILL", "PRINT" }.Contains(t[0].U)) outs.Add(TSql.ToMariaDb(t, new RewriteContext())); }
                else if (s is BlockStmt) Flatten(((BlockStmt)s).Body, outs);
                else if (s is IfStmt) { var i = (IfStmt)s; outs.Add("SELECT CASE WHEN " + TSql.ExprToMariaDb(i.Cond, new RewriteContext()) + " THEN 1 ELSE 0 END"); Flatten(new[] { i.Then, i.Else }.Where(x => x != null), outs); }
                else if (s is WhileStmt) { var w = (WhileStmt)s; Flatten(new[] { w.Body }.Where(x => x != null), outs); }
            }
        }

        /// <summary>standin.conf beside the program's folder (KEY=value lines), then the environment.</summary>
        static void ReadSettings()
        {
            string dir = AppContext.BaseDirectory;
            foreach (var conf in new[] { Path.Combine(dir, "..", "standin.conf"), Path.Combine(dir, "standin.conf") })
            {
                if (!File.Exists(conf)) continue;
                foreach (var line in File.ReadAllLines(conf))
                {
                    var l = line.Trim();
                    if (l.StartsWith("#") || l.IndexOf('=') < 0) continue;
                    string k = l.Substring(0, l.IndexOf('=')).Trim(), v = l.Substring(l.IndexOf('=') + 1).Trim().Trim('"');
                    Apply(k, v);
                }
                break;
            }
            foreach (var k in new[] { "SQLSERVER_STANDIN_PORT", "SQLSERVER_STANDIN_DATA" })
            {
                var v = Environment.GetEnvironmentVariable(k);
                if (!string.IsNullOrEmpty(v)) Apply(k, v);
            }
        }

        static void Apply(string k, string v)
        {
            if (k == "SQLSERVER_STANDIN_PORT") Port = int.Parse(v);
            else if (k == "SQLSERVER_STANDIN_DATA") DataDir = v;
        }

        public static string ConnectionString(string db)
        {
            var b = new MySqlConnectionStringBuilder
            {
                Server = Socket, ConnectionProtocol = MySqlConnectionProtocol.UnixSocket, UserID = "root",
                Database = db ?? "", AllowUserVariables = true, ConvertZeroDateTime = true, Pooling = false,
                CharacterSet = "utf8mb4", DefaultCommandTimeout = 0, IgnoreCommandTransaction = true,
                AllowLoadLocalInfile = false, UseAffectedRows = false, GuidFormat = MySqlGuidFormat.Char36
            };
            return b.ConnectionString;
        }

        /// <summary>The system databases: master (sysprocesses, procedures created over TDS) and msdb (jobs).</summary>
        static void Bootstrap()
        {
            string sql = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "system.sql"));
            string err = RunClient(null, new MemoryStream(Encoding.UTF8.GetBytes(sql)), null);
            if (err != null) throw new Exception("system.sql: " + err);
            using (var c = new MySqlConnection(ConnectionString("master")))
            {
                c.Open();
                new MySqlCommand("DELETE FROM sysprocesses", c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs the mariadb client (or mariadb-dump) on the socket; returns its error text or null.</summary>
        public static string RunClient(string db, Stream input, Stream output, bool dump = false, Session owner = null)
        {
            var psi = new ProcessStartInfo(dump ? "mariadb-dump" : "mariadb")
            {
                RedirectStandardInput = input != null, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
            };
            psi.ArgumentList.Add("--socket=" + Socket);
            psi.ArgumentList.Add("-uroot");
            psi.ArgumentList.Add("--default-character-set=utf8mb4");
            if (dump) { foreach (var a in new[] { "--routines", "--triggers", "--events", "--single-transaction", "--skip-add-locks" }) psi.ArgumentList.Add(a); }
            if (db != null) psi.ArgumentList.Add(db);
            using (var p = Process.Start(psi))
            {
                if (owner != null) { owner.Child = p; if (owner.Cancelled) try { p.Kill(true); } catch { } }
                try
                {
                    var errTask = p.StandardError.ReadToEndAsync();
                    var outTask = output != null ? p.StandardOutput.BaseStream.CopyToAsync(output) : p.StandardOutput.ReadToEndAsync();
                    bool cut = false;
                    if (input != null)
                    {
                        // the client stops reading when the script fails (broken pipe): its error text is the answer
                        try { input.CopyTo(p.StandardInput.BaseStream); } catch (IOException) { cut = true; }
                        try { p.StandardInput.Close(); } catch (IOException) { cut = true; }
                    }
                    outTask.Wait();
                    p.WaitForExit();
                    string e = errTask.Result;
                    if (p.ExitCode == 0 && cut) return "the script was not read to its end";
                    return p.ExitCode == 0 ? null : (e.Trim().Length > 0 ? e.Trim() : "exit code " + p.ExitCode);
                }
                finally { if (owner != null) owner.Child = null; }
            }
        }

        /// <summary>Runs one statement on a new MariaDB connection (system bookkeeping).</summary>
        public static void SysExec(string sql, params object[] args)
        {
            try
            {
                using (var c = new MySqlConnection(ConnectionString("master")))
                {
                    c.Open();
                    // bookkeeping never waits long on a user's locks (a serializable read of sysprocesses)
                    var cmd = new MySqlCommand("SET STATEMENT innodb_lock_wait_timeout = 5, lock_wait_timeout = 5 FOR " + sql, c);
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) { Log("bookkeeping: " + ex.Message); }
        }

        public static void Log(string s)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
        }
    }
}
