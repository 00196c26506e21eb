using ECGFormats;
using EMSApplication;
using EMSApplication.HelpClasses;
using EvdaTix;
using EMSDB_dll;
using NLog;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EMSApplication
{
    public partial class ABPMReviewForm : System.Windows.Forms.Form, Interface
    {
        #region Exit button
        /// <summary>
        /// Errors from closing the main frame are shown to the user but not logged.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Program.m_mainframe.close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Comments
        private void TextComments_TextChanged(object sender, EventArgs e)
        {
            // m_firstTimeFlag keeps text set during loading from counting as an edit. The file's
            // comment is updated either way.
            if (!m_firstTimeFlag)
            {
                m_editingFlag = true;
            }
            // TestRem follows every keystroke. backButton saves it again without trailing spaces.
            m_file.TestRem = this.textComments.Text;
        }
        #endregion

        #region Back button
        private void backButton_Click(object sender, EventArgs e)
        {
            string fileName;
            string path;
            string reportFilePath = "";
            try
            {
                if (m_editingFlag == true)
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("ReportChange"), Program.m_FormResources.GetString("editingExportCancel"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        // A negative report number skips saving altogether, but the form still
                        // returns to the view.
                        if (m_file.ReportNumber >= 0)
                        {
                            // Each saved edit gets the next report number and the current date.
                            // The comment text is stored without trailing spaces.
                            m_file.ReportNumber = (short)(m_file.ReportNumber + 1);
                            m_file.ReportDate = DateTime.Now;
                            m_file.TestRem = this.textComments.Text.TrimEnd();
                            m_file.m_MedList = m_MedList;
                            m_file.m_MedHistList = m_MedHistList;
                            // The role match ignores case. Any other role records no name.
                            if (Program.m_type.ToUpper().Equals((string)"TECHNICIAN"))
                            {
                                m_file.AnalyzingTechnician = Program.m_name;
                            }
                            if (Program.m_type.ToUpper().Equals((string)"PHYSICIAN"))
                            {
                                m_file.ReportPhys = Program.m_name;
                            }
                            // The copy is written under the temp folder with the source file name,
                            // so each save of the same file overwrites the previous copy.
                            path = System.IO.Path.GetTempPath() + "\\EMS";
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            fileName = System.IO.Path.Combine(path, System.IO.Path.GetFileName(m_file.FileName));  // temp fileFormat file

                            FileFormatBP temp = new FileFormatBP(fileName, m_file.FileType);
                            // Type 31 needs FileFormatNBPOne. The object is replaced before
                            // copyFields so the fields are written in that format.
                            if(m_file.FileType == 31)
                            {
                                temp = new FileFormatNBPOne(fileName, m_file.FileType);
                            }
                            temp.copyFields(m_file);
                            temp.writeFile();

                            if (File.Exists(temp.FileName))
                            {
                                ProcessMessageBoxForm Process = new ProcessMessageBoxForm(m_test, "Prepare", temp);
                                Process.Owner = Form.ActiveForm;
                                Process.ShowDialog();
                                Process.Close();

                                if (Process.m_errorResult == 0)
                                {
                                    // The report is taken from Report.htm in the same temp folder
                                    // and attached only if that file exists.
                                    reportFilePath = System.IO.Path.Combine(path, "Report.htm");
                                    if (File.Exists(reportFilePath))
                                    {
                                        temp.m_reportFileName = reportFilePath;
                                    }
                                    temp.Description = temp.TestRem;
                                    ProcessMessageBoxForm Process2 = new ProcessMessageBoxForm(temp, temp.FileName, true);
                                    Process2.Owner = Form.ActiveForm;
                                    Process2.ShowDialog();
                                    Process2.Close();
                                    if (Process2.m_errorResult != 0)
                                    {
                                        // Throwing skips viewForm below, so the user stays on this
                                        // page and sees the message.
                                        throw new Exception("reportCreateError");
                                    }
                                }
                            }
                        }
                    }
                }

                this.viewForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                AppLogger.Instance.Error(ex.Message);
            }
        }
        #endregion

        #region Grid Operations
        private void scrollGrid(int prevScrollingIndex)
        {
            int halfRow;
            int displayed_row = 0;
            try
            {
                displayed_row = multiEditDataGridViewTable.DisplayedRowCount(false);
                halfRow = displayed_row / 2;
                // Tests whether the selected row lies outside the middle of the visible rows.
                // Example: 21 rows shown from row 30 gives halfRow 10, so only row 40 fails both
                // tests. With an even count, no row fails them. Both sides are evaluated, and with
                // no selected row SelectedRows[0] throws.
                if (((multiEditDataGridViewTable.FirstDisplayedScrollingRowIndex + halfRow) > multiEditDataGridViewTable.SelectedRows[0].Index) | (multiEditDataGridViewTable.FirstDisplayedScrollingRowIndex + multiEditDataGridViewTable.DisplayedRowCount(false) - halfRow <= multiEditDataGridViewTable.SelectedRows[0].Index))
                {
                    // Restores the earlier scroll position only when the selected row is beyond
                    // the first screenful or that position was not the top.
                    if ((Math.Max(multiEditDataGridViewTable.SelectedRows[0].Index + 1 - displayed_row, 0) > 0) || prevScrollingIndex > 0)
                    {
                        multiEditDataGridViewTable.FirstDisplayedScrollingRowIndex = prevScrollingIndex;
                    }
                }
            }
            catch (Exception ex) { throw ex; }


        }
        #endregion Grid Operations

        #region Loading measure data from Database
        private void initBPList()
        {
            // The search fills m_db, which is then enumerated. Items that are not BPObject are
            // skipped. BPList is appended to, not cleared.
            Program.m_db.searchBPObjects();
            foreach (object item in Program.m_db)
            {
                EvdaTix.BPObject BP = item as EvdaTix.BPObject;
                if (BP != null)
                {
                    this.BPList.Add(BP);
                }
            }
        }

        /// <summary>
        /// Gives each valid point (error code 0, not tagged) a period status and a combined status
        /// from 1 to 3. Thresholds come from the BPList rows that match sex, age and the day flag,
        /// or from fixed fallbacks when either row is missing. Call initBPList first, or every
        /// point falls back.
        /// </summary>
        private void initBPMeasStatus()
        {
            ushort age = 0;
            ushort sex = 0;
            ushort PatientBPSys = 0;
            EvdaTix.MeasPoint BP;
            ushort Normal_BPSystolic = 0;
            ushort Normal_BPDiastolic = 0;
            ushort Mild_BPSystolic = 0;
            ushort Mild_BPDiastolic = 0;
            ushort Hyper_BPSystolic = 0;
            ushort Hyper_BPDiastolic = 0;

            ushort Normal_Total_BPSystolic = 0;
            ushort Normal_Total_BPDiastolic = 0;
            ushort Mild_Total_BPSystolic = 0;
            ushort Mild_Total_BPDiastolic = 0;
            ushort Hyper_Total_BPSystolic = 0;
            ushort Hyper_Total_BPDiastolic = 0;

            bool Day = false;
            int temp1 = 0;
            int temp2 = 0;

            try
            {
                age = (ushort)m_file.Patient.getAge();
                sex = (ushort)m_file.Patient.Sex;
                // Sex 2 is folded into 1, so both use the rows stored for 1.
                if (sex == 2)
                {
                    sex = (ushort)1;
                }
                PatientBPSys = (ushort)m_file.Patient.Height;
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    BP = m_file.BPlist.ElementAtOrDefault(i);
                    if (BP != null)
                    {
                        // getPoint fills Day for this point. The flag is stored on the point and
                        // also selects the day or night rows.
                        getPoint(true, BP, ref temp1, ref temp2, ref Day);
                        BP.Day_Status = Day;
                        if (BP.ErrorCode == 0 && BP.Tag == false)
                        {
                            // Find returns the first match in BPList order. age >= x.Age accepts
                            // every row whose age bound is at or below the patient's age, so the
                            // load order of the rows decides which one applies.
                            EvdaTix.BPObject professional = this.BPList.Find((EvdaTix.BPObject x) => x.IsBot && x.Sex == sex && Day == x.IsDay && age >= x.Age);
                            EvdaTix.BPObject home = this.BPList.Find((EvdaTix.BPObject x) => !x.IsBot && x.Sex == sex && Day == x.IsDay && age >= x.Age);
                            if (professional != null && home != null)
                            {
                                this.initBPData(professional.Normal, ref Normal_BPSystolic, ref Normal_BPDiastolic);
                                this.initBPData(professional.Acceptable, ref Mild_BPSystolic, ref Mild_BPDiastolic);
                                this.initBPData(professional.High, ref Hyper_BPSystolic, ref Hyper_BPDiastolic);
                                this.initBPData(home.Normal, ref Normal_Total_BPSystolic, ref Normal_Total_BPDiastolic);
                                this.initBPData(home.Acceptable, ref Mild_Total_BPSystolic, ref Mild_Total_BPDiastolic);
                                this.initBPData(home.High, ref Hyper_Total_BPSystolic, ref Hyper_Total_BPDiastolic);
                                // Each combined threshold is the mean of the office and home
                                // value: 135 and 130 give 132 by integer division. The ushort
                                // operands widen to int, so the sum cannot overflow before the
                                // cast.
                                Normal_Total_BPSystolic = (ushort)((Normal_BPSystolic + Normal_Total_BPSystolic) / 2);
                                Mild_Total_BPSystolic = (ushort)((Mild_BPSystolic + Mild_Total_BPSystolic) / 2);
                                Hyper_Total_BPSystolic = (ushort)((Hyper_BPSystolic + Hyper_Total_BPSystolic) / 2);
                                Normal_Total_BPDiastolic = (ushort)((Normal_BPDiastolic + Normal_Total_BPDiastolic) / 2);
                                Mild_Total_BPDiastolic = (ushort)((Mild_BPDiastolic + Mild_Total_BPDiastolic) / 2);
                                Hyper_Total_BPDiastolic = (ushort)((Hyper_BPDiastolic + Hyper_Total_BPDiastolic) / 2);
                            }
                            else
                            {
                                if (!Day)
                                {
                                    Normal_BPSystolic = 120;
                                    Normal_BPDiastolic = 75;
                                    Mild_BPSystolic = 125;
                                    Mild_BPDiastolic = 78;
                                    Hyper_BPSystolic = 127;
                                    Hyper_BPDiastolic = 80;
                                }
                                else
                                {
                                    Normal_BPSystolic = 135;
                                    Normal_BPDiastolic = 85;
                                    Mild_BPSystolic = 138;
                                    Mild_BPDiastolic = 88;
                                    Hyper_BPSystolic = 140;
                                    Hyper_BPDiastolic = 90;
                                }
                                // For ages 1 to 4 the period thresholds are zeroed so the check
                                // below skips banding. Age 0 keeps the defaults set above.
                                if ((age > 0) && (age <= 4))
                                {
                                    Normal_BPSystolic = 0;
                                    Normal_BPDiastolic = 0;
                                    Mild_BPSystolic = 0;
                                    Mild_BPDiastolic = 0;
                                    Hyper_BPSystolic = 0;
                                    Hyper_BPDiastolic = 0;
                                }
                                // The combined fallback ignores day, night and age, so it is the
                                // same for every point.
                                Normal_Total_BPSystolic = 130;
                                Mild_Total_BPSystolic = 133;
                                Hyper_Total_BPSystolic = 135;
                                Normal_Total_BPDiastolic = 80;
                                Mild_Total_BPDiastolic = 82;
                                Hyper_Total_BPDiastolic = 85;
                            }
                            // Only the period thresholds are checked for zero. The Mild values are
                            // checked here but never used for banding. Zeros come from the age 1
                            // to 4 fallback or from a "sys/dia" string that did not parse. In that
                            // case the point keeps whatever statuses it already had, including its
                            // combined ones.
                            if (Hyper_BPSystolic != 0 && Mild_BPSystolic != 0 && Hyper_BPDiastolic != 0 && Mild_BPDiastolic != 0 && Normal_BPSystolic != 0 && Normal_BPDiastolic != 0)
                            {
                                // Bands: at or below Normal is 1, strictly between Normal and
                                // Hyper is 2, at or above Hyper is 3. With 135 and 140, a reading
                                // of 137 gets 2 and 140 gets 3.
                                if (BP.BPSystolic <= Normal_BPSystolic)
                                {
                                    BP.Status_sys = (short)1;
                                }
                                else if (BP.BPSystolic > Normal_BPSystolic && BP.BPSystolic < Hyper_BPSystolic)
                                {
                                    BP.Status_sys = (short)2;
                                }
                                else if (BP.BPSystolic >= Hyper_BPSystolic)
                                {
                                    BP.Status_sys = (short)3;
                                }
                                if (BP.BPDiastolic <= Normal_BPDiastolic)
                                {
                                    BP.Status_dia = (short)1;
                                }
                                else if (BP.BPDiastolic > Normal_BPDiastolic && BP.BPDiastolic < Hyper_BPDiastolic)
                                {
                                    BP.Status_dia = (short)2;
                                }
                                else if (BP.BPDiastolic >= Hyper_BPDiastolic)
                                {
                                    BP.Status_dia = (short)3;
                                }
                                if (BP.BPSystolic <= Normal_Total_BPSystolic)
                                {
                                    BP.Status_sys_total = (short)1;
                                }
                                else if (BP.BPSystolic > Normal_Total_BPSystolic && BP.BPSystolic < Hyper_Total_BPSystolic)
                                {
                                    BP.Status_sys_total = (short)2;
                                }
                                else if (BP.BPSystolic >= Hyper_Total_BPSystolic)
                                {
                                    BP.Status_sys_total = (short)3;
                                }
                                if (BP.BPDiastolic <= Normal_Total_BPDiastolic)
                                {
                                    BP.Status_dia_total = (short)1;
                                }
                                else if (BP.BPDiastolic > Normal_Total_BPDiastolic && BP.BPDiastolic < Hyper_Total_BPDiastolic)
                                {
                                    BP.Status_dia_total = (short)2;
                                }
                                else if (BP.BPDiastolic >= Hyper_Total_BPDiastolic)
                                {
                                    BP.Status_dia_total = (short)3;
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Counts valid, untagged points per band for one parameter. The counts are reset on entry.
        /// Statuses other than 1 to 3, such as points never banded, are not counted. The statuses
        /// must already be set by initBPMeasStatus.
        /// </summary>
        private void countStatus(bool systflag, BP_PARAM param, ref short normal_count, ref short acceptable_count, ref short high_count)
        {
            EvdaTix.MeasPoint BP;
            bool Day = false;
            int temp1 = 0;
            int temp2 = 0;
            try
            {
                normal_count = 0;
                acceptable_count = 0;
                high_count = 0;
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    BP = m_file.BPlist.ElementAtOrDefault(i);
                    getPoint(true, BP, ref temp1, ref temp2, ref Day);
                    if ((BP != null) && BP.ErrorCode == 0 && BP.Tag == false)
                    {
                        // Night_Day counts combined statuses over all points. Day and Night count
                        // period statuses only for points whose Day flag matches. Any other value
                        // counts period statuses of all points.
                        if (param == ABPMReviewForm.BP_PARAM.Night_Day)
                        {
                            if (systflag)
                            {
                                switch (BP.Status_sys_total)
                                {
                                    case 1:
                                        normal_count = (short)(normal_count + 1);
                                        break;
                                    case 2:
                                        acceptable_count = (short)(acceptable_count + 1);
                                        break;
                                    case 3:
                                        high_count = (short)(high_count + 1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                switch (BP.Status_dia_total)
                                {
                                    case 1:
                                        normal_count = (short)(normal_count + 1);
                                        break;
                                    case 2:
                                        acceptable_count = (short)(acceptable_count + 1);
                                        break;
                                    case 3:
                                        high_count = (short)(high_count + 1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else if (!((param == ABPMReviewForm.BP_PARAM.Day && Day == false) || (param == ABPMReviewForm.BP_PARAM.Night && Day == true)))
                        {
                            if (systflag)
                            {
                                switch (BP.Status_sys)
                                {
                                    case 1:
                                        normal_count = (short)(normal_count + 1);
                                        break;
                                    case 2:
                                        acceptable_count = (short)(acceptable_count + 1);
                                        break;
                                    case 3:
                                        high_count = (short)(high_count + 1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                switch (BP.Status_dia)
                                {
                                    case 1:
                                        normal_count = (short)(normal_count + 1);
                                        break;
                                    case 2:
                                        acceptable_count = (short)(acceptable_count + 1);
                                        break;
                                    case 3:
                                        high_count = (short)(high_count + 1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }

            }

            catch (Exception ex) { throw ex; }
        }

        #endregion Loading measure data from Database

        #region Patient Info Section
        private void tabPInfo_Click(object sender, EventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                MedHistForm tempForm = new MedHistForm(false, 0, m_test.ID);

                if (tempForm.ShowDialog() == DialogResult.OK)
                {
                    initGridMedHistory();
                    // After the reload, the new record is assumed to be the last row.
                    dataGridHistory.Rows[dataGridHistory.Rows.Count - 1].Selected = true;
                    m_editingFlag = true;

                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            uint id;
            int ind = 0;
            try
            {
                // With no selected row this throws, and the click is only logged.
                ind = dataGridHistory.SelectedRows[0].Index;
                id = System.Convert.ToUInt32(dataGridHistory.Rows[ind].Cells[0].Value.ToString());
                // ID 0 means no stored record, so no form opens.
                if (id > 0)
                {
                    MedHistForm tempForm = new MedHistForm(true, id, 0);
                    if (tempForm.ShowDialog() == DialogResult.OK)
                    {
                        initGridMedHistory();
                        // Reselects by position, so the edited row stays selected only if the
                        // reload keeps the same order.
                        dataGridHistory.Rows[ind].Selected = true;
                        m_editingFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void btnAddMed_Click(object sender, EventArgs e)
        {
            try
            {
                MedicationForm tempForm = new MedicationForm(false, 0, m_test.ID);

                if (tempForm.ShowDialog() == DialogResult.OK)
                {
                    initGridMedications();
                    dataGridMedication.Rows[dataGridMedication.Rows.Count - 1].Selected = true;
                    m_editingFlag = true;

                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void initGridMedications()
        {
            try
            {
                string fromdate = "";
                string todate = "";
                DataBaseClass m_dbMedications = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                m_dbMedications.searchMedications(0, m_test.ID);
                dataGridMedication.Rows.Clear();
                // The grid and m_MedList are rebuilt together from the database, so the list saved
                // with the report matches what is shown.
                m_MedList.Clear();
                foreach (EvdaTix.Medication med in m_dbMedications)
                {
                    m_MedList.Add(med);
                    fromdate = "";
                    // Dates not later than the year of DEFAULTDATETIME show as blank.
                    // initMedicationsList turns blanks back into DEFAULTDATETIME.
                    if (med.FromDate.Year > EvdaTix.Common.DEFAULTDATETIME.Year)
                    {
                        fromdate = string.Format(Program.m_FormResources.GetString("GridTime"), med.FromDate);
                    }
                    todate = "";
                    if (med.ToDate.Year > EvdaTix.Common.DEFAULTDATETIME.Year)
                    {
                        todate = string.Format(Program.m_FormResources.GetString("GridTime"), med.ToDate);
                    }
                    // initMedicationsList reads the cells back by index in this column order.
                    this.dataGridMedication.Rows.Add(new object[] { med.ID, fromdate, todate, med.Trade, med.Agent, med.Dosage, med.Notes });
                }
                dataGridMedication.Refresh();
                dataGridMedication.Invalidate();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void initGridMedHistory()
        {
            try
            {
                string fromdate = "";
                string todate = "";
                DataBaseClass m_dbMedications = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                m_dbMedications.searchMedHistory(0, m_test.ID);
                dataGridHistory.Rows.Clear();
                m_MedHistList.Clear();
                foreach (EvdaTix.MedicalHistory med in m_dbMedications)
                {
                    m_MedHistList.Add(med);
                    fromdate = "";
                    if (med.FromDate.Year > EvdaTix.Common.DEFAULTDATETIME.Year)
                    {
                        fromdate = string.Format(Program.m_FormResources.GetString("GridTime"), med.FromDate);
                    }
                    todate = "";
                    if (med.ToDate.Year > EvdaTix.Common.DEFAULTDATETIME.Year)
                    {
                        todate = string.Format(Program.m_FormResources.GetString("GridTime"), med.ToDate);
                    }
                    this.dataGridHistory.Rows.Add(new object[] { med.ID, fromdate, todate, med.Desease, med.Notes });
                }
                dataGridHistory.Refresh();
                dataGridHistory.Invalidate();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void btnEditMed_Click(object sender, EventArgs e)
        {

            uint id;
            int ind = 0;
            try
            {
                ind = this.dataGridMedication.SelectedRows[0].Index;
                id = System.Convert.ToUInt32(this.dataGridMedication.Rows[ind].Cells[0].Value.ToString());
                if (id > 0)
                {
                    MedicationForm tempForm = new MedicationForm(true, id, 0);
                    if (tempForm.ShowDialog() == DialogResult.OK)
                    {
                        initGridMedications();
                        dataGridMedication.Rows[ind].Selected = true;
                        m_editingFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void btnDeleteMed_Click(object sender, EventArgs e)
        {
            try
            {
                uint id;
                DataBaseClass m_dbMedications = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                id = System.Convert.ToUInt32(this.dataGridMedication.Rows[dataGridMedication.SelectedRows[0].Index].Cells[0].Value.ToString());
                if (id > 0)
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("question52"), Program.m_FormResources.GetString("question44v2"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // The delete reaches the database at once. Declining to save on Back does
                        // not restore it.
                        m_dbMedications.deleteMedication(id, 0);
                        initGridMedications();
                        m_editingFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void initBPData(string BPData, ref ushort BPSys, ref ushort BPDia)
        {
            try
            {
                string[] sband;
                // Expects "sys/dia". Any other number of parts leaves 0/0. A non-numeric part
                // throws, possibly after BPSys is already set, and the error is only logged. Zeros
                // make initBPMeasStatus skip period banding.
                sband = BPData.Split('/');
                BPSys = 0;
                BPDia = 0;
                if (sband.Count() == 2)
                {
                    BPSys = System.Convert.ToUInt16(sband[0]);
                    BPDia = System.Convert.ToUInt16(sband[1]);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void TabPInfo_Enter(object sender, EventArgs e)
        {
            try
            {
                // Mono lays out the split panels of a tab page only once it shows: their sizes are taken then
                BeginInvoke(new MethodInvoker(changePatInfoSize));
                // The resize runs after this handler returns. The widths below are taken from the
                // current layout.
                Program.findMaximalXLocation(null, panelMedHistory);
                Program.findMaximalXLocation(null, panelMedAll);
                tabPInfo.Invalidate();
                splitContainerInfo.Panel1.Invalidate();
                splitContainerInfo.Panel2.Invalidate();
                // Column widths are set before the rows are reloaded. Rows.Clear keeps the
                // columns, so the widths stay.
                initGridSizeMedication();
                initGridSizeMedHistory();
                initGridMedHistory();
                initGridMedications();
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void initGridSizeMedHistory()
        {
            int width;
            int width_comp;
            var offset = 20;
            try
            {
                // The two date columns get the width of a formatted date plus 20 px. The other
                // ColumnCount - 3 columns share the rest. Example: grid 700 wide, date 100 gives
                // 120 each; with 7 columns, (700 - 240) / 4 = 115. The check avoids dividing by
                // zero when only the ID and dates exist.
                width_comp = ListObject.MeasureStringWidth(string.Format(Program.m_FormResources.GetString("GridTime"), Common.DEFAULTDATETIME), dataGridHistory.Font) + offset;
                int after_columns = width_comp * 2;
                // Column 0 holds the record ID that edit and delete read, and width 0 keeps it
                // hidden.
                dataGridHistory.Columns[0].Width = 0;
                for (int i = 1; i < dataGridHistory.ColumnCount; i++)
                {
                    if ((dataGridHistory.ColumnCount - 3) > 0)
                    {
                        width = (dataGridHistory.Width - after_columns) / (dataGridHistory.ColumnCount - 3);
                        dataGridHistory.Columns[i].Width = width;
                    }
                }
                // These overwrite the shared width the loop gave columns 1 and 2.
                dataGridHistory.Columns[1].Width = width_comp;
                dataGridHistory.Columns[2].Width = width_comp;
            }
            catch (Exception ex) { throw ex; }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                uint id;
                DataBaseClass m_dbMedications = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                id = System.Convert.ToUInt32(this.dataGridHistory.Rows[dataGridHistory.SelectedRows[0].Index].Cells[0].Value.ToString());
                if (id > 0)
                {
                    if (MessageBox.Show(Program.m_FormResources.GetString("question52"), Program.m_FormResources.GetString("question44v2"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // As with medications, the history row is removed from the database
                        // immediately.
                        m_dbMedications.deleteMedicalHistory(id, 0);
                        initGridMedHistory();
                        m_editingFlag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void initGridSizeMedication()
        {
            int width;
            int width_comp;
            var offset = 20;
            try
            {
                // Same layout as the history grid: column 0 hidden, columns 1 and 2 sized for a
                // date plus 20 px, the rest sharing the remaining width.
                width_comp = ListObject.MeasureStringWidth(string.Format(Program.m_FormResources.GetString("GridTime"), Common.DEFAULTDATETIME), dataGridMedication.Font) + offset;
                int after_columns = width_comp * 2;
                dataGridMedication.Columns[0].Width = 0;
                for (int i = 1; i < dataGridMedication.ColumnCount; i++)
                {
                    if ((dataGridMedication.ColumnCount - 3) > 0)
                    {
                        width = (dataGridMedication.Width - after_columns) / (dataGridMedication.ColumnCount - 3);
                        dataGridMedication.Columns[i].Width = width;
                    }
                }
                dataGridMedication.Columns[1].Width = width_comp;
                dataGridMedication.Columns[2].Width = width_comp;
            }
            catch (Exception ex) { throw ex; }
        }

        private void SplitContainerInfo_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            changePatInfoSize();
        }

        /// <summary>
        /// Rebuilds medications from the grid text with ID 0. It appends to m_MedList without
        /// clearing it, so the caller must clear the list to avoid duplicates. Dates are parsed
        /// with Convert.ToDateTime, so the GridTime format must be readable in the current culture.
        /// </summary>
        private void initMedicationsList()
        {
            try
            {
                DateTime fromDate;
                DateTime toDate;
                string trade;
                string agent;
                string dosage;
                string notes;
                for (int i = 0; i < dataGridMedication.RowCount; i++)
                {
                    fromDate = string.IsNullOrEmpty(this.dataGridMedication.Rows[i].Cells[1].Value.ToString()) ? EvdaTix.Common.DEFAULTDATETIME : System.Convert.ToDateTime(this.dataGridMedication.Rows[i].Cells[1].Value.ToString());
                    toDate = string.IsNullOrEmpty(this.dataGridMedication.Rows[i].Cells[2].Value.ToString()) ? EvdaTix.Common.DEFAULTDATETIME : System.Convert.ToDateTime(this.dataGridMedication.Rows[i].Cells[2].Value.ToString());
                    trade = dataGridMedication.Rows[i].Cells[3].Value.ToString();
                    agent = dataGridMedication.Rows[i].Cells[4].Value.ToString();
                    dosage = dataGridMedication.Rows[i].Cells[5].Value.ToString();
                    notes = dataGridMedication.Rows[i].Cells[6].Value.ToString();
                    Medication med = new Medication(0, m_test.ID, fromDate, toDate, trade, agent, dosage, notes);
                    m_MedList.Add(med);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same as initMedicationsList for history rows: blank dates become DEFAULTDATETIME, IDs
        /// are 0, and the list is appended to, not cleared.
        /// </summary>
        private void initMedHistList()
        {
            try
            {
                DateTime fromDate;
                DateTime toDate;
                string desease;
                string notes;
                for (int i = 0; i < dataGridHistory.RowCount; i++)
                {
                    fromDate = string.IsNullOrEmpty(this.dataGridHistory.Rows[i].Cells[1].Value.ToString()) ? EvdaTix.Common.DEFAULTDATETIME : System.Convert.ToDateTime(this.dataGridHistory.Rows[i].Cells[1].Value.ToString());
                    toDate = string.IsNullOrEmpty(this.dataGridHistory.Rows[i].Cells[2].Value.ToString()) ? EvdaTix.Common.DEFAULTDATETIME : System.Convert.ToDateTime(this.dataGridHistory.Rows[i].Cells[2].Value.ToString());
                    desease = this.dataGridHistory.Rows[i].Cells[3].Value.ToString();
                    notes = this.dataGridHistory.Rows[i].Cells[4].Value.ToString();
                    MedicalHistory med = new MedicalHistory(0, m_test.ID, fromDate, toDate, desease, notes);
                    m_MedHistList.Add(med);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void insertMedHistList()
        {
            try
            {
                EMSDB_dll.DataBaseClass database = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                // ID 0 with the test ID removes all history of this test before the list is
                // inserted again. An error partway through leaves only the rows inserted so far
                // and is only logged.
                database.deleteMedicalHistory(0, m_test.ID);
                foreach (EvdaTix.MedicalHistory med in m_MedHistList)
                {
                    // TID is set so entries built from the grid are stored under this test.
                    med.TID = m_test.ID;
                    database.insertMedicalHistory(med);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }
        }

        private void insertMedications()
        {
            try
            {
                EMSDB_dll.DataBaseClass database = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                // Same replace-all as insertMedHistList: every medication of the test is removed,
                // then the list is inserted. A failure partway leaves a partial set.
                database.deleteMedication(0, m_test.ID);
                foreach (EvdaTix.Medication med in m_MedList)
                {
                    med.TID = m_test.ID;
                    database.insertMedication(med);
                }

            }
            catch (Exception ex)
            {
                AppLogger.Instance.Error(ex.Message);
            }

        }

        private void DataGridMedication_DoubleClick(object sender, EventArgs e)
        {
            this.btnEditMed_Click(sender, e);
        }
        #endregion
    }
}
