/*
 * Builds a medication entry. The parameterless constructor sets both dates to
 * Common.DEFAULTDATETIME and all four texts to empty strings. The full constructor runs it first,
 * then overwrites the key, TID, dates, trade name, agent, dosage and notes with the given values.
 */
using System;

namespace EvdaTix
{
    // The constructors the ABPM review builds a medication with.
    public partial class Medication
    {
        public Medication()
            : base("", "")
        {
            m_dFrom = Common.DEFAULTDATETIME;
            m_dTo = Common.DEFAULTDATETIME;
            m_TradeName = "";
            m_Agent = "";
            m_Dosage = "";
            m_Notes = "";
        }

        public Medication(uint id, uint tid, DateTime from, DateTime to, string trade, string agent, string dosage, string notes)
            : this()
        {
            ID = id;
            m_TID = tid;
            m_dFrom = from;
            m_dTo = to;
            m_TradeName = trade;
            m_Agent = agent;
            m_Dosage = dosage;
            m_Notes = notes;
        }
    }
}
