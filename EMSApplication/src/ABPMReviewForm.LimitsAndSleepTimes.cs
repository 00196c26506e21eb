using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ECGFormats;
using GridCtrl;
using EMSApplication;
using ZedGraph;
using System.Resources;
using EMSDB;
using Microsoft.Reporting.WinForms;
using EMSApplication.Reports;
using EMSApplication.HelpClasses;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form,Interface
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Toggles editing of the day and night limit fields. Leaving edit mode redraws every graph
        /// and the grid with the typed limits and sets m_editingFlag.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields are toggled together and only lblResAs is tested, so the two must
                // always share the same read-only state.
                lblResAs.ReadOnly = !lblResAs.ReadOnly;
                lblResAw.ReadOnly = !lblResAw.ReadOnly;
                if (!lblResAs.ReadOnly)
                {
                    lblResAs.BackColor = Color.White;
                    lblResAw.BackColor = Color.White;
                    btnChange.Text = Program.m_FormResources.GetString("btnUpdate.Text");
                }
                else
                {
                    lblResAs.BackColor = this.BackColor;
                    lblResAw.BackColor = this.BackColor;
                    btnChange.Text = Program.m_FormResources.GetString("btChange.Text");
                    initBPMeasStatus();
                    CreateGraphProfile(zg3);
                    CreateGraphBar(zg4);
                    CreateGraphAASI(zg2);
                    CreatePieBar(zg5);
                    // The limits are handed to m_graph before CreateGraphABPM draws, so the chart
                    // shows the edited values.
                    m_graph.setParameters(m_file.Patient.BPSysDay, m_file.Patient.BPSysNight, m_file.Patient.BPDiaDay, m_file.Patient.BPDiaNight, m_file.AwakeTime, m_file.AsleepTime);
                    m_graph.CreateGraphABPM(zg1);
                    initializeGridData();
                    m_editingFlag = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the toggled read-only state and button text stay as they
                // are.
                AppLogger.Instance.Error(ex.Message);
            }

        }

        private void DataGridHistory_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a history row acts like the update button.
            btnUpdate_Click(sender, e);
        }

        // нормальные значения АД (день-ночь)
        private void LblResAw_LostFocus(object sender, EventArgs e)
        {
            // Both values start at 0, below each lower bound, so a part that initBPData does not
            // set is rejected.
            ushort sysbp = 00, diabp = 000;
            ushort nbp_min_up_limit = 90;
            ushort nbp_min_down_limit = 50;
            try
            {
                initBPData(lblResAw.Text, ref sysbp, ref diabp);

                // Daytime systolic is accepted only from 90 to 155 and diastolic only from 50 to
                // 115. A value out of range keeps the stored one, e.g. "170/80" changes only the
                // diastolic, to 80.
                if (sysbp >= nbp_min_up_limit && sysbp <= 155)
                {
                    m_file.Patient.BPSysDay = sysbp;
                }
                if (diabp >= nbp_min_down_limit && diabp <= 115)
                {
                    m_file.Patient.BPDiaDay = diabp;
                }
                // The text is rewritten from the stored values, so rejected input visibly reverts.
                lblResAw.Text = m_file.Patient.BPSysDay.ToString()+"/"+m_file.Patient.BPDiaDay.ToString();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
          }

        /// <summary>
        /// The first press shows the time boxes for editing. The second parses them, stores the
        /// times and redraws the graphs and grid.
        /// </summary>
        private void btnChTime_Click(object sender, EventArgs e)
        {
            try
            {
                cbAwake.Visible = !cbAwake.Visible;
                cbAsleep.Visible = !cbAsleep.Visible;
                if (cbAwake.Visible)
                {
                    lbAwake.Visible = false;
                    lbAsleep.Visible = false;
                    btnChTime.Text = Program.m_FormResources.GetString("btnUpdate.Text");
                    // Two-digit padding, e.g. 7 h 5 min gives "07:05".
                    string str1 = string.Format("{0:00}:{1:00}", m_file.AwakeTime.Hours, m_file.AwakeTime.Minutes);
                    string str2 = string.Format("{0:00}:{1:00}", m_file.AsleepTime.Hours, m_file.AsleepTime.Minutes);

                    // The current time is added as an item when it is missing, so the box can show
                    // it.
                    if (cbAwake.Items.IndexOf(str1) == -1)
                    {
                        cbAwake.Items.Add(str1);
                    }
                    if (cbAsleep.Items.IndexOf(str2) == -1)
                    {
                        cbAsleep.Items.Add(str2);
                    }
                    cbAwake.Text = str1;
                    cbAsleep.Text = str2;
                }
                else
                {
                    lbAwake.Visible = true;
                    lbAsleep.Visible = true;
                    btnChTime.Text = Program.m_FormResources.GetString("btChange.Text");
                    TimeSpan strT1;
                    TimeSpan strT2;
                    strT1 = getTime(cbAwake.Text);
                    strT2 = getTime(cbAsleep.Text);
                    // The parsed times are stored before initDateTime runs. The hours and minutes
                    // it leaves in m_date_time_awake and m_date_time_asleep are then written back
                    // with seconds set to 0.
                    m_file.AwakeTime = strT1;
                    m_file.AsleepTime = strT2;
                    initDateTime();
                    m_file.AwakeTime = new TimeSpan(m_date_time_awake.Hour, m_date_time_awake.Minute, 0);
                    m_file.AsleepTime = new TimeSpan(m_date_time_asleep.Hour, m_date_time_asleep.Minute, 0);
                    lbAwake.Text = m_ABPMrec.getAwakePeriod(m_file.AwakeTime, m_file.AsleepTime, false);
                    lbAsleep.Text = m_ABPMrec.getAsleepPeriod(m_file.AwakeTime, m_file.AsleepTime, false);
                    initBPMeasStatus();
                    CreateGraphProfile(zg3);
                    CreateGraphBar(zg4);
                    CreateGraphAASI(zg2);
                    CreatePieBar(zg5);
                    m_graph.setParameters(m_file.Patient.BPSysDay, m_file.Patient.BPSysNight, m_file.Patient.BPDiaDay, m_file.Patient.BPDiaNight, m_file.AwakeTime, m_file.AsleepTime);
                    m_graph.CreateGraphABPM(zg1);
                    initializeGridData();
                    m_editingFlag = true;
                }
            }
            catch (Exception ex)
            {
                // If a box holds a malformed time, the view has already switched back but the
                // stored times are unchanged.
                AppLogger.Instance.Error(ex.Message);
            }
        }

        /// <summary>
        /// Parses "H:mm" text and ignores trailing blanks, e.g. "07:30 " gives 7 h 30 min. Text
        /// without ':' fails at strs[1], and non-numeric parts fail in Convert. Both exceptions
        /// reach the caller.
        /// </summary>
        public TimeSpan getTime(string str)
        {
            string[] strs;
            TimeSpan t = new TimeSpan();
            try
            {
                strs = str.TrimEnd().Split(new char[] { ':' });
                if (strs != null)
                {
                    t = new TimeSpan(Convert.ToInt32(strs[0]), Convert.ToInt32(strs[1]), 0);
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
            return t;
        }

        // нормальные значения АД (день-ночь)
        private void LblResAs_LostFocus(object sender, EventArgs e)
        {
            ushort sysbp = 00, diabp = 000;
            ushort nbp_min_up_limit = 90;
            ushort nbp_min_down_limit = 50;
            try
            {
                initBPData(lblResAs.Text, ref sysbp, ref diabp);

                // Night systolic is accepted only from 90 to 180 and diastolic only from 50 to
                // 110. An out-of-range part keeps the stored value.
                if (sysbp >= nbp_min_up_limit && sysbp <= 180)
                {
                    m_file.Patient.BPSysNight = sysbp;
                }
                if (diabp >= nbp_min_down_limit && diabp <= 110)
                {
                    m_file.Patient.BPDiaNight = diabp;
                }
                lblResAs.Text = m_file.Patient.BPSysNight.ToString() + "/" + m_file.Patient.BPDiaNight.ToString();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }
        
        private void initTotalAvrBP()
        {
            try
            {
                ushort[] arr = initGlobalMeas();
                // arr[2]/arr[5] are shown as the total. initAvrBP shows 0/3 as day and 1/4 as
                // night.
                textTotal.Text = arr[2].ToString() + "/" + arr[5].ToString();
            }
            catch (Exception e1)
            {
                // Unlike initAvrBP, which rethrows, a failure here is only logged.
                AppLogger.Instance.Error(e1.Message);
            }
        }
        
        private void initAvrBP()
        {
            try
            {
                ushort[] arr = initGlobalMeas();
                textDay.Text = arr[0].ToString() + "/" + arr[3].ToString();
                textNight.Text = arr[1].ToString() + "/" + arr[4].ToString();

            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void initCountMeas()
        {
            int sum = 0;
            try
            {
                // Only points whose Tag is false are counted.
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    if (!m_file.BPlist[i].Tag)
                        sum++;
                }
                // With no such points the status text is left as it was.
                if (sum > 0)
                {
                    toolStripStatusLabel.Text = Program.m_FormResources.GetString("tbBPCount1") + ": " + sum;
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void initErrorDescription()
        {
            FileFormatBP fformat = m_file;
            try
            {
                // ErrorDescription needs at least 18 slots. Index n is filled from the key
                // "ab_status" + (n+1) + "1". A null file is skipped.
                if (fformat != null)
                {
                    fformat.ErrorDescription[0] = Program.m_FormResources.GetString("ab_status11");
                    fformat.ErrorDescription[1] = Program.m_FormResources.GetString("ab_status21");
                    fformat.ErrorDescription[2] = Program.m_FormResources.GetString("ab_status31");
                    fformat.ErrorDescription[3] = Program.m_FormResources.GetString("ab_status41");
                    fformat.ErrorDescription[4] = Program.m_FormResources.GetString("ab_status51");
                    fformat.ErrorDescription[5] = Program.m_FormResources.GetString("ab_status61");
                    fformat.ErrorDescription[6] = Program.m_FormResources.GetString("ab_status71");
                    fformat.ErrorDescription[7] = Program.m_FormResources.GetString("ab_status81");
                    fformat.ErrorDescription[8] = Program.m_FormResources.GetString("ab_status91");
                    fformat.ErrorDescription[9] = Program.m_FormResources.GetString("ab_status101");
                    fformat.ErrorDescription[10] = Program.m_FormResources.GetString("ab_status111");
                    fformat.ErrorDescription[11] = Program.m_FormResources.GetString("ab_status121");
                    fformat.ErrorDescription[12] = Program.m_FormResources.GetString("ab_status131");
                    fformat.ErrorDescription[13] = Program.m_FormResources.GetString("ab_status141");
                    fformat.ErrorDescription[14] = Program.m_FormResources.GetString("ab_status151");
                    fformat.ErrorDescription[15] = Program.m_FormResources.GetString("ab_status161");
                    fformat.ErrorDescription[16] = Program.m_FormResources.GetString("ab_status171");
                    fformat.ErrorDescription[17] = Program.m_FormResources.GetString("ab_status181");
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }
    }
}
