using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;

using System.Resources;

using BrightIdeasSoftware;

namespace EMSApplication
{
    public partial class StudyView : Form
    {
        /// <summary>
        /// The questionnaire controls are toggled only for EMR_QUESTION. Any other value toggles
        /// the prerequisite controls. WhiteSmoke marks a list as disabled.
        /// </summary>
        private void enableAnswers(bool flag, int param)
        {
            try
            {
                if (param == (int)EMR_TP.EMR_QUESTION)
                {
                    listBoxAnswers.Enabled = flag;
                    if (flag == false)
                    {
                        listBoxAnswers.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        listBoxAnswers.BackColor = Color.White;
                    }
                    btnAdd_Answer.Enabled = flag;
                    btnUpdate_Answer.Enabled = flag;
                    btnDelete_Answer.Enabled = flag;
                }
                else
                {
                    listBoxPrereq.Enabled = flag;
                    if (flag == false)
                    {
                        listBoxPrereq.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        listBoxPrereq.BackColor = Color.White;
                    }
                    btnAdd_A.Enabled = flag;
                    btnUpdate.Enabled = flag;
                    btnDelete.Enabled = flag;
                }
            }
            catch
            {

            }
        }


        private void deleteAnswer(ObjectListView listView, string answer)
        {
            Question question = null;
            int pos = -1;
            try
            {
                foreach (ObjectDB obj in listView.SelectedObjects)
                {
                    // Questions are matched by comparing their Text with the row's Name. Every
                    // selected row is processed, not only the first.
                    question = m_Questions.Find(new Predicate<Question>(delegate(Question sq) { return sq.Text.Equals(obj.Name); }));
                    if (question != null)
                    {
                        Property pr = new Property("", (int)EMR_TP.EMR_QUESTION_OPTIONAL);
                        pos = question.Find(answer);
                        if (pos >= 0)
                        {
                            pr.ID = question[pos].Q_ID;

                            // The database row is deleted only when both the question row and the
                            // answer have positive IDs, that is, when both were saved. An unsaved
                            // answer is only dropped from memory.
                            if (obj.ID > 0 && pr.ID > 0)
                            {
                                pr.delete(Program.m_db.ConnectionString);
                            }
                            // The in-memory answer is removed whether or not a database delete
                            // took place.
                            question.Delete(pos);
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }
        private void addAnswer(ObjectListView listView, string answer)
        {
            Question question = null;
            try
            {
                foreach (ObjectDB obj in listView.SelectedObjects)
                {
                    question = m_Questions.Find(new Predicate<Question>(delegate(Question sq) { return sq.Text.Equals(obj.Name); }));
                    // A fresh Question is built on each pass but only added to m_Questions when no
                    // question matched this row.
                    Question question1 =  new Question();
                    if (question == null)
                    {
                        if (question1.Name.Equals(""))
                        {
                            question1.Name = obj.Name;
                        }
                        // Find returns -1 when the answer is absent, so an answer is never stored
                        // twice on the same question.
                        if (question1.Find(answer) == -1)
                        {
                            question1.Add(answer);
                        }
                    }
                    else
                    {
                        if (question.Find(answer) == -1)
                        {
                            question.Add(answer);
                        }
                    }
                    if (question == null)
                    {
                        m_Questions.Add(question1);
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(EMRResources.String47);
            }

        }
        private void enablePrerequisites(bool flag)
        {
            // The buttons follow the flag, but the list is always cleared and greyed. Callers pass
            // false to reset before a new selection fills it.
            toolBarDel.Enabled = flag;
            toolBarAddAnswers.Enabled = flag;
            btnAdd_A.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            listBoxPrereq.Items.Clear();
            listBoxPrereq.BackColor = Color.WhiteSmoke;
        }
        private void enableQuesioneer(bool flag)
        {
            toolBarQDel.Enabled = flag;
            toolBarAdd.Enabled = flag;
            btnAdd_Answer.Enabled = flag;
            btnUpdate_Answer.Enabled = flag;
            btnDelete_Answer.Enabled = flag;
            listBoxAnswers.Items.Clear();
            listBoxAnswers.BackColor = Color.WhiteSmoke;
        }
        private void objectListQuesioneer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Everything is reset first. The answers of all selected rows are then added to
                // one list box, with empty strings left out.
                enableQuesioneer(false);
                foreach (ObjectDB obj in objectListQuesioneer.SelectedObjects)
                {
                    Question question = m_Questions.Find(new Predicate<Question>(delegate(Question sq) { return sq.Text.Equals(obj.Name); }));

                    if (question != null)
                    {
                        string[] answers = getAnswers(question);
                        if (answers != null)
                        {
                            foreach (string str in answers)
                            {
                                if (!str.Equals(""))
                                {
                                    listBoxAnswers.Items.Add(str);
                                }
                            }
                        }
                    }

                    // Answers can only be added to single-choice or multiple-choice questions.
                    // Deleting is allowed for any selected row.
                    if (obj.CombinedField == EMRResources.SingleChoice || obj.CombinedField == EMRResources.MultipleChoice)
                    {
                        toolBarAdd.Enabled = true;
                    }
                    toolBarQDel.Enabled = true;

                    // A row with no type shown starts editing of column 1 for every selected row.
                    if (obj.CombinedField.Equals(""))
                    {
                        foreach (int n in objectListQuesioneer.SelectedIndices)
                        {
                            OLVListItem selectedListItem = this.objectListQuesioneer.GetItem(n);
                            this.objectListQuesioneer.EditSubItem(selectedListItem, 1);
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        private void objectListPrerequisites_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                enablePrerequisites(false);
                foreach (ObjectDB obj in objectListPrerequisites.SelectedObjects)
                {
                    Question question = m_Questions.Find(new Predicate<Question>(delegate(Question sq) { return sq.Text.Equals(obj.Name); }));

                    if (question != null)
                    {
                        string[] answers = getAnswers(question);
                        if (answers != null)
                        {
                            foreach (string str in answers)
                            {
                                if (!str.Equals(""))
                                {
                                    listBoxPrereq.Items.Add(str);
                                }
                            }
                        }
                    }

                    // As with the questionnaire, adding answers is offered only for choice
                    // questions.
                    if (obj.CombinedField == EMRResources.SingleChoice || obj.CombinedField == EMRResources.MultipleChoice)
                    {
                        toolBarAddAnswers.Enabled = true;
                    }
                    toolBarDel.Enabled = true;
                }
            }
            catch (System.Exception)
            {

            }
        }


        private void btnOK_Click_1(object sender, EventArgs e)
        {
        }

        private void btnAddSponsor_Click(object sender, EventArgs e)
        {
            try
            {
                AddEdit editorForm = new AddEdit("", (int)AddEdit.TYPE.SPONSOR, null);
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    // initSponsors also clears the combo, so this Clear is repeated work rather
                    // than required.
                    textSponsor.Items.Clear();
                    initSponsors();
                }
            }
            catch
            {

            }
        }

        private void initPlanTests(int ST_ID)
        {
            try
            {
                m_PlanTestList.Clear();
                txtPlan.Text = "";
                // Program.m_db is loaded by the get call and then enumerated, so each get replaces
                // the rows the next foreach sees. The query runs even when ST_ID is 0 or negative,
                // but its rows are only used for a positive ID.
                Program.m_db.getPlanTests(ST_ID);

                if (ST_ID > 0)
                {
                    foreach (PlanTest p in Program.m_db)
                    {
                        if (!p.PlanName.Equals(""))
                        {
                            m_PlanTestList.Add(p);
                        }
                    }
                }
                initializePlanTest();

            }
            catch
            {

            }
        }
        private void initQuestionnaire(int ST_ID)
        {
            try
            {
                m_ObjectQuesioneerList.Clear();
                textQuestion.Text = "";
                Program.m_db.getQuestionnaire(ST_ID);

                if (ST_ID > 0)
                {
                    foreach (ObjectDB obj in Program.m_db)
                    {
                        if (!obj.Name.Equals(""))
                        {
                            m_ObjectQuesioneerList.Add(obj);
                        }
                    }
                }
                initializeListQuesioneers();
            }
            catch
            {

            }
        }
        private void initPrerequisites(int ST_ID)
        {
            try
            {
                textPrereqQuestion.Text = "";
                m_ObjectPrerequisiteList.Clear();
                Program.m_db.getPrerequisites(ST_ID);
                if (ST_ID > 0)
                {
                    ObjectDB obj1 = null;

                    foreach (ObjectDB obj in Program.m_db)
                    {
                        if (!obj.Name.Equals(""))
                        {
                            obj1 = obj;

                            // An optional value is resolved only for rows that have one.
                            if (!obj1.CombinedField2.Equals(""))
                            {
                            getOptinalValue(ref obj1, (int)EMR_TP.EMR_PREREQUISITE);
                            }

                            m_ObjectPrerequisiteList.Add(obj1);
                        }
                    }
                }

                initializeListPrerequisites();
            }
            catch
            {

            }
        }
        
       private void getOptinalValue(ref ObjectDB obj, int classID)
        {
            int param = 0;
            // Any type other than single or multiple choice leaves param at 0, so no lookup runs
            // and CombinedField2 is unchanged.
            if (obj.CombinedField.Equals(EMRResources.SingleChoice))
            {
                param = (int)QUESTION_TYPE.SigleChoice;
            }
            else
                if (obj.CombinedField.Equals(EMRResources.MultipleChoice))
                {
                    param = (int)QUESTION_TYPE.MultiChoice;
                }
            if (param == (int)QUESTION_TYPE.SigleChoice || param == (int)QUESTION_TYPE.MultiChoice)
            {
                Property pr = new Property(obj.CombinedField2, (int)EMR_TP.EMR_QUESTION_OPTIONAL);
                pr.Nick = classID.ToString();
                // Nick carries the class ID and Other the numeric question type. Together with the
                // name they form the lookup key.
                pr.Other = param.ToString();

                pr.initDB(Program.m_db.ConnectionString);
                if (pr.m_db.isPropertyExist(pr, (int)EMR_TP.EMR_QUESTION_OPTIONAL))
                {
                    // CombinedField2 is overwritten with the Name held by pr, and only when the
                    // stored optional value exists.
                    obj.CombinedField2 = pr.Name;
                }
            }
        }

        private void initRemainSubjects()
        {
            int total_subjects = 0;
            int remain_subjects = 0;
            try
            {
                foreach (ObjectDB obj in m_ObjectSelectedList)
                {
                    if (obj.Total > 0)
                    {
                        total_subjects += obj.Total;
                    }
                }
                // With an empty total the label is left as it was. Non-numeric text makes
                // Convert.ToInt32 throw, which is swallowed here, so the label is also left
                // unchanged.
                if (!numericTextTotal.Text.Equals(""))
                {
                    // Remainder is the study total minus the positive site totals, floored at
                    // zero. Total 100 with sites of 30 and 50 gives 20; sites of 60 and 70 give 0.
                    remain_subjects = System.Convert.ToInt32(numericTextTotal.Text) - total_subjects;
                    if (remain_subjects > 0)
                    {
                        lblTotalSubjects.Text = remain_subjects.ToString();
                    }
                    else
                    {
                        lblTotalSubjects.Text = "0";
                    }
                }
            }
            catch
            {

            }
        }

       
        private void initSites_Subjects(int ST_ID)
        {
            try
            {
                m_ObjectSelectedList.Clear();
                if (ST_ID > 0)
                {
                    Program.m_db.getSites_Subjects(ST_ID, "");
                    foreach (ObjectDB po in Program.m_db)
                    {
                        if (!po.Name.Equals(""))
                        {
                            m_ObjectSelectedList.Add(po);

                            // A site already assigned to the study is taken out of the available
                            // list, matched by ID, so each site sits in only one of the two lists.
                            ObjectDB p2 = m_ObjectList.Find(new Predicate<ObjectDB>(delegate(ObjectDB p1) { return p1.ID == po.ID; }));
                            if (p2 != null)
                            {
                                m_ObjectList.Remove(p2);
                            }
                        }
                    }
                    // Remaining subjects are only recalculated for a saved study. For a new one
                    // the label keeps its current text.
                    initRemainSubjects();
                }
                initListBox();
                initializeListSites();
            }
            catch
            {

            }
        }

        private void initInvestigators()
        {
            try
            {
                Program.m_db.getInvestigators();
                textInvestigator.DisplayMember = "Name";
                textInvestigator.ValueMember = "Value";
                // The first entry is a blank item with value 0 so that no investigator can be
                // chosen. Real entries use a uint value.
                textInvestigator.Items.Add(new ComboItem<string, int>("", 0));

                foreach (ObjectDB obj in Program.m_db)
                {
                    if (!obj.Name.Equals(""))
                    {
                        textInvestigator.Items.Add(new ComboItem<string, uint>(obj.Name, obj.ID));
                    }
                }
            }
            catch
            {

            }
        }
        private void initSponsors()
        {
            try
            {
                Program.m_db.getSponsors();
                textSponsor.DisplayMember = "Name";
                textSponsor.ValueMember = "Value";
                textSponsor.Items.Clear();
                textSponsor.Items.Add(new ComboItem<string, int>("", 0));

                foreach (ObjectDB obj in Program.m_db)
                {
                    if (!obj.Name.Equals(""))
                    {
                        textSponsor.Items.Add(new ComboItem<string, uint>(obj.Name, obj.ID));
                    }
                }
            }
            catch
            {

            }
        }
        private void initFacilities()
        {
            try
            {
                Program.m_db.getFacilities("");
                comboFacility.DisplayMember = "Text";
                comboFacility.ValueMember = "Value";
                comboFacility.Items.Clear();
                // The blank placeholder is a ComboItem while real entries are `select` objects,
                // and the TextChanged handler depends on that difference.
                comboFacility.Items.Add(new ComboItem<string, int>("", 0));

                foreach (ObjectDB obj in Program.m_db)
                {
                    if (!obj.Name.Equals(""))
                    {
                        comboFacility.Items.Add(new select() { Text = obj.Name, Value = obj.ID });
                    }
                }
            }
            catch
            {

            }
        }
        private void initRelatedInfo()
        {
            try
            {
                Program.m_db.getRelatedInfo();
                comboRelated.DisplayMember = "Name";
                comboRelated.ValueMember = "Value";
                comboRelated.Items.Clear();
                comboRelated.Items.Add(new ComboItem<string, int>("", 0));

                foreach (ObjectDB obj in Program.m_db)
                {
                    if (!obj.Name.Equals(""))
                    {
                        // Related info entries are plain strings. Only the text is read back when
                        // saving.
                        comboRelated.Items.Add(obj.Name);
                    }
                }
            }
            catch
            {

            }
        }

        private void btnAddInvestigator_Click(object sender, EventArgs e)
        {
            try
            {
                AddEdit editorForm = new AddEdit("", (int)AddEdit.TYPE.INVESTIGATOR, null);
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    // initInvestigators never clears the combo itself, so this Clear is what stops
                    // the entries being doubled.
                    textInvestigator.Items.Clear();
                    initInvestigators();
                }
            }
            catch
            {

            }
        }
        private void btnAddFacility_Click(object sender, EventArgs e)
        {
            try
            {
                AddEdit editorForm = new AddEdit("", (int)AddEdit.TYPE.FACILITY, null);
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    comboFacility.Items.Clear();
                    initFacilities();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fires on every text change. Only a `select` item shows details, so the blank placeholder
        /// (a ComboItem) or typed text clears the details box instead.
        /// </summary>
        private void comboFacility_TextChanged(object sender, EventArgs e)
        {
            string m_Str = "";
            Property prop = null;

            try
            {
                if (comboFacility.SelectedItem != null)
                {
                    select val = comboFacility.SelectedItem as select;
                    if (val != null)
                    {
                        Program.m_db.getFacilities(val.Text);
                        foreach (Property pr in Program.m_db)
                        {
                            // The query is filtered by name only, so the ID is compared too, so
                            // that the row picked is the one chosen when two facilities share a
                            // name.
                            if ((pr.Name.Equals(val.Text)) && (pr.ID == val.Value))
                            {
                                prop = pr;
                                break;
                            }
                        }
                        if (prop != null)
                        {
                            m_Str = Program.m_FormResources.GetString(EMRResources.Name) + '\t' + prop.Name + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.Phone) + '\t' + prop.Other + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.NICK) + '\t' + prop.Nick + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.cmbRemarksColumn) + '\t' + prop.CombinedField + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.FirstName) + '\t' + prop.Contact.FirstName + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.LastName) + '\t' + prop.Contact.LastName + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.MidName) + '\t' + prop.Contact.MiddleName + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.DegreeTitle) + '\t' + prop.Contact.Degree + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.PhoneNumber) + '\t' + prop.Contact.Phone + Environment.NewLine
                            + Program.m_FormResources.GetString(EMRResources.Email) + '\t' + prop.Contact.Email;

                            textFacility.Text = m_Str;
                        }
                    }
                    else
                    {
                        textFacility.Text = "";
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("FATAL ERROR! Cannot set Facility");
            }
        }
        private void listBoxSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnMove.Enabled = true;
        }

        private void objectListSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRemove.Enabled = true;
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            string strTxt = "";
            try
            {
                if (listBoxSites.SelectedItem != null)
                {
                    strTxt = listBoxSites.SelectedItem.ToString();
                    if (!strTxt.Equals(""))
                    {
                        // The first available site with the chosen name is moved. Sites are
                        // matched by name here, not by ID.
                        ObjectDB po2 = m_ObjectList.Find(new Predicate<ObjectDB>(delegate(ObjectDB p1) { return p1.Name.Equals(strTxt); }));
                        if (po2 != null)
                        {
                            m_ObjectSelectedList.Add(po2);
                            m_ObjectList.Remove(po2);
                            initializeListSites();
                            initListBox();
                        }
                    }
                }

            }
            catch (System.Exception)
            {

            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            ObjectDB po1 = null;

            try
            {
                foreach (ObjectDB obj in objectListSites.SelectedObjects)
                {
                    try
                    {
                        po1 = m_ObjectList.Find(new Predicate<ObjectDB>(delegate(ObjectDB p1) { return p1.Name.Equals(obj.Name); }));
                    }
                    catch
                    {

                    }
                    // A site goes back to the available list only when no site of that name is
                    // already there, so a name is never listed twice.
                    if (po1 == null)
                    {
                        m_ObjectList.Add(obj);
                    }
                    // Both lists and the remaining count are rebuilt after each removed site, not
                    // once at the end.
                    m_ObjectSelectedList.Remove(obj);
                    initializeListSites();
                    initListBox();
                    initRemainSubjects();
                }

            }
            catch (System.Exception)
            {

            }


        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving passes EMR_NULL as the ID.
            insertQuestionnaire((uint)EMR_Codes.EMR_NULL);
        }

        private void insertOptionalValues(Property pr, int param, uint ST_ID)
        {
            try
            {
                // Only single-choice and multiple-choice questions have stored answers. Here Other
                // holds the type label.
                if (pr.Other.Equals(EMRResources.SingleChoice) || pr.Other.Equals(EMRResources.MultipleChoice))
                {
                    // The caller's Property is changed here: its ID is set to the study ID before
                    // the existence check.
                    pr.ID = ST_ID;
                    if (Program.m_db.isPropertyExist(pr, pr.Param))
                    {
                        Question question = m_Questions.Find(new Predicate<Question>(delegate(Question sq) { return sq.Text.Equals(pr.Name); }));
                        if (question != null)
                        {
                            ObjectDB op = new ObjectDB();
                            string[] answers = getAnswers(question);
                            if (answers != null)
                            {
                                foreach (string str in answers)
                                {
                                    if (!str.Equals(""))
                                    {
                                        Property pr1 = new Property(str, (int)EMR_TP.EMR_QUESTION_OPTIONAL);

                                        pr1.Nick = param.ToString();
                                        pr1.Other = "0";
                                        pr1.ID = pr.ID;

                                        // An answer is inserted only if it is not already stored
                                        // for this question, so saving again does not duplicate
                                        // answers.
                                        if (!Program.m_db.isPropertyExist(pr1, (int)EMR_TP.EMR_QUESTION_OPTIONAL))
                                        {
                                            // The same ObjectDB is reused for every answer, with
                                            // Name and ID overwritten before each insert.
                                            op.Name = str;
                                            op.ID = pr.ID;
                                            Program.m_db.insertOptionalValue(op, param);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("ERROR! Cannot save answers");
            }
        }


        private void initStudy(Study st)
        {
            try
            {
                st.Title = textTitle.Text;
                st.Sponsor = textSponsor.Text;
                // A date counts as set only when the picker is non-null and shows text. Otherwise
                // the common default date is stored.
                if (!dateStart.IsNull && !dateStart.Text.Equals(""))
                {
                    st.StartDate = (DateTime)dateStart.Value;
                }
                else
                {
                    st.StartDate = Common.DEFAULTDATETIME;
                }
                if (!dateCompletion.IsNull && !dateCompletion.Text.Equals(""))
                {
                    st.CompletionDate = (DateTime)dateCompletion.Value;
                }
                else
                {
                    st.CompletionDate = Common.DEFAULTDATETIME;
                }
                st.StudyID = textStudy.Text;
                st.Summary = textSummary.Text;

                st.Masking = textMasking.Text;
                st.Status = textStStatus.Text;
                st.Phase = textPhase.Text;
                st.Protocol = textProtocol.Text;
                st.Purpose = textPurpose.Text;

                st.Remarks = texRemarks.Text;
                st.Facility = comboFacility.Text;
                // Facility_ID is set only when a `select` item is chosen. With the placeholder or
                // typed text, the study keeps its previous Facility_ID.
                if (comboFacility.SelectedItem != null)
                {
                    select val = comboFacility.SelectedItem as select;

                    if (val != null)
                    {
                        st.Facility_ID = (int)val.Value;
                    }
                }
                // Clearing the facility text here fires comboFacility_TextChanged, so reading the
                // form into a Study also resets the facility field.
                comboFacility.Text = "";

                st.Investigator = textInvestigator.Text;
                st.Allocation = textAllocation.Text;
                st.Classification = textClassification.Text;

                st.RelatedInfo = comboRelated.Text;

                // An empty total leaves TotalSubjects as it was. Non-numeric text throws
                // FormatException, which reaches the caller through the rethrow.
                if (!numericTextTotal.Text.Equals(""))
                {
                    st.TotalSubjects = System.Convert.ToInt32(numericTextTotal.Text);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        
    }
}
