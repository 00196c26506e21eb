/*
 * Holds one medical history entry: a row ID, a TID number, a from and to date, a diagnosis text
 * and free notes. The constructor fills it from one row of the first table of a DataSet through
 * initFields, which uses the same present-and-non-empty column check as MeasPoint. There is no
 * parameterless constructor here, so any field whose column is missing keeps its CLR default.
 * Every value can be changed afterwards through read-write properties.
 */
using System;
using System.Data;
using System.Linq;


namespace EvdaTix
{
    [Serializable]
    public partial class MedicalHistory : ObjectDB
    {
        #region Data Members

        /// <summary>
        /// When their columns are absent or null, the dates stay DateTime.MinValue, the strings
        /// stay null and m_TID stays 0.
        /// </summary>
        private DateTime m_dFrom;
        private DateTime m_dTo;
        private String m_Desease;
        private String m_Notes;
        private uint m_TID;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Unlike MeasPoint, there is no default-setting constructor to chain to, so the fields
        /// start at their type defaults before initFields runs.
        /// </summary>
        public MedicalHistory(DataSet ds, int row) : base("", "") 
        {
            initFields(ds, row);
        }
        #endregion

        #region Public Implementation

        /// <summary>
        /// The ID comes from the AIARow column and TID from BTID, both parsed as UInt32. A value
        /// like "-1" or one above 4294967295 throws OverflowException, which is rethrown to the
        /// caller.
        /// </summary>
        public override bool initFields(DataSet ds, int row)
        {
            try
            {
                if (ds.Tables[0].Columns.Contains(Resources.AIARow) && (!ds.Tables[0].Rows[row][Resources.AIARow].ToString().Equals("")))
                {
                    this.ID = Convert.ToUInt32(ds.Tables[0].Rows[row][Resources.AIARow].ToString());
                }

                if (ds.Tables[0].Columns.Contains(Resources.BTID) && (!ds.Tables[0].Rows[row][Resources.BTID].ToString().Equals("")))
                {
                    m_TID = Convert.ToUInt32(ds.Tables[0].Rows[row][Resources.BTID].ToString());
                }
                
                if (ds.Tables[0].Columns.Contains(Resources.AIAVon) && (!ds.Tables[0].Rows[row][Resources.AIAVon].ToString().Equals("")))
                {
                    // A direct cast, so the cell must hold a DateTime. Any other non-null type
                    // throws InvalidCastException.
                    m_dFrom = (DateTime)ds.Tables[0].Rows[row][Resources.AIAVon];
                }

                if (ds.Tables[0].Columns.Contains(Resources.AIABis) && (!ds.Tables[0].Rows[row][Resources.AIABis].ToString().Equals("")))
                {
                    m_dTo = (DateTime)ds.Tables[0].Rows[row][Resources.AIABis];
                }

                if (ds.Tables[0].Columns.Contains(Resources.AIADiagnose) && (!ds.Tables[0].Rows[row][Resources.AIADiagnose].ToString().Equals("")))
                {
                    // Text columns are copied through ToString, so a non-string cell is stored as
                    // its string form.
                    m_Desease = ds.Tables[0].Rows[row][Resources.AIADiagnose].ToString();
                }

                if (ds.Tables[0].Columns.Contains(Resources.AIABemerkung) && (!ds.Tables[0].Rows[row][Resources.AIABemerkung].ToString().Equals("")))
                {
                    m_Notes = ds.Tables[0].Rows[row][Resources.AIABemerkung].ToString();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }
        #endregion

        #region Properties

        public String Desease
        {
            get { return m_Desease; }
            set { m_Desease = value; }
        }

        public String Notes
        {
            get { return m_Notes; }
            set { m_Notes = value; }
        }

        public DateTime FromDate
        {
            get { return m_dFrom; }
            set { m_dFrom = value; }
        }
        public DateTime ToDate
        {
            get { return m_dTo; }
            set { m_dTo = value; }
        }
        
        public uint TID
        {
            get { return m_TID; }
            set { m_TID = value; }
        }

        #endregion
    }
}
