// The record jobs of the Records window (ReviewTests, ListObject and the dialogs they open), done as a user
// does them: the program runs from Program.Main in a domain of its own (its embedded images are named after
// the entry assembly), a user of the database logs in, Records opens from the main window's button, and each
// test drives the window's handlers on the window's thread. The records come from the import (ImportFiles
// handed a reader, as tests/Import.Tests does) into the SQL Server stand-in EMS_SQL_SERVER names; the outside
// programs are the argument-recording stand-in (stubs/ExternalProgram) that settings.xml points at.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ECGFormats;
using EMSApplication;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    public class RecordsFixture : IDisposable
    {
        public readonly AppDomain Domain;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "records-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        // the settings beside the program point at this machine's stand-in; the program's database is ready
        private readonly AppFixture m_app = new AppFixture();

        public RecordsFixture()
        {
            Directory.CreateDirectory(Dir);
            string user = "rec" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(new User(user, user, AppFixture.Password, "TypeManage", DateTime.Today).insert(Program.m_db.ConnectionString));
            Domain = AppDomain.CreateDomain("Records", null, AppDomain.CurrentDomain.SetupInformation);
            Domain.SetData("user", user);
            Domain.SetData("password", AppFixture.Password);
            Domain.DoCallBack(RecordsDriver.Install);
            Thread program = new Thread(() =>
            {
                try
                {
                    Domain.ExecuteAssembly(typeof(Program).Assembly.Location, new string[0]);
                }
                catch (AppDomainUnloadedException)
                {
                    // the runner unloads the domains when it ends
                }
            }) { IsBackground = true };
            program.Start();
            for (int i = 0; i < 600 && Domain.GetData("ready") == null; i++)
                Thread.Sleep(100);
            Assert.Equal("ready", Domain.GetData("ready"));
        }

        public void Dispose()
        {
            Run("Close", "");
            try { Directory.Delete(Dir, true); } catch { }
        }

        /// <summary>Runs RecordsDriver's job on the program's thread; answers what it returned.</summary>
        public string Run(string job, string arg)
        {
            Domain.SetData("job", job);
            Domain.SetData("arg", arg);
            Domain.DoCallBack(RecordsDriver.RunJob);
            return (string)Domain.GetData("result");
        }

        /// <summary>A resting ECG of patient last name, taken when, imported into the program's data folder.</summary>
        public void ImportRest(string last, DateTime when)
        {
            string path = Path.Combine(Dir, last + when.Ticks + ".rst");
            FileFormatRest writer = new FileFormatRest(path, Common.FILETYPE_REST);
            writer.FileVer = "0D2EC58B62491124061";
            writer.TestDateTime = when;
            writer.Patient.setPatient("ID" + last, "Rita", last, new DateTime(1970, 5, 6), 0, 60);
            writer.writeFile();
            FileFormatRest rest = new FileFormatRest(path, Common.FILETYPE_REST);
            Assert.Equal(0, rest.readFile());
            import(rest);
        }

        /// <summary>An ABPM recording (.bp) of patient last name with four readings from when on.</summary>
        public void ImportBP(string last, DateTime when)
        {
            string path = Path.Combine(Dir, last + when.Ticks + ".bp");
            FileFormatBP bp = new FileFormatBP(path, Common.FILETYPE_BP);
            bp.Patient.setPatient("ID" + last, "Carl", last, new DateTime(1961, 11, 23), 1, 80);
            var readings = new List<WelteVio.DeviceCommunication.TM250BPRec>();
            for (int i = 0; i < 4; i++)
            {
                var r = new WelteVio.DeviceCommunication.TM250BPRec { Source = 4 };
                r.StartTime = new WelteVio.DeviceCommunication.TM250ReadingTime { Year = (byte)(when.Year - 2000), Month = (byte)when.Month, Day = (byte)when.Day, Hour = (byte)(when.Hour + i), Minute = 0 };
                r.EndTime = r.StartTime;
                r.BbpData.sys = 120; r.BbpData.dia = 80; r.BbpData.hrt = 70; r.BbpData.mean = 93;
                readings.Add(r);
            }
            ((dynamic)bp).setData(readings, new List<WelteVio.DeviceCommunication.TM250ScheduleTableEntry>(), new List<WelteVio.DeviceCommunication.TM250Event>());
            bp.writeFile();
            FileFormatBP read = new FileFormatBP(path, Common.FILETYPE_BP);
            Assert.Equal(0, read.readFile());
            import(read);
        }

        /// <summary>A Holter recording (.hl4) of patient last name started when, with one diary entry an hour later.</summary>
        public void ImportHolter(string last, DateTime when)
        {
            string path = Path.Combine(Dir, last + when.Ticks + ".hl4");
            LORVITO.IOData data = new LORVITO.IOData
            {
                patientPropertiesDictionary = new Dictionary<string, object>
                {
                    { LORVITO.PatientDetailsKeyWords.ID, "ID" + last },
                    { LORVITO.PatientDetailsKeyWords.LastName, last },
                    { LORVITO.PatientDetailsKeyWords.FirstName, "Rita" },
                },
                studyPropertiesDictionary = new Dictionary<string, object> { { LORVITO.StudyDetailsKeyWords.TestStartTime, when } },
                analysisDataPropertiesDictionary = new Dictionary<string, object>(),
                BaseStartTime = when,
                diary = new LORVITO.Diary()
            };
            data.diary.Add(when.AddHours(1), "Palpitations", "Walking", false);
            LORVITO.HL4Writer.Serialize(path, data);
            FileFormatNH301 holter = new FileFormatNH301(path, Common.FILETYPE_HLT4);
            Assert.Equal(0, holter.readFile());
            import(holter);
        }

        private void import(Fileformat format)
        {
            ImportFiles import = new ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db, false);
            import.DeleteSourceFilesAfterImport = false;
            string error = "";
            int ret = import.ImportFile(format, ref error);
            Assert.True(ret == 0, ret + ": " + error);
        }

        /// <summary>The uploader status of the Uploads row of test id.</summary>
        public string Upload(uint id)
        {
            using (var conn = new System.Data.SqlClient.SqlConnection(Program.m_db.ConnectionString))
            {
                conn.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("SELECT UploaderStatus FROM Uploads WHERE FileTransferID = @p0", conn);
                cmd.Parameters.AddWithValue("@p0", (int)id);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>The tests of patient last name as the database has them now.</summary>
        public Test[] TestsOf(string last)
        {
            EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
            db.searchTests(db.getSQLByPatient(new Patient { LastName = last }, false, true));
            List<Test> tests = new List<Test>();
            foreach (object t in db)
                tests.Add((Test)t);
            return tests.OrderBy(t => t.TestDateTime).ToArray();
        }
    }

    public class RecordJobsTests : IClassFixture<RecordsFixture>
    {
        private static readonly DateTime First = new DateTime(2024, 6, 7, 8, 9, 10);
        private static readonly DateTime Second = new DateTime(2024, 6, 9, 22, 30, 0);
        private readonly RecordsFixture m_fx;
        private readonly string m_last = "Rec" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public RecordJobsTests(RecordsFixture fixture)
        {
            m_fx = fixture;
        }

        /// <summary>The lines the argument-recording stand-in wrote while job ran (its result in result).</summary>
        private string[] started(string job, string arg, out string result)
        {
            string file = Path.Combine(m_fx.Dir, Guid.NewGuid().ToString("N") + ".args");
            Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", file);
            try
            {
                result = m_fx.Run(job, arg);
            }
            finally
            {
                Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", null);
            }
            for (int i = 0; i < 50 && !File.Exists(file); i++)
                Thread.Sleep(100);
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        private static string fileOf(Test test)
        {
            return Common.getFullFilePath(Program.m_DataDir, test);
        }

        private Test restOfFirstDay()
        {
            return m_fx.TestsOf(m_last).Single(t => t.TestDateTime == First);
        }

        [Fact]
        public void SearchFindsThePatientsRecordsOfTheDateRangeToTheEndOfItsLastDay()
        {
            m_fx.ImportRest(m_last, First);
            m_fx.ImportRest(m_last, Second);

            Assert.Equal("2024-06-09 22:30;", m_fx.Run("Search", m_last + "|2024-06-08|2024-06-09"));
            Assert.Equal("2024-06-07 08:09,2024-06-09 22:30;", m_fx.Run("SearchAll", m_last));
        }

        [Fact]
        public void DateRange_AsRecordsOpensWithItIsTakenAndOneEndingBeforeItsStartIsRefused()
        {
            m_fx.ImportRest(m_last, First);

            // Records as the log-in makes it opens on all dates; From/To chosen without changing its dates (both
            // today) is a range, not an error
            Assert.Equal("rbAll;", m_fx.Run("Reopen", ""));
            Assert.Equal(";", m_fx.Run("Search", m_last + "||"));
            // ListObject.getDateByPeriod refuses a range whose end comes before its start (its hidden message)
            Assert.Equal(";#49086", m_fx.Run("Search", m_last + "|2024-06-08|2024-06-07"));
        }

        [Fact]
        public void OpenStartsTheViewerOfTheRecordTypeWithTheRecordFile()
        {
            m_fx.ImportRest(m_last, First);
            string result;

            string[] lines = started("Open", m_last, out result);

            // the Rest viewer (.rst.exe in the settings' HASHPDF folder); its hidden parameters enclose the file
            Assert.Equal("", result);
            Assert.Equal(new[] { "#56144" + fileOf(restOfFirstDay()) + "#32660" }, lines);
        }

        [Fact]
        public void CompareStartsTheViewerOfTheFirstRecordWithTheOthers()
        {
            m_fx.ImportRest(m_last, First);
            m_fx.ImportRest(m_last, Second);
            Test[] tests = m_fx.TestsOf(m_last);
            string result;

            string[] lines = started("Compare", m_last, out result);

            // the first record of the list (the latest) in the viewer, the others added
            Assert.Equal("9,7;", result);
            Assert.Equal(new[] { "#56180" + fileOf(tests[1]) + "#32660#56172" + fileOf(tests[0]) + "#32660" }, lines);
        }

        [Fact]
        public void PdfViewStartsTheViewerOnceThePdfProgramIsNamed()
        {
            m_fx.ImportRest(m_last, First);
            string result;

            // pdfOpen refuses without the PDF program of the settings (PDFPLAYER); the report is asked of the viewer
            string[] lines = started("Pdf", m_last, out result);

            Assert.Equal("", result);
            Assert.Equal(new[] { "#56204" + fileOf(restOfFirstDay()) + "#32660" }, lines);
        }

        [Fact]
        public void PdfViewStillStartsTheViewerAfterTheSettingsAreSaved()
        {
            m_fx.ImportRest(m_last, First);
            string xml = File.ReadAllText(SettingsManager.settingsFile);
            string result;
            try
            {
                Assert.Equal("", m_fx.Run("Settings", ""));

                string[] lines = started("Pdf", m_last, out result);

                Assert.Equal("", result);
                Assert.Equal(new[] { "#56204" + fileOf(restOfFirstDay()) + "#32660" }, lines);
            }
            finally
            {
                File.WriteAllText(SettingsManager.settingsFile, xml);
            }
        }

        [Fact]
        public void ReviewOfAnAbpmRecordOpensTheAbpmReviewForm()
        {
            m_fx.ImportBP(m_last, new DateTime(2024, 4, 5, 8, 0, 0));

            string result = m_fx.Run("Review", m_last);

            Assert.StartsWith("ABPMReviewForm;2024-04-05 08:00;", result);
        }

        [Fact]
        public void DetailsShowTheRecord()
        {
            m_fx.ImportRest(m_last, First);

            string result = m_fx.Run("Details", m_last);

            Test test = restOfFirstDay();
            Assert.Equal(string.Join("|", "ID" + m_last + " Rita " + m_last, "Rest ECG", Path.GetFileName(test.FileName), fileOf(test), "") + ";", result);
        }

        [Fact]
        public void DetailsOfAHolterRecordShowItsDiary()
        {
            m_fx.ImportHolter(m_last, First);

            Assert.Equal("True|Palpitations;", m_fx.Run("Diary", m_last));
        }

        [Fact]
        public void EditSetsTheReferringPhysicianOfTheRecordToOneOfTheList()
        {
            m_fx.ImportRest(m_last, First);
            string physician = "Dr" + m_last;
            Assert.True(new Property(physician, (int)DBConstants.TYPE_DB.REFPHYSICIAN).insert(Program.m_db.ConnectionString));

            string result = m_fx.Run("Edit", m_last + "|" + physician);

            Assert.Contains(physician, result.Split(';')[0].Split(','));
            Assert.Equal(physician, restOfFirstDay().RefPhysician);
        }

        /// <summary>The Backups row of the backup named name.</summary>
        private static Backup backup(string name)
        {
            Backup b = new Backup(0, name, "", "");
            Assert.True(b.isExist(Program.m_db.ConnectionString));
            return b;
        }

        [Fact]
        public void CopyPutsTheRecordFileIntoTheBackupFolderAndNotesTheBackup()
        {
            m_fx.ImportRest(m_last, First);
            string folder = Directory.CreateDirectory(Path.Combine(m_fx.Dir, "copy" + m_last)).FullName;
            string file = fileOf(restOfFirstDay());

            Assert.Equal("", m_fx.Run("Backup", "copy|" + m_last + "|bk" + m_last + "|" + folder));

            Backup b = backup("bk" + m_last);
            Assert.Equal(folder, b.Path);
            Test test = restOfFirstDay();
            Assert.Equal(b.ID, test.Backup);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(file))));
            Assert.True(File.Exists(fileOf(test)));
            // Details name the backup
            Assert.EndsWith("|bk" + m_last + ";", m_fx.Run("Details", m_last));
        }

        [Fact]
        public void CopyIntoABackupChosenFromTheBackupListAddsTheRecordToIt()
        {
            m_fx.ImportRest(m_last, First);
            m_fx.ImportRest(m_last, Second);
            string folder = Directory.CreateDirectory(Path.Combine(m_fx.Dir, "list" + m_last)).FullName;
            Assert.Equal("", m_fx.Run("Backup", "copy|" + m_last + "|ls" + m_last + "|" + folder));

            // BackupInfoForm lists the backups; the one chosen gives CopyMove its name and folder
            Assert.Equal(folder + ";", m_fx.Run("CopyToChosen", m_last + "|ls" + m_last));

            Test[] tests = m_fx.TestsOf(m_last);
            Assert.Equal(backup("ls" + m_last).ID, tests[1].Backup);
            Assert.Equal(tests[0].Backup, tests[1].Backup);
            Assert.True(File.Exists(Path.Combine(folder, Path.GetFileName(tests[1].FileName))));
        }

        [Fact]
        public void MoveKeepsTheRecordsPropertiesAndTakesItsFileOutOfTheDataFolder()
        {
            m_fx.ImportRest(m_last, First);
            string folder = Directory.CreateDirectory(Path.Combine(m_fx.Dir, "move" + m_last)).FullName;
            string file = fileOf(restOfFirstDay());

            Assert.Equal("", m_fx.Run("Backup", "move|" + m_last + "|mv" + m_last + "|" + folder));

            Test test = restOfFirstDay();
            Assert.Equal("", test.FileName);
            Assert.Equal(backup("mv" + m_last).ID, test.Backup);
            Assert.True(File.Exists(Path.Combine(folder, Path.GetFileName(file))));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void MoveWithoutThePropertiesPutsEachSelectedRecordIntoTheBackupAndOffTheList()
        {
            m_fx.ImportRest(m_last, First);
            m_fx.ImportRest(m_last, Second);
            string folder = Directory.CreateDirectory(Path.Combine(m_fx.Dir, "remove" + m_last)).FullName;
            string[] files = m_fx.TestsOf(m_last).Select(fileOf).ToArray();

            Assert.Equal(";", m_fx.Run("Backup", "remove|" + m_last + "|rm" + m_last + "|" + folder));

            Assert.Empty(m_fx.TestsOf(m_last));
            Assert.Equal(2, files.Count(f => File.Exists(Path.Combine(folder, Path.GetFileName(f)))));
        }

        [Fact]
        public void ARecordAlreadyMovedToABackupOffersOnlyDelete()
        {
            m_fx.ImportRest(m_last, First);
            string folder = Directory.CreateDirectory(Path.Combine(m_fx.Dir, "again" + m_last)).FullName;
            Assert.Equal("", m_fx.Run("Backup", "move|" + m_last + "|ag" + m_last + "|" + folder));

            // no file to copy, move, open or print: the tool bar keeps Delete only
            Assert.Equal("Delete", m_fx.Run("Buttons", "TypeManage|" + m_last));
        }

        [Fact]
        public void DeleteRemovesTheRecordAndPutsItsFileAside()
        {
            m_fx.ImportRest(m_last, First);
            string file = fileOf(restOfFirstDay());

            Assert.Equal(";", m_fx.Run("Delete", m_last));

            Assert.Empty(m_fx.TestsOf(m_last));
            Assert.False(File.Exists(file));
            // ListObject.checkIfDelete keeps it in the data folder's subfolder of a hidden name
            Assert.True(File.Exists(Path.Combine(Program.m_DataDir, "#56506", Path.GetFileName(file))));
        }

        [Fact]
        public void DeleteAndMoveAreRefusedToAUserWhoDoesNotManageRecords()
        {
            m_fx.ImportRest(m_last, First);

            Assert.Equal("Open,Print,PDF,Copy,Move,Delete,Assign", m_fx.Run("Buttons", "TypeManage|" + m_last));
            Assert.Equal("Open,Print,PDF,Copy,Review,Assign", m_fx.Run("Buttons", "TypeReview|" + m_last));
        }

        [Fact]
        public void ExportOfARecordWithItsReportRunsTheExportBox()
        {
            m_fx.ImportRest(m_last, First);
            Test test = restOfFirstDay();
            test.PDFReportName = m_last + ".pdf";
            test.saveToDB(true, Program.m_db.ConnectionString);
            File.WriteAllText(Common.getFullPDFPathName(test.PDFReportName, Program.m_DataDir), "%PDF-1.4");
            string result;

            string[] lines = started("Export", m_last, out result);

            // the export command is a hidden string, so the box takes its other branch: the record's viewer
            Assert.Equal("", result);
            Assert.Equal(new[] { fileOf(test) }, lines);
        }

        [Fact]
        public void PrintStartsTheViewerAndNotesThePrintDate()
        {
            m_fx.ImportRest(m_last, First);
            string result;

            string[] lines = started("Print", m_last, out result);

            Test test = restOfFirstDay();
            Assert.Equal("", result);
            Assert.Equal(new[] { "#56234" + fileOf(test) + "#56262" }, lines);
            Assert.Equal(DateTime.Today, test.PrintDate.Date);
        }

        [Fact]
        public void ReassignOffersTheOtherPatientsAndStopsAtTheHiddenRecordLookup()
        {
            m_fx.ImportRest(m_last, First);
            string other = "Zed" + Guid.NewGuid().ToString("N").Substring(0, 8);
            m_fx.ImportRest(other, Second);

            string result = m_fx.Run("Reassign", m_last + "|" + other);

            Assert.Equal("ID" + other + ";;" + other + ";Rita;", result);
            // the records of the patient are looked up by a hidden SQL format: the record stays
            Assert.Single(m_fx.TestsOf(m_last));
        }

        [Fact]
        public void MeasShowsTheMeasurementsOfThePreviewedEcg()
        {
            m_fx.ImportRest(m_last, First);

            // the measurements of the lead of the strip (Program.m_ViewStripLead, lead I) of the record's preview
            Assert.Equal("MeasForm:I;", m_fx.Run("Meas", m_last));
        }

        [Fact]
        public void UploadSendsTheRecordToTheOutboxAndCancelMarksItCancelled()
        {
            m_fx.ImportRest(m_last, First);
            string outbox = Path.Combine(m_fx.Dir, "outbox" + m_last);

            Assert.Equal("", m_fx.Run("Upload", outbox + "|" + m_last));

            Test test = restOfFirstDay();
            string copy = Path.Combine(outbox, Path.GetFileName(test.FileName));
            Assert.True(File.Exists(copy));
            Assert.Equal(1, test.UploadStatus);
            Assert.Equal("0", m_fx.Upload(test.ID));

            Assert.Equal("", m_fx.Run("CancelUpload", m_last));

            Assert.Equal(-1, restOfFirstDay().UploadStatus);
            Assert.Equal("-1", m_fx.Upload(test.ID));
        }

        [Fact]
        public void ColumnsChosenAreSavedAsTheUsersListFieldsWhenRecordsCloses()
        {
            // the chosen columns are shown; closing saves the widths of the columns shown (Program.m_ReviewListStr)
            // and the user's list fields with their visible flags, which the next log-in reads (MainFrame.initViews)
            Assert.Equal("Listpatid,Listtesttype,Listpatfirst,Listpatlast,Listbirth,Listtestdate;False;Listpatid:1,Listmrn:0;True;",
                m_fx.Run("Columns", "Listmrn"));
        }

        [Fact]
        public void ANotificationAddedWhileRecordsIsOpenIsTold()
        {
            // ReviewTests.onTableChange tells of the change of the notification table it listens to; the Records the
            // other jobs' log-ins made in this domain stop listening first, or their main windows would tell of it too
            foreach (MainFrame main in Jobs.Mains.Where(m => m.m_frmReview != null))
                Jobs.Call(Jobs.Get(main.m_frmReview, "listener"), "Stop");
            Assert.Equal(new[] { "A new e-mail was received." }, m_fx.Run("Notified", "").Split('|').Distinct());
        }
    }

    /// <summary>Runs in the program's domain: logs in, answers the dialogs the jobs open, does the jobs.</summary>
    public static class RecordsDriver
    {
        private static bool s_loggedIn;
        /// <summary>Answers for the next dialogs, in order: each gets the dialog it answers.</summary>
        public static readonly List<Action<Form>> Answers = new List<Action<Form>>();
        /// <summary>Texts of the message boxes shown since the job began.</summary>
        public static readonly List<string> Boxes = new List<string>();
        public static readonly List<string> Dialogs = new List<string>();

        public static void Install()
        {
            Application.Idle += onIdle;
        }

        private static void onIdle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible)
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
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    string text = MessageBoxText.Of(f);
                    // the record filters' format error (their hidden marker texts, with a group in the database) is not told
                    if (text != MessageBoxText.FormatError)
                        Boxes.Add(text);
                    f.Close();
                    return;
                }
                if (f.Modal && !Dialogs.Contains(f.GetType().Name + f.GetHashCode()))
                {
                    Dialogs.Add(f.GetType().Name + f.GetHashCode());
                    if (Answers.Count > 0)
                    {
                        Action<Form> answer = Answers[0];
                        Answers.RemoveAt(0);
                        try
                        {
                            answer(f);
                        }
                        catch (Exception ex)
                        {
                            Boxes.Add("answer to " + f.GetType().Name + ": " + ex.Message);
                            f.Close();
                        }
                    }
                    return;
                }
            }
            if (s_loggedIn && Program.m_mainframe != null && Program.m_mainframe.Visible && AppDomain.CurrentDomain.GetData("ready") == null)
                AppDomain.CurrentDomain.SetData("ready", "ready");
        }

        public static void RunJob()
        {
            string job = (string)AppDomain.CurrentDomain.GetData("job");
            string arg = (string)AppDomain.CurrentDomain.GetData("arg");
            string result = null;
            MethodInfo m = typeof(RecordsDriver).GetMethod(job, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            Program.m_mainframe.Invoke((MethodInvoker)delegate
            {
                Boxes.Clear();
                try
                {
                    result = (string)m.Invoke(null, new object[] { arg });
                }
                catch (TargetInvocationException ex)
                {
                    result = "error: " + ex.InnerException;
                }
                Answers.Clear();
            });
            AppDomain.CurrentDomain.SetData("result", result);
        }

        #region helpers

        private static object get(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);
        }

        private static object call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
                args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray(), null).Invoke(obj, args);
        }

        private static ReviewTests records()
        {
            MainFrame main = Program.m_mainframe;
            if (main.m_frmReview == null || !main.m_frmReview.Visible)
                main.btnWork_Click(main.btRecords, EventArgs.Empty);
            return main.m_frmReview;
        }

        /// <summary>Opens Records, searches the records of patient last (all dates), selects those pick chooses.</summary>
        private static ReviewTests search(string last, Func<Test, bool> pick)
        {
            ReviewTests rt = records();
            ((RadioButton)get(rt, "rbAll")).Checked = true;
            ((TextBox)get(rt, "txtLast")).Text = last;
            call(rt, "btnSearch_Click", null, EventArgs.Empty);
            select(rt, pick);
            return rt;
        }

        private static void select(ReviewTests rt, Func<Test, bool> pick)
        {
            List<Test> tests = rt.m_listView.Objects.Cast<Test>().Where(pick ?? (t => true)).ToList();
            rt.m_listView.SelectObjects(tests);
            call(rt, "m_listView_SelectedIndexChanged", null, EventArgs.Empty);
        }

        /// <summary>Clicks the button of the records' tool bar as the tool bar raises it.</summary>
        private static void click(ReviewTests rt, string button)
        {
            ToolBar bar = (ToolBar)get(rt, "toolBarMain");
            ToolBarButton b = (ToolBarButton)get(rt, button);
            if (!b.Enabled)
                throw new InvalidOperationException(button + " is disabled");
            typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(b) });
        }

        private static string boxes()
        {
            return string.Join("|", Boxes);
        }

        #endregion

        #region jobs

        private static string Close(string arg)
        {
            Program.m_mainframe.Close();
            return "";
        }

        private static bool first(Test t)
        {
            return t.Type == Common.FILETYPE_REST && t.TestDateTime.Day == 7;
        }

        private static string shown(ReviewTests rt)
        {
            return string.Join(",", rt.m_listView.Objects.Cast<Test>().Select(t => t.TestDateTime.ToString("yyyy-MM-dd HH:mm")).OrderBy(d => d));
        }

        /// <summary>arg: last name|from|to; the records of the patient tested from .. to (an empty date stays as it is).</summary>
        private static string Search(string arg)
        {
            string[] a = arg.Split('|');
            ReviewTests rt = records();
            ((TextBox)get(rt, "txtLast")).Text = a[0];
            ((RadioButton)get(rt, "rbFromTo")).Checked = true;
            if (a[1] != "")
                ((CFDateTimePicker)get(rt, "dateTimeFrom")).Value = DateTime.Parse(a[1]);
            if (a[2] != "")
                ((CFDateTimePicker)get(rt, "dateTimeTo")).Value = DateTime.Parse(a[2]);
            rt.m_listView.ClearObjects();
            call(rt, "btnSearch_Click", null, EventArgs.Empty);
            return shown(rt) + ";" + boxes();
        }

        /// <summary>Records made again as the log-in makes it (MainFrame.initViews) and opened: its date choice.</summary>
        private static string Reopen(string arg)
        {
            Program.m_mainframe.m_frmReview.Hide();
            Program.m_mainframe.initViews();
            ReviewTests rt = records();
            return new[] { "rbAll", "rbToday", "rbWeek", "rbMonth", "rbFromTo" }.Single(n => ((RadioButton)get(rt, n)).Checked) + ";" + boxes();
        }

        private static string SearchAll(string last)
        {
            ReviewTests rt = search(last, null);
            return shown(rt) + ";" + boxes();
        }

        private static string Open(string last)
        {
            click(search(last, first), "toolBarOpen");
            return boxes();
        }

        /// <summary>View ▸ Settings, confirmed with OK as it opens.</summary>
        private static string Settings(string arg)
        {
            Answers.Add(f => ((Button)get(f, "btnOK")).PerformClick());
            call(Program.m_mainframe, "menuSetup_Click", null, EventArgs.Empty);
            return boxes();
        }

        private static string Compare(string last)
        {
            ReviewTests rt = search(last, t => t.Type == Common.FILETYPE_REST);
            call(rt, "compareClick");
            return string.Join(",", rt.m_listView.SelectedObjects.Cast<Test>().Select(t => t.TestDateTime.Day)) + ";" + boxes();
        }

        private static string Pdf(string last)
        {
            click(search(last, first), "toolBarPDF");
            return boxes();
        }

        private static string Print(string last)
        {
            click(search(last, first), "toolBarPrint");
            return boxes();
        }

        /// <summary>The ABPM record reviewed by a user of the review type: the review form opened for it.</summary>
        private static string Review(string last)
        {
            string type = Program.m_type;
            Program.m_type = "TypeReview";
            try
            {
                click(search(last, t => t.Type == Common.FILETYPE_BP), "toolBarReview");
            }
            finally
            {
                Program.m_type = type;
            }
            string forms = string.Join(",", Program.m_mainframe.MdiChildren.Where(f => f.Visible).Select(f => f.GetType().Name));
            foreach (Form f in Program.m_mainframe.MdiChildren.Where(f => f is ABPMReviewForm).ToArray())
            {
                ABPMReviewForm review = (ABPMReviewForm)f;
                forms += ";" + ((Test)get(review, "m_test")).TestDateTime.ToString("yyyy-MM-dd HH:mm");
                f.Close();
            }
            return forms + ";" + boxes();
        }

        private static string Details(string last)
        {
            ReviewTests rt = search(last, first);
            string text = "";
            Answers.Add(f =>
            {
                text = string.Join("|", new[] { "lblPatient", "llblType", "lblFileName", "lblLocation", "lblBackup" }.Select(n => ((Control)get(f, n)).Text));
                f.Close();
            });
            call(rt, "propertiesToolStripMenuItem_Click", null, EventArgs.Empty);
            return text + ";" + boxes();
        }

        /// <summary>Details of the patient's Holter record: whether the diary's tab is there, and the diary's symptoms.</summary>
        private static string Diary(string last)
        {
            ReviewTests rt = search(last, t => t.Type == Common.FILETYPE_HLT4);
            string text = "";
            Answers.Add(f =>
            {
                TabControl tabs = (TabControl)get(f, "tabProperties");
                DataGridView diary = (DataGridView)get(f, "dataGridDiary");
                text = tabs.TabPages.Contains((TabPage)get(f, "tabPageOther")) + "|" +
                    string.Join(",", diary.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symptom"].Value));
                f.Close();
            });
            call(rt, "propertiesToolStripMenuItem_Click", null, EventArgs.Empty);
            return text + ";" + boxes();
        }

        /// <summary>arg: last name|new referring physician; Edit on the referring physician's cell.</summary>
        private static string Edit(string arg)
        {
            string[] a = arg.Split('|');
            ReviewTests rt = search(a[0], first);
            string items = "";
            Answers.Add(f =>
            {
                ComboBox combo = (ComboBox)get(f, "comboProperty");
                items = string.Join(",", combo.Items.Cast<object>());
                combo.Text = a[1];
                ((Button)get(f, "btnOK")).PerformClick();
            });
            typeof(ReviewTests).GetField("m_subItemIndex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(rt, 7);
            call(rt, "editToolStripMenuItem_Click", null, EventArgs.Empty);
            return items + ";" + boxes();
        }

        /// <summary>
        /// arg: copy|move|remove|last name|backup name|folder; Copy or Move of the first record into the backup; remove: Move
        /// of all the patient's records without their properties (Remove content), and the list after it.
        /// </summary>
        private static string Backup(string arg)
        {
            string[] a = arg.Split('|');
            bool remove = a[0] == "remove";
            ReviewTests rt = search(a[1], remove ? null : (Func<Test, bool>)first);
            Answers.Add(f =>
            {
                ((TextBox)get(f, "txtBName")).Text = a[2];
                ((TextBox)get(f, "txtPath")).Text = a[3];
                if (remove)
                    ((RadioButton)get(f, "rbRem")).Checked = true;
                ((Button)get(f, "btnOk")).PerformClick();
            });
            click(rt, a[0] == "copy" ? "toolBarCopy" : "toolBarMove");
            return (remove ? shown(rt) + ";" : "") + boxes();
        }

        /// <summary>arg: last name|backup name; Copy of the second record into the backup chosen from the backup list.</summary>
        private static string CopyToChosen(string arg)
        {
            string[] a = arg.Split('|');
            ReviewTests rt = search(a[0], t => t.TestDateTime.Day == 9);
            string listed = "";
            Answers.Add(f =>
            {
                call(f, "btnBackup_Click", null, EventArgs.Empty);
                ((Button)get(f, "btnOk")).PerformClick();
            });
            Answers.Add(f =>
            {
                DataGridView grid = f.Controls.OfType<DataGridView>().First();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == a[1]);
                row.Selected = true;
                listed = row.Cells[3].Value + "";
                call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            click(rt, "toolBarCopy");
            return listed + ";" + boxes();
        }

        private static string Delete(string last)
        {
            ReviewTests rt = search(last, first);
            Answers.Add(f => ((Button)get(f, "btnYes")).PerformClick());
            click(rt, "toolBarDelete");
            return shown(rt) + ";" + boxes();
        }

        /// <summary>arg: user type|last name; the record tool bar for a user of that type.</summary>
        private static string Buttons(string arg)
        {
            string[] a = arg.Split('|');
            string type = Program.m_type;
            Program.m_type = a[0];
            try
            {
                ReviewTests rt = search(a[1], first);
                return string.Join(",", ((ToolBar)get(rt, "toolBarMain")).Buttons.Cast<ToolBarButton>().Where(b => b.Enabled).Select(b => b.Text));
            }
            finally
            {
                Program.m_type = type;
            }
        }

        private static string Export(string last)
        {
            click(search(last, first), "toolBarReport");
            return boxes();
        }

        /// <summary>arg: last name|other patient's last name; the record reassigned to the other patient.</summary>
        private static string Reassign(string arg)
        {
            string[] a = arg.Split('|');
            ReviewTests rt = search(a[0], first);
            string offered = "";
            Answers.Add(f =>
            {
                ((TextBox)get(f, "txtSearch")).Text = a[1];
                call(f, "btnSearch_Click", null, EventArgs.Empty);
                ComplexPopup popup = (ComplexPopup)get(f, "m_complexPopup");
                ListBox list = (ListBox)get(popup, "listUsers");
                offered = string.Join(",", list.Items.Cast<object>());
                list.SelectedIndex = 0;
                call(popup, "listUsers_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                ((Button)get(f, "btnOK")).PerformClick();
            });
            click(rt, "toolBarAssign");
            return offered + ";" + boxes();
        }

        private static string Meas(string last)
        {
            Program.m_ViewEcg = 1; // the ECG preview shown (the user's view setting)
            ReviewTests rt = search(last, first);
            string text = "";
            Answers.Add(f =>
            {
                text = f.GetType().Name + ":" + get(f, "m_LeadStr");
                f.Close();
            });
            ToolBar bar = (ToolBar)get(rt, "toolBarMeasurements");
            ToolBarButton b = (ToolBarButton)get(rt, "toolBarMeas");
            if (!b.Enabled)
                return "disabled";
            typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(b) });
            return text + ";" + boxes();
        }

        /// <summary>arg: outbox|last name; Upload record, then Cancel upload.</summary>
        private static string Upload(string arg)
        {
            string[] a = arg.Split('|');
            Program.m_OutboxPath = a[0];
            ReviewTests rt = search(a[1], first);
            ((ToolStripMenuItem)get(rt, "uploadRecordToolStripMenuItem")).PerformClick();
            return boxes();
        }

        private static string CancelUpload(string last)
        {
            ReviewTests rt = search(last, first);
            ((ToolStripMenuItem)get(rt, "cancelUploadToolStripMenuItem")).PerformClick();
            return boxes();
        }

        /// <summary>
        /// Columns: the column arg hidden in the column choice; with AutoSave on, Records closing (as it does when the
        /// main window closes) saves the list: the columns shown, then the user's list fields as title:visible.
        /// </summary>
        private static string Columns(string arg)
        {
            ReviewTests rt = records();
            Answers.Add(f =>
            {
                CheckedListBox list = f.Controls.OfType<CheckedListBox>().First();
                list.SetItemChecked(list.Items.IndexOf(arg), false);
                f.AcceptButton.PerformClick();
            });
            call(rt, "btnFields_Click", null, EventArgs.Empty);
            string result = string.Join(",", rt.m_listView.Columns.Cast<ColumnHeader>().Select(c => c.Text).Take(6)) + ";" +
                rt.m_listView.Columns.Cast<ColumnHeader>().Any(c => c.Text == arg);
            int autoSave = Program.m_AutoSaveSettings;
            Program.m_AutoSaveSettings = 1;
            try
            {
                call(rt, "ReviewTests_FormClosing", null, new FormClosingEventArgs(CloseReason.MdiFormClosing, false));
            }
            finally
            {
                Program.m_AutoSaveSettings = autoSave;
                rt.m_listView.AllColumns.ForEach(c => c.IsVisible = true);
                rt.m_listView.ChangeToFilteredColumns(View.Details);
            }
            EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
            db.searchSetupFields(new object[] { Program.m_UID, "LISTVIEW", "" });
            List<Property> fields = new List<Property>();
            foreach (object p in db)
                fields.Add((Property)p);
            // the rows this job saved go: read at the next log-in, they hide the columns (the visible flag is
            // compared with a hidden marker), which would change the other jobs' Records
            using (var conn = new System.Data.SqlClient.SqlConnection(Program.m_connectionStrLanriviaDB))
            {
                conn.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM FieldSetup WHERE ListName = 'LISTVIEW' AND UID = @p0", conn);
                cmd.Parameters.AddWithValue("@p0", (int)Program.m_UID);
                cmd.ExecuteNonQuery();
            }
            return result + ";" + string.Join(",", fields.Where(p => p.Name == arg || p.Name == "Listpatid").Select(p => p.Name + ":" + p.CombinedField)) +
                ";" + (Program.m_ReviewListStr.Split(',').Length == rt.m_listView.AllColumns.Count - 1) + ";" + boxes();
        }

        /// <summary>
        /// Records open (its change listener started as the program starts it), a row added to the notification table:
        /// the boxes shown while the listener reads it (each listener of the session within two readings of a second).
        /// </summary>
        private static string Notified(string arg)
        {
            records();
            using (var conn = new System.Data.SqlClient.SqlConnection(Program.m_db.ConnectionString))
            {
                conn.Open();
                new System.Data.SqlClient.SqlCommand("INSERT INTO NotificationTable DEFAULT VALUES", conn).ExecuteNonQuery();
            }
            // the window thread waits unpumped: the listener shows its box from a thread of its own, and libgdiplus
            // crashed when both drew at once
            for (int i = 0; i < 100 && Boxes.Count == 0; i++)
                Thread.Sleep(100);
            Thread.Sleep(2500);
            return boxes();
        }

        #endregion
    }
}
