using System;
using System.Data;
using System.IO;
using System.Text;

using System.Windows.Forms;

using EMSDB_dll;

using EvdaTix;
using EMSRES;

using ServiceBrokerListener.Domain;
using ECGFormats;

namespace EMSApplication
{
    public partial class PatientView : Form, Interface
    {
        /// <summary>
        /// upload egz test
        /// </summary>
        private void uploadRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection nothing is sent. An exception stops the loop, so the remaining
                // selected tests are not sent.
                foreach (EvdaTix.Test test in m_listViewTest.SelectedObjects)
                {
                    Program.sendToUpload(test);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// set upload status to cancel upload (-1)
        /// </summary>
        private void cancelUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (EvdaTix.Test test in m_listViewTest.SelectedObjects)
                {
                    // The uploads entry is changed to -1 only when the status update reports
                    // success, so a failed status change leaves it as it was.
                    if(Program.m_db.updateTestsUploadStatus((int)test.ID, -1))
                    Program.m_db.updateTestsUploads((int)test.ID, -1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// init spirometry device and start new test
        /// </summary>
        private void spirometryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String src = "";
            String dest = "";
            try
            {
                // The test starts only when this source file exists and the destination path is
                // set. Otherwise nothing happens and no message is shown.
                src = initNBPNGProgram();
                if (System.IO.File.Exists(src))
                {
                    dest = Program.m_NSPIRO_GDT;
                    if (!dest.Equals(""))
                    {
                        // Any existing file at the destination is replaced.
                        System.IO.File.Copy(src, dest, true); // override
                        // The copy is checked again before the test starts. A missing file raises
                        // a localized error, which is shown below.
                        if (System.IO.File.Exists(dest))
                        {
                            this.startNewTest(21);
                        }
                        else
                        {
                            throw new Exception(
                                String.Format(Program.m_FormResources.GetString("ERROR_FILE_NOT_FOUND"),
                                "COL_SPIRO_CONFIG"));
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
        /// init column patients and open dialog for show / hide columns
        /// </summary>
        private void btnColumns_Click(object sender, EventArgs e)
        {
            try
            {
                BrightIdeasSoftware.ColumnSelectionForm columnS = new BrightIdeasSoftware.ColumnSelectionForm();
                columnS.OpenOn(m_listViewPatient);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// init column tests and open dialog for show / hide columns
        /// </summary>
        private void btnColTests_Click(object sender, EventArgs e)
        {
            try
            {
                BrightIdeasSoftware.ColumnSelectionForm columnS = new BrightIdeasSoftware.ColumnSelectionForm();
                columnS.OpenOn(m_listViewTest);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// set broker event for table changed
        /// </summary>
        public void initBroker()
        {
            // Insert, update and delete on dbo.egzFiles each raise TableChanged.
            listener = new SqlDependencyEx(Program.m_db.ConnectionString,
                                    Program.m_DataBaseName,
                                    "egzFiles",
                                    "dbo", SqlDependencyEx.NotificationTypes.Insert | SqlDependencyEx.NotificationTypes.Update | SqlDependencyEx.NotificationTypes.Delete,
                                    true, 1);

            // The handler is attached before Start, so notifications that arrive once listening
            // begins have a handler.
            listener.TableChanged += new EventHandler<SqlDependencyEx.TableChangedEventArgs>(onTableChange);

            //the method needed to start the service broker
            listener.Start();

        }

        /// <summary>
        /// reload viewRecords-list for new bins
        /// </summary>
        private void onTableChange(object sender, SqlDependencyEx.TableChangedEventArgs e)
        {
            
            try
            {
                // updateTests runs in the background and its result goes to listViewTest. Every
                // change reloads the whole test list.
                BackgroundTaskManager.RunBackgroundTask(() => updateTests(), reload =>
                {
                        listViewTest(reload);
                }
                );
            }
            catch (Exception ex)
            {
                // Errors are caught so they do not escape the notification callback. Nothing is
                // shown to the user.
                string info = ex.Message;
            }
        }

        /// <summary>
        /// init columns patient list and col patient for view
        /// </summary>
        private void PatientView_Shown(object sender, EventArgs e)
        {
            ListObject lo;
            try
            {
                lo = new ListObject(m_listViewPatient);
                // The stored column list is cleared only when initList reports success. On failure
                // it is kept.
                if (lo.initList(m_ListColumnsPatients))
                    m_ListColumnsPatients.Clear();
                lo = new ListObject(m_listViewTest);
                if (lo.initList(m_ListColumnsRecords))
                    m_ListColumnsRecords.Clear();

                // Widths are set after the columns are initialized.
                initColumnWidthPat();
                initColumnWidthTest();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// open dialog for start new test (NBP) for choising device type (NIBP or Oscar2) 
        /// </summary>
        private void initNBPDevice(short deviceType)
        {
            Patient patient = null;
            try
            {
                // The first selected patient with a positive ID is used and the rest are ignored.
                // If there is no such patient, no dialog opens.
                foreach (Patient pat in m_listViewPatient.SelectedObjects)
                {
                    if (pat.ID > 0)
                    {
                        patient=pat;
                        break;
                    }
                }
                if (patient != null)
                {
                    Fileformat egz = new Fileformat("", -1);
                    egz.Patient = patient;
                    PatientDet EMSPopUp = new PatientDet(egz, deviceType);
                    EMSPopUp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// start new test with NBP device
        /// </summary>
        private void nBPOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            initNBPDevice(3);
        }

        /// <summary>
        /// start new test with Oscar2 device
        /// </summary>
        private void oscar2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            initNBPDevice(2);
        }

        /// <summary>
        /// clear components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
