using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// A brachial blood-pressure reading of a patient program (AWPPatientProgram.BrachialBPData).
    /// </summary>
    [Serializable]
    public class AWPBPData
    {
    }
}
