// Stand-in for SQL Server, for this suite, over MariaDB.
// Carries out a T-SQL batch: statements in order, IF/ELSE and WHILE (conditions evaluated on MariaDB),
// and what SQL Server does itself and MariaDB has no statement for: USE, SET NOCOUNT, DECLARE of variables
// (MariaDB user variables) and cursors, EXEC of procedures (MariaDB procedures called with their arguments
// put in order; procedures created over TDS kept as T-SQL in master.standin_procs), EXEC (@sql), KILL,
// transactions, CREATE/DROP DATABASE, BACKUP/RESTORE DATABASE (a mariadb-dump file), sp_attach_db.
// Everything else goes through TSqlRewriter.cs and then to MariaDB.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    class ProcArg { public string Name; public object Value; public bool Output; public string OutVar; }

    partial class Session
    {
        int _doneToken = 0xFD;
        string _procName;
        public bool InTx; long _txId, _txCounter;
        public bool NoCount;
        public RewriteContext Ctx = new RewriteContext();
        long _lastRowCount; int _fetchStatus = -1;
        int _depth;
        readonly Dictionary<string, Cursor> _cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);

        class Cursor { public List<Tok> Select; public List<object[]> Rows; public int Pos; }
        class ReturnSignal : Exception { public int Status; public ReturnSignal(int s) { Status = s; } }
        class BreakSignal : Exception { }
        class ContinueSignal : Exception { }

        // ------------------------------------------------------------------ batch and control flow
        void RunBatch(string sql, Dictionary<string, object> pars)
        {
            if (++_depth > 32) { _depth--; throw new SqlErr(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32)."); }
            try
            {
                var stmts = TSql.Parse(sql);
                TSql.BindParameters(stmts, pars);
                foreach (var s in stmts) ExecStmt(s);
            }
            catch (ReturnSignal) { }
            finally { _depth--; }
        }

        void ExecStmt(Stmt s)
        {
            if (s is SimpleStmt) ExecSimple(((SimpleStmt)s).Toks);
            else if (s is BlockStmt) foreach (var x in ((BlockStmt)s).Body) ExecStmt(x);
            else if (s is IfStmt)
            {
                var st = (IfStmt)s;
                if (EvalBool(st.Cond)) { if (st.Then != null) ExecStmt(st.Then); }
                else if (st.Else != null) ExecStmt(st.Else);
            }
            else if (s is WhileStmt)
            {
                var st = (WhileStmt)s;
                while (EvalBool(st.Cond))
                {
                    try { if (st.Body != null) ExecStmt(st.Body); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                    if (_killed) break;
                }
            }
        }

        void UpdateSessionValues()
        {
            Ctx.SessionValues["@@FETCH_STATUS"] = _fetchStatus.ToString();
            Ctx.SessionValues["@@ROWCOUNT"] = _lastRowCount.ToString();
            Ctx.SessionValues["@@SPID"] = Spid.ToString();
            // @@TRANCOUNT is only ever 0 or 1 here, while SQL Server adds 1 for every nested BEGIN
            // TRANSACTION.
            Ctx.SessionValues["@@TRANCOUNT"] = InTx ? "1" : "0";
            // @@ERROR is always 0 here, whereas SQL Server sets it to the number of the error
            // raised by the previous statement.
            Ctx.SessionValues["@@ERROR"] = "0";
        }

        bool EvalBool(List<Tok> cond)
        {
            UpdateSessionValues();
            object v = Scalar("SELECT CASE WHEN " + TSql.ExprToMariaDb(cond, Ctx) + " THEN 1 ELSE 0 END");
            return Convert.ToInt32(v) == 1;
        }

        object EvalExpr(List<Tok> expr)
        {
            if (expr.Count == 1 && (expr[0].K == TK.Str || expr[0].K == TK.Num)) return expr[0].K == TK.Str ? (object)expr[0].S : expr[0].S;
            // A lone unquoted word such as abc is taken as the string 'abc' wherever EvalExpr is
            // used. That matches SQL Server for EXEC arguments, but it also lets PRINT abc print
            // abc, where SQL Server reports an error.
            if (expr.Count == 1 && expr[0].K == TK.Word && !expr[0].Is("NULL") && !expr[0].Is("DEFAULT")) return expr[0].S;
            UpdateSessionValues();
            return Scalar("SELECT " + TSql.ExprToMariaDb(expr, Ctx));
        }

        // ------------------------------------------------------------------ one statement
        void ExecSimple(List<Tok> t)
        {
            if (t.Count == 0) return;
            if (_killed) throw new SqlErr(6106, "The session was killed.", 20);
            if (Cancelled) throw new SqlErr(3617, "The request was cancelled by the client.");
            string w = t[0].K == TK.Word ? t[0].U : "";
            Tok t1 = t.Count > 1 ? t[1] : null;
            switch (w)
            {
                case "USE": UseDatabase(TSql.ObjectName(TSql.Render(t.Skip(1).ToList()).Replace("`", ""))); return;
                case "SET":
                    if (t1 != null && t1.K == TK.Var) break;
                    if (t1 != null && t1.Is("NOCOUNT")) { NoCount = t.Count > 2 && t[2].Is("ON"); return; }
                    if (t1 != null && t1.Is("TRANSACTION"))
                    {
                        // MariaDB has no SNAPSHOT level, so SET TRANSACTION ISOLATION LEVEL
                        // SNAPSHOT becomes SET SESSION TRANSACTION ISOLATION LEVEL REPEATABLE
                        // READ; Skip(4) takes the tokens after the four words SET TRANSACTION
                        // ISOLATION LEVEL.
                        string lvl = TSql.Render(t.Skip(4).ToList()).ToUpperInvariant().Replace("SNAPSHOT", "REPEATABLE READ");
                        Exec("SET SESSION TRANSACTION ISOLATION LEVEL " + lvl);
                        return;
                    }
                    // These options change nothing here, whereas in SQL Server XACT_ABORT ON rolls
                    // the transaction back on a run-time error and DATEFORMAT changes how date
                    // strings are read.
                    return; // ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, DATEFORMAT, NO_BROWSETABLE, ...: nothing to do on MariaDB
                case "DECLARE": Declare(t); return;
                case "OPEN": OpenCursor(t[1].S); return;
                case "FETCH": Fetch(t); return;
                case "CLOSE": { Cursor c; if (_cursors.TryGetValue(t[1].S, out c)) c.Rows = null; return; }
                case "DEALLOCATE": _cursors.Remove(t[1].S); return;
                case "EXEC": case "EXECUTE": ExecStatement(t); return;
                case "KILL": KillSession(Convert.ToInt32(EvalExpr(t.Skip(1).ToList()))); return;
                case "BEGIN": if (t1 != null && (t1.Is("TRAN") || t1.Is("TRANSACTION") || t1.Is("DISTRIBUTED"))) { BeginTran(0); return; } break;
                case "COMMIT": CommitTran(); return;
                // Any word after ROLLBACK TRAN other than WORK is taken as a savepoint name, and
                // BEGIN TRAN ignores a transaction name. So BEGIN TRANSACTION t1 followed by
                // ROLLBACK TRANSACTION t1 asks MariaDB for a savepoint t1, where SQL Server would
                // roll back the named transaction.
                case "ROLLBACK": RollbackTran(t.Count > 2 && !t[2].Is("WORK") ? t[2].S : ""); return;
                case "SAVE": Exec("SAVEPOINT `" + (t.Count > 2 ? t[2].S : "sp") + "`"); return;
                case "BACKUP": BackupOrRestore(t, true); return;
                case "RESTORE": BackupOrRestore(t, false); return;
                case "PRINT": Tds.Message(_resp, false, 0, 1, 0, Convert.ToString(EvalExpr(t.Skip(1).ToList())), Server.Name, _procName, 1); return;
                case "RETURN": throw new ReturnSignal(t.Count > 1 ? Convert.ToInt32(EvalExpr(t.Skip(1).ToList())) : 0);
                case "BREAK": throw new BreakSignal();
                case "CONTINUE": throw new ContinueSignal();
                case "CREATE":
                case "ALTER":
                    // ALTER DATABASE is accepted and does nothing here, whereas SQL Server applies
                    // the change. CREATE DATABASE uses only the name token, so clauses such as ON
                    // or COLLATE after it have no effect.
                    if (t1 != null && t1.Is("DATABASE")) { if (w == "CREATE") CreateDatabase(TSql.ObjectName(t[2].S)); return; }
                    if (t1 != null && (t1.Is("PROC") || t1.Is("PROCEDURE"))) { CreateTsqlProc(t, w == "ALTER"); return; }
                    if (t1 != null && (t1.Is("FUNCTION") || t1.Is("TRIGGER")))
                        throw new SqlErr(2714, "CREATE " + t1.S + " in T-SQL is not carried out by the SQL Server stand-in; MariaDB routines belong to the db/ schema.");
                    break;
                case "DROP":
                    if (t1 != null && t1.Is("DATABASE")) { DropDatabase(TSql.ObjectName(t[2].S)); return; }
                    if (t1 != null && (t1.Is("PROC") || t1.Is("PROCEDURE"))) { DropProc(TSql.ObjectName(TSql.Render(t.Skip(2).ToList()).Replace("`", ""))); return; }
                    break;
            }
            UpdateSessionValues();
            if (w == "INSERT") t = InsertColumns(t);
            RunSql(TSql.ToMariaDb(TableFunctions(t), Ctx), w);
        }

        /// <summary>INSERT [INTO] t VALUES (..) without a column list: SQL Server leaves the identity column out of it,
        /// MariaDB wants every column; when the values are one fewer than the columns, the others are listed.</summary>
        List<Tok> InsertColumns(List<Tok> t)
        {
            int i = t.Count > 1 && t[1].Is("INTO") ? 2 : 1, v = t.FindIndex(i, k => k.Is("VALUES"));
            if (v < 0 || v + 1 >= t.Count || !t[v + 1].IsOp("(") || t.Skip(i).Take(v - i).Any(k => !(k.IsName || k.IsOp(".")))) return t;
            var parts = t.GetRange(i, v - i).Where(k => k.IsName).Select(k => k.S).ToList();
            if (parts.Count == 0 || parts.Last().StartsWith("#")) return t;
            string db = parts.Count >= 3 || (parts.Count == 2 && !parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) ? parts[0] : null;
            int values = TSql.SplitTop(t.GetRange(v + 2, TSql.Close(t, v + 1) - v - 2)).Count;
            var cols = Rows("SELECT COLUMN_NAME, EXTRA FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = IFNULL(@p0, DATABASE()) AND TABLE_NAME = @p1 ORDER BY ORDINAL_POSITION", db, parts.Last());
            var plain = cols.Where(c => Convert.ToString(c[1]).IndexOf("auto_increment", StringComparison.OrdinalIgnoreCase) < 0).Select(c => Convert.ToString(c[0])).ToList();
            if (plain.Count == cols.Count || values != plain.Count) return t;
            var list = new List<Tok> { new Tok(TK.Op, "(") };
            for (int k = 0; k < plain.Count; k++) { if (k > 0) list.Add(new Tok(TK.Op, ",", false)); list.Add(new Tok(TK.QIdent, plain[k], k > 0)); }
            list.Add(new Tok(TK.Op, ")", false));
            t = new List<Tok>(t);
            t.InsertRange(v, list);
            return t;
        }

        int _tvfCount;

        /// <summary>FROM f(args) / JOIN f(args), a table-valued function: MariaDB has none, so the db/ schema has a
        /// procedure f returning the rows; the stand-in calls it, keeps the rows in a temporary table and reads from that.</summary>
        List<Tok> TableFunctions(List<Tok> t)
        {
            for (int i = 0; i + 2 < t.Count; i++)
            {
                if (!(t[i].Is("FROM") || t[i].Is("JOIN"))) continue;
                int n = i + 1;
                if (t[n].IsName && t[n].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && n + 2 < t.Count && t[n + 1].IsOp(".")) n += 2;
                if (!(t[n].IsName && n + 1 < t.Count && t[n + 1].IsOp("("))) continue;
                int close = TSql.Close(t, n + 1);
                if (!t[close].IsOp(")")) continue;
                var args = TSql.SplitTop(t.GetRange(n + 2, close - n - 2)).Where(a => a.Count > 0)
                    .Select(a => TSql.ExprToMariaDb(a, Ctx)).ToList();
                string table = "tvf_" + (++_tvfCount);
                Materialize(table, "CALL " + Q(t[n].S) + "(" + string.Join(", ", args) + ")");
                t = new List<Tok>(t);
                t.RemoveRange(n, close - n + 1);
                t.Insert(n, new Tok(TK.QIdent, table));
            }
            return t;
        }

        void Materialize(string table, string call)
        {
            try
            {
                var cols = new List<string>(); var rows = new List<object[]>();
                using (var cmd = new MySqlCommand(call, _my) { CommandTimeout = 0 })
                using (var rd = cmd.ExecuteReader())
                {
                    foreach (var c in rd.GetColumnSchema())
                    {
                        Type ty = c.DataType ?? typeof(string);
                        string sqlType = ty == typeof(int) || ty == typeof(short) || ty == typeof(byte) || ty == typeof(sbyte) ? "INT" : ty == typeof(long) || ty == typeof(uint) || ty == typeof(ulong) ? "BIGINT"
                            : ty == typeof(decimal) ? "DECIMAL(" + Math.Min(65, c.NumericPrecision ?? 38) + "," + Math.Min(30, c.NumericScale ?? 0) + ")" : ty == typeof(double) || ty == typeof(float) ? "DOUBLE"
                            : ty == typeof(DateTime) ? "DATETIME(3)" : ty == typeof(bool) ? "TINYINT(1)" : ty == typeof(byte[]) ? "LONGBLOB" : ty == typeof(Guid) ? "CHAR(36)" : "LONGTEXT";
                        cols.Add(Q(c.ColumnName) + " " + sqlType);
                    }
                    while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); rows.Add(v); }
                    while (rd.NextResult()) { }
                }
                Exec("DROP TEMPORARY TABLE IF EXISTS " + Q(table));
                Exec("CREATE TEMPORARY TABLE " + Q(table) + " (" + string.Join(", ", cols) + ")");
                for (int k = 0; k < rows.Count; k += 500)
                    Exec("INSERT INTO " + Q(table) + " VALUES " + string.Join(", ", rows.Skip(k).Take(500).Select(r =>
                        "(" + string.Join(", ", r.Select(v => TSql.Render(new[] { TSql.Literal(v) }))) + ")")));
            }
            catch (MySqlException ex) { throw Map(ex, call); }
        }

        /// <summary>Runs MariaDB SQL and sends its result sets and row counts.</summary>
        void RunSql(string sql, string kind)
        {
            int curCmd = kind == "INSERT" ? 0xC3 : kind == "UPDATE" ? 0xC5 : kind == "DELETE" ? 0xC4 : kind == "SELECT" ? 0xC1 : 0;
            try
            {
                using (var cmd = new MySqlCommand(sql, _my) { CommandTimeout = 0 })
                using (var rd = cmd.ExecuteReader())
                {
                    bool any = SendResults(rd);
                    rd.Close();
                    if (!any)
                    {
                        long n = rd.RecordsAffected;
                        _lastRowCount = Math.Max(0, n);
                        bool count = curCmd == 0xC3 || curCmd == 0xC4 || curCmd == 0xC5;
                        _resp.Done(_doneToken, count && !NoCount ? 0x10 : 0, curCmd, count ? Math.Max(0, n) : 0);
                    }
                }
            }
            catch (MySqlException ex) { throw Map(ex, sql); }
        }

        /// <summary>Sends every result set of a reader; false when there was none.</summary>
        bool SendResults(MySqlDataReader rd)
        {
            bool any = false;
            do
            {
                if (rd.FieldCount == 0) continue;
                any = true;
                var schema = rd.GetColumnSchema();
                var types = new TypeInfo[rd.FieldCount];
                var w = _resp.Token();
                w.Byte(0x81); w.UShort(rd.FieldCount);
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    var col = schema[i];
                    types[i] = ColumnType(col);
                    w.Int(0);
                    // always "nullable": SqlClient reads a not-null column as the fixed-length type (INT4, not INTN)
                    int flags = 0x01 | (col.IsAutoIncrement == true ? 0x10 : 0x08);
                    w.UShort(flags);
                    types[i].WriteInfo(w);
                    w.BVarChar(col.ColumnName.StartsWith(TSql.NoName) ? "" : col.ColumnName);
                }
                long rows = 0;
                var vals = new object[rd.FieldCount];
                while (rd.Read())
                {
                    w = _resp.Token();
                    w.Byte(0xD1);
                    for (int i = 0; i < types.Length; i++)
                    {
                        object v;
                        try { v = rd.IsDBNull(i) ? null : rd.GetValue(i); }
                        catch (InvalidCastException) { v = null; }
                        if (types[i].Type == T.INTN && types[i].MaxLen == 4 && v != null && !(v is int))
                        {
                            long l = Convert.ToInt64(v);
                            if (l > int.MaxValue || l < int.MinValue) throw new SqlErr(8115, "Arithmetic overflow error converting expression to data type int.");
                        }
                        types[i].WriteValue(w, v);
                    }
                    rows++;
                }
                _lastRowCount = rows;
                _resp.Done(_doneToken, NoCount ? 0 : 0x10, 0xC1, rows);
            } while (rd.NextResult());
            return any;
        }

        /// <summary>The SQL Server type a MariaDB column goes back as.</summary>
        static TypeInfo ColumnType(System.Data.Common.DbColumn col)
        {
            Type t = col.DataType ?? typeof(string);
            bool computed = string.IsNullOrEmpty(col.BaseTableName);
            if (t == typeof(bool)) return new TypeInfo { Type = T.BITN, MaxLen = 1 };
            if (t == typeof(byte)) return new TypeInfo { Type = T.INTN, MaxLen = 1 };
            if (t == typeof(sbyte) || t == typeof(short)) return new TypeInfo { Type = T.INTN, MaxLen = 2 };
            if (t == typeof(ushort) || t == typeof(int)) return new TypeInfo { Type = T.INTN, MaxLen = 4 };
            // COUNT(*), SUM of ints, arithmetic: int in SQL Server, BIGINT in MariaDB
            if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return new TypeInfo { Type = T.INTN, MaxLen = computed && t == typeof(long) ? 4 : 8 };
            if (t == typeof(decimal))
            {
                int prec = Math.Min(38, Math.Max(1, col.NumericPrecision ?? 38));
                int scale = Math.Min(prec, Math.Max(0, col.NumericScale ?? 0));
                if (prec - scale < 18 && computed) { prec = 38; }
                // Scale is capped at 18, so a MariaDB DECIMAL(30,20) column goes back as precision
                // 30, scale 18. SQL Server's decimal keeps any scale up to its precision, which
                // can be at most 38.
                return new TypeInfo { Type = T.DECIMALN, MaxLen = 17, Prec = (byte)prec, Scale = (byte)Math.Min(scale, 18) };
            }
            if (t == typeof(float)) return new TypeInfo { Type = T.FLTN, MaxLen = 4 };
            if (t == typeof(double)) return new TypeInfo { Type = T.FLTN, MaxLen = 8 };
            // DATE and DATETIMEOFFSET values are sent as the 8-byte datetime type, so the client
            // gets a datetime column where SQL Server would send date or datetimeoffset.
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t.Name == "DateOnly") return new TypeInfo { Type = T.DATETIMN, MaxLen = 8 };
            if (t == typeof(Guid)) return new TypeInfo { Type = T.GUID, MaxLen = 16 };
            if (t == typeof(byte[]))
            {
                int size = col.ColumnSize ?? 0;
                return new TypeInfo { Type = T.BIGVARBIN, MaxLen = size > 0 && size <= 8000 ? size : 0xFFFF };
            }
            int chars = col.ColumnSize ?? 0;
            return new TypeInfo { Type = T.NVARCHAR, MaxLen = chars > 0 && chars <= 4000 ? chars * 2 : 0xFFFF };
        }

        static readonly Dictionary<int, int> ErrorNumbers = new Dictionary<int, int>
        {
            {1062, 2627}, {1451, 547}, {1452, 547}, {1146, 208}, {1054, 207}, {1064, 102}, {1305, 2812}, {1049, 911},
            {1213, 1205}, {1205, 1222}, {1048, 515}, {1406, 8152}, {1007, 1801}, {1050, 2714}, {1051, 3701}, {1008, 3701}, {1136, 213}, {1365, 8134}
        };

        SqlErr Map(MySqlException ex, string sql)
        {
            int n;
            // A MariaDB error with no entry in the table keeps its own number plus 50000, so
            // MariaDB error 1292 reaches the client as 51292, which lies in SQL Server's range for
            // user-defined messages.
            if (!ErrorNumbers.TryGetValue(ex.Number, out n)) n = 50000 + ex.Number;
            Server.Log("spid " + Spid + ": MariaDB error " + ex.Number + ": " + ex.Message + " in: " + (sql.Length > 2000 ? sql.Substring(0, 2000) : sql));
            return new SqlErr(n, ex.Message);
        }

        void Exec(string sql)
        {
            try { using (var cmd = new MySqlCommand(sql, _my) { CommandTimeout = 0 }) cmd.ExecuteNonQuery(); }
            catch (MySqlException ex) { throw Map(ex, sql); }
        }

        object Scalar(string sql)
        {
            try
            {
                using (var cmd = new MySqlCommand(sql, _my) { CommandTimeout = 0 })
                {
                    object v = cmd.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
            }
            catch (MySqlException ex) { throw Map(ex, sql); }
        }

        List<object[]> Rows(string sql, params object[] args)
        {
            try
            {
                using (var cmd = new MySqlCommand(sql, _my) { CommandTimeout = 0 })
                {
                    for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                    var r = new List<object[]>();
                    using (var rd = cmd.ExecuteReader())
                        while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); r.Add(v); }
                    return r;
                }
            }
            catch (MySqlException ex) { throw Map(ex, sql); }
        }

        // ------------------------------------------------------------------ databases
        void UseDatabase(string db)
        {
            string old = Database;
            try { _my.ChangeDatabase(db); }
            catch (MySqlException) { throw new SqlErr(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly."); }
            Database = db;
            Tds.EnvChange(_resp, 1, db, old);
            Tds.Message(_resp, false, 5701, 1, 0, "Changed database context to '" + db + "'.", Server.Name, "", 1);
            Server.SysExec("UPDATE sysprocesses SET dbid = @p1 WHERE spid = @p0", Spid, db);
        }

        List<Session> OthersIn(string db)
        {
            lock (Server.Sessions)
                return Server.Sessions.Values.Where(s => s != this && string.Equals(s.Database, db, StringComparison.OrdinalIgnoreCase) && (s.Busy || s.ClientState() >= 0)).ToList();
        }

        bool DatabaseExists(string db)
        {
            return Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = " + TSql.Render(new[] { TSql.Literal(db) })) is long n && n > 0;
        }

        static string Q(string name) { return "`" + name.Replace("`", "``") + "`"; }

        void CreateDatabase(string db)
        {
            if (DatabaseExists(db)) throw new SqlErr(1801, "Database '" + db + "' already exists. Choose a different database name.");
            Exec("CREATE DATABASE " + Q(db) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
            _resp.Done(_doneToken, 0, 0, 0);
        }

        void DropDatabase(string db)
        {
            if (!DatabaseExists(db)) throw new SqlErr(3701, "Cannot drop the database '" + db + "', because it does not exist or you do not have permission.", 11);
            if (OthersIn(db).Count > 0 || string.Equals(Database, db, StringComparison.OrdinalIgnoreCase))
                throw new SqlErr(3702, "Cannot drop database \"" + db + "\" because it is currently in use.");
            DropUnlocked(db, false, 3702, "Cannot drop database \"" + db + "\" because it is currently in use.");
            Server.SysExec("DELETE FROM standin_procs WHERE db = @p0", db.ToLowerInvariant());
            _resp.Done(_doneToken, 0, 0, 0);
        }

        /// <summary>DROP DATABASE that waits at most LockWait seconds for other MariaDB connections' locks on the database
        /// (an open transaction that read it from another database): then the error SQL Server gives for a database in use.</summary>
        void DropUnlocked(string db, bool ifExists, int number, string inUse)
        {
            try { Exec("SET STATEMENT lock_wait_timeout = " + LockWait + " FOR DROP DATABASE " + (ifExists ? "IF EXISTS " : "") + Q(db)); }
            catch (SqlErr e) when (e.Number == 1222) { throw new SqlErr(number, inUse); }
        }

        const int LockWait = 5;

        /// <summary>A file path as the client wrote it (Windows form) on this machine.</summary>
        static string LocalPath(string p, bool forWrite)
        {
            if (!forWrite && File.Exists(p)) return p;
            string q = p.Replace('\\', '/');
            // Unless the path is an existing file being read, the drive letter is dropped and
            // backslashes become slashes. C:\Backup\a.bak becomes /Backup/a.bak, and \\srv\share\f
            // becomes /srv/share/f once the doubled slash is collapsed; SQL Server uses the
            // Windows path as given.
            if (q.Length >= 2 && q[1] == ':' && char.IsLetter(q[0])) q = q.Substring(2);
            while (q.Contains("//")) q = q.Replace("//", "/");
            return q;
        }

        /// <summary>BACKUP DATABASE x TO DISK = 'f' (a mariadb-dump of x into f) and RESTORE DATABASE x FROM DISK = 'f'.</summary>
        void BackupOrRestore(List<Tok> t, bool backup)
        {
            if (t.Count < 3 || !t[1].Is("DATABASE")) throw new SqlErr(155, "Only BACKUP/RESTORE DATABASE is carried out by the SQL Server stand-in.");
            int i = 2;
            var nameTok = t[i++];
            string db = nameTok.K == TK.Var ? Convert.ToString(EvalExpr(new List<Tok> { nameTok })) : nameTok.S;
            if (i < t.Count && (t[i].Is("TO") || t[i].Is("FROM"))) i++;
            if (i < t.Count && t[i].Is("DISK")) i++;
            if (i < t.Count && t[i].IsOp("=")) i++;
            int end = t.FindIndex(i, k => k.Is("WITH")); if (end < 0) end = t.Count;
            // Everything from WITH onward (INIT, REPLACE, MOVE and so on) is ignored. A backup
            // always overwrites the file, where SQL Server by default appends a backup set, and a
            // restore always drops and recreates the database.
            string file = Convert.ToString(EvalExpr(t.GetRange(i, end - i)));
            if (backup)
            {
                if (!DatabaseExists(db)) throw new SqlErr(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                string path = LocalPath(file, true);
                try
                {
                    string dir = Path.GetDirectoryName(path);
                    if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                    using (var f = File.Create(path))
                    {
                        // The file receives the SQL script that the dump writes, not SQL Server's
                        // backup format; RESTORE here reads such a file back by running it as a
                        // script.
                        string err = Server.RunClient(db, null, f, dump: true, owner: this);
                        if (err != null) throw new SqlErr(3013, "BACKUP DATABASE is terminating abnormally. " + err);
                    }
                }
                catch (IOException ex) { throw new SqlErr(3201, "Cannot open backup device '" + file + "'. Operating system error: " + ex.Message); }
                catch (UnauthorizedAccessException ex) { throw new SqlErr(3201, "Cannot open backup device '" + file + "'. Operating system error: " + ex.Message); }
                Tds.Message(_resp, false, 3014, 1, 0, "BACKUP DATABASE successfully processed database '" + db + "' to '" + path + "'.", Server.Name, "", 1);
            }
            else
            {
                string path = LocalPath(file, false);
                if (!File.Exists(path)) throw new SqlErr(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
                if (OthersIn(db).Count > 0 || string.Equals(Database, db, StringComparison.OrdinalIgnoreCase))
                    throw new SqlErr(3101, "Exclusive access could not be obtained because the database is in use.");
                LoadDatabase(db, path, replace: true, errorNumber: 3013);
                Tds.Message(_resp, false, 3014, 1, 0, "RESTORE DATABASE successfully processed database '" + db + "' from '" + path + "'.", Server.Name, "", 1);
            }
            _resp.Done(_doneToken, 0, 0, 0);
        }

        /// <summary>Creates database db from a SQL script file (a backup, or a .mdf template holding the schema).</summary>
        void LoadDatabase(string db, string path, bool replace, int errorNumber)
        {
            if (replace) DropUnlocked(db, true, 3101, "Exclusive access could not be obtained because the database is in use.");
            Exec("CREATE DATABASE " + Q(db) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
            string err;
            try { using (var f = File.OpenRead(path)) err = Server.RunClient(db, f, null, owner: this); }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.ComponentModel.Win32Exception) { err = ex.Message; }
            if (err != null)
            {
                if (!replace) Exec("DROP DATABASE IF EXISTS " + Q(db));
                throw new SqlErr(errorNumber, "Loading '" + path + "' into database '" + db + "' failed: " + err);
            }
        }

        /// <summary>sp_attach_db @dbname, @filename1 (.mdf), @filename2 (.ldf): the .mdf is read as the database's SQL script.</summary>
        void AttachDatabase(List<ProcArg> args)
        {
            Func<string, int, string> arg = (name, pos) =>
            {
                var a = args.FirstOrDefault(x => x.Name != null && x.Name.TrimStart('@').Equals(name, StringComparison.OrdinalIgnoreCase)) ?? (args.Count > pos && args[pos].Name == null ? args[pos] : null);
                return a == null ? null : Convert.ToString(a.Value);
            };
            string db = arg("dbname", 0), mdf = arg("filename1", 1);
            if (string.IsNullOrEmpty(db) || string.IsNullOrEmpty(mdf)) throw new SqlErr(201, "Procedure or function 'sp_attach_db' expects parameter '@dbname' and '@filename1', which was not supplied.");
            if (DatabaseExists(db)) throw new SqlErr(1801, "Database '" + db + "' already exists. Choose a different database name.");
            string path = LocalPath(mdf, false);
            if (!File.Exists(path)) throw new SqlErr(5120, "Unable to open the physical file \"" + mdf + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            LoadDatabase(db, path, replace: false, errorNumber: 1813);
        }

        void KillSession(int spid)
        {
            if (spid == Spid) throw new SqlErr(6104, "Cannot use KILL to kill your own process.");
            Session s;
            DateTime ended = DateTime.MinValue;
            lock (Server.Sessions) { Server.Sessions.TryGetValue(spid, out s); Server.EndedAt.TryGetValue(spid, out ended); }
            // a session that ended a moment ago (its client closed it while the KILL was on its way) is already gone
            if (s == null && ended > DateTime.Now.AddSeconds(-LockWait)) { _resp.Done(_doneToken, 0, 0, 0); return; }
            if (s == null) throw new SqlErr(6106, "Process ID " + spid + " is not an active process ID.");
            s.Kill();
            lock (Server.Sessions) Server.Sessions.Remove(spid);
            Server.SysExec("DELETE FROM sysprocesses WHERE spid = @p0", spid);
            s.Ended.Wait(LockWait * 1000); // its connections closed, its transaction rolled back: its locks are gone
            _resp.Done(_doneToken, 0, 0, 0);
        }

        // ------------------------------------------------------------------ transactions
        void BeginTran(int isolation)
        {
            string[] levels = { null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
            if (isolation > 0 && isolation < levels.Length) Exec("SET TRANSACTION ISOLATION LEVEL " + levels[isolation]);
            // MariaDB's START TRANSACTION commits any open transaction first. So a nested BEGIN
            // TRANSACTION commits the outer work, and a later ROLLBACK only undoes what followed
            // it; SQL Server instead nests them and raises @@TRANCOUNT.
            Exec("START TRANSACTION");
            InTx = true; _txId = ++_txCounter + ((long)Spid << 32);
            Tds.EnvChangeBytes(_resp, 8, BitConverter.GetBytes(_txId), null);
        }

        void CommitTran()
        {
            if (!InTx) throw new SqlErr(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // One COMMIT ends the whole transaction here, while in SQL Server it only lowers
            // @@TRANCOUNT by one until the outermost COMMIT.
            Exec("COMMIT");
            InTx = false;
            Tds.EnvChangeBytes(_resp, 9, null, BitConverter.GetBytes(_txId));
        }

        void RollbackTran(string savepoint)
        {
            if (!string.IsNullOrEmpty(savepoint) && !savepoint.Equals("TRAN", StringComparison.OrdinalIgnoreCase) && !savepoint.Equals("TRANSACTION", StringComparison.OrdinalIgnoreCase))
            {
                Exec("ROLLBACK TO SAVEPOINT `" + savepoint.Replace("`", "``") + "`");
                return;
            }
            if (!InTx) throw new SqlErr(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec("ROLLBACK");
            InTx = false;
            Tds.EnvChangeBytes(_resp, 10, null, BitConverter.GetBytes(_txId));
        }

        // ------------------------------------------------------------------ variables and cursors
        static readonly HashSet<string> CharTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "varchar", "nvarchar", "char", "nchar", "text", "ntext", "sysname" };

        void Declare(List<Tok> t)
        {
            int forAt = t.FindIndex(k => k.Is("FOR"));
            if (t.Count > 2 && t[1].K != TK.Var && t.Any(k => k.Is("CURSOR")) && forAt > 0)
            {
                // Options between the name and FOR, such as SCROLL, STATIC or LOCAL, are not kept,
                // and the cursor always reads forward through the rows fetched at OPEN.
                _cursors[t[1].S] = new Cursor { Select = t.GetRange(forAt + 1, t.Count - forAt - 1) };
                return;
            }
            foreach (var item in TSql.SplitTop(t.GetRange(1, t.Count - 1)))
            {
                if (item.Count == 0 || item[0].K != TK.Var) continue;
                if (item.Count > 1 && CharTypes.Contains(item[1].S)) Ctx.StringVars.Add(item[0].S);
                int eq = item.FindIndex(k => k.IsOp("="));
                string value = eq > 0 ? TSql.ExprToMariaDb(item.GetRange(eq + 1, item.Count - eq - 1), Ctx) : "NULL";
                // These are MariaDB user variables, which live for the whole connection: a value
                // stays set into the next batch, and procedures run here share @names with their
                // caller, whereas SQL Server scopes each variable to its batch or procedure. For
                // example, DECLARE @i int = 5, @s varchar(9) runs SET @i = 5 and then SET @s =
                // NULL.
                Exec("SET " + item[0].S + " = " + value);
            }
        }

        void OpenCursor(string name)
        {
            Cursor c;
            if (!_cursors.TryGetValue(name, out c)) throw new SqlErr(16916, "A cursor with the name '" + name + "' does not exist.");
            UpdateSessionValues();
            // All rows are read once at OPEN, so changes the fetch loop makes to those tables
            // afterwards are not seen by later FETCHes.
            c.Rows = Rows(TSql.ToMariaDb(c.Select, Ctx));
            c.Pos = 0;
        }

        void Fetch(List<Tok> t)
        {
            int i = 1;
            // Only NEXT is understood. FETCH PRIOR FROM c takes PRIOR as the cursor name and fails
            // with 16917, while SQL Server supports PRIOR, FIRST, LAST, ABSOLUTE and RELATIVE on
            // scrollable cursors.
            if (i < t.Count && (t[i].Is("NEXT"))) i++;
            if (i < t.Count && t[i].Is("FROM")) i++;
            string name = t[i++].S;
            Cursor c;
            if (!_cursors.TryGetValue(name, out c) || c.Rows == null) throw new SqlErr(16917, "Cursor is not open.");
            var vars = i < t.Count && t[i].Is("INTO") ? t.Skip(i + 1).Where(k => k.K == TK.Var).ToList() : new List<Tok>();
            if (c.Pos >= c.Rows.Count) { _fetchStatus = -1; return; }
            var row = c.Rows[c.Pos++];
            _fetchStatus = 0;
            // Without INTO, the fetched row is only stepped past, whereas SQL Server sends it to
            // the client as a one-row result set.
            if (vars.Count > 0)
                Exec("SET " + string.Join(", ", vars.Select((v, k) => v.S + " = " + TSql.Render(new[] { TSql.Literal(k < row.Length ? row[k] : null) }))));
        }

        // ------------------------------------------------------------------ procedures
        /// <summary>EXEC (@sql) / EXEC ('...') and EXEC [@ret =] proc [@p =] value [OUTPUT], ...</summary>
        void ExecStatement(List<Tok> t)
        {
            int i = 1;
            if (i < t.Count && t[i].IsOp("("))
            {
                int c = TSql.Close(t, i);
                string sql = Convert.ToString(EvalExpr(t.GetRange(i + 1, c - i - 1)));
                RunBatch(sql, null);
                return;
            }
            string retVar = null;
            if (i + 1 < t.Count && t[i].K == TK.Var && t[i + 1].IsOp("=")) { retVar = t[i].S; i += 2; }
            int nameEnd = i + 1;
            while (nameEnd + 1 < t.Count && t[nameEnd].IsOp(".")) nameEnd += t[nameEnd + 1].IsOp(".") ? 1 : 2;
            string name = string.Join(".", t.GetRange(i, nameEnd - i).Where(k => !k.IsOp(".")).Select(k => k.S));
            var args = new List<ProcArg>();
            foreach (var item in TSql.SplitTop(t.GetRange(nameEnd, t.Count - nameEnd)))
            {
                if (item.Count == 0) continue;
                var a = new ProcArg();
                var expr = item;
                if (item.Count >= 3 && item[0].K == TK.Var && item[1].IsOp("=")) { a.Name = item[0].S; expr = item.GetRange(2, item.Count - 2); }
                if (expr.Count > 1 && (expr[expr.Count - 1].Is("OUTPUT") || expr[expr.Count - 1].Is("OUT")))
                {
                    a.Output = true; expr = expr.GetRange(0, expr.Count - 1);
                    if (expr.Count == 1 && expr[0].K == TK.Var) a.OutVar = expr[0].S;
                }
                a.Value = EvalExpr(expr);
                args.Add(a);
            }
            int status = CallProcedure(name, args);
            var sets = args.Where(a => a.OutVar != null).Select(a => a.OutVar + " = " + TSql.Render(new[] { TSql.Literal(a.Value) })).ToList();
            if (retVar != null) sets.Add(retVar + " = " + status);
            if (sets.Count > 0) Exec("SET " + string.Join(", ", sets));
        }

        /// <summary>Calls a procedure by name with named or positional arguments; output values are put back into args.</summary>
        int CallProcedure(string fullName, List<ProcArg> args)
        {
            var parts = fullName.Replace("[", "").Replace("]", "").Split('.').Where(p => p.Length > 0).ToList();
            string name = parts.Count > 0 ? parts[parts.Count - 1] : fullName;
            string db = parts.Count >= 3 || (parts.Count == 2 && !parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) ? parts[0] : null;
            string lname = name.ToLowerInvariant();
            if (lname == "sp_attach_db") { AttachDatabase(args); return 0; }
            if (lname.StartsWith("sp_procedure_params")) { ProcedureParams(db ?? Convert.ToString(Scalar("SELECT DATABASE()")), args); return 0; }
            if (lname == "sp_executesql")
            {
                var bind = args.Skip(2).Where(a => a.Name != null).ToDictionary(a => a.Name, a => a.Value, StringComparer.OrdinalIgnoreCase);
                // Only named arguments after the second one are bound, and the declaration string
                // in args[1] is not read. Positional values are dropped and OUTPUT values are not
                // returned, whereas SQL Server binds positional values in declaration order and
                // returns outputs.
                RunBatch(Convert.ToString(args[0].Value), bind);
                return 0;
            }
            string curDb = Convert.ToString(Scalar("SELECT DATABASE()"));
            string schema = db ?? curDb;
            var tsql = Rows("SELECT params, body FROM master.standin_procs WHERE db = @p0 AND name = @p1", schema.ToLowerInvariant(), name);
            if (tsql.Count > 0) return RunTsqlProc(name, Convert.ToString(tsql[0][0]), Convert.ToString(tsql[0][1]), args);

            var pars = Rows("SELECT PARAMETER_NAME, PARAMETER_MODE, DATA_TYPE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @p0 AND SPECIFIC_NAME = @p1 AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", schema, name);
            if (pars.Count == 0 && Rows("SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @p0 AND ROUTINE_NAME = @p1 AND ROUTINE_TYPE = 'PROCEDURE'", schema, name).Count == 0)
                throw new SqlErr(2812, "Could not find stored procedure '" + fullName + "'.");
            var callArgs = new List<string>();
            var outs = new List<Tuple<ProcArg, string>>();
            string retVar = null;
            var used = new HashSet<ProcArg>();
            for (int i = 0; i < pars.Count; i++)
            {
                string pn = Convert.ToString(pars[i][0]), mode = Convert.ToString(pars[i][1]).ToUpperInvariant(), type = Convert.ToString(pars[i][2]).ToLowerInvariant();
                // the db/ schema names parameters p_<Name>; the code passes @Name
                var a = args.FirstOrDefault(x => x.Name != null && ("p_" + x.Name.TrimStart('@')).Equals(pn, StringComparison.OrdinalIgnoreCase))
                    ?? args.FirstOrDefault(x => x.Name != null && x.Name.TrimStart('@').Equals(pn, StringComparison.OrdinalIgnoreCase));
                if (a == null && i < args.Count && args[i].Name == null) a = args[i];
                if (a != null) used.Add(a);
                object value = a == null ? null : a.Value;
                if (value is string && (type == "datetime" || type == "date" || type == "timestamp")) value = TSql.IsoDate((string)value) ?? value;
                if (mode == "IN") { callArgs.Add(TSql.Render(new[] { TSql.Literal(value) })); continue; }
                string v = "@__out" + i;
                Exec("SET " + v + " = " + TSql.Render(new[] { TSql.Literal(value) }));
                callArgs.Add(v);
                if (a != null) outs.Add(Tuple.Create(a, v));
                else if (Regex.IsMatch(pn, "^(p_)?RETURN_VALUE$", RegexOptions.IgnoreCase)) retVar = v;
            }
            var extra = args.FirstOrDefault(a => !used.Contains(a));
            if (extra != null) throw new SqlErr(8145, (extra.Name ?? "A positional argument") + " is not a parameter for procedure " + name + ".");
            string saveProc = _procName; _procName = name;
            try { RunSql("CALL " + Q(schema) + "." + Q(name) + "(" + string.Join(", ", callArgs) + ")", "EXEC"); }
            finally { _procName = saveProc; }
            foreach (var o in outs) if (o.Item1.Output) o.Item1.Value = Scalar("SELECT " + o.Item2);
            // A MariaDB procedure has no return status of its own. The result is its OUT parameter
            // named RETURN_VALUE or p_RETURN_VALUE if it has one, and 0 otherwise, whereas SQL
            // Server returns the value given to RETURN.
            return retVar == null ? 0 : Convert.ToInt32(Scalar("SELECT IFNULL(" + retVar + ", 0)"));
        }

        /// <summary>sp_procedure_params_100_managed @procedure_name (SqlCommandBuilder.DeriveParameters): a MariaDB procedure's
        /// parameters from information_schema, as @Name (the db/ schema's p_ taken off), after @RETURN_VALUE as SQL Server has it.</summary>
        void ProcedureParams(string db, List<ProcArg> args)
        {
            var a = args.FirstOrDefault(x => x.Name != null && x.Name.TrimStart('@').Equals("procedure_name", StringComparison.OrdinalIgnoreCase)) ?? args.FirstOrDefault();
            string name = TSql.ObjectName(Convert.ToString(a == null ? null : a.Value)).Split(';')[0];
            var rows = new List<object[]>();
            if (Rows("SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = @p0 AND ROUTINE_NAME = @p1 AND ROUTINE_TYPE = 'PROCEDURE'", db, name).Count > 0)
            {
                var pars = Rows("SELECT PARAMETER_NAME, PARAMETER_MODE, DATA_TYPE, DTD_IDENTIFIER, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, DATETIME_PRECISION FROM information_schema.PARAMETERS"
                    + " WHERE SPECIFIC_SCHEMA = @p0 AND SPECIFIC_NAME = @p1 AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db, name);
                rows.Add(new object[] { "@RETURN_VALUE", (short)4, (short)8, null, (short)10, (short)0, null });
                foreach (var p in pars)
                {
                    string pn = Regex.Replace(Convert.ToString(p[0]), "^p_", "", RegexOptions.IgnoreCase), type = Convert.ToString(p[2]).ToLowerInvariant();
                    bool ret = pn.Equals("RETURN_VALUE", StringComparison.OrdinalIgnoreCase);
                    int dbType; object size = null;
                    switch (type)
                    {
                        case "int": case "mediumint": dbType = 8; break;
                        case "bigint": dbType = 0; break;
                        case "smallint": dbType = 16; break;
                        case "tinyint": dbType = Convert.ToString(p[3]).ToLowerInvariant().StartsWith("tinyint(1)") ? 2 : 20; break;
                        case "bit": dbType = 2; break;
                        case "decimal": dbType = 5; break;
                        case "float": dbType = 13; break;
                        case "double": dbType = 6; break;
                        case "datetime": case "timestamp": dbType = 4; break;
                        case "date": dbType = 31; break;
                        case "time": dbType = 32; break;
                        case "char": dbType = 10; break;
                        case "binary": dbType = 1; break;
                        case "varbinary": case "blob": case "tinyblob": case "mediumblob": case "longblob": dbType = 21; break;
                        default: dbType = 12; break;
                    }
                    if (dbType == 10 || dbType == 12 || dbType == 1 || dbType == 21)
                    {
                        long len = p[4] == null ? 0 : Convert.ToInt64(p[4]);
                        size = len > 0 && len <= 8000 && !type.Contains("text") && !type.Contains("blob") ? (int)len : 0;
                    }
                    var row = new object[] { "@" + pn, (short)(ret ? 4 : Convert.ToString(p[1]).ToUpperInvariant() == "IN" ? 1 : 2), (short)dbType, size,
                        Short(p[5]), Short(p[6]), Short(p[7]) };
                    if (ret) rows[0] = row; else rows.Add(row);
                }
            }
            var sh = new TypeInfo { Type = T.INTN, MaxLen = 2 };
            SendRows(new[] { "PARAMETER_NAME", "PARAMETER_TYPE", "MANAGED_DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH", "NUMERIC_PRECISION", "NUMERIC_SCALE", "SS_DATETIME_PRECISION" },
                new[] { new TypeInfo { Type = T.NVARCHAR, MaxLen = 256 }, sh, sh, new TypeInfo { Type = T.INTN, MaxLen = 4 }, sh, sh, sh }, rows);
        }

        static object Short(object v) { return v == null || v is DBNull ? null : (object)(short)Convert.ToInt32(v); }

        /// <summary>Sends rows the stand-in made itself as one result set.</summary>
        void SendRows(string[] names, TypeInfo[] types, List<object[]> rows)
        {
            var w = _resp.Token();
            w.Byte(0x81); w.UShort(names.Length);
            for (int i = 0; i < names.Length; i++) { w.Int(0); w.UShort(0x09); types[i].WriteInfo(w); w.BVarChar(names[i]); }
            foreach (var r in rows)
            {
                w = _resp.Token(); w.Byte(0xD1);
                for (int i = 0; i < types.Length; i++) types[i].WriteValue(w, r[i]);
            }
            _resp.Done(_doneToken, NoCount ? 0 : 0x10, 0xC1, rows.Count);
        }

        /// <summary>CREATE PROC name @a type, ... AS body: kept as T-SQL for the stand-in to carry out on EXEC.</summary>
        void CreateTsqlProc(List<Tok> t, bool alter)
        {
            int asAt = t.FindIndex(2, k => k.Is("AS"));
            if (asAt < 0) throw new SqlErr(156, "Incorrect syntax near the keyword 'PROC'.");
            int nameEnd = 3;
            while (nameEnd + 1 < asAt && t[nameEnd].IsOp(".")) nameEnd += 2;
            string name = TSql.ObjectName(string.Join(".", t.GetRange(2, nameEnd - 2).Where(k => !k.IsOp(".")).Select(k => k.S)));
            string pars = TSql.Render(t.GetRange(nameEnd, asAt - nameEnd)).Trim().TrimStart('(').TrimEnd(')');
            string body = TSql.Render(t.GetRange(asAt + 1, t.Count - asAt - 1));
            string db = Convert.ToString(Scalar("SELECT DATABASE()"));
            // ALTER of a procedure that does not exist simply creates it through REPLACE INTO,
            // whereas SQL Server's ALTER PROCEDURE fails when no such procedure exists.
            if (!alter && Rows("SELECT 1 FROM master.standin_procs WHERE db = @p0 AND name = @p1", db, name).Count > 0)
                throw new SqlErr(2714, "There is already an object named '" + name + "' in the database.");
            Rows("REPLACE INTO master.standin_procs (db, name, params, body, created) VALUES (@p0, @p1, @p2, @p3, NOW())", db, name, pars, body);
            _resp.Done(_doneToken, 0, 0, 0);
        }

        void DropProc(string name)
        {
            string db = Convert.ToString(Scalar("SELECT DATABASE()"));
            if (Rows("SELECT 1 FROM master.standin_procs WHERE db = @p0 AND name = @p1", db, name).Count > 0)
                Rows("DELETE FROM master.standin_procs WHERE db = @p0 AND name = @p1", db, name);
            else Exec("DROP PROCEDURE " + Q(name));
            _resp.Done(_doneToken, 0, 0, 0);
        }

        int RunTsqlProc(string name, string parDecl, string body, List<ProcArg> args)
        {
            var decl = TSql.SplitTop(TSql.Tokenize(parDecl)).Where(d => d.Count > 0 && d[0].K == TK.Var).ToList();
            var bind = new List<string>();
            for (int i = 0; i < decl.Count; i++)
            {
                string pn = decl[i][0].S;
                if (decl[i].Count > 1 && CharTypes.Contains(decl[i][1].S)) Ctx.StringVars.Add(pn);
                // Arguments are matched by their full name with the @, or, if unnamed, by
                // position. A named argument that matches no declaration is ignored here, without
                // the error 8145 that SQL Server raises, and bound values become connection-wide
                // user variables as in Declare.
                var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(pn, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                int eq = decl[i].FindIndex(k => k.IsOp("="));
                // Defaults are copied as their declared text, so @n int = 10 with no argument
                // binds @n = 10.
                string v = a != null ? TSql.Render(new[] { TSql.Literal(a.Value) }) : eq > 0 ? TSql.Render(decl[i].GetRange(eq + 1, decl[i].Count - eq - 1)) : "NULL";
                bind.Add(pn + " = " + v);
            }
            if (bind.Count > 0) Exec("SET " + string.Join(", ", bind));
            string saveProc = _procName; _procName = name;
            int status = 0;
            try
            {
                if (++_depth > 32) throw new SqlErr(217, "Maximum stored procedure nesting level exceeded (limit 32).");
                foreach (var s in TSql.Parse(body)) ExecStmt(s);
            }
            catch (ReturnSignal r) { status = r.Status; }
            finally { _depth--; _procName = saveProc; }
            for (int i = 0; i < decl.Count; i++)
            {
                var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(decl[i][0].S, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                if (a != null && a.Output) a.Value = Scalar("SELECT " + decl[i][0].S);
            }
            return status;
        }
    }
}
