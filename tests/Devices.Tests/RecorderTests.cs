using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using Xunit;

namespace Devices.Tests
{
    // The ABPM recorder through WelteVio.DeviceCommunication.NBP's UNutmegdllWrapper, called as NBPOneDevice calls it
    // (initDevice, prepareRecorder, readData); the recorder is the M250Dll stand-in.
    public class RecorderTests : IDisposable
    {
        /// <summary>
        /// A full GUID in the name gives each test instance its own state file.
        /// </summary>
        private readonly string m_state = Path.Combine(Path.GetTempPath(), "M250Dll-" + Guid.NewGuid().ToString("N") + ".state");

        public RecorderTests()
        {
            Environment.SetEnvironmentVariable("M250DLL_STATE", m_state);
        }

        public void Dispose()
        {
            File.Delete(m_state);
        }

        private class ProgressForm : Form
        {
            public readonly List<KeyValuePair<int, int>> Messages = new List<KeyValuePair<int, int>>();

            protected override void WndProc(ref Message m)
            {
                // The message number matches the one passed to Initalize; WParam and LParam are
                // kept as a pair, and the test treats a key of 4 as progress and 5 as completion.
                if (m.Msg == 0x8000)
                    Messages.Add(new KeyValuePair<int, int>(m.WParam.ToInt32(), m.LParam.ToInt32()));
                base.WndProc(ref m);
            }
        }

        private static UNutmegdllWrapper OpenAsNBPOneDevice(IntPtr window)
        {
            var wrapper = new UNutmegdllWrapper();
            // A port left open is closed first, so OpenPort always starts from a closed port.
            if (wrapper.IsPortOpen())
                wrapper.ClosePort();
            wrapper.OpenPort(64250);
            // Progress goes to this window as message 0x8000; the reader passes IntPtr.Zero and so
            // gets no window.
            wrapper.Initalize(window, 0x00008000);
            return wrapper;
        }

        // NBPOneDevice.initDataForDevice: awake 07:00 every 15 minutes, asleep 22:00 every 30 minutes.
        private static TM250Params Programme(DateTime start, char[] patientBlock)
        {
            var prms = new TM250Params { schedule = new TM250ScheduleTableEntry[30], TO250ScratchpadEx = new char[924] };
            // Only max_pressure of the upload parameters is set; the other fields keep their
            // defaults.
            prms.uploadParams.max_pressure = 220;
            // Unlike ProgramRecorder in the app tests, the clock takes the minutes too, so the
            // study starts at the given minute.
            prms.clock = new TM250TimeStampEntry { year = (ushort)start.Year, month = (ushort)start.Month, day = (ushort)start.Day, hour = (ushort)start.Hour, minutes = (ushort)start.Minute };
            prms.schedule[0] = new TM250ScheduleTableEntry { hour = 7, minutes = 0, interval = 6, flags = 1 };
            prms.schedule[1] = new TM250ScheduleTableEntry { hour = 22, minutes = 0, interval = 0, flags = 0 };
            prms.schedule[2] = new TM250ScheduleTableEntry { hour = 24, minutes = 0, interval = 6, flags = 1 };
            for (int i = 3; i < 30; i++)
                prms.schedule[i] = new TM250ScheduleTableEntry { hour = 24, interval = 0xFF };
            // The 792-character patient block fills the start of the 924-character scratchpad and
            // the rest stays NUL.
            Array.Copy(patientBlock, prms.TO250ScratchpadEx, patientBlock.Length);
            return prms;
        }

        private static DateTime Time(TM250ReadingTime t)
        {
            // Years are kept as an offset from 2000: a stored 24 gives 2024.
            return new DateTime(t.Year + 2000, t.Month, t.Day, t.Hour, t.Minute, t.Second);
        }

        [Fact]
        public void ProgrammedRecorderGivesBackPatientAndReadingsOnItsSchedule()
        {
            var start = new DateTime(2024, 3, 10, 10, 0, 0);
            // The ID sits at offset 0 of the patient block and the last name at offset 90.
            var block = new char[792];
            "ID-4711".CopyTo(0, block, 0, 7);
            "Doe".CopyTo(0, block, 90, 3);

            using (var form = new ProgressForm())
            {
                var programmer = OpenAsNBPOneDevice(form.Handle);
                Assert.True(programmer.UploadConfig(Programme(start, block)));
                // Waits up to about 2 seconds (200 × 10 ms) for the completion message, pumping so
                // the posted messages reach WndProc.
                for (int i = 0; i < 200 && !form.Messages.Any(m => m.Key == 5); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal(43, form.Messages.Where(m => m.Key == 4).Max(m => m.Value));
                Assert.Equal(new KeyValuePair<int, int>(5, 0), form.Messages.Last());
            }

            var reader = OpenAsNBPOneDevice(IntPtr.Zero);
            ushort count = 0;
            Assert.Equal(1, reader.WakeUpDevice(ref count));
            var prms = reader.DownLoadConfig();
            Assert.True(int.TryParse(new string(prms.downloadParams.version, 3, 4), out _));
            // Mono marshals a char[] field as text up to its first NUL: the ID field is what comes through.
            Assert.Equal("ID-4711", new string(prms.TO250ScratchpadEx, 0, 30).TrimEnd('\0'));
            Assert.Equal(22, prms.schedule[1].hour);

            var readings = reader.GetBpData(count).Select(r => Time(r.StartTime)).ToList();
            Assert.Equal(count, readings.Count);
            // Starting at 10:00, a whole hour, the readings fall exactly on the schedule:
            // 15-minute gaps until 22:00, then 30-minute gaps until 7:00, so unlike the app test
            // no shorter gap at a period end is allowed.
            Assert.Equal(start, readings[0]);
            Assert.True(readings.Last() <= start.AddDays(1));
            for (int i = 1; i < readings.Count; i++)
            {
                var awake = readings[i - 1].Hour >= 7 && readings[i - 1].Hour < 22;
                Assert.Equal(awake ? 15 : 30, (readings[i] - readings[i - 1]).TotalMinutes);
            }
            var events = reader.GetEventCodes().Select(e => new KeyValuePair<int, int>(e.DeviceData.Code, e.DeviceData.DateTime.Hour)).ToList();
            // The two events fall at the period changes, 22:00 first because the study starts at
            // 10:00.
            Assert.Equal(new[] { new KeyValuePair<int, int>(111, 22), new KeyValuePair<int, int>(112, 7) }, events);
            Assert.Equal(1, reader.ClosePort());
        }

        [Fact]
        public void ClosedPortGivesNoConfiguration()
        {
            var wrapper = OpenAsNBPOneDevice(IntPtr.Zero);
            Assert.True(wrapper.IsPortOpen());
            wrapper.ClosePort();

            Assert.False(wrapper.IsPortOpen());
            // With the port closed, DownLoadConfig gives a block whose version is null rather than
            // throwing, and UploadConfig returns false.
            Assert.Null(wrapper.DownLoadConfig().downloadParams.version);
            Assert.False(wrapper.UploadConfig(Programme(DateTime.Now, new char[792])));
        }
    }
}
