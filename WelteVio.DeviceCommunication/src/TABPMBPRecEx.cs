/*
 * Pairs four signed 16-bit readings with hour, minute and three status bytes; unlike the TM250
 * records it declares no StructLayout.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// BP Reading Record
    /// </summary>
    public struct TABPMBPRecEx
    {
        public short sys;
        public short dia;
        public short mean;
        public short hrt;
        public byte hour;
        public byte min;
        public byte err_code;
        public byte event_flags;
        public byte crc_good;
    }
}
