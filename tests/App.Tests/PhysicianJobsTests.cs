// The physician jobs of the main window's bar as its handlers start them: distributing tests to the
// reporting physicians (J47), the statistics (J48), the work list of orders (J49), and the review of a
// Rest or Stress ECG in the outside ECG program (J56, the argument-recording stand-in beside the program).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EMSApplication;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    public class PhysicianJobsTests : IClassFixture<AppFixture>, IDisposable
    {
        /// <summary>
        /// Eight hex characters of a new GUID. xUnit builds one instance per test, so each test
        /// gets its own tag; it prefixes IDs, names and file names so the Single lookups below find
        /// only this test's rows in the shared database.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly AppFixture m_fixture;

        public PhysicianJobsTests(AppFixture fixture)
        {
            m_fixture = fixture;
            // Set here and cleared in Dispose, so it is on only while a test of this class runs.
            Jobs.Active = true;
        }

        public void Dispose()
        {
            Jobs.Active = false;
        }

        /// <summary>A stored patient of tag with a stored Rest test (no reporting physician).</summary>
        private Test RestTest()
        {
            string conn = Program.m_db.ConnectionString;
            Patient pat = new Patient { IDNumber = "ID" + m_tag, LastName = "Last" + m_tag, FirstName = "First" };
            Assert.True(pat.saveToDB(conn));
            Assert.True(pat.isExist(conn, 0));
            Test test = new Test { PatientID = pat.ID, FileName = m_tag + ".rst", Type = Common.FILETYPE_REST, TestDateTime = DateTime.Now };
            // saveToDB's return value becomes the test's ID. It must be positive because the later
            // lookups go by ID.
            test.ID = (uint)test.saveToDB(false, conn);
            Assert.True(test.ID > 0);
            return test;
        }

        [Fact]
        public void ATestChosenInManageTestsIsGivenToTheChosenPhysician()
        {
            Test test = RestTest();
            string physician = "phys" + m_tag;
            Assert.True(new User(physician, physician, "Pw", "PHYSICIAN", DateTime.Today).insert(Program.m_db.ConnectionString));
            MainFrame main = Jobs.Main(m_fixture);
            ManageTests manage = Jobs.Open<ManageTests>(main, "btnManage_Click_1", "m_frmSel");
            ObjectListView tests = Jobs.Get<ObjectListView>(manage, "m_listView");
            Test listed = tests.Objects.Cast<Test>().Single(t => t.ID == test.ID);
            DataGridView users = Jobs.Get<DataGridView>(manage, "dataGridResults");
            // The physician's row is found by its Aspect cell. Its Tests count must start at 0 so
            // the 1 checked later comes from this click alone.
            DataGridViewRow row = users.Rows.Cast<DataGridViewRow>().Single(r => physician.Equals(r.Cells["Aspect"].Value));
            Assert.Equal(0, Convert.ToInt32(row.Cells["Tests"].Value));

            tests.SelectObjects(new[] { listed });
            // Moves the current item of the grid's data source to the physician's row before
            // btAdd_Click runs.
            manage.BindingContext[users.DataSource].Position = row.Index;
            Jobs.Click(manage, "btAdd_Click");

            // A new Test with only the ID is filled from the database, so ReportPhysician is
            // checked as stored, not as held in memory.
            Test stored = new Test { ID = test.ID };
            Assert.True(stored.isExists(Program.m_db.ConnectionString, ""));
            Assert.Equal(physician, stored.ReportPhysician);
            Assert.DoesNotContain(Jobs.Get<ObjectListView>(manage, "m_listView").Objects.Cast<Test>(), t => t.ID == test.ID);
            // The row is looked up again after the click, and its count must now be 1.
            row = users.Rows.Cast<DataGridViewRow>().Single(r => physician.Equals(r.Cells["Aspect"].Value));
            Assert.Equal(1, Convert.ToInt32(row.Cells["Tests"].Value));
            Jobs.Close(main, manage);
        }

        [Fact]
        public void AWideManageShowsItsButtonsAndPhysiciansBesideTheTestsAndGivesWayToAnotherWindow()
        {
            MainFrame main = Jobs.Main(m_fixture);
            ManageTests manage = Jobs.Open<ManageTests>(main, "btnManage_Click_1", "m_frmSel");
            // The window is widened and messages are pumped so layout runs before the panel bounds
            // are read. The assertion message lists the bounds if the panels are not side by side.
            main.Width = 1600;
            Application.DoEvents();

            Panel list = Jobs.Get<Panel>(manage, "panelList"), buttons = Jobs.Get<Panel>(manage, "panelButtons");
            Panel physicians = Jobs.Get<Panel>(manage, "panelPhysicians");
            Assert.True(manage.Width > 1200 && list.Right <= buttons.Left && buttons.Right <= physicians.Left,
                manage.Width + ": " + list.Bounds + " " + buttons.Bounds + " " + physicians.Bounds);
            // Boxes is emptied first, so any message box shown while Statistics opens and is
            // disposed fails Assert.Empty.
            Jobs.Boxes.Clear();
            Jobs.Open<Statistics>(main, "btnStat_Click", "m_frmStat").Dispose();
            Assert.Empty(Jobs.Boxes);
            Jobs.Close(main, manage);
        }

        [Fact]
        public void TheStatisticsCountThePatientsAndTheRecordsOfEachType()
        {
            // Two Rest tests are added. The count is checked with >= 2 because the shared database
            // may already hold Rest tests of other runs.
            RestTest();
            RestTest();
            MainFrame main = Jobs.Main(m_fixture);

            Statistics stat = Jobs.Open<Statistics>(main, "btnStat_Click", "m_frmStat");

            string rest = Program.getTestTypeFromResources(Common.getStringType(Common.FILETYPE_REST));
            DataGridViewRow row = Jobs.Get<DataGridView>(stat, "gridStat").Rows.Cast<DataGridViewRow>().Single(r => rest.Equals(r.Cells["Type"].Value));
            Assert.True(Convert.ToInt32(row.Cells["Count"].Value) >= 2);
            // The label must end in a colon, a space and a positive number with no leading zero.
            Assert.Matches(": [1-9][0-9]*$", Jobs.Get<Label>(stat, "lblPatients").Text);
            Jobs.Close(main, stat);
        }

        [Fact]
        public void TheWorkListShowsTheOrdersWithTheirPatientsAndPhysicians()
        {
            // The order stores the patient ID as "PID<tag>^^^", but IDNumber is expected to be
            // "PID<tag>", so the part before the carets is taken. The physician is expected as
            // first name, then last name ("Eva Berg").
            Assert.True(new ObjectDB().executeReq(Program.m_db.ConnectionString, "INSERT INTO WorkList (OrderName, TestDate, " +
                "DescriptionOrderName, Phy_First, Phy_Last, HLKPF, PatientName_Given, PatientName_Family, Sex) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", "ORD" + m_tag, DateTime.Today, "ABPM 24h", "Eva", "Berg",
                "PID" + m_tag + "^^^", "Tom", "Lund", "M"));
            MainFrame main = Jobs.Main(m_fixture);

            WorkListView list = Jobs.Open<WorkListView>(main, "btnWorkList_Click", "m_workListView");

            WorkListObject order = list.m_listView.Objects.Cast<WorkListObject>().Single(o => o.OrderName == "ORD" + m_tag);
            Assert.Equal(new[] { "PID" + m_tag, "Lund", "Tom", "Eva Berg", "ABPM 24h" },
                new[] { order.Patient.IDNumber, order.Patient.LastName, order.Patient.FirstName, order.Physician, order.TypeDescription });
            Jobs.Close(main, list);
        }

        [Fact]
        public void RestAndStressReviewStartTheirECGProgram()
        {
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string rest = Path.Combine(dir, ".rst.exe.args"), stress = Path.Combine(dir, ".str.exe.args");
            // Both argument files beside the program are deleted, so their appearing later shows
            // that the click started the program.
            File.Delete(rest);
            File.Delete(stress);
            // Cleared so a value another test set in this process does not apply here.
            Environment.SetEnvironmentVariable("EMS_EXTERNAL_ARGS", null);
            MainFrame main = Jobs.Main(m_fixture);

            Jobs.Click(main, "vistaRest_Click");
            // Polls up to 100 × 50 ms (5 s), because the started program writes its file only
            // after some delay.
            for (int i = 0; i < 100 && !File.Exists(rest); i++)
                Thread.Sleep(50);

            Assert.True(File.Exists(rest));
            // After the Rest click no Stress file may exist, so each button starts only its own
            // program.
            Assert.False(File.Exists(stress));
            Jobs.Click(main, "vistaStress_Click");
            for (int i = 0; i < 100 && !File.Exists(stress); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(stress));
            main.Dispose();
        }
    }
}
