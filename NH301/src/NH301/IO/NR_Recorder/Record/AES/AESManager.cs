using System;
using System.Security.Cryptography;
using NH301.IO.NR_Recorder.Record.Section2;

namespace NH301.IO.NR_Recorder.Record.AES
{
    /// <summary>
    /// AES-128 in ECB mode as the recorder uses it: the password key derivation of section 0 and
    /// the patient descriptors of section 2.
    /// A decrypted descriptor holds its type (byte 0), the UInt16 length of its text including the
    /// closing zero byte (bytes 1-2), the UInt16 code page (bytes 3-4), then the text and its zero
    /// byte, padded with zeros to whole 16-byte blocks.
    /// </summary>
    public class AESManager
    {
        public const int HeaderSize = 5;

        /// <summary>
        /// Encrypts data (zero-padded to whole blocks) with the 16-byte key.
        /// </summary>
        public byte[] GenerateEncryptedKey(byte[] data, byte[] key)
        {
            using (ICryptoTransform encryptor = CreateAes(key).CreateEncryptor())
            {
                byte[] padded = new byte[(data.Length + 15) / 16 * 16];
                Array.Copy(data, padded, data.Length);
                return encryptor.TransformFinalBlock(padded, 0, padded.Length);
            }
        }

        /// <summary>
        /// Decrypts one patient descriptor; null when its length is not whole blocks or no key is
        /// known.
        /// </summary>
        public byte[] DecryptPatientInfo(byte[] encryptedInfo, Section2DescriptorType descriptorType, byte[] key)
        {
            if (key == null || encryptedInfo == null || encryptedInfo.Length == 0 || encryptedInfo.Length % 16 != 0)
                return null;
            using (ICryptoTransform decryptor = CreateAes(key).CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(encryptedInfo, 0, encryptedInfo.Length);
            }
        }

        /// <summary>
        /// True when the declared text length fits the block and the text ends with its zero byte,
        /// which a wrong key leaves true only by chance.
        /// </summary>
        public bool IsDataConsistent(byte[] decryptedInfo)
        {
            if (decryptedInfo == null || decryptedInfo.Length < HeaderSize + 1)
                return false;
            int length = BitConverter.ToUInt16(decryptedInfo, 1);
            return length >= 1 && HeaderSize + length <= decryptedInfo.Length && decryptedInfo[HeaderSize + length - 1] == 0;
        }

        private static Aes CreateAes(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.None;
            aes.Key = key;
            return aes;
        }
    }
}
