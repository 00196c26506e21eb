// The Devices button's download: a programmed ABPM recorder (the M250Dll stand-in) read back into one record
// with its record file, as the Devices form does it through ProcessMessageBoxForm and NBPOneDevice.readData.
using System;
using System.IO;
using EMSApplication;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using Xunit;

namespace App.Tests
{
    public class DevicesTests : IClassFixture<AppFixture>
    {
        [Fact]
        public void DownloadGivesTheRecorderStudyAsOneRecord()
        {
            Environment.SetEnvironmentVariable("M250DLL_STATE", Path.Combine(Path.GetTempPath(), "M250Dll-" + Guid.NewGuid().ToString("N") + ".state"));
            Environment.SetEnvironmentVariable("M250DLL_ELAPSED_HOURS", "2");
            // two awake hours, 15-minute readings: no day/night change, so no awake/asleep prompt
            var prms = new TM250Params { schedule = new TM250ScheduleTableEntry[30], TO250ScratchpadEx = new char[924] };
            prms.clock = new TM250TimeStampEntry { year = 2024, month = 3, day = 10, hour = 10 };
            prms.schedule[0] = new TM250ScheduleTableEntry { hour = 7, interval = 6, flags = 1 };
            prms.schedule[1] = new TM250ScheduleTableEntry { hour = 22, interval = 0, flags = 0 };
            prms.schedule[2] = new TM250ScheduleTableEntry { hour = 24, interval = 6, flags = 1 };
            for (int i = 3; i < 30; i++)
                prms.schedule[i] = new TM250ScheduleTableEntry { hour = 24, interval = 0xFF };
            "ID-4711".CopyTo(0, prms.TO250ScratchpadEx, 0, 7);
            var wrapper = new UNutmegdllWrapper();
            wrapper.OpenPort(64250);
            Assert.True(wrapper.UploadConfig(prms));

            var devices = new Devices(null);
            devices.initDataFromDevice();

            var record = Assert.Single(devices.m_TestList);
            Assert.Equal(new DateTime(2024, 3, 10, 10, 0, 0), record.TestDateTime);
            Assert.Equal("ID-4711", record.Patient.IDNumber.Trim());
            Assert.True(File.Exists(record.FileName));
        }
    }
}
