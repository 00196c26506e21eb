/*
 * Builds one subject record from a single row of the first table in a DataSet. The constructor
 * first resets every field to a default with initAllFields, then initFields copies over each value
 * whose column exists in that table. Any column that is missing leaves its default in place, so a
 * partial query still yields a usable object. The sex text is mapped onto the Gender enum and
 * stored as a uint. isExist calls initDB with a connection string and then passes this object to
 * m_db.isSubjectExist.
 */
using System;
using System.Linq;
using System.Data;

namespace EvdaTix
{
   public partial class Site_Subject: ObjectDB
    {
        /// <summary>
        /// Values follow default enum numbering (Female 0, Male 1, Undefined 2) and are stored in
        /// m_Sex as uint.
        /// </summary>
        public  enum Gender {
            Female,
            Male,
            Undefined
        };
        #region Variables
        private String m_SubjectID;
        private String m_LastName;
        private String m_FirstName;
        private String m_Race;
        /// <summary>
        /// initFields never reads this field, so it stays -1 until the Race_ID setter is used.
        /// </summary>
        private int m_Race_ID;
        private String m_Sequence;
        private String m_Initials;
        private String m_Randomization;
        private String m_VisitNumber;
        private DateTime m_BirthDate;
        private uint m_Sex;
        private Double m_Weight;
        private Double m_Height;
        private int m_Status;
        #endregion
        /// <summary>
        /// Sets known defaults so that fields whose columns are absent from the DataSet still hold
        /// defined values after loading.
        /// </summary>
        private void initAllFields()
        {
            m_SubjectID = "";
            m_LastName = "";
            m_FirstName = "";
            m_Race = "";
            m_Sequence = "";
            m_Initials = "";
            m_Randomization = "";
            m_VisitNumber = "";
            m_BirthDate = Common.DEFAULTDATETIME;
            m_Sex = (uint)Gender.Undefined;
            m_Weight = 0.0f;
            m_Height = 0.0f;
            m_Status = 0;
            m_Race_ID = -1;
        }

        /// <summary>
        /// initAllFields must run before initFields, because initFields only overwrites fields
        /// whose columns are present.
        /// </summary>
        public Site_Subject(DataSet ds, int row) : base("", "")
        {
            initAllFields();
            initFields(ds, row);
        }

        /// <summary>
        /// Reads only Tables[0] at the given row index; an index outside the table's rows throws.
        /// Any exception is rethrown, so true is returned only when every present column converted
        /// without error.
        /// </summary>
        public override Boolean initFields( DataSet ds, int row)
        {
            try
            {
                String strSex = "";
                // The value goes through ToString before parsing, so a null database value becomes
                // "" and makes ToUInt32 throw.
                if (ds.Tables[0].Columns.Contains(Common.ID))
                   ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Common.ID].ToString());
                if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_SUBJECTID))
                   m_SubjectID = ds.Tables[0].Rows[row][Common.T_SUBJECT_SUBJECTID].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_FIRSTNAME))
                    m_FirstName = ds.Tables[0].Rows[row][Common.T_SUBJECT_FIRSTNAME].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_LASTNAME))
                    m_LastName = ds.Tables[0].Rows[row][Common.T_SUBJECT_LASTNAME].ToString();
               // Direct cast with no empty check: a null database value here throws
               // InvalidCastException.
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_BIRTHDATE))
                    m_BirthDate = (DateTime)ds.Tables[0].Rows[row][Common.T_SUBJECT_BIRTHDATE];
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_SEQUENCE))
                    m_Sequence = ds.Tables[0].Rows[row][Common.T_SUBJECT_SEQUENCE].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_INITIALS))
                    m_Initials = ds.Tables[0].Rows[row][Common.T_SUBJECT_INITIALS].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECTS_VISITNUMBER))
                    m_VisitNumber = ds.Tables[0].Rows[row][Common.T_SUBJECTS_VISITNUMBER].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_RACE))
                    m_Race = ds.Tables[0].Rows[row][Common.T_SUBJECT_RACE].ToString();
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_WEIGHT))
               {
                    if (!ds.Tables[0].Rows[row][Common.T_SUBJECT_WEIGHT].ToString().Equals(""))
                       m_Weight = Convert.ToDouble(ds.Tables[0].Rows[row][Common.T_SUBJECT_WEIGHT].ToString());
               }
               if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_HEIGHT))
               {
                    if (!ds.Tables[0].Rows[row][Common.T_SUBJECT_HEIGHT].ToString().Equals(""))
                       m_Height = Convert.ToDouble(ds.Tables[0].Rows[row][Common.T_SUBJECT_HEIGHT].ToString());
               }

                // strSex stays "" when the column is missing or empty, which sends the switch to
                // the default branch.
                if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_SEX))
                   if (!ds.Tables[0].Rows[row][Common.T_SUBJECT_SEX].ToString().Equals(""))
                       strSex = ds.Tables[0].Rows[row][Common.T_SUBJECT_SEX].ToString();
                // Exact, case-sensitive string match: a value equal to Common.WOMAN gives Female
                // (0), Common.MAN gives Male (1), and anything else gives Undefined (2).
                switch (strSex)
                {
                    case Common.WOMAN:
                        {
                            m_Sex = (uint)Gender.Female;
                            break;
                        }
                    case Common.MAN:
                        {
                            m_Sex = (uint)Gender.Male;
                            break;
                        }
                    default:
                        {
                            m_Sex = (uint)Gender.Undefined;
                            break;
                        }
                }

                // The column name comes from the visits constants, unlike the subject fields
                // around it.
                if (ds.Tables[0].Columns.Contains(Common.T_VISITS_RANDOMIZATION))
                    m_Randomization = ds.Tables[0].Rows[row][Common.T_VISITS_RANDOMIZATION].ToString();
                // Unlike weight and height there is no empty check, so an empty or null status
                // value throws FormatException.
                if (ds.Tables[0].Columns.Contains(Common.T_SUBJECT_STATUS))
                    m_Status = Convert.ToInt32(ds.Tables[0].Rows[row][Common.T_SUBJECT_STATUS].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            return true;
        }

        public String SubjectID { get { return m_SubjectID; } set { m_SubjectID = value; } }
        public String LastName { get { return m_LastName; } set { m_LastName = value; } }
        public int Race_ID { get { return m_Race_ID; } set { m_Race_ID = value; } }
        public String FirstName { get { return m_FirstName; } set { m_FirstName = value; } }
        public String Race { get { return m_Race; } set { m_Race = value; } }
        public int Status { get { return m_Status; } set { m_Status = value; } }
      
        public String Sequence { get { return m_Sequence; } set { m_Sequence = value; } }
        public String Initials { get { return m_Initials; } set { m_Initials = value; } }
        public String Randomization { get { return m_Randomization; } set { m_Randomization = value; } }
        public String VisitNumber { get { return m_VisitNumber; } set { m_VisitNumber = value; } }
        public DateTime BirthDate { get { return m_BirthDate; } set { m_BirthDate = value; } }
        /// <summary>
        /// The setter takes any uint without checking that it matches a Gender value.
        /// </summary>
        public uint Sex { get { return m_Sex; } set { m_Sex = value; } }
        public Double Weight { get { return m_Weight; } set { m_Weight = value; } }
        public Double Height { get { return m_Height; } set { m_Height = value; } }
        /// <summary>
        /// initDB must run before m_db is used; the result depends entirely on how isSubjectExist
        /// matches this object's fields.
        /// </summary>
        public Boolean isExist( String connstring)
        {
            initDB(connstring);
            return m_db.isSubjectExist(this);
         }
    }
  
}
