namespace WelteVio.DataComponents
{
    /// <summary>
    /// Represents all the possible outcomes of a device communication operation in AccuWin PRO version 4.
    /// </summary>
    public enum RetrieveDataResponseErrorCode
    {
        NoError = 00000000,
        FailedToInitialize = 00000001,
        FailToOpenPort = 00000002,
        FailedToWakeUpDevice = 00000003,
        NoData = 00000004,// no data found on device.
        FailedToSavePatient = 00000005,
        FailedToRetrieveDataFromMonitor = 00000006,
        FailedToSavePatientProgram = 00000007,
        /// <summary>
        /// NoReadingsInDevice is 8 here but 6 in DeviceCommunicationResponseErrorCode.
        /// </summary>
        NoReadingsInDevice = 00000008,
        InvalidConfiguration = 00000009,
        /// <summary>
        /// Leading zeros change nothing; this is decimal ten.
        /// </summary>
        ConfigurationNotFound = 0000000010,
    }
}
