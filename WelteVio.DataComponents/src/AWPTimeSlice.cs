/*
 * Holds one named time slice as a serializable record whose start and end times are plain strings,
 * with no parsing or checks; the record GUID, name and times are serialized, the slice ID is not.
 */
using System;

namespace WelteVio.DataComponents
{
    [Serializable]
    public class AWPTimeSlice
    {
        #region Member
        /// <summary>
        /// Formatters that honor [Serializable] skip this field, so a deserialized copy reads 0
        /// here until it is reassigned.
        /// </summary>
        [NonSerialized]
        long m_PatientProgramTimeSliceID;

        Guid m_RecordID;
        string m_TimeSliceName;
        string m_StartTime;
        string m_EndTime;
        #endregion

        #region Properties

        public long PatientProgramTimeSliceID
        {
            get { return m_PatientProgramTimeSliceID; }
            set { m_PatientProgramTimeSliceID = value; }
        }
        public Guid RecordID
        {
            get { return m_RecordID; }
            set { m_RecordID = value; }
        }

        public string TimeSliceName
        {
            get { return m_TimeSliceName; }
            set { m_TimeSliceName = value; }
        }

        public string StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        public string EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }
        #endregion

    }
}
