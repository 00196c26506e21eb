using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ECGFormats;
using EvdaTix;

namespace EMSApplication
{
    public partial class Study_Subjects : Form
    {

        /// <summary>
        /// Saves the subject being edited as a new record together with its related rows, then
        /// refreshes the study grid and subject list and locks the panel. Errors are shown in a
        /// message box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveSubject()
        {
            uint localValue = 0;
            int radio_Index = 0;
            try
            {
                List<Site_Subject> l_Site_Subjects = new List<Site_Subject>();
                Site_Subject oObject = new Site_Subject();
                initSite_Subject(ref oObject);

                // Without a current study and site, nothing is saved and no message is shown.
                if ((m_CurStID > 0) && (m_SiteID > 0))
                {
                    if (isMandatoryFieldExist())
                    {
                        // insertSubject returns the new subject's ID, and a value above zero means
                        // success. The remark, attachment, test plan, questionnaire and
                        // prerequisite rows are written after it because they are keyed by that
                        // ID.
                        localValue = (uint)Program.m_db.insertSubject(oObject, (int)m_CurStID, (int)m_SiteID);
                        if (localValue > 0)
                        {
                            insertRemarks((int)m_CurStID, (int)m_SiteID, (int)localValue);
                            insertAttachments((int)m_CurStID, (int)m_SiteID, (int)localValue);
                            insertTestPlanAnswers((int)m_CurStID, (int)m_SiteID, (int)localValue);
                            insertQuestAnswers((int)m_CurStID, (int)m_SiteID, (int)localValue);
                            insertPrereqAnswers((int)m_CurStID, (int)m_SiteID, (int)localValue);
                            // Requires a selected study row. With none, indexing throws and the
                            // catch reports it after the subject and its related rows are already
                            // stored.
                            radio_Index = dataGridStudies.SelectedRows[0].Index;
                            initStudyGrid(radio_Index);

                            m_AddEditFlag = 0;
                            initSubjectList((int)m_CurStID);
                            initializeListSubjects();
                            // Giving the in-memory object the new ID lets selectSubjects reselect
                            // the saved subject in the refreshed list.
                            oObject.ID = localValue;
                            l_Site_Subjects.Add(oObject);
                            initSubjectList((int)m_CurStID);
                            ListObject.selectSubjects(l_Site_Subjects, m_listViewSubjects, m_Site_Subjects);
                            btnOK.Enabled = false;
                            enableSubjectPanel(false);
                        }
                        else
                            MessageBox.Show(Program.m_FormResources.GetString("strSaveMsg"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(Program.m_FormResources.GetString("strMandatoryMsg"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            saveSubject();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolSubject_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            try
            {
                // Buttons are told apart by their text, so each button's text must equal the
                // matching localized resource string. Any exception in these branches is swallowed
                // by the outer catch.
                if (e.Button.Text == Program.m_FormResources.GetString("strModify"))
                {
                    enableSubjectPanel(true);
                }
                else if (e.Button.Text == Program.m_FormResources.GetString("strRemove"))
                {

                    foreach (Site_Subject subj in this.m_listViewSubjects.SelectedObjects )
                    {
                        // Confirmation is asked once per selected subject, and cancelling skips
                        // only that subject.
                        if (MessageBox.Show(Program.m_FormResources.GetString("strRemoveMsg"), Program.m_FormResources.GetString("strRemove"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            Property oObject = new Property("", 22);// subjectID Remover

                            oObject.ID = subj.ID;
                            // The subject's test plan answers are deleted before the subject
                            // itself.
                            Program.m_db.deletePlanTestsAnswers((int)m_CurStID, (int)this.m_SiteID, (int)subj.ID);
                            oObject.delete(Program.m_db.ConnectionString);
                            initSubjectList((int)m_CurStID);
                            initializeListSubjects();
                        }
                    }

                }
                else if (e.Button.Text == Program.m_FormResources.GetString("strNewLBL"))
                {
                    int rowNum = 0;
                    try
                    {
                        rowNum = Convert.ToInt32(dataGridStudies.Rows[dataGridStudies.SelectedRows[0].Index].Cells["colNum"].EditedFormattedValue.ToString());
                    }
                    catch
                    {
                    }
                    // The colNum value of the selected study row caps the subject count. With
                    // colNum 5 and 4 subjects a new one is allowed, and with 5 subjects it is
                    // refused. A missing or non-numeric cell leaves rowNum at 0, which always
                    // refuses.
                    if ((rowNum > 0) && (rowNum > m_Site_Subjects.Count()))
                    {
                        List<Site_Subject> l_Site_Subjects = new List<Site_Subject>();
                        Site_Subject obj = null;
                        Site_Subject sub = new Site_Subject();
                        int ID = 1;

                        // Picks the first free "patN" id: with pat1 and pat2 taken, the loop ends
                        // on pat3. The same object is renamed on each pass, so only one subject is
                        // created.
                        do
                        {
                            sub.SubjectID = "pat" + ID.ToString();
                            obj = m_Site_Subjects.Find(x => x.SubjectID == sub.SubjectID);
                            ID++;

                        } while (obj != null);

                        // Nothing is written to the database here. The new subject lives in the
                        // in-memory list until saveSubject inserts it.
                        m_Site_Subjects.Add(sub);
                        initializeListSubjects();
                        l_Site_Subjects.Add(sub);
                        ListObject.selectSubjects(l_Site_Subjects, m_listViewSubjects, m_Site_Subjects);
                        initSubjectPanel(sub);
                        enableSubjectPanel(true);

                        if (m_ObjectPrereqList.Count > 0)
                            customTabPatDetails.SelectedTab = tabPrerequisites;

                        m_AddEditFlag = 1;
                    }
                    else
                    {
                        MessageBox.Show(Program.m_FormResources.GetString("strSubjectLicenseMsg"));
                    }
                }
                else if (e.Button.Text == Program.m_FormResources.GetString("strImport"))
                {
                    int rowNum = 0;
                    int id = 1;
                    bool isAdded = false;
                    System.Windows.Forms.OpenFileDialog l_fileBrowserDialog = new OpenFileDialog();
                    l_fileBrowserDialog.Title = Program.m_FormResources.GetString("strImportMsg");
                    l_fileBrowserDialog.ValidateNames = true;
                    l_fileBrowserDialog.Multiselect = false;
                    l_fileBrowserDialog.Filter = "CSV files (*.csv)|*.csv";

                    if (l_fileBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        // readFile fills the CSV reader's m_Site_Subjects, which the loop below
                        // reads through a cast to FileFormatCSV.
                        Fileformat l_fileformat = new FileFormatCSV(l_fileBrowserDialog.FileName, (int)DefsUsers.users.eMed_Tech, Program.m_db);
                        string localString = "";

                        l_fileformat.readFile(ref localString);
                        try
                        {
                            rowNum = Convert.ToInt32(dataGridStudies.Rows[dataGridStudies.SelectedRows[0].Index].Cells["colNum"].EditedFormattedValue.ToString());
                        }
                        catch
                        {
                        }

                        foreach (Site_Subject sobj in ((FileFormatCSV)l_fileformat).m_Site_Subjects)
                        {
                            // Checked before each CSV row. The first row over the limit shows the
                            // license message and ends the import, and rows already inserted stay
                            // in the database.
                            if ((rowNum > 0) && (rowNum >= (id + m_Site_Subjects.Count())))
                            {
                                // Rows whose SubjectID is already in the list are skipped without
                                // a message.
                                if (m_Site_Subjects.Find(x => x.SubjectID == sobj.SubjectID) == null)
                                {
                                    // The first race returned for the CSV race text supplies
                                    // Race_ID. With no match, Race_ID keeps the value the reader
                                    // set.
                                    Program.m_db.getRace_Kinds(sobj.Race);
                                    foreach (ObjectDB obj in Program.m_db)
                                    {
                                        sobj.Race_ID = (int)obj.ID;
                                        break;
                                    }

                                    // Unlike a new subject, imported rows are inserted at once.
                                    // Only rows the database accepts join the list.
                                    if ((int)Program.m_db.insertSubject(sobj, (int)m_CurStID, (int)m_SiteID) > 0)
                                    {
                                        m_Site_Subjects.Add(sobj);
                                        isAdded = true;
                                        id++;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("strSubjectLicenseMsg"));
                                break;
                            }
                        }
                        if (isAdded)
                            initializeListSubjects();
                        else
                            MessageBox.Show("No subjects imported,the license restriction or duplicate subject id.");
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initRace_Kinds()
        {
            try
            {
                Program.m_db.getRace_Kinds("");
                comboRace.DisplayMember = "Text";
                comboRace.ValueMember = "Value";
                comboRace.Items.Clear();
                // A blank first entry with value 0 lets the race stay unselected. Races with empty
                // names are left out.
                comboRace.Items.Add(new TextValueItem<string, int>("", 0));
                foreach (ObjectDB race in Program.m_db)
                {
                    if (!race.Name.Equals(""))
                    {
                        select sel = new select();
                        sel.Text = race.Name;
                        sel.Value = race.ID;
                        comboRace.Items.Add(sel);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables or disables every editing control of the subject panel together. btnOK follows
        /// the same flag, so OK is usable only while the fields are editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void enableSubjectPanel(bool flag)
        {
            try
            {
                txt_ID.Enabled = flag;
                txtFirst.Enabled = flag;
                txtLast.Enabled = flag;
                txtWeight.Enabled = flag;
                txtHeight.Enabled = flag;
                txtInitials.Enabled = flag;
                txtVisitNum.Enabled = flag;
                comboRace.Enabled = flag;
                txtRandomization.Enabled = flag;
                textSequence.Enabled = flag;
                dateBirth.Enabled = flag;
                rbM.Enabled = flag;
                rbF.Enabled = flag;
                rbUndefined.Enabled = flag;
                btnOK.Enabled = flag;
                comboPlan.Enabled = flag;
                btnTest.Enabled = flag;
                objectListPlanTest.Enabled = flag;
                objectListQuesioneer.Enabled = flag;
                textRemark.Enabled = flag;
                btnBrowse.Enabled = flag;
                dataGridPrerequisites.Enabled = flag;
                toolBarDelAttach.Enabled = flag;
                toolBarDel.Enabled = flag;
                toolBarAdd.Enabled = flag;
                toolBarAddAttach.Enabled = flag;
                objectListAttachment.Enabled = flag;
                objectListRemarks.Enabled = flag;
            }
            catch (Exception e)
            {
            }

        }
        /// <summary>
        /// Rebuilds the prerequisite grid for a study, and fills in a subject's answers when subjID
        /// is above zero. Total keeps the prerequisite's own ID, while ID is reset to 0 and Other
        /// to "No". A row with ID 0 therefore has no stored answer for the subject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initDataGrid(uint curStudy, uint subjID)
        {
            try
            {
                dataGridPrerequisites.Rows.Clear();
                m_ObjectPrereqList.Clear();
                dataGridPrerequisites.Columns.Clear();
                dataGridPrerequisites.AllowUserToAddRows = false;
                dataGridPrerequisites.ReadOnly = true;
                checkButtonConfirmation = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                dataGridPrerequisites.ColumnCount = 3;
                // ColumnCount = 3 creates three text columns at indexes 0 to 2, so the checkbox
                // column added here lands at index 3. The index-based naming, headers and widths
                // below depend on this order.
                dataGridPrerequisites.Columns.Add(checkButtonConfirmation);
                dataGridPrerequisites.Columns[0].Name = "colID";
                dataGridPrerequisites.Columns[0].Visible = false;

                dataGridPrerequisites.Columns[1].Name = "colEquipmentDescription";
                dataGridPrerequisites.Columns[2].Name = "colEquipmentID";
                dataGridPrerequisites.Columns[3].Name = "colConfirmation";

                dataGridPrerequisites.Columns[1].HeaderText = Program.m_FormResources.GetString("strEquipment");
                dataGridPrerequisites.Columns[2].HeaderText = Program.m_FormResources.GetString("strAnswer");
                dataGridPrerequisites.Columns[3].HeaderText = Program.m_FormResources.GetString("strConfirmation"); 



                // Each visible column gets a third of the grid width, so 600 pixels gives 200
                // each. The hidden ID column is not sized.
                dataGridPrerequisites.Columns[1].Width = dataGridPrerequisites.Width / 3;
                dataGridPrerequisites.Columns[2].Width = dataGridPrerequisites.Width / 3;
                dataGridPrerequisites.Columns[3].Width = dataGridPrerequisites.Width / 3;


                if (curStudy > 0)
                {
                    Program.m_db.getPrerequisites((int)curStudy);
                    foreach (Property op in Program.m_db)
                    {
                        if (!op.Name.Equals(""))
                        {
                            if (!op.CombinedField2.Equals("")) // equipmentClass
                            {
                                Property curProp = op;
                                // For Pulse and NBP equipment, getOptinalValue may replace
                                // CombinedField2 with a stored name.
                                getOptinalValue(ref curProp, 2);
                            }
                            op.Total = (int)op.ID; // question OR equipment ID
                            op.ID = 0;
                            op.Other = "No";
                            m_ObjectPrereqList.Add(op);
                        }

                    }
                    if (subjID > 0)
                    {
                        Program.m_db.getPrerequisitesBySubject((int)curStudy, (int)subjID);
                        foreach (Property op in Program.m_db)
                        {
                            // Answers are matched to prerequisites through Total. A matched row
                            // takes the answer's ID and its Other value.
                            Property p = m_ObjectPrereqList.Find(x => ((EvdaTix.ObjectDB)x).Total == ((EvdaTix.ObjectDB)op).ID);
                            if (p != null)
                            {
                                p.ID = op.ID; // equipment or OBG ID
                                p.Other = op.Other;// yes or no
                            }
                        }
                    }
                    foreach (Property p in m_ObjectPrereqList)
                    {
                        dataGridPrerequisites.Rows.Add(p.ID, p.Name, p.CombinedField2, p.Other);

                    }

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Only CombinedField "Pulse" (type 2) and "NBP" (type 3) are looked up, and any other
        /// value leaves obj unchanged. When a matching property exists, its Name replaces
        /// CombinedField2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getOptinalValue(ref Property obj, int classID)
        {
            int testType = 0;

            if (((EvdaTix.ObjectDB)obj).CombinedField.Equals("Pulse")) testType = 2;

            else if (((EvdaTix.ObjectDB)obj).CombinedField.Equals("NBP")) testType = 3;

            if ((testType == 2) || (testType == 3))
            {
                Property p = new Property(((EvdaTix.ObjectDB)obj).CombinedField2, SEQUENCE);
                p.Nick = classID.ToString();
                p.Other = testType.ToString();
                p.initDB(Program.m_db.ConnectionString);

                if (p.m_db.isPropertyExist(p, SEQUENCE)) ((EvdaTix.ObjectDB)obj).CombinedField2 = p.Name;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dataGridPrerequisites_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int ID = 0;
            string name = "";

            try
            {
                int curRow = int.Parse(e.RowIndex.ToString());

                // Only clicks on the confirmation checkbox column are handled. The check on curRow
                // below skips the header row, whose index is -1.
                if (this.dataGridPrerequisites.Columns[e.ColumnIndex] == checkButtonConfirmation)
                {
                    if (curRow >= 0)
                    {
                        // The cell holds the strings "True" or "No" rather than booleans, and a
                        // click flips between them.
                        if (dataGridPrerequisites.Rows[curRow].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("True"))
                        {
                            dataGridPrerequisites.Rows[curRow].Cells[e.ColumnIndex].Value = "No";
                        }
                        else
                        {
                            dataGridPrerequisites.Rows[curRow].Cells[e.ColumnIndex].Value = "True";
                            for (int i = 0; i < dataGridPrerequisites.Rows.Count; i++)
                            {
                                if (dataGridPrerequisites.Rows[i].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("No"))
                                {
                                    break;
                                }

                            }

                        }
                        ID = Convert.ToInt32(dataGridPrerequisites.Rows[curRow].Cells[dataGridPrerequisites.Columns["colID"].Index].Value.ToString());
                        name = dataGridPrerequisites.Rows[curRow].Cells[dataGridPrerequisites.Columns["colEquipmentDescription"].Index].Value.ToString();
                        Property p;
                        // A row with a stored answer (ID above 0) is found by ID, and an
                        // unanswered one by its description. Among unanswered rows sharing a name,
                        // the first one is updated.
                        if (ID > 0)
                            p = m_ObjectPrereqList.Find(x => ((EvdaTix.ObjectDB)x).ID == ID);
                        else
                            p = m_ObjectPrereqList.Find(x => ((EvdaTix.ObjectDB)x).Name == name);

                        if (p != null)
                            p.Other = dataGridPrerequisites.Rows[curRow].Cells[e.ColumnIndex].Value.ToString();

                        // Value 2 is set after a prerequisite change, 1 when a new subject is
                        // started and 0 after a save.
                        m_AddEditFlag = 2;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            customTabPatDetails.SelectedTab = tabDetails;

        }

        /// <summary>
        /// Loads a study's questionnaire, plus the subject's answers when subjID is above zero. As
        /// with prerequisites, Total keeps the question ID and ID 0 means no stored answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initQuestionnaire(int ST_ID, int subjID)
        {

            try
            {
                m_ObjectQuesioneerList.Clear();
                if (ST_ID > 0)
                {
                    Program.m_db.getQuestionnaire(ST_ID);
                    foreach (Property op in Program.m_db)
                    {
                        if (!op.Name.Equals(""))
                        {
                            op.Total = (int)op.ID;
                            op.ID = 0;
                            op.Other = "";
                            m_ObjectQuesioneerList.Add(op);
                        }
                    }

                    if (subjID > 0)
                    {
                        Program.m_db.getQuestionnaireBySubject(ST_ID, subjID);
                        foreach (ObjectDB obj in Program.m_db)
                        {
                            // A matched question takes the answer text into CombinedField2, the
                            // answer's ID, and its CombinedField into Other.
                            Property p = m_ObjectQuesioneerList.Find(x => x.Total == obj.ID);
                            if (p != null)
                            {
                                p.CombinedField2 = obj.CombinedField2;
                                p.ID = obj.ID;
                                p.Other = ((ObjectDB)obj).CombinedField;
                            }
                        }
                    }
                }
                // Called even when ST_ID is 0, so the list is shown empty rather than with stale
                // rows.
                initializeListQuesioneers();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initRemarks(uint ST_ID, uint subjectID)
        {
            try
            {
                // Cleared first, so with ST_ID 0 the remarks list ends up empty. Entries with
                // empty names are dropped.
                m_ObjectRemarksList.Clear();
                if (ST_ID > 0)
                {
                    Program.m_db.getRemarks(ST_ID, m_SiteID, subjectID);
                    foreach (ObjectDB obj in Program.m_db)
                    {
                        if (!obj.Name.Equals(""))
                        {
                            m_ObjectRemarksList.Add(obj);
                        }
                    }
                }
                initializeListRemarks();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initAttachments(uint ST_ID, uint subjectID)
        {
            try
            {
                // Same as the remarks: the list is cleared first and unnamed attachments are
                // dropped.
                m_ObjectAttachList.Clear();
                if (ST_ID > 0)
                {
                    Program.m_db.getAttachments(ST_ID, m_SiteID, subjectID);
                    foreach (ObjectDB obj in Program.m_db)
                    {
                        if (!obj.Name.Equals(""))
                        {
                            m_ObjectAttachList.Add(obj);
                        }
                    }
                }
                initializeListAttachments();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void objectListQuesioneer_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                // Only the Answer column, found by its localized header text, is handled.
                if (e.Column.Text != Program.m_FormResources.GetString("strAnswer")) return;

                // A ComboBox editor has cb_SelectedIndexChanged removed so the handler does not
                // stay attached once the edit ends.
                if (e.Control.GetType().Equals(typeof(ComboBox)))
                {
                    ((ComboBox)e.Control).SelectedIndexChanged -= new System.EventHandler(cb_SelectedIndexChanged);

                }
                ((ObjectListView)sender).RefreshItem(e.ListViewItem);
                // Cancelling stops ObjectListView from writing the edited value into the row
                // object itself. The answer is instead applied by hand below from
                // m_selectedSubject, after RefreshItem has redrawn the row.
                e.Cancel = true;
                var olvi = e.ListViewItem;

                // Questions are matched by Total, the question ID, since ID is 0 for unanswered
                // ones.
                Property objProp = m_ObjectQuesioneerList.Find(x => x.Total == ((EvdaTix.ObjectDB)olvi.RowObject).Total);
                // Nothing is stored unless a value was chosen. m_selectedSubject is cleared after
                // use so a later edit cannot reuse it.
                if ((objProp != null) && (!m_selectedSubject.Equals("")))
                {
                    objProp.CombinedField2 = m_selectedSubject;
                    if (e.Control.GetType().Equals(typeof(ComboBox)))
                    {
                        select item = ((ComboBox)e.Control).SelectedItem as select;
                        if (item != null)
                        {
                            // Other takes the Value of the chosen select item, while
                            // CombinedField2 and the second sub-item show its text.
                            objProp.Other = item.Value.ToString();
                        }
                    }
                    ((ListViewItem)olvi).SubItems[1].Text = m_selectedSubject;
                    m_selectedSubject = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Keeps the subject fields inside the left panel after the splitter moves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void splitContainerTests_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            objectListPlanTest.Size = new System.Drawing.Size(splitContainerTests.Panel2.Width, splitContainerTests.Panel2.Height - objectListPlanTest.Location.Y - SEQUENCE);
            panelTest.Size = new Size(splitContainerTests.Panel2.Width, panelTest.Height);

            intListViewColumnWidthPlan();
            int txtWidth;
            int sequence = SEQUENCE;
            txtWidth = splitContainerTests.Panel1.Width - (txt_ID.Location.X + txt_ID.Width + btnImport.Width);
            // txtWidth is how far the ID field plus the import button overrun the panel. A
            // 400-pixel panel with txt_ID at X 100, 250 wide, and an 80-pixel button gives -30, so
            // every field shrinks by 30. Otherwise each field returns to its MaximumSize width.
            if (txtWidth < 0)
            {
                txt_ID.Size = new Size(txt_ID.Width + txtWidth, txt_ID.Size.Height);
                txtLast.Size = new Size(txtLast.Width + txtWidth, txtLast.Size.Height);
                txtFirst.Size = new Size(txtFirst.Width + txtWidth, txtFirst.Size.Height);
                dateBirth.Size = new Size(dateBirth.Width + txtWidth, dateBirth.Size.Height);
                txtAge.Size = new Size(txtAge.Width + txtWidth, txtAge.Size.Height);
                txtWeight.Size = new Size(txtWeight.Width + txtWidth, txtWeight.Size.Height);
                txtHeight.Size = new Size(txtHeight.Width + txtWidth, txtHeight.Size.Height);
                txtInitials.Size = new Size(txtInitials.Width + txtWidth, txtInitials.Size.Height);
                comboRace.Size = new Size(comboRace.Width + txtWidth, comboRace.Size.Height);
                txtRandomization.Size = new Size(txtRandomization.Width + txtWidth, txtRandomization.Size.Height);
                textSequence.Size = new Size(textSequence.Width + txtWidth, textSequence.Size.Height);
                txtVisitNum.Size = new Size(txtVisitNum.Width + txtWidth, txtVisitNum.Size.Height);
            }
            else
            {
                txt_ID.Size = new Size(txt_ID.MaximumSize.Width, txt_ID.Size.Height);
                txtLast.Size = new Size(txtLast.MaximumSize.Width, txtLast.Size.Height);
                txtFirst.Size = new Size(txtFirst.MaximumSize.Width, txtFirst.Size.Height);
                dateBirth.Size = new Size(dateBirth.MaximumSize.Width, dateBirth.Size.Height);
                txtAge.Size = new Size(txtAge.MaximumSize.Width, txtAge.Size.Height);
                txtWeight.Size = new Size(txtWeight.MaximumSize.Width, txtWeight.Size.Height);
                txtHeight.Size = new Size(txtHeight.MaximumSize.Width, txtHeight.Size.Height);
                txtInitials.Size = new Size(txtInitials.MaximumSize.Width, txtInitials.Size.Height);
                comboRace.Size = new Size(comboRace.MaximumSize.Width, comboRace.Size.Height);
                txtRandomization.Size = new Size(txtRandomization.MaximumSize.Width, txtRandomization.Size.Height);
                textSequence.Size = new Size(textSequence.MaximumSize.Width, textSequence.Size.Height);
                txtVisitNum.Size = new Size(txtVisitNum.MaximumSize.Width, txtVisitNum.Size.Height);

            }

            // Labels and their fields are placed after resizing, each SEQUENCE pixels right of the
            // control before it. btnImport sits flush against the right edge of txt_ID.
            lblAge.Location = new System.Drawing.Point(dateBirth.Location.X + dateBirth.Width + sequence, lblAge.Location.Y);
            txtAge.Location = new System.Drawing.Point(lblAge.Location.X + lblAge.Width + sequence, txtAge.Location.Y);
            lblHeight.Location = new System.Drawing.Point(txtWeight.Location.X + txtWeight.Width + sequence, lblHeight.Location.Y);
            txtHeight.Location = new System.Drawing.Point(lblHeight.Location.X + lblHeight.Width + sequence, txtHeight.Location.Y);
            btnImport.Location = new System.Drawing.Point(txt_ID.Location.X + txt_ID.Width, txt_ID.Location.Y);

            objectListPlanTest.Size = new System.Drawing.Size(splitContainerTests.Panel2.Width, splitContainerTests.Panel2.Height - objectListPlanTest.Location.Y - 20);
            panelTest.Size = new Size(splitContainerTests.Panel2.Width, panelTest.Height);
        }
    }
}
