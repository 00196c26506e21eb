/*
 * Loads rows through ObjectDB.getDataSet and turns each row into an ObjectDB, or a subtype chosen
 * by m_objectname, held in m_List. initDSObject picks which query to run from the procedure, SQL
 * string and parameter fields. The loaded DataSet is cached in m_ds: getCount, getDataViewObject
 * and getDataTable only query when m_ds is still null, while initObjectList queries again on every
 * call. Callers set m_objectParam, m_Params, m_otherparam and m_initpat after construction,
 * because no constructor takes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace EvdaTix
{
 public class ListsObjectDB
  {
   /// <summary>
   /// Filled only by initObjectList, which clears it first; it stays empty until that runs.
   /// </summary>
   public List<ObjectDB> m_List;
   private string m_connection;
   private string m_table;
   private string m_sqlstr;
   private string m_procedure;
   private string m_column;
   private string m_objectname;
   private DataSet m_ds;
   private string m_column_id;
   public string m_otherparam;
   
   /// <summary>
   /// Passed to the Test constructor; only the constructor with the bool argument sets it, so the
   /// others leave it false.
   /// </summary>
   private bool m_olddb;
   /// <summary>
   /// When true, each Test built by initObjectList also gets its Patient loaded by PatientID.
   /// </summary>
   public bool m_initpat;

   public bool m_objectParam;
   public object[] m_Params;

   /// <summary>
   /// Passed to the Property constructor; only the constructor with propertyID sets it, so the
   /// others leave it 0.
   /// </summary>
   private int m_propertyID;
   
   /// <summary>
   /// No query runs here; m_ds stays null until the first load.
   /// </summary>
   public ListsObjectDB(string connection, string table, string sqlstr, string procedure, string column, string objectname)
   {
    m_List = new List<ObjectDB>();
    m_connection = connection;
    m_table = table;
    m_sqlstr = sqlstr;
    m_procedure = procedure;
    m_column = column;
    m_objectname = objectname;
    m_ds = null;
    m_column_id = "";
    m_otherparam = "";
    m_propertyID = 0;
   }


  public ListsObjectDB(string connection, string table, string sqlstr, string procedure, string column, string objectname, bool olddb)
   {
    m_List = new List<ObjectDB>();
    m_connection = connection;
    m_table = table;
    m_sqlstr = sqlstr;
    m_procedure = procedure;
    m_column = column;
    m_objectname = objectname;
    m_ds = null;
    m_olddb = olddb;
    m_column_id = "";
    m_otherparam = "";
    m_propertyID = 0;
   }

  public ListsObjectDB(string connection, string table, string sqlstr, string procedure, string column, string objectname, string column_id)
   {
    m_List = new List<ObjectDB>();
    m_connection = connection;
    m_table = table;
    m_sqlstr = sqlstr;
    m_procedure = procedure;
    m_column = column;
    m_objectname = objectname;
    m_ds = null;
    m_column_id = column_id;
    m_otherparam = "";
    m_propertyID = 0;
   }

  public ListsObjectDB(string connection, string table, string sqlstr, string procedure, string column, string objectname, string column_id, int propertyID)
   {
    m_List = new List<ObjectDB>();
    m_connection = connection;
    m_table = table;
    m_sqlstr = sqlstr;
    m_procedure = procedure;
    m_column = column;
    m_objectname = objectname;
    m_ds = null;
    m_column_id = column_id;
    m_otherparam = "";
    m_propertyID = propertyID;
   }

  /// <summary>
  /// Compares Name with ==, so matching is exact and case-sensitive.
  /// </summary>
  public bool find(string str)
   {
    if (m_List.Find(o => o.Name == str) == null)
     {      
       return false;
     }
    return true;
   }

   public List<ObjectDB> getList()
   {
    return m_List;    
   }

   /// <summary>
   /// Chooses the query as follows. An empty procedure runs m_sqlstr as SQL text. With
   /// m_objectParam set, it passes m_Params, or the procedure name when m_Params is null. With no
   /// m_otherparam, it calls the procedure with m_sqlstr, or with "%" when m_sqlstr is empty.
   /// Otherwise it passes both strings. For example, procedure "p" with empty sqlstr and otherparam
   /// calls getDataSet(conn, "", "p", "%"). The result overwrites the cached m_ds.
   /// </summary>
   private DataSet initDSObject()
   {
    ObjectDB base_object =  new ObjectDB("", m_table);
    if(m_procedure.Equals(""))
     {
      m_ds = base_object.getDataSet(m_connection, m_sqlstr);
     }
    else if(m_objectParam)
     {
      if(m_Params!=null)
       {
        m_ds = base_object.getDataSet(m_connection, "", m_Params);
       }
      else
       {
        m_ds = base_object.getDataSet(m_connection, "", m_procedure);
       }
     }
    else if(m_otherparam.Equals(""))
     {
      if (!m_sqlstr.Equals(""))
       {
        m_ds = base_object.getDataSet(m_connection, "", m_procedure, m_sqlstr);
       }
      else
       {
        m_ds = base_object.getDataSet(m_connection, "", m_procedure,  "%");
       }
     }
    else
     {
      m_ds = base_object.getDataSet(m_connection, "", m_procedure, m_sqlstr, m_otherparam);
     }
    return m_ds;
   }

   /// <summary>
   /// Returns false if no DataSet comes back or an exception occurs; the message is only traced. It
   /// also returns false when rows exist but no objects were added. A query with zero rows returns
   /// true with an empty list.
   /// </summary>
   public bool initObjectList()
   {
    DataSet ds_pat = null;
    ObjectDB obj = null;
    ObjectDB base_object =  new ObjectDB("", Properties.Resources.PATIENT_TABLE);
    try
     { 
      m_List.Clear();

      initDSObject();

      if (m_ds != null)
       {
        for (int i = 0; i < m_ds.Tables[0].Rows.Count; i++)
         {
          obj = getObject(i);
          // Matches on the runtime type name against the TEST resource. If the patient lookup
          // returns no rows, PatientProp is left as the Test constructor set it.
          if(m_initpat && obj.GetType().Name.Equals(Properties.Resources.TEST))
           {
            // Only row 0 of the patient lookup is used.
            ds_pat = base_object.getDataSetPat(m_connection, ((Test)obj).PatientID);
            if(ds_pat!=null)
             {
             if(ds_pat.Tables[0].Rows.Count>0)
              {
               Patient pat = new Patient(ds_pat, 0, Properties.Resources.PATIENT_TABLE);
               ((Test)obj).PatientProp = pat;                      
              }
            }
          }
          // getObject returns null for an unrecognised m_objectname, and such rows are skipped.
          if (obj != null)
           m_List.Add(obj);
         }
       }
      else
       return false;

    }
    catch (Exception ex)
    {
     Trace.WriteLine(ex.Message);
     return false;
    }
    // For example, three rows that all produce null objects give false.
    if (m_ds.Tables[0].Rows.Count > 0 && m_List.Count == 0)
    {
     return false;
    }

   return true;
   }
   
   public IEnumerator GetEnumerator()
   {
    for (int i = 0; i < m_List.Count; i++)
    {
     yield return m_List[i];
    }
   }

   /// <summary>
   /// Counts rows of the cached DataSet without building objects. Errors are shown in a message box
   /// and 0 is returned.
   /// </summary>
   public int getCount()
   {
    int count = 0;
    try
     {
      if (m_ds == null)
       initDSObject();

      if (m_ds != null && m_ds.Tables[0].Rows.Count > 0)
       {

        count = m_ds.Tables[0].Rows.Count;
       }
     }
    catch (Exception ex)
     {
      MessageBox.Show(ex.Message, Properties.emslight_strings.exception_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
     }
     return count;
   } 


   /// <summary>
   /// Appends names without clearing the combo first. initObjectList's result is ignored, so
   /// whatever m_List holds after a failed load is still added.
   /// </summary>
   public void initComboList(ComboBox combo)
   {
    try
     {
      initObjectList();

      foreach (ObjectDB obj in m_List)
       { 
        combo.Items.Add(obj.Name);
       }
     }
    catch (Exception ex)
     {
      MessageBox.Show(ex.Message);
     }
   }

   /// <summary>
   /// An empty m_objectname gives a plain ObjectDB built from the id column and m_column; both
   /// branches pass the same value. Otherwise the name is compared against each resource name in
   /// turn.
   /// </summary>
   private ObjectDB getObject(int i)
   {
    ObjectDB obj = null;
    if(m_objectname.Equals(""))
     {
      if(!m_column.Equals(""))
       obj = new ObjectDB(m_ds, i, m_column_id, m_column);
      else
       obj = new ObjectDB(m_ds, i, m_column_id, "");
      return obj;
     }

    if (m_objectname == Properties.Resources.GROUP)
       obj = new Group(m_ds, i);
    else if (m_objectname == Properties.Resources.PATIENT)
       obj = new Patient(m_ds, i, m_table);
    else if (m_objectname == Properties.Resources.TEST)
       obj = new Test(m_ds, i, m_olddb, m_table);
    else if (m_objectname == Properties.Resources.CLINIC)
       obj = new Clinic(m_ds, i);
    else if (m_objectname == Properties.Resources.USER)
       obj = new User(m_ds, i, 1);
    else if (m_objectname == Properties.Resources.WORKLIST)
       obj = new WorkListObject(m_ds, i);
    else if (m_objectname == Properties.Resources.PROPERTY)
       obj = new Property(m_ds, i, m_propertyID);
    else if (m_objectname == Properties.Resources.STUDY)
       obj = new Study(m_ds, i, Properties.Resources.STUDY_ID);
    else if (m_objectname == Properties.Resources.PlanTest)
       obj = new PlanTest(m_ds, i);
    else if (m_objectname == Properties.Resources.SITE_SUBJ)
       obj = new Site_Subject(m_ds, i);
    else if (m_objectname == Properties.Resources.DIARY)
       obj = new DiaryObject(m_ds, i, Properties.Resources.DIARY);
    else if (m_objectname == Properties.Resources.MEASPOINT)
       obj = new MeasPoint(m_ds, i);
    else if (m_objectname == Properties.Resources.BPDATA)
       obj = new BPObject(m_ds, i);
    else if (m_objectname == Properties.Resources.MEDICALHISTORY)
       obj = new MedicalHistory(m_ds, i);
    else if (m_objectname == Properties.Resources.MEDICATION)
       obj = new Medication(m_ds, i);
    // Null when no resource name matched.
    return obj;
   }

   /// <summary>
   /// Looks the table up by the m_table name rather than by index 0. Rows.Count &gt;= 0 always
   /// holds, so the check amounts to a loaded DataSet and a non-empty m_table. A missing table
   /// makes the indexer return null, so DefaultView throws; the message box is shown and null is
   /// returned.
   /// </summary>
   public DataView getDataViewObject()
   {
    try
    {
     if (m_ds == null)
      initDSObject();

     if (m_ds != null && m_ds.Tables[0].Rows.Count >= 0 && !m_table.Equals(""))
     {
        return m_ds.Tables[m_table].DefaultView;
     }
    }
    catch (Exception ex)
     {
      MessageBox.Show(ex.Message, Properties.emslight_strings.exception_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
     }
    return null;  
   }

   /// <summary>
   /// Unlike getDataViewObject, m_table is not checked; if no table has that name, the
   /// DataTableCollection indexer yields null.
   /// </summary>
   public DataTable getDataTable()
   {
    try
    {
     if (m_ds == null)
      initDSObject();

     if (m_ds != null && m_ds.Tables[0].Rows.Count >= 0)
     {
        return m_ds.Tables[m_table];
     }
    }
    catch (Exception ex)
     {
      MessageBox.Show(ex.Message, Properties.emslight_strings.exception_title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
     }
    return null;  
   }



  } 
}
