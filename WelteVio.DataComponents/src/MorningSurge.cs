using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// One morning-surge figure of a statistic summary (StatisticSummaryData.MornigSurgeCollection).
    /// </summary>
    [Serializable]
    public class MorningSurge
    {
    }
}
