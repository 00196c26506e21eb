/*
 * Implements the DataBase operations over an OLE DB connection. Most SQL statements are built by
 * passing values into string.Format templates fetched from the kgbOBx7BanbFa22Hp9.ol99ukmDA
 * lookup. A statement then runs either on the shared m_db connection through base.SQLString, or
 * through the executeReq, isExist and executeQuery methods of the entity objects (Patient, Test,
 * User, Group, Backup and others) using the connection string. Query methods leave their rows in
 * the inherited m_ldb list, replacing what the previous query left, while write methods report
 * success as a bool. The static createAccessDatabaseFile makes the file, and createTables or
 * createTablesLanriviaDB then fills it with schema statements over one open connection. Many
 * overrides return fixed values without touching the database.
 */
namespace EvdaTix
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// OLE DB backend of DataBase. base.SQLString is the hand-off point: a caller or a method here
    /// sets it, and then execute, executeQuick, executeQuery, getDataSet or getDataTable runs it.
    /// Several write methods set it as a side effect, so it holds their last statement afterwards.
    /// </summary>
    public class AccessDataBase : DataBase
    {
        /// <summary>
        /// Single connection shared by all members. execute, executeQuery, getDataTable and the
        /// schema checks open and close it on each call. executeQuick uses it in whatever state it
        /// is in, and getDataSet leaves the opening and closing to OleDbDataAdapter.Fill.
        /// </summary>
        private OleDbConnection m_db;
        /// <summary>
        /// One command object reused by every method. Each method overwrites CommandText and
        /// Connection before running it, so two calls must not run on the same instance at the same
        /// time.
        /// </summary>
        private OleDbCommand m_SQLCommand;

        /// <summary>
        /// Builds the connection and the command without opening anything; sql is handed to the
        /// base constructor along with the connection string.
        /// </summary>
        public AccessDataBase(string connectionstr, string sql) : base(connectionstr, sql)
        {
            this.m_SQLCommand = new OleDbCommand();
            this.m_db = new OleDbConnection(connectionstr);
        }

        /// <summary>
        /// Same setup as the two-argument constructor but without an initial SQL string. The
        /// connection stays closed until Open is called.
        /// </summary>
        public AccessDataBase(string connectionstr) : base(connectionstr)
        {
            this.m_SQLCommand = new OleDbCommand();
            this.m_db = new OleDbConnection(connectionstr);
        }

        /// <summary>
        /// Static, so no instance is needed; it creates the database file that an instance can then
        /// connect to and fill with createTables. Returns true when ADOX created the file and false
        /// when anything threw.
        /// </summary>
        public static bool createAccessDatabaseFile(string fileName)
        {
            try
            {
                ADOX.CatalogClass catalog = new ADOX.CatalogClass();
                string connectionString;
                connectionString = "";
                // The connection string is assembled from four looked-up pieces, with fileName
                // placed between the second and third, so the path is inserted as is into that
                // string.
                connectionString += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2144);
                connectionString = (connectionString + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2214)) + fileName + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2242);
                connectionString += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2248);
                // ADOX Catalog.Create makes the new database described by the connection string.
                // It throws when the file cannot be created, for example when it already exists or
                // the path is invalid, and that lands in the catch below.
                catalog.Create(connectionString);
                return true;
            }
            catch (Exception exception)
            {
                // The error is only traced; the caller gets false and no exception.
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds the schema in a fresh database. It opens the connection once and runs twelve
        /// fixed statements through executeQuick; one of them is formatted with
        /// Common.DEFAULTDATETIME. It then runs the initMeasBPTable rows and writes two timestamped
        /// rows. No transaction is used, so when a statement throws, the statements before it stay
        /// applied, the message is traced, the connection is closed and false is returned.
        /// </summary>
        public bool createTables()
        {
            try
            {
                // Must come first: executeQuick neither opens nor closes the connection, and every
                // statement below, including those in initMeasBPTable, shares this one open
                // connection.
                this.Open();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2302);
                base.executeQuick();
                // Common.DEFAULTDATETIME fills the {0} slot here. alterTestsTable and
                // getSQLForNotReported format the same constant, so the value written by the
                // schema and the value later searched for come from one place.
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3028), Common.DEFAULTDATETIME);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4822);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4964);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5192);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5298);
                base.executeQuick();
                // This lookup index is the same statement checkIfAddTables runs when its table is
                // missing, so a new file and an upgraded file get that table from identical text.
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5698);
                base.executeQuick();
                // createTablesLanriviaDB runs this same statement as its third step.
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5978);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6228);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6540);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6776);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7088);
                base.executeQuick();
                // Runs on the connection that is still open. Its bool result is not checked, so a
                // failure inside it ends its own statements early but does not keep the two rows
                // below from being written.
                this.initMeasBPTable();
                // The first timestamped row takes DateTime.Now as {0}, formatted by string.Format
                // with the current culture.
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7420), DateTime.Now);
                base.executeQuick();
                // Formats the string getLastDBVersion returns as {0} and DateTime.Now as {1}, so a
                // newly created file records that version together with its creation time.
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7754), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7938), DateTime.Now);
                base.executeQuick();
                this.Close();
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
                // The statement that failed left the connection open from Open above.
                // OleDbConnection.Close on an already closed connection does nothing, so this is
                // harmless if the failure came before the connection opened.
                this.Close();
            }
            return false;
        }

        /// <summary>
        /// Runs 48 fixed statements in order on the connection createTables opened. It neither
        /// opens nor closes anything, so it only works between an Open and a Close. The first
        /// statement that throws ends the run with a traced message and false, and the statements
        /// before it stay applied.
        /// </summary>
        private bool initMeasBPTable()
        {
            try
            {
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7952);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8198);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8444);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8690);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8936);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9182);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9430);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9678);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9926);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10174);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10422);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10670);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10918);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11162);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11408);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11654);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11900);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12146);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12394);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12642);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12890);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13138);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13386);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13634);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13882);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14128);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14374);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14620);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14866);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15112);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15360);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15608);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15856);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16104);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16352);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16600);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16848);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17094);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17340);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17586);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17832);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18078);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18326);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18574);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(18822);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(19070);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(19318);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(19566);
                base.executeQuick();
                // true only after all 48 statements have run. If a looked-up string were empty,
                // executeQuick would return false without throwing, and that result is not checked
                // here.
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Second schema set for a fresh file: six statements on one open connection. One statement
        /// is shared with createTables, and one records the version string from getLastDBVersion
        /// with the current time. On an exception the message is traced and false is returned.
        /// </summary>
        public bool createTablesLanriviaDB()
        {
            try
            {
                this.Open();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(19814);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20560);
                base.executeQuick();
                // Same lookup index as the statement createTables runs just before its own version
                // rows.
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5978);
                base.executeQuick();
                // Same version string createTables writes, paired with DateTime.Now, but formatted
                // into a different template.
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20828), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7938), DateTime.Now);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21014);
                base.executeQuick();
                base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21708);
                base.executeQuick();
                this.Close();
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Runs base.SQLString as a non-query within its own open and close cycle. It returns true
        /// or throws and never returns false, so callers that want a bool must catch, as the
        /// medication and setup methods do.
        /// </summary>
        public override bool execute()
        {
            try
            {
                // Open swallows its own errors, so a connection that failed to open shows up as an
                // exception from ExecuteNonQuery.
                this.Open();
                this.m_SQLCommand.CommandText = base.SQLString;
                this.m_SQLCommand.Connection = this.m_db;
                this.m_SQLCommand.ExecuteNonQuery();
                // Closes m_db directly; this has the same effect as this.Close.
                this.m_db.Close();
                return true;
            }
            catch (Exception exception)
            {
                this.m_db.Close();
                // The connection is closed before the error is passed on. Only the message goes
                // into the new Exception; the original type and stack are not kept.
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Runs base.SQLString on m_db as it stands, for batches that keep one connection open
        /// across many statements. An empty string returns false without touching the database. A
        /// null string makes Equals throw, and that error, like any command error, comes back as a
        /// new Exception carrying only the message. A closed connection makes ExecuteNonQuery throw
        /// InvalidOperationException.
        /// </summary>
        public override bool executeQuick()
        {
            try
            {
                if (!base.SQLString.Equals(""))
                {
                    this.m_SQLCommand.CommandText = base.SQLString;
                    this.m_SQLCommand.Connection = this.m_db;
                    this.m_SQLCommand.ExecuteNonQuery();
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Runs base.SQLString as a non-query, then runs a second fixed statement on the same open
        /// connection and parses its scalar as an int, which becomes the result. Both statements
        /// run before Close. Any failure is traced and gives 0, including a null scalar (ToString
        /// throws) or a non-numeric one (int.Parse throws), so callers cannot tell a failure from a
        /// real 0.
        /// </summary>
        public override int executeQuery()
        {
            try
            {
                this.Open();
                this.m_SQLCommand.CommandText = base.SQLString;
                this.m_SQLCommand.Connection = this.m_db;
                this.m_SQLCommand.ExecuteNonQuery();
                // The command object is reused, so this overwrites the caller's text;
                // base.SQLString itself is left unchanged.
                this.m_SQLCommand.CommandText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21978);
                int num = int.Parse(this.m_SQLCommand.ExecuteScalar().ToString());
                this.Close();
                return num;
            }
            catch (Exception exception)
            {
                this.Close();
                Trace.WriteLine(exception.Message);
            }
            return 0;
        }

        /// <summary>
        /// Fills a new DataSet under the name table from base.SQLString. It does not call Open:
        /// OleDbDataAdapter.Fill opens a closed connection for the fill and closes it again, and
        /// leaves an already open connection open. Errors are rethrown as a new Exception with the
        /// message only.
        /// </summary>
        public override DataSet getDataSet(string table)
        {
            DataSet set = new DataSet();
            try
            {
                this.m_SQLCommand.CommandText = base.SQLString;
                this.m_SQLCommand.Connection = this.m_db;
                OleDbDataAdapter adapter = new OleDbDataAdapter(this.m_SQLCommand);
                adapter.Fill(set, table);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            return set;
        }

        /// <summary>
        /// Same query path as getDataSet but into a single DataTable, with its own Open and Close.
        /// The same exception object is rethrown in the catch.
        /// </summary>
        public override DataTable getDataTable(string table)
        {
            DataTable dataTable = new DataTable();
            try
            {
                this.Open();
                this.m_SQLCommand.CommandText = base.SQLString;
                this.m_SQLCommand.Connection = this.m_db;
                OleDbDataAdapter adapter = new OleDbDataAdapter(this.m_SQLCommand);
                adapter.Fill(dataTable, table);
                this.Close();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return dataTable;
        }

        /// <summary>
        /// Checks the OLE DB column schema of one table for a given column name and adds the column
        /// when it is missing, using a statement formatted with Common.DEFAULTDATETIME. Returns
        /// true both when the column already existed and when it was added. false means the schema
        /// read or the added statement threw.
        /// </summary>
        public override bool alterTestsTable()
        {
            bool flag = true;
            // Restrictions follow the OleDbSchemaGuid.Columns order: catalog, schema, table,
            // column. Only the table is fixed, using the same lookup initTests and searchTests
            // pass as their table, so every column of that table comes back for the loop to match.
            string[] restrictions = new string[]
            {
            null,
            null,
            btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016),
            null
            };
            try
            {
                this.Open();
                // The scan stops at the first row whose looked-up field equals the wanted column
                // name; the match clears flag, which means nothing needs to be added.
                foreach (DataRow row in this.m_db.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restrictions).Rows)
                {
                    if (row[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22030)].ToString().Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22056)))
                    {
                        flag = false;
                        break;
                    }
                }
                // Closed before execute, which opens and closes the connection again on its own.
                // If the connection were still open, Open inside execute would hit an already open
                // connection.
                this.Close();
                if (flag)
                {
                    base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22082), Common.DEFAULTDATETIME);
                    // execute throws instead of returning false, so a failed column addition
                    // reaches the catch below and the method returns false.
                    this.execute();
                }
                return true;
            }
            catch (Exception)
            {
                this.Close();
            }
            return false;
        }

        /// <summary>
        /// Reads a list through ListsObjectDB into m_ldb and returns the Name of its first entry.
        /// An empty list, a null first entry or any exception gives an empty string. m_ldb keeps
        /// this list afterwards, replacing the previous one.
        /// </summary>
        public override string getVersionNumber()
        {
            try
            {
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22226), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22248), "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22226), "");
                this.m_ldb.initObjectList();
                if (this.m_ldb.m_List.Count > 0)
                {
                    ObjectDB objectDB = this.m_ldb.m_List.First();
                    if (objectDB != null)
                    {
                        return objectDB.Name;
                    }
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Constant version string for this backend. The same looked-up text is written into new
        /// files by createTables and createTablesLanriviaDB.
        /// </summary>
        public override string getLastDBVersion()
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(7938);
        }

        /// <summary>
        /// Looks for one table among the schema's tables of a given type and creates it when it is
        /// absent, using the same statement createTables runs. Returns true whether or not anything
        /// was created; false only when the schema read or the creation threw.
        /// </summary>
        public override bool checkIfAddTables()
        {
            bool flag = true;
            // The Tables schema restrictions are catalog, schema, table name and table type. Only
            // the type is set, so every table of that type is listed and the loop matches the
            // name.
            string[] restrictions = new string[]
            {
            null,
            null,
            null,
            btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22298)
            };
            try
            {
                this.Open();
                foreach (DataRow row in this.m_db.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions).Rows)
                {
                    if (row[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22312)].ToString().Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22336)))
                    {
                        flag = false;
                        break;
                    }
                }
                // Closed before execute, which opens its own connection cycle for the creation
                // statement.
                this.Close();
                if (flag)
                {
                    base.SQLString = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5698);
                    this.execute();
                }
                return true;
            }
            catch (Exception)
            {
                this.Close();
            }
            return false;
        }

        /// <summary>
        /// Sets base.SQLString from a template keyed by PID and delegates to getDataSet. Any
        /// failure gives null rather than the exception getDataSet would throw, so callers must
        /// check for null.
        /// </summary>
        public override DataSet getDataSetPat(string table, uint PID)
        {
            try
            {
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22354), PID);
                return this.getDataSet(table);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Fills an unnamed DataTable from a fixed template keyed by ID, with its own Open and
        /// Close. base.SQLString keeps this query afterwards. On failure the connection is closed
        /// and the same exception object is rethrown.
        /// </summary>
        public override DataTable getDataTable(string storprocedure, string table, uint ID)
        {
            DataTable dataTable = new DataTable();
            try
            {
                this.Open();
                base.SQLString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22442), ID);
                this.m_SQLCommand.CommandText = base.SQLString;
                this.m_SQLCommand.Connection = this.m_db;
                OleDbDataAdapter adapter = new OleDbDataAdapter(this.m_SQLCommand);
                adapter.Fill(dataTable);
                this.Close();
            }
            catch (Exception exception)
            {
                this.m_db.Close();
                throw exception;
            }
            return dataTable;
        }

        /// <summary>
        /// Only builds text and runs nothing: column is formatted into a template, and the caller
        /// decides where to use the result. A format failure yields an empty string.
        /// </summary>
        public override string getUsersSQL(string column)
        {
            string result;
            try
            {
                result = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22524), column);
            }
            catch (Exception)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Loads users into m_ldb: the filter template is used when sqlselect has text, and a fixed
        /// query when it is empty. sqlselect must not be null, because its Equals call would throw.
        /// Errors, including those from initObjectList, are rethrown.
        /// </summary>
        public override void initUsers(string sqlselect)
        {
            string text = "";
            try
            {
                if (!sqlselect.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22644), sqlselect);
                }
                else
                {
                    text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23080);
                }
                // The last argument names the kind of objects the list builds; it differs from the
                // one searchTests passes.
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23494), text, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23508));
                this.m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds a date-range condition without running it. Both dates are printed with the same
        /// looked-up format under one explicitly built CultureInfo, so the text does not depend on
        /// the machine's regional settings. If creating the culture or formatting throws, the
        /// result is empty.
        /// </summary>
        public override string getSQLbyTestDate(DateTime dt_from, DateTime dt_to, bool changeformat)
        {
            string result = "";
            try
            {
                string format = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23520);
                result = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23534), dt_from.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23656), new System.Globalization.CultureInfo(format)), dt_to.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23656), new System.Globalization.CultureInfo(format)));
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Single-date counterpart of getSQLbyTestDate, using the same culture and date format, so
        /// the two conditions print dates identically.
        /// </summary>
        public override string getSQLForTestDate(DateTime test_date)
        {
            string result = "";
            try
            {
                string format = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23520);
                result = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23662), test_date.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23656), new System.Globalization.CultureInfo(format)));
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// This backend adds no effective-date condition; callers always get an empty string.
        /// </summary>
        public override string getSQLbyEffectiveDate(DateTime dt_from, DateTime dt_to)
        {
            return "";
        }

        /// <summary>
        /// Stores the backup query in the shared m_sqlstr and loads the list into m_ldb. The return
        /// value is initObjectList's own result, and exceptions become false.
        /// </summary>
        public override bool searchBackups()
        {
            this.m_sqlstr = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23716);
            try
            {
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23760), this.m_sqlstr, "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23778), "");
                return this.m_ldb.initObjectList();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Formats Common.DEFAULTDATETIME, the same constant createTables and alterTestsTable
        /// write, into a condition string. Nothing is executed, and a format failure leaves the
        /// result empty.
        /// </summary>
        public override string getSQLForNotReported()
        {
            string result = "";
            try
            {
                result = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23792), Common.DEFAULTDATETIME);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Same culture as the test-date builders but a different looked-up date format, so birth
        /// dates are printed in their own format.
        /// </summary>
        public override string getSQLbyBirthDate(DateTime dt_from, DateTime dt_to)
        {
            string result = "";
            try
            {
                string format = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23520);
                result = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23854), dt_from.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23956), new System.Globalization.CultureInfo(format)), dt_to.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23956), new System.Globalization.CultureInfo(format)));
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Loads tests into m_ldb and selects the field named by column. An empty column returns at
        /// once and leaves m_ldb as the previous call left it, and a null column throws. With a
        /// filter, the template takes column in slots {0}, {1}, {2} and {4} and sqlselect in {3};
        /// without one it takes column three times.
        /// </summary>
        public override void initTests(string sqlselect, string column, string strobject)
        {
            string text = "";
            try
            {
                if (column.Equals(""))
                {
                    return;
                }
                if (!sqlselect.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23962), new object[]
                    {
                    column,
                    column,
                    column,
                    sqlselect,
                    column
                    });
                }
                else
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24162), column, column, column);
                }
                // The table argument is the same lookup alterTestsTable checks the columns of.
                // column is also passed as the list's field and strobject as the kind of objects
                // to build.
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016), text, "", column, strobject);
                this.m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds the test search from a base query. With a filter, one template joins the base
        /// query and the filter, and then one of two endings is appended, chosen by whether the
        /// filter contains a particular looked-up substring. With no filter, the second ending is
        /// appended directly. Results land in m_ldb, and errors are rethrown.
        /// </summary>
        public override void searchTests(string sqlselect)
        {
            string text = "";
            try
            {
                text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24306);
                if (!sqlselect.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(24976), text, sqlselect);
                    // Contains is case-sensitive, so the choice of ending depends on the exact
                    // text of the substring in sqlselect.
                    if (sqlselect.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25002)))
                    {
                        text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25022);
                    }
                    else
                    {
                        text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25046);
                    }
                }
                else
                {
                    text += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25046);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016), text, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25088));
                this.m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Like searchTests but starts from another base query and appends no ending. It uses the
        /// same join template as getTestCount, so a filter accepted by one is accepted by the
        /// other.
        /// </summary>
        public override void searchTestsHistory(string sqlselect)
        {
            string text = "";
            try
            {
                text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25100);
                if (!sqlselect.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25446), text, sqlselect);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016), text, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25088));
                this.m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Uses the seven-argument ListsObjectDB constructor with true and switches off m_initpat
        /// before loading. The flag must be set between construction and initObjectList to take
        /// effect for this load. The loaded flag is returned, and exceptions give false.
        /// </summary>
        public override bool searchTestsOld()
        {
            try
            {
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25476), "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25088), true);
                this.m_ldb.m_initpat = false;
                return this.m_ldb.initObjectList();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Loads patients into m_ldb: a fixed query when sqlselect is empty, otherwise the filter
        /// template. Returns initObjectList's result; a null sqlselect or any other exception gives
        /// false.
        /// </summary>
        public override bool searchPatients(string sqlselect)
        {
            string text = "";
            try
            {
                if (sqlselect.Equals(""))
                {
                    text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25516);
                }
                else
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25562), sqlselect);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25628), text, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25648), false);
                return this.m_ldb.initObjectList();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns the count from ListsObjectDB.getCount for the base query, filtered when
        /// sqlselect has text. -1 means an exception, which keeps it distinct from a real count of
        /// 0. m_ldb is replaced even though only the count is used.
        /// </summary>
        public override int getTestCount(string sqlselect)
        {
            string text = "";
            try
            {
                text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25666);
                if (!sqlselect.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25446), text, sqlselect);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22016), text, "", "", "");
                return this.m_ldb.getCount();
            }
            catch (Exception)
            {
            }
            return -1;
        }

        /// <summary>
        /// Picks the lookup by what the patient carries: a positive ID alone when set; otherwise
        /// IDNumber, together with both names unless both names are empty. The answer is
        /// Patient.isExist's, or false when something throws.
        /// </summary>
        public override bool isPatExist(Patient pat, int param)
        {
            string text = "";
            try
            {
                if (pat.ID == 0U)
                {
                    if (pat.LastName.Equals("") && pat.FirstName.Equals(""))
                    {
                        // With no ID and both names empty, only IDNumber identifies the patient.
                        text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(25972), DataBase.antiGeresh(pat.IDNumber));
                    }
                    else
                    {
                        // IDNumber, LastName and FirstName fill {0}, {1} and {2}, each passed
                        // through DataBase.antiGeresh.
                        text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26066), new object[]
                        {
                        DataBase.antiGeresh(pat.IDNumber),
                        DataBase.antiGeresh(pat.LastName),
                        DataBase.antiGeresh(pat.FirstName)
                        });
                    }
                }
                else
                {
                    // A positive ID overrides every other field as the key.
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26252), pat.ID);
                }
                return pat.isExist(base.ConnectionString, text, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Convenience overload: the error-text slot is a local string that is discarded after the
        /// call.
        /// </summary>
        public override bool insertPat(Patient pat)
        {
            string empty = string.Empty;
            return this.insertPat(pat, ref empty);
        }

        /// <summary>
        /// Chooses between two insert templates. When pat.ID &gt; 0 the ID is written explicitly at
        /// {16}; otherwise it is left out, and Indications and MRNNumber move to {16} and {17}.
        /// Each argument array must stay aligned with its template index by index; in the ID form
        /// Other appears twice, at {14} and {17}. Returns executeReq's answer, or false on an
        /// exception.
        /// </summary>
        public override bool insertPat(Patient pat, ref string errMessage)
        {
            string sex = "";
            // Sex value 2 puts an extra looked-up text into slot {15}; any other value leaves that
            // slot as an empty string.
            if (pat.Sex == 2U)
            {
                sex = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26330);
            }
            try
            {
                string sqlString;
                if (pat.ID > 0U)
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26336), new object[]
                    {
                    DataBase.antiGeresh(pat.IDNumber),
                    DataBase.antiGeresh(pat.LastName),
                    DataBase.antiGeresh(pat.FirstName),
                    pat.BirthDate,
                    pat.Sex,
                    this.convertCommaToPoint(pat.Weight),
                    pat.Height,
                    pat.Group,
                    DataBase.antiGeresh(pat.Phone1),
                    DataBase.antiGeresh(pat.Phone2),
                    DataBase.antiGeresh(pat.Fax),
                    DataBase.antiGeresh(pat.EMail),
                    DataBase.antiGeresh(pat.Address),
                    DataBase.antiGeresh(pat.Medications),
                    DataBase.antiGeresh(pat.Other),
                    sex,
                    pat.ID,
                    DataBase.antiGeresh(pat.Other),
                    DataBase.antiGeresh(pat.Indications),
                    DataBase.antiGeresh(pat.MRNNumber)
                    });
                }
                else
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26962), new object[]
                    {
                    DataBase.antiGeresh(pat.IDNumber),
                    DataBase.antiGeresh(pat.LastName),
                    DataBase.antiGeresh(pat.FirstName),
                    pat.BirthDate,
                    pat.Sex,
                    this.convertCommaToPoint(pat.Weight),
                    pat.Height,
                    pat.Group,
                    DataBase.antiGeresh(pat.Phone1),
                    DataBase.antiGeresh(pat.Phone2),
                    DataBase.antiGeresh(pat.Fax),
                    DataBase.antiGeresh(pat.EMail),
                    DataBase.antiGeresh(pat.Address),
                    DataBase.antiGeresh(pat.Medications),
                    DataBase.antiGeresh(pat.Other),
                    sex,
                    DataBase.antiGeresh(pat.Indications),
                    DataBase.antiGeresh(pat.MRNNumber)
                    });
                }
                // Runs through the Patient object with the connection string rather than m_db, so
                // this class's open or closed state does not matter here.
                return pat.executeReq(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same value order as the insert form without ID, with pat.ID appended as {18}. The extra
        /// Sex 2 text is prepared the same way into {15}. Exceptions give false.
        /// </summary>
        public override bool updatePat(Patient pat)
        {
            string sex = "";
            if (pat.Sex == 2U)
            {
                sex = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(26330);
            }
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(27570), new object[]
                {
                DataBase.antiGeresh(pat.IDNumber),
                DataBase.antiGeresh(pat.LastName),
                DataBase.antiGeresh(pat.FirstName),
                pat.BirthDate,
                pat.Sex,
                this.convertCommaToPoint(pat.Weight),
                pat.Height,
                pat.Group,
                DataBase.antiGeresh(pat.Phone1),
                DataBase.antiGeresh(pat.Phone2),
                DataBase.antiGeresh(pat.Fax),
                DataBase.antiGeresh(pat.EMail),
                DataBase.antiGeresh(pat.Address),
                DataBase.antiGeresh(pat.Medications),
                DataBase.antiGeresh(pat.Other),
                sex,
                DataBase.antiGeresh(pat.Indications),
                DataBase.antiGeresh(pat.MRNNumber),
                pat.ID
                });
                return pat.executeReq(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Deletes by pat.ID only; an ID of 0 is formatted like any other value.
        /// </summary>
        public override bool deletePat(Patient pat)
        {
            try
            {
                return pat.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28262), pat.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// A non-empty sql is passed to Test.isExist verbatim. An empty one is replaced by a lookup
        /// keyed on test.ID. A null sql throws and gives false.
        /// </summary>
        public override bool isTestExist(Test test, string sql)
        {
            try
            {
                bool result;
                if (sql.Equals(""))
                {
                    result = test.isExist(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28338), test.ID), new object[0]);
                    return result;
                }
                result = test.isExist(base.ConnectionString, sql, new object[0]);
                return result;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns the int from Test.executeQuery, or 0 on an exception. With test.ID &gt; 0 the ID
        /// goes last as {35}; otherwise only the 35 values {0} to {34} are passed. PatientID leads
        /// the list here but is absent from updateTest, so a test's patient is set only on insert.
        /// </summary>
        public override int insertTest(Test test)
        {
            try
            {
                string sqlString;
                // A positive ID means the row keeps a known ID instead of receiving a new one from
                // the database.
                if (test.ID > 0U)
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28410), new object[]
                    {
                    test.PatientID,
                    test.Backup,
                    DataBase.antiGeresh(test.FileName),
                    test.TestDateTime,
                    test.FileDateTime,
                    test.Size,
                    test.Type,
                    test.Status,
                    DataBase.antiGeresh(test.Description),
                    DataBase.antiGeresh(test.Technician),
                    DataBase.antiGeresh(test.Location),
                    DataBase.antiGeresh(test.Physician),
                    DataBase.antiGeresh(test.RefPhysician),
                    DataBase.antiGeresh(test.ReportPhysician),
                    DataBase.antiGeresh(test.RefDepartment),
                    DataBase.antiGeresh(test.Category),
                    test.ReportDate,
                    test.PrintDate,
                    test.ExportDate,
                    test.AlertDate,
                    test.EmergensyStatus,
                    test.Archive,
                    test.ReportNumber,
                    test.PDFReportName,
                    test.Order,
                    test.TestEndDateTime,
                    test.TestEstimatedEndDate,
                    DataBase.antiGeresh(test.AnalysisCenter),
                    DataBase.antiGeresh(test.AnalyzingTechnician),
                    test.Tachycardia,
                    test.Bradycardia,
                    test.Pause,
                    DataBase.antiGeresh(test.Indications),
                    DataBase.antiGeresh(test.Medications),
                    DataBase.antiGeresh(test.VisitNumber),
                    test.ID
                    });
                }
                else
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(29768), new object[]
                    {
                    test.PatientID,
                    test.Backup,
                    DataBase.antiGeresh(test.FileName),
                    test.TestDateTime,
                    test.FileDateTime,
                    test.Size,
                    test.Type,
                    test.Status,
                    DataBase.antiGeresh(test.Description),
                    DataBase.antiGeresh(test.Technician),
                    DataBase.antiGeresh(test.Location),
                    DataBase.antiGeresh(test.Physician),
                    DataBase.antiGeresh(test.RefPhysician),
                    DataBase.antiGeresh(test.ReportPhysician),
                    DataBase.antiGeresh(test.RefDepartment),
                    DataBase.antiGeresh(test.Category),
                    test.ReportDate,
                    test.PrintDate,
                    test.ExportDate,
                    test.AlertDate,
                    test.EmergensyStatus,
                    test.Archive,
                    test.ReportNumber,
                    test.PDFReportName,
                    test.Order,
                    test.TestEndDateTime,
                    test.TestEstimatedEndDate,
                    DataBase.antiGeresh(test.AnalysisCenter),
                    DataBase.antiGeresh(test.AnalyzingTechnician),
                    test.Tachycardia,
                    test.Bradycardia,
                    test.Pause,
                    DataBase.antiGeresh(test.Indications),
                    DataBase.antiGeresh(test.Medications),
                    DataBase.antiGeresh(test.VisitNumber)
                    });
                }
                return test.executeQuery(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Same fields as insertTest minus PatientID, so every index shifts down by one: Backup is
        /// {0}, VisitNumber {33} and ID {34}. Returns Test.executeQuery's int, or 0 on an
        /// exception.
        /// </summary>
        public override int updateTest(Test test)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(31106), new object[]
                {
                test.Backup,
                DataBase.antiGeresh(test.FileName),
                test.TestDateTime,
                test.FileDateTime,
                test.Size,
                test.Type,
                test.Status,
                DataBase.antiGeresh(test.Description),
                DataBase.antiGeresh(test.Technician),
                DataBase.antiGeresh(test.Location),
                DataBase.antiGeresh(test.Physician),
                DataBase.antiGeresh(test.RefPhysician),
                DataBase.antiGeresh(test.ReportPhysician),
                DataBase.antiGeresh(test.RefDepartment),
                DataBase.antiGeresh(test.Category),
                test.ReportDate,
                test.PrintDate,
                test.ExportDate,
                test.AlertDate,
                test.EmergensyStatus,
                test.Archive,
                test.ReportNumber,
                test.PDFReportName,
                test.Order,
                test.TestEndDateTime,
                test.TestEstimatedEndDate,
                DataBase.antiGeresh(test.AnalysisCenter),
                DataBase.antiGeresh(test.AnalyzingTechnician),
                test.Tachycardia,
                test.Bradycardia,
                test.Pause,
                DataBase.antiGeresh(test.Indications),
                DataBase.antiGeresh(test.Medications),
                DataBase.antiGeresh(test.VisitNumber),
                test.ID
                });
                return test.executeQuery(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Deletes by test.ID through the Test object's own connection; exceptions give false.
        /// </summary>
        public override bool deleteTest(Test test)
        {
            try
            {
                return test.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(32560), test.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// User.Name fills both {0} and {7}. Blind, Date, SQLSettings and Kind are passed as they
        /// are, while the text fields go through DataBase.antiGeresh.
        /// </summary>
        public override bool insertUser(User user)
        {
            try
            {
                return user.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(32630), new object[]
                {
                DataBase.antiGeresh(user.Name),
                DataBase.antiGeresh(user.Password),
                user.Blind,
                DataBase.antiGeresh(user.Type),
                user.Date,
                user.SQLSettings,
                user.Kind,
                DataBase.antiGeresh(user.Name)
                }), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Picks the narrowest lookup the user allows. When UserName has text, it adds Password
        /// and/or Type when those have text. Without a name, a positive ID is used; without either,
        /// Type alone; and with nothing set, a fixed query with no arguments. Null fields throw and
        /// give false.
        /// </summary>
        public override bool isUserExist(User user)
        {
            string text = "";
            try
            {
                if (!user.UserName.Equals(""))
                {
                    if (!user.Password.Equals(""))
                    {
                        if (!user.Type.Equals(""))
                        {
                            text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(32898), DataBase.antiGeresh(user.UserName), DataBase.antiGeresh(user.Password), DataBase.antiGeresh(user.Type));
                        }
                        else
                        {
                            text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33072), DataBase.antiGeresh(user.UserName), DataBase.antiGeresh(user.Password));
                        }
                    }
                    else if (!user.Type.Equals(""))
                    {
                        text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33210), DataBase.antiGeresh(user.UserName), DataBase.antiGeresh(user.Type));
                    }
                    else
                    {
                        text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33340), DataBase.antiGeresh(user.UserName));
                    }
                }
                else if (user.ID > 0U)
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33434), user.ID);
                }
                else if (!user.Type.Equals(""))
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33514), DataBase.antiGeresh(user.Type));
                }
                else
                {
                    // Formatting with an empty argument array still resolves escaped braces in the
                    // template, so the text passes through string.Format like the others.
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33722), new object[0]);
                }
                return user.isExist(base.ConnectionString, text, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same value order as insertUser, with user.ID appended as {8}.
        /// </summary>
        public override bool updateUser(User user)
        {
            try
            {
                return user.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(33890), new object[]
                {
                DataBase.antiGeresh(user.Name),
                DataBase.antiGeresh(user.Password),
                user.Blind,
                DataBase.antiGeresh(user.Type),
                user.Date,
                user.SQLSettings,
                user.Kind,
                DataBase.antiGeresh(user.Name),
                user.ID
                }), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Deletes by user.ID; exceptions give false.
        /// </summary>
        public override bool deleteUser(User user)
        {
            try
            {
                return user.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34232), user.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Matched by ID when it is positive, by Name otherwise. Property kind 3 in the property
        /// methods reuses these same two lookups, so groups and kind-3 properties are checked
        /// identically.
        /// </summary>
        public override bool isGroupExist(Group group)
        {
            string text = "";
            try
            {
                if (group.ID > 0U)
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34310), group.ID);
                }
                else
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34384), DataBase.antiGeresh(group.Name));
                }
                return group.isExist(base.ConnectionString, text, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Name fills {0} and ID {1}; updateProperty uses the same template for kind 3.
        /// </summary>
        public override bool updateGroup(Group group)
        {
            try
            {
                return group.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34466), DataBase.antiGeresh(group.Name), group.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// With a positive ID the row is written with that ID; otherwise only the name is given.
        /// The name-only template is the one insertProperty uses for kind 3.
        /// </summary>
        public override bool insertGroup(Group group)
        {
            string text = "";
            try
            {
                if (group.ID > 0U)
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34564), DataBase.antiGeresh(group.Name), group.ID);
                }
                else
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34670), DataBase.antiGeresh(group.Name));
                }
                return group.executeReq(base.ConnectionString, text, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Deletes by group.ID; deleteProperty uses this template for kind 3.
        /// </summary>
        public override bool deleteGroup(Group group)
        {
            try
            {
                return group.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34756), group.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Matched by ID when it is positive, by Name otherwise; the result is Backup.isExist's, or
        /// false on an exception.
        /// </summary>
        public override bool isBackupExist(Backup back)
        {
            string text = "";
            try
            {
                if (back.ID > 0U)
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34828), back.ID);
                }
                else
                {
                    text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34904), DataBase.antiGeresh(back.Name));
                }
                return back.isExist(base.ConnectionString, text, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Supplies only Remark and ID to the template, so the other backup fields are not part of
        /// this update.
        /// </summary>
        public override bool updateBackup(Backup back)
        {
            try
            {
                return back.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34988), DataBase.antiGeresh(back.Remark), back.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Name, Path, Date and Remark fill {0} to {3}; the text fields go through
        /// DataBase.antiGeresh, and the date is formatted by string.Format.
        /// </summary>
        public override bool insertBackup(Backup back)
        {
            try
            {
                return back.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35094), new object[]
                {
                DataBase.antiGeresh(back.Name),
                DataBase.antiGeresh(back.Path),
                back.Date,
                DataBase.antiGeresh(back.Remark)
                }), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        public override bool deleteBackup(Backup back)
        {
            try
            {
                return back.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35258), back.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// The query is fixed and uses none of ch's fields; ch only serves as the object that runs
        /// isExist.
        /// </summary>
        public override bool isChangeExist(DBChanges ch)
        {
            try
            {
                return ch.isExist(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35332), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// GUIDStr fills {0} and Time {1}; updateChange adds ID as {2}.
        /// </summary>
        public override bool insertChange(DBChanges ch)
        {
            try
            {
                return ch.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35376), ch.GUIDStr, ch.Time), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// The UploadObject is built from the same values but here only serves to run executeReq.
        /// The two literal zeros fill {2} and {4}, and the file name goes through
        /// DataBase.antiGeresh.
        /// </summary>
        public override bool insertUploads(uint TID, string fileName, DateTime upldate, uint fsize)
        {
            UploadObject uploadObject = new UploadObject(TID, fileName, upldate, fsize);
            try
            {
                return uploadObject.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35488), new object[]
                {
                TID,
                DataBase.antiGeresh(fileName),
                0,
                upldate,
                0,
                fsize
                }), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// upStatus fills {0} and TID {1}. The statement runs through a blank UploadObject with the
        /// connection string.
        /// </summary>
        public override bool updateTestsUploads(int TID, int upStatus)
        {
            string sqlStr = "";
            UploadObject uploadObject = new UploadObject();
            try
            {
                sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35712), upStatus, TID);
                return uploadObject.executeReq(base.ConnectionString, sqlStr, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Unlike updateTestsUploads, this goes through base.SQLString and execute, which opens and
        /// closes m_db. execute's exceptions become false here, and base.SQLString keeps this
        /// statement afterwards.
        /// </summary>
        public override bool updateTestsUploadStatus(int TID, int status)
        {
            string sqlString = "";
            try
            {
                sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35824), status, TID);
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// GUIDStr, Time and ID fill {0}, {1} and {2}; the result is executeReq's, or false on an
        /// exception.
        /// </summary>
        public override bool updateChange(DBChanges ch)
        {
            try
            {
                return ch.executeReq(base.ConnectionString, string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35932), ch.GUIDStr, ch.Time, ch.ID), null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// param selects the property kind: 0 to 4 and 26 have lookups, and kind 3 shares the group
        /// lookups of isGroupExist. A positive ID picks the ID form; otherwise the Name form is
        /// used. Kind 26 also uses Nick, together with Name and ID in the ID form. Any other param
        /// leaves the query empty, and that empty string still goes to isExist.
        /// </summary>
        public override bool isPropertyExist(Property pr, int param)
        {
            bool result = false;
            string sqlStr = "";
            try
            {
                if (pr.ID > 0U)
                {
                    switch (param)
                    {
                        case 0:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36072), pr.ID);
                        break;
                        case 1:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36144), pr.ID);
                        break;
                        case 2:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36228), pr.ID);
                        break;
                        case 3:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34310), pr.ID);
                        break;
                        case 4:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36316), pr.ID);
                        break;
                        case 26:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36398), pr.Name, pr.ID, pr.Nick);
                        break;
                    }
                }
                else
                {
                    switch (param)
                    {
                        case 0:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36652), DataBase.antiGeresh(pr.Name));
                        break;
                        case 1:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36732), DataBase.antiGeresh(pr.Name));
                        break;
                        case 2:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36824), DataBase.antiGeresh(pr.Name));
                        break;
                        case 3:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34384), DataBase.antiGeresh(pr.Name));
                        break;
                        case 4:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36920), DataBase.antiGeresh(pr.Name));
                        break;
                        case 26:
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37010), pr.Name, pr.Nick);
                        break;
                    }
                }
                // Only the answer from isExist is kept here; the adjustment below can still change
                // it.
                result = pr.isExist(base.ConnectionString, sqlStr, null);
            }
            catch (Exception)
            {
                // An exception reports the property as existing.
                return true;
            }
            // For kinds 0, 1, 2 and 4 the answer is forced to true after the lookup. Only the
            // other kinds, such as 3 and 26, return isExist's own answer; for example, param 3
            // with an unknown group name gives false, while param 0 gives true.
            if (param == 0 || param == 1 || param == 2 || param == 4)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// param selects the template. Kind 0 also writes Other ({1}, with ID in {2}); kinds 1 to 4
        /// write Name and ID. Kind 3 uses updateGroup's template. Any other kind, 26 included,
        /// leaves the string empty, which is still passed to executeReq.
        /// </summary>
        public override bool updateProperty(Property pr, int param)
        {
            string sqlString = "";
            try
            {
                switch (param)
                {
                    case 0:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37238), DataBase.antiGeresh(pr.Name), DataBase.antiGeresh(pr.Other), pr.ID);
                    break;
                    case 1:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37368), DataBase.antiGeresh(pr.Name), pr.ID);
                    break;
                    case 2:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37476), DataBase.antiGeresh(pr.Name), pr.ID);
                    break;
                    case 3:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34466), DataBase.antiGeresh(pr.Name), pr.ID);
                    break;
                    case 4:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37588), DataBase.antiGeresh(pr.Name), pr.ID);
                    break;
                }
                return pr.executeReq(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Insert counterpart of updateProperty: kind 0 writes Name and Other, kinds 1 to 4 write
        /// Name only, and kind 3 uses the name-only group insert. Kinds outside 0 to 4 pass an
        /// empty string to executeReq.
        /// </summary>
        public override bool insertProperty(Property pr, int param)
        {
            string sqlString = "";
            try
            {
                switch (param)
                {
                    case 0:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37694), DataBase.antiGeresh(pr.Name), DataBase.antiGeresh(pr.Other));
                    break;
                    case 1:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37808), DataBase.antiGeresh(pr.Name));
                    break;
                    case 2:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37904), DataBase.antiGeresh(pr.Name));
                    break;
                    case 3:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34670), DataBase.antiGeresh(pr.Name));
                    break;
                    case 4:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38004), DataBase.antiGeresh(pr.Name));
                    break;
                }
                return pr.executeReq(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Deletes by pr.ID with one template per kind, and kind 3 is deleteGroup's template. Kinds
        /// outside 0 to 4 pass an empty string to executeReq.
        /// </summary>
        public override bool deleteProperty(Property pr, int param)
        {
            string sqlString = "";
            try
            {
                switch (param)
                {
                    case 0:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38098), pr.ID);
                    break;
                    case 1:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38168), pr.ID);
                    break;
                    case 2:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38250), pr.ID);
                    break;
                    case 3:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(34756), pr.ID);
                    break;
                    case 4:
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38336), pr.ID);
                    break;
                }
                return pr.executeReq(base.ConnectionString, sqlString, null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Loads the property list for a kind into m_ldb. Source and field names start from two
        /// looked-up defaults and may be replaced by getPropertyParams. Then one of three queries
        /// is chosen: filtered, distinct or plain. The query is kept in the shared m_sqlstr, and
        /// errors are rethrown.
        /// </summary>
        public override void initProperties(int param, string sqlstr, bool distinct)
        {
            string text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38416);
            string text2 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38430);
            try
            {
                // getPropertyParams may replace the two defaults through ref, according to param.
                // text then goes where other calls pass a table lookup, and text2 where initTests
                // passes its column.
                this.getPropertyParams(param, ref text, ref text2);
                if (!sqlstr.Equals(""))
                {
                    // Filtered form: text, text2 and sqlstr fill {0}, {1} and {2}, so sqlstr takes
                    // priority over distinct.
                    this.m_sqlstr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38444), text, text2, sqlstr);
                }
                else if (distinct)
                {
                    // Distinct form: text2, text, text2; with distinct false and no filter, the
                    // plain form below takes text2, text, text2, text2.
                    this.m_sqlstr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38516), text2, text, text2);
                }
                else
                {
                    this.m_sqlstr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38626), new object[]
                    {
                    text2,
                    text,
                    text2,
                    text2
                    });
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, text, this.m_sqlstr, "", text2, "");
                // initObjectList runs only when the query text is non-empty; otherwise m_ldb is a
                // new, unloaded list.
                if (!this.m_sqlstr.Equals(""))
                {
                    this.m_ldb.initObjectList();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Reports success without sending or writing anything.
        /// </summary>
        public override bool sendPDFReportMessage(string fName, Test t, string strMeas, string strMeasNames, string DeviceString)
        {
            return true;
        }

        /// <summary>
        /// No message parsing here; always false.
        /// </summary>
        public override bool initMessageArraylist(string[][] Message, string[] segNames, string[] segNamesOut, int segmentNum, int messID)
        {
            return false;
        }

        public override bool initWorklist(string[][] Message)
        {
            return false;
        }

        /// <summary>
        /// Always 0 found; m_ldb is not touched.
        /// </summary>
        public override int searchHL7Patients(string sqlselect, bool resrict)
        {
            return 0;
        }

        public override string getValueFromMessage(string[][] Message, string fieldname, int index, string segmentName)
        {
            return "";
        }

        /// <summary>
        /// Returns 0 and leaves pat and errorMessage as passed in.
        /// </summary>
        public override short getPatientDetailsMessage(ref Patient pat, string message_control_id, ref string errorMessage)
        {
            return 0;
        }

        public override void searchModels(int type)
        {
        }

        /// <summary>
        /// Builds a condition text by formatting sqlstrsample once per type number. Two looked-up
        /// names (compared after ToUpper) stand for fixed groups of numbers; any other name maps to
        /// one number. Clauses are joined with a looked-up separator, and the result is returned
        /// and also left in m_sqlstr.
        /// </summary>
        public override string makeSQLStringForTypes(string typeStr, string sqlstrsample)
        {
            int num = -1;
            string text = "";
            try
            {
                // Seven slots, where -1 means unused; the first named group fills all seven and
                // the second only two.
                short[] array = new short[7];
                for (int i = 0; i < 7; i++)
                {
                    array[i] = -1;
                }
                // Cleared first, because the clauses below are appended to it.
                this.m_sqlstr = "";

                // Uppercasing makes the name match regardless of case, provided the looked-up
                // names are themselves in upper case.
                string text2 = typeStr.ToUpper();
                string text3 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38726);
                string text4 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38742);

                if (text2.Equals(text3))
                {
                    // First group: 9, 6, 11, 16, 14, 15 and 25, in that order of output.
                    array[0] = 9;
                    array[1] = 6;
                    array[2] = 11;
                    array[3] = 16;
                    array[4] = 14;
                    array[5] = 15;
                    array[6] = 25;
                }
                else if (text2.Equals(text4))
                {
                    // Second group: 28 and 31; the remaining five slots stay -1 and are skipped.
                    array[0] = 28;
                    array[1] = 31;
                }
                else
                {
                    // Any other name maps to one type number through Common.getTypeForString and
                    // produces a single clause. The array stays all -1, so the loop adds nothing.
                    num = Common.getTypeForString(typeStr);
                    text = string.Format(sqlstrsample, num);
                    this.m_sqlstr += text;
                }

                foreach (short a in array)
                {
                    num = a;
                    if (num != -1)
                    {
                        // The separator goes only between clauses, because text is empty before
                        // the first group clause. With sqlstrsample "T={0}" and the second group,
                        // the result is "T=28", then the separator, then "T=31".
                        if (!text.Equals(""))
                        {
                            this.m_sqlstr += btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38750);
                        }
                        text = string.Format(sqlstrsample, num);
                        this.m_sqlstr += text;
                    }
                }
            }
            catch
            {
                // An exception, such as a null typeStr at ToUpper or a bad sqlstrsample, gives an
                // empty result.
                this.m_sqlstr = "";
            }

            // Returned from the shared field, so a later call that sets m_sqlstr changes what that
            // field holds but not this returned string.
            return m_sqlstr;
        }

        public override void getTypeModels(string model)
        {
        }

        /// <summary>
        /// These message lookups return empty text in this backend.
        /// </summary>
        public override string getMessageControlID(uint mess_id)
        {
            return "";
        }

        public override string getMessageOrderName(uint mess_id)
        {
            return "";
        }

        public override string getMessageType(uint mess_id)
        {
            return "";
        }

        public override void deleteOrder(string orderName)
        {
        }

        /// <summary>
        /// Nothing to delete here; always false.
        /// </summary>
        public override bool deleteWorkList(Test t)
        {
            return false;
        }

        public override void getOrder(ref string orderstr, Patient pat, int type)
        {
        }

        public override void getOutgoingMessageInQUEUE(ref string messStr, ref uint mess_id)
        {
        }

        /// <summary>
        /// Always false, without writing anything.
        /// </summary>
        public override bool setOutgoingMessageSent(uint mess_id, string errorMessage)
        {
            return false;
        }

        public override void deleteNBPNGOrder(ref Test t)
        {
        }

        /// <summary>
        /// Reports success without sending anything; error is left unchanged.
        /// </summary>
        public override bool sendPatientDetailsMessage(Patient pat, string message_control_id, ref string error)
        {
            return true;
        }

        public override void initOrders()
        {
        }

        /// <summary>
        /// Reports success without storing the object.
        /// </summary>
        public override bool insertMappingObject(Map_External mobj)
        {
            return true;
        }

        /// <summary>
        /// Always reports the map table as empty, whatever the database holds.
        /// </summary>
        public override bool isMapTableEmpty()
        {
            return true;
        }

        public override void updateMessageParameters(string sendingAppl, string sendingFacility, string receivingAppl, string receivingFacility, uint messageID)
        {
        }

        /// <summary>
        /// Both searches report nothing found and leave m_ldb untouched.
        /// </summary>
        public override bool searchOrders(Test t)
        {
            return false;
        }

        public override bool searchRequestList()
        {
            return false;
        }

        /// <summary>
        /// Returns no condition text, whatever wobj and sql hold.
        /// </summary>
        public override string getSQLForWorkList(WorkListObject wobj, string sql)
        {
            return "";
        }

        /// <summary>
        /// These loaders do nothing here, so m_ldb keeps whatever the previous query loaded.
        /// </summary>
        public override void initSites()
        {
        }

        public override void getAllocations()
        {
        }

        public override void getMaskings()
        {
        }

        public override void getClassifications()
        {
        }

        public override void getPurposes()
        {
        }

        public override void getProtocolTypes()
        {
        }

        public override void getStudyPhases()
        {
        }

        public override void getStatuses()
        {
        }

        public override void getFacilities(string str)
        {
        }

        public override void getInvestigators()
        {
        }

        public override void getSponsors()
        {
        }

        /// <summary>
        /// Insert overrides in this block write nothing and report false.
        /// </summary>
        public override bool insertQuestionnaire(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public override bool insertPrerequisites(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public override bool insertOptionalValue(ObjectDB obj, int param)
        {
            return false;
        }

        /// <summary>
        /// Always false; nothing is written.
        /// </summary>
        public override bool insertStudy(Study studyobj)
        {
            return false;
        }

        public override void searchStudies(params object[] parameterValues)
        {
        }

        public override bool insertPlanTest(PlanTest obj_p, int St_ID)
        {
            return false;
        }

        public override bool insertStudySite(ObjectDB obj, int St_ID)
        {
            return false;
        }

        /// <summary>
        /// Always reports that the study does not exist.
        /// </summary>
        public override bool isStudyExist(Study st)
        {
            return false;
        }

        public override void getPlanTests(int ST_ID)
        {
        }

        public override void getPrerequisites(int ST_ID)
        {
        }

        public override void getQuestionnaire(int ST_ID)
        {
        }

        public override void getSites_Subjects(int ST_ID, string SiteName)
        {
        }

        public override void getRelatedInfo()
        {
        }

        public override void getPropertyOptionID(int param, ref ObjectDB obj)
        {
        }

        public override void getOptional_Values(int class_ID, int question_ID)
        {
        }

        public override bool insertFields(ObjectDB obj, int St_ID)
        {
            return false;
        }

        public override void getFields_Objects(int ST_ID)
        {
        }

        /// <summary>
        /// Deletes nothing; always false.
        /// </summary>
        public override bool deleteStudySitesSubjects(uint St_ID)
        {
            return false;
        }

        public override void getOptionalTypes()
        {
        }

        public override void searchStudiesBySite(params object[] parameterValues)
        {
        }

        public override void searchForSubjects(params object[] parameterValues)
        {
        }

        /// <summary>
        /// Returns 0 without writing.
        /// </summary>
        public override int insertSubject(Site_Subject obj, int St_ID, int Site_ID)
        {
            return 0;
        }

        /// <summary>
        /// Always reports that the subject does not exist.
        /// </summary>
        public override bool isSubjectExist(Site_Subject sub)
        {
            return false;
        }

        public override void getRace_Kinds(string race)
        {
        }

        public override void getAttachments(params object[] parameterValues)
        {
        }

        public override void getRemarks(params object[] parameterValues)
        {
        }

        public override void getTest_Types()
        {
        }

        public override bool insertStudySiteRemarks(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public override bool insertStudySiteAttachments(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public override void getOptionalValues()
        {
        }

        public override void getOptionalValuesbyQuestion(int QID)
        {
        }

        /// <summary>
        /// The answer writers in this block write nothing and return false.
        /// </summary>
        public override bool insertPlanTestAnswers(PlanTest obj_p, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public override void getPlanTestsAnswers(int ST_ID, int sub_ID)
        {
        }

        public override bool insertQuestAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public override void getQuestionnaireBySubject(int ST_ID, int sub_ID)
        {
        }

        public override void getPrerequisitesBySubject(int ST_ID, int sub_ID)
        {
        }

        public override bool insertPrereqAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            return false;
        }

        public override void getSites_Subjects_ByStudy_AndSite(int ST_ID, int SiteID, string subject_id)
        {
        }

        /// <summary>
        /// The void updates and getters from here on do nothing and leave m_ldb as it was.
        /// </summary>
        public override void updateUploadParameters(PlanTest obj_p)
        {
        }

        public override void updateSubjects_Status(int St_ID, int SiteID, int SubjectID)
        {
        }

        public override void getSiteName()
        {
        }

        public override void deletePlanTestsAnswers(int ST_ID, int Site_ID, int sub_ID)
        {
        }

        public override void getPlanTestsAnswersByGUID(string GUID)
        {
        }

        public override void getFilesForUpload()
        {
        }

        /// <summary>
        /// Writes one diary row. Enabled is turned into 1 or 0 before formatting, because
        /// string.Format would print a bool as True or False. The GUID is passed as its ToString
        /// text, and Symptom and Activity go through DataBase.antiGeresh. Exceptions give false.
        /// </summary>
        public override bool insertDiary(DiaryObject diary)
        {
            try
            {
                int num = diary.Enabled ? 1 : 0;
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38762), new object[]
                {
                diary.TID,
                diary.RowID,
                diary.TimeStamp,
                DataBase.antiGeresh(diary.Symptom),
                DataBase.antiGeresh(diary.Activity),
                diary.GUID.ToString(),
                num
                });
                return diary.executeReq(base.ConnectionString, sqlString, null);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Same values as insertDiary, in the same order for {0} to {5}, then Enabled at {6} and
        /// the row's ID at {7}.
        /// </summary>
        public override bool updateDiary(DiaryObject diary)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39020), new object[]
                {
                diary.TID,
                diary.RowID,
                diary.TimeStamp,
                DataBase.antiGeresh(diary.Symptom),
                DataBase.antiGeresh(diary.Activity),
                diary.GUID.ToString(),
                diary.Enabled,
                diary.ID
                });
                return diary.executeReq(base.ConnectionString, sqlString, null);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// A diary row is identified by the pair TID and RowID, not by its ID, so two rows with the
        /// same pair count as one.
        /// </summary>
        public override bool isDiaryExist(DiaryObject diary)
        {
            try
            {
                string sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39318), diary.TID, diary.RowID);
                return diary.isExist(base.ConnectionString, sqlStr, null);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Loads diary rows into m_ldb using only the first parameter as the template value. With
        /// no parameters nothing runs and m_ldb keeps its previous list. Errors are traced, not
        /// rethrown.
        /// </summary>
        public override void searchDiaryObjects(params object[] parameterValues)
        {
            string sqlStr = "";
            try
            {
                if (parameterValues.Length != 0)
                {
                    sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39448), parameterValues[0]);
                    this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39530), sqlStr, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39530), false);
                    this.m_ldb.initObjectList();
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Needs exactly five values, which fill {0} to {4} in order; any other count returns
        /// false. It runs through executeQuick, which neither opens nor closes m_db, so the
        /// connection is used in whatever state it is in. Errors are traced and give false.
        /// </summary>
        public override bool insertSetupFields(params object[] parameterValues)
        {
            try
            {
                if (parameterValues.Length == 5)
                {
                    string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39552), new object[]
                    {
                    parameterValues[0],
                    parameterValues[1],
                    parameterValues[2],
                    parameterValues[3],
                    parameterValues[4]
                    });
                    base.SQLString = sqlString;
                    return this.executeQuick();
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Needs exactly five values, but the template receives them reordered: {0} takes value 2,
        /// {1} value 3, {2} value 0, {3} value 1 and {4} value 4. Like insertSetupFields, it runs
        /// through executeQuick on m_db as it stands.
        /// </summary>
        public override bool updateSetupFields(params object[] parameterValues)
        {
            try
            {
                if (parameterValues.Length == 5)
                {
                    string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39786), new object[]
                    {
                    parameterValues[2],
                    parameterValues[3],
                    parameterValues[0],
                    parameterValues[1],
                    parameterValues[4]
                    });
                    base.SQLString = sqlString;
                    return this.executeQuick();
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>
        /// Needs exactly three values. The third chooses the template: an empty string gives the
        /// two-value form (values 1 and 0), otherwise the three-value form (values 1, 0 and 2).
        /// Other counts build no query and leave m_ldb untouched.
        /// </summary>
        public override void searchSetupFields(params object[] parameterValues)
        {
            string sqlStr = "";
            try
            {
                if (parameterValues.Length == 3)
                {
                    // object.Equals on the boxed value: only a string equal to "" picks the short
                    // form, and a null third value throws, which is traced.
                    if (parameterValues[2].Equals(""))
                    {
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40046), parameterValues[1], parameterValues[0]);
                    }
                    else
                    {
                        sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40254), parameterValues[1], parameterValues[0], parameterValues[2]);
                    }
                }
                if (!sqlStr.Equals(""))
                {
                    // The eight-argument ListsObjectDB form with a trailing 26 is used only here
                    // in this class.
                    this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40508), sqlStr, "", "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40540), "", 26);
                    this.m_ldb.initObjectList();
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Errors are traced, not thrown, so a caller finds out only when the next command fails.
        /// Calling it on an already open OleDbConnection is one such traced error.
        /// </summary>
        public override void Open()
        {
            try
            {
                this.m_db.Open();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// OleDbConnection.Close on an already closed connection does nothing, so the error paths
        /// can call it freely.
        /// </summary>
        public override void Close()
        {
            this.m_db.Close();
        }

        /// <summary>
        /// No condition text for this lookup in this backend.
        /// </summary>
        public override string getHL7PatientSQL(Patient pat, string sql, bool flag_exact)
        {
            return "";
        }

        /// <summary>
        /// Deletes the diary rows for tid through a plain ObjectDB with the connection string.
        /// Returns false when executeReq reports failure or throws, and true otherwise.
        /// </summary>
        public override bool deleteDiary(uint tid)
        {
            string sqlStr = "";
            try
            {
                sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40560), tid);
                ObjectDB objectDB = new ObjectDB();
                if (!objectDB.executeReq(base.ConnectionString, sqlStr, new object[0]))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Not handled here; nothing is written or loaded, and both return false.
        /// </summary>
        public override bool insertBPMeas(params object[] parameterValues)
        {
            return false;
        }

        public override bool searchBPMeas()
        {
            return false;
        }

        /// <summary>
        /// Needs exactly four values for {0} to {3}; other counts return false. Unlike the
        /// setup-field writers it uses execute, which opens and closes its own connection, and the
        /// exceptions it throws reach the caller.
        /// </summary>
        public override bool insertSetupSettings(params object[] parameterValues)
        {
            try
            {
                if (parameterValues.Length == 4)
                {
                    string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40640), new object[]
                    {
                    parameterValues[0],
                    parameterValues[1],
                    parameterValues[2],
                    parameterValues[3]
                    });
                    base.SQLString = sqlString;
                    return this.execute();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return false;
        }

        /// <summary>
        /// Same rules as insertSetupSettings: four values in order and its own connection cycle
        /// through execute; errors are rethrown.
        /// </summary>
        public override bool updateSetupSettings(params object[] parameterValues)
        {
            try
            {
                if (parameterValues.Length == 4)
                {
                    string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40822), new object[]
                    {
                    parameterValues[0],
                    parameterValues[1],
                    parameterValues[2],
                    parameterValues[3]
                    });
                    base.SQLString = sqlString;
                    return this.execute();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return false;
        }

        /// <summary>
        /// Loads a fixed query, kept in m_sqlstr, into m_ldb, with the field and kind names taken
        /// from the two lookups at indices 20 and 0. Errors are rethrown.
        /// </summary>
        public override void searchBPObjects()
        {
            try
            {
                this.m_sqlstr = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41040);
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41088), this.m_sqlstr, "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0));
                this.m_ldb.initObjectList();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// TID, the two dates and four text fields fill {0} to {6}; the text goes through
        /// DataBase.antiGeresh. It runs through execute with its own connection cycle, and the
        /// exceptions execute throws turn into false.
        /// </summary>
        public override bool insertMedication(Medication med)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41108), new object[]
                {
                med.TID,
                med.FromDate,
                med.ToDate,
                DataBase.antiGeresh(med.Trade),
                DataBase.antiGeresh(med.Agent),
                DataBase.antiGeresh(med.Dosage),
                DataBase.antiGeresh(med.Notes)
                });
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same pattern as insertMedication with five values: TID, the two dates, Desease and
        /// Notes.
        /// </summary>
        public override bool insertMedicalHistory(MedicalHistory medhis)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41350), new object[]
                {
                medhis.TID,
                medhis.FromDate,
                medhis.ToDate,
                DataBase.antiGeresh(medhis.Desease),
                DataBase.antiGeresh(medhis.Notes)
                });
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same fields as insertMedication without TID, with the row's ID at {6}.
        /// </summary>
        public override bool editMedication(Medication med)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41554), new object[]
                {
                med.FromDate,
                med.ToDate,
                DataBase.antiGeresh(med.Trade),
                DataBase.antiGeresh(med.Agent),
                DataBase.antiGeresh(med.Dosage),
                DataBase.antiGeresh(med.Notes),
                med.ID
                });
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same fields as insertMedicalHistory without TID, with the row's ID at {4}.
        /// </summary>
        public override bool editMedicalHistory(MedicalHistory medhis)
        {
            try
            {
                string sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(41812), new object[]
                {
                medhis.FromDate,
                medhis.ToDate,
                DataBase.antiGeresh(medhis.Desease),
                DataBase.antiGeresh(medhis.Notes),
                medhis.ID
                });
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// id 0 selects by tid, otherwise by id alone. Returns true once the list has been loaded
        /// into m_ldb, without looking at initObjectList's result; only an exception gives false.
        /// </summary>
        public override bool searchMedications(uint id, uint tid)
        {
            try
            {
                string sqlStr;
                if (id == 0U)
                {
                    sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42024), tid);
                }
                else
                {
                    sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42106), id);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42186), sqlStr, "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42210), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42186));
                this.m_ldb.initObjectList();
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same choice as searchMedications: id 0 means all entries for tid, otherwise the single
        /// entry id. The list kind and the object name are both the same looked-up value.
        /// </summary>
        public override bool searchMedHistory(uint id, uint tid)
        {
            try
            {
                string sqlStr;
                if (id == 0U)
                {
                    sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42218), tid);
                }
                else
                {
                    sqlStr = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42308), id);
                }
                this.m_ldb = new ListsObjectDB(base.ConnectionString, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42396), sqlStr, "", btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42210), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42396));
                this.m_ldb.initObjectList();
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// tid takes precedence: any positive tid uses the tid template and id is ignored, while
        /// tid 0 deletes by id. It runs through execute, and the errors it throws become false.
        /// </summary>
        public override bool deleteMedHistory(uint id, uint tid)
        {
            try
            {
                string sqlString;
                if (tid > 0U)
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42428), tid);
                }
                else
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42516), id);
                }
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same precedence as deleteMedHistory: a positive tid selects by tid, otherwise by id.
        /// </summary>
        public override bool deleteMedications(uint id, uint tid)
        {
            try
            {
                string sqlString;
                if (tid > 0U)
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42602), tid);
                }
                else
                {
                    sqlString = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42682), id);
                }
                base.SQLString = sqlString;
                return this.execute();
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Fills one table of a new _ECGDBaseA with the rows for tid; the table name itself is
        /// formatted into the query. The fill runs only when table exactly matches (case-sensitive
        /// Equals) the name of one of the dataset's tables. Otherwise the dataset is returned
        /// empty, without any query. Fill opens and closes a closed connection itself, and errors
        /// are rethrown.
        /// </summary>
        public override DataSet getExtendedDataSet(string table, int tid)
        {
            string text;
            _ECGDBaseA ecgdbaseA = new _ECGDBaseA();
            try
            {
                text = string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(42760), table, tid);
                this.m_SQLCommand.CommandText = text;
                this.m_SQLCommand.Connection = this.m_db;
                OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(this.m_SQLCommand);
                for (int i = 0; i < ecgdbaseA.Tables.Count; i++)
                {
                    if (ecgdbaseA.Tables[i].TableName.Equals(table))
                    {
                        // Filling by the matched table name makes the rows go into the dataset's
                        // existing table instead of a new one.
                        oleDbDataAdapter.Fill(ecgdbaseA, ecgdbaseA.Tables[i].TableName);
                        return ecgdbaseA;
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return ecgdbaseA;
        }
    }
}
