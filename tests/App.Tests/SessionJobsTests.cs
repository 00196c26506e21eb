// The session, settings and master-data jobs through the program's own forms and handlers: a session of
// the program (MainFrame, driven from Application.Idle as a user would: toolbar, About, Wizard, change
// user, the master-data lists of Properties, exit), and Settings (SetupForm) saved and read at the next start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EMSApplication;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    /// <summary>One session of the program, its results by step; the other user is an administrator (type "1").</summary>
    public class SessionFixture : AppFixture
    {
        /// <summary>
        /// Six hex characters from a new GUID; they make the other user's name and every
        /// master-data name unique to this run, so rows left by an earlier run don't match.
        /// </summary>
        public readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// One entry per step key; a key logged more than once keeps every value, joined by "|" in
        /// logged order. For example, the two toolbar steps give "False,False|True,True".
        /// </summary>
        public readonly Dictionary<string, string> Results = new Dictionary<string, string>();
        /// <summary>
        /// Read after the program's domain has returned. A default of -1 means a missing setting
        /// can't pass for a real value.
        /// </summary>
        public readonly int SavedStripLead;
        public readonly int SavedAutoSave;

        /// <summary>
        /// The second log-in name, built from the run's tag.
        /// </summary>
        public string OtherUser
        {
            get { return "other" + Tag; }
        }

        /// <summary>
        /// Runs one whole program session in its own AppDomain and collects what the driver logged.
        /// The two layout settings that the session's exit writes are put back in the finally
        /// block.
        /// </summary>
        public SessionFixture()
        {
            // The fixture fails before the session starts if the insert reports false. The user
            // gets full name "Other " plus the log-in name and the administrator type.
            Assert.True(new User("Other " + OtherUser, OtherUser, Password, Login.ADMIN_TYPE, DateTime.Today).insert(Program.m_db.ConnectionString));
            ISettings colors = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, 1);
            // The values found before the session, with 0 if absent. The finally block restores
            // them, so the exit's save doesn't leak into later runs.
            int strip = colors.GetSetting(Layout.Colors, Layout.View_OutputStrip, 0);
            int autoSave = colors.GetSetting(Layout.Colors, Layout.Layout_AutoSaveSettings, 0);
            try
            {
                // A separate domain gets its own static Program state, so the session's main
                // window and log-ins don't touch this test domain. Reusing the setup information
                // lets it load the same assemblies and configuration.
                AppDomain domain = AppDomain.CreateDomain("EMSSession", null, AppDomain.CurrentDomain.SetupInformation);
                // The driver's first log-in uses the fixture's user and every later log-in uses
                // the administrator.
                domain.SetData("users", User + "," + OtherUser);
                domain.SetData("password", Password);
                domain.SetData("tag", Tag);
                // The order matters: the two toolbar steps hide and then show the toolbar.
                // Properties runs before and after change, so it sees both users. Autosave runs
                // right before exit, so the exit has something to save.
                domain.SetData("steps", "toolbar,toolbar,about,wizard,properties,change,properties,masterdata,duplicate,users,autosave,exit");
                // Install runs inside the new domain before the program starts, so the driver's
                // Idle handler is hooked before the program's message loop begins.
                domain.DoCallBack(SessionDriver.Install);
                // This blocks until the program's entry point returns, which happens after the
                // exit step or after the driver's timeout closes every form.
                domain.ExecuteAssembly(typeof(Program).Assembly.Location, new string[0]);
                // The driver writes "key=value;" entries. A missing result becomes "", and the
                // resulting empty part is skipped because it has no "=".
                foreach (string part in ((domain.GetData("result") as string) ?? "").Split(';'))
                {
                    // Only the first "=" splits, so a value may contain "=" itself.
                    int eq = part.IndexOf('=');
                    if (eq > 0)
                    {
                        string key = part.Substring(0, eq);
                        // For example, "properties=False,False" and then "properties=True,True"
                        // give Results["properties"] = "False,False|True,True".
                        Results[key] = (Results.ContainsKey(key) ? Results[key] + "|" : "") + part.Substring(eq + 1);
                    }
                }
                // what the exit saved (the session switches auto-save on and sets strip lead 5 before it exits)
                SavedStripLead = colors.GetSetting(Layout.Colors, Layout.View_OutputStrip, -1);
                SavedAutoSave = colors.GetSetting(Layout.Colors, Layout.Layout_AutoSaveSettings, -1);
            }
            finally
            {
                // Runs even when the session throws, so the stored settings always return to their
                // earlier values.
                colors.SaveSetting(Layout.Colors, Layout.View_OutputStrip, strip);
                colors.SaveSetting(Layout.Colors, Layout.Layout_AutoSaveSettings, autoSave);
            }
        }

        /// <summary>
        /// When a key was never logged, this returns every logged entry instead, so a failing
        /// assertion shows what the session actually did.
        /// </summary>
        public string Result(string key)
        {
            return Results.ContainsKey(key) ? Results[key] : "(none: " + string.Join(";", Results.Select(r => r.Key + "=" + r.Value).ToArray()) + ")";
        }
    }

    /// <summary>
    /// Every test here reads one key from the single session the class fixture ran. The tests do
    /// not drive the program themselves.
    /// </summary>
    public class SessionJobsTests : IClassFixture<SessionFixture>
    {
        private readonly SessionFixture m_session;

        public SessionJobsTests(SessionFixture session)
        {
            m_session = session;
        }

        [Fact]
        public void ChangeUserLogsTheOtherUserInAndShowsThem()
        {
            // This compares three values: Program.m_username after the change, the user label of
            // the main window, and whether btnPatients is enabled.
            Assert.Equal(m_session.OtherUser + ",Other " + m_session.OtherUser + ",True", m_session.Result("change"));
        }

        [Fact]
        public void PropertiesOffersAddAndDeleteToTheAdministratorWhomChangeUserLogsIn()
        {
            // Properties opened by the first user (a physician) and again after Change user to the administrator
            Assert.Equal("False,False|True,True", m_session.Result("properties"));
        }

        [Fact]
        public void ExitSavesTheSettingsWhenTheUserAutoSaves()
        {
            // the exit also ran the HASP logout of the net key the session switched on
            Assert.Equal("True", m_session.Result("exited"));
            // 5 and 1 are the values the autosave step set just before exit, read back from the
            // store after the domain returned.
            Assert.Equal(5, m_session.SavedStripLead);
            Assert.Equal(1, m_session.SavedAutoSave);
        }

        [Fact]
        public void AboutShowsTheProgramAndItsVersion()
        {
            // The About step logs the box's title and then the text of each label, in control
            // order.
            Assert.Equal("About|EMS - ABPM and ECG records|Version " + typeof(Program).Assembly.GetName().Version, m_session.Result("about"));
        }

        [Fact]
        public void ToolbarMenuHidesAndShowsTheToolbar()
        {
            // The first toolbar click hides the toolbar and unchecks the menu item; the second
            // click shows it and checks the item.
            Assert.Equal("False,False|True,True", m_session.Result("toolbar"));
        }

        [Fact]
        public void WizardIsNotOfferedInSqlServerMode()
        {
            // the program runs in SQL Server mode: no Wizard in the File menu (Access mode can't run here)
            Assert.Equal("menu=False,enabled=False", m_session.Result("wizard"));
        }

        [Fact]
        public void MasterDataListsAddRenameAndDeleteTheirEntries()
        {
            // sites, departments, referring physicians, groups, categories: added, renamed, deleted
            string steps = "added,renamed,deleted";
            // Each of the five lists logs one entry, so the expected string is
            // "added,renamed,deleted" five times joined by "|".
            Assert.Equal(string.Join("|", Enumerable.Repeat(steps, 5).ToArray()), m_session.Result("masterdata"));
        }

        [Fact]
        public void UsersListShowsItsColumnsAndAddEditPaswAddsChangesAndDeletesAUser()
        {
            // The four logged values are the first five column headers (hidden ones as "False"),
            // the add, the password change, and the delete. Replacing "|" with ";" lets one string
            // hold all four.
            Assert.Equal("False,User,False,Mail,Description;added,TECHNICIAN;password changed;deleted", m_session.Result("users").Replace("|", ";"));
        }

        [Fact]
        public void ADuplicateNameIsNotAddedTwice()
        {
            // Adding the same site name twice leaves exactly one row with that name.
            Assert.Equal("1", m_session.Result("duplicate"));
        }
    }

    /// <summary>
    /// These tests run in the test domain itself and change Program's static fields directly. Each
    /// test restores what it changes.
    /// </summary>
    public class SettingsTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own eight-character
        /// tag.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void AUserWithoutAPasswordIsNotAdded()
        {
            // The answer fills the dialog with an empty password and clicks OK. It then reads the
            // text of the last Label on the still-open dialog and closes the dialog with its
            // Cancel button.
            string user = "n" + m_tag, message = null;
            Dialogs.Answering(f => Dialogs.FillUser(f, user, user, "PHYSICIAN", "") && (message = f.Controls.OfType<Label>().Last().Text) != null
                && Dialogs.Click(f, ((Button)f.CancelButton).Text), () => new AddEditPasw(0, null).ShowDialog());
            Assert.Equal("No User", message);
            // The user must not have reached the database after the refused add.
            User u = new User();
            u.UserName = user;
            Assert.False(u.isExist(Program.m_db.ConnectionString));
        }

        /// <summary>
        /// Names each tab page by the SetupForm field that holds that exact page object. A page's
        /// nested TabControl is listed in parentheses after it. First throws for a page that no
        /// field holds.
        /// </summary>
        private static string pages(TabControl tabs, SetupForm setup)
        {
            FieldInfo[] fields = typeof(SetupForm).GetFields(Dialogs.Any).Where(f => f.FieldType == typeof(TabPage)).ToArray();
            return string.Join(",", tabs.TabPages.Cast<TabPage>().Select(p => fields.First(f => f.GetValue(setup) == p).Name
                + (p.Controls.OfType<TabControl>().Any() ? "(" + pages(p.Controls.OfType<TabControl>().First(), setup) + ")" : "")).ToArray());
        }

        [Fact]
        public void SettingsOkSavesEachSettingWhereTheNextStartReadsIt()
        {
            // The whole settings file is kept as text so the finally block can write it back
            // exactly.
            string xml = File.ReadAllText(SettingsManager.settingsFile);
            ISettings global = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
            ISettings colors = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, 1);
            int alert = global.GetSetting(Program.m_region, "alert", 0), hl7 = global.GetSetting(Program.m_region, "hl7", 0);
            int bar = colors.GetSetting(Layout.Colors, Layout.Layout_ToolBar, 1);
            // An empty token means no gdt/export row existed; the finally block then deletes the
            // row instead of saving an empty value.
            string token = global.GetSetting("gdt", "export", "");
            try
            {
                SetupForm setup = new SetupForm(false);
                // every page, but the SQL Server page, which only the administrator type (a hidden string) sees
                Assert.Equal("tabView(tabGeneral,tabDistribution,tabRecords,tabPatients),tabWorkspace,tabGDT", pages(Dialogs.Field<TabControl>(setup, "tabSetup"), setup));
                Dialogs.Field<CheckBox>(setup, "checkToolBar").Checked = false;
                Dialogs.Field<CheckBox>(setup, "checkAlert").Checked = true;
                Dialogs.Field<RadioButton>(setup, "rbLocal").Checked = true;
                Dialogs.Field<CheckBox>(setup, "checkNetHasp").Checked = true;
                Dialogs.Field<TextBox>(setup, "textAcrobatReader").Text = typeof(Program).Assembly.Location;
                Dialogs.Field<TextBox>(setup, "txtInToken").Text = "T" + m_tag;
                Dialogs.Field<TextBox>(setup, "txtInput").Text = "/in" + m_tag;
                Dialogs.Field<TextBox>(setup, "txtOutToken").Text = "O" + m_tag;
                Dialogs.Field<TextBox>(setup, "txtOutput").Text = "/out" + m_tag;
                ComboBox codePages = Dialogs.Field<ComboBox>(setup, "cbCodepage");
                // Code page entries are strings that begin with the number and a colon; First
                // throws if there is no 1250 entry.
                codePages.Text = codePages.Items.Cast<string>().First(c => c.StartsWith("1250:"));
                // The OK handler is invoked directly with a null sender, so it saves without the
                // form ever being shown.
                Dialogs.Call(setup, "btnOK_Click");

                // the next start reads each of them back from where OK saved it
                Program.m_AcrobatReader = "";
                Program.m_NetHasp = 0;
                Program.m_CodePage = 1252;
                Program.m_GDTInputToken = Program.m_GDTInputFolder = Program.m_GDTOutputToken = Program.m_GDTOutputFolder = "";
                // Simulates the next start: the settings file and the database are read again into
                // Program's fields.
                Program.initApplication(new string[0]);
                Assert.Equal(typeof(Program).Assembly.Location + ",1,1250", Program.m_AcrobatReader + "," + Program.m_NetHasp + "," + Program.m_CodePage);
                // The expected values follow the choices above: toolbar unchecked gives 0, alert
                // checked gives 1, the local work-list choice gives 1, and the input token comes
                // back as typed.
                Assert.Equal("0,1,1,T" + m_tag, Program.m_ViewToolBar + "," + Program.m_AutoAlert + "," + Program.m_WorkListMode + "," + Program.m_GDTInputToken);
                // the GDT tab's input and output folders and output token, each under its own key of the settings file
                Assert.Equal("/in" + m_tag + ",O" + m_tag + ",/out" + m_tag, Program.m_GDTInputFolder + "," + Program.m_GDTOutputToken + "," + Program.m_GDTOutputFolder);
            }
            finally
            {
                // Undoes every write OK made, in the settings file and in both database stores.
                File.WriteAllText(SettingsManager.settingsFile, xml);
                global.SaveSetting(Program.m_region, "alert", alert);
                global.SaveSetting(Program.m_region, "hl7", hl7);
                colors.SaveSetting(Layout.Colors, Layout.Layout_ToolBar, bar);
                if (token.Equals(""))
                    new ObjectDB("", "").executeReq(Program.m_db.ConnectionString, "DELETE FROM gdt WHERE Name = 'export'");
                else
                    global.SaveSetting("gdt", "export", token);
                // Reloads Program's static fields from the restored settings, so later tests start
                // from them.
                Program.initApplication(new string[0]);
            }
        }

        [Fact]
        public void ASettingMissingFromTheSettingsFileKeepsItsDefault()
        {
            // the shipped settings.xml names no code page and no net key check
            Program.m_CodePage = 1252;
            Program.m_NetHasp = 0;
            Program.initApplication(new string[0]);
            SetupForm setup = new SetupForm(false);
            // The form shows the value that initApplication left, which must still be the 1252
            // entry.
            Assert.StartsWith("1252:", Dialogs.Field<ComboBox>(setup, "cbCodepage").Text);
            Assert.False(Dialogs.Field<CheckBox>(setup, "checkNetHasp").Checked);
        }
    }

    /// <summary>Handlers and modal dialogs of the program's forms, answered from Application.Idle.</summary>
    public static class Dialogs
    {
        /// <summary>
        /// Instance members only, public or not; static handlers would not be found.
        /// </summary>
        public static readonly BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// True while Answering runs. It tells the session driver to leave message boxes to the
        /// active answer.
        /// </summary>
        public static bool Active;

        /// <summary>
        /// Handlers whose names end in "_Click" get a sender and EventArgs.Empty; other methods get
        /// no arguments. A name that matches no instance method makes GetMethod return null and the
        /// call throw.
        /// </summary>
        public static object Call(object target, string method, object sender = null)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, method.EndsWith("_Click") ? new object[] { sender, EventArgs.Empty } : new object[0]);
        }

        public static T Field<T>(object target, string name)
        {
            // A field of another type makes the cast throw.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>Runs act; each modal dialog it opens is handed to answer once; a message box answer leaves is closed.</summary>
        public static void Answering(Func<Form, bool> answer, Action act)
        {
            // A dialog that has been answered is never handed over again, even though Idle keeps
            // firing while it stays open (for example, AddEditPasw after "No User").
            HashSet<Form> answered = new HashSet<Form>();
            EventHandler idle = (s, e) =>
            {
                // A snapshot is taken because a click may close forms and change OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The answer gets the first try at each form. Only when it declines is a
                    // message box confirmed with OK.
                    if (f.Visible && f.Modal && !answered.Contains(f) && (answer(f) || IsBox(f) && Click(f, "OK")))
                    {
                        answered.Add(f);
                        // At most one form is handled per Idle event; the next event picks up
                        // anything it opened.
                        return;
                    }
                }
            };
            // The handler fires from the modal loop that act's ShowDialog runs, and only while act
            // runs.
            Application.Idle += idle;
            Active = true;
            try
            {
                act();
            }
            finally
            {
                // The hook is removed even when act throws, so a later Answering doesn't inherit
                // this answer.
                Active = false;
                Application.Idle -= idle;
            }
        }

        public static bool Click(Form f, string button)
        {
            // Buttons whose name matches, searched through child controls, come first; then
            // top-level buttons whose text matches. First throws if neither exists. The method
            // returns true so it can end a chain of && in an answer.
            f.Controls.Find(button, true).Cast<Button>().Concat(f.Controls.OfType<Button>().Where(b => b.Text == button)).First().PerformClick();
            return true;
        }

        public static bool IsBox(Form f)
        {
            // Recognizes a message box by its type name only.
            return f.GetType().Name.Contains("MessageBox");
        }

        /// <summary>Fills AddEditPasw: user name, name, type, password twice (null leaves a box as it is), then OK.</summary>
        public static bool FillUser(Form f, string user, string name, string type, string password)
        {
            if (!(f is AddEditPasw))
                return false;
            // The text boxes are taken in Controls order as user name, name, password and password
            // confirmation.
            TextBox[] boxes = f.Controls.OfType<TextBox>().ToArray();
            string[] texts = { user, name, password, password };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (texts[i] != null)
                    boxes[i].Text = texts[i];
            }
            if (type != null)
                f.Controls.OfType<ComboBox>().Single().Text = type;
            // Clicks the form's accept button through its text.
            return Click(f, ((Button)f.AcceptButton).Text);
        }

        /// <summary>Types a name into AddEdit and confirms it.</summary>
        public static bool FillName(Form f, string name)
        {
            // Returning false for any other form lets Answering treat a message box on its own.
            if (!(f is AddEdit))
                return false;
            ((AddEdit)f).txtName.Text = name;
            // Looks up the button by name rather than by text.
            return Click(f, "btnOK");
        }
    }

    /// <summary>Runs in the program's domain: answers the log-in and About, runs the steps once the main window shows.</summary>
    public static class SessionDriver
    {
        /// <summary>
        /// The steps still to run, in the order the fixture listed them.
        /// </summary>
        private static Queue<string> s_steps;
        /// <summary>
        /// Log-ins answered so far. The first uses user index 0 and every later one uses index 1.
        /// No step starts while the count is 0.
        /// </summary>
        private static int s_logins;
        /// <summary>
        /// Set while a step runs. The step's own dialogs raise Idle again, and without this flag a
        /// second step would start inside the first.
        /// </summary>
        private static bool s_busy;
        /// <summary>
        /// The running step, so that stray message boxes are logged under it; null between steps.
        /// </summary>
        private static string s_step;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread alongside the program's own forms.
        /// </summary>
        private static Timer s_timeout;

        public static void Install()
        {
            s_steps = new Queue<string>(((string)AppDomain.CurrentDomain.GetData("steps")).Split(','));
            Application.Idle += onIdle;
            // After two minutes (120000 ms), this logs the steps left undone and closes every
            // form, newest first, so the program ends and ExecuteAssembly returns.
            s_timeout = new Timer { Interval = 120000 };
            s_timeout.Tick += (s, e) =>
            {
                log("timeout", string.Join(",", s_steps.ToArray()));
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                    f.Close();
            };
            s_timeout.Start();
        }

        private static void log(string key, string value)
        {
            // Appends "key=value;" to the domain's "result" data; a missing value concatenates as
            // empty. The fixture splits this string on ";" and "=".
            AppDomain.CurrentDomain.SetData("result", AppDomain.CurrentDomain.GetData("result") + key + "=" + value + ";");
        }

        /// <summary>
        /// Handles at most one special form per Idle event (log-in, About or message box). It then
        /// starts at most one step once the main window shows with no modal form open.
        /// </summary>
        private static void onIdle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible)
                    continue;
                // The Tag marks a log-in form as filled. A new Login form, such as the one change
                // user opens, starts with a null Tag and is answered again.
                if (f is Login && f.Tag == null)
                {
                    f.Tag = "answered";
                    ((Login)f).txtUserName.Text = ((string)AppDomain.CurrentDomain.GetData("users")).Split(',')[Math.Min(s_logins++, 1)];
                    f.Controls["txtPassword"].Text = (string)AppDomain.CurrentDomain.GetData("password");
                    // clicked after this idle handler: a box the log-in shows runs a loop of its own
                f.BeginInvoke((MethodInvoker)((Button)f.Controls["btnOK"]).PerformClick);
                    return;
                }
                if (f is AboutBox)
                {
                    // The About box is read and closed here, whether or not a step is waiting on
                    // it.
                    log("about", string.Join("|", new[] { f.Text }.Concat(f.Controls.OfType<Label>().Select(l => l.Text)).ToArray()));
                    f.Close();
                    return;
                }
                // While Answering is active, message boxes belong to its answer and are left alone
                // here.
                if (Dialogs.IsBox(f) && !Dialogs.Active)
                {
                    // a message outside the answered dialogs is confirmed and told under the step that shows
                    // it, but for the format error of the record filters at log-in (their hidden marker texts)
                    string text = MessageBoxText.Of(f);
                    // Before the first step s_step is null, so a box during log-in is closed
                    // without being logged.
                    if (s_step != null && text != MessageBoxText.FormatError)
                        log(s_step, "box:" + text);
                    f.Close();
                    return;
                }
            }
            MainFrame main = Program.m_mainframe;
            // This waits for a first log-in, for the steps left, for the visible main window, and
            // for no open modal form.
            if (s_busy || s_logins == 0 || s_steps.Count == 0 || main == null || !main.Visible || Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))
                return;
            s_busy = true;
            s_step = s_steps.Dequeue();
            try
            {
                runStep(main, s_step);
            }
            catch (Exception ex)
            {
                // ";" is replaced so the exception text stays a single entry when the fixture
                // splits the result.
                log(s_step, ex.ToString().Replace(';', ','));
            }
            s_busy = false;
            s_step = null;
        }

        private static List<string> column(TestProperties props, int index)
        {
            // Each cell value as a string; Convert.ToString turns a null cell into "".
            return props.dataGridTestProperties.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[index].Value)).ToList();
        }

        private static void select(TestProperties props, int index, string value)
        {
            DataGridView grid = props.dataGridTestProperties;
            // A value not in the column gives index -1, and the grid indexer throws. onIdle
            // catches that and logs it under the step.
            grid.CurrentCell = grid[index, column(props, index).IndexOf(value)];
        }

        /// <summary>Properties as the main window's button opens it.</summary>
        private static TestProperties properties(MainFrame main)
        {
            // The Properties button itself is passed as the sender; the handler leaves the opened
            // form in m_testProp.
            Dialogs.Call(main, "btnProperties_Click", main.Controls.Find("btnProperties", true)[0]);
            return main.m_testProp;
        }

        private static void runStep(MainFrame main, string step)
        {
            // The run's tag keeps every name added here unique to this session.
            string tag = (string)AppDomain.CurrentDomain.GetData("tag");
            switch (step)
            {
                case "toolbar":
                    Dialogs.Call(main, "menuToolBar_Click");
                    log(step, main.toolBarMain.Visible + "," + main.menuToolBar.Checked);
                    break;
                case "about":
                    // The About box this opens is logged and closed by onIdle, not here.
                    Dialogs.Call(main, "aboutClicked");
                    break;
                case "wizard":
                    // File ▸ Wizard is built for Access mode only
                    MenuItem wizard = Dialogs.Field<MenuItem>(main, "menuWizard");
                    // The first top-level menu is checked for the wizard item, and the item's
                    // Enabled flag is read as well.
                    log(step, "menu=" + main.Menu.MenuItems[0].MenuItems.Contains(wizard) + ",enabled=" + wizard.Enabled);
                    break;
                case "change":
                    // This shows the log-in again, and onIdle fills it with the administrator.
                    Dialogs.Call(main, "menuItemChange_Click");
                    log(step, Program.m_username + "," + main.lblUserValue.Text + "," + main.Controls.Find("btnPatients", true)[0].Enabled);
                    break;
                case "masterdata":
                    TestProperties props = properties(main);
                    // Handler names as the Properties form defines them, one per master-data list.
                    foreach (string list in new[] { "bntSites_Click", "btnDepartments_Click", "btnPhysicians_Click", "btnGroups_Click", "btnCategory_Click" })
                    {
                        string name = "A " + tag, renamed = "B " + tag;
                        Dialogs.Call(props, list);
                        Dialogs.Answering(f => Dialogs.FillName(f, name), () => Dialogs.Call(props, "btnAdd_Click"));
                        string result = column(props, 0).Contains(name) ? "added" : "not added";
                        select(props, 0, name);
                        Dialogs.Answering(f => Dialogs.FillName(f, renamed), () => Dialogs.Call(props, "btnUpdate_Click"));
                        // A rename counts only if the new name is listed and the old one has gone.
                        result += column(props, 0).Contains(renamed) && !column(props, 0).Contains(name) ? ",renamed" : ",not renamed";
                        select(props, 0, renamed);
                        // The answer declines every form, so the only thing answered is a message
                        // box the delete shows, which gets OK.
                        Dialogs.Answering(f => false, () => Dialogs.Call(props, "btnDelete_Click"));
                        // Each list logs one entry; "deleted" means the renamed entry is no longer
                        // listed.
                        log(step, result + (column(props, 0).Contains(renamed) ? ",not deleted" : ",deleted"));
                    }
                    break;
                case "duplicate":
                    props = properties(main);
                    Dialogs.Call(props, "bntSites_Click");
                    for (int i = 0; i < 2; i++)
                        Dialogs.Answering(f => Dialogs.FillName(f, "D " + tag), () => Dialogs.Call(props, "btnAdd_Click"));
                    log(step, column(props, 0).Count(n => n == "D " + tag).ToString());
                    // The single remaining row is removed so the site list doesn't keep it.
                    select(props, 0, "D " + tag);
                    Dialogs.Answering(f => false, () => Dialogs.Call(props, "btnDelete_Click"));
                    break;
                case "users":
                    string user = "u" + tag, userName = "User " + tag;
                    props = properties(main);
                    Dialogs.Call(props, "btnUsers_Click");
                    // Hidden columns log "False" in place of their header.
                    log(step, string.Join(",", props.dataGridTestProperties.Columns.Cast<DataGridViewColumn>().Take(5)
                        .Select(c => c.Visible ? c.HeaderText : "False").ToArray()));
                    Dialogs.Answering(f => Dialogs.FillUser(f, user, userName, "TECHNICIAN", "pw-1"), () => Dialogs.Call(props, "btnAdd_Click"));
                    // Looks the new user up by name and password; a null result means no match.
                    User added = Login.findUser(user, "pw-1");
                    log(step, (column(props, 1).Contains(userName) ? "added," : "not listed,") + (added == null ? "no user" : added.Type));
                    select(props, 1, userName);
                    // Nulls keep the user name, name and type; both password boxes get "pw-2".
                    Dialogs.Answering(f => Dialogs.FillUser(f, null, null, null, "pw-2"), () => Dialogs.Call(props, "btnUpdate_Click"));
                    // The change counts only if the old password no longer matches and the new one
                    // does.
                    log(step, Login.findUser(user, "pw-1") == null && Login.findUser(user, "pw-2") != null ? "password changed" : "password kept");
                    select(props, 1, userName);
                    Dialogs.Answering(f => false, () => Dialogs.Call(props, "btnDelete_Click"));
                    log(step, !column(props, 1).Contains(userName) && Login.findUser(user, "pw-2") == null ? "deleted" : "not deleted");
                    break;
                case "properties":
                    props = properties(main);
                    Dialogs.Call(props, "btnUsers_Click");
                    // These are the Users list's add and delete buttons as this user sees them.
                    log(step, Dialogs.Field<Control>(props, "btnAdd").Enabled + "," + Dialogs.Field<Control>(props, "btnDelete").Enabled);
                    break;
                case "autosave":
                    // Sets the Program fields the exit saves; the fixture reads them from the
                    // store after the domain ends.
                    Program.m_AutoSaveSettings = 1;
                    Program.m_ViewStripLead = 5;
                    Program.m_NetHasp = 1;
                    break;
                case "exit":
                    // Stopped so the timeout can't close forms while the program exits.
                    s_timeout.Stop();
                    // Logged only when the main window actually closes.
                    main.FormClosed += (s, e) => log("exited", "True");
                    Dialogs.Call(main, "menuItemExit_Click");
                    break;
            }
        }
    }
}
