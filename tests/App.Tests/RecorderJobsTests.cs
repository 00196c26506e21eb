// The recorder jobs of the patient form and the Devices window: programming an ABPM recorder (J20), preparing a
// Holter card (J21), and the rules they rest on (the schedule the recorder is given, the warning before a recorder
// that holds readings is overwritten). The ABPM recorder is the M250Dll stand-in, with a state file of each test's
// own; a folder named in the settings stands for the Holter card.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication;
using EMSApplication.ECGDevices;
using EvdaTix;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// xUnit makes a new instance of this class for each test, so the constructor and Dispose run
    /// around every test and each test gets its own tag and state file; the one AppFixture instance
    /// is shared by all tests of the class.
    /// </summary>
    public class RecorderJobsTests : IClassFixture<AppFixture>, IDisposable
    {
        /// <summary>
        /// Eight hex characters of a fresh GUID; they keep one test's state file, patient ID and
        /// last name, order number and card folder apart from every other test's.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string m_state;

        public RecorderJobsTests()
        {
            m_state = Path.Combine(Path.GetTempPath(), "M250Dll-" + m_tag + ".state");
            Environment.SetEnvironmentVariable("M250DLL_STATE", m_state);
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", null);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", null);
            // File.Delete does nothing when the file was never written, so tests that never reach
            // the recorder still dispose without error.
            File.Delete(m_state);
        }

        internal static Patient NewPatient(string tag)
        {
            Patient pat = new Patient();
            // The tag goes into the ID and the last name, so patients saved by different tests
            // don't clash in the database; the birth date 6 May 1970 is the one the Holter test
            // expects as 06/05/1970.
            pat.setPatient("ID" + tag, "Anna", "Rec" + tag, new DateTime(1970, 5, 6), (uint)Patient.Gender.Female, 61.5);
            // Asserting the save stops the test here on a database failure, before any form is
            // opened for the patient.
            Assert.True(pat.saveToDB(Program.m_db.ConnectionString));
            return pat;
        }

        internal static object Call(object obj, string method, params object[] args)
        {
            Type t = obj.GetType();
            // GetMethod with DeclaredOnly looks at one type only, so the loop climbs the base
            // types until one declares the method; this is how a non-public method of PatientDet
            // is reached through a WatchedPatientDet.
            while (t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null)
                t = t.BaseType;
            return t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Invoke(obj, args);
        }

        internal static T Field<T>(object obj, string name)
        {
            // Non-public fields declared on a base type are not returned through a derived type,
            // so each type in the chain is asked in turn, most derived first.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Runs action; each message box it shows is answered with the next answer (the last one repeats).</summary>
        internal static List<string> Answering(Action action, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
            // shown modal box's own loop does; an action that waits on other work must pump too,
            // as the send test does with DoEvents.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form counts as a message box when it has a private instance field
                    // msgbox_text; that field's value is the text recorded.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (f.Visible && text != null)
                    {
                        texts.Add(text.GetValue(f) as string);
                        // The n-th box gets answers[n-1] until the answers run out, then the last
                        // repeats: with answers {Cancel} the second box takes index Math.Min(2, 1)
                        // - 1 = 0. Setting DialogResult closes the modal box.
                        f.DialogResult = answers[Math.Min(texts.Count, answers.Length) - 1];
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when the action throws, so no box
                // shown later is answered by it.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Programs the recorder stand-in directly with a study that started at start, holding patient ID id.</summary>
        internal static void ProgramRecorder(DateTime start, string id)
        {
            // Thirty schedule entries and a 924-character scratchpad, the same sizes Programme in
            // the device tests builds its parameter block with.
            var prms = new TM250Params { schedule = new TM250ScheduleTableEntry[30], TO250ScratchpadEx = new char[924] };
            // Only the hour is set on the clock, so the study starts on a whole hour with minutes
            // at zero.
            prms.clock = new TM250TimeStampEntry { year = (ushort)start.Year, month = (ushort)start.Month, day = (ushort)start.Day, hour = (ushort)start.Hour };
            // These three entries match those of Programme in the device tests, whose schedule is
            // awake from 07:00 every 15 minutes and asleep from 22:00 every 30 minutes.
            prms.schedule[0] = new TM250ScheduleTableEntry { hour = 7, interval = 6, flags = 1 };
            prms.schedule[1] = new TM250ScheduleTableEntry { hour = 22, interval = 0, flags = 0 };
            prms.schedule[2] = new TM250ScheduleTableEntry { hour = 24, interval = 6, flags = 1 };
            for (int i = 3; i < 30; i++)
                prms.schedule[i] = new TM250ScheduleTableEntry { hour = 24, interval = 0xFF };
            // The ID fills the start of the scratchpad and the rest stays NUL, which is why
            // readers trim trailing '\0'.
            id.CopyTo(0, prms.TO250ScratchpadEx, 0, id.Length);
            var wrapper = new UNutmegdllWrapper();
            wrapper.OpenPort(64250);
            // A failed upload ends the test here, before any form sees the recorder.
            Assert.True(wrapper.UploadConfig(prms));
            wrapper.ClosePort();
        }

        private static TM250Params ReadRecorder(out ushort count)
        {
            var wrapper = new UNutmegdllWrapper();
            wrapper.OpenPort(64250);
            count = 0;
            // WakeUpDevice must return 1 and fills count with the number of readings held;
            // DownLoadConfig then reads the configuration on the same open port.
            Assert.Equal(1, wrapper.WakeUpDevice(ref count));
            TM250Params prms = wrapper.DownLoadConfig();
            wrapper.ClosePort();
            return prms;
        }

        /// <summary>The patient form of the program, noting the highest upload progress its WndProc shows.</summary>
        private class WatchedPatientDet : PatientDet
        {
            /// <summary>
            /// A high mark is kept because the bar can change again before the test reads it; only
            /// the largest value seen counts.
            /// </summary>
            public int MaxProgress;

            public WatchedPatientDet(Fileformat f, short param) : base(f, param) { }

            protected override void WndProc(ref Message m)
            {
                // The base handler runs first, so the bar already shows the value this message
                // brought when it is read.
                base.WndProc(ref m);
                if (m.Msg == 0x8000)
                    MaxProgress = Math.Max(MaxProgress, Field<ProgressBar>(this, "progressBPDevice").Value);
            }
        }

        // The parameter array as NBPOneDevice.initDataForDevice reads it. The form's own initDataForDevice can't give
        // it: the ticked options are hidden values, and its boxes list texts the conversion can't read (limits
        // "131—140", pressure "220 mmHg", times "7:00 AM").
        private static string[] ConvertibleValues(string awakeInterval, string asleepInterval)
        {
            // Twenty entries; those not set below stay empty strings.
            string[] array = Enumerable.Repeat("", 20).ToArray();
            for (int i = 0; i < 7; i++)
                array[i] = "0";
            // Indices 10 to 13 are awake time, awake interval, asleep time and asleep interval, in
            // the forms the conversion reads, such as "07:00" and "15 minutes".
            array[10] = "07:00";
            array[11] = awakeInterval;
            array[12] = "22:00";
            array[13] = asleepInterval;
            return array;
        }

        [Fact]
        public void SendProgramsTheRecorderForThePatientShowingProgressAndCompletion()
        {
            Patient pat = NewPatient(m_tag);
            // The Fileformat carries the saved patient, so the form and the recorder it programs
            // refer to the same person.
            using (var det = new WatchedPatientDet(new Fileformat("", -1) { Patient = pat }, 3))
            {
                det.Show();
                // the recorder the form's initDataForDevice finds and gives the patient
                Device dev = Device.initDevice(3, det);
                dev.m_fileFormat.Patient = pat;
                // m_dev is declared on PatientDet, the base type of WatchedPatientDet, so the
                // field is looked up there; setting it bypasses the form's own initDataForDevice,
                // whose values the conversion can't read.
                det.GetType().BaseType.GetField("m_dev", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(det, dev);
                string[] array = ConvertibleValues("15 minutes", "30 minutes");
                // the form as btnSend_Click leaves it when it starts the task
                Field<Button>(det, "btnSend").Enabled = false;
                Field<Button>(det, "btnOK").Enabled = false;
                Field<ProgressBar>(det, "progressBPDevice").Visible = true;

                List<string> boxes = Answering(() =>
                {
                    // The upload goes on after runTaskForRecorder returns true, so the loop pumps
                    // messages for at most about 10 seconds (1000 × 10 ms) until the form enables
                    // btnSend again at the end.
                    Assert.True((bool)Call(det, "runTaskForRecorder", new object[] { array }));
                    for (int i = 0; i < 1000 && !Field<Button>(det, "btnSend").Enabled; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                }, DialogResult.OK);

                Assert.Equal(43, det.MaxProgress);
                Assert.Equal(new[] { "#78236" }, boxes);
                Assert.True(Field<Button>(det, "btnOK").Enabled);
                Assert.False(Field<ProgressBar>(det, "progressBPDevice").Visible);
            }
            ushort count;
            // With the form disposed the recorder is read back directly: its scratchpad must hold
            // the patient's ID once NULs and blanks are trimmed.
            TM250Params prms = ReadRecorder(out count);
            Assert.Equal(pat.IDNumber, new string(prms.TO250ScratchpadEx).TrimEnd('\0').Trim());
        }

        [Fact]
        public void TheRecorderMeasuresAtTheAwakeIntervalBetweenAwakeAndAsleepTimeAndAtTheAsleepIntervalOtherwise()
        {
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", "24");
            using (Form form = new Form())
            {
                // A bare form serves as the window, since only the device's own conversion and
                // upload are tested here.
                Device dev = Device.initDevice(3, form);
                dev.m_fileFormat.Patient = NewPatient(m_tag);
                // Awake every 15 minutes, asleep every hour; prepareRecorder then uploads the
                // schedule built from these values, which is read back below.
                dev.initDataForDevice(ConvertibleValues("15 minutes", "1 hour"));
                Assert.True(dev.prepareRecorder());
            }

            var wrapper = new UNutmegdllWrapper();
            wrapper.OpenPort(64250);
            ushort count = 0;
            wrapper.WakeUpDevice(ref count);
            TM250ScheduleTableEntry[] schedule = wrapper.DownLoadConfig().schedule;
            // each entry ends a period at its time with the interval used up to then
            Assert.Equal(new[] { "7:0/2/1", "22:0/0/0", "24:0/2/1" },
                schedule.Take(3).Select(s => string.Format("{0}:{1}/{2}/{3}", s.hour, s.minutes, s.interval, s.flags)));
            // The recorder keeps the year as an offset from 2000, hence the + 2000.
            List<DateTime> times = wrapper.GetBpData(count).Select(r => new DateTime(r.StartTime.Year + 2000, r.StartTime.Month,
                r.StartTime.Day, r.StartTime.Hour, r.StartTime.Minute, r.StartTime.Second)).ToList();
            wrapper.ClosePort();
            // Hourly steps alone would give about 24 readings in a day, so a larger count shows
            // the 15-minute awake interval took effect.
            Assert.True(times.Count > 24);
            for (int i = 1; i < times.Count; i++)
            {
                // The interval is chosen by the hour of the earlier reading: 7:00 up to 21:59 is
                // awake, everything else asleep.
                bool awake = times[i - 1].Hour >= 7 && times[i - 1].Hour < 22;
                double gap = (times[i] - times[i - 1]).TotalMinutes;
                // a period that ends (7:00, 22:00, midnight) starts the next one's count at its end
                bool periodEnd = times[i].Minute == 0 && times[i].Second == 0 && new[] { 0, 7, 22 }.Contains(times[i].Hour);
                // A gap must equal the interval, or be shorter when the later reading lands
                // exactly on a period end: asleep readings at 6:30 and 7:00 give 30 < 60 and pass
                // only because 7:00 ends the asleep period.
                Assert.True(gap == (awake ? 15 : 60) || periodEnd && gap < (awake ? 15 : 60), times[i - 1] + " -> " + times[i]);
            }
        }

        [Fact]
        public void ARecorderThatHoldsReadingsIsOnlyOverwrittenAfterAWarning()
        {
            Patient pat = NewPatient(m_tag);
            // Two elapsed hours from 10:00 at 15-minute steps give readings at 10:00, 10:15, …
            // 12:00, that is 2 × 4 + 1 = 9, which the assert below checks.
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", "2");
            ProgramRecorder(new DateTime(2024, 3, 10, 10, 0, 0), "ID-held");
            ushort held;
            ReadRecorder(out held);
            Assert.Equal(9, held);

            using (var det = new PatientDet(new Fileformat("", -1) { Patient = pat }, 3))
            {
                det.Show();
                // Both boxes are answered Cancel: the first declines the overwrite, the second
                // only closes the notice.
                List<string> boxes = Answering(() => Call(det, "btnSend_Click", det, EventArgs.Empty), DialogResult.Cancel);
                Assert.Equal(new[] { "The recorder still holds 9 readings. Program it anyway?",
                    "The recorder was not programmed: its readings are kept." }, boxes);
                // The form returns to its idle state with Send enabled again.
                Assert.True(Field<Button>(det, "btnSend").Enabled);
            }
            ushort count;
            TM250Params prms = ReadRecorder(out count);
            // Count and scratchpad ID are unchanged, which shows nothing was written to the
            // recorder.
            Assert.Equal(held, count);
            Assert.Equal("ID-held", new string(prms.TO250ScratchpadEx).TrimEnd('\0'));
        }

        [Fact]
        public void SendPreparesTheHolterCardForThePatient()
        {
            Patient pat = NewPatient(m_tag);
            // The card is an NHR folder inside a per-test folder, so finally can delete the card
            // together with its parent.
            string card = Path.Combine(Path.GetTempPath(), "card-" + m_tag, "NHR");
            Directory.CreateDirectory(card);
            string setup = Path.Combine(card, Config.CNFFileName);
            // A stale setup file is written first, so the test can show the form replaces its
            // content rather than adding to it.
            File.WriteAllText(setup, "previous patient");
            // The settings object is shared by the whole process; the card path is set for this
            // test only and reset to empty in finally.
            UploaderSettings settings = (UploaderSettings)Common.m_settingsObject.getSettingObject("UPLOADER");
            settings.RecorderCard = card;
            try
            {
                // HOLTER as the test type makes Send prepare the card instead of programming the
                // ABPM recorder.
                using (var det = new PatientDet(new Fileformat("", -1) { Patient = pat }, Common.e_TestType.HOLTER))
                {
                    det.Show();
                    Field<TextBox>(det, "textOrder").Text = "ORD" + m_tag;
                    List<string> boxes = Answering(() => Call(det, "btnSend_Click", det, EventArgs.Empty), DialogResult.OK);
                    Assert.Equal(new[] { "The recorder was prepared." }, boxes);
                }
                string written = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(setup));
                Assert.DoesNotContain("previous patient", written);
                // The birth date 1970-05-06 must appear day first as 06/05/1970, beside the ID,
                // both names, the order number and Config.ORDER2_DESCRIPTION.
                foreach (string value in new[] { pat.IDNumber, pat.LastName, pat.FirstName, "06/05/1970", "ORD" + m_tag, Config.ORDER2_DESCRIPTION })
                    Assert.Contains(value, written);
            }
            finally
            {
                // The card path is emptied before the card-<tag> folder is deleted with everything
                // in it.
                settings.RecorderCard = "";
                Directory.Delete(Path.GetDirectoryName(card), true);
            }
        }
    }
}
