using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ECGFormats;
using EvdaTix;
using EMSDB_dll;

namespace EMSApplication {
public partial class PatientDet : Form
{
        /// <summary>
        /// Writes a copy of pat into every test stored for pat.ID. Returns true only if at least
        /// one test was updated; no tests, or no successful update, gives false.
        /// </summary>
        private bool updateTests(Patient pat, bool mergeFlag) {
            int num = 0;
            string empty = "";
            DataBaseClass dataBaseClass = null;
            try {
                dataBaseClass = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                if (dataBaseClass == null) {
                    return false;
                }
                empty = dataBaseClass.getSQLForTest(pat.ID);
                dataBaseClass.searchTests(empty);
                if (dataBaseClass.Count() > 0) {
                    foreach (object item2 in dataBaseClass) {
                        ObjectDB objectDB = (ObjectDB)item2;
                        Test test = objectDB as Test;
                        test.PatientProp = pat.clone();
                        // A test whose update fails is not deleted and not counted.
                        if (!Program.updateRecord(test)) {
                            continue;
                        }
                        // After a successful update, the test is deleted unless it is a
                        // Holter-recorder test and mergeFlag is false.
                        if (!Common.checkIfTestFromHolterRecorder(test.Type) || mergeFlag) {
                            test.delete(dataBaseClass.ConnectionString);
                        }
                        num++;
                    }
                }
                if (num > 0) {
                    return true;
                }
                return false;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Flags are stored in the settings as the integers 1 and 0.
        /// </summary>
        private int getIntValue(bool val) {
            if (val) {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Only exactly 1 reads as true. A stored 0, 2 or -1 all read as false.
        /// </summary>
        private bool getBoolValue(int val) {
            if (val == 1) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The section and key names here must match those read in initBPSettings, or saved values
        /// will not come back.
        /// </summary>
        private void saveBPSettings() {
            try {
                ISettings iSettings = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, 0u);
                if (iSettings != null) {
                    iSettings.SaveSetting("BloodPressure", "DisplayAlerts", getIntValue(checkDisplay.Checked));
                    iSettings.SaveSetting("BloodPressure", "ManualStart", getIntValue(checkManual.Checked));
                    iSettings.SaveSetting("BloodPressure", "AutoWarning", getIntValue(checkAlerts.Checked));
                    iSettings.SaveSetting("BloodPressure", "TimeAlert", getIntValue(checkTime.Checked));
                    iSettings.SaveSetting("BloodPressure", "DayNightAlert", getIntValue(checkDayNight.Checked));
                    iSettings.SaveSetting("BloodPressure", "EventButton", getIntValue(chEvent.Checked));
                    iSettings.SaveSetting("BloodPressure", "CuffRetry", getIntValue(chRetry.Checked));
                    iSettings.SaveSetting("BloodPressure", "CuffStartWith", getIntValue(chStart5Minutes.Checked));
                    iSettings.SaveSetting("BloodPressure", "MaxCuffPressure", cbMaxBP.Text.Trim());
                    iSettings.SaveSetting("BloodPressure", "MeasurementInterval", cbIntervals.Text.Trim());
                    iSettings.SaveSetting("BloodPressure", "AwakeMax", cbAwake.Text.Trim());
                    iSettings.SaveSetting("BloodPressure", "AwakeInterval", cbAwakeInterval.Text.Trim());
                    iSettings.SaveSetting("BloodPressure", "AsleepMax", cbAsleep.Text.Trim());
                    iSettings.SaveSetting("BloodPressure", "AsleepInterval", cbAsleepInterval.Text.Trim());
                    // The day and night limits are kept as "systolic/diastolic" text, e.g. "140"
                    // and "90" give "140/90". The Program fields change before the save, so they
                    // keep the new value even if SaveSetting then throws.
                    Program.m_LimitSysDiaDay = comboSys.Text + "/" + comboDiastolic.Text;
                    Program.m_LimitSysDiaNight = comboNSys.Text + "/" + comboNDiastolic.Text;
                    iSettings.SaveSetting("Patient", "LimitSysDiaDay", Program.m_LimitSysDiaDay);
                    iSettings.SaveSetting("Patient", "LimitSysDiaNight", Program.m_LimitSysDiaNight);
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// A missing flag defaults to 0, so its box is unchecked. A missing combo value leaves the
        /// box text empty.
        /// </summary>
        private void initBPSettings() {
            try {
                ISettings iSettings = new FromDatabase(Program.m_paramDB, Program.m_connectionStrLanriviaDB, 0u);
                if (iSettings != null) {
                    checkDisplay.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "DisplayAlerts", 0));
                    checkManual.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "ManualStart", 0));
                    checkAlerts.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "AutoWarning", 0));
                    checkTime.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "TimeAlert", 0));
                    checkDayNight.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "DayNightAlert", 0));
                    chEvent.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "EventButton", 0));
                    chRetry.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "CuffRetry", 0));
                    chStart5Minutes.Checked = getBoolValue(iSettings.GetSetting("BloodPressure", "CuffStartWith", 0));
                    cbMaxBP.Text = iSettings.GetSetting("BloodPressure", "MaxCuffPressure", "");
                    cbIntervals.Text = iSettings.GetSetting("BloodPressure", "MeasurementInterval", "");
                    cbAwake.Text = iSettings.GetSetting("BloodPressure", "AwakeMax", "");
                    cbAwakeInterval.Text = iSettings.GetSetting("BloodPressure", "AwakeInterval", "");
                    cbAsleep.Text = iSettings.GetSetting("BloodPressure", "AsleepMax", "");
                    cbAsleepInterval.Text = iSettings.GetSetting("BloodPressure", "AsleepInterval", "");
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        private void rbF_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits enable OK only while m_firsttime is true. The change handlers below repeat
                // the same gate.
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFirst_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtMRN_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtLast_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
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
                if (m_firsttime)
                {
                    // m_idchanged is set only when an existing patient is loaded. For a new
                    // patient the ID edit just enables OK.
                    if (m_pat != null)
                    {
                        m_idchanged = true;
                    }
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Setting Handled drops the key. On top of what checkServiceChars rejects, the ID field
        /// also refuses a single quote.
        /// </summary>
        private void Txt_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                var flag = false;
                flag = ListObject.checkServiceChars(e);
                var c = e.KeyChar;
                if (c.ToString() == "'")
                {
                    flag = true;
                }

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

        private void txtLast_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ListObject.checkServiceChars(e))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtFirst_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ListObject.checkServiceChars(e))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void maskedWeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtWeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void comboGroup_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Group text that is not empty, not found in the database and not the localized
                // "Temporary" entry is cleared. When m_param is 1 the check is skipped. Clearing
                // raises TextChanged again, and the empty text then stops before any database
                // lookup.
                if (m_param != 1 && !comboGroup.Text.Equals("") && !new Group(0u, comboGroup.Text).isExist(Program.m_db.ConnectionString) && !comboGroup.Text.Equals(Program.m_FormResources.GetString("Temporary")))
                {
                    comboGroup.Text = "";
                }

                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtAge_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firsttime)
                {
                    btnOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dateBirth_Click(object sender, EventArgs e)
        {
            try
            {
                var patient = new Patient();
                var age = 0;
                // A null or future date leaves the age box as it was.
                if (!dateBirth.IsNull && !dateBirth.Value.Equals("") && (DateTime)dateBirth.Value <= DateTime.Now)
                {
                    patient.BirthDate = (DateTime)dateBirth.Value;
                    age = patient.getAge();
                    // A birth year no later than the year of Common.DEFAULTDATETIME counts as
                    // unset and clears the age.
                    if (dateBirth.RealDateTime.Year > Common.DEFAULTDATETIME.Year)
                    {
                        txtAge.Text = age.ToString();
                    }
                    else
                    {
                        txtAge.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same rules as dateBirth_Click, but the age is computed only inside the year check.
        /// </summary>
        private void dateBirth_CFDateTimeValueChanged(object sender, DateTime NewValue)
        {
            try
            {
                var patient = new Patient();
                if (!dateBirth.IsNull && !dateBirth.Value.Equals("") && (DateTime)dateBirth.Value <= DateTime.Now)
                {
                    if (dateBirth.RealDateTime.Year > Common.DEFAULTDATETIME.Year)
                    {
                        patient.BirthDate = (DateTime)dateBirth.Value;
                        txtAge.Text = patient.getAge().ToString();
                    }
                    else
                    {
                        txtAge.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public Patient Patient
        {
            get
            {
                return m_pat;
            }
            set
            {
                m_pat = value;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // With m_param 2 and a send in progress, this button does not close the form. It
                // calls sendMessage on the device, and only if that returns true are the send
                // controls reset for another try. If it returns false, nothing changes.
                if (m_param == 2)
                {
                    if (!send_to_device)
                    {
                        close();
                    }
                    else if (m_dev != null && m_dev.sendMessage())
                    {
                        btnOK.Enabled = true;
                        btnSend.Enabled = true;
                        if (progressBPDevice != null)
                        {
                            progressBPDevice.Value = 0;
                            progressBPDevice.Visible = false;
                        }
                        send_to_device = false;
                    }
                }
                else
                {
                    close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void close()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                enableFields(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For m_param 2 or 3, the settings are sent to a blood pressure recorder. Any other value
        /// takes the Holter path.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            var value = 0;
            var array = new string[20];
            var num = 0;
            try
            {
                // A blank age counts as 0 and is allowed. A non-numeric age, or one outside the
                // Int16 range, throws inside the try and is reported in the message box.
                if (!txtAge.Text.Equals(""))
                {
                    num = Convert.ToInt16(txtAge.Text);
                }

                // Ages 1 to 4 are refused before any device is opened.
                if (num > 0 && num <= 4)
                {
                    throw new Exception("RES_LANRIVIA_SEND_TO_DEVICE_MESSAGE_1");
                }

                m_dev = EMSApplication.ECGDevices.Device.initDevice(m_param, this);
                if (m_dev == null)
                {
                    throw new Exception(Program.m_FormResources.GetString("RES_LANRIVIA_INIT_DEVICE_ERROR"));
                }

                if (m_param == 2 || m_param == 3)
                {
                    if (m_dev is ECGDevices.BPDevice)
                    {
                        value = ((ECGDevices.BPDevice)m_dev).getRecordsCount();
                    }

                    // value holds the number of records already on the device. Confirming with OK
                    // clears it and the send goes on. Cancel keeps it non-zero and aborts with the
                    // delete-on-device message.
                    if (value > 0 && MessageBox.Show(string.Format(Program.m_FormResources.GetString("RES_LANRIVIA_SEND_TO_DEVICE_MESSAGE_3"), value), Program.m_FormResources.GetString("warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        value = 0;
                    }

                    if (value != 0)
                    {
                        throw new Exception(Program.m_FormResources.GetString("RES_LANRIVIA_DELETE_ON_DEVICE"));
                    }

                    progressBPDevice.Visible = false;
                    btnSend.Enabled = false;
                    // All 20 slots are blanked first, so any slot that initDataForDevice does not
                    // fill goes out as an empty string.
                    for (var i = 0; i < 20; i++)
                    {
                        array[i] = "";
                    }

                    if (initDataForDevice(ref array))
                    {
                        btnOK.Enabled = false;
                        progressBPDevice.Visible = true;
                        progressBPDevice.Value = 0;
                        // This is set before the recorder task starts, so the finally block does
                        // not dispose m_dev while the task uses it. While it is true, the close
                        // button sends a message to the device instead of closing.
                        send_to_device = true;
                        if (!runTaskForRecorder(array))
                        {
                            throw new Exception(Program.m_FormResources.GetString("RES_LANRIVIA_MESSAGE_CANT_SEND"));
                        }
                    }
                    else
                    {
                        throw new Exception(Program.m_FormResources.GetString("RES_LANRIVIA_MESSAGE_CANT_SEND"));
                    }
                }
                else
                {
                    sendToHolterDevice();
                }
            }
            catch (Exception ex)
            {
                // Every failure puts the buttons back and clears send_to_device, so the finally
                // block disposes the device.
                btnSend.Enabled = true;
                btnOK.Enabled = true;
                progressBPDevice.Visible = false;
                send_to_device = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The device stays alive only while a send is in progress. It is disposed after a
                // failure, and also after the Holter path.
                if (m_dev != null && !send_to_device)
                {
                    m_dev.Dispose();
                }
            }
        }

        private void sendToHolterDevice()
        {
            try
            {
                // Entered from btnSend_Click, m_dev is already set. Device type 1 is used only
                // when no device exists yet.
                if (m_dev == null)
                {
                    m_dev = ECGDevices.Device.initDevice(1, this);
                }

                if (m_dev != null && m_dev.m_fileFormat != null)
                {
                    m_dev.m_fileFormat.Patient = m_pat;
                    m_dev.m_fileFormat.Order = textOrder.Text.TrimEnd(Array.Empty<char>());
                    m_dev.m_fileFormat.HospName = comboGroup.Text.TrimEnd(Array.Empty<char>());
                    // If prepareRecorder returns false, no message is shown and the form stays
                    // open.
                    if (m_dev.prepareRecorder())
                    {
                        MessageBox.Show(Program.m_FormResources.GetString("RES_LANRIVIA_MESSAGE_SENT_SUCCESS"));
                        close();
                        // When GDT import is enabled and GDT mode is 1, a successful send also
                        // closes the main frame.
                        if (Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1)
                        {
                            Program.m_mainframe.close();
                        }
                    }
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString("RES_LANRIVIA_INIT_DEVICE_ERROR"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnExternal_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new PatientDataExternal(Program.m_importFile);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_pat = form.m_pat;
                    // The ID from the external form is not kept; initPatient sees ID 0.
                    m_pat.ID = 0u;
                    initPatient();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called back from the work list popup. A null selection only closes the popup.
        /// </summary>
        public void moveTo(ObjectDB ob)
        {
            try
            {
                if (ob != null)
                {
                    var test = (Test)ob;
                    textOrder.Text = test.Order;
                    comboGroup.Text = test.Location;
                }

                m_complex.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnWorkListSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var cond = new Test();
                cond.Order = textOrder.Text;
                cond.PatientProp.IDNumber = txt_ID.Text;
                cond.PatientProp.FirstName = txtFirst.Text;
                cond.PatientProp.LastName = txtLast.Text;
                // Only orders of test type 11 are searched.
                cond.Type = 11;
                Program.m_db.searchOrders(cond);
                if (Program.m_db.Count() > 0)
                {
                    // The popup opens only when at least one order matches. It is shown below the
                    // button and shifted left by half the button width, e.g. an 80-pixel button
                    // gives x = -40.
                    m_complex.Show(btnWorkListSearch, new Point(-btnWorkListSearch.Width / 2, btnWorkListSearch.Height));
                    m_complexPopup.initList(this, Program.m_db, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The image, the type text, the button states and the file format type are updated
        /// together, so they always show the same test type.
        /// </summary>
        private void changeTestType(int testType)
        {
            try
            {
                initImage(ref pictureBoxTypeNew, testType);
                textTypeNew.Text = Program.getTestTypeFromResources(Common.getStringType(testType));
                initButtonsState(testType);
                m_fFormat.FileType = testType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                contextMenuTest.Show(btnChange, new Point(btnChange.Width, btnChange.Height));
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
                changeTestType(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void stressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                changeTestType(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void holterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                changeTestType(6);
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
                changeTestType(7);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void spirometryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                changeTestType(21);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
