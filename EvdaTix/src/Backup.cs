/*
 * Holds one backup record (path, remark, date, plus ID and Name from ObjectDB) and persists it
 * through the base class's database object. The update, insert, delete and isExist methods each
 * call initDB with the caller's connection string, then pass this object to the matching m_db
 * backup method. initFields fills the object from one row of a DataSet's first table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    [Serializable]
    public partial class Backup:ObjectDB
    {
        #region Variables

        //database attributes
        private string m_Path = "";
        private string m_Remark = "";
        /// <summary>
        /// There is no initializer, so this stays DateTime.MinValue until Date is set or initFields
        /// runs.
        /// </summary>
        private DateTime m_date;

        #endregion

        #region Properties

        public string Path
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Path; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Path = value; }
        }

        public DateTime Date
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_date = value; }
        }

        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Remark = value; }
        }

        #endregion

        #region CustomizeClassFunctions

        #region updateFunc

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int update(string connstring)
        {
            initDB(connstring);
            // The boolean from updateBackup becomes 1 on success and 0 otherwise, to fit the int
            // return of the overridden base method.
            if (m_db.updateBackup(this))
                return 1;
            else
                return 0;
        }

        #endregion

        #region insertFunc

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool insert(string connstring)
        {
            initDB(connstring);
            return m_db.insertBackup(this);
        }

        #endregion

        #region deleteFunc

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool delete(string connstring)
        {
            initDB(connstring);
            return m_db.deleteBackup(this);
        }

        #endregion

        #region isExistFunc

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isExist(string connstring)
        {
            initDB(connstring);
            return m_db.isBackupExist(this);
        }

        #endregion

        #region initFunc

        #region basicFunc

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            try
            {
                // The ID text goes through UInt16 parsing, so non-numeric text throws
                // FormatException and a value such as "70000" throws OverflowException.
                ID = Convert.ToUInt16(ds.Tables[0].Rows[row]["ID"].ToString());
                Name = ds.Tables[0].Rows[row]["Name"].ToString();
                m_Remark = ds.Tables[0].Rows[row]["Remark"].ToString();
                m_Path = ds.Tables[0].Rows[row]["Path"].ToString();
                // This is an unboxing cast, so a DBNull in the Date column throws
                // InvalidCastException.
                m_date = (DateTime)ds.Tables[0].Rows[row]["Date"];
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller, and fields assigned before the failing one keep
                // their new values.
                throw ex;
            }
            return true;
        }

        #endregion

        #endregion

        #endregion

    }
}
