/*
 * Implements the DataBase operations against SQL Server. Each method builds a statement and hands
 * it, with its values, to this object's own execute or getDataSet path, to the entity's executeReq
 * or isExist, or to a ListsObjectDB that fills m_ldb. SQLString and m_params are instance state
 * that many methods overwrite just before running, so a later execute reuses whatever was set
 * last. makeCommand turns that pair into a SqlCommand with values named @p0 upward by position.
 * Each run closes only a connection it opened itself.
 */
namespace EvdaTix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The SQL Server side of the data layer (System.Data.SqlClient). Statements carry their values as
    /// positional parameters @p0, @p1, … taken from the parameter values given with the statement. With
    /// an empty statement the first value names a stored procedure, called with the other values; a
    /// statement text in that place (the way ListsObjectDB hands over m_Params) runs with the others as
    /// its parameters. The schema is sql/schema.sql (embedded), created by checkIfAddTables.
    /// </summary>
    [Serializable]
    public partial class SQLDataBase : DataBase
    {
        /// <summary>
        /// Not serialized: after deserialization the field is null, and connection() creates a new
        /// SqlConnection on first use.
        /// </summary>
        [NonSerialized]
        private SqlConnection m_db;
        private object[] m_params;

        /// <summary>
        /// The join is wrapped in a derived table named p so that callers' WHERE and ORDER BY text
        /// can use the aliases (Tid, Pat_LName, FileName …) by plain name. SQL Server does not let
        /// a WHERE refer to aliases defined in the SELECT list of the same level.
        /// </summary>
        public const string TESTS_SELECT =
            "SELECT * FROM (SELECT t.*, t.ID AS Tid, t.Pat_Num AS Pid, t.Pat_Num AS linkID, t.File_Name AS FileName, " +
            "p.IDNum, p.MRN, p.LastName, p.FirstName, p.BirthDate, p.Sex, p.Group_ID, p.IDNum AS Pat_Id, p.MRN AS Pat_MRN, " +
            "p.LastName AS Pat_LName, p.FirstName AS Pat_FName, p.BirthDate AS Pat_DOB " +
            "FROM Tests t INNER JOIN Patients p ON p.Pid = t.Pat_Num) p";

        public SQLDataBase(string connectionstr)
            : base(connectionstr)
        {
            // An empty array, never null, so makeCommand and the loops over values need no null
            // check.
            m_params = new object[0];
        }

        public SQLDataBase(string connectionstr, string sql, params object[] parameterValues)
            : base(connectionstr, sql)
        {
            // A null params array (an explicit null argument) is replaced with an empty one.
            m_params = parameterValues ?? new object[0];
        }

        #region commands

        private SqlConnection connection()
        {
            // Created lazily from ConnectionString and kept for the object's life, so every
            // command of this instance shares one connection.
            if (m_db == null)
                m_db = new SqlConnection(ConnectionString);
            return m_db;
        }

        private static object toDbValue(object value)
        {
            // SqlClient cannot infer a SQL type for unsigned integers or sbyte, so each is widened
            // to the next signed type that holds its whole range. For example, uint 4000000000
            // becomes long, and ulong becomes decimal. null becomes DBNull so the parameter is
            // sent as SQL NULL.
            if (value == null)
                return DBNull.Value;
            if (value is uint)
                return (long)(uint)value;
            if (value is ushort)
                return (int)(ushort)value;
            if (value is ulong)
                return (decimal)(ulong)value;
            if (value is sbyte)
                return (short)(sbyte)value;
            // An enum is sent as its Int32 value. Guid and char are sent as text, which matches
            // the string columns such as Diary.ID_Guid.
            if (value is Enum)
                return Convert.ToInt32(value);
            if (value is Guid)
                return value.ToString();
            if (value is char)
                return value.ToString();
            return value;
        }

        private SqlCommand makeCommand()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connection();
            string sql = SQLString ?? "";
            object[] values = m_params ?? new object[0];
            // An empty SQLString with a string first value switches to the value-list form. That
            // first value is either a procedure name or a full statement, and the remaining values
            // shift down to @p0.
            if (sql.Equals("") && values.Length > 0 && values[0] is string)
            {
                string first = (string)values[0];
                values = values.Skip(1).ToArray();
                // Only word characters, dots and brackets count as a procedure name. For example,
                // values {"dbo.GetX", 5, "a"} give "EXEC dbo.GetX @p0, @p1" with @p0 = 5 and @p1 =
                // "a". Any text containing a space, such as a SELECT, is run as the statement
                // itself.
                if (Regex.IsMatch(first, @"^[\w\.\[\]]+$"))
                {
                    sql = "EXEC " + first;
                    for (int i = 0; i < values.Length; i++)
                        sql += (i == 0 ? " " : ", ") + "@p" + i;
                }
                else
                    sql = first;
            }
            cmd.CommandText = sql;
            // Every value is added even if the statement does not use its name. SQL Server accepts
            // unused parameters, which insertPat relies on when it sends @p17 without using it.
            for (int i = 0; i < values.Length; i++)
            {
                object v = toDbValue(values[i]);
                SqlParameter p = cmd.Parameters.AddWithValue("@p" + i, v);
                // DateTime is pinned to SQL datetime, which covers only the years 1753 to 9999; a
                // value outside that range makes the command fail when it runs. Strings are pinned
                // to nvarchar, so non-ASCII text keeps its characters.
                if (v is DateTime)
                    p.SqlDbType = SqlDbType.DateTime;
                else if (v is string)
                    p.SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }

        /// <summary>
        /// Answers true only when this call opened the connection. Callers close it afterwards only
        /// in that case, so a connection already opened through Open() stays open across several
        /// calls.
        /// </summary>
        private bool openIfClosed()
        {
            if (connection().State == ConnectionState.Open)
                return false;
            // m_db is non-null here because connection() on the line above created it.
            m_db.Open();
            return true;
        }

        /// <summary>
        /// A failure to open is only traced, not thrown. The next execute or getDataSet then tries
        /// to open again and throws there.
        /// </summary>
        public override void Open()
        {
            try
            {
                openIfClosed();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        public override void Close()
        {
            if (m_db != null)
                m_db.Close();
        }

        /// <summary>
        /// Runs SQLString with m_params as a non-query. Any failure is rethrown as a plain
        /// Exception carrying only the message, so callers cannot catch SqlException here.
        /// </summary>
        public override bool execute()
        {
            bool opened = false;
            try
            {
                opened = openIfClosed();
                using (SqlCommand cmd = makeCommand())
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                if (opened)
                    Close();
            }
        }

        public override bool executeQuick()
        {
            // With no statement text nothing runs and the answer is false, even when m_params
            // holds a procedure name.
            if (SQLString == null || SQLString.Equals(""))
                return false;
            return execute();
        }

        /// <summary>
        /// Runs the statement and answers the identity it created (0 when none).
        /// </summary>
        public override int executeQuery()
        {
            bool opened = false;
            try
            {
                opened = openIfClosed();
                using (SqlCommand cmd = makeCommand())
                    cmd.ExecuteNonQuery();
                // @@IDENTITY is read on the same connection before the finally block can close it,
                // because the value is kept per connection. It answers the last identity made in
                // any scope of that session, triggers included.
                using (SqlCommand cmd = new SqlCommand("SELECT @@IDENTITY", m_db))
                {
                    object id = cmd.ExecuteScalar();
                    if (id == null || id == DBNull.Value)
                        return 0;
                    // Convert.ToInt32 turns the numeric identity into int. Any error, including a
                    // failed insert, is traced and answers 0.
                    return Convert.ToInt32(id);
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
                return 0;
            }
            finally
            {
                if (opened)
                    Close();
            }
        }

        public override DataSet getDataSet(string table)
        {
            // The adapter fills into a table named after the table argument, or "Table" when that
            // is null or empty. getDataTable still reads Tables[0] either way.
            DataSet set = new DataSet();
            bool opened = false;
            try
            {
                opened = openIfClosed();
                using (SqlCommand cmd = makeCommand())
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    adapter.Fill(set, (table == null || table.Equals("")) ? "Table" : table);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                if (opened)
                    Close();
            }
            return set;
        }

        public override DataTable getDataTable(string table)
        {
            DataSet set = getDataSet(table);
            // Tables[0] is the first table the statement returned.
            return set.Tables[0];
        }

        public override DataSet getDataSetPat(string table, uint PID)
        {
            try
            {
                // Replaces this object's statement and values. PID is a uint, which toDbValue
                // widens to long.
                SQLString = "SELECT * FROM Patients WHERE Pid = @p0";
                m_params = new object[] { PID };
                return getDataSet(table);
            }
            catch (Exception)
            {
            }
            // Any failure, including a connection error, is swallowed and answers null rather than
            // an empty set.
            return null;
        }

        /// <summary>
        /// The rows of table storprocedure names (the diaries for "dDiaries") whose test is ID.
        /// </summary>
        public override DataTable getDataTable(string storprocedure, string table, uint ID)
        {
            // Only the table argument is used; the statement always reads Diary for test ID in
            // RowID order.
            SQLString = "SELECT * FROM Diary WHERE TID = @p0 ORDER BY RowID";
            m_params = new object[] { ID };
            return getDataTable(table);
        }

        private bool run(ObjectDB obj, string sql, params object[] values)
        {
            try
            {
                // The entity runs the statement itself with this connection string. An exception
                // is traced and answers false, so callers cannot tell a failure from a statement
                // that affected nothing.
                return obj.executeReq(ConnectionString, sql, values);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        private bool exists(ObjectDB obj, string sql, params object[] values)
        {
            try
            {
                // Same contract as run: a lookup that throws counts as not existing.
                return obj.isExist(ConnectionString, sql, values);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Fills m_ldb with the rows of sql; values go to the statement as its parameters.
        /// </summary>
        private bool list(string table, string sql, string column, string objectname, params object[] values)
        {
            m_sqlstr = sql;
            // Without values the list reads sql directly. With values, m_Params carries sql first
            // and the values after it, the shape makeCommand reads as a statement plus @p0 upward.
            // For example, values {7} give m_Params {sql, 7}, with 7 bound to @p0.
            if (values.Length == 0)
                m_ldb = new ListsObjectDB(ConnectionString, table, sql, "", column, objectname);
            else
            {
                m_ldb = new ListsObjectDB(ConnectionString, table, sql, sql, column, objectname);
                m_ldb.m_objectParam = true;
                m_ldb.m_Params = new object[] { sql }.Concat(values).ToArray();
            }
            return m_ldb.initObjectList();
        }

        private static string sqlDate(DateTime date)
        {
            // Invariant culture keeps the fixed four-digit year, two-digit month and day, and dot
            // before the milliseconds whatever the machine's regional settings. The date fragments
            // below embed this text as a quoted literal.
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion

        #region schema and version

        /// <summary>
        /// The CREATE TABLE statements of sql/schema.sql, keyed by table name, in file order.
        /// </summary>
        public static List<KeyValuePair<string, string>> getSchemaTables()
        {
            List<KeyValuePair<string, string>> tables = new List<KeyValuePair<string, string>>();
            // The resource name includes the namespace and folder. If it is missing, the stream is
            // null and the StreamReader constructor throws ArgumentNullException.
            using (Stream stream = typeof(SQLDataBase).Assembly.GetManifestResourceStream("EvdaTix.sql.schema.sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                // Splits the script at lines holding only GO, the batch separator the server
                // itself does not accept.
                foreach (string statement in Regex.Split(reader.ReadToEnd(), @"^\s*GO\s*$", RegexOptions.Multiline))
                {
                    // Only batches that start a CREATE TABLE or CREATE VIEW are kept, keyed by the
                    // object name. Other batches of the script are ignored.
                    Match m = Regex.Match(statement, @"^\s*CREATE\s+(?:TABLE|VIEW)\s+(\w+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    if (m.Success)
                        tables.Add(new KeyValuePair<string, string>(m.Groups[1].Value, statement.Trim()));
                }
            }
            return tables;
        }

        private DataTable probeTable(string table)
        {
            // WHERE 1=2 returns no rows but the full column list. A missing table makes
            // getDataTable throw, which checkIfAddTables treats as the signal to create it.
            SQLString = String.Format("SELECT * FROM {0} WHERE 1=2", table);
            m_params = new object[0];
            return getDataTable(table);
        }

        private bool runStatement(string sql, params object[] values)
        {
            SQLString = sql;
            // Overwrites this object's statement and values before execute runs them.
            m_params = values;
            return execute();
        }

        /// <summary>
        /// Creates each table of the schema that the database lacks, and writes the version row into a
        /// new database.
        /// </summary>
        public override bool checkIfAddTables()
        {
            try
            {
                foreach (KeyValuePair<string, string> table in getSchemaTables())
                {
                    try
                    {
                        // Tables and views are probed in file order, so a view created here can
                        // rely on tables that come before it in the script.
                        probeTable(table.Key);
                    }
                    catch (Exception)
                    {
                        // An error in one CREATE propagates to the outer catch and stops the
                        // remaining tables; the method then answers false.
                        runStatement(table.Value);
                    }
                }
                // An empty answer means DBVersion had no rows or could not be read. The current
                // code version is then recorded as the database's version.
                if (getVersionNumber().Equals(""))
                    runStatement("INSERT INTO DBVersion (Version, UpdateDate) VALUES (@p0, @p1)", getLastDBVersion(), DateTime.Now);
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Adds to Tests the columns of the schema it lacks.
        /// </summary>
        public override bool alterTestsTable()
        {
            try
            {
                string create = getSchemaTables().First(t => t.Key.Equals("Tests")).Value;
                DataTable current = probeTable("Tests");
                // Everything after the first "(" of the CREATE statement is read line by line, one
                // column definition per line.
                string body = create.Substring(create.IndexOf('(') + 1);
                foreach (string line in body.Split('\n'))
                {
                    // Splits a line such as "Upload_Status INT NULL," into name "Upload_Status"
                    // and definition "INT NULL", with the trailing comma dropped. Lines with a
                    // single token, such as ")", do not match.
                    Match m = Regex.Match(line, @"^\s*(\w+)\s+(.+?),?\s*$");
                    // Identity columns are skipped, because a table can hold only one and ALTER
                    // TABLE ADD would add a second.
                    if (m.Success && !current.Columns.Contains(m.Groups[1].Value) && !m.Groups[2].Value.Contains("IDENTITY"))
                        runStatement(String.Format("ALTER TABLE Tests ADD {0} {1}", m.Groups[1].Value, m.Groups[2].Value));
                }
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        public override string getVersionNumber()
        {
            try
            {
                // Newest row first (highest ID), so the first list item is the latest recorded
                // version.
                list("DBVersion", "SELECT Version FROM DBVersion ORDER BY ID DESC", "Version", "");
                if (m_ldb.m_List.Count > 0)
                    return m_ldb.m_List.First().Name;
            }
            catch (Exception)
            {
            }
            return "";
        }

        public override string getLastDBVersion()
        {
            return LASTDBVERSION;
        }

        #endregion

        #region date and filter fragments

        public override string getSQLbyTestDate(DateTime dt_from, DateTime dt_to, bool changeformat)
        {
            // The changeformat argument is not read. Both ends are inclusive and embedded as
            // literals rather than parameters, because callers splice this fragment into a larger
            // WHERE text.
            return String.Format("(Pic_Record_DT >= '{0}' AND Pic_Record_DT <= '{1}')", sqlDate(dt_from), sqlDate(dt_to));
        }

        public override string getSQLForTestDate(DateTime test_date)
        {
            return String.Format(" AND (Pic_Record_DT = '{0}')", sqlDate(test_date));
        }

        public override string getSQLbyBirthDate(DateTime dt_from, DateTime dt_to)
        {
            return String.Format("(BirthDate >= '{0}' AND BirthDate <= '{1}')", sqlDate(dt_from), sqlDate(dt_to));
        }

        public override string getSQLForNotReported()
        {
            // A test counts as not reported when it has no report date or one no later than
            // Common.DEFAULTDATETIME.
            return String.Format("(Rep_DT IS NULL OR Rep_DT <= '{0}')", sqlDate(Common.DEFAULTDATETIME));
        }

        public override string makeSQLStringForTypes(string typeStr, string sqlstrsample)
        {
            try
            {
                // a data folder's name stands for each type kept in it (HLT4: the Holter types), as AccessDataBase's groups
                string[] types = Enumerable.Range(0, Common.TYPECOUNT).Where(t => !typeStr.Equals("") && Common.getStringType(t).Equals(typeStr))
                    .Select(t => String.Format(sqlstrsample, t)).ToArray();
                // Each type index whose string type equals typeStr yields one formatted sample,
                // joined with OR. For example, a sample "File_Type = {0}" matching indices 3 and 5
                // gives "File_Type = 3 OR File_Type = 5". With no match, including an empty
                // typeStr, the sample is formatted once with getTypeForString(typeStr).
                return types.Length > 0 ? String.Join(" OR ", types) : String.Format(sqlstrsample, Common.getTypeForString(typeStr));
            }
            catch (Exception)
            {
            }
            return "";
        }

        #endregion

        #region patients

        public override bool searchPatients(string sqlselect)
        {
            // an empty CombinedField column: Patient shows itself as "ID;MRN;last;first" (the patient pop-up's list)
            string sql = "SELECT *, '' AS CombinedField FROM Patients AS p";
            // sqlselect is placed after WHERE as raw SQL text, so it may refer to any Patients
            // column through alias p.
            if (!sqlselect.Equals(""))
                sql = String.Format("{0} WHERE {1}", sql, sqlselect);
            sql += " ORDER BY p.LastName, p.FirstName";
            try
            {
                m_sqlstr = sql;
                m_ldb = new ListsObjectDB(ConnectionString, Properties.Resources.PATIENT_TABLE, sql, "", "", Properties.Resources.PATIENT, false);
                return m_ldb.initObjectList();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// The lookup is chosen in order: by key when ID is set, by IDNum alone when both names are
        /// empty, otherwise by IDNum together with both names. The param argument is not read.
        /// </summary>
        public override bool isPatExist(Patient pat, int param)
        {
            if (pat.ID > 0)
                return exists(pat, "SELECT * FROM Patients WHERE Pid = @p0", pat.ID);
            if (pat.LastName.Equals("") && pat.FirstName.Equals(""))
                return exists(pat, "SELECT * FROM Patients WHERE IDNum = @p0", pat.IDNumber);
            return exists(pat, "SELECT * FROM Patients WHERE IDNum = @p0 AND LastName = @p1 AND FirstName = @p2",
                pat.IDNumber, pat.LastName, pat.FirstName);
        }

        private static object[] patientValues(Patient pat)
        {
            // Value positions match PATIENT_COLUMNS and PATIENT_VALUES (@p0 to @p16), with ID last
            // as @p17. updatePat's WHERE and insertPat's explicit key rely on that last position.
            return new object[] { pat.IDNumber, pat.LastName, pat.FirstName, pat.BirthDate, pat.Sex, pat.Weight, pat.Height,
                pat.Group, pat.Phone1, pat.Phone2, pat.Fax, pat.EMail, pat.Address, pat.Medications, pat.Other,
                pat.Indications, pat.MRNNumber, pat.ID };
        }

        private const string PATIENT_COLUMNS = "IDNum, LastName, FirstName, BirthDate, Sex, Weight, Height, Group_ID, Phone1, " +
            "Phone2, Fax, Email, Address, Medications, Other, Indications, MRN";

        private const string PATIENT_VALUES = "@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16";

        public override bool insertPat(Patient pat)
        {
            string empty = string.Empty;
            // The error text is discarded; only the success flag is returned.
            return insertPat(pat, ref empty);
        }

        /// <summary>
        /// A patient that carries its key keeps it (IDENTITY_INSERT); others get a new one.
        /// </summary>
        public override bool insertPat(Patient pat, ref string errMessage)
        {
            string sql;
            // IDENTITY_INSERT is switched on and off inside the same batch, because the setting
            // belongs to the session and only one table per session may have it on.
            if (pat.ID > 0)
                sql = String.Format("SET IDENTITY_INSERT Patients ON; INSERT INTO Patients (Pid, {0}) VALUES (@p17, {1}); " +
                    "SET IDENTITY_INSERT Patients OFF", PATIENT_COLUMNS, PATIENT_VALUES);
            else
                sql = String.Format("INSERT INTO Patients ({0}) VALUES ({1})", PATIENT_COLUMNS, PATIENT_VALUES);
            try
            {
                // Errors are reported through errMessage instead of being traced, so the caller
                // can show them.
                return pat.executeReq(ConnectionString, sql, patientValues(pat));
            }
            catch (Exception exception)
            {
                errMessage = exception.Message;
            }
            return false;
        }

        public override bool updatePat(Patient pat)
        {
            return run(pat, "UPDATE Patients SET IDNum = @p0, LastName = @p1, FirstName = @p2, BirthDate = @p3, Sex = @p4, " +
                "Weight = @p5, Height = @p6, Group_ID = @p7, Phone1 = @p8, Phone2 = @p9, Fax = @p10, Email = @p11, Address = @p12, " +
                "Medications = @p13, Other = @p14, Indications = @p15, MRN = @p16 WHERE Pid = @p17", patientValues(pat));
        }

        public override bool deletePat(Patient pat)
        {
            return run(pat, "DELETE FROM Patients WHERE Pid = @p0", pat.ID);
        }

        #endregion

        #region tests

        private void searchTestList(string sqlselect, string order)
        {
            string sql = TESTS_SELECT;
            // When isStatement accepts sqlselect, it is placed into TESTS_OF_STATEMENT instead of
            // being appended as a WHERE condition. The order text is appended in both cases.
            if (isStatement(sqlselect))
                sql = String.Format(TESTS_OF_STATEMENT, sqlselect);
            else if (!sqlselect.Equals(""))
                sql = String.Format("{0} WHERE {1}", sql, sqlselect);
            sql += order;
            m_sqlstr = sql;
            m_ldb = new ListsObjectDB(ConnectionString, MainWindow.m_TEST, sql, "", "", Properties.Resources.TEST, false);
            // m_initpat is set before initObjectList so the listed tests are built with their
            // patients. The list's result is not returned.
            m_ldb.m_initpat = true;
            m_ldb.initObjectList();
        }

        public override void searchTests(string sqlselect)
        {
            searchTestList(sqlselect, " ORDER BY Pic_Record_DT DESC");
        }

        public override void searchTestsHistory(string sqlselect)
        {
            searchTestList(sqlselect, " ORDER BY Pic_Record_DT");
        }

        /// <summary>
        /// The orders of the work list that t names: tests that carry an order number and have no record
        /// file yet, by t's order number, or else by its patient's ID and names; shown as CombinedField.
        /// </summary>
        public override bool searchOrders(Test t)
        {
            List<string> where = new List<string> { "o.Pic_Num1 <> ''", "(o.File_Name IS NULL OR o.File_Name = '')" };
            List<object> values = new List<object>();
            // A non-empty order number alone selects the orders. Otherwise the patient's IDNum,
            // last name and first name are used, each only when it is not empty.
            if (!t.Order.Equals(""))
                values.Add(t.Order);
            else
            {
                values.Add(t.PatientProp.IDNumber);
                values.Add(t.PatientProp.LastName);
                values.Add(t.PatientProp.FirstName);
            }
            string[] columns = t.Order.Equals("") ? new[] { "o.IDNum", "o.LastName", "o.FirstName" } : new[] { "o.Pic_Num1" };
            // Skipped values keep their index, so the @p names still line up with m_Params. For
            // example, an empty IDNumber with both names set gives "o.LastName = @p1 AND
            // o.FirstName = @p2", and @p0 is sent unused.
            for (int i = 0; i < columns.Length; i++)
                if (!values[i].Equals(""))
                    where.Add(String.Format("{0} = @p{1}", columns[i], i));
            // CombinedField joins order number, ID and names with ";" for the pop-up list. SQL
            // Server yields NULL for the whole text if any part is NULL.
            string sql = String.Format("SELECT o.*, o.Pic_Num1 + ';' + o.IDNum + ';' + o.LastName + ';' + o.FirstName AS CombinedField " +
                "FROM ({0}) o WHERE {1} ORDER BY o.Pic_Record_DT", TESTS_SELECT, String.Join(" AND ", where));
            try
            {
                m_sqlstr = sql;
                m_ldb = new ListsObjectDB(ConnectionString, MainWindow.m_TEST, sql, sql, "", Properties.Resources.TEST);
                m_ldb.m_objectParam = true;
                // The statement goes first in m_Params, followed by the values for @p0 upward, the
                // same shape list() builds.
                m_ldb.m_Params = new object[] { sql }.Concat(values).ToArray();
                m_ldb.m_initpat = true;
                return m_ldb.initObjectList();
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool searchTestsOld()
        {
            try
            {
                m_sqlstr = TESTS_SELECT;
                // Every test with its patient columns, unfiltered and in no set order, built
                // without separate patient objects (m_initpat false).
                m_ldb = new ListsObjectDB(ConnectionString, MainWindow.m_TEST, m_sqlstr, "", "", Properties.Resources.TEST, true);
                m_ldb.m_initpat = false;
                return m_ldb.initObjectList();
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override int getTestCount(string sqlselect)
        {
            try
            {
                string sql = TESTS_SELECT;
                if (!sqlselect.Equals(""))
                    sql = String.Format("{0} WHERE {1}", sql, sqlselect);
                m_ldb = new ListsObjectDB(ConnectionString, MainWindow.m_TEST, sql, "", "", "");
                // -1 stands for a failure, so 0 still means "no tests match".
                return m_ldb.getCount();
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>
        /// The distinct values of one Tests column (filter lists).
        /// </summary>
        public override void initTests(string sqlselect, string column, string strobject)
        {
            // Without a column name nothing is listed, and m_ldb keeps its previous contents.
            if (column.Equals(""))
                return;
            // The column name and the filter are spliced into the text as given. The filter is
            // wrapped in parentheses so an OR inside it cannot escape the IS NOT NULL condition.
            string sql = String.Format("SELECT DISTINCT {0} FROM Tests WHERE {0} IS NOT NULL", column);
            if (!sqlselect.Equals(""))
                sql = String.Format("{0} AND ({1})", sql, sqlselect);
            sql += String.Format(" ORDER BY {0}", column);
            list(MainWindow.m_TEST, sql, column, strobject);
        }

        public override bool isTestExist(Test test, string sql)
        {
            // With an empty sql the test is looked up by key. A statement is appended to
            // TESTS_OF_REPORTPHYS. Any other text is treated as a condition on the joined test
            // list.
            if (sql.Equals(""))
                return exists(test, "SELECT * FROM Tests WHERE ID = @p0", test.ID);
            if (isStatement(sql))
                return exists(test, TESTS_OF_REPORTPHYS + sql);
            // the callers hand a condition over the tests list (getSQLForSameTestName)
            return exists(test, String.Format("{0} WHERE {1}", TESTS_SELECT, sql));
        }

        private static object[] testValues(Test test)
        {
            // 36 values: positions 0 to 34 pair with TEST_COLUMNS by index only, and ID is last as
            // @p35. So Tachycardia (29) lands in Pic_Height and VisitNumber (34) in Pic_Ext8.
            // Reordering either list shifts every later column.
            return new object[] { test.PatientID, test.Backup, test.FileName, test.TestDateTime, test.FileDateTime, test.Size,
                test.Type, test.Status, test.Description, test.Technician, test.Location, test.Physician, test.RefPhysician,
                test.ReportPhysician, test.RefDepartment, test.Category, test.ReportDate, test.PrintDate, test.ExportDate,
                test.AlertDate, test.EmergensyStatus, test.Archive, test.ReportNumber, test.PDFReportName, test.Order,
                test.TestEndDateTime, test.TestEstimatedEndDate, test.AnalysisCenter, test.AnalyzingTechnician,
                test.Tachycardia, test.Bradycardia, test.Pause, test.Indications, test.Medications, test.VisitNumber, test.ID };
        }

        private static readonly string[] TEST_COLUMNS = { "Pat_Num", "Bup_ID", "File_Name", "Pic_Record_DT", "File_Date",
            "File_Size", "File_Type", "Pic_Status", "Pic_Comment", "Pic_Technician", "Location", "Pic_Doctor", "Ref_Doctor",
            "Rep_Doctor", "Ref_Part", "Part", "Rep_DT", "Prt_DT", "Exp_DT", "Alt_DT", "Urgent", "Archive", "Rep_Cnt",
            "Rep_File", "Pic_Num1", "End_Test_Time", "Pic_Estimated_End_Test_Date", "Pic_Ext1", "Pic_Ext2", "Pic_Height",
            "Pic_Weight", "Pic_Update", "Pic_Ext5", "Pic_Ext6", "Pic_Ext8" };

        /// <summary>
        /// Answers the test's key: the new one, or the one it carried (kept with IDENTITY_INSERT).
        /// </summary>
        public override int insertTest(Test test)
        {
            string columns = String.Join(", ", TEST_COLUMNS);
            // Builds "@p0, @p1, … @p34", one name per column, in the same order as the column
            // list.
            string values = String.Join(", ", TEST_COLUMNS.Select((c, i) => "@p" + i));
            try
            {
                if (test.ID > 0)
                {
                    string sql = String.Format("SET IDENTITY_INSERT Tests ON; INSERT INTO Tests (ID, {0}) VALUES (@p35, {1}); " +
                        "SET IDENTITY_INSERT Tests OFF", columns, values);
                    // With an explicit key the test keeps its ID, which is answered on success.
                    // Otherwise executeQuery answers the newly created identity. Any failure
                    // answers 0.
                    return test.executeReq(ConnectionString, sql, testValues(test)) ? (int)test.ID : 0;
                }
                return test.executeQuery(ConnectionString, String.Format("INSERT INTO Tests ({0}) VALUES ({1})", columns, values),
                    testValues(test));
            }
            catch (Exception)
            {
            }
            return 0;
        }

        public override int updateTest(Test test)
        {
            // Skip(1) leaves Pat_Num out, so an update never moves a test to another patient. The
            // Select index restarts at 0, hence i + 1: File_Name gets "@p2", matching its position
            // in testValues.
            string set = String.Join(", ", TEST_COLUMNS.Skip(1).Select((c, i) => c + " = @p" + (i + 1)));
            if (run(test, String.Format("UPDATE Tests SET {0} WHERE ID = @p35", set), testValues(test)))
                return (int)test.ID;
            return 0;
        }

        public override bool deleteTest(Test test)
        {
            return run(test, "DELETE FROM Tests WHERE ID = @p0", test.ID);
        }

        public override bool updateTestsUploadStatus(int TID, int status)
        {
            try
            {
                // Through runStatement this overwrites SQLString and m_params. A failing execute
                // throws, which is caught here and answers false.
                return runStatement("UPDATE Tests SET Upload_Status = @p0, Upload_DT = @p1 WHERE ID = @p2", status, DateTime.Now, TID);
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool insertUploads(uint TID, string fileName, DateTime upldate, uint fsize)
        {
            // A new upload row starts with UploaderStatus 0 and ChunkUploadSize 0. The
            // UploadObject only serves to run the statement.
            return run(new UploadObject(TID, fileName, upldate, fsize), "INSERT INTO Uploads (FileTransferID, FileName, " +
                "UploaderStatus, uploadStatusDate, ChunkUploadSize, FileSize) VALUES (@p0, @p1, 0, @p2, 0, @p3)", TID, fileName, upldate, fsize);
        }

        public override bool updateTestsUploads(int TID, int upStatus)
        {
            return run(new UploadObject(), "UPDATE Uploads SET UploaderStatus = @p0, uploadStatusDate = @p1 WHERE FileTransferID = @p2",
                upStatus, DateTime.Now, TID);
        }

        public override DataSet getExtendedDataSet(string table, int tid)
        {
            _ECGDBaseA ecgdbaseA = new _ECGDBaseA();
            // Only tables defined in the typed _ECGDBaseA data set are read. Any other name
            // answers the empty data set.
            if (ecgdbaseA.Tables.Contains(table))
            {
                SQLString = String.Format("SELECT * FROM {0} WHERE TID = @p0", ecgdbaseA.Tables[table].TableName);
                m_params = new object[] { tid };
                // The connection is not opened here. SqlDataAdapter.Fill opens a closed connection
                // itself and closes it again afterwards.
                using (SqlCommand cmd = makeCommand())
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    adapter.Fill(ecgdbaseA, ecgdbaseA.Tables[table].TableName);
            }
            return ecgdbaseA;
        }

        #endregion

        #region users, groups, backups, change mark

        /// <summary>
        /// The callers' columns and the user's description last: the Users list of TestProperties reads
        /// its columns by position up to the fifth ("Description").
        /// </summary>
        public override string getUsersSQL(string column)
        {
            // column is spliced in as given and may list several columns; Description always
            // follows them.
            return String.Format("SELECT {0}, Description FROM Users", column);
        }

        /// <summary>
        /// The users as ManageTests lists them: ID, the user name (Aspect) and the number of stored tests
        /// the user reports (Test.ReportPhysician).
        /// </summary>
        public override void initUsers(string sqlselect)
        {
            string sql = "SELECT u.ID, u.UserName AS Aspect, (SELECT COUNT(*) FROM Test t WHERE t.ReportPhysician = u.UserName " +
                "AND t.deleted = 0) AS Tests FROM Users u";
            // sqlselect is appended as raw WHERE text on alias u. The rows are listed under the
            // Aspect column.
            if (!sqlselect.Equals(""))
                sql = String.Format("{0} WHERE {1}", sql, sqlselect);
            list("Users", sql + " ORDER BY u.UserName", "Aspect", "");
        }

        private static object[] userValues(User user)
        {
            // An empty UserName falls back to Name. The first eight values fill insert and update
            // alike, and ID (@p8) is used only by updateUser's WHERE.
            return new object[] { user.UserName.Equals("") ? user.Name : user.UserName, user.Password, user.Blind, user.Type,
                user.Date, user.SQLSettings, user.Kind, user.Name, user.ID };
        }

        public override bool insertUser(User user)
        {
            return run(user, "INSERT INTO Users (UserName, Password, Blind, Type, Date, SQLSettings, Kind, Name) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", userValues(user));
        }

        public override bool isUserExist(User user)
        {
            // The most specific lookup is chosen from what the user carries. With no name, no ID
            // and no type, the answer is true whenever any user exists at all.
            if (!user.UserName.Equals(""))
            {
                if (!user.Password.Equals(""))
                {
                    if (!user.Type.Equals(""))
                        return exists(user, "SELECT * FROM Users WHERE UserName = @p0 AND Password = @p1 AND Type = @p2",
                            user.UserName, user.Password, user.Type);
                    return exists(user, "SELECT * FROM Users WHERE UserName = @p0 AND Password = @p1", user.UserName, user.Password);
                }
                if (!user.Type.Equals(""))
                    return exists(user, "SELECT * FROM Users WHERE UserName = @p0 AND Type = @p1", user.UserName, user.Type);
                return exists(user, "SELECT * FROM Users WHERE UserName = @p0", user.UserName);
            }
            if (user.ID > 0)
                return exists(user, "SELECT * FROM Users WHERE ID = @p0", user.ID);
            if (!user.Type.Equals(""))
                return exists(user, "SELECT * FROM Users WHERE Type = @p0", user.Type);
            return exists(user, "SELECT * FROM Users");
        }

        public override bool updateUser(User user)
        {
            return run(user, "UPDATE Users SET UserName = @p0, Password = @p1, Blind = @p2, Type = @p3, Date = @p4, " +
                "SQLSettings = @p5, Kind = @p6, Name = @p7 WHERE ID = @p8", userValues(user));
        }

        public override bool deleteUser(User user)
        {
            return run(user, "DELETE FROM Users WHERE ID = @p0", user.ID);
        }

        public override bool isGroupExist(Group group)
        {
            // A group with a key is found by key. Without one, any group with the same name counts
            // as existing.
            if (group.ID > 0)
                return exists(group, "SELECT * FROM Groups WHERE ID = @p0", group.ID);
            return exists(group, "SELECT * FROM Groups WHERE Name = @p0", group.Name);
        }

        public override bool updateGroup(Group group)
        {
            return run(group, "UPDATE Groups SET Name = @p0 WHERE ID = @p1", group.Name, group.ID);
        }

        public override bool insertGroup(Group group)
        {
            return run(group, "INSERT INTO Groups (Name) VALUES (@p0)", group.Name);
        }

        public override bool deleteGroup(Group group)
        {
            return run(group, "DELETE FROM Groups WHERE ID = @p0", group.ID);
        }

        public override bool searchBackups()
        {
            try
            {
                // Backups are listed oldest first, under the Name column.
                return list("Backups", "SELECT * FROM Backups ORDER BY Date", "Name", "");
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool isBackupExist(Backup back)
        {
            // The same rule as groups: by key when set, otherwise by name.
            if (back.ID > 0)
                return exists(back, "SELECT * FROM Backups WHERE ID = @p0", back.ID);
            return exists(back, "SELECT * FROM Backups WHERE Name = @p0", back.Name);
        }

        public override bool updateBackup(Backup back)
        {
            // Only the remark can change; name, path and date stay as inserted.
            return run(back, "UPDATE Backups SET Remark = @p0 WHERE ID = @p1", back.Remark, back.ID);
        }

        public override bool insertBackup(Backup back)
        {
            return run(back, "INSERT INTO Backups (Name, Path, Date, Remark) VALUES (@p0, @p1, @p2, @p3)",
                back.Name, back.Path, back.Date, back.Remark);
        }

        public override bool deleteBackup(Backup back)
        {
            return run(back, "DELETE FROM Backups WHERE ID = @p0", back.ID);
        }

        public override bool isChangeExist(DBChanges ch)
        {
            // ch is not used as a filter: the answer is true when DBChanges holds any row at all.
            return exists(ch, "SELECT * FROM DBChanges ORDER BY ID");
        }

        public override bool insertChange(DBChanges ch)
        {
            return run(ch, "INSERT INTO DBChanges (GUID, ChangeTime) VALUES (@p0, @p1)", ch.GUIDStr, ch.Time);
        }

        public override bool updateChange(DBChanges ch)
        {
            return run(ch, "UPDATE DBChanges SET GUID = @p0, ChangeTime = @p1 WHERE ID = @p2", ch.GUIDStr, ch.Time, ch.ID);
        }

        #endregion

        #region master data (Property params 0-4) and list-view fields (26)

        private static string propertyTable(int param)
        {
            // The table comes from a throwaway Property built with that param. An empty name means
            // the param has no master-data table, and the callers below then answer false.
            return new Property("", param).Table;
        }

        public override bool isPropertyExist(Property pr, int param)
        {
            // Study parameters are routed to their own handlers before any table lookup.
            if (isStudyProperty(param))
                return studyPropertyExist(pr, param);
            if (param == (int)ObjectDB.PROPERTY.FieldSetup)
            {
                // Field setup rows are matched with Name as ListName, ID as user (UID) and Nick as
                // title.
                if (pr.ID > 0)
                    return exists(pr, "SELECT * FROM FieldSetup WHERE ListName = @p0 AND UID = @p1 AND title = @p2", pr.Name, pr.ID, pr.Nick);
                return exists(pr, "SELECT * FROM FieldSetup WHERE ListName = @p0 AND title = @p1", pr.Name, pr.Nick);
            }
            string table = propertyTable(param);
            if (table.Equals(""))
                return false;
            // An ordinary master-data row is matched by key, else by name, else by nick.
            if (pr.ID > 0)
                return exists(pr, String.Format("SELECT * FROM {0} WHERE ID = @p0", table), pr.ID);
            if (!pr.Name.Equals(""))
                return exists(pr, String.Format("SELECT * FROM {0} WHERE Name = @p0", table), pr.Name);
            return exists(pr, String.Format("SELECT * FROM {0} WHERE Nick = @p0", table), pr.Nick);
        }

        public override bool updateProperty(Property pr, int param)
        {
            if (isStudyProperty(param))
                return studyPropertyUpdate(pr, param);
            string table = propertyTable(param);
            if (table.Equals(""))
                return false;
            // The Groups table has only a Name column, so Nick and Other are not written there.
            if (param == (int)ObjectDB.PROPERTY.Groups)
                return run(pr, "UPDATE Groups SET Name = @p0 WHERE ID = @p1", pr.Name, pr.ID);
            return run(pr, String.Format("UPDATE {0} SET Name = @p0, Nick = @p1, Other = @p2 WHERE ID = @p3", table),
                pr.Name, pr.Nick, pr.Other, pr.ID);
        }

        public override bool insertProperty(Property pr, int param)
        {
            if (isStudyProperty(param))
                return studyPropertyInsert(pr, param);
            string table = propertyTable(param);
            if (table.Equals(""))
                return false;
            if (param == (int)ObjectDB.PROPERTY.Groups)
                return run(pr, "INSERT INTO Groups (Name) VALUES (@p0)", pr.Name);
            return run(pr, String.Format("INSERT INTO {0} (Name, Nick, Other) VALUES (@p0, @p1, @p2)", table),
                pr.Name, pr.Nick, pr.Other);
        }

        public override bool deleteProperty(Property pr, int param)
        {
            if (isStudyProperty(param))
                return studyPropertyDelete(pr, param);
            string table = propertyTable(param);
            if (table.Equals(""))
                return false;
            return run(pr, String.Format("DELETE FROM {0} WHERE ID = @p0", table), pr.ID);
        }

        /// <summary>
        /// The names of one master-data list: all rows, the distinct names, or the rows sqlstr selects.
        /// </summary>
        public override void initProperties(int param, string sqlstr, bool distinct)
        {
            // No empty-table check is made here, unlike the other property methods. A filter in
            // sqlstr takes precedence over distinct.
            string table = propertyTable(param);
            string sql;
            if (!sqlstr.Equals(""))
                sql = String.Format("SELECT * FROM {0} WHERE {1} ORDER BY Name", table, sqlstr);
            else if (distinct)
                sql = String.Format("SELECT DISTINCT Name FROM {0} ORDER BY Name", table);
            else
                sql = String.Format("SELECT * FROM {0} ORDER BY Name", table);
            list(table, sql, "Name", "");
        }

        public override bool insertSetupFields(params object[] parameterValues)
        {
            // Exactly five values are required, in the order title, UID, asstes, Visible,
            // ListName; any other count answers false without running anything.
            if (parameterValues.Length != 5)
                return false;
            return runStatement("INSERT INTO FieldSetup (title, UID, asstes, Visible, ListName) VALUES (@p0, @p1, @p2, @p3, @p4)",
                parameterValues);
        }

        public override bool updateSetupFields(params object[] parameterValues)
        {
            if (parameterValues.Length != 5)
                return false;
            // Same value order as insertSetupFields: title, UID and ListName select the row, and
            // only asstes and Visible change.
            return runStatement("UPDATE FieldSetup SET asstes = @p2, Visible = @p3 WHERE title = @p0 AND UID = @p1 AND ListName = @p4",
                parameterValues);
        }

        /// <summary>
        /// The list-view fields of list parameterValues[1] for user parameterValues[0] (one field when
        /// parameterValues[2] names it), as Property objects (param 26).
        /// </summary>
        public override void searchSetupFields(params object[] parameterValues)
        {
            if (parameterValues.Length != 3)
                return;
            try
            {
                string sql = "SELECT * FROM FieldSetup WHERE ListName = @p0 AND UID = @p1";
                // parameterValues are given as user, list, title but bound as @p0 = list and @p1 =
                // user. A non-empty title adds @p2, and the fields are ordered by asstes.
                object[] values = { parameterValues[1], parameterValues[0] };
                if (!parameterValues[2].Equals(""))
                {
                    sql += " AND title = @p2";
                    values = new object[] { parameterValues[1], parameterValues[0], parameterValues[2] };
                }
                sql += " ORDER BY asstes";
                m_sqlstr = sql;
                m_ldb = new ListsObjectDB(ConnectionString, Resource.pfmDetail, sql, sql, "", Properties.Resources.PROPERTY, "",
                    (int)ObjectDB.PROPERTY.FieldSetup);
                m_ldb.m_objectParam = true;
                m_ldb.m_Params = new object[] { sql }.Concat(values).ToArray();
                m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// A key row of a settings section table: parameterValues are table, key, text value, value.
        /// </summary>
        public override bool insertSetupSettings(params object[] parameterValues)
        {
            if (parameterValues.Length != 4)
                return false;
            // sectionTable throws ArgumentException for a name with anything but word characters.
            // That exception is not caught here and reaches the caller.
            string table = sectionTable(parameterValues[0]);
            SQLString = String.Format("SELECT * FROM {0} WHERE Name = @p0", table);
            m_params = new object[] { parameterValues[1] };
            // An existing key is left untouched and answers true, so repeated calls insert a key
            // only once.
            if (getDataTable(table).Rows.Count > 0)
                return true;
            // The key fills both Name and Title. TextValue is the third value only when it is a
            // string, otherwise empty, and IntValue is the fourth value passed through intValue.
            return runStatement(String.Format("INSERT INTO {0} (Name, Title, TextValue, IntValue) VALUES (@p0, @p0, @p1, @p2)", table),
                parameterValues[1], parameterValues[2] is string ? parameterValues[2] : "", intValue(parameterValues[3]));
        }

        /// <summary>
        /// Sets the value of a key of a settings section table: the value (fourth) as text and, when it is a
        /// number, as IntValue; bytes (third value) go to BinValue.
        /// </summary>
        public override bool updateSetupSettings(params object[] parameterValues)
        {
            if (parameterValues.Length != 4)
                return false;
            string table = sectionTable(parameterValues[0]);
            // A byte array as third value writes only BinValue and leaves TextValue and IntValue
            // unchanged.
            if (parameterValues[2] is byte[])
                return runStatement(String.Format("UPDATE {0} SET BinValue = @p0 WHERE Name = @p1", table), parameterValues[2], parameterValues[1]);
            // The fourth value is stored twice, as text and as a number. For example, "42" gives
            // TextValue "42" and IntValue 42, while "abc" gives IntValue NULL.
            return runStatement(String.Format("UPDATE {0} SET TextValue = @p0, IntValue = @p1 WHERE Name = @p2", table),
                Convert.ToString(parameterValues[3]), intValue(parameterValues[3]), parameterValues[1]);
        }

        private static string sectionTable(object name)
        {
            string table = Convert.ToString(name);
            // Only letters, digits and underscores pass, since the table name is spliced into the
            // statement text rather than sent as a parameter.
            if (!Regex.IsMatch(table, @"^\w+$"))
                throw new ArgumentException(table);
            return table;
        }

        private static object intValue(object value)
        {
            int result;
            if (value is int)
                return value;
            // Anything whose text parses as an Int32 is accepted, such as a long 5 or "5". true
            // gives "True", which does not parse, so IntValue is stored as NULL.
            if (int.TryParse(Convert.ToString(value), out result))
                return result;
            return DBNull.Value;
        }

        #endregion

        #region diary, medications, medical history, BP norms

        public override bool insertDiary(DiaryObject diary)
        {
            // The GUID is stored as its text. The Enabled flag is sent as a bool and goes to the
            // server as bit.
            return run(diary, "INSERT INTO Diary (TID, RowID, Timestamp, Symptom, Activity, ID_Guid, Enabled) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", diary.TID, diary.RowID, diary.TimeStamp, diary.Symptom, diary.Activity,
                diary.GUID.ToString(), diary.Enabled);
        }

        public override bool updateDiary(DiaryObject diary)
        {
            return run(diary, "UPDATE Diary SET TID = @p0, RowID = @p1, Timestamp = @p2, Symptom = @p3, Activity = @p4, " +
                "ID_Guid = @p5, Enabled = @p6 WHERE ID = @p7", diary.TID, diary.RowID, diary.TimeStamp, diary.Symptom,
                diary.Activity, diary.GUID.ToString(), diary.Enabled, diary.ID);
        }

        public override bool isDiaryExist(DiaryObject diary)
        {
            // A diary entry is identified by its test and row number, not by its own key.
            return exists(diary, "SELECT * FROM Diary WHERE TID = @p0 AND RowID = @p1", diary.TID, diary.RowID);
        }

        public override void searchDiaryObjects(params object[] parameterValues)
        {
            try
            {
                // With no values nothing is listed, and m_ldb keeps its previous list. The first
                // value is the test ID.
                if (parameterValues.Length != 0)
                    list(Properties.Resources.DIARY, "SELECT * FROM Diary WHERE TID = @p0 ORDER BY RowID", "",
                        Properties.Resources.DIARY, parameterValues[0]);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        public override bool deleteDiary(uint tid)
        {
            // Removes every diary entry of the test at once.
            return run(new ObjectDB(), "DELETE FROM Diary WHERE TID = @p0", tid);
        }

        public override bool insertMedication(Medication med)
        {
            return run(med, "INSERT INTO Medication (TID, FromDate, ToDate, Trade, Agent, Dosage, Notes) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                med.TID, med.FromDate, med.ToDate, med.Trade, med.Agent, med.Dosage, med.Notes);
        }

        public override bool editMedication(Medication med)
        {
            return run(med, "UPDATE Medication SET FromDate = @p0, ToDate = @p1, Trade = @p2, Agent = @p3, Dosage = @p4, Notes = @p5 WHERE ID = @p6",
                med.FromDate, med.ToDate, med.Trade, med.Agent, med.Dosage, med.Notes, med.ID);
        }

        public override bool searchMedications(uint id, uint tid)
        {
            try
            {
                // An id of 0 lists all medications of the test by start date; any other id lists
                // that single row. The list's own result is ignored, so true only means no
                // exception.
                if (id == 0)
                    list("Medication", "SELECT * FROM Medication WHERE TID = @p0 ORDER BY FromDate", "", Properties.Resources.MEDICATION, tid);
                else
                    list("Medication", "SELECT * FROM Medication WHERE ID = @p0", "", Properties.Resources.MEDICATION, id);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool deleteMedications(uint id, uint tid)
        {
            // A non-zero tid deletes every medication of the test and id is ignored. Otherwise
            // only the row with that id is deleted.
            if (tid > 0)
                return run(new ObjectDB(), "DELETE FROM Medication WHERE TID = @p0", tid);
            return run(new ObjectDB(), "DELETE FROM Medication WHERE ID = @p0", id);
        }

        public override bool insertMedicalHistory(MedicalHistory medhis)
        {
            // Desease is written to the Disease column. A null Desease or Notes is sent as NULL
            // through toDbValue.
            return run(medhis, "INSERT INTO MedicalHistory (TID, FromDate, ToDate, Disease, Notes) VALUES (@p0, @p1, @p2, @p3, @p4)",
                medhis.TID, medhis.FromDate, medhis.ToDate, medhis.Desease, medhis.Notes);
        }

        public override bool editMedicalHistory(MedicalHistory medhis)
        {
            return run(medhis, "UPDATE MedicalHistory SET FromDate = @p0, ToDate = @p1, Disease = @p2, Notes = @p3 WHERE ID = @p4",
                medhis.FromDate, medhis.ToDate, medhis.Desease, medhis.Notes, medhis.ID);
        }

        public override bool searchMedHistory(uint id, uint tid)
        {
            try
            {
                // The same id/tid rule as searchMedications: id 0 means all entries of the test,
                // ordered by start date.
                if (id == 0)
                    list("MedicalHistory", "SELECT * FROM MedicalHistory WHERE TID = @p0 ORDER BY FromDate", "", Properties.Resources.MEDICALHISTORY, tid);
                else
                    list("MedicalHistory", "SELECT * FROM MedicalHistory WHERE ID = @p0", "", Properties.Resources.MEDICALHISTORY, id);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool deleteMedHistory(uint id, uint tid)
        {
            // A non-zero tid takes precedence over id, as in deleteMedications.
            if (tid > 0)
                return run(new ObjectDB(), "DELETE FROM MedicalHistory WHERE TID = @p0", tid);
            return run(new ObjectDB(), "DELETE FROM MedicalHistory WHERE ID = @p0", id);
        }

        public override void searchBPObjects()
        {
            // There is no try here, so a failing list propagates its exception to the caller.
            list("BPObjects", "SELECT * FROM BPObjects ORDER BY BPObjectID", "", Properties.Resources.BPDATA);
        }

        #endregion

        #region HL7 patient query

        /// <summary>
        /// Queues a patient query for the HL7 interface (HL7_Outgoing); the answer arrives in hl7_patient.
        /// </summary>
        public override bool sendPatientDetailsMessage(Patient pat, string message_control_id, ref string error)
        {
            try
            {
                // The row is queued with Sent = 0 and message type QRY^A19, the HL7 patient query,
                // carrying the patient's ID number. The interface answers into hl7_patient under
                // the same message control ID.
                return runStatement("INSERT INTO HL7_Outgoing (MessageControlID, MessageType, PatientID, CreateTime, Sent) " +
                    "VALUES (@p0, @p1, @p2, @p3, 0)", message_control_id, "QRY^A19", pat.IDNumber, DateTime.Now);
            }
            catch (Exception exception)
            {
                error = exception.Message;
            }
            return false;
        }

        /// <summary>
        /// Reads the answer to the query message_control_id into pat: 0 when it has come, 1 when not yet.
        /// </summary>
        public override Int16 getPatientDetailsMessage(ref Patient pat, string message_control_id, ref string errorMessage)
        {
            try
            {
                SQLString = "SELECT * FROM hl7_patient WHERE MessageControlID = @p0";
                m_params = new object[] { message_control_id };
                DataSet ds = getDataSet(StringsManager.EMS_LANG_DICT[124]);
                // No row yet means the answer has not arrived, so the caller is expected to poll
                // again with the same message control ID.
                if (ds.Tables[0].Rows.Count == 0)
                    return 1;
                // pat is replaced by a new Patient built from the first answer row; the caller's
                // object is not updated in place.
                pat = new Patient(ds, 0, StringsManager.EMS_LANG_DICT[124]);
                return 0;
            }
            catch (Exception exception)
            {
                errorMessage = exception.Message;
            }
            // An error also answers 1, the not-yet value, with errorMessage set; callers tell the
            // two cases apart by the message.
            return 1;
        }

        #endregion
    }
}
