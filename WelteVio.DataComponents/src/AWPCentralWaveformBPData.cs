using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// A central waveform reading of a patient program (AWPPatientProgram.CentralWaveformData).
    /// </summary>
    [Serializable]
    public class AWPCentralWaveformBPData
    {
    }
}
