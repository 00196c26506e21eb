// Tests of the database jobs through EMSDB_dll.DataBaseClass and the EvdaTix entities, against the SQL Server
// stand-in (stubs/SqlServerStandIn) at EMS_SQL_SERVER (default 127.0.0.1,14330).
using System;
using System.Data;
using System.Linq;
using EMSDB_dll;
using EvdaTix;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// xUnit builds this once for the DatabaseTests class and its tests share it; if either
    /// assertion in the constructor fails, every test of the class fails before it runs.
    /// </summary>
    public class DatabaseFixture
    {
        /// <summary>
        /// The connection string each test passes to entity saves and deletes and to every
        /// DataBaseClass it opens.
        /// </summary>
        public readonly string Connection;

        public DatabaseFixture()
        {
            string server = Environment.GetEnvironmentVariable("EMS_SQL_SERVER");
            DataBaseClass db = new DataBaseClass((int)DataBaseClass.PARAM.SQLServer);
            // An unset or empty EMS_SQL_SERVER falls back to port 14330 on the local address, in
            // SQL Server's host,port form; the database is EMS and the user is sa.
            db.initConnectionString(string.IsNullOrEmpty(server) ? "127.0.0.1,14330" : server, "EMS", "false", "sa", "ems");
            // The string is read back from m_db after initConnectionString has built it, so the
            // tests use exactly what the class composed.
            Connection = db.m_db.ConnectionString;
            // The schema must be in place and at DataBase.LASTDBVERSION before any test touches
            // the tables.
            Assert.True(db.checkIfAddTables());
            Assert.Equal(DataBase.LASTDBVERSION, db.getVersionNumber());
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own m_tag; tests mark their
    /// rows with it and never see rows of other tests or earlier runs, most of which stay in the
    /// database.
    /// </summary>
    public class DatabaseTests : IClassFixture<DatabaseFixture>
    {
        private readonly string m_conn;
        /// <summary>
        /// Eight hex digits taken from a GUID in "N" form, which has no hyphens.
        /// </summary>
        private readonly string m_tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public DatabaseTests(DatabaseFixture fixture)
        {
            m_conn = fixture.Connection;
        }

        /// <summary>
        /// A fresh DataBaseClass per call; it holds the rows of its last search, which items then
        /// enumerates.
        /// </summary>
        private DataBaseClass db()
        {
            return new DataBaseClass((int)DataBaseClass.PARAM.SQLServer, m_conn);
        }

        /// <summary>
        /// Saves a tagged patient and asserts that the save set an ID above zero, which callers
        /// then use as the patient key of tests and for comparison.
        /// </summary>
        private Patient newPatient()
        {
            Patient pat = new Patient();
            pat.setPatient("ID" + m_tag, "Anna", "Last" + m_tag, new DateTime(1970, 5, 6), (uint)Patient.Gender.Female, 61.5);
            Assert.True(pat.saveToDB(m_conn));
            Assert.True(pat.ID > 0);
            return pat;
        }

        /// <summary>
        /// Enumerating a DataBaseClass yields the rows of its last search as objects; the cast
        /// throws if one is not a T.
        /// </summary>
        private static T[] items<T>(DataBaseClass dbc)
        {
            var list = new System.Collections.Generic.List<T>();
            foreach (object obj in dbc)
                list.Add((T)obj);
            return list.ToArray();
        }

        /// <summary>
        /// Filters on the tagged ID number only, so the result holds this test's patient or
        /// nothing, which lets callers assert Single or Empty.
        /// </summary>
        private Patient[] findPatients(DataBaseClass dbc)
        {
            Patient filter = new Patient { IDNumber = "ID" + m_tag };
            dbc.searchPatients(dbc.getSQLByPatient(filter, true));
            return items<Patient>(dbc).ToArray();
        }

        [Fact]
        public void Patient_IsAddedFoundUpdatedAndDeleted()
        {
            Patient pat = newPatient();
            DataBaseClass dbc = db();

            Patient found = findPatients(dbc).Single();
            Assert.Equal(pat.ID, found.ID);
            Assert.Equal("Anna", found.FirstName);
            Assert.Equal(new DateTime(1970, 5, 6), found.BirthDate);
            Assert.Equal((uint)Patient.Gender.Female, found.Sex);

            pat.FirstName = "Hanna";
            // This second save of the stored patient must change its row rather than add one,
            // since the search right after it still expects a single match.
            Assert.True(pat.saveToDB(m_conn, 0));
            Assert.Equal("Hanna", findPatients(dbc).Single().FirstName);

            Assert.True(pat.delete(m_conn));
            // After the delete, the tagged ID finds no patient.
            Assert.Empty(findPatients(dbc));
        }

        [Fact]
        public void Test_OfPatient_IsFoundByDateAndDeleted()
        {
            Patient pat = newPatient();
            DateTime when = new DateTime(2021, 3, 4, 10, 30, 0);
            Test test = new Test { PatientID = pat.ID, FileName = "rec" + m_tag + ".abp", TestDateTime = when, Type = 7 };
            // saveToDB returns the new row's ID, which is stored back into test.ID because the
            // searches and the delete below go by it.
            test.ID = (uint)test.saveToDB(false, m_conn);
            Assert.True(test.ID > 0);

            DataBaseClass dbc = db();
            // The range runs from 00:00 to 23:00 on 4 March 2021, which holds the 10:30 test; rows
            // of other tests may fall on the same day, so the match below is by ID.
            dbc.searchTestsByDate(dbc.getSQLbyTestDate(when.Date, when.Date.AddHours(23)));
            Test found = items<Test>(dbc).Single(t => t.ID == test.ID);
            Assert.Equal(test.FileName, found.FileName);
            Assert.Equal(when, found.TestDateTime);
            // The found test carries its patient, joined by PatientID, in PatientProp.
            Assert.Equal(pat.LastName, found.PatientProp.LastName);

            // 5 to 6 March excludes a test taken on 4 March.
            dbc.searchTestsByDate(dbc.getSQLbyTestDate(when.Date.AddDays(1), when.Date.AddDays(2)));
            Assert.DoesNotContain(items<Test>(dbc), t => t.ID == test.ID);

            dbc.searchTests(dbc.getSQLForTest(pat.ID));
            Assert.Equal(test.ID, items<Test>(dbc).Single().ID);

            Assert.True(test.delete(m_conn));
            dbc.searchTests(dbc.getSQLForTest(pat.ID));
            // Once the test is deleted, the patient has no tests left.
            Assert.Equal(0, dbc.Count());
        }

        [Fact]
        public void User_Group_Site_And_Backup_Rows_AreStoredAndFound()
        {
            DataBaseClass dbc = db();

            User user = new User { UserName = "u" + m_tag, Password = "pw", Type = "1", RealName = "Dr. Test" };
            Assert.True(user.insert(m_conn));
            User login = new User { UserName = "u" + m_tag, Password = "pw" };
            // isExist fills in the login's ID when name and password match; the same name with
            // another password is not found.
            Assert.True(login.isExist(m_conn));
            Assert.True(login.ID > 0);
            Assert.False(new User { UserName = "u" + m_tag, Password = "wrong" }.isExist(m_conn));

            Group group = new Group(0, "g" + m_tag);
            Assert.True(group.insert(m_conn));
            Assert.True(group.isExist(m_conn));
            // A group is also found by its ID alone, with an empty name.
            Assert.True(new Group(group.ID, "").isExist(m_conn));

            Property site = new Property("s" + m_tag, (int)ObjectDB.PROPERTY.Sites);
            Assert.True(site.insert(m_conn));
            // Loads the Sites properties so that find can look up the new site name among them.
            dbc.initProperties((int)ObjectDB.PROPERTY.Sites, "", false);
            Assert.True(dbc.find("s" + m_tag));

            Backup backup = new Backup(0, "b" + m_tag, "/tmp", "r") { Date = new DateTime(2022, 1, 2) };
            Assert.True(backup.insert(m_conn));
            // searchBackups loads the backup rows into dbc, and find then looks for the tagged
            // backup name among them.
            Assert.True(dbc.searchBackups());
            Assert.True(dbc.find("b" + m_tag));
        }

        [Fact]
        public void Setting_IsSavedAndReadBack()
        {
            DataBaseClass dbc = db();
            // A key that was never saved returns the given default.
            Assert.Equal("none", dbc.getKeyValue("CustomPrint", "ReportHeader" + m_tag, "none", 0));
            dbc.saveKeyValue("CustomPrint", "ReportHeader" + m_tag, "Header A", 0);
            // Saving the same section and key twice keeps only the last value.
            dbc.saveKeyValue("CustomPrint", "ReportHeader" + m_tag, "Header B", 0);
            Assert.Equal("Header B", dbc.getKeyValue("CustomPrint", "ReportHeader" + m_tag, "none", 0));
        }

        [Fact]
        public void ByteSetting_IsStoredInItsSettingsRow()
        {
            db().m_db.saveKeyValue("Settings", "Logo" + m_tag, new byte[] { 1, 2, 3 }, 0);
            // Reads the raw Settings row with @p0 bound to the key; exactly one row must exist,
            // and its Value must not be empty.
            DataSet ds = new ObjectDB("", "Settings").getDataSet(m_conn, "SELECT Value FROM Settings WHERE Param = @p0", "Logo" + m_tag);
            Assert.NotEqual("", ds.Tables[0].Rows.Cast<DataRow>().Single()["Value"].ToString());
        }

        [Fact]
        public void DiaryEntry_SavedAgainWithOtherSymptom_IsUpdated()
        {
            // Seven hex digits of the tag give a diary key of at most 0xFFFFFFF (268435455); for
            // example, "1a2b3c4" gives 27440068.
            uint tid = Convert.ToUInt32(m_tag.Substring(0, 7), 16);
            DateTime when = new DateTime(2021, 3, 4, 11, 0, 0);
            Assert.True(new DiaryObject(1, tid, when, "Dizzy", "Walking").saveToDB(m_conn));
            // The values match the first save apart from the symptom, so this save must overwrite
            // the first and leave one row.
            Assert.True(new DiaryObject(1, tid, when, "Palpitations", "Walking").saveToDB(m_conn));
            DataRow row = db().getDiaryTable(tid).Rows.Cast<DataRow>().Single();
            Assert.Equal("Palpitations", row["Symptom"]);
        }

        [Fact]
        public void EmptyPatient_IsRefused()
        {
            // A patient with no ID and no names is refused, and nothing is stored for it.
            Patient empty = new Patient();
            Assert.False(empty.saveToDB(m_conn));
            DataBaseClass dbc = db();
            // A raw condition on the p alias that matches the all-empty fields such a save would
            // have written.
            dbc.searchPatients("p.IDNum = '' AND p.LastName = '' AND p.FirstName = ''");
            Assert.Equal(0, dbc.Count());
        }
    }
}
