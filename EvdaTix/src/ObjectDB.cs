/*
 * Base object for one row of a referenced table, holding a numeric key, a name, a table name, two
 * combined-text fields and 32 Ecg counters. Every database call first builds a DataBase wrapper in
 * m_db, choosing the Access or SQL Server implementation from the connection string, then runs a
 * command, a query or a DataSet fetch through it. The choice of back end is cached in m_param, so
 * later calls keep the first decision even if given a different kind of connection string.
 * Subclasses override initFields, insert, update, delete and compare; isExist fetches rows and
 * hands the first one to initFields.
 */
using System;
using System.Data;

using System.Diagnostics;

namespace EvdaTix
{
    #region structure of table site
    [Serializable]
    public class ObjectDB
    {

 
        #region server or access
   
        /// <summary>
        /// Stored as an int in m_param; initDBParam picks one of the two values.
        /// </summary>
        public enum PARAM
        {
            Access = 0,
            SQLServer = 1
        }
        #endregion

        #region enum of referenced table and other inforamtion
        /// <summary>
        /// Fixed numeric codes 0 through 26, one per kind of referenced table or related record.
        /// </summary>
        public enum PROPERTY
        {
            Sites=0,
            RefDepartments=1,
            RefPhys=2,
            Groups=3,
            Category=4,
            Users=5,
            Investigators=6,
            Sponsors=7,
            Facility=8,
            Question=9,
            Options=10,
            Protocol=11,
            Phase=12,
            Purpose=13,
            Allocation=14,
            Masking=15,
            Classification=16,
            RelatedInfo=17,
            Prerequisites=18,
            StudyStatus=19,
            PlanTest=20,
            Fields=21,
            Subject=22,
            Remark=23,
            Attachment=24,
            Answer=25,
            FieldSetup=26
        }
        #endregion



        #region field
        /// <summary>
        /// Row key; stays 0 until a constructor or the ID setter gives it a value.
        /// </summary>
        uint m_KeyID;
        string m_name ;
        protected string m_table;
        /// <summary>
        /// Replaced on every initDB call, so it always holds the wrapper built for the most recent
        /// request.
        /// </summary>
        public DataBase m_db ;

    
        //returned value
        public  int m_total;
        string m_combinedField;
        
        string m_combinedField2;
        /// <summary>
        /// Always 32 entries, read and written through this[int]; an index outside 0–31 throws
        /// IndexOutOfRangeException.
        /// </summary>
        Ecg[] m_ecgcount;


        /// <summary>
        /// -1 means the back end is not yet decided; initDBParam sets it once and nothing here
        /// resets it.
        /// </summary>
        public  int m_param=-1;
      
        #endregion

        #region constructor and destructor
        /// <summary>
        /// referenced table with string
        /// </summary>
        /// <param name="name"></param>
        /// <param name="table"></param>
        public ObjectDB(string name, string table)
        {
            m_name = "";
            m_combinedField ="";
            m_combinedField2 = "";
            m_ecgcount = new Ecg[32];

            m_name = name;

            m_table = table;
            m_KeyID = 0;

            // Each slot gets its own zeroed Ecg, so the indexer never returns null for objects
            // built here.
            for (int i = 0; i < 32; i++)
                m_ecgcount[i] = new Ecg(0, 0, 0);
            m_total = 0;
            m_combinedField = "";
            m_combinedField2="";
        }

        /// <summary>
        /// referenced table with string and id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="table"></param>
        public ObjectDB(uint id, string name, string table)
        {
            m_name = "";
            m_combinedField = "";
            m_combinedField2 = "";
            m_ecgcount = new Ecg[32];
            m_param = -1;
            m_KeyID = id;
            m_name = name;
            m_table = table;
            for (int i = 0; i < 32; i++)
                m_ecgcount[i] = new Ecg(0, 0, 0);
            m_total = 0;
            m_combinedField = "";
            m_combinedField2 = "";
        }

        /// <summary>
        /// Copies row `row` of the first table. An empty columnId leaves ID at 0, and an empty
        /// columnName takes the name from column 0. A "combinedField" column is copied when
        /// present. Unlike the other constructors, this one allocates the Ecg array without filling
        /// its slots and leaves Table unset. A non-numeric id makes Convert.ToUInt32 throw, and the
        /// exception propagates to the caller.
        /// </summary>
        public ObjectDB(DataSet ds, int row, string columnId, string columnName)
        {
            m_name = "";
            m_combinedField = "";
            m_combinedField2 = "";
            m_ecgcount = new Ecg[32];
            m_param = -1;
            try
            {
                if (!columnId.Equals(""))
                    m_KeyID = Convert.ToUInt32(ds.Tables[0].Rows[row][columnId].ToString());

                if (!columnName.Equals(""))
                    m_name = ds.Tables[0].Rows[row][columnName].ToString();
                else
                    m_name = ds.Tables[0].Rows[row][0].ToString();
                if (ds.Tables[0].Columns.Contains("combinedField"))
                    m_combinedField = ds.Tables[0].Rows[row]["combinedField"].ToString();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
  

        /// <summary>
        /// Table stays null until it is set through the Table property.
        /// </summary>
        public ObjectDB()
        {
            m_name = "";
            m_combinedField = "";
            m_combinedField2 = "";
            m_ecgcount = new Ecg[32];
            m_param = -1;
            m_name = "";


            for (int i = 0; i < 32; i++)
                m_ecgcount[i] = new Ecg(0, 0, 0);
            m_total = 0;
            m_combinedField = "";
        }
        #endregion

        #region property
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public uint ID
        {
            get { return m_KeyID; }
            set { m_KeyID = value; }
        }


        public string Table
        {
            get { return m_table; }
            set { m_table = value; }
        }

        /// <summary>
        /// Gives direct access to one of the 32 Ecg counters; the setter replaces the object in
        /// that slot.
        /// </summary>
        public Ecg this[int index]
        {
            get
            {
                return m_ecgcount[index];
            }
            set {
                m_ecgcount[index] = value;
            }
            
        }

        public int Total
        {
            get { return m_total; }
            set { m_total = value; }
        }
        public string CombinedField
        {
            get { return m_combinedField; }
            set { m_combinedField = value; }
        }
        #endregion


        
        public string CombinedField2
        {
            get { return m_combinedField2; }
            set { m_combinedField2 = value; }
        }

        #region function to get the object

        /// <summary>
        /// Any connection string containing ".mdb" selects Access; every other string selects SQL
        /// Server. For example, "Data Source=c:\\x.mdb" gives m_param = 0. The check only runs
        /// while m_param is still -1.
        /// </summary>
        private void initDBParam(string connstring)
        {
            int res = 1;
            //determine that it is the sql server or access
            if (m_param == -1)
            {
                if (connstring.Contains(@".mdb"))
                    res = 0;

                if (res == 1)
                    m_param = (int)ObjectDB.PARAM.SQLServer;
                else
                    m_param = (int)ObjectDB.PARAM.Access;
            }
        }

        /// <summary>
        /// Builds the wrapper with the SQL text attached. Only the SQL Server wrapper receives
        /// parameterValues.
        /// </summary>
        private void initDB(string connstring, string sql, params object[] parameterValues)
        {

            initDBParam(connstring);
            if (m_param == (int)ObjectDB.PARAM.Access)
            {
                m_db = new AccessDataBase(connstring, sql);
            }
            else
            {
                m_db = new SQLDataBase(connstring, sql, parameterValues);
            }


        }

        /// <summary>
        /// Builds a wrapper with no SQL text, for calls such as getDataSetPat that supply their own
        /// query.
        /// </summary>
        public void initDB(string connstring)
        {
            initDBParam(connstring);
            if (m_param == (int)ObjectDB.PARAM.Access)
            {
                m_db = new AccessDataBase(connstring);
            }
            else
            {
                m_db = new SQLDataBase(connstring);
            }


        }

        /// <summary>
        /// Traces the message and rethrows, so callers must catch failures themselves; executeQuery
        /// and getDataSet swallow theirs instead.
        /// </summary>
        public bool executeReq(string connstring, string sql, params object[] parameterValues)
        {
            try
            {
                initDB(connstring, sql, parameterValues);
                return m_db.execute();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                throw e;
            }

        }
        /// <summary>
        /// On failure the exception is traced and written to the Windows log, then 0 is returned. A
        /// caller therefore cannot tell an error from a real result of 0.
        /// </summary>
        public int executeQuery(string connstring, string sql, params object[] parameterValues)
        {
            try
            {
                initDB(connstring, sql, parameterValues);
                return m_db.executeQuery();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                WindowsLogHelper.WriteToWindowsLog(e);
                return 0;
            }

        }

        /// <summary>
        /// Returns the result with its table named after m_table, or null if building the wrapper
        /// or running the query throws; the error is logged first.
        /// </summary>
        public DataSet getDataSet(string connstring, string sql, params object[] parameterValues)
        {
            DataSet ds = null;
            try
            {
                initDB(connstring, sql, parameterValues);
                ds = m_db.getDataSet(m_table);
                return ds;
            }
            catch (Exception e)
            {

                Trace.WriteLine(e.Message);


                WindowsLogHelper.WriteToWindowsLog(e);


                return ds;
            }
        }

        /// <summary>
        /// Same error handling as getDataSet, but the query comes from the wrapper's getDataSetPat,
        /// using m_table and the given PID.
        /// </summary>
        public DataSet getDataSetPat(string connstring, uint PID)
        {
            DataSet ds = null;
            try
            {
                initDB(connstring);
                ds = m_db.getDataSetPat(m_table, PID);
                return ds;
            }
            catch (Exception e)
            {

                Trace.WriteLine(e.Message);


                WindowsLogHelper.WriteToWindowsLog(e);


                return ds;
            }
        }

        #endregion
    
        #region virtual function
        /// <summary>
        /// The default returns false, so isExist reports false for any class that does not override
        /// this.
        /// </summary>
        public virtual bool initFields(DataSet ds, int row)
        {
            return false;
        }

        /// <summary>
        /// The default does nothing and reports success.
        /// </summary>
        public virtual bool delete(string connstring)
        {
            return true;
        }

        /// <summary>
        /// The default does nothing, leaves errText untouched and reports success.
        /// </summary>
        protected virtual bool insert(string connstring, ref string errText)
        {
            return true;
        }

        /// <summary>
        /// The default does nothing and returns 1.
        /// </summary>
        public virtual int update(string connstring)
        {
          return 1;
        }

        #endregion

        #region check the existance of the object
        /// <summary>
        /// Returns false when no row matches. Otherwise it returns whatever initFields gives for
        /// row 0, which also fills this object from that row. If getDataSet failed and returned
        /// null, the resulting NullReferenceException is caught and logged, and the method returns
        /// false.
        /// </summary>
        public bool isExist(string connstring, string sqlstr, params object[] parameterValues)
        {
           
                try
                {
                    DataSet ds = getDataSet(connstring, sqlstr, parameterValues);

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return initFields(ds, 0);
                    }
                }
                catch (Exception e)
                {

                    WindowsLogHelper.WriteToWindowsLog(e);

                    return false;
                }

        }

        /// <summary>
        /// The default treats every DiaryObject as not matching.
        /// </summary>
        public virtual bool compare(DiaryObject diary)
        {
            return false;
        }
        #endregion

    }
    #endregion
}
