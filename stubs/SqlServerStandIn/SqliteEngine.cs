// Stand-in for Microsoft SQL Server: runs the translated statements on the SQLite file (Mono.Data.Sqlite)
// and answers them as SQL Server would: column metadata from the declared column types, rows, done counts, errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqliteEngine : IDisposable
    {
        readonly SqliteConnection _conn;
        readonly string _database;
        readonly int _spid;
        List<TdsParam> _params = new List<TdsParam>();
        HashSet<string> _textColumns;
        bool _noCount, _fmtOnly;
        public bool InTransaction;

        /// <summary>Creates the file if needed and switches it to WAL so readers and one writer share it.</summary>
        public static void Prepare(string file)
        {
            string dir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var conn = Open(file))
            using (var cmd = new SqliteCommand("PRAGMA journal_mode=WAL", conn))
                cmd.ExecuteNonQuery();
        }

        static SqliteConnection Open(string file)
        {
            var conn = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            conn.Open();
            return conn;
        }

        public SqliteEngine(string file, string database, int spid)
        {
            _database = database;
            _spid = spid;
            _conn = Open(file);
            Execute("PRAGMA foreign_keys=ON");
        }

        public void Dispose() { _conn.Dispose(); }

        /// <summary>sp_reset_connection: a pooled connection starts clean.</summary>
        public void Reset()
        {
            // Only NOCOUNT, FMTONLY and an open transaction are reset here, whereas SQL Server's
            // sp_reset_connection also restores the other SET options and drops the session's
            // temporary tables.
            _noCount = _fmtOnly = false;
            if (InTransaction) Execute("ROLLBACK");
        }

        /// <summary>Runs one SQLite statement without results (transaction control).</summary>
        public void Execute(string sql)
        {
            using (var cmd = new SqliteCommand(sql, _conn)) cmd.ExecuteNonQuery();
            if (sql.StartsWith("BEGIN")) InTransaction = true;
            else if (sql == "COMMIT" || sql == "ROLLBACK") InTransaction = false;
        }

        /// <summary>Runs a T-SQL batch (or the statement of sp_executesql with its parameters) and writes
        /// the results. On a failure it writes an ERROR token and returns false; the batch stops there.</summary>
        public bool Run(string tsql, List<TdsParam> parameters, TdsWriter w, bool inProc)
        {
            _params = parameters;
            Program.Log(_spid, (inProc ? "rpc: " : "batch: ") + tsql.Trim()
                + string.Concat(parameters.Select(p => " " + p.Name + "=" + (p.Value is DBNull ? "NULL" : Convert.ToString(p.Value)))));
            try
            {
                var statements = new SqlTranslator(_database, IsTextColumn, IsTextParam).Translate(tsql);
                foreach (var s in statements) Run(s, w, inProc);
                return true;
            }
            catch (Exception e)
            {
                int number;
                string message = ErrorText(e, out number);
                Program.Log(_spid, "error " + number + ": " + message);
                w.Message(true, number, 1, 16, message, "STANDIN", 1);
                return false;
            }
        }

        void Run(Stmt s, TdsWriter w, bool inProc)
        {
            if (s is BlockStmt)
            {
                foreach (var b in ((BlockStmt)s).Body) Run(b, w, inProc);
                return;
            }
            if (s is IfStmt)
            {
                var i = (IfStmt)s;
                bool yes;
                using (var cmd = Command(i.Condition)) yes = Convert.ToInt64(cmd.ExecuteScalar()) != 0;
                var branch = yes ? i.Then : i.Else;
                if (branch != null) Run(branch, w, inProc);
                return;
            }
            var st = (SimpleStmt)s;
            switch (st.Verb)
            {
                case "NOOP": return;
                case "ERROR": throw new StandInException(st.ErrorNumber, st.Error);
                case "OPTION":
                    if (st.Option.StartsWith("NOCOUNT")) _noCount = st.Option.EndsWith("ON");
                    else _fmtOnly = st.Option.EndsWith("ON");
                    return;
            }
            if (_fmtOnly && st.Verb != "SELECT") return;
            Program.Log(_spid, "  sqlite: " + st.Sql);
            byte done = inProc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone;
            ushort cmdType = st.Verb == "SELECT" ? TdsWriter.CmdSelect : st.Verb == "INSERT" ? TdsWriter.CmdInsert
                : st.Verb == "UPDATE" ? TdsWriter.CmdUpdate : st.Verb == "DELETE" ? TdsWriter.CmdDelete : (ushort)0;
            bool dml = cmdType != 0 && cmdType != TdsWriter.CmdSelect;
            using (var cmd = Command(st.Sql))
            using (var r = cmd.ExecuteReader())
            {
                if (r.FieldCount == 0)
                {
                    if (st.Verb == "BEGIN") InTransaction = true;
                    else if (st.Verb == "COMMIT" || st.Verb == "ROLLBACK") InTransaction = false;
                    if (st.Verb == "CREATE" || st.Verb == "ALTER" || st.Verb == "DROP") _textColumns = null;
                    ushort status = (ushort)(TdsWriter.DoneMore | (dml && !_noCount ? TdsWriter.DoneCount : 0) | (InTransaction ? TdsWriter.DoneInXact : 0));
                    w.Done(done, status, cmdType, dml ? r.RecordsAffected : 0);
                    return;
                }
                var cols = new List<TdsColumn>();
                for (int c = 0; c < r.FieldCount; c++) cols.Add(new TdsColumn { Name = ColumnName(r.GetName(c)) });
                var rows = new List<object[]>();
                while (!_fmtOnly && r.Read())
                {
                    var row = new object[cols.Count];
                    for (int c = 0; c < cols.Count; c++) row[c] = Raw(r, c);
                    rows.Add(row);
                }
                for (int c = 0; c < cols.Count; c++)
                {
                    ChooseKind(cols[c], r.GetDataTypeName(c), r.GetName(c), rows.Select(x => x[c]));
                    foreach (var row in rows) row[c] = TdsWriter.Convert(cols[c], row[c]);
                    WidenInt(cols[c], rows.Select(x => x[c]));
                }
                w.ColMetadata(cols);
                foreach (var row in rows) w.Row(cols, row);
                ushort rowStatus = (ushort)(TdsWriter.DoneMore | (_noCount ? 0 : TdsWriter.DoneCount) | (InTransaction ? TdsWriter.DoneInXact : 0));
                w.Done(done, rowStatus, cmdType == 0 ? TdsWriter.CmdSelect : cmdType, rows.Count);
            }
        }

        SqliteCommand Command(string sql)
        {
            var cmd = new SqliteCommand(sql, _conn);
            foreach (var p in _params)
            {
                if (string.IsNullOrEmpty(p.Name)) continue;
                cmd.Parameters.Add(new SqliteParameter(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, ToSqlite(p.Value)));
            }
            return cmd;
        }

        /// <summary>Parameter values as the SQLite file keeps them: dates as ISO text, bits as 0/1, GUIDs as text.</summary>
        static object ToSqlite(object v)
        {
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is DateTime) return TdsWriter.FormatDate((DateTime)v);
            if (v is Guid) return ((Guid)v).ToString("D").ToUpperInvariant();
            if (v is decimal) return (double)(decimal)v;
            if (v is int) return (long)(int)v;
            return v;
        }

        /// <summary>The cell's value, also where the stored text does not fit the declared type.</summary>
        static object Raw(SqliteDataReader r, int c)
        {
            try { return r.GetValue(c); }
            catch (Exception)
            {
                try { return r.GetString(c); } catch (Exception) { }
                try { return r.GetInt64(c); } catch (Exception) { }
                return r.GetDouble(c);
            }
        }

        /// <summary>SQL Server leaves an expression column without an alias unnamed.</summary>
        static string ColumnName(string name)
        {
            return Regex.IsMatch(name ?? "", @"^[\w#$@ ]*$") ? name : "";
        }

        /// <summary>The SQL Server type of a result column: from the declared column type where the column
        /// comes straight from a table, else from the values (an identity value answers as decimal(38,0)).</summary>
        static void ChooseKind(TdsColumn col, string decl, string name, IEnumerable<object> values)
        {
            string d = (decl ?? "").ToUpperInvariant().Replace("[", "").Replace("]", "");
            var m = Regex.Match(d, @"\((\d+)\s*(?:,\s*(\d+))?\)");
            if (d == "")
            {
                if (name == "last_insert_rowid()") { col.Kind = TdsKind.Decimal; col.Scale = 0; return; }
                object first = values.FirstOrDefault(v => !(v is DBNull) && v != null);
                if (first is long) { col.Kind = TdsKind.Int; col.Size = 4; }
                else if (first is double) { col.Kind = TdsKind.Float; col.Size = 8; }
                else if (first is byte[]) col.Kind = TdsKind.VarBinary;
                else if (first == null) { col.Kind = TdsKind.Int; col.Size = 4; }
                else if (values.All(v => v is DBNull || v == null || StoredDate.IsMatch(v.ToString()))) col.Kind = TdsKind.DateTime;
                else col.Kind = TdsKind.NVarChar;
            }
            else if (d.Contains("BIGINT")) { col.Kind = TdsKind.Int; col.Size = 8; }
            else if (d.Contains("SMALLINT")) { col.Kind = TdsKind.Int; col.Size = 2; }
            else if (d.Contains("TINYINT")) { col.Kind = TdsKind.Int; col.Size = 1; }
            else if (d.Contains("INT")) { col.Kind = TdsKind.Int; col.Size = 4; }
            else if (d.StartsWith("BIT") || d.StartsWith("BOOL")) col.Kind = TdsKind.Bit;
            else if (d.Contains("FLOAT") || d.Contains("DOUBLE")) { col.Kind = TdsKind.Float; col.Size = 8; }
            else if (d.StartsWith("REAL")) { col.Kind = TdsKind.Float; col.Size = 4; }
            else if (d.Contains("DECIMAL") || d.Contains("NUMERIC") || d.Contains("MONEY"))
            {
                col.Kind = TdsKind.Decimal;
                col.Scale = (byte)(m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : d.Contains("MONEY") ? 4 : 0);
            }
            else if (d.Contains("DATE") || d.Contains("TIMESTAMP") && !d.Contains("ROWVERSION")) col.Kind = TdsKind.DateTime;
            else if (d.Contains("UNIQUEIDENTIFIER") || d == "GUID") col.Kind = TdsKind.Guid;
            else if (d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) col.Kind = TdsKind.VarBinary;
            else col.Kind = TdsKind.NVarChar;
        }

        /// <summary>A computed value in the form dates are stored in (GETDATE(), MAX(date column)) answers as datetime.</summary>
        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

        /// <summary>An INTEGER column (SQLite's identity) may hold values past int.</summary>
        static void WidenInt(TdsColumn col, IEnumerable<object> values)
        {
            if (col.Kind != TdsKind.Int) return;
            long max = col.Size == 1 ? byte.MaxValue : col.Size == 2 ? short.MaxValue : col.Size == 4 ? int.MaxValue : long.MaxValue;
            long min = col.Size == 1 ? 0 : col.Size == 2 ? short.MinValue : col.Size == 4 ? int.MinValue : long.MinValue;
            if (values.OfType<long>().Any(v => v > max || v < min)) col.Size = 8;
        }

        bool IsTextParam(string name)
        {
            var p = _params.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return p != null && p.Value is string;
        }

        bool IsTextColumn(string name)
        {
            if (_textColumns == null)
            {
                _textColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = new SqliteCommand("SELECT p.name, upper(p.type) FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'", _conn))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string type = r.IsDBNull(1) ? "" : r.GetString(1);
                        if (type.Contains("CHAR") || type.Contains("TEXT")) _textColumns.Add(r.GetString(0));
                    }
            }
            return _textColumns.Contains(name);
        }

        /// <summary>SQL Server's error number and a message for a failure, so SqlClient throws a SqlException alike.</summary>
        static string ErrorText(Exception e, out int number)
        {
            if (e is StandInException) { number = ((StandInException)e).Number; return e.Message; }
            string text = e.Message;
            if (e is SqliteException && text.StartsWith("SQLite error")) text = text.Substring(text.IndexOf('\n') + 1).Trim();
            number = 50000;
            Match m;
            // Every SQLite uniqueness failure becomes 2627 naming only the columns. SQL Server
            // uses 2601 for a unique index, and its 2627 text names the constraint, the object and
            // the duplicate key value.
            if ((m = Regex.Match(text, "UNIQUE constraint failed: (.*)")).Success)
            { number = 2627; return "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + m.Groups[1].Value + ")."; }
            if ((m = Regex.Match(text, "NOT NULL constraint failed: (.*)")).Success)
            { number = 515; return "Cannot insert the value NULL into column '" + m.Groups[1].Value + "'; column does not allow nulls."; }
            if (text.Contains("FOREIGN KEY constraint failed"))
            { number = 547; return "The statement conflicted with a FOREIGN KEY constraint."; }
            if ((m = Regex.Match(text, "no such table: (.*)")).Success) { number = 208; return "Invalid object name '" + m.Groups[1].Value + "'."; }
            if ((m = Regex.Match(text, "no such column: (.*)")).Success) { number = 207; return "Invalid column name '" + m.Groups[1].Value + "'."; }
            if ((m = Regex.Match(text, "table (.*) already exists")).Success) { number = 2714; return "There is already an object named '" + m.Groups[1].Value + "' in the database."; }
            // SQL Server's 137 message names the undeclared variable, but this one does not.
            if (text.Contains("Insufficient parameters")) { number = 137; return "Must declare the scalar variable (a parameter is missing)."; }
            if (text.Contains("syntax error")) number = 102;
            return text;
        }
    }

    public class StandInException : Exception
    {
        public readonly int Number;
        public StandInException(int number, string message) : base(message) { Number = number; }
    }
}
