/*
 * Holds four folder settings as public fields, which XmlSerializer writes as elements under an
 * EMSPlayerSettings root, and serves them through the string-keyed ISettings interface.
 * SaveSetting stores a value under one of the four keys. GetSetting turns a stored folder into a
 * full path relative to the folder of SettingsManager.settingsFile. Keys are matched
 * case-insensitively, and the Section argument is never read.
 */
using System.IO;
using System.Xml.Serialization;

namespace EvdaTix
{
    /// <summary>
    /// The folders of the outside programs that Common.getApplicationName reads from the settings
    /// (EMS_Common.ini [EMSPLAYER] PDFPLAYER, MONITORPLAYER, OSCARPLAYER and EMS_Emp.ini HASHPDF, the
    /// folder of the viewers), kept in the settings file. A relative folder is taken from the
    /// settings file's folder.
    /// </summary>
    [XmlRoot("EMSPlayerSettings")]
    public class EMSPlayerSettings : ISettings
    {
        /// <summary>
        /// An empty value means not set: GetSetting then answers the caller's default instead of a
        /// path.
        /// </summary>
        public string PDFPLAYER = "";
        public string MONITORPLAYER = "";
        public string OSCARPLAYER = "";
        public string HASHPDF = "";

        public void SaveSetting(string Section, string Key, string Setting)
        {
            // ToUpper lets "pdfplayer" and "PdfPlayer" both reach PDFPLAYER. An unknown key is
            // dropped without error, and a null Key throws NullReferenceException.
            switch (Key.ToUpper())
            {
                case "PDFPLAYER":
                    PDFPLAYER = Setting;
                    break;
                case "MONITORPLAYER":
                    MONITORPLAYER = Setting;
                    break;
                case "OSCARPLAYER":
                    OSCARPLAYER = Setting;
                    break;
                case "HASHPDF":
                    HASHPDF = Setting;
                    break;
            }
        }

        public void SaveSetting(string Section, string Key, int Setting)
        {
            // Integers are kept as their decimal text, since all four fields are strings.
            SaveSetting(Section, Key, Setting.ToString());
        }

        public string GetSetting(string Section, string Key, string Default)
        {
            string folder;
            switch (Key.ToUpper())
            {
                case "PDFPLAYER":
                    folder = PDFPLAYER;
                    break;
                case "MONITORPLAYER":
                    folder = MONITORPLAYER;
                    break;
                case "OSCARPLAYER":
                    folder = OSCARPLAYER;
                    break;
                case "HASHPDF":
                    folder = HASHPDF;
                    break;
                default:
                    return Default;
            }
            if (string.IsNullOrEmpty(folder))
                return Default;
            // Path.Combine answers folder unchanged when it is rooted, so an absolute setting
            // passes through as is. A relative one such as "Viewer" becomes the settings file's
            // folder followed by "Viewer".
            return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(SettingsManager.settingsFile)), folder);
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            // No integer keys are kept here, so every call answers Default.
            return Default;
        }
    }
}
