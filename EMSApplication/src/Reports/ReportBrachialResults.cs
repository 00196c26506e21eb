using EMSApplication.Reports;

namespace EMSApplication.Reports
{
    public class ReportBrachialResults : ReportBP
    {
        /// <summary>
        /// Uses the ReportBrachialResults.rdlc layout; the other constructor takes any layout name
        /// and hands it to ReportBP unchanged.
        /// </summary>
        public ReportBrachialResults(ReportData reportData, ABPMRecord rec) : this(reportData, rec, ".Resources.Reports.ReportBrachialResults.rdlc")
        {
        }
        public ABPMRecord m_ABPMrec;
        public ReportData m_reportData;
        public ReportLabelSet m_reportLabelSet;

        public ReportBrachialResults(ReportData reportData, ABPMRecord rec, string repName) : base(repName)
        {
            m_ABPMrec = rec;
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
        }
    }
}
