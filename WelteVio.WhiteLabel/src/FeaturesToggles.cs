/*
 * Holds per-configuration feature switches plus a byte limit for special periods, which
 * ConfigurationData validation caps at 24.
 */
namespace WelteVio.WhiteLabel
{
    public class FeaturesToggles
    {
        public bool AASI { get; set; }

        public bool CentralBloodPressure { get; set; }

        public bool EventMonitoring { get; set; }

        public bool DayNightMarking { get; set; }

        public bool DoseReponse { get; set; }

        public byte SpecialPeriodsLimits { get; set; }
    }
}
