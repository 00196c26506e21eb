/*
 * Shows a modal dialog that lists patients from an import file, so the user can pick one or blank
 * out its record. The constructor sets the texts, the layout and the column widths, then loads
 * patient slots through ListObject.initTestFromPatientList and binds the list to the
 * ObjectListView. Typing a code in the text box selects the patient with that exact ID, and each
 * selection change decides whether OK and Delete are enabled. OK copies the selected patient into
 * m_pat for the caller, and Delete clears that patient's section in the INI file given to the
 * constructor and rebinds the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EMSApplication.Properties;
using EvdaTix;
using System.Collections.Generic;

namespace EMSApplication
{
	public class PatientDataExternal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the patients loaded at construction and is the data source of m_listViewPat;
		/// Delete removes entries from it.
		/// </summary>
		private List<Patient> m_PatList;
		/// <summary>
		/// Set only by the OK click, to the selected patient; it stays null if OK is never clicked
		/// with a selection, so the caller reads it after an OK result.
		/// </summary>
		public Patient m_pat;
		/// <summary>
		/// Path passed to the constructor; only btnDelete_Click writes to it.
		/// </summary>
		private string m_iniFile = "";
		private System.ComponentModel.IContainer components = null;
		public BrightIdeasSoftware.ObjectListView m_listViewPat;
		private BrightIdeasSoftware.OLVColumn olvID;
		private BrightIdeasSoftware.OLVColumn olvLast;
		private BrightIdeasSoftware.OLVColumn olvFirst;
		private System.Windows.Forms.TextBox txtSelect;
		private System.Windows.Forms.Label lblSelect;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnSelect;
		
		public PatientDataExternal(string fileName)
		{
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

				initTextsFromResource();
				initControlLocation();
				initColumnWidthPat();

				m_PatList = new List<Patient>();
				// Must run before initializeList, which binds whatever m_PatList holds at that
				// moment.
				readPatientIniFile(fileName);

				initializeList();
				// Both buttons stay disabled until m_listViewPat_SelectionChanged sees a selected
				// patient.
				btnSelect.Enabled = false;
                btnDelete.Enabled = false;
				m_iniFile = fileName;
				// Clicking OK ends the modal dialog with DialogResult.OK; the Click handler still
				// runs and fills m_pat.
				btnSelect.DialogResult = DialogResult.OK;
			}
			catch(Exception ex) { throw ex; }
		}

		private void initTextsFromResource()
		{
			try
			{
				// Form
				this.Text = Program.m_FormResources.GetString("initTextsFromResource_1");

				// Label
				lblSelect.Text = Program.m_FormResources.GetString("initTextsFromResource_2");

				// Buttons
				btnSelect.Text = Program.m_FormResources.GetString("initTextsFromResource_3");
				btnDelete.Text = Program.m_FormResources.GetString("initTextsFromResource_4");
				btnCancel.Text = Program.m_FormResources.GetString("initTextsFromResource_5");

				olvID.Text = Program.m_FormResources.GetString("initTextsFromResource_6");
				olvLast.Text = Program.m_FormResources.GetString("initTextsFromResource_7");
				olvFirst.Text = Program.m_FormResources.GetString("initTextsFromResource_8");
			}
			catch(Exception ex) { throw ex; }
		}

		private void initControlLocation()
		{
			// Panel Buttons
			Program.resizeButtons(panelButtons, false);
			Program.findMaximalXLocation(null, panelButtons);
		}

		private void initColumnWidthPat()
		{
			try
			{
				// listViewPat
				for(int i=0; i<m_listViewPat.Columns.Count; i++)
				{
					// Splits the list width evenly, less 8 pixels per column: 520 / 3 = 173 in
					// integer division, minus 8 gives 165 for each of the three columns.
					m_listViewPat.Columns[i].Width = m_listViewPat.Width/m_listViewPat.Columns.Count - 8;
				}
			}
			catch { }
		}

		private void readPatientIniFile(string fileName)
		{
			Patient pat = null;
			
			try
			{
				uint patientID;
				// Probes slots 0 through 999 inclusive, 1000 calls in all, and reads from
				// Program.m_importFile rather than from fileName.
				for(patientID=0; patientID<=999; patientID++)
				{
					Test tempTest = new Test();
                    
                    try
					{
                        ListObject.initTestFromPatientList(Program.m_importFile, patientID, ref tempTest);

						// A slot counts as empty only when ID number, last name and first name are
						// all empty strings; any one filled field keeps it.
						if(tempTest.PatientProp.IDNumber.Equals("") && 
						   tempTest.PatientProp.LastName.Equals("") &&
						   tempTest.PatientProp.FirstName.Equals(""))
						{
							continue;
						}
						else
						{
							pat = tempTest.PatientProp;
                            m_PatList.Add(pat);
						}
					}
					catch(Exception exMsg)
					{
						// Each failing slot shows its own message box; the loop stops only if the
						// callee left tempTest null, otherwise it goes on to the next slot.
						MessageBox.Show(exMsg.Message);
						if(tempTest == null)
							return;
						else
							continue;
					}
				}
			}
			catch {}
		}

		private void initializeList()
		{
			// list
			m_listViewPat.ClearObjects();

			// Define Columns
			olvID.AspectGetter = delegate(object obj)
			{
				Patient p = (Patient)obj;
				return p.IDNumber;
			};

			olvLast.AspectGetter = delegate(object obj)
			{
				Patient p = (Patient)obj;
				return p.LastName;
			};

			olvFirst.AspectGetter = delegate(object obj)
			{
				Patient p = (Patient)obj;
				return p.FirstName;
			};

			m_listViewPat.SetObjects(m_PatList);
			m_listViewPat.ShowGroups = false;
			m_listViewPat.OwnerDraw = true;
            m_listViewPat.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.None;
		}

		private void m_listViewPat_SelectionChanged(object sender, EventArgs e)
		{
			Patient pat = null;
			try
			{
				// MultiSelect is false, so at most one object is selected; the loop keeps the last
				// one it sees.
				foreach(Patient p in m_listViewPat.SelectedObjects)
				{
					pat = p;
				}
                
                btnSelect.Enabled = false;
                btnDelete.Enabled = false;
                
                if(pat != null)
				{
					btnSelect.Enabled = true;
					btnDelete.Enabled = true;

					// Delete stays enabled unless m_paramDB is 1 and m_type is not "Zentrale".
					if(Program.m_paramDB == 1)
					{
						if(!Program.m_type.Equals("Zentrale"))
							btnDelete.Enabled = false;
					}
				}
			}
			catch {}
		}

		private void txtSelect_TextChanged(object sender, EventArgs e)
		{
			try
			{
				List<Patient> patientList = new List<Patient>();
				patientList.Clear();

                // Selecting an empty list first clears the selection, so text with no match leaves
                // nothing selected.
                m_listViewPat.SelectObjects(patientList);

                // Compares case-sensitively with the typed text minus trailing whitespace; Find
                // returns the first patient whose ID number matches.
                Patient p = m_PatList.Find(delegate(Patient x) { return (x.IDNumber == txtSelect.Text.TrimEnd()); });
				if(p != null)
				{
                    patientList.Add(p);
                    m_listViewPat.SelectObjects(patientList);
				}
			}
			catch(Exception exMsg)
			{ MessageBox.Show(exMsg.Message); }
		}
		
		private void btnSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// With no selection, m_pat keeps whatever value it had before.
				foreach(Patient pat in m_listViewPat.SelectedObjects)
				{
					m_pat = pat;
				}
			}
			catch {}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			ISettings m_fromIni = null;
			Patient pat = null;
			string section = "";

			try
			{
				m_fromIni = new FromIniFile(m_iniFile);

				// delete in ini file
				if(System.IO.File.Exists(m_iniFile))
				{
					foreach(Patient p in m_listViewPat.SelectedObjects)
					{
						pat = p;
					}

					if(pat != null)
					{
						// The section is keyed by pat.ID, not IDNumber; for example, ID 12 gives
						// section "Patient_12".
						section = String.Format("Patient_{0}", pat.ID.ToString());

						// Blanking these three fields matches the all-empty test
						// readPatientIniFile uses to skip a slot.
						m_fromIni.SaveSetting(section, "IDNumber", "");
						m_fromIni.SaveSetting(section, "LastName", "");
						m_fromIni.SaveSetting(section, "FirstName", "");
						m_fromIni.SaveSetting(section, "BirthDate", No.WindowsFirstDate);
						m_fromIni.SaveSetting(section, "TestDate", No.WindowsFirstDate);

						m_fromIni.SaveSetting(section, "Gestosis", No.WindowsFirstDate);
						m_fromIni.SaveSetting(section, "BirthWeight", "0");
						m_fromIni.SaveSetting(section, "BodyWeight", No.WindowsFirstDate);
						m_fromIni.SaveSetting(section, "EDC", No.WindowsFirstDate);

						m_fromIni.SaveSetting(section, "FamilyName", "");
						m_fromIni.SaveSetting(section, "Issue", "");
						m_fromIni.SaveSetting(section, "Pregnancy", "");
						m_fromIni.SaveSetting(section, "Gestation", "");
						m_fromIni.SaveSetting(section, "Description", "");
						m_fromIni.SaveSetting(section, "Reminder", "");
						m_fromIni.SaveSetting(section, "ModifyDate", "");

						// Remove from List
						m_PatList.Remove(pat);

						initializeList();
					}
				}
			}
			catch(Exception exMsg)
			{ MessageBox.Show(exMsg.Message); }
		}
		
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				// btnCancel has no DialogResult, so closing here leaves m_pat untouched.
				Close();
			}
			catch(Exception exMsg)
			{ MessageBox.Show(exMsg.Message); }	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from the
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDataExternal));
            this.txtSelect = new System.Windows.Forms.TextBox();
            this.lblSelect = new System.Windows.Forms.Label();
            this.m_listViewPat = new BrightIdeasSoftware.ObjectListView();
            this.olvID = new BrightIdeasSoftware.OLVColumn();
            this.olvLast = new BrightIdeasSoftware.OLVColumn();
            this.olvFirst = new BrightIdeasSoftware.OLVColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewPat)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSelect
            // 
            this.txtSelect.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.txtSelect.Location = new System.Drawing.Point(6, 29);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(335, 22);
            this.txtSelect.TabIndex = 12;
            this.txtSelect.TextChanged += new System.EventHandler(this.txtSelect_TextChanged);
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lblSelect.Location = new System.Drawing.Point(14, 5);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(221, 16);
            this.lblSelect.TabIndex = 13;
            this.lblSelect.Text = "Auswahl nach Patientencode";
            // 
            // m_listViewPat
            // 
            this.m_listViewPat.AllColumns.Add(this.olvID);
            this.m_listViewPat.AllColumns.Add(this.olvLast);
            this.m_listViewPat.AllColumns.Add(this.olvFirst);
            this.m_listViewPat.AllowColumnReorder = true;
            this.m_listViewPat.CellEditUseWholeCell = false;
            this.m_listViewPat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvID,
            this.olvLast,
            this.olvFirst});
            this.m_listViewPat.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_listViewPat.FullRowSelect = true;
            this.m_listViewPat.GridLines = true;
            this.m_listViewPat.HideSelection = false;
            this.m_listViewPat.Location = new System.Drawing.Point(3, 57);
            this.m_listViewPat.MultiSelect = false;
            this.m_listViewPat.Name = "m_listViewPat";
            this.m_listViewPat.SelectColumnsMenuStaysOpen = false;
            this.m_listViewPat.SelectColumnsOnRightClick = false;
            this.m_listViewPat.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.m_listViewPat.ShowItemToolTips = true;
            this.m_listViewPat.Size = new System.Drawing.Size(520, 541);
            this.m_listViewPat.TabIndex = 11;
            this.m_listViewPat.UseCompatibleStateImageBehavior = false;
            this.m_listViewPat.View = System.Windows.Forms.View.Details;
            this.m_listViewPat.SelectionChanged += new System.EventHandler(this.m_listViewPat_SelectionChanged);
            // 
            // olvID
            // 
            this.olvID.Text = "Code";
            this.olvID.Width = 125;
            // 
            // olvLast
            // 
            this.olvLast.Text = "Lastname";
            this.olvLast.Width = 158;
            // 
            // olvFirst
            // 
            this.olvFirst.Text = "Firstname";
            this.olvFirst.Width = 226;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnSelect);
            this.panelButtons.Location = new System.Drawing.Point(7, 608);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(497, 36);
            this.panelButtons.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(275, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 32);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "      Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDelete.Image = global::EMSApplication.Properties.Resources.user_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(153, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(109, 32);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "      Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSelect.Image = global::EMSApplication.Properties.Resources.Ok_icon;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(37, 2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(109, 32);
            this.btnSelect.TabIndex = 17;
            this.btnSelect.Text = "      OK";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // PatientDataExternal
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 662);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.txtSelect);
            this.Controls.Add(this.m_listViewPat);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 687);
            this.Name = "PatientDataExternal";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Patient identification for external data";
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewPat)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
