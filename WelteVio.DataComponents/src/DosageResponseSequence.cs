using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// A dosage-response sequence of a patient program (AWPPatientProgram.DosageResponseSequences).
    /// </summary>
    [Serializable]
    public class DosageResponseSequence
    {
    }
}
