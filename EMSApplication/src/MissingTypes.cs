using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>Names of the embedded resources of PatientView (its tool bar strip).</summary>
    public static class AppResource
    {
        public static string GetString(string name)
        {
            return name;
        }
    }

    /// <summary>User roles the program compares Program.m_type with.</summary>
    public static class AppConfig
    {
        public const string NORMALUSER = "User";
    }

    /// <summary>Texts of the treatment view (PatientView.InitializeDataListView) from the program's string resources.</summary>
    public static class Language
    {
        public static string GetValue(string key)
        {
            return Program.m_FormResources.GetString(key) ?? key;
        }
    }

    /// <summary>Shows a notification of the record list (a new message arrived).</summary>
    public static class CurrentMessageManager
    {
        public static void ShowCurrentNotification(string text)
        {
            MessageBox.Show(text ?? "", Program.m_FormResources.GetString("EMS_MAIN_FRAME.Text"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>File types (Common.FILETYPE_*) of the record formats DrawPanel opens for its preview.</summary>
    public enum CFileFormats
    {
        SC12_FORMAT = Common.FILETYPE_REST,
        SCP_FORMAT = Common.FILETYPE_SCP,
        BP_FORMAT_SD = Common.FILETYPE_BP,
        NBP_FORMAT_SD = Common.FILETYPE_NBP
    }

    /// <summary>Values of the external patient INI file (PatientDataExternal).</summary>
    public static class No
    {
        /// <summary>The first date of the Windows file time, written for an empty date.</summary>
        public const string WindowsFirstDate = "01/01/1601";
    }

    /// <summary>A list item with a shown text and a value (study combo boxes).</summary>
    public class ComboItem<TText, TValue>
    {
        public TText Text;
        public TValue Value;

        public ComboItem(TText text, TValue value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text == null ? "" : Text.ToString();
        }
    }

    /// <summary>A list item with a shown text and a value (subject form combo boxes).</summary>
    public class TextValueItem<TText, TValue> : ComboItem<TText, TValue>
    {
        public TextValueItem(TText text, TValue value) : base(text, value)
        {
        }
    }

    /// <summary>Property kinds (ObjectDB.PROPERTY) of the study's questionnaire items.</summary>
    public enum EMR_TP
    {
        EMR_QUESTION = ObjectDB.PROPERTY.Question,
        EMR_QUESTION_OPTIONAL = ObjectDB.PROPERTY.Options,
        EMR_PREREQUISITE = ObjectDB.PROPERTY.Prerequisites
    }

    public enum EMR_Codes { EMR_NULL = 0 }

    /// <summary>Property kinds (ObjectDB.PROPERTY) of the study's sites and prerequisites.</summary>
    public enum PROPERTYTYPE
    {
        sites = ObjectDB.PROPERTY.Sites,
        prereqINTTYPES = ObjectDB.PROPERTY.Prerequisites
    }

    /// <summary>Property kinds (ObjectDB.PROPERTY) of a subject's remarks and attachments.</summary>
    public enum PropertyParameters
    {
        REMARK = ObjectDB.PROPERTY.Remark,
        ATTACH = ObjectDB.PROPERTY.Attachment
    }

    public enum QUESTION_TYPE { SigleChoice = 1, MultiChoice = 2 }

    /// <summary>Captions of the check-box combos (no caption).</summary>
    public static class CAPTION
    {
        public const string NONE = "";
    }

    public partial class AddEdit
    {
        /// <summary>Property kinds (ObjectDB.PROPERTY) the study form adds through AddEdit.</summary>
        public enum TYPE
        {
            INVESTIGATOR = ObjectDB.PROPERTY.Investigators,
            SPONSOR = ObjectDB.PROPERTY.Sponsors,
            FACILITY = ObjectDB.PROPERTY.Facility
        }
    }

    public partial class ProcessMessageBoxForm
    {
        /// <summary>m_errorResult of the job (0: done).</summary>
        public enum ttError { NoError = 0, Error = 1 }
    }

    public partial class MainFrame
    {
        /// <summary>The logo picture of the main window (the maker's logo).</summary>
        public PictureBox pictureBoxLanrivia
        {
            get { return pictureBoxLogo; }
        }
    }
}

namespace Framework.Localization
{
    /// <summary>The general settings of the forms' texts (the font of MeasForm).</summary>
    public class SettingsGeneral
    {
        public string FormFontName = "Microsoft Sans Serif";
    }

    public static class StringResourcesCommon
    {
        public static SettingsGeneral m_SettingsGeneral = new SettingsGeneral();
    }
}

namespace EvdaTix.Interfaces
{
    /// <summary>A record with the norm codes of its patient (ABPM report limits).</summary>
    public interface MPSObject
    {
        MPSPatient Patient { get; }
    }

    public class MPSPatient
    {
        public string Normincode_day = "";
        public string Normincode_night = "";
    }
}

namespace Lanrivia.MAPI
{
    /// <summary>
    /// Sends a file by e-mail as Simple MAPI does: the message (recipient, subject, attachment) is handed to the
    /// machine's mail program, which shows it for sending. The mail program is the one the desktop names
    /// (freedesktop's xdg-email), started through ShellExecute as the program starts its other outside programs.
    /// </summary>
    public static class MailSender
    {
        public const string MAIL_PROGRAM = "xdg-email";

        public static void Send(string to, string subject, string attachment)
        {
            string args = "--subject \"" + subject + "\" --attach \"" + attachment + "\"";
            if (!string.IsNullOrEmpty(to))
                args += " \"" + to + "\"";
            if (EvdaTix.ShellApi.ShellExecute(IntPtr.Zero, "open", MAIL_PROGRAM, args, "", 1).ToInt32() <= 32)
                throw new Exception(EMSApplication.Program.m_FormResources.GetString("MAIL_PROGRAM_ERROR"));
        }
    }
}

namespace EMSApplication
{
    /// <summary>The trace log of the session (the study form writes its list events to it).</summary>
    public static class Session
    {
        public static NLog.Logger tlog = NLog.LogManager.GetLogger("Session");
    }
}
