/*
 * Holds the GDT import and export settings in two ISettings classes. In each, the string
 * SaveSetting and GetSetting map an upper-cased key onto one field. Section is ignored, so the
 * object itself acts as the section. A key that matches no constant is dropped on save and yields
 * Default on read. The integer overloads touch no field.
 */
using System;

namespace EvdaTix
{
    public class GDT_Import : ISettings
    {
        public GDT_Import()
        {
            // enabled starts at rsStatic.bool_value_GUID and the other fields start empty. A
            // matching GetSetting returns these values until SaveSetting or deserialization
            // changes them.
            this.enabled =rsStatic.bool_value_GUID;
            this.GDT_InputToken = "";
            this.GDT_InputFolder = "";
            this.GDT_User = "";
        }

        ~GDT_Import() { }
        [System.Xml.Serialization.XmlAttribute]
        public string enabled;
        public string GDT_InputToken;
        public string GDT_InputFolder;
        public string GDT_User;
        public void SaveSetting(string Section, string Key, string Setting)
        {
            // Key is upper-cased before comparing, so callers may pass any letter case provided
            // the rsStatic constants are upper case. A null Key throws.
            Key = Key.ToUpper();
            if (Key == rsStatic.rsSaveSetting_ENABLED_1) this.enabled = Setting;
            else if (Key == rsStatic.rsSaveSetting_GDT_INPUT_TOKEN_1) this.GDT_InputToken = Setting;
            else if (Key == rsStatic.rsSaveSetting_GDT_INPUT_FOLDER_1) this.GDT_InputFolder = Setting;
            else if (Key == rsStatic.rsSaveSetting_GDT_USER_1) this.GDT_User = Setting;
        }
        public string GetSetting(string Section, string Key, string Default)
        {
            string Result = Default;

            Key = Key.ToUpper();
            if (Key == rsStatic.rsSaveSetting_ENABLED_1) Result = this.enabled;
            else if (Key == rsStatic.rsSaveSetting_GDT_INPUT_TOKEN_1) Result = this.GDT_InputToken;
            else if (Key == rsStatic.rsSaveSetting_GDT_INPUT_FOLDER_1) Result = this.GDT_InputFolder;
            else if (Key == rsStatic.rsSaveSetting_GDT_USER_1) Result = this.GDT_User;

            return Result;
        }
        public int GetSetting(string Section, string Key, int Default)
        {
            return 0;
        }

        public void SaveSetting(string Section, string Key, int Default)
        {
        }
    }

    public class GDT_Export : ISettings
    {
        public GDT_Export()
        {
            this.enabled = rsStatic.bool_value_GUID;
            this.GDT_OutputToken = "";
            this.GDT_OutputFolder = "";
        }

        ~GDT_Export() { }
        [System.Xml.Serialization.XmlAttribute]
        public string enabled;
        public string GDT_OutputToken;
        public string GDT_OutputFolder;
        public void SaveSetting(string Section, string Key, string Setting)
        {
            Key = Key.ToUpper();
            // The enabled key uses its own constant, rsSaveSetting_ENABLED_2, separate from the
            // import class's rsSaveSetting_ENABLED_1. The token and folder keys are matched the
            // same way as in GDT_Import.
            if (Key == rsStatic.rsSaveSetting_ENABLED_2) this.enabled = Setting;
            else if (Key == rsStatic.rsSaveSetting_GDT_OUTPUT_TOKEN_1) this.GDT_OutputToken = Setting;
            else if (Key == rsStatic.rsSaveSetting_GDT_OUTPUT_FOLDER_1) this.GDT_OutputFolder = Setting;
        }
        public string GetSetting(string Section, string Key, string Default)
        {
            string Result = Default;

            Key = Key.ToUpper();
            if (Key == rsStatic.rsSaveSetting_ENABLED_2) Result = this.enabled;
            else if (Key == rsStatic.rsSaveSetting_GDT_OUTPUT_TOKEN_1) Result = this.GDT_OutputToken;
            else if (Key == rsStatic.rsSaveSetting_GDT_OUTPUT_FOLDER_1) Result = this.GDT_OutputFolder;

            return Result;
        }

        public int GetSetting(string Section, string Key, int Default)
        {
            return 0;
        }

        public void SaveSetting(string Section, string Key, int Default)
        {
        }
    }
}
