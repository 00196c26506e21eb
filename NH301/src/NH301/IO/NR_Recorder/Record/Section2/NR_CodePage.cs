using System;
using System.Text;

namespace NH301.IO.NR_Recorder.Record.Section2
{
    /// <summary>
    /// The text encoding of a decrypted patient descriptor: bytes 3 and 4 hold its Windows code
    /// page number; 0 or a code page this machine lacks means Latin-1.
    /// </summary>
    public class NR_CodePage
    {
        public const int CodePageOffset = 3;

        public Encoding GetCodePage(byte[] decryptedInfo)
        {
            int codePage = BitConverter.ToUInt16(decryptedInfo, CodePageOffset);
            if (codePage != 0)
            {
                try
                {
                    return Encoding.GetEncoding(codePage);
                }
                catch (ArgumentException) { }
                catch (NotSupportedException) { }
            }
            return Encoding.GetEncoding(28591);
        }
    }
}
