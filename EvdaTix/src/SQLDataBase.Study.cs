/*
 * Runs the study, subject, questionnaire and work-list queries of the data layer against SQL
 * Server. Statements go through four helpers: rows reads a table, runSql turns a thrown error into
 * false, insertRow answers the new key of an insert, and fill replaces m_ldb with one object per
 * result row. Values are positional, and each value's position in its array matches the number in
 * its @pN placeholder. Where a save method checks the key, an ID above 0 means update and anything
 * else means insert, with the answered key written back. rows and insertRow set the shared
 * SQLString and m_params fields, which keep the last query.
 */
namespace EvdaTix
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// The SQL Server side of the clinical studies (StudyView, Study_Subjects, MedicalStudySummary, the FDA XML
    /// and subject CSV steps), the work list and the statements ManageTests and TestProperties hand over whole.
    /// The tables are in sql/schema.sql. The study's master data and questions are Property objects of the
    /// ObjectDB.PROPERTY kinds; lists the forms read by Name, ID and the combined fields are ObjectDB objects.
    /// </summary>
    public partial class SQLDataBase
    {
        /// <summary>The tests (with their patients) a whole statement over "Test" selects (ManageTests).</summary>
        private const string TESTS_OF_STATEMENT = "SELECT * FROM Test WHERE TestIndex IN (SELECT TestIndex FROM ({0}) g)";

        /// <summary>
        /// "Tests" as getSQLForReportPhys reads it: each test with its patient's names, its start and the ID of
        /// the user who reports it (Pid).
        /// </summary>
        private const string TESTS_OF_REPORTPHYS = "WITH Tests AS (SELECT t.*, '' AS FatherName, t.DateTime AS Rec_Start_Time, " +
            "(SELECT u.ID FROM Users u WHERE u.UserName = t.ReportPhysician) AS Pid FROM Test t) ";

        /// <summary>
        /// Race comes from RaceKinds through a LEFT JOIN, so a subject without a matching race is
        /// still listed, with an empty Race. Sex is turned from its stored number into text: 0
        /// gives 'F', 1 gives 'M', and anything else, null included, gives ''.
        /// </summary>
        private const string SUBJECTS_SELECT = "SELECT s.ID, s.StudyID, s.SiteID, s.SubjectID, s.FirstName, s.LastName, s.BirthDate, " +
            "s.Sequence, s.Initials, s.VisitNumber, r.Name AS Race, s.RaceID, s.Weight, s.Height, " +
            "CASE s.Sex WHEN 0 THEN 'F' WHEN 1 THEN 'M' ELSE '' END AS Sex, s.Randomization, s.Status " +
            "FROM Subjects s LEFT JOIN RaceKinds r ON r.ID = s.RaceID";

        /// <summary>
        /// The INNER JOIN drops any answer whose PlanID matches no PlanTests row. PlanID is renamed
        /// Plan_Raw_ID, and the plan's own columns come along, so each row reads as a whole planned
        /// test.
        /// </summary>
        private const string ANSWERS_SELECT = "SELECT a.ID, a.PlanID AS Plan_Raw_ID, a.TestID, a.FileName, a.VisitNumber, a.TestDate, " +
            "a.UploadDate, a.GUID, a.SubjectID, a.StudyID, a.SiteID, a.OptionalValue, p.PlanName, p.TestType, p.TestTypeDesc, " +
            "p.StageNum, p.StartDate, p.EndDate, p.Message FROM PlanTestAnswers a INNER JOIN PlanTests p ON p.ID = a.PlanID";

        /// <summary>
        /// Trims leading white space and compares the prefix regardless of case: " select 1"
        /// counts, while a statement starting with WITH does not.
        /// </summary>
        private static bool isStatement(string sql)
        {
            return sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase);
        }

        #region helpers

        /// <summary>
        /// Sets SQLString and m_params before calling getDataTable; both fields keep this query
        /// until the next helper call replaces them.
        /// </summary>
        private DataTable rows(string sql, params object[] values)
        {
            SQLString = sql;
            m_params = values;
            return getDataTable("Table");
        }

        /// <summary>
        /// Any exception is written to Trace and answered as false, so callers cannot tell a thrown
        /// error from a false answer of runStatement.
        /// </summary>
        private bool runSql(string sql, params object[] values)
        {
            try
            {
                return runStatement(sql, values);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        /// <summary>Runs an INSERT and answers the key it gave (0 when it failed).</summary>
        private int insertRow(string sql, params object[] values)
        {
            // Unlike runSql, this has no catch, so an exception from executeQuery reaches the
            // caller.
            SQLString = sql;
            m_params = values;
            return executeQuery();
        }

        /// <summary>Lists the rows of sql as the objects make builds; the list's data view re-reads them.</summary>
        private void fill(string table, string sql, Func<DataRow, ObjectDB> make, params object[] values)
        {
            // Each call replaces m_ldb with a new list, dropping the previous one; m_sqlstr keeps
            // the query text.
            m_sqlstr = sql;
            m_ldb = new ListsObjectDB(ConnectionString, table, sql, sql, "", "");
            m_ldb.m_objectParam = true;
            // The list's parameters are the query text followed by the values, so fill(t, sql,
            // make, 3, 5) stores { sql, 3, 5 }.
            m_ldb.m_Params = new object[] { sql }.Concat(values).ToArray();
            try
            {
                // If the query or make throws partway, the rows added so far stay in the list and
                // the rest are skipped; the error is only traced.
                foreach (DataRow row in rows(sql, values).Rows)
                    m_ldb.m_List.Add(make(row));
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        private static string text(DataRow row, string column)
        {
            // A missing column gives an empty string, and so does a null cell, since
            // DBNull.ToString returns one; this lets the builders read queries that select only
            // some columns.
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private static uint key(DataRow row)
        {
            // The ID column must exist and hold a non-negative number that fits in 32 bits. A null
            // cell throws InvalidCastException and a negative one throws OverflowException, and
            // the surrounding catch decides what follows.
            return Convert.ToUInt32(row["ID"]);
        }

        /// <summary>An entry with its name, key and combined fields.</summary>
        private static ObjectDB item(DataRow row)
        {
            // The entry gets an empty table name. Total is set only when the Total column exists
            // and parses, so "12" sets 12, and a missing or non-numeric value keeps the default.
            ObjectDB obj = new ObjectDB(key(row), text(row, "Name"), "");
            obj.CombinedField = text(row, "CombinedField");
            obj.CombinedField2 = text(row, "CombinedField2");
            int total;
            if (int.TryParse(text(row, "Total"), out total))
                obj.Total = total;
            return obj;
        }

        private static Property property(DataRow row, int param)
        {
            // The Property takes its kind from param; fillProperty then overwrites its key and
            // texts, Name included.
            Property pr = new Property(text(row, "Name"), param);
            fillProperty(pr, row);
            return pr;
        }

        private static void fillProperty(Property pr, DataRow row)
        {
            pr.ID = key(row);
            pr.Name = text(row, "Name");
            pr.Nick = text(row, "Nick");
            pr.Other = text(row, "Other");
            pr.CombinedField = text(row, "CombinedField");
            pr.CombinedField2 = text(row, "CombinedField2");
            // A contact is built only when the query selected FirstName, as LISTS_SELECT does;
            // ContactInfo gets the DataSet and this row's index in its table.
            if (row.Table.Columns.Contains("FirstName"))
                pr.Contact = new ContactInfo(row.Table.DataSet, row.Table.Rows.IndexOf(row));
        }

        private static Txp_Site_Subject site(DataRow row)
        {
            // Works like item but builds the site type and leaves out the combined fields; Total
            // carries the number of subjects where the query selects one.
            Txp_Site_Subject st = new Txp_Site_Subject();
            st.ID = key(row);
            st.Name = text(row, "Name");
            st.Nick = text(row, "Nick");
            st.Other = text(row, "Other");
            int total;
            if (int.TryParse(text(row, "Total"), out total))
                st.Total = total;
            return st;
        }

        /// <summary>The answer flag PlanTest reads (0 NO, 1 YES, 2 BOTH) of its OptionalValue.</summary>
        private static int optionalFlag(string value)
        {
            // The comparison is exact and case-sensitive: "YES" gives 1 and "BOTH" gives 2, while
            // "NO", "yes", an empty string or null give 0.
            if (value == Globals.YES)
                return 1;
            if (value == Globals.BOTH)
                return 2;
            return 0;
        }

        #endregion

        #region master data of the studies (Property kinds)

        /// <summary>
        /// Remark is read back as CombinedField, and the contact columns make fillProperty build a
        /// ContactInfo for every row.
        /// </summary>
        private const string LISTS_SELECT = "SELECT ID, Name, Nick, Other, Remark AS CombinedField, FirstName, LastName, MiddleName, " +
            "Degree, Phone, Email FROM StudyLists";

        private static bool isStudyProperty(int param)
        {
            // True for every kind from Investigators to Attachment in the enum's numeric order,
            // except Fields.
            return param >= (int)ObjectDB.PROPERTY.Investigators && param <= (int)ObjectDB.PROPERTY.Attachment &&
                param != (int)ObjectDB.PROPERTY.Fields;
        }

        private static bool isStudyList(int param)
        {
            // These are the kinds kept in the single StudyLists table, told apart by its Kind
            // column, which holds the kind's number. Protocol to Classification is a numeric
            // range, so every enum member valued between them counts.
            return param == (int)ObjectDB.PROPERTY.Investigators || param == (int)ObjectDB.PROPERTY.Sponsors ||
                param == (int)ObjectDB.PROPERTY.Facility || param == (int)ObjectDB.PROPERTY.RelatedInfo ||
                param == (int)ObjectDB.PROPERTY.StudyStatus ||
                (param >= (int)ObjectDB.PROPERTY.Protocol && param <= (int)ObjectDB.PROPERTY.Classification);
        }

        private static int questionClass(int param)
        {
            // Question maps to class 1 and every other kind, Prerequisites included, maps to 2;
            // the subject queries below filter on ClassID 1 and 2 with the same meaning.
            return param == (int)ObjectDB.PROPERTY.Question ? 1 : 2;
        }

        /// <summary>
        /// Whether the entry exists, filling pr from it: master data by key or name; a question, prerequisite or
        /// planned test by name within the study pr.ID names (0: a new study); an offered answer by name within its question
        /// (pr.ID) or its class (pr.Nick); subjects, remarks and attachments by key.
        /// </summary>
        private bool studyPropertyExist(Property pr, int param)
        {
            try
            {
                DataTable t = null;
                if (isStudyList(param))
                {
                    // With a key the lookup is by key; otherwise it is by name within the same
                    // kind.
                    if (pr.ID > 0)
                        t = rows(LISTS_SELECT + " WHERE Kind = @p0 AND ID = @p1", param, pr.ID);
                    else
                        t = rows(LISTS_SELECT + " WHERE Kind = @p0 AND Name = @p1", param, pr.Name);
                }
                else if (param == (int)ObjectDB.PROPERTY.Question || param == (int)ObjectDB.PROPERTY.Prerequisites)
                {
                    // On the way in, pr.ID carries the study key. After a match, fillProperty
                    // replaces it with the question's own key, so a second lookup with the same
                    // object searches under that number as a study.
                    t = rows("SELECT ID, Name, Type AS Other, Type AS CombinedField, Answer AS CombinedField2 FROM StudyQuestions " +
                        "WHERE ClassID = @p0 AND Name = @p1 AND StudyID = @p2", questionClass(param), pr.Name, pr.ID);
                }
                else if (param == (int)ObjectDB.PROPERTY.Options)
                {
                    string sql = "SELECT ID, Name FROM OptionalValues WHERE Name = @p0";
                    int cls;
                    // Options are narrowed by question key when pr.ID is set, else by a class
                    // number parsed from pr.Nick, else by name alone across all questions. For
                    // example, Nick "2" with no key searches by name within class 2.
                    if (pr.ID > 0)
                        t = rows(sql + " AND QuestionID = @p1", pr.Name, pr.ID);
                    else if (int.TryParse(pr.Nick, out cls))
                        t = rows(sql + " AND ClassID = @p1", pr.Name, cls);
                    else
                        t = rows(sql, pr.Name);
                }
                else if (param == (int)ObjectDB.PROPERTY.PlanTest)
                    t = rows("SELECT ID, PlanName AS Name, Message AS Other FROM PlanTests WHERE PlanName = @p0 AND StudyID = @p1", pr.Name, pr.ID);
                else if (param == (int)ObjectDB.PROPERTY.Subject)
                    t = rows("SELECT ID, SubjectID AS Name FROM Subjects WHERE ID = @p0", pr.ID);
                else if (param == (int)ObjectDB.PROPERTY.Remark)
                    t = rows("SELECT ID, Remark AS Name, RemarkDate AS CombinedField FROM StudyRemarks WHERE ID = @p0", pr.ID);
                else if (param == (int)ObjectDB.PROPERTY.Attachment)
                    t = rows("SELECT ID, FileName AS Name, AttachDate AS CombinedField FROM StudyAttachments WHERE ID = @p0", pr.ID);
                // A kind no branch handles leaves t null and answers false; when several rows
                // match, only the first fills pr.
                if (t == null || t.Rows.Count == 0)
                    return false;
                fillProperty(pr, t.Rows[0]);
                return true;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        private static object[] listValues(Property pr)
        {
            // Eleven values in update order, with index 10 holding the key for the WHERE clause.
            // pr.Contact must be set, since its fields are read unconditionally.
            return new object[] { pr.Name, pr.Nick, pr.Other, pr.CombinedField, pr.Contact.FirstName, pr.Contact.LastName,
                pr.Contact.MiddleName, pr.Contact.Degree, pr.Contact.Phone, pr.Contact.Email, pr.ID };
        }

        private bool studyPropertyInsert(Property pr, int param)
        {
            if (!isStudyList(param))
                return false;
            // Take(10) drops the key from listValues and appends the kind in its place, so @p10 is
            // Kind here while it is the key in the update.
            int id = insertRow("INSERT INTO StudyLists (Name, Nick, Other, Remark, FirstName, LastName, MiddleName, Degree, Phone, Email, Kind) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", listValues(pr).Take(10).Concat(new object[] { param }).ToArray());
            if (id > 0)
                pr.ID = (uint)id;
            return id > 0;
        }

        private bool studyPropertyUpdate(Property pr, int param)
        {
            if (!isStudyList(param))
                return false;
            // The row is found by key alone, and its Kind is neither checked nor changed.
            return runSql("UPDATE StudyLists SET Name = @p0, Nick = @p1, Other = @p2, Remark = @p3, FirstName = @p4, LastName = @p5, " +
                "MiddleName = @p6, Degree = @p7, Phone = @p8, Email = @p9 WHERE ID = @p10", listValues(pr));
        }

        private bool studyPropertyDelete(Property pr, int param)
        {
            if (isStudyList(param))
                return runSql("DELETE FROM StudyLists WHERE ID = @p0 AND Kind = @p1", pr.ID, param);
            switch (param)
            {
                case (int)ObjectDB.PROPERTY.Question:
                case (int)ObjectDB.PROPERTY.Prerequisites:
                    // The question's offered answers are removed first and that result is ignored;
                    // the answer reflects only the delete of the question itself.
                    runSql("DELETE FROM OptionalValues WHERE QuestionID = @p0", pr.ID);
                    return runSql("DELETE FROM StudyQuestions WHERE ID = @p0", pr.ID);
                case (int)ObjectDB.PROPERTY.Options:
                    return runSql("DELETE FROM OptionalValues WHERE ID = @p0", pr.ID);
                case (int)ObjectDB.PROPERTY.PlanTest:
                    return runSql("DELETE FROM PlanTests WHERE ID = @p0", pr.ID);
                case (int)ObjectDB.PROPERTY.Subject:
                    return runSql("DELETE FROM Subjects WHERE ID = @p0", pr.ID);
                case (int)ObjectDB.PROPERTY.Remark:
                    return runSql("DELETE FROM StudyRemarks WHERE ID = @p0", pr.ID);
                case (int)ObjectDB.PROPERTY.Attachment:
                    return runSql("DELETE FROM StudyAttachments WHERE ID = @p0", pr.ID);
            }
            // Any kind without a branch deletes nothing and answers false.
            return false;
        }

        private void studyList(int param, string name)
        {
            // An empty name lists the whole kind in name order; a null name throws here, since
            // Equals is called on it.
            if (name.Equals(""))
                fill("StudyLists", LISTS_SELECT + " WHERE Kind = @p0 ORDER BY Name", r => property(r, param), param);
            else
                fill("StudyLists", LISTS_SELECT + " WHERE Kind = @p0 AND Name = @p1 ORDER BY Name", r => property(r, param), param, name);
        }

        public override void getInvestigators()
        {
            studyList((int)ObjectDB.PROPERTY.Investigators, "");
        }

        public override void getSponsors()
        {
            studyList((int)ObjectDB.PROPERTY.Sponsors, "");
        }

        public override void getFacilities(string str)
        {
            // Facilities are the only list kind these getters filter by name.
            studyList((int)ObjectDB.PROPERTY.Facility, str);
        }

        public override void getRelatedInfo()
        {
            studyList((int)ObjectDB.PROPERTY.RelatedInfo, "");
        }

        public override void getProtocolTypes()
        {
            studyList((int)ObjectDB.PROPERTY.Protocol, "");
        }

        public override void getStudyPhases()
        {
            studyList((int)ObjectDB.PROPERTY.Phase, "");
        }

        public override void getPurposes()
        {
            studyList((int)ObjectDB.PROPERTY.Purpose, "");
        }

        public override void getAllocations()
        {
            studyList((int)ObjectDB.PROPERTY.Allocation, "");
        }

        public override void getMaskings()
        {
            studyList((int)ObjectDB.PROPERTY.Masking, "");
        }

        public override void getClassifications()
        {
            studyList((int)ObjectDB.PROPERTY.Classification, "");
        }

        public override void getStatuses()
        {
            studyList((int)ObjectDB.PROPERTY.StudyStatus, "");
        }

        public override void getOptionalTypes()
        {
            fill("QuestionTypes", "SELECT ID, Name FROM QuestionTypes ORDER BY ID", item);
        }

        public override void getTest_Types()
        {
            fill("PlanTestTypes", "SELECT ID, Name FROM PlanTestTypes ORDER BY ID", item);
        }

        public override void getRace_Kinds(string race)
        {
            // A null or empty race lists every kind by key; otherwise only the exact name is
            // looked up.
            if (race == null || race.Equals(""))
                fill("RaceKinds", "SELECT ID, Name FROM RaceKinds ORDER BY ID", item);
            else
                fill("RaceKinds", "SELECT ID, Name FROM RaceKinds WHERE Name = @p0", item, race);
        }

        #endregion

        #region studies and their sites

        public override void searchStudies(params object[] parameterValues)
        {
            string sql = "SELECT * FROM Studies WHERE Deleted = 0";
            object[] values = new object[0];
            string[] columns = { "StudyID", "Title" };
            // parameterValues[0] filters StudyID and [1] filters Title, each as a contains match.
            // Empty or null values add nothing, because Convert.ToString turns null into an empty
            // string. Placeholders are numbered by the count of values so far: for ("", "heart",
            // 4), the title gets @p0 with "%heart%" and the site below gets @p1 with 4.
            for (int i = 0; i < columns.Length && i < parameterValues.Length; i++)
            {
                string value = Convert.ToString(parameterValues[i]);
                if (!value.Equals(""))
                {
                    sql += String.Format(" AND {0} LIKE @p{1}", columns[i], values.Length);
                    values = values.Concat(new object[] { "%" + value + "%" }).ToArray();
                }
            }
            if (parameterValues.Length > 2 && !Convert.ToString(parameterValues[2]).Equals(""))
            {
                sql += String.Format(" AND ID IN (SELECT StudyID FROM StudySites WHERE SiteID = @p{0})", values.Length);
                // The site value must be something Convert.ToInt32 accepts; non-numeric text
                // throws FormatException, which this method does not catch.
                values = values.Concat(new object[] { Convert.ToInt32(parameterValues[2]) }).ToArray();
            }
            list("Studies", sql + " ORDER BY StudyID", "", Properties.Resources.STUDY, values);
        }

        /// <summary>The studies at site parameterValues[0], those whose ID or title holds parameterValues[1].</summary>
        public override void searchStudiesBySite(params object[] parameterValues)
        {
            string sql = "SELECT * FROM Studies WHERE Deleted = 0 AND ID IN (SELECT StudyID FROM StudySites WHERE SiteID = @p0)";
            object[] values = { Convert.ToInt32(parameterValues[0]) };
            if (parameterValues.Length > 1 && !Convert.ToString(parameterValues[1]).Equals(""))
            {
                // @p1 appears twice but binds one value, matched against both StudyID and Title.
                sql += " AND (StudyID LIKE @p1 OR Title LIKE @p1)";
                values = new object[] { values[0], "%" + parameterValues[1] + "%" };
            }
            list("Studies", sql + " ORDER BY StudyID", "", Properties.Resources.STUDY, values);
        }

        public override bool isStudyExist(Study st)
        {
            // By key, even a deleted study is found; by StudyID, only one not marked deleted.
            if (st.ID > 0)
                return exists(st, "SELECT * FROM Studies WHERE ID = @p0", st.ID);
            return exists(st, "SELECT * FROM Studies WHERE StudyID = @p0 AND Deleted = 0", st.StudyID);
        }

        /// <summary>Stores the study: a new one gets its key, a stored one (its key) is updated.</summary>
        public override bool insertStudy(Study st)
        {
            // values lists the columns below in the same order and adds the key as the 24th entry,
            // index 23, which only the UPDATE uses. Active and Deleted are stored as booleans from
            // their non-zero test.
            object[] values = { st.StudyID, st.Title, st.Summary, st.Status, st.StartDate, st.CompletionDate, st.Sponsor, st.SponsorID,
                st.Investigator, st.InvestigatorID, st.Facility, st.Facility_ID, st.Classification, st.Remarks, st.RelatedInfo,
                st.Purpose, st.Protocol, st.Phase, st.Masking, st.Allocation, st.TotalSubjects, st.Active != 0, st.Deleted != 0, st.ID };
            string[] columns = { "StudyID", "Title", "Summary", "Status", "StartDate", "CompletionDate", "Sponsor", "SponsorID",
                "Investigator", "InvestigatorID", "Facility", "FacilityID", "Classification", "Remarks", "RelatedInfo", "Purpose",
                "Protocol", "Phase", "Masking", "Allocation", "TotalSubjects", "Active", "Deleted" };
            if (st.ID > 0)
                return runSql(String.Format("UPDATE Studies SET {0} WHERE ID = @p23",
                    String.Join(", ", columns.Select((c, i) => c + " = @p" + i))), values);
            // The INSERT binds only the first 23 values, leaving the key out; the answered key is
            // written back to st only when it is above 0.
            int id = insertRow(String.Format("INSERT INTO Studies ({0}) VALUES ({1})", String.Join(", ", columns),
                String.Join(", ", columns.Select((c, i) => "@p" + i))), values.Take(columns.Length).ToArray());
            if (id > 0)
                st.ID = (uint)id;
            return id > 0;
        }

        public override void initSites()
        {
            // Total is a fixed 0 here, since no study is in view.
            fill("Sites", "SELECT ID, Name, Nick, Other, 0 AS Total FROM Sites ORDER BY Name", site);
        }

        /// <summary>
        /// The sites of study ST_ID with their number of subjects (Total), or of every study (ST_ID 0), or the
        /// one named SiteName; SiteID and SiteName are what the site pop-up shows and answers.
        /// </summary>
        public override void getSites_Subjects(int ST_ID, string SiteName)
        {
            // With a study, Total is that study's ss.Subjects; without one, it is 0. With 0, every
            // link row of a site is identical, so DISTINCT folds a site linked to three studies
            // into one row.
            string sql = String.Format("SELECT DISTINCT s.ID, s.Name, s.Nick, s.Other, s.ID AS SiteID, s.Name AS SiteName, {0} AS Total " +
                "FROM StudySites ss INNER JOIN Sites s ON s.ID = ss.SiteID WHERE 1 = 1", ST_ID > 0 ? "ss.Subjects" : "0");
            object[] values = new object[0];
            if (ST_ID > 0)
            {
                sql += " AND ss.StudyID = @p0";
                values = new object[] { ST_ID };
            }
            if (SiteName != null && !SiteName.Equals(""))
            {
                // The name placeholder takes the next free number: @p1 after a study filter, @p0
                // without one.
                sql += String.Format(" AND s.Name = @p{0}", values.Length);
                values = values.Concat(new object[] { SiteName }).ToArray();
            }
            fill("StudySites", sql + " ORDER BY s.Name", site, values);
        }

        public override bool insertStudySite(ObjectDB obj, int St_ID)
        {
            // Always inserts a link, with obj.ID as the site and obj.Total as its number of
            // subjects; nothing here stops a second link of the same pair.
            return runSql("INSERT INTO StudySites (StudyID, SiteID, Subjects) VALUES (@p0, @p1, @p2)", St_ID, obj.ID, obj.Total);
        }

        public override bool deleteStudySitesSubjects(uint St_ID)
        {
            // Removes every site link of the study at once; rows in Subjects are left as they are.
            return runSql("DELETE FROM StudySites WHERE StudyID = @p0", St_ID);
        }

        #endregion

        #region plan, questionnaire, prerequisites, fields

        public override void getPlanTests(int ST_ID)
        {
            // Ordered by stage, then by key within a stage.
            list("PlanTests", "SELECT * FROM PlanTests WHERE StudyID = @p0 ORDER BY StageNum, ID", "", Properties.Resources.PlanTest, ST_ID);
        }

        public override bool insertPlanTest(PlanTest obj_p, int St_ID)
        {
            // St_ID sits at index 8 and the key at 9. The UPDATE matches both, so a plan key
            // belonging to another study changes nothing, and the INSERT binds only the first
            // nine.
            object[] values = { obj_p.PlanName, optionalFlag(obj_p.OptionalValue), obj_p.TestType, obj_p.TestTypeDesc, obj_p.StageNumber,
                obj_p.StartDate, obj_p.EndDate, obj_p.Message, St_ID, obj_p.ID };
            if (obj_p.ID > 0)
                return runSql("UPDATE PlanTests SET PlanName = @p0, OptionalValue = @p1, TestType = @p2, TestTypeDesc = @p3, StageNum = @p4, " +
                    "StartDate = @p5, EndDate = @p6, Message = @p7 WHERE ID = @p9 AND StudyID = @p8", values);
            int id = insertRow("INSERT INTO PlanTests (PlanName, OptionalValue, TestType, TestTypeDesc, StageNum, StartDate, EndDate, Message, " +
                "StudyID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", values.Take(9).ToArray());
            if (id > 0)
                obj_p.ID = (uint)id;
            return id > 0;
        }

        private void questions(int St_ID, int param)
        {
            // Type comes back as CombinedField and Answer as CombinedField2, the same fields
            // insertQuestion writes them from.
            fill("StudyQuestions", "SELECT ID, Name, Type AS CombinedField, Answer AS CombinedField2 FROM StudyQuestions " +
                "WHERE StudyID = @p0 AND ClassID = @p1 ORDER BY ID", r => property(r, param), St_ID, questionClass(param));
        }

        private bool insertQuestion(ObjectDB obj, int St_ID, int param)
        {
            // An update rewrites only the name, type and answer, so the question keeps its study
            // and class.
            if (obj.ID > 0)
                return runSql("UPDATE StudyQuestions SET Name = @p0, Type = @p1, Answer = @p2 WHERE ID = @p3",
                    obj.Name, obj.CombinedField, obj.CombinedField2, obj.ID);
            int id = insertRow("INSERT INTO StudyQuestions (StudyID, ClassID, Name, Type, Answer) VALUES (@p0, @p1, @p2, @p3, @p4)",
                St_ID, questionClass(param), obj.Name, obj.CombinedField, obj.CombinedField2);
            if (id > 0)
                obj.ID = (uint)id;
            return id > 0;
        }

        public override void getQuestionnaire(int ST_ID)
        {
            questions(ST_ID, (int)ObjectDB.PROPERTY.Question);
        }

        public override void getPrerequisites(int ST_ID)
        {
            questions(ST_ID, (int)ObjectDB.PROPERTY.Prerequisites);
        }

        public override bool insertQuestionnaire(ObjectDB obj, int St_ID)
        {
            return insertQuestion(obj, St_ID, (int)ObjectDB.PROPERTY.Question);
        }

        public override bool insertPrerequisites(ObjectDB obj, int St_ID)
        {
            return insertQuestion(obj, St_ID, (int)ObjectDB.PROPERTY.Prerequisites);
        }

        /// <summary>An answer offered for question obj.ID (param: 1 questionnaire, 2 prerequisites).</summary>
        public override bool insertOptionalValue(ObjectDB obj, int param)
        {
            // Always inserts, so the same answer name offered twice for one question gives two
            // rows; param is stored as ClassID.
            return insertRow("INSERT INTO OptionalValues (QuestionID, ClassID, Name) VALUES (@p0, @p1, @p2)", obj.ID, param, obj.Name) > 0;
        }

        public override void getOptional_Values(int class_ID, int question_ID)
        {
            fill("OptionalValues", "SELECT ID, Name FROM OptionalValues WHERE ClassID = @p0 AND QuestionID = @p1 ORDER BY ID", item,
                class_ID, question_ID);
        }

        /// <summary>The questions that offer answers (to take the answers of an existing question).</summary>
        public override void getOptionalValues()
        {
            // DISTINCT lists each question once however many answers it offers, and the INNER JOIN
            // leaves out questions with none.
            fill("OptionalValues", "SELECT DISTINCT q.ID, q.Name FROM StudyQuestions q INNER JOIN OptionalValues o ON o.QuestionID = q.ID " +
                "ORDER BY q.Name", item);
        }

        public override void getOptionalValuesbyQuestion(int QID)
        {
            fill("OptionalValues", "SELECT ID, Name FROM OptionalValues WHERE QuestionID = @p0 ORDER BY ID", item, QID);
        }

        /// <summary>The subject fields of the study: CombinedField shown, CombinedField2 required ("True"/"False").</summary>
        public override void getFields_Objects(int ST_ID)
        {
            fill("StudyFields", "SELECT ID, Name, Visible AS CombinedField, Mandatory AS CombinedField2 FROM StudyFields WHERE StudyID = @p0 " +
                "ORDER BY ID", item, ST_ID);
        }

        public override bool insertFields(ObjectDB obj, int St_ID)
        {
            // Keyed by study and field name rather than by obj.ID: an existing field has its two
            // flags rewritten, and a new name is inserted.
            if (rows("SELECT ID FROM StudyFields WHERE StudyID = @p0 AND Name = @p1", St_ID, obj.Name).Rows.Count > 0)
                return runSql("UPDATE StudyFields SET Visible = @p2, Mandatory = @p3 WHERE StudyID = @p0 AND Name = @p1",
                    St_ID, obj.Name, obj.CombinedField, obj.CombinedField2);
            return runSql("INSERT INTO StudyFields (StudyID, Name, Visible, Mandatory) VALUES (@p0, @p1, @p2, @p3)",
                St_ID, obj.Name, obj.CombinedField, obj.CombinedField2);
        }

        #endregion

        #region subjects

        /// <summary>The subjects of study parameterValues[0] at site [1], those whose ID or names hold [2].</summary>
        public override void searchForSubjects(params object[] parameterValues)
        {
            // parameterValues[0] and [1] are required numbers. The third, when present and not
            // empty, is matched as a contains search against SubjectID and both names through one
            // placeholder.
            string sql = SUBJECTS_SELECT + " WHERE s.StudyID = @p0 AND s.SiteID = @p1";
            object[] values = { Convert.ToInt32(parameterValues[0]), Convert.ToInt32(parameterValues[1]) };
            if (parameterValues.Length > 2 && !Convert.ToString(parameterValues[2]).Equals(""))
            {
                sql += " AND (s.SubjectID LIKE @p2 OR s.LastName LIKE @p2 OR s.FirstName LIKE @p2)";
                values = values.Concat(new object[] { "%" + parameterValues[2] + "%" }).ToArray();
            }
            list("Subjects", sql + " ORDER BY s.SubjectID", "", Properties.Resources.SITE_SUBJ, values);
        }

        public override void getSites_Subjects_ByStudy_AndSite(int ST_ID, int SiteID, string subject_id)
        {
            // The subject ID must match exactly within the study and site.
            list("Subjects", SUBJECTS_SELECT + " WHERE s.StudyID = @p0 AND s.SiteID = @p1 AND s.SubjectID = @p2", "",
                Properties.Resources.SITE_SUBJ, ST_ID, SiteID, subject_id);
        }

        /// <summary>
        /// Stores the subject of study St_ID at site Site_ID and answers its key: a stored one (its key) is
        /// updated; a new one whose subject ID the study has at the site already is refused (0).
        /// </summary>
        public override int insertSubject(Site_Subject obj, int St_ID, int Site_ID)
        {
            // Math.Max stores a negative race key, such as -1, as 0. St_ID, Site_ID and the key
            // sit at indexes 13, 14 and 15. The UPDATE uses only the key, so an update never moves
            // a subject to another study or site.
            object[] values = { obj.SubjectID, obj.FirstName, obj.LastName, obj.BirthDate, obj.Sequence, obj.Initials, obj.VisitNumber,
                Math.Max(obj.Race_ID, 0), obj.Weight, obj.Height, obj.Sex, obj.Randomization, obj.Status, St_ID, Site_ID, obj.ID };
            if (obj.ID > 0)
                return runSql("UPDATE Subjects SET SubjectID = @p0, FirstName = @p1, LastName = @p2, BirthDate = @p3, Sequence = @p4, " +
                    "Initials = @p5, VisitNumber = @p6, RaceID = @p7, Weight = @p8, Height = @p9, Sex = @p10, Randomization = @p11, " +
                    "Status = @p12 WHERE ID = @p15", values) ? (int)obj.ID : 0;
            try
            {
                // The duplicate check is by study, site and subject ID. A query error also answers
                // 0, so 0 means either refused or failed.
                if (rows("SELECT ID FROM Subjects WHERE StudyID = @p0 AND SiteID = @p1 AND SubjectID = @p2", St_ID, Site_ID, obj.SubjectID).Rows.Count > 0)
                    return 0;
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
                return 0;
            }
            int id = insertRow("INSERT INTO Subjects (SubjectID, FirstName, LastName, BirthDate, Sequence, Initials, VisitNumber, RaceID, " +
                "Weight, Height, Sex, Randomization, Status, StudyID, SiteID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, " +
                "@p10, @p11, @p12, @p13, @p14)", values.Take(15).ToArray());
            if (id > 0)
                obj.ID = (uint)id;
            // Answers the new key, or 0 when the insert failed; obj.ID is set only for a positive
            // key.
            return id;
        }

        /// <summary>The subject's progress: the share (in percent) of the study's planned tests it has a record of.</summary>
        public override void updateSubjects_Status(int St_ID, int SiteID, int SubjectID)
        {
            try
            {
                // Progress is a whole-number percentage: distinct plans the subject has a record
                // for (TestID above 0), over the study's plans. For example, 3 of 4 gives 75, and
                // 2 of 3 gives 66 by integer division. No plans gives 0 instead of a division by
                // zero, and Math.Min caps the result at 100.
                int planned = Convert.ToInt32(rows("SELECT COUNT(*) FROM PlanTests WHERE StudyID = @p0", St_ID).Rows[0][0]);
                int done = Convert.ToInt32(rows("SELECT COUNT(DISTINCT PlanID) FROM PlanTestAnswers WHERE StudyID = @p0 AND SiteID = @p1 " +
                    "AND SubjectID = @p2 AND TestID > 0", St_ID, SiteID, SubjectID).Rows[0][0]);
                // SubjectID serves both as PlanTestAnswers.SubjectID and as the Subjects key, so
                // the answers must store the subject's key.
                runSql("UPDATE Subjects SET Status = @p0 WHERE ID = @p1", planned > 0 ? Math.Min(100, 100 * done / planned) : 0, SubjectID);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }

        public override void getPlanTestsAnswers(int ST_ID, int sub_ID)
        {
            // Answers come with their plan's columns through ANSWERS_SELECT, ordered by stage and
            // then by answer key.
            list("PlanTestAnswers", ANSWERS_SELECT + " WHERE a.StudyID = @p0 AND a.SubjectID = @p1 ORDER BY p.StageNum, a.ID", "",
                Properties.Resources.PlanTest, ST_ID, sub_ID);
        }

        public override void getPlanTestsAnswersByGUID(string GUID)
        {
            list("PlanTestAnswers", ANSWERS_SELECT + " WHERE a.GUID = @p0", "", Properties.Resources.PlanTest, GUID);
        }

        /// <summary>Stores a subject's planned test (obj_p.Plan_Raw_ID) with the record it got (TestID).</summary>
        public override bool insertPlanTestAnswers(PlanTest obj_p, int St_ID, int SiteID, int SubjectID)
        {
            // An empty GUID gets a new one before saving, so every stored answer can be found by
            // getPlanTestsAnswersByGUID; a null GUID throws here.
            if (obj_p.GUID.Equals(""))
                obj_p.GUID = Guid.NewGuid().ToString();
            // The key sits at index 10. The UPDATE rewrites only the first six columns, and the
            // INSERT binds the first ten, storing Plan_Raw_ID as PlanID.
            object[] values = { obj_p.TestID, obj_p.FileName, optionalFlag(obj_p.OptionalValue), obj_p.VisitNumber, obj_p.TestDate,
                obj_p.GUID, St_ID, SiteID, SubjectID, obj_p.Plan_Raw_ID, obj_p.ID };
            if (obj_p.ID > 0)
                return runSql("UPDATE PlanTestAnswers SET TestID = @p0, FileName = @p1, OptionalValue = @p2, VisitNumber = @p3, TestDate = @p4, " +
                    "GUID = @p5 WHERE ID = @p10", values);
            int id = insertRow("INSERT INTO PlanTestAnswers (TestID, FileName, OptionalValue, VisitNumber, TestDate, GUID, StudyID, SiteID, " +
                "SubjectID, PlanID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", values.Take(10).ToArray());
            if (id > 0)
                obj_p.ID = (uint)id;
            return id > 0;
        }

        public override void deletePlanTestsAnswers(int ST_ID, int Site_ID, int sub_ID)
        {
            // Removes every answer of the subject at that site in that study; runSql's result is
            // dropped.
            runSql("DELETE FROM PlanTestAnswers WHERE StudyID = @p0 AND SiteID = @p1 AND SubjectID = @p2", ST_ID, Site_ID, sub_ID);
        }

        /// <summary>Marks the planned test's record as taken over now.</summary>
        public override void updateUploadParameters(PlanTest obj_p)
        {
            // The object's UploadDate changes even if the database update fails.
            obj_p.UploadDate = DateTime.Now;
            runSql("UPDATE PlanTestAnswers SET UploadDate = @p0 WHERE ID = @p1", obj_p.UploadDate, obj_p.ID);
        }

        private bool insertAnswer(int St_ID, int SiteID, int SubjectID, int question, string answer, string option)
        {
            // Keeps one row per subject and question: an existing row is rewritten, otherwise one
            // is inserted; the study and site are written only on insert.
            if (rows("SELECT ID FROM SubjectAnswers WHERE SubjectID = @p0 AND QuestionID = @p1", SubjectID, question).Rows.Count > 0)
                return runSql("UPDATE SubjectAnswers SET Answer = @p0, OptionID = @p1 WHERE SubjectID = @p2 AND QuestionID = @p3",
                    answer, option, SubjectID, question);
            return runSql("INSERT INTO SubjectAnswers (StudyID, SiteID, SubjectID, QuestionID, Answer, OptionID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                St_ID, SiteID, SubjectID, question, answer, option);
        }

        /// <summary>The subject's answer (CombinedField2, offered answer Other) to question obj.Total.</summary>
        public override bool insertQuestAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            // obj.Total carries the question key, not a count.
            return insertAnswer(St_ID, SiteID, SubjectID, obj.Total, obj.CombinedField2, obj.Other);
        }

        /// <summary>The subject's confirmation (Other) of prerequisite obj.Total.</summary>
        public override bool insertPrereqAnswers(Property obj, int St_ID, int SiteID, int SubjectID)
        {
            // A prerequisite has no offered answer, so OptionID is stored empty.
            return insertAnswer(St_ID, SiteID, SubjectID, obj.Total, obj.Other, "");
        }

        /// <summary>The subject's answers by question (ID), as CombinedField (the answer the list shows) and CombinedField2.</summary>
        public override void getQuestionnaireBySubject(int ST_ID, int sub_ID)
        {
            // Both combined fields return the same stored answer, and ClassID 1 keeps only
            // questionnaire items, matching questionClass.
            fill("SubjectAnswers", "SELECT a.QuestionID AS ID, a.Answer AS CombinedField, a.Answer AS CombinedField2 FROM SubjectAnswers a " +
                "INNER JOIN StudyQuestions q ON q.ID = a.QuestionID WHERE q.ClassID = 1 AND a.StudyID = @p0 AND a.SubjectID = @p1", item, ST_ID, sub_ID);
        }

        /// <summary>The subject's confirmations by prerequisite (ID) as Other.</summary>
        public override void getPrerequisitesBySubject(int ST_ID, int sub_ID)
        {
            // ClassID 2 keeps only prerequisites, and each row becomes a Property of the
            // Prerequisites kind.
            fill("SubjectAnswers", "SELECT a.QuestionID AS ID, q.Name, a.Answer AS Other FROM SubjectAnswers a INNER JOIN StudyQuestions q " +
                "ON q.ID = a.QuestionID WHERE q.ClassID = 2 AND a.StudyID = @p0 AND a.SubjectID = @p1",
                r => property(r, (int)ObjectDB.PROPERTY.Prerequisites), ST_ID, sub_ID);
        }

        public override bool insertStudySiteRemarks(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            // An entry with a key is taken as stored and answered as saved without being written
            // again, so remarks are never edited here.
            if (obj.ID > 0)
                return true;
            int id = insertRow("INSERT INTO StudyRemarks (StudyID, SiteID, SubjectID, Remark, RemarkDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                St_ID, SiteID, SubjectID, obj.Name, obj.CombinedField);
            if (id > 0)
                obj.ID = (uint)id;
            return id > 0;
        }

        public override bool insertStudySiteAttachments(ObjectDB obj, int St_ID, int SiteID, int SubjectID)
        {
            // Follows the same rule as remarks: only new attachments, those without a key, are
            // written.
            if (obj.ID > 0)
                return true;
            int id = insertRow("INSERT INTO StudyAttachments (StudyID, SiteID, SubjectID, FileName, AttachDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                St_ID, SiteID, SubjectID, obj.Name, obj.CombinedField);
            if (id > 0)
                obj.ID = (uint)id;
            return id > 0;
        }

        /// <summary>The remarks of study [0], site [1], subject [2].</summary>
        public override void getRemarks(params object[] parameterValues)
        {
            // Each value is converted with Convert.ToInt32 in order, and exactly study, site and
            // subject are expected, to fill @p0 to @p2.
            fill("StudyRemarks", "SELECT ID, Remark AS Name, RemarkDate AS CombinedField FROM StudyRemarks WHERE StudyID = @p0 AND SiteID = @p1 " +
                "AND SubjectID = @p2 ORDER BY ID", item, parameterValues.Select(v => (object)Convert.ToInt32(v)).ToArray());
        }

        /// <summary>The attachments of study [0], site [1], subject [2].</summary>
        public override void getAttachments(params object[] parameterValues)
        {
            fill("StudyAttachments", "SELECT ID, FileName AS Name, AttachDate AS CombinedField FROM StudyAttachments WHERE StudyID = @p0 " +
                "AND SiteID = @p1 AND SubjectID = @p2 ORDER BY ID", item, parameterValues.Select(v => (object)Convert.ToInt32(v)).ToArray());
        }

        #endregion

        #region work list

        /// <summary>The orders waiting for a test (WorkList), the oldest first.</summary>
        public override bool searchRequestList()
        {
            try
            {
                // The key breaks ties between orders with the same TestDate; an error from list is
                // traced and answered as false.
                return list("WorkList", "SELECT * FROM WorkList ORDER BY TestDate, ID", "", Properties.Resources.WORKLIST);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
            return false;
        }

        #endregion
    }
}
