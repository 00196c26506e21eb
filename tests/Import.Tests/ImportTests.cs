// Tests of the import (NH301 ECGFormats.ImportFiles and the format readers) into the database, through
// EMSDB_dll.DataBaseClass against the SQL Server stand-in (stubs/SqlServerStandIn) at EMS_SQL_SERVER
// (default 127.0.0.1,14330).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using ECGFormats;
using EMSDB_dll;
using EvdaTix;
using Xunit;

namespace Import.Tests
{
    /// <summary>
    /// xUnit builds this once for the ImportTests class; it connects like the database tests'
    /// fixture and asserts that the tables are in place, without checking the schema version.
    /// </summary>
    public class ImportFixture
    {
        public readonly string Connection;

        public ImportFixture()
        {
            string server = Environment.GetEnvironmentVariable("EMS_SQL_SERVER");
            DataBaseClass db = new DataBaseClass((int)DataBaseClass.PARAM.SQLServer);
            db.initConnectionString(string.IsNullOrEmpty(server) ? "127.0.0.1,14330" : server, "EMS", "false", "sa", "ems");
            // The connection string is taken from the class after initConnectionString has
            // composed it; every ImportFiles and DataBaseClass in the tests uses it.
            Connection = db.ConnectionString;
            Assert.True(db.checkIfAddTables());
        }
    }

    /// <summary>
    /// Each test gets a fresh temp folder holding In for the source files and Data, where the
    /// import copies them. Readers are built on files written into In and imported through
    /// ImportFiles, and then the stored patient, the test and the copied file are checked.
    /// </summary>
    public class ImportTests : IClassFixture<ImportFixture>, IDisposable
    {
        private readonly string m_conn;
        /// <summary>
        /// xUnit builds a new instance per test, so each test has its own eight-hex-digit tag for
        /// names, IDs and its folder.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string m_dir;
        private readonly string m_dataDir;
        private readonly string m_importDir;

        public ImportTests(ImportFixture fixture)
        {
            m_conn = fixture.Connection;
            // For example, import-tests-1a2b3c4d under the system temp path.
            m_dir = Path.Combine(Path.GetTempPath(), "import-tests-" + m_tag);
            m_dataDir = Path.Combine(m_dir, "Data");
            m_importDir = Path.Combine(m_dir, "In");
            Directory.CreateDirectory(m_dataDir);
            Directory.CreateDirectory(m_importDir);
        }

        public void Dispose()
        {
            // Deletes the whole folder; any failure, such as a file still open, is ignored so that
            // it cannot fail the test.
            try { Directory.Delete(m_dir, true); } catch { }
        }

        private DataBaseClass db()
        {
            return new DataBaseClass((int)DataBaseClass.PARAM.SQLServer, m_conn);
        }

        /// <summary>The import object as MainFrame builds it in SQL Server mode, for a user's import.</summary>
        private ImportFiles newImport(DataBaseClass dbc)
        {
            // Data is the import's target; keeping the source files lets each copy be compared
            // with its source and keeps the sources out of copies.
            ImportFiles import = new ImportFiles(dbc.ConnectionString, m_dataDir, dbc, false);
            import.DeleteSourceFilesAfterImport = false;
            return import;
        }

        private static T[] items<T>(DataBaseClass dbc)
        {
            List<T> list = new List<T>();
            foreach (object obj in dbc)
                list.Add((T)obj);
            return list.ToArray();
        }

        /// <summary>
        /// Single throws unless exactly one patient has the tagged last name, which the per-test
        /// tag makes unique to this test.
        /// </summary>
        private Patient findPatient(DataBaseClass dbc, string lastName)
        {
            dbc.searchPatients(dbc.getSQLByPatient(new Patient { LastName = lastName }, true));
            return items<Patient>(dbc).Single();
        }

        /// <summary>
        /// All tests stored under the patient's ID.
        /// </summary>
        private Test[] testsOf(DataBaseClass dbc, Patient pat)
        {
            dbc.searchTests(dbc.getSQLForTest(pat.ID));
            return items<Test>(dbc);
        }

        /// <summary>
        /// Writes a report tag for patient P{tag} Smith{tag}, born 14 March 1965, with the test
        /// date in yyyyMMddHHmmss form: 15 January 2024 10:30 becomes 20240115103000.
        /// </summary>
        private string writeReportTag(string testType, DateTime testDate)
        {
            string path = Path.Combine(m_importDir, "tag" + m_tag + ".xml");
            File.WriteAllText(path,
                "<ReportTag><ReportFileName/><Patient PatientID=\"P" + m_tag + "\"><LastName>Smith" + m_tag + "</LastName>" +
                "<FirstName>Anna</FirstName><DOB>19650314000000</DOB><Sex>F</Sex><Weight value=\"70\" unit=\"kg\"/>" +
                "<Height value=\"168\" unit=\"cm\"/></Patient><Examination TestType=\"" + testType + "\"><TestDate>" +
                testDate.ToString("yyyyMMddHHmmss") + "</TestDate><Duration>00010000</Duration></Examination></ReportTag>");
            return path;
        }

        [Fact]
        public void ImportFile_AsMainFrameCallsIt_FindsNoReaderForTheHiddenExtensions()
        {
            string path = writeReportTag("POLYGRAPH", new DateTime(2024, 1, 15, 10, 30, 0));
            DataBaseClass dbc = db();
            string error = "";

            // This path overload chooses the reader itself, unlike the import helper below, which
            // is handed a reader that has already read its file.
            int ret = newImport(dbc).ImportFile(path, ref error);

            // The readers are chosen by comparing the extension with hidden strings, which answer
            // placeholders, so no file is recognised: code 7 with the hidden "unknown file" message.
            Assert.Equal(Common.ERROR_READ, ret);
            Assert.Equal(Multilanguage.StringResource.getStringResource(null, 1707), error);
            // The refused file stays in place, nothing is written outside In, and no patient with
            // the tag's ID was stored.
            Assert.True(File.Exists(path));
            Assert.Empty(copies());
            dbc.searchPatients(dbc.getSQLByPatient(new Patient { IDNumber = "P" + m_tag }, true));
            Assert.Equal(0, dbc.Count());
        }

        /// <summary>Imports a read file as ImportFiles does once its reader is chosen; asserts code 0.</summary>
        private void import(ImportFiles import, Fileformat format)
        {
            // On failure, the assertion message shows the return code and the error text.
            string error = "";
            int ret = import.ImportFile(format, ref error);
            Assert.True(ret == 0, ret + ": " + error);
        }

        /// <summary>Files the import wrote.</summary>
        private string[] copies()
        {
            // Every file under the test folder but outside In, that is, anything the import wrote,
            // Data included.
            return Directory.GetFiles(m_dir, "*", SearchOption.AllDirectories).Where(f => !f.StartsWith(m_importDir)).ToArray();
        }

        /// <summary>The stored test's file, where the program looks for it, is a copy of the source.</summary>
        private void assertCopiedIntoDataFolder(Test test, string source)
        {
            // getFullFilePath gives the path where the program would open the stored test's file.
            string copy = Common.getFullFilePath(m_dataDir, test);
            // The separator is appended so that a sibling folder whose name merely begins with
            // Data would not pass.
            Assert.StartsWith(m_dataDir + Path.DirectorySeparatorChar, copy);
            // The copy must equal the source byte for byte.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(copy));
        }

        [Fact]
        public void ReportTag_IsSavedAndCopiedIntoTheDataFolder()
        {
            DateTime when = new DateTime(2024, 1, 15, 10, 30, 0);
            string path = writeReportTag("POLYGRAPH", when);
            DataBaseClass dbc = db();
            FileFormatXMLTAG tag = new FileFormatXMLTAG(path, Common.FILETYPE_XML);
            // The reader must parse the XML before the import can use its patient and test.
            Assert.Equal(0, tag.readFile());

            import(newImport(dbc), tag);

            Patient pat = findPatient(dbc, "Smith" + m_tag);
            Assert.Equal("Smith" + m_tag, pat.LastName);
            Assert.Equal("Anna", pat.FirstName);
            // The DOB text 19650314000000 reads as 14 March 1965 at midnight.
            Assert.Equal(new DateTime(1965, 3, 14), pat.BirthDate);
            Test test = testsOf(dbc, pat).Single();
            // The tag names the test POLYGRAPH, and it is stored under FILETYPE_STR.
            Assert.Equal(Common.FILETYPE_STR, test.Type);
            Assert.Equal(when, test.TestDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Fact]
        public void NH301Recording_IsSavedWithItsPatientAndStart()
        {
            DateTime start = new DateTime(2024, 3, 2, 9, 15, 0);
            string path = Path.Combine(m_importDir, "rec" + m_tag + ".hl4");
            // The recording is built in memory from patient and study dictionaries, then written
            // to disk by HL4Writer.
            LORVITO.IOData data = new LORVITO.IOData
            {
                patientPropertiesDictionary = new Dictionary<string, object>
                {
                    { LORVITO.PatientDetailsKeyWords.ID, "H" + m_tag },
                    { LORVITO.PatientDetailsKeyWords.LastName, "Holt" + m_tag },
                    { LORVITO.PatientDetailsKeyWords.FirstName, "Ben" },
                    { LORVITO.PatientDetailsKeyWords.DateOfBirth, new DateTime(1958, 7, 1) },
                    { LORVITO.PatientDetailsKeyWords.Gender, LORVITO.Genders.Male },
                },
                studyPropertiesDictionary = new Dictionary<string, object>
                {
                    { LORVITO.StudyDetailsKeyWords.TestStartTime, start },
                    { LORVITO.StudyDetailsKeyWords.TestDuration, TimeSpan.FromHours(24) },
                },
                analysisDataPropertiesDictionary = new Dictionary<string, object>(),
                BaseStartTime = start
            };
            LORVITO.HL4Writer.Serialize(path, data);
            // FileFormatNH301 reads it back as FILETYPE_HLT4, the type the stored test keeps.
            FileFormatNH301 rec = new FileFormatNH301(path, Common.FILETYPE_HLT4);
            Assert.Equal(0, rec.readFile());
            DataBaseClass dbc = db();

            import(newImport(dbc), rec);

            Patient pat = findPatient(dbc, "Holt" + m_tag);
            Assert.Equal("Holt" + m_tag, pat.LastName);
            Assert.Equal(new DateTime(1958, 7, 1), pat.BirthDate);
            Assert.Equal((uint)Patient.Gender.Male, pat.Sex);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(Common.FILETYPE_HLT4, test.Type);
            Assert.Equal(start, test.TestDateTime);
            // The end is the start plus TestDuration: 9:15 on 2 March plus 24 hours is 9:15 on 3
            // March.
            Assert.Equal(start.AddHours(24), test.TestEndDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BloodPressureRecording_IsReadIntoReadingsAndSaved(bool nbpOne)
        {
            // The file has no extension; both readers open this same path.
            string path = Path.Combine(m_importDir, "abpm" + m_tag);
            int type = nbpOne ? Common.FILETYPE_NBP : Common.FILETYPE_BP;
            // Each call builds a fresh reader of the theory's class; it is used once to write and
            // once to read back, so the read starts from an empty object.
            Func<FileFormatBP> open = () => nbpOne ? new FileFormatNBPOne(path, type) : new FileFormatBP(path, type);
            FileFormatBP rec = open();
            rec.Patient.IDNumber = "B" + m_tag;
            rec.Patient.LastName = "Press" + m_tag;
            rec.Patient.FirstName = "Cara";
            rec.Patient.BirthDate = new DateTime(1971, 11, 23);
            rec.Patient.Sex = (uint)Patient.Gender.Female;
            List<WelteVio.DeviceCommunication.TM250BPRec> readings = new List<WelteVio.DeviceCommunication.TM250BPRec>();
            // Three readings on 5 April at 8:30, 9:30 and 10:30, with systolic 120, 121 and 122
            // and the other values fixed.
            for (int i = 0; i < 3; i++)
            {
                WelteVio.DeviceCommunication.TM250BPRec r = new WelteVio.DeviceCommunication.TM250BPRec();
                r.Source = 4;
                // The year is given as 24 and comes back as 2024, as the later asserts show.
                r.StartTime = new WelteVio.DeviceCommunication.TM250ReadingTime { Year = 24, Month = 4, Day = 5, Hour = (byte)(8 + i), Minute = 30 };
                r.EndTime = r.StartTime;
                r.BbpData.sys = (short)(120 + i);
                r.BbpData.dia = 80;
                r.BbpData.hrt = 70;
                r.BbpData.mean = 93;
                readings.Add(r);
            }
            ((dynamic)rec).setData(readings, new List<WelteVio.DeviceCommunication.TM250ScheduleTableEntry>(), new List<WelteVio.DeviceCommunication.TM250Event>());
            // A medication and a medical history are written with the file and expected back after
            // reading.
            rec.m_MedList.Add(new Medication(0, 0, Born, When, "Ramipril", "ramipril", "5 mg", ""));
            rec.m_MedHistList.Add(new MedicalHistory(0, 0, Born, When, "Asthma", ""));
            rec.writeFile();

            FileFormatBP read = open();
            Assert.Equal(0, read.readFile());
            // One reading per written record, in order.
            Assert.Equal(new[] { 120, 121, 122 }, read.BPlist.Select(m => m.BPSystolic).ToArray());
            // The test time is that of the first reading, 8:30.
            Assert.Equal(new DateTime(2024, 4, 5, 8, 30, 0), read.TestDateTime);
            Assert.Equal("Press" + m_tag, read.Patient.LastName);
            Assert.Equal(new DateTime(1971, 11, 23), read.Patient.BirthDate);
            Assert.Equal("Ramipril", read.m_MedList.Single().Trade);
            Assert.Equal("Asthma", read.m_MedHistList.Single().Desease);
            DataBaseClass dbc = db();

            import(newImport(dbc), read);

            Patient pat = findPatient(dbc, "Press" + m_tag);
            Assert.Equal(new DateTime(1971, 11, 23), pat.BirthDate);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(type, test.Type);
            Assert.Equal(new DateTime(2024, 4, 5, 8, 30, 0), test.TestDateTime);
            // The file without an extension is copied and stored under the theory's type.
            assertCopiedIntoDataFolder(test, path);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BloodPressureFile_HoldingAListInPlaceOfThePatient_IsRefused(bool nbpOne)
        {
            string path = Path.Combine(m_importDir, "abpm" + m_tag);
            using (FileStream stream = File.Create(path))
            {
                // The stream holds a version string and then an ArrayList where a reader expects
                // the patient.
                new BinaryFormatter().Serialize(stream, "1.0");
                new BinaryFormatter().Serialize(stream, new System.Collections.ArrayList());
            }
            FileFormatBP rec = nbpOne ? new FileFormatNBPOne(path, Common.FILETYPE_NBP) : new FileFormatBP(path, Common.FILETYPE_BP);
            string error = "";

            // The reader refuses the file and reports the full name of the type it found,
            // System.Collections.ArrayList.
            Assert.Equal(Common.ERROR_READ, rec.readFile(ref error));
            Assert.Equal(typeof(System.Collections.ArrayList).FullName, error);
        }

        /// <summary>
        /// Every recording written below is taken at When, and its patient is born on Born.
        /// </summary>
        private static readonly DateTime When = new DateTime(2024, 6, 7, 8, 9, 10);
        private static readonly DateTime Born = new DateTime(1970, 5, 6);

        /// <summary>
        /// Writes a file into the import folder: a string as an MFC CString (length byte, text), an int or a
        /// double little-endian, bytes as they are, an object[] part by part.
        /// </summary>
        private string write(string name, params object[] parts)
        {
            // Files go into In, so copies never counts them.
            string path = Path.Combine(m_importDir, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
                writeParts(w, parts);
            return path;
        }

        private static void writeParts(BinaryWriter w, object[] parts)
        {
            foreach (object p in parts)
            {
                // A string becomes one length byte and its ASCII bytes, so "ST01" is 4 followed by
                // four bytes; nested arrays are written in place, and any other part must be a
                // byte[] or the cast throws.
                if (p is string) { w.Write((byte)((string)p).Length); w.Write(Encoding.ASCII.GetBytes((string)p)); }
                else if (p is int) w.Write((int)p);
                else if (p is double) w.Write((double)p);
                else if (p is object[]) writeParts(w, (object[])p);
                else w.Write((byte[])p);
            }
        }

        /// <summary>
        /// Joins the arrays in order.
        /// </summary>
        private static byte[] cat(params byte[][] parts) { return parts.SelectMany(p => p).ToArray(); }
        /// <summary>
        /// ASCII text padded with NUL bytes to size; ascii("Ida", 4) gives I, d, a, 0, and text
        /// longer than size is not cut.
        /// </summary>
        private static byte[] ascii(string text, int size) { return Encoding.ASCII.GetBytes(text.PadRight(size, '\0')); }
        /// <summary>
        /// The value is cast to short, so 2024 gives E8 07 on a little-endian machine.
        /// </summary>
        private static byte[] le16(int value) { return BitConverter.GetBytes((short)value); }
        /// <summary>
        /// The four bytes of an int in the machine's byte order.
        /// </summary>
        private static byte[] le32(int value) { return BitConverter.GetBytes(value); }

        /// <summary>
        /// An Edan resting ECG of the recording's patient. At 1024 the patient block: valid flag, age (16-bit value,
        /// unit byte; none here), birthday, sex, height, weight, then at 1040 systolic, diastolic and their unit byte.
        /// </summary>
        private byte[] edan()
        {
            // Every byte not set below stays zero.
            byte[] edan = new byte[182043];
            edan[0] = 0x67;
            // From 1024: flag 1 in two bytes, three zero age bytes at 1026, the birth year at
            // 1029, month and day at 1031 and 1032, and sex 1 at 1033.
            cat(le16(1), new byte[3], le16(Born.Year), new[] { (byte)Born.Month, (byte)Born.Day, (byte)1 }).CopyTo(edan, 1024);
            // The tests expect this one field to give first name Ida and last name Ecg{tag}.
            ascii("Ida_Ecg" + m_tag, 62).CopyTo(edan, 1109);
            ascii("K" + m_tag, 31).CopyTo(edan, 1622);
            // Seven 16-bit values from 1729: 1, then the year minus 2000 (24), the month, day,
            // hour, minute and second of When.
            new[] { 1, When.Year - 2000, When.Month, When.Day, When.Hour, When.Minute, When.Second }.SelectMany(le16).ToArray().CopyTo(edan, 1729);
            edan[1780] = 1;
            return edan;
        }

        /// <summary>A recording of patient Ida Ecg{tag}, ID K{tag}, born Born, taken When, as its reader reads it.</summary>
        private Fileformat writeRecording(string kind)
        {
            // The MFC formats' patient: ID, last and first name, 0 and the OLE birth date, sex, weight.
            object[] patient = { "K" + m_tag, "Ecg" + m_tag, "Ida", 0, Born.ToOADate(), 0, 60 };
            // Whole seconds from 1 January 1970 to When, with no time zone change; the Stress,
            // Monitoring, LP and HRV files store their start this way.
            int seconds = (int)(When - new DateTime(1970, 1, 1)).TotalSeconds;
            // The date is the year in two bytes, then month and day; the time is hour, minute and
            // second, one byte each.
            byte[] date = cat(le16(When.Year), new[] { (byte)When.Month, (byte)When.Day }), time = { (byte)When.Hour, (byte)When.Minute, (byte)When.Second };
            switch (kind)
            {
                case "Stress":
                    // ST01: protocol; no stages, events or points; remarks; ST-J; begin, record and stop times;
                    // maximum indexes; three averaged beats (400 samples x 12 leads); save format.
                    return new FileFormatStress(write("a.str", patient, "ST01", "P", new byte[30], seconds, seconds, seconds, new byte[16 + 3 * 9600 + 4]), Common.FILETYPE_STR);
                case "Monitoring":
                    // As in Stress, LP and HRV, a version string, zero filler and the start in
                    // seconds surround the patient block, with filler lengths that differ per
                    // format.
                    return new FileFormatMonitoring(write("a.mnt", "SCPMONITORV02000", new byte[16], seconds, new byte[13], patient, new byte[48]), Common.FILETYPE_MNT);
                case "LP":
                    return new FileFormatLP(write("a.lp", "LatePot1.3.2", 0, seconds, new byte[4821], patient), Common.FILETYPE_LP);
                case "HRV":
                    return new FileFormatHRV(write("a.hrv", "HRV121.0", new byte[27], seconds, new byte[13], patient, new byte[51]), Common.FILETYPE_HRV);
                case "Rest":
                case "Holter":
                case "ER":
                    // The ER reader is looked up by name in the readers' assembly and built with
                    // Activator, as FileFormatSCP is below.
                    Type type = kind == "Rest" ? typeof(FileFormatRest) : kind == "Holter" ? typeof(FileFormatHolter) : typeof(Fileformat).Assembly.GetType("ECGFormats.FileFormatERMonitoring");
                    object[] args = { Path.Combine(m_importDir, "a." + kind), kind == "Rest" ? Common.FILETYPE_REST : kind == "Holter" ? Common.FILETYPE_HLT : Common.FILETYPE_ER };
                    // These three formats are written by the program's own writer; a second
                    // instance on the same path is returned, so reading starts with no state left
                    // over from writing.
                    Fileformat writer = (Fileformat)Activator.CreateInstance(type, args);
                    writer.FileVer = kind == "Rest" ? "0D2EC58B62491124061" : kind == "Holter" ? "HOLTER1001" : "ERMONITORV1100";
                    writer.TestDateTime = When;
                    writer.Patient.setPatient("K" + m_tag, "Ida", "Ecg" + m_tag, Born, 0, 60);
                    writer.writeFile();
                    return (Fileformat)Activator.CreateInstance(type, args);
                case "Edan":
                    return new FileFormatEdan(write("a.dat", edan()), Common.FILETYPE_EDAN);
                case "SCP":
                    // Section 1: tags of last and first name, ID, birth date, date and time; 3: lead I, samples 1 to
                    // 5000; 6: 1000 nV, 2000 us, 10000 bytes of samples; 0 points at them; the CRC-CCITT comes first.
                    Func<int, byte[], byte[]> section = (id, body) => cat(new byte[2], le16(id), le32(16 + body.Length), new byte[8], body);
                    // A section 1 tag is one ID byte, a 16-bit length, then the value.
                    Func<byte, byte[], byte[]> tag = (id, value) => cat(new[] { id }, le16(value.Length), value);
                    byte[][] sections = { section(1, cat(tag(0, ascii("Ecg" + m_tag, 12)), tag(1, ascii("Ida", 4)), tag(2, ascii("K" + m_tag, 10)),
                        tag(5, cat(le16(Born.Year), new[] { (byte)Born.Month, (byte)Born.Day })), tag(25, date), tag(26, time), tag(255, new byte[0]))),
                        section(3, cat(new byte[] { 1, 0 }, le32(1), le32(5000), new byte[] { 1 })), section(6, cat(le16(1000), le16(2000), new byte[2], le16(10000), new byte[10000])) };
                    List<byte> pointers = new List<byte>();
                    // Twelve pointer entries of 10 bytes each (ID, length, index) make section 0
                    // 120 + 16 = 136 bytes. The index starts at 7, the first byte after the 2-byte
                    // CRC and the 4-byte length counting from 1, and grows by each present
                    // section's length, so section 1 starts at 143.
                    for (int id = 0, at = 7; id < 12; id++)
                    {
                        int length = id == 0 ? 136 : id == 1 ? sections[0].Length : id == 3 ? sections[1].Length : id == 6 ? sections[2].Length : 0;
                        // An absent section gets length 0 and index 0.
                        pointers.AddRange(cat(le16(id), le32(length), le32(length == 0 ? 0 : at)));
                        at += length;
                    }
                    // Section 0 comes first, then sections 1, 3 and 6, in the order their indexes
                    // were counted.
                    byte[] all = cat(section(0, pointers.ToArray()), cat(sections));
                    // The 4-byte length counts the whole file: the 6 bytes of CRC and length plus
                    // all the sections.
                    byte[] scp = cat(new byte[2], le32(6 + all.Length), all);
                    // The CRC covers everything after its own two bytes and is written over them.
                    le16(new Communication.IO.Tools.CRCTool().CalcCRCITT(scp, 2, scp.Length - 2, true)).CopyTo(scp, 0);
                    return (Fileformat)Activator.CreateInstance(typeof(Fileformat).Assembly.GetType("ECGFormats.FileFormatSCP"), write("a.scp", scp), Common.FILETYPE_SCP);
                case "DataTrace":
                    // INFO.DAT holds the patient's first and last name and the test date and time;
                    // it goes beside 3_INT.DAT, the file handed to the reader, which holds only
                    // 400 zero bytes.
                    write("INFO.DAT", new byte[] { 0, 0, 1, (byte)When.Month, (byte)When.Day, 0 }, le16(When.Year), new byte[2], time, new byte[3],
                        le16(256), new byte[2], ascii("Ida", 18), ascii("Ecg" + m_tag, 18), new byte[] { 10 }, new byte[31]);
                    return new FileFormatDatrix(write("3_INT.DAT", new byte[400]), Common.FILETYPE_VX3);
                // Any other kind, here SynoLinPDF, gets a PDF report whose "%PDF" content is
                // written as a length byte and four characters.
                default:
                    // A late-potential report named order.ID.last.first.birth.test date.time.kind; a file name holds no '/' dates.
                    return new FileFormatSynoLinPDF(write("A_B_C_D_E_F_G_H.K" + m_tag + ".Ecg" + m_tag + ".Ida....XML.pdf", "%PDF"), Common.FILETYPE_HLT4);
            }
        }

        /// <summary>
        /// The second value is the type the stored test must have. SCP is stored as a resting ECG,
        /// DataTrace as FILETYPE_VX3P and SynoLinPDF as FILETYPE_LP, although their readers were
        /// opened with other types.
        /// </summary>
        [Theory]
        [InlineData("Rest", Common.FILETYPE_REST)]
        [InlineData("Stress", Common.FILETYPE_STR)]
        [InlineData("Monitoring", Common.FILETYPE_MNT)]
        [InlineData("LP", Common.FILETYPE_LP)]
        [InlineData("HRV", Common.FILETYPE_HRV)]
        [InlineData("Holter", Common.FILETYPE_HLT)]
        [InlineData("ER", Common.FILETYPE_ER)]
        [InlineData("Edan", Common.FILETYPE_EDAN)]
        [InlineData("SCP", Common.FILETYPE_REST)]
        [InlineData("DataTrace", Common.FILETYPE_VX3P)]
        [InlineData("SynoLinPDF", Common.FILETYPE_LP)]
        public void EcgRecording_IsReadAndSavedWithItsPatient(string kind, int savedType)
        {
            Fileformat rec = writeRecording(kind);
            // ImportFile reads only the header of the Holter formats.
            Assert.Equal(0, rec is FileFormatHolter ? rec.readPartial() : rec.readFile());
            DataBaseClass dbc = db();

            import(newImport(dbc), rec);

            Patient pat = findPatient(dbc, "Ecg" + m_tag);
            Assert.Equal("Ida", pat.FirstName);
            // These two are not checked for ID and birth date; the default PDF name leaves its
            // birth field empty.
            if (kind != "DataTrace" && kind != "SynoLinPDF")
            {
                Assert.Equal("K" + m_tag, pat.IDNumber);
                Assert.Equal(Born, pat.BirthDate);
            }
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(savedType, test.Type);
            // The default PDF name leaves the test date empty as well.
            if (kind != "SynoLinPDF")
                Assert.Equal(When, test.TestDateTime);
            // For SCP, FileName after reading is the converted file, so the copy is compared with
            // that file.
            assertCopiedIntoDataFolder(test, rec.FileName);
            if (kind == "SCP")
                File.Delete(rec.FileName); // the resting ECG the reader converted it into, in the temp folder
        }

        [Fact]
        public void StressFile_UpdatedWithAnEditedPatient_KeepsItsRecording()
        {
            Fileformat rec = writeRecording("Stress");
            FileFormatStress edit = new FileFormatStress(rec.FileName, Common.FILETYPE_STR);
            Assert.Equal(0, edit.readFile());
            edit.Patient.LastName = "Edited" + m_tag;

            // updateFile writes the edited patient into the original file; reading it back must
            // then show the new last name, with the birth date and test time unchanged.
            Assert.Equal(0, rec.updateFile(edit, true));

            FileFormatStress read = new FileFormatStress(rec.FileName, Common.FILETYPE_STR);
            string error = "";
            Assert.True(read.readFile(ref error) == 0, error);
            Assert.Equal("Edited" + m_tag, read.Patient.LastName);
            Assert.Equal(Born, read.Patient.BirthDate);
            Assert.Equal(When, read.TestDateTime);
        }

        /// <summary>
        /// A HOLTER2998 file with a hospital name and 24 hours of samples; readPartial reads the
        /// header, and the description gives the length derived from the sample count.
        /// </summary>
        [Fact]
        public void HolterFileOfVersion2998_WrittenByTheProgram_IsReadBackWithItsHeaderAndWholeLength()
        {
            string path = Path.Combine(m_importDir, "a.hlt");
            FileFormatHolter writer = new FileFormatHolter(path, Common.FILETYPE_HLT);
            writer.FileVer = "HOLTER2998";
            writer.TestDateTime = When;
            writer.Patient.setPatient("K" + m_tag, "Ida", "Ecg" + m_tag, Born, 0, 60);
            writer.Patient.Height = 168;
            writer.HospName = "City Hospital";
            // 24 × 3600 × 128 = 11059200 samples, which at 128 Hz make 86400 s, the 24:00:00
            // asserted below.
            writer.TestSmp = 24 * 3600 * 128; // 24 hours at the writer's 128 Hz
            writer.writeFile();

            FileFormatHolter read = new FileFormatHolter(path, Common.FILETYPE_HLT);
            string error = "";
            Assert.True(read.readPartial(ref error) == 0, error);

            Assert.Equal("Ecg" + m_tag, read.Patient.LastName);
            Assert.Equal("City Hospital", read.HospName);
            Assert.Equal(When, read.TestDateTime);
            Assert.Contains("Test Length: 24:00:00\n", read.Description);
        }

        [Fact]
        public void EdanFile_WithAgeInMonthsAndPressureInKPa_IsReadWithTheBirthDateAndPressureInMmHg()
        {
            // Aged 8 months (unit 2) with no birthday, taken When; 16/10 kPa (unit 2).
            byte[] file = edan();
            // At 1026: age 8, unit 2, then four zeros that clear the birth year, month and day
            // from 1029 to 1032; sex at 1033 stays.
            cat(le16(8), new byte[] { 2 }, new byte[4]).CopyTo(file, 1026);
            // At 1040: systolic 16, diastolic 10, unit 2.
            cat(le16(16), le16(10), new byte[] { 2 }).CopyTo(file, 1040);
            FileFormatEdan rec = new FileFormatEdan(write("a.dat", file), Common.FILETYPE_EDAN);
            string error = "";

            Assert.True(rec.readFile(ref error) == 0, error);

            // Eight months before When, 7 June 2024 08:09:10, is 7 October 2023 at the same time.
            Assert.Equal(new DateTime(2023, 10, 7, 8, 9, 10), rec.Patient.BirthDate);
            // 1 kPa is about 7.5 mmHg, so 16 kPa gives 120 and 10 kPa gives 75.
            Assert.Equal("120", rec.BPSistolic);
            Assert.Equal("75", rec.BPDiastolic);
        }

        [Fact]
        public void SynoLinReport_NamedWithBirthAndTestDates_IsSavedWithThem()
        {
            // The birth and test dates appear as MMddyyyy: 05061970 and 06072024.
            string name = "A_B_C_D_E_F_G_H.K" + m_tag + ".Ecg" + m_tag + ".Ida." + Born.ToString("MMddyyyy") + "." + When.ToString("MMddyyyy") + "..XML.pdf";
            FileFormatSynoLinPDF rec = new FileFormatSynoLinPDF(write(name, "%PDF"), Common.FILETYPE_HLT4);
            string error = "";
            Assert.True(rec.readFile(ref error) == 0, error);
            DataBaseClass dbc = db();

            import(newImport(dbc), rec);

            Patient pat = findPatient(dbc, "Ecg" + m_tag);
            Assert.Equal(Born, pat.BirthDate);
            // The name holds a date only, so the test is stored at midnight on the day of When.
            Assert.Equal(When.Date, testsOf(dbc, pat).Single().TestDateTime);
        }

        [Fact]
        public void BlueMobileFile_IsReadAsTwelveBigEndianLeads()
        {
            // 12 leads × 5000 samples × 2 bytes, lead after lead, so lead 1 starts at byte 10000.
            byte[] raw = new byte[12 * 5000 * 2];
            raw[0] = 1; raw[1] = 2; raw[10000] = 0xFF; raw[10001] = 0xFE;
            FileFormatBlueMobile rec = new FileFormatBlueMobile(write("a.bin", raw), Common.FILETYPE_BIN);

            Assert.Equal(0, rec.readFile());

            Assert.Equal(5000, rec.TestSmp);
            Assert.Equal(0x0102, rec.m_ECGData[0][0]);
            // Big-endian: 01 02 gives 0x0102, and FF FE gives 0xFFFE, which as a signed 16-bit
            // value is -2.
            Assert.Equal(-2, rec.m_ECGData[1][0]);
        }

        [Fact]
        public void RestFile_UnderThirtyKiB_IsRefused()
        {
            string path = Path.Combine(m_importDir, "short" + m_tag + ".rst");
            // 30719 bytes, one short of 30 KiB.
            File.WriteAllBytes(path, new byte[30 * 1024 - 1]);
            FileFormatRest rest = new FileFormatRest(path, Common.FILETYPE_REST);
            rest.Patient.IDNumber = "R" + m_tag;
            rest.Patient.LastName = "Rest" + m_tag;
            DataBaseClass dbc = db();
            string error = "";

            // The file is handed to ImportFile without readFile, so only the patient set above is
            // known.
            int ret = newImport(dbc).ImportFile(rest, ref error);

            Assert.Equal(Common.ERROR_SAVETEST, ret);
            Assert.Contains(Multilanguage.StringResource.getStringResource(null, 3764), error);
            // findPatient's Single shows that the patient row was stored even though no test was
            // saved and no file was copied.
            Assert.Empty(testsOf(dbc, findPatient(dbc, "Rest" + m_tag)));
            Assert.Empty(copies());
        }

        [Fact]
        public void GdtReviewFile_IsWrittenWithAnAfternoonTestTimeInTwentyFourHourForm()
        {
            string path = Path.Combine(m_importDir, "a.gdt");
            FileFormatGDTBDT gdt = new FileFormatGDTBDT(path, Common.FILETYPE_HLT, true);
            gdt.Patient.setPatient("K" + m_tag, "Ida", "Ecg" + m_tag, Born, 0, 60);
            gdt.TestDateTime = new DateTime(2024, 6, 7, 15, 4, 5);

            gdt.writeFile();

            string text = File.ReadAllText(path);
            // Each line is a three-digit length counting itself and the CRLF, a four-digit field,
            // then the value. 017 8418 07062024 is 3 + 4 + 8 + 2 = 17 bytes, and 015 8419 150405
            // is 15 bytes, with 15:04:05 kept as 15 rather than 3.
            Assert.Contains("\r\n017841807062024\r\n0158419150405\r\n", text);
        }
    }
}
