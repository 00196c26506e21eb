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
            return (3 + 4 + content.Length + 2).ToString("000") + field + content + "\r\n";
        }

        [Fact]
        public void ImportReadsTheFirstSentenceOfAFileWithTheDeviceTokenAndDeletesItWhenHandled()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gdt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "EMS1SN33.gdt");
            File.WriteAllText(file, Line("8000", "6302") + Line("8100", "00120") + Line("9218", "02.10") + Line("3000", "4711") +
                Line("3101", "Müller") + Line("3102", "Anna") + Line("3103", "01021960") + Line("3110", "2"), Encoding.GetEncoding(437));
            // As MainFrame.initGDTSettings sets them.
            Settings.GDTDirectory = dir;
            Settings.DeviceToken = "EMS1";
            Settings.EDPToken = "SN33";
            Settings.GDTEncoding = Encoding.GetEncoding(437);

            FieldsCollection read = null;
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
    }
}
