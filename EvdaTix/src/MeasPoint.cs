/*
 * Holds one measurement record: systolic, diastolic and pulse values, start and end times, a
 * comment, an error code, a source code and four status codes. The DataSet constructor first runs
 * the parameterless constructor to set defaults, then initFields overwrites only the fields whose
 * columns are present and non-empty in one row of the first table. The status codes, Mean, PP, Tag
 * and day flag are not read from the row. Callers set them through the property setters. clone
 * builds a fresh instance and copies the listed fields across.
 */
using System;
using System.Data;
using System.Linq;

namespace EvdaTix
{
    [Serializable]
    public partial class MeasPoint : ObjectDB
    {
        /// <summary>
        /// Levels 1 to 3. The status fields start at -1, which is outside this enum.
        /// </summary>
        public enum STATUS
        {
            Normal = 1,
            Acceptable = 2,
            High = 3
        }

        /// <summary>
        /// Each member is a distinct power of two, so the values occupy separate bits.
        /// </summary>
        public enum SOURCE
        {
            Manual = 1,
            Dosage = 2,
            Scheduled = 4,
            Automode = 8,
            Other = 16,
        }

        #region Data Members

        /// <summary>
        /// Readings are kept as ushort (0 to 65535), matching the Convert.ToUInt16 parsing in
        /// initFields, and are widened to int by their getters.
        /// </summary>
        private ushort m_BPSys;
        private ushort m_BPDiast;
        private DateTime m_dateTime_start;
        private DateTime m_dateTime_end;
        private ushort m_HR;
        private ushort m_ErrorCode;
        private string m_Comment;
        private bool m_Tag;
        /// <summary>
        /// Holds a SOURCE value cast to Int16. The constructor sets it to Scheduled, and the Source
        /// property exposes it without a setter.
        /// </summary>
        private Int16 m_Source;
        private ushort m_Mean;
        private ushort m_PP;
        
        /// <summary>
        /// These start at -1 and keep it until a caller assigns them through the Status_* setters.
        /// </summary>
        private Int16 m_Status_sys;
        private Int16 m_Status_dia;
        private Int16 m_Status_sys_total;
        private Int16 m_Status_dia_total;
        private Boolean m_day_flag;



        #endregion

        #region Constructor

        /// <summary>
        /// Chaining to the parameterless constructor gives every field a default before initFields
        /// runs, so columns that are missing or empty leave those defaults in place.
        /// </summary>
        public MeasPoint(DataSet ds, int row) : this()
        {
            initFields(ds, row);
        }

        public MeasPoint() : base("", "")
        {
            m_BPSys = 0;
            m_BPDiast = 0;
            // Both timestamps take the current local time at construction and stay that way unless
            // a value is assigned later.
            m_dateTime_start = DateTime.Now;
            m_dateTime_end = DateTime.Now;
            m_HR = 0;
            m_ErrorCode = 0;
            m_Comment = "";
            m_Tag = false;
            m_Source = (Int16)SOURCE.Scheduled;

            m_Status_sys = -1;
            m_Status_dia = -1;
            m_Status_sys_total = -1;
            m_Status_dia_total = -1;
            m_day_flag = false;

            m_PP = 0;
            m_Mean = 0;
        }

        /// <summary>
        /// The object initializer runs after the parameterless constructor, so any field not listed
        /// here keeps its constructor default in the copy. PP is copied through its property
        /// setter, which has the same effect as assigning m_PP.
        /// </summary>
        public MeasPoint clone()
        {
            return new MeasPoint()
            {
                m_BPSys = this.m_BPSys,
                m_BPDiast = this.m_BPDiast,
                m_dateTime_start = this.m_dateTime_start,
                m_HR = this.m_HR,
                m_ErrorCode = this.m_ErrorCode,
                m_Comment = this.m_Comment,
                m_Source = this.m_Source,
                m_Mean = this.m_Mean,
                m_Status_sys = this.m_Status_sys,
                m_Status_dia = this.m_Status_dia,
                m_Status_sys_total = this.m_Status_sys_total,
                m_Status_dia_total = this.m_Status_dia_total,
                m_day_flag = this.m_day_flag,
                m_Tag = this.m_Tag,
                PP = this.m_PP
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Widens the stored ushort to int, so the result is always between 0 and 65535.
        /// </summary>
        public int BPSystolic
        {
            get { return m_BPSys; }
        }

        public int BPDiastolic
        {
            get { return m_BPDiast; }
        }

        public int HR
        {
            get { return m_HR; }
        }
        public Int16 Status_sys
        {
            get { return m_Status_sys; }
            set { m_Status_sys = value; }
        }

        public Int16 Status_dia
        {
            get { return m_Status_dia; }
            set { m_Status_dia = value; }
        }

        public Int16 Status_sys_total
        {
            get { return m_Status_sys_total; }
            set { m_Status_sys_total = value; }
        }

        public Int16 Status_dia_total
        {
            get { return m_Status_dia_total; }
            set { m_Status_dia_total = value; }
        }

        public DateTime MeasDateTime
        {
            get { return m_dateTime_start; }
            set { m_dateTime_start = value; }
        }

        public string Comment
        {
            get { return m_Comment; }
            set { m_Comment = value; }
        }

        public Int16 Source
        {
            get { return m_Source; }
        }

        public ushort Mean
        {
            get { return m_Mean; }
            set { m_Mean = value; }
        }
        public ushort PP
        {
            get { return m_PP; }
            set { m_PP = value; }
        }

        public ushort ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public bool Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }
        public bool Day_Status
        {
            get { return m_day_flag; }
            set { m_day_flag = value; }
        }

        #endregion

        #region Public Implementation

        /// <summary>
        /// Reads row `row` of ds.Tables[0]. Each field is assigned only when its column exists and
        /// the cell's string form is non-empty, and DBNull.Value.ToString() is empty, so database
        /// nulls are skipped. Numbers are parsed from their text: "120" becomes 120, while "-5" or
        /// "70000" throws OverflowException and non-numeric text throws FormatException. The date
        /// cell must already hold a DateTime, or the cast throws InvalidCastException.
        /// </summary>
        public override bool initFields(DataSet ds, int row)
        {
            try
            {
                if (ds.Tables[0].Columns.Contains(Resources.ID) && (!ds.Tables[0].Rows[row][Resources.ID].ToString().Equals("")))
                {
                    this.ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Resources.ID].ToString());
                }

                if (ds.Tables[0].Columns.Contains(Resources.DDateTime) && (!ds.Tables[0].Rows[row][Resources.DDateTime].ToString().Equals("")))
                {
                    m_dateTime_start = (DateTime)ds.Tables[0].Rows[row][Resources.DDateTime];
                }

                if (ds.Tables[0].Columns.Contains(Resources.WSys) && (!ds.Tables[0].Rows[row][Resources.WSys].ToString().Equals("")))
                {
                    m_BPSys = Convert.ToUInt16(ds.Tables[0].Rows[row][Resources.WSys].ToString());
                }

                if (ds.Tables[0].Columns.Contains(Resources.WDias) && (!ds.Tables[0].Rows[row][Resources.WDias].ToString().Equals("")))
                {
                    m_BPDiast = Convert.ToUInt16(ds.Tables[0].Rows[row][Resources.WDias].ToString());
                }

                if (ds.Tables[0].Columns.Contains(Resources.WPuls) && (!ds.Tables[0].Rows[row][Resources.WPuls].ToString().Equals("")))
                {
                    m_HR = Convert.ToUInt16(ds.Tables[0].Rows[row][Resources.WPuls].ToString());
                }

                if (ds.Tables[0].Columns.Contains(Resources.BLTText) && (!ds.Tables[0].Rows[row][Resources.BLTText].ToString().Equals("")))
                {
                    m_Comment = ds.Tables[0].Rows[row][Resources.BLTText].ToString();
                }

                if (ds.Tables[0].Columns.Contains(Resources.BFehler) && (!ds.Tables[0].Rows[row][Resources.BFehler].ToString().Equals("")))
                {
                    m_ErrorCode = Convert.ToUInt16(ds.Tables[0].Rows[row][Resources.BFehler].ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception reaches the caller, so the method either returns true or throws.
                throw ex;
            }

            return true;
        }

        #endregion
    }
}
