using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// A central blood-pressure reading of a patient program (AWPPatientProgram.CentralBPData).
    /// </summary>
    [Serializable]
    public class AWPCentralBPData
    {
    }
}
