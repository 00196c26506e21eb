using System.Runtime.InteropServices;

namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Represents a Device Event and its associated Index.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250Event
    {
        /// <summary>
        /// Event Index
        /// </summary>
        public ushort Index;

        /// <summary>
        /// Device Event Data Structure
        /// </summary>
        public TM250DeviceEvent DeviceData;
    }
}
