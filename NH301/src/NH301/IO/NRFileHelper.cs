using System;
using System.IO;

namespace NH301.IO
{
    /// <summary>
    /// Temporary files of the NR reader (sample buffers, calculated leads).
    /// </summary>
    public static class NRFileHelper
    {
        /// <summary>
        /// A new unique file name in the temp folder, beginning with prefix.
        /// </summary>
        public static string GetTempFullFileName(string prefix)
        {
            return Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N") + ".tmp");
        }
    }
}
