using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ECGFormats;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>
    /// To get the patient id and excute test, like Holter test and worlklis; 
    /// </summary>
    public partial class PatDetails : Form
    {
        /// <summary>
        /// Stays null until a lookup succeeds and the patient is saved. The test menu handlers rely
        /// on this.
        /// </summary>
        private Patient m_pat = null;
        public PatDetails()
        {
            try
            {
                InitializeComponent();
                this.initTextsFromResource();
                this.initControlLocation();
                // Clears the designer placeholder text "Message".
                this.lblMessage.Text = "";
            }
            catch (Exception ex)
            {
                // A failure while building the form is only shown. The form is still created with
                // whatever texts and layout were already applied.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// init a form's texts from resource file
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                this.rbF.Text = Program.m_FormResources.GetString("EMSGUITablets_FemaleShort");
                this.rbM.Text = Program.m_FormResources.GetString("EMSGUITablets_MaleShort");
                this.rbUndefined.Text = Program.m_FormResources.GetString("EMSGUITablets_UnStated");
                this.btnClose.Text = Program.m_FormResources.GetString("EMSGUITablets_Close");


                this.lblLast.Text = Program.m_FormResources.GetString("EMSGUITablets_LastNameCol");
                this.lblFirst.Text = Program.m_FormResources.GetString("EMSGUITablets_FirstNameCol");
                this.lblBirth.Text = Program.m_FormResources.GetString("EMSGUITablets_DateBirthCol");
                this.lblSex.Text = Program.m_FormResources.GetString("EMSGUITablets_Sex");
                this.lblID.Text = Program.m_FormResources.GetString("EMSGUITablets_IDNumCol");
                this.lblMRN.Text = Program.m_FormResources.GetString("EMSGUITablets_MRNNumberCol");
                this.lblAge.Text = Program.m_FormResources.GetString("EMSGUITablets_AgeCol");
                this.btnGet.Text = Program.m_FormResources.GetString("EMSGUITablets_Get");
                this.buttonTest.Text = Program.m_FormResources.GetString("EMSGUITablets_GoTest");
                this.btnClear.Text = Program.m_FormResources.GetString("EMSGUITablets_Clear");

                this.Text = Program.m_FormResources.GetString("EMSGUITablets_PatDetails");
                this.restToolStripMenuItem.Text = Program.m_FormResources.GetString("EMSGUITablets_RestTest");
                this.stressToolStripMenuItem.Text = Program.m_FormResources.GetString("EMSGUITablets_StressTest");
                this.holterToolStripMenuItem.Text = Program.m_FormResources.GetString("EMSGUITablets_HolterTest");
                this.nBPNGToolStripMenuItem.Text = Program.m_FormResources.GetString("EMSGUITablets_NBPNGTest");
                this.spirometryToolStripMenuItem.Text = Program.m_FormResources.GetString("EMSGUITablets_SpirometryTest");
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining text assignments and is handled by the
                // constructor.
                throw ex;
            }
        }

        /// <summary>
        /// init the form control locations
        /// </summary>
        private void initControlLocation()
        {
            int width = 0;
            int width_add = 30;
            int devide = 5;

            try
            {
                // resize the all detail's controls
                Program.findMaximalXLocation(null, this.panelAge);
                Program.findMaximalXLocation(null, this.panelSex);
               
                Program.resizeGroupBox(0, this.panelDetails);

                // Rows are re-flowed after translation because auto-sized labels and radio buttons
                // change width. With the designer sizes, dateTimeBirth at X 1, width 100, puts
                // lblAge at 106. lblAge's width of 33 then puts txtAge at 144.
                this.lblAge.Location = new System.Drawing.Point(this.dateTimeBirth.Location.X + this.dateTimeBirth.Width + devide, this.lblAge.Location.Y);
                this.txtAge.Location = new System.Drawing.Point(this.lblAge.Location.X + this.lblAge.Width + devide, this.txtAge.Location.Y);
                // The same 5 px gap applies to the sex row. rbM at X 4, width 37, puts rbF at 46.
                // rbF's width of 34 puts rbUndefined at 85.
                this.rbF.Location = new System.Drawing.Point(this.rbM.Location.X + this.rbM.Width + devide, this.rbM.Location.Y);
                this.rbUndefined.Location = new System.Drawing.Point(this.rbF.Location.X + this.rbF.Width + devide, this.rbM.Location.Y);

                // resize the buttons and all controls
                Program.resizeButtons(this.panelButtons, true);
                Program.findMaximalXLocation(null, this.groupData);
                Program.resizeGroupBox(0, this.groupData);
                Program.resizeButtons(this.panelAction, true);
                Program.findMaximalXLocation(null, this.panelAll);

                // reset the maximal size of all controls
                Program.resizeGroupBox(0, this.panelAll);

                // last line message width control
                width = this.lblMessage.Width;
                // The form width follows the wider of the message box and the main panel, plus a
                // 30 px margin. With the designer sizes 636 and 627, the result is 666.
                if (this.panelAll.Width > width)
                {
                    width = this.panelAll.Width;
                }

                // This replaces the designer maximum width, and because Size is set to the
                // maximum, the form opens at its widest.
                this.MaximumSize = new Size(width + width_add, this.Size.Height);
                this.Size = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
                this.ActiveControl = this.txtID;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Editing the ID clears the displayed patient fields, so details from the previous
                // lookup are not shown next to a new ID.
                this.txtLast.Text = "";
                this.txtFirst.Text = "";
                this.dateTimeBirth.Text = "";
                this.dateTimeBirth.ResetText();
                this.rbF.Checked = false;
                this.rbM.Checked = false;
                this.rbUndefined.Checked = false;
                this.txtAge.Text = "";
                this.lblMessage.Text = "";
            }
            catch { }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // patient object for sending rmessage. containing the front part
            Patient pat = new Patient();

            // the database pat object
            Patient dbPat = new Patient();

            try
            {
                string message_control_id = "";
                string errorMessage = "";
                string sqlStr = "";

                // init pat values
                pat.LastName = this.txtLast.Text;
                pat.FirstName = this.txtFirst.Text;
                dbPat.IDNumber = pat.IDNumber = this.txtID.Text;
                // Timestamp down to ten-thousandths of a second (18 digits). It is the key that
                // pairs the request with its reply.
                message_control_id = DateTime.Now.ToString("yyyyMMddHHmmssffff");

                // needs id, or first and last name
                if (pat.IDNumber.Equals("") && pat.LastName.Equals("") && pat.FirstName.Equals(""))
                {
                    throw new Exception(Program.m_FormResources.GetString("EMSErrorsCodes_3246"));
                }

                // init the db object
                EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);

                // make the prog for "When it's over with, like short task, then in the UI thread "give the user the result."
                Func<Int16> longTask = () =>
                {
                    Int16 result = 0;
                    UInt16 i = 0;

                    // send the message
                    if (db.sendPatientDetailsMessage(pat, message_control_id, ref errorMessage))
                    {
                        // wait an answer message, 12 tries 5 seconds apart
                        for (i = 0; i < 12; i++)
                        {
                            int messageSearchResult = 0;

                            // worklist or rpc
                            if (Program.m_WorkListMode == 1)
                            {
                                // the searching was in view table TABLETS
                                try
                                {
                                    Patient dbP = new Patient();
                                    dbP.IDNumber = this.txtID.Text.Trim();
                                    sqlStr = Program.m_db.getSQLByPatient(dbP, true);
                                    Program.m_db.searchPatients(sqlStr);

                                    // only one record
                                    foreach (ObjectDB item in Program.m_db)
                                    {
                                        dbPat = item as Patient;
                                        result = 1;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    errorMessage = exc.Message;
                                    result = 2;
                                }
                            }
                            else
                            {
                                messageSearchResult = db.getPatientDetailsMessage(ref dbPat, message_control_id, ref errorMessage);

                                // 0 means the reply arrived, and 3 or 4 end the polling as
                                // failures. Any other value keeps the loop waiting.
                                if (messageSearchResult == 0)
                                {
                                    result = 1;
                                }

                                if ((messageSearchResult == 3) || (messageSearchResult == 4))
                                {
                                    result = 2;
                                }
                            }

                            if (result > 0) break;
                            System.Threading.Thread.Sleep(5000);
                        }
                        if (result == 0) result = 2;
                    }
                    else
                    {
                        result = 3;
                    }

                    return result;
                };

                // initial state
                this.btnGet.Enabled = false;
                this.buttonTest.Enabled = false;
                this.btnClear.Enabled = false;
                this.txtID.ReadOnly = true;
                this.lblMessage.Text = Program.m_FormResources.GetString("EMSGUITablets_SearchPatientDetailsContinue");

                BackgroundTaskManager.RunBackgroundTask<Int16>(
                    longTask,
                    result =>
                    {
                        try
                        {
                        if (result == 1)
                        {
                            // the TYPE sex 0:F/1:M/2:Undef
                            uint bType = 0;
                            DateTime dt = new DateTime();

                            // last name 
                            // first name
                            // IDNumber
                            // MRNNumber
                            this.txtLast.Text = dbPat.LastName;
                            this.txtFirst.Text = dbPat.FirstName;
                            this.txtMRN.Text = dbPat.MRNNumber;
                            this.rbUndefined.Checked = true;
                            bType = 2;

                            // Sex
                            if (dbPat.Sex == 1)
                            {
                                this.rbM.Checked = true;
                                this.rbUndefined.Checked = false;
                                bType = 1;
                            }

                            if (dbPat.Sex == 0)
                            {
                                this.rbF.Checked = true;
                                this.rbUndefined.Checked = false;
                                bType = 0;
                            }

                            this.txtID.Text = dbPat.IDNumber;

                            // Age
                            if (dbPat.BirthDate.Year != Common.DEFAULTDATETIME.Year)
                            {
                                try
                                {
                                    this.dateTimeBirth.Text = string.Format(Program.m_FormResources.GetString("EMSGUITablets_DateTimePattern1"), dbPat.BirthDate);
                                }
                                catch
                                {
                                    throw new Exception(Program.m_FormResources.GetString("EMSErrorsCodes_10253"));
                                }
                                this.txtAge.Text = dbPat.getAge().ToString();
                            }
                            else
                            {
                                this.txtAge.Text = "";
                            }

                            if (this.dateTimeBirth.Text.Trim().Equals(""))
                            {
                                dt = Common.DEFAULTDATETIME;
                            }
                            else
                            {
                                try
                                {
                                    dt = dbPat.BirthDate;
                                }
                                catch
                                {
                                    throw new Exception(Program.m_FormResources.GetString("EMSErrorsCodes_10253"));
                                }
                                // Drops the time of day, so the saved birth date is always at
                                // midnight.
                                dt = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                            }

                            // check if a patient is exist or not
                            pat = new Patient(0,
                                        this.txtID.Text,
                                        "",
                                        "",
                                        dt,
                                        bType,
                                        0, 0,
                                        0,
                                        "", "", "", "", "", "", "", "", "");

                            // A match that comes back with ID 0 stops here. No test can start,
                            // because m_pat stays as it was and buttonTest stays disabled.
                            if (pat.isExist(Program.m_db.ConnectionString, 1) &&
                                (pat.ID == 0))
                            {
                                throw new Exception(Program.m_FormResources.GetString("StaffJustHaveOne"));
                            }

                            // Only here does the form get a patient to test. It is saved before
                            // buttonTest is enabled, so a test is never offered for an unsaved
                            // record.
                            this.m_pat = new Patient(
                                0,
                                this.txtID.Text,
                                this.txtLast.Text,
                                this.txtFirst.Text,
                                dt,
                                bType,
                                0, 0,
                                0,
                                "", "", "", "", "", "", "", "", "");
                            this.m_pat.saveToDB(Program.m_db.ConnectionString);

                            this.buttonTest.Enabled = true;

                            this.lblMessage.Text = Program.m_FormResources.GetString("EMSGUITablets_SearchPatientDetailsEnd");
                        }
                        else if (!errorMessage.Equals(""))
                        {
                            this.lblMessage.Text = errorMessage;
                        }
                        else if (result == 2)
                        {
                            this.lblMessage.Text = Program.m_FormResources.GetString("EMSGUITablets_SearchPatientDetailsTimeoutError");
                        }
                        else
                        {
                            this.lblMessage.Text = Program.m_FormResources.GetString("EMSGUITablets_SearchPatientDetailsError");
                        }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message);
                        }
                        // Runs whether the lookup succeeded, failed or threw, so the user can
                        // always reset the form.
                        this.btnClear.Enabled = true;
                    });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void restToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_pat != null)
                {
                    // Disabled first so the split button cannot open the menu again while a test
                    // is starting.
                    this.buttonTest.Enabled = false;
                    this.startTest(Common.getTypeForString("LLRST"));
                }
            }
            catch { }
        }

        private void stressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_pat != null)
                {
                    this.buttonTest.Enabled = false;
                    this.startTest(Common.getTypeForString("STRESS"));
                }
            }
            catch { }
        }

        private void holterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_pat != null)
                {
                    this.buttonTest.Enabled = false;

                    // The Holter file carries only the current patient. This form closes once the
                    // modal dialog returns.
                    Fileformat hl = new Fileformat("", -1);
                    hl.Patient = this.m_pat;

                    PatientDet a = new PatientDet(hl, 1);
                    a.ShowDialog();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void startTest(int type)
        {
            string exeName = "";

            try
            {
                // Tests other than rest, stress and UCG get worklist arguments with the user and
                // patient ID. Rest gets the SSH credentials. Stress and UCG get no arguments.
                if ((type != Common.getTypeForString("LLRST")) &&
                    (type != Common.getTypeForString("STRESS")) && 
                    (type != Common.getTypeForString("UCG")))
                {
                    exeName = string.Format(" --worklist --sshuser={0} --item={1}", Program.m_username, this.m_pat.ID);
                }
                else
                {
                    if (type == Common.getTypeForString("LLRST"))
                    {
                        exeName = string.Format(" --sshuser={0} --sshpass={1}", Program.m_username, Program.m_password);
                    }
                }

                exeName = Common.getApplicationName(type) + exeName;
                if (!exeName.Equals(""))
                {
                    // The form closes before the test program starts. WinExec show mode 3 opens it
                    // maximized.
                    this.Close();
                    Win32.WinExec(exeName, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void nBPNGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // has exist PAT file at GDT_FILES_FOLDER
                if (System.IO.File.Exists(Program.initNBPNG(this.m_pat, Common.getTypeForString("NSTRESS"))))
                {
                    this.startTest(Common.getTypeForString("NSTRESS"));
                }
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtID.Text = "";
                this.txtLast.Text = "";
                this.txtFirst.Text = "";
                this.dateTimeBirth.Text = "";
                this.rbF.Checked = false;
                this.rbM.Checked = false;
                this.rbUndefined.Checked = false;
                this.txtAge.Text = "";
                this.lblMessage.Text = "";
                this.txtID.ReadOnly = false;
                this.buttonTest.Enabled = false;
                this.btnGet.Enabled = true;
            }
            catch { }
        }

        private void spirometryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string initFileName = "";
            string destFileName = "";

            try
            {
                initFileName = Program.initNBPNG(this.m_pat, Common.getTypeForString("SPIRO"));
                if (System.IO.File.Exists(initFileName))
                {
                    // An empty destination setting skips the test silently. An existing file at
                    // the destination is overwritten.
                    destFileName = Program.m_NSPIRO_GDT;
                    if (!destFileName.Equals(""))
                    {
                        System.IO.File.Copy(initFileName, destFileName, true);

                        // The test starts only once the copy is in place. Otherwise the missing
                        // setting is reported by name.
                        if (System.IO.File.Exists(destFileName))
                        {
                            this.startTest(Common.getTypeForString("SPIRO"));
                        }
                        else
                        {
                            throw new Exception(string.Format(Program.m_FormResources.GetString("EMSErrorsCodes_1006"), "NSPIRO_GDT"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonTest_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The point is in button coordinates, one button width to the left and at the
                // button's bottom edge.
                this.contextMenuTest.Show(this.buttonTest, new System.Drawing.Point(-this.buttonTest.Width, this.buttonTest.Height));
            }
            catch { }
        }
    }
}
