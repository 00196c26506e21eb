namespace WelteVio.DataComponents
{
    public enum CbpEnableAndSetupStatus : byte
    {
        /// <summary>
        /// Sits at the top of the byte range, apart from 0 and 1.
        /// </summary>
        UnKnown = 0xFF,
        /// <summary>
        /// CBP was not included in this study.
        /// </summary>
        No = 0,

        /// <summary>
        /// CBP was included in this study.
        /// </summary>
        Included = 1,
    }
}
