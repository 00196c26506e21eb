using System;

namespace EvdaTix
{
    // The constructors the readers (NH301 FileFormatXMLTAG, FileFormatNH301) build diary entries with.
    public partial class DiaryObject
    {
        /// <summary>
        /// Diary entry rowID of test tid, shown (enabled).
        /// </summary>
        public DiaryObject(uint rowID, uint tid, DateTime timeStamp, string symptom, string activity)
            : this(rowID, tid, timeStamp, symptom, activity, true, Guid.Empty)
        {
        }

        public DiaryObject(uint rowID, uint tid, DateTime timeStamp, string symptom, string activity, bool isEnabled, Guid guid)
            : this()
        {
            m_RowID = rowID;
            m_TID = tid;
            m_timeStamp = timeStamp;
            m_Symptom = symptom;
            m_Activity = activity;
            m_IsEnabled = isEnabled;
            m_Guid = guid;
        }
    }
}
