/*
 * With Pack = 1 the counters sit back to back without padding, so the struct spans 21 bytes,
 * ending with spare2 at offset 20.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure holding Diagnostic settinsg from the Monitor
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250DiagnosticParams
    {
        public short timeout_count;
        public short retry_off_count;
        public short reinflate_count;
        public byte retry_count;
        /// <summary>
        /// Starts at offset 7, directly after the single-byte retry_count, because Pack = 1 allows
        /// no alignment gap.
        /// </summary>
        public short sq_count;
        public short sq_avg;
        public byte max_sq;
        public byte min_sq;
        public byte spare1;
        public short time_count;
        public short time_avg;
        public byte max_time;
        public byte min_time;
        public byte spare2;
    }
}
