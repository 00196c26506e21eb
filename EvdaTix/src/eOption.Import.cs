namespace EvdaTix
{
    // A result code the Holter reader (NH301 FileFormatHolter.saveTests) returns.
    /// <summary>
    /// Result codes of the plan (clinical study) steps of an import.
    /// </summary>
    public enum eOption
    {
        OPT_EMS_ERR_PLAN_ACTIVE_SUBJECT = Common.ERROR_UPDATEPLAN
    }
}
