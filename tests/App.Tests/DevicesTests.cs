// The Devices button's download (J50): a programmed ABPM recorder (the M250Dll stand-in) read back by the Devices
// window through ProcessMessageBoxForm and NBPOneDevice.readData, and imported as a test of the patient whose ID
// the recorder holds.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication;
using EMSDB_dll;
using EvdaTix;
using Xunit;

namespace App.Tests
{
    public class DevicesTests : IClassFixture<AppFixture>
    {
        [Fact]
        public void DownloadSavesTheStudyAcrossNightfallAsATestOfThePatientTheRecorderHolds()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string state = Path.Combine(Path.GetTempPath(), "M250Dll-" + tag + ".state");
            Environment.SetEnvironmentVariable("M250DLL_STATE", state);
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", "3");
            try
            {
                Patient pat = RecorderJobsTests.NewPatient(tag);
                // 21:00 to midnight: the recorder logs the change to night at 22:00
                RecorderJobsTests.ProgramRecorder(new DateTime(2024, 3, 10, 21, 0, 0), pat.IDNumber);

                var devices = new Devices(null);
                var boxes = RecorderJobsTests.Answering(devices.initDataFromDevice, DialogResult.OK);

                // the asleep time the recorder logged is taken once the user agrees
                Assert.Equal(new[] { "#126948" }, boxes);
                var record = (FileFormatBP)Assert.Single(devices.m_TestList);
                Assert.Equal(new TimeSpan(22, 0, 0), record.AsleepTime);
                Assert.Equal(new DateTime(2024, 3, 10, 21, 0, 0), record.TestDateTime);
                Assert.Equal(pat.IDNumber, record.Patient.IDNumber.Trim());

                // the user ticks the record's check cell, then Import
                var grid = RecorderJobsTests.Field<MultiEditDataGridView>(devices, "dataGridDevice");
                RecorderJobsTests.Call(grid, "MultiEditDataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0));
                RecorderJobsTests.Call(devices, "btnImport_Click", devices, EventArgs.Empty);
                Assert.Empty(devices.m_TestList);
                var dbc = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                dbc.searchTests(dbc.getSQLForTest(pat.ID));
                var tests = new System.Collections.Generic.List<Test>();
                foreach (object o in dbc)
                    tests.Add((Test)o);
                Test test = Assert.Single(tests);
                Assert.Equal(record.TestDateTime, test.TestDateTime);
                Assert.Equal(record.FileType, test.Type);
                Assert.True(File.Exists(Common.getFullFilePath(Program.m_DataDir, test)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", null);
                File.Delete(state);
            }
        }
    }
}
