namespace EMSApplication.Reports
{
    using Microsoft.Reporting.WinForms;

    public class ReportPatInfoSet : ReportBP
    {
        /// <summary>
        /// Stores tid exactly as passed, with no range check, next to the report data; the label
        /// set is always new per instance.
        /// </summary>
        public ReportPatInfoSet(ReportData reportData, int tid) : base(".Resources.Reports.ReportPatInfoSet.rdlc")
        {
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
            m_tid = tid;
        }
        #region Public Fields

        /// <summary>
        /// The report data.
        /// </summary>
        public ReportData m_reportData;

        /// <summary>
        /// The report label set.
        /// </summary>
        public ReportLabelSet m_reportLabelSet;

        /// <summary>
        /// The tid.
        /// </summary>
        public int m_tid;

        #endregion
    }
}
