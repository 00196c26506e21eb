using System;
using System.Linq;
using System.Windows.Forms;
using EvdaTix;
using ECGFormats;
using EMSApplication.ECGDevices;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;

namespace EMSApplication
{
    public partial class PatientDet : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool initDataForDevice(ref string[] str_array)
        {
            try
            {
                if (m_dev == null)
                {
                    // The device is created once and then reused on later calls. If it cannot be
                    // created, the method returns false.
                    m_dev = EMSApplication.ECGDevices.Device.initDevice(m_param, this);
                }
                if (m_dev != null)
                {
                    // An unchecked box leaves its slot as the caller supplied it.
                    if (checkDisplay.Checked)
                        str_array[0] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (checkManual.Checked)
                        str_array[1] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (checkAlerts.Checked)
                        str_array[2] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (checkDayNight.Checked)
                        str_array[3] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (chEvent.Checked)
                        str_array[4] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (chRetry.Checked)
                        str_array[5] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    if (chStart5Minutes.Checked)
                        str_array[6] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    str_array[7] = cbIntervals.Text;
                    str_array[8] = cbMaxBP.Text;
                    var isEmptyintervals = str_array[7].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));
                    var isEmptyMaxBp = str_array[8].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));
                    // Slots 7 and 8 are already written when this returns false, so the array can
                    // be left partly filled.
                    if (isEmptyintervals || isEmptyMaxBp)
                    {
                        return false;
                    }

                    if (checkTime.Checked)
                        str_array[9] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28794);

                    str_array[10] = cbAwake.Text;
                    str_array[11] = cbAwakeInterval.Text;
                    str_array[12] = cbAsleep.Text;
                    str_array[13] = cbAsleepInterval.Text;
                    var isEmptyAwake = str_array[10].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));
                    var isEmptyAwakeInterval = str_array[11].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));
                    var isEmptyAsleep = str_array[12].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));
                    var isEmptyAsleepInterval = str_array[13].Equals(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28790));

                    // All of these checks run before m_pat is touched, so a rejected form never
                    // changes the patient's limits.
                    if (isEmptyAwake || isEmptyAwakeInterval || isEmptyAsleep || isEmptyAsleepInterval)
                    {
                        return false;
                    }

                    if (m_pat != null)
                    {
                        // Convert.ToUInt16 throws on non-numeric text or values above 65535. In
                        // that case Order, HospName and RefPhys are not copied and the method
                        // returns false.
                        m_pat.BPSysDay = Convert.ToUInt16(this.comboSys.Text);
                        m_pat.BPDiaDay = Convert.ToUInt16(this.comboDiastolic.Text);
                        m_pat.BPSysNight = Convert.ToUInt16(this.comboNSys.Text);
                        m_pat.BPDiaNight = Convert.ToUInt16(this.comboNDiastolic.Text);

                        m_dev.m_fileFormat.Patient = m_pat;
                    }

                    m_dev.m_fileFormat.Order = textOrder.Text.TrimEnd();
                    m_dev.m_fileFormat.HospName = comboGroup.Text.TrimEnd();
                    if (m_fFormat != null)
                    {
                        m_dev.m_fileFormat.RefPhys = m_fFormat.RefPhys.TrimEnd();
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool sendToDevice(string[] str_array)
        {
            try
            {
                if (m_dev != null)
                {
                    ((BPDevice)m_dev).initDataForDevice(str_array);
                    // A recorder that fails to prepare is reported through the same logged
                    // exception path as a missing device.
                    if (!m_dev.prepareRecorder())
                    {
                        throw new Exception(Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78210)));
                    }
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78210)));
                }
            }
            catch (Exception ex)
            {
                EvdaTix.WindowsLogHelper.WriteToWindowsLog(ex.Message, true);
                return false;
            }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                if (m_dev != null)
                    if (m_dev is BPDevice || m_dev is NBPOneDevice)
                    {
                        // 32768 is WM_APP (0x8000), a private window message. It is only acted on
                        // while a BPDevice or NBPOneDevice is attached.
                        if (m.Msg == 32768)
                        {
                            // WParam 5 with LParam 0 ends the transfer: the progress bar is reset
                            // and hidden, and the send and OK buttons are enabled again.
                            if (m.WParam == (System.IntPtr)5 && m.LParam == (System.IntPtr)0)
                            {
                                this.progressBPDevice.Value = 0;
                                MessageBox.Show(Program.m_FormResources.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78236)));
                                this.progressBPDevice.Visible = false;
                                send_to_device = false;
                                btnOK.Enabled = true;
                                btnSend.Enabled = true;
                            }

                            // WParam 4 carries the current progress in LParam.
                            if (m.WParam == (System.IntPtr)4)
                            {
                                // LParam is cut to its low 16 bits. The result must lie within the
                                // progress bar's Minimum..Maximum, or the Value setter throws and
                                // the outer catch shows the message.
                                UInt16 val = (UInt16)(int)m.LParam;
                                this.progressBPDevice.Value = (int)val;
                            }
                        }
                    }
                try
                {
                    // Every message still reaches the default handler. Exceptions raised inside it
                    // are swallowed.
                    base.WndProc(ref m);
                }
                catch { }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Txt_ID_MouseDown(object sender, MouseEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSendToDevice_Click(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nBPOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                changeTestType(31);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void oscar2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                changeTestType(28);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool showAutoComplete()
        {
            int res = -1;
            try
            {
                BackgroundTaskManager.RunBackgroundTask(
                    //DoWork
                    () =>
                    {
                        res = Program.m_db.Populate(this.txt_ID, 2);
                        return res;
                    },
                    //RunWorkerCompleted
                    (ex) =>
                    {
                        this_LoadDone();
                    });
            }
            catch { return false; }
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Txt_ID_LostFocus(object sender, EventArgs e)
        {
            Patient pat;
            string[] fvalues = new string[3];
            try
            {
                // The lookup runs only while the ID can be edited and no patient is loaded yet.
                if (!this.txt_ID.ReadOnly && m_pat == null)
                {
                    fvalues[0] = txt_ID.Text;
                    if (fvalues.Count() > 0)
                    {
                        pat = new EvdaTix.Patient(0, fvalues[0], "", "",
                        EvdaTix.Common.DEFAULTDATETIME, 0, 0.0, 0.0, 0, "", "", "", "", "", "", "", "", "");
                        pat.setParamInitialize(1);
                        // Patient is assigned only when the ID already exists in the database. An
                        // unknown ID leaves the form unchanged.
                        if (pat.isExist(Program.m_db.ConnectionString, 1))
                        {
                            Patient = pat;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Txt_ID_Leave(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
