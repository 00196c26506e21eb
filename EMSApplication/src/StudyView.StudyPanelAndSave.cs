/*
 * Saves a study and its dependent rows, checks the required fields, fills and locks the study
 * panel, searches studies, and opens edit dialogs and info popups for the panel's property values.
 * saveStudy copies through initStudy into m_CurStudy, checks the study ID, whether the study
 * already exists and the required fields, inserts the study, then inserts prerequisites, plan
 * tests, sites, questionnaire and fields keyed by m_CurStudy.ID. Shared state is m_CurStudy,
 * m_AddEditFlag, m_StudyList and the in-memory lists behind the tabs. Program.m_db returns query
 * results by being enumerated after each query, so every lookup here runs its query and reads the
 * results before the next query replaces them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Resources;
using System.Linq;

namespace EMSApplication
{
    /// <summary>
    /// Defines a Study Form.
    /// </summary>
    public partial class StudyView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole save: initStudy on m_CurStudy first, then three nested checks (ID
        /// present, new or forced, required fields filled), each failing one showing its own
        /// message. Any exception from the steps is caught at the end and shown with its message.
        /// </summary>
        private void saveStudy()
        {
            try
            {
                initStudy(m_CurStudy);
                // This copy is used only for the existence test below.
                EvdaTix.Study new_study = new EvdaTix.Study(this.m_CurStudy);

                if (!this.m_CurStudy.StudyID.Equals(""))
                {//If Study id is not empty

                    // The insert path is taken when the study is not yet in the database, or when
                    // m_AddEditFlag is 2 even if it is; otherwise the already-exists message is
                    // shown.
                    if (!new_study.isExist(Program.m_db.ConnectionString) || m_AddEditFlag == 2)
                    {//If New
                        if (isMandatoryFieldExist())
                        {
                            // Dependent rows are only written if the study is found in the
                            // database after the insert, and they are keyed by m_CurStudy.ID as
                            // read after that insert.
                            Program.m_db.insertStudy(this.m_CurStudy);
                            if (m_CurStudy.isExist(Program.m_db.ConnectionString))
                            {

                                // The list's selection handler below switches to tabSites whenever
                                // a study is selected, so the current page is captured here and
                                // put back after the reselect.
                                TabPage selectedPage = this.customTabStudy.SelectedTab;

                                // Cleared before the list is rebuilt and reselected, because the
                                // selection handler asks to save again and calls saveStudy
                                // whenever m_AddEditFlag is above 0.
                                m_AddEditFlag = 0;
                                List<EvdaTix.Study> studyList = new List<EvdaTix.Study>();


                                // Each child list is written under the new study's ID in this
                                // order; failures inside these helpers are caught there, so one
                                // failing list does not stop the next.
                                insertPrerequisites(m_CurStudy.ID);
                                insertPlanTest(m_CurStudy.ID);
                                insertStudySite(m_CurStudy.ID);
                                insertQuestionnaire(m_CurStudy.ID);
                                insertFields(m_CurStudy.ID);
                                initializeListStudies();
                                studyList.Add(m_CurStudy);
                                // Reselects the saved study in the rebuilt list so it stays shown
                                // after the save.
                                ListObject.selectObjectsStudy(studyList, m_listViewStudy, m_StudyList);

                                if (selectedPage != null)
                                {
                                    this.customTabStudy.SelectedTab = selectedPage;
                                }

                                // After a successful save the panel, prerequisites and
                                // questionnaire are locked again and the site combo is reloaded.
                                enableStudyPanel(false);
                                enablePrerequisites(false);
                                enableQuesioneer(false);
                                initComboSites();
                            }

                        }
                        else
                        {
                            // isMandatoryFieldExist has already turned each missing field's label
                            // red, so the message only points the user to them.
                            MessageBox.Show(Program.m_FormResources.GetString("Study_Manadatory_Field")
                            , "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                    }
                    else
                    {//Study Already exist
                        MessageBox.Show(Program.m_FormResources.GetString("Study_AlreadyExist"));
                    }

                }
                else
                {//Id is Empty
                    // An empty study ID is checked before anything else and is marked on
                    // lblMandatory, which is not touched by the required-field check.
                    MessageBox.Show(Program.m_FormResources.GetString("Study_EnterStudyID"));
                    lblMandatory.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // The text combines the resource message with the exception's own message on a new
                // line.
                MessageBox.Show(Program.m_FormResources.GetString("Study_ButtonOk_Click") + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Saves a new Study into the Database.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void btnOK_Click_2(object sender, EventArgs e)
        {
            this.saveStudy();
        }

        /// <summary>
        /// Inits Mandatory Passed fields.
        /// </summary>
        private void initMandatory()
        {
            // Resets all thirteen required-field labels to black; initStudyPanel calls this last
            // so marks from an earlier failed save do not stay on a newly shown study.
            lblMandatory.ForeColor = Color.Black;
            lblMandatory1.ForeColor = Color.Black;
            lblMandatory2.ForeColor = Color.Black;
            lblMandatory3.ForeColor = Color.Black;
            lblMandatory4.ForeColor = Color.Black;
            lblMandatory5.ForeColor = Color.Black;
            lblMandatory6.ForeColor = Color.Black;
            lblMandatory7.ForeColor = Color.Black;
            lblMandatory8.ForeColor = Color.Black;
            lblMandatory9.ForeColor = Color.Black;
            lblMandatory12.ForeColor = Color.Black;
            lblMandatory10.ForeColor = Color.Black;
            lblMandatory11.ForeColor = Color.Black;
        }

        /// <summary>
        /// Verifies if all required fields are correctly filled.
        /// </summary>
        /// <returns>true if all required fields are correctly filled or false ootherwise.</returns>
        private bool isMandatoryFieldExist()
        {
            // Every check runs without stopping early, so all missing fields are marked red in one
            // pass; a label is never reset here, only set red.
            bool flag = true;

            if (m_CurStudy.Title.Equals(""))
            {
                lblMandatory1.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Summary.Equals(""))
            {
                lblMandatory2.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Sponsor.Equals(""))
            {
                lblMandatory3.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Investigator.Equals(""))
            {
                lblMandatory4.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Protocol.Equals(""))
            {
                lblMandatory5.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Phase.Equals(""))
            {
                lblMandatory6.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Status.Equals(""))
            {
                lblMandatory7.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Purpose.Equals(""))
            {
                lblMandatory8.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.Facility.Equals(""))
            {
                lblMandatory9.ForeColor = Color.Red;
                flag = false;
            }
            if (m_CurStudy.TotalSubjects.Equals(""))
            {
                lblMandatory12.ForeColor = Color.Red;
                flag = false;
            }
            // Only the year is compared, so a start date anywhere in the year of
            // EvdaTix.Common.DEFAULTDATETIME counts as unset, whatever its month and day.
            if (m_CurStudy.StartDate.Year == EvdaTix.Common.DEFAULTDATETIME.Year)
            {
                lblMandatory10.ForeColor = Color.Red;
                flag = false;
            }
            // Same year-only rule as the start date: a completion date in the default year fails
            // the check.
            if (m_CurStudy.CompletionDate.Year == EvdaTix.Common.DEFAULTDATETIME.Year)
            {
                lblMandatory11.ForeColor = Color.Red;
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Adds related information for a new study into the Database.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void btnAddRelatedInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the add dialog for property type 17, the same type initRelatedInfo looks
                // up; on OK the new name is kept in m_RelatedInfo and the text box is cleared
                // before the parameterless overload reloads.
                AddEdit added = new AddEdit("", 17, null);
                if (added.ShowDialog() == DialogResult.OK)
                {

                    this.m_RelatedInfo = added.txtName.Text;
                    this.textRelated.Text = "";
                    initRelatedInfo();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Init RelatedInfo.
        /// </summary>
        /// <param name="relatedInfoStr">Related Info string.</param>
        private void initRelatedInfo(string relatedInfoStr)
        {
            try
            {
                // Type 17 is the related-info property type; the text is built from related.Name,
                // Other and Nick as they stand after the existence check, one per line with their
                // resource captions.
                EvdaTix.Property related = new EvdaTix.Property(relatedInfoStr, 17);

                if (Program.m_db.isPropertyExist(related, 17))
                {
                    this.textRelated.Text = Program.m_FormResources.GetString("EditAdd_Name") + ":" + related.Name + Environment.NewLine
                    + Program.m_FormResources.GetString("EditAdd_Other") + ":" + related.Other + Environment.NewLine
                    + Program.m_FormResources.GetString("EditAdd_Nick") + ":" + related.Nick;
                }
                else
                {
                    // An unknown name clears the text instead of leaving the previous entry's
                    // details.
                    this.textRelated.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the related information of the selected combo entry.
        /// </summary>
        private void comboRelated_SelectedValueChanged(object sender, EventArgs e)
        {
            // Uses the combo's current text, so a typed value is looked up the same way as a
            // picked one.
            initRelatedInfo(this.comboRelated.Text);
        }

        /// <summary>
        /// Inserts the prerequisites list.
        /// </summary>
        private void vistaButton1_Click(object sender, EventArgs e)
        {
            // Writes the in-memory prerequisites under study ID 1, not under the current study's
            // ID.
            insertPrerequisites(1);
        }

        private void btnEditSponsor_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog only opens when a sponsor name is filled in; type 7 is the sponsor
                // property type here.
                if (!this.textSponsor.Text.Equals(""))
                {
                    AddEdit added = new AddEdit(this.textSponsor.Text, 7, null);
                    if (added.ShowDialog() == DialogResult.OK)
                    {
                        // The sponsor list is reloaded first, then the text box takes the edited
                        // name only if it changed.
                        initSponsors();
                        if (!this.textSponsor.Text.Equals(added.Name))
                        {
                            this.textSponsor.Text = added.Name;
                        }
                    }

                }
            }
            catch
            {
            }
        }

        private void btnEditInvestigator_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the sponsor edit, with property type 6 for investigators.
                if (!this.textInvestigator.Text.Equals(""))
                {
                    AddEdit added = new AddEdit(textInvestigator.Text, 6, null);
                    if (added.ShowDialog() == DialogResult.OK)
                    {
                        initInvestigators();
                        if (!this.textInvestigator.Text.Equals(added.Name))
                        {
                            this.textInvestigator.Text = added.Name;
                        }
                    }

                }
            }
            catch
            {
            }
        }

        private void btnEditRelatedInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the sponsor and investigator edits, this opens even when the combo is
                // empty.
                AddEdit added = new AddEdit(comboRelated.Text, 17, null);
                if (added.ShowDialog() == DialogResult.OK)
                {
                    // Nothing is reloaded when the dialog returns the same name; on a rename the
                    // list is reloaded, the details are shown for the new name and the combo shows
                    // it.
                    if (!added.Name.Equals(comboRelated.Text))
                    {
                        initRelatedInfo();
                        initRelatedInfo(added.Name);
                        comboRelated.Text = added.Name;
                    }
                }
            }
            catch
            {
            }
        }

        private void btnEditFacility_Click(object sender, EventArgs e)
        {
            AddEdit added = null;
            EvdaTix.Property temp = null;
            try
            {
                // A picked entry is matched against the facilities query by both name and ID, so
                // two facilities with the same name still resolve to the right one.
                select selet = this.comboFacility.SelectedItem as select;
                if (selet != null)
                {
                    Program.m_db.getFacilities(selet.Text);
                    foreach (EvdaTix.Property prop in Program.m_db)
                    {
                        if (prop.Name.Equals(selet.Text) && prop.ID == selet.Value)
                        {
                            temp = prop;
                            break;
                        }
                    }
                    // When no fetched facility matches, added stays null and no dialog opens.
                    if(temp != null)
                    {
                        added = new AddEdit(temp, 8);
                    }
                }
                else
                {
                    // Without a picked entry a blank type 8 dialog is prepared, but it is shown
                    // only if the combo has typed text.
                    added = new AddEdit("", 8, null);
                }

                // Short-circuit order matters: an empty combo text, or no prepared dialog, ends
                // here before ShowDialog is called.
                if (!this.comboFacility.Text.Equals("") && added != null && added.ShowDialog() == DialogResult.OK)
                {
                    initFacilities();
                    if (!this.comboFacility.Text.Equals(added.Name))
                    {
                        this.comboFacility.Text = added.Name;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Initilizes the Study List and shows them in the list.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.initializeStudyList();
        }

        private void initializeStudyList()
        {
            // A site ID of 0 means no site filter is applied to the search.
            uint siteID = 0;

            try
            {
                this.m_StudyList.Clear();

                // With a site name given, only the first returned site's ID is used; if none is
                // found siteID stays 0 and the search runs unfiltered.
                if (!this.comboFSites.Text.TrimEnd().Equals(""))
                {
                    Program.m_db.getSites_Subjects(0, this.comboFSites.Text.TrimEnd());

                    foreach (EvdaTix.ObjectDB site in Program.m_db)
                    {
                        siteID = site.ID;
                        break;
                    }
                }

                if (siteID == 0)
                {
                    // The third search argument is an empty string for no site, or the site ID as
                    // a uint when one was found.
                    Program.m_db.searchStudies(new object[] { textStudyID.Text, textFTitle.Text, "" });
                }
                else
                {
                    Program.m_db.searchStudies(new object[] { textStudyID.Text, textFTitle.Text, siteID });
                }

                // Since m_StudyList was cleared above, the == check only skips a study that
                // appears twice in this one result set.
                foreach (EvdaTix.ObjectDB item in Program.m_db)
                {
                    EvdaTix.Study study = item as EvdaTix.Study;
                    if (this.m_StudyList.Find(delegate(EvdaTix.Study st)
                    {
                        return study == st;
                    }) == null)
                    {
                        this.m_StudyList.Add(study);
                    }
                }

                // The panel is reset to an empty study so no earlier selection stays shown next to
                // the new results.
                this.initStudyPanel(new EvdaTix.Study());
                this.initializeListStudies();

            }
            catch (Exception) { ;}
        }

        /// <summary>
        /// Once the user selection changes it shows the study.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void m_listViewStudy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                EvdaTix.Study selectedStudy = null;

                // A pending add or edit prompts for saving first; the flag is cleared whether the
                // user saves or cancels, so the prompt does not repeat.
                if (m_AddEditFlag > 0)
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("Study_SaveCurrentStudy")
                    , Program.m_FormResources.GetString("Study_InformationUpdated")
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        this.saveStudy();
                    }
                    m_AddEditFlag = 0;
                }

                // Delete and edit are disabled first and only enabled again if at least one study
                // is selected.
                this.toolBarDelete.Enabled = false;
                this.toolBarEdit.Enabled = false;

                // With several studies selected, the last one in SelectedObjects is the one shown.
                foreach (object obj in this.m_listViewStudy.SelectedObjects)
                {
                    selectedStudy = (EvdaTix.Study)obj;
                    this.toolBarDelete.Enabled = true;
                    this.toolBarEdit.Enabled = true;
                }

                if (selectedStudy != null)
                {
                    this.initStudyPanel(selectedStudy);
                    this.customTabStudy.SelectedTab = this.tabSites;
                }
            }
            catch
            { ;}
        }

        /// <summary>
        /// Enables/Disables the Study Panel.
        /// </summary>
        /// <param name="flag">true/false.</param>
        private void enableStudyPanel(bool flag)
        {
            // Toggles every input, list and add or edit button of the panel and its tabs together;
            // initStudyPanel, saveStudy and btnCancel_Click decide when it is locked or unlocked.
            try
            {
                this.textTitle.Enabled = flag;
                this.textSponsor.Enabled = flag;
                this.dateStart.Enabled = flag;
                this.dateCompletion.Enabled = flag;
                this.textStudy.Enabled = flag;
                this.textSummary.Enabled = flag;
                this.textMasking.Enabled = flag;
                this.textStStatus.Enabled = flag;
                this.textPhase.Enabled = flag;
                this.textProtocol.Enabled = flag;
                this.textPurpose.Enabled = flag;
                this.texRemarks.Enabled = flag;
                this.textFacility.Enabled = flag;
                this.textInvestigator.Enabled = flag;
                this.textAllocation.Enabled = flag;
                this.textClassification.Enabled = flag;
                this.numericTextTotal.Enabled = flag;
                this.comboFacility.Enabled = flag;
                this.textRelated.Enabled = flag;
                this.btnAdd.Enabled = flag;
                this.txtPlan.Enabled = flag;
                this.objectListPlanTest.Enabled = flag;
                this.objectListQuesioneer.Enabled = flag;
                this.textQuestion.Enabled = flag;
                this.btnAddQuesioneer.Enabled = flag;
                this.textPrereqQuestion.Enabled = flag;
                this.objectListPrerequisites.Enabled = flag;
                this.btnAddPrereq.Enabled = flag;
                this.objectListSites.Enabled = flag;
                this.listBoxSites.Enabled = flag;
                this.btnMove.Enabled = flag;
                this.btnRemove.Enabled = flag;
                this.dataGridFields.Enabled = flag;
                this.comboRelated.Enabled = flag;
                this.btnEditSponsor.Enabled = flag;
                this.btnAddSponsor.Enabled = flag;
                this.btnEditInvestigator.Enabled = flag;
                this.btnAddInvestigator.Enabled = flag;
                this.btnAddFacility.Enabled = flag;
                this.btnEditFacility.Enabled = flag;
                this.btnAddRelatedInfo.Enabled = flag;
                this.btnEditRelatedInfo.Enabled = flag;
            }
            catch
            { ;}
        }

        /// <summary>
        /// Inits Study panel with the correct info.
        /// </summary>
        /// <param name="st">The Study.</param>
        private void initStudyPanel(EvdaTix.Study st)
        {
            try
            {
                this.textTitle.Text = st.Title;
                this.textSponsor.Text = st.Sponsor;
                this.textInvestigator.Text = st.Investigator;
                // A date in the default year is shown as an empty, null date instead of the
                // default value.
                if (st.StartDate.Year != EvdaTix.Common.DEFAULTDATETIME.Year)
                {
                    this.dateStart.IsNull = false;
                    // This enable is undone by enableStudyPanel(false) further down in this
                    // method.
                    this.dateStart.Enabled = true;
                    this.dateStart.Value = st.StartDate;
                }
                else
                {
                    this.dateStart.IsNull = true;
                    this.dateStart.Value = 0;
                    this.dateStart.Text = "";
                }
                if (st.CompletionDate.Year != EvdaTix.Common.DEFAULTDATETIME.Year)
                {
                    this.dateCompletion.IsNull = false;
                    this.dateCompletion.Enabled = true;
                    this.dateCompletion.Value = st.CompletionDate;
                }
                else
                {
                    this.dateCompletion.IsNull = true;
                    this.dateCompletion.Value = 0;
                    this.dateCompletion.Text = "";
                }


                this.textStudy.Text = st.StudyID;
                this.textSummary.Text = st.Summary;
                this.textMasking.Text = st.Masking;
                this.textStStatus.Text = st.Status;
                this.textPhase.Text = st.Phase;
                this.textProtocol.Text = st.Protocol;
                this.textPurpose.Text = st.Purpose;
                this.texRemarks.Text = st.Remarks;
                this.comboFacility.Text = st.Facility;
                this.textAllocation.Text = st.Allocation;
                this.textClassification.Text = st.Classification;
                // m_RelatedInfo and the combo are both set so the stored value and the shown text
                // start the same.
                this.m_RelatedInfo = st.RelatedInfo;
                this.comboRelated.Text = st.RelatedInfo;
                this.numericTextTotal.Text = st.TotalSubjects.ToString();
                // Recomputed after the total is set, since it depends on numericTextTotal.
                this.initRemainSubjects();

                // A shown study is read-only until the panel is enabled again.
                this.enableStudyPanel(false);
                // Each child list is loaded for st.ID cast to int; a new empty study loads with
                // its default ID.
                this.initSitesList();
                this.initPlanTests((int)st.ID);
                this.initPrerequisites((int)st.ID);
                this.initQuestionnaire((int)st.ID);
                this.initSites_Subjects((int)st.ID);
                this.initAnswers();
                this.initFields((int)st.ID);
                // Runs last so labels marked red by a failed save are cleared for the newly shown
                // study.
                this.initMandatory();
            }
            catch (Exception)
            {
                MessageBox.Show("Study_InitStudyInformationError");
            }
        }

        private void comboFSites_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives live feedback: the remaining-subject count is recomputed and the total's label is
        /// red only while the box is empty.
        /// </summary>
        private void numericTextTotal_TextChanged(object sender, EventArgs e)
        {
            this.initRemainSubjects();
            this.lblMandatory12.ForeColor = Color.Black;
            if (numericTextTotal.Text.Equals(""))
            {
                lblMandatory12.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Shows the protocol's Other text in a resizable popup when the protocol name exists as a
        /// type 11 property; an unknown name shows nothing.
        /// </summary>
        private void btInfoProtocol_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textProtocol.Text, 11);
                if (Program.m_db.isPropertyExist(prop, 11))
                {
                    // m_complex is replaced on every click, so only the latest popup is kept in
                    // the field.
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btInfoProtocol, new Point(-this.btInfoProtocol.Width * 2, this.btInfoProtocol.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// initStudyPanel locks the panel, so the enable must come after it to leave an empty,
        /// editable form for a new study.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.initStudyPanel(new EvdaTix.Study());
            this.enableStudyPanel(true);
        }

        /// <summary>
        /// Same popup as the protocol button, for phase values of property type 12.
        /// </summary>
        private void btnInfoPhase_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textPhase.Text, 12);
                if (Program.m_db.isPropertyExist(prop, 12))
                {
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btnInfoPhase, new Point(-this.btnInfoPhase.Width * 2, this.btnInfoPhase.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same popup pattern for the status text, with property type 19.
        /// </summary>
        private void btnInfoStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textStStatus.Text, 19);
                if (Program.m_db.isPropertyExist(prop, 19))
                {
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btnInfoStatus, new Point(-this.btnInfoStatus.Width * 2, this.btnInfoStatus.Height));
                }
            }
            catch
            {
            }
        }

        private void vistaButton2_Click(object sender, EventArgs e)
        {
            // Writes the in-memory plan tests under study ID 1, not under the current study's ID.
            insertPlanTest(1);
        }

        /// <summary>
        /// Same popup pattern for allocation, property type 14; the popup sits left of the button
        /// by twice its width and just below it, e.g. a 24 by 20 button gives the point (-48, 20).
        /// </summary>
        private void btnAllocation_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textAllocation.Text, 14);
                if (Program.m_db.isPropertyExist(prop, 14))
                {
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btnAllocation, new Point(-this.btnAllocation.Width * 2, this.btnAllocation.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same popup pattern for masking, property type 15.
        /// </summary>
        private void btnMasking_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textMasking.Text, 15);
                if (Program.m_db.isPropertyExist(prop, 15))
                {
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btnMasking, new Point(-this.btnMasking.Width * 2, this.btnMasking.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same popup pattern for classification, property type 16.
        /// </summary>
        private void btnClassification_Click(object sender, EventArgs e)
        {
            try
            {
                // Create the complex popup
                EvdaTix.Property prop = new EvdaTix.Property(this.textClassification.Text, 16);
                if (Program.m_db.isPropertyExist(prop, 16))
                {
                    var complex = new ComplexPopup(prop.Other);

                    // Create the popup
                    this.m_complex = new PopupControl.Popup(complex);
                    this.m_complex.Resizable = true;

                    // Show the control in the popup
                    this.m_complex.Show(this.btnClassification, new Point(-this.btnClassification.Width * 2, this.btnClassification.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts each questionnaire entry under ST_ID; its optional values are written with kind
        /// 1 only when the entry insert returns true. Any exception ends the loop silently with no
        /// message.
        /// </summary>
        private void insertQuestionnaire(uint ST_ID)
        {
            try
            {
                EvdaTix.ObjectDB obj = new EvdaTix.ObjectDB();
                EvdaTix.Property quest;
                foreach (EvdaTix.ObjectDB q in this.m_ObjectQuesioneerList)
                {
                    // The property carries the entry's name with type 9 and its CombinedField as
                    // Other, and is what insertOptionalValues receives.
                    quest = new EvdaTix.Property(q.Name, 9);
                    quest.Other = q.CombinedField;
                    if (Program.m_db.insertQuestionnaire(q, (int)ST_ID))
                    {
                        insertOptionalValues(quest, 1, ST_ID);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes one field per grid row under ST_ID; a null fieldID or fieldName cell throws,
        /// shows the message and leaves the remaining rows unwritten.
        /// </summary>
        private void insertFields(uint ST_ID)
        {
            string name = "";
            string meas = "";
            string meas2 = "";
            int ID = -1;
            EvdaTix.ObjectDB obj = new EvdaTix.ObjectDB();
            try
            {
                for (int i = 0; i < this.dataGridFields.Rows.Count; i++)
                {
                    ID = Convert.ToInt32(this.dataGridFields[this.dataGridFields.Columns["fieldID"].Index, i].Value.ToString());
                    name = this.dataGridFields[this.dataGridFields.Columns["fieldName"].Index, i].Value.ToString();
                    // Cleared on each row so an empty measurement cell is not filled with the
                    // previous row's value.
                    meas = "";
                    meas2 = "";
                    if (this.dataGridFields[this.dataGridFields.Columns["fieldMeasurement"].Index, i].Value != null)
                    {
                        meas = this.dataGridFields[this.dataGridFields.Columns["fieldMeasurement"].Index, i].Value.ToString();
                    }
                    if (this.dataGridFields[this.dataGridFields.Columns["fieldMeasurement2"].Index, i].Value != null)
                    {
                        meas2 = this.dataGridFields[this.dataGridFields.Columns["fieldMeasurement2"].Index, i].Value.ToString();
                    }

                    // The same obj instance is refilled on every row right before its insert.
                    obj.ID = (uint)ID;
                    obj.Name = name;
                    obj.CombinedField = meas;
                    obj.CombinedField2 = meas2;
                    Program.m_db.insertFields(obj, (int)ST_ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Study_InitStudyInformationError");
            }
        }

        /// <summary>
        /// Inserts each prerequisite under ST_ID, writes its optional values with kind 2 when the
        /// insert succeeds, and for a perception test inserts it a second time with option data
        /// looked up for prereqINTTYPES.
        /// </summary>
        private void insertPrerequisites(uint ST_ID)
        {
            EvdaTix.Property prereq;
            EvdaTix.ObjectDB attachedProp = new EvdaTix.ObjectDB();
            try
            {
                foreach (EvdaTix.ObjectDB p in this.m_ObjectPrerequisiteList)
                {
                    prereq = new EvdaTix.Property(p.Name, 18);
                    // The property's ID is set to the study ID, and that ID is what attachedProp
                    // carries into the option lookup below.
                    prereq.ID = ST_ID;
                    prereq.Other = p.CombinedField;
                    if (Program.m_db.insertPrerequisites(p, (int)ST_ID))
                    {
                        insertOptionalValues(prereq, 2, ST_ID);
                    }
                    // attachedProp is one instance shared by all iterations and is refilled here
                    // each time.
                    attachedProp.ID = prereq.ID;
                    attachedProp.CombinedField = p.CombinedField;
                    attachedProp.CombinedField2 = p.CombinedField2;

                    // Only these two spellings match; any other casing of the text skips the extra
                    // insert.
                    if (p.CombinedField.Equals("perception test") || p.CombinedField.Equals("Perception Test"))
                    {
                        // The lookup fills attachedProp by reference; its ID and CombinedField2
                        // then overwrite p's before p is inserted again.
                        Program.m_db.getPropertyOptionID((int)PROPERTYTYPE.prereqINTTYPES, ref attachedProp);
                        p.ID = attachedProp.ID;
                        p.CombinedField2 = attachedProp.CombinedField2;
                        Program.m_db.insertPrerequisites(p, (int)ST_ID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Study_InitStudyInformationError");
            }
        }

        /// <summary>
        /// Inserts each plan test under ST_ID; the first failure shows the message and stops the
        /// rest.
        /// </summary>
        private void insertPlanTest(uint ST_ID)
        {
            try
            {
                foreach (EvdaTix.PlanTest plan in this.m_PlanTestList)
                {
                    Program.m_db.insertPlanTest(plan, (int)ST_ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Study_InitStudyInformationError");
            }
        }

        private void insertStudySite(uint ST_ID)
        {
            try
            {
                // All site links of the study are deleted first, so the selected list replaces the
                // stored set instead of adding to it.
                Program.m_db.deleteStudySitesSubjects(ST_ID);
                EvdaTix.Property site;
                foreach (EvdaTix.ObjectDB st in this.m_ObjectSelectedList)
                {
                    // Only names that exist as site properties are inserted, and each takes its ID
                    // from that lookup.
                    site = new EvdaTix.Property(st.Name, (int)PROPERTYTYPE.sites);
                    if (Program.m_db.isPropertyExist(site, (int)PROPERTYTYPE.sites))
                    {
                        st.ID = site.ID;
                        // The site is inserted only when the query for this study and site name
                        // returns no rows, which keeps duplicates out.
                        Program.m_db.getSites_Subjects((int)ST_ID, st.Name);
                        if (Program.m_db.Count() == 0)
                        {
                            Program.m_db.insertStudySite(st, (int)ST_ID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Study_InitStudyInformationError");
            }
        }

        private void vistaButton3_Click(object sender, EventArgs e)
        {
            // Writes the selected sites under study ID 1, not under the current study's ID.
            insertStudySite(1);
        }
    }
}
