namespace EvdaTix
{
    /// <summary>
    /// The 32-bit FNV-1a hash of a string's UTF-16 code units; the switch labels of the settings classes
    /// (Base.cs) are these hashes of the upper-case keys.
    /// </summary>
    public static class StringHasher
    {
        public static uint ComputeStringHash(string s)
        {
            uint hash = 2166136261u;
            if (s != null)
            {
                for (int i = 0; i < s.Length; i++)
                    hash = (s[i] ^ hash) * 16777619u;
            }
            return hash;
        }
    }
}
