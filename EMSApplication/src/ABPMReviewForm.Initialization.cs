namespace EMSApplication
{
    using ECGFormats;
    using EMSApplication.HelpClasses;
    using EvdaTix;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZedGraph;

    public partial class ABPMReviewForm : Form, Interface
    {
        /// <summary>
        /// Entering the tab makes zg2 both the focused control and currentGraphControl. Errors are
        /// shown, not rethrown, because this runs as an event handler.
        /// </summary>
        void TabPageAASI_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = this.zg2;
                currentGraphControl = this.zg2;
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }//TabPageAASI_Enter

        /// <summary>
        /// Same pattern as the AASI tab, but for zg3.
        /// </summary>
        void TabProfile_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = this.zg3;
                currentGraphControl = this.zg3;
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }//TabProfile_Enter



        /// <summary>
        /// Several controls share one resource key, so they show the same caption, for example the
        /// add, edit and delete buttons of both grids. Any failure is rethrown to the caller.
        /// </summary>
        void initTextsFromResource()
        {
            try
            {
                this.toolBarPrint.Text = Program.m_FormResources.GetString(sRes.ABPM_9999);
                this.toolBarExport.Text = Program.m_FormResources.GetString(sRes.ABPM_10023);
                this.toolBarPDF.Text = Program.m_FormResources.GetString(sRes.ABPM_10049);
                this.lblComments.Text = Program.m_FormResources.GetString(sRes.ABPM_10073);
                // Only the device and serial captions get Program.strDoubleDot appended.
                this.lbdev.Text = Program.m_FormResources.GetString(sRes.ABPM_10105) + Program.strDoubleDot;
                this.lbserial.Text = Program.m_FormResources.GetString(sRes.ABPM_10131) + Program.strDoubleDot;
                this.lbOrder.Text = Program.m_FormResources.GetString(sRes.ABPM_10157);
                this.lbAge.Text = Program.m_FormResources.GetString(sRes.ABPM_10183);
                this.lbBirth.Text = Program.m_FormResources.GetString(sRes.ABPM_10207);
                this.lbSex.Text = Program.m_FormResources.GetString(sRes.ABPM_10231);
                this.lblLast.Text = Program.m_FormResources.GetString(sRes.ABPM_10255);
                this.lblFirst.Text = Program.m_FormResources.GetString(sRes.ABPM_10277);
                this.lbID.Text = Program.m_FormResources.GetString(sRes.ABPM_10301);
                this.lblMRN.Text = Program.m_FormResources.GetString(sRes.ABPM_10323);
                this.lblHeight.Text = Program.m_FormResources.GetString(sRes.ABPM_10349);
                this.lblWeight.Text = Program.m_FormResources.GetString(sRes.ABPM_10373);
                this.btnExit.Text = Program.m_FormResources.GetString(sRes.ABPM_10397);
                this.btBack.Text = Program.m_FormResources.GetString(sRes.ABPM_10419);
                this.lblMeasAw.Text = Program.m_FormResources.GetString(sRes.ABPM_10445);
                this.lblMeasAs.Text = Program.m_FormResources.GetString(sRes.ABPM_10445);
                this.lblAwake.Text = Program.m_FormResources.GetString(sRes.ABPM_10477);
                this.lblAsleep.Text = Program.m_FormResources.GetString(sRes.ABPM_10509);
                this.lbAwakeTime.Text = Program.m_FormResources.GetString(sRes.ABPM_10541);
                this.lbAsleepTime.Text = Program.m_FormResources.GetString(sRes.ABPM_10573);
                this.tabPageGraph.Text = Program.m_FormResources.GetString(sRes.ABPM_10605);
                this.tabPageAASI.Text = Program.m_FormResources.GetString(sRes.ABPM_10637);
                this.lbHist.Text = Program.m_FormResources.GetString(sRes.ABPM_10669);
                this.colFrom.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10701);
                this.colTo.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10725);
                this.colMedFrom.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10701);
                this.colMedTo.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10725);
                this.colNotes.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10749);
                this.colMedNotes.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10749);
                this.btnDelete.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10781);
                this.btnAdd.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10805);
                this.btnUpdate.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10829);
                this.btnAddMed.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10805);
                this.btnEditMed.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10829);
                this.btnDeleteMed.ButtonText = Program.m_FormResources.GetString(sRes.ABPM_10781);
                this.colDisease.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10853);
                this.colTrade.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10885);
                this.colAgent.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10917);
                this.colDosage.HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10949);
                this.btnChange.Text = Program.m_FormResources.GetString(sRes.ABPM_10981);
                this.btnChTime.Text = Program.m_FormResources.GetString(sRes.ABPM_10981);
                this.groupAverage.Text = Program.m_FormResources.GetString(sRes.ABPM_11007);
                this.tabPInfo.Text = Program.m_FormResources.GetString(sRes.ABPM_11039);
                this.toolBarCustReports.Text = Program.m_FormResources.GetString(sRes.ABPM_11071);
                this.toolBarReport.Text = Program.m_FormResources.GetString(sRes.ABPM_11103);
                this.tabBP.Text = Program.m_FormResources.GetString(sRes.ABPM_11135);
                this.lblMeas.Text = Program.m_FormResources.GetString(sRes.ABPM_10445);
                this.lblMeas1.Text = Program.m_FormResources.GetString(sRes.ABPM_10445);
                this.lblMeas2.Text = Program.m_FormResources.GetString(sRes.ABPM_10445);
                this.lbMed.Text = Program.m_FormResources.GetString(sRes.ABPM_11167);
                this.tabBar.Text = Program.m_FormResources.GetString(sRes.ABPM_11199);
                this.tabPie.Text = Program.m_FormResources.GetString(sRes.ABPM_11231);
                this.toolBarSend.Text = Program.m_FormResources.GetString(sRes.ABPM_11263);
                this.tabProfile.Text = Program.m_FormResources.GetString(sRes.ABPM_11295);
                this.lblDay.Text = Program.m_FormResources.GetString(sRes.ABPM_11327);
                this.lblNight.Text = Program.m_FormResources.GetString(sRes.ABPM_11359);
                this.lblTotal.Text = Program.m_FormResources.GetString(sRes.ABPM_11391);
                this.toolBarRepSave.Text = Program.m_FormResources.GetString(sRes.ABPM_11423);
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// Returns without touching m_meas_count when m_begin is null. The backward scan stops at
        /// the latest point with ErrorCode 0, but it never visits indexes 0 and 1. mp stays null,
        /// and the count unchanged, only when the list holds two points or fewer. m_meas_count
        /// otherwise becomes the whole list count, failed points included.
        /// </summary>
        void initMeasCount()
        {
            MeasPoint mp = null;
            try
            {
                if (m_begin == null)
                    return;

                for (int i = m_file.BPlist.Count - 1; i > 1; i--)
                {
                    mp = m_file.BPlist.ElementAtOrDefault<MeasPoint>(i);
                    if (mp.ErrorCode == 0)
                        break;
                }

                if (mp == null)
                    return;

                m_meas_count = m_file.BPlist.Count;
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// Trim is called on each text field, so every patient string and Order must be non-null
        /// here.
        /// </summary>
        void initPatientData()
        {
            try
            {
                txtMRN.Text = m_file.Patient.MRNNumber.Trim();
                txtLast.Text = m_file.Patient.LastName.Trim();
                textFirst.Text = m_file.Patient.FirstName.Trim();
                txtOrder.Text = m_file.Order.Trim();
                txtID.Text = m_file.Patient.IDNumber.Trim();
                // A birth year equal to the Common.DEFAULTDATETIME year is treated as unset. In
                // that case the birth and age boxes keep whatever text they already had.
                if (m_file.Patient.BirthDate.Year != Common.DEFAULTDATETIME.Year)
                {
                    txtBirth.Text = string.Format(Program.m_FormResources.GetString(sRes.ABPM_11455), m_file.Patient.BirthDate);
                    txtAge.Text = m_file.Patient.getAge().ToString();

                }
                // Sex 1 and 0 get their own captions; any other value falls to a third caption.
                if (m_file.Patient.Sex == 1)
                    txtGender.Text = Program.m_FormResources.GetString(sRes.ABPM_11489);
                else if (m_file.Patient.Sex == 0)
                    txtGender.Text = Program.m_FormResources.GetString(sRes.ABPM_11515);
                else
                    txtGender.Text = Program.m_FormResources.GetString(sRes.ABPM_11541);
                txtTestDate.Text = string.Format(Program.m_FormResources.GetString(sRes.ABPM_11567), m_file.TestDateTime);
                txtWeght.Text = EvdaTix.Common.convertDoubleToString(m_file.Patient.Weight);
                txtHeight.Text = m_file.Patient.Height.ToString();
                textComments.Text = m_file.TestRem;
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// The patient group is sized first because panelPat1, panelDevice and splitterMain take
        /// their widths from it. For example, a panelPatDetails width of 300 gives 290 for the
        /// inner panels and 302 for the splitter. The form itself is sized after its inner groups,
        /// and its final X placement runs last.
        /// </summary>
        void initControlLocation()
        {
            int grop_space = 5;
            int patDetailsRightDistanceFromMainTable = 10;
            try
            {
                Program.resizeButtons(this.panelButtons, true, true);
                Program.resizeButtons(this.panelButMed, true, true);
                Program.resizeGroupBox(0, this.panelDeviceDetails);
                Program.resizeGroupBox(0, this.panelDevice);
                // The patient group gets an offset of -5, while the legend at the later call gets
                // +5.
                Program.resizeGroupBox(0, this.panelPatDetails, -grop_space);
                this.panelPat1.Size = new System.Drawing.Size(this.panelPatDetails.Width - patDetailsRightDistanceFromMainTable, this.panelPat1.Height);
                this.panelDevice.Size = new System.Drawing.Size(this.panelPatDetails.Width - patDetailsRightDistanceFromMainTable, this.panelDevice.Height);
                this.splitterMain.Size = new System.Drawing.Size(this.panelPatDetails.Width + 2, this.splitterMain.Height);
                Program.resizeGroupBox(0, this.panelMeas);
                Program.findMaximalXLocation(null, this.groupAverage);
                Program.findMaximalXLocation(null, this.panelLabels);
                Program.findMaximalXLocation(null, this.panelSettings);
                Program.findMaximalXLocation(null, this.panelComments);
                Program.resizeGroupBox(0, this);
                Program.resizeGroupBox(0, this.panelLegend, grop_space);
                // panelLegendDraw follows the legend width, so it must come after the legend
                // resize.
                this.panelLegendDraw.Size = new System.Drawing.Size(this.panelLegend.Width, this.panelLegendDraw.Height);
                Program.findMaximalXLocation(null, this);
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// Initialize Meas box grid data
        /// </summary>
        void initializeGridData()
        {
            // Counters are reset on each call so rebuilding the grid does not accumulate. cnt
            // equals the index of the row just added, because rows are cleared first and exactly
            // one row is added per point.
            int cnt = 0;
            try
            {
                m_count_good_meas = 0;
                m_count_good_meas_asleep = 0;
                m_count_good_meas_awake = 0;
                m_count_meas_asleep = 0;
                m_count_meas_awake = 0;

                multiEditDataGridViewTable.Rows.Clear();

                foreach (MeasPoint point in m_file.BPlist)
                {
                    string strSys = "";
                    string strDia = "";
                    string strHr = "";
                    string strError = "";
                    string strMean = "";

                    if (point.Mean > 0)
                        strMean = point.Mean.ToString();
                    if (point.BPSystolic > 0)
                        strSys = point.BPSystolic.ToString();
                    if (point.BPDiastolic > 0)
                        strDia = point.BPDiastolic.ToString();
                    // PP is written back onto the point as a side effect, and only when both
                    // pressures are positive.
                    if (point.BPDiastolic > 0 && point.BPSystolic > 0)
                        point.PP = (ushort)(point.BPSystolic - point.BPDiastolic);
                    if (point.HR > 0)
                        strHr = point.HR.ToString();

                    // 106, 107 and 110 share one label, and 111 and 112 share another. 108 and 109
                    // leave the text empty. A good point counts toward the good totals only when
                    // it is untagged.
                    switch (point.ErrorCode)    // Check if there are bad meas
                    {
                        case 106:
                        case 107:
                        case 110:
                            strError = sRes.ABPM_11617;
                            break;
                        case 111:
                        case 112:
                            strError = sRes.ABPM_11625;
                            break;
                        case 0:
                            strError = sRes.ABPM_11635;
                            if (!point.Tag)
                            {
                                if (isAsleep(point.MeasDateTime))
                                    m_count_good_meas_asleep++;
                                else
                                    m_count_good_meas_awake++;
                                m_count_good_meas++;
                            }
                            break;
                        case 108:
                            break;
                        case 109:
                            break;
                    }

                    // Every point, whatever its error code or tag, counts toward the asleep or
                    // awake totals.
                    if (isAsleep(point.MeasDateTime))
                        m_count_meas_asleep++;
                    else
                        m_count_meas_awake++;


                    // The Source 1 label replaces the text set above, but the error code branches
                    // below can still replace it or append to it.
                    if (point.Source == 1)
                        strError = sRes.ABPM_11643;

                    // Codes 1 to 99 get a prefix plus the code, and the comment is replaced by the
                    // file's error description. Codes of 100 and above are appended to the current
                    // label; for example, 111 shows its label followed by "111".
                    if (point.ErrorCode != 0 && point.ErrorCode <= 99)                                  // for cancelled meas
                    {
                        strError = sRes.ABPM_11649 + point.ErrorCode;
                        point.Comment = m_file.getErrorDescription(point.ErrorCode);
                    }
                    else if (point.ErrorCode >= 100)
                    {
                        strError = string.Concat(strError, point.ErrorCode);
                    }
                    // Tagged rows show a fixed marker instead of a number. cnt still advances, so
                    // numbering skips them: untagged, tagged, untagged reads "1", marker, "3".
                    if (!point.Tag)
                    {
                        multiEditDataGridViewTable.Rows.Add(cnt + 1 + "", point.MeasDateTime, strSys, strMean, strDia, strHr, strError, point.Comment);
                    }
                    else
                        multiEditDataGridViewTable.Rows.Add(sRes.ABPM_11657, point.MeasDateTime, strSys, strMean, strDia, strHr, strError, point.Comment);
                    if (point.ErrorCode != 0 && point.ErrorCode <= 99)
                        multiEditDataGridViewTable.Rows[cnt].DefaultCellStyle.ForeColor = Color.Red;

                    ushort uSys, uDia;
                    // When awake is later than asleep, night is the closed span from asleep to
                    // awake. Otherwise night wraps around: from m_begin up to awake, or after
                    // asleep through m_end. That branch needs m_begin and m_end to be non-null.
                    // Night rows get a gray time cell and use the night thresholds.
                    if (m_date_time_awake > m_date_time_asleep)
                    {
                        if (point.MeasDateTime >= m_date_time_asleep && point.MeasDateTime <= m_date_time_awake)
                        {
                            uSys = m_file.Patient.BPSysNight;
                            uDia = m_file.Patient.BPDiaNight;
                            multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11663].Style.BackColor = Color.LightGray;
                        }
                        else
                        {
                            uSys = m_file.Patient.BPSysDay;
                            uDia = m_file.Patient.BPDiaDay;
                            multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11663].Style.BackColor = Color.White;
                        }
                    }
                    else if ((point.MeasDateTime >= m_begin.MeasDateTime && point.MeasDateTime < m_date_time_awake) ||
                        (point.MeasDateTime > m_date_time_asleep && point.MeasDateTime <= m_end.MeasDateTime))
                    {
                        uSys = m_file.Patient.BPSysNight;
                        uDia = m_file.Patient.BPDiaNight;
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11663].Style.BackColor = Color.LightGray;
                    }
                    else
                    {
                        uSys = m_file.Patient.BPSysDay;
                        uDia = m_file.Patient.BPDiaDay;
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11663].Style.BackColor = Color.White;
                    }
                    // Thresholds are inclusive: with a limit of 135, a systolic reading of 135 is
                    // highlighted. Zero readings, shown as blank, stay white unless the limit is
                    // 0.
                    if (point.BPSystolic >= uSys)
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11685].Style.BackColor = Color.LightPink;
                    else
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11685].Style.BackColor = Color.White;
                    if (point.BPDiastolic >= uDia)
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11695].Style.BackColor = Color.LightPink;
                    else
                        multiEditDataGridViewTable.Rows[cnt].Cells[sRes.ABPM_11695].Style.BackColor = Color.White;
                    cnt++;
                }
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// Initialize Meas box grid 
        /// </summary>
        void initializeGridControl()
        {
            // The grid must already have eight columns. Names must be set before
            // initializeGridData because it looks up cells by column name. Columns 0 and 3 use the
            // raw key as their header instead of a resource lookup.
            try
            {
                multiEditDataGridViewTable.AllowUserToAddRows = false;
                multiEditDataGridViewTable.Columns[0].Name = sRes.ABPM_11705;
                multiEditDataGridViewTable.Columns[1].Name = sRes.ABPM_11663;
                multiEditDataGridViewTable.Columns[2].Name = sRes.ABPM_11685;
                multiEditDataGridViewTable.Columns[3].Name = sRes.ABPM_11721;
                multiEditDataGridViewTable.Columns[4].Name = sRes.ABPM_11695;
                multiEditDataGridViewTable.Columns[5].Name = sRes.ABPM_11731;
                multiEditDataGridViewTable.Columns[6].Name = sRes.ABPM_11739;
                multiEditDataGridViewTable.Columns[7].Name = sRes.ABPM_9985;

                multiEditDataGridViewTable.Columns[0].HeaderText = sRes.ABPM_11747;
                multiEditDataGridViewTable.Columns[1].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_11753);
                multiEditDataGridViewTable.Columns[2].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_11777);
                multiEditDataGridViewTable.Columns[3].HeaderText = sRes.ABPM_11721;
                multiEditDataGridViewTable.Columns[4].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_11809);
                multiEditDataGridViewTable.Columns[5].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_11841);
                multiEditDataGridViewTable.Columns[6].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_11873);
                multiEditDataGridViewTable.Columns[7].HeaderText = Program.m_FormResources.GetString(sRes.ABPM_10749);

                m_count_good_meas = 0;
                initializeGridData();

                multiEditDataGridViewTable.initForm(this);
            }
            catch (Exception exp) { throw exp; }
        }

        /// <summary>
        /// Graph and tab sizes are recomputed before the grids and the patient panel. Errors are
        /// logged and shown rather than thrown out of the event.
        /// </summary>
        void SplitContainerMeas_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                changeGraphSize();
                changeGridSize();
                changePatInfoSize();
                initGridSizeMedication();
                initGridSizeMedHistory();
            }
            catch (Exception exp)
            {
                AppLogger.Instance.Error(exp.Message);
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        void changeGraphSize()
        {
            int patMargin = 5;
            int resizeLegend = 10;//to remove null space
            int distance_from_graph = 50;
            try
            {
                // Both tab controls fill Panel2 less the comment panel and a 5 pixel margin. For
                // example, a height of 600 with a comment panel of 100 gives 495.
                this.tabControlAll.Size = this.tabControlABPM.Size = new System.Drawing.Size(this.splitContainerMeas.Panel2.Width, this.splitContainerMeas.Panel2.Height - this.panelComments.Height - patMargin);
                this.multiEditDataGridViewTable.Size = new System.Drawing.Size(this.splitContainerMeas.Panel1.Width, this.splitContainerMeas.Panel1.Height - 25);
                // All graphs except zg5 take their height from this page less 10, so 495 gives a
                // page height of 440 and a graph height of 430.
                this.tabPageAASI.Size = new System.Drawing.Size(this.tabControlABPM.Width, this.tabControlABPM.Height - 55); // 55: for panel labels
                this.tabPie.Size = new System.Drawing.Size(this.tabControlABPM.Width, this.tabControlABPM.Height);

                this.zg1.Size = new System.Drawing.Size(this.tabControlABPM.Width - distance_from_graph, this.tabPageAASI.Size.Height - resizeLegend);

                // zg2 leaves room for the legend plus 90 pixels. The legend is then pinned to
                // zg2's right edge, so zg2 must be sized first.
                this.zg2.Size = new System.Drawing.Size(this.tabPageAASI.Width - this.panelLegend.Width - 90, this.tabPageAASI.Size.Height - resizeLegend);
                this.panelLegend.Location = new Point(this.zg2.Location.X + this.zg2.Width, this.panelLegend.Location.Y);


                this.zg3.Size = new System.Drawing.Size(this.tabControlABPM.Size.Width - distance_from_graph, this.tabPageAASI.Size.Height - resizeLegend);
                this.zg4.Size = new System.Drawing.Size(this.tabControlABPM.Size.Width - distance_from_graph, this.tabPageAASI.Size.Height - resizeLegend);

                // The pie graph takes its size from tabPie, less 50 pixels in both width and
                // height.
                this.zg5.Size = new System.Drawing.Size(this.tabPie.Width - distance_from_graph, this.tabPie.Height - distance_from_graph);
            }
            catch (Exception exp) { throw exp; }
        }
    }
}
