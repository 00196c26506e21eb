// Tests of the import (005 ECGFormats.ImportFiles and the format readers) into the database, through
// EMSDB_dll.DataBaseClass against the SQL Server stand-in (stubs/SqlServerStandIn) at EMS_SQL_SERVER
// (default 127.0.0.1,14330).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ECGFormats;
using EMSDB_dll;
using EvdaTix;
using Xunit;

namespace Import.Tests
{
    public class ImportFixture
    {
        public readonly string Connection;

        public ImportFixture()
        {
            string server = Environment.GetEnvironmentVariable("EMS_SQL_SERVER");
            DataBaseClass db = new DataBaseClass((int)DataBaseClass.PARAM.SQLServer);
            db.initConnectionString(string.IsNullOrEmpty(server) ? "127.0.0.1,14330" : server, "EMS", "false", "sa", "ems");
            Connection = db.ConnectionString;
            Assert.True(db.checkIfAddTables());
        }
    }

    public class ImportTests : IClassFixture<ImportFixture>, IDisposable
    {
        private readonly string m_conn;
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string m_dir;
        private readonly string m_dataDir;
        private readonly string m_importDir;

        public ImportTests(ImportFixture fixture)
        {
            m_conn = fixture.Connection;
            m_dir = Path.Combine(Path.GetTempPath(), "import-tests-" + m_tag);
            m_dataDir = Path.Combine(m_dir, "Data");
            m_importDir = Path.Combine(m_dir, "In");
            Directory.CreateDirectory(m_dataDir);
            Directory.CreateDirectory(m_importDir);
        }

        public void Dispose()
        {
            try { Directory.Delete(m_dir, true); } catch { }
        }

        private DataBaseClass db()
        {
            return new DataBaseClass((int)DataBaseClass.PARAM.SQLServer, m_conn);
        }

        /// <summary>The import object as MainFrame builds it in SQL Server mode, for a user's import.</summary>
        private ImportFiles newImport(DataBaseClass dbc)
        {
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

        private Patient findPatient(DataBaseClass dbc, string id)
        {
            dbc.searchPatients(dbc.getSQLByPatient(new Patient { IDNumber = id }, true));
            return items<Patient>(dbc).Single();
        }

        private Test[] testsOf(DataBaseClass dbc, Patient pat)
        {
            dbc.searchTests(dbc.getSQLForTest(pat.ID));
            return items<Test>(dbc);
        }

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

            int ret = newImport(dbc).ImportFile(path, ref error);

            // The readers are chosen by comparing the extension with hidden strings, which answer
            // placeholders, so no file is recognised: code 7 with the hidden "unknown file" message.
            Assert.Equal(Common.ERROR_READ, ret);
            Assert.Equal(Multilanguage.StringResource.getStringResource(null, 1707), error);
            Assert.True(File.Exists(path));
            Assert.Empty(Directory.GetFiles(m_dataDir, "*", SearchOption.AllDirectories));
            dbc.searchPatients(dbc.getSQLByPatient(new Patient { IDNumber = "P" + m_tag }, true));
            Assert.Equal(0, dbc.Count());
        }

        /// <summary>Imports a read file as ImportFiles does once its reader is chosen; asserts code 0.</summary>
        private void import(ImportFiles import, Fileformat format)
        {
            string error = "";
            int ret = import.ImportFile(format, ref error);
            Assert.True(ret == 0, ret + ": " + error);
        }

        /// <summary>The stored test's file, where the program looks for it, is a copy of the source.</summary>
        private void assertCopiedIntoDataFolder(Test test, string source)
        {
            string copy = Common.getFullFilePath(m_dataDir, test);
            Assert.StartsWith(m_dataDir, copy);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(copy));
        }

        [Fact]
        public void ReportTag_IsSavedAndCopiedIntoTheDataFolder()
        {
            DateTime when = new DateTime(2024, 1, 15, 10, 30, 0);
            string path = writeReportTag("POLYGRAPH", when);
            DataBaseClass dbc = db();
            FileFormatXMLTAG tag = new FileFormatXMLTAG(path, Common.FILETYPE_XML);
            Assert.Equal(0, tag.readFile());

            import(newImport(dbc), tag);

            Patient pat = findPatient(dbc, "P" + m_tag);
            Assert.Equal("Smith" + m_tag, pat.LastName);
            Assert.Equal("Anna", pat.FirstName);
            Assert.Equal(new DateTime(1965, 3, 14), pat.BirthDate);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(Common.FILETYPE_STR, test.Type);
            Assert.Equal(when, test.TestDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Fact]
        public void SameTest_ImportedTwice_IsSavedTwice_BecauseTheDuplicateLookupIsHidden()
        {
            string path = writeReportTag("POLYGRAPH", new DateTime(2024, 2, 1, 8, 0, 0));
            DataBaseClass dbc = db();
            ImportFiles imp = newImport(dbc);
            for (int i = 0; i < 2; i++)
            {
                FileFormatXMLTAG tag = new FileFormatXMLTAG(path, Common.FILETYPE_XML);
                Assert.Equal(0, tag.readFile());
                import(imp, tag);
            }

            // findTest selects the stored tests through a hidden SQL text (resource 4992): the
            // placeholder finds none, so the second import is not recognised and is stored anew,
            // in a second copy of the file.
            Test[] tests = testsOf(dbc, findPatient(dbc, "P" + m_tag));
            Assert.Equal(2, tests.Length);
            Assert.NotEqual(tests[0].FileName, tests[1].FileName);
        }

        [Fact]
        public void NH301Recording_IsSavedWithItsPatientAndStart()
        {
            DateTime start = new DateTime(2024, 3, 2, 9, 15, 0);
            string path = Path.Combine(m_importDir, "rec" + m_tag + ".hl4");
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
            FileFormatNH301 rec = new FileFormatNH301(path, Common.FILETYPE_HLT4);
            Assert.Equal(0, rec.readFile());
            DataBaseClass dbc = db();

            import(newImport(dbc), rec);

            Patient pat = findPatient(dbc, "H" + m_tag);
            Assert.Equal("Holt" + m_tag, pat.LastName);
            Assert.Equal(new DateTime(1958, 7, 1), pat.BirthDate);
            Assert.Equal((uint)Patient.Gender.Male, pat.Sex);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(Common.FILETYPE_HLT4, test.Type);
            Assert.Equal(start, test.TestDateTime);
            Assert.Equal(start.AddHours(24), test.TestEndDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Fact]
        public void NBPOneRecording_IsReadIntoReadingsAndSaved()
        {
            string path = Path.Combine(m_importDir, "abpm" + m_tag + ".nbp");
            FileFormatNBPOne rec = new FileFormatNBPOne(path, Common.FILETYPE_NBP);
            rec.Patient.IDNumber = "B" + m_tag;
            rec.Patient.LastName = "Press" + m_tag;
            rec.Patient.FirstName = "Cara";
            rec.Patient.BirthDate = new DateTime(1971, 11, 23);
            rec.Patient.Sex = (uint)Patient.Gender.Female;
            List<WelteVio.DeviceCommunication.TM250BPRec> readings = new List<WelteVio.DeviceCommunication.TM250BPRec>();
            for (int i = 0; i < 3; i++)
            {
                WelteVio.DeviceCommunication.TM250BPRec r = new WelteVio.DeviceCommunication.TM250BPRec();
                r.Source = 4;
                r.StartTime = new WelteVio.DeviceCommunication.TM250ReadingTime { Year = 24, Month = 4, Day = 5, Hour = (byte)(8 + i), Minute = 30 };
                r.EndTime = r.StartTime;
                r.BbpData.sys = (short)(120 + i);
                r.BbpData.dia = 80;
                r.BbpData.hrt = 70;
                r.BbpData.mean = 93;
                readings.Add(r);
            }
            rec.setData(readings, new List<WelteVio.DeviceCommunication.TM250ScheduleTableEntry>(), new List<WelteVio.DeviceCommunication.TM250Event>());
            rec.writeFile();

            FileFormatNBPOne read = new FileFormatNBPOne(path, Common.FILETYPE_NBP);
            Assert.Equal(0, read.readFile());
            Assert.Equal(new[] { 120, 121, 122 }, read.BPlist.Select(m => m.BPSystolic).ToArray());
            Assert.Equal(new DateTime(2024, 4, 5, 8, 30, 0), read.TestDateTime);
            Assert.Equal("Press" + m_tag, read.Patient.LastName);
            Assert.Equal(new DateTime(1971, 11, 23), read.Patient.BirthDate);
            DataBaseClass dbc = db();

            import(newImport(dbc), read);

            Patient pat = findPatient(dbc, "B" + m_tag);
            Assert.Equal(new DateTime(1971, 11, 23), pat.BirthDate);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(Common.FILETYPE_NBP, test.Type);
            Assert.Equal(new DateTime(2024, 4, 5, 8, 30, 0), test.TestDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Fact]
        public void RestECG_WrittenAndReadBack_IsSaved()
        {
            DateTime when = new DateTime(2024, 5, 6, 11, 0, 0);
            string path = Path.Combine(m_importDir, "ecg" + m_tag + ".rst");
            FileFormatRest ecg = new FileFormatRest(path, Common.FILETYPE_REST);
            ecg.FileVer = "0D2EC58B62491124061";
            ecg.TestDateTime = when;
            ecg.TestRem = "sinus rhythm";
            ecg.Patient.IDNumber = "E" + m_tag;
            ecg.Patient.LastName = "Heart" + m_tag;
            ecg.Patient.FirstName = "Dan";
            ecg.Patient.BirthDate = new DateTime(1980, 2, 29);
            Assert.Equal(0, ecg.writeFile());
            Assert.True(new FileInfo(path).Length >= 30 * 1024);

            FileFormatRest read = new FileFormatRest(path, Common.FILETYPE_REST);
            Assert.Equal(0, read.readFile());
            Assert.Equal(when, read.TestDateTime);
            Assert.Equal("Heart" + m_tag, read.Patient.LastName);
            DataBaseClass dbc = db();

            import(newImport(dbc), read);

            Patient pat = findPatient(dbc, "E" + m_tag);
            Assert.Equal(new DateTime(1980, 2, 29), pat.BirthDate);
            Test test = testsOf(dbc, pat).Single();
            Assert.Equal(Common.FILETYPE_REST, test.Type);
            Assert.Equal(when, test.TestDateTime);
            assertCopiedIntoDataFolder(test, path);
        }

        [Fact]
        public void RestFile_UnderThirtyKiB_IsRefused()
        {
            string path = Path.Combine(m_importDir, "short" + m_tag + ".rst");
            File.WriteAllBytes(path, new byte[30 * 1024 - 1]);
            FileFormatRest rest = new FileFormatRest(path, Common.FILETYPE_REST);
            rest.Patient.IDNumber = "R" + m_tag;
            rest.Patient.LastName = "Rest" + m_tag;
            DataBaseClass dbc = db();
            string error = "";

            int ret = newImport(dbc).ImportFile(rest, ref error);

            Assert.Equal(Common.ERROR_SAVETEST, ret);
            Assert.Contains(Multilanguage.StringResource.getStringResource(null, 3764), error);
            Assert.Empty(testsOf(dbc, findPatient(dbc, "R" + m_tag)));
            Assert.Empty(Directory.GetFiles(m_dataDir, "*", SearchOption.AllDirectories));
        }
    }
}
