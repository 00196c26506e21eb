using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using ZedGraph;
using EvdaTix;
using EMSApplication.HelpClasses;
using EMSApplication.Reports;
using System.Drawing;

namespace EMSApplication
{
    /// <summary>
    /// Summary description for ABPMReviewForm.
    /// </summary>
    public partial class ABPMReviewForm : System.Windows.Forms.Form, EMSApplication.Interface
    {
        /// <summary>
        /// Builds the report graph image. When no graph control is active, nothing is resized,
        /// deleted or generated, and no report is made.
        /// </summary>
        public void makeReprt(bool silentMode, bool print)
        {
            //create folder in Temp folder for custom reports
            try
            {
                //get path to folder where report can be created
                string tmpReportPath = Path.Combine(System.IO.Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP);
                // The temp subfolder is created on demand. GetTempPath ends with a separator, so
                // appending the subfolder name with + gives a valid path.
                if (!Directory.Exists(tmpReportPath))
                {
                    Directory.CreateDirectory(tmpReportPath);
                }
                string graphFile;
                if (currentGraphControl != null)
                {
                    using (Graphics g = currentGraphControl.CreateGraphics())
                    {
                        // The master pane is laid out at the tab control's full size so the
                        // exported image has that size rather than the on-screen pane size.
                        currentGraphControl.MasterPane.ReSize(g, new RectangleF(0f, 0f, (float)tabControlABPM.Width, (float)tabControlABPM.Height));
                    }
                    graphFile = Path.Combine(tmpReportPath, "graph.png");
                    // Any graph.png left from a previous run is removed first, so the report never
                    // picks up a stale image.
                    if (File.Exists(graphFile))
                    {
                        File.Delete(graphFile);
                    }
                    initReportDataAll(graphFile, silentMode, print);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

		#region EventHandlers

        /// <summary>
        /// Buttons are told apart by comparing their text with localized resource strings. A label
        /// that differs from its resource string falls through every branch and does nothing.
        /// </summary>
        private void toolABPM_ButtonClick (object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            try
            {
                string tmpReport = "";
                if (e.Button.Text == Program.m_FormResources.GetString(Names.REPORT_BUTTON_TEXT))
                {
                    // Same path as the print button, but with silentMode and print both true.
                    makeReprt(true, true);
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.CSV_BUTTON_TEXT))
                {
                    // The CSV writer is built with an empty file name and 30. The real name is set
                    // only after the user confirms the dialog.
                    ECGFormats.Fileformat tmpFile = new ECGFormats.FileFormatCSVABPM("", 30);
                    try
                    {
                        SaveFileDialog sd = new SaveFileDialog();
                        sd.CheckPathExists = true;
                        sd.Title = Program.m_FormResources.GetString(Names.EXPORT_AS_CSV_MESSAGE);
                        sd.ValidateNames = true;
                        sd.Filter = Names.CSV_FORMAT_FILE;
                        // An empty ID falls back to the localized default name. ".csv" is appended
                        // in either case.
                        if (tmpFile.Patient.IDNumber.Equals(""))
                        {
                            sd.FileName = Program.m_FormResources.GetString(Names.DEFAULT_CSV_FILE_NAME);
                        }
                        else
                        {
                            sd.FileName = tmpFile.Patient.IDNumber;
                        }
                        sd.FileName += ".csv";
                        if (sd.ShowDialog() == DialogResult.OK)
                        {
                            ((ECGFormats.FileFormatCSVABPM)tmpFile).setList(m_file.BPlist);
                            tmpFile.FileName = sd.FileName;
                            // A nonzero result from writeFile is treated as success and reported
                            // together with the file name.
                            if (tmpFile.writeFile(false) != 0)
                            {
                                MessageBox.Show(Program.m_FormResources.GetString(Names.FILE_WRITTEN_MESSAGE) + tmpFile.FileName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrown to the outer handler, which logs the message and shows it.
                        throw ex;
                    }
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.PRINT_BUTTON_TEXT))
                {
                    makeReprt(false, false);
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.PREVIEW_BUTTON_TEXT))
                {
                    // Create message box 
                    ProcessMessageBoxForm pomMsgBoxPreview = new ProcessMessageBoxForm(m_test, Names.CUST_REPORT_PREVIEW, this);
                    // Show message box dialog
                    pomMsgBoxPreview.Owner = ActiveForm;
                    // The modal progress dialog produces the custom report in the temp folder. Its
                    // result code is read after Close, so the code must survive closing.
                    pomMsgBoxPreview.ShowDialog();
                    // Close message box
                    pomMsgBoxPreview.Close();

                    if (pomMsgBoxPreview.m_errorResult == (int)ProcessMessageBoxForm.ttError.NoError)
                    {
                        // This must be the same folder and file name the progress dialog writes
                        // to, or the existence check fails.
                        tmpReport = System.IO.Path.Combine(System.IO.Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP, Names.CUST_REPORT_FILE_NAME);
                        if (File.Exists(tmpReport))
                        {
                            // The path is wrapped in quote marks so spaces survive. ShellExecute
                            // returns a value above 32 on success; results below 32 show the open
                            // error.
                            if (ShellApi.ShellExecute(IntPtr.Zero, Names.SHELL_OPEN_VERB, Names.QUOTE_MARK + tmpReport + Names.QUOTE_MARK, "", "", 0).ToInt32() < 32)
                            {
                                MessageBox.Show(Names.REPORT_OPEN_ERROR);
                            }
                            // Runs only when the report file existed and the open was attempted,
                            // even if the open failed.
                            changeGraphSize();
                        }
                        else
                        {
                            MessageBox.Show(Program.m_FormResources.GetString(Names.FILE_NOT_EXIST));
                        }
                    }
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.CUST_REPORT_BUTTON_TEXT))
                {
                    // The custom report menu opens under its toolbar button, 10 pixels left of the
                    // button and one toolbar height down.
                    m_complex_cust_reports.Show(toolABPM, new System.Drawing.Point(toolBarCustReports.Rectangle.X - 10, toolBarCustReports.Rectangle.Y + toolABPM.Height));
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.MAIL_BUTTON_TEXT))
                {
                    // Create message box 
                    ProcessMessageBoxForm pomMsgBox = new ProcessMessageBoxForm (m_test, Names.CUST_REPORT_PREVIEW, this);
                    // Show message box dialog
                    pomMsgBox.Owner = ActiveForm;
                    // Mail uses the same progress dialog and temp file as preview.
                    pomMsgBox.ShowDialog();
                    // Close message box
                    pomMsgBox.Close();

                    if (pomMsgBox.m_errorResult == (int)ProcessMessageBoxForm.ttError.NoError)
                    {
                         tmpReport = System.IO.Path.Combine(System.IO.Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP, Names.CUST_REPORT_FILE_NAME);

                        if (File.Exists(tmpReport))
                        {
                            // If the report file is missing, nothing is sent and no message is
                            // shown.
                            Lanrivia.MAPI.MailSender.Send("", Names.LANRIVIA_GRAPH, tmpReport);
                        }
                    }
                }
                else if (e.Button.Text == Program.m_FormResources.GetString(Names.EXPORT_PDF_BUTTON_TEXT))
                {
                    SaveFileDialog d = new SaveFileDialog();
                       
                    d.CheckPathExists = true;
                    // The dialog title reuses the CSV export resource string.
                    d.Title = Program.m_FormResources.GetString(Names.EXPORT_AS_CSV_MESSAGE);
                    d.ValidateNames = true;
                    d.Filter = Names.PDF_FORMAT_FILE;

                    // The name is taken from m_file's patient ID, with the same empty-ID fallback
                    // as the CSV export.
                    if (m_file.Patient.IDNumber.Equals(""))
                    {
                        d.FileName = Program.m_FormResources.GetString(Names.DEFAULT_CSV_FILE_NAME);
                    }
                    else
                    {
                        d.FileName = m_file.Patient.IDNumber;
                    }
                    d.FileName += ".pdf";

                    // The report is generated only after a target is chosen, so cancelling the
                    // save dialog skips generation entirely.
                    if (d.ShowDialog() == DialogResult.OK)
                    {

                        // Create message box 
                        ProcessMessageBoxForm pomMsgBox1 = new ProcessMessageBoxForm(m_test, Names.CUST_REPORT_PREVIEW, this);
                        // Show message box dialog
                        pomMsgBox1.Owner = ActiveForm;
                        pomMsgBox1.ShowDialog();
                        // Close message box
                        pomMsgBox1.Close();

                        if (pomMsgBox1.m_errorResult == (int)ProcessMessageBoxForm.ttError.NoError)
                        {


                            tmpReport = System.IO.Path.Combine(System.IO.Path.GetTempPath() + Names.SUB_FOLDER_REPORT_TMP, Names.CUST_REPORT_FILE_NAME);
                            if (File.Exists(tmpReport))
                            {
                                // File.Move throws if the destination exists, so an existing file
                                // at the chosen path is deleted first.
                                if (File.Exists(d.FileName))
                                {
                                    File.Delete(d.FileName);
                                }

                                // Moving removes the temp report, so a later preview or mail has
                                // to generate it again.
                                File.Move(tmpReport, d.FileName);
                                changeGraphSize();
                            }
                            else
                            {
                                MessageBox.Show(Program.m_FormResources.GetString(Names.FILE_NOT_EXIST));
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {

                // Every branch ends here on error: the message is logged and shown, and nothing
                // propagates out of the click handler.
                AppLogger.Instance.Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region Private_methods
        /// <summary>
        /// Count Good Measure
        /// </summary>
        /// <param name="systflag">BP kind</param>
        /// <param name="dayflag">day flag</param>
        /// <param name="meas_all">all</param>
        /// <param name="good">good</param>
        private void countGoodMeas(bool systflag, bool dayflag, 
                                   ref int meas_all, ref int good)
        {
            // value and value1 are both filled by getPoint for each point and only compared here.
            // value1 keeps no meaning beyond that comparison.
            int value = 0, value1 = 0;
            bool isAwake = false;           

            // Both counters are reset on entry, so any values the caller passes in are discarded.
            meas_all = 0;
            good = 0;
         
            try
            {
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    EvdaTix.MeasPoint tmpPoint = m_file.BPlist.ElementAtOrDefault(i);
                    if (tmpPoint != null)
                    {
                        //Skip artifacts
                        if (tmpPoint.ErrorCode == 0 && tmpPoint.Tag == false)
                        {
                            getPoint(systflag, tmpPoint, ref value, ref value1, ref isAwake);
                            // Only points whose awake flag matches dayflag are counted. dayflag
                            // true selects awake points, false selects asleep ones.
                            if (dayflag == isAwake) 
                            {
                                // A point counts as good when value is strictly less than value1.
                                // Equal values count toward meas_all only.
                                if (value < value1) 
                                {
                                    good = good + 1;
                                }
                                meas_all = meas_all + 1;
                            }      
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Sums systolic, diastolic and HR per group, then turns each sum into a mean. param picks
        /// the groups that are filled. All_Meas fills everything, including HR. Day_Night fills
        /// only the whole-period sys/dia values. Day fills only awake, Night only asleep. Unfilled
        /// outputs stay 0.
        /// </summary>
        private void getAverageValues(BP_PARAM param, ref double meanSysAll, ref double meanDiaAll, 
                                      ref double meanSysAwake, ref double meanSysAsleep, 
                                      ref double meanDiaAwake, ref double meanDiaAsleep,
                                      ref double meanHrAll   , ref double meanHrAwake, ref double meanHrAsleep,
                                      ref int sampAwake, ref int sampAsleep)
        {

            int systval = 0, diastval = 0, value1 = 0;
            bool isAwake = false;
            try
            {
                // All outputs are zeroed before accumulating, so the caller's values are never
                // added to.
                meanSysAll = 0; meanDiaAll = 0; meanSysAwake = 0; meanSysAsleep = 0;
                meanDiaAwake = 0; meanDiaAsleep = 0; meanHrAll = 0; meanHrAwake = 0; meanHrAsleep = 0;
                sampAwake = 0;  sampAsleep = 0;
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    EvdaTix.MeasPoint tmpPoint = m_file.BPlist.ElementAtOrDefault(i);
                    if (tmpPoint != null)
                    {
                        //Skip artifacts
                        if (tmpPoint.ErrorCode == 0 && tmpPoint.Tag == false)
                        {
                            // getPoint runs once for systolic and once for diastolic. isAwake from
                            // the second call is the one used for grouping, and value1 is
                            // discarded.
                            getPoint(true, tmpPoint, ref systval, ref value1, ref isAwake);
                            getPoint(false, tmpPoint, ref diastval, ref value1, ref isAwake);

                            // DAY_NIGHT or ALL
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day_Night)
                            {
                                // The whole-period sums have no local sample counter. Their
                                // divisor below is the field m_count_good_meas.
                                meanSysAll += systval;
                                meanDiaAll += diastval;
                                // HR
                                if (param == BP_PARAM.All_Meas)
                                {
                                    meanHrAll += tmpPoint.HR;
                                }
                            }
                            // AWAKE_ASLEEP or DAY or NIGHT
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day ||
                                param == BP_PARAM.Night)
                            {
                                if (isAwake)
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Day)
                                    {
                                        sampAwake++;
                                        meanSysAwake += systval;
                                        meanDiaAwake += diastval;
                                        // HR
                                        if (param == BP_PARAM.All_Meas)
                                        {
                                            meanHrAwake += tmpPoint.HR;
                                        }
                                    }
                                }
                                else
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Night)
                                    {
                                        sampAsleep++;
                                        meanSysAsleep += systval;
                                        meanDiaAsleep += diastval;
                                        // HR
                                        if (param == BP_PARAM.All_Meas)
                                        {
                                            meanHrAsleep += tmpPoint.HR;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Calc final vaues
                // DAY_NIGHT or ALL
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Day_Night)
                {
                    // m_count_good_meas must already equal the number of points summed above, that
                    // is, the filtered count. When it is 0, the whole-period outputs keep their
                    // raw sums.
                    if (m_count_good_meas > 0)
                    {
                        meanSysAll = getMeanValue(meanSysAll, m_count_good_meas);
                        meanDiaAll = getMeanValue(meanDiaAll, m_count_good_meas);
                        if (param == BP_PARAM.All_Meas)
                        {
                            meanHrAll = getMeanValue(meanHrAll, m_count_good_meas);

                        }
                    }
                }
                // AWAKE_ASLEEP or DAY or NIGHT
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Day)
                {
                    // With no awake samples, the awake outputs are left as accumulated, which is 0
                    // because nothing was added.
                    if (sampAwake > 0)
                    {
                        meanSysAwake = getMeanValue(meanSysAwake, sampAwake);
                        meanDiaAwake = getMeanValue(meanDiaAwake, sampAwake);
                        if (param == BP_PARAM.All_Meas)
                        {
                            meanHrAwake = getMeanValue(meanHrAwake, sampAwake);
                        }
                    }
                }
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Night)
                {
                    if (sampAsleep > 0)
                    {
                        meanSysAsleep = getMeanValue(meanSysAsleep, sampAsleep);
                        meanDiaAsleep = getMeanValue(meanDiaAsleep, sampAsleep);
                        if (param == BP_PARAM.All_Meas)
                        {
                            meanHrAsleep = getMeanValue(meanHrAsleep, sampAsleep);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Single-parameter version: meas_param picks SYS, DIA, HR, MAP or PP, and the same param
        /// grouping applies. Example with All_Meas, awake points 120 and 130, and one asleep point
        /// 110: meanAll sums to 360, meanAwake to 250 with sampAwake 2, and meanAsleep to 110 with
        /// sampAsleep 1, before getMeanValue is applied.
        /// </summary>
        private void getAverageValues(BP_PARAM param, 
                                      ref double meanAll, 
                                      ref double meanAwake, ref double meanAsleep,
                                      ref int sampAwake, ref int sampAsleep, BP_MEAS_OPT meas_param)
        {
            int systval = 0, diastval = 0, value1 = 0, value = 0;
            bool isAwake = false;
            try
            {
                meanAll = 0; meanAwake = 0; meanAsleep = 0;
                sampAwake = 0; sampAsleep = 0;
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    EvdaTix.MeasPoint tmpPoint = m_file.BPlist.ElementAtOrDefault(i);
                    if (tmpPoint != null)
                    {
                        //Skip artifacts
                        if (tmpPoint.ErrorCode == 0 && tmpPoint.Tag == false)
                        {
                            getPoint(true, tmpPoint, ref systval, ref value1, ref isAwake);
                            getPoint(false, tmpPoint, ref diastval, ref value1, ref isAwake);

                            switch (meas_param)
                            {
                                // MAP reads tmpPoint.Mean and PP reads tmpPoint.PP directly. Only
                                // SYS and DIA go through getPoint.
                                case BP_MEAS_OPT.SYS: value = systval; break;
                                case BP_MEAS_OPT.DIA: value = diastval; break;
                                case BP_MEAS_OPT.HR: value = tmpPoint.HR; break;
                                case BP_MEAS_OPT.MAP: value = tmpPoint.Mean; break;
                                case BP_MEAS_OPT.PP: value = tmpPoint.PP; break;
                            }

                            // DAY_NIGHT or ALL
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day_Night)
                            {
                                meanAll += value; 
                            }
                            // AWAKE_ASLEEP or DAY or NIGHT
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day ||
                                param == BP_PARAM.Night)
                            {
                                if (isAwake)
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Day)
                                    {
                                        sampAwake++;
                                        meanAwake += value;
                                    }
                                }
                                else
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Night)
                                    {
                                        sampAsleep++;
                                        meanAsleep += value;
                                    }
                                }
                            }
                        }
                    }
                }

                // Calc final vaues
                // DAY_NIGHT or ALL
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Day_Night)
                {
                    // As in the multi-value version, the whole-period divisor is
                    // m_count_good_meas, not a count kept in this loop.
                    if (m_count_good_meas > 0)
                    {
                        meanAll = getMeanValue(meanAll, m_count_good_meas);
                    }
                }
                // AWAKE_ASLEEP or DAY or NIGHT
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Day)
                {
                    if (sampAwake > 0)
                    {
                        meanAwake = getMeanValue(meanAwake, sampAwake);
                    }
                }
                if (param == BP_PARAM.All_Meas ||
                    param == BP_PARAM.Night)
                {
                    if (sampAsleep > 0)
                    {
                        meanAsleep = getMeanValue(meanAsleep, sampAsleep);
                    }
                }

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Accumulates one getStDevValue term per filtered point into the ref outputs. The outputs
        /// are never reset and nothing is divided here, so the caller must pass zeros and finish
        /// the calculation. The means passed in should come from getAverageValues with the same
        /// param, or the terms use the wrong centres.
        /// </summary>
        private void getStdSquare(BP_PARAM param,
                                  double meanSysAll, double meanSysAwake, double meanSysAsleep,
                                  double meanDiaAll, double meanDiaAwake, double meanDiaAsleep,
                                  double meanHrAll, double meanHrAwake, double meanHrAsleep,
                                  ref double stdDevSysAll, ref double stdDevSysAwake, ref double stdDevSysAsleep,
                                  ref double stdDevDiaAll, ref double stdDevDiaAwake, ref double stdDevDiaAsleep,
                                  ref double stdDevHrAll, ref double stdDevHrAwake, ref double stdDevHrAsleep)
        {
            // No sample counters are kept. The group sizes are whatever the caller obtained from
            // getAverageValues.
            int systval = 0, diastval = 0, value1 = 0;
            bool isAwake = false;
            try
            {
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    EvdaTix.MeasPoint tmpPoint = m_file.BPlist.ElementAtOrDefault(i);
                    if (tmpPoint != null)
                    {
                        //Skip artifacts
                        if (tmpPoint.ErrorCode == 0 && tmpPoint.Tag == false)
                        {
                            getPoint(true, tmpPoint, ref systval, ref value1, ref isAwake);
                            getPoint(false, tmpPoint, ref diastval, ref value1, ref isAwake);

                            // DAY_NIGHT or ALL
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day_Night)
                            {
                                // Whole-period terms are added for All_Meas and Day_Night. HR is
                                // added only for All_Meas, which matches the HR means
                                // getAverageValues produces.
                                stdDevSysAll += getStDevValue(meanSysAll, systval);
                                stdDevDiaAll += getStDevValue(meanDiaAll, diastval);
                                // HR
                                if (param == BP_PARAM.All_Meas)
                                {
                                    stdDevHrAll += getStDevValue(meanHrAll, tmpPoint.HR);
                                }
                            }
                            // AWAKE_ASLEEP or DAY or NIGHT
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day ||
                                param == BP_PARAM.Night)
                            {
                                if (isAwake)
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Day)
                                    {
                                        stdDevSysAwake += getStDevValue(meanSysAwake, systval);
                                        stdDevDiaAwake += getStDevValue(meanDiaAwake, diastval);
                                        // HR
                                        if (param == BP_PARAM.All_Meas)
                                        {
                                            stdDevHrAwake += getStDevValue(meanHrAwake, tmpPoint.HR);
                                        }
                                    }
                                }
                                else
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Night)
                                    {
                                        stdDevSysAsleep += getStDevValue(meanSysAsleep, systval);
                                        stdDevDiaAsleep += getStDevValue(meanDiaAsleep, diastval);
                                        // HR
                                        if (param == BP_PARAM.All_Meas)
                                        {
                                            stdDevHrAsleep += getStDevValue(meanHrAsleep, tmpPoint.HR);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Accumulates getStDevSysDiast terms, which pair each point's systolic and diastolic value
        /// with their group means. Like getStdSquare, the outputs are added to without being reset,
        /// so they must start at zero.
        /// </summary>
        private void getSumOfSysDiaDeviations(BP_PARAM param,
                          double meanSysAll, double meanSysAwake, double meanSysAsleep,
                          double meanDiaAll, double meanDiaAwake, double meanDiaAsleep,
                          ref double stdDevSysDiaAll, ref double stdDevSysDiaAwake, ref double stdDevSysDiaAsleep)
        {
            int systval = 0, diastval = 0, value1 = 0;
            bool isAwake = false;
            try
            {
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    EvdaTix.MeasPoint tmpPoint = m_file.BPlist.ElementAtOrDefault(i);
                    if (tmpPoint != null)
                    {
                        //Skip artifacts
                        if (tmpPoint.ErrorCode == 0 && tmpPoint.Tag == false)
                        {
                            getPoint(true, tmpPoint, ref systval, ref value1, ref isAwake);
                            getPoint(false, tmpPoint, ref diastval, ref value1, ref isAwake);

                            // DAY_NIGHT or ALL
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day_Night)
                            {
                                stdDevSysDiaAll += getStDevSysDiast(meanSysAll, systval, meanDiaAll, diastval);
                            }
                            // AWAKE_ASLEEP or DAY or NIGHT
                            if (param == BP_PARAM.All_Meas ||
                                param == BP_PARAM.Day ||
                                param == BP_PARAM.Night)
                            {
                                if (isAwake)
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Day)
                                    {
                                        stdDevSysDiaAwake += getStDevSysDiast(meanSysAwake, systval, meanDiaAwake, diastval);
                                    }
                                }
                                else
                                {
                                    if (param == BP_PARAM.All_Meas ||
                                        param == BP_PARAM.Night)
                                    {
                                        stdDevSysDiaAsleep += getStDevSysDiast(meanSysAsleep, systval, meanDiaAsleep, diastval);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Preparation of measurment set for choosen report for initialization of ReportData
        /// </summary>
        /// <returns></returns>
        private ReportMeasSet initReportMeasSet ()
        {
            // The threshold order is systolic day, systolic night, diastolic day, diastolic night.
            ReportMeasSet tmpRepSet = new ReportMeasSet (new int[] { m_file.Patient.BPSysDay, m_file.Patient.BPSysNight, m_file.Patient.BPDiaDay, m_file.Patient.BPDiaNight });
            // Every point is added, including ones with a nonzero ErrorCode or a set Tag. Any
            // filtering is left to ReportMeasSet.
            foreach (EvdaTix.MeasPoint mp in m_file.BPlist)
            {          
                tmpRepSet.Add (mp);
            }
            return tmpRepSet;
        }

        /// <summary>
        /// Copies patient and test fields from m_file into a new ReportData. Optional fields stay
        /// unset when their value marks "unknown".
        /// </summary>
        private ReportData initReportData (string graphFile, string reportType)
        {
            ReportData tmpData = null;
            try
            {
                tmpData = new ReportData ();
                // Trim is called on each name and ID field, so these must not be null.
                tmpData.PatientID = m_file.Patient.IDNumber.Trim();
                tmpData.PatientFirstName = m_file.Patient.FirstName.Trim();
                tmpData.PatientLastName = m_file.Patient.LastName.Trim();
                tmpData.PatientMRN = m_file.Patient.MRNNumber.Trim();
                tmpData.BirthDate = "";
                // DEFAULTDATETIME marks an unset birth date, which leaves BirthDate empty instead
                // of formatting a placeholder date.
                if (m_file.Patient.BirthDate != EvdaTix.Common.DEFAULTDATETIME)
                {
                    tmpData.BirthDate = String.Format (Program.m_FormResources.GetString(Names.CUSTMR_FROM_DIALOG_BIRTHDATE), m_file.Patient.BirthDate);
                }
                tmpData.ReportSummary = m_file.TestRem;
                tmpData.referrPhys = m_file.RefPhys;
                tmpData.reportPhys = m_file.HospDoctor;
                int age = m_file.Patient.getAge();
                // getAge returns -1 when the age is unknown, and Age is then left unset.
                if (age != -1)
                {
                    tmpData.Age = age.ToString();
                }
                // Height and weight are written only when positive, so 0 means "not entered".
                if (m_file.Patient.Height > 0)
                {
                    tmpData.Height = m_file.Patient.Height.ToString();
                }
                if (m_file.Patient.Weight > 0)
                {
                    tmpData.Weight = Common.convertDoubleToString(m_file.Patient.Weight);
                }
                tmpData.Order = m_file.Order;
                tmpData.Address = m_file.Patient.Address;
                tmpData.ReportType = reportType;
                tmpData.GraphImage1 = Names.LANRIVIA_GRAPH;
                // Sex 1 maps to male and 0 to female. Any other value shows the unknown-gender
                // text.
                if (m_file.Patient.Sex == 1u)
                {
                    tmpData.PatientGender = Program.m_FormResources.GetString (Names.CUST_DATA_FORM_MALE);
                }
                else if (m_file.Patient.Sex == 0u)
                {
                    tmpData.PatientGender = Program.m_FormResources.GetString (Names.CUST_DATA_FORM_FEMALE);
                }
                else
                {
                    tmpData.PatientGender = Program.m_FormResources.GetString (Names.CUST_DATA_FORM_UNKNOWN_GENDER);
                }
                tmpData.TestDate = m_file.TestDateTime;
                // An empty graphFile leaves GraphImage unset. Otherwise the file name gets the
                // GRAPH_PATH prefix.
                if (!graphFile.Equals(""))
                {
                    tmpData.GraphImage = Names.GRAPH_PATH + graphFile;                        
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return tmpData;
        }
      
        #endregion
    }
}
