/*
 * Loads and saves the patient form: it sets every caption from Program.m_FormResources, lays out
 * the panels for the form's mode, fills the group or ward combo from the database, shows a
 * patient's data, and on OK checks and stores the edited patient. m_param picks the mode
 * throughout: 0 edits the patient record, 1 lists hospital wards instead of groups, and 2 and 3
 * add the blood-pressure recorder panel whose settings OK also saves. m_pat is shared by all the
 * methods: null means a new patient, initPatient copies it into the fields, and btnOK_Click
 * replaces it with the edited values. m_fFormat, the loaded record's file format, is read by the
 * layout and by setGroup in ward mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

using EMSDB_dll;
using EvdaTix;


namespace EMSApplication
{
	public partial class PatientDet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills every label, tab, button, check box and menu item of the form from the program's
		/// string resources; any error is passed on to the caller.
		/// </summary>
		private void initTextsFromResource()
		{
			try
			{
				lblID.Text = Program.m_FormResources.GetString("idNumber.Text");
				lblMRN.Text = Program.m_FormResources.GetString("medicalRecordNumber_Text");
				lblLast.Text = Program.m_FormResources.GetString("lastName.Text");
				lblFirst.Text = Program.m_FormResources.GetString("firstName.Text");
				lblBirth.Text = Program.m_FormResources.GetString("birthday.Text");
				lblSex.Text = Program.m_FormResources.GetString("sex.Text");
				lblWeight.Text = Program.m_FormResources.GetString("weight.Text");
				lblHeight.Text = Program.m_FormResources.GetString("height.Text");
				lblPhys.Text = Program.m_FormResources.GetString("prescribedBy.Text");
				// In mode 1 the combo holds hospital wards (see initCombo), so the label names the
				// ward instead of the group.
				if (m_param == 1)
				{
					lblGroup.Text = Program.m_FormResources.GetString("lblHospitalWard.Text");
				}
				else
				{
					lblGroup.Text = Program.m_FormResources.GetString("lblGroup.Text");
				}
				lblPhone1.Text = Program.m_FormResources.GetString("phone.Text");
				lblPhone2.Text = Program.m_FormResources.GetString("phone.Text");
				lblFax.Text = Program.m_FormResources.GetString("fax.Text");
				lblEmail.Text = Program.m_FormResources.GetString("email.Text");
				lblAddress.Text = Program.m_FormResources.GetString("address.Text");
				tabAddress.Text = Program.m_FormResources.GetString("address.Text");
				lblMed.Text = Program.m_FormResources.GetString("medications.Text");
				lblOther.Text = Program.m_FormResources.GetString("other.Text");
				lblIndications.Text = Program.m_FormResources.GetString("indications.Text");
				tabOther.Text = Program.m_FormResources.GetString("other.Text");
				lblAge.Text = Program.m_FormResources.GetString("age.Text");

				this.Text = Program.m_FormResources.GetString("lblPatientDet.Text");
				tabPersonal.Text = Program.m_FormResources.GetString("personal.Text");

				btnEdit.Text = Program.m_FormResources.GetString("edit.Text");
				btnClose.Text = Program.m_FormResources.GetString("close.Text");
				rbF.Text = Program.m_FormResources.GetString("f.Text");
				rbM.Text = Program.m_FormResources.GetString("m.Text");
				btnSend.Text = Program.m_FormResources.GetString("btnSend.Text");
				rbUndefined.Text = Program.m_FormResources.GetString("undefined.Text");
				btnExternal.Text = Program.m_FormResources.GetString("btnExternal.Text");
				lblOrder.Text = Program.m_FormResources.GetString("lblOrder.Text");
				btnWorkListSearch.Text = Program.m_FormResources.GetString("btnWorkListSearch.Text");
				btnReview.Text = Program.m_FormResources.GetString("btnReview.Text");
				lblDate.Text = Program.m_FormResources.GetString("lblDate.Text");
				lblType.Text = Program.m_FormResources.GetString("lblType.Text");

				txtMessage.Text = Program.m_FormResources.GetString("txtMessage.Text");
				btnPrepare.Text = Program.m_FormResources.GetString("btnPrepare.Text");
				btnDownload.Text = Program.m_FormResources.GetString("btnDownload.Text");
				btnProceed.Text = Program.m_FormResources.GetString("btnProceed.Text");
				btnChange.Text = Program.m_FormResources.GetString("btnChange.Text");
				txtMessageReview.Text = Program.m_FormResources.GetString("txtMessageReview.Text");
				btnCancelReview.Text = Program.m_FormResources.GetString("cancel.Text");
				btnCancel.Text = Program.m_FormResources.GetString("cancel.Text");
				restToolStripMenuItem.Text = Program.m_FormResources.GetString("lblRest.Text");
				stressToolStripMenuItem.Text = Program.m_FormResources.GetString("lblStress.Text");
				holterToolStripMenuItem.Text = Program.m_FormResources.GetString("lblHolter.Text");
				nBPNGToolStripMenuItem.Text = Program.m_FormResources.GetString("lblNBP.Text");
				spirometryToolStripMenuItem.Text = Program.m_FormResources.GetString("lblSpirometry.Text");
				checkDisplay.Text = Program.m_FormResources.GetString("checkDisplay.Text");
				checkManual.Text = Program.m_FormResources.GetString("checkManual.Text");
				checkAlerts.Text = Program.m_FormResources.GetString("checkAlerts.Text");
				checkDayNight.Text = Program.m_FormResources.GetString("checkDayNight.Text");
				chEvent.Text = Program.m_FormResources.GetString("chEvent.Text");
				chRetry.Text = Program.m_FormResources.GetString("chRetry.Text");
				checkTime.Text = Program.m_FormResources.GetString("checkTime.Text");
				chStart5Minutes.Text = Program.m_FormResources.GetString("chStart5Minutes.Text");
				lbMaxPressure.Text = Program.m_FormResources.GetString("lbMaxPressure.Text");
				lblAwake.Text = Program.m_FormResources.GetString("lblAwake.Text");
				lblAsleep.Text = Program.m_FormResources.GetString("lblAsleep.Text");
				lblBPInterval.Text = Program.m_FormResources.GetString("lblBPInterval.Text");
				btnPeriod.Text = Program.m_FormResources.GetString("btnPeriod.Text");
				lblIntervals.Text = Program.m_FormResources.GetString("lblIntervals.Text");
				lblPeriod.Text = Program.m_FormResources.GetString("lblPeriod.Text");
				lblMaxBPDay.Text = Program.m_FormResources.GetString("lblMaxBPDay.Text");
				lblMaxlBPNight.Text = Program.m_FormResources.GetString("lblMaxlBPNight.Text");

				lblSyst.Text = Program.m_FormResources.GetString("lblSyst.Text");
				labelDiast.Text = Program.m_FormResources.GetString("diast.Text");
				// AddRange appends rather than replaces, so minutes sit at index 0 and seconds at
				// index 1 only when the combo was empty before this call.
				cbIntervals.Items.AddRange(new object[] {
															Program.m_FormResources.GetString("lblMinutes.Text"),
															Program.m_FormResources.GetString("lblSeconds.Text")});
				lblHour.Text = Program.m_FormResources.GetString("LblHour.Text");
			}
			catch (Exception er)
			{
				throw er;
			}
		} // initTextsFromResource()

		#region lanrivia PDA

		#region class Methods

		/// <summary>
		/// Puts the cursor in the ID box for a new patient and in the order box for an existing
		/// one; errors are shown instead of being thrown.
		/// </summary>
		private void PatientDet_Load(object sender, System.EventArgs e)
		{
			try
			{
				if (m_pat == null)
				{
					ActiveControl = txt_ID;
				}
				else
				{
					ActiveControl = textOrder;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		} // PatientDet_Load

		/// <summary>
		/// Sizes and places the panels, then fixes the window size to fit them. The side panels
		/// start 10 pixels right of the patient tab: with tabPatient at X 5 and 400 wide they go to
		/// X 415, and in the plain case the window is 5 + 400 + panelAction.Width + 20 wide and
		/// tabPatient.Y + tabPersonal.Height + 75 high.
		/// </summary>
		private void initControlLocation()
		{
			int deltaW = 10;
			int deltaOrder = 0;
			int deltaBtn = 25;
			int maxW = 0;
			int maxH = 0;

			try
			{
				// Panel patient.
				Program.findMaximalXLocation(null, panelDet);

				// Panel sex.
				Program.findMaximalXLocation(null, panelSex);

				Program.findMaximalXLocation(null, panelDet2);

				Program.resizeGroupBox(0, tabPersonal);
				Program.resizeGroupBox(0, tabAddress);
				Program.resizeGroupBox(0, tabOther);

				tabPatient.Size = new Size(tabPersonal.Width + deltaW, tabPatient.Height);

				// Panel action buttons.
				if ((m_param == 1) || (m_param == 2) || (m_param == 3))
				{
					// When the order panel is shown (modes 1 to 3 with m_paramDB 1), its height is
					// the space the personal page's other controls must move down.
					if (Program.m_paramDB == 1)
					{
						deltaOrder = panelOrder.Height;
					}

				}

				if (deltaOrder > 0)
				{
					foreach (Control ctr_Tab in tabPersonal.Controls)
					{
						// panelDet and panelSex keep their place; every other control of the page
						// moves down below the order panel.
						if ((ctr_Tab.Name != "panelDet") && (ctr_Tab.Name != "panelSex"))
						{
							ctr_Tab.Location = new Point(ctr_Tab.Location.X, ctr_Tab.Location.Y + deltaOrder);
						}
					}
				}

				Program.resizeButtons(panelAction, true, true);
				panelAction.Location = new Point(tabPatient.Location.X + tabPatient.Width + deltaW, panelAction.Location.Y);
				panelNewTest.Location = new Point(tabPatient.Location.X + tabPatient.Width + deltaW, panelNewTest.Location.Y);
				panelReview.Location = new Point(tabPatient.Location.X + tabPatient.Width + deltaW, panelReview.Location.Y);
				panelABPM.Location = new Point(tabPatient.Location.X + tabPatient.Width + deltaW, panelABPM.Location.Y);

				if (deltaOrder > 0)
				{
					// The page grows by the same height before maxH is computed, so the window
					// height includes the order panel.
					tabPersonal.Size = new Size(tabPersonal.Size.Width, tabPersonal.Size.Height + deltaOrder);
				}

				maxH = tabPatient.Location.Y + tabPersonal.Size.Height + (deltaBtn * 3);
				// With no file format, or one whose FileType is -1, the window fits the patient
				// tab and the action panel. With GDT import in mode 1 it fits the new-test panel
				// instead; in any other case Size is left as it was.
				if ((m_fFormat == null) || ((m_fFormat != null) && (m_fFormat.FileType == -1)))
				{
					Size = new Size(tabPatient.Location.X + tabPatient.Width + panelAction.Width + (deltaW * 2), maxH);
				}
				else if ((Program.m_GDTImportEnabled == 1) && (Program.m_GDTMode == 1))
				{
					Program.resizeButtons(panelBtns, false, true);
					Program.findMaximalXLocation(null, panelBtns);

					// The change button is widened to its measured text plus 25 pixels, so
					// translated captions fit.
					maxW = ListObject.MeasureStringWidth(btnChange.Text, btnChange.Font, true);
					btnChange.Size = new Size(maxW + deltaBtn, btnChange.Height);

					Program.resizeButtons(panelButtons, true);
					Program.resizeButtons(panelTests, true);
					
					Size = new Size(tabPatient.Location.X + tabPatient.Width + panelNewTest.Width + (deltaBtn * 2), maxH);
				}

				// In the blood-pressure modes the ABPM panel sits between the patient tab and the
				// action panel, and this width replaces any set above: tab at X 5 and 400 wide,
				// ABPM 300 and action 150 give 5 + 400 + 300 + 150 + 25 = 880.
				if ((m_param == 2) || (m_param == 3))
				{
					Program.resizeGroupBox(0, panelSyst);
					Program.resizeGroupBox(0, panelDia);
					Program.findMaximalXLocation(null, panelBP);

					Program.resizeGroupBox(0, panelHour);
					Program.resizeGroupBox(0, panelInterval);
					Program.resizeGroupBox(0, panelBPMeas);
					Program.resizeGroupBox(0, panelDeviceOptions);

					Program.resizeGroupBox(0, panelOptions);
					Program.resizeGroupBox(0, panelOptions1);

					Program.findMaximalXLocation(null, panelBPMeas);
					Program.findMaximalXLocation(null, panelOptionsAll);
					Program.findMaximalXLocation(null, panelBottons);
					
					Program.resizeGroupBox(0, panelDeviceBP);
					Program.resizeGroupBox(0, panelABPM);

					Program.findMaximalXLocation(null, this);

					panelAction.Location = new Point(tabPatient.Location.X + tabPatient.Width + panelABPM.Width + deltaW, panelAction.Location.Y);
					Size = new Size(tabPatient.Location.X + tabPatient.Width + panelABPM.Width + panelAction.Width + deltaBtn, maxH);
				}

				// The final size becomes the maximum, so the window cannot be stretched beyond the
				// laid-out panels.
				this.MaximumSize = new Size(Size.Width, Size.Height);
			}
			catch (Exception er)
			{
				throw er;
			}
		} // initControlLocation()


		/// <summary>
		/// Moves the cursor to the medications box when the page is entered from outside it.
		/// </summary>
		private void tabOther_Enter(object sender, System.EventArgs e)
		{
			try
			{
				// under Mono the page's Enter also comes when the focus moves between its own fields
				if (!tabOther.ContainsFocus)
					ActiveControl = txtMed;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		} // tabOther_Enter()

		/// <summary>
		/// Moves the cursor to the first phone box when the address page is entered from outside
		/// it.
		/// </summary>
		private void tabAddress_Enter(object sender, System.EventArgs e)
		{
			try
			{
				if (!tabAddress.ContainsFocus)
					ActiveControl = txtPhone1;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		} // tabAddress_Enter()


		/// <summary>
		/// Only a new patient gets the cursor put in the ID box when the personal page is entered.
		/// </summary>
		private void tabPersonal_Enter(object sender, System.EventArgs e)
		{
			try
			{
				if (m_pat == null && !tabPersonal.ContainsFocus)
				{
					ActiveControl = txt_ID;
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		} // tabPersonal_Enter()
		#endregion class Methods

		#region private Methods
		/// <summary>
		/// Refills the combo from the database: HL7 wards in mode 1, all groups (empty filter)
		/// otherwise. A catch-all entry is then appended as the last item: a fixed hospital text in
		/// mode 1, the "all tests" resource text otherwise.
		/// </summary>
		private void initCombo()
		{
			string allText = "The rest of the hospital";

			try
			{
				EMSDB_dll.DataBaseClass dbc = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
				comboGroup.Items.Clear();
				if (m_param == 1)
				{
					dbc.searchHL7Wards();
				}
				else
				{
					allText = Program.m_FormResources.GetString("allTests.Text");

					dbc.searchGroups("");
				}

				dbc.initComboList(comboGroup);
				comboGroup.Items.Add(allText);

				if (m_param == 1)
				{
					// In ward mode no ward is preselected after the refill.
					comboGroup.Text = "";
				}

			}
			catch (Exception er)
			{
				throw er;
			}
		}
		/// <summary>
		/// Shows the patient's group or ward in the combo. In mode 1 it takes HospName from
		/// m_fFormat; otherwise it searches groups by ID (Group 3 gives the filter "Groups.[ID] =
		/// 3"). The loop keeps the last match, and no match leaves the text unchanged. Errors, such
		/// as a null m_fFormat in mode 1, are shown, not thrown.
		/// </summary>
		private void setGroup(Patient pat)
		{
			try
			{
				string sqlText;

				EMSDB_dll.DataBaseClass dbc = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);

				if (m_param == 1)
				{
					comboGroup.Text = m_fFormat.HospName;
				}
				else
				{
					sqlText = String.Format("Groups.[ID] = {0}", pat.Group);
					dbc.searchGroups(sqlText);
					foreach (ObjectDB obj in dbc)
					{
						comboGroup.Text = obj.Name;
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		}
		/// <summary>
		/// true locks the patient fields and false unlocks them: text boxes take the flag as
		/// ReadOnly, while the date picker, combo and radio buttons take its inverse as Enabled.
		/// </summary>
		private void enableFields(bool flag)
		{
			try
			{
				txt_ID.ReadOnly = flag;
				txtMRN.ReadOnly = flag;
				txtFirst.ReadOnly = flag;
				txtLast.ReadOnly = flag;
					
				dateBirth.Enabled = !flag;

				txtWeight.ReadOnly = flag;
				txtHeight.ReadOnly = flag;
				txtAddress.ReadOnly = flag;
				txtEmail.ReadOnly = flag;
				txtFax.ReadOnly = flag;
				txtPhone1.ReadOnly = flag;
				txtPhone2.ReadOnly = flag;
				textOther.ReadOnly = flag;
				txtMed.ReadOnly = flag;
				txtIndications.ReadOnly = flag;
				comboGroup.Enabled = !flag;
				txtPhys.ReadOnly = flag;
				rbF.Enabled = !flag;
				rbM.Enabled = !flag;
				rbUndefined.Enabled = !flag;
							
			}
			catch (Exception er)
			{
				throw er;
			}
		}
		#endregion private Methods
		#region Events
		/// <summary>
		/// Copies m_pat into the fields and returns true; returns false when there is no patient or
		/// any step throws, and the fields filled up to the failure stay filled.
		/// </summary>
		private bool initPatient()
		{
			try
			{
				if (m_pat != null)
				{
					txt_ID.Text = m_pat.IDNumber;
					txtMRN.Text = m_pat.MRNNumber;
					txtFirst.Text = m_pat.FirstName;
					txtLast.Text = m_pat.LastName;
					txtAge.Text = "";

					// The date picker starts empty, and age stays blank unless a birth date is set
					// below.
					dateBirth.IsNull = true;
					dateBirth.Text = "";

					dateBirth.SetVisible(true);
					// Only the year is compared with the default date: a birth date in that year
					// counts as unknown, and the picker stays empty.
					if (m_pat.BirthDate.Year != EvdaTix.Common.DEFAULTDATETIME.Year)
					{
						dateBirth.IsNull = false;
						try
						{
							// A birth date after the picker's MaxDate, or one the picker refuses,
							// leaves the picker empty and the age blank.
							if (m_pat.BirthDate <= dateBirth.MaxDate)
							{
								dateBirth.Value = m_pat.BirthDate;
								txtAge.Text = m_pat.getAge().ToString();
							}
							else
							{
								dateBirth.IsNull = true;
							}
						}
						catch (Exception)
						{
							dateBirth.IsNull = true;
						}

					}
					// Sex 1 is male, 0 female, any other value undefined, the same codes
					// btnOK_Click stores (2 for undefined).
					if (m_pat.Sex == 1)
					{
						rbM.Checked = true;
					}
					else if (m_pat.Sex == 0)
					{
						rbF.Checked = true;
					}
					else
					{
						rbUndefined.Checked = true;
					}
					txtWeight.Text = EvdaTix.Common.convertDoubleToString(m_pat.Weight);
					txtHeight.Text = m_pat.Height.ToString();
					setGroup(m_pat);
					txtAddress.Text = m_pat.Address;
					txtEmail.Text = m_pat.EMail;
					txtFax.Text = m_pat.Fax;
					txtPhone1.Text = m_pat.Phone1;
					txtPhone2.Text = m_pat.Phone2;
					textOther.Text = m_pat.Other;
					txtMed.Text = m_pat.Medications;
					txtIndications.Text = m_pat.Indications;

					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Only mode 0 saves the patient record; modes 2 and 3 save the recorder settings; then the
		/// dialog closes with OK. A failed check or save shows a warning and returns with the
		/// dialog left open; a number that does not parse fails the same way through Convert.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			uint patientId = 0;
			DateTime dateBirthTime = new DateTime();
			EMSDB_dll.DataBaseClass dbClass;
			bool foundMerged = false;
			string sqlText = "";
			Patient origPat = null;
			bool saveProceed = true;
			uint gender = 0;
			double weight = 0;
			uint groupId = 0;
			uint height = 0;
			Patient tmpPatient = null;

			try
			{
				if (m_param == 0)
				{
					try
					{
						string strID = txt_ID.Text.TrimEnd();

						if (m_pat != null)
						{
							patientId = m_pat.ID;
						}
						if (!txtWeight.Text.Equals(""))
						{
							weight = Convert.ToDouble(txtWeight.Text);
						}
						// Weights and heights above 600 are refused; 0 is what an empty box gives.
						if ((weight > 0) && (weight > 600))
						{
							throw new Exception(Program.m_FormResources.GetString("weightNotValid.Text"));
						}
						if (!txtHeight.Text.Equals(""))
						{
							height = Convert.ToUInt32(txtHeight.Text);
						}
						if ((height > 0) && (height > 600))
						{
							throw new Exception(Program.m_FormResources.GetString("heightNotValid.Text"));
						}

						if (!comboGroup.Text.Equals(""))
						{
							// The group is found by the combo's text; an unknown name leaves
							// groupId 0.
							EvdaTix.Group grp = new Group(0, comboGroup.Text);
							if (grp.isExist(Program.m_db.ConnectionString))
							{
								groupId = grp.ID;
							}
						}

						if (rbF.Checked)
						{
							gender = 0;
						}
						else if (rbM.Checked)
						{
							gender = 1;
						}
						else
						{
							gender = 2;
						}

						if (dateBirth.IsNull)
						{
							dateBirthTime = EvdaTix.Common.DEFAULTDATETIME;
						}
						else
						{
							dateBirthTime = (DateTime)dateBirth.Value;
							// The time of day is cut off, so only the date is stored and compared.
							dateBirthTime = new DateTime(dateBirthTime.Year, dateBirthTime.Month, dateBirthTime.Day, 0, 0, 0);
						}

						if (m_pat != null)
						{
							// The old values are kept to detect changes after the save and to
							// delete the old record after a merge.
							origPat = m_pat.clone();
						}

						// m_pat takes the edited values before the checks below, so after a failed
						// check it still holds them.
						m_pat = new Patient(patientId, strID, txtLast.Text.TrimEnd(), txtFirst.Text.TrimEnd(),
							dateBirthTime, gender, weight, height, groupId, txtMed.Text, textOther.Text, txtPhone1.Text, txtPhone2.Text,
							txtFax.Text, txtEmail.Text, txtAddress.Text, txtIndications.Text, txtMRN.Text);
						if (m_pat.getAge() > 120)
						{
							throw new Exception(Program.m_FormResources.GetString("dateNotValid.Text"));
						}

						//Check if patient already exists !
						if ((txtLast.Text.Equals("")) && (txtFirst.Text.Equals("")))
						{
							tmpPatient = new Patient(0, strID, "", "", dateBirthTime, gender, 0, 0, 0,
								"", "", "", "", "", "", "", "", "");
						}
						else
						{
							tmpPatient = new Patient(0, strID, txtLast.Text.TrimEnd(), txtFirst.Text.TrimEnd(),
							dateBirthTime, gender, 0, 0, 0, "", "", "", "", "", "", "", "", "");
						}

						tmpPatient.setParamInitialize(1);
						bool isExist = tmpPatient.isExist(Program.m_db.ConnectionString, 1);

						// A new patient (ID 0) that matches an existing one is refused. An
						// existing patient whose ID was changed (m_idchanged) is offered a merge.
						// A match in any other case goes on to the normal save.
						if (isExist && (patientId == 0))
						{
							throw new Exception(Program.m_FormResources.GetString("patientExists.Text"));
						}
						else if (isExist && m_idchanged)
						{
							MergeForm merge = new MergeForm(tmpPatient);

							if (merge.ShowDialog() == DialogResult.OK)
							{
								// The matching record takes this patient's database ID before its
								// tests are updated. If this ID then has no tests left, the
								// original record is deleted, and foundMerged skips the normal
								// save.
								tmpPatient.ID = m_pat.ID;
								updateTests(tmpPatient, true);

								dbClass = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
								sqlText = dbClass.getSQLForTest(new object[] { m_pat.ID });

								dbClass.searchTests(sqlText);
								if ((dbClass.Count() == 0) && (origPat != null))
								{
									origPat.delete(dbClass.ConnectionString);
								}
								foundMerged = true;
							}
							else
							{
								throw new Exception(Program.m_FormResources.GetString("patientExists.Text"));
							}
						}

						if (!foundMerged)
						{
							dbClass = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);

							sqlText = dbClass.getSQLForTest(new object[] { m_pat.ID, 7 });

							dbClass.searchTests(sqlText);
							// When this search finds tests, the user must confirm; Cancel skips
							// the save, yet the dialog still closes with OK below.
							if ((dbClass.Count() != 0) && (
								MessageBox.Show(Program.m_FormResources.GetString("idDeleteExists.Text"),
								Program.m_FormResources.GetString("caption_question.Text"),
								MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK))
							{
								saveProceed = false;
							}

							if (saveProceed)
							{
								// A refused save shows the warning and leaves the dialog open.
								// After a save the tests are updated only for an existing patient
								// whose data changed.
								if (m_pat.saveToDB(Program.m_db.ConnectionString, 0))
								{
									if ((origPat != null) && (!m_pat.compare(origPat, false)))
									{
										updateTests(m_pat, false);
									}
								}
								else
								{
									throw new Exception(Program.m_FormResources.GetString("patientExistsWarning.Text"));
								}
							}
						}
					}
					catch (Exception er)
					{
						MessageBox.Show(er.Message, Program.m_FormResources.GetString("patientDet.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

				}
				// Modes 2 and 3 save the recorder settings; in those modes the patient record is
				// not saved here.
				if ((m_param == 2) || (m_param == 3))
				{
					saveBPSettings();
				}

				DialogResult = DialogResult.OK;
				Close();
				// Set after Close, so it is true only when every step above succeeded.
				m_okbutton = true;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		} // btnOK_Click()
		#endregion events
	}
}
#endregion lanrivia PDA
