using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// An event code recorded with the readings (AWPPatientProgram.BPDataEventCodes).
    /// </summary>
    [Serializable]
    public class AWPEventCode
    {
    }
}
