/*
 * Holds one work-list order: patient, test date, order and observation names, physician, priority,
 * department, reason, and contact and visit details. The constructor resets every field to a
 * default and then fills the fields from one row of the first table of a DataSet. Most columns are
 * copied only when they exist and their text is non-empty. Patient details come from
 * Patient.initHL7Patient reading the same row. Properties expose the fields, and isExists checks
 * through the inherited database layer whether the object is already stored.
 */
using System;
using System.Data;
using System.Linq;
using EvdaTix;

namespace EvdaTix
{
    [Serializable()]
    public class WorkListObject : ObjectDB
    {
        /// <summary>
        /// Replaced with a new instance whenever either initFields overload runs, so a Patient
        /// assigned earlier through the property is discarded on reload.
        /// </summary>
        private Patient m_pat;

        private DateTime m_date;
        private string m_orderName;
        private string m_observation_type;
        private string m_phys_first;
        private string m_phys_last;
        private string m_phys_id;
        private string m_category;
        private string m_priority;
        private string m_ref_dep;
        private string m_testreason;
        private string m_description_type;
        private string m_priority_hl7;

        private string m_address;
        private string m_phone_number;
        private string m_observation_type_dbid;
        /// <summary>
        /// No column of the row feeds this field; it is set only through OrderControl.
        /// </summary>
        private string m_order_control;  
        private string m_visit_number;
        private string m_technician;

        /// <summary>
        /// Gives every string an empty value so that columns missing from the row leave "" rather
        /// than null; Physician would throw on a null name part.
        /// </summary>
        private void initFields()
        {
            m_pat = new Patient();

            m_date = Common.DEFAULTDATETIME;
            m_orderName = "";
            m_observation_type = "";
            m_phys_first = "";
            m_phys_last = "";  
            m_phys_id = "";
            m_category = "";
            m_priority = "";
            m_ref_dep = "";
            m_testreason = "";
            m_description_type="";
            m_priority_hl7 = "";
            
            m_observation_type_dbid = "";
            m_address="";
            m_phone_number="";
            m_order_control="";
            m_visit_number = "";
            m_technician = "";
        }

        public WorkListObject(DataSet ds, int row) : base("", "")
        {
            initFields();
            // Must follow the parameterless overload, because the row overload resets only the
            // patient and the date and leaves absent or empty columns at whatever the fields
            // already hold.
            initFields(ds, row);
        }

        public override bool initFields(DataSet ds, int row)
        {
            m_pat = new Patient();

            m_date = Common.DEFAULTDATETIME;

            if (ds.Tables[0].Columns.Contains("ID"))
            {
                // ID goes through its string form, so a cell holding 42 becomes 42u, while a null
                // cell gives an empty string that Convert.ToUInt32 rejects with an exception.
                ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
            }

            // DBNull cells print as an empty string, so this check and the ones below skip null
            // values as well as blank text and keep the defaults.
            if (ds.Tables[0].Columns.Contains("TestDate") && !ds.Tables[0].Rows[row]["TestDate"].ToString().Equals("")) 
                m_date = (DateTime)ds.Tables[0].Rows[row]["TestDate"];

            // Unlike the other columns, this one is copied even when empty, with trailing spaces
            // removed, e.g. "ECG   " becomes "ECG".
            if (ds.Tables[0].Columns.Contains("OrderName"))
                m_orderName = ds.Tables[0].Rows[row]["OrderName"].ToString().TrimEnd();
            if (ds.Tables[0].Columns.Contains("Observation_Type") && !ds.Tables[0].Rows[row]["Observation_Type"].ToString().Equals(""))
                m_observation_type = ds.Tables[0].Rows[row]["Observation_Type"].ToString();


            if (ds.Tables[0].Columns.Contains("Ssx_Observation_Type") && !ds.Tables[0].Rows[row]["Ssx_Observation_Type"].ToString().Equals(""))
                m_observation_type_dbid = ds.Tables[0].Rows[row]["Ssx_Observation_Type"].ToString();


            if (ds.Tables[0].Columns.Contains("DescriptionOrderName") && !ds.Tables[0].Rows[row]["DescriptionOrderName"].ToString().Equals(""))
                m_description_type = ds.Tables[0].Rows[row]["DescriptionOrderName"].ToString();

            if (ds.Tables[0].Columns.Contains("Phy_First") && !ds.Tables[0].Rows[row]["Phy_First"].ToString().Equals(""))
                m_phys_first = ds.Tables[0].Rows[row]["Phy_First"].ToString();
            if (ds.Tables[0].Columns.Contains("Phy_Last") && !ds.Tables[0].Rows[row]["Phy_Last"].ToString().Equals(""))
                m_phys_last = ds.Tables[0].Rows[row]["Phy_Last"].ToString();
            if (ds.Tables[0].Columns.Contains("P_ID") && !ds.Tables[0].Rows[row]["P_ID"].ToString().Equals(""))
                m_phys_id = ds.Tables[0].Rows[row]["P_ID"].ToString();
            if (ds.Tables[0].Columns.Contains("Category") && !ds.Tables[0].Rows[row]["Category"].ToString().Equals(""))
                m_category = ds.Tables[0].Rows[row]["Category"].ToString();
            if (ds.Tables[0].Columns.Contains("Urg") && !ds.Tables[0].Rows[row]["Urg"].ToString().Equals(""))
                m_priority = ds.Tables[0].Rows[row]["Urg"].ToString();
            if (ds.Tables[0].Columns.Contains("PriorityCode") && !ds.Tables[0].Rows[row]["PriorityCode"].ToString().Equals(""))
                m_priority_hl7 = ds.Tables[0].Rows[row]["PriorityCode"].ToString();
            if (ds.Tables[0].Columns.Contains("Ref_Dept") && !ds.Tables[0].Rows[row]["Ref_Dept"].ToString().Equals(""))
                m_ref_dep = ds.Tables[0].Rows[row]["Ref_Dept"].ToString();
            if (ds.Tables[0].Columns.Contains("Test_Reason") && !ds.Tables[0].Rows[row]["Test_Reason"].ToString().Equals(""))
                m_testreason = ds.Tables[0].Rows[row]["Test_Reason"].ToString();
            if (ds.Tables[0].Columns.Contains("Street") && !ds.Tables[0].Rows[row]["Street"].ToString().Equals(""))
                m_address = ds.Tables[0].Rows[row]["Street"].ToString();
            if (ds.Tables[0].Columns.Contains("phone_num") && !ds.Tables[0].Rows[row]["phone_num"].ToString().Equals(""))
                m_phone_number = ds.Tables[0].Rows[row]["phone_num"].ToString();
            if (ds.Tables[0].Columns.Contains("VisitIdentifier") && !ds.Tables[0].Rows[row]["VisitIdentifier"].ToString().Equals(""))
                m_visit_number = ds.Tables[0].Rows[row]["VisitIdentifier"].ToString ();
            if (ds.Tables[0].Columns.Contains("Technician") && !ds.Tables[0].Rows[row]["Technician"].ToString().Equals(""))
                m_technician = ds.Tables[0].Rows[row]["Technician"].ToString();


            // Patient fields are read from the same DataSet and row index.
            m_pat.initHL7Patient(ds, row);
            // Always returns true; failures surface as exceptions instead, e.g. a TestDate cell
            // that is not a DateTime makes the cast throw.
            return true;
        }
        #region Properties

        public Patient Patient
        {
            get { return m_pat; }
            set { m_pat = value; }
        }

        public DateTime TestDate
        {
            get { return m_date; }
            set { m_date = value; }
        }

        public string OrderName
        {
          get { return m_orderName; }
          set { m_orderName = value; }
        }

        public string OrderControl
        {
            get { return m_order_control; }
            set { m_order_control = value; }
        }

        public string TypeDescription
        {
            get { return m_description_type; }
            set { m_description_type = value; }
        }
        
        public string Department
        {
            get { return m_ref_dep; }
            set { m_ref_dep = value; }
        }
        
        public string Reason
        {
            get { return m_testreason; }
            set { m_testreason = value; }
        }

        public string Priority
        {
            get { return m_priority; }
            set { m_priority = value; }
        }

        public string PriorityHL7
        {
            get { return m_priority_hl7; }
            set { m_priority_hl7 = value; }
        }
        
        public string Physician
        {
            get { 

                // Trims each part and joins them with one space, e.g. " Ann" and "Lee  " give "Ann
                // Lee"; with both parts empty the result is a single space.
                return m_phys_first.Trim () + " " +  m_phys_last.Trim(); 
            }
        }

        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        public string VisitNumber
        {
            get { return m_visit_number; }
            set { m_visit_number = value; }
        }
        
        public string Technician
        {
            get { return m_technician; }
            set { m_technician = value; }
        }
 
        public string ObservationType
        {
            get { return m_observation_type; }
            set { m_observation_type = value; }
        }

        public string ObservationTypeID
        {
            get { return m_observation_type_dbid; }
            set { m_observation_type_dbid = value; }
        }
        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }
        public string PhoneNumber
        {
            get { return m_phone_number; }
            set { m_phone_number = value; }
        }
        #endregion

        /// <summary>
        /// initDB must run first because the lookup goes through m_db; this object and sqlstring
        /// are passed to it unchanged.
        /// </summary>
        public bool isExists(string connstring, string sqlstring)
        {
          
            initDB(connstring);

            return m_db.isWLObjectExist(this,sqlstring);
        }
    }
}
