// The program as a user runs it, for the jobs started from the main window: Program.Main in a domain of its own
// (the main window loads its images under the entry assembly's name) on a thread of its own, logged in
// through the log-in dialog (or the GDT user). Steps run in that domain; ProgramDriver.OnUi runs code on the
// window thread, whose idle handler answers the dialogs a step expects and closes message boxes.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EMSApplication;

namespace App.Tests
{
    public sealed class ProgramRun
    {
        public readonly AppDomain Domain;
        private readonly Thread m_ui;

        /// <summary>Starts the program with these settings.xml elements added (element name to inner XML).</summary>
        public ProgramRun(AppFixture fixture, string uploaderXml, string dalledorXml, params string[] args)
        {
            string settings = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), Program.SettingsFileName);
            string original = File.ReadAllText(settings);
            string text = Regex.Replace(original, "</UploaderSettings>", uploaderXml + "</UploaderSettings>");
            File.WriteAllText(settings, Regex.Replace(text, "<DALLEDORSettings>[\\s\\S]*</DALLEDORSettings>",
                "<DALLEDORSettings><Workspace />" + dalledorXml + "</DALLEDORSettings>"));
            try
            {
                Domain = AppDomain.CreateDomain("EMS-" + Guid.NewGuid().ToString("N"), null, AppDomain.CurrentDomain.SetupInformation);
                Domain.SetData("user", fixture.User);
                Domain.SetData("password", AppFixture.Password);
                Domain.DoCallBack(ProgramDriver.Install);
                Thread ui = m_ui = new Thread(() =>
                {
                    // (the runner unloads the domains it leaves at its end)
                    try { Domain.ExecuteAssembly(typeof(Program).Assembly.Location, args); }
                    catch (AppDomainUnloadedException) { }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                for (int i = 0; i < 600 && Domain.GetData("ready") == null; i++)
                    Thread.Sleep(100);
                if (Domain.GetData("ready") == null)
                    throw new TimeoutException("the main window did not come up: " + Domain.GetData("boxes"));
            }
            finally
            {
                File.WriteAllText(settings, original);
            }
        }

        public object this[string name]
        {
            get { return Domain.GetData(name); }
            set { Domain.SetData(name, value); }
        }

        public void Run(CrossAppDomainDelegate step)
        {
            Domain.DoCallBack(step);
        }

        /// <summary>Closes the main window and waits until the program has ended.</summary>
        public void Close()
        {
            Domain.DoCallBack(ProgramDriver.CloseMain);
            if (!m_ui.Join(30000))
                throw new TimeoutException("the program did not end: " + Domain.GetData("boxes"));
        }
    }

    /// <summary>Runs in the program's domain.</summary>
    public static class ProgramDriver
    {
        private static bool s_loggedIn;
        /// <summary>Answers the dialog a step expects: true when it took the form.</summary>
        public static volatile Func<Form, bool> Answer;

        public static void Install()
        {
            Application.Idle += onIdle;
        }

        private static void onIdle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || f.IsDisposed)
                    continue;
                if (f is Login && !s_loggedIn)
                {
                    s_loggedIn = true;
                    ((Login)f).txtUserName.Text = (string)AppDomain.CurrentDomain.GetData("user");
                    f.Controls["txtPassword"].Text = (string)AppDomain.CurrentDomain.GetData("password");
                    // clicked after this idle handler: a box the log-in shows runs a loop of its own
                f.BeginInvoke((MethodInvoker)((Button)f.Controls["btnOK"]).PerformClick);
                    return;
                }
                Func<Form, bool> answer = Answer;
                if (answer != null && answer(f))
                {
                    Answer = null;
                    return;
                }
                if (f.GetType().DeclaringType == typeof(MessageBox))
                {
                    string text = MessageBoxText.Of(f);
                    // the record filters' format error (their hidden marker texts, with a group in the database) is not told
                    if (text != MessageBoxText.FormatError)
                        AppDomain.CurrentDomain.SetData("boxes", AppDomain.CurrentDomain.GetData("boxes") + "|" + text);
                    f.Close();
                    return;
                }
            }
            // ready once the main window's Shown handler (the log-in, the GDT start) has returned: a box it shows
            // runs a loop of its own, and the next dialog it opens comes after that loop
            MainFrame main = Program.m_mainframe;
            if (AppDomain.CurrentDomain.GetData("ready") == null && main != null && main.Visible && !Program.m_username.Equals("") &&
                !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible) &&
                !new System.Diagnostics.StackTrace().GetFrames().Any(frame => frame.GetMethod().Name == "OnShown"))
                AppDomain.CurrentDomain.SetData("ready", "1");
        }

        public static T OnUi<T>(Func<T> f)
        {
            return (T)Program.m_mainframe.Invoke(f);
        }

        /// <summary>Waits until the condition, read on the window thread, holds.</summary>
        public static void Until(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!OnUi(condition))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("boxes: " + AppDomain.CurrentDomain.GetData("boxes"));
                Thread.Sleep(200);
            }
        }

        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Controls(x))
                    yield return y;
            }
        }

        public static void CloseMain()
        {
            OnUi(() => { Program.m_mainframe.Close(); return 0; });
        }
    }
}
