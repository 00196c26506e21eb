// The GDT coupling (J13) in the running program (ProgramRun): started in GDT mode (/gdt) with GDT import set
// in settings.xml, the program logs the GDT user in, reads the order file the practice software left in the
// input folder (QUADEBEX), saves its patient, opens the patient view (or, for an order with a reading date, the
// patient form) and copies the result file back.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EMSApplication;
using EMSDB_dll;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    public class GdtJobsTests : IClassFixture<AppFixture>, IDisposable
    {
        private readonly AppFixture m_fixture;
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string m_dir;

        public GdtJobsTests(AppFixture fixture)
        {
            m_fixture = fixture;
            m_dir = Path.Combine(Path.GetTempPath(), "ems-gdt-" + m_tag);
            Directory.CreateDirectory(Path.Combine(m_dir, "in"));
            Directory.CreateDirectory(Path.Combine(m_dir, "out"));
        }

        public void Dispose()
        {
            try { Directory.Delete(m_dir, true); } catch { }
        }

        private static string line(string field, string content)
        {
            return (3 + 4 + content.Length + 2).ToString("000") + field + content + "\r\n";
        }

        /// <summary>An order (8000 = sentence, 6226: show the patient; more: further lines) for patient "G" + tag, in the input folder.</summary>
        private string order(string birth, string sex, string sentence = "6226", string more = "")
        {
            string file = Path.Combine(m_dir, "in", "EMS1SN33.gdt");
            File.WriteAllText(file, line("8000", sentence) + line("8100", "00200") + line("9218", "02.10") + line("3000", "G" + m_tag) +
                line("3101", "Müller" + m_tag) + line("3102", "Anna") + line("3103", birth) + line("3110", sex) +
                line("8402", "de20201.14") + more, Encoding.GetEncoding(1252));
            return file;
        }

        /// <summary>The program in GDT mode, reading orders of EMS1 from in/ and handing results as SN33 to out/.</summary>
        private ProgramRun start()
        {
            return new ProgramRun(m_fixture, "", string.Format(
                "<GDT_Import enabled=\"1\"><GDT_InputToken>EMS1</GDT_InputToken><GDT_InputFolder>{0}</GDT_InputFolder><GDT_User>{1}</GDT_User></GDT_Import>" +
                "<GDT_Export enabled=\"1\"><GDT_OutputToken>SN33</GDT_OutputToken><GDT_OutputFolder>{2}</GDT_OutputFolder></GDT_Export>",
                Path.Combine(m_dir, "in"), m_fixture.User, Path.Combine(m_dir, "out")), "/gdt");
        }

        private Patient[] patients()
        {
            DataBaseClass db = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
            db.searchPatients(db.getSQLByPatient(new Patient { IDNumber = "G" + m_tag }, true));
            System.Collections.Generic.List<Patient> found = new System.Collections.Generic.List<Patient>();
            foreach (object o in db)
                found.Add((Patient)o);
            return found.ToArray();
        }

        /// <summary>The patient the main window handed to the patient view it opened, and that view's state.</summary>
        public static void PatientViewStep()
        {
            AppDomain.CurrentDomain.SetData("view", ProgramDriver.OnUi(() =>
            {
                MainFrame main = Program.m_mainframe;
                return string.Join("/", main.m_GDTPatient.IDNumber, main.m_patView.Visible, main.m_patView.MdiParent == main,
                    main.timerGDT.Enabled, main.m_GDTFlag);
            }));
        }

        [Fact]
        public void AnOrderOpensThePatientViewForItsNewPatientAndTheResultGoesBack()
        {
            string file = order("14031965", "2");
            string token = Path.Combine(Path.GetTempPath(), "gdt_token");
            File.WriteAllText(token, "result " + m_tag);

            ProgramRun run = start();
            try
            {
                run.Run(PatientViewStep);
                Assert.Equal("G" + m_tag + "/True/True/False/True", run["view"]);
                Assert.DoesNotContain("Object reference", (string)run["boxes"] ?? "");
            }
            finally
            {
                run.Close();
            }

            // the order is taken (deleted); its patient saved with 3110 "2" as female (0) and 3103 as ddMMyyyy
            Assert.False(File.Exists(file));
            Patient p = Assert.Single(patients());
            Assert.Equal(new object[] { "Müller" + m_tag, "Anna", new DateTime(1965, 3, 14), 0u }, new object[] { p.LastName, p.FirstName, p.BirthDate, p.Sex });
            // the result the outside program left is handed to the output folder as <out token><in token>.gdt
            Assert.Equal("result " + m_tag, File.ReadAllText(Path.Combine(m_dir, "out", "SN33EMS1.gdt")));
            Assert.False(File.Exists(token));
        }

        /// <summary>
        /// The patient form the next order opens: its Review and Cancel buttons shown, the record type's image, the
        /// boxes shown before it ("form"); handed back as Review's "Yes" does, so the patient view opens.
        /// </summary>
        public static void PatientFormStep()
        {
            ProgramDriver.Answer = f =>
            {
                PatientDet det = f as PatientDet;
                if (det == null)
                    return false;
                AppDomain.CurrentDomain.SetData("form", string.Join("/", ProgramDriver.Field<Button>(det, "btnReview").Visible,
                    ProgramDriver.Field<Button>(det, "btnCancelReview").Visible, ProgramDriver.Field<PictureBox>(det, "pictureBoxTypeReview").Image != null,
                    AppDomain.CurrentDomain.GetData("boxes")));
                det.DialogResult = DialogResult.OK;
                return true;
            };
            for (int i = 0; i < 300 && AppDomain.CurrentDomain.GetData("form") == null; i++)
                System.Threading.Thread.Sleep(100);
        }

        [Fact]
        public void AnOrderWithAReadingDateOpensThePatientFormWithTheRecordTypesImage()
        {
            ProgramRun run = start();
            try
            {
                // 6228 with reading date and time (8432/8439): the patient form to review a Rest ECG record (8402)
                order("14031965", "2", "6228", line("8432", "01022024") + line("8439", "101500"));
                run.Run(PatientFormStep);
                Assert.Equal("True/True/True/", run["form"]);
            }
            finally
            {
                run.Close();
            }
        }

        [Fact]
        public void AnOrderForAPatientWhoExistsUpdatesThatPatient()
        {
            // a patient stored without sex (2) and birth date, with a weight
            Patient known = new Patient { IDNumber = "G" + m_tag, LastName = "Müller" + m_tag, FirstName = "Anna", BirthDate = Common.DEFAULTDATETIME, Sex = 2, Weight = 70 };
            Assert.True(known.saveToDB(Program.m_db.ConnectionString));
            order("05061961", "1");

            ProgramRun run = start();
            run.Close();

            // the same row, completed from the order: 3110 "1" as male (1), 3103 as the birth date; the weight is kept
            Patient p = Assert.Single(patients());
            Assert.Equal(new object[] { known.ID, new DateTime(1961, 6, 5), 1u, 70.0 }, new object[] { p.ID, p.BirthDate, p.Sex, p.Weight });
        }
    }
}
