/*
 * Reads and writes settings in an INI file whose path is fixed at construction, through the
 * Windows profile-string functions in kernel32. Integers are written as text and parsed back when
 * read.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace EvdaTix
{
    // Informazioni da file ini
    public class FromIniFile : ISettings
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        public string m_path;

        public FromIniFile(string constring)
        {
            m_path = constring;
        }
        public void SaveSetting(string Section, string Key, string Setting)
        {
            WritePrivateProfileString(Section, Key, Setting, m_path);
        }

        public void SaveSetting(string Section, string Key, int Setting)
        {
            WritePrivateProfileString(Section, Key, Setting.ToString(), m_path);
        }

        public string GetSetting(string Section, string Key, string Default)
        {
            try
            {
                // The buffer holds 255 characters, so longer stored values come back cut short.
                // When the key or section is missing, the API copies Default into the buffer.
                System.Text.StringBuilder returnValue = new System.Text.StringBuilder(255);
                GetPrivateProfileString(Section, Key, Default, returnValue, 255, m_path);
                return returnValue.ToString();
            }
            catch
            {
                return "";
            }
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            try
            {
                // Default is passed as text, so a missing key parses back to Default. A stored
                // value that is not a number, such as "x1", throws and returns 0 instead of
                // Default.
                return Convert.ToInt32(GetSetting(Section, Key, Default.ToString()));
            }
            catch
            {
                return 0;
            }
        }
        
    }
}
