using System;
using System.Xml.Serialization;

namespace EvdaTix
{
    /// <summary>
    /// Defines properties for communication with external hl7 and pdf generator services
    /// </summary>
    [XmlRoot("ServiceSettings")]
    public class ServiceSettings : ISettings
    {
        /// <summary>
        /// The interval and timeout fields are unsigned, so they cannot hold a negative value. The
        /// int GetSetting overload still returns 0 for any value above int.MaxValue.
        /// </summary>
        public uint ImportInterval;
        public uint RequestInterval;
        public string LocalFolderPdfToNamer;
        public string LocalFolderPdfTrash;
        public string LocalFolderToPdf;
        public string LocalFolderTxtToNamer;
        public string LocalFolderTxtTrash;
        public string StorageFolderImport;
        public string StorageFolderReports;
        public string StorageFolderStress;
        public string StorageFolderRest;
        public string StorageFolderText;
        public string StorageFolderUnknown;
        public string StressPdfFolder;
        public uint DocumentGeneratorTimeout;

        /// <summary>
        /// Default constructor is defining setting values
        /// </summary>
        public ServiceSettings()
        {
            // These are empty or zero placeholders only. The working values come from
            // SettingsManager.LoadDefaults or from the loaded XML file. A public parameterless
            // constructor is needed for XmlSerializer to create this type.
            ImportInterval = 0;
            RequestInterval = 0;
            LocalFolderPdfToNamer = "";
            LocalFolderPdfTrash = "";
            LocalFolderToPdf = "";
            LocalFolderTxtToNamer = "";
            LocalFolderTxtTrash = "";
            StorageFolderImport = "";
            StorageFolderReports = "";
            StorageFolderStress = "";
            StorageFolderRest = "";
            StorageFolderText = "";
            StorageFolderUnknown = "";
            StressPdfFolder = "";
            DocumentGeneratorTimeout = 0;
        }

        ~ServiceSettings() { }

        /// <summary>
        /// Called to save a single setting section, key, and value to the file.
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Setting"></param>
        public void SaveSetting(string Section, string Key, string Setting) { }

        /// <summary>
        /// Called to save a single setting section, key, and value to the file.  Overload for integers
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Setting"></param>
        public void SaveSetting(string Section, string Key, int Setting) { }

        /// <summary>
        /// Returns the value corresponding to the Setting section and key for the given key
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Default"></param>
        /// <returns></returns>
        public string GetSetting(string Section, string Key, string Default)
        {
            // Lookup uses Key only, matched exactly and case-sensitively against the field names,
            // and Section is ignored. Any key not listed below returns Default unchanged.
            string tempSetting = Default;

            switch (Key)
            {
                case "ImportInterval":
                    tempSetting = ImportInterval.ToString();
                    break;

                case "RequestInterval":
                    tempSetting = RequestInterval.ToString();
                    break;

                case "LocalFolderPdfToNamer":
                    tempSetting = LocalFolderPdfToNamer;
                    break;

                case "LocalFolderPdfTrash":
                    tempSetting = LocalFolderPdfTrash;
                    break;

                case "LocalFolderToPdf":
                    tempSetting = LocalFolderToPdf;
                    break;

                case "LocalFolderTxtToNamer":
                    tempSetting = LocalFolderTxtToNamer;
                    break;

                case "LocalFolderTxtTrash":
                    tempSetting = LocalFolderTxtTrash;
                    break;

                case "StorageFolderImport":
                    tempSetting = StorageFolderImport;
                    break;

                case "StorageFolderReports":
                    tempSetting = StorageFolderReports;
                    break;

                case "StorageFolderStress":
                    tempSetting = StorageFolderStress;
                    break;

                case "StorageFolderRest":
                    tempSetting = StorageFolderRest;
                    break;

                case "StorageFolderText":
                    tempSetting = StorageFolderText;
                    break;

                case "StorageFolderUnknown":
                    tempSetting = StorageFolderUnknown;
                    break;

                case "StressPdfFolder":
                    tempSetting = StressPdfFolder;
                    break;

                case "DocumentGeneratorTimeout":
                    tempSetting = DocumentGeneratorTimeout.ToString();
                    break;
            }

            return (tempSetting);
        }

        /// <summary>
        /// Returns the value corresponding to the Setting section and key for the given key
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Default"></param>
        /// <returns></returns>
        public int GetSetting(string Section, string Key, int Default)
        {
            int tempSetting;
            try
            {
                // The integer overload goes through the string overload, so an unknown key still
                // yields Default (as its string form), and a numeric field is formatted and then
                // parsed back.
                tempSetting = Convert.ToInt32(GetSetting(Section, Key, Default.ToString()));
            }
            catch
            {
                // Any conversion failure returns 0, not Default. For example, asking for
                // "LocalFolderToPdf" gets a path that cannot be parsed, and a uint field above
                // 2147483647 overflows Int32; both give 0.
                tempSetting = 0;
            };
            return tempSetting;
        }
    }
}
