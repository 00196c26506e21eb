using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// The monitor settings a patient program was recorded with.
    /// </summary>
    [Serializable]
    public class AWPMonitorConfigurationSettings
    {
    }
}
