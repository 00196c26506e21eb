using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Security;
using System.Runtime.CompilerServices;
using System.Resources;
using BrightIdeasSoftware;

using EvdaTix;
using NLog;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;

namespace EMSApplication
{
    public partial class PatientView : Form, Interface
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initTextsFromResource()
        {
            try
            {
                lblID.Text = Program.m_FormResources.GetString("lblID.Text");
                lblLast.Text = Program.m_FormResources.GetString("lblLast.Text");
                lblFirst.Text = Program.m_FormResources.GetString("lblFirst.Text");
                lblGroup.Text = Program.m_FormResources.GetString("lblGroup.Text");
                lblMRN.Text = Program.m_FormResources.GetString("lblMRN.Text");

                // The patient columns reuse the label keys, so one resource entry sets both texts.
                olvID.Text = Program.m_FormResources.GetString("lblID.Text");
                olvLast.Text = Program.m_FormResources.GetString("lblLast.Text");
                olvFirst.Text = Program.m_FormResources.GetString("lblFirst.Text");
                olvBirth.Text = Program.m_FormResources.GetString("lblBirth.Text");
                olvSex.Text = Program.m_FormResources.GetString("lblSex.Text");
                olvWeight.Text = Program.m_FormResources.GetString("lblWeight.Text");
                olvHeight.Text = Program.m_FormResources.GetString("lblHeight.Text");
                olvGroup.Text = Program.m_FormResources.GetString("lblGroup.Text");
                // The phone column headers are the phone text followed by 1 or 2.
                olvPhone1.Text = Program.m_FormResources.GetString("lblPhone.Text") + string.Format("{0}", 1);
                olvPhone2.Text = Program.m_FormResources.GetString("lblPhone.Text") + string.Format("{0}", 2);
                olvFax.Text = Program.m_FormResources.GetString("lblFax.Text");
                olvEmail.Text = Program.m_FormResources.GetString("lblEmail.Text");
                olvAddress.Text = Program.m_FormResources.GetString("lblAddress.Text");
                olvMedications.Text = Program.m_FormResources.GetString("lblMedications.Text");
                olvIndications.Text = Program.m_FormResources.GetString("lblIndications.Text");
                olvOther.Text = Program.m_FormResources.GetString("lblOther.Text");
                olvMRN.Text = Program.m_FormResources.GetString("lblMRN.Text");

                lblFrom.Text = Program.m_FormResources.GetString("lblFrom.Text");
                lblTo.Text = Program.m_FormResources.GetString("lblTo.Text");

                checkBirth.Text = Program.m_FormResources.GetString("lblBirth.Text");

                this.colType.Text = Program.m_FormResources.GetString("lblType.Text");
                this.colRepNumber.Text = Program.m_FormResources.GetString("lblReportNumber.Text");

                this.colRepDate.Text = Program.m_FormResources.GetString("lblReportDate.Text");
                this.colTestDate.Text = Program.m_FormResources.GetString("lblTestDate.Text");

                this.colTechn.Text = Program.m_FormResources.GetString("lblTechnician.Text");
                this.colRefPhys.Text = Program.m_FormResources.GetString("lblReferringPhys.Text");
                this.colRefDep.Text = Program.m_FormResources.GetString("lblDepartment.Text");
                this.colLocation.Text = Program.m_FormResources.GetString("lblLocation.Text");
                this.colPriority.Text = Program.m_FormResources.GetString("lblPriority.Text");
                this.colSuperPhys.Text = Program.m_FormResources.GetString("lblSuperPhysician.Text");
                this.colRepPhys.Text = Program.m_FormResources.GetString("lblReportPhysician.Text");
                this.colCategory.Text = Program.m_FormResources.GetString("lblCategory.Text");
                this.colReported.Text = Program.m_FormResources.GetString("lblReported.Text");
                this.colPrinted.Text = Program.m_FormResources.GetString("lblPrinted.Text");
                this.colExported.Text = Program.m_FormResources.GetString("lblExported.Text");
                this.colDuration.Text = Program.m_FormResources.GetString("lblDuration.Text");
                this.colEstimatedDuration.Text = Program.m_FormResources.GetString("lblEstimatedDuration.Text");
                this.colAnalysisCenter.Text = Program.m_FormResources.GetString("lblAnalysisCenter.Text");
                this.colAnalyzingTech.Text = Program.m_FormResources.GetString("lblAnalysisTech.Text");
                this.colOrder.Text = Program.m_FormResources.GetString("lblOrder.Text");
                this.colVisitNum.Text = Program.m_FormResources.GetString("lblVisitNumber.Text");
                this.colUploaded.Text = Program.m_FormResources.GetString("lblUploaded.Text");

                this.Text = Program.m_FormResources.GetString("lblPatient.Text");

                checkFemale.Text = Program.m_FormResources.GetString("lblFemale.Text");
                checkMale.Text = Program.m_FormResources.GetString("lblMale.Text");
                checkUndefined.Text = Program.m_FormResources.GetString("lblUndefined.Text");

                toolBarOpen.Text = Program.m_FormResources.GetString("lblOpenRecord.Text");
                toolBarOpen.ToolTipText = Program.m_FormResources.GetString("lblOpenRecord.Text");

                toolBarNew.Text = Program.m_FormResources.GetString("lblNewPatient.Text");
                toolBarNew.ToolTipText = Program.m_FormResources.GetString("lblNewPatient.Text");

                toolBarDelete.Text = Program.m_FormResources.GetString("lblDeleteText.Text");
                toolBarDelete.ToolTipText = Program.m_FormResources.GetString("lblDeleteText.Text");

                toolBarMove.Text = Program.m_FormResources.GetString("lblMoveTo.Text");
                toolBarMove.ToolTipText = Program.m_FormResources.GetString("lblMoveTo.Text");

                toolFileOpen.Text = Program.m_FormResources.GetString("lblLoadReport.Text");
                toolFileOpen.ToolTipText = Program.m_FormResources.GetString("lblLoadReport.Text");

                toolCompare.Text = Program.m_FormResources.GetString("lblCompare.Text");
                toolCompare.ToolTipText = Program.m_FormResources.GetString("lblCompare.Text");

                toolPDF.Text = Program.m_FormResources.GetString("lblPDF.Text");
                toolPDF.ToolTipText = Program.m_FormResources.GetString("lblPDF.Text");

                toolBarReview.Text = Program.m_FormResources.GetString("lblReview.Text");
                toolBarReview.ToolTipText = Program.m_FormResources.GetString("lblReview.Text");

                toolBarUpload.Text = Program.m_FormResources.GetString("lblUpload.Text");
                toolBarUpload.ToolTipText = Program.m_FormResources.GetString("lblUpload.Text");

                this.groupGender.Text = Program.m_FormResources.GetString("lblSex.Text");

                this.toolBarNewTest.Text = Program.m_FormResources.GetString("lblNewTest.Text");
                this.toolBarNewTest.ToolTipText = Program.m_FormResources.GetString("lblNewTest.Text");

                // Date formats come from the resources, so the columns follow the loaded resource
                // set.
                this.olvBirth.AspectToStringFormat = Program.m_FormResources.GetString("DateFormat.Text");
                this.colTestDate.AspectToStringFormat = Program.m_FormResources.GetString("DateTimeFormat.Text");
                this.colRepDate.AspectToStringFormat = Program.m_FormResources.GetString("DateTimeFormat.Text");

                groupPatDet.Text = Program.m_FormResources.GetString("lblPatDetails.Text");
                btSearch.ButtonText = Program.m_FormResources.GetString("lblSearch.Text");

                toolStripMenuRest.Text = Program.m_FormResources.GetString("lblECG.Text");
                toolStripMenuStress.Text = Program.m_FormResources.GetString("lblStress.Text");
                lPToolStripMenuItem.Text = Program.m_FormResources.GetString("lblLongPeriod.Text");
                monitoringToolStripMenuItem.Text = Program.m_FormResources.GetString("lblMonitoring.Text");
                hRVToolStripMenuItem.Text = Program.m_FormResources.GetString("lblHRV.Text");
                holterToolStripMenuItem.Text = Program.m_FormResources.GetString("lblHolter.Text");
                nBPNGToolStripMenuItem.Text = Program.m_FormResources.GetString("lblNBP.Text");
                spirometryToolStripMenuItem.Text = Program.m_FormResources.GetString("lblSpirography.Text");
                textMess.Text = Program.m_FormResources.GetString("lblEnterSearchCondition.Text");
                nBPOneToolStripMenuItem.Text = Program.m_FormResources.GetString("lblNBPOne.Text");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initControlLocation()
        {
            try
            {
                Program.resizeGroupBox(0, panelDetails);
                Program.resizeGroupBox(0, groupGender);
                Program.resizeGroupBox(0, panelDate);
                Program.resizeGroupBox(0, groupBirth);
                checkBirth.Location = new System.Drawing.Point(5, checkBirth.Location.Y);
                Program.resizeButtons(panelButton, false, false);
                Program.resizeGroupBox(0, panelButton);
                Program.findMaximalXLocation(null, groupPatDet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PatientView_Load(object sender, EventArgs e)
        {
            try
            {
                MaximizeBox = true;
                Program.GetActiveWindowTitle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboGroup_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A typed name is cleared unless it is empty, an existing group or the all-groups
                // entry. Clearing raises this handler again, and the empty text then passes.
                if (!comboGroup.Text.Equals("") && !(new Group(0, comboGroup.Text)).isExist(Program.m_db.ConnectionString)
                    && !comboGroup.Text.Equals(Program.m_FormResources.GetString("lblAllGroups.Text")))
                {
                    comboGroup.Text = "";
                }
                // While m_firstTimeFlag is set, the condition is not rebuilt.
                if (!m_firstTimeFlag) { initSQLString(); }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initCombo()
        {
            try
            {
                comboGroup.Items.Clear();
                // The all-groups entry goes in before the database groups, so it stays first.
                comboGroup.Items.Add(Program.m_FormResources.GetString("lblAllGroups.Text"));
                Program.m_db.searchGroups("");
               
                Program.m_db.initComboList(comboGroup);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PatientView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs before the try, so it happens even when saving the settings fails.
            m_btn.ForeColor = Color.Black;

            try
            {
                if (Program.m_AutoSaveSettings == 1) 
                {
                    // The panels are set back to their stored widths before saving, so the
                    // settings keep those widths rather than the current ones.
                    panel2.Width = this.m_MaxWidthRecords;
                    panel1.Width = this.m_MaxWidthPatients; 
                    Program.savePatientsSettings(Program.m_UID);
                }

                // The listener is stopped only with m_paramDB == 1, and only if it was created.
                if (Program.m_paramDB == 1 && listener != null)
                    listener.Stop();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                // The patient panel gives up the height of the search group box. The record list
                // also leaves OFFSET_TEST free below it.
                panel1.Height = splitContainer1.Panel1.Height - groupPatDet.Height;
                panel2.Height = splitContainer1.Panel2.Height;

                m_listViewPatient.Height = panel1.Height - m_listViewPatient.Location.Y;
                m_listViewTest.Height = panel2.Height - m_listViewTest.Location.Y - OFFSET_TEST;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors from initSQLString while typing are dropped here, so no message box
                // appears for a keystroke.
                try { if (!m_firstTimeFlag) { initSQLString(); } }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtID_LostFocus(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initTextBox()
        {
            try
            {
                // Only the first space-separated word of the selection is kept. Split always
                // returns at least one element, so str[0] exists even with nothing selected. An
                // empty first word leaves the text as it is.
                string[] str = this.txtID.SelectedText.ToString().Split(' ');
                if (!str[0].Equals("")) this.txtID.Text = str[0];
            }
            catch 
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtID_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Enter runs the search even while btSearch is disabled.
                if (e.KeyCode == Keys.Return)
                {
                    initializLists();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboID_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    initializLists();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initializLists()
        {
            try
            {
                // The condition is rebuilt from the current fields first, so the search never uses
                // an older one.
                initSQLString();
                m_PatList.Clear();
                // The record list is emptied too, since the patient selection does not survive the
                // reload.
                m_TestList.Clear();
                Program.m_db.searchPatients(m_sqlString);

                // searchPatients has to run first, because this loop reads its results from
                // Program.m_db.
                foreach (ObjectDB obj in Program.m_db)
                {
                    Patient pat = obj as Patient;
                    m_PatList.Add(pat);
                }

                initializeList();
                initializeListTest();

                // Nothing here makes the upload button visible again once it is hidden.
                if (Program.m_paramDB != 0)
                    toolBarUpload.Visible = false;

                // automatically select patient if only 1 patient
                if (m_PatList.Count == 1)
                    ListObject.selectObjectsPat(new List<Patient>() { m_PatList.ElementAt(0) }, m_listViewPatient, m_PatList);

                this.toolStripStatusLabel1.Text = String.Format("{0}: {1} ", Program.m_FormResources.GetString("lblPatient.Text"), m_PatList.Count);
                this.toolStripStatusLabel2.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("lblError.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initSQLString()
        {
            string sqlTempStr = "";
            string sqlGenderStr = "";
            try
            {
                Patient tempPat = new Patient();

                // Writing the trimmed text back raises TextChanged only when trimming changed it.
                // The nested initSQLString then sees the same text.
                tempPat.IDNumber = this.txtID.Text = this.txtID.Text.Trim();
                tempPat.LastName = this.txtLast.Text.Trim();
                tempPat.FirstName = this.txtFirst.Text.Trim();
                tempPat.MRNNumber = this.txtMRN.Text.Trim();

                if (!comboGroup.Text.Equals(""))
                {
                    Group objGroup = new Group(0, comboGroup.Text);
                    // A name that isExist rejects leaves tempPat.Group unset, so the group adds no
                    // term.
                    if (objGroup.isExist(Program.m_db.ConnectionString)) tempPat.Group = objGroup.ID;
                }

                sqlTempStr = Program.m_db.getSQLByPatient(tempPat, false, true);

                if (checkBirth.Checked)
                {
                    DateTime dateFrom = new DateTime();
                    DateTime dateTo = new DateTime();

                    ListObject.getDateByPeriod(ref dateFrom, ref dateTo, (DateTime)dateTimeTo.Value, (DateTime)dateTimeFrom.Value);

                    // " and " is added only after an earlier term, so the condition never starts
                    // with it.
                    if (!sqlTempStr.Equals(""))
                    {
                        sqlTempStr += " and ";
                    }

                    sqlTempStr += Program.m_db.getSQLbyBirthDate(dateFrom, dateTo);
                }

                // Each checked box adds one term. The first opens the parenthesis and the rest
                // join with " or ". Male and Undefined give "(Sex='1' or Sex='2') ", and all three
                // give "(Sex='1' or Sex='0' or Sex='2') ".
                if (checkMale.Checked || checkFemale.Checked || checkUndefined.Checked)
                {
                    if (!sqlTempStr.Equals("")) sqlTempStr += " and ";

                    if (checkMale.Checked)
                    {
                        // Male is handled first, so when it is checked it always opens the
                        // parenthesis.
                        sqlGenderStr = string.Format(@"(Sex='{0}'", 1);
                    }

                    if (checkFemale.Checked)
                    {
                        if (!sqlGenderStr.Equals(""))
                        {
                            sqlGenderStr += " or ";
                        }
                        else
                        {
                            sqlGenderStr += "(";
                        }

                        sqlGenderStr += string.Format(@"Sex='{0}'", 0);
                    }

                    if (checkUndefined.Checked)
                    {
                        if (!sqlGenderStr.Equals(""))
                        {
                            sqlGenderStr += " or ";
                        }
                        else
                        {
                            sqlGenderStr += "(";
                        }

                        sqlGenderStr += string.Format(@"Sex='{0}'", 2);
                    }

                    // At least one box is checked to get here, so there is always an open
                    // parenthesis to close.
                    if (!sqlGenderStr.Equals("")) sqlGenderStr += ") ";

                    sqlTempStr += sqlGenderStr;
                }

                m_sqlString = sqlTempStr;
                btSearch.Enabled = false;
                btSearch.ForeColor = Color.Gray;
                textMess.Visible = true;

                if (!m_sqlString.Equals(""))
                {
                    btSearch.Enabled = true;
                    btSearch.ForeColor = Color.Black;
                    textMess.Visible = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btOK_Click(object sender, EventArgs e)
        {
            initializLists();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void moveTo(string str)
        {
            uint parentID = 0;
            try
            {
                // An empty group name does nothing and leaves m_complex open.
                if (!str.Equals(""))
                {
                    Group group = new Group(0, str);
                    // A name that isExist rejects leaves parentID at 0, and the patients get group
                    // 0.
                    if (group.isExist(Program.m_db.ConnectionString)) parentID = group.ID;

                    foreach (Patient obj in m_listViewPatient.SelectedObjects)
                    {
                        // Patients with ID 0 are skipped.
                        if (obj.ID > 0)
                        {
                            obj.Group = parentID;
                            obj.saveToDB(Program.m_db.ConnectionString, 0);
                        }
                    }

                    // The selection is copied before initializLists rebuilds m_PatList and the
                    // list. Afterwards it is handed to selectObjectsPat.
                    List<Patient> selPatList = new List<Patient>();
                    foreach (Patient obj in m_listViewPatient.SelectedObjects)
                    {
                        selPatList.Add(obj);
                    }
                    initializLists();

                    ListObject.selectObjectsPat(selPatList, m_listViewPatient, m_PatList);

                    // An exception above skips this, so the dialog stays open after a failure.
                    m_complex.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("lblError.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
