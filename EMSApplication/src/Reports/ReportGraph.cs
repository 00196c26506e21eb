namespace EMSApplication.Reports
{
    using Microsoft.Reporting.WinForms;

    public class ReportGraph : ReportBP
    {
        /// <summary>
        /// Binds to the ReportGraph.rdlc resource; each instance always gets a new label set rather
        /// than a shared one.
        /// </summary>
        public ReportGraph(ReportData reportData) : base(".Resources.Reports.ReportGraph.rdlc")
        {
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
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

        #endregion
    }
}
