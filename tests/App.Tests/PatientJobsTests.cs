// Tests of the patient jobs of the Patients button (PatientView, PatientDet, MergeForm, the group pop-up, the
// external patient list, the work-list search and the start of an outside acquisition program), through the
// forms' own handlers against the SQL Server stand-in that EMS_SQL_SERVER names. Modal dialogs the handlers
// open are answered by a Driver on Application.Idle. Every patient carries a tag of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication;
using EMSDB_dll;
using EvdaTix;
using VistaButtonTest;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so the tag, the
    /// stray-box driver and the Program settings below are set up again for every test, while the
    /// AppFixture is shared by the whole class.
    /// </summary>
    public class PatientJobsTests : IClassFixture<AppFixture>, IDisposable
    {
        private readonly AppFixture m_fixture;
        /// <summary>
        /// The first eight hex digits of a GUID in "N" form, added to the IDs, names and groups
        /// each test creates so that searches in the shared database find only this test's rows.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Field initializers run before the constructor body, so this driver is pushed first and
        /// sits below every driver a test makes. Its act takes no form, so any message box that
        /// opens while it is on top is answered OK and logged in Driver.Stray.
        /// </summary>
        private readonly Driver m_stray = new Driver(f => false);

        public PatientJobsTests(AppFixture fixture)
        {
            m_fixture = fixture;
            // a workstation user may edit and delete patients (PatientView.m_listViewPatient_SelectionChanged)
            Program.m_username = fixture.User;
            Program.m_password = AppFixture.Password;
            Program.m_type = "Workstation";
            // Stray is static and shared by all tests; it is emptied here so that a box from an
            // earlier test does not fail this one.
            Driver.Stray.Clear();
            // A MainFrame is constructed only while Program.m_mainframe is still null.
            if (Program.m_mainframe == null)
                new MainFrame();
        }

        public void Dispose()
        {
            // The stray driver is taken off Application.Idle before the check, so no box can be
            // added to Stray after the assertion.
            m_stray.Dispose();
            Assert.Empty(Driver.Stray);
        }

        #region helpers

        private static string Conn { get { return Program.m_db.ConnectionString; } }

        /// <summary>
        /// Reads a public or private instance field by name. GetField returns null for an unknown
        /// name, so a misspelt name ends in a NullReferenceException here.
        /// </summary>
        private static object get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static T get<T>(object o, string name) { return (T)get(o, name); }

        private static object call(object o, string name, params object[] args)
        {
            // Picks the first method with that name and that number of parameters; overloads with
            // the same count are not told apart.
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        private static void click(object form, string handler)
        {
            // Calls a click handler the way a click would, with a null sender and empty event
            // arguments.
            call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>A click on a button of the patient tool bar.</summary>
        private static void toolPat(PatientView view, string button)
        {
            // The event arguments carry the view's own ToolBarButton field, which is what the
            // shared tool bar handler receives.
            call(view, "toolPat_ButtonClick", null, new ToolBarButtonClickEventArgs(get<ToolBarButton>(view, button)));
        }

        private Patient patient(string id, string last, string first, DateTime birth, uint sex, uint group)
        {
            Patient p = new Patient(0, id, last, first, birth, sex, 0, 0, group, "", "", "", "", "", "", "", "", "");
            Assert.True(p.saveToDB(Conn, 0));
            Assert.True(p.ID > 0);
            return p;
        }

        private Patient patient(string id, string last, string first)
        {
            // The short form gives every patient the same birth date, sex 2 and group 0.
            return patient(id, last, first, new DateTime(1970, 1, 1), 2, 0);
        }

        private static Patient[] patients(string sql)
        {
            // searchPatients runs the SQL, and the DataBaseClass is then enumerated as the list of
            // Patient rows it found.
            DataBaseClass db = new DataBaseClass(Program.m_paramDB, Conn);
            db.searchPatients(sql);
            List<Patient> list = new List<Patient>();
            foreach (object o in db)
                list.Add((Patient)o);
            return list.ToArray();
        }

        private static Patient[] patientsByLast(string last)
        {
            DataBaseClass db = new DataBaseClass(Program.m_paramDB, Conn);
            // The SQL is built from a Patient that has only its last name set, the same condition
            // used to read back the rows a test saved.
            return patients(db.getSQLByPatient(new Patient { LastName = last }, true));
        }

        /// <summary>A record without a file yet (an order) of the patient.</summary>
        private static Test record(Patient p, string order, string location, int type = Common.FILETYPE_NBP)
        {
            Test t = new Test();
            t.PatientID = p.ID;
            t.Type = type;
            t.TestDateTime = new DateTime(2024, 5, 6, 7, 8, 0);
            t.Order = order;
            t.Location = location;
            // saveToDB returns the new row's ID as an int. It must be positive, and it is stored
            // as the uint ID of the record.
            int id = t.saveToDB(false, Conn);
            Assert.True(id > 0);
            t.ID = (uint)id;
            return t;
        }

        private uint group(string name)
        {
            Group g = new Group(0, name);
            // The group must both insert and then be found again before its ID is returned.
            Assert.True(g.insert(Conn));
            Assert.True(g.isExist(Conn));
            return g.ID;
        }

        private static string[] listed(PatientView view)
        {
            // IDNumbers of the rows the list holds, in list order; callers sort them when the
            // order is not fixed.
            return view.m_listViewPatient.Objects.Cast<Patient>().Select(p => p.IDNumber).ToArray();
        }

        private static void search(PatientView view)
        {
            click(view, "btOK_Click");
        }

        private static void select(PatientView view, params Patient[] pats)
        {
            // The list holds fresh Patient objects read from the database, so matching is by
            // database ID and not by reference. DoEvents lets the messages the selection posts be
            // handled before the caller goes on.
            view.m_listViewPatient.SelectObjects(view.m_listViewPatient.Objects.Cast<Patient>().Where(p => pats.Any(x => x.ID == p.ID)).ToList());
            Application.DoEvents();
        }

        private static List<Property> columns(BrightIdeasSoftware.ObjectListView list, string name)
        {
            // ListObject is not public, so it is found by name in the program's assembly, built
            // around the given list, and asked for the columns of the named section.
            object lo = Activator.CreateInstance(typeof(Program).Assembly.GetType("EMSApplication.ListObject"), list);
            return (List<Property>)call(lo, "initListViewFields", name);
        }

        /// <summary>
        /// The patient view as the Patients button shows it (its columns read as MainFrame.initViews reads
        /// them), listing the patients whose last name contains the given text.
        /// </summary>
        private static PatientView viewOf(string last)
        {
            // No patient is passed, so the view starts with no patient selected; the columns are
            // set before Show and the search runs only after the window is up.
            PatientView view = new PatientView(new VistaButton(), null);
            view.m_ListColumnsPatients = columns(view.m_listViewPatient, "PATIENT");
            view.m_ListColumnsRecords = columns(view.m_listViewTest, "RECORDS");
            view.Show();
            Application.DoEvents();
            get<TextBox>(view, "txtLast").Text = last;
            search(view);
            return view;
        }

        /// <summary>
        /// Answers the dialogs a handler opens while it runs (Application.Idle of its modal loop). The last one
        /// made acts; a message box it leaves is answered OK and counted as a stray box, so an unexpected
        /// message shows as a failure instead of a box that waits.
        /// </summary>
        private sealed class Driver : IDisposable
        {
            /// <summary>
            /// Message box texts that no driver's act accepted; the test instance's Dispose asserts
            /// it is empty.
            /// </summary>
            public static readonly List<string> Stray = new List<string>();
            /// <summary>
            /// The top of a stack of drivers; only the top one acts, so a driver made inside
            /// another one's act takes over until it is disposed.
            /// </summary>
            private static Driver s_top;
            private readonly Driver m_below;
            private readonly Func<Form, bool> m_act;
            /// <summary>
            /// Forms this driver has already handled, so a form that stays open after the act is
            /// not acted on again at each idle.
            /// </summary>
            private readonly HashSet<Form> m_done = new HashSet<Form>();
            /// <summary>
            /// Texts of the message boxes this driver's own act accepted, in the order they came.
            /// </summary>
            public readonly List<string> Boxes = new List<string>();

            /// <param name="act">acts on a shown form; true when done with it</param>
            public Driver(Func<Form, bool> act)
            {
                m_act = act;
                m_below = s_top;
                s_top = this;
                // Every driver stays subscribed while it lives; those that are not on top return
                // at once in onIdle.
                Application.Idle += onIdle;
            }

            private void onIdle(object sender, EventArgs e)
            {
                if (s_top != this)
                    return;
                // The open forms are copied first, because acting on a form can open or close
                // others while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Visible || m_done.Contains(f))
                        continue;
                    // The text is read before the act, because answering the box closes it.
                    string text = isBox(f) ? MessageBoxText.Of(f) : null;
                    // marked before it acts: the handler it runs may open the next dialog in a loop of its own
                    m_done.Add(f);
                    if (m_act(f))
                    {
                        if (text != null)
                            Boxes.Add(text);
                        // Only one form is handled on each idle; the next one is seen on a later
                        // idle, after the box or dialog that was answered has closed.
                        return;
                    }
                    if (text != null)
                    {
                        Stray.Add(text);
                        // An unexpected box is still answered OK so that the handler's modal loop
                        // ends and the test goes on.
                        answer(f, DialogResult.OK);
                        return;
                    }
                    // A form that is not a box and that the act declined is unmarked, so it is
                    // offered to the act again on the next idle.
                    m_done.Remove(f);
                }
            }

            public void Dispose()
            {
                Application.Idle -= onIdle;
                // Popping assumes drivers are disposed in the reverse order of their creation, as
                // the using blocks in the tests do.
                s_top = m_below;
            }
        }

        /// <summary>Presses Merge; a merge dialog that stays open (the merge refused) is cancelled.</summary>
        private static bool merge(Form f)
        {
            get<Button>(f, "btnMerge").PerformClick();
            // When the merge is refused the dialog keeps no OK result, and Cancel ends it so that
            // the calling handler can return.
            if (f.DialogResult != DialogResult.OK)
                get<Button>(f, "btnCancel").PerformClick();
            // Always true, so the driver treats the merge dialog as handled whether or not the
            // merge was accepted.
            return true;
        }

        /// <summary>
        /// Message boxes are recognised only by their type name containing "MessageBox".
        /// </summary>
        private static bool isBox(Form f) { return f.GetType().Name.Contains("MessageBox"); }

        private static bool answer(Form f, DialogResult result)
        {
            // Setting DialogResult on a form shown modally ends its modal loop. The method returns
            // true so that it can close a chain of && in a driver's act.
            f.DialogResult = result;
            return true;
        }

        /// <summary>Fills the personal fields of the patient dialog and presses OK; a dialog that stays open (the patient refused) is cancelled.</summary>
        private static bool fillAndOk(Form f, string id, string last, string first)
        {
            // A null argument leaves that field as the dialog filled it, which lets the edit tests
            // change one field only.
            if (id != null) get<TextBox>(f, "txt_ID").Text = id;
            if (last != null) get<TextBox>(f, "txtLast").Text = last;
            if (first != null) get<TextBox>(f, "txtFirst").Text = first;
            // The male button is always checked, so each patient saved through the dialog is male.
            get<RadioButton>(f, "rbM").Checked = true;
            click(f, "btnOK_Click");
            if (f.DialogResult != DialogResult.OK)
                answer(f, DialogResult.Cancel);
            return true;
        }

        #endregion

        [Fact]
        public void Search_ListsThePatientsOfTheEnteredNameAndSex()
        {
            // Both patients share a last name but differ in sex; the third has another last name
            // and must not be listed.
            Patient anna = patient("A" + m_tag, "Srch" + m_tag, "Anna", new DateTime(1960, 3, 4), 0, 0);
            Patient ben = patient("B" + m_tag, "Srch" + m_tag, "Ben", new DateTime(1990, 5, 6), 1, 0);
            patient("C" + m_tag, "Other" + m_tag, "Cid");

            PatientView view = viewOf("Srch" + m_tag);
            // The list order is not part of the check, so the IDs are sorted first.
            Assert.Equal(new[] { anna.IDNumber, ben.IDNumber }, listed(view).OrderBy(s => s).ToArray());

            get<CheckBox>(view, "checkMale").Checked = true;
            search(view);
            Assert.Equal(new[] { ben.IDNumber }, listed(view));
            // the list's ID and First columns show the patient's ID and first name
            BrightIdeasSoftware.OLVListItem row = view.m_listViewPatient.GetItem(0);
            // Each cell is read at the index of the column header stored in the view's olvID and
            // olvFirst fields, so the check holds wherever those columns sit.
            Assert.Equal(new[] { ben.IDNumber, "Ben" }, new[] { "olvID", "olvFirst" }.Select(c => row.SubItems[get<ColumnHeader>(view, c).Index].Text));
        }

        [Fact]
        public void SearchCondition_IsBuiltFromIdGroupAndBirthRange()
        {
            string grp = "G" + m_tag;
            uint gid = group(grp);
            Patient anna = patient("A" + m_tag, "Cond" + m_tag, "Anna", new DateTime(1960, 3, 4), 0, gid);
            Patient ben = patient("B" + m_tag, "Cond" + m_tag, "Ben", new DateTime(1990, 5, 6), 1, 0);
            // The view is neither shown nor given columns; only its search condition and the
            // listed objects are checked.
            PatientView view = new PatientView(new VistaButton(), null);

            // the ID is looked for inside the patients' IDs, the fields are joined with AND
            get<TextBox>(view, "txtID").Text = m_tag;
            // Both IDs are a letter followed by the tag, so both patients match. The ID stays
            // entered for the rest of the test and keeps every search to this test's patients.
            search(view);
            Assert.Equal(new[] { anna.IDNumber, ben.IDNumber }, listed(view).OrderBy(s => s).ToArray());
            get<TextBox>(view, "txtFirst").Text = "Ben";
            search(view);
            Assert.Equal(new[] { ben.IDNumber }, listed(view));

            get<TextBox>(view, "txtFirst").Text = "";
            get<ComboBox>(view, "comboGroup").Text = grp;
            search(view);
            // Only Anna was saved in the new group; Ben has group 0.
            Assert.Equal(new[] { anna.IDNumber }, listed(view));

            get<ComboBox>(view, "comboGroup").Text = "";
            get<CheckBox>(view, "checkBirth").Checked = true;
            get<CFDateTimePicker>(view, "dateTimeFrom").Value = new DateTime(1985, 1, 1);
            // The range from 1985 to 1995 holds Ben's 1990 birth date but not Anna's 1960 one.
            get<CFDateTimePicker>(view, "dateTimeTo").Value = new DateTime(1995, 1, 1);
            search(view);
            Assert.Equal(new[] { ben.IDNumber }, listed(view));
        }

        [Fact]
        public void RecordList_IsReloadedWhenTheRecordsTableChanges()
        {
            Patient p = patient("R" + m_tag, "Brok" + m_tag, "Rita");
            // as the GDT hand-off opens the view on its patient: listed, selected, the change listener started
            PatientView view = new PatientView(new VistaButton(), p);
            view.m_ListColumnsPatients = columns(view.m_listViewPatient, "PATIENT");
            view.m_ListColumnsRecords = columns(view.m_listViewTest, "RECORDS");
            view.Show();
            try
            {
                Application.DoEvents();
                Assert.Equal(new[] { p.ID }, view.m_listViewPatient.SelectedObjects.Cast<Patient>().Select(x => x.ID).ToArray());
                Assert.Equal(0, view.m_listViewTest.GetItemCount());
                // The record is written straight to the database and not through the view, so only
                // the view's change listener can bring it into the list.
                record(p, "", "");
                // The list is polled for up to 15 seconds, pumping messages every 100 ms so that
                // the reload can reach the window thread.
                DateTime end = DateTime.Now.AddSeconds(15);
                while (view.m_listViewTest.GetItemCount() == 0 && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal(1, view.m_listViewTest.GetItemCount());
            }
            finally
            {
                // Closed even when an assertion fails, so the window does not stay open into later
                // tests.
                view.Close();
            }
        }

        [Fact]
        public void NewPatient_IsSavedFromThePatientDialogAndSelected()
        {
            PatientView view = viewOf("New" + m_tag);
            // each field the user goes to keeps the focus (under Mono the page's Enter comes on every move)
            List<string> focused = new List<string>();
            // Each field is focused in turn, messages are pumped, and the name of the dialog's
            // active control is noted before the patient is filled in and saved.
            Func<Form, bool> fields = f =>
            {
                foreach (string name in new[] { "txtLast", "txtFirst", "txtMRN" })
                {
                    get<TextBox>(f, name).Focus();
                    Application.DoEvents();
                    focused.Add(((ContainerControl)f).ActiveControl.Name);
                }
                return fillAndOk(f, "N" + m_tag, "New" + m_tag, "Nora");
            };
            // The act takes only the patient dialog; any message box while it runs counts as a
            // stray and fails the test in Dispose.
            using (new Driver(f => f is PatientDet && fields(f)))
                toolPat(view, "toolBarNew");

            Assert.Equal(new[] { "txtLast", "txtFirst", "txtMRN" }, focused);

            Patient saved = patientsByLast("New" + m_tag).Single();
            Assert.Equal("N" + m_tag, saved.IDNumber);
            Assert.Equal("Nora", saved.FirstName);
            // Male because fillAndOk always checks rbM.
            Assert.Equal((uint)Patient.Gender.Male, saved.Sex);
            Assert.Equal(new[] { saved.ID }, view.m_listViewPatient.SelectedObjects.Cast<Patient>().Select(x => x.ID).ToArray());
        }

        [Fact]
        public void PatientDialog_RefusesAnEmptyPatientAndOneThatExists()
        {
            patient("E" + m_tag, "Exist" + m_tag, "Eva");
            PatientView view = viewOf("Exist" + m_tag);
            // The count of all patients before the two attempts, compared at the end to show that
            // neither attempt saved a row.
            int before = patients("").Length;

            // each refused patient stays in the dialog until the user cancels it
            PatientDet emptyDet = null, twiceDet = null;
            // Boxes are answered OK and logged in this driver's Boxes. The dialog is saved with
            // its fields as it opened them, and the dialog is kept for the check on its result.
            Driver empty = new Driver(f => isBox(f) ? answer(f, DialogResult.OK) : f is PatientDet && fillAndOk(emptyDet = (PatientDet)f, null, null, null));
            using (empty)
                toolPat(view, "toolBarNew");
            // The same ID, last and first name as the patient made above.
            Driver twice = new Driver(f => isBox(f) ? answer(f, DialogResult.OK) : f is PatientDet && fillAndOk(twiceDet = (PatientDet)f, "E" + m_tag, "Exist" + m_tag, "Eva"));
            using (twice)
                toolPat(view, "toolBarNew");

            // Each attempt must show exactly one box, with the resource text of its own refusal.
            Assert.Equal(new[] { Program.m_FormResources.GetString("patientExistsWarning.Text") }, empty.Boxes);
            Assert.Equal(new[] { Program.m_FormResources.GetString("patientExists.Text") }, twice.Boxes);
            Assert.Equal(new[] { DialogResult.Cancel, DialogResult.Cancel }, new[] { emptyDet.DialogResult, twiceDet.DialogResult });
            Assert.Single(patientsByLast("Exist" + m_tag));
            Assert.Equal(before, patients("").Length);
        }

        [Fact]
        public void EditedPatient_IsSavedFromThePatientDialogInItsGroup()
        {
            uint gid = group("E" + m_tag);
            Patient p = patient("D" + m_tag, "Edit" + m_tag, "Dora", new DateTime(1970, 1, 1), 0, gid);
            PatientView view = viewOf("Edit" + m_tag);
            // Opening edits the selected patient, so it must be selected first.
            select(view, p);
            using (new Driver(f => f is PatientDet && fillAndOk(f, null, null, "Dorothea")))
                toolPat(view, "toolBarOpen");

            Patient saved = patientsByLast("Edit" + m_tag).Single();
            Assert.Equal(p.ID, saved.ID);
            Assert.Equal("Dorothea", saved.FirstName);
            // Only the first name was changed; the group the patient was saved with must be kept.
            Assert.Equal(gid, saved.Group);
            Assert.Equal("Dorothea", ((Patient)view.m_listViewPatient.SelectedObjects[0]).FirstName);

            // a patient with ABPM records is saved only when the user confirms the question
            Patient abpm = patient("A" + m_tag, "Edit" + m_tag, "Abe");
            record(abpm, "", "", Common.FILETYPE_ABPM);
            search(view);
            select(view, abpm);
            // Every box is answered Cancel, so the question about the ABPM patient is declined.
            Driver asked = new Driver(f => isBox(f) ? answer(f, DialogResult.Cancel) : f is PatientDet && fillAndOk(f, null, null, "Abraham"));
            using (asked)
                toolPat(view, "toolBarOpen");
            Assert.Equal(new[] { Program.m_FormResources.GetString("idDeleteExists.Text") }, asked.Boxes);
            // Declining the question leaves the stored first name as it was.
            Assert.Equal("Abe", patientsByLast("Edit" + m_tag).Single(x => x.ID == abpm.ID).FirstName);
        }

        [Fact]
        public void IdOfAnotherPatient_MergesOnlyAfterTheUserIsConfirmed()
        {
            Patient keep = patient("K" + m_tag, "Merge" + m_tag, "Kim");
            Patient dup = patient("X" + m_tag, "Merge" + m_tag, "Kim");
            PatientView view = viewOf("Merge" + m_tag);
            // Fills the user name and password of the log-in dialog and presses its OK button.
            Func<Form, string, string, bool> login = (f, user, pw) =>
            {
                ((Login)f).txtUserName.Text = user;
                f.Controls.Find("txtPassword", true)[0].Text = pw;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            };

            // another user's log-in refuses the merge: the dialog stays until cancelled, nothing changes
            User other = new User("o" + m_tag, "o" + m_tag, "Pw-o", "PHYSICIAN", DateTime.Today);
            Assert.True(other.insert(Conn));
            select(view, dup);
            // Giving the duplicate the ID of the kept patient leads through the merge dialog to a
            // log-in. The other user's log-in ends in an error box answered OK, and the merge
            // dialog is then cancelled.
            Driver refused = new Driver(f =>
                f is PatientDet ? fillAndOk(f, keep.IDNumber, null, null)
                : f is MergeForm ? merge(f)
                : f is Login ? login(f, other.UserName, "Pw-o")
                : isBox(f) && answer(f, DialogResult.OK));
            using (refused)
                toolPat(view, "toolBarOpen");
            Assert.Equal(2, patientsByLast("Merge" + m_tag).Length);
            // Contains rather than Equal, since the refusal may show other boxes besides the merge
            // error.
            Assert.Contains(Program.m_FormResources.GetString("mergeErr"), refused.Boxes);

            // the user of the session confirms: the patient without records goes into the one of that ID
            select(view, patientsByLast("Merge" + m_tag).Where(x => x.ID == dup.ID).ToArray());
            using (new Driver(f =>
                f is PatientDet ? fillAndOk(f, keep.IDNumber, null, null)
                : f is MergeForm ? merge(f)
                : f is Login ? login(f, m_fixture.User, AppFixture.Password)
                : isBox(f) && answer(f, DialogResult.OK)))
                toolPat(view, "toolBarOpen");
            // Only the kept patient's ID is left under that last name.
            Assert.Equal(new[] { keep.ID }, patientsByLast("Merge" + m_tag).Select(x => x.ID).ToArray());
        }

        [Fact]
        public void DeletedPatients_GoWithTheirRecords()
        {
            Patient withRecord = patient("W" + m_tag, "Del" + m_tag, "Wim");
            Patient without = patient("Z" + m_tag, "Del" + m_tag, "Zoe");
            Test rec = record(withRecord, "", "");
            PatientView view = viewOf("Del" + m_tag);
            select(view, withRecord, without);

            // A box with a Yes button (the delete question) is answered Yes, and any other box OK.
            Driver driver = new Driver(f => isBox(f) && answer(f, f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK));
            using (driver)
                toolPat(view, "toolBarDelete");

            Assert.Empty(patientsByLast("Del" + m_tag));
            // The record row is looked up by its ID straight in the Tests table, since deleting
            // the patient must remove it too.
            using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(Conn))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM Tests WHERE ID = " + rec.ID, c))
            {
                c.Open();
                Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
            }
            Assert.Empty(listed(view));
        }

        [Fact]
        public void MoveTo_OffersTheOtherGroupsAndPutsThePatientsIntoTheChosenOne()
        {
            string from = "F" + m_tag, to = "T" + m_tag;
            uint fromId = group(from);
            uint toId = group(to);
            Patient p = patient("M" + m_tag, "Move" + m_tag, "Mo", new DateTime(1970, 1, 1), 2, fromId);
            PatientView view = viewOf("Move" + m_tag);
            select(view, p);

            toolPat(view, "toolBarMove");
            // The move button shows the view's ComplexPopup; its listUsers list holds the group
            // names.
            ComplexPopup popup = get<ComplexPopup>(view, "m_complexPopup");
            ListBox groups = get<ListBox>(popup, "listUsers");
            Assert.Contains(to, groups.Items.Cast<object>().Select(o => o.ToString()));
            // The group the patient is already in is not offered.
            Assert.DoesNotContain(from, groups.Items.Cast<object>().Select(o => o.ToString()));

            groups.SelectedItem = to;
            // The popup's mouse click handler takes the selected group, called with null
            // arguments.
            call(popup, "listUsers_MouseClick", null, null);
            Assert.Equal(toId, patientsByLast("Move" + m_tag).Single().Group);
        }

        [Fact]
        public void NewTest_StartsTheAcquisitionProgramForEachSelectedPatient()
        {
            string args = Path.Combine(Path.GetTempPath(), "ext-" + m_tag + ".args");
            // The test expects each start of the acquisition program to add one line to the file
            // this variable names.
            Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", args);
            // Polls every 100 ms for up to 10 seconds until the file has at least n lines, then
            // returns its lines, or none when it was never written.
            Func<int, string[]> started = n =>
            {
                for (DateTime end = DateTime.Now.AddSeconds(10); (File.Exists(args) ? File.ReadAllLines(args).Length : 0) < n && DateTime.Now < end; )
                    System.Threading.Thread.Sleep(100);
                return File.Exists(args) ? File.ReadAllLines(args) : new string[0];
            };
            try
            {
                Patient p = patient("S" + m_tag, "Start" + m_tag, "Sam");
                Patient q = patient("T" + m_tag, "Start" + m_tag, "Tom");
                PatientView view = viewOf("Start" + m_tag);
                select(view, p);
                click(view, "toolStripMenuRest_Click");
                // The Rest start passes the user name and the patient ID, separated by a tab.
                Assert.Equal(new[] { Program.m_username + "\t" + p.ID }, started(1));

                // Stress takes no arguments: one start for each of two patients
                File.Delete(args);
                select(view, p, q);
                click(view, "toolStripMenuStress_Click");
                Assert.Equal(new[] { "", "" }, started(2));
            }
            finally
            {
                // The variable and the file are cleared even on failure, so later tests start no
                // program that writes to them.
                Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", null);
                File.Delete(args);
            }
        }

        [Fact]
        public void ExternalButton_OpensThePatientListTheSettingsName()
        {
            string ini = Path.Combine(Path.GetTempPath(), "patients-" + m_tag + ".ini");
            // The import file setting is kept here and put back in the finally block.
            string old = Program.m_importFile;
            try
            {
                Program.m_importFile = ini;
                // The file does not exist yet, and a dialog made now has its button disabled.
                Assert.False(get<Button>(new PatientDet(null, 0), "btnExternal").Enabled);
                File.WriteAllText(ini, "");
                PatientDet det = new PatientDet(null, 0);
                // The button's state is read when the dialog is built, so a new dialog is needed
                // after the file is written.
                Assert.True(get<Button>(det, "btnExternal").Enabled);

                string opened = null;
                // The external list dialog is taken only when its m_iniFile field is set; its path
                // is noted and the dialog is cancelled.
                using (new Driver(f => f is PatientDataExternal && (opened = get<string>(f, "m_iniFile")) != null && answer(f, DialogResult.Cancel)))
                    click(det, "btnExternal_Click");
                Assert.Equal(ini, opened);
            }
            finally
            {
                Program.m_importFile = old;
                File.Delete(ini);
            }
        }

        [Fact]
        public void WorkListSearch_TakesTheOrderOfThePatient()
        {
            Patient p = patient("O" + m_tag, "Order" + m_tag, "Olga");
            Test order = record(p, "ORD" + m_tag, "");
            // the recorder dialog of PatientView's New test ▸ NBP One
            PatientDet det = new PatientDet(new Fileformat("", -1) { Patient = p }, 3);
            det.Show();
            try
            {
                // The work-list button must be visible in this dialog, since the click below goes
                // straight to its handler.
                Assert.True(get<Button>(det, "btnWorkListSearch").Visible);
                click(det, "btnWorkListSearch_Click");
                ComplexPopup popup = get<ComplexPopup>(det, "m_complexPopup");
                ListBox orders = get<ListBox>(popup, "listUsers");
                // The patient has exactly one record, so exactly one order is offered.
                Assert.Equal(1, orders.Items.Count);
                orders.SelectedIndex = 0;
                call(popup, "listUsers_MouseClick", null, null);
                // Choosing the order fills the dialog's order field with that order's text.
                Assert.Equal("ORD" + m_tag, get<TextBox>(det, "textOrder").Text);
            }
            finally
            {
                det.Close();
            }
        }

        [Fact]
        public void SelectedPatient_StatusBarCountsTheRecordsShown()
        {
            Patient p = patient("S" + m_tag, "Stat" + m_tag, "Sara");
            record(p, "", "");
            record(p, "", "");
            PatientView view = viewOf("Stat" + m_tag);

            // Selecting the patient loads its two records into the record list and updates the
            // status bar.
            select(view, p);

            Assert.Equal(2, view.m_listViewTest.GetItemCount());
            // The status label shows the number of records listed, two here.
            Assert.Equal("String test list: 2", get<ToolStripStatusLabel>(view, "toolStripStatusLabel2").Text);
        }
    }
}
