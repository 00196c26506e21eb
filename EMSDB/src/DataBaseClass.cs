/*
 * Acts as a single front over one database back end. A constructor or initConnectionString builds
 * a connection string and places either an SQL Server or an Access implementation in m_db. Nearly
 * every other public method passes its arguments unchanged to the matching method on m_db and
 * returns its result. Query builders return SQL text, while search, init and get methods work
 * through the back end. The enumerator, getDataTable, getDataViewObject, find and initComboList
 * read the result list at m_db.m_ldb. m_db must be assigned before any forwarding call, because
 * none of them check it for null.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using EvdaTix;

namespace EMSDB_dll
{
  #region DataBaseClass

  public partial class DataBaseClass
  {
    /// <summary>
    /// Back-end selector whose integer values the constructors and m_param compare against: by C#
    /// enum numbering Access is 0 and SQLServer is 1.
    /// </summary>
    public enum PARAM { Access, SQLServer };
    /// <summary>
    /// Active back end. It is null until the two-argument constructor or initConnectionString
    /// assigns it, and every forwarding method uses it without a null check.
    /// </summary>
    public DataBase   m_db;
    /// <summary>
    /// Text handed to the back end. It keeps its previous value whenever initSQLConnection or
    /// initAccessConnection cannot build a new one.
    /// </summary>
    private string    m_connectionStr = "";
    /// <summary>
    /// Read only by initConnectionString. The one-argument constructor is the only place that sets
    /// it, so after the two-argument constructor it keeps the SQLServer default.
    /// </summary>
    private int       m_param = (int)PARAM.SQLServer;
    /// <summary>
    /// Setting this changes only the stored text, not the existing m_db. The value reaches a back
    /// end only through a later initConnectionString call that keeps it, such as one with an empty
    /// dbName on the SQL Server path.
    /// </summary>
    public string ConnectionString
    {
      get{return m_connectionStr;}
      set {m_connectionStr = value;}
    }

    /// <summary>
    /// Records the back-end choice only. m_db stays null, so initConnectionString must run before
    /// any other method here.
    /// </summary>
    public DataBaseClass(int param) {m_param = param;}
    #region conString

    /// <summary>
    /// Builds the back end at once from a ready-made string. A param equal to (int)PARAM.SQLServer
    /// gives SQLDataBase; any other value, not only Access, gives AccessDataBase.
    /// </summary>
    public DataBaseClass(int param, string connstring) 
    {
      m_connectionStr = connstring;
      if(param == (int)PARAM.SQLServer)
      {
        m_db = new SQLDataBase(m_connectionStr);
      }
      else
      {
        m_db = new AccessDataBase(m_connectionStr);
      }
    }
    
    #endregion

    #region initConnectionString
    /// <summary>
    /// Composes the connection string for the back end chosen by m_param, then replaces m_db with a
    /// new instance over m_connectionStr. On the Access path dbName is a file path, and sqlServer,
    /// trusted, ini_uname and ini_pwd are ignored. A previous m_db is replaced without Close being
    /// called on it here.
    /// </summary>
    public void initConnectionString(string sqlServer, string dbName, string trusted, string ini_uname, string ini_pwd)
    {
      if(m_param == (int)PARAM.SQLServer)
      {
        initSQLConnection(sqlServer, dbName, trusted, ini_uname, ini_pwd);
        m_db = new SQLDataBase(m_connectionStr);
      }
      else
      {
        initAccessConnection(dbName);
        m_db = new AccessDataBase(m_connectionStr);
      }
    }
    #endregion
    
    #region initConnections
    /// <summary>
    /// An empty dbName leaves m_connectionStr untouched, so the caller then builds SQLDataBase over
    /// whatever was stored. trusted is lower-cased before comparison. For example, server "srv",
    /// database "db" and trusted "TRUE" give "Data Source=srv;Initial Catalog=db;Integrated
    /// Security=SSPI;". Any other trusted text gives the Server/uid/pwd/Database form from
    /// ini_uname and ini_pwd. A null dbName or trusted throws.
    /// </summary>
    private void initSQLConnection(string sqlServer, string dbName, string trusted, string ini_uname, string ini_pwd)
    {
      if(!dbName.Equals(""))
      {
        if(trusted.ToLower().Equals("true"))
          m_connectionStr = string.Format("Data Source={0};Initial Catalog={1};" + "Integrated Security=SSPI;", sqlServer, dbName);
        else
          m_connectionStr = string.Format("Server={0};uid={1};pwd={2};Database={3}", sqlServer, ini_uname, ini_pwd, dbName);
      }
    }

    /// <summary>
    /// The params list reaches the back end as one object array, in the caller's order.
    /// </summary>
    public string getSQLForTest(params object[] parameterValues)
    {
      return m_db.getSQLForTest(parameterValues);
    }

    #region initAccessConnection

    /// <summary>
    /// Uses an existing file as is, with no table creation. Otherwise it asks AccessDataBase to
    /// create the file, then builds tables through a temporary instance. m_connectionStr is set
    /// only when the file exists or both creation steps succeed; after any failure it keeps its
    /// prior value.
    /// </summary>
    private void initAccessConnection(string dbName)
    {      
      // Kept apart from m_connectionStr so a file whose tables failed to build never becomes the
      // stored connection.
      string connStr = "";
      if(System.IO.File.Exists(dbName))
      {
        // Jet OLE DB 4.0 provider string with the path inserted unchanged as Data Source.
        m_connectionStr = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dbName);
      }
      else if (AccessDataBase.createAccessDatabaseFile(dbName))
      {
        connStr = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dbName);
        // Short-lived instance used only to create the schema. initConnectionString builds the
        // real m_db afterwards from m_connectionStr.
        AccessDataBase tmpAccDB = new AccessDataBase(connStr);
        // A substring test on the whole path, so any path containing this file name, in any
        // folder, gets the dedicated table set instead of createTables.
        if(dbName.Contains("Lanrivia_DataBase.mdb"))
        {
          if(tmpAccDB.createTablesLanriviaDB())
            m_connectionStr = connStr;
        }
        else if (tmpAccDB.createTables())
          m_connectionStr = connStr;
      }
    }
    #endregion
    #endregion
    #region basic functions

    #region count
    public int Count()
    {
      return m_db.Count();
    }
    #endregion

    #region initUsers
    /// <summary>
    /// The caller supplies the full SQL select text; nothing here checks or changes it.
    /// </summary>
    public void initUsers(string sqlselect)
    {
      m_db.initUsers(sqlselect);
    }
    #endregion

    #region getSQLbyTestDate
    public string getSQLbyTestDate(DateTime dt_from, DateTime dt_to)
    {
      // Shortcut for the three-argument form with changeformat passed as false.
      return m_db.getSQLbyTestDate(dt_from, dt_to, false);
    }

    public string getSQLbyTestDate(DateTime dt_from, DateTime dt_to, bool changeformat)
    {
      return m_db.getSQLbyTestDate(dt_from, dt_to, changeformat);
    }
    #endregion

    #region isMapTableEmpty()
    public bool isMapTableEmpty()
    {
      return m_db.isMapTableEmpty();
    }
    #endregion

    #region getSQLbyEffectiveDate
    public string getSQLbyEffectiveDate(DateTime dt_from, DateTime dt_to)
    {
      return m_db.getSQLbyEffectiveDate(dt_from, dt_to);
    }
    #endregion

    #region GetSQLForSameTestName
    public string getSQLForSameTestName(Test test)
    {
      return m_db.getSQLForSameTestName(test);
    }
    #endregion
    
    #region GetSQLForReportComPATE4
    public string getSQLForReportPhys(uint id)
    {
      return m_db.getSQLForReportPhys(id);
    }
    #endregion

    #region getSQLForNotReported
    public string getSQLForNotReported()
    {
      return m_db.getSQLForNotReported();
    }
    #endregion
    
    #region getOrder
    public void getOrder(ref string orderstr, Patient pat, int type)
    {
      // orderstr is passed by reference, so the back end can replace the caller's string.
      m_db.getOrder(ref orderstr, pat, type);
    }
    #endregion

    #region getSQLbyBirthDate
    public string getSQLbyBirthDate(DateTime dt_from, DateTime dt_to)
    {
      return m_db.getSQLbyBirthDate(dt_from, dt_to);
    }
    #endregion

    #region initTests
    public void initTests(string sqlselect, string column, string strobject)
    {
      // column and strobject are passed through unchanged beside the SQL text; their meaning is
      // set by the back end.
      m_db.initTests(sqlselect, column, strobject);
    }
    #endregion

    #region sendPDFReportMessage
    /// <summary>
    /// Returns the back end's success flag for sending the report built from the file name, test
    /// and the measurement strings.
    /// </summary>
    public bool sendPDFReportMessage(string fName, Test t, string strMeas, string strMeasNames, string DeviceString)
    {
      return m_db.sendPDFReportMessage(fName, t, strMeas, strMeasNames, DeviceString);
    }
    #endregion

    #region sendPatientDetailsMessage
    public bool sendPatientDetailsMessage(Patient pat, string message_control_id, ref string errorMessage)
    {
      // errorMessage is a ref argument, so the back end can hand an error text back to the caller.
      return m_db.sendPatientDetailsMessage(pat, message_control_id, ref errorMessage);
    }
    #endregion
    #endregion

    #region searchTableFields
    public void searchTableFields(string tableName)
    {
      m_db.searchTableFields(tableName);
    }
    #endregion

    #region New Methods for Direct and Send Direct - 16/07/08

    #region insertMappingObject()
    public bool insertMappingObject(Map_External mobj)
    {
      return m_db.insertMappingObject(mobj);
    }
    #endregion

    #region InitOrders
    public void initOrders()
    {
      m_db.initOrders();
    }
    #endregion
    #endregion

    #region func

    #region searchTests
    public void searchTests(string sqlselect)
    {
      // Forwards to searchTestsHistory, not searchTests; searchTestsByDate is the wrapper that
      // reaches the back end's searchTests.
      m_db.searchTestsHistory(sqlselect);
      return; 
    }

    public bool deleteWorkList(Test t)
    {
      return m_db.deleteWorkList(t);
    }

    #region searchTestsOld()
    public bool searchTestsOld()
    {
      return m_db.searchTestsOld();
    } 
    #endregion

    #region  searchTestsByDate
    public void searchTestsByDate(string sqlselect)
    {
      // Calls the back end's plain searchTests with the caller's SQL text.
      m_db.searchTests(sqlselect);
      return; 
    } 
    #endregion

    #region searchPatients
    public bool searchPatients(string sqlselect)
    {
      return m_db.searchPatients(sqlselect);
    }
    #endregion

    public bool searchPatientsUnic(string sqlselect)
    {
      return m_db.searchPatientsUnic(sqlselect);
    }

    #region getOutgoingMessageInQUEUE
    public void getOutgoingMessageInQUEUE(ref string messStr, ref uint mess_id)
    {
      // Both arguments are ref, so the back end writes the message text and its id into the
      // caller's variables. That uint id has the same type taken by the three lookups below and by
      // setOutgoingMessageSent.
      m_db.getOutgoingMessageInQUEUE(ref messStr, ref mess_id);
    }
    #endregion

    #region getMessageOrderName
    public string getMessageOrderName(uint mess_id)
    {
      return m_db.getMessageOrderName(mess_id);
    }

    public string getMessageControlID(uint mess_id)
    {
      return m_db.getMessageControlID(mess_id);
    }

    public string getMessageType(uint mess_id)
    {
      return m_db.getMessageType(mess_id);
    }
    #endregion

    #region setOutgoingMessageSent
    public bool setOutgoingMessageSent(uint mess_id, string errorMessage)
    {
      // Passes the message id together with an error text to the back end.
      return m_db.setOutgoingMessageSent(mess_id, errorMessage);
    }
    #endregion

    #region initComboList
    /// <summary>
    /// The only wrapper here that checks m_ldb for null. With no result list the combo box is left
    /// as it was.
    /// </summary>
    public void initComboList(ComboBox combo)
    {
      if(m_db.m_ldb!=null)
        m_db.m_ldb.initComboList(combo);
    }
    #endregion
    
    #region getTestCount
    public int getTestCount(string sqlselect)
    {
      return m_db.getTestCount(sqlselect);
    }
    #endregion

    #region searchGroups
    public bool searchGroups(string sqlselect)
    {
      return m_db.searchGroups(sqlselect);
    }
    #endregion

    #region searchModels
    public void searchModels(int type)
    {
      m_db.searchModels(type);
    }

    public string makeSQLStringForTypes(string typeStr, string sqlstr)
    {
      // Takes a type string and an SQL string and returns the back end's combined SQL text.
      return m_db.makeSQLStringForTypes(typeStr, sqlstr);
    }

    public void getTypeModels(string model)
    {
      m_db.getTypeModels(model);
    }

    public void deleteOrder(string orderName)
    {
      m_db.deleteOrder(orderName);
    }
    #endregion

    #region searchHL7Patients()
    public int searchHL7Patients(string sqlselect, bool restrictflag)
    {
      // Returns an int count-like result rather than a bool; restrictflag is handed on unchanged.
      return m_db.searchHL7Patients(sqlselect, restrictflag);
    }
    #endregion

    #region alterTestsTable()
    public bool alterTestsTable()
    {
      return m_db.alterTestsTable();
    }
    #endregion

    #region checkIfAddTables()
    public bool checkIfAddTables()
    {
      return m_db.checkIfAddTables();
    }
    #endregion

    #region searchHL7Wards()
    public bool searchHL7Wards()
    {
      return m_db.searchHL7Wards();
    }
    #endregion

    #region searchOrders()
    public bool searchOrders(Test t)
    {
      return m_db.searchOrders(t);
    }
    #endregion
    
    #region SearchUsers()
    public void searchUsers(string sqlselect, string column)
    {
      m_db.searchUsers(sqlselect, column);
    }
    #endregion

    # region deleteNBPNGOrder()
    public void deleteNBPNGOrder(ref Test t)
    {
      // The test is passed by reference, so the back end may replace the caller's Test object.
      m_db.deleteNBPNGOrder(ref t);
    }
    #endregion

    #region searchPatients
    public void searchPatientABPM(string id, string fn, string ln)
    {
      m_db.searchPatientABPM(id, fn, ln);
    }

    /// <summary>
    /// Returns the back end's short status code rather than a bool. pat and errorMessage are both
    /// ref, so either can be filled in for the caller.
    /// </summary>
    public short getPatientDetailsMessage(ref Patient pat, string message_control_id, ref string errorMessage)
    {
      return m_db.getPatientDetailsMessage(ref  pat, message_control_id, ref errorMessage);
    }

    public void searchLists(string sqlselect, string table, string column)
    {
      m_db.searchLists(sqlselect, table, column);
    }
    #endregion

    #region initWorklist()
    /// <summary>
    /// Message is a jagged array, one string array per row; the reference is passed on, not copied.
    /// </summary>
    public bool initWorklist(string[][] Message)
    {
      return m_db.initWorklist(Message);
    }

    /// <summary>
    /// segNames, segNamesOut, segmentNum and messID go through unchanged with the message rows.
    /// </summary>
    public bool initMessageArraylist(string[][] Message, string[] segNames, string[] segNamesOut, int segmentNum, int messID)
    {
      return m_db.initMessageArraylist(Message, segNames, segNamesOut, segmentNum, messID);
    }
    #endregion

    #region searchDBs()
    public void searchDBs()
    {
      m_db.searchDBs();
      return;
    }

    public bool searchBackups()
    {
      return m_db.searchBackups();
    }
    #endregion

    #region InitProperties()
    public void initProperties(int param, string sqlstr, bool distinct)
    {
      // param and distinct are handed on unchanged; what they select is decided by the back end.
      m_db.initProperties(param, sqlstr, distinct);
      return;
    }

    public bool updateProperty(Property p)
    {
      return m_db.updateProperty(p);
    }
    #endregion

    #endregion
    #region IEnumerable Members

    /// <summary>
    /// Lets foreach walk the back end's result list even though the class names no IEnumerable
    /// interface, because C# foreach accepts any public GetEnumerator. The iterator runs lazily, so
    /// m_ldb is first read on the first MoveNext and throws there if null. Count is re-read each
    /// step, so items added during the walk are also visited.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      for (int i = 0; i < m_db.m_ldb.m_List.Count; i++)
        yield return m_db.m_ldb.m_List[i];
    }
    #endregion

    #region getDataTable()
    public DataTable getDataTable()
    {
      // Reads m_ldb with no null check, so m_db.m_ldb must already be set, which this class never
      // does itself.
      return m_db.m_ldb.getDataTable();
    }
    #endregion

    #region  getDataViewObject()
    public DataView getDataViewObject()
    {
      return m_db.m_ldb.getDataViewObject();
    } 
    #endregion

    #region find()
    public bool find(string str)
    {
      // Same precondition as getDataTable: m_db.m_ldb must be non-null.
      return m_db.m_ldb.find(str);
    }
    #endregion

    #region Patients

    #region InsertPat
    public bool insertPat(Patient pat)
    {
      return m_db.insertPat(pat);
    }
    #endregion
    
    #region isPatExist
    public bool isPatExist(Patient pat, int param)
    {
      // The int param is passed on unchanged; its meaning lies with the back end.
      return m_db.isPatExist(pat, param);
    }

    #region updatePat
    public bool updatePat(Patient pat)
    {
      return m_db.updatePat(pat);
    }
    #endregion

    #region deletePat
    public bool deletePat(Patient pat)
    {
      return m_db.deletePat(pat);
    }
    #endregion
    #endregion

    #endregion

    #region Tests

    #region isTestExist
    /// <summary>
    /// The caller supplies the SQL text used for the existence check together with the test.
    /// </summary>
    public bool isTestExist(Test test, string sql)
    {
      return m_db.isTestExist(test, sql);
    }
    #endregion

    #region insertTest
    public int insertTest(Test test)
    {
      // Returns an int from the back end rather than the bool used by most insert wrappers here.
      return m_db.insertTest(test);
    }
    #endregion
    
    #region updateTest
    public int updateTest(Test test)
    {
      // Also returns an int, matching insertTest.
      return m_db.updateTest(test);
    }
    #endregion

    #region deleteTest
    public bool deleteTest(Test test)
    {
      return m_db.deleteTest(test);
    }
    #endregion

    #endregion

    #region Users

    #region insertUser
    public bool insertUser(User user)
    {
      return m_db.insertUser(user);
    }
    #endregion
    
    #region IsUserEist
    public bool isUserExist(User user)
    {
      return m_db.isUserExist(user);
    }
    #endregion
    
    #region updateUser
    public bool updateUser(User user)
    {
      return m_db.updateUser(user);
    }
    #endregion

    #region deleteUser
    public  bool deleteUser(User user)
    {
      return m_db.deleteUser(user);
    }
    #endregion
    #endregion

    #region Groups

    #region IsGroupExist
    public bool isGroupExist(Group group)
    {
      return m_db.isGroupExist(group);
    }
    #endregion
    
    #region updateGroup
    public bool updateGroup(Group group)
    {
      return m_db.updateGroup(group);
    }
    #endregion

    #region insertGroup
    public bool insertGroup(Group group)
    {
      return m_db.insertGroup(group);
    }
    #endregion

    #region deleteGroup
    public bool deleteGroup(Group group)
    {
      return m_db.deleteGroup(group);
    }
    #endregion
    #endregion

    #region Generic Property
    #region isPropertyExist
    /// <summary>
    /// This overload takes a Property and returns bool. The next one takes a short param and a
    /// name, returns a short status, and writes an id back through ref id.
    /// </summary>
    public  bool isPropertyExist(Property pr, int param)
    {
      return m_db.isPropertyExist(pr, param);
    }

    /// <summary>
    /// autoImport is passed through unchanged; id is ref so the back end can set the caller's
    /// variable.
    /// </summary>
    public short isPropertyExist(short param, string name, ref uint id, bool autoImport)
    {
      return m_db.isPropertyExist(param, name, ref id, autoImport);
    }
    #endregion
    
    #region updateProperty

    public bool updateProperty(Property pr, int param)
    {
      return m_db.updateProperty(pr, param);
    }
    #endregion

    #region InsertProperty
    public bool insertProperty(Property pr, int param) 
    {
      return m_db.insertProperty(pr, param);
    }
    #endregion

    #region deleteProperty
    public bool deleteProperty(Property pr, int param)
    {
      return m_db.deleteProperty(pr, param);
    }
    #endregion
    #endregion

    #region insertUploads
    /// <summary>
    /// TID is uint here but int in the two upload-status updates that follow, so callers convert
    /// between them.
    /// </summary>
    public bool insertUploads(uint TID, string fileName, DateTime upldate, uint fsize)
    {
      return m_db.insertUploads(TID, fileName, upldate, fsize);
    }

    #region updateTestsUploadStatus
    public bool updateTestsUploadStatus(int TID, int status)
    {
      return m_db.updateTestsUploadStatus(TID, status);
    }
    #endregion

    #region updateTestsUploads
    public bool updateTestsUploads(int TID, int upStatus)
    {
      return m_db.updateTestsUploads(TID, upStatus);
    }
    #endregion

    #region Parameters
    /// <summary>
    /// All five values go to the back end in one call, keyed by messageID.
    /// </summary>
    public void updateMessageParameters(string sendingAppl, string sendingFacility, string receivingAppl, string receivingFacility, uint messageID)
    {
      m_db.updateMessageParameters(sendingAppl, sendingFacility, receivingAppl, receivingFacility, messageID);
    }
    #endregion
    #endregion

    #region WorkList

    #region isWLObjectExist
    /// <summary>
    /// Like isTestExist, the caller provides the SQL text for the check.
    /// </summary>
    public bool isWLObjectExist(WorkListObject wlob, string sql)
    {
      return m_db.isWLObjectExist(wlob, sql);
    }
    #endregion
    #endregion

    #region Setup

    #region GetSetupProperty()
    /// <summary>
    /// Reads a setting by table, key and user id; Default is handed on beside them.
    /// </summary>
    public string getKeyValue(string tableName, string Key, string Default, uint uid)
    {
      return m_db.getKeyValue(tableName, Key, Default, uid);
    }
    #endregion

    #region saveKeyValue() String
    public void saveKeyValue(string tableName, string Key, string Default, uint uid)
    {
       // The string passed as Default is the value handed on for saving, with the same table, key
       // and user id layout as getKeyValue.
       m_db.saveKeyValue(tableName, Key, Default, uid);
    }
    #endregion

    #region saveKeyValue() Integer
    public void saveKeyValue(string tableName, string Key, int setting, uint uid)
    {
      // Integer overload; overload resolution picks it when the value is an int rather than a
      // string.
      m_db.saveKeyValue(tableName, Key, setting, uid);
    }
    #endregion
    #endregion

    #region getSQLByPatient
    public string getSQLByPatient(Patient pat, bool flag_exact)
    {
      // Two-argument shortcut that passes flag_and as false.
      return m_db.getSQLByPatient(pat, flag_exact, false);
    }

    public string getSQLByPatient(Patient pat)
    {
      // Forwards to the back end's single-argument overload, not to the three-argument one with
      // default flags.
      return m_db.getSQLByPatient(pat);
    }

    public string getSQLByPatient(Patient pat, bool flag_exact, bool flag_and)
    {
      return m_db.getSQLByPatient(pat, flag_exact, flag_and);
    }
    #endregion

    #region SearchRequestList
    public bool searchRequestList()
    {
      return m_db.searchRequestList();
    }
    #endregion

    #region getSQLForWorkList
    public string getSQLForWorkList(WorkListObject wobj, string sql)
    {
      // The caller's SQL text and the work-list object are combined by the back end into the
      // returned text.
      return m_db.getSQLForWorkList(wobj, sql);
    }
    #endregion

    #region Initialization in Stduy Space
    #region initSites()
    public void initSites()
    {
      m_db.initSites();
      return;
    }
    #endregion

    #region Properties_Tables
    #region getAllocations()
    public void getAllocations()
    {
      m_db.getAllocations();
      return;
    }
    #endregion

    #region getMaskings()
    public void getMaskings()
    {
      m_db.getMaskings();
      return;
    }
    #endregion

    #region getClassifications()
    public void getClassifications()
    {
      m_db.getClassifications();
      return;
    }
    #endregion

    #region getPurposes()
    public void getPurposes()
    {
      m_db.getPurposes();
      return;
    }
    #endregion

    #region getProtocolTypes()
    public void getProtocolTypes()
    {
      m_db.getProtocolTypes();
      return;
    }
    #endregion

    #region getStudyPhases()
    public void getStudyPhases()
    {
      m_db.getStudyPhases();
      return;
    }
    #endregion

    #region getStatuses()
    public void getStatuses()
    {
      m_db.getStatuses();
      return;
    }
    #endregion

    #region getFacilities()
    public void getFacilities(string str)
    {
      // str is passed through unchanged; the other lookups in this group take no argument.
      m_db.getFacilities(str);
      return;
    }
    #endregion

    #region getInvestigators()
    public void getInvestigators()
    {
      m_db.getInvestigators();
      return;
    }
    #endregion

    #region getSponsors()
    public void getSponsors()
    {
      m_db.getSponsors();
      return;
    }
    #endregion
    #endregion
    #endregion StudySpace Initialization
    #region InsertMethods
    #region insertQuestionnaire
    public bool insertQuestionnaire(ObjectDB obj, int St_ID)
    {
      return m_db.insertQuestionnaire(obj, St_ID);
    }
    #endregion

    #region insertOptionalValue
    public bool insertOptionalValue(ObjectDB obj, int param)
    {
      return m_db.insertOptionalValue(obj, param);
    }

    #region insertStudy
    public bool insertStudy(Study studyobj)
    {
      return m_db.insertStudy(studyobj);
    }
    #endregion

    #region insertPrerequisites
    public bool insertPrerequisites(EvdaTix.ObjectDB obj, int St_ID)
    {
      return m_db.insertPrerequisites(obj, St_ID);
    }
    #endregion

    #region searchStudies()
    /// <summary>
    /// Variable-length filters reach the back end as one object array; their order and meaning are
    /// decided there.
    /// </summary>
    public void searchStudies(params object[] parameterValues)
    {
      m_db.searchStudies(parameterValues);
      return;
    }
    #endregion

    #region insertPlanTest
    public bool insertPlanTest(PlanTest obj_p, int St_ID)
    {
      return m_db.insertPlanTest(obj_p, St_ID);
    }
    #endregion

    /// <summary>
    /// Takes a uint test id, unlike the int study ids used by the study methods around it.
    /// </summary>
    public bool deleteDiary(uint tid)
    {
      return m_db.deleteDiary(tid);
    }

    #region insertStudySite
    public bool insertStudySite(EvdaTix.ObjectDB obj, int St_ID)
    {
      return m_db.insertStudySite(obj, St_ID);
    }
    #endregion

    #region getPlanTests
    public void  getPlanTests(int ST_ID)
    {
      m_db.getPlanTests(ST_ID);
      return; 
    }
    #endregion

    #region getQuestionnaire
    public void getQuestionnaire(int ST_ID)
    {
      m_db.getQuestionnaire(ST_ID);
      return;
    }
    #endregion

    #region getPrerequisites
    public void getPrerequisites(int ST_ID)
    {
      m_db.getPrerequisites(ST_ID);
    }
    #endregion

    #region getSites_Subjects
    public void getSites_Subjects(int ST_ID, string SiteName)
    {
      m_db.getSites_Subjects(ST_ID, SiteName);
    }
    #endregion

    #region getRelatedInfo
    public void getRelatedInfo()
    {
      m_db.getRelatedInfo();
    }
    #endregion
    #endregion

    #region getPropertyOptionID
    /// <summary>
    /// obj is ref, so the back end can replace the caller's ObjectDB.
    /// </summary>
    public void getPropertyOptionID(int param, ref EvdaTix.ObjectDB obj)
    {
      m_db.getPropertyOptionID(param, ref obj);
    }
    #endregion

    public void getOptional_Values(int class_ID, int question_ID)
    {
      m_db.getOptional_Values(class_ID, question_ID);
    }
    #endregion

    #region insertFields
    public bool insertFields(EvdaTix.ObjectDB obj, int St_ID)
    {
      return m_db.insertFields(obj, St_ID);
    }

    public void getFields_Objects(int ST_ID)
    {
      m_db.getFields_Objects(ST_ID);
    }
    #endregion

    #region deleteStudySitesSubjects()
    public bool deleteStudySitesSubjects(uint St_ID)
    {
      return m_db.deleteStudySitesSubjects(St_ID);
    }
    #endregion

    #region GetOptionalTypes()
    public void getOptionalTypes()
    {
      m_db.getOptionalTypes();
    }
    #endregion

    #region searchStudies()
    /// <summary>
    /// Same params pattern as searchStudies, forwarded to the site-based search.
    /// </summary>
    public void searchStudiesBySite(params object[] parameterValues)
    {
      m_db.searchStudiesBySite(parameterValues);
    }
    #endregion

    #region searchForSubjects()
    public void searchForSubjects(params object[] parameterValues)
    {
      m_db.searchForSubjects(parameterValues);
    }
    #endregion

    #region insertSubject()
    /// <summary>
    /// Returns an int from the back end, unlike the bool-returning study inserts around it.
    /// </summary>
    public int insertSubject(Site_Subject obj, int St_ID, int Site_ID)
    {
      return m_db.insertSubject(obj, St_ID, Site_ID);
    }

    public void getRace_Kinds(string race)
    {
      m_db.getRace_Kinds(race);
    }

    public void getAttachments(params object[] parameterValues)
    {
      m_db.getAttachments(parameterValues);
    }

    public void getRemarks(params object[] parameterValues)
    {
      m_db.getRemarks(parameterValues);
    }

    public void getTest_Types()
    {
      m_db.getTest_Types();
    }
    #endregion
    #region insertStudySiteRemarks
    /// <summary>
    /// Remarks, like attachments below, are keyed by study, site and subject ids in that order.
    /// </summary>
    public bool insertStudySiteRemarks(EvdaTix.ObjectDB obj, int St_ID, int SiteID, int SubjectID)
    {
      return m_db.insertStudySiteRemarks(obj, St_ID, SiteID, SubjectID);
    }
    #endregion

    #region insertStudySiteAttachments()
    public bool insertStudySiteAttachments(EvdaTix.ObjectDB obj, int St_ID, int SiteID, int SubjectID)
    {
      return m_db.insertStudySiteAttachments(obj, St_ID, SiteID, SubjectID);
    }
    #endregion

    #region getOptionalValues
    public void getOptionalValues()
    {
      m_db.getOptionalValues();
    }

    public void getOptionalValuesbyQuestion(int QID)
    {
      m_db.getOptionalValuesbyQuestion(QID);
    }
    #endregion

    #region insertPlanTestAnswers
    /// <summary>
    /// Answers are stored with the same study, site and subject triple as the remark and attachment
    /// inserts.
    /// </summary>
    public bool insertPlanTestAnswers(PlanTest obj_p, int St_ID, int SiteID, int SubjectID)
    {
      return m_db.insertPlanTestAnswers(obj_p, St_ID, SiteID, SubjectID);
    }
    #endregion

    public void getPlanTestsAnswers(int ST_ID, int sub_ID)
    {
      m_db.getPlanTestsAnswers(ST_ID, sub_ID);
    }

    /// <summary>
    /// Answers arrive as a Property here, whereas the plan-test answers use PlanTest.
    /// </summary>
    public bool insertQuestAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
    {
      return m_db.insertQuestAnswers(obj, St_ID, SiteID, SubjectID);
    }

    public void getQuestionnaireBySubject(int ST_ID, int sub_ID)
    {
      m_db.getQuestionnaireBySubject(ST_ID, sub_ID); 
    }

    #region getPrerequisitesBySubject()
    public void getPrerequisitesBySubject(int ST_ID, int sub_ID)
    {
      m_db.getPrerequisitesBySubject(ST_ID, sub_ID); 
    }
    #endregion

    public bool insertPrereqAnswers(EvdaTix.Property obj, int St_ID, int SiteID, int SubjectID)
    {
      return m_db.insertPrereqAnswers(obj, St_ID, SiteID, SubjectID); 
    }

    /// <summary>
    /// The subject id is a string here, while the study and site ids are ints.
    /// </summary>
    public void getSites_Subjects_ByStudy_AndSite(int ST_ID, int SiteID, string subject_id)
    {
      m_db.getSites_Subjects_ByStudy_AndSite(ST_ID, SiteID, subject_id);
    }

    public void updateUploadParameters(PlanTest obj_p)
    {
      m_db.updateUploadParameters(obj_p);
    }

    public void updateSubjects_Status(int St_ID, int SiteID, int SubjectID)
    {
      m_db.updateSubjects_Status(St_ID, SiteID, SubjectID);
      return; 
    }

    #region getSiteName()
    public void getSiteName()
    {
      m_db.getSiteName();
    }
    #endregion

    /// <summary>
    /// Takes the same three ids as the answer inserts, so callers can pass the same values.
    /// </summary>
    public void deletePlanTestsAnswers(int ST_ID, int Site_ID, int sub_ID)
    {
      m_db.deletePlanTestsAnswers(ST_ID, Site_ID, sub_ID);
      return; 
    }

    #region getPlanTestsAnswersByGUID()
    /// <summary>
    /// Looks up answers by a GUID string instead of numeric ids.
    /// </summary>
    public void getPlanTestsAnswersByGUID(string GUID)
    {

      m_db.getPlanTestsAnswersByGUID(GUID); 
    }
    #endregion

    #region GetFilesForUpload()
    public void getFilesForUpload()
    {
      m_db.getFilesForUpload();
    }
    #endregion

  #region insertDiary
    /// <summary>
    /// Diary insert and update both take a whole DiaryObject; deleteDiary above takes only a uint
    /// id.
    /// </summary>
    public bool insertDiary(DiaryObject diary)
    {
      return m_db.insertDiary(diary);
    }
    #endregion

    public bool updateDiary(DiaryObject diary)
    {
      return m_db.updateDiary(diary);
    }

    #region searchDiaryObjects()
    public void searchDiaryObjects(params object[] parameterValues)
    {
      m_db.searchDiaryObjects(parameterValues);
    }
    #endregion

    #region insertSetupFields()
    /// <summary>
    /// Setup-field insert, update and search all take loose object arrays forwarded as is.
    /// </summary>
    public bool insertSetupFields(params object[] parameterValues)
    {
      return m_db.insertSetupFields(parameterValues);
    }
    #endregion

    #region updateSetupFields()
    public bool updateSetupFields(params object[] parameterValues)
    {
      return m_db.updateSetupFields(parameterValues);
    }
    #endregion

    #region searchSetupFields()
    public void searchSetupFields(params object[] parameterValues)
    {
      m_db.searchSetupFields(parameterValues);
    }
    #endregion

    #region "Version Info"
    /// <summary>
    /// The current version and the last database version are separate back-end calls; this class
    /// never compares them.
    /// </summary>
    public string getVersionNumber()
    {
      return m_db.getVersionNumber();
    }

    public string getLastDBVersion()
    {
      return m_db.getLastDBVersion();
    }
    #endregion Version Info

    #region "Get PatientSQL for HL7 Query"
    /// <summary>
    /// flag_exact is passed through with the caller's SQL text and patient.
    /// </summary>
    public string getHL7PatientSQL(Patient pat, string sql, bool flag_exact)
    {
      return m_db.getHL7PatientSQL(pat, sql, flag_exact);
    }
    #endregion
    /// <summary>
    /// No method in this class calls Open or Close itself, so callers decide when the back end's
    /// connection opens and closes.
    /// </summary>
    public void Open()
    {
      m_db.Open();
    }

    public void Close()
    {
      m_db.Close();
    }

    #region insert new objects to DB
    public DataTable getDiaryTable(uint id)
    {
      // The null start value is replaced at once by the back end's result.
      DataTable dt = null;
      // Uses the back end's generic getDataTable with table name dDiaries, key column DID and the
      // given id.
      dt = m_db.getDataTable("dDiaries", "DID", id);
      return dt; 
    }

    public bool insertBPMeas( params object[] parameterValues)
    { 
      // Measurements arrive as a loose object array forwarded unchanged.
      return m_db.insertBPMeas(parameterValues); 
    }

    public bool searchBPMeas()
    {
      return m_db.searchBPMeas();
    }

    public void searchBPObjects()
    {
      m_db.searchBPObjects();
    }

    public bool insertMedication(Medication med)
    {
      return m_db.insertMedication(med);
    }

    public bool insertMedicalHistory(MedicalHistory medhist) 
    {
      return m_db.insertMedicalHistory(medhist);
    }

    /// <summary>
    /// Lookups and deletes here take an id and a test id, both uint.
    /// </summary>
    public bool searchMedications(uint id, uint tid)
    {
      return m_db.searchMedications(id, tid);
    }

    public bool searchMedHistory(uint id, uint tid)
    {
      return m_db.searchMedHistory(id, tid);
    }

    public bool editMedication(Medication med)
    {
      return m_db.editMedication(med); 
    }

    public bool editMedicalHistory(MedicalHistory medhist)
    {
      return m_db.editMedicalHistory(medhist);
    }

    public bool deleteMedicalHistory(uint id, uint tid )
    {
      // Forwards to deleteMedHistory; the wrapper and back-end names differ.
      return m_db.deleteMedHistory(id, tid);
    }

    public bool deleteMedication(uint id, uint tid) 
    {
      // Forwards to deleteMedications, plural on the back end.
      return m_db.deleteMedications(id, tid);
    }

    public System.Data.DataSet getExtendedDataSet(string table, int tid)
    {
      // tid is int here while the medication methods above take uint.
      return m_db.getExtendedDataSet(table, tid); 
    } 
    #endregion
    
    #region AntiGeresh
    public string antiGeresh(string name)
    {
      // Calls the static DataBase.antiGeresh, so unlike the other wrappers it works even when m_db
      // is null.
      return DataBase.antiGeresh(name);
    }
    #endregion

  }
  #endregion

  #endregion
}
