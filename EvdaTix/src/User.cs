/*
 * Holds one user account (login name, password, type, date, numeric blind value, kind, SQL
 * settings string), filled from a row of a DataSet and saved back through the database object
 * inherited from ObjectDB. The DataSet constructor resets every field to its default, records the
 * database kind in m_param, and only then reads the row, so cells that are absent or empty keep
 * those defaults. Each persistence method first calls initDB with the connection string and then
 * hands this object to the matching m_db call, so the fields must be set before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
namespace EvdaTix
{
    [Serializable]
    public partial class User : ObjectDB
    {
        /// <summary>
        /// Defaults set in initDefault: empty strings, today's date, zero blind, and kind "Normal".
        /// </summary>
        private string m_password;
        private string m_sqlSet;
        private string m_Type;
        private DateTime m_date;
        private uint m_Blind;
        private string m_Kind;
        private string m_UserName;

        /// <summary>
        /// Column names looked up by initFields; STR_NAME feeds the inherited Name that RealName
        /// exposes.
        /// </summary>
        public const string STR_ID = "ID";
        public const string STR_USER_NAME = "UserName";
        public const string STR_PASSWORD = "Password";
        public const string STR_TYPE = "Type";
        public const string STR_DATE = "Date";
        public const string STR_BLIND = "Blind";
        public const string STR_SQLSET = "SQLSettings";
        public const string STR_NAME = "Name";
        public const string HMI_STR_NORMAL = "Normal";

        public User(){
            initDefault();
        }

        /// <summary>
        /// A row of a user list; param is the database kind (ObjectDB.PARAM) the list came from.
        /// </summary>
        public User(DataSet ds, int row, int param){
            initDefault();
            m_param = param;
            initFields(ds, row);
        }

        public void initDefault (){
            m_password = "";
            m_Type = "";
            m_date = DateTime.Today;
            m_sqlSet = "";
            m_Blind = 0;
            m_Kind = HMI_STR_NORMAL;
            m_UserName = "";
        }
        /// <summary>
        /// True when either the type or the login name is exactly "Admin", with case counting, so a
        /// user named "Admin" counts even with another type.
        /// </summary>
        public bool isAdmin(){
            return m_Type.Equals("Admin") || m_UserName.Equals("Admin");
        }


        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        public string RealName
        {
            get { return Name; }
            set { Name = value; }
        }
        public DateTime Date
        {
            get { return m_date; }
            set { m_date = value; }
        }
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }
        public string Kind
        {
            get { return m_Kind; }
            set { m_Kind = value; }
        }
        public uint Blind
        {
            get { return m_Blind; }
            set { m_Blind = value;}
        }
        public string SQLSettings
        {
            get { return m_sqlSet; }
            set { m_sqlSet = value; }
        }
        public override bool initFields(DataSet ds, int row)
        {

            // With no login name and ID 0, as after the DataSet constructor, the row is read by
            // position: column 1 becomes UserName and column 3 becomes Type, whatever those
            // columns are called, and blind, date, SQL settings and name are not read.
            if (UserName.Equals("") && ID == 0)
            {
                UserName = ds.Tables[0].Rows[row][1].ToString();
                m_Type = ds.Tables[0].Rows[row][3].ToString();
            }
            else {
                // Named reading sets a field only when its column exists and the cell is not
                // empty; DBNull turns into "" here, so null cells are skipped too.
                if (ds.Tables[0].Columns.Contains(STR_USER_NAME) && !ds.Tables[0].Rows[row][STR_USER_NAME].ToString().Equals(""))
                {
                    UserName = ds.Tables[0].Rows[row][STR_USER_NAME].ToString();
                }
                if (ds.Tables[0].Columns.Contains(STR_BLIND) && !ds.Tables[0].Rows[row][STR_BLIND].ToString().Equals(""))
                {
                    // Convert.ToUInt32 throws on text that is negative or not a number, for
                    // example "-1".
                    m_Blind = Convert.ToUInt32(ds.Tables[0].Rows[row][STR_BLIND].ToString());
                }
                if (ds.Tables[0].Columns.Contains(STR_DATE) && !ds.Tables[0].Rows[row][STR_DATE].ToString().Equals(""))
                {
                    // The cell is unboxed directly, so a column holding anything other than
                    // DateTime throws.
                    m_date = (DateTime)ds.Tables[0].Rows[row][STR_DATE];

                }
                if (ds.Tables[0].Columns.Contains(STR_TYPE) && !ds.Tables[0].Rows[row][STR_TYPE].ToString().Equals(""))
                {
                    m_Type = ds.Tables[0].Rows[row][STR_TYPE].ToString();
                }
                if (ds.Tables[0].Columns.Contains(STR_SQLSET) && !ds.Tables[0].Rows[row][STR_SQLSET].ToString().Equals(""))
                {
                    m_sqlSet = ds.Tables[0].Rows[row][STR_SQLSET].ToString();
                }
                if (ds.Tables[0].Columns.Contains(STR_NAME) && !ds.Tables[0].Rows[row][STR_NAME].ToString().Equals(""))
                {
                    Name = ds.Tables[0].Rows[row][STR_NAME].ToString();
                }
            }
            // ID and password are read by name in both branches.
            if (ds.Tables[0].Columns.Contains(STR_ID) && !ds.Tables[0].Rows[row][STR_ID].ToString().Equals(""))
            {
                ID = Convert.ToUInt32(ds.Tables[0].Rows[row][STR_ID].ToString());
            }
            if (ds.Tables[0].Columns.Contains(STR_PASSWORD) && !ds.Tables[0].Rows[row][STR_PASSWORD].ToString().Equals(""))
            {
                m_password = ds.Tables[0].Rows[row][STR_PASSWORD].ToString();
            }
            return true;
        }

        public bool isExist(string connstring){
            initDB(connstring);
            return m_db.isUserExist(this);
        }
        /// <summary>
        /// Turns the bool from updateUser into 1 for success and 0 for failure.
        /// </summary>
        public override int update(string connstring){
            initDB(connstring);
            if (m_db.updateUser(this))
                return 1;
            return 0;
        }
        public bool insert(string connstring){
            initDB(connstring);
            return m_db.insertUser(this);
        }
        public override bool delete(String connstring)
        {
            initDB(connstring);
            return m_db.deleteUser(this);
        } 
    }
}
