using System.Linq;

namespace EMSApplication.Reports
{
    /// <summary>
    /// Report object to list all report from the reports package
    /// </summary>
    public class ReportBP
    {
        public string ReportName;

        /// <summary>
        /// Construct of the class
        /// </summary>
        public ReportBP(string repName)
        {
            // The name is stored as given; null or empty is not rejected here.
            ReportName = repName;
        }
    }
}
