namespace WelteVio.DataComponents
{
    /// <summary>
    /// Represents all the possible outcomes of a device communication operation in AccuWin PRO version 4.
    /// </summary>
    public enum DeviceCommunicationResponseErrorCode
    {
        /// <summary>
        /// Leading zeros are only padding; C# reads these as decimal 0 to 9.
        /// </summary>
        NoError = 00000000,
        FailedToInitialize = 00000001,
        PortNotSelected = 00000002,
        /// <summary>
        /// Shared names carry other numbers in RetrieveDataResponseErrorCode: FailToOpenPort is 2
        /// there.
        /// </summary>
        FailToOpenPort = 00000003,
        FailedToWakeUpDevice = 00000004,
        InvalidConfiguration = 00000005,
        NoReadingsInDevice = 00000006,
        FailedToUploadConfiguration = 00000007,
        FailedToRetrieveDataFromMonitor = 00000008,
        FailedToSaveConfigurationIntoDatabase = 00000009,
    }
}
