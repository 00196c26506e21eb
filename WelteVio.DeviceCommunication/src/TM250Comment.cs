using System.Runtime.InteropServices;

namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Comment on the Reading.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250Comment
    {
        /// <summary>
        /// Comment Index
        /// </summary>
        public ushort Index;

        /// <summary>
        /// Comment
        /// </summary>
        public TM250ReadingComment ReadingComment;
    }
}
