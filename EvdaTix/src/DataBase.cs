/*
 * Holds the connection string, the last SQL text (m_sqlstr) and the list from the last search
 * (m_ldb) for one database back end. A search method builds a query into m_sqlstr, creates a new
 * ListsObjectDB for it and usually calls initObjectList; callers then read the rows through
 * GetEnumerator or Count. Every search and every key lookup overwrites both fields, so one
 * instance holds the results of only its most recent call. Key and value helpers route the
 * Settings, Preferencies and Colors tables to their Param/Param2 columns and every other table to
 * Name/Title rows. Many members are virtual and return neutral defaults for subclasses to
 * override.
 */
namespace EvdaTix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Abstract base of the back ends. Its non-virtual members build SQL from the virtual hooks;
    /// text values are quoted through antiGeresh or quoteLiteral before they are formatted into the
    /// SQL.
    /// </summary>
    [Serializable]
    public abstract class DataBase
    {
        /// <summary>
        /// Passed to every ListsObjectDB and executeReq call that this class makes.
        /// </summary>
        private string m_connectionstr;
        /// <summary>
        /// The SQL of the most recent search or key query. Each such method overwrites it before
        /// running.
        /// </summary>
        protected string m_sqlstr;
        /// <summary>
        /// The result list of the last search. Each search assigns a new instance, which drops the
        /// earlier rows. It stays null until the first search, and Count reports 0 in that case.
        /// </summary>
        public ListsObjectDB m_ldb;
        public const string LASTDBVERSION = "2.7.1";

        public DataBase(string connectionstr, string sqlstr)
        {
            this.m_connectionstr = connectionstr;
            this.m_sqlstr = sqlstr;
        }

        /// <summary>
        /// This constructor leaves m_sqlstr null until a search sets it.
        /// </summary>
        public DataBase(string connectionstr)
        {
            this.m_connectionstr = connectionstr;
        }

        public string ConnectionString
        {
            get { return this.m_connectionstr; }
            set { this.m_connectionstr = value; }
        }

        public string SQLString
        {
            get { return this.m_sqlstr; }
            set { this.m_sqlstr = value; }
        }

        /// <summary>
        /// The base query comes from the virtual getUsersSQL, and a non-empty sqlselect is added as
        /// a WHERE clause. For example, if getUsersSQL returns "SELECT * FROM Users" and sqlselect
        /// is "UID=3", the query becomes "SELECT * FROM Users WHERE UID=3". A null sqlselect throws
        /// at Equals. Errors from the list are passed on to the caller.
        /// </summary>
        public void searchUsers(string sqlselect, string column)
        {
            try
            {
                m_sqlstr = getUsersSQL(column);
                if (!sqlselect.Equals(""))
                    m_sqlstr = String.Format("{0} WHERE {1}", m_sqlstr, sqlselect);
                m_ldb = new ListsObjectDB(ConnectionString, "Users", m_sqlstr, "", column, "");
                m_ldb.initObjectList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills m_ldb from the given table with a query that matches no row. The list is built on
        /// the COLUMN_NAME column.
        /// </summary>
        public void searchTableFields(string tableName)
        {
            try
            {
                m_sqlstr = String.Format("SELECT * FROM {0} WHERE 1=2", tableName); // to search fields without data
                m_ldb = new ListsObjectDB(ConnectionString, tableName, m_sqlstr, "", "COLUMN_NAME", "");
                m_ldb.initObjectList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Maps a property kind from 0 to 4 to its table and name column (genders, histories,
        /// doctors, groups, queries). For any other value both ref arguments are left as they are,
        /// so the caller's preset values stay in force.
        /// </summary>
        public void getPropertyParams(int param, ref string table, ref string column)
        {
            switch (param)
            {
                case 0:
                    table = "Genders";
                    column = "Gender";
                    break;
                case 1:
                    table = "Histories";
                    column = "Name";
                    break;
                case 2:
                    table = "Doctors";
                    column = "Name";
                    break;
                case 3:
                    table = "Groups";
                    column = "Name";
                    break;
                case 4:
                    table = "Queries";
                    column = "Name";
                    break;
            }
        }

        /// <summary>
        /// Maps the same property kinds to the column in Tests that stores the value. Kind 3
        /// (groups) has no case, which matches updateProperty skipping Tests for kind 3. Other
        /// unmapped values leave column unchanged.
        /// </summary>
        public void getTestParams(int param, ref string column)
        {
            switch (param)
            {
                case 0:
                    column = "HID";
                    break;
                case 1:
                    column = "IDNum";
                    break;
                case 2:
                    column = "QID";
                    break;
                case 4:
                    column = "Rec_Start_Time";
                    break;
            }
        }

        /// <summary>
        /// Runs the caller's SQL as written. An empty string still replaces m_ldb with a new list,
        /// but no query is run, so the earlier results are dropped.
        /// </summary>
        public void searchLists(String sqlselect, String table, String column)
        {
            m_sqlstr = sqlselect;
            m_ldb = new ListsObjectDB(ConnectionString, table, m_sqlstr, "", column, "");
            if (!sqlselect.Equals(""))
                m_ldb.initObjectList();
        }

        /// <summary>
        /// Prepares the list for the Data_DB rows but does not call initObjectList. No rows are
        /// loaded until the caller does so.
        /// </summary>
        public void searchDBs()
        {
            m_sqlstr = "SELECT * FROM Data_DB";
            m_ldb = new ListsObjectDB(ConnectionString, "Preferencies", m_sqlstr, "", "Name", "");
        }

        /// <summary>
        /// Looks for an exact match on ID, last name and first name together. fn and ln arrive in
        /// that order but fill the LastName and FirstName slots, so a swapped call would search the
        /// wrong columns.
        /// </summary>
        public void searchPatientABPM(string id, String fn, String ln)
        {
            try
            {
                m_sqlstr = String.Format("SELECT * FROM Patients WHERE IDNum='{0}' and LastName='{1}' and FirstName='{2}'",
                    antiGeresh(id), antiGeresh(ln), antiGeresh(fn));
                m_ldb = new ListsObjectDB(ConnectionString, "Patients", m_sqlstr, "", "", "Pid");
                if (!m_sqlstr.Equals(""))
                    m_ldb.initObjectList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds a WHERE fragment for tests, with its shape chosen by the number of arguments.
        /// Five arguments (ID pattern, last name, first name, DateTime, int type) filter by patient
        /// and type and keep rows with Modifying 2, or with Modifying 0 and no link. One argument
        /// selects the modified tests linked to that ID. Two arguments select a patient's tests of
        /// one file type. Any other count returns "". Arguments of the wrong type throw
        /// InvalidCastException.
        /// </summary>
        public string getSQLForTest(params object[] parameterValues)
        {
            string sqlresult = "";
            string typesql;
            string datestr = "";
            if (parameterValues.Length == 5)
            {
                // The date text is placed after "1=1 ", so any text an override returns must begin
                // with a connective such as AND.
                datestr = getSQLForTestDate((DateTime)parameterValues[3]);
                typesql = makeSQLStringForTypes(Common.getStringType((int)parameterValues[4]), "File_Type={0}");
                // The base makeSQLStringForTypes returns "", which makes the five-argument form
                // return "" unless a subclass overrides it. Example: with a date of "" and a type
                // text of "File_Type=3", the fragment holds "(1=1 ) AND (File_Type=3)".
                if (!typesql.Equals(""))
                    sqlresult = String.Format(" (IDNum LIKE '{0}' AND LastName like '{1}' AND FirstName like '{2}' AND (1=1 {3}) AND ({4})) AND " +
                            "((Isnull(Modifying,0)=2) OR (Isnull(Modifying,0)=0 AND linkID=0))",
                        antiGeresh(parameterValues[0].ToString()), antiGeresh(parameterValues[1].ToString()), antiGeresh(parameterValues[2].ToString()), datestr, typesql);
            }
            else if (parameterValues.Length == 1)
            {
                sqlresult = String.Format("(linkID={0} AND Modifying=1)", parameterValues[0]);
            }
            else if (parameterValues.Length == 2)
            {
                sqlresult = String.Format("(Pid = {0} AND File_Type = {1})", parameterValues[0], parameterValues[1]);
            }
            return sqlresult;
        }

        /// <summary>
        /// The base adds no date condition.
        /// </summary>
        public virtual string getSQLForTestDate(DateTime test_date)
        {
            return "";
        }

        /// <summary>
        /// Reads one setting as text. Default is turned into text before the try block, so a null
        /// Default throws at once. Settings, Preferencies and Colors read Param2 where Param is the
        /// key; the alias names the result column after Key, which is also the column given to the
        /// list. Other tables read IntValue by Name when Default is an Int32, and TextValue by
        /// Title otherwise. The value is the first row's Name, trimmed; with no row, Default's text
        /// is returned. Example: ("Settings","Speed",25,7) reads user 7's row, then the UID 0 row,
        /// and returns "25" if neither exists.
        /// </summary>
        public string getKeyValue(string tableName, string Key, object Default, uint uid)
        {
            string res = Default.ToString();
            try
            {
                string Tn = tableName;
                string t = Default.GetType().Name;
                // sqlite_master is treated as Preferencies.
                if (tableName.Equals("sqlite_master"))
                    Tn = "Preferencies";
                if (Tn.Equals("Settings") || Tn.Equals("Preferencies") || Tn.Equals("Colors"))
                {
                    m_sqlstr = String.Format("SELECT Param2 AS [{1}] FROM {0} WHERE Param='{1}'", Tn, quoteLiteral(Key));
                    if (uid != 0 && Tn.Equals("Settings"))
                        m_sqlstr += String.Format(" AND (UID = {0})", uid);
                }
                else
                {
                    // Tn only feeds the UID 0 retry below; for these tables the first query reads
                    // tableName itself.
                    Tn = "Value";
                    if (t.Equals("Int32"))
                    {
                        m_sqlstr = String.Format("SELECT {0} FROM {1} WHERE Name='{2}'", "IntValue", tableName, quoteLiteral(Key));
                        Key = "IntValue";
                    }
                    else
                    {
                        m_sqlstr = String.Format("SELECT {0} FROM {1} WHERE Title='{2}'", "TextValue", tableName, quoteLiteral(Key));
                        Key = "TextValue";
                    }
                }
                m_ldb = new ListsObjectDB(ConnectionString, tableName, m_sqlstr, "", Key, "");
                m_ldb.initObjectList();
                if (m_ldb.m_List.Count > 0)
                {
                    ObjectDB obj = m_ldb.m_List.First();
                    if (obj == null) throw new Exception();
                    obj.Name = obj.Name.Trim();
                    res = obj.Name;
                }
                else
                {
                    // A user-specific lookup falls back to the row with UID 0, which holds the
                    // shared value. This retry reads table Tn.
                    if (uid > 0)
                    {
                        m_sqlstr = String.Format("SELECT Param2 AS [{1}] FROM {0} WHERE Param='{1}' AND (UID = {2})", Tn, quoteLiteral(Key), 0);
                        m_ldb = new ListsObjectDB(ConnectionString, tableName, m_sqlstr, "", Key, "");
                        m_ldb.initObjectList();
                        if (m_ldb.m_List.Count > 0)
                        {
                            ObjectDB obj = m_ldb.m_List.First();
                            if (obj == null) throw new Exception();
                            obj.Name = obj.Name.Trim();
                            res = obj.Name;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }

        /// <summary>
        /// Runs the same table routing as getKeyValue but only checks whether a row exists. For
        /// other tables it matches the Name column. Any exception yields false, so a failed query
        /// looks the same as a missing key.
        /// </summary>
        bool isKeyExist(string tableName, string Key, uint uid)
        {
            try
            {
                string Tn = tableName;
                if (tableName.Equals("sqlite_master"))
                    Tn = "Preferencies";
                if (Tn.Equals("Settings") || Tn.Equals("Preferencies") || Tn.Equals("Colors"))
                {
                    m_sqlstr = String.Format("SELECT Param2 AS [{1}] FROM {0} WHERE Param='{1}'", Tn, quoteLiteral(Key));
                    if (uid != 0 && Tn.Equals("Settings"))
                        m_sqlstr += String.Format(" AND (UID = {0})", uid);
                }
                else
                {
                    Tn = "Value";
                    m_sqlstr = String.Format("SELECT Name AS KeyValue FROM {1} WHERE Name='{2}'", Tn, tableName, quoteLiteral(Key));
                    Key = "KeyValue";
                }
                m_ldb = new ListsObjectDB(ConnectionString, tableName, m_sqlstr, "", Key, "");
                m_ldb.initObjectList();
                if (m_ldb.m_List.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a row only when isKeyExist reports none. For Preferencies the new row has Param
        /// 'Colors'. For Settings and Colors the row takes the key, the user ID and the current
        /// Common colour values as ARGB integers, with fixed values in the other columns. Any other
        /// table goes to the virtual insertSetupSettings with an empty text and 0.
        /// </summary>
        void insertDefaultSettings(string tableName, string Key, uint uid)
        {
            string sqlstr = "";
            ObjectDB obj = null;
            obj = new ObjectDB("", "");
            try
            {
                obj.initDB(ConnectionString);
                if (!isKeyExist(tableName, Key, uid))
                {
                    if (tableName.Equals("Preferencies") || tableName.Equals("Settings") || tableName.Equals("Colors"))
                    {
                        if (tableName.Equals("Preferencies"))
                            sqlstr = string.Format("INSERT INTO {0} (Param) VALUES ('Colors')", tableName);
                        else
                            sqlstr = String.Format("INSERT INTO {0} (Param,Value,Param2,Default_value,UID,ColorBack," +
                                    "ColorTraces,ColorGrid,ColorText,ColorRealTimeBG,ColorRealTimeTraces,Num_OfPage,PosPage,BackImage,IDNum,LastName,FirstName,Date)" +
                                    "VALUES ('{7}','{6}',0,0,{5},{1},{2},{3},{4},16777215,12632256,0,0,'','','','','')",
                                    tableName, Common.m_ColorBack.ToArgb(), Common.m_ColorTraces.ToArgb(), Common.m_ColorGrid.ToArgb(), Common.m_ColorText.ToArgb(), uid, "", quoteLiteral(Key), "");
                        obj.executeReq(ConnectionString, sqlstr);
                    }
                    else
                    {
                        insertSetupSettings(tableName, Key, "", 0);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void saveKeyValue(string tableName, string Key, object setting, uint uid)
        {
            string sqlstr = "";
            string tName = tableName;
            ObjectDB obj = null;
            obj = new ObjectDB("", "");

            try
            {
                if (!setting.Equals(""))
                {
                    obj.initDB(ConnectionString);
                    var tsetting = setting.GetType().Name.ToUpper();
                    if (tableName.Equals("sqlite_master"))
                        tName = "Preferencies";
                    insertDefaultSettings(tName, Key, uid);
                    if (tName.Equals("Settings") || tName.Equals("Preferencies") || tName.Equals("Colors"))
                    {
                        if (tsetting.Equals("BYTE[]"))
                            sqlstr = String.Format("UPDATE {0} SET Value=@p0 WHERE Param=@p1", tName);
                        else
                            sqlstr = String.Format("UPDATE {0} SET Param2='{2}' WHERE Param='{1}'", tName, quoteLiteral(Key), quoteLiteral(setting));
                        if (uid > 0 && tName.Equals("Settings"))
                            sqlstr += String.Format(" AND (UID = {0})", uid);

                        // The value and the key follow the SQL, in the order of @p0 and @p1.
                        obj.executeReq(ConnectionString, sqlstr, setting, Key);
                    }
                    else
                    {
                        // For other tables a byte array goes in the third argument with 0 in the
                        // fourth; any other value goes in the fourth argument with an empty text
                        // in the third.
                        if (tsetting.Equals("BYTE[]"))
                            updateSetupSettings(tName, Key, setting, 0);
                        else
                            updateSetupSettings(tName, Key, "", setting);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Yields the rows of the last search in their list order. C# foreach needs only a public
        /// GetEnumerator, so callers can loop directly over a DataBase object. The iterator runs
        /// lazily, so a null m_ldb throws only on the first MoveNext.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            for (int i = 0; i < this.m_ldb.m_List.Count; i++)
            {
                yield return this.m_ldb.m_List[i];
            }
        }

        public int Count()
        {
            if (m_ldb != null)
                return this.m_ldb.m_List.Count;
            else
                return 0;
        }

        /// <summary>
        /// Sets the data folder of the Data_DB row with the given name. The query runs through the
        /// record's own executeReq.
        /// </summary>
        public bool updateDB(LanriviaDB db)
        {
            try
            {
                string strsql = String.Format("UPDATE Data_DB SET DataDir='{0}' Where Name='{1}'", antiGeresh(db.DataDir), antiGeresh(db.Name));
                return db.executeReq(ConnectionString, strsql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Updates a property name in two steps: first its own table, then the matching column of
        /// Tests. In each SQL Server IF NOT EXISTS statement, Nick is the new value and Name is the
        /// old one. If no row holds Nick, Nick is inserted. Otherwise rows that hold Name are
        /// changed to Nick. Example: kind 2 with Name "Dr A" and Nick "Dr B" inserts "Dr B" into
        /// Doctors when it is absent. The method returns false as soon as the first statement
        /// fails.
        /// </summary>
        public bool updateProperty(Property p)
        {
            string tablename = "Genders";
            string columnname = "Gender";
            try
            {
                getPropertyParams(p.Param, ref tablename, ref columnname);
                string sqlget = String.Format("IF NOT EXISTS (SELECT {1} FROM {0} WHERE {1}='{2}') " +
               "INSERT INTO {0} ({1}) VALUES ('{2}') ELSE UPDATE {0} SET {3}='{2}' WHERE {3}='{4}'",
              tablename, columnname, antiGeresh(p.Nick), columnname, antiGeresh(p.Name));
                if (p.executeReq(ConnectionString, sqlget))
                {
                    // Groups (kind 3) have no Tests column, so for them only the first statement
                    // runs.
                    if (p.Param != 3)
                    {
                        getTestParams(p.Param, ref columnname);
                        sqlget = String.Format("IF NOT EXISTS (SELECT {1} FROM {0} WHERE {1}='{2}') " +
                       "INSERT INTO {0} ({1}) VALUES ('{2}') ELSE UPDATE {0} SET {3}='{2}' WHERE {3}='{4}'",
                            "Tests", columnname, antiGeresh(p.Nick), columnname, antiGeresh(p.Name));
                        return p.executeReq(ConnectionString, sqlget);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Checks for the named record, or for any record at all when the name is empty. Errors are
        /// written to the Windows log and reported as false.
        /// </summary>
        public bool isLanriviaDBExist(LanriviaDB db)
        {
            string strsql = "";
            try
            {
                //формируем строку запроса
                if (!db.Name.Equals(""))
                {
                    strsql = String.Format("SELECT * FROM Data_DB WHERE Name='{0}'", antiGeresh(db.Name));
                }
                else
                {
                    strsql = "SELECT * FROM Data_DB";
                }

                return db.isExist(ConnectionString, strsql);
            }
            catch (Exception e)
            {
                WindowsLogHelper.WriteToWindowsLog(e);
                return false;
            }
        }

        /// <summary>
        /// Matches other tests (a different Tid) whose file name is like this one's and whose
        /// Modifying is 1 or 2.
        /// </summary>
        public string getSQLForSameTestName(Test test)
        {
            return String.Format("(FileName like '{0}') AND (Tid!={1} AND (Modifying>0 AND Modifying<3))", antiGeresh(test.FileName), test.ID);
        }

        /// <summary>
        /// Selects a patient's tests that have both names set. FSum joins the three name parts with
        /// SQL Server string +, and RST repeats the recording start time.
        /// </summary>
        public string getSQLForReportPhys(uint id)
        {
            string strsql = "";
            try
            {
                strsql = String.Format("SELECT *, (LastName+' '+FirstName+' '+FatherName) as FSum, " +
                                        "Rec_Start_Time as RST FROM Tests WHERE " +
                                        "(LastName<>'' AND FirstName<>'') AND Pid={0}",
                                       id);
            }
            catch (Exception)
            {
            }
            return strsql;
        }

        /// <summary>
        /// Doubles single quotes and removes double quotes. Example: O'Ne"il becomes O''Neil. A
        /// null argument throws inside the try block, and the null is returned unchanged.
        /// </summary>
        public static string antiGeresh(string str)
        {
            try
            {
                if (str.Contains("'") || str.Contains("\""))
                {
                    if (str.IndexOf("'") >= 0)
                        str = str.Replace("'", "''");

                    if (str.IndexOf("\"") >= 0)
                        str = str.Replace("\"", "");
                }
            }
            catch (Exception) { }

            return str;
        }

        /// <summary>
        /// Accepts any object. Convert.ToString turns null into "", and numbers are written in the
        /// current culture. Single quotes are doubled.
        /// </summary>
        private static string quoteLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// A non-empty sqlselect becomes the WHERE clause. The method returns the result of
        /// initObjectList.
        /// </summary>
        public bool searchGroups(String sqlselect)
        {
            m_sqlstr = "SELECT * FROM Groups";
            if (!sqlselect.Equals(""))
                m_sqlstr = String.Format("{0} WHERE {1}", m_sqlstr, sqlselect);
            m_ldb = new ListsObjectDB(ConnectionString, "Groups", m_sqlstr, "", "Name", "");
            return m_ldb.initObjectList();
        }

        /// <summary>
        /// From here on, most members are back-end hooks. The base returns a neutral value and
        /// touches no data, so a subclass overrides only what its database supports.
        /// </summary>
        public virtual bool searchBackups()
        {
            return true;
        }

        public virtual bool insertUploads(uint TID, string fileName, DateTime upldate, uint fsize)
        {
            return true;
        }

        public virtual bool updateTestsUploads(int TID, int upStatus)
        {
            return true;
        }

        public virtual string getMessageControlID(uint mess_id)
        {
            return "";
        }
        public virtual string getMessageOrderName(uint mess_id)
        {
            return "";
        }

        public virtual string getMessageType(uint mess_id)
        {
            return "";
        }

        public virtual bool execute()
        {
            return true;
        }

        public virtual int executeQuery()
        {
            return 0;
        }

        /// <summary>
        /// Unless overridden, this does the same as execute.
        /// </summary>
        public virtual bool executeQuick()
        {
            return execute();
        }

        /// <summary>
        /// The base has no data source, so these data set getters return null. Callers must handle
        /// null.
        /// </summary>
        public virtual DataSet getDataSet(string table)
        {
            return null;
        }

        public virtual DataTable getDataTable(string table)
        {
            return null;
        }

        public virtual DataSet getDataSetPat(string table, uint PID)
        {
            return null;
        }

        public virtual DataTable getDataTable(string storprocedure, string table, uint ID)
        {
            return null;
        }

        public virtual bool insertMappingObject(Map_External mobj)
        {
            return true;
        }

        public virtual bool alterTestsTable()
        {
            return true;
        }

        public virtual bool checkIfAddTables()
        {
            return true;
        }

        public virtual void searchModels(int type)
        {

        }

        /// <summary>
        /// The "" returned here makes the five-argument form of getSQLForTest return "".
        /// </summary>
        public virtual string makeSQLStringForTypes(string typeStr, string sqlstr)
        {
            return "";
        }

        public virtual void getTypeModels(string model)
        {

        }

        public virtual void initProperties(int param, string sqlstr, bool distinct)
        {
        }

        public virtual int searchHL7Patients(string sqlselect, bool restrict)
        {
            return 0;
        }

        /// <summary>
        /// With this base value, searchUsers runs either an empty query or one that begins with "
        /// WHERE".
        /// </summary>
        public virtual string getUsersSQL(string column)
        {
            return "";
        }

        public virtual void initUsers(string sqlselect)
        {

        }

        public virtual string getSQLbyTestDate(DateTime dt_from, DateTime dt_to, bool changeformat)
        {
            return "";
        }

        public virtual string getSQLbyEffectiveDate(DateTime dt_from, DateTime dt_to)
        {
            return "";
        }

        public virtual string getSQLForNotReported()
        {
            return "";
        }

        public virtual string getSQLbyBirthDate(DateTime dt_from, DateTime dt_to)
        {
            return "";
        }

        public virtual void initTests(string sqlselect, string column, string strobject)
        {

        }

        public virtual void searchTests(string sqlselect)
        {

        }

        public virtual bool searchTestsOld()
        {
            return true;
        }

        public virtual void searchTestsHistory(string sqlselect)
        {

        }

        /// <summary>
        /// The base reports success without running a query or replacing m_ldb.
        /// </summary>
        public virtual bool searchPatients(string sqlselect)
        {
            return true;
        }

        public virtual int getTestCount(string sqlselect)
        {
            return 0;
        }

        public virtual bool isTestExist(Test test, string sql)
        {
            return false;
        }

        public virtual bool isPatExist(Patient pat, int param)
        {
            return false;
        }

        public virtual bool insertPat(Patient pat)
        {
            return false;
        }

        public virtual bool insertPat(Patient pat, ref string errMessage)
        {
            return false;
        }

        public virtual bool updatePat(Patient pat)
        {
            return false;
        }

        public virtual bool deletePat(Patient pat)
        {
            return false;
        }

        public virtual int insertTest(Test test)
        {
            return 0;
        }

        public virtual int updateTest(Test test)
        {
            return 0;
        }

        public virtual bool deleteTest(Test test)
        {
            return false;
        }

        public virtual bool insertUser(User user)
        {
            return false;
        }

        public virtual bool isUserExist(User user)
        {
            return false;
        }

        public virtual bool isBackupExist(Backup back)
        {
            return false;
        }

        public virtual bool updateUser(User user)
        {
            return false;
        }
        public virtual bool deleteUser(User user)
        {
            return false;
        }

        public virtual bool isGroupExist(Group group)
        {
            return false;
        }

        public virtual bool updateGroup(Group group)
        {
            return false;
        }

        public virtual bool insertGroup(Group group)
        {
            return false;
        }

        public virtual bool deleteGroup(Group group)
        {
            return false;
        }

        public virtual bool updateBackup(Backup back)
        {
            return false;
        }

        public virtual bool insertBackup(Backup back)
        {
            return false;
        }

        public virtual bool deleteBackup(Backup back)
        {
            return false;
        }

        /// <summary>
        /// With these base values, DBChanges.saveChanges takes the insert path and reports false.
        /// </summary>
        public virtual bool isChangeExist(DBChanges ch)
        {
            return false;
        }

        public virtual bool insertChange(DBChanges ch)
        {
            return false;
        }

        public virtual bool updateChange(DBChanges ch)
        {
            return false;
        }

        public virtual bool isPropertyExist(Property pr, int param)
        {
            return false;
        }

        public virtual bool updateProperty(Property pr, int param)
        {
            return false;
        }

        public virtual bool insertProperty(Property pr, int param)
        {
            return false;
        }

        public virtual bool deleteProperty(Property pr, int param)
        {
            return false;
        }

        public virtual bool updateTestsUploadStatus(int TID, int status)
        {
            return false;
        }

        /// <summary>
        /// Hooks for messages, worklists and orders. The base parses, sends and stores nothing.
        /// </summary>
        public virtual string getValueFromMessage(string[][] Message, string fieldname, int index, string segmentName)
        {
            return "";
        }

        public virtual Int16 getPatientDetailsMessage(ref Patient pat, string message_control_id, ref string errorMessage)
        {
            return 1;
        }

        public virtual bool initMessageArraylist(string[][] Message, string[] segNames, string[] segNamesOut, int segmentNum, int messID)
        {
            return true;
        }

        public virtual bool initWorklist(string[][] Message)
        {
            return true;
        }

        public virtual bool sendPDFReportMessage(string fName, Test t, string strMeas, string strMeasNames, string DeviceString)
        {
            return true;
        }

        public virtual void deleteOrder(string orderName)
        {
        }
        public virtual bool deleteWorkList(Test t)
        {
            return false;
        }
        public virtual void getOrder(ref string orderstr, Patient pat, int type)
        {
        }

        public virtual void getOutgoingMessageInQUEUE(ref string messStr, ref uint mess_id)
        {

        }

        public virtual bool setOutgoingMessageSent(uint mess_id, string errorMessage)
        {
            return false;
        }

        public virtual void deleteNBPNGOrder(ref Test t)
        {

        }

        public virtual bool sendPatientDetailsMessage(Patient pat, string message_control_id, ref string error)
        {
            return true;
        }

        public virtual void initOrders()
        {

        }

        public virtual void initSites()
        {

        }
        public virtual bool isMapTableEmpty()
        {
            return true;
        }

        public virtual void updateMessageParameters(string sendingAppl, string sendingFacility, string receivingAppl, string receivingFacility, uint messageID)
        {

        }

        public virtual bool isWLObjectExist(WorkListObject wlob, string sql)
        {
            return true;
        }

        /// <summary>
        /// sqlstr must be a comma list or a subquery that yields Pid values. Example: "1,4,9" gives
        /// "... p.Pid in (1,4,9)". Any error is reported as false.
        /// </summary>
        public bool searchPatientsUnic(String sqlstr)
        {
            try
            {
                m_sqlstr = String.Format("SELECT * FROM Patients AS p WHERE " +
                "p.Pid in ({0})", sqlstr);
                m_ldb = new ListsObjectDB(ConnectionString, "Patients", m_sqlstr, "", "", "Pid");
                return m_ldb.initObjectList();
            }
            catch
            {
                return false;
            }
        }

        public virtual bool searchHL7Wards()
        {
            return false;
        }

        public virtual bool searchOrders(Test t)
        {
            return false;
        }

        /// <summary>
        /// Same as the three-argument form, without the AND flag.
        /// </summary>
        public string getSQLByPatient(Patient pat, bool flag_exact)
        {
            return getSQLByPatient(pat, flag_exact, false);
        }

        public string getSQLByPatient(Patient pat)
        {
            return getSQLByPatient(pat, false, false);
        }

        /// <summary>
        /// Builds a condition on the Patients alias p from the fields that are set, in this order:
        /// ID, MRN, last name, first name, group. Parts are joined with OR unless flag_exact or
        /// flag_and is set. flag_exact uses = in place of like '%value%'. The group is always
        /// compared exactly. Example: ID "12" and LastName "Co" with no flags give "(p.IDNum like
        /// '%12%') OR  (p.LastName like '%Co%')". A patient with nothing set gives "". If a field
        /// is null, the exception is caught and the text built so far is returned.
        /// </summary>
        public string getSQLByPatient(Patient pat, bool flag_exact, bool flag_and)
        {
            string str = "";
            try
            {
                if (!pat.IDNumber.Equals(""))
                {
                    str = String.Format("(p.IDNum like '%{0}%')", antiGeresh(pat.IDNumber));
                    if (flag_exact)
                        str = String.Format("(p.IDNum = '{0}')", antiGeresh(pat.IDNumber));
                }
                if (!pat.MRNNumber.Equals(""))
                {
                    if (!str.Equals(""))
                    {
                        if (flag_exact || flag_and)
                            str = str + " AND ";
                        else
                            str = str + " OR ";
                    }
                    if (flag_exact)
                        str = String.Format("{0} (p.MRN = '{1}')", str, antiGeresh(pat.MRNNumber));
                    else
                        str = String.Format("{0} (p.MRN like '%{1}%')", str, antiGeresh(pat.MRNNumber));
                }
                if (!pat.LastName.Equals(""))
                {
                    if (!str.Equals(""))
                    {
                        if (flag_exact || flag_and)
                            str = str + " AND ";
                        else
                            str = str + " OR ";
                    }
                    if (flag_exact)
                        str = String.Format("{0} (p.LastName = '{1}')", str, antiGeresh(pat.LastName));
                    else
                        str = String.Format("{0} (p.LastName like '%{1}%')", str, antiGeresh(pat.LastName));
                }
                if (!pat.FirstName.Equals(""))
                {
                    if (!str.Equals(""))
                    {
                        if (flag_exact || flag_and)
                            str = str + " AND ";
                        else
                            str = str + " OR ";
                    }
                    if (flag_exact)
                        str = String.Format("{0} (p.FirstName = '{1}')", str, antiGeresh(pat.FirstName));
                    else
                        str = String.Format("{0} (p.FirstName like '%{1}%')", str, antiGeresh(pat.FirstName));
                }
                if (pat.Group > 0)
                {
                    if (!str.Equals(""))
                    {
                        if (flag_exact || flag_and)
                            str = str + " AND ";
                        else
                            str = str + " OR ";
                    }
                    str = str + String.Format("(p.Group_ID = {0})", pat.Group);
                }
            }
            catch { }
            return str;
        }

        public virtual bool searchRequestList()
        {
            return false;
        }

        public virtual string getSQLForWorkList(WorkListObject wobj, string sql)
        {
            return "";
        }

        public virtual void getAllocations()
        {
        }

        public virtual void getMaskings()
        {
        }

        public virtual void getClassifications()
        {
        }

        public virtual void getPurposes()
        {
        }

        public virtual void getProtocolTypes()
        {
        }

        public virtual void getStudyPhases()
        {
        }

        public virtual void getStatuses()
        {
        }

        public virtual void getFacilities(string str)
        {
        }

        public virtual void getInvestigators()
        {
        }

        public virtual void getSponsors()
        {
        }

        /// <summary>
        /// Hooks for studies, sites, subjects, questionnaires and diaries. The base stores and
        /// loads nothing.
        /// </summary>
        public virtual bool insertQuestionnaire(ObjectDB obj, int St_ID)
        {
            return false;
        }
        public virtual bool insertOptionalValue(ObjectDB obj, int param)
        {
            return false;
        }

        public virtual bool insertStudy(Study studyobj)
        {
            return false;
        }

        public virtual bool insertPrerequisites(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public virtual void searchStudies(params object[] parameterValues)
        {
        }

        public virtual bool insertPlanTest(PlanTest obj_p, int St_ID)
        {
            return false;
        }

        public virtual bool insertStudySite(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public virtual bool isStudyExist(Study st)
        {
            return false;
        }

        public virtual void getPlanTests(int ST_ID)
        {
        }

        public virtual void getPrerequisites(int ST_ID)
        {
        }

        public virtual void getQuestionnaire(int ST_ID)
        {
        }

        public virtual void getSites_Subjects(int ST_ID, string SiteName)
        {
        }

        public virtual void getRelatedInfo()
        {
        }

        public virtual void getPropertyOptionID(int param, ref ObjectDB obj)
        {
        }

        public virtual void getOptional_Values(int class_ID, int question_ID)
        {
        }

        public virtual bool insertFields(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public virtual void getFields_Objects(int ST_ID)
        {
        }

        public virtual bool deleteStudySitesSubjects(uint St_ID)
        {
            return false;
        }

        public virtual void getOptionalTypes()
        {
        }

        public virtual void searchStudiesBySite(params object[] parameterValues)
        {
        }

        public virtual void searchForSubjects(params object[] parameterValues)
        {
        }

        public virtual int insertSubject(Site_Subject obj, int St_ID, int Site_ID)
        {
            return 0;
        }

        public virtual bool isSubjectExist(Site_Subject sub)
        {
            return false;
        }
        public virtual void getRace_Kinds(string race)
        {
        }

        public virtual void getAttachments(params object[] parameterValues)
        {
        }

        public virtual void getRemarks(params object[] parameterValues)
        {
        }

        public virtual void getTest_Types()
        {
        }

        public virtual bool insertStudySiteRemarks(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public virtual bool insertStudySiteAttachments(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public virtual void getOptionalValues()
        {
        }

        public virtual void getOptionalValuesbyQuestion(int QID)
        {
        }

        public virtual bool insertPlanTestAnswers(PlanTest obj_p, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public virtual void getPlanTestsAnswers(int ST_ID, int sub_ID)
        {

        }

        public virtual bool insertQuestAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public virtual void getQuestionnaireBySubject(int ST_ID, int sub_ID)
        {
        }

        public virtual void getPrerequisitesBySubject(int ST_ID, int sub_ID)
        {
        }

        public virtual bool insertPrereqAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public virtual void getSites_Subjects_ByStudy_AndSite(int ST_ID, int SiteID, string subject_id)
        {
        }

        public virtual void updateUploadParameters(PlanTest obj_p)
        {

        }

        public virtual void updateSubjects_Status(int St_ID, int SiteID, int SubjectID)
        {
        }
        public virtual void getSiteName()
        {
        }

        public virtual void deletePlanTestsAnswers(int ST_ID, int Site_ID, int sub_ID)
        {

        }

        public virtual void getPlanTestsAnswersByGUID(string GUID)
        {

        }

        public virtual void getFilesForUpload()
        {
        }

        public virtual bool insertDiary(DiaryObject diary)
        {
            return false;
        }

        public virtual bool updateDiary(DiaryObject diary)
        {
            return false;
        }

        public virtual bool isDiaryExist(DiaryObject diary)
        {
            return false;
        }

        public virtual void searchDiaryObjects(params object[] parameterValues)
        {

        }

        public virtual bool insertSetupFields(params object[] parameterValues)
        {
            return false;
        }

        public virtual bool updateSetupFields(params object[] parameterValues)
        {
            return false;
        }

        public virtual void searchSetupFields(params object[] parameterValues)
        {

        }


        /// <summary>
        /// The base reports no version. Callers get "" until a subclass overrides this.
        /// </summary>
        public virtual string getVersionNumber()
        {
            return "";
        }

        public virtual string getLastDBVersion()
        {
            return "";
        }

        /// <summary>
        /// The base keeps no open connection, so Open and Close do nothing.
        /// </summary>
        public virtual void Open()
        {
        }

        public virtual void Close()
        {
        }

        /// <summary>
        /// Formats a double in the current culture and then replaces a comma with a point. Example:
        /// 3.75 written as "3,75" in a comma culture comes back as "3.75".
        /// </summary>
        protected string convertCommaToPoint(double val)
        {
            string resultval = "";
            try
            {
                resultval = val.ToString();
                resultval = convertCommaToPoint(resultval);
            }
            catch (Exception)
            {
                return resultval;
            }
            return resultval;
        }

        /// <summary>
        /// Every comma is replaced, not only the first. A null argument throws inside the try block
        /// and null is returned.
        /// </summary>
        protected string convertCommaToPoint(string strval)
        {
            string resultval = "";
            try
            {
                resultval = strval;
                if (resultval.Contains(","))
                    resultval = resultval.Replace(",", ".");
            }
            catch (Exception)
            {
                return resultval;
            }
            return resultval;
        }

        public virtual string getHL7PatientSQL(Patient pat, string sql, bool flag_exact)
        {
            return "";
        }

        public virtual bool insertBPMeas(params object[] parameterValues)
        {
            return false;
        }

        public virtual bool searchBPMeas()
        {
            return false;
        }

        /// <summary>
        /// insertDefaultSettings and saveKeyValue call these for tables outside Settings,
        /// Preferencies and Colors, and ignore the results. The base writes nothing.
        /// </summary>
        public virtual bool insertSetupSettings(params object[] parameterValues)
        {
            return false;
        }

        public virtual bool updateSetupSettings(params object[] parameterValues)
        {
            return false;
        }

        public virtual bool deleteDiary(uint tid)
        {
            return false;
        }

        public virtual void searchBPObjects()
        {
        }

        /// <summary>
        /// Returns 0 when the property is found, with id set to its ID, or when name is empty, with
        /// id left as it was. Returns 1 otherwise, including on any exception. The lookup uses a
        /// Property built from name and param. With autoImport, the property is inserted and then
        /// looked up again. As a last try, the name moves to Nick and the lookup runs once more.
        /// </summary>
        public Int16 isPropertyExist(Int16 param, string name, ref uint id, bool autoImport)
        {
            try
            {
                Property pr = new Property(name, param);
                if (!name.Equals(""))
                {
                    if (pr.isExist(ConnectionString))
                    {
                        id = pr.ID;
                        return 0;
                    }
                    if (autoImport)
                    {
                        pr.insert(ConnectionString);
                        if (pr.isExist(ConnectionString))
                        {
                            id = pr.ID;
                            return 0;
                        }
                    }
                    pr.Name = "";
                    pr.Nick = name;
                    if (pr.isExist(ConnectionString))
                    {
                        id = pr.ID;
                        return 0;
                    }
                }
                else return 0;
            }
            catch
            {
                return 1;
            }
            return 1;
        }

        public virtual bool insertMedication(Medication med)
        {
            return false;
        }

        public virtual bool insertMedicalHistory(MedicalHistory medhis)
        {
            return false;
        }

        public virtual bool searchMedications(uint id, uint tid)
        {
            return false;
        }
        public virtual bool searchMedHistory(uint id, uint tid)
        {
            return false;
        }

        public virtual bool editMedication(Medication med)
        {
            return false;
        }
        public virtual bool editMedicalHistory(MedicalHistory medhis)
        {
            return false;
        }

        public virtual bool deleteMedHistory(uint id, uint tid)
        {
            return false;
        }

        public virtual bool deleteMedications(uint id, uint tid)
        {
            return false;
        }

        /// <summary>
        /// Like the other data set hooks, this returns null in the base.
        /// </summary>
        public virtual DataSet getExtendedDataSet(string table, int tid)
        {
            return null;
        }

    }
}
