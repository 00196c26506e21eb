// The ABPM review and report jobs (J39-J46) on a recording of the recorder download: the M250Dll stand-in
// programmed with a day and a night period and worn 24 hours, read by the Devices form and imported as the
// program does it; opened through ListObject.reviewTest as Records → Review opens it, into a main window.
// Dialogs the handlers open are answered from Application.Idle (Modal). The rules the statistics rest on are
// checked on a recording built in memory with known readings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication;
using EMSApplication.Reports;
using EvdaTix;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using Xunit;
using ZedGraph;

namespace App.Tests
{
    /// <summary>
    /// xUnit creates one instance of this class for each test class that declares it with
    /// IClassFixture, so the review, evaluation and report tests each get their own patient, their
    /// own imported recording and their own main window, and an edit stored by one class never
    /// changes the readings another class counts.
    /// </summary>
    public class ABPMRecordFixture : AppFixture, IDisposable
    {
        /// <summary>
        /// The random suffix gives each fixture a patient ID that no earlier run has left in the
        /// database, so the search in Record() finds only this fixture's tests.
        /// </summary>
        public readonly string PatientID = "ABPM" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly MainFrame Main;

        public ABPMRecordFixture()
        {
            // A fresh file name in the temporary folder on every construction, so no two fixtures
            // ever name the same state file; both variables are set before the wrapper is created
            // and the configuration is uploaded.
            Environment.SetEnvironmentVariable("M250DLL_STATE", Path.Combine(Path.GetTempPath(), "M250Dll-" + Guid.NewGuid().ToString("N") + ".state"));
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", "24");
            // asleep until 07:00 (30 min), awake until 22:00 (15 min), asleep again: 81 readings from 10:00
            var prms = new TM250Params { schedule = new TM250ScheduleTableEntry[30], TO250ScratchpadEx = new char[924] };
            prms.clock = new TM250TimeStampEntry { year = 2024, month = 3, day = 10, hour = 10 };
            prms.schedule[0] = new TM250ScheduleTableEntry { hour = 7, interval = 6, flags = 1 };
            prms.schedule[1] = new TM250ScheduleTableEntry { hour = 22, interval = 0, flags = 0 };
            prms.schedule[2] = new TM250ScheduleTableEntry { hour = 24, interval = 6, flags = 1 };
            // The 27 slots after the three used entries are all filled with the same values, so no
            // entry of the 30-entry table is left at its default.
            for (int i = 3; i < 30; i++)
                prms.schedule[i] = new TM250ScheduleTableEntry { hour = 24, interval = 0xFF };
            // The ID goes to the start of the 924-character scratchpad, and the rest stays '\0'.
            // Record() later searches the IDNum column for this same ID, so this copy is what ties
            // the imported test to the fixture.
            PatientID.CopyTo(0, prms.TO250ScratchpadEx, 0, PatientID.Length);
            var wrapper = new UNutmegdllWrapper();
            wrapper.OpenPort(64250);
            // The upload has to succeed before the Devices form reads from the recorder; otherwise
            // there is no programmed recording to download.
            Assert.True(wrapper.UploadConfig(prms));
            using (new Modal())
            {
                // the download asks whether the recorder's day/night times are taken: OK
                var devices = new Devices(null);
                // The recording that is read lands in m_TestList; Single() on the next lines fails
                // the fixture unless exactly one test was read.
                devices.initDataFromDevice();
                string err = "";
                // Built on the program's own connection string, data folder and database object,
                // so the imported record is stored where Program.m_db searches later.
                var import = new ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db);
                // Any result other than 0 fails the fixture; err receives the importer's text but
                // is not part of the assertion.
                Assert.Equal(0, import.ImportFile(devices.m_TestList.Single(), ref err));
            }
            // Opened only after the import, and shared by every test of the class; Start is public
            // so that a test can also open a second window that it may then close.
            Main = Start();
        }

        /// <summary>A main window, shown and logged in to as the program starts it.</summary>
        public MainFrame Start()
        {
            MainFrame main;
            // The handler answers only the Login form. It returns false for every other form, so
            // Modal keeps scanning that idle pass for other forms and message boxes.
            using (new Modal(f =>
            {
                // Tag marks a log-in form that is already filled. Idle events keep coming while
                // the posted click is pending, and without the mark every one of them would fill
                // the form again and post another click.
                if (!(f is Login) || f.Tag != null)
                    return false;
                f.Tag = "answered";
                ((Login)f).txtUserName.Text = User;
                f.Controls["txtPassword"].Text = Password;
                // clicked after this idle handler: a box the log-in shows runs a loop of its own
                f.BeginInvoke((MethodInvoker)((Button)f.Controls["btnOK"]).PerformClick);
                return true;
            }))
            {
                // The log-in dialog appears inside the constructor, Show or DoEvents, all of which
                // run while Modal is subscribed; DoEvents lets the pending messages run before the
                // using block unsubscribes it.
                main = new MainFrame();
                Jobs.Mains.Add(main);
                main.Show();
                Application.DoEvents();
            }
            return main;
        }

        /// <summary>The objects a search of the database class found.</summary>
        public static List<T> Found<T>(EMSDB_dll.DataBaseClass db)
        {
            List<T> list = new List<T>();
            // Enumerating the database class yields the results of its most recent search, so a
            // search must come first (as in Record and the medication check). A result that is not
            // a T throws InvalidCastException at the cast.
            foreach (object o in db)
                list.Add((T)o);
            return list;
        }

        /// <summary>The recording's newest record as the record lists read it from the database (Back stores an
        /// edited evaluation as a record of its own: the lookup of the one it replaces is hidden).</summary>
        public Test Record()
        {
            // PatientID holds only letters and hex digits, so the quoted literal in the filter
            // stays intact.
            Program.m_db.searchTestsByDate("IDNum = '" + PatientID + "'");
            // The highest ID is the newest record. First() throws if the search found nothing, for
            // example when the import did not store the recording.
            return Found<Test>(Program.m_db).OrderByDescending(t => t.ID).First();
        }

        /// <summary>Records → Review: ListObject.reviewTest opens the ABPM window as a child of the main window.</summary>
        public ABPMReviewForm Review(Form list, MainFrame main = null)
        {
            // reviewTest opens the window as a child of Program.m_mainframe, so that global has to
            // point at the intended main window before the call; ExitClosesTheMainWindow passes
            // its own window here.
            Program.m_mainframe = main ?? Main;
            Type lo = typeof(Program).Assembly.GetType("EMSApplication.ListObject");
            // Reached by reflection: the type is looked up by name and created with its
            // parameterless constructor. reviewTest must return true, and Invoke wraps any
            // exception it throws in TargetInvocationException.
            Assert.True((bool)lo.GetMethod("reviewTest").Invoke(Activator.CreateInstance(lo), new object[] { Record(), list }));
            // One main window serves several tests, each opening a review. The last child that is
            // not disposed is the window this call just opened.
            return Program.m_mainframe.MdiChildren.OfType<ABPMReviewForm>().Last(f => !f.IsDisposed);
        }

        public void Dispose()
        {
            // Program.m_mainframe is cleared as well, so nothing reaches the disposed window
            // through the global after this fixture ends.
            Main.Dispose();
            Program.m_mainframe = null;
        }
    }

    /// <summary>Answers the dialogs shown while it is in use: message boxes with OK (their texts are kept),
    /// other forms with the handler given.</summary>
    public sealed class Modal : IDisposable
    {
        /// <summary>
        /// Texts of the message boxes that were answered, in the order they were answered; the
        /// tests check them with Empty or Single.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Returns true when it answered the form, which ends that idle pass; returns false to let
        /// the scan go on.
        /// </summary>
        private readonly Func<Form, bool> m_handler;

        public Modal(Func<Form, bool> handler = null)
        {
            m_handler = handler;
            // Application.Idle is raised on the UI thread whenever its message loop runs out of
            // messages, including the loops that modal dialogs and message boxes run. That is how
            // this handler reaches a dialog while the code that showed it is still blocked.
            Application.Idle += onIdle;
        }

        private void onIdle(object sender, EventArgs e)
        {
            // The list is copied first because closing a form removes it from OpenForms, and
            // changing the collection while it is being enumerated throws.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Non-modal windows, such as the main window and the ABPM window, are never
                // touched.
                if (!f.Visible || !f.Modal)
                    continue;
                // The message box form is recognised by its type name alone. DialogResult is set
                // before Close so the box returns OK to the code that showed it.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Boxes.Add(MessageBoxText.Of(f));
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
                else if (m_handler != null && m_handler(f))
                    return;
            }
        }

        /// <summary>Answers a file dialog with the file name given.</summary>
        public static bool SaveAs(Form f, string file)
        {
            // The file name box is the first drop-down-style combo box in the dialog. The Save
            // button is matched with its '&' removed, so "&Save" matches as well. If either is
            // missing, the function returns false and Modal goes on to the next form.
            ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button save = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
            if (name == null || save == null)
                return false;
            name.Text = file;
            save.PerformClick();
            return true;
        }

        /// <summary>
        /// A depth-first walk where each control comes before its own children; it is lazy and
        /// recursive, one iterator per level of nesting.
        /// </summary>
        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grand in All(child))
                    yield return grand;
            }
        }

        public void Dispose()
        {
            // Without this, the handler would keep answering boxes after the block ends, including
            // boxes shown by other tests.
            Application.Idle -= onIdle;
        }
    }

    static class Priv
    {
        public static T Get<T>(object o, string field)
        {
            // Finds instance fields of the object's runtime type of any visibility. A private
            // field declared in a base class is not found, and a missing name makes GetField
            // return null, so GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Takes the first method with this name and number of parameters, so overloads with
            // the same count are not told apart. Exceptions from the method arrive wrapped in
            // TargetInvocationException.
            return o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        /// <summary>A tool bar button of the ABPM window with the text its handler compares (the texts the
        /// window gives its buttons are hidden, so no button of the bar matches an action).</summary>
        public static void Toolbar(ABPMReviewForm form, string key)
        {
            // The button is never added to the bar; only its text, read from the program's form
            // resources under the given key, reaches the click handler.
            ToolBarButton button = new ToolBarButton(Program.m_FormResources.GetString(key));
            Call(form, "toolABPM_ButtonClick", form.toolABPM, new ToolBarButtonClickEventArgs(button));
        }
    }

    public class ABPMReviewTests : IClassFixture<ABPMRecordFixture>
    {
        private readonly ABPMRecordFixture m_fx;

        public ABPMReviewTests(ABPMRecordFixture fx)
        {
            m_fx = fx;
        }

        [Fact]
        public void ReviewShowsTheReadingsGraphsAndTheirDayNightSplit()
        {
            // Any box shown while the form opens, runs or closes is answered and recorded, so the
            // Empty check at the end covers all three.
            using (Modal modal = new Modal())
            {
                // The list form is never shown; reviewTest only needs one to pass along.
                ABPMReviewForm form = m_fx.Review(new Form());
                FileFormatBP file = Priv.Get<FileFormatBP>(form, "m_file");
                DataGridView grid = Priv.Get<DataGridView>(form, "multiEditDataGridViewTable");
                Assert.Equal(81, file.BPlist.Count);
                Assert.Equal(81, grid.Rows.Count);
                // the recorder's night (22:00-07:00) is the asleep period: its rows grey, the day's white
                Assert.Equal("07:00-22:00", Priv.Get<Control>(form, "lbAwake").Text);
                Assert.Equal("22:00-07:00", Priv.Get<Control>(form, "lbAsleep").Text);
                // Each of these picks the first reading in that hour. If a reading is missing,
                // FindIndex returns -1 and the row lookups below throw.
                int night = file.BPlist.FindIndex(p => p.MeasDateTime.Hour == 23);
                int day = file.BPlist.FindIndex(p => p.MeasDateTime.Hour == 12);
                Assert.Equal(System.Drawing.Color.LightGray, grid.Rows[night].Cells[1].Style.BackColor);
                Assert.Equal(System.Drawing.Color.White, grid.Rows[day].Cells[1].Style.BackColor);
                // the graphs: readings, profile, bars, AASI and the six pies
                foreach (string zg in new[] { "zg1", "zg2", "zg3", "zg4" })
                    Assert.NotEmpty(Priv.Get<ZedGraphControl>(form, zg).GraphPane.CurveList);
                Assert.StartsWith("AASI = ", Priv.Get<ZedGraphControl>(form, "zg2").GraphPane.Title.Text);
                // The master pane may hold further panes; exactly six are required to have three
                // curves each.
                Assert.Equal(6, Priv.Get<ZedGraphControl>(form, "zg5").MasterPane.PaneList.Count(p => p.CurveList.Count == 3));
                // the night is shaded behind the profile from 22:00 to 07:00
                PolyObj shade = Priv.Get<ZedGraphControl>(form, "zg3").GraphPane.GraphObjList.OfType<PolyObj>().First();
                // XLDate values are compared to six decimal places. Points 0 and 2 are the shade's
                // left and right edges: 22:00 of the first day and 07:00 of the next.
                Assert.Equal(new XDate(2024, 3, 10, 22, 0, 0).XLDate, shade.Points[0].X, 6);
                Assert.Equal(new XDate(2024, 3, 11, 7, 0, 0).XLDate, shade.Points[2].X, 6);
                // a click on a reading marks it on the graph
                grid.CurrentCell = grid.Rows[day].Cells[1];
                Assert.Equal(new XDate(file.BPlist[day].MeasDateTime).XLDate, Priv.Get<LineObj>(form, "m_line").Location.X, 6);
                Assert.Empty(modal.Boxes);
                form.Close();
            }
        }
    }

    public class ABPMEvaluationTests : IClassFixture<ABPMRecordFixture>
    {
        private readonly ABPMRecordFixture m_fx;

        public ABPMEvaluationTests(ABPMRecordFixture fx)
        {
            m_fx = fx;
        }

        [Fact]
        public void EditedEvaluationIsStoredWithTheRecordByBack()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            DataGridView grid = Priv.Get<DataGridView>(form, "multiEditDataGridViewTable");
            // a click on a reading's number excludes it; the day limits are changed; a comment
            Priv.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(0, 5));
            Assert.Equal(80, Priv.Get<DataGridView>(form, "multiEditDataGridViewTable").Rows.Cast<DataGridViewRow>().Count(r => !r.Cells[0].Value.ToString().StartsWith("#")));
            Button change = Priv.Get<Button>(form, "btnChange");
            // The limits are edited between two clicks of Change. LostFocus is called by hand
            // because focus never leaves the box in this test, and that handler takes the typed
            // "135/85".
            change.PerformClick();
            Priv.Get<TextBox>(form, "lblResAw").Text = "135/85";
            Priv.Call(form, "LblResAw_LostFocus", null, EventArgs.Empty);
            change.PerformClick();
            Priv.Get<TextBox>(form, "textComments").Text = "dipper";
            using (Modal modal = new Modal())
            {
                // Back stores the edits as a new record and shows exactly one box, which is
                // answered OK; its text is not checked.
                Priv.Call(form, "backButton_Click", null, EventArgs.Empty);
                Assert.Single(modal.Boxes);
            }
            form.Close();
            // Reopening goes through Record(), which takes the highest ID, so the record stored by
            // Back is the one read here.
            ABPMReviewForm again = m_fx.Review(new Form());
            FileFormatBP file = Priv.Get<FileFormatBP>(again, "m_file");
            // Tag marks reading 5 as excluded, the same flag the statistics tests set by hand.
            Assert.True(file.BPlist[5].Tag);
            Assert.Equal(135, file.Patient.BPSysDay);
            Assert.Equal(85, file.Patient.BPDiaDay);
            Assert.Equal("dipper", file.TestRem);
            again.Close();
        }

        [Fact]
        public void MedicationsAndHistoryOfTheTestAreAddedAndDeleted()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            // Fills only the medication and history dialogs, then presses their OK handler
            // directly; any other modal form is left to Modal's default.
            Func<Form, bool> fill = f =>
            {
                if (!(f is MedicationForm || f is MedHistForm))
                    return false;
                Priv.Get<TextBox>(f, f is MedicationForm ? "txtTrade" : "txtDesease").Text = f is MedicationForm ? "Ramipril" : "Diabetes";
                Priv.Call(f, "btnOK_Click", null, EventArgs.Empty);
                return true;
            };
            using (Modal modal = new Modal(fill))
            {
                // Each handler shows its dialog modally, and the dialog is filled and closed from
                // the idle handler before the call returns.
                Priv.Call(form, "btnAddMed_Click", null, EventArgs.Empty);
                Priv.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Assert.Empty(modal.Boxes);
            }
            DataGridView meds = Priv.Get<DataGridView>(form, "dataGridMedication");
            DataGridView history = Priv.Get<DataGridView>(form, "dataGridHistory");
            // Column 3 of each grid holds the entered name, and each grid must have exactly one
            // row.
            Assert.Equal("Ramipril", meds.Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
            Assert.Equal("Diabetes", history.Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
            // A separate database object, so its search results are its own and Program.m_db's
            // results are left untouched.
            EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
            db.searchMedications(0, m_fx.Record().ID);
            Assert.Single(ABPMRecordFixture.Found<Medication>(db), m => m.Trade == "Ramipril");
            using (Modal modal = new Modal())
            {
                // The delete handler acts on the selected row; the single box it shows is answered
                // OK.
                meds.Rows[0].Selected = true;
                Priv.Call(form, "btnDeleteMed_Click", null, EventArgs.Empty);
                Assert.Single(modal.Boxes);
            }
            Assert.Empty(meds.Rows);
            db.searchMedications(0, m_fx.Record().ID);
            // The medication is gone from both the grid and the database.
            Assert.Empty(ABPMRecordFixture.Found<Medication>(db));
            form.Close();
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            // A window of the test's own, because exit disposes it; the fixture's Main has to stay
            // alive for the other tests of the class.
            MainFrame main = m_fx.Start();
            try
            {
                // the list the review was opened from is a window of the main window too
                Form list = new Form { MdiParent = main };
                list.Show();
                ABPMReviewForm form = m_fx.Review(list, main);
                using (Modal modal = new Modal())
                {
                    Priv.Call(form, "btnExit_Click", null, EventArgs.Empty);
                    // Lets the queued closing messages run before the window is checked.
                    Application.DoEvents();
                    Assert.Empty(modal.Boxes);
                }
                Assert.True(main.IsDisposed);
            }
            finally
            {
                // Review set Program.m_mainframe to this window, so the global is pointed back at
                // the fixture's window whatever the outcome.
                Program.m_mainframe = m_fx.Main;
            }
        }
    }

    public class ABPMReportTests : IClassFixture<ABPMRecordFixture>
    {
        private readonly ABPMRecordFixture m_fx;

        public ABPMReportTests(ABPMRecordFixture fx)
        {
            m_fx = fx;
        }

        /// <summary>Ticks the custom report's contents in the ABPM window's pop-up, as its check boxes do.</summary>
        internal static void contents(ABPMReviewForm form, params string[] boxes)
        {
            ComplexPopup popup = Priv.Get<ComplexPopup>(form, "m_complexPopup");
            // Every box not named is unticked, so the report's contents are exactly the boxes
            // given.
            foreach (CheckBox c in popup.panelReports.Controls.OfType<CheckBox>())
                c.Checked = boxes.Contains(c.Name);
        }

        /// <summary>The first page of the custom report's preview.</summary>
        private static string preview(ABPMReviewForm form)
        {
            string page = null;
            // Takes the text of the view's only text box and closes the view; page stays null if
            // no view appeared.
            using (new Modal(f =>
            {
                if (!(f is ReportViewForm))
                    return false;
                page = Modal.All(f).OfType<TextBox>().Single().Text;
                f.Close();
                return true;
            }))
                form.makeReprt(false, false);
            return page;
        }

        [Fact]
        public void PreviewShowsEachReportOfTheContentsAndTheSilentReportIsAPdf()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            contents(form, "checkReport", "checkTable");
            List<string> pages = new List<string>();
            // The handler runs on each idle pass while the view is open. On the first pass it
            // keeps page 1 and clicks Next; on a later pass the same view is still open, so it
            // keeps page 2 and closes it. That leaves exactly two pages.
            using (Modal modal = new Modal(f =>
            {
                if (!(f is ReportViewForm))
                    return false;
                TextBox view = Modal.All(f).OfType<TextBox>().Single();
                pages.Add(view.Text);
                Button next = Priv.Get<Button>(f, "btnNext");
                if (pages.Count == 1)
                    next.PerformClick();
                else
                    f.Close();
                return true;
            }))
            {
                form.makeReprt(false, false);
                Assert.Empty(modal.Boxes);
            }
            Assert.Equal(2, pages.Count);
            Assert.Contains("Report: EMSApplication.Resources.Reports.ReportBrachialResults.rdlc", pages[0]);
            // 60 of the 81 readings fall in the awake period.
            Assert.Contains("ValidSamplesAwake: 60", pages[0]);
            Assert.Contains("Report: EMSApplication.Resources.Reports.ReportMeas.rdlc", pages[1]);
            Assert.Contains("BPSysDay: 140", pages[1]);
            Assert.Contains("81. ", pages[1]);
            // silently (the export's and the custom report's way) the same reports become the pages of one PDF
            string pdf = Path.Combine(Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP, Names.CUST_REPORT_FILE_NAME);
            File.Delete(pdf);
            form.makeReprt(true, false);
            Assert.True(PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount >= 2);
            form.Close();
        }

        [Fact]
        public void TheTableOfReadingsGivesAFailedReadingItsOwnSource()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            contents(form, "checkTable");
            // the second reading failed with code 108, after a valid first one
            List<MeasPoint> readings = Priv.Get<FileFormatBP>(form, "m_file").BPlist;
            // The form's m_file list is the one the report reads, so replacing reading 1 here
            // changes the report without reopening the form.
            readings[1] = new MeasPoint(0, 0, readings[1].MeasDateTime, 0, 108, "", 0);
            Assert.Contains("CombinedField=108;", preview(form));
            form.Close();
        }

        [Fact]
        public void CsvExportWritesEveryReadingWithItsTimeOfDay()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            string csv = Path.Combine(Path.GetTempPath(), "abpm-" + Guid.NewGuid().ToString("N") + ".csv");
            // Answers the save dialog with the temporary path; the export then writes there.
            using (Modal modal = new Modal(f => Modal.SaveAs(f, csv)))
            {
                Priv.Toolbar(form, Names.CSV_BUTTON_TEXT);
                Assert.Empty(modal.Boxes);
            }
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("Systolic,Diastolic,HR,DateTime,ErrorCode,Comment", lines[0]);
            // 82 lines: the header line plus one line per reading, 81 in all. Times are written as
            // year-month-day hours:minutes:seconds.
            Assert.Equal(82, lines.Length);
            Assert.Contains(lines, l => l.Contains(",2024-03-10 22:00:00,"));
            File.Delete(csv);
            form.Close();
        }

        [Fact]
        public void CustomReportIsSavedAsPdfAndHandedToTheMailProgram()
        {
            ABPMReviewForm form = m_fx.Review(new Form());
            contents(form, "checkReport", "checkPie");
            string pdf = Path.Combine(Path.GetTempPath(), "abpm-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (Modal modal = new Modal(f => Modal.SaveAs(f, pdf)))
            {
                Priv.Toolbar(form, Names.EXPORT_PDF_BUTTON_TEXT);
                Assert.Empty(modal.Boxes);
            }
            Assert.True(PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount >= 2);
            File.Delete(pdf);
            // the mail program (xdg-email beside the program) is the argument-recording stand-in
            string args = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
            // The mail program writes its arguments to the file this variable names, tab-separated
            // and ending in a newline; the loop below waits for that newline.
            Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", args);
            try
            {
                using (Modal modal = new Modal())
                {
                    Priv.Toolbar(form, Names.MAIL_BUTTON_TEXT);
                    Assert.Empty(modal.Boxes);
                }
                string report = Path.Combine(Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP, Names.CUST_REPORT_FILE_NAME);
                // the mail program runs on its own: its line is waited for
                for (int i = 0; i < 100 && !(File.Exists(args) && File.ReadAllText(args).EndsWith("\n")); i++)
                    System.Threading.Thread.Sleep(50);
                Assert.Equal("--subject\tABPM graph\t--attach\t" + report + "\n", File.ReadAllText(args));
                Assert.True(File.Exists(report));
            }
            finally
            {
                // Cleared even on failure, so programs launched by later tests do not write to
                // this file.
                Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", null);
                File.Delete(args);
            }
            form.Close();
        }

        [Fact]
        public void CustomReportContentsAndHeaderAreUsedAndKeptForTheNextReview()
        {
            ISettings settings = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
            // The program's globals are saved so the finally block can restore them and the stored
            // settings.
            string list = Program.m_custReports, header = Program.m_Report_Header;
            // A new name on every run, so a matching header cannot come from an earlier run.
            string clinic = "Clinic " + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                ABPMReviewForm form = m_fx.Review(new Form());
                contents(form, "checkTable");
                // the pop-up's button opens the header dialog; Save keeps what was entered
                ComplexPopup popup = Priv.Get<ComplexPopup>(form, "m_complexPopup");
                using (new Modal(f =>
                {
                    if (!(f is CustForm))
                        return false;
                    Priv.Get<TextBox>(f, "textHeader").Text = clinic;
                    Priv.Call(f, "btnSave_Click", null, EventArgs.Empty);
                    return true;
                }))
                    Priv.Call(popup, "btnCust_Click", null, EventArgs.Empty);
                form.m_complex_cust_reports.Close();
                string page = preview(form);
                Assert.Contains("Report: EMSApplication.Resources.Reports.ReportMeas.rdlc", page);
                Assert.Contains("reportHeader: " + clinic, page);
                // leaving the window stores them; the next review ticks the same contents
                Priv.Call(form, "backButton_Click", null, EventArgs.Empty);
                Assert.Equal(clinic, settings.GetSetting("CustomPrint", "ReportHeader", ""));
                Assert.Equal(Program.m_custReports, settings.GetSetting("CustomPrint", "PrintList", ""));
                form.Close();
                ABPMReviewForm next = m_fx.Review(new Form());
                // Exactly the one box ticked by contents() above comes back checked.
                Assert.Equal(new[] { "checkTable" }, Priv.Get<ComplexPopup>(next, "m_complexPopup").panelReports.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Name).ToArray());
                next.Close();
            }
            finally
            {
                Program.m_custReports = list;
                Program.m_Report_Header = header;
                // Both the globals and the stored settings are put back, so later reviews start
                // from what was there before.
                settings.SaveSetting("CustomPrint", "PrintList", list);
                settings.SaveSetting("CustomPrint", "ReportHeader", header);
            }
        }
    }

    /// <summary>The rules the ABPM statistics rest on (ABPMReviewForm.initBrachialReportData, as the reports take
    /// them), on a recording of known readings: awake 07:00-22:00, the default limits 140/90 by day, 120/80 by night.</summary>
    public class ABPMStatisticsTests : IClassFixture<AppFixture>
    {
        private static MeasPoint reading(int day, int hour, ushort sys, ushort dia)
        {
            // Each reading falls on the hour, with a heart rate of 70 and an error code of 0.
            return new MeasPoint(sys, dia, new DateTime(2024, 3, day, hour, 0, 0), 70, 0, "", 0, 0);
        }

        private static ABPMRecord statistics(Action<List<MeasPoint>> change)
        {
            // Built in memory with no file behind it; the awake and asleep times and the start
            // time are set directly.
            FileFormatBP file = new FileFormatBP("", Common.FILETYPE_BP);
            file.AwakeTime = new TimeSpan(7, 0, 0);
            file.AsleepTime = new TimeSpan(22, 0, 0);
            file.TestDateTime = new DateTime(2024, 3, 10, 8, 0, 0);
            // by day 120/80 and 140/90 twice each, by night 100/60, 110/70, 120/80
            file.BPlist.AddRange(new[] { reading(10, 8, 120, 80), reading(10, 12, 140, 90), reading(10, 16, 120, 80), reading(10, 20, 140, 90),
                reading(10, 23, 100, 60), reading(11, 2, 110, 70), reading(11, 5, 120, 80), reading(11, 8, 120, 80) });
            if (change != null)
                change(file.BPlist);
            Test test = new Test();
            test.TestDateTime = file.TestDateTime;
            using (Modal modal = new Modal())
            {
                // The form is created but never shown; only its statistics method is run.
                ABPMReviewForm form = new ABPMReviewForm(null, test, file, 200);
                // Read back from args[0] after the call, which also picks up a value written
                // through a ref or out parameter.
                object[] args = { new ABPMRecord(), false };
                Priv.Call(form, "initBrachialReportData", args);
                Assert.Empty(modal.Boxes);
                form.Dispose();
                return (ABPMRecord)args[0];
            }
        }

        [Fact]
        public void ReadingsSplitIntoAwakeAndAsleepByTheRecordsTimes()
        {
            ABPMRecord rec = statistics(null);
            // Awake readings at 08, 12, 16 and 20 of the first day and 08 of the next:
            // 120+140+120+140+120 = 640, and 640 / 5 = 128. Asleep readings at 23, 02 and 05:
            // (100+110+120) / 3 = 110.
            Assert.Equal(5, rec.ValidSamplesAwake);
            Assert.Equal(3, rec.ValidSamplesAsleep);
            Assert.StartsWith("128 (", rec.MeanSystolAwake);
            Assert.StartsWith("110 (", rec.MeanSystolAsleep);
            // the night's systolic dip: (128 - 110) / 128
            Assert.StartsWith("S= 14.06", rec.AsleepDip);
        }

        [Fact]
        public void ARecordingStartedAfterTheAsleepTimeCountsItsFirstNightAsAsleep()
        {
            // from 23:00 to 20:00 the next day: three readings of the night, four of the day
            ABPMRecord rec = statistics(list =>
            {
                // Drops the four first-day daytime readings, which leaves 23, 02, 05 and 08, then
                // adds 12, 16 and 20: three asleep readings and four awake ones.
                list.RemoveRange(0, 4);
                list.AddRange(new[] { reading(11, 12, 140, 90), reading(11, 16, 120, 80), reading(11, 20, 140, 90) });
            });
            Assert.Equal(new[] { 3, 4 }, new[] { rec.SamplesAsleep, rec.SamplesAwake });
            Assert.Equal(new[] { 3, 4 }, new[] { rec.ValidSamplesAsleep, rec.ValidSamplesAwake });
        }

        [Fact]
        public void ExcludedAndFailedReadingsAreLeftOut()
        {
            ABPMRecord rec = statistics(list =>
            {
                MeasPoint excluded = reading(10, 13, 200, 120);
                excluded.Tag = true;
                list.Insert(2, excluded);
                // Ten readings in all: the one tagged 200/120 at 13:00 and the failed one with
                // code 5 at 14:00 are left out, so 8 are valid. The awake mean stays 128, and the
                // maximum stays 140 instead of 200.
                list.Insert(3, new MeasPoint(0, 0, new DateTime(2024, 3, 10, 14, 0, 0), 0, 5, "", 0, 0));
            });
            Assert.Equal(8, rec.ValidSamples);
            Assert.Equal(5, rec.ValidSamplesAwake);
            Assert.StartsWith("128 (", rec.MeanSystolAwake);
            Assert.Equal(140, rec.MaxSysValueAll);
        }

        [Fact]
        public void ReadingsAtOrAboveTheLimitOfTheirPeriodAreCounted()
        {
            // 140 reaches the day limit twice in five; 120 reaches the night limit once in three
            ABPMRecord rec = statistics(null);
            // By day, 2 of 5 readings reach 140, which is 40. By night, only the 120 at 05:00
            // reaches 120, 1 of 3, which is shown as the whole number 33.
            Assert.Equal(40, rec.BPLoadSysAwake);
            Assert.Equal(33, rec.BPLoadSysAsleep);
        }
    }
}
