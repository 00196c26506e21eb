using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using PresentationControls;

namespace EMSApplication
{
    /// <summary>
    /// Helpers around an ObjectListView of tests, patients, studies and plans, plus static filter,
    /// grid and date utilities. Instance methods need the list view, so the parameterless
    /// constructor serves only the static members.
    /// </summary>
    internal class ListObject
    {
        private ObjectListView m_listView;

        public ListObject(ObjectListView listView)
        {
            m_listView = listView;
        }

        public ListObject()
        {
        }

        /// <summary>
        /// Opens each selected test. errorNum is shared across the loop, so the value returned
        /// belongs to the last test. A failed open reports 22. Returns 0 when nothing is selected.
        /// </summary>
        public int openClick(Form f)
        {
            string iniFile = "";
            uint uid = 0u;
            int errorNum = 0;
            iniFile = Program.m_NEMSINI;
            foreach (EvdaTix.Test test in m_listView.SelectedObjects)
            {
                uid = getUID(test);
                if (!EvdaTix.Common.openClick(test, Program.m_db.ConnectionString, Program.m_DataDir, ProtectedStrings.Get(56144), ProtectedStrings.Get(32660), 0, iniFile, uid, false, "", ref errorNum))
                {
                    errorNum = 22;
                }
            }
            return errorNum;
        }

        /// <summary>
        /// The first selected test is the base. The full paths of the others are appended to the
        /// file list and passed with mode 1. With no selection nothing opens and false is returned.
        /// </summary>
        public bool compareClick()
        {
            bool result = false;
            int count = 0;
            EvdaTix.Test firstTest = null;
            string files = ProtectedStrings.Get(32660);
            string fullPath;
            foreach (EvdaTix.Test test in m_listView.SelectedObjects)
            {
                if (count == 0)
                {
                    firstTest = test;
                }
                else
                {
                    fullPath = EvdaTix.Common.getFullFilePath(Program.m_DataDir, test);
                    files = files + ProtectedStrings.Get(56172) + fullPath + ProtectedStrings.Get(32660);
                }
                count++;
            }
            if (!ReferenceEquals(firstTest, null))
            {
                result = EvdaTix.Common.openClick(firstTest, Program.m_db.ConnectionString, Program.m_DataDir, ProtectedStrings.Get(56180), files, 1, "", 0u, false);
            }
            return result;
        }

        public int viewReportClick()
        {
            int errorNum = 0;
            foreach (object item in m_listView.SelectedObjects)
            {
                EvdaTix.Common.openClick((EvdaTix.Test)item, Program.m_db.ConnectionString, Program.m_DataDir, ProtectedStrings.Get(56204), ProtectedStrings.Get(32660), 0, "", 0u, true, "", ref errorNum);
            }
            return errorNum;
        }

        /// <summary>
        /// Only the result of the last selected test is returned.
        /// </summary>
        public bool printClick()
        {
            bool result = false;
            foreach (object item in m_listView.SelectedObjects)
            {
                result = EvdaTix.Common.openClick((EvdaTix.Test)item, Program.m_db.ConnectionString, Program.m_DataDir, ProtectedStrings.Get(56234), ProtectedStrings.Get(56262), 2, "", 0u, true);
            }
            return result;
        }

        /// <summary>
        /// Tests of the special type go through ProcessMessageBoxForm and succeed only when it
        /// finishes with m_errorResult 0. All other types open with the review parameters, and
        /// their error number is discarded.
        /// </summary>
        public bool review(EvdaTix.Test tob)
        {
            bool result = false;
            int errorNum = 0;
            string param = "";
            string param1 = "";
            getReviewParams(ref param, ref param1);
            if (EvdaTix.Common.getStringType(tob.Type).ToUpper().Equals(ProtectedStrings.Get(56284)))
            {
                ProcessMessageBoxForm form = new ProcessMessageBoxForm((object)tob, "");
                form.ShowDialog();
                form.Close();
                if (form.m_errorResult == 0)
                {
                    result = true;
                }
            }
            else
            {
                result = reviewTestExec(tob, param, param1, ref errorNum);
            }
            return result;
        }

        public bool reviewTestExec(EvdaTix.Test tob, ref int ErrorNum)
        {
            return reviewTestExec(tob, "", "", ref ErrorNum);
        }

        public bool reviewTestExec(EvdaTix.Test tob, string tmpparam, string tmpparam1, ref int ErrorNum)
        {
            uint uid = 0u;
            uid = getUID(tob);
            return EvdaTix.Common.openClick(tob, Program.m_db.ConnectionString, Program.m_DataDir, tmpparam, tmpparam1, 0, Program.m_NEMSINI, uid, false, "", ref ErrorNum);
        }

        /// <summary>
        /// Returns the current user's ID only for the special test type and only if that user
        /// exists in the database. Otherwise it returns 0.
        /// </summary>
        public uint getUID(EvdaTix.Test tob)
        {
            uint uid = 0u;
            if (EvdaTix.Common.getStringType(tob.Type).ToUpper().Equals(ProtectedStrings.Get(56284)))
            {
                EvdaTix.User user = new EvdaTix.User("", Program.m_username, Program.m_password, "", default(DateTime));
                if (user.isExist(Program.m_db.ConnectionString))
                {
                    uid = user.ID;
                }
            }
            return uid;
        }

        /// <summary>
        /// param1 embeds the current username and password between separator strings.
        /// </summary>
        public static void getReviewParams(ref string param, ref string param1)
        {
            param = ProtectedStrings.Get(56300);
            param1 = ProtectedStrings.Get(56330) + Program.m_username + ProtectedStrings.Get(56338) + Program.m_password;
        }

        /// <summary>
        /// Counts the files in a subdirectory of the data directory that have a recognized
        /// extension, adding their paths to list only when flag is set. list is not cleared first.
        /// Errors are swallowed and the count reached so far is returned.
        /// </summary>
        public static int getCountFromUnknown(bool flag, ref List<string> list)
        {
            string dir = "";
            int count = 0;
            try
            {
                dir = Path.Combine(Program.m_DataDir, ProtectedStrings.Get(56344));
                if (Directory.Exists(dir))
                {
                    foreach (string file in Directory.GetFiles(dir, ProtectedStrings.Get(56362)))
                    {
                        if (Program.isRealExt(Path.GetExtension(file).ToLower()))
                        {
                            count++;
                            if (flag)
                            {
                                list.Add(file);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return count;
        }

        /// <summary>
        /// True when no row is current or the cell in column typeInd of the current row holds the
        /// current username. A null cell value throws.
        /// </summary>
        public static bool getFlagForUserUpdate(DataGridView dtgr, Form form, int typeInd)
        {
            int position = -1;
            bool result = true;
            try
            {
                position = form.BindingContext[dtgr.DataSource].Position;
                if (position >= 0 && !dtgr[typeInd, position].Value.ToString().Equals(Program.m_username))
                {
                    result = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Moves the binding position to the first row whose cell in column index equals strValue.
        /// With no match the position stays where it was.
        /// </summary>
        public static void selectRowInGrid(Form fm, DataGridView dtgr, string strValue, int index)
        {
            try
            {
                BindingManagerBase manager = fm.BindingContext[dtgr.DataSource];
                for (int row = 0; row < dtgr.RowCount; row++)
                {
                    if (strValue.Equals(dtgr[index, row].Value.ToString()))
                    {
                        manager.Position = row;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Selects the tests in testList that match objectList by ID, or by both test time and
        /// patient ID (&amp;&amp; binds before ||). Errors are swallowed, and a failure before
        /// SelectObjects leaves the selection as it was.
        /// </summary>
        public static void selectObjectsTest(List<EvdaTix.Test> objectList, ObjectListView listView, List<EvdaTix.Test> testList)
        {
            List<EvdaTix.Test> selected = new List<EvdaTix.Test>();
            EvdaTix.Test found = null;
            try
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    EvdaTix.Test t1 = objectList[i];
                    found = null;
                    found = testList.Find(t => t.ID == t1.ID || t.TestDateTime == t1.TestDateTime && t.PatientID == t1.PatientID);
                    if (!ReferenceEquals(found, null))
                    {
                        selected.Add(found);
                    }
                }
                listView.SelectObjects(selected);
            }
            catch
            {
            }
        }

        public static void selectObjectsPat(List<EvdaTix.Patient> objectList, ObjectListView listView, List<EvdaTix.Patient> patList)
        {
            List<EvdaTix.Patient> selected = new List<EvdaTix.Patient>();
            EvdaTix.Patient found = null;
            try
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    EvdaTix.Patient p1 = objectList[i];
                    found = null;
                    found = patList.Find(p => p.ID == p1.ID);
                    if (!ReferenceEquals(found, null))
                    {
                        selected.Add(found);
                    }
                }
                listView.SelectObjects(selected);
            }
            catch
            {
            }
        }

        public static void selectObjectsStudy(List<EvdaTix.Study> objectList, ObjectListView listView, List<EvdaTix.Study> studyList)
        {
            List<EvdaTix.Study> selected = new List<EvdaTix.Study>();
            EvdaTix.Study found = null;
            try
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    EvdaTix.Study s1 = objectList[i];
                    found = null;
                    found = studyList.Find(s => s.StudyID == s1.StudyID);
                    if (!ReferenceEquals(found, null))
                    {
                        selected.Add(found);
                    }
                }
                listView.SelectObjects(selected);
            }
            catch
            {
            }
        }

        public static void selectSubjects(List<EvdaTix.Site_Subject> objectList, ObjectListView listView, List<EvdaTix.Site_Subject> subjectList)
        {
            List<EvdaTix.Site_Subject> selected = new List<EvdaTix.Site_Subject>();
            EvdaTix.Site_Subject found = null;
            try
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    EvdaTix.Site_Subject s1 = objectList[i];
                    found = null;
                    found = subjectList.Find(s => s.SubjectID == s1.SubjectID);
                    if (!ReferenceEquals(found, null))
                    {
                        selected.Add(found);
                    }
                }
                listView.SelectObjects(selected);
            }
            catch
            {
            }
        }

        public static void selectPlans(List<EvdaTix.PlanTest> objectList, ObjectListView listView, List<EvdaTix.PlanTest> subjectList)
        {
            List<EvdaTix.PlanTest> selected = new List<EvdaTix.PlanTest>();
            EvdaTix.PlanTest found = null;
            try
            {
                for (int i = 0; i < objectList.Count; i++)
                {
                    EvdaTix.PlanTest pl1 = objectList[i];
                    found = null;
                    found = subjectList.Find(s => s.ID == pl1.ID);
                    if (!ReferenceEquals(found, null))
                    {
                        selected.Add(found);
                    }
                }
                listView.SelectObjects(selected);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the combo from the rows loaded into Program.m_db and checks items whose value
        /// appears in the part of sqlString that starts at sample. Types 1 and 2 read obj.Name as a
        /// number and show it as a test type or priority. Type 3 shows the HL7 test type. Other
        /// types show the trimmed name.
        /// </summary>
        public static void initCheckBoxCombo(CheckBoxComboBox combo, string columnName, int type, string sample, string sqlString)
        {
            string setting = "";
            string search = "";
            int pos = -1;
            int number = -1;
            bool isChecked = false;
            string text = "";
            try
            {
                // sample also chooses which table is loaded into m_db before it is enumerated.
                setting = readSetting(sample, sqlString);
                if (sample.Contains(ProtectedStrings.Get(56372)))
                {
                    Program.m_db.initTests("", columnName, "");
                }
                else if (sample.Contains(ProtectedStrings.Get(56386)))
                {
                    Program.m_db.initOrders();
                }
                else if (sample.Contains(ProtectedStrings.Get(56406)))
                {
                    Program.m_db.initProperties(0, "", false);
                }
                foreach (EvdaTix.ObjectDB obj in Program.m_db)
                {
                    isChecked = false;
                    if (type == 1 || type == 2)
                    {
                        if (!obj.Name.Equals(""))
                        {
                            // A non-numeric Name throws, and the exception is rethrown to the
                            // caller.
                            number = Convert.ToInt32(obj.Name);
                        }
                        if (number >= 0)
                        {
                            search = sample.TrimStart('(') + number.ToString() + ProtectedStrings.Get(30520);
                            pos = setting.IndexOf(search);
                            if (pos > 0)
                            {
                                isChecked = true;
                            }
                            if (type == 1)
                            {
                                text = Program.getTestTypeFromResources(EvdaTix.Common.getStringType(number));
                            }
                            if (type == 2)
                            {
                                text = Program.getPriorityString(number);
                            }
                        }
                    }
                    else
                    {
                        text = obj.Name.TrimEnd();
                        pos = setting.IndexOf(text);
                        if (pos > 0)
                        {
                            isChecked = true;
                        }
                        if (type == 3)
                        {
                            text = Program.getTestTypeFromResources(Program.getHL7StringType(text));
                        }
                    }
                    if (!text.Equals(""))
                    {
                        int itemIndex = -1;
                        // A text already in the combo is not added again. itemIndex then stays -1,
                        // so its checked state is not changed.
                        if (!combo.Items.Contains(text))
                        {
                            itemIndex = combo.Items.Add(text);
                        }
                        if (isChecked && pos >= 0 && itemIndex >= 0)
                        {
                            combo.CheckBoxItems[itemIndex].Checked = true;
                        }
                    }
                }
                initText(combo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows the checked items joined by a separator. With none checked the text stays empty.
        /// </summary>
        public static void initText(CheckBoxComboBox combo)
        {
            string text = "";
            combo.Text = "";
            try
            {
                combo.Refresh();
                foreach (CheckBoxComboBoxItem item in combo.CheckBoxItems)
                {
                    if (item.Checked)
                    {
                        if (!text.Equals(""))
                        {
                            text += ProtectedStrings.Get(56338);
                        }
                        text += item.Text;
                    }
                }
                if (!text.Equals(""))
                {
                    combo.Text = text;
                    combo.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends a condition built from the checked items to sqlStr. Each item's text is passed
        /// through selectsql as a format string, or its type or priority number is when type is 1
        /// or 2. The first item is preceded by an opening token and later items by a separator. The
        /// whole condition is closed with a closing token. If nothing is checked, sqlStr is
        /// returned unchanged.
        /// </summary>
        public static string makeSQLStringfromCheckBoxCombo(CheckBoxComboBox combo, string selectsql, string sqlStr, int type = 0)
        {
            bool anyChecked = false;
            string condition = "";
            string value = "";
            int number = -1;
            try
            {
                EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    if (combo.CheckBoxItems[i].Checked)
                    {
                        anyChecked = true;
                        value = combo.CheckBoxItems[i].Text;
                        // antiGeresh is applied only to the text value. Numeric values are
                        // formatted in directly.
                        value = db.antiGeresh(value);
                        if (type == 1)
                        {
                            number = EvdaTix.Common.getTypeForString(Program.setTestTypeFromResources(combo.CheckBoxItems[i].Text.ToUpper()));
                        }
                        if (type == 2)
                        {
                            number = Program.getPriorityNumber(combo.CheckBoxItems[i].Text);
                        }
                        if (!condition.Equals(""))
                        {
                            condition += ProtectedStrings.Get(56420);
                        }
                        else
                        {
                            condition += ProtectedStrings.Get(31562);
                        }
                        if (number != -1)
                        {
                            // Numbers 6 and 28 need their own clause from makeSQLStringForTypes,
                            // keyed by a type name, instead of a plain format of the number.
                            if (number == 6 || number == 28)
                            {
                                string typeName = ProtectedStrings.Get(56284);
                                if (number == 28)
                                {
                                    typeName = ProtectedStrings.Get(56432);
                                }
                                condition += db.makeSQLStringForTypes(typeName, selectsql);
                            }
                            else
                            {
                                condition += string.Format(selectsql, number);
                            }
                        }
                        else if (type == 3)
                        {
                            string hl7Sql = Program.getHL7TypeSQL(combo.CheckBoxItems[i].Text, selectsql);
                            if (!hl7Sql.Equals(""))
                            {
                                condition += hl7Sql;
                            }
                            else
                            {
                                condition = "";
                            }
                        }
                        else
                        {
                            condition += string.Format(selectsql, value);
                        }
                    }
                }
                if (anyChecked)
                {
                    if (!condition.Equals(""))
                    {
                        condition += ProtectedStrings.Get(31540);
                    }
                    // An existing filter is joined to the new condition with a separator. An empty
                    // sqlStr just becomes the condition.
                    if (!sqlStr.Equals(""))
                    {
                        sqlStr += ProtectedStrings.Get(56440);
                    }
                    sqlStr += condition;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sqlStr;
        }

        /// <summary>
        /// Returns the part of sqlstring starting at sample and ending before the first of two
        /// terminator tokens. The first token is found case-insensitively, the second
        /// case-sensitively. If sample is absent or sqlstring is empty, the result is an empty
        /// string.
        /// </summary>
        public static string readSetting(string sample, string sqlstring)
        {
            string setting = "";
            int pos = -1;
            try
            {
                if (!sqlstring.Equals(""))
                {
                    pos = sqlstring.IndexOf(sample);
                    if (pos >= 0)
                    {
                        setting = sqlstring.Substring(pos, sqlstring.Length - pos);
                        pos = setting.ToUpper().IndexOf(ProtectedStrings.Get(56454));
                        if (pos == -1)
                        {
                            pos = setting.IndexOf(ProtectedStrings.Get(31540));
                        }
                        if (pos >= 0)
                        {
                            setting = setting.Substring(0, pos);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return setting;
        }

        /// <summary>
        /// Returns the text width in pixels, or 0 on any failure. When cutOtherString is set and
        /// the text has a space after its first character, only the longest piece between
        /// separators is measured. Ties keep the earlier piece.
        /// </summary>
        public static int MeasureStringWidth(string textToMeasure, Font stringFont, bool cutOtherString)
        {
            int maxWidth = 2000;
            int width = 0;
            try
            {
                SizeF size;
                if (cutOtherString && textToMeasure.LastIndexOf(' ') > 0)
                {
                    string[] parts = EvdaTix.Common.getStringsArray(textToMeasure, ProtectedStrings.Get(30520));
                    textToMeasure = "";
                    foreach (string part in parts)
                    {
                        if (part.Length > textToMeasure.Length)
                        {
                            textToMeasure = part;
                        }
                    }
                }
                // The 1x1 bitmap only supplies a Graphics object. The 2000 px layout width makes
                // longer text wrap, so the result does not exceed about 2000.
                Graphics graphics = Graphics.FromImage(new Bitmap(1, 1));
                size = default(SizeF);
                size = graphics.MeasureString(textToMeasure, stringFont, maxWidth);
                width = Convert.ToInt32(size.Width);
            }
            catch
            {
            }
            return width;
        }

        public static int MeasureStringWidth(string textToMeasure, Font stringFont)
        {
            return MeasureStringWidth(textToMeasure, stringFont, false);
        }

        /// <summary>
        /// Stores the padded text width as thousandths of the list width and subtracts the pixel
        /// width from widthList. Example: 135 px text + 15 = 150. On a 600 px list that is stored
        /// as 250. A list of width 0 leaves the value in pixels.
        /// </summary>
        public void initDataWidth(int index, string textToMeasure, int[] dataWidth, ref int widthList)
        {
            int width = MeasureStringWidth(textToMeasure, m_listView.Font) + 15;
            dataWidth[index] = width;
            widthList = widthList - width;
            if (m_listView.Width > 0)
            {
                dataWidth[index] = (int)Math.Round(dataWidth[index] * 1000d / m_listView.Width);
            }
        }

        public void initDataWidth(int index, int width, int[] dataWidth, ref int widthList)
        {
            dataWidth[index] = width;
            widthList = widthList - width;
            if (m_listView.Width > 0)
            {
                dataWidth[index] = (int)Math.Round(dataWidth[index] * 1000d / m_listView.Width);
            }
        }

        /// <summary>
        /// Returns null for an empty name. If the file type is not recognized it also clears
        /// fileName. If the file reads with a non-zero result it returns null and keeps fileName.
        /// </summary>
        public static ECGFormats.Fileformat getfileFormat(ref string fileName)
        {
            ECGFormats.Fileformat format = null;
            ECGFormats.ImportFiles import = new ECGFormats.ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db);
            if (!fileName.Equals(""))
            {
                format = import.getFile(fileName);
                if (!ReferenceEquals(format, null))
                {
                    if (format.readFile() != 0)
                    {
                        format = null;
                    }
                }
                else
                {
                    fileName = "";
                }
            }
            return format;
        }

        /// <summary>
        /// Select all is offered unless every item is selected. Deselect all is offered whenever
        /// something is selected.
        /// </summary>
        public void selectuUselectClick(ToolStripMenuItem selectAll, ToolStripMenuItem deselectAll)
        {
            if (m_listView.SelectedObjects.Count > 0)
            {
                if (m_listView.SelectedObjects.Count == m_listView.Items.Count)
                {
                    selectAll.Enabled = false;
                    deselectAll.Enabled = true;
                    return;
                }
                selectAll.Enabled = true;
                deselectAll.Enabled = true;
                return;
            }
            selectAll.Enabled = false;
            deselectAll.Enabled = false;
        }

        /// <summary>
        /// Only the last selected test's result is returned. An exception stops the loop and
        /// returns the result so far.
        /// </summary>
        public bool reviewClick(Form f)
        {
            bool result = false;
            try
            {
                foreach (EvdaTix.Test test in m_listView.SelectedObjects)
                {
                    result = reviewTest(test, f);
                }
            }
            catch
            {
            }
            return result;
        }

        public void createABPMReport(EvdaTix.Test test, Form f, ECGFormats.Fileformat format)
        {
            try
            {
                ABPMReviewForm form = getABPMForm(test, f, format);
                if (form != null)
                {
                    form.makeReprt(true, false);
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(42640)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void viewABPMTest(EvdaTix.Test test, Form f)
        {
            try
            {
                ABPMReviewForm form = getABPMForm(test, f, null);
                if (form != null)
                {
                    // The splitter is narrowed to 2 px and both side panels are hidden so the
                    // maximized MDI child gets the space.
                    Program.m_mainframe.splitterMain.Size = new Size(2, Program.m_mainframe.splitterMain.Height);
                    Program.m_mainframe.panelDALLEDOR.Visible = false;
                    Program.m_mainframe.panelNEMSA.Visible = false;
                    form.MdiParent = Program.m_mainframe;
                    form.WindowState = FormWindowState.Maximized;
                    form.Show();
                    form.m_editingFlag = false;
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(42640)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the ABPM review form only for test types 28 and 31. Any other type, or a null
        /// test, returns null, and both callers turn that into an exception. A format passed in is
        /// used as it is and not read again. A file opened here must read with result 0.
        /// </summary>
        private ABPMReviewForm getABPMForm(EvdaTix.Test test, Form f, ECGFormats.Fileformat format)
        {
            ECGFormats.Fileformat file = null;
            ABPMReviewForm form = null;
            string dataDir = "";
            try
            {
                if (!ReferenceEquals(test, null))
                {
                    if (test.Type == 28 || test.Type == 31)
                    {
                        if (ReferenceEquals(format, null))
                        {
                            // If no data directory is known for the type, file stays null, which
                            // ends in the not-loaded exception below.
                            ECGFormats.ImportFiles.getDataDirPath(test.Type, Program.m_DataDir, ref dataDir);
                            if (!dataDir.Equals(""))
                            {
                                string fileName;
                                // A leading character matching this string is stripped before the
                                // name is combined with the type's data directory.
                                if (test.FileName.StartsWith(ProtectedStrings.Get(47200)))
                                {
                                    fileName = test.FileName.Substring(1);
                                }
                                else
                                {
                                    fileName = test.FileName;
                                }
                                fileName = Path.Combine(dataDir, fileName);
                                if (File.Exists(fileName))
                                {
                                    if (test.Type == 31)
                                    {
                                        file = new ECGFormats.FileFormatNBPOne(fileName, test.Type);
                                    }
                                    else
                                    {
                                        file = new ECGFormats.FileFormatBP(fileName, test.Type);
                                    }
                                }
                                else
                                {
                                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(56464)));
                                }
                            }
                        }
                        else
                        {
                            file = format;
                        }
                        if (ReferenceEquals(format, null) && !ReferenceEquals(file, null) && file.readFile() != 0)
                        {
                            file = null;
                        }
                        if (!ReferenceEquals(file, null))
                        {
                            // The form takes the file as FileFormatBP, so whatever format reaches
                            // this point must be castable to that type, including for type 31.
                            form = new ABPMReviewForm(f, test, (ECGFormats.FileFormatBP)file, Program.m_mainframe.splitterMain.Size.Width);
                        }
                        else
                        {
                            throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(42640)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return form;
        }

        /// <summary>
        /// Returns true when the test was opened, or when the user declined to take over the report
        /// (state 3). It returns false when the test cannot be reviewed, has no file name, or its
        /// viewer failed. State codes: 1 means open without assigning, 2 means open after
        /// assigning, 3 means declined.
        /// </summary>
        public bool reviewTest(EvdaTix.Test tob, Form f)
        {
            short state = 0;
            bool canReview = true;
            string question = Program.m_FormResources.GetString(ProtectedStrings.Get(56480));
            // Types 7 and 21 are reviewable only if the file built by initNBPNG from the patient,
            // test time and type exists on disk.
            if (tob.Type == 7 || tob.Type == 21)
            {
                if (!File.Exists(Program.initNBPNG(tob.PatientProp, tob.TestDateTime, tob.Type)))
                {
                    canReview = false;
                }
            }
            else if (tob.Type == 28 || tob.Type == 31)
            {
                try
                {
                    viewABPMTest(tob, f);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            // For files with this extension, the special type and types 0 and 1 are not
            // reviewable. Other types with the same extension still are.
            if (Path.GetExtension(tob.FileName) == ProtectedStrings.Get(32780))
            {
                if (EvdaTix.Common.getStringType(tob.Type).ToUpper().Equals(ProtectedStrings.Get(56284)) || tob.Type == 0 || tob.Type == 1)
                {
                    canReview = false;
                }
            }
            if (canReview)
            {
                if (!tob.FileName.Equals(""))
                {
                    // Reviewer assignment happens only when m_paramDB is 1. Otherwise the test
                    // opens without changing the record.
                    if (Program.m_paramDB == 1)
                    {
                        if (!tob.ReportPhysician.Equals(Program.m_name) && Program.m_type.ToUpper().Equals(ProtectedStrings.Get(28580)))
                        {
                            // An empty report physician is taken over without asking. A different,
                            // non-empty one is replaced only if the user answers Yes. The record
                            // is saved before the viewer opens, so it stays saved even if the
                            // review then fails.
                            if (tob.ReportPhysician.Equals("") || MessageBox.Show(question, Program.m_FormResources.GetString(ProtectedStrings.Get(33172)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                tob.ReportPhysician = Program.m_name;
                                tob.saveToDB(true, Program.m_db.ConnectionString);
                                state = 2;
                            }
                            else
                            {
                                state = 3;
                            }
                        }
                        else if (Program.m_type.ToUpper().Equals(ProtectedStrings.Get(28602)))
                        {
                            // For this user type, the analyzing technician is overwritten without
                            // a prompt.
                            tob.AnalyzingTechnician = Program.m_name;
                            tob.saveToDB(true, Program.m_db.ConnectionString);
                            state = 2;
                        }
                        else
                        {
                            state = 1;
                        }
                    }
                    else
                    {
                        state = 1;
                    }
                    // If the viewer fails after assignment, state falls back to 0 and the method
                    // returns false, although the database change is kept.
                    if (state == 1 || state == 2)
                    {
                        state = 0;
                        if (review(tob))
                        {
                            state = 2;
                        }
                    }
                    if (state == 3 || state == 2)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Moves the test's file into a backup subdirectory, but only when the query finds no other
        /// test with the same name. The copy overwrites an earlier backup. The original is deleted
        /// only after the copy is seen on disk. Returns true whenever the file existed, and false
        /// if it was missing or still referenced.
        /// </summary>
        public static bool checkIfDelete(EvdaTix.Test tob)
        {
            bool result = false;
            string backupDir = "";
            try
            {
                string sql = Program.m_db.getSQLForSameTestName(tob);
                string filePath = "";
                if (!new EvdaTix.Test().isExists(Program.m_db.ConnectionString, sql))
                {
                    filePath = EvdaTix.Common.getFullFilePath(Program.m_DataDir, tob);
                    if (File.Exists(filePath))
                    {
                        backupDir = Path.Combine(Program.m_DataDir, ProtectedStrings.Get(56506));
                        if (!Directory.Exists(backupDir))
                        {
                            Directory.CreateDirectory(backupDir);
                        }
                        File.Copy(filePath, Path.Combine(backupDir, Path.GetFileName(filePath)), true);
                        if (File.Exists(Path.Combine(backupDir, Path.GetFileName(filePath))))
                        {
                            File.Delete(filePath);
                        }
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// The arguments are in To, From order. dtTo becomes 23:59:59.999 of its day and dtFrom
        /// becomes midnight of its day. A To earlier than From throws a message exception and
        /// leaves both refs unchanged.
        /// </summary>
        public static void getDateByPeriod(ref DateTime dtFrom, ref DateTime dtTo, DateTime dateTimeTo, DateTime dateTimeFrom)
        {
            try
            {
                if (dateTimeTo >= dateTimeFrom)
                {
                    dtTo = dateTimeTo;
                    dtTo = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, 23, 59, 59, 999);
                    dtFrom = dateTimeFrom;
                    dtFrom = dtFrom.Date;
                    dtFrom = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0);
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(49086)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void getDateToday(ref DateTime dtFrom, ref DateTime dtTo)
        {
            try
            {
                // The end of the day here has no millisecond part, unlike getDateByPeriod.
                dtTo = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                dtFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            }
            catch
            {
            }
        }

        public static void getDateWeekAgo(ref DateTime dtFrom, ref DateTime dtTo)
        {
            try
            {
                TimeSpan span = TimeSpan.FromDays(7d);
                // dtTo is the current moment, not the end of the day. dtFrom is midnight of the
                // day seven days earlier.
                dtTo = DateTime.Now;
                dtFrom = dtTo.Subtract(span);
                dtFrom = dtFrom.Date;
            }
            catch
            {
            }
        }

        public static void getDateMonthAgo(ref DateTime dtFrom, ref DateTime dtTo)
        {
            try
            {
                TimeSpan span = TimeSpan.FromDays(DateTime.DaysInMonth(dtTo.Year, dtTo.Month));
                dtTo = DateTime.Now;
                dtFrom = dtTo.Subtract(span);
                dtFrom = dtFrom.Date;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Joins sqlValue to a non-empty sqlStr with the same separator used for checkbox filters.
        /// </summary>
        public static string makeSQLStringfromValue(string sqlStr, string sqlValue)
        {
            if (!sqlStr.Equals(""))
            {
                sqlStr += ProtectedStrings.Get(56440);
            }
            return sqlStr = sqlStr + sqlValue;
        }

        /// <summary>
        /// True when the typed character is one of the listed single characters.
        /// </summary>
        public static bool checkServiceChars(KeyPressEventArgs e)
        {
            bool result = false;
            string key = e.KeyChar.ToString();
            if (key == ProtectedStrings.Get(47200)
                || key == ProtectedStrings.Get(27170)
                || key == ProtectedStrings.Get(56520)
                || key == ProtectedStrings.Get(56526)
                || key == ProtectedStrings.Get(32660)
                || key == ProtectedStrings.Get(55094)
                || key == ProtectedStrings.Get(56532)
                || key == ProtectedStrings.Get(56538)
                || key == ProtectedStrings.Get(56544)
                || key == ProtectedStrings.Get(30610))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Fills tob from the patient-list INI section for nSect. tob must not be null. A missing
        /// INI file sets the caller's tob to null before throwing. A section with blank ID number,
        /// last and first name (after trimming) leaves tob unchanged.
        /// </summary>
        public static void initTestFromPatientList(string iniFileName, uint nSect, ref EvdaTix.Test tob)
        {
            string section = "";
            string dateText, typeText, idNumber, lastName, firstName, year, month, day, sexText, weightText, heightText;
            DateTime testDate;
            EvdaTix.ISettings settings = new EvdaTix.FromIniFile(iniFileName);
            try
            {
                if (ReferenceEquals(tob, null))
                {
                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(56550)));
                }
                if (!File.Exists(iniFileName))
                {
                    tob = null;
                    throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(56464)));
                }
                // The section name is the format string filled with nSect in the given numeric
                // format.
                section = string.Format(ProtectedStrings.Get(56576), nSect.ToString(ProtectedStrings.Get(56608)));
                idNumber = settings.GetSetting(section, ProtectedStrings.Get(35040), "");
                lastName = settings.GetSetting(section, ProtectedStrings.Get(56618), "");
                firstName = settings.GetSetting(section, ProtectedStrings.Get(56638), "");
                idNumber = idNumber.Trim();
                lastName = lastName.Trim();
                firstName = firstName.Trim();
                if (!idNumber.Equals("") || !lastName.Equals("") || !firstName.Equals(""))
                {
                    typeText = settings.GetSetting(section, ProtectedStrings.Get(56660), "");
                    tob.Type = EvdaTix.Common.getTypeForString(typeText);
                    tob.Description = typeText;
                    // These fields are assigned before the birth date is parsed. A bad birth date
                    // throws out of the method with tob already partly filled.
                    tob.PatientProp.ID = nSect;
                    tob.PatientProp.IDNumber = idNumber;
                    tob.PatientProp.LastName = lastName;
                    tob.PatientProp.FirstName = firstName;
                    day = settings.GetSetting(section, ProtectedStrings.Get(56672), "");
                    month = settings.GetSetting(section, ProtectedStrings.Get(56692), "");
                    year = settings.GetSetting(section, ProtectedStrings.Get(56716), "");
                    try
                    {
                        // The birth date is set only when year, month and day are all present. A
                        // non-numeric part or an impossible date throws.
                        if (!year.Equals("") && !month.Equals("") && !day.Equals(""))
                        {
                            tob.PatientProp.BirthDate = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    sexText = settings.GetSetting(section, ProtectedStrings.Get(48328), "");
                    if (!sexText.Equals(""))
                    {
                        // A non-empty sex value that matches neither string is stored as 2. An
                        // empty value keeps the current Sex.
                        uint sex = 2u;
                        if (sexText == ProtectedStrings.Get(28788))
                        {
                            sex = 0u;
                        }
                        else if (sexText == ProtectedStrings.Get(28794))
                        {
                            sex = 1u;
                        }
                        tob.PatientProp.Sex = sex;
                    }
                    weightText = settings.GetSetting(section, ProtectedStrings.Get(41296), "");
                    if (!weightText.Equals(""))
                    {
                        try
                        {
                            double weight = EvdaTix.Common.convertToDouble(weightText);
                            // Weight outside 0–600 is stored as 0. A value that cannot be parsed
                            // shows a message and leaves Weight as it was.
                            if (weight < 0d || weight > 600d)
                            {
                                weight = 0d;
                            }
                            tob.PatientProp.Weight = weight;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    heightText = settings.GetSetting(section, ProtectedStrings.Get(41238), "");
                    if (!heightText.Equals(""))
                    {
                        try
                        {
                            // Height is truncated to a whole number before the range check. For
                            // example, 175.9 is stored as 175, and anything outside 0–300 is
                            // stored as 0.
                            int height = (int)EvdaTix.Common.convertToDouble(heightText);
                            if (height < 0 || height > 300)
                            {
                                height = 0;
                            }
                            tob.PatientProp.Height = height;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    tob.PatientProp.Address = settings.GetSetting(section, ProtectedStrings.Get(56738), "");
                    tob.PatientProp.Phone1 = settings.GetSetting(section, ProtectedStrings.Get(56756), "");
                    tob.PatientProp.Phone2 = settings.GetSetting(section, ProtectedStrings.Get(56772), "");
                    tob.PatientProp.Fax = settings.GetSetting(section, ProtectedStrings.Get(56788), "");
                    tob.PatientProp.EMail = settings.GetSetting(section, ProtectedStrings.Get(56798), "");
                    tob.PatientProp.Medications = settings.GetSetting(section, ProtectedStrings.Get(56814), "");
                    tob.PatientProp.Other = settings.GetSetting(section, ProtectedStrings.Get(56840), "");
                    tob.Order = settings.GetSetting(section, ProtectedStrings.Get(56854), "");
                    // An empty order is replaced by a fixed default.
                    if (tob.Order.Equals(""))
                    {
                        tob.Order = ProtectedStrings.Get(56864);
                    }
                    dateText = settings.GetSetting(section, ProtectedStrings.Get(56896), "");
                    testDate = EvdaTix.Common.DEFAULTDATETIME;
                    if (!dateText.Equals(""))
                    {
                        try
                        {
                            // The format is chosen by text length: 14, 12, 10 or 8 characters,
                            // parsed with the invariant culture. Any other length, or a parse
                            // failure (after a message), stores DEFAULTDATETIME. TestDateTime is
                            // left alone only when the date text is empty.
                            switch (dateText.Length)
                            {
                                case 14:
                                    testDate = DateTime.ParseExact(dateText, ProtectedStrings.Get(47080), CultureInfo.InvariantCulture);
                                    break;
                                case 12:
                                    testDate = DateTime.ParseExact(dateText, ProtectedStrings.Get(56926), CultureInfo.InvariantCulture);
                                    break;
                                case 10:
                                    testDate = DateTime.ParseExact(dateText, ProtectedStrings.Get(56954), CultureInfo.InvariantCulture);
                                    break;
                                case 8:
                                    testDate = DateTime.ParseExact(dateText, ProtectedStrings.Get(56978), CultureInfo.InvariantCulture);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        tob.TestDateTime = testDate;
                    }
                    tob.Location = settings.GetSetting(section, ProtectedStrings.Get(56998), "");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows only the columns whose matching property has this CombinedField value and orders
        /// them by the property's Total. Hidden columns get DisplayIndex 0. Columns without a
        /// property keep their visibility. A null or empty list changes nothing and still returns
        /// true. Any exception returns false.
        /// </summary>
        public bool initList(List<EvdaTix.Property> propertyList)
        {
            int index = -1;
            try
            {
                if (propertyList != null && propertyList.Count > 0)
                {
                    List<OLVColumn> visibleColumns = new List<OLVColumn>();
                    foreach (OLVColumn col in m_listView.AllColumns)
                    {
                        EvdaTix.Property prop = propertyList.Find(p => p.Name == col.Text);
                        if (!ReferenceEquals(prop, null))
                        {
                            if (prop.CombinedField.Equals(ProtectedStrings.Get(47256)))
                            {
                                col.IsVisible = true;
                                visibleColumns.Add(col);
                            }
                            else
                            {
                                col.IsVisible = false;
                            }
                        }
                    }
                    // The visible set has to be applied before display indexes are assigned.
                    m_listView.ChangeToFilteredColumns(View.Details);
                    foreach (OLVColumn col in m_listView.AllColumns)
                    {
                        index = visibleColumns.IndexOf(col);
                        EvdaTix.Property prop = propertyList.Find(p => p.Name == col.Text);
                        if (index != -1)
                        {
                            if (!ReferenceEquals(prop, null))
                            {
                                col.DisplayIndex = prop.Total;
                            }
                            else
                            {
                                col.DisplayIndex = index;
                            }
                        }
                        else
                        {
                            col.DisplayIndex = 0;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the saved column setup for the current user, falling back to the UID 0 setup when
        /// the user has none. Any failure is replaced by a generic message exception.
        /// </summary>
        public List<EvdaTix.Property> initListViewFields(string listName)
        {
            List<EvdaTix.Property> fields = new List<EvdaTix.Property>();
            try
            {
                EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
                db.searchSetupFields(new object[] { Program.m_UID, listName, "" });
                if (db.Count() == 0)
                {
                    db.searchSetupFields(new object[] { 0, listName, "" });
                }
                if (db.Count() > 0)
                {
                    foreach (object item in db)
                    {
                        EvdaTix.Property prop = item as EvdaTix.Property;
                        fields.Add(prop);
                    }
                }
            }
            catch
            {
                throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(57018)));
            }
            return fields;
        }

        public void initDefaultViewFields()
        {
            try
            {
                int index = 0;
                foreach (OLVColumn col in m_listView.AllColumns)
                {
                    col.IsVisible = true;
                    col.DisplayIndex = index;
                    index++;
                }
                m_listView.ChangeToFilteredColumns(View.Details);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts or updates one setup row per column, with its display index and a 1/0 visibility
        /// flag. Existence is checked as a type 26 property.
        /// </summary>
        public void saveListViewFields(string listName, uint UID)
        {
            EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_connectionStrLanriviaDB);
            try
            {
                db.Open();
                foreach (OLVColumn col in m_listView.AllColumns)
                {
                    EvdaTix.Property prop = new EvdaTix.Property(col.Text, 26);
                    prop.ID = UID;
                    prop.Name = listName;
                    prop.Nick = col.Text;
                    int visible = 0;
                    if (col.IsVisible)
                    {
                        visible = 1;
                    }
                    if (db.isPropertyExist(prop, 26))
                    {
                        db.updateSetupFields(new object[] { col.Text, UID, col.DisplayIndex, visible, listName });
                    }
                    else
                    {
                        db.insertSetupFields(new object[] { col.Text, UID, col.DisplayIndex, visible, listName });
                    }
                }
                db.Close();
            }
            catch
            {
                throw new Exception(Program.m_FormResources.GetString(ProtectedStrings.Get(57044)));
            }
        }

        /// <summary>
        /// Replaces the array with one zero per column currently in Columns. It is sized by
        /// Columns, not AllColumns.
        /// </summary>
        public void initDataWidth(ref int[] dataWidth)
        {
            try
            {
                dataWidth = new int[m_listView.Columns.Count];
                for (int i = 0; i < dataWidth.Length; i++)
                {
                    dataWidth[i] = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives every column whose dataWidth is still 0 an equal share of remainWidth and then
        /// applies all widths. Widths are stored in thousandths of the total width. dataWidth must
        /// have at least as many entries as the list has columns. Nothing happens when there are no
        /// columns or remainWidth is not positive.
        /// </summary>
        public void initializeWidthForColumns(int defnumofcolumns, int[] dataWidth, int width, int remainWidth)
        {
            int i;
            int totalWidth = 0;
            int columnIndex = 0;
            int columnWidth = 0;
            int columnCount;
            bool[] processed;
            int restColumns = 0;
            columnCount = m_listView.Columns.Count;
            totalWidth = 0;
            columnIndex = 0;
            if (columnCount > 0 && remainWidth > 0)
            {
                processed = new bool[columnCount];
                for (i = 0; i < columnCount; i++)
                {
                    processed[i] = false;
                }
                for (i = 0; i < columnCount; i++)
                {
                    if (dataWidth[i] == 0 && width > 0)
                    {
                        // The share is split among the columns beyond the first defnumofcolumns.
                        // Example: remainWidth 400, 8 columns, 4 default gives 400/4 - 2 = 98 px.
                        // With width 980 that becomes 100 per mille.
                        restColumns = columnCount - defnumofcolumns;
                        if (restColumns > 0)
                        {
                            dataWidth[i] = remainWidth / restColumns - 2;
                            dataWidth[i] = (int)Math.Round(dataWidth[i] * 1000d / width);
                        }
                    }
                }
                for (i = 0; i < columnCount; i++)
                {
                    if (dataWidth[i] != 0)
                    {
                        // This uses integer arithmetic, so the product is truncated before
                        // Math.Round sees it. Example: 100 * 980 / 1000 = 98 px, while 101 * 980 /
                        // 1000 = 98.98 truncates to 98.
                        columnWidth = (int)Math.Round((double)(dataWidth[i] * width / 1000));
                        Program.measColumnSizebyWidth(ref totalWidth, ref columnIndex, i, columnWidth, m_listView, processed, 0);
                    }
                }
            }
        }
    }
}
