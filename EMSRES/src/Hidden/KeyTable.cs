// The project's hidden-string accessor for the resource keys of EMSRES.Properties.Resources*.
// The hidden texts are not in the tree and are not decoded: each call answers a placeholder
// naming its number ("#2144"), so distinct keys stay distinct.
namespace ResourceKeys
{
    internal static class KeyTable
    {
        internal static string GetKey(int id)
        {
            return "#" + id;
        }

        internal static string ol99ukmDA(int id) { return GetKey(id); }

        internal static string Lookup(int id) { return GetKey(id); }

        internal static string Get(int id) { return GetKey(id); }

        internal static string GetString(int id) { return GetKey(id); }
    }
}
