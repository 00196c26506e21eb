/*
 * Displays report objects in a ReportViewer one at a time, and can also send a whole array of them
 * to the printer or merge them into a single PDF file. Each report type has two init methods. The
 * LocalReport overload binds the form's shared binding sources, loads the embedded RDLC definition
 * and sets its parameters. The no-argument wrapper resets the on-screen viewer and calls that
 * overload with page number 0 and total 0. The init methods only add to the binding sources, so
 * every caller clears all four sources before each report; without that, data from the previous
 * report would stay bound. PrintToPrinter makes two passes over the array, first counting the
 * pages of each rendered PDF and then rendering again with page numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using EMSApplication.Reports;
using EvdaTix;
using System.Drawing.Drawing2D;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace EMSApplication
{
    public partial class ReportViewForm : Form
    {
        /// <summary>
        /// Report objects for navigation, printing and PDF export. It is set only by the params
        /// constructor when at least one report is passed, and it may contain null slots, which
        /// every loop skips.
        /// </summary>
        private ReportBP[] reports;
        private ABPMRecord m_ABPMrec;
        private ReportData m_reportData;
        private ReportLabelSet m_reportLabelSet;
        /// <summary>
        /// EMF page streams for the report currently being printed, filled by CreateStream during
        /// rendering and read by PrintPage.
        /// </summary>
        private IList<Stream> m_streams;
        
        /// <summary>
        /// Index into m_streams of the next page PrintPage will draw; Print resets it to 0 before
        /// each job.
        /// </summary>
        private int m_currentPageIndex;
        private bool m_silent;
        public string m_PDFFileName;

        /// <summary>
        /// Index in reports of the slot currently shown in the viewer, moved by the Next and Prev
        /// buttons.
        /// </summary>
        private int m_curPageIndexToShow;      
        /// <summary>
        /// Summary values read by index 0 to 6 when a ReportSummaryMeas is initialised; it may be
        /// null.
        /// </summary>
        ushort[] m_global_meas;

        public ReportViewForm(ReportData reportData, ABPMRecord rec, ushort[] global_meas)
        {
            InitializeComponent();
            // GetTempPath ends with a separator, so this yields a "BP" folder inside the temp
            // folder holding "EMS.pdf"; PrintReport(false) writes the merged PDF here.
            m_PDFFileName = Path.Combine(Path.GetTempPath()+@"BP\",@"EMS.pdf");            
            
            m_ABPMrec = rec;
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
            // The resource name is the product name followed by the resource path, and it must
            // match a report definition embedded in the assembly.
            reportViewer1.LocalReport.ReportEmbeddedResource = Application.ProductName + @".Resources.Reports.report.rdlc";
           


            Load += ReportViewForm_Load;
            m_global_meas = global_meas;

        }
        
        /// <summary>
        /// Unlike the first constructor, this one sets no embedded report and attaches no Load
        /// handler, and reports stays null.
        /// </summary>
        public ReportViewForm(ReportData reportData, ABPMRecord rec, bool silent, ushort[] global_meas )
        {
            InitializeComponent();
            m_PDFFileName = Path.Combine(Path.GetTempPath() +@"BP\", @"EMS.pdf"); 
            m_ABPMrec = rec;
            m_reportData = reportData;
            m_reportLabelSet = new ReportLabelSet();
            m_currentPageIndex = 0;
            m_silent = silent;
            m_global_meas = global_meas;
        }

        /// <summary>
        /// Builds the navigation and print array. The first non-null entry becomes the shown slot,
        /// and when silent is false that report is displayed immediately.
        /// </summary>
        public ReportViewForm(bool silent, ushort[] global_meas, params ReportBP[] reps)
        {
            int count=0;
            m_global_meas = global_meas;
            InitializeComponent();
            m_PDFFileName = Path.Combine(Path.GetTempPath()+ @"BP\", @"EMS.pdf");
            if (reps.Length > 0)
            {
                // The array is copied, so later changes to the caller's params array do not affect
                // this form.
                reports = new ReportBP[reps.Length];
                foreach (ReportBP rep in reps)
                {
                    reports[count] = reps[count];
                    count++;
                }
                count = 0;
                
                // With reports of {null, A, B}, the shown index becomes 1. If every slot is null,
                // the index stays 0 and showReport(0) only clears the binding sources.
                foreach (ReportBP rep in reports)
                {
                    if (rep != null)
                    {
                        m_curPageIndexToShow = count;
                        break;
                    }
                    count++;
                }
                    
                m_silent = silent;
                
                if (!m_silent)
                {
                    showReport(m_curPageIndexToShow);
                }
            }

            if (!m_silent)
            {
                Load += ReportViewForm_Load;
            }
        }


        // Handler for PrintPageEvents
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Each stream holds one EMF page. The streams were rewound after rendering so the
            // Metafile reads from the start of the stream.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // Adjust rectangular area with printer margins.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);


            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);
            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // Once the last stream has been drawn, the print job stops; until then the
            // PrintDocument calls this handler again for the next page.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        
        /// <summary>
        /// With print set, each non-null report is rendered to EMF and sent as its own print job.
        /// Otherwise all pages are merged into one PDF at m_PDFFileName. The first loop renders
        /// every report to PDF only to learn its page count, so the second loop can pass a grand
        /// total to each report. reports must not be null.
        /// </summary>
        private void PrintToPrinter(bool print)
        {
            int page_num=0;
            try
            {
                PdfDocument outputDocument = new PdfDocument();
                int rn = 0;
                int rep_tot = 0;
                
                // Counting pass. Reports of 1, 3 and 2 pages give a rep_tot of 1, then 4 (2 + 3 -
                // 1), then 6 (5 + 2 - 1). Each report in this pass receives whatever partial total
                // exists at that moment, which only affects this throwaway rendering.
                foreach (ReportBP mrep in reports)
                {

                    if (mrep != null)
                    {
                        rep_tot++;
                        Microsoft.Reporting.WinForms.LocalReport lrep = new Microsoft.Reporting.WinForms.LocalReport();
                        // The init methods add to these shared sources, so they are emptied before
                        // each report is bound.
                        ABPMRecordBindingSource.Clear();
                        ReportDataBindingSource.Clear();
                        LabelBindingSource.Clear();
                        MeasBindingSource.Clear();
                    
                    
                        if (mrep is ReportMeas)
                        {
                            initReportMeas(lrep, (ReportMeas)mrep, rn, rep_tot);
                        }

                        if (mrep is ReportBrachialResults)
                        {
                            initReportBrachial(lrep, (ReportBrachialResults)mrep, rn, rep_tot);
                        }
                                              
                        if (mrep is ReportGraph)
                        {
                            initReportChart(lrep, (ReportGraph)mrep, rn, rep_tot);
                        }

                        if (mrep is ReportPatInfoSet)
                        {
                            initReportPatInfo(lrep, (ReportPatInfoSet)mrep, rn,rep_tot);
                        }

                       
                        string mimeType;
                        string encoding;
                        string extension;
                        string[] streamids;
                        Warning[] warnings;
                        // Renders the whole report to PDF bytes, used here only for
                        // inputDocument.PageCount.
                        byte[] bytes = lrep.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);

                        PdfDocument inputDocument = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Import);
                        
                        // One page was already counted by the increment above, so only the extra
                        // pages are added here.
                        rep_tot+=(inputDocument.PageCount-1);
                    }
                }

                if (!print)
                {
                    // The folder is created if missing and any earlier EMS.pdf is replaced by an
                    // empty file before the merged document is saved over it.
                    Directory.CreateDirectory(Path.GetDirectoryName(m_PDFFileName));
                    if (File.Exists(m_PDFFileName))
                    {
                        File.Delete(m_PDFFileName);
                    }

                    using (FileStream fs = new FileStream(m_PDFFileName, FileMode.Create))
                    {
                    }
                }
                // Output pass, which now uses the final rep_tot as the page total for every
                // report.
                foreach (ReportBP mrep in reports)
                {
                    
                    if (mrep != null)
                    {
                        Microsoft.Reporting.WinForms.LocalReport lrep = new Microsoft.Reporting.WinForms.LocalReport();
                        ABPMRecordBindingSource.Clear();
                        ReportDataBindingSource.Clear();
                        LabelBindingSource.Clear();
                        MeasBindingSource.Clear();
                        // This adds the number of pages the previous report contributed. For
                        // reports of 1, 3 and 2 pages, rn is 0, then 1, then 4. In print mode
                        // page_num is never updated, so rn stays 0 for every report.
                        rn = rn + page_num + 1 - 1;
                        if (mrep is ReportBrachialResults)
                        {
                            initReportBrachial(lrep, (ReportBrachialResults)mrep, rn, rep_tot);
                        }
                                              
                        if (mrep is ReportGraph)
                        {
                            initReportChart(lrep, (ReportGraph)mrep, rn, rep_tot);
                        }

                        if (mrep is ReportMeas)
                        {
                            initReportMeas(lrep, (ReportMeas)mrep, rn, rep_tot);
                        }

                        if (mrep is ReportPatInfoSet)
                        {
                            initReportPatInfo(lrep, (ReportPatInfoSet)mrep, rn, rep_tot);
                        }
                        
                        
                        

                        
                       
                        
                        
                        if (print)
                        {
                            // A new list is made per report, so each report's pages form a
                            // separate print job.
                            m_streams = new List<Stream>();
                            String device_info = "<DeviceInfo>" +
                                "  <OutputFormat>EMF</OutputFormat>" +
                                "</DeviceInfo>";
                            // EMF image rendering calls CreateStream once per page, which collects
                            // the pages in m_streams.
                            lrep.Render("Image", device_info, CreateStream, out Warning[] warns);
                            
                            foreach (Stream stream in m_streams)
                            {
                                // Rendering leaves each stream positioned at its end; rewinding
                                // lets PrintPage read the metafiles.
                                stream.Position = 0;
                            }
                           
                            Print();
                        }
                        else
                        {
                        
                            string mimeType;
                            string encoding;
                            string extension;
                            string[] streamids;
                            Warning[] warnings;
                            byte[] bytes = lrep.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);

                            PdfDocument inputDocument = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Import);
                            // page_num counts this report's pages so the next iteration can offset
                            // rn.
                            page_num = 0;

                            for (int i = 0; i < inputDocument.PageCount; i++)
                            {
                                PdfPage page = inputDocument.Pages[i];
                                // Imports each rendered page into the merged document, keeping the
                                // order of the reports array.
                                outputDocument.AddPage(page);
                                page_num++;

                            }
                        }
                    }
                }
                if (!print)
                {
                    // Saves only in PDF mode; in print mode outputDocument stays empty and is just
                    // closed.
                    outputDocument.Save(m_PDFFileName);
                }
                outputDocument.Close();
                     
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        


        /// <summary>
        /// Public entry point. Pass true to print each report on the default printer, or false to
        /// write the merged PDF to m_PDFFileName.
        /// </summary>
        public void PrintReport(Boolean print)
        {
            try {
                PrintToPrinter(print);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        

        /// <summary>
        /// Sends the pages in m_streams to the default printer. It throws a localised message if
        /// nothing was rendered or no valid printer is configured.
        /// </summary>
        private void Print()
        {
            try
            {
                
                if (m_streams == null || m_streams.Count == 0)
                {
                    throw new Exception(Program.m_FormResources.GetString("WasNotInit"));
                }

                PrintDocument printDoc = new PrintDocument();
                if (!printDoc.PrinterSettings.IsValid)
                {
                    throw new Exception(Program.m_FormResources.GetString("NoPrinter"));
                }

                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // PrintPage advances this index, so it must start at 0 for every job.
                m_currentPageIndex = 0;
                printDoc.Print();




            }
            catch (Exception e)
            {
                throw e;
            }
        }
                
        
        /// <summary>
        /// Stream callback for LocalReport.Render. Each call supplies a fresh MemoryStream for one
        /// page and records it in m_streams in page order.
        /// </summary>
        private Stream CreateStream(string name, string extension, Encoding encoding,string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }


        

        /// <summary>
        /// Binds the single ReportData, ABPMRecord and label set given to the first two
        /// constructors into the viewer's current report and refreshes it. The display name joins a
        /// localised logo text, the patient ID, the first and last names and the test date with
        /// underscores.
        /// </summary>
        private void initReport()
        {
            try
            {
                // The viewer is made 25 pixels narrower than the form.
                reportViewer1.Size = new Size(Width - 25, Height);

                ReportDataBindingSource.Add(m_reportData);

                ABPMRecordBindingSource.Add(m_ABPMrec);
                LabelBindingSource.Add(m_reportLabelSet);
                reportViewer1.LocalReport.EnableExternalImages = true;
                reportViewer1.RefreshReport();
                reportViewer1.LocalReport.DisplayName = String.Format("{0}_{1}_{2}_{3}_{4}", Program.m_FormResources.GetString("PatientReportLogoText"), m_reportData.PatientID, m_reportData.PatientFirstName, m_reportData.PatientLastName, m_reportData.TestDate);


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Shows a brachial results report in the on-screen viewer. Reset drops the previous report
        /// definition and data sources. Page number 0 and total 0 make numPage "0" and totalPage
        /// blank.
        /// </summary>
        private void initReportBrachial(ReportBrachialResults report)
        {
            try
            {
                reportViewer1.Size = new Size(Width - 25, Height);
                reportViewer1.Reset();
                initReportBrachial(reportViewer1.LocalReport, report,0,0);
                reportViewer1.RefreshReport();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads the report's embedded definition, binds its ReportData, ABPMRecord and label set,
        /// and sets page, custom and, for summary reports, global measurement parameters on the
        /// given LocalReport. The caller must have cleared the binding sources first.
        /// </summary>
        private void initReportBrachial(Microsoft.Reporting.WinForms.LocalReport rep, ReportBrachialResults report, int pageNumber, int pageTotal)
        {
            try
            {
                List<ReportParameter> parList = new List<ReportParameter>();


                rep.ReportEmbeddedResource = Application.ProductName + report.ReportName;

                ReportDataSource ds1 = new ReportDataSource();
                ReportDataSource ds2 = new ReportDataSource();
                ReportDataSource ds3 = new ReportDataSource();
                // These names must match the dataset names in the RDLC. The dataset named
                // "ReportLabels" is fed from the ABPM record source, not from the label source.
                ds1.Name = "ReportData";
                ds1.Value = ReportDataBindingSource;
                ds2.Name = "ReportLabels";
                ds2.Value = ABPMRecordBindingSource;
                ds3.Name = "ReportLabelSet";
                ds3.Value = LabelBindingSource;

                rep.DataSources.Add(ds1);
                rep.DataSources.Add(ds2);
                rep.DataSources.Add(ds3);

                ReportDataBindingSource.Add(report.m_reportData);

                ABPMRecordBindingSource.Add(report.m_ABPMrec);
                LabelBindingSource.Add(report.m_reportLabelSet);
                
                // Seven summary parameters come from m_global_meas indices 0 to 6, which must
                // exist whenever the array is not null. A positive value is prefixed with a colon,
                // so 132 becomes ":132"; zero or a null array gives ":--".
                if (report is ReportSummaryMeas)
                {

                    ReportParameter param;
                    if ((m_global_meas != null) && (m_global_meas[0] > 0))
                    {
                        param = new ReportParameter("BPSysDay", @":"+m_global_meas[0]);
                    }
                    else
                    {
                        param = new ReportParameter("BPSysDay", @":--");
                    }
                    parList.Add(param);

                    if ((m_global_meas != null) && (m_global_meas[1] > 0))
                    {
                        param = new ReportParameter("BPSysNight", @":" + m_global_meas[1]);
                    }
                    else
                    {
                        param = new ReportParameter("BPSysNight", @":--");
                    }
                    parList.Add(param);

                    if ((m_global_meas != null) && (m_global_meas[2] > 0))
                    {
                        param = new ReportParameter("BPDiaDay", @":" + m_global_meas[2]);
                    }
                    else
                    {
                         param = new ReportParameter("BPDiaDay", @":--");
                    }
                    parList.Add(param);

                    if ((m_global_meas != null) && (m_global_meas[3] > 0))
                    {
                        param = new ReportParameter("BPDiaNight", @":" + m_global_meas[3]);
                    }
                    else
                    {
                        param = new ReportParameter("BPDiaNight", @":--");
                    }
                    parList.Add(param);
                      
                    if ((m_global_meas != null) && (m_global_meas[4] > 0))
                    {
                        param = new ReportParameter("PulseDay", @":" + m_global_meas[4]);
                    }
                    else
                    {
                        param = new ReportParameter("PulseDay", @":--");
                    }
                    parList.Add(param);
                    
                    if ((m_global_meas != null) && (m_global_meas[5] > 0))
                    {
                        param = new ReportParameter("PulseNight", @":" + m_global_meas[5]);
                    }
                    else
                    {
                        param = new ReportParameter("PulseNight", @":--");
                    }
                    parList.Add(param);
                    
                    if ((m_global_meas != null) && (m_global_meas[6] > 0))
                    {
                        param = new ReportParameter("Totalcount", @":" + m_global_meas[6]);
                    }
                    else
                    {
                        param = new ReportParameter("Totalcount", @":--");
                    }
                    parList.Add(param);

                }

                rep.EnableExternalImages = true;
                setPageNumbers(rep, pageNumber, pageTotal);
                setCustParameters(rep);

                // Summary parameters are applied after the page and custom parameters and only for
                // ReportSummaryMeas, matching the condition under which parList was filled.
                if (report is ReportSummaryMeas)
                {
                    foreach (ReportParameter par in parList)
                    {
                        rep.SetParameters(par);
                    }
                }

                rep.DisplayName = String.Format("{0}_{1}_{2}_{3}_{4}", Program.m_FormResources.GetString("PatientReportLogoText"), report.m_reportData.PatientID, report.m_reportData.PatientFirstName, report.m_reportData.PatientLastName, report.m_reportData.TestDate);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets numPage to the decimal page number and totalPage to "/" plus the total, or to an
        /// empty string when the total is 0. For example, 4 and 6 give "4" and "/6", while the
        /// viewer wrappers' 0 and 0 give "0" and "".
        /// </summary>
        private void setPageNumbers(Microsoft.Reporting.WinForms.LocalReport rep, int pageNumber, int pageTotal)
        {
            ReportParameter parPageNumber = new ReportParameter("numPage", "" + pageNumber);
            ReportParameter parPageTotal;
            
            if (pageTotal != 0)
            {
                parPageTotal = new ReportParameter("totalPage", "/" + pageTotal);
            }
            else
            {
                parPageTotal = new ReportParameter("totalPage", "");
            }
            
            rep.SetParameters(parPageNumber);
            rep.SetParameters(parPageTotal);
        }

        /// <summary>
        /// Sets the header, footer, physician and logo image parameters from Program's settings. An
        /// empty setting is passed as a single space rather than an empty string.
        /// </summary>
        private void setCustParameters(Microsoft.Reporting.WinForms.LocalReport rep)
        {
            string imagePath;
            ReportParameter parReportHeader;
            if (Program.m_Report_Header.Equals(""))
            {
                parReportHeader = new ReportParameter("reportHeader", " ");
            }
            else
            {
                parReportHeader = new ReportParameter("reportHeader", Program.m_Report_Header);
            }
           
            ReportParameter parReportFooter;
            if (Program.m_Report_Footer.Equals(""))
            {
                parReportFooter = new ReportParameter("reportFooter", " ");
            }
            else
            {
                parReportFooter = new ReportParameter("reportFooter", Program.m_Report_Footer);
            }

            ReportParameter parReportPhys;
            if (Program.m_Report_Phys.Equals(""))
            {
                parReportPhys = new ReportParameter("reportPhys", " ");
            }
            else
            {
                parReportPhys = new ReportParameter("reportPhys", Program.m_Report_Phys);
            }

            // The logo is looked up in the Images folder beside the executable. When the file is
            // missing, the parameter stays a single space; when it exists, it becomes a file URI,
            // which needs EnableExternalImages, already set by every caller.
            imagePath = Path.Combine(Path.Combine(Application.StartupPath, "Images"), Program.m_Report_Image);
            ReportParameter parReportImage = new ReportParameter("reportImage", " ");


            if (File.Exists(imagePath))
            {
                parReportImage = new ReportParameter("reportImage", "file:///" + imagePath);
            }

            rep.SetParameters(parReportImage);
            rep.SetParameters(parReportHeader);
            rep.SetParameters(parReportFooter);
            rep.SetParameters(parReportPhys);
        }

        /// <summary>
        /// Shows a measurements report in the on-screen viewer, after resetting the viewer, with
        /// page number 0 and a blank total.
        /// </summary>
        private void initReportMeas(ReportMeas report)
        {
            try
            {
                reportViewer1.Size = new Size(Width - 25, Height);
                reportViewer1.Reset();
                initReportMeas(reportViewer1.LocalReport, report, 0, 0);
                reportViewer1.RefreshReport();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Binds the report's data, label set and every measurement point, and sets the day and
        /// night pressure parameters from the measurement set. It also writes a 1-based ID and a
        /// combined source code into each MeasPoint it binds.
        /// </summary>
        private void initReportMeas(Microsoft.Reporting.WinForms.LocalReport local, ReportMeas report, int pageNumber, int pageTotal)
        {
            try
            {
                List<ReportParameter> params_list = new List<ReportParameter>();
                // The four day and night values are passed as their ToString text, with no colon
                // or placeholder, unlike the summary parameters.
                ReportParameter parSysDay = new ReportParameter("BPSysDay", report.m_reportMeasSet.BPSysDay.ToString());
                ReportParameter parSysNight = new ReportParameter("BPSysNight", report.m_reportMeasSet.BPSysNight.ToString());
                ReportParameter parDiaDay = new ReportParameter("BPDiaDay", report.m_reportMeasSet.BPDiaDay.ToString());
                ReportParameter parDiaNight = new ReportParameter("BPDiaNight", report.m_reportMeasSet.BPDiaNight.ToString());
                params_list.Add(parSysDay);
                params_list.Add(parSysNight);
                params_list.Add(parDiaDay);
                params_list.Add(parDiaNight);

                local.ReportEmbeddedResource = Application.ProductName + report.ReportName;

                ReportDataSource ds1 = new ReportDataSource();
                ReportDataSource ds2 = new ReportDataSource();
                ReportDataSource ds3 = new ReportDataSource();
                ds1.Name = "ReportData";
                ds1.Value = ReportDataBindingSource;
                ds2.Name = "ReportLabelSet";
                ds2.Value = LabelBindingSource;
                ds3.Name = "MeasPoint";
                ds3.Value = MeasBindingSource;

                local.DataSources.Add(ds1);
                local.DataSources.Add(ds2);
                local.DataSources.Add(ds3);

                ReportDataBindingSource.Add(report.m_reportData);
                LabelBindingSource.Add(report.m_reportLabelSet);

                // IDs follow the order of MeasArr, so the first point gets 1.
                uint count = 0;
                string source = "";
                foreach (MeasPoint meas in report.m_reportMeasSet.MeasArr)
                {
                    meas.ID = count + 1;
                    source = "";
                    // Codes 106, 107 and 110 give "H", codes 111 and 112 give "L", and 0 gives
                    // "B". Codes 108, 109 and all others leave the prefix empty.
                    switch (meas.ErrorCode)
                    {
                        case 106:
                        case 107:
                        case 110: source = "H";
                            break;
                        case 111:
                        case 112: source = "L";
                            break;
                        case 0: source = "B";
                            break;
                        case 108: break;
                        case 109:break;
                    }

                    // A Source of 1 replaces whatever letter the error code chose.
                    if (meas.Source == 1)
                    {
                        source = "M";
                    }
                    // Codes 1 to 99 replace the letters with "E" and the code, so 5 gives "E5"
                    // even for a Source of 1. Codes of 100 or more are appended, so 107 gives
                    // "H107" and 108 gives "108". Code 0 with a Source of 0 gives "B", and with a
                    // Source of 1 gives "M".
                    if ((meas.ErrorCode != 0) && (meas.ErrorCode <= 99))
                    {
                        source = @"E" + meas.ErrorCode;
                    }
                    else if (meas.ErrorCode >= 100)
                    {
                        source += meas.ErrorCode;
                    }


                    meas.CombinedField = source;
                    MeasBindingSource.Add(meas);
                    count++;
                }
                local.EnableExternalImages = true;
                local.SetParameters(params_list);
                setPageNumbers(local, pageNumber, pageTotal);
                setCustParameters(local);
                local.DisplayName = String.Format("{0}_{1}_{2}_{3}_{4}", Program.m_FormResources.GetString("PatientReportLogoText"), report.m_reportData.PatientID, report.m_reportData.PatientFirstName, report.m_reportData.PatientLastName, report.m_reportData.TestDate);
              
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Shows a graph report in the on-screen viewer, after resetting the viewer, with page
        /// number 0 and a blank total.
        /// </summary>
        private void initReportChart(ReportGraph report)
        {
            try
            {
                reportViewer1.Size = new Size(Width - 25, Height);
                reportViewer1.Reset();
                initReportChart(reportViewer1.LocalReport, report,0,0);
                reportViewer1.RefreshReport();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Binds only the report data and label set, then applies page and custom parameters.
        /// </summary>
        private void initReportChart(Microsoft.Reporting.WinForms.LocalReport local, ReportGraph report, int pageNumber, int pageTotal)
        {
            try
            {
               
                local.ReportEmbeddedResource = Application.ProductName + report.ReportName;

                ReportDataSource ds1 = new ReportDataSource();
                ReportDataSource ds2 = new ReportDataSource();
                ds1.Name = "ReportData";
                ds1.Value = ReportDataBindingSource;
                ds2.Name = "ReportLabelSet";
                ds2.Value = LabelBindingSource;
                
                
                local.DataSources.Add(ds1);
                local.DataSources.Add(ds2);

                ReportDataBindingSource.Add(report.m_reportData);
                LabelBindingSource.Add(report.m_reportLabelSet);

                local.EnableExternalImages = true;
                setPageNumbers(local, pageNumber, pageTotal);
                setCustParameters(local);
                local.DisplayName = String.Format("{0}_{1}_{2}_{3}_{4}", Program.m_FormResources.GetString("PatientReportLogoText"), report.m_reportData.PatientID, report.m_reportData.PatientFirstName, report.m_reportData.PatientLastName, report.m_reportData.TestDate);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Shows a patient information report in the on-screen viewer, after resetting the viewer,
        /// with page number 0 and a blank total.
        /// </summary>
        private void initReportPatInfo(ReportPatInfoSet report)
        {
            
            try
            {
                reportViewer1.Size = new Size(Width - 25, Height);
                reportViewer1.Reset();
                
                initReportPatInfo(reportViewer1.LocalReport, report,0,0);
                reportViewer1.LocalReport.Refresh();
                reportViewer1.RefreshReport();

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fetches the medication and arrhythmia class DataSets for report.m_tid from Program.m_db,
        /// on every call, and binds them alongside the report data and labels.
        /// </summary>
        private void initReportPatInfo(Microsoft.Reporting.WinForms.LocalReport local, ReportPatInfoSet report, int pageNumber, int pageTotal)
        {
            try
            {
                DataSet MedicationsSet = Program.m_db.getExtendedDataSet("Medication", report.m_tid);
                
                DataSet ArrhythmiaClassesSet = Program.m_db.getExtendedDataSet("ArrhythmiaClass", report.m_tid);

                local.ReportEmbeddedResource = Application.ProductName + report.ReportName;

                ReportDataSource ds1 = new ReportDataSource();
                ReportDataSource ds2 = new ReportDataSource();
                // Each DataSet must contain a table with the same name as its data source, which
                // is the table bound here.
                ReportDataSource ds3 = new ReportDataSource("Medication", MedicationsSet.Tables["Medication"]);
                ReportDataSource ds4 = new ReportDataSource("ArrhythmiaClass", ArrhythmiaClassesSet.Tables["ArrhythmiaClass"]);

                ds1.Name = "ReportData";
                ds1.Value = ReportDataBindingSource;
                ds2.Name = "ReportLabelSet";
                ds2.Value = LabelBindingSource;

                local.DataSources.Add(ds1);
                local.DataSources.Add(ds2);
                local.DataSources.Add(ds3);
                local.DataSources.Add(ds4);


                ReportDataBindingSource.Add(report.m_reportData);
                LabelBindingSource.Add(report.m_reportLabelSet);
                
                local.EnableExternalImages = true;
                setPageNumbers(local, pageNumber, pageTotal);
                setCustParameters(local);
                local.DisplayName = String.Format("{0}_{1}_{2}_{3}_{4}", Program.m_FormResources.GetString("PatientReportLogoText"), report.m_reportData.PatientID, report.m_reportData.PatientFirstName, report.m_reportData.PatientLastName, report.m_reportData.TestDate);

            }
            catch (Exception e)
            {
                throw e;
            }
        }


        private void ReportViewForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves to the next non-null slot after the current one. If none exists, the index stays
        /// put and the same report is shown again.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            int count = m_curPageIndexToShow + 1;

            if (reports != null)
            {
                for (; count < reports.Count(); count++)
                {
                    if (reports[count] != null)
                    {
                        m_curPageIndexToShow = count;
                        break;
                    }
                }
                if (reports.Count() < m_curPageIndexToShow)
                {
                    m_curPageIndexToShow--;
                }
                // Prev is disabled only at slot 0. Next is enabled whenever any later slot exists,
                // whether or not it holds a report.
                if (m_curPageIndexToShow == 0)//first page
                {
                    btnPrev.Enabled = false;// no more back
                }
                else
                {
                    btnPrev.Enabled = true;// there are pages at back
                }

                if (m_curPageIndexToShow + 1 < reports.Count())// there are pages at front
                {
                    btnNext.Enabled = true;
                }
                else// no more going front
                {
                    btnNext.Enabled = false;
                }
                showReport(m_curPageIndexToShow);
            }
        }


        /// <summary>
        /// Clears all shared binding sources, then shows reports[i] through the matching viewer
        /// wrapper. reports must be non-null and i must be in range.
        /// </summary>
        private void showReport(int i)
        {
            ABPMRecordBindingSource.Clear();
            ReportDataBindingSource.Clear();
            LabelBindingSource.Clear();
            MeasBindingSource.Clear();

            if (reports[i] != null)
            {

                if (reports[i] is ReportBrachialResults)
                {
                    initReportBrachial((ReportBrachialResults)reports[i]);
                }

                if (reports[i] is ReportGraph)
                {
                    initReportChart((ReportGraph)reports[i]);
                }

                if (reports[i] is ReportMeas)
                {
                    initReportMeas((ReportMeas)reports[i]);
                }

                if (reports[i] is ReportPatInfoSet)
                {
                    initReportPatInfo((ReportPatInfoSet)reports[i]);
                }
            }
        }

        /// <summary>
        /// Moves to the nearest non-null slot before the current one. If none exists, the index is
        /// unchanged and the same report is shown again, with the buttons updated by the same rules
        /// as Next.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            int count = m_curPageIndexToShow - 1;

            if (reports != null)
            {
                for (; count >= 0 && count < reports.Count(); count--)
                {
                    if (reports[count] != null)
                    {
                        m_curPageIndexToShow = count;
                        break;
                    }
                }
                if (reports.Count() < m_curPageIndexToShow)
                {
                    m_curPageIndexToShow--;
                }
                if (m_curPageIndexToShow == 0)//first page
                {
                    btnPrev.Enabled = false;// no more back
                }
                else
                {
                    btnPrev.Enabled = true;// there are pages at back
                }

                if (m_curPageIndexToShow + 1 < reports.Count())// there are pages at front
                {
                    btnNext.Enabled = true;
                }
                else// no more going front
                {
                    btnNext.Enabled = false;
                }
                showReport(m_curPageIndexToShow);

            }
        }

        
    }
}
