/*
 * Implements ISettings on top of a database backend that is chosen once, in the constructor. The
 * value PARAM.SQLServer builds an SQLDataBase, and any other int builds an AccessDataBase. Every
 * read and write then forwards the section, key and value to that object together with the stored
 * user id. When m_param equals PARAM.Access, the section "CAT_ANAG_AC" is renamed to "CAT_ANAG_CA"
 * before each call. The int getter reads the value as text and converts it, returning the default
 * when the text is empty or cannot be parsed.
 */
using System;
using System.Windows.Forms;

namespace EvdaTix
{
    // Informazioni da database
    public class FromDatabase : ISettings
    {
        public enum PARAM { Access, SQLServer}
        private DataBase m_db = null;
        private uint m_UID = 0; // utente connesso
        private int m_param = 0; // se accesso al db diretto oppure tramite sqlserver

        /// <summary>
        /// Without a uid, m_UID stays 0, and every read and write passes 0 as the user id.
        /// </summary>
        public FromDatabase(int param, string constring)
        {
            m_UID = 0;
            m_param = param;
            // Only the exact value of PARAM.SQLServer (1) selects SQL Server. Both 0 and any
            // unknown number, such as 7, fall through to Access.
            if (param == (int)(PARAM.SQLServer))
            {
                m_db = new SQLDataBase(constring);
            }
            else
            {
                m_db = new AccessDataBase(constring);
            }
        }

        public FromDatabase(int param, string constring, uint uid)
        {
            m_UID = uid;
            m_param = param;
            if (param == (int)(PARAM.SQLServer))
            {
                m_db = new SQLDataBase(constring);
            }
            else
            {
                m_db = new AccessDataBase(constring);
            }
        }
        
        public void SaveSetting(string Section, string Key, string Setting)
        {
            // The exact comparison against PARAM.Access (0) means that an unknown param such as 7
            // gets an AccessDataBase in the constructor but never gets this section rename.
            if (m_param == (int)(PARAM.Access))
            {
                if (Section.Equals("CAT_ANAG_AC"))
                {
                    Section = "CAT_ANAG_CA"; // cambio la keyword letta da SettingsManager
                }
            }
            if (m_db != null)
            {
                m_db.saveKeyValue(Section, Key, Setting, m_UID);
            }
        }

        public void SaveSetting(string Section, string Key, int Setting)
        {
            if (m_param == (int)(PARAM.Access))
            {
                if (Section.Equals("CAT_ANAG_AC"))
                {
                    Section = "CAT_ANAG_CA"; // cambio la keyword letta da SettingsManager
                }
            }
            if (m_db != null)
            {
                m_db.saveKeyValue(Section, Key, Setting, m_UID);
            }
        }

        public string GetSetting(string Section, string Key, string Default)
        {
            if (m_param == (int)(PARAM.Access))
            {
                if (Section.Equals("CAT_ANAG_AC"))
                {
                    Section = "CAT_ANAG_CA"; // cambio la keyword letta da SettingsManager
                }
            }
            if (m_db != null)
            {
                return m_db.getKeyValue(Section, Key, Default, m_UID);
            }
            // With no database this returns an empty string, not Default.
            return "";
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            // iVal starts as Default, so Default is returned when there is no database, when the
            // stored text is empty, or when the conversion throws.
            int iVal = Default;
            string Val = "";
            if (m_param == (int)(PARAM.Access))
            {
                if (Section.Equals("CAT_ANAG_AC"))
                {
                    Section = "CAT_ANAG_CA"; // cambio la keyword letta da SettingsManager
                }
            }
            try
            {
                if (m_db != null)
                {
                    // The int default goes straight to the database's lookup, and the result comes
                    // back as text that is converted below.
                    Val = m_db.getKeyValue(Section, Key, Default, m_UID);
                }
                // For example, "42" becomes 42, while "abc" makes Convert.ToInt32 throw a
                // FormatException. The empty catch swallows it and iVal keeps Default.
                if (!Val.Equals(""))
                {
                    iVal = Convert.ToInt32(Val);
                }
            }
            catch
            {
            }
            return iVal;
        }
    }
}
