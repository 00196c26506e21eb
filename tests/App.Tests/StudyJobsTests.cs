// The clinical-study jobs (J52-J55) as the main window's CRO handlers start them (the CRO button bar is
// never shown): study management, a site's export as XML, subjects and visits, the study summary; and
// the rules they rest on (a study with no sites, a subject added twice). Against the SQL Server stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BrightIdeasSoftware;
using EMSApplication;
using EvdaTix;
using VistaButtonTest;
using Xunit;

namespace App.Tests
{
    /// <summary>Opens forms through MainFrame's handlers, calls their handlers and closes the message boxes they show.</summary>
    public static class Jobs
    {
        /// <summary>
        /// Instance members of any visibility, so the forms' private controls, fields and handlers
        /// can be reached; static members are not found with these flags.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Holds the text of each message box the idle handler closes, in the order they were
        /// shown; it is static and shared by every test, so a test clears it just before the step
        /// whose boxes it checks.
        /// </summary>
        public static readonly List<string> Boxes = new List<string>();
        /// <summary>Set while a test of these jobs runs: other tests answer their dialogs themselves.</summary>
        public static bool Active;
        /// <summary>What a message box answers (closing one answers Cancel).</summary>
        public static DialogResult Answer = DialogResult.Cancel;

        /// <summary>
        /// Set by Main before the main window shows, and cleared by the idle handler once it has
        /// filled in the log-in; Main waits for it to become null.
        /// </summary>
        private static string s_user;

        /// <summary>
        /// A static constructor runs once, before Jobs is first used, so the Idle handler is
        /// attached only once; it stays attached for the rest of the run.
        /// </summary>
        static Jobs()
        {
            // a modal dialog runs its own loop: answer the log-in there, close a message box and keep its text
            Application.Idle += (s, e) =>
            {
                // The handler is never detached, so Active alone keeps it away from other tests'
                // dialogs; ToArray copies OpenForms because a form opened or closed during the
                // loop would change the live collection.
                if (Active)
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f is Login && f.Visible && s_user != null)
                    {
                        ((Login)f).txtUserName.Text = s_user;
                        // Controls["..."] finds a control by Name among the form's direct
                        // children, so the password box must sit directly on the form, as the OK
                        // button does below.
                        f.Controls["txtPassword"].Text = AppFixture.Password;
                        // Cleared before the click is queued, so a later idle tick that still sees
                        // the dialog visible skips it and OK is clicked only once.
                        s_user = null;
                        // clicked after this idle handler: a box the log-in shows runs a loop of its own
                f.BeginInvoke((MethodInvoker)((Button)f.Controls["btnOK"]).PerformClick);
                    }
                    else if (f.GetType().DeclaringType == typeof(MessageBox) && f.Visible)
                    {
                        // A form whose type is nested in MessageBox counts as a message box; its
                        // text is kept first, because setting DialogResult on a modal form ends
                        // its loop with Answer as the result.
                        Boxes.Add(MessageBoxText.Of(f));
                        f.DialogResult = Answer;
                    }
            };
        }

        /// <summary>
        /// Looks up a field by name and returns its value for this object.
        /// </summary>
        public static object Get(object o, string name)
        {
            // GetField on a derived type does not return private fields declared in its base
            // classes, so each base type is asked in turn, starting from the most derived.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                    return f.GetValue(o);
            }
            // Reached when no class in the chain declares the field; the exception names the
            // object's runtime type.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object o, string name)
        {
            // A value of another type throws InvalidCastException; a null field gives null for a
            // reference type T.
            return (T)Get(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // The method is chosen by name and parameter count only: when overloads share a count,
            // the first one GetMethods returns wins, and a missing method makes First throw. An
            // exception inside the handler comes back wrapped in TargetInvocationException.
            return o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        /// <summary>A handler of the form called as its control raises it.</summary>
        public static void Click(object form, string handler)
        {
            // The sender is null, so a handler that reads its sender gets null; the params array
            // here holds two items, null and EventArgs.Empty.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>A tool bar button of the form clicked (its ButtonClick handler).</summary>
        public static void Tool(object form, string handler, string button)
        {
            // The event arguments carry the very button held in the form's field, so a handler
            // that compares e.Button with its own buttons finds the match.
            Call(form, handler, null, new ToolBarButtonClickEventArgs(Get<ToolBarButton>(form, button)));
        }

        /// <summary>The main window's handler for a button of its bar, and the form it opened (its field).</summary>
        public static T Open<T>(MainFrame main, string handler, string field) where T : Form
        {
            // The sender is a new VistaButton, not the bar's own. DoEvents lets the opened form's
            // pending messages run before the field the handler filled is read back from the main
            // window.
            Call(main, handler, new VistaButton(), EventArgs.Empty);
            Application.DoEvents();
            return Get<T>(main, field);
        }

        /// <summary>The main windows the jobs of the runner's domain logged in to.</summary>
        public static readonly List<MainFrame> Mains = new List<MainFrame>();

        /// <summary>The main window shown, the fixture's user logged in through its log-in dialog.</summary>
        public static MainFrame Main(AppFixture fixture)
        {
            // Set before Show, so a log-in shown while the main window loads is answered either
            // inside its own modal loop or during the pumping below.
            s_user = fixture.User;
            MainFrame main = new MainFrame();
            Mains.Add(main);
            main.Show();
            // Pumps messages for up to 20 seconds, stopping once the user has been entered and no
            // Login form is open; sleeping 10 ms between pumps keeps the loop from spinning.
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && (s_user != null || Application.OpenForms.OfType<Login>().Any()); )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Only s_user is checked, so a time-out before the log-in was answered fails here,
            // while a Login still open at the deadline does not.
            Assert.True(s_user == null, "the log-in dialog did not show");
            return main;
        }

        /// <summary>The objects the last search of the program's database listed.</summary>
        public static List<T> Items<T>()
        {
            // Program.m_db enumerates the rows of its last search or get call, so each query's
            // results must be read before the next query replaces them; every row is cast to T,
            // which throws InvalidCastException for a row of another type.
            List<T> items = new List<T>();
            foreach (object o in Program.m_db)
                items.Add((T)o);
            return items;
        }

        public static void Pick(ComboBox combo, string text)
        {
            // FindStringExact gives -1 when no entry matches, which clears the selection; the
            // check demands an index above 0, so a match in the first position fails too.
            combo.SelectedIndex = combo.FindStringExact(text);
            Assert.True(combo.SelectedIndex > 0, text);
        }

        /// <summary>A stored study (as the XML study import stores one) of tag, at site (when not null).</summary>
        public static Study Study(string tag, Property site, int subjects)
        {
            // The study ID is "S" plus the tag and its status is Active. It starts 10 days before
            // today and completes 100 days after, with the given number of subjects.
            Study st = new Study { StudyID = "S" + tag, Title = "Title " + tag, Summary = "Summary", Status = "Active",
                StartDate = DateTime.Today.AddDays(-10), CompletionDate = DateTime.Today.AddDays(100), TotalSubjects = subjects };
            Assert.True(Program.m_db.insertStudy(st));
            if (site != null)
                Assert.True(Program.m_db.insertStudySite(new ObjectDB(site.ID, site.Name, "") { Total = subjects }, (int)st.ID));
            return st;
        }

        public static Property Site(string tag)
        {
            // Named "Site " plus the tag, of the Sites property kind; both the insert and a lookup
            // of the stored site must succeed.
            Property site = new Property("Site " + tag, (int)ObjectDB.PROPERTY.Sites);
            Assert.True(site.insert(Program.m_db.ConnectionString));
            Assert.True(site.isExist(Program.m_db.ConnectionString));
            return site;
        }

        /// <summary>The studies screen, its study ID search run for the studies of the tag.</summary>
        public static StudyView FindStudies(MainFrame main, string tag)
        {
            // Typing the ID and calling the Find handler leaves the screen listing the studies
            // whose IDs match "S" plus the tag.
            StudyView view = Open<StudyView>(main, "btnStudies_Click", "m_StudyView");
            Get<TextBox>(view, "textStudyID").Text = "S" + tag;
            Click(view, "btnFind_Click");
            return view;
        }

        /// <summary>The subjects screen showing the study of tag at its site (study grid loaded, the study row chosen).</summary>
        public static Study_Subjects Subjects(MainFrame main, string tag)
        {
            Study_Subjects form = Open<Study_Subjects>(main, "btnNewTest_Click", "m_Study_SubjectsView");
            // its listener of the plan answers refreshes the screen from its own thread when the table changes
            ((ServiceBrokerListener.Domain.SqlDependencyEx)Get(form, "listener")).Stop();
            // The site name and the search text are filled in first; an Enter key-down on the
            // search box then runs the search.
            Get<TextBox>(form, "txtSiteName").Text = "Site " + tag;
            Get<TextBox>(form, "txtSearchAnything").Text = "S" + tag;
            Call(form, "txtSearchAnything_KeyDown", null, new KeyEventArgs(Keys.Enter));
            DataGridView grid = Get<DataGridView>(form, "dataGridStudies");
            // Assert.Single fails when the search finds no study or more than one, and the one row
            // must show "S" plus the tag.
            Assert.Equal("S" + tag, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["colStudy"].Value);
            grid.Rows[0].Selected = true;
            // The row is selected before the cell click at column 1, row 0, so the handler sees
            // the chosen study as the selected row.
            Call(form, "dataGridStudies_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
            return form;
        }

        /// <summary>The New button of the subjects screen's subject tool bar clicked.</summary>
        public static void New(Study_Subjects form)
        {
            // The New button is found by its caption, which comes from the current form resources,
            // so it matches whatever language they are in; First throws if no button has that
            // text.
            ToolBarButton add = Get<ToolBar>(form, "toolSubject").Buttons.Cast<ToolBarButton>().First(b => b.Text == Program.m_FormResources.GetString("strNewLBL"));
            Call(form, "toolSubject_ButtonClick", null, new ToolBarButtonClickEventArgs(add));
        }

        /// <summary>A new subject entered in the subjects screen and saved (OK).</summary>
        public static void NewSubject(Study_Subjects form, string id, string last)
        {
            New(form);
            Get<TextBox>(form, "txt_ID").Text = id;
            Get<TextBox>(form, "txtLast").Text = last;
            Get<TextBox>(form, "txtFirst").Text = "Anna";
            Get<TextBox>(form, "txtInitials").Text = "AL";
            CFDateTimePicker birth = Get<CFDateTimePicker>(form, "dateBirth");
            // IsNull is cleared before the value is set, so the picker holds a date and not an
            // empty value.
            birth.IsNull = false;
            birth.Value = new DateTime(1970, 5, 17);
            Get<TextBox>(form, "txtWeight").Text = "61";
            Get<TextBox>(form, "txtHeight").Text = "170";
            // Index 1 is the race that the subject test later expects to be stored as Caucasian,
            // so the combo's order must keep it there.
            Get<ComboBox>(form, "comboRace").SelectedIndex = 1;
            Get<TextBox>(form, "txtRandomization").Text = "R1";
            Get<TextBox>(form, "textSequence").Text = "1";
            Get<RadioButton>(form, "rbF").Checked = true;
            // The OK handler saves the subject; any message box it shows is closed by the idle
            // handler and recorded in Boxes.
            Click(form, "btnOK_Click");
        }

        /// <summary>Closes the main window with the form; the form's pop-ups are disposed here, not left to the finalizer.</summary>
        public static void Close(MainFrame main, Form form)
        {
            // Walks the whole type chain, since private Popup fields of base classes are not
            // returned for the derived type. Each non-null popup is closed and disposed; then the
            // form and the main window are disposed.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
                foreach (PopupControl.Popup popup in t.GetFields(Any).Where(f => typeof(PopupControl.Popup).IsAssignableFrom(f.FieldType))
                    .Select(f => f.GetValue(form)).OfType<PopupControl.Popup>())
                {
                    popup.Close();
                    popup.Dispose();
                }
            form.Dispose();
            // The main window is disposed but stays in Mains.
            main.Dispose();
        }
    }

    /// <summary>
    /// xUnit shares one AppFixture across the tests of this class but creates a new instance, with
    /// a new tag, for each test, and calls Dispose after each one.
    /// </summary>
    public class StudyJobsTests : IClassFixture<AppFixture>, IDisposable
    {
        /// <summary>
        /// Eight hex characters taken from a new GUID keep each test's studies, sites and subjects
        /// apart in the shared database; searches by "S" plus the tag find them.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly AppFixture m_fixture;

        public StudyJobsTests(AppFixture fixture)
        {
            m_fixture = fixture;
            // Turns on the idle handler's answering of dialogs for this test only.
            Jobs.Active = true;
        }

        public void Dispose()
        {
            Jobs.Active = false;
            // Answer goes back to Cancel, so a test that agreed to prompts does not carry that
            // answer into the next one.
            Jobs.Answer = DialogResult.Cancel;
        }

        [Fact]
        public void AStudyEnteredInTheStudyFormIsStoredWithItsSitePlanQuestionsAndFields()
        {
            string conn = Program.m_db.ConnectionString;
            // One property each of kinds 6, 7 and 8, named "P<kind> <tag>", so the Investigator,
            // Sponsor and Facility combos below have an entry to pick.
            foreach (int kind in new[] { 6, 7, 8 })
                Assert.True(new Property("P" + kind + " " + m_tag, kind).insert(conn));
            Property site = Jobs.Site(m_tag);
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.Open<StudyView>(main, "btnStudies_Click", "m_StudyView");

            // Adding a study readies the form's fields and grids for a new study before they are
            // filled in.
            Jobs.Tool(view, "toolStudy_ButtonClick", "toolBarAddStudy");
            Jobs.Get<TextBox>(view, "textStudy").Text = "S" + m_tag;
            Jobs.Get<TextBox>(view, "textTitle").Text = "Title " + m_tag;
            Jobs.Get<TextBox>(view, "textSummary").Text = "Night blood pressure";
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textInvestigator"), "P6 " + m_tag);
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textSponsor"), "P7 " + m_tag);
            Jobs.Pick(Jobs.Get<ComboBox>(view, "comboFacility"), "P8 " + m_tag);
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textProtocol"), "Observational");
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textPhase"), "Phase II");
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textStStatus"), "Recruiting");
            Jobs.Pick(Jobs.Get<ComboBox>(view, "textPurpose"), "Diagnostic");
            foreach (string date in new[] { "dateStart", "dateCompletion" })
            {
                CFDateTimePicker picker = Jobs.Get<CFDateTimePicker>(view, date);
                picker.IsNull = false;
                // Both the start and completion dates are set to yesterday.
                picker.Value = DateTime.Today.AddDays(-1);
            }
            // Read as a plain Control and given Text "12", which is stored as TotalSubjects 12.
            Jobs.Get<Control>(view, "numericTextTotal").Text = "12";
            Jobs.Get<ListBox>(view, "listBoxSites").SelectedItem = site.Name;
            // Selecting the site and calling the Move handler moves it into the study's sites.
            Jobs.Click(view, "btnMove_Click");
            Jobs.Get<TextBox>(view, "txtPlan").Text = "Visit 1";
            Jobs.Click(view, "btnAdd_Click");
            Jobs.Get<TextBox>(view, "textPrereqQuestion").Text = "Fasting";
            Jobs.Click(view, "btnAddPrereq_Click");
            foreach (string question in new[] { "Smoker", "Diabetic" })
            {
                Jobs.Get<TextBox>(view, "textQuestion").Text = question;
                // Each question is typed and then added, so the questionnaire keeps the order
                // Smoker, Diabetic.
                Jobs.Click(view, "btnAddQuesioneer_Click");
            }
            DataGridView fields = Jobs.Get<DataGridView>(view, "dataGridFields");
            DataGridViewRow gender = fields.Rows.Cast<DataGridViewRow>().First(r => "Gender".Equals(r.Cells["fieldName"].Value));
            // The Gender row's Mandatory cell is set to the string "False" while its Visible cell
            // keeps its default, so the stored field reads True, False.
            gender.Cells["fieldMeasurement2"].Value = "False";
            // The OK handler stores the study together with its site, plan, prerequisite,
            // questions and fields.
            Jobs.Click(view, "btnOK_Click_2");

            // Searched by study ID at this site, so only a study linked to the site can be found.
            Program.m_db.searchStudies("S" + m_tag, "", site.ID);
            Study st = Assert.IsType<Study>(Assert.Single(Jobs.Items<ObjectDB>()));
            // Expected values run Title, Sponsor (P7), Investigator (P6), Facility (P8), Phase,
            // matching the second array's order.
            Assert.Equal(new[] { "Title " + m_tag, "P7 " + m_tag, "P6 " + m_tag, "P8 " + m_tag, "Phase II" },
                new[] { st.Title, st.Sponsor, st.Investigator, st.Facility, st.Phase });
            Assert.Equal(12, st.TotalSubjects);
            Program.m_db.getPlanTests((int)st.ID);
            Assert.Equal("Visit 1", Assert.Single(Jobs.Items<PlanTest>()).PlanName);
            Program.m_db.getQuestionnaire((int)st.ID);
            Assert.Equal(new[] { "Smoker", "Diabetic" }, Jobs.Items<ObjectDB>().Select(q => q.Name));
            Program.m_db.getPrerequisites((int)st.ID);
            Assert.Equal("Fasting", Assert.Single(Jobs.Items<ObjectDB>()).Name);
            Program.m_db.getFields_Objects((int)st.ID);
            ObjectDB field = Jobs.Items<ObjectDB>().Single(f => f.Name == "Gender");
            Assert.Equal(new[] { "True", "False" }, new[] { field.CombinedField, field.CombinedField2 });
            // Covers every box recorded since Boxes was last cleared; null entries are skipped.
            Assert.DoesNotContain(Jobs.Boxes, b => b != null && b.Contains("Study_InitStudyInformationError"));
            Jobs.Close(main, view);
        }

        [Fact]
        public void TheFieldsGridHeadsTheFieldNameAndShowsEachMandatoryField()
        {
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.Open<StudyView>(main, "btnStudies_Click", "m_StudyView");
            Jobs.Tool(view, "toolStudy_ButtonClick", "toolBarAddStudy");
            DataGridView fields = Jobs.Get<DataGridView>(view, "dataGridFields");
            // The name column's header must be the "Field" resource text.
            Assert.Equal(Program.m_FormResources.GetString("Field"), fields.Columns["fieldName"].HeaderText);
            DataGridViewRow gender = fields.Rows.Cast<DataGridViewRow>().First(r => "Gender".Equals(r.Cells["fieldName"].Value));
            // Joins the Gender row's Visible and Mandatory cells as, for example, "True/False".
            Func<string> visibleMandatory = () => gender.Cells["fieldMeasurement"].Value + "/" + gender.Cells["fieldMeasurement2"].Value;
            // Calls the content-click handler with the grid as sender, for the named column and
            // the Gender row.
            Action<string> click = column => Jobs.Call(view, "dataGridFields_CellContentClick", fields, new DataGridViewCellEventArgs(fields.Columns[column].Index, gender.Index));

            // unticking Visible unticks Mandatory; ticking Mandatory ticks Visible; Visible alone stays optional
            click("fieldMeasurement");
            Assert.Equal("False/False", visibleMandatory());
            click("fieldMeasurement2");
            Assert.Equal("True/True", visibleMandatory());
            click("fieldMeasurement2");
            Assert.Equal("True/False", visibleMandatory());
            Jobs.Close(main, view);
        }

        [Fact]
        public void AnEditedStudyIsSavedWhenTheUserAgreesOnChoosingAnother()
        {
            foreach (int kind in new[] { 6, 7, 8 })
                Assert.True(new Property("P" + kind + " " + m_tag, kind).insert(Program.m_db.ConnectionString));
            Property site = Jobs.Site(m_tag);
            // Two studies at the site, so that another one is there to select once the first has
            // been edited.
            Study st = Jobs.Study(m_tag, site, 5);
            Jobs.Study(m_tag + "b", site, 5);
            st.Investigator = "P6 " + m_tag; st.Sponsor = "P7 " + m_tag; st.Facility = "P8 " + m_tag;
            st.Protocol = "Observational"; st.Phase = "Phase II"; st.Status = "Recruiting"; st.Purpose = "Diagnostic";
            // The study is given the combo values created above and stored again.
            Assert.True(Program.m_db.insertStudy(st));
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.FindStudies(main, m_tag);
            ObjectListView studies = Jobs.Get<ObjectListView>(view, "m_listViewStudy");
            studies.SelectObjects(studies.Objects.Cast<Study>().Where(s => s.ID == st.ID).ToList());
            // Edit opens the selected study for change; its title is then altered without saving.
            Jobs.Tool(view, "toolStudy_ButtonClick", "toolBarEdit");
            Jobs.Get<TextBox>(view, "textTitle").Text = "Edited " + m_tag;
            Jobs.Boxes.Clear();
            // Boxes is cleared and the prompt will be answered OK, so the save prompt below is
            // both recorded and agreed to.
            Jobs.Answer = DialogResult.OK;

            // Selecting the other study while the edit is unsaved raises the save prompt.
            studies.SelectObjects(studies.Objects.Cast<Study>().Where(s => s.ID != st.ID).ToList());

            // Exactly one box is shown, the Study_SaveCurrentStudy prompt.
            Assert.Equal(new[] { Program.m_FormResources.GetString("Study_SaveCurrentStudy") }, Jobs.Boxes);
            Program.m_db.searchStudies("S" + m_tag, "", site.ID);
            Assert.Equal("Edited " + m_tag, Jobs.Items<Study>().Single(s => s.ID == st.ID).Title);
            Jobs.Close(main, view);
        }

        [Fact]
        public void ASiteTotalEditedSetsTheRemainingSubjects()
        {
            Property site = Jobs.Site(m_tag);
            Study st = Jobs.Study(m_tag, site, 5);
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.FindStudies(main, m_tag);
            ObjectListView studies = Jobs.Get<ObjectListView>(view, "m_listViewStudy");
            studies.SelectObjects(studies.Objects.Cast<Study>().ToList());
            Control remaining = Jobs.Get<Control>(view, "lblTotalSubjects");
            // With the study's 5 subjects all assigned to its one site, 5 - 5 leaves 0 remaining.
            Assert.Equal("0", remaining.Text);
            Jobs.Boxes.Clear();

            // the site's total edited and left without typing, then set to 3
            ObjectListView sites = Jobs.Get<ObjectListView>(view, "objectListSites");
            int total = Jobs.Get<OLVColumn>(view, "olvTotal").Index;
            sites.EditSubItem(sites.GetItem(0), total);
            // Finishing an edit left untyped must leave the remaining count at 0.
            Jobs.Call(sites, "FinishCellEdit", false);
            Assert.Equal("0", remaining.Text);
            sites.EditSubItem(sites.GetItem(0), total);
            // The cell editor is the list view's editControl field; typing 3 into it sets the
            // site's total to 3.
            Jobs.Get<Control>(sites, "editControl").Text = "3";
            Jobs.Call(sites, "FinishCellEdit", false);

            // 5 study subjects less the site's 3 leaves 2 remaining.
            Assert.Equal("2", remaining.Text);
            Assert.Equal(3, Jobs.Get<List<ObjectDB>>(view, "m_ObjectSelectedList").Single().Total);
            // The edit shows no message box.
            Assert.Empty(Jobs.Boxes);
            Jobs.Close(main, view);
        }

        [Fact]
        public void TheStudyFormExportsTheStudiesOfTheSiteChosenInItsSitePopup()
        {
            Property site = Jobs.Site(m_tag);
            Jobs.Study(m_tag, site, 5);
            // The export writes to the path held in this static field, so it is set before the
            // export runs.
            Program.m_ExportXMLFile = Path.Combine(Path.GetTempPath(), "studies-" + m_tag + ".xml");
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.FindStudies(main, m_tag);
            ObjectListView studies = Jobs.Get<ObjectListView>(view, "m_listViewStudy");
            studies.SelectObjects(studies.Objects.Cast<object>().ToList());

            Jobs.Tool(view, "toolStudy_ButtonClick", "toolBarExport");
            ComplexPopup popup = Jobs.Get<ComplexPopup>(view, "m_complexPopup");
            ListBox sites = Jobs.Get<ListBox>(popup, "listUsers");
            // Selecting by value chooses the site's entry, and the list's Text must then show the
            // site's name.
            sites.SelectedValue = (int)site.ID;
            Assert.Equal(site.Name, sites.Text);
            // A left click on the list runs the export for the chosen site.
            Jobs.Call(popup, "listUsers_MouseClick", sites, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            // The exported document's root must hold exactly one Study element, the study created
            // for the tag.
            XElement study = Assert.Single(XDocument.Load(Program.m_ExportXMLFile).Root.Elements("Study"));
            Assert.Equal("S" + m_tag, study.Element("StudyID").Value);
            Assert.Equal("Title " + m_tag, study.Element("Title").Value);
            Jobs.Close(main, view);
        }

        [Fact]
        public void ASubjectEnteredForAStudyAtItsSiteIsStoredWithTheStudysPlannedTestsAndItsStressVisitStarts()
        {
            Property site = Jobs.Site(m_tag);
            // The study allows 2 subjects, so the one subject added fits.
            Study st = Jobs.Study(m_tag, site, 2);
            // a cardio stress visit (PlanTestTypes 1)
            Assert.True(Program.m_db.insertPlanTest(new PlanTest { PlanName = "Visit 1", StageNumber = 1, TestType = 1 }, (int)st.ID));
            MainFrame main = Jobs.Main(m_fixture);
            Study_Subjects form = Jobs.Subjects(main, m_tag);

            Jobs.NewSubject(form, "pat-" + m_tag, "Lind");

            // Subjects of this study at this site; exactly one must be stored.
            Program.m_db.searchForSubjects(st.ID, site.ID, "");
            Site_Subject subject = Assert.IsType<Site_Subject>(Assert.Single(Jobs.Items<ObjectDB>()));
            Assert.Equal(new[] { "pat-" + m_tag, "Lind", "Anna", "Caucasian" }, new[] { subject.SubjectID, subject.LastName, subject.FirstName, subject.Race });
            Assert.Equal(new DateTime(1970, 5, 17), subject.BirthDate);
            // The stored subject must have one planned test, the study's Visit 1.
            Program.m_db.getPlanTestsAnswers((int)st.ID, (int)subject.ID);
            Assert.Equal("Visit 1", Assert.Single(Jobs.Items<PlanTest>()).PlanName);
            // The screen's own subject list must include the new subject as well.
            Assert.Contains(Jobs.Get<List<Site_Subject>>(form, "m_Site_Subjects"), s => s.SubjectID == "pat-" + m_tag);

            // the visit's Test starts the stress program with the visit's ID
            string args = Path.Combine(Path.GetTempPath(), "ext-" + m_tag + ".args");
            // The variable names the file into which the started program's arguments are to be
            // written.
            Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", args);
            try
            {
                ObjectListView plans = Jobs.Get<ObjectListView>(form, "objectListPlanTest");
                plans.SelectObjects(plans.Objects.Cast<object>().ToList());
                Jobs.Click(form, "btnTest_Click");
                // Polls every 100 ms for up to 10 seconds until the file appears.
                for (DateTime end = DateTime.Now.AddSeconds(10); !File.Exists(args) && DateTime.Now < end; )
                    System.Threading.Thread.Sleep(100);
                // When the file never appears, null is compared with the expected array and the
                // test fails; otherwise the file must hold one line, the visit's ID.
                Assert.Equal(new[] { ((PlanTest)plans.SelectedObjects[0]).ID.ToString() }, File.Exists(args) ? File.ReadAllLines(args) : null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", null);
                // Clears the variable for later tests; File.Delete does not throw when the file is
                // missing.
                File.Delete(args);
            }
            Jobs.Close(main, form);
        }

        [Fact]
        public void AStudyOfOneSubjectTakesNoSecond()
        {
            Property site = Jobs.Site(m_tag);
            // The study allows exactly 1 subject.
            Jobs.Study(m_tag, site, 1);
            MainFrame main = Jobs.Main(m_fixture);
            Study_Subjects form = Jobs.Subjects(main, m_tag);
            Jobs.NewSubject(form, "pat-" + m_tag, "First");
            Jobs.Boxes.Clear();

            // A second New at the subject limit shows the strSubjectLicenseMsg box.
            Jobs.New(form);

            Assert.Equal(new[] { Program.m_FormResources.GetString("strSubjectLicenseMsg") }, Jobs.Boxes);
            // The screen's subject list still holds only the first subject.
            Assert.Equal(new[] { "pat-" + m_tag }, Jobs.Get<List<Site_Subject>>(form, "m_Site_Subjects").Select(s => s.SubjectID));
            Jobs.Close(main, form);
        }

        [Fact]
        public void ASubjectIDTheStudyHasAtTheSiteIsNotAddedTwice()
        {
            Property site = Jobs.Site(m_tag);
            // The study allows 3 subjects, so the limit is not what stops the second entry.
            Study st = Jobs.Study(m_tag, site, 3);
            MainFrame main = Jobs.Main(m_fixture);
            Study_Subjects form = Jobs.Subjects(main, m_tag);

            Jobs.NewSubject(form, "pat-" + m_tag, "First");
            Jobs.Boxes.Clear();
            // Same subject ID at the same study and site, with a different last name.
            Jobs.NewSubject(form, "pat-" + m_tag, "Second");

            // The strSaveMsg box must be among the boxes shown, and other boxes may appear too.
            Assert.Contains(Program.m_FormResources.GetString("strSaveMsg"), Jobs.Boxes);
            Program.m_db.searchForSubjects(st.ID, site.ID, "");
            // The one stored subject keeps the first entry's last name.
            Assert.Equal("First", Assert.IsType<Site_Subject>(Assert.Single(Jobs.Items<ObjectDB>())).LastName);
            Jobs.Close(main, form);
        }

        [Fact]
        public void AStudyWithNoSitesOffersNoSiteToExportAndIsNotShownAtAnySite()
        {
            Property site = Jobs.Site(m_tag);
            // The "b" study sits at the site; the study for the bare tag is stored with no site.
            Jobs.Study(m_tag + "b", site, 4);
            Study lone = Jobs.Study(m_tag, null, 4);
            MainFrame main = Jobs.Main(m_fixture);
            StudyView view = Jobs.FindStudies(main, m_tag);
            ObjectListView studies = Jobs.Get<ObjectListView>(view, "m_listViewStudy");
            // The search for "S" plus the tag lists both studies, the "b" one too, and sorting
            // makes the order fixed.
            Assert.Equal(new[] { "S" + m_tag, "S" + m_tag + "b" }, studies.Objects.Cast<Study>().Select(s => s.StudyID).OrderBy(s => s));
            studies.SelectObjects(studies.Objects.Cast<Study>().Where(s => s.ID == lone.ID).ToList());

            Jobs.Tool(view, "toolStudy_ButtonClick", "toolBarExport");

            ListBox sites = Jobs.Get<ListBox>(Jobs.Get<ComplexPopup>(view, "m_complexPopup"), "listUsers");
            // The export popup offers no site for a study that has none.
            Assert.Equal(0, sites.Items.Count);
            Program.m_db.searchStudiesBySite(site.ID, "");
            // Listing the site's studies leaves out the study without sites.
            Assert.DoesNotContain(Jobs.Items<Study>(), s => s.ID == lone.ID);
            Jobs.Close(main, view);
        }

        [Fact]
        public void TheStudySummaryListsEachStudyWithItsTitleStatusAndSubjects()
        {
            // A study without a site and with 7 subjects must still appear in the summary.
            Jobs.Study(m_tag, null, 7);
            MainFrame main = Jobs.Main(m_fixture);

            MedicalStudySummary summary = Jobs.Open<MedicalStudySummary>(main, "btSummary_Click", "m_SummaryView");

            DataGridViewRow row = Jobs.Get<DataGridView>(summary, "gridStudies").Rows.Cast<DataGridViewRow>()
                .Single(r => ("S" + m_tag).Equals(r.Cells["Study"].Value));
            // The cells are compared with Equals, so the Subjects cell must hold the integer 7
            // rather than the text "7".
            Assert.Equal(new object[] { "Title " + m_tag, "Active", 7 }, new[] { row.Cells["Title"].Value, row.Cells["Status"].Value, row.Cells["Subjects"].Value });
            Jobs.Close(main, summary);
        }
    }
}
