using System;

namespace WelteVio.Helper
{
    /// <summary>
    /// An additional time period of a patient program (AWPPatientProgram.AdditionalTimePeriods).
    /// </summary>
    [Serializable]
    public class SpecialTimePeriod
    {
    }
}
