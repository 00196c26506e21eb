using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// The brachial or central blood-pressure thresholds of a patient program.
    /// </summary>
    [Serializable]
    public class BPThreshold
    {
    }
}
