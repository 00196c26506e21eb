/*
 * Holds one pre-study blood pressure reading for a patient program, with every value except the
 * program ID kept as a string rather than a parsed number or date; AwpPhysicianDetail.Clone copies
 * all six of its properties.
 */
using System;

namespace WelteVio.DataComponents
{
    [Serializable]
    public class AWPPreStudyBPReading
    {
        #region Members

        long m_PatientProgramID;
        string m_BPReadingAt;
        string m_No;
        string m_Systolic;
        string m_Diastolic;
        string m_BPReadingDate;

        #endregion

        #region Properties

        public long PatientProgramID
        {
            get { return m_PatientProgramID; }
            set { m_PatientProgramID = value; }
        }

        public string BPReadingAt
        {
            get { return m_BPReadingAt; }
            set { m_BPReadingAt = value; }
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public string Systolic
        {
            get { return m_Systolic; }
            set { m_Systolic = value; }
        }

        public string Diastolic
        {
            get { return m_Diastolic; }
            set { m_Diastolic = value; }
        }

        public string BPReadingDate
        {
            get { return m_BPReadingDate; }
            set { m_BPReadingDate = value; }
        }

        #endregion

        /// <summary>
        /// Sets all five string properties to empty so a freshly built reading has no null text;
        /// PatientProgramID keeps its default of 0 until a caller assigns it.
        /// </summary>
        public AWPPreStudyBPReading()
        {
            BPReadingAt = string.Empty;
            No = string.Empty;
            Systolic = string.Empty;
            Diastolic = string.Empty;
            BPReadingDate = string.Empty;
        }

    }
}
