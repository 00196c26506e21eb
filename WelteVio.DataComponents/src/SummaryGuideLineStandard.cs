namespace WelteVio.DataComponents
{
    /// <summary>
    /// For binding Guideline summary
    /// </summary>
    public class SummaryGuideLineStandard
    {
        /// <summary>
        /// Set or gets StatisticTypeKey
        /// </summary>
        public string StatisticTypeKey { get; set; }

        /// <summary>
        /// Set or gets StatisticType
        /// </summary>
        public string StatisticType { get; set; }

        /// <summary>
        /// Set or gets Systolic
        /// </summary>
        public string Systolic { get; set; }

        /// <summary>
        /// Set or gets Distolic
        /// </summary>
        public string Distolic { get; set; }

    }
}
