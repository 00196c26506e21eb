/*
 * Holds one Lanrivia database record: its name, ID, data directory and two optional alert values.
 * initFields fills these from one row of the first table of a DataSet. update and isExist each
 * call initDB with the connection string before handing this object to m_db, so m_db is prepared
 * on every call.
 */
using System;
using System.Data;

namespace EvdaTix
{
  public partial class LanriviaDB:ObjectDB
   {   
     private string m_dataDir;
     private int m_Alert;
     private int m_SelectionAlert;

     public string DataDir
      {
      get { return m_dataDir; }
      set {m_dataDir = value; }
      }

     public int Alert
      {
       get { return m_Alert; }
       set { m_Alert = value; }
      }

     public int SelectionAlert
      {
       get { return m_SelectionAlert; }
       set { m_SelectionAlert = value; }
      }

    /// <summary>
    /// Returns 1 when m_db.updateDB accepts this record and 0 otherwise, rather than a bool.
    /// </summary>
    public override int update(string connstring)
     {
      initDB(connstring);
      if (m_db.updateDB(this))
          return 1;
      return 0;
     }
    public bool insert(string connstring)
     {
      return true;
     }

    public override bool delete(string connstring)
     {
      return true;
     }

    public bool isExist(string connstring)
     {
      initDB(connstring);
      return(m_db.isLanriviaDBExist(this));          
     }

    /// <summary>
    /// Name, DATADIR and ID must be present in the row, and ID must parse as UInt32, so "-1" or
    /// "abc" throws. The alert columns are optional: if a column is absent or holds only
    /// whitespace, the matching field keeps its previous value.
    /// </summary>
    public override bool initFields(DataSet ds, int row)
     {
      try
      {
       Name = ds.Tables[0].Rows[row][Properties.Resources.DATABASE_NAME].ToString();
       m_dataDir = ds.Tables[0].Rows[row][Properties.Resources.DATADIR].ToString();
       ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Properties.Resources.ID].ToString());
       if (ds.Tables[0].Columns.Contains(Properties.Resources.ALERT)
           && ds.Tables[0].Rows[row][Properties.Resources.ALERT].ToString().Trim().Length > 0)
        m_Alert = Convert.ToInt32(ds.Tables[0].Rows[row][Properties.Resources.ALERT].ToString());
       if (ds.Tables[0].Columns.Contains(Properties.Resources.SELECTION_ALERT)
           && ds.Tables[0].Rows[row][Properties.Resources.SELECTION_ALERT].ToString().Trim().Length > 0)
        m_SelectionAlert = Convert.ToInt32(ds.Tables[0].Rows[row][Properties.Resources.SELECTION_ALERT].ToString());
      }
      catch (Exception excep)
      {
       throw (excep);
      }
     return true;
     }
   }
}
