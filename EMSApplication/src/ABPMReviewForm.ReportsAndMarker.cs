using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;
using ZedGraph;
using System.IO;
using System.Runtime.CompilerServices;
using EMSApplication.HelpClasses;
using EMSApplication.Reports;
using ECGFormats;
using System.Linq;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form, Interface
    {
        /// <summary>
        /// Fills ABPMrec from the current measurements. With summary_rep set, means are written
        /// without deviation and MAP and PP means are added; otherwise each mean is written with
        /// its standard deviation. Loads, sample counts, periods, night dip and extremes are
        /// written in both cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initBrachialReportData(ref EMSApplication.Reports.ABPMRecord ABPMrec, bool summary_rep)
        {
            int countAsleep = 0;
            int countAwake = 0;
            double meanValueAll = 0;
            double meanValueAwake = 0;
            double meanValueAsleep = 0;

            double meanBPSysAll = 0;
            double meanBPSysAwake = 0;
            double meanBPSysAsleep = 0;
            double meanBPDiaAll = 0;
            double meanBPDiaAwake = 0;
            double meanBPDiaAsleep = 0;
            double meanHRAll = 0;
            double meanHRAwake = 0;
            double meanHRAsleep = 0;

            int countAllSysAwake = 0;
            int countAllDiaAwake = 0;
            int countAllSysAsleep = 0;
            int countAllDiaAsleep = 0;
            int countGoodSysAwake = 0;
            int countGoodDiaAwake = 0;
            int countGoodSysAsleep = 0;
            int countGoodDiaAsleep = 0;

            double stdSquareSysAwake = 0;
            double stdSquareSysAsleep = 0;

            try
            {
                // This call fills the systolic, diastolic and heart-rate means and the awake and
                // asleep counts. Each later getAverageValues call overwrites meanValue* and both
                // counts again, so the counts used further down are those of the last call made.
                getAverageValues(BP_PARAM.All_Meas, ref meanBPSysAll, ref meanBPDiaAll, ref meanBPSysAwake, ref meanBPSysAsleep,
                                                   ref meanBPDiaAwake, ref meanBPDiaAsleep, ref meanHRAll, ref meanHRAwake, ref meanHRAsleep,
                                                   ref countAwake, ref countAsleep);
                getAverageValues(BP_PARAM.All_Meas, ref meanValueAll, ref meanValueAwake, ref meanValueAsleep,
                                                   ref countAwake, ref countAsleep, BP_MEAS_OPT.SYS);
                getAverageValues(BP_PARAM.All_Meas, ref meanValueAll, ref meanValueAwake, ref meanValueAsleep,
                                                  ref countAwake, ref countAsleep, BP_MEAS_OPT.DIA);
                getAverageValues(BP_PARAM.All_Meas, ref meanValueAll, ref meanValueAwake, ref meanValueAsleep,
                                                 ref countAwake, ref countAsleep, BP_MEAS_OPT.HR);
                // The summary variant writes the MAP and PP means; the detailed variant writes
                // deviations instead.
                if (summary_rep)
                {
                    // Рассчитываем средние значения
                    getAverageValues(BP_PARAM.All_Meas, ref meanValueAll, ref meanValueAwake, ref meanValueAsleep,
                                                   ref countAwake, ref countAsleep, BP_MEAS_OPT.MAP);
                    // Casting truncates, so a mean of 92.7 is stored as 92.
                    ABPMrec.MeanMAPAll = (int)meanValueAll;
                    ABPMrec.MeanMAPAsleep = (int)meanValueAsleep;
                    ABPMrec.MeanMAPAwake = ABPMrec.initStringData(meanValueAwake, 0, ' ');

                    getAverageValues(BP_PARAM.All_Meas, ref meanValueAll, ref meanValueAwake, ref meanValueAsleep,
                                         ref countAwake, ref countAsleep, BP_MEAS_OPT.PP);
                    ABPMrec.MeanPPAll = (int)meanValueAll;
                    ABPMrec.MeanPPAsleep = (int)meanValueAsleep;
                    ABPMrec.MeanPPAwake = (int)meanValueAwake;

                    ABPMrec.MeanSystolAll = ABPMrec.initStringData(meanBPSysAll, 0, ' ');
                    ABPMrec.MeanSystolAsleep = ABPMrec.initStringData(meanBPSysAsleep, 0, ' ');
                    ABPMrec.MeanSystolAwake = ABPMrec.initStringData(meanBPSysAwake, 0, ' ');

                    ABPMrec.MeanDiastoleAsleep = ABPMrec.initStringData(meanBPDiaAsleep, 0, ' ');
                    ABPMrec.MeanDiastoleAll = ABPMrec.initStringData(meanBPDiaAll, 0, ' ');
                    ABPMrec.MeanDiastoleAwake = ABPMrec.initStringData(meanBPDiaAwake, 0, ' ');

                    ABPMrec.MeanHeartRateAll = ABPMrec.initStringData(meanHRAll, 0, ' ');
                    ABPMrec.MeanHeartRateAwake = ABPMrec.initStringData(meanHRAwake, 0, ' ');
                    ABPMrec.MeanHeartRateAsleep = ABPMrec.initStringData(meanHRAsleep, 0, ' ');   
                }
                else
                {
                    double stdSquareSysAll = 0, stdSquareDiaAll = 0, stdSquareHRAll = 0;
                    double stdSquareDiaAwake = 0, stdSquareHRAwake = 0;
                    double stdSquareDiaAsleep = 0, stdSquareHRAsleep = 0;
                    getStdSquare(BP_PARAM.All_Meas,
                        meanBPSysAll, meanBPSysAwake, meanBPSysAsleep,
                        meanBPDiaAll, meanBPDiaAwake, meanBPDiaAsleep,
                        meanHRAll, meanHRAwake, meanHRAsleep,
                        ref stdSquareSysAll, ref stdSquareSysAwake, ref stdSquareSysAsleep,
                        ref stdSquareDiaAll, ref stdSquareDiaAwake, ref stdSquareDiaAsleep,
                        ref stdSquareHRAll, ref stdSquareHRAwake, ref stdSquareHRAsleep);

                    // This is the sample standard deviation with an n - 1 divisor. Systolic values
                    // 120, 130 and 140 have mean 130 and a squared sum of 200, so sqrt(200 / 2) =
                    // 10. With fewer than two measurements the raw sum of squares is kept and
                    // reaches the report as it is.
                    if (m_count_good_meas - 1 > 0)
                    {
                        stdSquareSysAll = Math.Sqrt(stdSquareSysAll / (m_count_good_meas - 1));
                        stdSquareDiaAll = Math.Sqrt(stdSquareDiaAll / (m_count_good_meas - 1));
                        stdSquareHRAll = Math.Sqrt(stdSquareHRAll / (m_count_good_meas - 1));
                    }

                    if (countAwake - 1 > 0)
                    {
                        stdSquareSysAwake = Math.Sqrt(stdSquareSysAwake / (countAwake - 1));
                        stdSquareDiaAwake = Math.Sqrt(stdSquareDiaAwake / (countAwake - 1));
                        stdSquareHRAwake = Math.Sqrt(stdSquareHRAwake / (countAwake - 1));
                    }

                    if (countAsleep - 1 > 0)
                    {
                        stdSquareSysAsleep = Math.Sqrt(stdSquareSysAsleep / (countAsleep - 1));
                        stdSquareDiaAsleep = Math.Sqrt(stdSquareDiaAsleep / (countAsleep - 1));
                        stdSquareHRAsleep = Math.Sqrt(stdSquareHRAsleep / (countAsleep - 1));
                    }

                    ABPMrec.MeanSystolAll = ABPMrec.initStringData(meanBPSysAll, stdSquareSysAll);
                    ABPMrec.MeanDiastoleAll = ABPMrec.initStringData(meanBPDiaAll, stdSquareDiaAll);
                    ABPMrec.MeanHeartRateAll = ABPMrec.initStringData(meanHRAll, stdSquareHRAll);

                    ABPMrec.MeanSystolAwake = ABPMrec.initStringData(meanBPSysAwake, stdSquareSysAwake);
                    ABPMrec.MeanDiastoleAwake = ABPMrec.initStringData(meanBPDiaAwake, stdSquareDiaAwake);
                    ABPMrec.MeanHeartRateAwake = ABPMrec.initStringData(meanHRAwake, stdSquareHRAwake);

                    ABPMrec.MeanSystolAsleep = ABPMrec.initStringData(meanBPSysAsleep, stdSquareSysAsleep);
                    ABPMrec.MeanDiastoleAsleep = ABPMrec.initStringData(meanBPDiaAsleep, stdSquareDiaAsleep);
                    ABPMrec.MeanHeartRateAsleep = ABPMrec.initStringData(meanHRAsleep, stdSquareHRAsleep);
                }


                // The first flag chooses systolic or diastolic and the second awake or asleep,
                // matching the target variables.
                countGoodMeas(true, true, ref countAllSysAwake, ref countGoodSysAwake);
                countGoodMeas(false, true, ref countAllDiaAwake, ref countGoodDiaAwake);
                countGoodMeas(true, false, ref countAllSysAsleep, ref countGoodSysAsleep);
                countGoodMeas(false, false, ref countAllDiaAsleep, ref countGoodDiaAsleep);

                if (m_meas_count > 0)
                {
                    // The overall load divides by m_count_good_meas, not by the sum of the awake
                    // and asleep totals.
                    ABPMrec.BPLoadSysAll = converBPLoadToInt(countGoodSysAwake + countGoodSysAsleep, m_count_good_meas);
                    ABPMrec.BPLoadDiaAll = converBPLoadToInt(countGoodDiaAwake + countGoodDiaAsleep, m_count_good_meas);
                }
                if (countAllSysAwake > 0)
                {
                    ABPMrec.BPLoadSysAwake = converBPLoadToInt(countGoodSysAwake, countAllSysAwake);
                }
                if (countAllDiaAwake > 0)
                {
                    ABPMrec.BPLoadDiaAwake = converBPLoadToInt(countGoodDiaAwake, countAllDiaAwake);
                }
                if (countAllSysAsleep > 0)
                {
                    ABPMrec.BPLoadSysAsleep = converBPLoadToInt(countGoodSysAsleep, countAllSysAsleep);
                }
                if (countAllDiaAsleep > 0)
                {
                    ABPMrec.BPLoadDiaAsleep = converBPLoadToInt(countGoodDiaAsleep, countAllDiaAsleep);
                }


                // Samples counts all measurements, while ValidSamples below counts only the good
                // ones.
                ABPMrec.Samples = m_meas_count;
                ABPMrec.SamplesAsleep = m_count_meas_asleep;
                ABPMrec.SamplesAwake = m_count_meas_awake;


                if (!summary_rep)
                {
                    ABPMrec.RecordTime = ABPMrec.getPeriod(m_begin.MeasDateTime, m_end.MeasDateTime);
                }
                else
                {
                    ABPMrec.RecordTime = ABPMrec.getPeriodFormat(m_begin.MeasDateTime, m_end.MeasDateTime);
                }
                ABPMrec.RecordTimeAsleep = ABPMrec.getAsleepPeriod(m_file.AwakeTime, m_file.AsleepTime, true);
                ABPMrec.RecordTimeAwake = ABPMrec.getAwakePeriod(m_file.AwakeTime, m_file.AsleepTime, true);

                // Рассчитываем значение снижения ночью
                double AsleepDipSys = 0;
                double AsleepDipDia = 0;
                if (meanBPSysAwake > 0 && meanBPSysAsleep > 0)
                {
                    // The night dip is given in percent of the awake mean. Awake 130 and asleep
                    // 117 give (130 - 117) / 130 * 100 = 10. If either mean is 0 the dip stays 0,
                    // and an asleep mean above the awake one gives a negative value.
                    AsleepDipSys = ((double)meanBPSysAwake - (double)meanBPSysAsleep) / (double)meanBPSysAwake * 100;
                }

                if (meanBPDiaAwake > 0 && meanBPDiaAsleep > 0)
                {
                    AsleepDipDia = ((double)meanBPDiaAwake - (double)meanBPDiaAsleep) / (double)meanBPDiaAwake * 100;
                }
                ABPMrec.AsleepDip = ABPMrec.getAsleepDip(AsleepDipSys, AsleepDipDia);


                ABPMrec.ValidSamples = m_count_good_meas;
                ABPMrec.ValidSamplesAwake = countAwake;
                ABPMrec.ValidSamplesAsleep = countAsleep;

                
                // The min and max fields are copied as they stand, so findMaxBPValues and
                // findMinBPValues must already have run on the current data.
                ABPMrec.MaxDiaValueAll = m_max_dia_all;
                ABPMrec.MaxSysValueAll = m_max_sys_all;

                ABPMrec.MinDiaValueAll = m_min_dia_all;
                ABPMrec.MinSysValueAll = m_min_sys_all;

                ABPMrec.MaxDiaValueAsleep = m_max_dia_asleep;
                ABPMrec.MaxSysValueAsleep = m_max_sys_asleep;
                ABPMrec.MinDiaValueAsleep = m_min_dia_asleep;
                ABPMrec.MinSysValueAsleep = m_min_sys_asleep;


                ABPMrec.MaxDiaValueAwake = m_max_dia_awake;
                ABPMrec.MaxSysValueAwake = m_max_sys_awake;
                ABPMrec.MinDiaValueAwake = m_min_dia_awake;
                ABPMrec.MinSysValueAwake = m_min_sys_awake;

                // This holds the same dip value as AsleepDip with " %" appended.
                ABPMrec.AsleepDip_Summary = ABPMrec.getAsleepDip(AsleepDipSys, AsleepDipDia) + " %";

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Создаёт отчёт по ABPM для одного выбранного графика
        /// </summary>
        /// <param name="graphFile">Сохранённый файл с графиком</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initReportData(string graphFile, bool modeSilent, bool print)
        {
            try
            {
                // m_ABPMrec is refreshed on every call, so the report always reflects the current
                // measurements.
                initBrachialReportData(ref m_ABPMrec, false);
                ReportData report_data = initReportData(graphFile, Program.m_FormResources.GetString("REPORT_GRAPH_SYSTOL"));

                // Silent mode prints, or not, according to print, instead of showing the viewer.
                if (!modeSilent)
                {
                    ReportViewForm reportViewer = new ReportViewForm(report_data, m_ABPMrec, initGlobalMeas());
                    reportViewer.ShowDialog();
                }
                else
                {
                    ReportViewForm reportViewer = new ReportViewForm(report_data, m_ABPMrec, true, initGlobalMeas());
                    reportViewer.PrintReport(print);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Формирует массив определённых для пользователя значений целей АД
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ushort[] initGlobalMeas()
        {
            ushort age = 0;
            ushort sex = 0;

            // Layout is 0 to 2 for systolic day, night and all, and 3 to 5 for diastolic day,
            // night and all. Index 6 is always 60.
            ushort[] globalMeas = new ushort[7];

            ushort sys_day = 0;
            ushort sys_n = 0;
            ushort dia_day = 0;
            ushort dia_n = 0;

            try
            {
                age = (ushort)((ECGFormats.Fileformat)m_file).Patient.getAge();
                sex = (ushort)((ECGFormats.Fileformat)m_file).Patient.Sex;

                if (sex == 2)
                {
                    sex = 1;
                }

                globalMeas[6] = 60;

                // From age 17 fixed values apply, ages 5 to 16 take their values from BPList, and
                // at age 4 or below only index 6 is set.
                if (age >= 17)
                {
                    globalMeas[0] = 135;
                    globalMeas[1] = 120;
                    globalMeas[2] = 130;

                    globalMeas[3] = 85;
                    globalMeas[4] = 75;
                    globalMeas[5] = 80;
                }
                else if (age > 4)
                {
                    // If no BPList entry matches a code, Find returns null and the dereference
                    // below throws. The exception is logged and the array is returned with
                    // whatever was filled so far.
                    BPObject Normincode_day = BPList.Find(p => p.SNCODE == ((EvdaTix.Interfaces.MPSObject)m_file).Patient.Normincode_day);
                    BPObject Normincode_night = BPList.Find(p => p.SNCODE == ((EvdaTix.Interfaces.MPSObject)m_file).Patient.Normincode_night);

                    initBPData(Normincode_day.Normal, ref sys_day, ref dia_day);
                    initBPData(Normincode_night.Normal, ref sys_n, ref dia_n);

                    globalMeas[0] = sys_day;
                    globalMeas[1] = sys_n;
                    // Integer division truncates, so 115 and 104 give 219 / 2 = 109.
                    globalMeas[2] = (ushort)((sys_day + sys_n) / 2);

                    globalMeas[3] = dia_day;
                    globalMeas[4] = dia_n;
                    globalMeas[5] = (ushort)((dia_day + dia_n) / 2);
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged, so callers always get an array, possibly all zeros
                // except index 6.
                AppLogger.Instance.Error(ex.Message);
            }

            return globalMeas;
        }
        /// <summary>
        /// Создаёт отчёт по MAPA для множества выбранных графиков
        /// </summary>
        /// <param name="graphFile">Изображение текущего графика</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initReportDataAll(string graphFile, bool modeSilent, bool print)
        {
            ReportData report_data;
            ReportViewForm reportViewer;
            // Reports are placed by the checkbox TabIndex, so every control in panelReports needs
            // a TabIndex from 0 to 7. Slots whose checkbox is unchecked stay null.
            ReportBP[] reports = new ReportBP[8];
            string pathToImage;
            string[] fileList = new string[8];
            int num = 0;
            try
            {

                // graphFile is a scratch file. Each chart overwrites it and is then copied to its
                // own suffixed file, so every save must stay directly before its copy.
                pathToImage = Path.Combine(Path.GetDirectoryName(graphFile), Path.GetFileNameWithoutExtension(graphFile));

                zg1.MasterPane.GetImage().Save(graphFile);

                if (File.Exists(graphFile))
                {
                    // Slots of fileList are 0 systolic (zg1), 1 heart rate (zg3), 2 diastolic
                    // (zg4), 3 MAP (zg2) and 4 PP (zg5). The checkbox branches below pick images
                    // by these indexes, so reordering the saves changes which image each report
                    // gets.
                    fileList[0] = pathToImage + "_systol.png";
                    File.Copy(graphFile, fileList[0], true);
                }

                zg3.MasterPane.GetImage().Save(graphFile);

                if (File.Exists(graphFile))
                {
                    fileList[1] = pathToImage + "_hr.png";
                    File.Copy(graphFile, fileList[1], true);
                }
                
                zg4.MasterPane.GetImage().Save(graphFile);

                if (File.Exists(graphFile))
                {
                    fileList[2] = pathToImage + "_diastol.png";
                    File.Copy(graphFile, fileList[2], true);
                }

                zg2.MasterPane.GetImage().Save(graphFile);

                if (File.Exists(graphFile))
                {
                    fileList[3] = pathToImage + "_map.png";
                    File.Copy(graphFile, fileList[3], true);
                }
                zg5.MasterPane.GetImage().Save(graphFile);

                if (File.Exists(graphFile))
                {
                    fileList[4] = pathToImage + "_pp.png";
                    File.Copy(graphFile, fileList[4], true);
                }
                foreach (Control control in m_complexPopup.panelReports.Controls)
                {
                    num = control.TabIndex;
                    if (control is CheckBox &&
                       ((CheckBox)control).Text == Program.m_FormResources.GetString("INFO_DIALOG_TEXT") &&
                       ((CheckBox)control).Checked)
                    {
                        report_data = initReportData("", Program.m_FormResources.GetString("INFO_DIALOG_TEXT"));
                        reports[num] = new ReportPatInfoSet(report_data, (int)m_test.ID);
                    }
                    if (control is CheckBox &&
                       ((CheckBox)control).Text == Program.m_FormResources.GetString("ECG_REPORT_ABPM") &&
                       ((CheckBox)control).Checked)
                    {
                        // m_ABPMrec is refreshed with the detailed strings before it goes into the
                        // report.
                        initBrachialReportData(ref m_ABPMrec, false);
                        report_data = initReportData(fileList[0], Program.m_FormResources.GetString("REPORT_GRAPH_SYSTOL"));
                        reports[num] = new ReportBrachialResults(report_data, m_ABPMrec);
                    }
                    if (control is CheckBox &&
                        ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_GRAPH_SPEED") &&
                        ((CheckBox)control).Checked)
                    {
                        report_data = initReportData(fileList[1], Program.m_FormResources.GetString("REPORT_GRAPH_SPEED"));
                        reports[num] = new ReportGraph(report_data);
                    }
                    if (control is CheckBox &&
                        ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_GRAPH_MAP") &&
                        ((CheckBox)control).Checked)
                    {
                        report_data = initReportData(fileList[2], Program.m_FormResources.GetString("REPORT_GRAPH_MAP"));
                        reports[num] = new ReportGraph(report_data);
                    }
                    if (control is CheckBox &&
                        ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_MEAS_BP") &&
                        ((CheckBox)control).Checked)
                    {
                        report_data = initReportData("", Program.m_FormResources.GetString("REPORT_CONCLUSION_TABLE_BP_INFO"));
                        reports[num] = new ReportMeas(report_data, initReportMeasSet());
                    }
                    if (control is CheckBox &&
                       ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_GRAPH_ZK") &&
                       ((CheckBox)control).Checked)
                    {
                        report_data = initReportData(fileList[3], Program.m_FormResources.GetString("REPORT_GRAPH_ZK"));
                        reports[num] = new ReportGraph(report_data);
                    }
                    if (control is CheckBox &&
                       ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_GRAPH_APIM") &&
                       ((CheckBox)control).Checked)
                    {
                        report_data = initReportData(fileList[4], Program.m_FormResources.GetString("REPORT_GRAPH_APIM"));
                        reports[num] = new ReportGraph(report_data);
                    }
                    if (control is CheckBox &&
                        ((CheckBox)control).Text == Program.m_FormResources.GetString("REPORT_BRCHCONCLUSION_TABLE") &&
                        ((CheckBox)control).Checked)
                    {
                        // A separate record keeps the summary formatting from overwriting the
                        // mean-and-deviation strings held in m_ABPMrec.
                        EMSApplication.Reports.ABPMRecord ABPMrec = new EMSApplication.Reports.ABPMRecord();
                        initBrachialReportData(ref ABPMrec, true);
                        report_data = initReportData("", Program.m_FormResources.GetString("REPORT_BRCHCONCLUSION_TABLE"));
                        reports[num] = new ReportSummaryMeas(report_data, ABPMrec);
                    }
                }

                reportViewer = new ReportViewForm(modeSilent, initGlobalMeas(), reports);
                if (!modeSilent)
                {
                    
                    reportViewer.ShowDialog();
                }
                else
                {
                    reportViewer.PrintReport(print);
                }

                // Only the suffixed copies are removed; graphFile itself stays. Slots 5 to 7, and
                // any slot whose copy was skipped, are null, and File.Exists returns false for
                // null, so they are passed over.
                foreach (string file in fileList)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the share, in percent, of measurements not counted as good. For example, 18 good
        /// out of 24 gives (1 - 0.75) * 100 = 25. A zero total returns 0 instead of dividing, and a
        /// half rounds to even, so 12.5 becomes 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int converBPLoadToInt(int countGood, int countAll)
        {
            if (countAll > 0)
            {
                return (int)Math.Round((1 - (double)countGood / (double)countAll) * 100);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns one squared-deviation term for the sum used by the standard deviation. A value
        /// of 125 around a mean of 130 gives 25.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double getStDevValue(double meanValue, int value)
        {
            return Math.Pow(value - meanValue, 2);
        }
        /// <summary>
        /// Returns one systolic-diastolic cross-product term. Values 140 and 90 around means 130
        /// and 85 give 10 * 5 = 50.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double getStDevSysDiast(double meanValueSyst, int valueSyst, double meanValueDiast, int valueDiast)
        {
            return (valueSyst - meanValueSyst) * (valueDiast - meanValueDiast);
        }
        /// <summary>
        /// Turns a sum into a mean. A count of 0 or less returns 0 instead of dividing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double getMeanValue(double meanValue, int count)
        {
            double result = 0;
            if (count > 0)
            {
                result = meanValue / count;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void findMaxBPValues(ref int maxBPSys, ref int maxBPDia, ref int maxHR)
        {
            int sys = 0;
            int dia = 0;
            int hr = 0;
            bool isAwake = false;
            maxBPSys = 0;
            maxBPDia = 0;
            maxHR = 0;

            m_max_sys_awake = 0;
            m_max_sys_asleep = 0;
            m_max_dia_awake = 0;
            m_max_dia_asleep = 0;

            m_max_sys_all = 0;
            m_max_dia_all = 0;

            try
            {
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    MeasPoint p = m_file.BPlist.ElementAtOrDefault(i);
                    // Only points with ErrorCode 0 and Tag unset are counted.
                    if (p != null && p.ErrorCode == 0 && !p.Tag)
                    {
                        // The first getPoint call yields the systolic value and the second the
                        // diastolic one. hr and isAwake come from the second call.
                        getPoint(true, p, ref sys, ref hr, ref isAwake);
                        getPoint(false, p, ref dia, ref hr, ref isAwake);
                        if (sys > maxBPSys)
                        {
                            maxBPSys = sys;
                        }
                        if (dia > maxBPDia)
                        {
                            maxBPDia = dia;
                        }
                        if (isAwake)
                        {
                            if (sys > m_max_sys_awake)
                            {
                                m_max_sys_awake = (ushort)sys;
                            }
                            if (dia > m_max_dia_awake)
                            {
                                m_max_dia_awake = (ushort)dia;
                            }
                        }
                        else
                        {
                            if (sys > m_max_sys_asleep)
                            {
                                m_max_sys_asleep = (ushort)sys;
                            }
                            if (dia > m_max_dia_asleep)
                            {
                                m_max_dia_asleep = (ushort)dia;
                            }
                        }
                        if (p.HR > maxHR)
                        {
                            maxHR = p.HR;
                        }
                    }
                }

                // These fields are set before rounding, so they keep the measured maximums while
                // the ref results are rounded to tens.
                m_max_sys_all = (ushort)maxBPSys;
                m_max_dia_all = (ushort)maxBPDia;

                roundValue(ref maxBPSys);
                roundValue(ref maxBPDia);
                roundValue(ref maxHR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void findMinBPValues(ref int minBPSys, ref int minBPDia, ref int minHR)
        {
            // Every valid reading must fall below this starting value to become a minimum.
            ushort INIT_MIN_VALUE = (ushort)400;
            int sys = 0;
            int dia = 0;
            int hr = 0;
            bool isAwake = false;

            minBPSys = INIT_MIN_VALUE;
            minBPDia = INIT_MIN_VALUE;
            minHR = INIT_MIN_VALUE;

            m_min_sys_awake = INIT_MIN_VALUE;
            m_min_sys_asleep = INIT_MIN_VALUE;
            m_min_dia_awake = INIT_MIN_VALUE;
            m_min_dia_asleep = INIT_MIN_VALUE;

            m_min_sys_all = 0;
            m_min_dia_all = 0;

            try
            {
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    MeasPoint p = m_file.BPlist.ElementAtOrDefault(i);
                    // The same filter as in findMaxBPValues applies: ErrorCode 0 and Tag unset.
                    if (p != null && p.ErrorCode == 0 && !p.Tag)
                    {
                        getPoint(true, p, ref sys, ref hr, ref isAwake);
                        getPoint(false, p, ref dia, ref hr, ref isAwake);
                        if (sys < minBPSys)
                        {
                            minBPSys = sys;
                        }
                        if (dia < minBPDia)
                        {
                            minBPDia = dia;
                        }
                        if (isAwake)
                        {
                            if (sys < m_min_sys_awake)
                            {
                                m_min_sys_awake = (ushort)sys;
                            }
                            if (dia < m_min_dia_awake)
                            {
                                m_min_dia_awake = (ushort)dia;
                            }
                        }
                        else
                        {
                            if (sys < m_min_sys_asleep)
                            {
                                m_min_sys_asleep = (ushort)sys;
                            }
                            if (dia < m_min_dia_asleep)
                            {
                                m_min_dia_asleep = (ushort)dia;
                            }
                        }
                        if (p.HR < minHR)
                        {
                            minHR = p.HR;
                        }
                    }
                }

                // With no valid point the overall minimums stay 400, and m_min_sys_all and
                // m_min_dia_all receive 400. Only the awake and asleep minimums are reset to 0
                // below. The fields are set before rounding, so they keep the measured extremes
                // while the ref results are rounded to tens.
                m_min_sys_all = (ushort)minBPSys;
                m_min_dia_all = (ushort)minBPDia;

                roundValue(ref minBPSys);
                roundValue(ref minBPDia);
                roundValue(ref minHR);

                if (m_min_sys_awake == INIT_MIN_VALUE)
                {
                    m_min_sys_awake = 0;
                }
                if (m_min_sys_asleep == INIT_MIN_VALUE)
                {
                    m_min_sys_asleep = 0;
                }
                if (m_min_dia_awake == INIT_MIN_VALUE)
                {
                    m_min_dia_awake = 0;
                }
                if (m_min_dia_asleep == INIT_MIN_VALUE)
                {
                    m_min_dia_asleep = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rounds to the nearest multiple of ten. Math.Round rounds halves to even, so a remainder
        /// of exactly 5 gives 0.5, which becomes 0: 125 becomes 120, 126 becomes 130 and 134
        /// becomes 130.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void roundValue(ref int Value)
        {
            int integerResult = Value / 10;
            double remainder = Value % 10;
            int mult = integerResult * 10;
            Value = (int)(Math.Round(remainder / 10) * 10 + mult);
        }
        #region Обработка нажатий мышью по элементам графиков

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zg3_MouseClick(object sender, MouseEventArgs e) => mouseClick(e, zg3);
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zg4_MouseClick(object sender, MouseEventArgs e) => mouseClick(e, zg4);
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zg1_MouseClick(object sender, MouseEventArgs e) => mouseClick(e, zg1);
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mouseClick(MouseEventArgs e, ZedGraphControl zg)
        {
            double x = 0;
            double y;
            Point pt = e.Location;
            bool isFind = false;                
            XDate xDate = new XDate();
            DateTime beginCrosingDate = new DateTime();
            DateTime endCrosingDate = new DateTime();     
           
            try
            {
                zg.GraphPane.ReverseTransform(pt, out x, out y);
                DateTime dateOfLine;
                for (int i = 0; i < m_file.BPlist.Count; i++)
                {
                    if (i + 1 < m_file.BPlist.Count)
                    {
                        beginCrosingDate = m_file.BPlist[i].MeasDateTime;
                        endCrosingDate = m_file.BPlist[i + 1].MeasDateTime;
                        xDate = new XDate(x);
                          
                        // A click between two neighbouring measurements snaps to the later one;
                        // only an exact hit on the earlier time keeps that time. Clicks before the
                        // first or after the last measurement find nothing, and so does a list
                        // with fewer than two points.
                        if (xDate.DateTime >= beginCrosingDate && xDate.DateTime <= endCrosingDate)
                        {
                            if (xDate.DateTime == beginCrosingDate)
                            {
                                xDate = (XDate)beginCrosingDate;
                            }
                            else
                            {
                                xDate = (XDate)endCrosingDate;
                            }

                            isFind = true;
                            break;
                        }
                    }
                }

                if (isFind)
                {
                    addLineForGraph(xDate, zg);

                    // Every row whose date equals the snapped time is selected and scrolled to.
                    for (int j = 0; j < multiEditDataGridViewTable.Rows.Count; j++)
                    {
                        dateOfLine = (DateTime)multiEditDataGridViewTable.Rows[j].Cells[colTestDate.Name].Value;
                        if (dateOfLine.Equals(xDate.DateTime))
                        {
                            multiEditDataGridViewTable.Rows[j].Selected = true;
                            scrollGrid(j);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged here rather than rethrown, since this runs as a
                // mouse event handler.
                MessageBox.Show(ex.Message);
                AppLogger.Instance.Error(ex.Message);
            }
        }
        /// <summary>
        /// Выделяет столбцом элементы на графике
        /// </summary>
        /// <param name="date"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void addLineForGraph(XDate date, ZedGraphControl zg)
        {
            double relativeDate;
            XDate tempDate = date;

            try
            {
                // A single marker is shared across zg1, zg3 and zg4, so the old one is taken off
                // all three before a new one is added.
                if (m_line != null)
                {
                    zg1.GraphPane.GraphObjList.Remove(m_line);
                    zg3.GraphPane.GraphObjList.Remove(m_line);
                    zg4.GraphPane.GraphObjList.Remove(m_line);
                }
                relativeDate = (double)tempDate;
                // The marker spans the pane's Y scale, from Min to Max, as it is at this moment,
                // at the measurement time.
                m_line = new LineObj(Color.Black, relativeDate, zg.GraphPane.YAxis.Scale.Min, 
                                     relativeDate, zg.GraphPane.YAxis.Scale.Max);
                m_line.Line.Width = 2;
                m_line.ZOrder = ZOrder.A_InFront;
                m_line.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash; // Пунктирная линия
                zg.GraphPane.GraphObjList.Add(m_line);

                zg.Invalidate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Обработка нажатий мышью по узлам таблицы

        /// <summary>
        /// По клику мышью на ячейку выбирает графический элемент, соответствующий данной ячейке
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridViewTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Индекс строки текущей ячейки
            int row = e.RowIndex;

            try
            {
                initMarkerData(row);
            }
            catch (Exception ex)
            {
                // initMarkerData rethrows, so its errors end up shown and logged here.
                MessageBox.Show(ex.Message);
                AppLogger.Instance.Error(ex.Message);
            }
        }
        /// <summary>
        /// формирование маркера 
        /// </summary>
        /// <param name="row">Номер строки в которой находится курсор</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initMarkerData(int row)
        {
            try
            {
                DateTime dateOfLine;
                XDate curLineDate = new XDate();
                bool isFind = false;               

                // A row index of -1 comes from a header click and is ignored.
                if (row >= 0)
                {
                    // Rows with an empty date cell have no measurement to mark.
                    if (!multiEditDataGridViewTable.Rows[row].Cells[colTestDate.Name].EditedFormattedValue.ToString().Equals(""))
                    {
                        dateOfLine = (DateTime)multiEditDataGridViewTable.Rows[row].Cells[colTestDate.Name].Value;
                        for (int i = 0; i < m_file.BPlist.Count; i++)
                        {
                            curLineDate = new XDate(m_file.BPlist[i].MeasDateTime);
                            if (curLineDate.DateTime.Equals(dateOfLine))
                            {
                                // A tagged measurement puts the marker at m_begin's time instead
                                // of its own.
                                if (m_file.BPlist[i].Tag)
                                {
                                    curLineDate = new XDate(m_begin.MeasDateTime);
                                }
                                isFind = true;
                                break;
                            }
                        }

                        if (isFind)
                        {
                            addLineForGraph(curLineDate, currentGraphControl);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
