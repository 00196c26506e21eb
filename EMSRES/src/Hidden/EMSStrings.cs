// The project's hidden-string accessor called by EMSApplication as EMSRES.EMSStrings.ol99ukmDA(n).
// The hidden texts are not in the tree and are not decoded: each call answers a placeholder
// naming its number ("#2144"), so distinct strings stay distinct.
namespace EMSRES
{
    public static class EMSStrings
    {
        public static string ol99ukmDA(int id)
        {
            return "#" + id;
        }
    }
}
