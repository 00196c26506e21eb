using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EvdaTix;
using PresentationControls;

namespace EMSApplication
{
	public partial class StudyView : Form
	{
		public void enablePrereqBar(bool flag)
		{
			toolBarDel.Enabled = flag;
			toolBarAddAnswers.Enabled = flag;
		}

		public void enableStudyBar(bool flag)
		{
			toolBarEdit.Enabled = flag;
			toolBarDelete.Enabled = flag;
		}

		private void initColumnWidthStudy()
		{
			int num = 30;
			int[] array = new int[m_listViewStudy.Columns.Count];
			try
			{
				for (int i = 0; i < m_listViewStudy.Columns.Count; i++)
				{
					// Unsaved column widths stay 0 and are filled from the stored study list
					// values.
					array[i] = 0;
				}

				Program.iniArrayWithData(array, Program.m_StudyListValues);

				ListObject listObject = new ListObject(m_listViewStudy);
				listObject.initializeWidthForColumns(0, array, panelStudies.Width, panelStudies.Width);
				foreach (ColumnHeader column in objectListSites.Columns)
				{
					if (objectListSites.Columns.Count > 0)
					{
						// Columns share the list width minus a 30-pixel margin. For example, a
						// 630-pixel list with 3 columns gives (630 - 30) / 3 = 200 each.
						column.Width = (objectListSites.Width - num) / objectListSites.Columns.Count;
					}
				}

				foreach (ColumnHeader column2 in objectListQuesioneer.Columns)
				{
					if (objectListQuesioneer.Columns.Count > 0)
					{
						column2.Width = (objectListQuesioneer.Width - num) / objectListQuesioneer.Columns.Count;
					}
				}

				foreach (ColumnHeader column3 in objectListPrerequisites.Columns)
				{
					if (objectListPrerequisites.Columns.Count > 0)
					{
						column3.Width = (objectListPrerequisites.Width - num) / objectListPrerequisites.Columns.Count;
					}
				}

				foreach (ColumnHeader column4 in objectListPlanTest.Columns)
				{
					if (objectListPlanTest.Columns.Count > 0)
					{
						column4.Width = (objectListPlanTest.Width - num) / objectListPlanTest.Columns.Count;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			try
			{
				panelStudies.Height = splitContainerStudy.Panel1.Height;
				// Keeps the list 10 pixels clear of the panel bottom. Any layout exception is
				// ignored.
				m_listViewStudy.Height = panelStudies.Size.Height - toolStudy.Height - 10;
			}
			catch
			{
			}
		}

		private void StudyView_SizeChanged(object sender, EventArgs e)
		{
			int num = 50;
			try
			{
				splitContainerStudy.Size = new Size(Size.Width - splitContainerStudy.Location.X, Size.Height - splitContainerStudy.Location.Y);
				panelStudies.Size = new Size(splitContainerStudy.Panel1.Width, splitContainerStudy.Panel1.Height);
				customTabStudy.Size = new Size(splitContainerStudy.Panel2.Size.Width, splitContainerStudy.Panel2.Size.Height);
				// The study list is 30 pixels narrower than its panel and sits 10 pixels above the
				// panel bottom, below the toolbar. For example, a 400x300 panel with a 40-pixel
				// toolbar gives a 370x250 list.
				m_listViewStudy.Size = new Size(panelStudies.Width - 30, panelStudies.Height - toolStudy.Height - 10);
				// The bottom pane never shrinks below the tab control's height plus 70 pixels.
				splitContainerStudy.Panel2MinSize = customTabStudy.Size.Height + 70;
				// The top pane keeps at least the toolbar height plus 100 pixels. A 28-pixel
				// toolbar gives 128.
				splitContainerStudy.Panel1MinSize = toolStudy.Size.Height + num * 2;
				initControlLocation();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void initializeListSites()
		{
			try
			{
				objectListSites.ClearObjects();
				olvName.AspectGetter = (object p) => ((Txp_Site_Subject)p).siteName;
				olvAddress.AspectGetter = (object p) => ((Txp_Site_Subject)p).Site_Address;
				olvTotal.AspectGetter = (object p) => ((Txp_Site_Subject)p).numberOfSubjects;
				// Removing the handler before adding it keeps a single subscription when this
				// initializer runs repeatedly.
				objectListSites.HeaderToolTipShowing -= OnListSitesHeaderToolTipShowing;
				objectListSites.HeaderToolTipShowing += OnListSitesHeaderToolTipShowing;
				objectListSites.CellToolTipShowing -= OnListSitesCellToolTipShowing;
				objectListSites.CellToolTipShowing += OnListSitesCellToolTipShowing;
				objectListSites.CellRightClick -= OnListSitesRightClick;
				objectListSites.CellRightClick += OnListSitesRightClick;
				objectListSites.CellEditUseWholeCell = true;
				objectListSites.UseCellFormatEvents = true;
				// The aspect getters are assigned before SetObjects so the rows are built with
				// them.
				objectListSites.SetObjects(m_ObjectSelectedList);
				objectListSites.ShowGroups = false;
				objectListSites.OwnerDraw = true;
				objectListSites.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void initializeListStudies()
		{
			try
			{
				m_listViewStudy.ClearObjects();
				colStudyID.AspectGetter = (object x) => ((Study)x).StudyID;
				colTitle.AspectGetter = (object x) => ((Study)x).Title;
				colSponsor.AspectGetter = (object x) => ((Study)x).Sponsor;
				colProtocol.AspectGetter = (object x) => ((Study)x).Protocol;
				colStatus.AspectGetter = (object x) => ((Study)x).Status;
				colInvestigator.AspectGetter = (object x) => ((Study)x).Investigator;
				colEnd.AspectGetter = (object x) => ((Study)x).EndDate.Date;
				colStart.AspectGetter = (object x) => ((Study)x).StartDate.Date;
				colAllocation.AspectGetter = (object x) => ((Study)x).AllocationStrategy;
				colClassification.AspectGetter = (object x) => ((Study)x).Classification;
				colPurpose.AspectGetter = (object x) => ((Study)x).Purpose;
				colPhase.AspectGetter = (object x) => ((Study)x).Phase;
				m_listViewStudy.SetObjects(m_StudyList);
				m_listViewStudy.ShowGroups = false;
				m_listViewStudy.OwnerDraw = true;
				m_listViewStudy.CellEditActivation = ObjectListView.CellEditActivateMode.None;
				toolStripStatusLabel1.Text = Program.m_FormResources.GetString("StudyHistory_Label1") + ":\t" + m_StudyList.Count;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void initializeListQuesioneers()
		{
			try
			{
				objectListQuesioneer.ClearObjects();
				colQuestion.AspectGetter = (object p) => ((ObjectDB)p).Name;
				colOption.AspectGetter = (object p) => ((ObjectDB)p).CombinedField;
				objectListQuesioneer.HeaderToolTipShowing -= OnListQuesHeaderToolTipShowing;
				objectListQuesioneer.HeaderToolTipShowing += OnListQuesHeaderToolTipShowing;
				objectListQuesioneer.CellRightClick -= OnListQuesRightClick;
				objectListQuesioneer.CellRightClick += OnListQuesRightClick;
				objectListQuesioneer.SetObjects(m_ObjectQuesioneerList);
				objectListQuesioneer.ShowGroups = false;
				objectListQuesioneer.OwnerDraw = true;
				objectListQuesioneer.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void initializeListPrerequisites()
		{
			try
			{
				objectListPrerequisites.ClearObjects();
				colPQuestion.AspectGetter = (object p) => ((ObjectDB)p).Name;
				colPType.AspectGetter = (object p) => ((ObjectDB)p).CombinedField;
				colPAnswer.AspectGetter = (object p) => ((ObjectDB)p).CombinedField2;
				objectListPrerequisites.HeaderToolTipShowing -= OnPrerequisiteHeaderToolTipShowing;
				objectListPrerequisites.HeaderToolTipShowing += OnPrerequisiteHeaderToolTipShowing;
				objectListPrerequisites.CellRightClick -= OnPrerequisiteCellRightClick;
				objectListPrerequisites.CellRightClick += OnPrerequisiteCellRightClick;
				objectListPrerequisites.SetObjects(m_ObjectPrerequisiteList);
				objectListPrerequisites.ShowGroups = false;
				objectListPrerequisites.OwnerDraw = true;
				objectListPrerequisites.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void initializePlanTest()
		{
			try
			{
				objectListPlanTest.ClearObjects();
				colPlan.AspectGetter = (object x) => ((PlanTest)x).Plan;
				colOptional.AspectGetter = (object x) => ((PlanTest)x).Optional;
				colStage.AspectGetter = (object x) => ((PlanTest)x).Stage;
				colMessage.AspectGetter = (object x) => ((PlanTest)x).Message;
				colTestType.AspectGetter = (object x) => ((PlanTest)x).Test_Type;
				colStartDate.AspectGetter = (object x) => ((PlanTest)x).StartDate;
				colEndDate.AspectGetter = (object x) => ((PlanTest)x).EndDate;
				objectListPlanTest.HeaderToolTipShowing -= OnPlanTestHeaderToolTipShowing;
				objectListPlanTest.HeaderToolTipShowing += OnPlanTestHeaderToolTipShowing;
				objectListPlanTest.CellRightClick -= OnPlanTestCellRightClick;
				objectListPlanTest.CellRightClick += OnPlanTestCellRightClick;
				objectListPlanTest.SetObjects(m_PlanTestList);
				objectListPlanTest.ShowGroups = false;
				objectListPlanTest.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void StudyView_Load(object sender, EventArgs e)
		{
			MaximizeBox = true;
			// under Mono the form is sized before its split container has laid out its panels
			StudyView_SizeChanged(sender, e);
			// Runs after sizing, so the column widths use the final panel widths.
			initColumnWidthStudy();
		}

		private void checkBoxComboSites_CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				ListObject.initText(checkBoxComboSites);
				// The selected list is rebuilt from the checked items. Checked IDs with no match
				// in m_ObjectList are skipped.
				m_ObjectSelectedList.Clear();
				foreach (CheckBoxComboBoxItem checkBoxItem in checkBoxComboSites.CheckBoxItems)
				{
					if (checkBoxItem.Checked)
					{
						ObjectDB objectDB = m_ObjectList.Find(x => x.ID == checkBoxItem.Value);
						if (objectDB != null)
						{
							m_ObjectSelectedList.Add(objectDB);
						}
					}
				}
				initializeListSites();
			}
			catch
			{
			}
		}

		private void toolStudy_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Toolbar buttons are matched by their localized caption, so the resource strings
				// here must match the captions set on the buttons.
				if (e.Button.Text == Program.m_FormResources.GetString("StudyBar_Edit"))
				{
					enableStudyPanel(flag: true);
					// With several rows selected, m_CurStudy ends up as the last selected study.
					foreach (Study selectedObject in m_listViewStudy.SelectedObjects)
					{
						m_CurStudy = selectedObject;
					}
					m_AddEditFlag = 2;
				}

				if (e.Button.Text == Program.m_FormResources.GetString("Users_add_user"))
				{
					Study study = new Study();
					List<Study> list = new List<Study>();
					Study existingStudy = null;
					int num = 1;
					do
					{
						study.StudyID = "A" + num;
						existingStudy = m_StudyList.Find(x => x.StudyID == study.StudyID);
						num++;
					}
					while (existingStudy != null);
					m_StudyList.Add(study);
					initializeListStudies();
					list.Add(study);
					m_CurStudy = study;
					ListObject.selectObjectsStudy(list, m_listViewStudy, m_StudyList);
					initStudyPanel(study);
					enableStudyPanel(flag: true);
					customTabStudy.SelectedTab = tabGeneral;
					m_AddEditFlag = 1;
				}

				if (e.Button.Text == Program.m_FormResources.GetString("Users_delete_user"))
				{
					foreach (Study selectedObject2 in m_listViewStudy.SelectedObjects)
					{
						// Confirmation is asked once per selected study, and each one is handled
						// on its own.
						if (MessageBox.Show(Program.m_FormResources.GetString("RootWindow_confirm4"), Program.m_FormResources.GetString("RootWindow_confirm5"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
						{
							// Deletion marks the record with Deleted = 1 and writes it back
							// through insertStudy instead of removing it. initializeStudyList then
							// reloads the list.
							selectedObject2.Deleted = 1;
							Program.m_db.insertStudy(selectedObject2);
							initializeStudyList();
						}
					}
				}

				if (e.Button.Text == Program.m_FormResources.GetString("SiteBar_Sites"))
				{
					// This button only supplies the bounds the popup opens at. The position is
					// offset from the export toolbar and the main frame's toolbar height.
					Button button = new Button();
					m_complex = new PopupControl.Popup(m_complexPopup = new ComplexPopup());
					m_complex.Resizable = true;
					button.SetBounds(m_btn.Width + panel1.Location.X + toolBarExport.Rectangle.X + 50, 50 + Program.m_mainframe.toolBarMain.Height + panel1.Location.Y + toolBarExport.Rectangle.Height, 5, 5);
					m_complex.Show(button);
					foreach (Study selectedObject3 in m_listViewStudy.SelectedObjects)
					{
						// Site/subject data is loaded for each selected study before the popup's
						// site list is filled from the database.
						Program.m_db.getSites_Subjects((int)selectedObject3.ID, "");
						m_complexPopup.initSiteList(this, Program.m_db);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tabGeneral_Click(object sender, EventArgs e)
		{
		}

		private void btnAddQuesioneer_Click(object sender, EventArgs e)
		{
			ObjectDB objectDB = new ObjectDB();
			ObjectDB objectDB2 = null;
			try
			{
				// An empty question is ignored without a message.
				if (!textQuestion.Text.Equals(""))
				{
					Property property = new Property(textQuestion.Text, 9);
					property.ID = m_CurStudy.ID;
					// Duplicates are checked case-insensitively against the local list and also
					// against the database. A name already present in either one is rejected.
					objectDB2 = m_ObjectQuesioneerList.Find(x => string.Compare(x.Name, textQuestion.Text, StringComparison.OrdinalIgnoreCase) == 0);
					if (!Program.m_db.isPropertyExist(property, property.Param) && objectDB2 == null)
					{
						objectDB.Name = textQuestion.Text;
						m_ObjectQuesioneerList.Add(objectDB);
						initializeListQuesioneers();
						textQuestion.Text = "";
					}
					else
					{
						MessageBox.Show(Program.m_FormResources.GetString("StatusText29"));
					}
				}
			}
			catch
			{
			}
		}

		private void objectListQuesioneer_CellEditFinishing(object sender, CellEditEventArgs e)
		{
			try
			{
				if (e.Column.Text != Program.m_FormResources.GetString("ObjectView_Type"))
				{
					return;
				}

				// The combo's handler is unhooked before the editor is discarded, so it can no
				// longer overwrite m_selectedSubject.
				if (e.Control.GetType().Equals(typeof(ComboBox)))
				{
					((ComboBox)e.Control).SelectedIndexChanged -= cb_SelectedIndexChanged;
				}

				((ObjectListView)sender).RefreshItem(e.ListViewItem);
				// Cancelling stops ObjectListView from writing the editor's value back itself. The
				// value is applied by hand below from m_selectedSubject.
				e.Cancel = true;
				ListViewItem olvi = e.ListViewItem;
				int subItemIndex = e.SubItemIndex;
				ObjectDB objectDB = m_ObjectQuesioneerList.Find(x => x.Equals(olvi.Tag));
				if (objectDB != null)
				{
					if (e.Column.Text == Program.m_FormResources.GetString("ObjectView_Type") && !m_selectedSubject.Equals(""))
					{
						objectDB.CombinedField = m_selectedSubject;
						// Sub-item 1 is the Type column. The cell text is set directly because the
						// edit was cancelled.
						olvi.SubItems[1].Text = m_selectedSubject;
						// Only the numeric types INTEGER and NUMBER turn on the answer controls.
						if (objectDB.CombinedField == "INTEGER" || objectDB.CombinedField == "NUMBER")
						{
							toolBarAdd.Enabled = true;
							enableAnswers(flag: true, 1);
						}
					}
					if (!m_selectedSubject.Equals(""))
					{
						// Cleared after use so the next edit does not pick up a value chosen in an
						// earlier one.
						m_selectedSubject = "";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void objectListPrerequisites_CellEditFinishing(object sender, CellEditEventArgs e)
		{
			try
			{
				// Only the Type and Answer columns are processed. Edits to any other column are
				// left to ObjectListView.
				if (e.Column.Text != Program.m_FormResources.GetString("ObjectView_Type") && e.Column.Text != Program.m_FormResources.GetString("Column_Answer"))
				{
					return;
				}

				if (e.Control.GetType().Equals(typeof(ComboBox)))
				{
					((ComboBox)e.Control).SelectedIndexChanged -= cb_SelectedIndexChanged;
				}

				((ObjectListView)sender).RefreshItem(e.ListViewItem);
				e.Cancel = true;
				ListViewItem olvi = e.ListViewItem;
				int subItemIndex = e.SubItemIndex;
				ObjectDB objectDB = m_ObjectPrerequisiteList.Find(x => x.Equals(olvi.Tag));
				if (objectDB != null)
				{
					if (e.Column.Text == Program.m_FormResources.GetString("ObjectView_Type"))
					{
						if (!m_selectedSubject.Equals(""))
						{
							objectDB.CombinedField = m_selectedSubject;
							olvi.SubItems[1].Text = m_selectedSubject;
							if (objectDB.CombinedField == "INTEGER" || objectDB.CombinedField == "NUMBER")
							{
								toolBarAddAnswers.Enabled = true;
								enableAnswers(flag: true, 0);
							}
						}
					}
					else if (e.Column.Text == Program.m_FormResources.GetString("Column_Answer") && !m_selectedSubject.Equals(""))
					{
						objectDB.CombinedField2 = m_selectedSubject;
						// Sub-item 2 is the Answer column.
						olvi.SubItems[2].Text = m_selectedSubject;
					}
					if (!m_selectedSubject.Equals(""))
					{
						m_selectedSubject = "";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			m_selectedSubject = comboBox.Text;
		}

		private void cb_TypeSelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedItem is select)
			{
				select select = (select)comboBox.SelectedItem;
				m_selectedSubject = select.Value.ToString();
				// Picking "Plan Test Message" asks for the text and applies it as the message of
				// every selected plan test.
				if (select.Text.Equals("Plan Test Message"))
				{
					AddEdit addEdit = new AddEdit("", 20, null);
					if (addEdit.ShowDialog() == DialogResult.OK)
					{
						foreach (PlanTest selectedObject in objectListPlanTest.SelectedObjects)
						{
							selectedObject.Message = addEdit.Name;
						}
					}
				}
			}
		}

		private void ct_TextChanged(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			m_selectedSubject = control.Text;
		}

		private void objectListQuesioneer_CellEditStarting(object sender, CellEditEventArgs e)
		{
			string[] array = null;
			try
			{
				if (e.Column.Text == Program.m_FormResources.GetString("ObjectView_Type"))
				{
					array = getOptionalTypes();
					if (array != null)
					{
						initCombo(sender, e, array);
					}
				}
				else
				{
					// Columns other than Type get a disabled text box, so they cannot be edited.
					Control control = null;
					control = new TextBox();
					control.Enabled = false;
					control.Bounds = e.CellBounds;
					control.Font = ((ObjectListView)sender).Font;
					control.Tag = e.RowObject;
					e.Control = control;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void StudyView_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_btn.ForeColor = System.Drawing.Color.Black;
			try
			{
				if (Program.m_AutoSaveSettings == 1 && Program.m_paramDB == 1)
				{
					// Widths are saved only when auto-save is on and m_paramDB is 1.
					Program.m_StudyListValues = Program.getListWidthValues(m_listViewStudy, m_MaxWidth);
					if (Program.m_paramDB == 1)
					{
						saveSettingsForUser();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void saveSettingsForUser()
		{
			ISettings settings = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, Program.m_UID);
			if (settings != null)
			{
				settings.SaveSetting("MedUserConfigView", "StudyListWidth", Program.m_StudyListValues);
			}
		}

		private void initCombo(object sender, CellEditEventArgs e, string[] strValues)
		{
			try
			{
				ComboBox comboBox = new ComboBox();
				comboBox.Bounds = e.CellBounds;
				// With no sender the combo keeps its default font.
				if (sender != null)
				{
					comboBox.Font = ((ObjectListView)sender).Font;
				}
				// DropDownList limits the choice to the listed values, so m_selectedSubject only
				// receives one of them.
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox.Items.AddRange(strValues);
				comboBox.SelectedIndexChanged += cb_SelectedIndexChanged;
				comboBox.Tag = e.RowObject;
				e.Control = comboBox;
			}
			catch (Exception)
			{
			}
		}

		private string[] getAnswers(Question q1)
		{
			int num = 0;
			string[] result = null;
			if (q1 != null)
			{
				// The result has exactly q1.Count entries. A null question yields null rather than
				// an empty array.
				result = new string[q1.Count];
				for (; num < q1.Count; num++)
				{
					result[num] = q1[num].Q_Answer;
				}
			}
			return result;
		}
	}
}
