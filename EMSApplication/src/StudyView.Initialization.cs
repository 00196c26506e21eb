/*
 * Sets up the StudyView form from localized resource strings and lookup tables read through
 * Program.m_db, and handles editing in the field grid, the date pickers and the site totals list.
 * Each lookup call on Program.m_db refills that object, and the foreach that follows enumerates
 * the new result, so every call must come right before its own loop. Site objects move from
 * initSitesList into m_ObjectList, then into listBoxSites through initListBox, and that list shows
 * only what m_ObjectList holds when it runs. Editing a site's Total first returns its old count to
 * lblTotalSubjects, then takes the new count out of it, so that label holds the pool of subjects
 * not yet assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace EMSApplication
{
    public partial class StudyView : Form
    {
        /// <summary>
        /// One try block covers every assignment, so if one resource lookup or control access
        /// throws, the message is shown and none of the later captions are set.
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                #region Date Formats
                // The grid date columns take their format from a resource string, while the date
                // pickers in initDateTimeControls use the current culture's short date pattern.
                // The two can therefore show dates differently.
                this.colStartDate.AspectToStringFormat = Program.m_FormResources.GetString("DateFormatString");
                this.colEndDate.AspectToStringFormat = Program.m_FormResources.GetString("DateFormatString");
                this.colStart.AspectToStringFormat = Program.m_FormResources.GetString("DateFormatString");
                this.colEnd.AspectToStringFormat = Program.m_FormResources.GetString("DateFormatString");
                #endregion

                #region Labels
                // Several labels share a resource key with a list column, for example lblStudy and
                // colStudyID both use StudyIDColumnCaption. Renaming one key changes both
                // captions.
                this.lblStudy.Text = Program.m_FormResources.GetString("StudyIDColumnCaption");
                this.lblTitle.Text = Program.m_FormResources.GetString("TitleColumnCaption");
                this.lblSummary.Text = Program.m_FormResources.GetString("SummaryOrTitle");
                this.lblSponsor.Text = Program.m_FormResources.GetString("SponsorOrTitle");
                this.lblInvestigator.Text = Program.m_FormResources.GetString("InvestigatorOrTitle");
                this.lblProtocol.Text = Program.m_FormResources.GetString("ProtocolOrTitle");
                this.lblPhase.Text = Program.m_FormResources.GetString("PhaseOrTitle");
                this.lblStStatus.Text = Program.m_FormResources.GetString("StatusColumnCaption");
                this.lblRelatedInfo.Text = Program.m_FormResources.GetString("RelatedInfoOrTitle");
                this.lblPurpose.Text = Program.m_FormResources.GetString("PurposeOrTitle");
                this.lblFacility.Text = Program.m_FormResources.GetString("FacilityOrTitle");
                this.lblStartDt.Text = Program.m_FormResources.GetString("StartColumnOrTitle");
                this.lblCompletion.Text = Program.m_FormResources.GetString("EndColumnOrTitle");
                this.lblAllocation.Text = Program.m_FormResources.GetString("AllocationOrTitle");
                this.lblMasking.Text = Program.m_FormResources.GetString("MaskingOrTitle");
                this.lblClassification.Text = Program.m_FormResources.GetString("ClassificationOrTitle");
                this.lblRemarks.Text = Program.m_FormResources.GetString("RemarksOrTitle");
                this.lblSubjects.Text = Program.m_FormResources.GetString("TotalColumnCaption");
                this.lblTotSubjects.Text = Program.m_FormResources.GetString("TotalSubjectsOrTitle");
                #endregion

                #region Column Headers Head
                ((BrightIdeasSoftware.OLVColumn)this.colStudyID).Text = Program.m_FormResources.GetString("StudyIDColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colTitle).Text = Program.m_FormResources.GetString("TitleColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colStatus).Text = Program.m_FormResources.GetString("StatusColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colInvestigator).Text = Program.m_FormResources.GetString("InvestigatorOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colSponsor).Text = Program.m_FormResources.GetString("SponsorOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colPhase).Text = Program.m_FormResources.GetString("PhaseOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colProtocol).Text = Program.m_FormResources.GetString("ProtocolOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colStart).Text = Program.m_FormResources.GetString("StartColumnOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colEnd).Text = Program.m_FormResources.GetString("EndColumnOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colPurpose).Text = Program.m_FormResources.GetString("PurposeOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colAllocation).Text = Program.m_FormResources.GetString("AllocationOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colClassification).Text = Program.m_FormResources.GetString("ClassificationOrTitle");
                // These site-tab labels and columns are set inside the column header region. The
                // olv columns below are assigned without the OLVColumn cast used above.
                this.lblSite.Text = Program.m_FormResources.GetString("SiteLabelCaption");
                this.lblStudyID.Text = Program.m_FormResources.GetString("StudyIDColumnCaption");
                this.lblFTitle.Text = Program.m_FormResources.GetString("TitleColumnCaption");
                this.olvName.Text = Program.m_FormResources.GetString("NameColumnCaption");
                this.olvAddress.Text = Program.m_FormResources.GetString("AddressColumnCaption");
                this.olvTotal.Text = Program.m_FormResources.GetString("TotalColumnCaption");
                #endregion

                #region ToolBar
                this.toolBarEdit.Text = Program.m_FormResources.GetString("Edit");
                this.toolBarEdit.ToolTipText = Program.m_FormResources.GetString("Edit_Study");
                this.toolBarAddStudy.Text = Program.m_FormResources.GetString("Add");
                this.toolBarAddStudy.ToolTipText = Program.m_FormResources.GetString("Add_Study");
                // The chained assignment gives all four delete buttons the same text, and the next
                // line does the same for their tooltips.
                this.toolBarDelete.Text = this.toolBarDel.Text = this.toolBarQDel.Text = this.toolBarDelPlan.Text = Program.m_FormResources.GetString("Delete");
                this.toolBarDelete.ToolTipText = this.toolBarDel.ToolTipText = this.toolBarQDel.ToolTipText = this.toolBarDelPlan.ToolTipText = Program.m_FormResources.GetString("Delete");
                // toolBarAdd and toolBarAddAnswers share both their text and their tooltip.
                this.toolBarAdd.Text = this.toolBarAddAnswers.Text = Program.m_FormResources.GetString("newQuestion");
                this.toolBarAdd.ToolTipText = this.toolBarAddAnswers.ToolTipText = Program.m_FormResources.GetString("Add");
                // The export button's tooltip and its text come from different keys.
                this.toolBarExport.ToolTipText = Program.m_FormResources.GetString("ExportClinicalStudy");
                this.toolBarExport.Text = Program.m_FormResources.GetString("Trending_Report_Current");
                #endregion

                #region Tab Questioneer
                ((BrightIdeasSoftware.OLVColumn)this.colPAnswer).Text = Program.m_FormResources.GetString("AnswerColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colOption).Text = Program.m_FormResources.GetString("OptionColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colPType).Text = Program.m_FormResources.GetString("OptionColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colPlan).Text = Program.m_FormResources.GetString("PlanColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colOptional).Text = Program.m_FormResources.GetString("Add");
                ((BrightIdeasSoftware.OLVColumn)this.colMessage).Text = Program.m_FormResources.GetString("MessageColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colStage).Text = Program.m_FormResources.GetString("StageColumnCaption");
                ((BrightIdeasSoftware.OLVColumn)this.colStartDate).Text = Program.m_FormResources.GetString("StartColumnOrTitle");
                ((BrightIdeasSoftware.OLVColumn)this.colEndDate).Text = Program.m_FormResources.GetString("EndColumnCaption");
                this.lblPlan.Text = Program.m_FormResources.GetString("PlanColumnCaption");
                this.btnFind.Text = Program.m_FormResources.GetString("Find");
                this.lblOptAnswers.Text = Program.m_FormResources.GetString("Add");
                this.lblAnswers.Text = Program.m_FormResources.GetString("Add");
                #endregion

                // Tab captions are set outside the regions, but they are still inside the same try
                // block.
                this.tabQuesioneer.Text = Program.m_FormResources.GetString("Question");
                this.tabPrerequisite.Text = Program.m_FormResources.GetString("PropertiesBar");
                this.tabGeneral.Text = Program.m_FormResources.GetString("Properties");
                this.tabFields.Text = Program.m_FormResources.GetString("Options");
                this.tabPlan.Text = Program.m_FormResources.GetString("Plan");
                this.tabSites.Text = Program.m_FormResources.GetString("Sites");
                this.lblExistingQ.Text = Program.m_FormResources.GetString("AssignExistingQuestionQ");
                this.lblExisting.Text = Program.m_FormResources.GetString("AssignExistingQuestionQ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The grid is made ReadOnly in initDataGrid, so clicking a checkbox does not change it.
        /// This handler flips the value itself and stores the strings "True" and "False". It keeps
        /// one rule: a checked mandatory box also checks the visible box to its left, and clearing
        /// visible also clears mandatory to its right. This depends on the mandatory column coming
        /// right after the visible column.
        /// </summary>
        private void dataGridFields_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report a RowIndex of -1, which the rowindex >= 0 test in the next
                // condition filters out.
                int rowindex = int.Parse(e.RowIndex.ToString());
                if ((dataGridFields.Columns[e.ColumnIndex] == checkButtonVisible || dataGridFields.Columns[e.ColumnIndex] == checkButtonMandatory) && rowindex>=0)
                {
                    // EditedFormattedValue includes a pending edit, and a checkbox cell formats it
                    // as "True" or "False". The branch is chosen by comparing that text.
                    if (dataGridFields.Rows[rowindex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("False"))
                    {
                        dataGridFields.Rows[rowindex].Cells[e.ColumnIndex].Value = "True";
                        if (dataGridFields.Columns[e.ColumnIndex] == checkButtonMandatory)
                        {
                            // Column index minus one is the visible column, because initDataGrid
                            // adds the visible checkbox before the mandatory one.
                            dataGridFields.Rows[rowindex].Cells[e.ColumnIndex - 1].Value = "True";
                        }
                    }
                    else
                    {
                        dataGridFields.Rows[rowindex].Cells[e.ColumnIndex].Value = "False";
                        if (dataGridFields.Columns[e.ColumnIndex] == checkButtonVisible)
                        {
                            dataGridFields.Rows[rowindex].Cells[e.ColumnIndex + 1].Value = "False";
                        }
                        for (int i = 0; i < dataGridFields.Rows.Count;i++ )
                        {
                            if (dataGridFields.Rows[i].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("True"))
                                return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }

        }

        /// <summary>
        /// The grid is rebuilt from scratch. Setting ColumnCount = 2 creates text columns 0 and 1,
        /// and the two checkbox columns added next become indices 2 and 3. The names and widths
        /// below rely on this order.
        /// </summary>
        public void initDataGrid()
        {
            try
            {
                dataGridFields.Columns.Clear();
                dataGridFields.AllowUserToAddRows = false;
                dataGridFields.ReadOnly = true;
                checkButtonVisible = new DataGridViewCheckBoxColumn();
                checkButtonMandatory = new DataGridViewCheckBoxColumn();
                // The HeaderText given here is replaced a few lines later, when Columns[2] gets
                // the Options resource string. The mandatory column gets no header text at all.
                checkButtonVisible.HeaderText = "VisibleHead";
                dataGridFields.ColumnCount = 2;
                dataGridFields.Columns.Add(checkButtonVisible);
                dataGridFields.Columns.Add(checkButtonMandatory);
                dataGridFields.Columns[0].Name = "fieldID";
                dataGridFields.Columns[1].Name = "fieldName";
                // The checkbox columns at indices 2 and 3 are given the names fieldMeasurement and
                // fieldMeasurement2.
                dataGridFields.Columns[2].Name = "fieldMeasurement";
                dataGridFields.Columns[3].Name = "fieldMeasurement2";
                dataGridFields.Columns[0].Visible = false;
                dataGridFields.Columns[2].HeaderText = Program.m_FormResources.GetString("Options");
                dataGridFields.Columns[1].HeaderText = Program.m_FormResources.GetString("Field");
                // The three visible columns each get a third of the grid width, and integer
                // division drops any remainder. For example, 400 pixels gives 133 each.
                dataGridFields.Columns[1].Width = dataGridFields.Width / 3;
                dataGridFields.Columns[2].Width = dataGridFields.Width / 3;
                dataGridFields.Columns[3].Width = dataGridFields.Width / 3;
                #region Create Rows
                // Each row sets only the hidden id, 0, and the localized field name. The two
                // checkbox cells are left without a value.
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Protocol") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Gender") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Date_of_Birth") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Age") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Height") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Weight") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("BSA") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Diagnosis") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Ethnicity") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("SurgeryDate") });
                dataGridFields.Rows.Add(new Object[] { 0, Program.m_FormResources.GetString("Procedure") });
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); 
            }            
        }

        /// <summary>
        /// For each lookup, a blank entry comes first, then every nonempty name from the matching
        /// Program.m_db call. Items are appended without clearing, so calling this method again
        /// adds a second full set. Because everything is in one try block, a failing lookup skips
        /// all the lookups and init calls after it.
        /// </summary>
        private void initDataFromDB()
        {
            try
            {
                #region Allocation
                // Here the query runs before the blank item is added, while the other sections add
                // the blank first. The resulting item order is the same either way.
                Program.m_db.getAllocations();
                textAllocation.Items.Add("");
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textAllocation.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Masking
                textMasking.Items.Add("");
                Program.m_db.getMaskings();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textMasking.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Classification
                textClassification.Items.Add("");
                Program.m_db.getClassifications();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textClassification.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Purpose
                textPurpose.Items.Add("");
                Program.m_db.getPurposes();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textPurpose.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Protocol
                textProtocol.Items.Add("");
                Program.m_db.getProtocolTypes();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textProtocol.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Phase
                textPhase.Items.Add("");
                Program.m_db.getStudyPhases();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textPhase.Items.Add(od.Name);
                    }
                }
                #endregion
                #region Status
                textStStatus.Items.Add("");
                Program.m_db.getStatuses();
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals(""))
                    {
                        textStStatus.Items.Add(od.Name);
                    }
                }
                #endregion
                // These helpers fill the rest of the controls. initListBox reads m_ObjectList
                // rather than the database, so it shows sites only if initSitesList has already
                // filled that list.
                initRelatedInfo();
                initSponsors();
                initFacilities();
                initInvestigators();
                initListBox();
                initComboSites();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The list box is cleared first, so calling this again does not duplicate entries. Null
        /// objects and objects with an empty Name are skipped.
        /// </summary>
        private void initListBox()
        {
            try
            {
                listBoxSites.Items.Clear();
                foreach (EvdaTix.ObjectDB od in m_ObjectList)
                {
                    if (od != null && !od.Name.Equals(""))
                    {
                        listBoxSites.Items.Add(od.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The literal "Total" always stays as the first item. getSites_Subjects(0, "") can return
        /// the same site name more than once, so the Contains check keeps one combo entry per name.
        /// </summary>
        private void initComboSites()
        {
            try
            {
                comboFSites.Items.Clear();
                comboFSites.Items.Add("Total");
                Program.m_db.getSites_Subjects(0, "");
                foreach (EvdaTix.ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals("") && !comboFSites.Items.Contains(od.Name))
                    {
                        comboFSites.Items.Add(od.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The label is reset to black first, so it turns black again once a date is present and
        /// goes red only when the picker is null or its text is empty.
        /// </summary>
        private void dateStart_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {
            lblMandatory10.ForeColor = Color.Black;
            if (dateStart.IsNull || dateStart.Value.Equals("") || dateStart.Text.Equals(""))
            {
                lblMandatory10.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// This handler follows the same pattern as the start date, for the completion date and its
        /// own mandatory label.
        /// </summary>
        private void dateCompletion_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {
            lblMandatory11.ForeColor = Color.Black;
            if (dateCompletion.IsNull || dateCompletion.Value.Equals("") || dateCompletion.Text.Equals(""))
            {
                lblMandatory11.ForeColor = Color.Red;
            }
        }


        /// <summary>
        /// Editing is allowed only in the column whose header equals the localized total caption,
        /// and every other column returns early. When an edit starts, the cell's current value goes
        /// back into lblTotalSubjects. For example, a label of 40 and a cell of 10 make the label
        /// 50. A NumericTextBox then covers the cell and is used as the editor.
        /// </summary>
        private void objectListSites_CellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                String editString;
                Control temptb = null;
                int num = 0;
                int cur_total_number = 0;
                if (((ColumnHeader)e.Column).Text != Program.m_FormResources.GetString("TotalColumnCaption"))
                    return;
                if (((ColumnHeader)e.Column).Text == Program.m_FormResources.GetString("TotalColumnCaption"))
                {
                    editString = e.Value.ToString();
                    if (!editString.Equals(""))
                    {
                        // A value that is not numeric makes Convert.ToInt32 throw. The catch shows
                        // the message, and no editor control is assigned.
                        num = Convert.ToInt32(editString);
                        cur_total_number = Convert.ToInt32(lblTotalSubjects.Text);
                        if (num >= 0 && cur_total_number >= 0)
                        {
                            lblTotalSubjects.Text = (cur_total_number + num).ToString();
                        }
                    }
                    temptb = new NumericTextBox();
                }
                else
                {
                    temptb = new TextBox();
                    temptb.Enabled = false;
                }
                // The editor takes the cell's bounds and the list's font so it lines up with the
                // cell. Tag carries the row object, and ct_TextChanged is attached here and
                // detached when the edit finishes.
                temptb.Bounds = e.CellBounds;
                temptb.Font = ((BrightIdeasSoftware.ObjectListView)sender).Font;
                temptb.TextChanged += new EventHandler(ct_TextChanged);
                temptb.Tag = e.RowObject;
                e.Control = temptb;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The new count is taken from m_selectedSubject, not from the editor. The site is found by
        /// matching its Name against the text of the row's first subitem. The count is accepted
        /// only if it fits in the remaining pool: a pool of 50 with 20 entered gives 30, so Total
        /// becomes 20, but 60 would give -10 and is ignored. e.Cancel is set so the list view does
        /// not write the editor value itself, because this code has already updated od.Total and
        /// the shown subitem.
        /// </summary>
        private void objectListSites_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                BrightIdeasSoftware.OLVListItem tmp_olvi;
                int num = 0;
                if (((ColumnHeader)e.Column).Text != Program.m_FormResources.GetString("TotalColumnCaption"))
                    return;
                ((NumericTextBox)e.Control).TextChanged -= new EventHandler(ct_TextChanged);
                ((BrightIdeasSoftware.ObjectListView)sender).RefreshItem(e.ListViewItem);
                // Removing a newly built delegate works because delegates compare equal by target
                // and method.
                tmp_olvi = e.ListViewItem;
                int subItemIndex = e.SubItemIndex;
                EvdaTix.ObjectDB od = m_ObjectSelectedList.Find(delegate(EvdaTix.ObjectDB o)
                {
                    return o.Name.Equals(((ListViewItem)tmp_olvi).SubItems[0].Text);
                });
                // If no selected site has the row's name, nothing is updated. In that case
                // m_selectedSubject is not cleared and initRemainSubjects is not called.
                if (od != null)
                {
                    if (((ColumnHeader)e.Column).Text == Program.m_FormResources.GetString("TotalColumnCaption") && !m_selectedSubject.Equals(""))
                    {
                        int tt_num = Convert.ToInt32(lblTotalSubjects.Text);
                        num = Convert.ToInt32(m_selectedSubject);
                        if (tt_num - num >= 0)
                        {
                            od.Total = num;
                            ((ListViewItem)tmp_olvi).SubItems[2].Text = num.ToString();
                        }
                    }
                    if (!m_selectedSubject.Equals(""))
                    {
                        m_selectedSubject = "";
                    }
                    // initRemainSubjects runs after every accepted or rejected change, so the
                    // remaining-subject display is recalculated from the site totals.
                    initRemainSubjects();
                }
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both pickers share the same lower bound. The start date cannot be later than the moment
        /// this method runs. The completion date may go 18,250 days ahead, which is 50 times 365
        /// with leap days ignored, so it is a few days short of 50 calendar years. DateTime.Now is
        /// read once here, so the upper bounds do not move while the form stays open.
        /// </summary>
        private void initDateTimeControls()
        {
            try
            {
                dateStart.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateCompletion.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateStart.MinDate = EvdaTix.Common.DEFAULTDATETIME;
                dateStart.MaxDate = DateTime.Now;
                dateCompletion.MinDate = EvdaTix.Common.DEFAULTDATETIME;
                TimeSpan span = TimeSpan.FromDays(50 * 365);
                dateCompletion.MaxDate = DateTime.Now.Add(span);
                dateStart.Enabled = true;
                dateCompletion.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// m_ObjectList is cleared and refilled with every site from initSites that has a nonempty
        /// name. Exceptions are swallowed without a message, so after a failure the list may be
        /// empty or only partly filled.
        /// </summary>
        private void initSitesList()
        {
            try
            {
                m_ObjectList.Clear();
                Program.m_db.initSites();
                foreach (EvdaTix.ObjectDB st_db in Program.m_db)
                {
                    if (!st_db.Name.Equals(""))
                    {
                        m_ObjectList.Add(st_db);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the questionnaire delete and add buttons are toggled. toolBarAddAnswers and the
        /// other toolbar buttons keep their current state.
        /// </summary>
        public void enableQuesioneerBar(bool flag)
        {
            toolBarQDel.Enabled = flag;
            toolBarAdd.Enabled = flag;
        }
    }
}
