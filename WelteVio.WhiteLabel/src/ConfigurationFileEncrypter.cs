/*
 * Encrypts a configuration object into a file as JSON, and decrypts such a file back to its JSON
 * text. Each instance builds one Rijndael encryptor and decryptor from a fixed password and salt.
 * A file written by one instance can be read by another, because both derive the same key and IV.
 * Dispose releases both transforms.
 */
namespace WelteVio.WhiteLabel
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using Newtonsoft.Json;

    class ConfigurationFileEncrypter : IDisposable
    {
        private readonly ICryptoTransform encryptor;
        private readonly ICryptoTransform decryptor;

        public ConfigurationFileEncrypter()
        {
            var key = new Rfc2898DeriveBytes("<configuration-password>", Encoding.ASCII.GetBytes("<configuration-salt>"));
            using (var symmetricKey = new RijndaelManaged())
            {
                // Key bytes are drawn before IV bytes from the same derivation stream, and
                // swapping that order would change both values and break decryption of existing
                // files. With the default 256-bit key and 128-bit block, this takes 32 bytes and
                // then 16.
                symmetricKey.Key = key.GetBytes(symmetricKey.KeySize / 8);
                symmetricKey.IV = key.GetBytes(symmetricKey.BlockSize / 8);
                this.encryptor = symmetricKey.CreateEncryptor();
                this.decryptor = symmetricKey.CreateDecryptor();
            }
        }

        public void Dispose()
        {
            this.encryptor?.Dispose();
            this.decryptor?.Dispose();
        }

        public void EncryptFile(ConfigurationData data, string filePath)
        {
            // FileMode.Create truncates any existing file; disposing the writer chain flushes the
            // final padded block.
            using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            using (var cryptoStream = new CryptoStream(fileStream, this.encryptor, CryptoStreamMode.Write))
            using (var writer = new StreamWriter(cryptoStream))
            {
                writer.Write(JsonConvert.SerializeObject(data));
            }
        }

        public string DecryptFile(string filePath)
        {
            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            using (var cryptoStream = new CryptoStream(fileStream, this.decryptor, CryptoStreamMode.Read))
            using (var reader = new StreamReader(cryptoStream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
