namespace EMSApplication
{
    /// <summary>Values of the settings SetupForm stores as numbers.</summary>
    public static class Enums
    {
        public enum enums_strip_lead
        {
            strip_lead_i, strip_lead_ii, strip_lead_iii, strip_lead_avr, strip_lead_avl, strip_lead_avf,
            strip_lead_v1, strip_lead_v2, strip_lead_v3, strip_lead_v4, strip_lead_v5, strip_lead_v6
        }

        public enum work_list_mode { mode_HL7 = 0, mode_file = 1 }

        public enum enums_yes_no { ms_false = 0, ms_true = 1 }
    }
}
