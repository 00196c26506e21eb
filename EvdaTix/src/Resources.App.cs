namespace EvdaTix
{
    // The list entry TestProperties' pop-up offers above the stored values.
    public static partial class Resources
    {
        public const string STR_ROUNDED_ALL_TESTS = "All tests";
    }
}
