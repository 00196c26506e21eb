/*
 * Keeps the application's settings sections in one shared object that is loaded lazily from an XML
 * file and written back on demand. The Instance property, under a lock, tries to deserialize the
 * file at settingsFile and, if loading throws for any reason, builds an empty manager and fills it
 * through LoadDefaults. The path is a static field that setSettingsFileName rewrites, so it has to
 * be set before the first Instance access to change what gets loaded, while Save always writes to
 * the current path. Save first makes sure the folder exists, creating it with access for everyone,
 * and then serializes the whole object.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Serialization;

namespace EvdaTix
{
    /// <summary>
    /// Singleton of Settings Manager with all available settings objects for the application
    /// </summary>
    [XmlRoot("Settings")]
    public sealed class SettingsManager
    {
        /// <summary>
        /// Each public field is one section stored under the Settings root element and filled back
        /// in when the file is loaded.
        /// </summary>
        public ServiceSettings ServiceSettings;
        public WebServiceSettings WebServiceSettings;
        public UploaderSettings UploaderSettings;
        public External_HIS External_HIS;
        public DALLEDORSettings DALLEDORSettings;
        public EMSPlayerSettings EMSPlayerSettings;

        /// <summary>
        /// Default target is &lt;CommonApplicationData&gt;\1N-EMS\IDxDALLEDOR Server\settings.xml;
        /// the folder part is built by string concatenation and the file name is then joined with
        /// Path.Combine.
        /// </summary>
        public static string settingsFile = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.CommonApplicationData) +
            @"\1N-EMS\IDxDALLEDOR Server", @"settings.xml");

        /// <summary>
        /// Guards the first load so that concurrent callers of Instance cannot each read the file
        /// and build separate objects.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// Being public, this field can also be assigned directly, which bypasses the lock and the
        /// lazy load in Instance.
        /// </summary>
        public static SettingsManager instance = null;

        public static SettingsManager Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        // Any failure while reading or parsing the file (missing, unreadable,
                        // malformed) is caught, and the result is a defaults-filled object that
                        // exists only in memory until Save is called.
                        try
                        {
                            // Load configure file
                            try { instance = ObjectXMLSerializer<SettingsManager>.Load(settingsFile, SerializedFormat.Document); }
                            catch (Exception)
                            {
                                instance = new SettingsManager();
                                // Must run after the assignment above, because LoadDefaults writes
                                // into the static instance field rather than into a new object.
                                LoadDefaults();
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    // Once set, the same object is returned on every later call, even if
                    // settingsFile changes afterwards.
                    return instance;
                }
            }
        }

        private SettingsManager() { }

        ~SettingsManager() { }

        /// <summary>
        /// An empty file name falls back to settings.xml under AppName, and a non-empty file name
        /// combined with an empty AppName leaves settingsFile unchanged; any exception, such as a
        /// null argument, is swallowed and likewise leaves the path unchanged.
        /// </summary>
        public static void setSettingsFileName(string AppName, string settingsFileName)
        {
            try
            {
                if (settingsFileName.Equals(""))
                {
                    setSettingsFileName(AppName);
                }
                else
                {
                    if (!AppName.Equals(""))
                    {
                        // Example: AppName "Viewer" and file "a.xml" give
                        // <CommonApplicationData>\1N-EMS\Viewer\a.xml.
                        settingsFile = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.CommonApplicationData) +
            @"\1N-EMS\" + AppName, settingsFileName);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty AppName gives &lt;CommonApplicationData&gt;\1N-EMS\settings.xml, because the
        /// folder string then ends with the backslash.
        /// </summary>
        public static void setSettingsFileName(string AppName)
        {
            try
            {
                settingsFile = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.CommonApplicationData) +
            @"\1N-EMS\" + AppName, @"settings.xml");
            }
            catch
            {
            }
        }


        /// <summary>
        /// Replaces the ServiceSettings, WebServiceSettings, UploaderSettings, External_HIS and
        /// DALLEDORSettings sections on the current instance; EMSPlayerSettings is not assigned
        /// here, and nothing is written to disk.
        /// </summary>
        public static void LoadDefaults()
        {
            string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            instance.ServiceSettings = new ServiceSettings
            {
                ImportInterval = 120000,
                DocumentGeneratorTimeout = 120000,
                RequestInterval = 20000,
                LocalFolderPdfToNamer = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\EDR"),
                LocalFolderPdfTrash = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\trash"),
                LocalFolderToPdf = Path.Combine(commonAppData, @"Update\DALLEDORDocumentGenerator\watchfolder"),
                LocalFolderTxtToNamer = Path.Combine(commonAppData, @"Update\NEMSHL7ToNamer\watchfolder"),
                LocalFolderTxtTrash = Path.Combine(commonAppData, @"Update\NEMSHL7ToNamer\processed"),
                StorageFolderImport = Path.Combine(commonAppData, @"Update\DALLEDORDataImport\EMS"),
                StorageFolderReports = Path.Combine(commonAppData, @"Update\Export"),
                StorageFolderStress = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\STRESS"),
                StorageFolderRest = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\REST"),
                StorageFolderText = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\TXT"),
                StorageFolderUnknown = Path.Combine(commonAppData, @"Update\DALLEDORGenericEDRToNamer\Source\UNKNOWN"),
                StressPdfFolder = Path.Combine(commonAppData, @"Update\DALLEDORDocumentGenerator\watchfolder")
            };

            // Credentials start empty, so they must come from a saved file or be set before the
            // web service is called.
            instance.WebServiceSettings = new WebServiceSettings
            {
                WsUserName = String.Empty,
                WsUserPass = String.Empty,
                SapStorage = "WAC",
                SapStorageCategory = "EDR",
                SapStorageWsapplication = "DALLEDOR",
                DocumentCategoryIdRest = "REST",
                DocumentCategoryIdStress = "STRESS",
                DocumentDescription = "DALLEDOR",
                DocumentDocumentOu = "NM",
                Institution = "INSTA",
                CreateDocLinkUrl = "http://localhost/URStorage/resources/documents/createDocWithFirstVersionLink",
                Z45StressUrl = "http://chartserver.example/URStorageSap/resources/documents/createz45stress"
            };

            instance.UploaderSettings = new UploaderSettings
            {
                UploadName = "HL7 and Namer Export",
                ServerURL = "http://uploader.example/ped/uploaderservice.php",
                FileDirectory = "C:\\temp\\uploaderout\\in\\",
                UserName = "test",
                Password = "test",
                DatabaseName = "",
                UploaderInterval = 1200000,
                ZippedFileDirectory = "C:\\temp\\uploaderout\\zipped\\",
                SQLServer = "",
                LocalPath = "",
                Trusted = "",
                Time = "",
                DataDirectory = "",
                InboxFileDirectory = "",
                ValidateIN = "false",
                ValidateOUT = "false"
            };

            // The nested sections take whatever values their own parameterless constructors give
            // them.
            instance.External_HIS = new External_HIS
            {
                NAMER = new NAMER_SETTINGS(),
                HL7 = new HL7_SETTINGS(),
                Export = new EXPORT()
            };

            instance.DALLEDORSettings = new DALLEDORSettings
            {
                Workspace = new Workspace(),
                GDT_Import = new GDT_Import()
            };
        }


        /// <summary>
        /// Exceptions from creating the file or serializing the object reach the caller; only
        /// failures inside the folder check are hidden.
        /// </summary>
        public void Save()
        {
            try
            {
                // Runs before every write so that a path just changed through setSettingsFileName
                // has its folder ready.
                ValidateSettingsFolder();

                // Save instance to a file.
                ObjectXMLSerializer<SettingsManager>.Save(this, settingsFile, SerializedFormat.Document);
            }
            catch
            {
                throw;
            }
        }

        private static void ValidateSettingsFolder()
        {
            try
            {
                string folder = Path.GetDirectoryName(settingsFile);
                // Permissions are only added to a folder created here; an existing folder keeps
                // its current access rules.
                if (!Directory.Exists(folder))
                {
                    DirectoryInfo info = Directory.CreateDirectory(folder);

                    if (info.Exists)
                    {
                        DirectorySecurity ds = Directory.GetAccessControl(info.FullName);
                        // WorldSid is the well-known Everyone group, so every local account gets
                        // the rights listed below.
                        SecurityIdentifier everyone = new SecurityIdentifier(
                            WellKnownSidType.WorldSid, null);
                        // ObjectInherit and ContainerInherit make the rule apply to files and
                        // subfolders created later, including the settings file itself.
                        ds.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.ReadData
                                    | FileSystemRights.WriteData
                                    | FileSystemRights.AppendData
                                    | FileSystemRights.ReadExtendedAttributes
                                    | FileSystemRights.WriteExtendedAttributes
                                    | FileSystemRights.ExecuteFile
                                    | FileSystemRights.ReadAttributes
                                    | FileSystemRights.WriteAttributes
                                    | FileSystemRights.Delete
                                    | FileSystemRights.ReadPermissions
                                    | FileSystemRights.Synchronize, InheritanceFlags.ObjectInherit
                                                    | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                        // Errors from creating the folder or applying the rule are swallowed, so
                        // Save still attempts the write and reports any resulting failure there.
                        Directory.SetAccessControl(info.FullName, ds);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
