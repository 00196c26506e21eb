using System.Threading;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ECGFormats;
using EvdaTix;

namespace EMSApplication
{
	public partial class PatientDet : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnProceed_Click(object sender, EventArgs e)
		{
			int fileType = this.m_fFormat.FileType;
			string text = "";
			string arguments = "";
			string patGDTFileFullPathNSpiro = "";
			try
			{
				string applicationName = Common.getApplicationName(fileType);
				bool flag = applicationName.Equals("");
				if (flag)
				{
					throw new Exception(string.Format(Program.m_FormResources.GetString("ElvevexAppFileAssociatetionIssue"), new object[0]));
				}
				// File types -1, 6, 7, 21, 31 and 28 skip the patient lookup. Every other type
				// requires the patient to exist in the database and passes the user name and
				// patient ID to the launched application.
				bool flag2 = fileType != -1 && fileType != 6 && fileType != 7 && fileType != 21 && fileType != 31 && fileType != 28;
				if (flag2)
				{
					bool flag3 = this.m_fFormat.Patient.isExist(Program.m_db.ConnectionString, 1);
					if (flag3)
					{
						text = string.Format(" /elvevex={0},{1}", Program.m_username, this.m_fFormat.Patient.ID);
					}
					else
					{
						throw new Exception(string.Format(Program.m_FormResources.GetString("ElvevexAppPatConnectionIssue"), this.m_fFormat.Patient.IDNumber + " " + this.m_fFormat.Patient.LastName));
					}
				}
				else
				{
					bool flag4 = fileType == 6;
					if (flag4)
					{
						text = string.Format(" /elvevex={0},{1}", Program.m_username, Program.m_password);
					}
					else
					{
						bool flag5 = fileType == 7 || fileType == 21;
						if (flag5)
						{
							arguments = Program.initNBPNG(this.m_fFormat.Patient, fileType);
							bool flag6 = fileType == 21;
							if (flag6)
							{
								patGDTFileFullPathNSpiro = Program.m_NSPIRO_GDT;
								bool flag7 = !patGDTFileFullPathNSpiro.Equals("");
								if (flag7)
								{
									// The file built by initNBPNG is copied to the configured
									// path, replacing any existing file. The copy happens only
									// when that path is set.
									System.IO.File.Copy(arguments, patGDTFileFullPathNSpiro, true);
								}
							}
						}
					}
				}
				// The command line is the application name followed by the arguments built above.
				// For types 7, 21, 31, 28 and -1 it is the application name alone.
				text = applicationName + text;
				bool flag8 = !text.Equals("");
				if (flag8)
				{
					Win32.WinExec(text, 3u);
				}
				bool flag9 = fileType == 7;
				if (flag9)
				{
					// Type 7 shows a modal message after the launch. It then closes only this
					// form, so the main frame stays open. All other types close both forms.
					ProcessMessageBoxForm processMessageBoxForm = new ProcessMessageBoxForm(this, "")
					{
						lblMessage = 
						{
							Visible = true
						},
						Owner = this
					};
					processMessageBoxForm.ShowDialog();
					processMessageBoxForm.Close();
					base.Close();
				}
				else
				{
					this.close();
					Program.m_mainframe.close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnReview_Click(object sender, EventArgs e)
		{
			this.reviewClicked();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void reviewClicked()
		{
			try
			{
				string query = Program.m_db.getSQLForTest(new object[]
				{
					this.m_fFormat.Patient.IDNumber,
					this.m_fFormat.Patient.LastName,
					this.m_fFormat.Patient.FirstName,
					this.m_fFormat.TestDateTime,
					this.m_fFormat.FileType
				});
				Program.m_db.searchTestsByDate(query);
				Test test = null;
				// Only the first matching test is used.
				foreach (object obj in Program.m_db)
				{
					test = (Test)((ObjectDB)obj);
					break;
				}
				bool flag = test != null;
				if (flag)
				{
					ListObject listObject = new ListObject();
					bool flag2 = listObject.reviewTest(test, this);
					bool flag3 = test.Type == 7;
					if (flag3)
					{
						ProcessMessageBoxForm processMessageBoxForm = new ProcessMessageBoxForm(this, "")
						{
							lblMessage = 
							{
								Visible = true
							},
							Owner = this
						};
						processMessageBoxForm.ShowDialog();
						processMessageBoxForm.Close();
					}
					bool flag4 = flag2;
					// Both forms close only when reviewTest returns true.
					if (flag4)
					{
						this.close();
						Program.m_mainframe.close();
					}
				}
				else
				{
					// The cast picks the constructor overload that takes a Test.
					MessageBoxForm messageBoxForm = new MessageBoxForm((Test)null);
					DialogResult dialogResult = messageBoxForm.ShowDialog();
					// Cancel closes this form and the main frame. Yes closes only this form with
					// an OK result. Any other answer leaves both open.
					bool flag5 = dialogResult == DialogResult.Cancel;
					if (flag5)
					{
						this.close();
						Program.m_mainframe.close();
					}
					else
					{
						bool flag6 = dialogResult == DialogResult.Yes;
						if (flag6)
						{
							this.close();
							base.DialogResult = DialogResult.OK;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPrepare_Click(object sender, EventArgs e)
		{
			try
			{
				int fileType = this.m_fFormat.FileType;
				bool flag = fileType == 6;
				if (flag)
				{
					this.sendToHolterDevice();
					this.close();
				}
				else
				{
					bool flag2 = fileType == 31 || fileType == 28;
					if (flag2)
					{
						// Nothing happens when no patient is set.
						bool flag3 = this.m_pat != null;
						if (flag3)
						{
							// This form is closed before the new dialog opens. Type 31 opens it
							// with mode 3, and type 28 with mode 2.
							this.close();
							short num = 2;
							Fileformat fformat = new Fileformat("", -1);
							fformat.Patient = this.m_pat;
							bool flag4 = fileType == 31;
							if (flag4)
							{
								num = 3;
							}
							PatientDet patientDet = new PatientDet(fformat, num);
							patientDet.ShowDialog();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDownload_Click(object sender, EventArgs e)
		{
			try
			{
				this.close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				this.close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancelReview_Click(object sender, EventArgs e)
		{
			try
			{
				this.close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnReviewUnvisible_Click(object sender, EventArgs e)
		{
			try
			{
				this.reviewClicked();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void onLeaveControl(object sender, EventArgs e)
		{
			try
			{
				// The weight text is rewritten through a number round-trip, formatted in the
				// current culture.
				this.txtWeight.Text = Common.convertStringToDouble(this.txtWeight.Text).ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void onKeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				bool flag = PatientDet.nonNumberEntered;
				if (flag)
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void onKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				PatientDet.nonNumberEntered = false;
				// KeyDown runs before KeyPress and sets the static flag that onKeyPress reads. The
				// flag is shared by every PatientDet instance. Convert.ToChar throws if the
				// culture's separator is longer than one character, and the message box reports
				// that.
				char c = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
				// A decimal key that does not match the culture's separator is suppressed in
				// onKeyPress. With ',' the period keys are blocked, and with '.' the comma key is
				// blocked.
				bool flag = c == ',' && (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod);
				if (flag)
				{
					PatientDet.nonNumberEntered = true;
				}
				else
				{
					bool flag2 = c == '.' && e.KeyCode == Keys.Oemcomma;
					if (flag2)
					{
						PatientDet.nonNumberEntered = true;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPeriod_Click(object sender, EventArgs e)
		{
			int num = 0;
			int num2 = 0;
			int num3 = 5;
			try
			{
				ComboBox[] array = new ComboBox[3];
				for (int i = 0; i < 3; i++)
				{
					array[i] = new ComboBox();
				}
				this.lblStart.Visible = true;
				this.lblEnd.Visible = true;
				this.lblInterval.Visible = true;
				this.lblNum.Visible = true;
				num = this.comboStart.Count<ComboBox>();
				bool flag = num == 0;
				if (flag)
				{
					num2 = 0;
				}
				else
				{
					// A new row goes below the last start combo, plus the 5-pixel gap. If the last
					// row is at y = 0 with height 24, the new row is at y = 29.
					num2 = this.comboStart[num - 1].Location.Y + this.comboStart[num - 1].Height + num3;
				}
				ComboBox[] array2 = array;
				for (int j = 0; j < array2.Length; j++)
				{
					ComboBox comboBox = array2[j];
					comboBox.DropDownStyle = ComboBoxStyle.DropDown;
					comboBox.Bounds = new System.Drawing.Rectangle(0, num2, 78, 24);
					comboBox.BackColor = System.Drawing.Color.White;
					// All three combos in a row share the row index as their TabIndex.
					comboBox.TabIndex = num;
				}
				Button button = new Button();
				Label label = new Label();
				button.Bounds = new System.Drawing.Rectangle(0, num2, 24, 24);
				label.Bounds = new System.Drawing.Rectangle(0, num2, 24, 24);
				button.Click += new EventHandler(this.Bt_Click);
				// Bt_Click reads this TabIndex to know which row to remove.
				button.TabIndex = num;
				button.Image = EMSApplication.Properties.Resources.Close_2_icon;
				// The first entry is the localized "More" text, followed by half-hour steps up to
				// 24 hours.
				array[0].Items.AddRange(new object[]
				{
					Program.m_FormResources.GetString("More"),
					"1:00:00",
					"1:30:00",
					"2:00:00",
					"2:30:00",
					"3:00:00",
					"3:30:00",
					"4:00:00",
					"4:30:00",
					"5:00:00",
					"5:30:00",
					"6:00:00",
					"6:30:00",
					"7:00:00",
					"7:30:00",
					"8:00:00",
					"8:30:00",
					"9:00:00",
					"9:30:00",
					"10:00:00",
					"10:30:00",
					"11:00:00",
					"11:30:00",
					"12:00:00",
					"12:30:00",
					"13:00:00",
					"13:30:00",
					"14:00:00",
					"14:30:00",
					"15:00:00",
					"15:30:00",
					"16:00:00",
					"16:30:00",
					"17:00:00",
					"17:30:00",
					"18:00:00",
					"18:30:00",
					"19:00:00",
					"19:30:00",
					"20:00:00",
					"20:30:00",
					"21:00:00",
					"21:30:00",
					"22:00:00",
					"22:30:00",
					"23:00:00",
					"23:30:00",
					"24:00:00"
				});
				this.comboStart.Add(array[0]);
				this.panelStart.Controls.Add(this.comboStart[num]);
				array[1].Items.AddRange(new object[]
				{
					Program.m_FormResources.GetString("More"),
					"1:00",
					"2:00",
					"3:00",
					"4:00",
					"5:00",
					"6:00",
					"7:00",
					"8:00",
					"9:00"
				});
				this.comboInterval.Add(array[1]);
				this.panelInterv.Controls.Add(this.comboInterval[num]);
				array[2].Items.AddRange(new object[]
				{
					Program.m_FormResources.GetString("More"),
					"1:00:00",
					"1:30:00",
					"2:00:00",
					"2:30:00",
					"3:00:00",
					"3:30:00",
					"4:00:00",
					"4:30:00",
					"5:00:00",
					"5:30:00",
					"6:00:00",
					"6:30:00",
					"7:00:00",
					"7:30:00",
					"8:00:00",
					"8:30:00",
					"9:00:00",
					"9:30:00",
					"10:00:00",
					"10:30:00",
					"11:00:00",
					"11:30:00",
					"12:00:00",
					"12:30:00",
					"13:00:00",
					"13:30:00",
					"14:00:00",
					"14:30:00",
					"15:00:00",
					"15:30:00",
					"16:00:00",
					"16:30:00",
					"17:00:00",
					"17:30:00",
					"18:00:00",
					"18:30:00",
					"19:00:00",
					"19:30:00",
					"20:00:00",
					"20:30:00",
					"21:00:00",
					"21:30:00",
					"22:00:00",
					"22:30:00",
					"23:00:00",
					"23:30:00",
					"24:00:00"
				});
				this.comboEnd.Add(array[2]);
				this.panelEnd.Controls.Add(this.comboEnd[num]);
				this.butDelete.Add(button);
				this.panelButs.Controls.Add(this.butDelete[num]);
				label.Text = (num + 1).ToString();
				this.panelSerial.Controls.Add(label);
				// Panels grow only by the part of the new row that overflows their current height.
				int num4 = num2 + this.comboStart[num].Height - this.panelStart.Height;
				bool flag2 = this.comboEnd.Count > 0;
				if (flag2)
				{
					this.lblNum.Text = this.comboEnd.Count.ToString();
				}
				else
				{
					this.lblNum.Text = "";
				}
				bool flag3 = num4 > 0;
				if (flag3)
				{
					this.panelStart.Size = new System.Drawing.Size(this.panelStart.Size.Width, this.panelStart.Size.Height + num4);
					this.panelInterv.Size = new System.Drawing.Size(this.panelInterv.Size.Width, this.panelInterv.Size.Height + num4);
					this.panelEnd.Size = new System.Drawing.Size(this.panelEnd.Size.Width, this.panelEnd.Size.Height + num4);
					this.panelButs.Size = new System.Drawing.Size(this.panelButs.Size.Width, this.panelButs.Size.Height + num4);
					this.panelSerial.Size = new System.Drawing.Size(this.panelSerial.Size.Width, this.panelSerial.Size.Height + num4);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Bt_Click(object sender, EventArgs e)
		{
			int num = 0;
			int num2 = 0;
			int num3 = 5;
			try
			{
				// The delete button's TabIndex holds its row index. That index is used for all
				// four lists, so they must stay in step and be renumbered after every removal.
				num = ((Button)sender).TabIndex;
				bool flag = num >= 0;
				if (flag)
				{
					this.comboStart.RemoveAt(num);
					this.comboInterval.RemoveAt(num);
					this.comboEnd.RemoveAt(num);
					this.butDelete.RemoveAt(num);
					this.panelStart.Controls.Clear();
					this.panelInterv.Controls.Clear();
					this.panelEnd.Controls.Clear();
					this.panelButs.Controls.Clear();
					this.panelSerial.Controls.Clear();
					num = 0;
					// After a removal, each column is laid out again from y = 0 with a 29-pixel
					// step (24 height plus the 5-pixel gap). Three rows land at y = 0, 29 and 58.
					foreach (ComboBox comboBox in this.comboStart)
					{
						bool flag2 = num == 0;
						if (flag2)
						{
							num2 = 0;
						}
						else
						{
							num2 = num2 + 24 + num3;
						}
						comboBox.Bounds = new System.Drawing.Rectangle(0, num2, 78, 24);
						comboBox.TabIndex = num;
						this.panelStart.Controls.Add(comboBox);
						num++;
					}
					num = 0;
					foreach (ComboBox comboBox2 in this.comboInterval)
					{
						bool flag3 = num == 0;
						if (flag3)
						{
							num2 = 0;
						}
						else
						{
							num2 = num2 + 24 + num3;
						}
						comboBox2.Bounds = new System.Drawing.Rectangle(0, num2, 78, 24);
						comboBox2.TabIndex = num;
						this.panelInterv.Controls.Add(comboBox2);
						num++;
					}
					num = 0;
					foreach (ComboBox comboBox3 in this.comboEnd)
					{
						bool flag4 = num == 0;
						if (flag4)
						{
							num2 = 0;
						}
						else
						{
							num2 = num2 + 24 + num3;
						}
						comboBox3.Bounds = new System.Drawing.Rectangle(0, num2, 78, 24);
						comboBox3.TabIndex = num;
						this.panelEnd.Controls.Add(comboBox3);
						num++;
					}
					num = 0;
					// Serial labels are not kept in a list, so they are recreated and renumbered
					// from 1 here.
					foreach (Button button in this.butDelete)
					{
						Label label = new Label();
						bool flag5 = num == 0;
						if (flag5)
						{
							num2 = 0;
						}
						else
						{
							num2 = num2 + 24 + num3;
						}
						button.Bounds = new System.Drawing.Rectangle(0, num2, 24, 24);
						label.Bounds = new System.Drawing.Rectangle(0, num2, 24, 24);
						label.Text = (num + 1).ToString();
						button.TabIndex = num;
						this.panelButs.Controls.Add(button);
						this.panelSerial.Controls.Add(label);
						num++;
					}
					bool flag6 = this.comboStart.Count > 0;
					if (flag6)
					{
						// The panel height is the last row's y plus 29. For three rows that is 58
						// + 29 = 87.
						int num4 = num2 + 24 + num3;
						this.panelStart.Size = new System.Drawing.Size(this.panelStart.Size.Width, num4);
						this.panelInterv.Size = new System.Drawing.Size(this.panelInterv.Size.Width, num4);
						this.panelEnd.Size = new System.Drawing.Size(this.panelEnd.Size.Width, num4);
						this.panelButs.Size = new System.Drawing.Size(this.panelButs.Size.Width, num4);
						this.panelSerial.Size = new System.Drawing.Size(this.panelSerial.Size.Width, num4);
						// The outer panel shrinks by 24 per removal while it is taller than 90,
						// and never goes below 90.
						bool flag7 = this.panelSpesialPeriod.Size.Height > 90;
						if (flag7)
						{
							this.panelSpesialPeriod.Size = new System.Drawing.Size(this.panelSpesialPeriod.Size.Width, this.panelSpesialPeriod.Size.Height - 24);
						}
						else
						{
							this.panelSpesialPeriod.Size = new System.Drawing.Size(this.panelSpesialPeriod.Size.Width, 90);
						}
						this.lblNum.Text = this.comboEnd.Count.ToString();
					}
					else
					{
						// With the last row gone, the column headers are hidden again.
						this.lblStart.Visible = false;
						this.lblEnd.Visible = false;
						this.lblInterval.Visible = false;
						this.lblNum.Visible = false;
						this.lblNum.Text = "";
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool runTaskForRecorder(string[] str_array)
		{
			int res = -1;
			bool result;
			try
			{
				// The callback stores the task's return value in res. If res is still -1 when
				// checked, no value came back and the result is true. A value of 0 also gives
				// true, any other value gives false, and an exception gives false.
				BackgroundTaskManager.RunBackgroundTask<int>(() => this.initForThread(str_array), delegate(int value)
				{
					res = value;
				});
				bool flag = res != -1;
				if (flag)
				{
					bool flag2 = res == 0;
					if (flag2)
					{
						result = true;
					}
					else
					{
						result = false;
					}
				}
				else
				{
					result = true;
				}
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}
}
