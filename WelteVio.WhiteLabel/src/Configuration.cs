/*
 * Loads the application's configuration once, from a Configuration folder beside the assembly that
 * holds this class, and shares it through a single instance. The first read of Instance runs the
 * private constructor, which finds that folder and then reads the data. An encrypted copy of the
 * file is preferred over the plain JSON file. EncryptConfigurationFile creates that copy from the
 * plain file in a given directory.
 */
namespace WelteVio.WhiteLabel
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;

    public sealed class Configuration
    {
        #region Constructor
        private Configuration()
        {
            // Path.GetDirectoryName returns null for a root path, and the check below turns that
            // into an exception before any file is read.
            this.Location = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
            Trace.TraceInformation($"Location={this.Location}");
            if (this.Location == null)
            {
                throw new InvalidOperationException("Calling assembly location is not found");
            }

            this.Data = this.ReadConfigurationData();
        }

        public static Configuration Instance
        {
            get
            {
                // The instance is created on first access, so a missing or unreadable
                // configuration file surfaces as an exception from this getter.
                if (instance == null)
                {
                    instance = new Configuration();
                }

                return instance;
            }
        }
        #endregion Constructor

        public FeaturesToggles Features
        {
            get { return this.Data.Features; }
        }

        public string Location;
        public ConfigurationData Data;

        #region Fields

        static readonly string ConfigFileName = Path.Combine("Configuration", "config.json");
        const string EncryptedConfigFileExtension = "enc";

        private static Configuration instance;

        #endregion Fields


        private ConfigurationData ReadConfigurationData()
        {
            var configFilePath = Path.Combine(this.Location, ConfigFileName);
            // With a Location of "app", this gives "app/Configuration/config.json.enc", using the
            // platform's separator.
            var configEncryptedFilePath = $"{configFilePath}.{EncryptedConfigFileExtension}";

            var encryptedFileExist = File.Exists(configEncryptedFilePath);

            // When both files exist, the encrypted one is used and the plain file is ignored.
            if (encryptedFileExist)
            {
                using (var decrypter = new ConfigurationFileEncrypter())
                {
                    return ConfigurationData.Deserialize(decrypter.DecryptFile(configEncryptedFilePath));
                }
            }

            var fileExist = File.Exists(configFilePath);

            if (fileExist)
            {
                return ConfigurationData.Deserialize(File.ReadAllText(configFilePath));
            }
            throw new FileNotFoundException("The configuration file was not found.");
        }

        public static void EncryptConfigurationFile(string directory)
        {
            var configFilePath = Path.Combine(directory, ConfigFileName);

            if (!File.Exists(configFilePath))
            {
                throw new FileNotFoundException("The configuration file was not found.");
            }

            var configEncryptedFilePath = $"{configFilePath}.{EncryptedConfigFileExtension}";

            // The encrypter receives the parsed object, not the raw file text.
            var config = ConfigurationData.Deserialize(File.ReadAllText(configFilePath));

            using (var encrypter = new ConfigurationFileEncrypter())
            {
                encrypter.EncryptFile(config, configEncryptedFilePath);
            }
        }
    }
}
