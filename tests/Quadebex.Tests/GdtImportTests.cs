/*
 * Tests the GDT import: each test writes files named with the device and EDP tokens into a fresh
 * folder, points the static Settings at it and runs ImportManager.Import with handlers on the
 * static DataHandlers and ErrorHandlers events. The import handler keeps the parsed
 * FieldsCollection and marks it Handled, after which the file is expected to be gone. Handlers are
 * removed and ImportManager.Stop is called in finally because these events and settings are shared
 * by every test in the process.
 */
using System;
using System.IO;
using System.Text;
using QUADEBEX;
using QUADEBEX.Data;
using QUADEBEX.Handlers;
using QUADEBEX.IO;
using Xunit;

namespace Quadebex.Tests
{
    public class GdtImportTests
    {
        // One GDT record: LLL (the line's length) + the field code + the content + CRLF.
        private static string Line(string field, string content)
        {
            // The length counts the whole line: Line("3000", "4711") is 3 + 4 + 4 + 2 = 13
            // characters, giving "01330004711" followed by CRLF.
            return (3 + 4 + content.Length + 2).ToString("000") + field + content + "\r\n";
        }

        [Fact]
        public void ImportReadsTheFirstSentenceOfAFileWithTheDeviceTokenAndDeletesItWhenHandled()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gdt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The name joins the device token EMS1 and the EDP token SN33 set below.
            string file = Path.Combine(dir, "EMS1SN33.gdt");
            // Field 8000 carries the sentence type and 9218 the version, as the asserts below read
            // them; 3000, 3101, 3103 and 3110 come back through FK.PatientID, PatientLastName,
            // PatientDateofBirth and PatientSex.
            File.WriteAllText(file, Line("8000", "6302") + Line("8100", "00120") + Line("9218", "02.10") + Line("3000", "4711") +
                Line("3101", "Müller") + Line("3102", "Anna") + Line("3103", "01021960") + Line("3110", "2"), Encoding.GetEncoding(437));
            // As MainFrame.initGDTSettings sets them.
            Settings.GDTDirectory = dir;
            Settings.DeviceToken = "EMS1";
            Settings.EDPToken = "SN33";
            Settings.GDTEncoding = Encoding.GetEncoding(437);

            FieldsCollection read = null;
            // Setting Handled marks the file as dealt with, and the test then expects it deleted.
            EventHandler<DataHandlers.ImportEventArgs> handler = (sender, e) => { read = e.ParsedFieldsCollection; e.Handled = true; };
            DataHandlers.ImportComplete += handler;
            try
            {
                ImportManager.Import();
            }
            finally
            {
                DataHandlers.ImportComplete -= handler;
                ImportManager.Stop();
            }

            Assert.NotNull(read);
            Assert.Equal("6302", read.GDTSentenceType);
            Assert.Equal("02.10", read.GDTVersion);
            Assert.Equal("4711", read.GetFirstFieldValueByFK(FK.PatientID));
            Assert.Equal("Müller", read.GetFirstFieldValueByFK(FK.PatientLastName));
            Assert.Equal("01021960", read.GetFirstFieldValueByFK(FK.PatientDateofBirth));
            Assert.Equal("2", read.GetFirstFieldValueByFK(FK.PatientSex));
            Assert.False(File.Exists(file));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ImportReportsAFileItCannotReadAndStillImportsTheValidOneBesideIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gdt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // its first line gives a length (005) shorter than the line
            string bad = Path.Combine(dir, "EMS1SN33.001");
            // The first line is 7 + 4 + 2 = 13 characters long but declares 005.
            File.WriteAllText(bad, "0058000" + "6302\r\n" + Line("3000", "4710"), Encoding.GetEncoding(437));
            string file = Path.Combine(dir, "EMS1SN33.002");
            File.WriteAllText(file, Line("8000", "6302") + Line("3000", "4711") + Line("3101", "Müller"), Encoding.GetEncoding(437));
            Settings.GDTDirectory = dir;
            Settings.DeviceToken = "EMS1";
            Settings.EDPToken = "SN33";
            Settings.GDTEncoding = Encoding.GetEncoding(437);

            FieldsCollection read = null;
            GDTException reported = null;
            EventHandler<DataHandlers.ImportEventArgs> handler = (sender, e) => { read = e.ParsedFieldsCollection; e.Handled = true; };
            EventHandler error = (sender, e) => reported = ((ErrorHandlers.GDTExceptionEventArgs)e).GdtException;
            DataHandlers.ImportComplete += handler;
            ErrorHandlers.GDTExceptionHandler += error;
            try
            {
                ImportManager.Import();
            }
            finally
            {
                DataHandlers.ImportComplete -= handler;
                ErrorHandlers.GDTExceptionHandler -= error;
                ImportManager.Stop();
            }

            // The unreadable file is reported through the error event and left in place, while the
            // valid file beside it is still imported and deleted.
            Assert.NotNull(reported);
            Assert.NotNull(read);
            Assert.Equal("4711", read.GetFirstFieldValueByFK(FK.PatientID));
            Assert.False(File.Exists(file));
            Assert.True(File.Exists(bad));
            Directory.Delete(dir, true);
        }
    }
}
