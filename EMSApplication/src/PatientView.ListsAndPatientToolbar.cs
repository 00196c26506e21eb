/*
 * Lays out the patient browser window and drives its two ObjectListView lists: one of patients,
 * and one of tests for the selected patients. initializeList and initializeListTest bind each
 * column to a property through getters and then load m_PatList or m_TestList. When the patient
 * selection changes, showTests rebuilds m_TestList from queries run on the shared Program.m_db,
 * rebinds the test list and restores a test selection. enablePatBar and enableTestBar set toolbar
 * state from the selection, and the patient toolbar handler dispatches on the clicked button's
 * tooltip to edit, add, delete or move patients or start a new test. Event handlers show
 * exceptions in a message box, while initColumnWidthTest, both list initializers and both enable
 * helpers rethrow them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ECGFormats;
using EvdaTix;
using EMSDB;
using EMSRES;

namespace EMSApplication
{
    public partial class PatientView : Form, Interface
    {
        /// <summary>
        /// Lays the window out again on every resize, in a fixed order because each step reads
        /// sizes set by the step before. The split container takes the form height minus the status
        /// strip. Next come panel1, the details group and panel2, then both lists are placed and
        /// sized, and pictureBox1 is fitted into the patient list width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PatientView_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                Size size = new Size(Size.Width, Size.Height - statusStrip1.Height);
                splitContainer1.Size = size;
                
                // panel1 fills what the patient-details group leaves of the first split panel, so
                // a taller details group gives a shorter patient area.
                panel1.Height = splitContainer1.Panel1.Height - groupPatDet.Height;
                panel2.Height = splitContainer1.Panel2.Height;
                panel2.Width = splitContainer1.Panel2.Width;
                
                // This is a chained assignment: panel1 takes the first split panel's width and
                // groupPatDet takes the same value.
                groupPatDet.Width = (panel1.Width = splitContainer1.Panel1.Width);
                
                // Each list sits OFFSET_PAT below the bottom of its own toolbar. The list heights
                // set next are computed from these new Y positions, so moving the lists must come
                // first.
                m_listViewPatient.Location = new Point(m_listViewPatient.Location.X, toolPat.Location.Y + toolPat.Height + OFFSET_PAT);
                m_listViewTest.Location = new Point(m_listViewTest.Location.X, toolTest.Location.Y + toolTest.Height + OFFSET_PAT);
                m_listViewPatient.Height = panel1.Height - m_listViewPatient.Location.Y;
                m_listViewPatient.Width = panel1.Width - OFFSET_PAT;
                // pictureBox1 takes the list width that remains right of the search button, less a
                // 40 pixel margin. For example, a list 800 wide and a button at X 300 that is 100
                // wide give 800 - (300 + 100 + 40) = 360.
                pictureBox1.Width = m_listViewPatient.Width - (btSearch.Location.X + btSearch.Width + 40);
                pictureBox1.Height = groupBirth.Height;
                m_listViewTest.Height = panel2.Height - m_listViewTest.Location.Y - OFFSET_TEST;
                m_listViewTest.Width = panel2.Width - OFFSET_PAT;
                // The test compares the list width, but the value stored is panel2's width, which
                // is OFFSET_PAT wider than the list width just compared. The patient branch below
                // works the same way with panel1.
                if (m_listViewTest.Width > m_MaxWidthRecords)
                {
                    m_MaxWidthRecords = panel2.Width;
                }
                if (m_listViewPatient.Width > m_MaxWidthPatients)
                {
                    m_MaxWidthPatients = panel1.Width;
                }
                // The caption buttons are switched off on each resize, so the window keeps no
                // control box even after a layout pass.
                base.MaximizeBox = false;
                base.MinimizeBox = false;
                base.ControlBox = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Opening a test by double click is gated on toolFileOpen.Enabled, so it follows the same
        /// rule as the file-open tool that enableTestBar switches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_listViewTest_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (toolFileOpen.Enabled)
                    openClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gives widths to patient columns that have none yet. ListObject creates a width array for
        /// the list, and Program.iniArrayWithData fills it from Program.m_PatientsPatList. Each of
        /// the weight, sex, height and birth columns whose entry is still 0 then gets a width from
        /// the text passed to initDataWidth and is counted. The count, the array, panel1's width
        /// and the running total go to initializeWidthForColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initColumnWidthPat()
        {
            DateTime now = DateTime.Now;
            int sumTotalWidth = 0;
            int[] temp = null;
            int columnsNumberToChange = 0;
            try
            {
                ListObject list = new ListObject(m_listViewPatient);
                list.initDataWidth(ref temp);
                Program.iniArrayWithData(temp, Program.m_PatientsPatList);
                // sumTotalWidth starts at the list width and is passed by ref to every
                // initDataWidth call for a zero column, so initializeWidthForColumns receives the
                // value as changed by all of them.
                sumTotalWidth = m_listViewPatient.Width;
                // Entries are indexed by DisplayIndex, not by column creation order, so a
                // reordered column still finds its own slot.
                if (temp[olvWeight.DisplayIndex] == 0)
                {
                    list.initDataWidth(olvWeight.DisplayIndex, Program.m_FormResources.GetString("MEAS_WEIGHT"), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[olvSex.DisplayIndex] == 0)
                {
                    list.initDataWidth(olvSex.DisplayIndex, Program.m_FormResources.GetString("MEAS_GENDER"), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[olvHeight.DisplayIndex] == 0)
                {
                    list.initDataWidth(olvHeight.DisplayIndex, Program.m_FormResources.GetString("MEAS_HEIGHT"), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[olvBirth.DisplayIndex] == 0)
                {
                    // The birth column's text is the MEAS_YEAR format filled with the current date
                    // and time.
                    list.initDataWidth(olvBirth.DisplayIndex, string.Format(Program.m_FormResources.GetString("MEAS_YEAR"), now), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                list.initializeWidthForColumns(columnsNumberToChange, temp, panel1.Width, sumTotalWidth);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs the same width routine as initColumnWidthPat, but for the test list, with
        /// Program.m_PatientsRecordsList and panel2's width. Up to nine columns can be given a
        /// width here. Exceptions are rethrown to the caller rather than shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initColumnWidthTest()
        {
            DateTime now = DateTime.Now;
            int sumTotalWidth = 0;
            int[] temp = null;
            int columnsNumberToChange = 0;
            try
            {
                ListObject list = new ListObject(m_listViewTest);
                list.initDataWidth(ref temp);
                Program.iniArrayWithData(temp, Program.m_PatientsRecordsList);
                sumTotalWidth = m_listViewTest.Width;
                if (temp[colType.DisplayIndex] == 0)
                {
                    list.initDataWidth(colType.DisplayIndex, Program.m_FormResources.GetString("TEST_TYPE"), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colReported.DisplayIndex] == 0)
                {
                    list.initDataWidth(colReported.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_REPORTED"), new object[0]), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colPrinted.DisplayIndex] == 0)
                {
                    list.initDataWidth(colPrinted.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_PRINTED"), new object[0]), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colExported.DisplayIndex] == 0)
                {
                    list.initDataWidth(colExported.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_EXPORTED"), new object[0]), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colTestDate.DisplayIndex] == 0)
                {
                    // Both date columns are measured against the TEST_DATE format filled with the
                    // current time, so they get the same width.
                    list.initDataWidth(colTestDate.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_DATE"), now), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colRepDate.DisplayIndex] == 0)
                {
                    list.initDataWidth(colRepDate.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_DATE"), now), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colRepNumber.DisplayIndex] == 0)
                {
                    list.initDataWidth(colRepNumber.DisplayIndex, string.Format(Program.m_FormResources.GetString("TEST_NUMBER"), new object[0]), temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colDuration.DisplayIndex] == 0)
                {
                    // Both duration columns take the fixed text hh:mm:ss as their width text.
                    list.initDataWidth(colDuration.DisplayIndex, "hh:mm:ss", temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                if (temp[colEstimatedDuration.DisplayIndex] == 0)
                {
                    list.initDataWidth(colEstimatedDuration.DisplayIndex, "hh:mm:ss", temp, ref sumTotalWidth);
                    columnsNumberToChange++;
                }
                list.initializeWidthForColumns(columnsNumberToChange, temp, panel2.Width, sumTotalWidth);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Clears the patient list, binds each column to a Patient property, sets one row color
        /// from the shared color settings and loads m_PatList. The getters are assigned before
        /// SetObjects, so the rows are built with them. Grouping and cell editing are then turned
        /// off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeList()
        {
            try
            {
                m_listViewPatient.ClearObjects();
                // Every getter casts the row object to Patient, so the list may hold only Patient
                // objects; any other row type throws when a cell is read.
                olvID.AspectGetter = ((object rowObject) => ((Patient)rowObject).IDNumber);
                olvMRN.AspectGetter = ((object rowObject) => ((Patient)rowObject).ClinicID);
                olvLast.AspectGetter = ((object rowObject) => ((Patient)rowObject).Surname);
                olvFirst.AspectGetter = ((object rowObject) => ((Patient)rowObject).FirstName);
                // The birth column shows only the year of BirthDate. Weight, height and group are
                // shown through ToString.
                olvBirth.AspectGetter = ((object rowObject) => ((Patient)rowObject).BirthDate.Year.ToString());
                olvSex.AspectGetter = ((object rowObject) => ((Patient)rowObject).GenderName);
                olvWeight.AspectGetter = ((object rowObject) => ((Patient)rowObject).Weight.ToString());
                olvHeight.AspectGetter = ((object rowObject) => ((Patient)rowObject).Height.ToString());
                olvGroup.AspectGetter = ((object rowObject) => ((Patient)rowObject).Group.ToString());
                olvPhone1.AspectGetter = ((object rowObject) => ((Patient)rowObject).Phone1);
                olvPhone2.AspectGetter = ((object rowObject) => ((Patient)rowObject).Phone2);
                olvFax.AspectGetter = ((object rowObject) => ((Patient)rowObject).Fax);
                olvEmail.AspectGetter = ((object rowObject) => ((Patient)rowObject).Email);
                olvAddress.AspectGetter = ((object rowObject) => ((Patient)rowObject).Address);
                olvMedications.AspectGetter = ((object rowObject) => ((Patient)rowObject).Medications);
                olvIndications.AspectGetter = ((object rowObject) => ((Patient)rowObject).Indications);
                olvOther.AspectGetter = ((object rowObject) => ((Patient)rowObject).Comment);
                // Each row gets the same fore and back color from Program.m_ListViewColors,
                // whatever its content.
                m_listViewPatient.RowFormatter = delegate (OLVListItem olvi)
                {
                    olvi.ForeColor = Program.m_ListViewColors.RecordColor;
                    olvi.BackColor = Program.m_ListViewColors.BackColorList;
                };
                m_listViewPatient.SetObjects(m_PatList);
                m_listViewPatient.ShowGroups = false;
                m_listViewPatient.OwnerDraw = true;
                m_listViewPatient.CellEditActivation = ObjectListView.CellEditActivateMode.None;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does for the test list what initializeList does for patients. Test type is turned into a
        /// localized name by its index. The reported, printed, exported and uploaded columns show
        /// TEST_NO for 0 and TEST_YES otherwise, and several columns also get image getters for
        /// icons. The list is then loaded from m_TestList, and grouping and editing are turned off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeListTest()
        {
            try
            {
                m_listViewTest.ClearObjects();
                colType.AspectGetter = delegate (object rowObject)
                {
                    // The numeric Type value is the only link to the name table below, so the
                    // order of the resource keys must match the test type values. The table is
                    // rebuilt from resources on every call of this getter.
                    int num = (int)((Test)rowObject).Type;
                    string[] array = new string[]
                    {
						Program.m_FormResources.GetString("TEST_ECG12"),
						Program.m_FormResources.GetString("TEST_ERPG"),
						Program.m_FormResources.GetString("TEST_SPIRO"),
						Program.m_FormResources.GetString("TEST_AMB_ECG"),
						Program.m_FormResources.GetString("TEST_AMB_BP"),
						Program.m_FormResources.GetString("TEST_AMB_OX"),
						Program.m_FormResources.GetString("TEST_AMB_SP"),
						Program.m_FormResources.GetString("TEST_ECG_REPORT"),
						Program.m_FormResources.GetString("TEST_HRV"),
						Program.m_FormResources.GetString("TEST_VOR_SEARCH"),
						Program.m_FormResources.GetString("TEST_VOR"),
						Program.m_FormResources.GetString("TEST_EYE"),
						Program.m_FormResources.GetString("TEST_ECG12_LONG"),
						Program.m_FormResources.GetString("TEST_ERPG_LONG"),
						Program.m_FormResources.GetString("TEST_SPIRO_LONG"),
						Program.m_FormResources.GetString("TEST_12AMB_ECG"),
						Program.m_FormResources.GetString("TEST_SMARTPHONE_ECG"),
						Program.m_FormResources.GetString("TEST_FETUS_ECG"),
						Program.m_FormResources.GetString("TEST_ECHO"),
						Program.m_FormResources.GetString("TEST_AMB_ECG_NR"),
						Program.m_FormResources.GetString("TEST_SPIRO_REPORT"),
						Program.m_FormResources.GetString("TEST_BP_REPORT"),
						Program.m_FormResources.GetString("TEST_ABI"),
						Program.m_FormResources.GetString("TEST_OX_REPORT"),
						Program.m_FormResources.GetString("TEST_PWV"),
                        Program.m_FormResources.GetString("TEST_ECG12_4CH"),
						Program.m_FormResources.GetString("TEST_ECG12_6CH"),
						Program.m_FormResources.GetString("TEST_ECG12_2CH"),
						Program.m_FormResources.GetString("TEST_ECG12_16CH"),
						Program.m_FormResources.GetString("TEST_ERPG_2CH"),
						Program.m_FormResources.GetString("TEST_SPIRO_16B"),
						Program.m_FormResources.GetString("TEST_SPIRO_3CH")
                    };
                    // The table holds 32 names, so a type value of 32 or more shows an empty cell
                    // instead of throwing.
                    if (num >= array.Length)
                    {
                        return "";
                    }
                    return array[num];
                };
                colType.ImageGetter = new ImageGetterDelegate(getRenderer);
                colTestDate.AspectGetter = ((object rowObject) => ((Test)rowObject).TestDate.DateString);
                colRepNumber.AspectGetter = ((object rowObject) => ((Test)rowObject).RepNumber.ToString());
                colLocation.AspectGetter = ((object rowObject) => ((Test)rowObject).Location);
                colRefPhys.AspectGetter = ((object rowObject) => ((Test)rowObject).RefPhys);
                colRefDep.AspectGetter = ((object rowObject) => ((Test)rowObject).RefDep);
                colCategory.AspectGetter = ((object rowObject) => ((Test)rowObject).Category);
                colPriority.AspectGetter = ((object rowObject) => ((Test)rowObject).Priority.ToString());
                colPriority.ImageGetter = new ImageGetterDelegate(getRendererPriority);
                colSuperPhys.AspectGetter = ((object rowObject) => ((Test)rowObject).Supervising);
                colRepPhys.AspectGetter = ((object rowObject) => ((Test)rowObject).Report);
                colTechn.AspectGetter = ((object rowObject) => ((Test)rowObject).TestTech);
                // Only a stored 0 shows TEST_NO; any other value, such as 1 or 2, shows TEST_YES.
                colReported.AspectGetter = ((object rowObject) => ((Test)rowObject).Reported == 0 ? Program.m_FormResources.GetString("TEST_NO") : Program.m_FormResources.GetString("TEST_YES"));
                colPrinted.AspectGetter = ((object rowObject) => ((Test)rowObject).Printed == 0 ? Program.m_FormResources.GetString("TEST_NO") : Program.m_FormResources.GetString("TEST_YES"));
                colExported.AspectGetter = ((object rowObject) => ((Test)rowObject).Exported == 0 ? Program.m_FormResources.GetString("TEST_NO") : Program.m_FormResources.GetString("TEST_YES"));
                colReported.ImageGetter = new ImageGetterDelegate(getRendererReported);
                // The report date column reads the date carried by the Report object, while
                // colRepPhys shows Report itself.
                colRepDate.AspectGetter = ((object rowObject) => ((Test)rowObject).Report.Date.DateString);
                colPrinted.ImageGetter = new ImageGetterDelegate(getRendererPrinted);
                colExported.ImageGetter = new ImageGetterDelegate(getRendererExported);
                colUploaded.AspectGetter = ((object rowObject) => ((Test)rowObject).m_uploaded == 0 ? Program.m_FormResources.GetString("TEST_NO") : Program.m_FormResources.GetString("TEST_YES"));
                colUploaded.ImageGetter = new ImageGetterDelegate(getRendererUploaded);
                colAnalysisCenter.AspectGetter = ((object rowObject) => ((Test)rowObject).AnalysisCenter);
                colAnalyzingTech.AspectGetter = ((object rowObject) => ((Test)rowObject).AnalyzingTech);
                // Duration is stored in seconds and formatted by Conversions.secondsToString. Any
                // exception while reading or converting it leaves the cell empty instead of
                // breaking the list drawing.
                colDuration.AspectGetter = delegate (object rowObject)
                {
                    string result;
                    try
                    {
                        result = Conversions.secondsToString((double)((Test)rowObject).Duration);
                    }
                    catch (Exception)
                    {
                        result = "";
                    }
                    return result;
                };
                colEstimatedDuration.AspectGetter = delegate (object rowObject)
                {
                    string result;
                    try
                    {
                        result = Conversions.secondsToString((double)((Test)rowObject).EstimatedDuration);
                    }
                    catch (Exception)
                    {
                        result = "";
                    }
                    return result;
                };
                colOrder.AspectGetter = ((object rowObject) => ((Test)rowObject).Order);
                colVisitNum.AspectGetter = ((object rowObject) => ((Test)rowObject).m_VisitNum);
                m_listViewTest.RowFormatter = delegate (OLVListItem olvi)
                {
                    olvi.ForeColor = Program.m_ListViewColors.RecordColor;
                    olvi.BackColor = Program.m_ListViewColors.BackColorList;
                };
                m_listViewTest.SetObjects(m_TestList);
                m_listViewTest.ShowGroups = false;
                m_listViewTest.OwnerDraw = true;
                m_listViewTest.CellEditActivation = ObjectListView.CellEditActivateMode.None;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Enables the patient tools when a patient is selected, except when Program.m_type is
        /// "Ambulatory BP", where they keep their previous state. With no selection the tools are
        /// disabled. For database mode 1 outside "Workstation", delete and open are forced off
        /// afterwards. The history toggle is then released, tests are reloaded in mode 0, the test
        /// tools are disabled, and enableHistory runs last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void m_listViewPatient_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_listViewPatient.SelectedIndex != -1)
                {
                    if (!Program.m_type.Equals("Ambulatory BP"))
                    {
                        enablePatBar(true);
                    }
                }
                else
                {
                    enablePatBar(false);
                }
                if (Program.m_paramDB == 1 && !Program.m_type.Equals("Workstation"))
                {
                    toolBarDelete.Enabled = false;
                    toolBarOpen.Enabled = false;
                }
                toolBarHistory.Pushed = false;
                int paramHist = 0;
                showTests(paramHist);
                enableTestBar(false);
                enableHistory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Switches the open, delete, move and new-test buttons together to the same state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void enablePatBar(bool flag)
        {
            try
            {
                toolBarOpen.Enabled = flag;
                toolBarDelete.Enabled = flag;
                toolBarMove.Enabled = flag;
                toolBarNewTest.Enabled = flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sets the compare, PDF, file-open, review and history tools to flag, but upload is
        /// switched off whatever flag is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void enableTestBar(bool flag)
        {
            try
            {
                toolCompare.Enabled = flag;
                toolPDF.Enabled = flag;
                toolFileOpen.Enabled = flag;
                toolBarReview.Enabled = flag;
                toolBarHistory.Enabled = flag;
                toolBarUpload.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rebuilds m_TestList from the database for every selected patient and rebinds the test
        /// list. paramHistory 1 uses searchTests and any other value uses searchTestsByDate. With
        /// paramHistory 2, or when the list already showed the selected patient's tests, the
        /// current test selection is kept; otherwise the first row is selected. The status label
        /// then shows the new count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void showTests(int paramHistory)
        {
            int num = 0;
            bool flag = false;
            Test test;
            try
            {
                num = 0;
                // This probe runs before the list is cleared. It checks whether the first row
                // shown belongs to the first selected patient. Any error in the probe is swallowed
                // and leaves flag false.
                if (m_TestList.Count > 0)
                {
                    try
                    {
                        if (m_listViewTest.GetItemCount() > 0)
                        {
                            test = (Test)m_listViewTest.GetItem(0).RowObject;
                            if (test != null && m_listViewPatient.SelectedObjects.Count > 0 && test.PatientID == ((Patient)m_listViewPatient.SelectedObjects[0]).ID)
                            {
                                flag = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                m_TestList.Clear();
                foreach (Patient patient in m_listViewPatient.SelectedObjects)
                {
                    // Only patients with a positive ID are queried, so a patient with ID 0 adds no
                    // tests.
                    if (patient.ID > 0)
                    {
                        string sqlForTest = Program.m_db.getSQLForTest(new object[]
                        {
                            patient.ID
                        });
                        if (paramHistory == 1)
                        {
                            Program.m_db.searchTests(sqlForTest);
                        }
                        else
                        {
                            Program.m_db.searchTestsByDate(sqlForTest);
                        }
                        // Results are read by enumerating Program.m_db right after the search
                        // call, so the search and the loop must stay together with no other query
                        // between them.
                        foreach (ObjectDB obj in Program.m_db)
                        {
                            test = (obj as Test);
                            m_TestList.Add(test);
                        }
                    }
                }
                Test[] array = null;
                // The selection is copied before initializeListTest, because that method clears
                // the list view's objects.
                if ((paramHistory == 2 || flag) && m_listViewTest.SelectedObjects.Count > 0)
                {
                    array = new Test[m_listViewTest.SelectedObjects.Count];
                    foreach (Test test2 in m_listViewTest.SelectedObjects)
                    {
                        array[num++] = test2;
                    }
                }
                initializeListTest();
                if (m_TestList.Count > 0)
                {
                    num = 0;
                    List<Test> list = new List<Test>();
                    // With no saved selection, the first row of the rebuilt list is selected, so a
                    // patient who has just been clicked shows their first test highlighted.
                    if (array == null)
                    {
                        array = new Test[1];
                        array[0] = (Test)m_listViewTest.GetItem(0).RowObject;
                    }
                    while (array.Count<Test>() > num)
                    {
                        list.Add(array[num]);
                        num++;
                    }
                    ListObject.selectObjectsTest(list, m_listViewTest, m_TestList);
                }
                // The status text is the STRING_DISPLAY format filled with the test list name and
                // the number of tests loaded.
                toolStripStatusLabel2.Text = string.Format(Program.m_FormResources.GetString("STRING_DISPLAY"), Program.m_FormResources.GetString("STRING_TEST_LIST"), m_TestList.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The date pickers are enabled exactly when the birth checkbox is checked. initSQLString
        /// is called only once m_firstTimeFlag is cleared, so setting the checkbox during setup
        /// does not rebuild the filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBirth_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = false;
            try
            {
                if (checkBirth.Checked)
                {
                    flag = true;
                }
                dateTimeFrom.Enabled = flag;
                dateTimeTo.Enabled = flag;
                if (!m_firstTimeFlag)
                {
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Buttons are identified by comparing their tooltip text with resource strings. Each
        /// branch is a separate if, and each one checks its own selection or dialog result before
        /// acting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolPat_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            Patient patient = null;
            string path;
            string text = "";
            try
            {
                // Edit acts on the first selected patient with a positive ID. After the dialog
                // returns OK, each of that patient's tests that has a readable file gets a clone
                // of the edited patient and is updated. When the update succeeds, the file's write
                // time is stored and the test is saved to the database. The lists are then
                // reloaded and the previous selection restored.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("LIST_EDIT"))
                {
                    foreach (Patient patient2 in m_listViewPatient.SelectedObjects)
                    {
                        if (patient2.ID > 0)
                        {
                            patient = patient2;
                            break;
                        }
                    }
                    if (patient != null)
                    {
                        m_patDialog = new PatientDet(new Fileformat("", -1)
                        {
                            Patient = patient
                        }, 0);
                        if (m_patDialog.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                text = Program.m_db.getSQLForTest(new object[]
                                {
                                    patient.ID
                                });
                                Program.m_db.searchTests(text);
                                foreach (ObjectDB objectDB in Program.m_db)
                                {
                                    Test test = objectDB as Test;

                                    // Tests with an empty file name are skipped. getfileFormat
                                    // takes the path by ref, and a null result skips that test.
                                    if (!test.FileName.Equals(""))
                                    {
                                        path = Common.getFullFilePath(Program.m_DataDir, test);
                                        if (ListObject.getfileFormat(ref path) != null)
                                        {
                                            test.PatientProp = m_patDialog.Patient.clone();
                                            if (Program.updateRecord(test))
                                            {
                                                // FileDateTime is read from the file after
                                                // updateRecord, so the database stores the write
                                                // time the file has after the update.
                                                FileInfo fileInfo = new FileInfo(path);
                                                test.FileDateTime = fileInfo.LastWriteTime;
                                                test.saveToDB(true, Program.m_db.ConnectionString);
                                            }
                                        }
                                    }
                                }
                                // The selected patients are copied before initializLists reloads
                                // the lists, then selected again and scrolled into view.
                                List<Patient> list = new List<Patient>();
                                foreach (Patient item in m_listViewPatient.SelectedObjects)
                                {
                                    list.Add(item);
                                }
                                initializLists();
                                ListObject.selectObjectsPat(list, m_listViewPatient, m_PatList);
                                if (m_listViewPatient.SelectedIndex != -1)
                                {
                                    m_listViewPatient.EnsureVisible(m_listViewPatient.SelectedIndex);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                        m_patDialog = null;
                    }
                }
                // Only m_okbutton, not the dialog's result, decides whether a new patient is
                // added. txtID is blanked while the lists reload and the new patient is selected,
                // then its text is put back.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("LIST_NEW"))
                {
                    m_patDialog = new PatientDet(null, 0);
                    m_patDialog.ShowDialog();
                    if (m_patDialog.m_okbutton)
                    {
                        List<Patient> newPatientList = new List<Patient>();
                        if (m_patDialog.Patient != null)
                        {
                            string text2 = txtID.Text;
                            txtID.Text = "";
                            newPatientList.Add(m_patDialog.Patient);
                            initializLists();
                            ListObject.selectObjectsPat(newPatientList, m_listViewPatient, m_PatList);
                            if (m_listViewPatient.SelectedIndex != -1)
                            {
                                m_listViewPatient.EnsureVisible(m_listViewPatient.SelectedIndex);
                            }
                            txtID.Text = text2;
                        }
                    }
                    m_patDialog = null;
                }
                // Delete needs at least one selected patient and OK in the warning box. The lists
                // are reloaded after deletePatients.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("EMS_PATIENT_DELETE") && m_listViewPatient.SelectedObjects.Count > 0 && MessageBox.Show(Program.m_FormResources.GetString("MSG_DELETE_PATIENT_TEST"), Program.m_FormResources.GetString("PATIENT_INFO"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    deletePatients();
                    initializLists();
                }
                // Builds one "ID != group" term for each selected patient, joined with OR; for
                // example, groups 3 and 5 give "ID != 3 OR ID != 5". It shows m_complex, runs
                // searchGroups with that text, and fills m_complexPopup from Program.m_db.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("PATIENT_MOVE") && m_listViewPatient.SelectedObjects.Count > 0)
                {
                    foreach (Patient patient3 in m_listViewPatient.SelectedObjects)
                    {
                        if (!text.Equals(""))
                        {
                            text += " OR ";
                        }
                        text += string.Format("ID != {0}", patient3.Group);
                    }
                    Button button = new Button();
                    // This Button is created only to give m_complex.Show a position just under the
                    // move tool; it is not added to any control here.
                    button.SetBounds(m_btn.Width + panel1.Location.X + toolBarMove.Rectangle.X + 10, 20 + Program.m_mainframe.toolBarMain.Height + panel1.Location.Y + toolBarMove.Rectangle.Height, 5, 5);
                    m_complex.Show(button);
                    Program.m_db.searchGroups(text);
                    m_complexPopup.initList(this, Program.m_db);
                }
                // The test menu opens at a point derived from the main toolbar height, the panel
                // position and the new-test button's rectangle.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("LIST_NEW_REPORT"))
                {
                    contextMenuTest.Show(m_btn.Width + panel1.Location.X + toolBarNewTest.Rectangle.X + 10, 45 + Program.m_mainframe.toolBarMain.Height + panel1.Location.Y + toolBarNewTest.Rectangle.Height);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
