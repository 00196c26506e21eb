// The import jobs of the main window (J8–J12) as a user starts them, in the running program (ProgramRun):
// File ▸ Import file(s) and Import directory with their dialogs answered, the results window, its Repair
// button, the import folder, and the study import as File ▸ Import studies calls it.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EMSApplication;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace App.Tests
{
    public sealed class ImportRun : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ems-import-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public readonly ProgramRun Program;

        public ImportRun()
        {
            AppFixture fixture = new AppFixture();
            Directory.CreateDirectory(Path.Combine(Dir, "In"));
            // an import folder of its own, and an automatic-import interval (read only in Access mode)
            Program = new ProgramRun(fixture, "<LocalPath>" + Path.Combine(Dir, "In") + "</LocalPath><Time>300</Time>", "");
        }

        public void Dispose()
        {
            Program.Close();
            try { Directory.Delete(Dir, true); } catch { }
        }
    }

    public class ImportJobsTests : IClassFixture<ImportRun>
    {
        private readonly ImportRun m_run;
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public ImportJobsTests(ImportRun run)
        {
            m_run = run;
        }

        /// <summary>Two files and an empty one, under names of this test.</summary>
        private string[] files(string dir)
        {
            Directory.CreateDirectory(dir);
            string[] names = { Path.Combine(dir, "tag" + m_tag + ".xml"), Path.Combine(dir, "rest" + m_tag + ".rst"), Path.Combine(dir, "empty" + m_tag + ".hlt") };
            File.WriteAllText(names[0], "<ReportTag><Patient PatientID=\"" + m_tag + "\"/></ReportTag>");
            File.WriteAllBytes(names[1], new byte[40000]);
            File.WriteAllBytes(names[2], new byte[0]);
            return names;
        }

        private string unknownDir
        {
            get { return Path.Combine(m_run.Dir, "In", "unknown"); }
        }

        // --- steps, in the program's domain ---

        /// <summary>File ▸ Import file(s) with "files" chosen in the file dialog; "results" as read().</summary>
        public static void ImportFilesStep()
        {
            string[] files = (string[])AppDomain.CurrentDomain.GetData("files");
            ProgramDriver.Answer = f =>
            {
                if (f.GetType().Name != "DialogForm" || !(ProgramDriver.Field<object>(f, "owner") is OpenFileDialog))
                    return false;
                ProgramDriver.Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown)
                    .Text = string.Join(" ", files.Select(p => "\"" + p + "\""));
                ProgramDriver.Controls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                return true;
            };
            closeResults();
            ProgramDriver.OnUi(() => { Program.m_mainframe.Menu.MenuItems[0].MenuItems[0].PerformClick(); return 0; });
            AppDomain.CurrentDomain.SetData("results", read());
        }

        /// <summary>File ▸ Import directory with "dir" chosen in the folder browser; "results" as read().</summary>
        public static void ImportDirectoryStep()
        {
            string dir = (string)AppDomain.CurrentDomain.GetData("dir");
            ProgramDriver.Answer = f =>
            {
                FolderBrowserDialog browser = f.GetType().Name == "DialogForm" ? ProgramDriver.Field<object>(f, "owner") as FolderBrowserDialog : null;
                if (browser == null)
                    return false;
                browser.SelectedPath = dir;
                ProgramDriver.Controls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                return true;
            };
            closeResults();
            ProgramDriver.OnUi(() => { Program.m_mainframe.Menu.MenuItems[0].MenuItems[1].PerformClick(); return 0; });
            AppDomain.CurrentDomain.SetData("results", read());
        }

        /// <summary>The results window of an earlier import, closed as the user closes it.</summary>
        private static void closeResults()
        {
            ProgramDriver.OnUi(() =>
            {
                ImportResults r = ProgramDriver.Field<ImportResults>(Program.m_mainframe, "m_importres");
                if (r != null && r.Visible)
                    r.Close();
                return 0;
            });
        }

        /// <summary>
        /// Once the import has gone through its list: the lines of the results window, then its counts
        /// (files, imported, wrong, unknown site) and whether Repair is enabled.
        /// </summary>
        private static string[] read()
        {
            ProgramDriver.Until(() =>
            {
                MainFrame main = Program.m_mainframe;
                return ProgramDriver.Field<ImportResults>(main, "m_importres") != null && main.m_filesList.Count == 0 &&
                    !ProgramDriver.Field<Timer>(main, "timer").Enabled;
            }, 60);
            return ProgramDriver.OnUi(() =>
            {
                ImportResults r = ProgramDriver.Field<ImportResults>(Program.m_mainframe, "m_importres");
                return r.listImport.Items.Cast<object>().Select(o => o.ToString()).Concat(new[] {
                    string.Join("/", r.txtImport.Text, r.textImported.Text, r.txtErrors.Text, r.txtWrongNumber.Text, r.btnRepare.Enabled) }).ToArray();
            });
        }

        /// <summary>The results window's Repair button, clicked once an import counted a file of an unknown site.</summary>
        public static void RepairStep()
        {
            AppDomain.CurrentDomain.SetData("repair", ProgramDriver.OnUi(() =>
            {
                MainFrame main = Program.m_mainframe;
                ImportResults r = ProgramDriver.Field<ImportResults>(main, "m_importres");
                r.btnRepare.Enabled = true;
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(r.btnRepare, new object[] { EventArgs.Empty });
                TestProperties t = main.m_testProp;
                Func<string, bool> enabled = name => ProgramDriver.Field<Control>(t, name).Enabled;
                return string.Join("/", r.Visible, t.Visible, t.MdiParent == main, ProgramDriver.Field<Control>(t, "dataGridTestProperty").Visible,
                    ProgramDriver.Field<Control>(t, "lblCount").Text, enabled("btnImport"), enabled("btnNext"), enabled("btnTrash"));
            }));
        }

        // --- tests ---

        [Fact]
        public void ImportFilesShowsEachFilesResultAndParksTheUnknownOnesWithTheirLogLine()
        {
            string[] picked = files(Path.Combine(m_run.Dir, "pick" + m_tag));
            m_run.Program["files"] = picked;

            m_run.Program.Run(ImportFilesStep);

            // the readers are chosen by hidden extensions: every file is unknown (#1707), none imported
            string[] results = (string[])m_run.Program["results"];
            Assert.Equal(picked.Select(p => Path.GetFileName(p) + ": #1707").Concat(new[] { "3/0/3/0/False" }), results);
            string log = File.ReadAllText(Path.Combine(unknownDir, "ErrorFiles.log"));
            foreach (string p in picked)
            {
                Assert.Equal(File.ReadAllBytes(p), File.ReadAllBytes(Path.Combine(unknownDir, Path.GetFileName(p))));
                Assert.Contains(" " + p + " #1707", log);
            }
        }

        [Fact]
        public void AZipThatCannotBeUnpackedLeavesTheNextFilesToTheImport()
        {
            string dir = Directory.CreateDirectory(Path.Combine(m_run.Dir, "bad" + m_tag)).FullName;
            string zip = Path.Combine(dir, "bad" + m_tag + ".zip");
            File.WriteAllText(zip, "not a zip");
            string rest = files(dir)[1];
            m_run.Program["files"] = new[] { zip, rest };

            m_run.Program.Run(ImportFilesStep);

            // the zip is counted wrong, and the file after it still imported (unknown: #1707)
            Assert.Equal(new[] { Path.GetFileName(rest) + ": #1707", "2/0/2/0/False" }, (string[])m_run.Program["results"]);
            Assert.True(File.Exists(Path.Combine(unknownDir, Path.GetFileName(rest))));
        }

        [Fact]
        public void AFileOfTheImportFolderGoesToUnknownAndLeavesTheFolderUncounted()
        {
            string inImport = files(Path.Combine(m_run.Dir, "In"))[0];
            m_run.Program["files"] = new[] { inImport };

            m_run.Program.Run(ImportFilesStep);

            Assert.Equal(new[] { "1/1/0/0/False" }, (string[])m_run.Program["results"]);
            Assert.False(File.Exists(inImport));
            Assert.True(File.Exists(Path.Combine(unknownDir, Path.GetFileName(inImport))));
        }

        [Fact]
        public void ImportDirectoryImportsEveryFileOfTheTreeAndThoseInsideItsZips()
        {
            string dir = Path.Combine(m_run.Dir, "tree" + m_tag);
            string[] tree = files(Path.Combine(dir, "sub"));
            string zip = Path.Combine(dir, "rec" + m_tag + ".zip");
            using (ZipOutputStream z = new ZipOutputStream(File.Create(zip)))
            {
                z.PutNextEntry(new ZipEntry("rec" + m_tag + ".dat"));
                z.Write(new byte[100], 0, 100);
            }
            m_run.Program["dir"] = dir;

            m_run.Program.Run(ImportDirectoryStep);

            string[] results = (string[])m_run.Program["results"];
            Assert.Equal(new[] { zip }.Concat(tree).Select(p => Path.GetFileName(p) + ": #1707").OrderBy(s => s), results.Take(4).OrderBy(s => s));
            Assert.Equal("4/0/4/0/False", results[4]);
            // the zip was unpacked where the import looks for its recording, and the zip itself parked
            string unpacked = Path.Combine(Path.GetTempPath(), "TmpImport", "Import", "tmpafterunzip_rec" + m_tag + ".dat");
            Assert.True(File.Exists(unpacked));
            File.Delete(unpacked);
            Assert.True(File.Exists(Path.Combine(unknownDir, Path.GetFileName(zip))));
        }

        [Fact]
        public void TheImportFolderIsNotWatchedInSqlServerMode()
        {
            // settings name an automatic-import interval of 300 ms; the main window starts its timer only in Access mode
            string dropped = Path.Combine(m_run.Dir, "In", "auto" + m_tag + ".rst");
            File.WriteAllBytes(dropped, new byte[100]);

            System.Threading.Thread.Sleep(1500);

            Assert.True(File.Exists(dropped));
            Assert.False(File.Exists(Path.Combine(unknownDir, Path.GetFileName(dropped))));
        }

        [Fact]
        public void RepairOpensThePropertiesWindowInItsRepairView()
        {
            m_run.Program["files"] = new[] { files(Path.Combine(m_run.Dir, "repair" + m_tag))[0] };
            m_run.Program.Run(ImportFilesStep);

            m_run.Program.Run(RepairStep);

            // the results window closes; the repair view lists the files of the unknown folder, whose name
            // and file pattern are hidden strings: none, so Import, Next and Trash stay disabled
            Assert.Equal("False/True/True/True/0/False/False/False", m_run.Program["repair"]);
        }

        [Fact]
        public void ImportStudiesWritesTheStudiesOfTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "studies-" + m_tag + ".xml");
            File.WriteAllText(file, "<Studies Site=\"1\"><Study><StudyID>ST-" + m_tag + "</StudyID><Title>Night pressure</Title>" +
                "<StartDate>2024-01-15T00:00:00.0000000</StartDate><TotalSubjects>12</TotalSubjects></Study>" +
                "<Study><StudyID>ST2-" + m_tag + "</StudyID><Title>Day pressure</Title></Study></Studies>");
            try
            {
                // as MainFrame.importXMLFile calls it (File ▸ Import studies, a menu item the program hides)
                Assert.True(new NoravExportImportXmlData.NoravGenerator().ImportXml(file, Program.m_db.ConnectionString));
            }
            finally
            {
                File.Delete(file);
            }

            // read back as the studies window's search reads them (StudyView: study ID, title, site)
            EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
            db.searchStudies(new object[] { m_tag, "", "" });
            System.Collections.Generic.List<EvdaTix.Study> studies = new System.Collections.Generic.List<EvdaTix.Study>();
            foreach (object st in db)
                studies.Add((EvdaTix.Study)st);
            Assert.Equal(new[] { "ST-" + m_tag, "ST2-" + m_tag }, studies.Select(st => st.StudyID));
            Assert.Equal(new object[] { "Night pressure", new DateTime(2024, 1, 15), 12 }, new object[] { studies[0].Title, studies[0].StartDate, studies[0].TotalSubjects });
            Assert.Equal("Day pressure", studies[1].Title);
        }
    }
}
