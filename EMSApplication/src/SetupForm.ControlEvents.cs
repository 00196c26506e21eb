using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using BrightIdeasSoftware;
using System.Text;
using NLog;
using System.Runtime.CompilerServices;

namespace EMSApplication
{
    /// <summary>
    /// Setup params form
    /// </summary>
    public partial class SetupForm : System.Windows.Forms.Form
    {
        // ---------------------------------------
        // -------- PRIVATE FUNCTIONS ------------
        // ---------------------------------------
        #region  Private Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveUserSettings(uint uid)
        {
            // uid selects whose settings row is written; btnDefault_Click passes 0 for the
            // defaults.
            EvdaTix.ISettings settings = new EvdaTix.FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, uid);
            if (settings != null)
            {
                // Every value is filed under the Colors group, including non-colour ones such as
                // auto-save and location. All values come from Program's static fields, not from
                // this form's controls. Edits still sitting in the controls are not saved unless
                // they were first copied into Program.
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputBack, Program.m_ViewBack);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputTraces, Program.m_ViewTraces);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputGrid, Program.m_ViewGrid);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputText, Program.m_ViewText);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputStrip, Program.m_ViewStripLead);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_ToolBar, Program.m_ViewToolBar);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_AutoSaveSettings, Program.m_AutoSaveSettings);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_AutoSelection, Program.m_AutoSelection);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_SelectionNumber, Program.m_SelectionNumber);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.View_OutputEcg, Program.m_ViewEcg);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_ReviewList, Program.m_ReviewListStr);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_PatientsPatList, Program.m_PatientsPatList);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_PatientsRecordsList, Program.m_PatientsRecordsList);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_WorkListValues, Program.m_WorkListValues);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_StudyListValues, Program.m_StudyListValues);
                settings.SaveSetting(EvdaTix.Layout.Colors, EvdaTix.Layout.Layout_Location, Program.m_Location);
            }
        }

        #endregion

        #region Events handling

        /// <summary>
        /// NoInlining keeps each handler as its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception e1)
            {
                // The message box is the only report. The form stays open if Close throws.
                MessageBox.Show(e1.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // The chosen colour is held only in the button's BackColor until it is saved.
            btnBack.BackColor = getColorFromDialog(btnBack.BackColor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTrace_Click(object sender, System.EventArgs e)
        {
            btnTrace.BackColor = getColorFromDialog(btnTrace.BackColor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGrid_Click(object sender, System.EventArgs e)
        {
            btnGrid.BackColor = getColorFromDialog(btnGrid.BackColor);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnText_Click(object sender, System.EventArgs e)
        {
            btnText.BackColor = getColorFromDialog(btnText.BackColor);
        }

        #endregion

        #region Background colors
        ///-------------------------------------------------------------------------------------------------
        /// <summary> Gets color from dialog. </summary>
        ///
        /// <returns> The color from dialog. </returns>
        ///-------------------------------------------------------------------------------------------------

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Color getColorFromDialog(Color currentColor)
        {
            // A cancelled dialog or an exception returns currentColor, so the caller's colour is
            // kept.
            Color selected = currentColor;
            try
            {
                System.Windows.Forms.ColorDialog dlg = new ColorDialog();
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    selected = dlg.Color;
                    // OK is enabled only when a colour was accepted, not on cancel.
                    btnOK.Enabled = true;
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return selected;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            // The select spin box follows chAuto through the same helper as the alert pair.
            setEnabled(numericUpDownSelect, chAuto);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkAlert_CheckedChanged(object sender, System.EventArgs e)
        {
            // The cast assumes this handler is wired only to a CheckBox; any other sender throws
            // InvalidCastException.
            setEnabled(numericUpDownAlert, (CheckBox)sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDownAlert_ValueChanged(object sender, System.EventArgs e)
        {
            // A value change re-applies the enabled state from checkAlert.
            setEnabled(numericUpDownAlert, checkAlert);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDBBrowse_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The filter is a "description|pattern" pair as OpenFileDialog.Filter requires. A
                // missing resource makes GetString return null, which concatenates as empty and
                // leaves a blank description.
                txtDBFile.Text = getExeFile(Program.m_FormResources.GetString("s6350.text") + "|*.mdb", txtDBFile.Text);
                // This runs even when the dialog was cancelled, so the directory is recomputed
                // from the unchanged file path. For example, "C:\data\ems.mdb" gives "C:\data".
                textDBDir.Text = Path.GetDirectoryName(txtDBFile.Text);
            }
            catch (System.Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnBrowseAcrobat_Click(object sender, System.EventArgs e)
        {
            try
            {
                // getExeFile already reports its own errors. This empty catch only swallows
                // anything else and keeps the field as it was.
                textAcrobatReader.Text = getExeFile(Program.m_FormResources.GetString("s3050.text") + "|*.exe", textAcrobatReader.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnBrowseNBP_Click(object sender, System.EventArgs e)
        {
            try
            {
                textNBP.Text = getExeFile(Program.m_FormResources.GetString("s3050.text") + "|*.exe", textNBP.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExternal_Click(object sender, System.EventArgs e)
        {
            try
            {
                txtExternal.Text = getExeFile(Program.m_FormResources.GetString("s6360.text") + "|*.*", txtExternal.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOscar_Click(object sender, System.EventArgs e)
        {
            try
            {
                textOscar.Text = getExeFile(Program.m_FormResources.GetString("s3050.text") + "|*.exe", textOscar.Text);
            }
            catch
            {
            }
        }

        // ---------------------------------------
        // ------ FILE BROWSERS WINDOW -----------
        // ---------------------------------------
        #region  File browsers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getExeFile(string filter, string currentValue)
        {
            // Starting from the current value means a cancelled dialog or an exception returns the
            // text unchanged.
            string val = currentValue;
            string initdir = "";
            System.Windows.Forms.OpenFileDialog openFileDialog1 = null;
            try
            {
                openFileDialog1 = new OpenFileDialog();
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.Title = Program.m_FormResources.GetString("s6850.text");
                openFileDialog1.ValidateNames = true;
                // Multiselect is on, but only FileName is read, so just the first selected file is
                // returned.
                openFileDialog1.Multiselect = true;
                openFileDialog1.Filter = filter;

                // When there is no current value, InitialDirectory is left unset and the dialog
                // picks its own starting folder.
                if (!currentValue.Equals(""))
                {
                    // For example, "C:\Tools\viewer.exe" gives "C:\Tools". A bare file name with
                    // no folder gives an empty directory.
                    initdir = Path.GetDirectoryName(currentValue);
                    openFileDialog1.InitialDirectory = initdir;
                }
                // Unlike the colour dialog, this one is shown without an owner window.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    val = openFileDialog1.FileName;
                    // OK is enabled only when a file was actually accepted.
                    btnOK.Enabled = true;
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return val;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDefault_Click(object sender, System.EventArgs e)
        {
            try
            {
                // save current settings as the defaults
                saveUserSettings(0);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDownSelect_ValueChanged(object sender, System.EventArgs e)
        {
            // Handlers like this only ever set OK to true. A change the user later undoes still
            // leaves OK enabled.
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbHL7_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textAcrobatReader_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textOscar_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDownSelect_VisibleChanged(object sender, System.EventArgs e)
        {
            // VisibleChanged also fires when the form or a parent is shown or hidden. That can
            // enable OK without any user edit.
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textNBP_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textDBDir_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtExternal_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtDBFile_TextChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkNetHasp_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkPreview_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both groups are cleared first and then re-enabled, so they always end up
                // matching checkPreview.
                groupECGColor.Enabled = false;
                groupStrip.Enabled = false;
                if (checkPreview.Checked)
                {
                    groupECGColor.Enabled = true;
                    groupStrip.Enabled = true;
                }
                btnOK.Enabled = true;
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkToolBar_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioI_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkAutoSave_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnBack_FontChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV6_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV5_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV4_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV3_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV2_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioV1_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioAVF_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioAVL_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioAVR_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioIII_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioII_CheckedChanged(object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNSPIRO_Click(object sender, System.EventArgs e)
        {
            try
            {
                textNSPIRO.Text = getExeFile(Program.m_FormResources.GetString("s3050.text") + "|*.exe", textNSPIRO.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnInput_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The one folder browser is shared by the input, output, XML and PC ECG buttons,
                // so its SelectedPath carries over from the previous use.
                if (m_ExtendedFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtInput.Text = m_ExtendedFolderBrowser.SelectedPath;
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOuput_Click(object sender, System.EventArgs e)
        {
            // Unlike btnInput_Click, exceptions here are not caught and go on to the application's
            // UI thread exception handling.
            if (m_ExtendedFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtOutput.Text = m_ExtendedFolderBrowser.SelectedPath;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chImport_CheckedChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chExport_CheckedChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboUsers_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtInToken_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtOutToken_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtOutput_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnXMLPath_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ExtendedFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The file name is fixed, so a chosen "D:\exp" becomes
                    // "D:\exp\ExportStudy.xml".
                    txtExportStudyXML.Text = Path.Combine(m_ExtendedFolderBrowser.SelectedPath, "ExportStudy.xml");
                }

            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnImportXML_Click(object sender, EventArgs e)
        {
            try
            {
                // The description and pattern are the same text here.
                textImportXML.Text = getExeFile("*.xml|*.xml", textImportXML.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textImportXML_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtExportStudyXML_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFDAXML_Click(object sender, EventArgs e)
        {
            try
            {
                txtFDAXML.Text = getExeFile(Program.m_FormResources.GetString("s3050.text") + "|*.exe", txtFDAXML.Text);
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initCodePages()
        {
            try
            {
                string str = "";
                foreach (EncodingInfo encodingInfo in Encoding.GetEncodings())
                {
                    Encoding encoding = encodingInfo.GetEncoding();
                    // Entries have the form "codepage:name", for example "1252:Western European
                    // (Windows)". cbCodepage_TextChanged parses this format back, so the two must
                    // stay in step.
                    str = encoding.CodePage.ToString() + ":" + encoding.EncodingName;
                    cbCodepage.Items.Add(str);

                    if (encoding.CodePage == Program.m_CodePage)
                    {
                        // Setting Text raises TextChanged. If cbCodepage_TextChanged is wired,
                        // filling the list writes m_CodePage back and enables OK. If no encoding
                        // matches m_CodePage, the combo text stays as it was.
                        cbCodepage.Text = str;
                    }
                }
            }
            catch (Exception)
            {

            }
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbCodepage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes the text before the first colon, so "1252:Western European (Windows)"
                // gives 1252. Typed text that does not start with a number throws FormatException.
                // That is swallowed, which keeps the old code page and leaves OK as it was.
                Program.m_CodePage = Convert.ToInt32(cbCodepage.Text.Split(':')[0]);
                btnOK.Enabled = true;
            }
            catch (Exception)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnColPatients_Click_1(object sender, EventArgs e)
        {
            try
            {
                ColumnSelectionForm dlg = new ColumnSelectionForm();
                // When the patient view is null, no dialog opens but OK is still enabled.
                if (Program.m_mainframe.m_patView != null)
                {
                    ListObject list = new ListObject(Program.m_mainframe.m_patView.m_listViewPatient);
                    // The stored column list is emptied only when initList returns true.
                    if (list.initList(Program.m_mainframe.m_patView.m_ListColumnsPatients))
                        Program.m_mainframe.m_patView.m_ListColumnsPatients.Clear();
                    // ColumnSelectionForm edits the columns of the live list view directly, so
                    // changes show before OK is pressed.
                    dlg.OpenOn(Program.m_mainframe.m_patView.m_listViewPatient);
                }
                btnOK.Enabled = true;
            }
            catch
            {
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnColTests_Click(object sender, EventArgs e)
        {

            try
            {
                ColumnSelectionForm dlg = new ColumnSelectionForm();
                if (Program.m_mainframe.m_patView != null)
                {
                    ListObject list = new ListObject(Program.m_mainframe.m_patView.m_listViewTest);
                    if (list.initList(Program.m_mainframe.m_patView.m_ListColumnsRecords))
                        Program.m_mainframe.m_patView.m_ListColumnsRecords.Clear();
                    dlg.OpenOn(Program.m_mainframe.m_patView.m_listViewTest);
                }
                btnOK.Enabled = true;
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFields_Click(object sender, EventArgs e)
        {
            try
            {
                ColumnSelectionForm dlg = new ColumnSelectionForm();
                if (Program.m_mainframe.m_patView != null)
                {
                    ListObject list = new ListObject(Program.m_mainframe.m_frmReview.m_listView);
                    if (list.initList(Program.m_mainframe.m_frmReview.m_ListColumnsRecords))
                        Program.m_mainframe.m_frmReview.m_ListColumnsRecords.Clear();
                    dlg.OpenOn(Program.m_mainframe.m_frmReview.m_listView);
                }
                btnOK.Enabled = true;
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioYes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on both the radio being checked and the one being cleared.
                // Reading radioNo directly gives the same result whichever of them raised it.
                if (radioNo.Checked)
                {
                    textUser.Enabled = true;
                    textPassword.Enabled = true;
                    // The saved credentials are refilled each time the fields are re-enabled.
                    // Setting Text also raises the TextChanged handlers, which enable OK.
                    textPassword.Text = m_password;
                    textUser.Text = m_user;
                }
                else
                {
                    // Disabling leaves the typed user and password text in place.
                    textUser.Enabled = false;
                    textPassword.Enabled = false;
                }
                btnOK.Enabled = true;
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textUser_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textPassword_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboServerService_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textUserService_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void textPasswordService_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtInbox_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtOutbox_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtFileDirectory_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtPCECG_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPCECG_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ExtendedFolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtPCECG.Text = m_ExtendedFolderBrowser.SelectedPath;
                }

            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtPCECGService_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtDataBaseNameService_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtDataBaseName_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
