namespace EMSApplication.Reports
{
    public class ReportMeas : ReportBP
    {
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
