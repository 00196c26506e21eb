/*
 * Builds a medical-history entry. The parameterless constructor sets both dates to
 * Common.DEFAULTDATETIME and both texts to empty strings. The full constructor runs it first, then
 * overwrites the key, TID, dates and texts with the given values.
 */
using System;

namespace EvdaTix
{
    // The constructors the ABPM review builds a medical-history entry with.
    public partial class MedicalHistory
    {
        public MedicalHistory()
            : base("", "")
        {
            m_dFrom = Common.DEFAULTDATETIME;
            m_dTo = Common.DEFAULTDATETIME;
            m_Desease = "";
            m_Notes = "";
        }

        public MedicalHistory(uint id, uint tid, DateTime from, DateTime to, string desease, string notes)
            : this()
        {
            ID = id;
            m_TID = tid;
            m_dFrom = from;
            m_dTo = to;
            m_Desease = desease;
            m_Notes = notes;
        }
    }
}
