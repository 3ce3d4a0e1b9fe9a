// Stand-in for SQL Server, for this suite, over MariaDB.
// One client connection: pre-login (no encryption), login7, SQL batches, RPC requests (sp_executesql,
// sp_prepare/sp_execute, procedures by name), transaction manager requests, attention. Each connection has
// its own MariaDB connection; results go back as COLMETADATA/ROW/DONE tokens, errors as ERROR tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>An error to be sent as a TDS ERROR token (number, class, MariaDB's message).</summary>
    class SqlErr : Exception
    {
        public int Number, Class;
        public SqlErr(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
    }

    partial class Session
    {
        readonly TcpClient _client;
        readonly TdsStream _ts;
        public readonly int Spid;
        public string User = "", Host = "", App = "", ClientAddress = "", LoginDatabase = "master";
        public string Database = "master";
        public DateTime LoginTime = DateTime.Now;
        MySqlConnection _my;
        TdsResponse _resp;
        uint _tdsVersion = 0x74000004;
        volatile bool _killed;
        /// <summary>Its MariaDB connection's thread id (for KILL); Busy while a request runs; Cancelled when the client
        /// sent an attention or went away meanwhile (Server.Watchdog); Child: a mariadb client process it waits on.</summary>
        public int MariaThread;
        public volatile bool Busy, Cancelled;
        public volatile System.Diagnostics.Process Child;
        public readonly System.Threading.ManualResetEventSlim Ended = new System.Threading.ManualResetEventSlim();

        public Session(TcpClient client, int spid)
        {
            _client = client; Spid = spid;
            _ts = new TdsStream(client.GetStream());
            ClientAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
        }

        /// <summary>KILL: ends the connection and its MariaDB connection (its transaction rolls back, its locks go).</summary>
        public void Kill()
        {
            _killed = true;
            try { _client.Client.Shutdown(SocketShutdown.Both); } catch { }
            try { _client.Close(); } catch { }
            Cancel(true);
        }

        /// <summary>Stops what the session waits on: its MariaDB statement (or whole connection) and its child process.</summary>
        public void Cancel(bool connection)
        {
            Cancelled = true;
            if (MariaThread > 0) Server.KillMaria(MariaThread, connection);
            try { Child?.Kill(true); } catch { }
        }

        /// <summary>What the client's socket holds while a request runs: 1 an attention (or more), -1 closed, 0 nothing.</summary>
        public int ClientState()
        {
            try
            {
                var sock = _client.Client;
                if (!sock.Poll(0, SelectMode.SelectRead)) return 0;
                var b = new byte[1];
                return sock.Receive(b, 0, 1, SocketFlags.Peek) == 0 ? -1 : 1;
            }
            catch (Exception) { return -1; }
        }

        public void Run()
        {
            try
            {
                if (!Handshake()) return;
                lock (Server.Sessions) Server.Sessions[Spid] = this;
                Server.SysExec("INSERT INTO sysprocesses (spid, dbid, hostname, program_name, loginame, net_address, login_time, status) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,'sleeping')",
                    Spid, Database, Host, App, User, ClientAddress, LoginTime);
                while (!_killed)
                {
                    byte[] data; byte status;
                    int type = _ts.ReadMessage(out data, out status);
                    if (type < 0) break;
                    _resp = new TdsResponse(_ts);
                    Cancelled = false; Busy = type != 0x06;
                    try
                    {
                        if ((status & 0x18) != 0) ResetConnection((status & 0x10) != 0);
                        switch (type)
                        {
                            case 0x01: SqlBatch(data); break;
                            case 0x03: Rpc(data); break;
                            case 0x0E: TransactionManager(data); break;
                            case 0x06: _resp.Done(0xFD, 0x20, 0, 0); break;
                            default: throw new SqlErr(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect (message type " + type + ").", 20);
                        }
                    }
                    catch (SqlErr e) { if (!Cancelled) SendError(e); }
                    catch (Exception e) when (!(e is ClientGone))
                    {
                        // any other failure (a file, a child process, the stand-in itself) is this request's error, not the connection's end
                        Server.Log("spid " + Spid + ": " + e);
                        if (!Cancelled) SendError(new SqlErr(50000, "SQL Server stand-in: " + e.Message));
                    }
                    Busy = false;
                    _resp.End();
                    if (_my.State != System.Data.ConnectionState.Open) break; // its MariaDB connection is gone (killed): so is the session
                }
            }
            catch (ClientGone) { }
            catch (Exception ex) { Server.Log("spid " + Spid + ": " + ex); }
            finally
            {
                Busy = false;
                // its row goes before it leaves the session table, so a KILL read from sysprocesses finds it or knows it ended
                Server.SysExec("DELETE FROM sysprocesses WHERE spid = @p0", Spid);
                lock (Server.Sessions) { Server.Sessions.Remove(Spid); Server.EndedAt[Spid] = DateTime.Now; }
                try { _my?.Dispose(); } catch { }
                try { _client.Close(); } catch { }
                Ended.Set();
            }
        }

        // ------------------------------------------------------------------ pre-login and login
        bool Handshake()
        {
            byte[] data; byte st;
            int type = _ts.ReadMessage(out data, out st);
            if (type != 0x12) return false;
            // PRELOGIN answer: VERSION, ENCRYPTION = NOT_SUP, INSTOPT = 0, THREADID, MARS = 0
            var opts = new List<(byte tok, byte[] val)>
            {
                (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 })
            };
            var w = new TdsWriter();
            int off = opts.Count * 5 + 1;
            foreach (var o in opts) { w.Byte(o.tok); w.Byte(off >> 8); w.Byte(off); w.Byte(o.val.Length >> 8); w.Byte(o.val.Length); off += o.val.Length; }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.val);
            byte pid = 1; byte[] pre = w.ToArray();
            _ts.WritePacket(4, pre, 0, pre.Length, true, ref pid);

            type = _ts.ReadMessage(out data, out st);
            if (type != 0x10) return false;
            // No password is read or checked here, so a login fails only when its database cannot
            // be opened, unlike SQL Server, which authenticates the login's credentials.
            var r = new TdsReader(data);
            r.Pos = 4; _tdsVersion = (uint)r.Int();
            int packetSize = r.Int();
            Func<int, string> str = at => { int o = data[at] | (data[at + 1] << 8), n = data[at + 2] | (data[at + 3] << 8); return Encoding.Unicode.GetString(data, o, n * 2); };
            Host = str(36); User = str(40); App = str(48);
            // the programs are built for .NET Framework, whose SqlClient names itself ".Net SqlClient Data Provider" (045 lists
            // those sessions from sysprocesses); on Mono the same SqlClient default is "Core .Net SqlClient Data Provider"
            if (App == "Core .Net SqlClient Data Provider") App = ".Net SqlClient Data Provider";
            string db = str(68);
            if (_tdsVersion < 0x72000000 || _tdsVersion > 0x74000004) _tdsVersion = 0x74000004;
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;

            _resp = new TdsResponse(_ts);
            if (string.IsNullOrEmpty(db)) db = "master";
            try
            {
                _my = new MySqlConnection(Server.ConnectionString(db));
                _my.Open();
                MariaThread = _my.ServerThread;
                InitMariaSession();
            }
            catch (MySqlException ex)
            {
                Tds.Message(_resp, true, 4060, 1, 11, string.Format("Cannot open database \"{0}\" requested by the login. The login failed. ({1})", db, ex.Message), Server.Name, "", 1);
                Tds.Message(_resp, true, 18456, 1, 14, string.Format("Login failed for user '{0}'.", User), Server.Name, "", 1);
                _resp.Done(0xFD, 0x02, 0, 0);
                _resp.End();
                return false;
            }
            Database = LoginDatabase = db;
            Tds.EnvChange(_resp, 1, db, "master");
            Tds.Message(_resp, false, 5701, 2, 0, "Changed database context to '" + db + "'.", Server.Name, "", 1);
            Tds.EnvChangeBytes(_resp, 7, Tds.DefaultCollation, null);
            Tds.EnvChange(_resp, 2, "us_english", "");
            var la = new TdsWriter();
            la.Byte(1);
            la.Byte((int)(_tdsVersion >> 24)); la.Byte((int)(_tdsVersion >> 16)); la.Byte((int)(_tdsVersion >> 8)); la.Byte((int)_tdsVersion);
            la.BVarChar("Microsoft SQL Server");
            la.Byte(11); la.Byte(0); la.Byte(0x0C); la.Byte(0x38);
            byte[] lab = la.ToArray();
            var tw = _resp.Token(); tw.Byte(0xAD); tw.UShort(lab.Length); tw.Bytes(lab);
            Tds.EnvChange(_resp, 4, packetSize.ToString(), "4096");
            _resp.Done(0xFD, 0, 0, 0);
            _resp.End();
            _ts.PacketSize = packetSize;
            Server.Log("spid " + Spid + ": login " + User + " from " + Host + " (" + App + ") to " + db);
            return true;
        }

        void InitMariaSession()
        {
            new MySqlCommand("SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES', SESSION autocommit = 1, SESSION wait_timeout = 31536000, NAMES utf8mb4", _my).ExecuteNonQuery();
        }

        /// <summary>sp_reset_connection: what a pooled connection's next user must not inherit.</summary>
        void ResetConnection(bool keepTransaction)
        {
            if (!keepTransaction && InTx) { Exec("ROLLBACK"); InTx = false; }
            _my.ResetConnectionAsync().GetAwaiter().GetResult();
            InitMariaSession();
            _cursors.Clear(); _prepared.Clear(); NoCount = false; Ctx = new RewriteContext();
            if (!string.Equals(Database, LoginDatabase, StringComparison.OrdinalIgnoreCase))
            {
                string old = Database;
                _my.ChangeDatabase(LoginDatabase); Database = LoginDatabase;
                Tds.EnvChange(_resp, 1, Database, old);
                Server.SysExec("UPDATE sysprocesses SET dbid = @p1 WHERE spid = @p0", Spid, Database);
            }
            Tds.EnvChangeBytes(_resp, 18, null, null);
        }

        // ------------------------------------------------------------------ requests
        void SqlBatch(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
            _doneToken = 0xFD;
            RunBatch(sql, null);
        }

        class RpcParam { public string Name; public bool Output; public TypeInfo Type; public object Value; }

        void Rpc(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            while (!r.Eof)
            {
                int nameLen = r.UShort();
                string proc; int procId = 0;
                if (nameLen == 0xFFFF) { procId = r.UShort(); proc = ""; }
                else proc = r.Ucs2(nameLen);
                r.UShort(); // option flags
                var pars = new List<RpcParam>();
                while (!r.Eof && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0xFE)
                {
                    var p = new RpcParam { Name = r.BVarChar() };
                    p.Output = (r.Byte() & 0x01) != 0;
                    p.Type = TypeInfo.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    pars.Add(p);
                }
                if (!r.Eof) r.Byte();
                RunRpc(procId, proc, pars);
            }
        }

        readonly Dictionary<int, Tuple<string, string>> _prepared = new Dictionary<int, Tuple<string, string>>();
        int _nextHandle = 1;

        void RunRpc(int procId, string proc, List<RpcParam> pars)
        {
            _doneToken = 0xFF;
            int status = 0;
            var outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string pname = TSql.ObjectName(proc).ToLowerInvariant();
            try
            {
                if (procId == 10 || pname == "sp_executesql")
                    ExecuteSql(Convert.ToString(pars[0].Value), pars.Skip(2).ToList(), outputs);
                else if (procId == 11 || procId == 13 || pname == "sp_prepare" || pname == "sp_prepexec")
                {
                    int h = _nextHandle++;
                    _prepared[h] = Tuple.Create(Convert.ToString(pars[2].Value), Convert.ToString(pars[1].Value));
                    outputs[pars[0].Name] = h;
                    if (procId == 13 || pname == "sp_prepexec") ExecuteSql(Convert.ToString(pars[2].Value), pars.Skip(3).ToList(), outputs);
                }
                else if (procId == 12 || pname == "sp_execute")
                {
                    Tuple<string, string> p;
                    if (!_prepared.TryGetValue(Convert.ToInt32(pars[0].Value), out p)) throw new SqlErr(8179, "Could not find prepared statement with handle " + pars[0].Value + ".");
                    ExecuteSql(p.Item1, pars.Skip(1).ToList(), outputs);
                }
                else if (procId == 15 || pname == "sp_unprepare") _prepared.Remove(Convert.ToInt32(pars[0].Value));
                else
                {
                    var args = pars.Select(p => new ProcArg { Name = p.Name, Value = p.Value, Output = p.Output }).ToList();
                    status = CallProcedure(proc, args);
                    foreach (var a in args) if (a.Output) outputs[a.Name] = a.Value;
                }
            }
            catch (SqlErr e)
            {
                SendError(e);
                _resp.Done(0xFE, 0x02, 0, 0);
                return;
            }
            var w = _resp.Token(); w.Byte(0x79); w.Int(status);
            int ordinal = 0;
            foreach (var p in pars)
            {
                ordinal++;
                if (!p.Output) continue;
                object v; outputs.TryGetValue(p.Name, out v);
                var ti = ResultType(p.Type);
                w = _resp.Token();
                w.Byte(0xAC); w.UShort(ordinal - 1); w.BVarChar(p.Name); w.Byte(0x01); w.Int(0); w.UShort(0x0009);
                ti.WriteInfo(w); ti.WriteValue(w, v);
            }
            _resp.Done(0xFE, 0, 0, 0);
        }

        /// <summary>The type an output value goes back in: the parameter's own type, in a form the writer has.</summary>
        static TypeInfo ResultType(TypeInfo t)
        {
            switch (t.Type)
            {
                case T.INT1: return new TypeInfo { Type = T.INTN, MaxLen = 1 };
                case T.INT2: return new TypeInfo { Type = T.INTN, MaxLen = 2 };
                case T.INT4: return new TypeInfo { Type = T.INTN, MaxLen = 4 };
                case T.INT8: return new TypeInfo { Type = T.INTN, MaxLen = 8 };
                case T.BIT: return new TypeInfo { Type = T.BITN, MaxLen = 1 };
                case T.FLT4: return new TypeInfo { Type = T.FLTN, MaxLen = 4 };
                case T.FLT8: return new TypeInfo { Type = T.FLTN, MaxLen = 8 };
                case T.MONEY: case T.MONEY4: return new TypeInfo { Type = T.MONEYN, MaxLen = t.Type == T.MONEY ? 8 : 4 };
                // Date, datetime2 and datetimeoffset output parameters come back as datetime here,
                // while SQL Server returns an output parameter in its declared type.
                case T.DATETIME: case T.DATETIM4: case T.DATEN: case T.DATETIME2N: case T.DATETIMEOFFSETN: return new TypeInfo { Type = T.DATETIMN, MaxLen = 8 };
                case T.DECIMAL: case T.NUMERIC: case T.NUMERICN: return new TypeInfo { Type = T.DECIMALN, MaxLen = 17, Prec = t.Prec, Scale = t.Scale };
                case T.INTN: case T.BITN: case T.FLTN: case T.MONEYN: case T.DATETIMN: case T.GUID: case T.DECIMALN: return t;
                case T.NVARCHAR: case T.NCHAR: case T.BIGVARCHR: case T.BIGCHAR: case T.BIGVARBIN: case T.BIGBINARY:
                    // Varchar and char output parameters come back as nvarchar here, with their
                    // length doubled up to 8000, unlike SQL Server, which keeps the declared
                    // non-Unicode type.
                    return new TypeInfo { Type = t.Type == T.BIGVARBIN || t.Type == T.BIGBINARY ? T.BIGVARBIN : T.NVARCHAR, MaxLen = t.Type == T.NVARCHAR || t.Type == T.NCHAR || t.MaxLen == 0xFFFF ? t.MaxLen : Math.Min(8000, t.MaxLen * 2), Collation = t.Collation };
                case T.IMAGE: return new TypeInfo { Type = T.BIGVARBIN, MaxLen = 0xFFFF };
                // Any other parameter type comes back as nvarchar(max) here, whereas SQL Server
                // returns the declared type.
                default: return new TypeInfo { Type = T.NVARCHAR, MaxLen = 0xFFFF };
            }
        }

        /// <summary>sp_executesql: parameters bound by name; output parameters through MariaDB user variables.</summary>
        void ExecuteSql(string stmt, List<RpcParam> pars, Dictionary<string, object> outputs)
        {
            var bind = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in pars)
            {
                string name = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
                if (p.Output) Exec("SET " + name + " = " + TSql.Render(new[] { TSql.Literal(p.Value) }));
                else bind[name] = p.Value;
                if (p.Type.Type == T.NVARCHAR || p.Type.Type == T.BIGVARCHR || p.Type.Type == T.NTEXT || p.Type.Type == T.TEXT || p.Type.Type == T.NCHAR || p.Type.Type == T.BIGCHAR)
                    Ctx.StringVars.Add(name);
            }
            RunBatch(stmt, bind);
            foreach (var p in pars.Where(x => x.Output))
                outputs[p.Name] = Scalar("SELECT " + (p.Name.StartsWith("@") ? p.Name : "@" + p.Name));
        }

        void TransactionManager(byte[] data)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int req = r.UShort();
            _doneToken = 0xFD;
            switch (req)
            {
                // The transaction name that follows the isolation level is read and dropped here;
                // SQL Server keeps the name given to a begun transaction.
                case 5: { int iso = r.Byte(); r.BVarChar(); BeginTran(iso); break; }
                case 7:
                case 8:
                    {
                        string name = r.BVarChar();
                        int flags = r.Eof ? 0 : r.Byte();
                        if (req == 7) CommitTran(); else RollbackTran(name);
                        if ((flags & 0x01) != 0) { int iso = r.Byte(); r.BVarChar(); BeginTran(iso); }
                        break;
                    }
                case 9: { string name = r.BVarChar(); Exec("SAVEPOINT `" + name.Replace("`", "``") + "`"); break; }
                case 0: throw new SqlErr(8501, "The stand-in has no distributed transaction coordinator.");
                default: throw new SqlErr(8509, "Transaction manager request " + req + " is not supported by the stand-in.");
            }
            _resp.Done(0xFD, 0, 0, 0);
        }

        void SendError(SqlErr e)
        {
            Tds.Message(_resp, true, e.Number, 1, e.Class, e.Message, Server.Name, _procName ?? "", 1);
            _resp.Done(_doneToken, 0x02, 0, 0);
        }
    }
}
