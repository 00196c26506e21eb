using System;

namespace WelteVio.Helper
{
    /// <summary>
    /// A dose-response sequence of a patient program (AWPPatientProgram.DoseResponseSequences).
    /// </summary>
    [Serializable]
    public class AWPDoseResponseSequence
    {
    }
}
