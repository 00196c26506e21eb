namespace EMSApplication.Reports
{
    public class ReportMeas : ReportBP
    {
        /// <summary>
        /// Same layout as ReportGraph, plus measSet stored exactly as passed; the label set is
        /// always created new per instance.
        /// </summary>
        public ReportMeas(ReportData reportData, ReportMeasSet measSet) : base(".Resources.Reports.ReportMeas.rdlc")
        {
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
            m_reportMeasSet = measSet;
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
        /// The report set.
        /// </summary>
        public ReportMeasSet m_reportMeasSet;

        #endregion
    }
}
