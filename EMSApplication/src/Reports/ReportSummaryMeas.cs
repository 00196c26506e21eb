namespace EMSApplication.Reports
{
    /// <summary>The brachial conclusion table of the ABPM report, with the day and night averages as parameters.</summary>
    public class ReportSummaryMeas : ReportBrachialResults
    {
        public ReportSummaryMeas(ReportData reportData, ABPMRecord rec) : base(reportData, rec, ".Resources.Reports.ReportSummaryMeas.rdlc")
        {
        }
    }
}
