// Stand-in for Microsoft SQL Server: turns a T-SQL batch into statements SQLite can run.
// Only the T-SQL that the program's SQL uses and SQLite reads differently is translated; the rest passes as written.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokKind { Word, Quoted, String, Number, Binary, Param, Var, Op }

    public class Tok
    {
        public TokKind Kind;
        public string Text;
        public string Upper { get { return Kind == TokKind.Word ? Text.ToUpperInvariant() : Kind == TokKind.Quoted ? Bare.ToUpperInvariant() : Text; } }
        /// <summary>Identifier without [..] or ".." quoting.</summary>
        public string Bare { get { return Kind == TokKind.Quoted ? Text.Substring(1, Text.Length - 2) : Text; } }
        public bool IsName { get { return Kind == TokKind.Word || Kind == TokKind.Quoted; } }
        public override string ToString() { return Text; }
    }

    public abstract class Stmt { }

    /// <summary>One statement for SQLite. Verb is the T-SQL verb (SELECT, INSERT, …) or NOOP, OPTION, ERROR.</summary>
    public class SimpleStmt : Stmt
    {
        public string Verb, Sql, Option, Error;
        public int ErrorNumber;
    }

    public class IfStmt : Stmt
    {
        public string Condition;                      // a SELECT answering 1 or 0
        public Stmt Then, Else;
    }

    public class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }

    public class SqlTranslator
    {
        const string Now = "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";

        static readonly HashSet<string> StartWords = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "IF", "BEGIN", "DECLARE", "SET",
            "EXEC", "EXECUTE", "PRINT", "COMMIT", "ROLLBACK", "USE", "TRUNCATE", "GO", "RETURN", "WHILE", "SAVE" };
        static readonly HashSet<string> TextFunctions = new HashSet<string> {
            "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "CONCAT", "STR" };

        readonly string _database;
        readonly Func<string, bool> _isTextColumn, _isTextParam;
        List<Tok> _t;
        int _p;

        /// <param name="isTextColumn">whether a column of that name is declared with a character type</param>
        /// <param name="isTextParam">whether the named parameter carries a string</param>
        public SqlTranslator(string database, Func<string, bool> isTextColumn, Func<string, bool> isTextParam)
        {
            _database = database;
            _isTextColumn = isTextColumn;
            _isTextParam = isTextParam;
        }

        public List<Stmt> Translate(string tsql)
        {
            _t = Tokenize(tsql);
            _p = 0;
            var list = new List<Stmt>();
            while (_p < _t.Count)
            {
                if (_t[_p].Text == ";") { _p++; continue; }
                list.Add(ParseStatement());
            }
            return list;
        }

        // ---------------------------------------------------------------- tokens

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && At(s, i + 1) == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? s.Length : end + 2;
                    continue;
                }
                int start = i;
                TokKind kind;
                if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
                {
                    if (c != '\'') { i++; start = i; }
                    i = Quote(s, i, '\'');
                    kind = TokKind.String;
                }
                else if (c == '[') { i = Quote(s, i, ']'); kind = TokKind.Quoted; }
                else if (c == '"') { i = Quote(s, i, '"'); kind = TokKind.Quoted; }
                else if (c == '0' && (At(s, i + 1) == 'x' || At(s, i + 1) == 'X'))
                {
                    i += 2;
                    while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                    kind = TokKind.Binary;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(At(s, i + 1)) || ((At(s, i + 1) == '-' || At(s, i + 1) == '+') && char.IsDigit(At(s, i + 2)))))
                    {
                        i += 2;
                        while (i < s.Length && char.IsDigit(s[i])) i++;
                    }
                    kind = TokKind.Number;
                }
                else if (c == '@')
                {
                    kind = At(s, i + 1) == '@' ? TokKind.Var : TokKind.Param;
                    i += kind == TokKind.Var ? 2 : 1;
                    while (i < s.Length && IsWordChar(s[i])) i++;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && IsWordChar(s[i])) i++;
                    kind = TokKind.Word;
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    i += two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" ? 2 : 1;
                    kind = TokKind.Op;
                }
                list.Add(new Tok { Kind = kind, Text = s.Substring(start, i - start) });
            }
            return list;
        }

        static char At(string s, int i) { return i < s.Length ? s[i] : '\0'; }
        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@'; }

        static int Quote(string s, int i, char close)
        {
            i++;
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (At(s, i + 1) == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return i;
        }

        static int Match(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) return i;
            }
            throw new FormatException("Incorrect syntax: missing ')'.");
        }

        static int MatchBack(List<Tok> t, int close)
        {
            int depth = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].Text == ")") depth++;
                else if (t[i].Text == "(" && --depth == 0) return i;
            }
            return close;
        }

        /// <summary>Splits [from, to) at top-level commas.</summary>
        static List<List<Tok>> Split(List<Tok> t, int from, int to)
        {
            var parts = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                if (t[i].Text == "," && depth == 0) { parts.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || parts.Count > 0) parts.Add(cur);
            return parts;
        }

        // ---------------------------------------------------------------- statements

        bool IsWord(int i, string word) { return i < _t.Count && _t[i].Kind == TokKind.Word && _t[i].Upper == word; }

        Stmt ParseStatement()
        {
            if (IsWord(_p, "IF"))
            {
                _p++;
                var cond = Collect(true);
                var s = new IfStmt { Condition = "SELECT CASE WHEN " + Render(Rewrite(cond)) + " THEN 1 ELSE 0 END" };
                s.Then = ParseStatement();
                while (_p < _t.Count && _t[_p].Text == ";") _p++;
                if (IsWord(_p, "ELSE")) { _p++; s.Else = ParseStatement(); }
                return s;
            }
            if (IsWord(_p, "BEGIN") && !IsWord(_p + 1, "TRAN") && !IsWord(_p + 1, "TRANSACTION"))
            {
                _p++;
                var block = new BlockStmt();
                while (_p < _t.Count && !IsWord(_p, "END"))
                {
                    if (_t[_p].Text == ";") { _p++; continue; }
                    block.Body.Add(ParseStatement());
                }
                _p++;
                return block;
            }
            if (IsWord(_p, "ELSE") || IsWord(_p, "END"))
                return new SimpleStmt { Verb = "ERROR", ErrorNumber = 156, Error = "Incorrect syntax near the keyword '" + _t[_p++].Text + "'." };
            return Simple(Collect(false));
        }

        /// <summary>Collects the tokens of one statement (or of an IF condition) up to where the next one starts.</summary>
        List<Tok> Collect(bool condition)
        {
            var toks = new List<Tok>();
            int depth = 0, cases = 0;
            string verb = condition ? "IF" : _t[_p].Upper;
            bool values = false, set = false;
            for (; _p < _t.Count; _p++)
            {
                var k = _t[_p];
                if (k.Text == "(") depth++;
                else if (k.Text == ")") depth--;
                else if (depth == 0 && k.Kind == TokKind.Word && toks.Count > 0)
                {
                    string u = k.Upper, prev = toks[toks.Count - 1].Upper;
                    if (u == "CASE") cases++;
                    else if (u == "END" && cases > 0) cases--;
                    else if ((u == "ELSE" || u == "END") && cases == 0) break;
                    else if (u == "VALUES") values = true;
                    else if (StartWords.Contains(u))
                    {
                        bool inside = prev == "ON"
                            || (u == "SELECT" && ((verb == "INSERT" && !values) || verb == "WITH" || prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT"))
                            || (u == "SELECT" && verb == "CREATE" && prev == "AS")
                            || (u == "SET" && verb == "UPDATE" && !set)
                            || (u == "SET" && (prev == "DELETE" || prev == "UPDATE"))
                            || (u == "IF" && (prev == "TABLE" || prev == "INDEX" || prev == "VIEW"))
                            || (verb == "ALTER" && (u == "DROP" || u == "ALTER") && (IsWord(_p + 1, "COLUMN") || IsWord(_p + 1, "CONSTRAINT")));
                        if (!inside) break;
                        if (u == "SET") set = true;
                    }
                }
                else if (depth == 0 && k.Text == ";" && !condition) { _p++; break; }
                toks.Add(k);
            }
            return toks;
        }

        Stmt Simple(List<Tok> t)
        {
            string verb = t[0].Upper;
            string second = t.Count > 1 ? t[1].Upper : "";
            switch (verb)
            {
                // GO is skipped here, where SQL Server rejects it because it is only a batch
                // separator for client tools. USE switches no database, and PRINT sends no
                // message.
                case "GO": case "USE": case "PRINT":
                    return Noop();
                case "SET":
                    // Of the SET options, only NOCOUNT and FMTONLY are passed on. Any other SET
                    // option is ignored, and assigning a variable is refused, since variables are
                    // not supported.
                    if (second == "NOCOUNT" || second == "FMTONLY")
                        return new SimpleStmt { Verb = "OPTION", Option = second + " " + (t.Count > 2 ? t[2].Upper : "") };
                    if (t.Count > 1 && t[1].Kind == TokKind.Param) return Unsupported("variables");
                    return Noop();
                // BEGIN TRAN becomes SQLite's BEGIN IMMEDIATE, which does not nest: SQL Server
                // counts a second BEGIN TRAN in @@TRANCOUNT, while SQLite refuses it.
                case "BEGIN": return new SimpleStmt { Verb = "BEGIN", Sql = "BEGIN IMMEDIATE" };
                case "COMMIT": return new SimpleStmt { Verb = "COMMIT", Sql = "COMMIT" };
                case "ROLLBACK": return new SimpleStmt { Verb = "ROLLBACK", Sql = "ROLLBACK" };
                // DECLARE, WHILE, RETURN and SAVE TRANSACTION, all valid T-SQL, get error 40000
                // here.
                case "DECLARE": case "WHILE": case "RETURN": case "SAVE": return Unsupported(verb);
                case "EXEC": case "EXECUTE":
                    // Every EXEC fails with error 2812, system procedures included.
                    return new SimpleStmt { Verb = "ERROR", ErrorNumber = 2812, Error = "Could not find stored procedure '" + (t.Count > 1 ? t[1].Bare : "") + "'." };
                case "CREATE":
                    // CREATE DATABASE is accepted and creates nothing.
                    if (second == "DATABASE") return Noop();
                    if (second == "TABLE") return CreateTable(t);
                    if (t.Any(k => k.Upper == "INDEX")) return CreateIndex(t);
                    break;
                case "ALTER":
                    int add = t.FindIndex(k => k.Kind == TokKind.Word && k.Upper == "ADD");
                    if (second == "TABLE" && add > 0 && !(add + 1 < t.Count && t[add + 1].Upper == "CONSTRAINT")) return AlterAdd(t, add);
                    break;
                case "INSERT": case "UPDATE": case "DELETE":
                    t = OutputToReturning(t);
                    break;
            }
            return new SimpleStmt { Verb = verb, Sql = Render(Rewrite(t)) };
        }

        static SimpleStmt Noop() { return new SimpleStmt { Verb = "NOOP" }; }

        static SimpleStmt Unsupported(string what)
        {
            return new SimpleStmt { Verb = "ERROR", ErrorNumber = 40000, Error = "The SQL Server stand-in does not support " + what + "." };
        }

        static string Render(List<string> parts) { return string.Join(" ", parts); }

        // ---------------------------------------------------------------- DDL

        Stmt CreateTable(List<Tok> t)
        {
            int open = t.FindIndex(k => k.Text == "(");
            int close = Match(t, open);
            var defs = Split(t, open + 1, close);
            // An IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT, and its seed and
            // increment are dropped, so IDENTITY(100, 10) numbers rows 1, 2, 3 where SQL Server
            // gives 100, 110, 120.
            var identity = defs.FirstOrDefault(d => d.Count > 0 && d.Any(k => k.Upper == "IDENTITY") && !IsConstraint(d));
            var sb = new StringBuilder("CREATE TABLE " + Render(Rewrite(t.GetRange(2, open - 2))) + " (");
            bool first = true;
            foreach (var d in defs)
            {
                string sql;
                if (IsConstraint(d))
                {
                    var kept = d.Where(k => k.Upper != "CLUSTERED" && k.Upper != "NONCLUSTERED").ToList();
                    if (identity != null && kept.Any(k => k.Upper == "PRIMARY")
                        && kept.Count(k => k.IsName && string.Equals(k.Bare, identity[0].Bare, StringComparison.OrdinalIgnoreCase)) > 0
                        && kept.Count(k => k.Text == ",") == 0) continue;
                    sql = Render(Rewrite(kept));
                }
                else sql = ColumnDef(d, d == identity);
                sb.Append(first ? "" : ", ").Append(sql);
                first = false;
            }
            return new SimpleStmt { Verb = "CREATE", Sql = sb.Append(")").ToString() };
        }

        static bool IsConstraint(List<Tok> d)
        {
            string u = d.Count > 0 ? d[0].Upper : "";
            return d.Count > 0 && d[0].Kind == TokKind.Word && (u == "CONSTRAINT" || u == "PRIMARY" || u == "UNIQUE" || u == "FOREIGN" || u == "CHECK");
        }

        /// <summary>name type [constraints]: keeps the declared type (the stand-in answers with it), case-insensitive text.</summary>
        string ColumnDef(List<Tok> d, bool identity)
        {
            int i = 1;
            var type = new StringBuilder();
            if (i < d.Count && d[i].IsName)
            {
                type.Append(d[i++].Bare.ToUpperInvariant());
                if (i < d.Count && (d[i].Upper == "PRECISION" || d[i].Upper == "VARYING")) type.Append(" " + d[i++].Upper);
                if (i < d.Count && d[i].Text == "(")
                {
                    int j = Match(d, i);
                    type.Append("(" + string.Join(",", d.GetRange(i + 1, j - i - 1).Where(k => k.Text != ",")
                        .Select(k => k.Upper == "MAX" ? "2147483647" : k.Text)) + ")");
                    i = j + 1;
                }
            }
            string decl = type.ToString();
            var rest = new List<Tok>();
            for (; i < d.Count; i++)
            {
                string u = d[i].Kind == TokKind.Word ? d[i].Upper : "";
                if (u == "CLUSTERED" || u == "NONCLUSTERED" || u == "ROWGUIDCOL") continue;
                if (u == "DEFAULT" && decl.Contains("DATE") && i + 1 < d.Count && d[i + 1].Kind == TokKind.String)
                {
                    // a default date is kept in the same text form as the dates the stand-in stores
                    string date = d[++i].Text.Substring(1, d[i].Text.Length - 2);
                    rest.Add(d[i - 1]);
                    rest.Add(new Tok { Kind = TokKind.String, Text = "'" + TdsWriter.FormatDate(TdsWriter.ParseDate(date)) + "'" });
                    continue;
                }
                if (identity && u == "IDENTITY")
                {
                    if (i + 1 < d.Count && d[i + 1].Text == "(") i = Match(d, i + 1);
                    continue;
                }
                if (identity && u == "PRIMARY" && i + 1 < d.Count && d[i + 1].Upper == "KEY") { i++; continue; }
                rest.Add(d[i]);
            }
            string name = d[0].Text;
            if (identity) return name + " INTEGER PRIMARY KEY AUTOINCREMENT " + Render(Rewrite(rest));
            bool text = decl.Contains("CHAR") || decl.Contains("TEXT");
            bool collate = rest.Any(k => k.Upper == "COLLATE");
            // Character columns get COLLATE NOCASE so they compare case-insensitively, as under
            // SQL Server's default collations. NOCASE folds only ASCII letters, so 'É' and 'é'
            // still differ.
            return name + " " + decl + (text && !collate ? " COLLATE NOCASE " : " ") + Render(Rewrite(rest));
        }

        Stmt CreateIndex(List<Tok> t)
        {
            var kept = t.Where(k => k.Upper != "CLUSTERED" && k.Upper != "NONCLUSTERED").ToList();
            int open = kept.FindIndex(k => k.Text == "(");
            if (open > 0) kept = kept.GetRange(0, Match(kept, open) + 1);   // drops INCLUDE, WITH (...), ON [PRIMARY]
            return new SimpleStmt { Verb = "CREATE", Sql = Render(Rewrite(kept)) };
        }

        /// <summary>ALTER TABLE t ADD a int, b nvarchar(10): SQLite adds one column per statement.</summary>
        Stmt AlterAdd(List<Tok> t, int add)
        {
            var block = new BlockStmt();
            string table = Render(Rewrite(t.GetRange(2, add - 2)));
            int from = add + 1 < t.Count && t[add + 1].Upper == "COLUMN" ? add + 2 : add + 1;
            foreach (var d in Split(t, from, t.Count))
                block.Body.Add(new SimpleStmt { Verb = "ALTER", Sql = "ALTER TABLE " + table + " ADD COLUMN " + ColumnDef(d, false) });
            return block;
        }

        /// <summary>OUTPUT INSERTED.x / DELETED.x becomes SQLite's RETURNING x at the end of the statement.</summary>
        static List<Tok> OutputToReturning(List<Tok> t)
        {
            // SQLite's RETURNING reports the row as it is after an UPDATE, so DELETED.x in an
            // UPDATE gives the new value, where SQL Server gives the old one.
            int at = t.FindIndex(k => k.Kind == TokKind.Word && k.Upper == "OUTPUT");
            if (at < 0) return t;
            int end = at + 1, depth = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Text == "(") depth++;
                else if (t[end].Text == ")") depth--;
                else if (depth == 0 && t[end].Kind == TokKind.Word && new[] { "VALUES", "SELECT", "DEFAULT", "FROM", "WHERE" }.Contains(t[end].Upper)) break;
            }
            var cols = new List<Tok>();
            for (int i = at + 1; i < end; i++)
            {
                if ((t[i].Upper == "INSERTED" || t[i].Upper == "DELETED") && i + 1 < end && t[i + 1].Text == ".") { i++; continue; }
                cols.Add(t[i]);
            }
            var result = t.GetRange(0, at);
            result.AddRange(t.GetRange(end, t.Count - end));
            result.Add(new Tok { Kind = TokKind.Word, Text = "RETURNING" });
            result.AddRange(cols);
            return result;
        }

        // ---------------------------------------------------------------- expressions

        List<string> Rewrite(List<Tok> t)
        {
            MarkConcatenation(t);
            return Rewrite(t, 0, t.Count);
        }

        List<string> Rewrite(List<Tok> t, int from, int to)
        {
            var o = new List<string>();
            string limit = null;
            for (int i = from; i < to; i++)
            {
                var k = t[i];
                string u = k.Upper;
                if (k.Text == "(")
                {
                    int j = Match(t, i);
                    o.Add("(");
                    o.AddRange(Rewrite(t, i + 1, j));
                    o.Add(")");
                    i = j;
                    continue;
                }
                if (k.Kind == TokKind.Var)
                {
                    // @@ROWCOUNT maps to changes(), which counts only rows changed by INSERT,
                    // UPDATE or DELETE; SQL Server's @@ROWCOUNT also counts the rows a SELECT
                    // returned.
                    o.Add(u == "@@IDENTITY" ? "last_insert_rowid()" : u == "@@ROWCOUNT" ? "changes()" : k.Text);
                    continue;
                }
                if (k.Kind == TokKind.Binary) { o.Add("X'" + k.Text.Substring(2) + "'"); continue; }
                if (!k.IsName) { o.Add(k.Text); continue; }
                if (i + 1 < to && t[i + 1].Text == "." && (u == "DBO" || u == "SYS" || u == "INFORMATION_SCHEMA"))
                {
                    if (u == "DBO") { i++; continue; }                     // schema prefix
                    string view = i + 2 < to ? SystemView(u + "." + t[i + 2].Upper) : null;
                    if (view != null) { o.Add(view); i += 2; continue; }
                }
                if (k.Kind == TokKind.Quoted) { o.Add(k.Text); continue; }
                if (u == "SYSOBJECTS") { o.Add(SystemView("SYS.OBJECTS")); continue; }
                if (u == "CURRENT_TIMESTAMP") { o.Add(Now); continue; }
                if (u == "COLLATE" && i + 1 < to)
                {
                    o.Add("COLLATE");
                    // Only case sensitivity survives from a collation: a name containing _CS or
                    // BIN becomes BINARY and any other becomes NOCASE, so accent sensitivity
                    // (_AI/_AS) is lost.
                    o.Add(t[i + 1].Upper.Contains("_CS") || t[i + 1].Upper.Contains("BIN") ? "BINARY" : "NOCASE");
                    i++;
                    continue;
                }
                // The NOLOCK hint is dropped, so the read uses SQLite's normal locking instead of
                // SQL Server's dirty reads.
                if (u == "WITH" && i + 2 < to && t[i + 1].Text == "(" && t[i + 2].Upper == "NOLOCK") { i = Match(t, i + 1); continue; }
                if (u == "SELECT")
                {
                    o.Add(k.Text);
                    if (i + 1 < to && (t[i + 1].Upper == "DISTINCT" || t[i + 1].Upper == "ALL")) o.Add(t[++i].Text);
                    if (i + 2 < to && t[i + 1].Upper == "TOP")
                    {
                        i += 2;
                        if (t[i].Text == "(") { int j = Match(t, i); limit = Render(Rewrite(t, i, j + 1)); i = j; }
                        else limit = t[i].Text;
                    }
                    continue;
                }
                if (i + 1 < to && t[i + 1].Text == "(")
                {
                    int j = Match(t, i + 1);
                    string call = Function(u, t, i + 2, j);
                    if (call != null) { o.Add(call); i = j; continue; }
                }
                o.Add(k.Text);
            }
            if (limit != null) { o.Add("LIMIT"); o.Add(limit); }
            return o;
        }

        string Arg(List<List<Tok>> args, int n) { return Render(Rewrite(args[n], 0, args[n].Count)); }

        /// <summary>T-SQL functions SQLite names or reads differently; null leaves the call as written.</summary>
        string Function(string name, List<Tok> t, int from, int to)
        {
            var args = Split(t, from, to);
            switch (name)
            {
                // IFNULL keeps the replacement's own type and length, while T-SQL's ISNULL
                // converts it to the first argument's type. With a varchar(2) column, ISNULL(col,
                // 'abc') gives 'ab' in SQL Server and 'abc' here.
                case "ISNULL": return args.Count == 2 ? "IFNULL(" + Arg(args, 0) + ", " + Arg(args, 1) + ")" : null;
                case "GETDATE": case "SYSDATETIME": return Now;
                case "GETUTCDATE": case "SYSUTCDATETIME": return "(strftime('%Y-%m-%d %H:%M:%f','now'))";
                case "SCOPE_IDENTITY": return "last_insert_rowid()";
                case "NEWID":
                    return "(upper(hex(randomblob(4))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6))))";
                case "LEN": return "length(rtrim(" + Arg(args, 0) + "))";
                case "CAST":
                    {
                        int depth = 0, at = -1;
                        for (int i = from; i < to && at < 0; i++)
                        {
                            if (t[i].Text == "(") depth++;
                            else if (t[i].Text == ")") depth--;
                            else if (depth == 0 && t[i].Upper == "AS") at = i;
                        }
                        if (at < 0) return null;
                        return Cast(Render(Rewrite(t, from, at)), t.GetRange(at + 1, to - at - 1));
                    }
                // CONVERT's third argument, the style, is ignored, so CONVERT(varchar, d, 103)
                // gives the stored text of the date instead of dd/mm/yyyy.
                case "CONVERT": return args.Count >= 2 ? Cast(Arg(args, 1), args[0]) : null;
                case "OBJECT_ID":
                    if (args[0].Count != 1 || args[0][0].Kind != TokKind.String) return null;
                    // The object type argument is ignored, only tables and views are found, and
                    // the number returned is a sqlite_master rowid.
                    return "(SELECT rowid FROM sqlite_master WHERE type IN ('table','view') AND name = " + ObjectName(args[0][0]) + " COLLATE NOCASE)";
                case "COL_LENGTH":
                    if (args.Count != 2 || args[0].Count != 1 || args[1].Count != 1) return null;
                    return "(SELECT 1 FROM pragma_table_info(" + ObjectName(args[0][0]) + ") WHERE name = " + ObjectName(args[1][0]) + " COLLATE NOCASE)";
                case "YEAR": return "CAST(strftime('%Y', " + Arg(args, 0) + ") AS INTEGER)";
                case "MONTH": return "CAST(strftime('%m', " + Arg(args, 0) + ") AS INTEGER)";
                case "DAY": return "CAST(strftime('%d', " + Arg(args, 0) + ") AS INTEGER)";
                case "DATEADD":
                    {
                        if (args.Count != 3) return null;
                        string unit = DatePart(args[0]);
                        string n = Arg(args, 1);
                        if (unit == "weeks") { unit = "days"; n = "7 * (" + n + ")"; }
                        // SQLite's month and year modifiers carry an overflowing day into the next
                        // month. Adding 1 month to 2001-01-31 gives 2001-03-03 here, where SQL
                        // Server's DATEADD gives 2001-02-28.
                        return "strftime('%Y-%m-%d %H:%M:%f', " + Arg(args, 2) + ", CAST(" + n + " AS TEXT) || ' " + unit + "')";
                    }
                case "DATEDIFF":
                    {
                        if (args.Count != 3) return null;
                        string unit = DatePart(args[0]), a = Arg(args, 1), b = Arg(args, 2);
                        switch (unit)
                        {
                            case "years": return "(CAST(strftime('%Y', " + b + ") AS INTEGER) - CAST(strftime('%Y', " + a + ") AS INTEGER))";
                            case "months": return "((CAST(strftime('%Y', " + b + ") AS INTEGER) - CAST(strftime('%Y', " + a + ") AS INTEGER)) * 12 + CAST(strftime('%m', " + b + ") AS INTEGER) - CAST(strftime('%m', " + a + ") AS INTEGER))";
                            case "days": return "CAST(julianday(date(" + b + ")) - julianday(date(" + a + ")) AS INTEGER)";
                            // Hours, minutes and seconds are measured as rounded elapsed time, not
                            // as boundaries crossed as in SQL Server. From 10:59 to 11:01,
                            // DATEDIFF(hour) gives 0 here and 1 there.
                            case "hours": return "CAST(round((julianday(" + b + ") - julianday(" + a + ")) * 24) AS INTEGER)";
                            case "minutes": return "CAST(round((julianday(" + b + ") - julianday(" + a + ")) * 1440) AS INTEGER)";
                            default: return "CAST(round((julianday(" + b + ") - julianday(" + a + ")) * 86400) AS INTEGER)";
                        }
                    }
            }
            return null;
        }

        static string DatePart(List<Tok> a)
        {
            switch (a.Count == 1 ? a[0].Upper : "")
            {
                case "YEAR": case "YY": case "YYYY": return "years";
                case "MONTH": case "MM": case "M": return "months";
                case "WEEK": case "WK": case "WW": return "weeks";
                case "HOUR": case "HH": return "hours";
                case "MINUTE": case "MI": case "N": return "minutes";
                case "SECOND": case "SS": case "S": return "seconds";
                default: return "days";
            }
        }

        /// <summary>'dbo.[Name]' as a plain SQLite string literal 'Name'.</summary>
        static string ObjectName(Tok literal)
        {
            string s = literal.Kind == TokKind.String ? literal.Text.Substring(1, literal.Text.Length - 2).Replace("''", "'") : literal.Bare;
            s = s.Substring(s.LastIndexOf('.') + 1).Trim('[', ']', '"');
            return "'" + s.Replace("'", "''") + "'";
        }

        /// <summary>CAST/CONVERT: dates stay ISO text, character types become TEXT.</summary>
        static string Cast(string expr, List<Tok> type)
        {
            // A length in the target type is not applied, so CAST('abcdef' AS varchar(3)) gives
            // 'abcdef' here and 'abc' in SQL Server.
            string name = type.Count > 0 ? type[0].Upper : "";
            switch (name)
            {
                case "DATETIME": case "SMALLDATETIME": case "DATETIME2": case "DATETIMEOFFSET": case "UNIQUEIDENTIFIER":
                    return "(" + expr + ")";
                case "DATE": return "date(" + expr + ")";
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT": return "CAST(" + expr + " AS INTEGER)";
                case "FLOAT": case "REAL": return "CAST(" + expr + " AS REAL)";
                case "DECIMAL": case "NUMERIC": case "MONEY": return "CAST(" + expr + " AS NUMERIC)";
                default: return "CAST(" + expr + " AS TEXT)";
            }
        }

        string SystemView(string name)
        {
            string db = "'" + _database.Replace("'", "''") + "'";
            switch (name)
            {
                case "SYS.OBJECTS": case "SYS.TABLES":
                    // Only tables and views are listed, with sqlite_master rowids as their ids;
                    // SQL Server's sys.objects also lists procedures, constraints and other
                    // objects.
                    return "(SELECT name COLLATE NOCASE AS name, rowid AS id, rowid AS object_id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, "
                        + "CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%')";
                case "INFORMATION_SCHEMA.TABLES":
                    return "(SELECT " + db + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, "
                        + "CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%')";
                case "INFORMATION_SCHEMA.COLUMNS":
                    return "(SELECT " + db + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, "
                        + "p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE p.\"notnull\" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, "
                        + "lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END) AS DATA_TYPE "
                        + "FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%')";
            }
            return null;
        }

        // ---------------------------------------------------------------- string concatenation

        /// <summary>T-SQL joins strings with +; SQLite with ||. A chain a + b + c joins strings when one of its
        /// operands is a string literal, a string parameter, a character column or a string function.</summary>
        void MarkConcatenation(List<Tok> t)
        {
            // SQL Server chooses between adding and joining at each + by data type, left to right.
            // Here, a whole chain with one text operand becomes ||, so 1 + 2 + 'a' gives '12a'.
            // SQL Server adds 1 + 2 and then fails converting 'a' to int.
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].Text != "+" || t[i].Kind != TokKind.Op) continue;
                int start = OperandStart(t, i - 1);
                var operands = new List<KeyValuePair<int, int>> { new KeyValuePair<int, int>(start, i) };
                var pluses = new List<int> { i };
                int k = i;
                while (true)
                {
                    int end = OperandEnd(t, k + 1);
                    if (end < 0) break;
                    operands.Add(new KeyValuePair<int, int>(k + 1, end));
                    if (end < t.Count && t[end].Text == "+" && t[end].Kind == TokKind.Op) { pluses.Add(end); k = end; }
                    else break;
                }
                bool text = operands.Any(o => IsTextOperand(t, o.Key, o.Value));
                if (text) foreach (int p in pluses) t[p] = new Tok { Kind = TokKind.Op, Text = "||" };
                i = pluses[pluses.Count - 1];
            }
        }

        static int OperandEnd(List<Tok> t, int i)
        {
            if (i >= t.Count) return -1;
            var k = t[i];
            if (k.Text == "(") return Match(t, i) + 1;
            if (k.IsName)
            {
                int j = i + 1;
                while (j + 1 < t.Count && t[j].Text == "." && t[j + 1].IsName) j += 2;
                if (j < t.Count && t[j].Text == "(" && k.Kind == TokKind.Word) return Match(t, j) + 1;
                return j;
            }
            if (k.Kind == TokKind.Op) return k.Text == "-" ? OperandEnd(t, i + 1) : -1;
            return i + 1;
        }

        static int OperandStart(List<Tok> t, int j)
        {
            if (t[j].Text == ")")
            {
                int k = MatchBack(t, j);
                return k > 0 && t[k - 1].Kind == TokKind.Word && !StartWords.Contains(t[k - 1].Upper) ? k - 1 : k;
            }
            int s = j;
            while (s >= 2 && t[s - 1].Text == "." && t[s - 2].IsName) s -= 2;
            return s;
        }

        bool IsTextOperand(List<Tok> t, int from, int to)
        {
            var k = t[from];
            if (k.Kind == TokKind.String) return true;
            if (k.Kind == TokKind.Param) return to == from + 1 && _isTextParam(k.Text);
            if (!k.IsName) return false;
            if (to > from + 1 && t[to - 1].Text == ")" && t[from + 1].Text == "(")
            {
                string f = k.Upper;
                if (TextFunctions.Contains(f)) return true;
                if (f == "CONVERT") return t[from + 2].Upper.Contains("CHAR") || t[from + 2].Upper.Contains("TEXT");
                if (f == "CAST") { var ty = t[to - 2].Text == ")" ? t[MatchBack(t, to - 2) - 1] : t[to - 2]; return ty.Upper.Contains("CHAR") || ty.Upper.Contains("TEXT"); }
                if (f == "ISNULL" || f == "COALESCE") return IsTextOperand(t, from + 2, OperandEnd(t, from + 2));
                return false;
            }
            return _isTextColumn(t[to - 1].Bare);
        }
    }
}
