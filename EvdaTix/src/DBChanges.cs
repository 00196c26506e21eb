using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    /// <summary>
    /// The change mark of the database (table DBChanges: ID, GUID, ChangeTime): every import stamps it
    /// with a new GUID and the time, so other stations can tell that the data changed.
    /// </summary>
    [Serializable]
    public class DBChanges : ObjectDB
    {
        private string m_GUIDStr = "";
        private DateTime m_Time = DateTime.Now;

        public DBChanges()
            : base("", "DBChanges")
        {
        }

        public string GUIDStr
        {
            get { return m_GUIDStr; }
            set { m_GUIDStr = value; }
        }

        public DateTime Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
            return true;
        }

        /// <summary>
        /// Stamps the change mark: updates the existing row, or inserts the first one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool saveChanges(string connstring)
        {
            m_GUIDStr = Guid.NewGuid().ToString();
            m_Time = DateTime.Now;
            initDB(connstring);
            if (m_db.isChangeExist(this))
                return m_db.updateChange(this);
            return m_db.insertChange(this);
        }
    }
}
