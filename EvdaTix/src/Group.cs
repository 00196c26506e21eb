/*
 * Persists a patient group through the data layer. isExist, insert, update and delete each call
 * initDB with the connection string first and then the matching m_db method. initFields reads the
 * key and name from one row of the DataSet's first table, and the DataSet constructor relies on
 * it. update turns the layer's boolean into the 1 or 0 the base class returns.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    /// <summary>
    /// A patient group (table Groups: ID, Name); patients point at it through Patient.Group.
    /// </summary>
    [Serializable]
    public class Group : ObjectDB
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Group(uint id, string name)
            : base(id, name, "Groups")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Group(DataSet ds, int row)
            : base("", "Groups")
        {
            initFields(ds, row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            // The cell passes through ToString before Convert.ToUInt32, so a null cell (empty
            // text) throws FormatException and a negative key throws OverflowException.
            ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
            Name = ds.Tables[0].Rows[row]["Name"].ToString();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isExist(string connstring)
        {
            initDB(connstring);
            return m_db.isGroupExist(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool insert(string connstring)
        {
            initDB(connstring);
            return m_db.insertGroup(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int update(string connstring)
        {
            initDB(connstring);
            if (m_db.updateGroup(this))
                return 1;
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool delete(string connstring)
        {
            initDB(connstring);
            return m_db.deleteGroup(this);
        }
    }
}
