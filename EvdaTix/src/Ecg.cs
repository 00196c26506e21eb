/*
 * Holds three integers, a type, a count and a total, set together by the constructor and each
 * rewritable on its own through its property. Nothing relates them, so a count above the total or
 * a negative value is kept as given.
 */
using System;

namespace EvdaTix
{
    /// <summary>
    /// One of the 32 counters every ObjectDB carries (ObjectDB.this[int]); built with three numbers.
    /// </summary>
    [Serializable]
    public class Ecg
    {
        private int m_type;
        private int m_count;
        private int m_total;

        public Ecg(int type, int count, int total)
        {
            m_type = type;
            m_count = count;
            m_total = total;
        }

        public int Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public int Count
        {
            get { return m_count; }
            set { m_count = value; }
        }

        public int Total
        {
            get { return m_total; }
            set { m_total = value; }
        }
    }
}
