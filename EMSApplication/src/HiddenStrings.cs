// The project's hidden-string accessors as EMSApplication calls them. The hidden texts are not
// part of this tree and are not decoded: every accessor answers a placeholder naming the number of
// its call ("#2144"), so distinct hidden strings stay distinct.
namespace btFy13pd5uf4WC4h18
{
    internal static class kgbOBx7BanbFa22Hp9
    {
        internal static string ol99ukmDA(int n)
        {
            return "#" + n;
        }
    }
}

/// <summary>Hidden designer values of ABPMReviewForm (global::ResourceFinder.ReturnCode(n)).</summary>
internal static class ResourceFinder
{
    internal static string ReturnCode(int n)
    {
        return "#" + n;
    }
}

namespace Protection
{
    /// <summary>Hidden keys of the application settings (Properties/Settings.Designer.cs).</summary>
    internal static class StringResolver
    {
        internal static string GetString(int n)
        {
            return "#" + n;
        }
    }

    /// <summary>Start-up hook of the string protection; there is nothing to set up.</summary>
    internal static class ModuleInitializer
    {
        internal static void Initialize()
        {
        }
    }
}

namespace EMSApplication
{
    /// <summary>Hidden strings of ListObject and SetupForm.</summary>
    internal static class ProtectedStrings
    {
        internal static string Get(int n)
        {
            return "#" + n;
        }
    }

    /// <summary>Hidden strings of CustForm.</summary>
    internal static class BCommon
    {
        internal static string GetString(int n)
        {
            return "#" + n;
        }
    }

    /// <summary>Hidden resource keys and texts of the ABPM review (sRes.ABPM_n answers "#n").</summary>
    internal static class sRes
    {
        public static string ABPM_9985 { get { return "#9985"; } }
        public static string ABPM_9999 { get { return "#9999"; } }
        public static string ABPM_10023 { get { return "#10023"; } }
        public static string ABPM_10049 { get { return "#10049"; } }
        public static string ABPM_10073 { get { return "#10073"; } }
        public static string ABPM_10105 { get { return "#10105"; } }
        public static string ABPM_10131 { get { return "#10131"; } }
        public static string ABPM_10157 { get { return "#10157"; } }
        public static string ABPM_10183 { get { return "#10183"; } }
        public static string ABPM_10207 { get { return "#10207"; } }
        public static string ABPM_10231 { get { return "#10231"; } }
        public static string ABPM_10255 { get { return "#10255"; } }
        public static string ABPM_10277 { get { return "#10277"; } }
        public static string ABPM_10301 { get { return "#10301"; } }
        public static string ABPM_10323 { get { return "#10323"; } }
        public static string ABPM_10349 { get { return "#10349"; } }
        public static string ABPM_10373 { get { return "#10373"; } }
        public static string ABPM_10397 { get { return "#10397"; } }
        public static string ABPM_10419 { get { return "#10419"; } }
        public static string ABPM_10445 { get { return "#10445"; } }
        public static string ABPM_10477 { get { return "#10477"; } }
        public static string ABPM_10509 { get { return "#10509"; } }
        public static string ABPM_10541 { get { return "#10541"; } }
        public static string ABPM_10573 { get { return "#10573"; } }
        public static string ABPM_10605 { get { return "#10605"; } }
        public static string ABPM_10637 { get { return "#10637"; } }
        public static string ABPM_10669 { get { return "#10669"; } }
        public static string ABPM_10701 { get { return "#10701"; } }
        public static string ABPM_10725 { get { return "#10725"; } }
        public static string ABPM_10749 { get { return "#10749"; } }
        public static string ABPM_10781 { get { return "#10781"; } }
        public static string ABPM_10805 { get { return "#10805"; } }
        public static string ABPM_10829 { get { return "#10829"; } }
        public static string ABPM_10853 { get { return "#10853"; } }
        public static string ABPM_10885 { get { return "#10885"; } }
        public static string ABPM_10917 { get { return "#10917"; } }
        public static string ABPM_10949 { get { return "#10949"; } }
        public static string ABPM_10981 { get { return "#10981"; } }
        public static string ABPM_11007 { get { return "#11007"; } }
        public static string ABPM_11039 { get { return "#11039"; } }
        public static string ABPM_11071 { get { return "#11071"; } }
        public static string ABPM_11103 { get { return "#11103"; } }
        public static string ABPM_11135 { get { return "#11135"; } }
        public static string ABPM_11167 { get { return "#11167"; } }
        public static string ABPM_11199 { get { return "#11199"; } }
        public static string ABPM_11231 { get { return "#11231"; } }
        public static string ABPM_11263 { get { return "#11263"; } }
        public static string ABPM_11295 { get { return "#11295"; } }
        public static string ABPM_11327 { get { return "#11327"; } }
        public static string ABPM_11359 { get { return "#11359"; } }
        public static string ABPM_11391 { get { return "#11391"; } }
        public static string ABPM_11423 { get { return "#11423"; } }
        public static string ABPM_11455 { get { return "#11455"; } }
        public static string ABPM_11489 { get { return "#11489"; } }
        public static string ABPM_11515 { get { return "#11515"; } }
        public static string ABPM_11541 { get { return "#11541"; } }
        public static string ABPM_11567 { get { return "#11567"; } }
        public static string ABPM_11617 { get { return "#11617"; } }
        public static string ABPM_11625 { get { return "#11625"; } }
        public static string ABPM_11635 { get { return "#11635"; } }
        public static string ABPM_11643 { get { return "#11643"; } }
        public static string ABPM_11649 { get { return "#11649"; } }
        public static string ABPM_11657 { get { return "#11657"; } }
        public static string ABPM_11663 { get { return "#11663"; } }
        public static string ABPM_11685 { get { return "#11685"; } }
        public static string ABPM_11695 { get { return "#11695"; } }
        public static string ABPM_11705 { get { return "#11705"; } }
        public static string ABPM_11721 { get { return "#11721"; } }
        public static string ABPM_11731 { get { return "#11731"; } }
        public static string ABPM_11739 { get { return "#11739"; } }
        public static string ABPM_11747 { get { return "#11747"; } }
        public static string ABPM_11753 { get { return "#11753"; } }
        public static string ABPM_11777 { get { return "#11777"; } }
        public static string ABPM_11809 { get { return "#11809"; } }
        public static string ABPM_11841 { get { return "#11841"; } }
        public static string ABPM_11873 { get { return "#11873"; } }
    }
}
