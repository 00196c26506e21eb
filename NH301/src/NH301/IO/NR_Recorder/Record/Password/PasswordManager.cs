/*
 * Checks an Encryption record's stored password bytes against a value built from a fixed password
 * string. The MD5 hash of that string and the record's EncryptionKey go through
 * AESManager.GenerateEncryptedKey, and the first 16 bytes are kept as CYP_KEY. A fixed ASCII text
 * with two extra bytes then goes through the same call under CYP_KEY, and up to 64 bytes of the
 * result are compared byte by byte with EncryptionPassword. CYP_KEY is set as a side effect of
 * IsPasswordCorrect.
 */
using NH301.IO.NR_Recorder.Record.AES;
using NH301.IO.NR_Recorder.Record.Section0;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Password
{
    #region Password Manager Class
    public   class PasswordManager
    {
        private byte[] cypkey;

        #region Property Accessors
        /// <summary>
        /// Null until IsPasswordCorrect has run, and after that it holds the key from the most
        /// recent check.
        /// </summary>
        public  byte[] CYP_KEY
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return cypkey;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                cypkey = value;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsPasswordCorrect(Encryption encryption)
        {
            var password = "<DEVICE_PASSWORD>";
            var userApplicationKey = encryption.EncryptionKey;
            var pass = true;

            //Calculate MD5
            var MD5DataHash = CalculateMD5Hash(password);

            var derivedKey = GenerateEncryptedString(MD5DataHash, userApplicationKey);
            // Only derivedKey.Length bytes are compared, so EncryptionPassword must be at least
            // that long for the indexing to work. The first mismatch stops the loop and gives
            // false.
            for (int i = 0; i < derivedKey.Length; i++)
            {
                if (derivedKey[i] != encryption.EncryptionPassword[i])
                {
                    pass = false;
                    break;
                }
            }

            return pass;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] GenerateEncryptedString(byte[] PW_MD5, byte[] IV)
        {
            // This must run first because it sets CYP_KEY, which the encryption below uses.
            GenerateEncryptionKey(PW_MD5, IV);
            AESManager AES = new AESManager();
            var str = "This is my string";
            byte[] XX = Encoding.ASCII.GetBytes(str);
            var appendage = new byte[] { 0x00, 0xCC };
            var combo = XX.Concat(appendage).ToArray();
            XX = AES.GenerateEncryptedKey(combo, CYP_KEY);
            // Take(64) returns fewer bytes if the encrypted result is shorter, and the comparison
            // uses that shorter length.
            var retVal = XX.Skip(0).Take(64).ToArray();
            return retVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GenerateEncryptionKey(byte[] PW_MD5, byte[] IV)
        {
            AESManager AES = new AESManager();
            byte[] result = AES.GenerateEncryptedKey(PW_MD5, IV);
            // Keeps at most the first 16 bytes of the result as the key.
            CYP_KEY = result.Skip(0).Take(16).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] CalculateMD5Hash(string input)
        {
            byte[] hash = null;
            // calculate MD5 hash from input
            using (var md5 = MD5.Create())
            {
                // Encoding.ASCII turns any non-ASCII character into '?' before the hash is
                // computed.
                var inputBytes = Encoding.ASCII.GetBytes(input);
                hash = md5.ComputeHash(inputBytes);
            }
            return hash;
        }
    }
    #endregion
}
