// Stand-in for the outside CRC helper class Communication.IO.Tools.CRCTool, written from the SCP-ECG reader's
// calls (NH301 FileFormatSCP.cs): CRC-CCITT (polynomial 0x1021, initial value 0xFFFF, most significant bit
// first, no final XOR), as SCP-ECG checks its file and sections.
using System;

namespace Communication.IO.Tools
{
    public class CRCTool
    {
        public enum CRCCode
        {
            CRC_ITT
        }

        private ushort m_crc;
        private ushort m_crcRange;

        public void Init(CRCCode code)
        {
            m_crc = 0xFFFF;
            m_crcRange = 0xFFFF;
        }

        /// <summary>
        /// Adds the bytes to the running CRC of this overload and returns it; reset starts it anew.
        /// </summary>
        public ushort CalcCRCITT(byte[] p, bool reset)
        {
            if (reset)
                m_crc = 0xFFFF;
            m_crc = Update(m_crc, p, 0, p.Length);
            return m_crc;
        }

        /// <summary>
        /// Adds len bytes from offset to the running CRC of this overload (kept apart from the other
        /// one, so a file CRC and a section CRC can run side by side) and returns it.
        /// </summary>
        public ushort CalcCRCITT(byte[] p, int offset, int len, bool reset)
        {
            if (reset)
                m_crcRange = 0xFFFF;
            m_crcRange = Update(m_crcRange, p, offset, len);
            return m_crcRange;
        }

        private static ushort Update(ushort crc, byte[] p, int offset, int len)
        {
            for (int i = offset; i < offset + len; i++)
            {
                crc ^= (ushort)(p[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
