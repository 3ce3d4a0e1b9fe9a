// Stand-in for SQL Server, for this suite, over MariaDB.
// The T-SQL forms that the suite's code sends, rewritten to MariaDB. One place for all rules:
//   Tokenize   T-SQL text -> tokens ('' strings, N'' strings, [names], @vars, -- and /* */ comments)
//   Parse      tokens -> statements (T-SQL needs no ';' between them), IF/ELSE, WHILE, BEGIN..END
//   ToMariaDb  one statement -> MariaDB SQL, by the rules in Rules below, each a small method.
// What the stand-in itself carries out (USE, EXEC, cursors, BACKUP/RESTORE, transactions ...) is in Batch.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    enum TK { Word, QIdent, Str, Num, Var, Op }

    class Tok
    {
        public TK K; public string S; public bool Sp = true;
        /// <summary>Made by a rule: a MariaDB keyword, never quoted.</summary>
        public bool Raw;
        public Tok(TK k, string s, bool sp = true) { K = k; S = s; Sp = sp; }
        public bool Is(string w) { return (K == TK.Word) && string.Equals(S, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string o) { return K == TK.Op && S == o; }
        public bool IsName { get { return K == TK.Word || K == TK.QIdent; } }
        public string U { get { return S.ToUpperInvariant(); } }
        public override string ToString() { return S; }
    }

    abstract class Stmt { }
    class SimpleStmt : Stmt { public List<Tok> Toks; public SimpleStmt(List<Tok> t) { Toks = t; } public override string ToString() { return TSql.Render(Toks); } }
    class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    /// <summary>What a rule may need to know of the session: variables declared as strings, and
    /// values that the stand-in keeps itself (@@FETCH_STATUS, @@ROWCOUNT, @@SPID, @@TRANCOUNT).</summary>
    class RewriteContext
    {
        public HashSet<string> StringVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> SessionValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    static class TSql
    {
        // ------------------------------------------------------------------ tokens
        public static List<Tok> Tokenize(string sql, bool leadingSpace)
        {
            var r = Tokenize(sql);
            if (r.Count > 0) r[0].Sp = leadingSpace;
            foreach (var x in r) x.Raw = true;
            return r;
        }

        public static List<Tok> Tokenize(string sql)
        {
            var r = new List<Tok>();
            int i = 0, n = sql.Length; bool sp = false;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; sp = true; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (i < n && depth > 0);
                    sp = true; continue;
                }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                // Text in double quotes is read here as a string literal, while SQL Server with
                // QUOTED_IDENTIFIER ON, its usual setting, reads "x" as a quoted name.
                if (c == '\'' || c == '"')
                {
                    char q = c; var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (sql[i] == q) { if (i + 1 < n && sql[i + 1] == q) { sb.Append(q); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(new Tok(TK.Str, sb.ToString(), sp));
                }
                else if (c == '[')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(new Tok(TK.QIdent, sb.ToString(), sp));
                }
                else if (c == '`')
                {
                    int e = sql.IndexOf('`', i + 1); if (e < 0) e = n - 1;
                    r.Add(new Tok(TK.QIdent, sql.Substring(i + 1, e - i - 1), sp)); i = e + 1;
                }
                else if (c == '@')
                {
                    i++; if (i < n && sql[i] == '@') i++;
                    while (i < n && IsWordChar(sql[i])) i++;
                    r.Add(new Tok(TK.Var, sql.Substring(start, i - start), sp));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++; }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    }
                    r.Add(new Tok(TK.Num, sql.Substring(start, i - start), sp));
                }
                else if (IsWordChar(c))
                {
                    while (i < n && IsWordChar(sql[i])) i++;
                    r.Add(new Tok(TK.Word, sql.Substring(start, i - start), sp));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>") { r.Add(new Tok(TK.Op, two, sp)); i += 2; }
                    else { r.Add(new Tok(TK.Op, c.ToString(), sp)); i++; }
                }
                sp = false;
            }
            return r;
        }

        /// <summary>Alias given to unnamed select items; sent to the client as an empty column name.</summary>
        public const string NoName = "__noname";

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$'; }

        public static string Render(IList<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                if (t.Sp && sb.Length > 0) sb.Append(' ');
                switch (t.K)
                {
                    case TK.QIdent: sb.Append('`').Append(t.S.Replace("`", "``")).Append('`'); break;
                    case TK.Str: sb.Append('\'').Append(t.S.Replace("'", "''")).Append('\''); break;
                    case TK.Word:
                        if (t.S.IndexOf('#') >= 0 || char.IsDigit(t.S[0]) || (!t.Raw && MariaReserved.Contains(t.S))) sb.Append('`').Append(t.S).Append('`');
                        else sb.Append(t.S);
                        break;
                    default: sb.Append(t.S); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>Words MariaDB reserves that T-SQL lets the suite use as plain names.</summary>
        static readonly HashSet<string> MariaReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "Condition", "Interval", "Usage", "Lines", "Range", "Rank", "Release", "Repeat", "Require", "Signal", "Div", "Mod", "Change", "Describe", "Read", "Write", "Leave", "Loop", "Iterate", "Optionally", "Starting", "Terminated", "Undo", "Unlock", "Sensitive", "Spatial", "Accessible", "Lead", "Lag", "Row_Number", "Recursive", "Over", "Window", "Groups" };

        /// <summary>A date string as DateTime.ToString() writes it, in ISO form; null when it is none.</summary>
        public static string IsoDate(string s) { return Rules.IsoDate(s); }

        /// <summary>Renders a value as a MariaDB literal (the session runs with NO_BACKSLASH_ESCAPES).</summary>
        public static Tok Literal(object v)
        {
            if (v == null || v is DBNull) return new Tok(TK.Word, "NULL");
            if (v is string) return new Tok(TK.Str, (string)v);
            if (v is bool) return new Tok(TK.Num, (bool)v ? "1" : "0");
            if (v is DateTime) return new Tok(TK.Str, ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture));
            if (v is TimeSpan) return new Tok(TK.Str, ((TimeSpan)v).ToString("c"));
            if (v is Guid) return new Tok(TK.Str, ((Guid)v).ToString());
            if (v is byte[]) { var b = (byte[])v; return b.Length == 0 ? new Tok(TK.Str, "") : new Tok(TK.Num, "0x" + BitConverter.ToString(b).Replace("-", "")); }
            if (v is IFormattable) return new Tok(TK.Num, ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture));
            return new Tok(TK.Str, Convert.ToString(v));
        }

        /// <summary>Puts parameter values (sp_executesql) in place of their @names, in parsed statements:
        /// not the names of EXEC arguments (@p = ...), nor the target of SET @p = / DECLARE @p.</summary>
        public static void BindParameters(List<Stmt> stmts, IDictionary<string, object> pars)
        {
            if (pars == null || pars.Count == 0) return;
            foreach (var s in stmts) Bind(s, pars);
        }

        static void Bind(Stmt s, IDictionary<string, object> pars)
        {
            if (s is SimpleStmt) Bind(((SimpleStmt)s).Toks, pars, true);
            else if (s is BlockStmt) foreach (var x in ((BlockStmt)s).Body) Bind(x, pars);
            else if (s is IfStmt) { var st = (IfStmt)s; Bind(st.Cond, pars, false); if (st.Then != null) Bind(st.Then, pars); if (st.Else != null) Bind(st.Else, pars); }
            else if (s is WhileStmt) { var st = (WhileStmt)s; Bind(st.Cond, pars, false); if (st.Body != null) Bind(st.Body, pars); }
        }

        static void Bind(List<Tok> toks, IDictionary<string, object> pars, bool statement)
        {
            bool exec = statement && toks.Count > 0 && (toks[0].Is("EXEC") || toks[0].Is("EXECUTE"));
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i]; object v;
                if (t.K != TK.Var || t.S.StartsWith("@@") || !pars.TryGetValue(t.S, out v)) continue;
                bool next = i + 1 < toks.Count && toks[i + 1].IsOp("=");
                if (exec && next) continue;
                if (statement && i == 1 && (toks[0].Is("SET") || toks[0].Is("DECLARE"))) continue;
                if (i > 0 && toks[i - 1].Is("DECLARE")) continue;
                var lit = Literal(v); lit.Sp = t.Sp; toks[i] = lit;
            }
        }

        // ------------------------------------------------------------------ statements
        static readonly HashSet<string> StartWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "SET", "IF", "ELSE", "WHILE", "BEGIN", "END",
          "CREATE", "DROP", "ALTER", "TRUNCATE", "USE", "PRINT", "RETURN", "BACKUP", "RESTORE", "OPEN", "FETCH", "CLOSE",
          "DEALLOCATE", "COMMIT", "ROLLBACK", "KILL", "BREAK", "CONTINUE", "SAVE" };

        public static List<Stmt> Parse(string sql) { return Parse(Tokenize(sql)); }

        public static List<Stmt> Parse(List<Tok> toks)
        {
            var p = new Parser { T = toks };
            var r = new List<Stmt>();
            while (p.I < toks.Count) { var s = p.Statement(); if (s != null) r.Add(s); }
            return r;
        }

        class Parser
        {
            public List<Tok> T; public int I;
            Tok At(int i) { return i >= 0 && i < T.Count ? T[i] : null; }

            public Stmt Statement()
            {
                while (I < T.Count && T[I].IsOp(";")) I++;
                if (I >= T.Count) return null;
                var t = T[I];
                if (t.Is("IF") || t.Is("WHILE"))
                {
                    I++;
                    var cond = Collect(true);
                    var body = Statement();
                    if (t.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
                    var st = new IfStmt { Cond = cond, Then = body };
                    while (I < T.Count && T[I].IsOp(";")) I++;
                    if (I < T.Count && T[I].Is("ELSE")) { I++; st.Else = Statement(); }
                    return st;
                }
                if (t.Is("BEGIN") && !(At(I + 1) != null && (At(I + 1).Is("TRAN") || At(I + 1).Is("TRANSACTION") || At(I + 1).Is("DISTRIBUTED"))))
                {
                    I++;
                    if (At(I) != null && At(I).Is("TRY")) I++;
                    var b = new BlockStmt();
                    while (I < T.Count && !T[I].Is("END")) { var s = Statement(); if (s != null) b.Body.Add(s); }
                    I++;
                    if (At(I) != null && At(I).Is("TRY")) I++;
                    return b;
                }
                if ((t.Is("CREATE") || t.Is("ALTER")) && At(I + 1) != null &&
                    (At(I + 1).Is("PROC") || At(I + 1).Is("PROCEDURE") || At(I + 1).Is("FUNCTION") || At(I + 1).Is("TRIGGER") || At(I + 1).Is("VIEW")))
                {
                    var all = T.GetRange(I, T.Count - I); I = T.Count;
                    return new SimpleStmt(all);
                }
                if (t.Is("END") || t.Is("ELSE")) { I++; return null; }
                return new SimpleStmt(Collect(false));
            }

            /// <summary>Tokens up to the next statement start (or ';') at paren depth 0 and outside CASE.</summary>
            public List<Tok> Collect(bool condition)
            {
                var r = new List<Tok>();
                int depth = 0, caseDepth = 0;
                string kind = condition ? "IF" : T[I].U;
                bool sawSet = false, sawBody = false;
                if (!condition) { r.Add(T[I]); I++; }
                for (; I < T.Count; I++)
                {
                    var t = T[I];
                    if (t.IsOp("(")) depth++;
                    else if (t.IsOp(")")) depth--;
                    else if (depth == 0 && t.IsOp(";")) { I++; break; }
                    else if (t.Is("CASE")) caseDepth++;
                    else if (t.Is("END") && caseDepth > 0) { caseDepth--; r.Add(t); continue; }
                    if (depth == 0 && caseDepth == 0 && t.K == TK.Word && StartWords.Contains(t.S) && (r.Count > 0 || condition) && IsStart(t, r, kind, ref sawSet, ref sawBody))
                        break;
                    r.Add(t);
                }
                return r;
            }

            bool IsStart(Tok t, List<Tok> r, string kind, ref bool sawSet, ref bool sawBody)
            {
                Tok prev = r.Count > 0 ? r[r.Count - 1] : null, prev2 = r.Count > 1 ? r[r.Count - 2] : null, next = At(I + 1);
                if (prev != null && prev.IsOp(".")) return false;
                if (next != null && next.IsOp(".")) return false;
                if (prev != null && (prev.Is("AS") && !t.Is("SELECT") && !t.Is("BEGIN") && !t.Is("SET") && !t.Is("DECLARE") && !t.Is("IF"))) return false;
                string w = t.U;
                if (kind == "IF" && r.Count == 0) return false;
                switch (w)
                {
                    case "SELECT":
                        if (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("FOR"))) return false;
                        // INSERT .. SELECT is one statement; INSERT .. VALUES (..) SELECT @@IDENTITY is two
                        if (kind == "INSERT" && !sawBody && !r.Any(k => k.Is("VALUES"))) { sawBody = true; return false; }
                        return true;
                    case "SET":
                        if (kind == "UPDATE" && !sawSet) { sawSet = true; return false; }
                        if (prev != null && (prev.Is("ON") || ((prev.Is("DELETE") || prev.Is("UPDATE")) && prev2 != null && prev2.Is("ON")))) return false;
                        return true;
                    case "INSERT": case "UPDATE": case "DELETE":
                        if (prev != null && (prev.Is("ON") || prev.Is("FOR"))) return false;
                        return true;
                    case "DROP": case "CREATE":
                        return kind != "ALTER";
                    case "OPEN": case "CLOSE": case "FETCH":
                        return true;
                    default:
                        return true;
                }
            }
        }

        // ------------------------------------------------------------------ rules
        /// <summary>One statement (not a statement the stand-in carries out itself) as MariaDB SQL.</summary>
        public static string ToMariaDb(List<Tok> toks, RewriteContext ctx)
        {
            var t = new List<Tok>(toks);
            Rules.SessionValues(t, ctx);
            Rules.DateLiterals(t);
            Rules.Names(t);
            Rules.SystemTables(t);
            t = Rules.Functions(t);
            t = Rules.DateArithmetic(t);
            t = Rules.Concat(t, ctx);
            t = Rules.SelectAssign(t);
            Rules.SelectAlias(t);
            Rules.UnnamedColumns(t);
            t = Rules.Top(t);
            t = Rules.UpdateFrom(t);
            t = Rules.DeleteFrom(t);
            t = Rules.SelectInto(t);
            Rules.TempTables(t);
            Rules.DdlTypes(t);
            return Render(t);
        }

        /// <summary>A T-SQL expression (IF/WHILE condition, argument, variable value) as MariaDB.</summary>
        public static string ExprToMariaDb(List<Tok> toks, RewriteContext ctx)
        {
            var t = new List<Tok>(toks);
            Rules.SessionValues(t, ctx);
            Rules.DateLiterals(t);
            Rules.Names(t);
            Rules.SystemTables(t);
            t = Rules.Functions(t);
            t = Rules.DateArithmetic(t);
            t = Rules.Concat(t, ctx);
            Rules.SelectAlias(t);
            t = Rules.Top(t);
            return Render(t);
        }

        /// <summary>Splits a list at commas of paren depth 0.</summary>
        public static List<List<Tok>> SplitTop(List<Tok> t, string sep = ",")
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            foreach (var x in t)
            {
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                if (depth == 0 && x.IsOp(sep)) { r.Add(new List<Tok>()); continue; }
                r[r.Count - 1].Add(x);
            }
            return r;
        }

        /// <summary>Index of the ')' that closes the '(' at open.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) { depth--; if (depth == 0) return i; }
            }
            return t.Count - 1;
        }

        /// <summary>The plain name of a possibly qualified or bracketed object name: [dbo].[x] -> x.</summary>
        public static string ObjectName(string s)
        {
            s = s.Trim();
            var parts = Regex.Split(s, @"\.(?![^\[]*\])").Select(p => p.Trim().Trim('[', ']', '`', '"')).Where(p => p.Length > 0).ToList();
            return parts.Count == 0 ? s : parts[parts.Count - 1];
        }

        static class Rules
        {
            public static bool IsClauseWord(Tok x) { return x.K == TK.Word && ClauseWords.Contains(x.S); }

            static readonly HashSet<string> ClauseWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ORDER", "GROUP", "HAVING", "UNION", "AS", "SET", "INTO", "VALUES", "SELECT", "FROM", "AND", "OR", "WITH" };

            /// <summary>@@FETCH_STATUS, @@ROWCOUNT, @@SPID, @@TRANCOUNT: values the stand-in keeps. SCOPE_IDENTITY() -> LAST_INSERT_ID().</summary>
            public static void SessionValues(List<Tok> t, RewriteContext ctx)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    string v;
                    if (t[i].K == TK.Var && t[i].S.StartsWith("@@") && ctx.SessionValues.TryGetValue(t[i].S, out v)) t[i] = new Tok(TK.Num, v, t[i].Sp);
                    else if (t[i].Is("SCOPE_IDENTITY")) t[i] = new Tok(TK.Word, "LAST_INSERT_ID", t[i].Sp);
                    else if (t[i].K == TK.Var && t[i].S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                    {   // numeric(38,0) as in SQL Server
                        // @@IDENTITY, like SCOPE_IDENTITY above, becomes LAST_INSERT_ID(). After a
                        // multi-row INSERT, LAST_INSERT_ID() gives the id of the first row
                        // inserted, while SQL Server gives the id of the last.
                        var r = Tokenize("CAST(LAST_INSERT_ID() AS DECIMAL(38,0))", t[i].Sp);
                        bool named = i + 1 < t.Count && (t[i + 1].Is("AS") || (t[i + 1].IsName && !Rules.IsClauseWord(t[i + 1])));
                        t.RemoveAt(i);
                        if (!named && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].IsOp(",")) ) r.AddRange(Tokenize("AS `" + NoName + "`", true));
                        t.InsertRange(i, r); i += r.Count - 1;
                    }
                }
            }

            static readonly string[] DateFormats = {
                "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy", "M/d/yyyy H:mm", "MM/dd/yyyy HH:mm:ss",
                "yyyy/M/d H:mm:ss", "yyyy/M/d", "yyyy-M-d H:mm:ss", "yyyy-M-d", "yyyy/M/d H:mm", "yyyy-M-d H:mm",
                "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy/M/d tt h:mm:ss" };

            /// <summary>Date strings in .NET's usual forms (SQL Server reads them as dates) become ISO.</summary>
            public static void DateLiterals(List<Tok> t)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    string iso = t[i].K == TK.Str ? IsoDate(t[i].S) : null;
                    if (iso != null) t[i] = new Tok(TK.Str, iso, t[i].Sp);
                }
            }

            /// <summary>A date as DateTime.ToString() writes it (en-US "12/13/2026 10:00:00 AM", zh-CN "2026/12/13 10:00:00",
            /// zh-TW "2026/12/13 上午 10:00:00", invariant "12/13/2026 10:00:00", ...) in ISO form; null when s is no such date.</summary>
            public static string IsoDate(string s)
            {
                if (s == null || s.Length < 8 || s.Length > 30 || !char.IsDigit(s[0])) return null;
                // 'yyyyMMdd' stays text: MariaDB reads it as a date where a date is wanted, and bill numbers hold it as text.
                DateTime d;
                s = s.Replace("上午", "AM").Replace("下午", "PM");
                if (Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$")) return null;
                if (!DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return null;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero && s.IndexOf(':') < 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }

            /// <summary>db..x and db.dbo.x -> db.x; dbo.x -> x.</summary>
            public static void Names(List<Tok> t)
            {
                for (int i = 0; i + 1 < t.Count; i++)
                    if (t[i].IsOp(".") && t[i + 1].IsOp(".") && i > 0 && t[i - 1].IsName) { t.RemoveAt(i + 1); }
                for (int i = 0; i + 1 < t.Count; i++)
                    if (t[i].IsName && t[i].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].IsOp(".") && !(i > 0 && t[i - 1].K == TK.Var))
                    {
                        bool sp = t[i].Sp;
                        t.RemoveRange(i, 2);
                        if (i > 0 && t[i - 1].IsOp(".")) { } else if (i < t.Count) t[i].Sp = sp;
                        i--;
                    }
            }

            const string SysObjects = "(SELECT TABLE_NAME AS name, TABLE_NAME AS id, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS xtype, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS type, CREATE_TIME AS crdate FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()"
                + " UNION ALL SELECT ROUTINE_NAME, ROUTINE_NAME, CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'FN' ELSE 'P' END, CASE ROUTINE_TYPE WHEN 'FUNCTION' THEN 'FN' ELSE 'P' END, CREATED FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()"
                + " UNION ALL SELECT name, name, 'P', 'P', created FROM master.standin_procs WHERE db = DATABASE())";
            const string SysDatabases = "(SELECT SCHEMA_NAME AS name, SCHEMA_NAME AS dbid, '' AS filename FROM information_schema.SCHEMATA)";
            const string SysColumns = "(SELECT COLUMN_NAME AS name, TABLE_NAME AS id, ORDINAL_POSITION AS colid, DATA_TYPE AS xtype, CHARACTER_MAXIMUM_LENGTH AS length, CASE IS_NULLABLE WHEN 'YES' THEN 1 ELSE 0 END AS isnullable FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE())";

            /// <summary>sysobjects / syscolumns / sysdatabases read from information_schema; sysprocesses is the
            /// stand-in's own table master.sysprocesses; OBJECT_ID('x') is the name x; OBJECTPROPERTY(id,'IsView') is xtype='V';
            /// DB_ID(x) is x and DB_NAME(x) is x (sysprocesses.dbid holds the database name).</summary>
            public static void SystemTables(List<Tok> t)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    var x = t[i];
                    if (!x.IsName) continue;
                    bool qualified = i > 0 && t[i - 1].IsOp(".");
                    string name = x.S.ToLowerInvariant();
                    bool tableRef = i > 0 && (t[i - 1].Is("FROM") || t[i - 1].Is("JOIN") || t[i - 1].IsOp(".") || t[i - 1].IsOp(","));
                    if ((name == "sysobjects" || name == "sysdatabases" || name == "syscolumns") && tableRef)
                    {
                        int from = i;
                        if (qualified) from = i - 2;
                        string sub = name == "sysobjects" ? SysObjects : name == "syscolumns" ? SysColumns : SysDatabases;
                        var repl = Tokenize(sub); repl[0].Sp = t[from].Sp;
                        var next = i + 1 < t.Count ? t[i + 1] : null;
                        if (next == null || !(next.IsName && !ClauseWords.Contains(next.S))) repl.Add(new Tok(TK.Word, name));
                        t.RemoveRange(from, i - from + 1); t.InsertRange(from, repl);
                        i = from + repl.Count - 1;
                    }
                    else if (name == "sysprocesses" && tableRef)
                    {
                        if (!qualified) { t.Insert(i, new Tok(TK.Word, "master", x.Sp)); t.Insert(i + 1, new Tok(TK.Op, ".", false)); x.Sp = false; i += 2; }
                    }
                    else if (x.K == TK.Word && i + 1 < t.Count && t[i + 1].IsOp("("))
                    {
                        int close = Close(t, i + 1);
                        if (close <= i + 1 || !t[close].IsOp(")")) continue;
                        var args = SplitTop(t.GetRange(i + 2, close - i - 2));
                        List<Tok> repl = null;
                        // OBJECT_ID('x') gives the string x and never an int or NULL, so
                        // OBJECT_ID('t') IS NULL is false here even when no t exists, unlike SQL
                        // Server. Comparing with sysobjects.id still matches, because that column
                        // holds the name as well. A second argument naming the object type is
                        // ignored, where SQL Server gives NULL when the type differs.
                        if (name == "object_id" && args.Count >= 1 && args[0].Count == 1 && args[0][0].K == TK.Str)
                            repl = new List<Tok> { new Tok(TK.Str, ObjectName(args[0][0].S)) };
                        else if (name == "objectproperty" && args.Count == 2 && args[1].Count == 1 && args[1][0].K == TK.Str)
                        {
                            string prop = args[1][0].S.ToLowerInvariant();
                            // The id argument is dropped, so the test is made on the xtype column
                            // of the row in scope and not on the object that id names, as SQL
                            // Server does. An unlisted property compares xtype with '', which
                            // matches no row, so the result is false where SQL Server gives NULL.
                            string code = prop == "isview" ? "'V'" : prop == "isprocedure" ? "'P'" : prop == "isusertable" || prop == "istable" ? "'U'" : "''";
                            repl = Tokenize("(xtype = " + code + ")");
                        }
                        else if (name == "db_id" && args.Count == 1 && args[0].Count > 0)
                            { repl = new List<Tok> { new Tok(TK.Op, "(") }; repl.AddRange(args[0]); repl.Add(new Tok(TK.Op, ")", false)); }
                        else if (name == "db_id" || (name == "db_name" && (args.Count == 0 || args[0].Count == 0)))
                            repl = Tokenize("DATABASE()");
                        else if (name == "db_name")
                            { repl = new List<Tok> { new Tok(TK.Op, "(") }; repl.AddRange(args[0]); repl.Add(new Tok(TK.Op, ")", false)); }
                        if (repl != null) { repl[0].Sp = x.Sp; t.RemoveRange(i, close - i + 1); t.InsertRange(i, repl); i += repl.Count - 1; }
                    }
                }
            }

            /// <summary>
            /// ms and millisecond map to MICROSECOND, so DATEADD(ms, 500, d) adds 500 microseconds
            /// and DATEDIFF(ms, a, b) gives 1000 times SQL Server's figure. dayofyear, dy and y map
            /// to DAY, so DATEPART(dy, d) returns the day of the month rather than the day of the
            /// year.
            /// </summary>
            static readonly Dictionary<string, string> Units = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                {"year","YEAR"},{"yy","YEAR"},{"yyyy","YEAR"},{"quarter","QUARTER"},{"qq","QUARTER"},{"q","QUARTER"},
                {"month","MONTH"},{"mm","MONTH"},{"m","MONTH"},{"day","DAY"},{"dd","DAY"},{"d","DAY"},{"dayofyear","DAY"},{"dy","DAY"},{"y","DAY"},
                {"week","WEEK"},{"wk","WEEK"},{"ww","WEEK"},{"hour","HOUR"},{"hh","HOUR"},{"minute","MINUTE"},{"mi","MINUTE"},{"n","MINUTE"},
                {"second","SECOND"},{"ss","SECOND"},{"s","SECOND"},{"millisecond","MICROSECOND"},{"ms","MICROSECOND"},{"weekday","WEEKDAY"},{"dw","WEEKDAY"}
            };

            /// <summary>
            /// Styles 114, 121, 21 and 126 use %f, which MariaDB writes with six fraction digits,
            /// while SQL Server writes three for datetime. When CONVERT names a sized char type,
            /// LEFT cuts the result to that length. For example, varchar(23) with style 121 keeps
            /// 'yyyy-mm-dd hh:mi:ss.mmm', which is 23 characters.
            /// </summary>
            static readonly Dictionary<int, string> Styles = new Dictionary<int, string>
            {
                {120,"%Y-%m-%d %H:%i:%s"},{20,"%Y-%m-%d %H:%i:%s"},{121,"%Y-%m-%d %H:%i:%s.%f"},{21,"%Y-%m-%d %H:%i:%s.%f"},{126,"%Y-%m-%dT%H:%i:%s.%f"},
                {23,"%Y-%m-%d"},{112,"%Y%m%d"},{12,"%y%m%d"},{102,"%Y.%m.%d"},{111,"%Y/%m/%d"},{11,"%y/%m/%d"},{108,"%H:%i:%s"},{8,"%H:%i:%s"},{114,"%H:%i:%s:%f"},
                {101,"%m/%d/%Y"},{1,"%m/%d/%y"},{103,"%d/%m/%Y"},{3,"%d/%m/%y"},{104,"%d.%m.%Y"},{105,"%d-%m-%Y"},{110,"%m-%d-%Y"}
            };

            /// <summary>A T-SQL type name as a MariaDB CAST target.</summary>
            static string CastType(List<Tok> type)
            {
                string name = type.Count > 0 ? type[0].S.ToLowerInvariant() : "";
                string args = type.Count > 1 ? Render(type.GetRange(1, type.Count - 1)) : "";
                switch (name)
                {
                    case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "uniqueidentifier":
                        return args.Length > 0 && !args.ToLowerInvariant().Contains("max") ? "CHAR" + args : "CHAR";
                    // MariaDB's CAST of a decimal to SIGNED rounds, so CAST(2.7 AS int) gives 3
                    // here, while SQL Server truncates it to 2.
                    case "int": case "bigint": case "smallint": case "tinyint": return "SIGNED";
                    // bit becomes UNSIGNED, so CAST(5 AS bit) gives 5 here where SQL Server gives
                    // 1. Any nonzero value reaches the client unchanged instead of as 1.
                    case "bit": return "UNSIGNED";
                    case "money": return "DECIMAL(19,4)";
                    case "smallmoney": return "DECIMAL(10,4)";
                    case "float": case "real": return "DOUBLE";
                    case "numeric": case "decimal": return "DECIMAL" + (args.Length > 0 ? args : "(18,0)");
                    case "datetime": case "smalldatetime": case "datetime2": return "DATETIME";
                    case "date": return "DATE";
                    case "time": return "TIME";
                    case "varbinary": case "binary": case "image": return "BINARY";
                    default: return Render(type);
                }
            }

            static bool IsCharType(List<Tok> type)
            {
                string n = type.Count > 0 ? type[0].S.ToLowerInvariant() : "";
                return n == "varchar" || n == "nvarchar" || n == "char" || n == "nchar";
            }

            static int? TypeLength(List<Tok> type)
            {
                int len;
                if (type.Count >= 4 && type[1].IsOp("(") && type[2].K == TK.Num && int.TryParse(type[2].S, out len)) return len;
                return null;
            }

            static List<Tok> Call(string fn, bool sp, params List<Tok>[] args)
            {
                var r = new List<Tok> { new Tok(TK.Word, fn, sp), new Tok(TK.Op, "(", false) };
                for (int i = 0; i < args.Length; i++)
                {
                    if (i > 0) r.Add(new Tok(TK.Op, ",", false));
                    var a = new List<Tok>(args[i]);
                    if (a.Count > 0) { a[0] = new Tok(a[0].K, a[0].S, i > 0); }
                    r.AddRange(a);
                }
                r.Add(new Tok(TK.Op, ")", false));
                return r;
            }

            /// <summary>Function forms: ISNULL, GETDATE, LEN, NEWID, CHARINDEX, DATEDIFF, DATEADD, DATEPART, CONVERT, CAST.</summary>
            public static List<Tok> Functions(List<Tok> t)
            {
                var r = new List<Tok>();
                for (int i = 0; i < t.Count; i++)
                {
                    var x = t[i];
                    if (!(x.K == TK.Word && i + 1 < t.Count && t[i + 1].IsOp("(") && !(i > 0 && t[i - 1].IsOp("."))))
                    { r.Add(x); continue; }
                    int close = Close(t, i + 1);
                    if (close <= i + 1 || !t[close].IsOp(")")) { r.Add(x); continue; }
                    var inner = Functions(t.GetRange(i + 2, close - i - 2));
                    var args = SplitTop(inner);
                    string fn = x.S.ToUpperInvariant();
                    List<Tok> repl = null;
                    switch (fn)
                    {
                        case "ISNULL": if (args.Count == 2) repl = Call("IFNULL", x.Sp, args[0], args[1]); break;
                        case "GETDATE": repl = Call("NOW", x.Sp); break;
                        case "GETUTCDATE": repl = Call("UTC_TIMESTAMP", x.Sp); break;
                        case "LEN": repl = Call("CHAR_LENGTH", x.Sp, Call("RTRIM", false, args[0])); break;
                        case "DATALENGTH": repl = Call("LENGTH", x.Sp, args[0]); break;
                        case "NEWID": repl = Call("UUID", x.Sp); break;
                        case "CHARINDEX": repl = Call("LOCATE", x.Sp, args.ToArray()); break;
                        case "DATEDIFF":
                            if (args.Count == 3 && args[0].Count == 1 && Units.ContainsKey(args[0][0].S))
                            {
                                string u = Units[args[0][0].S];
                                // Every unit except DAY goes to TIMESTAMPDIFF, which counts whole
                                // units elapsed, while SQL Server's DATEDIFF counts the unit
                                // boundaries crossed. From 23:59 to 00:01 of the next day,
                                // DATEDIFF(hour, ...) is 1 in SQL Server and 0 here. weekday is
                                // counted as whole 24-hour days, unlike the DAY branch, which
                                // counts date changes.
                                repl = u == "DAY" ? Call("DATEDIFF", x.Sp, args[2], args[1])
                                    : Call("TIMESTAMPDIFF", x.Sp, new List<Tok> { new Tok(TK.Word, u == "WEEKDAY" ? "DAY" : u) }, args[1], args[2]);
                            }
                            break;
                        case "DATEADD":
                            if (args.Count == 3 && args[0].Count == 1 && Units.ContainsKey(args[0][0].S))
                            {
                                var iv = new List<Tok> { new Tok(TK.Word, "INTERVAL") { Raw = true }, new Tok(TK.Op, "(") };
                                iv.AddRange(args[1]); iv.Add(new Tok(TK.Op, ")", false)); iv.Add(new Tok(TK.Word, Units[args[0][0].S] == "WEEKDAY" ? "DAY" : Units[args[0][0].S]));
                                repl = Call("DATE_ADD", x.Sp, args[2], iv);
                            }
                            break;
                        case "DATEPART":
                            if (args.Count == 2 && args[0].Count == 1 && Units.ContainsKey(args[0][0].S))
                            {
                                string u = Units[args[0][0].S];
                                // DAYOFWEEK always counts Sunday as 1. This matches SQL Server
                                // only under its default DATEFIRST of 7; a SET DATEFIRST has no
                                // effect on the result here.
                                if (u == "WEEKDAY") repl = Call("DAYOFWEEK", x.Sp, args[1]);
                                else { repl = Call("EXTRACT", x.Sp, new List<Tok> { new Tok(TK.Word, u) }); repl.InsertRange(repl.Count - 1, new[] { new Tok(TK.Word, "FROM") }.Concat(args[1])); }
                            }
                            break;
                        case "CONVERT":
                            if (args.Count >= 2)
                            {
                                var type = args[0];
                                int style;
                                if (args.Count == 3 && IsCharType(type) && args[2].Count == 1 && int.TryParse(args[2][0].S, out style) && Styles.ContainsKey(style))
                                {
                                    repl = Call("DATE_FORMAT", x.Sp, args[1], new List<Tok> { new Tok(TK.Str, Styles[style]) });
                                    int? len = TypeLength(type);
                                    if (len.HasValue) repl = Call("LEFT", x.Sp, repl, new List<Tok> { new Tok(TK.Num, len.Value.ToString()) });
                                }
                                else
                                {
                                    repl = Call("CAST", x.Sp, args[1]);
                                    repl.InsertRange(repl.Count - 1, new[] { new Tok(TK.Word, "AS") }.Concat(Tokenize(CastType(type), true)));
                                }
                            }
                            break;
                        case "CAST":
                            {
                                int asAt = inner.FindLastIndex(k => k.Is("AS"));
                                if (asAt > 0)
                                {
                                    repl = Call("CAST", x.Sp, inner.GetRange(0, asAt));
                                    repl.InsertRange(repl.Count - 1, new[] { new Tok(TK.Word, "AS") }.Concat(Tokenize(CastType(inner.GetRange(asAt + 1, inner.Count - asAt - 1)), true)));
                                }
                                break;
                            }
                    }
                    if (repl == null)
                    {
                        repl = new List<Tok> { x, t[i + 1] };
                        repl.AddRange(inner);
                        if (close > i + 1 && close < t.Count && t[close].IsOp(")")) repl.Add(t[close]);
                    }
                    r.AddRange(repl);
                    i = close;
                }
                return r;
            }

            static readonly HashSet<string> StringFns = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "CONCAT", "DATE_FORMAT", "LEFT", "RIGHT", "SUBSTRING", "LTRIM", "RTRIM", "UPPER", "LOWER", "REPLACE", "UUID", "CHAR", "SPACE", "REPEAT" };

            static readonly HashSet<string> NotOperand = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "AS", "THEN", "ELSE", "WHEN", "END", "CASE", "IS", "IN", "LIKE", "BETWEEN", "SET", "VALUES", "BY", "RETURN", "DISTINCT", "TOP", "INTO", "HAVING", "UNION", "ALL", "EXISTS", "ESCAPE" };

            /// <summary>'a' + b: '+' joining strings becomes CONCAT(...) (an operand is a string literal, a string
            /// variable, a string function or a CAST to CHAR).</summary>
            public static List<Tok> Concat(List<Tok> t, RewriteContext ctx)
            {
                // rewrite inside parens first
                var flat = new List<Tok>();
                for (int i = 0; i < t.Count; i++)
                {
                    if (t[i].IsOp("("))
                    {
                        int c = Close(t, i);
                        flat.Add(t[i]);
                        flat.AddRange(Concat(t.GetRange(i + 1, Math.Max(0, c - i - 1)), ctx));
                        if (c > i && c < t.Count && t[c].IsOp(")")) flat.Add(t[c]);
                        i = c;
                    }
                    else flat.Add(t[i]);
                }
                t = flat;
                // operands at this level: [start, end) ranges
                var r = new List<Tok>();
                int k = 0;
                while (k < t.Count)
                {
                    int end = Operand(t, k);
                    if (end < 0) { r.Add(t[k]); k++; continue; }
                    var ops = new List<(int s, int e)> { (k, end) };
                    int j = end;
                    while (j < t.Count && t[j].IsOp("+"))
                    {
                        int e2 = Operand(t, j + 1);
                        if (e2 < 0) break;
                        ops.Add((j + 1, e2)); j = e2;
                    }
                    if (ops.Count > 1 && ops.Any(o => IsStringy(t, o.s, o.e, ctx)))
                    {
                        var args = ops.Select(o => t.GetRange(o.s, o.e - o.s)).ToArray();
                        r.AddRange(Call("CONCAT", t[k].Sp, args));
                        k = j;
                    }
                    else
                    {
                        int upto = ops[ops.Count - 1].e;
                        for (int q = k; q < upto; q++) r.Add(t[q]);
                        k = upto;
                    }
                }
                return r;
            }

            /// <summary>End (exclusive) of a primary operand starting at s, or -1.</summary>
            static int Operand(List<Tok> t, int s)
            {
                if (s >= t.Count) return -1;
                var x = t[s];
                if (x.IsOp("(")) return Close(t, s) + 1;
                if (x.K == TK.Str || x.K == TK.Num || x.K == TK.Var) return s + 1;
                if (x.IsName && !(x.K == TK.Word && NotOperand.Contains(x.S)))
                {
                    int i = s + 1;
                    while (i + 1 < t.Count && t[i].IsOp(".") && (t[i + 1].IsName || t[i + 1].IsOp("*"))) i += 2;
                    if (i < t.Count && t[i].IsOp("(")) i = Close(t, i) + 1;
                    return i;
                }
                return -1;
            }

            static bool IsStringy(List<Tok> t, int s, int e, RewriteContext ctx)
            {
                var x = t[s];
                if (e - s == 1) return x.K == TK.Str || (x.K == TK.Var && ctx.StringVars.Contains(x.S));
                if (x.K == TK.Word && e - s >= 3 && t[s + 1].IsOp("("))
                {
                    if (StringFns.Contains(x.S)) return true;
                    if (x.Is("CAST") || x.Is("CONVERT")) return t.Skip(s).Take(e - s).Any(k => k.Is("CHAR"));
                    if (x.Is("IFNULL") || x.Is("COALESCE")) { int c = Close(t, s + 1); return IsStringy(t, s + 2, s + 3, ctx) || (t[c - 1].K == TK.Str); }
                }
                if (x.IsOp("(")) { var inner = t.GetRange(s + 1, e - s - 2); return inner.Count > 0 && IsStringy(inner, 0, inner.Count, ctx); }
                return false;
            }

            /// <summary>getdate()-7 / getdate()+n -> NOW() -/+ INTERVAL n DAY; (getdate()-d) -> days between;
            /// xDate+n (a column named ..Date plus days) -> DATE_ADD(xDate, INTERVAL n DAY).</summary>
            public static List<Tok> DateArithmetic(List<Tok> t)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    if (t[i].IsOp("(")) { int c = Close(t, i); if (c <= i) continue; var inner = DateArithmetic(t.GetRange(i + 1, c - i - 1)); t.RemoveRange(i + 1, c - i - 1); t.InsertRange(i + 1, inner); i += inner.Count + 1; continue; }
                    int e1 = Operand(t, i);
                    if (e1 < 0 || e1 >= t.Count || !(t[e1].IsOp("+") || t[e1].IsOp("-"))) continue;
                    bool isNow = e1 - i == 3 && t[i].Is("NOW");
                    bool isDateCol = t[e1 - 1].IsName && t[e1 - 1].S.EndsWith("Date", StringComparison.OrdinalIgnoreCase) && t[e1].IsOp("+");
                    if (!isNow && !isDateCol) continue;
                    int e2 = Operand(t, e1 + 1);
                    if (e2 < 0) continue;
                    var left = t.GetRange(i, e1 - i); var right = t.GetRange(e1 + 1, e2 - e1 - 1);
                    bool rightIsDate = right.Count == 3 && right[0].Is("NOW") || right[right.Count - 1].IsName && (right[right.Count - 1].S.EndsWith("Date", StringComparison.OrdinalIgnoreCase) || right[right.Count - 1].S.EndsWith("Time", StringComparison.OrdinalIgnoreCase));
                    List<Tok> repl;
                    if (t[e1].IsOp("-") && rightIsDate)
                        repl = Tokenize("(TIMESTAMPDIFF(SECOND, " + Render(right) + ", " + Render(left) + ") / 86400.0)", t[i].Sp);
                    else if (rightIsDate) continue;
                    else repl = Tokenize((t[e1].IsOp("+") ? "DATE_ADD(" : "DATE_SUB(") + Render(left) + ", INTERVAL (" + Render(right) + ") DAY)", t[i].Sp);
                    t.RemoveRange(i, e2 - i); t.InsertRange(i, repl); i += repl.Count - 1;
                }
                return t;
            }

            /// <summary>SELECT @v = expr [, @w = expr] FROM .. (assignment) -> SELECT expr, expr INTO @v, @w FROM ..</summary>
            public static List<Tok> SelectAssign(List<Tok> t)
            {
                // MariaDB's SELECT .. INTO fails when the query yields more than one row. SQL
                // Server instead assigns from each row in turn and keeps the values of the last
                // one.
                if (t.Count < 4 || !t[0].Is("SELECT") || t[1].K != TK.Var || !t[2].IsOp("=")) return t;
                int from = TopLevel(t, "FROM"); int end = from < 0 ? t.Count : from;
                var items = SplitTop(t.GetRange(1, end - 1));
                if (!items.All(x => x.Count >= 3 && x[0].K == TK.Var && x[1].IsOp("="))) return t;
                var r = new List<Tok> { t[0] };
                for (int k = 0; k < items.Count; k++) { if (k > 0) r.Add(new Tok(TK.Op, ",", false)); r.AddRange(items[k].Skip(2)); }
                r.Add(new Tok(TK.Word, "INTO"));
                for (int k = 0; k < items.Count; k++) { if (k > 0) r.Add(new Tok(TK.Op, ",", false)); r.Add(new Tok(TK.Var, items[k][0].S)); }
                r.AddRange(t.Skip(end));
                return r;
            }

            /// <summary>Select items without a name (count(*), 1, a+b) come back unnamed, as from SQL Server.</summary>
            public static void UnnamedColumns(List<Tok> t)
            {
                if (t.Count < 2 || !t[0].Is("SELECT") || TopLevel(t, "INTO") >= 0) return;
                int j = 1;
                if (t[j].Is("DISTINCT") || t[j].Is("ALL")) j++;
                if (j < t.Count && t[j].Is("TOP")) { j++; if (j < t.Count && t[j].IsOp("(")) j = Close(t, j) + 1; else j++; }
                int end = TopLevel(t, "FROM"); if (end < 0) end = t.Count;
                foreach (var cut in new[] { "UNION", "ORDER", "GROUP", "WHERE" }) { int x = TopLevel(t, cut); if (x >= 0 && x < end) end = x; }
                if (end <= j) return;
                var items = SplitTop(t.GetRange(j, end - j));
                int pos = j;
                var inserts = new List<int>();
                foreach (var it in items)
                {
                    pos += it.Count;
                    bool plain = it.Count == 0 || it.Any(k => k.Is("AS")) || it[it.Count - 1].IsOp("*")
                        || (it.Count >= 2 && (it[it.Count - 1].IsName || it[it.Count - 1].K == TK.Str) && !it[it.Count - 2].IsOp(".") && !(it[it.Count - 2].K == TK.Op && it[it.Count - 2].S != ")"))
                        || it.All(k => k.IsName || k.IsOp("."));
                    if (it.Count >= 2 && it[it.Count - 1].IsName && it[it.Count - 2].IsOp(")")) plain = true;
                    if (!plain) inserts.Add(pos);
                    pos++;
                }
                for (int k = inserts.Count - 1; k >= 0; k--)
                    t.InsertRange(inserts[k], Tokenize("AS `" + NoName + "`", true));
            }

            /// <summary>SELECT name = expr (T-SQL alias form) -> SELECT expr AS name.</summary>
            public static void SelectAlias(List<Tok> t)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    if (!t[i].Is("SELECT")) continue;
                    int j = i + 1;
                    if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                    if (j < t.Count && t[j].Is("TOP")) { j++; if (j < t.Count && t[j].IsOp("(")) j = Close(t, j) + 1; else j++; }
                    int depth = 0, itemStart = j;
                    for (int k = j; k <= t.Count; k++)
                    {
                        bool end = k == t.Count;
                        if (!end)
                        {
                            if (t[k].IsOp("(")) { depth++; continue; }
                            if (t[k].IsOp(")")) { if (depth == 0) end = true; else { depth--; continue; } }
                        }
                        if (!end && depth == 0 && (t[k].Is("FROM") || t[k].Is("INTO") || t[k].Is("WHERE") || t[k].Is("UNION") || t[k].Is("ORDER") || t[k].Is("GROUP"))) end = true;
                        if (end || (depth == 0 && t[k].IsOp(",")))
                        {
                            if (k - itemStart >= 3 && (t[itemStart].IsName || t[itemStart].K == TK.Str) && t[itemStart + 1].IsOp("="))
                            {
                                var name = t[itemStart]; var sp = name.Sp;
                                var expr = t.GetRange(itemStart + 2, k - itemStart - 2);
                                expr[0] = new Tok(expr[0].K, expr[0].S, sp);
                                var repl = new List<Tok>(expr) { new Tok(TK.Word, "AS"), name.K == TK.Str ? new Tok(TK.QIdent, name.S) : name };
                                repl[repl.Count - 1].Sp = true;
                                t.RemoveRange(itemStart, k - itemStart); t.InsertRange(itemStart, repl);
                                k = itemStart + repl.Count;
                                if (k >= t.Count) break;
                                end = end || t[k].Is("FROM") || t[k].IsOp(")");
                            }
                            if (end) break;
                            itemStart = k + 1;
                        }
                    }
                }
            }

            /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n (at the end of that SELECT's level).</summary>
            public static List<Tok> Top(List<Tok> t)
            {
                for (int i = 0; i < t.Count; i++)
                {
                    if (!t[i].Is("SELECT")) continue;
                    int j = i + 1;
                    if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                    if (!(j + 1 < t.Count && t[j].Is("TOP"))) continue;
                    List<Tok> n; int after;
                    if (t[j + 1].IsOp("(")) { int c = Close(t, j + 1); n = t.GetRange(j + 2, c - j - 2); after = c + 1; }
                    else { n = new List<Tok> { t[j + 1] }; after = j + 2; }
                    // TOP n PERCENT removes the whole TOP clause and adds no LIMIT, so every row
                    // is returned, while SQL Server returns only that share of the rows.
                    if (after < t.Count && t[after].Is("PERCENT")) { after++; n = null; }
                    // end of this SELECT: the ')' closing its level, or the end of the statement
                    int depth = 0, endAt = t.Count;
                    for (int k = after; k < t.Count; k++)
                    {
                        if (t[k].IsOp("(")) depth++;
                        else if (t[k].IsOp(")")) { if (depth == 0) { endAt = k; break; } depth--; }
                    }
                    var lim = new List<Tok>();
                    bool inList = n != null && endAt < t.Count && i >= 2 && t[i - 1].IsOp("(") && (t[i - 2].Is("IN") || t[i - 2].Is("ANY") || t[i - 2].Is("ALL") || t[i - 2].Is("SOME"));
                    if (n != null)
                    {
                        lim.Add(new Tok(TK.Word, "LIMIT"));
                        foreach (var q in n) lim.Add(new Tok(q.K, q.S, true));
                        t.InsertRange(endAt, lim);
                    }
                    bool sp = t[j].Sp;
                    t.RemoveRange(j, after - j);
                    if (j < t.Count) t[j].Sp = true;
                    // x IN (SELECT .. LIMIT n): MariaDB has no LIMIT there, but takes it in a derived table
                    if (inList)
                    {
                        t.InsertRange(endAt - (after - j) + lim.Count, Tokenize(") AS `standin_in`", false));
                        t.InsertRange(i, Tokenize("SELECT * FROM (", false));
                    }
                }
                return t;
            }

            static int TopLevel(List<Tok> t, string word, int from = 0)
            {
                int depth = 0;
                for (int i = from; i < t.Count; i++)
                {
                    if (t[i].IsOp("(")) depth++;
                    else if (t[i].IsOp(")")) depth--;
                    else if (depth == 0 && t[i].Is(word)) return i;
                }
                return -1;
            }

            /// <summary>UPDATE t SET a=.. FROM t JOIN u ON .. WHERE .. -> UPDATE t JOIN u ON .. SET t.a=.. WHERE ..</summary>
            public static List<Tok> UpdateFrom(List<Tok> t)
            {
                if (t.Count == 0 || !t[0].Is("UPDATE")) return t;
                int set = TopLevel(t, "SET"); if (set < 0) return t;
                int from = TopLevel(t, "FROM", set); if (from < 0) return t;
                int where = TopLevel(t, "WHERE", from);
                int fromEnd = where < 0 ? t.Count : where;
                var target = t.GetRange(1, set - 1);
                var assigns = t.GetRange(set + 1, from - set - 1);
                var fromClause = t.GetRange(from + 1, fromEnd - from - 1);
                string targetName = target[target.Count - 1].S;
                bool inFrom = fromClause.Any(k => k.IsName && k.S.Equals(targetName, StringComparison.OrdinalIgnoreCase));
                var r = new List<Tok> { t[0] };
                if (!inFrom) { r.AddRange(target); r.Add(new Tok(TK.Word, "CROSS") { Raw = true }); r.Add(new Tok(TK.Word, "JOIN") { Raw = true }); }
                r.AddRange(fromClause);
                r.Add(new Tok(TK.Word, "SET"));
                foreach (var a in SplitTop(assigns).Select((x, idx) => new { x, idx }))
                {
                    if (a.idx > 0) r.Add(new Tok(TK.Op, ",", false));
                    var item = a.x;
                    if (item.Count >= 2 && item[0].IsName && item[1].IsOp("="))
                    {
                        r.Add(new Tok(target[target.Count - 1].K, targetName, true));
                        r.Add(new Tok(TK.Op, ".", false));
                        r.Add(new Tok(item[0].K, item[0].S, false));
                        r.AddRange(item.Skip(1));
                    }
                    else r.AddRange(item);
                }
                if (where >= 0) r.AddRange(t.GetRange(where, t.Count - where));
                return r;
            }

            /// <summary>DELETE t WHERE .. -> DELETE FROM t WHERE ..; DELETE FROM t FROM t JOIN .. -> DELETE t FROM t JOIN ..</summary>
            public static List<Tok> DeleteFrom(List<Tok> t)
            {
                if (t.Count < 2 || !t[0].Is("DELETE")) return t;
                if (t[1].Is("FROM"))
                {
                    int second = TopLevel(t, "FROM", 2);
                    if (second > 0) t.RemoveAt(1);
                    return t;
                }
                int from = TopLevel(t, "FROM", 1);
                if (from < 0) t.Insert(1, new Tok(TK.Word, "FROM"));
                return t;
            }

            /// <summary>SELECT .. INTO x FROM .. -> CREATE [TEMPORARY] TABLE x AS SELECT .. FROM ..</summary>
            public static List<Tok> SelectInto(List<Tok> t)
            {
                if (t.Count == 0 || !t[0].Is("SELECT")) return t;
                int into = TopLevel(t, "INTO");
                if (into < 0 || into + 1 >= t.Count || t[into + 1].K == TK.Var) return t;
                var name = t[into + 1];
                t.RemoveRange(into, 2);
                var head = Tokenize(name.S.StartsWith("#") ? "CREATE TEMPORARY TABLE" : "CREATE TABLE");
                head.Add(name); head.Add(new Tok(TK.Word, "AS"));
                t.InsertRange(0, head);
                return t;
            }

            /// <summary>CREATE TABLE #t -> CREATE TEMPORARY TABLE; DROP TABLE #t -> DROP TEMPORARY TABLE.</summary>
            public static void TempTables(List<Tok> t)
            {
                if (t.Count >= 3 && (t[0].Is("CREATE") || t[0].Is("DROP")) && t[1].Is("TABLE") && t[2].S.StartsWith("#"))
                    t.Insert(1, new Tok(TK.Word, "TEMPORARY"));
            }

            /// <summary>Column types in CREATE/ALTER TABLE: nvarchar, ntext, image, bit, money, uniqueidentifier, IDENTITY.</summary>
            public static void DdlTypes(List<Tok> t)
            {
                if (t.Count < 2 || !((t[0].Is("CREATE") || t[0].Is("ALTER")) && (t[1].Is("TABLE") || t[1].Is("TEMPORARY")))) return;
                for (int i = 2; i < t.Count; i++)
                {
                    var x = t[i];
                    if (x.K != TK.Word && x.K != TK.QIdent) continue;
                    bool max = i + 3 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Is("MAX");
                    string repl = null;
                    switch (x.S.ToLowerInvariant())
                    {
                        case "nvarchar": case "varchar": repl = max ? "LONGTEXT" : "VARCHAR"; break;
                        case "nchar": repl = "CHAR"; break;
                        case "ntext": case "text": repl = "LONGTEXT"; break;
                        case "image": repl = "LONGBLOB"; break;
                        case "varbinary": if (max) repl = "LONGBLOB"; break;
                        case "bit": repl = "TINYINT(1)"; break;
                        case "money": repl = "DECIMAL(19,4)"; break;
                        case "smallmoney": repl = "DECIMAL(10,4)"; break;
                        case "uniqueidentifier": repl = "CHAR(36)"; break;
                        // datetime becomes DATETIME(3), which keeps exact milliseconds, while SQL
                        // Server's datetime rounds to .000, .003 or .007 of a second. A stored
                        // .002 therefore reads back as .002 here and as .003 there.
                        case "datetime": repl = "DATETIME(3)"; break;
                        case "smalldatetime": repl = "DATETIME"; break;
                        case "float": repl = "DOUBLE"; break;
                        case "real": repl = "FLOAT"; break;
                        case "identity":
                            if (i + 1 < t.Count && t[i + 1].IsOp("(")) { int c = Close(t, i + 1); t.RemoveRange(i + 1, c - i); }
                            t[i] = new Tok(TK.Word, "AUTO_INCREMENT", x.Sp);
                            continue;
                    }
                    if (repl == null) continue;
                    var rt = Tokenize(repl); rt[0].Sp = x.Sp;
                    int removeTo = i;
                    if (max) removeTo = Close(t, i + 1);
                    t.RemoveRange(i, removeTo - i + 1); t.InsertRange(i, rt);
                    i += rt.Count - 1;
                }
            }
        }
    }
}
