/*
 * Holds the uploader's configuration as public fields under an UploaderSettings XML root, and
 * gives string-keyed read and write access to them through the ISettings methods. SaveSetting and
 * GetSetting route each key by name. Most keys reach a top-level field, while the enabled, CheckID
 * and CheckOrderID keys go to the nested PatientValidation object. The section name TransferCaller
 * sends the key to the nested TransferCaller object instead. Numeric intervals are kept as uint
 * and converted to and from text at this boundary, and the two nested classes repeat the same key
 * switch for their own fields.
 */
using System.Xml.Serialization;


namespace EvdaTix
{
    [XmlRoot("UploaderSettings")]
    public class UploaderSettings : ISettings
    {
        /// <summary>
        /// Starts every string field except RecorderCard at empty and both intervals at zero, and
        /// creates both nested objects so the key forwarding in SaveSetting and GetSetting has
        /// targets. RecorderCard is not set here, so GetSetting returns null for it until it is
        /// assigned.
        /// </summary>
        public UploaderSettings() : base()
        {
            UploadName = string.Empty;
            ServerURL = string.Empty;
            FileDirectory = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            DatabaseName = string.Empty;
            ZippedFileDirectory = string.Empty;
            SQLServer = string.Empty;
            LocalPath = string.Empty;
            Time = string.Empty;
            DataDirectory = string.Empty;
            ValidateIN = string.Empty;
            ValidateOUT = string.Empty;
            InboxFileDirectory = string.Empty;
            OutboxFileDirectory = string.Empty;
            ZipPackage = string.Empty;
            SQL_ACCESS = string.Empty;
            TxtFileDirectory = string.Empty;
            UploadName = string.Empty;
            ServerURL = string.Empty;
            FileDirectory = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            DatabaseName = string.Empty;
            UploaderInterval = 0;
            ZippedFileDirectory = string.Empty;
            SQLServer = string.Empty;
            LocalPath = string.Empty;
            Trusted = string.Empty;
            Time = string.Empty;
            DataDirectory = string.Empty;
            ValidateIN = string.Empty;
            ValidateOUT = string.Empty;
            InboxFileDirectory = string.Empty;
            OutboxFileDirectory = string.Empty;
            ZipPackage = string.Empty;
            SQL_ACCESS = string.Empty;
            TxtFileDirectory = string.Empty;
            ValidatePatient = new PatientValidation();
            TransferCaller = new TransferCaller();
            UploaderIntervalRetry = 0;

        }

        ~UploaderSettings()
        {
        }

        public string UploadName;
        public string ServerURL;
        public string FileDirectory;
        public string UserName;
        public string Password;
        public string DatabaseName;
        /// <summary>
        /// Parsed from text by SaveSetting; empty, negative or non-numeric text leaves the current
        /// value unchanged.
        /// </summary>
        public uint UploaderInterval;
        public string ZippedFileDirectory;
        public string SQLServer;
        public string LocalPath;
        public string Trusted;
        public string Time;
        public string DataDirectory;
        public string ValidateIN;
        public string ValidateOUT;
        public string InboxFileDirectory;
        public string OutboxFileDirectory;
        public string ZipPackage;
        public string SQL_ACCESS;
        public string TxtFileDirectory;
        /// <summary>A folder that stands for a mounted recorder card (FileHelper.TryToFindHolterRecord).</summary>
        public string RecorderCard;
        /// <summary>
        /// Parsed with the same rules as UploaderInterval.
        /// </summary>
        public uint UploaderIntervalRetry;
        /// <summary>
        /// Receives the enabled, CheckID and CheckOrderID keys; while it is null, saves of those
        /// keys do nothing and reads of them return the caller's default.
        /// </summary>
        public PatientValidation ValidatePatient;
        /// <summary>
        /// Target of every key saved or read under the TransferCaller section. While it is null,
        /// saves under that section do nothing, and reads return the top-level field of the same
        /// name, or the default for keys with no such field.
        /// </summary>
        public TransferCaller TransferCaller;

        /// <summary>
        /// Stores Setting in the field named by Key. Section is used only to single out
        /// TransferCaller, so any other section name, known or not, writes the top-level fields.
        /// Keys with no case, such as ZipPackage or RecorderCard, are ignored. Any exception is
        /// swallowed, leaving the target unchanged.
        /// </summary>
        public void SaveSetting(string Section, string Key, string Setting)
        {
            string l_sSetting = Setting;

            try
            {
                // Switching on the empty string matches no case, so a TransferCaller save skips
                // every top-level field. For example, SaveSetting("TransferCaller", "ServerURL",
                // "x") changes only TransferCaller.ServerURL. The literal-first Equals also
                // tolerates a null Section.
                switch ("TransferCaller".Equals(Section) ? string.Empty : Key)
                {
                    case "UploadName":
                        UploadName = l_sSetting;
                        break;
                    case "ServerURL":
                        ServerURL = l_sSetting;
                        break;
                    case "FileDirectory":
                        FileDirectory = l_sSetting;
                        break;
                    case "UserName":
                        UserName = l_sSetting;
                        break;
                    case "Password":
                        Password = l_sSetting;
                        break;
                    case "DatabaseName":
                        DatabaseName = l_sSetting;
                        break;
                    case "UploaderInterval":
                        // An empty value keeps the previous interval. A null value throws on
                        // Equals, and text such as "-5" or "abc" makes ToUInt32 throw; in each
                        // case the catch leaves the interval as it was.
                        if (!l_sSetting.Equals(""))
                            UploaderInterval = System.Convert.ToUInt32(l_sSetting);
                        break;
                    case "ZippedFileDirectory":
                        ZippedFileDirectory = l_sSetting;
                        break;
                    case "SQLServer":
                        SQLServer = l_sSetting;
                        break;
                    case "LocalPath":
                        LocalPath = l_sSetting;
                        break;
                    case "Trusted":
                        Trusted = l_sSetting;
                        break;
                    case "Time":
                        Time = l_sSetting;
                        break;
                    case "DataDirectory":
                        DataDirectory = l_sSetting;
                        break;
                    case "ValidateIN":
                        ValidateIN = l_sSetting;
                        break;
                    case "ValidateOUT":
                        ValidateOUT = l_sSetting;
                        break;
                    case "InboxFileDirectory":
                        InboxFileDirectory = l_sSetting;
                        break;
                    case "OutboxFileDirectory":
                        OutboxFileDirectory = l_sSetting;
                        break;
                    case "SQL_ACCESS":
                        SQL_ACCESS = l_sSetting;
                        break;
                    case "TxtFileDirectory":
                        TxtFileDirectory = l_sSetting;
                        break;
                    case "UploaderIntervalRetry":
                        if (!l_sSetting.Equals(""))
                            UploaderIntervalRetry = System.Convert.ToUInt32(l_sSetting);
                        break;
                    // The section is not checked here, so these keys reach ValidatePatient under
                    // any section name except TransferCaller.
                    case "enabled":
                    case "CheckID":
                    case "CheckOrderID":
                        if (ValidatePatient != null)
                            ValidatePatient.SaveKeyValue(Key, l_sSetting);
                        break;

                    default:
                        break;
                }

                // Runs after the switch. With a null Section the switch has already stored the
                // value, and this Equals call then throws, which the empty catch hides.
                if (Section.Equals("TransferCaller") && TransferCaller != null)
                    TransferCaller.SaveKeyValue(Key, l_sSetting);

            }
            catch
            {
            }

        }

        /// <summary>
        /// Discards its arguments; numeric keys such as UploaderInterval are stored through the
        /// string overload, which parses them.
        /// </summary>
        public void SaveSetting(string Section, string Key, int Setting)
        {

        }


        /// <summary>
        /// Answers only for the sections ValidatePatient, TransferCaller and the empty string; any
        /// other section returns Default without looking at Key. Known keys return the stored value
        /// even when it is empty, so Default comes back only for unmatched keys such as ZipPackage.
        /// A null Section throws here, since nothing in this method catches it.
        /// </summary>
        public string GetSetting(string Section, string Key, string Default)
        {
            string l_sSetting = Default;
            if (Section.Equals("ValidatePatient") || Section.Equals("TransferCaller") || Section.Equals(""))
            {
                switch (Key)
                {
                    case "UploadName":
                        l_sSetting = UploadName;
                        break;

                    case "ServerURL":
                        l_sSetting = ServerURL;
                        break;
                    case "FileDirectory":
                        l_sSetting = FileDirectory;
                        break;
                    case "UserName":
                        l_sSetting = UserName;
                        break;
                    case "Password":
                        l_sSetting = Password;
                        break;
                    case "DatabaseName":
                        l_sSetting = DatabaseName;
                        break;
                    case "UploaderInterval":
                        l_sSetting = UploaderInterval.ToString();
                        break;
                    case "ZippedFileDirectory":
                        l_sSetting = ZippedFileDirectory;
                        break;
                    case "SQLServer":
                        l_sSetting = SQLServer;
                        break;
                    case "LocalPath":
                        l_sSetting = LocalPath;
                        break;
                    case "Trusted":
                        l_sSetting = Trusted;
                        break;
                    case "Time":
                        l_sSetting = Time;
                        break;
                    case "DataDirectory":
                        l_sSetting = DataDirectory;
                        break;
                    case "ValidateIN":
                        l_sSetting = ValidateIN;
                        break;
                    case "ValidateOUT":
                        l_sSetting = ValidateOUT;
                        break;
                    case "InboxFileDirectory":
                        l_sSetting = InboxFileDirectory;
                        break;
                    case "OutboxFileDirectory":
                        l_sSetting = OutboxFileDirectory;
                        break;
                    case "SQL_ACCESS":
                        l_sSetting = SQL_ACCESS;
                        break;
                    case "TxtFileDirectory":
                        l_sSetting = TxtFileDirectory;
                        break;
                    case "RecorderCard":
                        l_sSetting = RecorderCard;
                        break;
                    case "enabled":
                    case "CheckID":
                    case "CheckOrderID":
                        if (ValidatePatient != null)
                            l_sSetting = ValidatePatient.GetKeyValue(Key, Default);
                        break;
                    case "UploaderIntervalRetry":
                        l_sSetting = UploaderIntervalRetry.ToString();
                        break;
                    default:
                        break;
                }

                // Overrides whatever the switch found. GetSetting("TransferCaller", "ServerURL",
                // "d") first reads the top-level ServerURL, then replaces it with
                // TransferCaller.ServerURL. A key TransferCaller does not know, such as "Time",
                // yields "d".
                if (Section.Equals("TransferCaller") && TransferCaller != null)
                    l_sSetting = TransferCaller.GetKeyValue(Key, Default);
            }

            return l_sSetting;
        }

        /// <summary>
        /// Reads through the string overload with Default formatted as text, then parses the result
        /// as Int32. An UploaderInterval of 30 gives 30. An empty path, non-numeric text or an
        /// interval above Int32.MaxValue makes the conversion throw, and Default is returned.
        /// Exceptions from the string overload, such as one from a null Section, end the same way.
        /// </summary>
        public int GetSetting(string Section, string Key, int Default)
        {
            try
            {
                return System.Convert.ToInt32(GetSetting(Section, Key, Default.ToString()));
            }
            catch
            {
                return Default;
            }
        }




    }

    

    /// <summary>
    /// Holds three patient-check flags as strings, each starting at "0", which UploaderSettings
    /// reads and writes by key name.
    /// </summary>
    public class PatientValidation
    {
        public PatientValidation()
        {
            enabled = "0";
            CheckID = "0";
            CheckOrderID = "0";

        }

        ~PatientValidation()
        {
        }

        /// <summary>
        /// Serialized as an XML attribute of the element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public string enabled;
        public string CheckID;
        public string CheckOrderID;
        /// <summary>
        /// Matches key exactly and case-sensitively; any other key returns Default.
        /// </summary>
        internal string GetKeyValue(string key, string Default)
        {
            string l_sSetting = Default;
            switch (key)
            {
                case "enabled":
                    l_sSetting = enabled;
                    break;
                case "CheckID":
                    l_sSetting = CheckID;
                    break;
                case "CheckOrderID":
                    l_sSetting = CheckOrderID;
                    break;
                default:
                    break;
            }
            return l_sSetting;
        }

        /// <summary>
        /// Keys other than the three flags are ignored.
        /// </summary>
        internal void SaveKeyValue(string Key, string Setting)
        {
            switch (Key)
            {
                case "enabled":
                    enabled = Setting;
                    break;
                case "CheckID":
                    CheckID = Setting;
                    break;
                case "CheckOrderID":
                    CheckOrderID = Setting;
                    break;
                default:
                    break;
            }
        }
    }


    /// <summary>
    /// Holds the settings that UploaderSettings forwards for the TransferCaller section, with
    /// enabled starting at "0" and the other five fields empty.
    /// </summary>
    public class TransferCaller
    {
        public TransferCaller()
        {
            enabled = "0";
            ServerURL = "";
            UserName = "";
            Password = "";
            FileDirectory = "";
            ProtocolType = "";
        }

        ~TransferCaller()
        {
        }

        /// <summary>
        /// Serialized as an XML attribute, as in PatientValidation.
        /// </summary>
        [XmlAttribute]
        public string enabled;
        public string ServerURL;
        public string UserName;
        public string Password;
        public string FileDirectory;
        public string ProtocolType;
        /// <summary>
        /// Any key outside the six fields returns Default.
        /// </summary>
        internal string GetKeyValue(string key, string Default)
        {
            string l_sSetting = Default;
            switch (key)
            {
                case "enabled":
                    l_sSetting = enabled;
                    break;
                case "ServerURL":
                    l_sSetting = ServerURL;
                    break;
                case "UserName":
                    l_sSetting = UserName;
                    break;
                case "Password":
                    l_sSetting = Password;
                    break;
                case "FileDirectory":
                    l_sSetting = FileDirectory;
                    break;
                case "ProtocolType":
                    l_sSetting = ProtocolType;
                    break;
                default:
                    break;
            }

            return l_sSetting;
        }

        /// <summary>
        /// Unknown keys are ignored.
        /// </summary>
        internal void SaveKeyValue(string Key, string Setting)
        {
            switch (Key)
            {
                case "enabled":
                    enabled = Setting;
                    break;
                case "ServerURL":
                    ServerURL = Setting;
                    break;
                case "UserName":
                    UserName = Setting;
                    break;
                case "Password":
                    Password = Setting;
                    break;
                case "FileDirectory":
                    FileDirectory = Setting;
                    break;
                case "ProtocolType":
                    ProtocolType = Setting;
                    break;
                default:
                    break;
            }
        }
    }
}
