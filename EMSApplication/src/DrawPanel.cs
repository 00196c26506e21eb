using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using System.IO;

using ECGFormats;

namespace EMSApplication
{
    public class DrawPanel : Panel
    {
        private Color _panelColor;
        private string m_FileName = "";
        private Size m_PixPer5MM;
        private Size m_PixSize;
        private int m_FrameSmp = 17;
        private Fileformat fFormat;
        private int m_bRet;
        public string[][] m_lead_Name;
        public int m_LeadSyst = 0;

        private Color _borderColor;

        private int shadowSize = 5;
        private int shadowMargin = 2;
        public static bool first_time = false;
        public Color PanelColor
        {
            get { return _panelColor; }
            set
            {
                _panelColor = value;
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
            }
        }
        public string FileName
        {
            get { return m_FileName; }
            set
            #region set
            {
                m_FileName = value;
            }
            #endregion set
        }
        public Size PixSize
        {
            get { return m_PixSize; }
            set
            {
                m_PixSize = value;
            }
        }
        public int PanelHeight
        {
            get
            {
                // Twelve grid cells, measured with the cell width; for example, 360 pixels for a
                // 30-pixel cell.
                return m_PixPer5MM.Width * 2 * 6;
            }
        }

        public DrawPanel()
        {
            m_FileName = "";
            shadowSize = 5;
            shadowMargin = 2;
            initSize(17);
            m_lead_Name = new string[5][];

            // Each row holds twelve names, one per data lead, for one lead system chosen by
            // m_LeadSyst.
            m_lead_Name[0] = new string[] { "I","II","III", "aVR", "aVL", "aVF", "V1","V2", "V3", "V4", "V5", "V6" };
            m_lead_Name[1] = new string[] { "aVL", "I", "-I", "II", "aVF", "III",
                                            "V1", "V2", "V3", "V4", "V5", "V6"};
            m_lead_Name[2] = new string[] { "I", "II", "III", "aVR", "aVL", "aVF",
                                            "V1", "V2", "V3", "V4", "V5", "V6"};
            m_lead_Name[3] = new string[] { "I", "II", "III", "aVR", "aVL", "aVF", "V1", "V2", "V3", "V7", "V8", "V9" };
            m_lead_Name[4] = new string[] { "I", "II", "III", "aVR", "aVL", "aVF", "V3", "V7", "V9", "V4", "V5", "V6" };
           
        }

        private void initSize(int paramInch)
        {
            IntPtr desktopDC = User32.GetWindowDC(User32.GetDesktopWindow());
            int PixelsPerInchX = GDI32.GetDeviceCaps(desktopDC, (int)GDI32.DeviceCaps.HORZRES);
            int PixelsPerInchY = GDI32.GetDeviceCaps(desktopDC, (int)GDI32.DeviceCaps.VERTRES);
            // HORZRES and VERTRES give the screen size in pixels, so one grid cell is a fixed
            // fraction of the screen. For example, 1920 x 1080 gives a cell of 30 by 30 pixels.
            m_PixPer5MM = new Size((int)(PixelsPerInchX / 64),(int)(PixelsPerInchY / 36));
        }

        /// <summary>
        /// Scans one lead from beg up to, but not including, end. SMin and SMax must arrive seeded,
        /// because only beg equal to end resets them. A negative beg is clamped to 0.
        /// </summary>
        protected void CalcSampInterval(int beg, int end, int Lead, ref int SMin, ref int SMax)
        {
            if (beg < 0) beg = 0;
            if (beg == end)
            {
                SMin = fFormat.m_ECGData[Lead][beg];
                SMax = fFormat.m_ECGData[Lead][beg];
            }
            for (int J = beg; J < end; J++)
            {
                if (SMin > fFormat.m_ECGData[Lead][J]) SMin = fFormat.m_ECGData[Lead][J];
                if (SMax < fFormat.m_ECGData[Lead][J]) SMax = fFormat.m_ECGData[Lead][J];
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Graphics gr = null;
            System.Drawing.SolidBrush myBrushText = null;

            try
            {
                // The file is opened and read again on each paint, so the drawing follows the
                // current FileName.
                initFormatFile();
                

                if (fFormat.FileType == (int)CFileFormats.BP_FORMAT_SD || fFormat.FileType == (int)CFileFormats.NBP_FORMAT_SD)
                {
                    ABPMGraph graph = new ABPMGraph(fFormat.Patient.BPSysDay, fFormat.Patient.BPSysNight, fFormat.Patient.BPDiaDay, fFormat.Patient.BPDiaNight, ((FileFormatBP)fFormat).AwakeTime, ((FileFormatBP)fFormat).AsleepTime);
                    graph.m_BPlist = ((FileFormatBP)fFormat).BPlist;

                    RunOnPaintThread(
                      () =>
                      {
                          int ret = 1;
                          // first_time is static. Once any DrawPanel has built the chart, later
                          // paints of every instance skip building it.
                          if (!first_time)
                          {
                              foreach (Control c in this.Controls)
                              {
                                  if (c is ZedGraph.ZedGraphControl)
                                  {
                                      try
                                      {
                                          graph.CreateGraphABPM(((ZedGraph.ZedGraphControl)c));
                                          c.Visible = true;
                                          first_time = true;
                                          ret = 0;
                                          break;
                                      }
                                      catch (Exception ex)
                                      {
                                          throw ex;
                                      }
                                  }
                              }

                          }
                          return ret;
                      },(result) =>
                      {
                      }
                    );
                }
                else
                {
                    drawSampleData(e);
                }
            }
            catch (Exception ee)
            {
                // Any failure while loading or drawing is shown as text at (100, 40). The chart
                // control is hidden so it does not cover the message.
                myBrushText = new System.Drawing.SolidBrush(Color.FromArgb(Program.m_ViewText));
                gr = e.Graphics;
                base.OnPaint(e);
                foreach (Control c in Controls)
                {
                    if (c is ZedGraph.ZedGraphControl)
                    {
                        c.Visible = false;
                        break;
                    }
                }
                if (myBrushText != null && gr != null)
                {
                    gr.DrawString(ee.Message, new System.Drawing.Font("Consolas", 10, System.Drawing.FontStyle.Bold), myBrushText, 100, 40);
                }
            }
        }

        /// <summary>
        /// Runs work synchronously on the calling thread and passes its result to done. In OnPaint
        /// the result is 0 once the chart is built, otherwise 1.
        /// </summary>
        private static void RunOnPaintThread(Func<int> work, Action<int> done)
        {
            done(work());
        }

        protected override void OnResize(EventArgs e)
        {
               try
               {
                   // The layout is derived from Width and Height, so the whole panel must be
                   // repainted on resize.
                   this.Invalidate();
                   base.OnResize(e);
               }
               catch { }
        }

        private void initFormatFile()
        {
            try
            {
                // These checks run in this order so each failure gets its own message. readFile
                // reports success as 0.
                if (m_FileName.Equals("")) throw new Exception(Program.m_FormResources.GetString("Empty BPS-file name."));
                if (!File.Exists(m_FileName)) throw new Exception(Program.m_FormResources.GetString("BPS-file does not exist."));
                initFormat();
                if (fFormat != null)
                {
                    m_bRet = fFormat.readFile();
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString("File name not know"));
                }

                if (m_bRet != 0)
                {
                    throw new Exception(Program.m_FormResources.GetString("Error read BPS-file."));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void initFormat()
        {
            string ext = "";
            try
            {
                fFormat = null;
                ext = System.IO.Path.GetExtension(m_FileName);
                // Lowercased so the extension match ignores case. An extension that matches no
                // case leaves fFormat null, which initFormatFile turns into an error.
                ext = ext.ToLower();
                switch (ext)
                {
                    case Program.m_RestFileExt:
                        fFormat = new FileFormatRest(m_FileName, (int)CFileFormats.SC12_FORMAT);
                        break;
                    case Program.m_StressFileExt:
                        fFormat = new FileFormatEdan(m_FileName, (int)CFileFormats.SCP_FORMAT);
                        break;
                    case Program.m_BPFileExt:
                        fFormat = new FileFormatBP(m_FileName, (int)CFileFormats.BP_FORMAT_SD);
                        break;
                    case Program.m_NBPOneFileExt:
                        fFormat = new FileFormatNBPOne(m_FileName, (int)CFileFormats.NBP_FORMAT_SD);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool isMeasExists()
        {
            try
            {
                if (fFormat == null) return false;
                if (fFormat is FileFormatRest)
                {
                    // Measurements count as present only for rest files with at least one QRS or
                    // an m_strNum of 6 or more. Any exception counts as none.
                    if (((FileFormatRest)fFormat).QRSCount > 0 ||  ((FileFormatRest)fFormat).m_strNum>=6) return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public string getMeasString()
        {
            try
            {
                // Returns an empty string when no file is loaded, when the file is not a rest
                // file, or when the lookup throws.
                if (fFormat == null) return "";
                if (fFormat is FileFormatRest)
                {
                    return ((FileFormatRest)fFormat).getAllMeasString(Program.m_ViewStripLead);
                }
            }
            catch
            {
            }
            return "";

        }

        private void drawSampleData(PaintEventArgs e)
        {
            Pen myPen;
            SolidBrush myBrushText;
            Pen penGrid;
            Graphics graph;
            double ecg_ruler;
            double Amult = 410;
            double dMaxSamp = 2048;
            int XCoor1, YCoor1, YCoor2;
            int XNorm, PrevVal, intTmp, xx;
            int PixEnd, Lead;
            int START, END;
            int MinSampVal, MaxSampVal;
            int MinVal, MaxVal;
            int i, j, t;
            int XPos, YPos;
            try
            {
                // Samples per horizontal pixel, so that 16 cells cover 3200 samples. A 30-pixel
                // cell gives 3200/480 ≈ 6.67 samples per pixel.
                ecg_ruler = 3200.0 / (16 * m_PixPer5MM.Width);
                Font fontLead = new Font("Consolas", 10, System.Drawing.FontStyle.Bold);

                myPen = new Pen(Color.FromArgb(Program.m_ViewTraces));
                this.BackColor = System.Drawing.Color.FromArgb(Program.m_ViewBack);
                penGrid = new Pen(Color.FromArgb(Program.m_ViewGrid));
                myBrushText = new SolidBrush(Color.FromArgb(Program.m_ViewText));

                double dH = 0;
                double d2 = 8.0;
                // One dYDelta is two grid cells. dXmax counts how many of these fit across the
                // width.
                double dYDelta = m_PixPer5MM.Width * 2;
                double dXmax = this.Width / dYDelta;
                // A quarter of the width, which is one lead column.
                double dXPos = dXmax / 4 * dYDelta;
                double dYmax = dYDelta;
                // The height below one dYDelta, split into four rows: three lead rows and the
                // rhythm strip.
                double dYPos = (this.Height - dYDelta) / 4 * 4;
                double dXbase = dYDelta / 2;
                double dXStart = 0;
                double dXEnd = (dXmax * dYDelta) - dXStart;
                // Each lead trace is one column wide minus one dYDelta.
                double dXLen = (dXmax / 4 - 1) * dYDelta;

                m_LeadSyst = fFormat.m_LeadSyst;
                graph = e.Graphics;

                // An ECGAmpl of 1 switches to 3276.8 units per cell and a range of ±32768, instead
                // of 410 and ±2048.
                if (fFormat.ECGAmpl == 1)
                {
                    Amult = 3276.8;
                    dMaxSamp = 32768;
                }
                // Scale so that Amult sample units span one cell height after the later division
                // by d2. With a 30-pixel cell and Amult 410, dH is 240/410 ≈ 0.585, and 410 *
                // 0.585 / 8 = 30 pixels.
                dH = m_PixPer5MM.Height * 2.0 * 4.0 / Amult;

                //rectangles needed for shadow box effect and main panel rect
                Rectangle shadowRightRect = new System.Drawing.Rectangle(shadowSize + shadowMargin, this.Height - shadowSize
                    , this.Width - (shadowSize * 2 + shadowMargin), shadowSize);
                Rectangle shadowBottomRect = new System.Drawing.Rectangle(this.Width - shadowSize, shadowSize + shadowMargin
                    , shadowSize, this.Height - (shadowSize * 2 + shadowMargin));
                // Leaves shadowSize + 2 pixels at the right and bottom for the shadow strips.
                Rectangle panelRect = new System.Drawing.Rectangle(new Point(1, 1)
                    , new System.Drawing.Size(this.Width - (shadowSize + 2), this.Height - (shadowSize + 2)));

                //create panel color brush and fill panelRect
                SolidBrush sbPanelFillBrush = new SolidBrush(this.PanelColor);
                graph.FillRectangle(sbPanelFillBrush, panelRect);

                //create panel border pen and draw panelRect
                Pen panelBorderPen = new Pen(this.BorderColor);
                graph.DrawRectangle(panelBorderPen, panelRect);

                //draw grid
                for (int DX = (int)dXStart; DX <= (int)(dXStart + dXEnd); DX += m_PixPer5MM.Width)
                {
                    // Vertical lines one cell apart, from one cell above the first row to one cell
                    // below the last.
                    graph.DrawLine(penGrid, DX
                                 , (int)(dXbase - m_PixPer5MM.Width)
                                 , DX
                                 , (int)(dXbase + dYPos + m_PixPer5MM.Width));
                }

                for (int DY = (int)(dXbase - m_PixPer5MM.Width); DY <= (int)(dXbase + dYPos + m_PixPer5MM.Width); DY += m_PixPer5MM.Width)
                {
                    graph.DrawLine(penGrid, (int)dXStart
                        , DY
                        , (int)(dXStart + dXEnd)
                        , DY);
                }

                // For i = 0 To 12
                for (i = 0; i <= 12; i++)
                {
                    PixEnd = (int)dXLen;
                    if (i == 12)
                    {
                        PixEnd = (int)dXEnd;
                        // The rhythm strip takes the fourth row and the full width.
                        YCoor1 = (int)(dXbase + 3.0 * dYPos / 4.0 + 10.0);
                        YCoor2 = (int)(dXbase + dYPos - 10.0);
                        XCoor1 = (int)dXStart;
                        Lead = Program.m_ViewStripLead;
                    }
                    else
                    {
                        // Leads fill three rows and four columns, with i % 3 picking the row and i
                        // / 3 the column. Each trace is inset 10 pixels from its row edges.
                        YCoor1 = (int)(dXbase + (i % 3) * dYPos / 4.0 + 10.0);
                        YCoor2 = (int)(dXbase + (i % 3 + 1) * dYPos / 4.0 - 10.0);
                        XCoor1 = (int)(dXStart + (int)(i / 3) * dXPos + dYmax);
                        Lead = i;
                    }

                    XNorm = (YCoor2 - YCoor1) / 2 + YCoor1;
                    PrevVal = XNorm;
                    xx = XCoor1;
                    intTmp = XNorm;

                    // for j = 0 to NUM pixels
                    for (j = 0; j < PixEnd; j++)
                    {
                        // These seeds are outside the sample range, so CalcSampInterval replaces
                        // them with real values.
                        MinSampVal = (int)dMaxSamp;
                        MaxSampVal = (int)(-dMaxSamp);
                        START = (int)(j * ecg_ruler);
                        END = (int)((j + 1) * ecg_ruler);
                        // The rhythm strip starts at sample 0 and stops at 5000 samples.
                        if (i == 12)
                        {
                            if (START >= 5000) break;
                            if (END >= 5000) END = 4999;
                        }
                        else
                        {
                            // Every lead trace starts at sample m_FrameSmp whatever its column, so
                            // all twelve show the same time window.
                            START += m_FrameSmp;
                            END += m_FrameSmp;
                        }

                        // Stop at the end of the recording, and clamp the last interval to the
                        // final sample.
                        if (START >= fFormat.TestSmp) break;
                        if (END >= fFormat.TestSmp) END = fFormat.TestSmp - 1;

                        // Calculate the max and min sample values within the interval.
                        if (START == END)
                        {
                            MinSampVal = fFormat.m_ECGData[Lead][START];
                            // Screen y grows downward, so sample values are subtracted from the
                            // row midline XNorm.
                            MinVal = XNorm - (int)(MinSampVal * dH / d2);
                            MaxVal = MinVal;
                        }
                        else
                        {
                            CalcSampInterval(START, END, Lead, ref MinSampVal, ref MaxSampVal);
                            MinVal = XNorm - (int)(MinSampVal * dH / d2);
                            MaxVal = XNorm - (int)(MaxSampVal * dH / d2);
                        }

                        // Plot the samples on the screen...
                        if ((j == 0) && (XCoor1 != dXStart))
                        {
                            PrevVal = MaxVal;
                            intTmp = MinVal;
                        }
                        else if (intTmp >= MinVal)
                        {
                            graph.DrawLine(myPen, xx, PrevVal, XCoor1 + j, MaxVal);
                            xx = XCoor1 + j;
                            PrevVal = MaxVal;
                            intTmp = MaxVal;
                        }
                        else if (intTmp <= MaxVal)
                        {
                            graph.DrawLine(myPen, xx, PrevVal, XCoor1 + j, MinVal);
                            xx = XCoor1 + j;
                            PrevVal = MinVal;
                            intTmp = MinVal;
                        }
                        else
                        {
                            graph.DrawLine(myPen, xx, PrevVal, XCoor1 + j, MaxVal);
                            xx = XCoor1 + j;
                            PrevVal = MaxVal;
                            graph.DrawLine(myPen, xx, PrevVal, XCoor1 + j, MinVal);
                            xx = XCoor1 + j;
                            PrevVal = MinVal;
                            intTmp = MinVal;
                        }
                    } // end for j=0 to NUM pixels
                } // for i = 0 to 12

                // Draw the lead labels on the strip.
                for (i = 0; i <= 12; i++)
                {
                    t = i;
                    if (i == 12)
                    {
                        XPos = (int)(dXStart + 5);
                        YPos = (int)(dXbase + 3.0 * dYPos / 4.0);
                        // m_LeadSyst selects a row of m_lead_Name, so it must be 0 to 4. The names
                        // in that row are indexed by lead number.
                        graph.DrawString(m_lead_Name[m_LeadSyst][Program.m_ViewStripLead], fontLead, myBrushText, XPos, YPos);
                    }
                    else
                    {
                        XPos = (int)(dXStart + (int)(i / 3) * dXPos + dYmax / 4);
                        // Labels of the first column sit at the left edge. Other columns are
                        // offset by a quarter of dYmax.
                        if (i / 3 == 0)
                        {
                            XPos -= (int)(dYmax / 4);
                        }
                        YPos = (int)(dXbase + (i % 3) * dYPos / 4.0);
                        graph.DrawString(m_lead_Name[m_LeadSyst][t], fontLead, myBrushText, XPos, YPos);
                    }
                }
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }
        public string getGlobalMeas()
        {
            try
            {
                if (fFormat == null) return "";
                if (fFormat is FileFormatRest)
                {
                    return ((FileFormatRest)fFormat).getGlobalMeasString();
                }
            }
            catch
            {
            }
            return "";
        }

        public string getInterpr()
        {
            try
            {
                if (fFormat == null) return "";
                if (fFormat is FileFormatRest)
                {
                    return ((FileFormatRest)fFormat).getInterpretation();
                }
            }
            catch
            {
            }
            return "";

        }

        public string getHRString()
        {
            try
            {
                if (fFormat == null) return "";
                if (fFormat is FileFormatRest)
                {
                    return ((FileFormatRest)fFormat).getHRString();
                }
            }
            catch
            {
            }
            return "";

        }


    }
}
