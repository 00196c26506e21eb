namespace WelteVio.DataComponents
{
    /// <summary>
    /// Indicates result of smoothness index calculation.
    /// </summary>
    public enum SmoothnessIndexMessage
    {
        NoError = 0,
        DataNotReported = 0x00000001,
        CannotCalculateDueToInsufficientData = 0x00000002,
        /// <summary>
        /// The values are sequential rather than bit flags, even though 3 equals 1 | 2.
        /// </summary>
        UnableToReportSDIs0 = 0x00000003,
    }
}
