using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EMSApplication.Properties;
using EvdaTix;
using HaspCommon;
using ServiceBrokerListener.Domain;
using Resources = EMSApplication.Properties.Resources;

namespace EMSApplication
{
	public partial class ReviewTests : Form, Interface
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void m_listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = false;
			try
			{
				CheckHasp checkHasp = new MemoHasp();
				// With m_paramDB 0 the selection must pass the HASP check. One selected test whose
				// type has a permitted option is enough, because flag is never set back to false
				// inside the loop. PATIENT rows always pass, and types with no case never set
				// flag.
				if (Program.m_paramDB == 0)
				{
					flag = false;
					foreach (object obj in m_listView.SelectedObjects)
					{
						switch (Common.getStringType(((Test)obj).Type).ToUpper())
						{
							case "ECG":
								if (checkHasp.permitHaspOption(3) == 1)
								{
									flag = true;
								}
								break;
							case "SPIROMETRY":
								if (checkHasp.permitHaspOption(1) == 1)
								{
									flag = true;
								}
								break;
							case "SPIROGRAM":
								if (checkHasp.permitHaspOption(22) == 1 || checkHasp.permitHaspOption(12) == 1 || checkHasp.permitHaspOption(11) == 1)
								{
									flag = true;
								}
								break;
							case "PEF":
								if (checkHasp.permitHaspOption(4) == 1)
								{
									flag = true;
								}
								break;
							case "AMSLER":
								if (checkHasp.permitHaspOption(8) == 1)
								{
									flag = true;
								}
								break;
							case "OXIMETRY":
								if (checkHasp.permitHaspOption(6) == 1)
								{
									flag = true;
								}
								break;
							case "QUESTIONNAIRE":
								if (checkHasp.permitHaspOption(20) == 1)
								{
									flag = true;
								}
								break;
							case "PATIENT":
								flag = true;
								break;
						}
					}

					// No selected test passed, so all eight buttons are disabled and nothing below
					// runs.
					if (!flag)
					{
						enableBar(flag);
						return;
					}
				}

				// The strip is drawn only when m_ViewEcg is 1. toolBarMeas is enabled only when
				// the drawn strip has measurements.
				if (Program.m_ViewEcg == 1)
				{
					drawPicture();
					if (panelDraw.isMeasExists())
					{
						toolBarMeas.Enabled = true;
					}
					else
					{
						toolBarMeas.Enabled = false;
					}
				}

				ListObject listObject = new ListObject(m_listView);
				listObject.selectuUselectClick(selectAllToolStripMenuItem, deselectAllToolStripMenuItem);
				if (m_listView.SelectedObjects.Count == 1)
				{
					propertiesToolStripMenuItem.Enabled = true;
				}
				else
				{
					propertiesToolStripMenuItem.Enabled = false;
				}

				// flag is reused here. It now means that every selected test has a non-empty
				// FileName. One empty name disables the bar but leaves Delete enabled.
				flag = true;
				if (m_listView.SelectedObjects.Count >= 1)
				{
					foreach (object obj2 in m_listView.SelectedObjects)
					{
						if (((Test)obj2).FileName.Equals(""))
						{
							flag = false;
							break;
						}
					}

					enableBar(flag);
					if (!flag)
					{
						toolBarDelete.Enabled = true;
					}
				}
				else
				{
					enableBar(false);
				}

				if (flag)
				{
					// flag is true in this block, so !flag is false, and these lines disable
					// buttons.
					if (m_listView.SelectedObjects.Count > 1)
					{
						toolBarReview.Enabled = !flag;
						toolBarAssign.Enabled = !flag;
					}

					if (Program.m_paramDB == 1 && !Program.m_type.Equals("TypeReview") && !Program.m_type.Equals("TypeReviewAlt"))
					{
						toolBarReview.Enabled = !flag;
					}

					if (Program.m_paramDB == 1 && !Program.m_type.Equals("TypeManage"))
					{
						toolBarDelete.Enabled = false;
						toolBarMove.Enabled = false;
					}
				}

				// These overrides run whether or not flag is set. A matching test disables PDF,
				// Open or Print, but a later test with a PDF report name turns Print back on.
				// toolBarReport is reassigned on every pass, so it follows the last selected test
				// only.
				foreach (object obj3 in m_listView.SelectedObjects)
				{
					Test test = (Test)obj3;
					if (Common.getStringType(test.Type).ToUpper().Equals("SPIROGRAM") || test.Type == 7 || test.Type == 4 || test.Type == 2 || test.Type == 3 || test.Type == 20)
					{
						toolBarPDF.Enabled = false;
					}

					if (Common.getStringType(test.Type).ToUpper().Equals("SPIROGRAM") || Common.getStringType(test.Type).ToUpper().Equals("PATIENT") || test.Type == 4 || test.Type == 2 || test.Type == 3)
					{
						toolBarOpen.Enabled = false;
						toolBarPrint.Enabled = false;
					}

					if (!test.PDFReportName.Equals(""))
					{
						toolBarPrint.Enabled = true;
					}

					if (!Program.isExtForUpdate(Path.GetExtension(test.FileName)))
					{
						toolBarAssign.Enabled = false;
					}

					if (File.Exists(Common.getFullPDFPathName(test.PDFReportName, Program.m_DataDir)))
					{
						toolBarReport.Enabled = true;
					}
					else
					{
						toolBarReport.Enabled = false;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				propertyClick();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				m_listView.SelectAll();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				m_listView.DeselectAll();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int num = 0;
				// m_subItemIndex 8 selects mode 1 and 7 selects mode 2. Any other value keeps mode
				// 0.
				if (m_subItemIndex == 8)
				{
					num = 1;
				}

				if (m_subItemIndex == 7)
				{
					num = 2;
				}

				// Tests accepted so far are collected, so each reload after an OK reselects all of
				// them, not just the latest one.
				List<Test> list = new List<Test>();
				foreach (Test test in m_listView.SelectedObjects)
				{
					AddEdit addEdit = new AddEdit(test, num);
					if (addEdit.ShowDialog() == DialogResult.OK)
					{
						list.Add(test);
						showTests();
						ListObject.selectObjectsTest(list, m_listView, m_TestList);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			string text = "";
			string text2 = "";
			try
			{
				// Buttons are told apart by tooltip text compared with resource strings. Changing
				// either side breaks the dispatch.
				if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarMeas"))
				{
					string measString = panelDraw.getMeasString();
					text = panelDraw.getGlobalMeas();
					text2 = panelDraw.getInterpr();
					new MeasForm(measString, panelDraw.m_lead_Name[panelDraw.m_LeadSyst][Program.m_ViewStripLead], text, text2, panelDraw.getHRString()).ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			try
			{
				// The first matching tooltip wins. A button whose tooltip matches none of these
				// strings does nothing.
				if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarOpen"))
				{
					openClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarCopy"))
				{
					copyMoveClick(true);
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarMove"))
				{
					copyMoveClick(false);
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarDelete"))
				{
					deleteClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarExport"))
				{
					exportClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarPrint"))
				{
					printClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarReview"))
				{
					reviewClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarAssign"))
				{
					reassignClick();
				}
				else if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarPDF"))
				{
					pdfOpen();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pdfOpen()
		{
			try
			{
				int num = 0;
				// The check uses the name returned by getApplicationName(12). If it is empty, the
				// error is thrown before the list is touched.
				if (Common.getApplicationName(12).Equals(""))
				{
					throw new Exception(Program.m_FormResources.GetString("errPdfReaderMissing"));
				}

				ListObject listObject = new ListObject(m_listView);
				num = listObject.viewReportClick();
				// Only codes 22 and 25 become errors. Any other nonzero code falls through to
				// selectSelected like 0 does.
				if (num != 0)
				{
					if (num == 22)
					{
						throw new Exception(Program.m_FormResources.GetString("errReportFileMissing"));
					}

					if (num == 25)
					{
						throw new Exception(Program.m_FormResources.GetString("errReportOpen"));
					}
				}

				selectSelected();
			}
			catch (Exception ex)
			{
				// Only the message is kept. The toolbar handler that calls this shows it.
				throw new Exception(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void uploadRecordToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (object obj in m_listView.SelectedObjects)
				{
					Test test = (Test)obj;
					Program.sendToUpload(test);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelUploadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (object obj in m_listView.SelectedObjects)
				{
					Test test = (Test)obj;
					// updateTestsUploads runs only when the status update returns true. Both calls
					// pass -1.
					if (Program.m_db.updateTestsUploadStatus((int)((ObjectDB)test).ID, -1))
					{
						Program.m_db.updateTestsUploads((int)((ObjectDB)test).ID, -1);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnFields_Click(object sender, EventArgs e)
		{
			try
			{
				new ColumnSelectionForm().OpenOn(m_listView);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void panelFilters_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// The brush is made on every paint with a 90-degree vertical gradient. Any
				// exception is swallowed so a paint error never shows a dialog.
				LinearGradientBrush linearGradientBrush = new LinearGradientBrush(panelFilters.ClientRectangle, SystemColors.Control, SystemColors.ControlLight, 90f, true);
				e.Graphics.FillRectangle(linearGradientBrush, 0, 0, panelFilters.Width, panelFilters.Height);
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void initBroker()
		{
			// Watches NotificationTable in NotificationSchema for inserts, updates and deletes.
			// The handler is attached before Start.
			listener = new SqlDependencyEx(Program.m_db.ConnectionString, Program.m_DataBaseName, "NotificationTable", "NotificationSchema", SqlDependencyEx.NotificationTypes.Insert | SqlDependencyEx.NotificationTypes.Update | SqlDependencyEx.NotificationTypes.Delete, true, 1);
			listener.TableChanged += this.onTableChange;
			listener.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void onTableChange(object sender, SqlDependencyEx.TableChangedEventArgs e)
		{
			try
			{
				// Runs pj as a background task and shows the eMailReceived notification when it
				// completes. Exceptions are dropped.
				BackgroundTaskManager.RunBackgroundTask<int>(pj, delegate(int ret)
				{
					CurrentMessageManager.ShowCurrentNotification(Resources.eMailReceived);
				});
			}
			catch (Exception ex)
			{
				string message = ex.Message;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ComboID_TextChanged(object sender, EventArgs e)
		{
			// While m_firstTimeFlag is set, saved filters are still being restored, so the query
			// is not rebuilt.
			if (!m_firstTimeFlag)
			{
				initSQLString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
