using BrightIdeasSoftware;
using EMSRES;
using NLog;
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using EvdaTix;
using EMSDB;
using static EMSApplication.PatientView;
using System.ComponentModel;
using System.Runtime.Remoting.Contexts;

namespace EMSApplication
{
    public partial class PatientView : Form, Interface
    {
        /// <summary>
        /// Builds one ImageList shared by olvPatients, olvPatientsTreatment and TreatmentList, then
        /// defines the column groups for TreatmentList and olvTest. Any exception is caught and
        /// ignored, so a failure partway through leaves every later step undone and shows nothing
        /// to the user.
        /// </summary>
        private void InitializeDataListView()
        {
            try
            {
                imageList = new ImageList();

                //create an icon
                Bitmap b = new Bitmap(@".\Resources\Patient_24.bmp");
                // The top-left pixel is taken as the background colour and made transparent, so
                // every bitmap loaded here needs its background colour in that corner.
                Color m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                IntPtr Hicon = b.GetHicon();
                Icon newIcon = Icon.FromHandle(Hicon);
                // The image getters below find icons with IndexOfKey on these keys. A renamed key
                // makes the lookup return -1 and the icon disappears without an error.
                imageList.Images.Add("patient", newIcon);

                b = new Bitmap(@".\Resources\Male_24.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("male", newIcon);

                b = new Bitmap(@".\Resources\Female_24.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("female", newIcon);

                b = new Bitmap(@".\Resources\Treatment_24.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("treatment", newIcon);

                // The same bitmap is registered again under a second key. The type icon getter
                // looks keys up by the name from Common.getImageName, and each name it can return
                // needs an entry here.
                b = new Bitmap(@".\Resources\Treatment_24.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("Radiation_therapy", newIcon);

                b = new Bitmap(@".\Resources\printer_17.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("print", newIcon);

                b = new Bitmap(@".\Resources\export_12.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("export", newIcon);

                b = new Bitmap(@".\Resources\upload_18.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("uploaded_ok", newIcon);

                b = new Bitmap(@".\Resources\uploaded_failed.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("uploaded_failed", newIcon);

                b = new Bitmap(@".\Resources\Priority_15.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("priority", newIcon);

                b = new Bitmap(@".\Resources\Report_15.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("report", newIcon);

                b = new Bitmap(@".\Resources\alert_16.bmp");
                m = b.GetPixel(0, 0);
                b.MakeTransparent(m);
                Hicon = b.GetHicon();
                newIcon = Icon.FromHandle(Hicon);
                imageList.Images.Add("alert", newIcon);
                // All three lists share this one ImageList, so the indices returned by the image
                // getters are indices into this list.
                olvPatients.SmallImageList = imageList;
                olvPatientsTreatment.SmallImageList = imageList;
                // The old columns are cleared and the control is reset before the columns are
                // added, so calling this again does not stack a second set of columns onto
                // TreatmentList.
                this.TreatmentList.AllColumns.Clear();
                this.TreatmentList.Reset();
                this.TreatmentList.SmallImageList = imageList;

                UltimateObjectListView generalColumns = new UltimateObjectListView(this.TreatmentList, Language.GetValue("IDS_PATIENT_VIEW_INFO"));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_ID_NUMBER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).IDNumber; }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_MRN"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).MRNNumber; }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_LAST_NAME"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).LastName; }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_FIRST_NAME"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).FirstName; }));

                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_BIRTH_DATE"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x)
                {
                    DateTime xy = ((EvdaTix.Patient)x).BirthDate;
                    // Only the year is compared, so any birth date in the year of
                    // Common.DEFAULTDATETIME counts as unset and gives an empty cell.
                    if (xy.Year == Common.DEFAULTDATETIME.Year) return null;
                    else return xy;
                }));

                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_GENDER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    // Sex is stored as a uint, so it is compared against the GenderType values
                    // cast to uint. Any value other than these three shows an empty string.
                    if (((EvdaTix.Patient)x).Sex == (uint)Common.GenderType.MALE) return Language.GetValue("IDS_MALE");
                    else if (((EvdaTix.Patient)x).Sex == (uint)Common.GenderType.FEMALE) return Language.GetValue("IDS_FEMALE");
                    else if (((EvdaTix.Patient)x).Sex == (uint)Common.GenderType.OTHERS) return Language.GetValue("IDS_GENDER_OTHERS");
                    else return "";
                }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_WEIGTH"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return Common.convertDoubleToString(((EvdaTix.Patient)x).Weight); }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_HEIGHT"), 50, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Height; }));
                generalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_GROUP2"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x)
                {
                    // Group 0 means no group. The database lookup is skipped for it.
                    if (((EvdaTix.Patient)x).Group == 0) return "";
                    // The cast through ushort keeps only the low 16 bits of Group. For example,
                    // 65537 becomes 1.
                    Group grp = new Group((uint)(ushort)((EvdaTix.Patient)x).Group, "");
                    // This queries the database each time the cell's aspect is read. A group id
                    // that is not found shows blank.
                    if (grp.isExist(Program.m_db.ConnectionString))
                        return grp.Name;
                    return "";
                }));

               UltimateObjectListView patientpersonalainColumns = new UltimateObjectListView(this.TreatmentList, Language.GetValue("IDS_PERSONAL_INFO"));

                patientpersonalainColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_PHONE_1"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Phone1; }));
                patientpersonalainColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_PHONE_2"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Phone2; }));
                patientpersonalainColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_FAX"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Fax; }));
                patientpersonalainColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_EMAIL"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).EMail; }));
                patientpersonalainColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_ADDRESS"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Address; }));

                UltimateObjectListView patientmedicalColumns = new UltimateObjectListView(this.TreatmentList, Language.GetValue("IDS_MEDICAL_INFO"));
                patientmedicalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_MEDICATIONS"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Medications; }));
                patientmedicalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_INDICATIONS"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Indications; }));
                patientmedicalColumns.AddNoWordWrapColumn(this.TreatmentList, Language.GetValue("IDS_OTHER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Patient)x).Other; }));

                UltimateObjectListView generalTestColumns = new UltimateObjectListView(this.olvTest, Language.GetValue("IDS_TEST_INFO"));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_TEST_TYPE"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { 
                    return Program.getTestTypeFromResources(Common.getStringType(((EvdaTix.Test)x).Type));
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_TEST_DATE_TIME"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).TestDateTime; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_REPORT_NUMBER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    // A report number of zero or less shows an empty cell.
                    if (((EvdaTix.Test)x).ReportNumber > 0)
                        return ((EvdaTix.Test)x).ReportNumber.ToString();
                    return "";
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_Location"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).Location; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_REFERRING_PHYSICIAN"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).RefPhysician; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_REFERRING_DEPARTMENT"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).RefDepartment; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_CATEGORY"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).Category; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_PRIORITY"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return Program.getPriorityString(((EvdaTix.Test)x).EmergensyStatus); }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_PHYSICIAN"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).Physician; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_REPORT_PHISYCIAN"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).ReportPhysician; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_Technician"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).Technician; }));

                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_TREATED"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    // In the status columns an empty cell means done and IDS_NO_DATA1 means not
                    // done. Treated counts as done when a report date is set, or when an alert
                    // date is set and has already passed.
                    return (((EvdaTix.Test)x).ReportDate.Year != Common.DEFAULTDATETIME.Year
                        || (((EvdaTix.Test)x).AlertDate.Year != Common.DEFAULTDATETIME.Year && DateTime.Now >= ((EvdaTix.Test)x).AlertDate)) ? "" : Language.GetValue("IDS_NO_DATA1");
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_PRINTED"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    return (((EvdaTix.Test)x).PrintDate.Year != Common.DEFAULTDATETIME.Year) ? "" : Language.GetValue("IDS_NO_DATA1");
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_EXPORTED"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    return (((EvdaTix.Test)x).ExportDate.Year != Common.DEFAULTDATETIME.Year) ? "" : Language.GetValue("IDS_NO_DATA1");
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_TREATMENT_DATE"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    // The cast to object is needed because the conditional operator has no common
                    // type for DateTime and null. A null result leaves the cell empty when no
                    // report date is set.
                    return (((EvdaTix.Test)x).ReportDate.Year != Common.DEFAULTDATETIME.Year) ? (object)((EvdaTix.Test)x).ReportDate : null;
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_UPLOADED"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    return (((EvdaTix.Test)x).UploadDate.Year != Common.DEFAULTDATETIME.Year) ? "" : Language.GetValue("IDS_NO_DATA1");
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_ANALYSIS_CENTER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).AnalysisCenter; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_ANALYZING_TECHNICIAN"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).AnalyzingTechnician; }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_ELAPSED"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { 
                    // The end date must fall in a later year than Common.DEFAULTDATETIME; a date
                    // in the same year counts as unset.
                    if (((EvdaTix.Test)x).TestEndDateTime.Year > Common.DEFAULTDATETIME.Year)
                    {
                        TimeSpan ts = ((EvdaTix.Test)x).TestDuration;
                        // Only whole seconds and above are checked, so a span made only of
                        // milliseconds shows blank.
                        if (ts.Days != 0 || ts.Hours != 0 || ts.Minutes != 0 || ts.Seconds != 0)
                        {
                            // The "hh" format holds only the hours part and drops days. For
                            // example, 1 day 2 hours shows as 02:00:00.
                            return ts.ToString(@"hh\:mm\:ss");
                        }
                        else
                            return "";
                    }
                    return "";
                }));
                generalTestColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_ESTIMATED_TIME"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) {
                    // This uses the same rules as the elapsed column, applied to the estimated end
                    // date and the estimated duration.
                    if (((EvdaTix.Test)x).TestEstimatedEndDate.Year > Common.DEFAULTDATETIME.Year)
                    {
                        TimeSpan ts = ((EvdaTix.Test)x).TestEstimatedDuration;
                        if (ts.Days != 0 || ts.Hours != 0 || ts.Minutes != 0 || ts.Seconds != 0)
                        {
                            return ts.ToString(@"hh\:mm\:ss");
                        }
                        else
                            return "";
                    }
                    return "";
                }));

                UltimateObjectListView testExtensionColumns = new UltimateObjectListView(this.olvTest, Language.GetValue("IDS_TEST_EXTENSION_INFO"));
                testExtensionColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_ORDER"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).Order; }));
                testExtensionColumns.AddNoWordWrapColumn(this.olvTest, Language.GetValue("IDS_VISIT"), 60, HorizontalAlignment.Left, new AspectGetterDelegate(delegate (object x) { return ((EvdaTix.Test)x).VisitNumber; }));

                // Every row's tooltip is set to empty text each time the row is formatted.
                this.olvTest.RowFormatter = delegate (OLVListItem lvi) { lvi.ToolTipText = ""; };
                this.TreatmentList.RowFormatter = delegate (OLVListItem lvi) { lvi.ToolTipText = ""; };

                // These column positions are counted from IndexOfHeader in the order the columns
                // were added to generalTestColumns. Inserting or reordering columns above changes
                // which column each icon getter lands on.
                int j = generalTestColumns.IndexOfHeader;
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    // A test with no file name always gets the treatment icon, whatever its type.
                    if (((EvdaTix.Test)x).FileName.Equals("")) return imageList.Images.IndexOfKey("treatment");
                    string type = Common.getImageName(((EvdaTix.Test)x).Type);
                    return imageList.Images.IndexOfKey(type);
                });
                j = generalTestColumns.IndexOfHeader;
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    if (((EvdaTix.Test)x).EmergensyStatus == (int)Common.TestPriorityState.STAT)
                        return imageList.Images.IndexOfKey("priority");
                    return "";
                });

                j = generalTestColumns.IndexOfHeader + 4;
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    DateTime tm = ((EvdaTix.Test)x).ReportDate;
                    // The report icon takes priority. The alert icon is shown only when no report
                    // date is set.
                    if (tm.Year != Common.DEFAULTDATETIME.Year) return imageList.Images.IndexOfKey("report");
                    tm = ((EvdaTix.Test)x).AlertDate;
                    // The alert icon also requires alarms not to be disabled in Program.m_paramDB,
                    // and the alert time to have been reached.
                    if (Program.m_paramDB !=(uint)Program.AlarmTypeIF.ALARM_DISABLE && tm.Year != Common.DEFAULTDATETIME.Year && DateTime.Now >= tm)
                        return imageList.Images.IndexOfKey("alert");

                    return "";
                });

                j = generalTestColumns.IndexOfHeader + 5;
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    DateTime tm = ((EvdaTix.Test)x).PrintDate;
                    if (tm.Year != Common.DEFAULTDATETIME.Year)
                        return imageList.Images.IndexOfKey("print");
                    return "";
                });

                j = generalTestColumns.IndexOfHeader + 7;
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    DateTime tm = ((EvdaTix.Test)x).ExportDate;
                    if (tm.Year != Common.DEFAULTDATETIME.Year)
                        return imageList.Images.IndexOfKey("export");
                    return "";
                });

                j = generalTestColumns.IndexOfHeader + 10; //Upload
                generalTestColumns.GetDisplayColumnAt(j).ImageGetter = new ImageGetterDelegate(delegate (object x)
                {
                    int index = -1;
                    int imageIndex = -1;
                    index = ((EvdaTix.Test)x).UploadStatus;
                    // Upload status 0 shows the ok icon, 1 the failed icon and 2 the export icon.
                    // Any other value keeps -1, which means no image.
                    switch (index)
                    {
                        case 0:
                            imageIndex = imageList.Images.IndexOfKey("uploaded_ok");
                            break;
                        case 1:
                            imageIndex = imageList.Images.IndexOfKey("uploaded_failed");
                            break;
                        case 2:
                            imageIndex = imageList.Images.IndexOfKey("export");
                            break;
                        default:
                            break;
                    }
                    return imageIndex;
                });
            }
            catch (Exception outEx)
            {
            }
        }

       private Action<int> show = delegate (int index)
        {
        };

        /// <summary>
        /// Reloads the tests in by-date mode (0) and always returns 1.
        /// </summary>
        private int ShowFirstTests() 
        {
            int index = 1;
            showTests(0);

            return index;
        }
    }


    /// <summary>
    /// Draws a legend anchored to the panel's bottom edge. Each row sits a multiple of font_height
    /// (20 px) above Height.
    /// </summary>
    public class DrawPanelLegend : Panel
    {
        /// <summary>
        /// This field is static, so all instances share the value from the most recently
        /// constructed one.
        /// </summary>
        private static int m_height;
        public Bitmap m_bm;

        [System.Runtime.InteropServices.DllImport("Gdi32.dll")]
        public static extern bool BitBlt(
            IntPtr hdcDest,
            int nXDest,
            int nYDest,
            int nWidth,
            int nHeight,
            IntPtr hdcSrc,
            int nXSrc,
            int nYSrc,
            int dwRop);

        public DrawPanelLegend(int height)
        {
            m_height = height;
            // Keeps the current width and changes only the height.
            this.Size = new Size(this.Width, height);
            m_bm = null;
        }

        public DrawPanelLegend()
        {
            // The parameterless constructor uses a height of 100 but leaves the panel at the
            // default Panel size.
            m_height = 100;
            m_bm = null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int offset = 5;
            int font_height = 20;
            const int font_size = 10;
            int y_pos = this.Height;
            int y_pos2 = 10;
            try
            {
                base.OnPaint(e);
                Graphics x = e.Graphics;
                Pen m_redPen = new Pen(Color.Blue, 2);
                // With offset 5 this is a 10x10 box at x 25, y Height-85, so the circle is centred
                // on (30, Height-80).
                Rectangle rect = new Rectangle(30 - offset, y_pos - font_height * 4 - offset, offset + offset, offset + offset);

                x.DrawEllipse(m_redPen, rect);

                SolidBrush myBrush = new SolidBrush(Color.Blue);
                SolidBrush blackBrush = new SolidBrush(Color.Black);

                x.FillEllipse(myBrush, rect);

                // The square sits at y Height-60, one row below the circle.
                Rectangle rect2 = new Rectangle(25, y_pos - font_height * 3, 10, 10);
                Pen m_redPen2 = new Pen(Color.Blue, 5);

                Pen m_redPen3 = new Pen(Color.Green, 1);
                Pen m_redPen4 = new Pen(Color.Green, 5);

                x.DrawRectangle(m_redPen3, rect2);
                // The thick line is drawn at y Height-30, from x 2 to x 22. Its label starts at y
                // Height-40, just above it.
                x.DrawLine(m_redPen2, 2, y_pos - font_height * 2 + y_pos2, 2 + font_height, y_pos - font_height * 2 + y_pos2);

                // If this font family is not installed, GDI+ falls back to a default font, and the
                // measured widths change with it.
                Font font = new Font("宋体", (float)font_size, FontStyle.Regular);
                string sz = "";
                sz = string.Format("{0}{1}{2}", Program.m_FormResources.GetString("IDS_RIGHT_BREAST"), Program.m_FormResources.GetString("IDS_POINT"), Program.m_FormResources.GetString("IDS_NIPPLE"));
                // The width needed is the text width plus a 5 px margin plus the 20 px line sample
                // drawn to the left of the text.
                int len = ListObject.MeasureStringWidth(sz, font) + 5 + font_height;

                // The panel is only widened here, never narrowed. Changing Size inside OnPaint
                // causes another layout and repaint.
                if (len > this.Width)
                    this.Size = new Size(len, this.Height);

                x.DrawString(sz, font, blackBrush, (float)(2 + font_height + 2), (float)(y_pos - font_height * 2));

                x.DrawLine(m_redPen4, 2, y_pos - font_height + y_pos2, 2 + font_height, y_pos - font_height + y_pos2);

                sz = string.Format("{0}{1}{2}", Program.m_FormResources.GetString("IDS_LEFT_BREAST"), Program.m_FormResources.GetString("IDS_POINT"), Program.m_FormResources.GetString("IDS_NIPPLE"));
                len = ListObject.MeasureStringWidth(sz, font) + 5 + font_height;

                if (len > this.Width)
                    this.Size = new Size(len + font_height, this.Height);

                x.DrawString(sz, font, blackBrush, (float)(2 + font_height + 2), (float)(y_pos - font_height));

                x.DrawString(Program.m_FormResources.GetString("IDS_RIGHT_BREAST"), font, blackBrush, 50, y_pos - font_height * 4 - 4);
                x.DrawString(Program.m_FormResources.GetString("IDS_LEFT_BREAST"), font, blackBrush, 50, y_pos - font_height * 3 - 4);

                // The title sits 120 px above the bottom edge, so the panel needs more than 120 px
                // of height for the title to be visible.
                x.DrawString(Program.m_FormResources.GetString("IDS_IRRADIATION_LEVEL"), font, blackBrush, 10, y_pos - font_height * 5 - font_height);
            }
            catch (Exception outEx)
            {
                // This runs inside OnPaint, so an error that keeps happening shows a message box
                // on every repaint.
                MessageBox.Show(outEx.Message);

               
            }
            
        }

    }

}
