/*
 * Copies the encryption flag, a 16-byte key and a 64-byte password out of a shared header buffer
 * at fixed offsets. The properties hold data only after ReadEncryption has run.
 */
using System;

namespace NH301.IO.NR_Recorder.Record.Section0
{
    public class Encryption
    {
        private byte[] _dataBuffer;

        private int _encryptionEnableOffset;
        private int _encryptionKeyOffset;
        private int _encryptionPasswordOffset;

        public byte EncryptionEnable { get; private set; }

        public byte[] EncryptionKey { get; private set; }

        public byte[] EncryptionPassword { get; private set; }

        public Encryption(byte[] dataBuffer)
        {
            // The three fields sit back to back: the flag at 68, the key at 69–84 and the password
            // at 85–148.
            _encryptionEnableOffset = 68;
            _encryptionKeyOffset = 69;
            _encryptionPasswordOffset = 85;

            _dataBuffer = dataBuffer;

            EncryptionKey = new byte[16];
            EncryptionPassword = new byte[64];
        }

        internal void ReadEncryption()
        {
            EncryptionEnable = _dataBuffer[_encryptionEnableOffset];

            // Array.Copy throws if the buffer ends before offset 148, so a short header fails
            // here.
            Array.Copy(_dataBuffer, _encryptionKeyOffset, EncryptionKey, 0, EncryptionKey.Length);
            Array.Copy(_dataBuffer, _encryptionPasswordOffset, EncryptionPassword, 0, EncryptionPassword.Length);
        }
    }
}
