using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using EvdaTix;
using BrightIdeasSoftware;
using NLog;
using System.Xml.Linq;

namespace EMSApplication
{
	public partial class Study_Subjects : Form
	{
        private void toolBarRemark_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                // Buttons are told apart by their localized text, so these comparisons depend on
                // the resource strings matching the button captions.
                if (e.Button.Text == Program.m_FormResources.GetString("ADD"))
                {
                    if (!textRemark.Text.Equals(""))
                    {
                        ObjectDB objRemark = new ObjectDB();
                        objRemark.Name = textRemark.Text;
                        // CombinedField holds the time the entry was added, formatted by the
                        // REMARKS_LIST resource string.
                        objRemark.CombinedField = string.Format(Program.m_FormResources.GetString("REMARKS_LIST"), DateTime.Now);
                        m_ObjectRemarksList.Add(objRemark);
                        initializeListRemarks();
                        textRemark.Text = "";
                        // Marks the form as edited, so changing subject or study prompts to save.
                        m_AddEditFlag = (byte)AddEditFlag.Edit;
                    }
                }
                if (e.Button.Text == Program.m_FormResources.GetString("REMOVE"))
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("PROMPT_DELETEREMARK"), Program.m_FormResources.GetString("MESSAGEBOX_CAPTION_WARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        // Each selected remark is deleted from the database, then removed from the
                        // list, and the list is rebuilt after every removal.
                        foreach (ObjectDB remark in objectListRemarks.SelectedObjects)
                        {
                            Property p = new Property(remark.Name, (int)PropertyParameters.REMARK);
                            p.ID = remark.ID;
                            Program.m_db.deleteProperty(p, p.Param);
                            m_ObjectRemarksList.Remove(remark);
                            initializeListRemarks();
                        }
                    }
                }
            }
            catch (Exception) { }            
        }

        private void toolBarAttachment_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.Text == Program.m_FormResources.GetString("ADD"))
                {
                    string dstPath = "";
                    if (!textAttachment.Text.Equals(""))
                    {
                        ObjectDB objAttachments = new ObjectDB();
                        objAttachments.Name = textAttachment.Text;
                        if (!textAttachment.Text.Equals(""))
                        {
                            // Keeps the text after the last backslash, so "C:\docs\scan.pdf" is
                            // stored as "scan.pdf". Split always returns at least one element.
                            string[] s = textAttachment.Text.Split(new char[] { '\\' });
                            if (s.Count() > 0)
                            {
                                objAttachments.Name = s[s.Count() - 1];
                            }
                        }
                        // The folder is created on first use, so the copy below has a destination.
                        dstPath = Program.m_DataDir + "\\Attachment\\";
                        if (!Directory.Exists(dstPath))
                        {
                            Directory.CreateDirectory(dstPath);
                        }
                        string baseName = objAttachments.Name;
                        int n = 1;
                        // Each candidate is built from baseName, so suffixes do not pile up: with
                        // "scan.pdf" taken, it tries "scan_1.pdf", then "scan_2.pdf", and so on.
                        while (File.Exists(Path.Combine(dstPath, objAttachments.Name)))
                        {
                            objAttachments.Name = Path.GetFileNameWithoutExtension(baseName) + "_" + n++ + Path.GetExtension(baseName);
                        }
                        // The list entry is added only after the copy returns, so a copy that
                        // throws leaves the list unchanged.
                        File.Copy(textAttachment.Text, Path.Combine(dstPath, objAttachments.Name), true);
                        objAttachments.CombinedField = string.Format(Program.m_FormResources.GetString("REMARKS_LIST"), DateTime.Now);
                        m_ObjectAttachList.Add(objAttachments);
                        initializeListAttachments();
                        textAttachment.Text = "";
                        m_AddEditFlag = (byte)AddEditFlag.Edit;
                    }
                }
                if (e.Button.Text == Program.m_FormResources.GetString("REMOVE"))
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("PROMPT_DELETEREMARK"), Program.m_FormResources.GetString("MESSAGEBOX_CAPTION_WARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        foreach (ObjectDB attach in objectListAttachment.SelectedObjects)
                        {
                            // The property is keyed by the attachment's ID under the ATTACH
                            // parameter. The copied file in the Attachment folder is not deleted
                            // here.
                            Property p = new Property(attach.Name, (int)PropertyParameters.ATTACH);
                            p.ID = attach.ID;
                            Program.m_db.deleteProperty(p, p.Param);
                            m_ObjectAttachList.Remove(attach);
                            initializeListAttachments();
                        }
                    }
                }
            }
            catch (Exception) { }            
        }

		private void comboPlan_SelectedIndexChanged(object sender, EventArgs e)
		{
			List<PlanTest> planTests = new List<PlanTest>();
			try
			{
                if (!comboPlan.Text.Equals(""))
				{
					// Only the first plan with a matching name is selected.
					PlanTest Plan = m_PlanTestList.Find(delegate(PlanTest st) { return st.Name == comboPlan.Text; });
					if (Plan != null)
					{
						planTests.Add(Plan);
                        ListObject.selectPlans(planTests, objectListPlanTest, m_PlanTestList);
						
					}
				}
			}
			catch (Exception) { }
		}

		private void m_listViewSubjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			Site_Subject subject = null;
			try
			{
				// With several rows selected, the last one wins. With none, subject stays null and
				// the edit and delete buttons are disabled.
				foreach(Object o in m_listViewSubjects.SelectedObjects)
				{
					subject = (Site_Subject)o;
				}
                // The flag is cleared before the prompt, so choosing Cancel discards the pending
                // changes rather than asking again. The save runs before initSubjectPanel
                // overwrites the fields with the newly selected subject.
                if (m_AddEditFlag > 0)
                {
                    m_AddEditFlag = 0;
                    if (MessageBox.Show(Program.m_FormResources.GetString("STUDYSUBJECT_PROMPT_SAVECHANGES"), Program.m_FormResources.GetString("MESSAGEBOX_CAPTION_WARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        saveSubject();
                    }
                }
				if (subject != null)
                {
                    // While this is true, the birth-date change handler does not set the edit
                    // flag, so loading a subject into the panel does not count as a user edit.
                    m_firstTime = true;
					initSubjectPanel(subject);
                    toolEditSubject.Enabled = true;
                    toolDeleteSubject.Enabled = true;
                    initQuestionnaire((int)m_CurStID, (int)subject.ID);
                    initPlanTests((int)m_CurStID, subject);
                    initDataGrid(m_CurStID, subject.ID);
                    initAttachments(m_CurStID, subject.ID);
                    initRemarks(m_CurStID, subject.ID);   
                    m_firstTime = false;
                }
                else
                {
                    toolEditSubject.Enabled = false;
                    toolDeleteSubject.Enabled = false;
                }
                enableSubjectPanel(true);
            }
			catch (Exception) { }
		}

        private void initSubjectPanel(Site_Subject subject)
        {
            try
            {
                m_SID = (int)subject.ID;
                txt_ID.Text = subject.SubjectID;
                txtFirst.Text = subject.FirstName;
                txtLast.Text = subject.LastName;
                txtWeight.Text = subject.Weight.ToString();
                txtHeight.Text = subject.Height.ToString();
                txtInitials.Text = subject.Initials;
                txtVisitNum.Text = subject.VisitNumber;
                comboRace.Text = subject.Race;
                txtRandomization.Text = subject.Randomization;
                textSequence.Text = subject.Sequence;

                //birthDate
                try
                {
                    // A year equal to the default date's year means no birth date was stored.
                    if (subject.BirthDate.Year != Common.DEFAULTDATETIME.Year )
                    {
                        dateBirth.IsNull = false;
                        dateBirth.Enabled = true;
                        dateBirth.Value = subject.BirthDate;
                        Patient p = new Patient();
                        p.BirthDate = subject.BirthDate;
                        // An age of zero or less shows as an empty box.
                        if (p.getAge() > 0)
                        {
                            txtAge.Text = p.getAge().ToString();
                        }
                        else
                        {
                            txtAge.Text = "";
                        }
                    }
                    else
                    {
                        dateBirth.IsNull = true;
                        dateBirth.Value = (int)0;
                        dateBirth.Text = "";
                        txtAge.Text = "";
                    }
                }
                catch (Exception) { dateBirth.IsNull = true; }

                //sex
                if (subject.Sex == (uint)Gender.MALE)
                {
                    rbM.Checked = true;
                }
                else if (subject.Sex == (uint)Gender.FEMALE)
                {
                    rbF.Checked = true;
                }
                else { rbUndefined.Checked = true; }

                btnOK.Enabled = true;

                initMandatory();
            }
            catch (Exception) { System.Windows.Forms.MessageBox.Show("fail to load subject fileds"); }
        }

        private void initStudy(int Selectedrow)
        {
            try
            {
                string Status = "";
                uint StudyID = 0;
                int Used = 0;
                int Index = Selectedrow;
                // A header click gives a negative row index. Nothing is read, and since StudyID
                // stays 0 the subject list is not refreshed.
                if (Index >= 0)
                {
                    // Cell 0 holds the study ID and cell 1 the name. The progress cell must parse
                    // as an integer, or the exception message is shown and the rest of the study
                    // is not loaded.
                    StudyID = Convert.ToUInt32(dataGridStudies.Rows[Index].Cells[0].EditedFormattedValue.ToString());
                    txtStudyName.Text = dataGridStudies.Rows[Index].Cells[1].EditedFormattedValue.ToString();
                    textBoxStSummary.Text = dataGridStudies.Rows[Index].Cells[(int)gridEditDetails.STUDY_SUMMARY].EditedFormattedValue.ToString();
                    Status = dataGridStudies.Rows[Index].Cells[(int)gridEditDetails.STUDY_PROGRESS].Value.ToString();
                    progressBarSubject.Position = Convert.ToInt32(Status);
                    progressBarSubject.Text = progressBarSubject.Position.ToString() + "%";
                    m_CurStID = StudyID;
                }

                if (StudyID > 0)
                {
                    initSubjectList((int)StudyID);
                    foreach (Site_Subject subject in m_Site_Subjects)
                    {
                        Used += subject.Status;
                    }
                } 
            }
            catch(Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        private void dateBirth_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {
            Patient p = new Patient();
            // Only changes made after loading mark the form as edited.
            if (!m_firstTime)
                m_AddEditFlag = (byte)AddEditFlag.Edit;
            if ((!dateBirth.IsNull) && (!dateBirth.Value.Equals("")))
            {
                // A future date is ignored: the age is not recomputed and the mandatory label
                // keeps its colour.
                if ((DateTime)dateBirth.Value <= DateTime.Now)
                {
                    // The year must be strictly later than the default year. Otherwise the age is
                    // cleared.
                    if (dateBirth.RealDateTime.Year > Common.DEFAULTDATETIME.Year)
                    {
                        p.BirthDate = (DateTime)dateBirth.Value;
                        txtAge.Text = p.getAge().ToString();
                        if (lblMandatory_Birth.Visible)
                        {
                            lblMandatory_Birth.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        txtAge.Text = "";
                    }
                }
            }
            else 
            {
                if (lblMandatory_Birth.Visible)
                {
                    lblMandatory_Birth.ForeColor = Color.Red;
                }
            }
        }

        private void dataGridStudies_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Site_Subject subject = new Site_Subject();

                if (m_AddEditFlag > 0)
                {
                    m_AddEditFlag = 0;
                    if (MessageBox.Show(Program.m_FormResources.GetString("STUDYSUBJECT_PROMPT_SAVECHANGES"), Program.m_FormResources.GetString("MESSAGEBOX_CAPTION_WARNING"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        saveSubject();
                    }
                }
                
                // After switching study, every detail pane is reset with zero IDs, and the panel
                // is cleared with an empty subject.
                progressBarSubject.Position = 0;
                initStudy(e.RowIndex);
                initDataGrid(0, 0);
                initQuestionnaire(0, 0);
                initSubjectPanel(subject);
                initPlanTests(0, null);
                initAttachments(0, 0);
                initRemarks(0, 0);
                initVisibleFields();
                toolDeleteSubject.Enabled = false;
                toolEditSubject.Enabled = false;
                // The visit-number column can be edited only when the visit-number field is
                // enabled.
                if (!m_SubjectFields[(int)SubjectFields.VISITNUMBER])
                {
                    colVisit.IsEditable = false;
                }
                else { colVisit.IsEditable = true; }
                // Reset again after the init calls, since the date picker can raise its change
                // event during them and mark the form as edited.
                m_AddEditFlag = 0;                
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        private void initColumnWidthStudy()
        {
 
        }

        private void initializeListSubjects()
        {
            try
            {

                m_listViewSubjects.ClearObjects();

                this.colSubjectID.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).SubjectID);
                };

                this.colSubName.AspectGetter = delegate(object s)
                {
                    string name = ((Site_Subject)s).FirstName + " " + ((Site_Subject)s).LastName;

                    return (name);
                };
                this.colInitials.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Initials);
                };
                this.colSequence.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Sequence);
                };
                this.colRandomization.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Randomization);
                };
                this.colSex.AspectGetter = delegate(object s)
                {
                    // A subject with an undefined sex shows an empty cell.
                    return (((Site_Subject)s).Sex == (uint)Gender.MALE ? Program.m_FormResources.GetString("MALE") : (((Site_Subject)s).Sex == (uint)Gender.FEMALE ? Program.m_FormResources.GetString("FEMALE") : ""));
                };
                this.colAge.AspectGetter = delegate(object s)
                {
                    Patient p = new Patient();
                    // A subject without a birth date shows an age of 0.
                    if (((Site_Subject)s).BirthDate.Year > Common.DEFAULTDATETIME.Year)
                    {
                        p.BirthDate = ((Site_Subject)s).BirthDate;

                        return (p.getAge());
                    }
                    
                    return (0);
                };
                this.colRace.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Race);
                };
                this.colSubjectProgress.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Status);
                };
                this.colWeight.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Weight);
                };
                this.colHeight.AspectGetter = delegate(object s)
                {
                    return (((Site_Subject)s).Height);
                };

                m_listViewSubjects.SetObjects(m_Site_Subjects);

                m_listViewSubjects.ShowGroups = false;
                m_listViewSubjects.OwnerDraw = true;
                m_listViewSubjects.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.None;

                // The status bar shows the number of study rows and the number of subjects in the
                // current study.
                toolStripStatusLabel1.Text = Program.m_FormResources.GetString("STATUS_STUDIES") +" " + dataGridStudies.RowCount + " " + Program.m_FormResources.GetString("STATUS_SUBJECTS") + " " + m_Site_Subjects.Count;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void initializeListRemarks()
        {
            try
            {
                objectListRemarks.ClearObjects();

                this.colRemark.AspectGetter = delegate(object s)
                {
                    return (((ObjectDB)s).Name);
                };
                this.colRemDate.AspectGetter = delegate(object s)
                {
                    return (((ObjectDB)s).CombinedField);
                };

                objectListRemarks.SetObjects(m_ObjectRemarksList);

                objectListRemarks.ShowGroups = false;
                objectListRemarks.OwnerDraw = true;
                objectListRemarks.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.None;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void initializeListAttachments()
        {
            try
            {
                objectListAttachment.ClearObjects();

                this.colAttachment.AspectGetter = delegate(object s)
                {
                    return (((ObjectDB)s).Name);
                };
                this.colAttachDate.AspectGetter = delegate(object s)
                {
                    return (((ObjectDB)s).CombinedField);
                };
                // This method runs on every refresh. Removing the handler first keeps it
                // subscribed once, and removing a handler that is not subscribed does nothing.
                objectListAttachment.DoubleClick -= new EventHandler(objectListAttachment_DoubleClick);
                objectListAttachment.DoubleClick += new EventHandler(objectListAttachment_DoubleClick);

                objectListAttachment.SetObjects(m_ObjectAttachList);
                objectListAttachment.ShowGroups = false;
                objectListAttachment.OwnerDraw = true;
                objectListAttachment.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.None;              
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void objectListAttachment_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                foreach (ObjectDB objAttach in objectListAttachment.SelectedObjects)
                {
                    string pathfile = objAttach.Name;
                    // Name can be a full path that still exists. Otherwise it is treated as a file
                    // name inside the Attachment folder under the data directory.
                    if (!File.Exists(objAttach.Name))
                    {
                        pathfile = Path.Combine(Program.m_DataDir + "\\Attachment\\", objAttach.Name);
                    }
                    int showCmd = (int)ShellExecute.ShowWindowCommands.SW_SHOWNORMAL;
                    int r = (int)ShellApi.ShellExecute(IntPtr.Zero, "open", pathfile, "", "", showCmd);
                    objectListAttachment.DeselectAll();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void objectListAttachment_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            try
            {
                foreach (ObjectDB objAttach in objectListAttachment.SelectedObjects)
                {
                    string pathfile = objAttach.Name;
                    if (!File.Exists(objAttach.Name))
                    {
                        pathfile = Path.Combine(Program.m_DataDir + "\\Attachment\\", objAttach.Name);
                    }
                    int showCmd = (int)ShellExecute.ShowWindowCommands.SW_SHOWNORMAL;
                    int r = (int)ShellApi.ShellExecute(IntPtr.Zero, "open", pathfile, "", "", showCmd);
                    objectListAttachment.DeselectAll();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void objectListPlanTest_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            string dstPath;
            Test Td = new Test();
            dstPath = Program.m_DataDir;

            foreach (PlanTest item in objectListPlanTest.SelectedObjects)
            {
                // Type 0 tests open in the external XML viewer. Quotes are stripped from the path
                // because it is wrapped in quotes on the command line.
                if (item.TestType == 0)
                {
                    dstPath = dstPath + Common.getDirType((int)DocumentType.XML) + item.FileName;
                    Win32.WinExec(Program.m_FDAXMLViewer + " \"" + dstPath.Replace("\"", "") + "\"", (uint)Win32.SW_MAXIMIZE);
                }
                else
                {
                    ListObject listObj = new ListObject();
                    Td.Type = (int)item.TestType;
                    Td.FileName = item.FileName;
                    Td.ID = item.TestID;
                    // review returns false for test types it cannot show.
                    if (!listObj.review(Td))
                    {
                        MessageBox.Show("Unsupported Format");
                    }
                }
                objectListPlanTest.DeselectAll();
            }
        }

		private void splitContainerDetails_SplitterMoved(object sender, SplitterEventArgs e)
		{
			initControlSize();
			// The tab control is kept 40 pixels shorter than the lower panel.
			customTabPatDetails.Height = splitContainerDetails.Panel2.Size.Height - 40;
			splitContainerTests.Size = new System.Drawing.Size(customTabPatDetails.Size.Width, customTabPatDetails.Size.Height - 20);
			objectListPlanTest.Size = new System.Drawing.Size(splitContainerTests.Panel2.Width, splitContainerTests.Panel2.Height - objectListPlanTest.Location.Y - m_SizeSplitLocation);
			initControlTextLocationChanging();
		}
        private void initControlSize()
        {
            int TLP_BORDER_SIZE = 5;
            int MIN_SPLIT_DISTANCE = 0;
            try
            {
                // The study grid and the subject list must both fit, so the required height is the
                // sum of the two panel minimums. For example, 150 + 200 needs at least 350.
                MIN_SPLIT_DISTANCE = splitContainerCenter_Subjects.Panel1MinSize + splitContainerCenter_Subjects.Panel2MinSize;
                if (splitContainerDetails.Panel1.Height >= MIN_SPLIT_DISTANCE)
                {
                    splitContainerCenter_Subjects.Size = new System.Drawing.Size(splitContainerCenter_Subjects.Size.Width, splitContainerDetails.Panel1.Height);
                }
                else
                {
                    splitContainerCenter_Subjects.Size = new System.Drawing.Size(splitContainerCenter_Subjects.Size.Width, MIN_SPLIT_DISTANCE);
                }
                // panel1 takes whatever height is left below the top split panel.
                panel1.Height = splitContainerDetails.Panel1.Height - splitContainerCenter_Subjects.Panel1.Height - panel1.Location.Y;
                m_listViewSubjects.Height = panel1.Height - toolSubject.Height - TLP_BORDER_SIZE;
                dataGridStudies.Height = splitContainerCenter_Subjects.Panel1.Height - dataGridStudies.Location.Y;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        private void splitContainerCenter_Subjects_SplitterMoved(object sender, SplitterEventArgs e)
        {
            initControlSize();
            initControlTextLocationChanging();
        }

        private void Study_Subjects_SizeChanged(object sender, EventArgs e)
        {
            int TLP_BORDER_SIZE = 5;
            int TITLE_VERTICAL_SIZE = 30;            
            int STUDY_VERTICAL_SIZE = 20;
            try
            {

                panelHeader.Size = new System.Drawing.Size(this.Size.Width, panelHeader.Size.Height);
                panelSubject.Size = new System.Drawing.Size(this.Size.Width, panelSubject.Size.Height);

                splitContainerDetails.Size = new System.Drawing.Size(this.Size.Width - splitContainerDetails.Location.X, this.Size.Height - splitContainerDetails.Location.Y);

                panel1.Size = new System.Drawing.Size(splitContainerCenter_Subjects.Panel2.Width - TLP_BORDER_SIZE, splitContainerDetails.Panel1.Height - splitContainerCenter_Subjects.Panel1.Height - panel1.Location.Y);
                // The subject list fills panel1 except for the toolbar and a border margin.
                m_listViewSubjects.Size = new System.Drawing.Size(panel1.Width - TLP_BORDER_SIZE, panel1.Height - toolSubject.Height - TLP_BORDER_SIZE);

                dataGridStudies.Size = new System.Drawing.Size(splitContainerCenter_Subjects.Panel1.Width - STUDY_VERTICAL_SIZE, splitContainerCenter_Subjects.Panel1.Height - dataGridStudies.Location.Y);
                customTabPatDetails.Size = new System.Drawing.Size(splitContainerDetails.Panel2.Size.Width, splitContainerDetails.Panel2.Size.Height - 40);

                // The inner minimums are computed first because the outer Panel1MinSize is their
                // sum. This stops the outer splitter from squeezing the inner one below its own
                // limits.
                splitContainerDetails.Panel2MinSize = customTabPatDetails.MinimumSize.Height + 35;
                splitContainerCenter_Subjects.Panel2MinSize = lblStudyName.Location.Y + toolSubject.Size.Height + m_listViewSubjects.MinimumSize.Height + TITLE_VERTICAL_SIZE;
                splitContainerCenter_Subjects.Panel1MinSize = lblSearch.Location.Y + lblSearch.Height + dataGridStudies.MinimumSize.Height + textBoxStSummary.Height + TITLE_VERTICAL_SIZE;
                splitContainerTests.Panel1MinSize = txt_ID.Location.X + txt_ID.MinimumSize.Width + TITLE_VERTICAL_SIZE;
                splitContainerTests.Panel2MinSize = objectListPlanTest.MinimumSize.Width;
                splitContainerDetails.Panel1MinSize = splitContainerCenter_Subjects.Panel1MinSize + splitContainerCenter_Subjects.Panel2MinSize;

                splitContainerTests.Size = new System.Drawing.Size(customTabPatDetails.Size.Width, customTabPatDetails.Size.Height - STUDY_VERTICAL_SIZE);
                // The plan-test list fills the right-hand test panel below its own top offset.
                objectListPlanTest.Size = new System.Drawing.Size(splitContainerTests.Panel2.Width, splitContainerTests.Panel2.Height - objectListPlanTest.Location.Y - STUDY_VERTICAL_SIZE);
                panelTest.Size = new System.Drawing.Size(splitContainerTests.Panel2.Width, panelTest.Height);

                initControlTextLocationChanging();
                intGridColumnWidth();
                intListViewColumnWidth();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        private void initSite_Subject(ref Site_Subject subject)
        {
            try
            {
                int count = 0;
                // The ID comes from m_SID, set when a subject is loaded into the panel, so the
                // fields are written back under that subject's ID.
                subject.ID = (uint)m_SID;
                subject.SubjectID = txt_ID.Text;
                subject.FirstName = txtFirst.Text;
                subject.LastName = txtLast.Text;
                // An empty picker stores DEFAULTDATETIME, which the load path and the age column
                // read back as "no birth date".
                if (!dateBirth.IsNull && !dateBirth.Text.Equals(""))
                {
                    subject.BirthDate = (DateTime)dateBirth.Value;
                }
                else
                {
                    subject.BirthDate = Common.DEFAULTDATETIME;
                }
                subject.Weight = Convert.ToDouble(txtWeight.Text);
                subject.Height = Convert.ToDouble(txtHeight.Text);
                subject.Initials = txtInitials.Text;
                subject.VisitNumber = txtVisitNum.Text;
                if (comboRace.SelectedItem != null)
                {
                    // Race_ID changes only when the selected item is a select. Otherwise it keeps
                    // whatever value it had.
                    select selRace = comboRace.SelectedItem as select;
                    if (selRace != null)
                    {
                        subject.Race_ID = (int)selRace.Value;
                    }
                }
                subject.Randomization = txtRandomization.Text;
                subject.Sequence = textSequence.Text;
                
                //Gender.Check:
                if (rbF.Checked)
                {
					subject.Sex = (uint)Gender.FEMALE;
                }
                else if (rbM.Checked)
                {
					subject.Sex = (uint)Gender.MALE;
                }
                else { subject.Sex = (uint)Gender.UNDEF; }

                //Calc the subjeect Status from the Tests that done / all tests:
                foreach (PlanTest Plan in m_PlanTestList)
                {
                    // Status is the percentage of plan tests marked DONE, truncated toward zero.
                    // For example, 3 of 4 gives 75 and 2 of 3 gives 66. With no plan tests, Status
                    // keeps its previous value.
                    if (Plan.OptionalValue.Equals("DONE"))
                    {
                        count++;
                    } 
                }
                if (m_PlanTestList.Count() > 0)
                {
                    subject.Status = (int)(((double)count / ((double)m_PlanTestList.Count())) * 100);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

       
	}
}
