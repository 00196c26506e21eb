// Stand-in for the Aladdin HASP licence-dongle API (Aladdin.Hasp.HaspKey / HaspService), written from the
// calls in HaspCommon. It stands for a machine with no dongle attached: every service call finds no key
// and answers nothing, so every licence check made through it fails. Nothing here can be made to pass.
namespace Aladdin.Hasp
{
    /// <summary>
    /// The services HaspCommon asks the dongle for.
    /// </summary>
    public enum HaspService
    {
        Check,
        Status,
        Read,
        Count,
        HASP_GET_ID,
        HASP_READ,
        HASP_GET_INFO,
        HASP_GET_LASTSTATUS,
        HASP_LOGIN,
        HASP_LOGOUT,
        NETHASP_READ
    }

    public static class HaspKey
    {
        /// <summary>
        /// One dongle service call. No key is present, so the call leaves every answer as the caller set it
        /// (the callers read "no key" from their own zeroed parameters).
        /// </summary>
        public static void Hasp(HaspService service, int seedCode, int lptNum, int pass1, int pass2,
            object param1, object param2, object param3, object param4)
        {
        }
    }
}
