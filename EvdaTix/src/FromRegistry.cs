/*
 * Stores settings in the Windows registry under a root key, which is LocalMachine unless one is
 * given, followed by an application path. Each section is a subkey below that path. Every Get and
 * Save first calls createRegistryKey, which creates the subkey or opens it. The matching set or
 * get helper then uses that handle and closes it, so each call works on its own fresh handle.
 * String reads return null when the stored value is not a string, and int reads return 0 when it
 * is not an Int32.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace EvdaTix
{
    // Informazioni dal registro di windows
    public class FromRegistry : ISettings
    {
        private string m_RegistryApplicationEnter;
        private RegistryKey m_RegKey;

        public FromRegistry()
        {
            // The path comes from the full name of the per-user application key. For
            // "HKEY_CURRENT_USER\Software\A\B\1.0", getStringKey gives "Software\A\B", which is
            // then used under the LocalMachine root.
            m_RegistryApplicationEnter = getStringKey(Application.UserAppDataRegistry.ToString());
            m_RegKey = Registry.LocalMachine;
        }

        public FromRegistry(string regApplname)
        {
            m_RegistryApplicationEnter = regApplname;
            m_RegKey = Registry.LocalMachine;
        }

        public FromRegistry(string regApplname, RegistryKey regKey)
        {
            m_RegistryApplicationEnter = regApplname;
            m_RegKey = regKey;
        }

        public FromRegistry(RegistryKey regKey)
        {
            m_RegistryApplicationEnter = getStringKey(Application.UserAppDataRegistry.ToString());
            m_RegKey = regKey;
        }

        /// <summary>
        /// This method and the RegKey property both replace the root, and later calls build their
        /// subkeys under the new root.
        /// </summary>
        public void setRegKey(Microsoft.Win32.RegistryKey RegKey)
        {
            m_RegKey = RegKey;
        }

        public Microsoft.Win32.RegistryKey RegKey
        {
            get
            {
                return m_RegKey;
            }
            set
            {
                m_RegKey = value;
            }
        }

        public void SaveSetting(string Section, string Key, string Setting)
        {
            RegistryKey registryKey = createRegistryKey(Section);
            // If m_RegKey is null, both CreateSubKey and OpenSubKey throw inside their catch
            // blocks, so registryKey comes back null and nothing is written.
            if (registryKey != null && m_RegKey != null)
            {
                setStrSetting(registryKey, Key, Setting);
            }
        }

        /// <summary>
        /// Metodo di creazione del percorso nel registro di windows. da chiave cotrollo se la chiave include il path 
        /// in modo da poter creare la chiave e non avere uno sviluppo incontrollato di percorsi.
        /// Controllo solo la chiave per evitare chiamate sempre su tutti i campi che come chiave hanno lo stesso percorso
        /// per tanto il controllo di esistenza di un percorso e dei sotto percorsi deve essere fatto prima di chiamare getSettings
        /// e setSettings
        /// </summary>
        private RegistryKey createRegistryKey(string Section)
        {
            RegistryKey registryKey = null;
            string regKey = "";
            regKey = m_RegistryApplicationEnter;
            // A backslash is added only when both parts are non-empty. For example, "Software\A"
            // and "SEC" give "Software\A\SEC", and an empty Section gives the application path
            // alone.
            if (!regKey.Equals("") && !Section.Equals(""))
            {
                regKey += "\\";
            }
            regKey += Section;
            try
            {
                // CreateSubKey opens an existing key or creates it, in both cases writable. On
                // failure, for example when access to LocalMachine is denied, the message is
                // traced and the code falls back to opening the key.
                registryKey = m_RegKey.CreateSubKey(regKey);
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            if (registryKey == null)
            {
                // OpenSubKey without the writable flag returns a read-only handle, so a later
                // SetValue on it throws.
                registryKey = openRegistryKey(regKey);
            }
            return registryKey;
        }

        public RegistryKey openRegistryKey(string Section)
        {
            RegistryKey registryKey = null;

            try
            {
                registryKey = m_RegKey.OpenSubKey(Section);
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            return registryKey;
        }
        // Leggi da registro
        // percorso su cui si basa il registro
        public string getStringKey(string str)
        {
            // For null input the exception is swallowed and "" is returned, and input with no
            // backslash also gives "". With "A\B" the result is "A", because the cut prefix
            // contains no second backslash to strip.
            string retVal = "";
            int dwCount = 0;
            try
            {
                dwCount = str.LastIndexOf("\\");
                if (dwCount >= 0)
                {
                    retVal = str.Substring(0, dwCount);

                    dwCount = retVal.IndexOf("\\");
                    if (dwCount >= 0)
                    {
                        retVal = retVal.Substring(dwCount + 1, retVal.Length - (dwCount + 1));
                    }
                }
            }
            catch
            {

            }
            return retVal;
        }

        public void setStrSetting(RegistryKey rKey, string Key, string Setting)
        {
            if (rKey != null)
            {
                try
                {
                    // A string is written as a REG_SZ value. The finally block closes the handle
                    // it was given, so callers must not reuse rKey afterwards.
                    rKey.SetValue(Key, Setting);
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    rKey.Close();
                }
            }
        }


        public void setIntSetting(RegistryKey key1, string Key, int Setting)
        {
            if (key1 != null)
            {
                try
                {
                    // An int is written as a REG_DWORD value, and key1 is closed afterwards just
                    // as in setStrSetting.
                    key1.SetValue(Key, Setting);
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    key1.Close();
                }
            }
        }


        public void SaveSetting(string Section, string Key, int Setting)
        {
            RegistryKey registryKey = createRegistryKey(Section);
            if (registryKey != null && m_RegKey != null)
            {
                setIntSetting(registryKey, Key, Setting);
            }
        }

        public string GetSetting(string Section, string Key, string Default)
        {
            // When the key cannot be created or opened, the result is "" rather than Default.
            string retVal = "";
            RegistryKey registryKey = createRegistryKey(Section);
            if (registryKey != null && m_RegKey != null)
            {
                retVal = getStrSetting(registryKey, Key, Default);
            }
            return retVal;
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            RegistryKey registryKey = createRegistryKey(Section);
            if (registryKey != null && m_RegKey != null)
            {
                return getIntSetting(registryKey, Key, Default);
            }
            // Default is returned only when the section key could not be obtained.
            return Default;
        }

        // Leggi Da Registro
        private int getIntSetting(RegistryKey key1, string Key, int Default)
        {
            try
            {
                if (key1 != null)
                {
                    // A missing value name returns the boxed Default, which is an Int32 and passes
                    // the check below. A string stored under that name returns 0 instead.
                    object Value = key1.GetValue(Key, Default);
                    key1.Close();
                    if (Value != null)
                    {
                        if (!(Value is Int32))
                            return 0;
                        return ((int)Value);
                    }
                    return 0;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // This line is reached only when key1 is null.
            return Default;
        }

        private string getStrSetting(RegistryKey rKey, string Key, string Default)
        {
            // A null Default is replaced by "", so a missing value name returns "" rather than
            // null.
            if (Default == null)
                Default = "";
            try
            {
                if (rKey != null)
                {
                    object Value = rKey.GetValue(Key, Default);
                    rKey.Close();
                    if (Value != null)
                    {
                        // A value of any other registry type, such as a DWORD, yields null rather
                        // than Default.
                        if (!(Value is string))
                            return null;
                        return ((string)Value);
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return Default;
        }

    }
}
