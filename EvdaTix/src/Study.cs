/*
 * Represents one study record as a set of string, date, integer and flag fields, filled from one
 * row of the first table in a DataSet and exposed through get/set properties. The DataSet
 * constructor first gives every field a default through initAllFields and then overwrites those
 * whose columns are present through initFields, so a query that returns only some columns still
 * yields a usable object. The copy constructor duplicates these fields from another instance.
 * isExist prepares the m_db helper through initDB for a connection string and then asks that
 * helper whether this object already exists.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EvdaTix
{
    [Serializable]
    public partial class Study : ObjectDB
    {
        // Member variables
        private string m_StudyID;
        private string m_Protocol;
        private string m_Title;
        private string m_Summary;
        private string m_Sponsor;
        private string m_Investigator;
        private string m_Phase;
        /// <summary>
        /// Both dates start as Common.DEFAULTDATETIME and keep that value unless the loaded row has
        /// the matching column.
        /// </summary>
        private DateTime m_StartDate;
        private DateTime m_CompletionDate;
        private string m_Remarks;
        private string m_Allocation;
        private string m_Purpose;
        private string m_Classification;
        private string m_Facility;
        private string m_Status;
        private string m_Masking;
        private int m_Facility_ID;
        private int m_TotalSubjects;
        private string m_RelatedInfo;
        private int m_SponsorID;
        private int m_InvestigatorID;
        /// <summary>
        /// Active and Deleted are stored as shorts; loading from a row only ever writes 1 into
        /// them, so they are 0 or 1 unless a setter stores something else.
        /// </summary>
        private short m_Active;
        private short m_Deleted;

        /// <summary>
        /// Gives each field a defined starting value: empty strings, zero numbers and flags, and
        /// Common.DEFAULTDATETIME for both dates. initFields depends on this, because it assigns
        /// only the fields whose columns exist and never sets the flags back to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initAllFields()
        {
            m_InvestigatorID = 0;
            m_SponsorID = 0;
            m_StudyID = "";
            m_Title = "";
            m_Sponsor = "";
            m_Investigator = "";
            m_Allocation = "";
            m_Protocol = "";
            m_CompletionDate = Common.DEFAULTDATETIME;
            m_StartDate = Common.DEFAULTDATETIME;
            m_Purpose = "";
            m_Masking = "";
            m_Classification = "";
            m_Facility = "";
            m_Phase = "";
            m_Status = "";
            m_Facility_ID = 0;
            m_Active = 0;
            m_Deleted = 0;
            m_Remarks = "";
            m_Summary = "";
            m_Facility_ID = 0;
            m_TotalSubjects = 0;
            m_RelatedInfo = "";
        }

        /// <summary>
        /// Builds a study from row number row of ds, passing table and an empty first argument to
        /// the base constructor. Any exception from initFields, such as a row index past the end of
        /// the table, escapes the constructor, so no partly filled object is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Study(DataSet ds, int row, string table)
            : base("", table)
        {
            // Defaults must come first; without them, fields whose columns are absent would stay
            // null for strings and DateTime.MinValue for dates.
            initAllFields();
            initFields(ds, row);
        }
        
        // Copy constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Study(Study s)
            : base()
        {
            // Takes all 23 fields declared in this class from s; base-class state comes from the
            // parameterless base constructor, not from s. A null s throws NullReferenceException
            // on this first access.
            m_InvestigatorID = s.m_InvestigatorID;
            m_SponsorID = s.m_SponsorID;
            m_StudyID = s.m_StudyID;
            m_Title = s.m_Title;
            m_Sponsor = s.m_Sponsor;
            m_Investigator = s.m_Investigator;
            m_Allocation = s.m_Allocation;
            m_Protocol = s.m_Protocol;
            m_CompletionDate = s.m_CompletionDate;
            m_StartDate = s.m_StartDate;
            m_Purpose = s.m_Purpose;
            m_Masking = s.m_Masking;
            m_Classification = s.m_Classification;
            m_Facility = s.m_Facility;
            m_Phase = s.m_Phase;
            m_Status = s.m_Status;
            m_Facility_ID = s.m_Facility_ID;
            m_Active = s.m_Active;
            m_Deleted = s.m_Deleted;
            m_Remarks = s.m_Remarks;
            m_Summary = s.m_Summary;
            m_TotalSubjects = s.m_TotalSubjects;
            m_RelatedInfo = s.m_RelatedInfo;
        }

        // Properties

        public int InvestigatorID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_InvestigatorID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_InvestigatorID = value; }
        }

        public int SponsorID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_SponsorID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_SponsorID = value; }
        }
        public string RelatedInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_RelatedInfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_RelatedInfo = value; }
        }

        public int Facility_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Facility_ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Facility_ID = value; }
        }

        /// <summary>
        /// Plain pass-through; the setter accepts any short value, not just 0 or 1.
        /// </summary>
        public Int16 Deleted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Deleted; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Deleted = value; }
        }

        /// <summary>
        /// Same rule as Deleted: loading sets it to 1 only on a matching cell, otherwise it keeps
        /// its previous value.
        /// </summary>
        public Int16 Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Active; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Active = value; }
        }

        public string StudyID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_StudyID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_StudyID = value; }
        }

        public string Protocol
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Protocol; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Protocol = value; }
        }

        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Title; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Title = value; }
        }

        public string Summary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Summary; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Summary = value; }
        }

        public string Sponsor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Sponsor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Sponsor = value; }
        }

        public string Investigator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Investigator; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Investigator = value; }
        }

        public string Remarks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Remarks; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Remarks = value; }
        }

        /// <summary>
        /// Equals Common.DEFAULTDATETIME until a row containing the start date column has been
        /// loaded.
        /// </summary>
        public DateTime StartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_StartDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_StartDate = value; }
        }

        public DateTime CompletionDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_CompletionDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CompletionDate = value; }
        }

        public string Facility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Facility; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Facility = value; }
        }

        public string Classification
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Classification; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Classification = value; }
        }

        public string Phase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Phase; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Phase = value; }
        }

        public string Allocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Allocation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Allocation = value; }
        }

        public string Purpose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Purpose; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Purpose = value; }
        }

        public string Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Status = value; }
        }

        public string Masking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Masking; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Masking = value; }
        }

        /// <summary>
        /// Stays 0 when the column is missing or its cell text is empty.
        /// </summary>
        public int TotalSubjects
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TotalSubjects; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TotalSubjects = value; }
        }

        /// <summary>
        /// Reads row number row of ds.Tables[0] column by column; each field is assigned only when
        /// its column exists, so fields for absent columns keep whatever value they already had.
        /// Nothing is reset here, so calling it again on a loaded object mixes old and new values.
        /// It returns true on completion, and every failure surfaces as an exception rather than as
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            try
            {
                if (ds.Tables[0].Columns.Contains(Common.RES_ID))
                {
                    // The ID goes through its text to Convert.ToUInt32, so a negative value such
                    // as -1 raises OverflowException and a DBNull cell, whose text is empty,
                    // raises FormatException.
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Common.RES_ID].ToString());
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYID))
                {
                    // String columns use ToString, which turns a DBNull cell into an empty string
                    // instead of failing.
                    m_StudyID = ds.Tables[0].Rows[row][Common.RES_STUDYID].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYTITLE))
                {
                    m_Title = ds.Tables[0].Rows[row][Common.RES_STUDYTITLE].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYSPONSOR))
                {
                    m_Sponsor = ds.Tables[0].Rows[row][Common.RES_STUDYSPONSOR].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYINVESTIGATOR))
                {
                    m_Investigator = ds.Tables[0].Rows[row][Common.RES_STUDYINVESTIGATOR].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_ALLOCATION))
                {
                    m_Allocation = ds.Tables[0].Rows[row][Common.RES_ALLOCATION].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_PROTOCOL))
                {
                    m_Protocol = ds.Tables[0].Rows[row][Common.RES_PROTOCOL].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYCOMPLETIONDATE))
                {
                    // Date cells are cast directly, so a DBNull or non-DateTime cell throws
                    // InvalidCastException instead of keeping the default date.
                    m_CompletionDate = (DateTime)ds.Tables[0].Rows[row][Common.RES_STUDYCOMPLETIONDATE];
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYSTARTDATE))
                {
                    m_StartDate = (DateTime)ds.Tables[0].Rows[row][Common.RES_STUDYSTARTDATE];
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_PURPOSE))
                {
                    m_Purpose = ds.Tables[0].Rows[row][Common.RES_PURPOSE].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_MASKING))
                {
                    m_Masking = ds.Tables[0].Rows[row][Common.RES_MASKING].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYCLASSIFICATION))
                {
                    m_Classification = ds.Tables[0].Rows[row][Common.RES_STUDYCLASSIFICATION].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYFACILITY))
                {
                    m_Facility = ds.Tables[0].Rows[row][Common.RES_STUDYFACILITY].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_PHASE))
                {
                    m_Phase = ds.Tables[0].Rows[row][Common.RES_PHASE].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_STUDYSTATUS))
                {
                    m_Status = ds.Tables[0].Rows[row][Common.RES_STUDYSTATUS].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_FACILITYID))
                {
                    // Like the ID, these three integer columns are parsed from their text, so an
                    // empty or DBNull cell throws FormatException; only the subject count below
                    // checks for empty text first.
                    m_Facility_ID = Convert.ToInt32(ds.Tables[0].Rows[row][Common.RES_FACILITYID].ToString());
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_SPONSORID))
                {
                    m_SponsorID = Convert.ToInt32(ds.Tables[0].Rows[row][Common.RES_SPONSORID].ToString());
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_INVESTIGATORID))
                {
                    m_InvestigatorID = Convert.ToInt32(ds.Tables[0].Rows[row][Common.RES_INVESTIGATORID].ToString());
                }
                // Checking for empty text also covers DBNull. For example, a NULL subject count
                // gives "" and leaves m_TotalSubjects at 0, while a cell holding 42 becomes 42.
                if ((ds.Tables[0].Columns.Contains(Common.RES_TOTALSUBJECTS)) &&
                    (!(ds.Tables[0].Rows[row][Common.RES_TOTALSUBJECTS].ToString().Equals(""))))
                {
                    m_TotalSubjects = Convert.ToInt32(ds.Tables[0].Rows[row][Common.RES_TOTALSUBJECTS].ToString());
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_REMARKS))
                {
                    m_Remarks = ds.Tables[0].Rows[row][Common.RES_REMARKS].ToString();
                }
                // The flag becomes 1 only when the upper-cased cell text equals Common.TRUE; a
                // boolean cell's text True is upper-cased to TRUE before that comparison. Any
                // other value leaves the flag unchanged rather than setting it to 0.
                if ((ds.Tables[0].Columns.Contains(Common.RES_ACTIVE)) &&
                    (ds.Tables[0].Rows[row][Common.RES_ACTIVE].ToString().ToUpper().Equals(Common.TRUE)))
                {
                    m_Active = 1;
                }
                // Same matching rule as Active, applied to the deleted flag.
                if ((ds.Tables[0].Columns.Contains(Common.RES_DELETED)) &&
                    (ds.Tables[0].Rows[row][Common.RES_DELETED].ToString().ToUpper().Equals(Common.TRUE)))
                {
                    m_Deleted = 1;
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_SUMMARY))
                {
                    m_Summary = ds.Tables[0].Rows[row][Common.RES_SUMMARY].ToString();
                }
                if (ds.Tables[0].Columns.Contains(Common.RES_RELATEDINFO))
                {
                    m_RelatedInfo = ds.Tables[0].Rows[row][Common.RES_RELATEDINFO].ToString();
                }
            }
            catch (Exception e)
            {
                // Rethrows the same exception object, so constructor callers see the original
                // exception type from the failing conversion or cast.
                throw e;
            }

            return true;
        }

        /// <summary>
        /// Prepares the database helper for connstring and then asks it whether this study exists.
        /// initDB must run first because the check is made through m_db. Which fields identify the
        /// study, and the answer, are decided by isStudyExist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isExist(string connstring)
        {
            initDB(connstring);
            return m_db.isStudyExist(this);
        }
    }
}
