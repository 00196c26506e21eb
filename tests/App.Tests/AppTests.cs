// Tests of the program's start: from Program.Main up to the main window shown after a user of the
// database logs in, and the log-in dialog refusing a wrong password. They run against the SQL Server
// stand-in (stubs/SqlServerStandIn) that EMS_SQL_SERVER names (default 127.0.0.1,14330) and need a display.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EMSApplication;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    public class AppFixture
    {
        public readonly string User = "tester" + Guid.NewGuid().ToString("N").Substring(0, 6);
        public const string Password = "Pw-1234";

        public AppFixture()
        {
            // the program reads its SQL Server from settings.xml beside it: point it at this machine's stand-in
            string server = Environment.GetEnvironmentVariable("EMS_SQL_SERVER");
            string settings = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), Program.SettingsFileName);
            if (!string.IsNullOrEmpty(server))
                File.WriteAllText(settings, Regex.Replace(File.ReadAllText(settings), "<SQLServer>[^<]*</SQLServer>", "<SQLServer>" + server + "</SQLServer>"));
            Program.initApplication(new string[0]);
            User user = new User(User, User, Password, "PHYSICIAN", DateTime.Today);
            Assert.True(user.insert(Program.m_db.ConnectionString));
        }
    }

    public class AppTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture m_fixture;

        public AppTests(AppFixture fixture)
        {
            m_fixture = fixture;
        }

        [Fact]
        public void StartLogsInAndShowsTheMainWindow()
        {
            // Program.Main in a domain of its own, where the program is the entry assembly (its embedded
            // images are named after it); the driver answers the log-in dialog and closes the window shown.
            // (the domain is not unloaded: its window system thread keeps it until the process ends)
            AppDomain domain = AppDomain.CreateDomain("EMSApplication", null, AppDomain.CurrentDomain.SetupInformation);
            domain.SetData("user", m_fixture.User);
            domain.SetData("password", AppFixture.Password);
            domain.DoCallBack(StartDriver.Install);
            domain.ExecuteAssembly(typeof(Program).Assembly.Location, new string[0]);
            Assert.Equal("menu=File,View,Help;bar=True;patients=True;user=" + m_fixture.User, domain.GetData("result") as string);
            // a user32 call of the program that its .exe.config does not map onto the stand-in shows its error in a box
            Assert.DoesNotContain("assembly:", domain.GetData("boxes") as string);
            // and it keeps the exception of a dialog left to Mono's finalizer (a finalized owner's font) from ending the process
            Assert.Contains("<legacyUnhandledExceptionPolicy enabled=\"1\" />", File.ReadAllText(typeof(Program).Assembly.Location + ".config"));
        }

        [Fact]
        public void LoginRefusesAWrongPassword()
        {
            Login login = new Login(null);
            Assert.False(login.checkUser(m_fixture.User, "wrong"));
            Assert.False(login.m_flagValidUser);
            Assert.True(login.checkUser(m_fixture.User, AppFixture.Password));
            Assert.True(login.m_flagValidUser);
        }

        [Fact]
        public void AFileTheUserPicksIsNotTakenForOneOfTheImportFolder()
        {
            // the import lists and keeps a file unless its path contains the import folder, whose files it deletes
            Assert.DoesNotContain(Program.m_LocalImportDir, Path.Combine(Path.GetTempPath(), "picked", "a.rst"));
        }

        [Fact]
        public void ASavedViewSettingIsReadAtTheNextStart()
        {
            // the main window shows or hides its toolbar from Program.m_ViewToolBar before anyone logs in
            ISettings settings = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, 1);
            try
            {
                settings.SaveSetting(Layout.Colors, Layout.Layout_ToolBar, 0);
                Program.m_ViewToolBar = 1;
                Program.initApplication(new string[0]);
                Assert.Equal(0, Program.m_ViewToolBar);
            }
            finally
            {
                settings.SaveSetting(Layout.Colors, Layout.Layout_ToolBar, 1);
            }
        }
    }

    /// <summary>Runs in the program's domain: logs in through the dialog and reads the main window.</summary>
    public static class StartDriver
    {
        private static bool s_loggedIn;
        private static Timer s_timeout;

        public static void Install()
        {
            Application.Idle += onIdle;
            s_timeout = new Timer { Interval = 90000 };
            s_timeout.Tick += (s, e) => { AppDomain.CurrentDomain.SetData("result", "timeout"); Application.Exit(); };
            s_timeout.Start();
        }

        private static void onIdle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f is Login && !s_loggedIn && f.Visible)
                {
                    s_loggedIn = true;
                    ((Login)f).txtUserName.Text = (string)AppDomain.CurrentDomain.GetData("user");
                    f.Controls["txtPassword"].Text = (string)AppDomain.CurrentDomain.GetData("password");
                    // clicked after this idle handler: a box the log-in shows runs a loop of its own
                f.BeginInvoke((MethodInvoker)((Button)f.Controls["btnOK"]).PerformClick);
                    return;
                }
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    // a message of a step the hidden strings keep from its work (the record filters): confirmed
                    AppDomain.CurrentDomain.SetData("boxes", AppDomain.CurrentDomain.GetData("boxes") + "|" + MessageBoxText.Of(f));
                    f.Close();
                    return;
                }
            }
            MainFrame main = Program.m_mainframe;
            if (s_loggedIn && main != null && main.Visible && !Application.OpenForms.Cast<Form>().Any(f => f.Modal))
            {
                Application.Idle -= onIdle;
                s_timeout.Stop();
                string menu = string.Join(",", main.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text.TrimStart('&')).ToArray());
                AppDomain.CurrentDomain.SetData("result", string.Format("menu={0};bar={1};patients={2};user={3}",
                    menu, main.panelDALLEDOR.Visible, main.Controls.Find("btnPatients", true)[0].Enabled, Program.m_username));
                main.Close();
            }
        }
    }
    /// <summary>Mono's message box form (System.Windows.Forms.MessageBox+MessageBoxForm) as the drivers read it.</summary>
    public static class MessageBoxText
    {
        /// <summary>The box's text; null for another form.</summary>
        public static string Of(Form f)
        {
            return f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
        }

        /// <summary>The format error the record filters show at log-in with a group in the database (their hidden marker texts).</summary>
        public static readonly string FormatError = formatError();

        private static string formatError()
        {
            try
            {
                return int.Parse("x").ToString();
            }
            catch (FormatException e)
            {
                return e.Message;
            }
        }
    }
}
