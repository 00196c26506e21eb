using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EMSApplication
{
    public partial class ReviewTests : Form, Interface
    {
        /// <summary>
        /// Reloads the tests for the current date filter. Errors are shown here, not rethrown. With
        /// an empty result, initButtons is not called, so the buttons keep their previous state.
        /// </summary>
        public void showTests()
        {
            try
            {
                initSQLString();
                Program.m_db.searchTestsByDate(m_sqlString);
                m_TestList.Clear();
                // The as-cast turns any non-Test item into null, and that null is still added to
                // the list.
                foreach (EvdaTix.ObjectDB tob in Program.m_db)
                {
                    EvdaTix.Test item = tob as EvdaTix.Test;
                    m_TestList.Add(item);
                }
                this.m_Count = this.m_TestList.Count;
                this.btnOK.Enabled = true;
                this.initializeList();
                this.toolStripStatusLabel1.Text = string.Format(EMSRES.EMSStrings.ol99ukmDA(73330), Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(58564)), this.m_TestList.Count);
                if (this.m_Count > 0)
                {
                    this.initButtons(true);
                }
                if (Program.m_ViewEcg == 1)
                {
                    this.drawPicture();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(42640)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Each radio button is checked on its own. If none is checked, dtFrom and dtTo keep the
        /// values the caller passed in.
        /// </summary>
        private void getDate(ref DateTime dtFrom, ref DateTime dtTo)
        {
            try
            {
                if (this.rbToday.Checked)
                {
                    ListObject.getDateToday(ref dtFrom, ref dtTo);
                }
                if (this.rbWeek.Checked)
                {
                    ListObject.getDateWeekAgo(ref dtFrom, ref dtTo);
                }
                if (this.rbMonth.Checked)
                {
                    ListObject.getDateMonthAgo(ref dtFrom, ref dtTo);
                }
                if (this.rbFromTo.Checked)
                {
                    ListObject.getDateByPeriod(ref dtFrom, ref dtTo, (DateTime)this.dateTimeTo.Value, (DateTime)this.dateTimeFrom.Value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hands the whole loaded list, not just the selection, to m_rm. If m_rm is not Selectable,
        /// the cast throws, the message is shown and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ((Selectable)this.m_rm).selectObjects(this.m_TestList);
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the largest data panel width seen, so FormClosing can save that width rather than
        /// the current one.
        /// </summary>
        private void ReviewTests_Activated(object sender, EventArgs e)
        {
            try
            {
                if (this.panelData.Width > this.m_MaxWidth)
                {
                    this.m_MaxWidth = this.panelData.Width;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lays out the data panel and list on every resize. The data panel height is the form
        /// bottom minus the status strip, a margin of 10 and the panel top. Example: Location.Y 0,
        /// Height 600, status 22, panel top 50 gives 600 - 22 - 10 - 50 = 518.
        /// </summary>
        private void ReviewTests_SizeChanged(object sender, EventArgs e)
        {
            int num = 10;
            int num2 = 25;
            try
            {
                Size size = new Size(this.Width, base.Location.Y + this.Height - this.statusStrip1.Height - num - this.panelData.Location.Y);
                this.panelData.Size = size;
                // When the toolbar is narrower than all its buttons side by side, the gap below it
                // grows from 10 to 42. num is also the bottom margin of the list height further
                // down.
                if (this.toolBarMain.Width < this.toolBarOpen.Rectangle.Width * this.toolBarMain.Buttons.Count)
                {
                    num = 42;
                }
                this.m_listView.Location = new Point(this.m_listView.Location.X, this.toolBarMain.Location.Y + this.toolBarMain.Height + num);
                size = new Size(this.Width - num2, size.Height - this.m_listView.Location.Y - num);
                this.m_listView.Size = size;
                // Both panels are hidden first; ecgPicture shows them again and shrinks the data
                // panel only when the ECG view is on.
                this.panelPreview.Visible = false;
                this.panelDraw.Visible = false;
                if (Program.m_ViewEcg == 1)
                {
                    this.ecgPicture();
                }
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
        /// Column widths come from the saved settings, indexed by DisplayIndex and therefore in
        /// display order. A column saved with width 0 is measured from sample text, and date
        /// columns use the current time as sample. num starts at the list width and is passed by
        /// reference through each measurement. It goes, with the count of measured columns, to
        /// initializeWidthForColumns.
        /// </summary>
        private void initColumnWidth()
        {
            DateTime now = DateTime.Now;
            int num = 0;
            int num2 = 0;
            int[] array = null;
            try
            {
                ListObject listObject = new ListObject(this.m_listView);
                listObject.initDataWidth(ref array);
                Program.iniArrayWithData(array, Program.m_ReviewListStr);
                num = this.m_listView.Width;
                if (array[this.colType.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colType.DisplayIndex, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(82850)), array, ref num);
                    num2++;
                }
                if (array[this.colGender.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colGender.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(29094)), new object[0]), array, ref num);
                    num2++;
                }
                if (array[this.colPriority.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colPriority.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(72102)), new object[0]), array, ref num);
                    num2++;
                }
                if (array[this.colReported.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colReported.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(62634)), new object[0]), array, ref num);
                    num2++;
                }
                if (array[this.colPrinted.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colPrinted.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(62682)), new object[0]), array, ref num);
                    num2++;
                }
                if (array[this.colExported.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colExported.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(62658)), new object[0]), array, ref num);
                    num2++;
                }
                if (array[this.colBirthDate.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colBirthDate.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(30318)), now), array, ref num);
                    num2++;
                }
                if (array[this.colTestDate.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colTestDate.DisplayIndex, string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(30430)), now), array, ref num);
                    num2++;
                }
                if (array[this.colDuration.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colDuration.DisplayIndex, EMSRES.EMSStrings.ol99ukmDA(82876), array, ref num);
                    num2++;
                }
                if (array[this.colEstimatedDuration.DisplayIndex] == 0)
                {
                    listObject.initDataWidth(this.colEstimatedDuration.DisplayIndex, EMSRES.EMSStrings.ol99ukmDA(82876), array, ref num);
                    num2++;
                }
                listObject.initializeWidthForColumns(num2, array, this.panelData.Width, num);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Makes room for the ECG preview below the list. Example: panelData height 518 and
        /// PanelHeight 200 give a data panel of 318. The preview strip sits right under it, and the
        /// draw panel goes below that at 200.
        /// </summary>
        private void ecgPicture()
        {
            try
            {
                int panelHeight = this.panelDraw.PanelHeight;
                panelHeight = -panelHeight;
                Size size = new Size(this.Width, -panelHeight);
                Size size2 = new Size(this.Width, this.panelData.Size.Height + panelHeight);
                this.panelData.Size = size2;
                Size size3 = new Size(this.Width - 30, size2.Height - this.m_listView.Location.Y - 10);
                this.m_listView.Size = size3;
                this.panelPreview.Location = new Point(this.m_listView.Location.X, this.panelData.Location.Y + this.panelData.Height);
                this.panelPreview.Size = new Size(size3.Width, this.toolBarMeasurements.Height);
                this.panelDraw.Location = new Point(this.panelPreview.Location.X, this.panelPreview.Location.Y + this.panelPreview.Size.Height);
                this.panelDraw.Size = size;
                // The graph is sized from the full draw height, 200 - 35 = 165, before the shrink
                // below.
                this.zg1.Size = new Size(this.panelDraw.Size.Width, this.panelDraw.Size.Height - 35);
                // The draw panel loses the preview strip's height, so preview plus draw still fill
                // PanelHeight. Example: a preview of 30 leaves 170.
                this.panelDraw.Height -= this.panelPreview.Height;
                this.panelPreview.Visible = true;
                this.panelDraw.Visible = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// FileName is cleared first, so with no selection, or no selected test with ID above 0,
        /// the panel draws empty. When several tests qualify, the last one in the selection wins.
        /// </summary>
        private void drawPicture()
        {
            string result = string.Empty;

            try
            {
                this.panelDraw.FileName = string.Empty;
                DrawPanel.first_time = false;
                this.zg1.Visible = false;

                if (this.m_listView.SelectedObjects.Count > 0)
                {
                    foreach (EvdaTix.Test tob in this.m_listView.SelectedObjects)
                    {
                        if (tob.ID > 0u)
                        {
                            result = EvdaTix.Common.getFullFilePath(Program.m_DataDir, tob);
                        }
                    }
                    if (!result.Equals(string.Empty))
                    {
                        this.panelDraw.FileName = result;
                    }
                }
                this.panelDraw.initFormat();
                this.panelDraw.Invalidate();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The first refresh makes the printed selection match the current database. The second
        /// shows the updated state after a successful print.
        /// </summary>
        private void printClick()
        {
            try
            {
                this.selectSelected();
                ListObject listObject = new ListObject(this.m_listView);
                if (listObject.printClick())
                {
                    this.selectSelected();
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(56464)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exports each selected test through a modal ProcessMessageBoxForm, where m_errorResult 0
        /// counts as success. Once one export succeeds, flag stays true, so the list refresh runs
        /// after that item and after every later one. The error is thrown only if no export
        /// succeeded, including when nothing is selected.
        /// </summary>
        private void exportClick()
        {
            try
            {
                bool flag = false;
                foreach (EvdaTix.Test tob in this.m_listView.SelectedObjects)
                {
                    ProcessMessageBoxForm processMessageBoxForm = new ProcessMessageBoxForm(tob, EMSRES.EMSStrings.ol99ukmDA(32596));
                    processMessageBoxForm.ShowDialog();
                    processMessageBoxForm.Close();
                    if (processMessageBoxForm.m_errorResult == 0)
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        this.selectSelected();
                    }
                }
                if (!flag)
                {
                    throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(56464)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Remembers the selected tests before showTests rebuilds the list and drops the selection,
        /// then reselects the matching entries in the new m_TestList.
        /// </summary>
        private void selectSelected()
        {
            try
            {
                List<EvdaTix.Test> list = new List<EvdaTix.Test>();
                foreach (EvdaTix.Test tob in this.m_listView.SelectedObjects)
                {
                    list.Add(tob);
                }
                this.showTests();
                ListObject.selectObjectsTest(list, this.m_listView, this.m_TestList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies or moves the files of the selected tests to the chosen backup path. With no
        /// selection the dialog is not even shown, thanks to short-circuit evaluation. Each test is
        /// handled on its own: a failure is reported and, while more tests remain, the user decides
        /// whether to go on.
        /// </summary>
        private void copyMoveClick(bool copy)
        {
            string message;
            string text = "";
            string format = "";
            int num = 0;
            try
            {
                CopyMove copyMove = new CopyMove(copy);
                if (this.m_listView.SelectedObjects.Count <= 0 || !(copyMove.ShowDialog() == DialogResult.OK))
                {
                    return;
                }
                foreach (EvdaTix.Test test in this.m_listView.SelectedObjects)
                {
                    // 1-based position of the current test. Below the selection count, more tests
                    // follow, so the Yes/No prompt is used instead of a plain message.
                    num++;
                    try
                    {
                        if (!test.FileName.Equals(""))
                        {
                            text = EvdaTix.Common.getFullFilePath(Program.m_DataDir, test);
                            if (!File.Exists(text))
                            {
                                throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(56464)));
                            }
                            if (!Directory.Exists(copyMove.BackupPath))
                            {
                                throw new Exception(string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(94604)), copyMove.BackupPath));
                            }
                            string text2 = test.FileName;
                            // Only the file name is kept, so every file lands directly in
                            // BackupPath whatever its original subfolder.
                            text2 = Path.GetFileName(test.FileName);
                            // The file is copied, overwriting any existing one, before any record
                            // is touched. If the copy throws, the test record stays as it was.
                            File.Copy(text, Path.Combine(copyMove.BackupPath, text2), true);
                            // The backup ID is recorded for a copy, and for a move that keeps the
                            // record.
                            if (copy || copyMove.rbProp.Checked)
                            {
                                test.Backup = copyMove.BackupID;
                            }
                            if (!copy)
                            {
                                ListObject.checkIfDelete(test);
                                if (copyMove.rbProp.Checked)
                                {
                                    test.FileName = "";
                                }
                                else if (((EvdaTix.ObjectDB)test).delete(Program.m_db.ConnectionString))
                                {
                                    // The record was deleted, so there is nothing to save and this
                                    // test skips the refresh below.
                                    continue;
                                }
                                else
                                {
                                    throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(43332)));
                                }
                            }
                            test.saveToDB(true, Program.m_db.ConnectionString);
                            this.selectSelected();
                        }
                        else
                        {
                            message = Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(94630));
                            format = Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(30430));
                            message = string.Format(message, new object[]
                            {
                                EvdaTix.Common.getStringType(test.Type),
                                string.Format(format, test.TestDateTime),
                                test.PatientProp.ID,
                                test.PatientProp.FirstName,
                                test.PatientProp.LastName
                            });

                            if (num < this.m_listView.SelectedObjects.Count)
                            {
                                message += Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(87618));

                                if (MessageBox.Show(message, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(42640)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    continue;
                                }
                                break;
                            }
                            else
                            {
                                MessageBox.Show(message, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(42640)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }    

                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception with an empty message gets a formatted message built from
                        // type, date and file name. Any other message is shown as is, and the loop
                        // then moves on to the next test.
                        if (ex.Message.Equals(""))
                        {
                            message = Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(94646));
                            format = Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(30430));

                            message = string.Format(message, EvdaTix.Common.getStringType(test.Type), string.Format(format, test.TestDateTime), test.FileName);
                            
                            if (num < this.m_listView.SelectedObjects.Count)
                            {
                                message += Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(87618));

                                if (MessageBox.Show(message, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(42640)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    continue;
                                }
                                break;
                            }
                            else
                            {

                                MessageBox.Show(message, Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(42640)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                        
                    }
                }
                this.selectSelected();
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        /// <summary>
        /// With silent set, the Delete dialog is never shown and rbProp is forced off, so records
        /// are always deleted outright. Otherwise rbProp checked means keep the records and only
        /// clear their file names.
        /// </summary>
        private void deleteClick(bool silent)
        {
            try
            {
                Delete msgBoxDelete = new Delete();
                if (silent || msgBoxDelete.ShowDialog() == DialogResult.Yes)
                {
                    if (silent)
                    {
                        msgBoxDelete.rbProp.Checked = false;
                    }
                    bool checkFlagDlg = false;
                    if (msgBoxDelete.rbProp.Checked)
                    {
                        checkFlagDlg = true;
                    }
                    foreach (EvdaTix.Test tob in this.m_listView.SelectedObjects)
                    {
                        this.deleteClick(silent, tob, checkFlagDlg, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Per-test delete. When checkFlagDlg is true the record is kept and only its FileName is
        /// cleared and saved. Otherwise the database record itself is deleted. deleteFlag controls
        /// only whether ListObject.checkIfDelete runs, and it is skipped when FileName is empty.
        /// </summary>
        private void deleteClick(bool silent, EvdaTix.Test tob, bool checkFlagDlg, bool deleteFlag)
        {
            try
            {
                if (!tob.FileName.Equals(""))
                {
                    if (deleteFlag)
                    {
                        ListObject.checkIfDelete(tob);
                    }
                    if (checkFlagDlg)
                    {
                        tob.FileName = "";
                        tob.saveToDB(true, Program.m_db.ConnectionString);
                    }
                }
                if (!checkFlagDlg && !((EvdaTix.ObjectDB)tob).delete(Program.m_db.ConnectionString))
                {
                    throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(43332)));
                }
                // The list reloads and the preview redraws after every single test, not once per
                // batch.
                this.showTests();
                this.drawPicture();
            }
            catch
            {
                // Any failure, including the one thrown just above, is replaced by a resource
                // message plus the test's full file path, so the original message is lost.
                throw new Exception(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(82982)) + EMSRES.EMSStrings.ol99ukmDA(30520) + EvdaTix.Common.getFullFilePath(Program.m_DataDir, tob));
            }
        }

        private void deleteClick()
        {
            this.deleteClick(false);
        }

        /// <summary>
        /// Remembers the clicked sub-item only for columns 6 to 8, else -1. A click outside any
        /// item leaves the previous value.
        /// </summary>
        private void m_listView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                ListViewHitTestInfo listViewHitTestInfo = this.m_listView.HitTest(e.Location);
                if (listViewHitTestInfo.Item != null && listViewHitTestInfo.SubItem != null)
                {
                    int num = listViewHitTestInfo.Item.SubItems.IndexOf(listViewHitTestInfo.SubItem);
                    int index = listViewHitTestInfo.Item.Index;
                    if (num >= 6 && num <= 8)
                    {
                        this.m_subItemIndex = num;
                    }
                    else
                    {
                        this.m_subItemIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens details for the first selected test with ID above 0 only.
        /// </summary>
        private void propertyClick()
        {
            try
            {
                foreach (EvdaTix.Test test in this.m_listView.SelectedObjects)
                {
                    if (test.ID > 0u)
                    {
                        Details details = new Details(test);
                        details.ShowDialog();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void reviewClick()
        {
            try
            {
                this.selectSelected();
                ListObject listObject = new ListObject(this.m_listView);
                if (!listObject.reviewClick(this))
                {
                    MessageBox.Show(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(83190)));
                }
                else
                {
                    this.selectSelected();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Return code 22 and codes 20/21 map to their own messages. Any other code shows nothing.
        /// </summary>
        private void openClick()
        {
            int num = 0;
            try
            {
                ListObject listObject = new ListObject(this.m_listView);
                num = listObject.openClick(this);
                if (num == 22)
                {
                    MessageBox.Show(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(56464)));
                }
                else if (num == 20 || num == 21)
                {
                    MessageBox.Show(string.Format(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(83060)), string.Empty));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void compareClick()
        {
            try
            {
                ListObject listObject = new ListObject(this.m_listView);
                if (!listObject.compareClick())
                {
                    MessageBox.Show(Program.m_FormResources.GetString(EMSRES.EMSStrings.ol99ukmDA(56464)));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reassigns tests to another patient. Each selected test with ID above 0 opens its own
        /// ReassignForm, and cancelling it stops the whole loop. All tests matching that test's
        /// patient ID number, names, date and type are looked up, given the chosen patient and,
        /// once updated, removed through deleteClick with checkFlagDlg false.
        /// </summary>
        private void reassignClick()
        {
            try
            {
                EMSDB_dll.DataBaseClass dataBaseClass = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                foreach (EvdaTix.Test test in this.m_listView.SelectedObjects)
                {
                    if (test.ID <= 0u)
                    {
                        continue;
                    }
                    ReassignForm reassignForm = new ReassignForm(test);
                    if (reassignForm.ShowDialog() != DialogResult.OK)
                    {
                        break;
                    }
                    string text = EMSRES.EMSStrings.ol99ukmDA(94662);
                    string text2 = dataBaseClass.getSQLForTest(new object[]
                    {
                        test.PatientProp.IDNumber,
                        test.PatientProp.LastName,
                        test.PatientProp.FirstName,
                        test.TestDateTime,
                        test.Type
                    });
                    text = string.Format(text, text2);
                    dataBaseClass.searchTests(text);
                    bool flag = true;
                    IEnumerator enumerator2 = dataBaseClass.GetEnumerator();
                    try
                    {
                        while (enumerator2.MoveNext())
                        {
                            EvdaTix.Test test2 = enumerator2.Current as EvdaTix.Test;
                            // Cloned so each matching test holds its own patient object rather
                            // than one shared instance.
                            test2.PatientProp = reassignForm.Patient.clone();
                            if (!Program.updateRecord(test2))
                            {
                                continue;
                            }
                            flag = true;
                            // Tests from a Holter recorder pass deleteFlag false, so
                            // ListObject.checkIfDelete is skipped for them.
                            if (EvdaTix.Common.checkIfTestFromHolterRecorder(test2.Type))
                            {
                                flag = false;
                            }
                            this.deleteClick(true, test2, false, flag);
                        }
                        // This break leaves the outer loop after the first handled test. Only the
                        // first selected test with ID above 0 that reaches this point gets
                        // reassigned.
                        break;
                    }
                    finally
                    {
                        if (enumerator2 is IDisposable)
                        {
                            (enumerator2 as IDisposable).Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ReviewTests_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.m_btn.ForeColor = Color.Black;
            try
            {
                if (Program.m_AutoSaveSettings == 1)
                {
                    // Restores the widest width before saving, so a shrunken panel is not stored
                    // as the setting.
                    this.panelData.Width = this.m_MaxWidth;
                    Program.saveRecordsSettings(Program.m_UID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
