/*
 * Implements ISettings by passing each call to another ISettings object held by the shared
 * SettingsManager, chosen by section name. The section names map to the service, web service,
 * uploader, external HIS, DALLEDOR and EMS player settings objects. Writes go to the object chosen
 * from the bound section and then call SettingsManager.Save. Reads use the object picked in
 * initSettings or, if there is none, look one up from the Section argument and keep it for every
 * later read.
 */
using System;

namespace EvdaTix
{
    // Informazioni da file xml
    public class FromXmlFile : ISettings
    {
        private string m_settingsfilename;
        protected SettingsManager m_settingsManager;
        private ISettings m_settingsObject = null;

        private string m_sectionName;

        #region COSTRUTTORI_E_INIZIALIZZAZIONE
        /// <summary>
        /// Registers the settings file name, takes the current instance and then clears the static
        /// field. The reference kept in m_settingsManager is unaffected, and m_settingsObject stays
        /// null, so reads look up their target from the Section argument.
        /// </summary>
        public FromXmlFile(string AppName, string settingsFileName)
        {
            m_sectionName = "";
            SettingsManager.setSettingsFileName(AppName, settingsFileName);
            m_settingsfilename = SettingsManager.settingsFile;
            m_settingsManager = SettingsManager.Instance;
            if (SettingsManager.instance != null)
            {
                SettingsManager.instance = null;
            }

        }

        /// <summary>
        /// initSettings stores the section name, binds m_settingsManager and picks the target
        /// object.
        /// </summary>
        public FromXmlFile(string sectionName)
        {
            m_sectionName = "";
            initSettings(sectionName);
        }

        /// <summary>
        /// Only the manager is bound here. With no section, SaveSetting writes nothing but still
        /// calls Save, and reads resolve their target from the Section argument.
        /// </summary>
        public FromXmlFile()
        {
            m_sectionName = "";
            try
            {
                m_settingsManager = SettingsManager.Instance;
                if (m_settingsManager == null)
                {
                    throw new Exception("Inizializzazione delle impostazioni non riuscita");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public string SettingsFileName
        {
            get
            {
                return m_settingsfilename;
            }
            set
            {
                m_settingsfilename = value;
            }
        }
        #endregion

        public void initSettings(string sectionName)
        {
            m_sectionName = sectionName;
            try
            {
                m_settingsManager = SettingsManager.Instance;
                if (m_settingsManager != null)
                {
                    // "MainApplications" shares the DALLEDOR settings. Any unknown name leaves
                    // m_settingsObject null, so reads fall back to a lookup from the Section
                    // argument.
                    switch (m_sectionName)
                    {
                        case "SERVICELOADER":
                            m_settingsObject = m_settingsManager.ServiceSettings;
                            break;
                        case "WEBSERVICELOADER":
                            m_settingsObject = m_settingsManager.WebServiceSettings;
                            break;
                        case "UPLOADER":
                        case "EXTERN_UPLOAD":
                            m_settingsObject = m_settingsManager.UploaderSettings;
                            break;
                        case "EXTERN_HIS":
                            m_settingsObject = m_settingsManager.External_HIS;
                            break;
                        case "DALLEDOR":
                        case "MainApplications":
                            m_settingsObject = m_settingsManager.DALLEDORSettings;
                            break;
                        default:
                            m_settingsObject = null;
                            break;
                    }
                }
                else
                {
                    throw new Exception("Inizializzazione delle impostazioni non riuscita");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This table differs from the one in initSettings: it has no "MainApplications" entry, and
        /// it maps the two ini names and "EMSPLAYER" to the EMS player settings. Any unknown name
        /// returns null.
        /// </summary>
        public ISettings getSettingObject(string sectionName)
        {
            ISettings retVal = null;
            try
            {
                switch (sectionName)
                {
                    case "SERVICELOADER":
                        retVal = m_settingsManager.ServiceSettings;
                        break;
                    case "WEBSERVICELOADER":
                        retVal = m_settingsManager.WebServiceSettings;
                        break;
                    case "UPLOADER":
                    case "EXTERN_UPLOAD":
                        retVal = m_settingsManager.UploaderSettings;
                        break;
                    case "EXTERN_HIS":
                        retVal = m_settingsManager.External_HIS;
                        break;
                    case "DALLEDOR":
                        retVal = m_settingsManager.DALLEDORSettings;
                        break;
                    // the ini settings Common reads (getApplicationName)
                    case "EMS_Common.ini":
                    case "EMS_Emp.ini":
                    case "EMSPLAYER":
                        retVal = m_settingsManager.EMSPlayerSettings;
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return retVal;
        }
        public void SaveSetting(string Section, string Key, string Setting)
        {
            // The target is chosen from m_sectionName, not from Section. When m_sectionName
            // matches nothing, the object cached by an earlier GetSetting is kept, and Save runs
            // even if nothing was written.
            switch (m_sectionName)
            {
                case "SERVICELOADER":
                    m_settingsObject = m_settingsManager.ServiceSettings;
                    break;
                case "WEBSERVICELOADER":
                    m_settingsObject = m_settingsManager.WebServiceSettings;
                    break;
                case "UPLOADER":
                case "EXTERN_UPLOAD":
                    m_settingsObject = m_settingsManager.UploaderSettings;
                    break;
                case "EXTERN_HIS":
                    m_settingsObject = m_settingsManager.External_HIS;
                    break;
                case "DALLEDOR":
                case "MainApplications":
                    m_settingsObject = m_settingsManager.DALLEDORSettings;
                    break;
            }
            if (m_settingsObject != null)
            {
                m_settingsObject.SaveSetting(Section, Key, Setting);
            }
            m_settingsManager.Save();
        }

        public void SaveSetting(string Section, string Key, int Setting)
        {
            // The int is stored as its decimal text.
            SaveSetting(Section, Key, Setting.ToString());
        }

        public string GetSetting(string Section, string Key, string Default)
        {
            // An empty Section is filled in with the bound section. For example, after
            // initSettings("UPLOADER"), GetSetting("", k, d) reads section "UPLOADER".
            if (!m_sectionName.Equals("") && Section.Equals(""))
            {
                Section = m_sectionName;
            }
            if (m_settingsObject != null)
            {
                return m_settingsObject.GetSetting(Section, Key, Default);
            }
            else
            {
                // The first object found is cached in m_settingsObject, so later reads with a
                // different Section still go to that same object.
                m_settingsObject = getSettingObject(Section);
                if (m_settingsObject != null)
                {
                    return m_settingsObject.GetSetting(Section, Key, Default);
                }
            }
            return Default;
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            // Unlike the string overload, an empty Section is not replaced here, and when no
            // object is found the result is 0 rather than Default.
            if (m_settingsObject != null)
            {
                return m_settingsObject.GetSetting(Section, Key, Default);
            }
            else
            {
                m_settingsObject = getSettingObject(Section);
                if (m_settingsObject != null)
                {
                    return m_settingsObject.GetSetting(Section, Key, Default);
                }
            }
            return 0;
        }

        public void Save()
        {
            // Writes the current settings out through the shared manager.
            m_settingsManager.Save();
        }
    }
}
