/*
 * Shows a read-only properties window for one Test record. The constructor builds the controls,
 * fills their captions from Program.m_FormResources, and copies the test's dates, people, file
 * data and description into value controls. For Holter analysis tests it also loads the diary from
 * Program.m_db and shows it in a grid; for other tests, or an empty diary, the diary tab is
 * removed. It then loads an icon for the test type from the assembly's embedded resources and
 * calls initControlLocation to widen the panels and the window to fit the longest texts. Any
 * exception in this sequence is shown in a message box instead of being thrown, so the window can
 * open only partly filled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Drawing;

using EvdaTix;
using QUADEBEX;

namespace EMSApplication
{
    public class Details : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Steps run in a fixed order: captions first, then values, then layout. Layout must come
        /// last because it measures the final texts.
        /// </summary>
        public Details(Test test)
        {
            try
            {
                InitializeComponent();
                initTextsFromResource();

                // The resource is a composite format applied as String.Format(detailsFormat,
                // date), so it needs a {0} placeholder. If it is empty, the file, test and
                // end-test dates keep their designer text, while report, export and print stay
                // blank.
                string detailsFormat = Program.m_FormResources.GetString("DateTimeFormat");
                lblReportTxt.Text = "";
                lblExportTxt.Text = "";
                lblPrintTxt.Text = "";
                if (!detailsFormat.Equals(""))
                {
                    lblFileDate.Text = String.Format(detailsFormat, test.FileDateTime);
                    // Only the year is compared. Any report date in the same year as
                    // Common.DEFAULTDATETIME counts as unset and leaves the label blank; export
                    // and print dates follow the same rule.
                    if (test.ReportDate.Year != Common.DEFAULTDATETIME.Year)
                    {
                        lblReportTxt.Text = String.Format(detailsFormat, test.ReportDate);
                    }
                    if (test.ExportDate.Year != Common.DEFAULTDATETIME.Year)
                    {
                        lblExportTxt.Text = String.Format(detailsFormat, test.ExportDate);
                    }
                    if (test.PrintDate.Year != Common.DEFAULTDATETIME.Year)
                    {
                        lblPrintTxt.Text = String.Format(detailsFormat, test.PrintDate);
                    }
                    lblTestDate.Text = String.Format(detailsFormat, test.TestDateTime);
                    lblEndTestDate.Text = "";
                    // This check uses > where the others use !=. An end date in a year before the
                    // default's year is therefore also left blank.
                    if (test.TestEndDateTime.Year > Common.DEFAULTDATETIME.Year)
                    {
                        lblEndTestDate.Text = String.Format(detailsFormat, test.TestEndDateTime);
                    }
                }
                lblPatient.Text = test.PatientProp.IDNumber + " " + test.PatientProp.FirstName + " " + test.PatientProp.LastName;
                llblType.Text = Program.getTestTypeFromResources(Common.getStringType(test.Type));
                lblFileName.Text = Program.getFileNameWithoutPath(test.FileName);
                lblLocation.Text = Common.getFullFilePath(Program.m_DataDir, test);
                lblRepName.Text = Program.getFileNameWithoutPath(test.PDFReportName);
                lblSize.Text = test.Size.ToString();
                txtDetails.Text = test.Description;
                lblBackup.Text = "";
                lblCategoryValue.Text = test.Category;
                lblSiteValue.Text = test.Location;
                lblSuperMDValue.Text = test.Physician;
                lblTechValue.Text = test.Technician;
                lblRefMDValue.Text = test.RefPhysician;
                lblRefDeptValue.Text = test.RefDepartment;
                lblReportMDValue.Text = test.ReportPhysician;
                lblOrderTxt.Text = test.Order;
                lblAnalysisCenterValue.Text = test.AnalysisCenter;
                lblAnalyzingTechnicianValue.Text = test.AnalyzingTechnician;
                // The type string is upper-cased before the comparison, so the match ignores the
                // case of the stored type.
                if (Common.getStringType(test.Type).ToUpper().Equals(Common.SA_HOLTER_ANALYSIS))
                {
                    // getDiaryTable can return null here; the grid is bound only to a non-null
                    // table.
                    DataTable tempDataTable = Program.m_db.getDiaryTable(test.ID);
                    if (tempDataTable != null)
                    {
                        this.dataGridDiary.DataSource = tempDataTable;
                    }

                    // Check is there one or more lines in the Diary
                    if (tempDataTable == null || dataGridDiary.Rows.Count == 0)
                    {
                        // Removing tabPageOther from the tab control takes the diary tab out of
                        // the window entirely, not just its contents.
                        dataGridDiary.Visible = false;
                        lblDiary.Visible = false;
                        this.tabProperties.Controls.Remove(this.tabPageOther);
                    }
                    else
                    {
                        // Sets the column headers
                        dataGridDiary.Columns[0].Visible = false;
                        // These indices assume the diary table's column order. Columns 0, 1 and 7
                        // are hidden and 2 to 6 are relabelled, so the table needs at least eight
                        // columns or the indexer throws and the constructor's catch shows the
                        // error.
                        dataGridDiary.Columns[1].Visible = false;
                        dataGridDiary.Columns[2].HeaderText = Program.m_FormResources.GetString("colDate");
                        dataGridDiary.Columns[3].HeaderText = Program.m_FormResources.GetString("colStartTime");
                        dataGridDiary.Columns[4].HeaderText = Program.m_FormResources.GetString("colEndTime");
                        dataGridDiary.Columns[5].HeaderText = Program.m_FormResources.GetString("colStatus");
                        dataGridDiary.Columns[6].HeaderText = "" + ((char)0x00D8);
                        dataGridDiary.Columns[7].Visible = false;

                        // Sets the column widths
                        dataGridDiary.Columns[2].Width = ListObject.MeasureStringWidth(Program.m_FormResources.GetString("colDate"), dataGridDiary.Font) + 5;
                        // Column 2 fits its header text plus 5 pixels. Column 3 is sized from a
                        // sample date formatted with DateTimeFormat, so it fits a full formatted
                        // value rather than its header.
                        dataGridDiary.Columns[3].Width = ListObject.MeasureStringWidth(
                            String.Format(Program.m_FormResources.GetString("DateTimeFormat"), Common.DEFAULTDATETIME),
                            dataGridDiary.Font);
                    }
                }
                else
                {
                    this.tabProperties.Controls.Remove(this.tabPageOther);
                }
                lblVisitNumberValue.Text = test.VisitNumber;

                // A Backup id of 0 or less means no backup. For a positive id, the name is shown
                // only if isExist finds the record through the database connection; otherwise the
                // label keeps the empty text set earlier.
                if (test.Backup > 0)
                {
                    Backup backup = new Backup(test.Backup, "", "", "");
                    if (backup.isExist(Program.m_db.ConnectionString))
                    {
                        lblBackup.Text = backup.Name;
                    }
                }
                // Icon
                try
                {
                    System.Reflection.Assembly thisExe;
                    thisExe = System.Reflection.Assembly.GetAssembly(GetType());
                    // The resource name joins the product name, ".Icons." and the image name that
                    // Common picks for the test type. A missing resource throws, and the catch
                    // below leaves the picture box empty.
                    string resourceName = Application.ProductName + ".Icons." + Common.getImageNameProperties(test.Type);
                    System.IO.Stream file = thisExe.GetManifestResourceStream(resourceName);
                    if (file == null)
                    {
                        throw new Exception(Program.m_FormResources.GetString("missingImageResourceError"));
                    }
                    Image bmp = Image.FromStream(file);
                    this.pictureBox1.Image = bmp;
                }
                catch
                {
                    // Do nothing, only the icon is not displayed
                }
                // Equal minimum and maximum sizes fix the window at its current size.
                // initControlLocation may then raise MaximumSize and Size if the content is wider.
                this.MinimumSize = this.Size;
                this.MaximumSize = this.Size;		// Disabling the horizontal resizing

                initControlLocation();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Example: suppose the window is 500 wide and panelFields (X=101) grows to 600 wide. Then
        /// maxWidth = 701 − 500 = 201. With panelValue 156 wide and panelProperty at X=0, newWidth
        /// = 156 − 500 = −344, so maxWidth stays 201. The tab control becomes 701 wide, and the
        /// window becomes 736 wide (701 + TEXT_GAP).
        /// </summary>
        private void initControlLocation()
        {
            const int MARGIN = 5;
            const int TEXT_GAP = 35;

            int oldWidth = 0;
            int tabWidth = 0;

            int maxWidth = 0;
            int newWidth = 0;

            try
            {
                Program.resizeGroupBox(0, this.panelProperty);
                Program.resizeGroupBox(0, this.panelValue);

                Program.findMaximalXLocation(null, this.tabGeneral);

                // Each File-tab text box is widened to its measured text plus TEXT_GAP, so a long
                // path or name shows on one line. These widths must be set before panelFields is
                // resized from lblSize and lblbytes.
                lblLocation.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblLocation.Text, lblLocation.Font) + TEXT_GAP, lblLocation.Size.Height);
                lblFileName.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblFileName.Text, lblFileName.Font) + TEXT_GAP, lblFileName.Size.Height);
                lblRepName.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblRepName.Text, lblRepName.Font) + TEXT_GAP, lblRepName.Size.Height);
                lblFileDate.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblFileDate.Text, lblFileDate.Font) + TEXT_GAP, lblFileDate.Size.Height);
                lblSize.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblSize.Text, lblSize.Font) + TEXT_GAP, lblSize.Size.Height);
                lblbytes.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(lblbytes.Text, lblbytes.Font) + TEXT_GAP, lblbytes.Size.Height);

                Program.resizeGroupBox(0, this.panelLabels);
                Program.resizeGroupBox(lblSize.Width + lblbytes.Width, this.panelFields);

                Program.findMaximalXLocation(null, this.tabFile);
                // lblbytes moves to sit MARGIN pixels right of lblSize, because lblSize's width
                // has just changed.
                lblbytes.Location = new System.Drawing.Point(lblSize.Location.X + lblSize.Width + MARGIN, lblbytes.Location.Y);

                maxWidth = this.panelFields.Width + this.panelFields.Location.X - this.Size.Width;
                oldWidth = this.panelValue.Width;
                newWidth = oldWidth + this.panelProperty.Location.X - this.Size.Width;
                if (newWidth > maxWidth)
                {
                    maxWidth = newWidth;
                }

                // The window only grows. When maxWidth is zero or negative, the content fits and
                // the size fixed by the constructor stays.
                if (maxWidth > 0)
                {
                    tabWidth = this.Size.Width + maxWidth;
                    this.tabProperties.Size = new System.Drawing.Size(tabWidth, this.tabProperties.Size.Height);
                    // Only the width changes; the height keeps its current value, and the window
                    // is then resized to the new maximum.
                    this.MaximumSize = new System.Drawing.Size(tabWidth + TEXT_GAP, this.Size.Height);
                    this.Size = this.MaximumSize;
                }

                // The description box and the diary grid both follow the tab control: 20 pixels
                // narrower and the same height.
                this.dataGridDiary.Size = this.txtDetails.Size = new Size(tabProperties.Size.Width - 20, tabProperties.Size.Height);
            }
            catch (Exception exp)
            {
                // This passes the error to the constructor's catch, which shows the message.
                throw exp;
            }
        }

        /// <summary>
        /// Sets every caption from the form resources. llblType gets the "Type" caption here, but
        /// the constructor then overwrites it with the test's type name.
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                this.lblTestDateName.Text = Program.m_FormResources.GetString("TestDate");
                this.lblEndTestDateName.Text = Program.m_FormResources.GetString("EndTestDate");
                this.llblType.Text = Program.m_FormResources.GetString("Type");
                this.lblFile.Text = Program.m_FormResources.GetString("File");
                this.lblSizeName.Text = Program.m_FormResources.GetString("Size");
                this.lblBackupName.Text = Program.m_FormResources.GetString("Backup");
                this.lblDate.Text = Program.m_FormResources.GetString("Date");
                this.lblLoc.Text = Program.m_FormResources.GetString("Location");
                this.lblPatientName.Text = Program.m_FormResources.GetString("PatientName");
                this.lblSizeName.Text = Program.m_FormResources.GetString("Size");
                this.lblReport.Text = Program.m_FormResources.GetString("ReportDate");
                this.lblExport.Text = Program.m_FormResources.GetString("ExportDate");
                this.lblPrint.Text = Program.m_FormResources.GetString("PrintDate");
                this.Text = Program.m_FormResources.GetString("Properties");
                this.tabDetails.Text = Program.m_FormResources.GetString("Details");
                this.tabGeneral.Text = Program.m_FormResources.GetString("General");
                this.tabFile.Text = Program.m_FormResources.GetString("File");
                this.lblCategory.Text = Program.m_FormResources.GetString("Category");
                this.lblSite.Text = Program.m_FormResources.GetString("Site");
                this.lblSite.Text = Program.m_FormResources.GetString("Site");
                this.lblSuperMD.Text = Program.m_FormResources.GetString("Md");
                this.lblTech.Text = Program.m_FormResources.GetString("Technician");
                this.lblRefMD.Text = Program.m_FormResources.GetString("RefMD");
                this.lblRefDept.Text = Program.m_FormResources.GetString("RefDept");
                this.lblReportMD.Text = Program.m_FormResources.GetString("ReportMD");
                this.lblRep.Text = Program.m_FormResources.GetString("Report");
                this.lblOrder.Text = Program.m_FormResources.GetString("Order");
                this.lblAnalysisCenter.Text = Program.m_FormResources.GetString("AnalysisCenter");
                this.lblAnalyzingTechnician.Text = Program.m_FormResources.GetString("AnalyzingTechnician");
                this.lblVisit.Text = Program.m_FormResources.GetString("Visit");

                // The diary tab and the label above the grid both use the "Other" resource key.
                this.tabPageOther.Text = Program.m_FormResources.GetString("Other");
                this.lblDiary.Text = Program.m_FormResources.GetString("Other");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls. The designer texts and the 1500×650 maximum size are
        /// only starting values; the constructor and initControlLocation replace them at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Details));
            this.tabProperties = new TabControl();
            this.tabGeneral = new TabPage();
            this.panelValue = new Panel();
            this.lblVisitNumberValue = new Label();
            this.lblAnalyzingTechnicianValue = new Label();
            this.lblAnalysisCenterValue = new Label();
            this.lblEndTestDate = new Label();
            this.lblOrderTxt = new Label();
            this.lblCategoryValue = new Label();
            this.lblTechValue = new Label();
            this.lblReportMDValue = new Label();
            this.lblSuperMDValue = new Label();
            this.lblRefDeptValue = new Label();
            this.lblRefMDValue = new Label();
            this.lblSiteValue = new Label();
            this.lblReportTxt = new Label();
            this.lblExportTxt = new Label();
            this.lblPrintTxt = new Label();
            this.lblBackup = new Label();
            this.lblPatient = new Label();
            this.lblTestDate = new Label();
            this.llblType = new Label();
            this.panelProperty = new Panel();
            this.lblVisit = new Label();
            this.lblAnalyzingTechnician = new Label();
            this.lblAnalysisCenter = new Label();
            this.lblEndTestDateName = new Label();
            this.lblOrder = new Label();
            this.lblCategory = new Label();
            this.lblTech = new Label();
            this.lblReportMD = new Label();
            this.lblSuperMD = new Label();
            this.lblRefDept = new Label();
            this.lblRefMD = new Label();
            this.lblSite = new Label();
            this.lblReport = new Label();
            this.lblExport = new Label();
            this.lblPrint = new Label();
            this.lblBackupName = new Label();
            this.lblPatientName = new Label();
            this.lblTestDateName = new Label();
            this.pictureBox1 = new PictureBox();
            this.tabFile = new TabPage();
            this.panelFields = new Panel();
            this.lblRepName = new TextBox();
            this.lblbytes = new TextBox();
            this.lblLocation = new TextBox();
            this.lblFileName = new TextBox();
            this.lblSize = new TextBox();
            this.lblFileDate = new TextBox();
            this.panelLabels = new Panel();
            this.lblRep = new Label();
            this.lblLoc = new Label();
            this.lblFile = new Label();
            this.lblSizeName = new Label();
            this.lblDate = new Label();
            this.tabDetails = new TabPage();
            this.txtDetails = new TextBox();
            this.tabPageOther = new TabPage();
            this.lblDiary = new Label();
            this.dataGridDiary = new DataGridView();
            this.tabProperties.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.panelValue.SuspendLayout();
            this.panelProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabFile.SuspendLayout();
            this.panelFields.SuspendLayout();
            this.panelLabels.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDiary)).BeginInit();
            this.SuspendLayout();
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.tabGeneral);
            this.tabProperties.Controls.Add(this.tabFile);
            this.tabProperties.Controls.Add(this.tabDetails);
            this.tabProperties.Controls.Add(this.tabPageOther);
            this.tabProperties.Font = new Font("Microsoft Sans Serif", 10F);
            this.tabProperties.Location = new Point(12, 12);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.SelectedIndex = 0;
            this.tabProperties.Size = new Size(462, 563);
            this.tabProperties.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = SystemColors.Control;
            this.tabGeneral.Controls.Add(this.panelValue);
            this.tabGeneral.Controls.Add(this.panelProperty);
            this.tabGeneral.Location = new Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Size = new Size(454, 534);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // panelValue
            // 
            this.panelValue.Controls.Add(this.lblVisitNumberValue);
            this.panelValue.Controls.Add(this.lblAnalyzingTechnicianValue);
            this.panelValue.Controls.Add(this.lblAnalysisCenterValue);
            this.panelValue.Controls.Add(this.lblEndTestDate);
            this.panelValue.Controls.Add(this.lblOrderTxt);
            this.panelValue.Controls.Add(this.lblCategoryValue);
            this.panelValue.Controls.Add(this.lblTechValue);
            this.panelValue.Controls.Add(this.lblReportMDValue);
            this.panelValue.Controls.Add(this.lblSuperMDValue);
            this.panelValue.Controls.Add(this.lblRefDeptValue);
            this.panelValue.Controls.Add(this.lblRefMDValue);
            this.panelValue.Controls.Add(this.lblSiteValue);
            this.panelValue.Controls.Add(this.lblReportTxt);
            this.panelValue.Controls.Add(this.lblExportTxt);
            this.panelValue.Controls.Add(this.lblPrintTxt);
            this.panelValue.Controls.Add(this.lblBackup);
            this.panelValue.Controls.Add(this.lblPatient);
            this.panelValue.Controls.Add(this.lblTestDate);
            this.panelValue.Controls.Add(this.llblType);
            this.panelValue.Location = new Point(158, 9);
            this.panelValue.Name = "panelValue";
            this.panelValue.Size = new Size(156, 522);
            this.panelValue.TabIndex = 36;
            // 
            // lblVisitNumberValue
            // 
            this.lblVisitNumberValue.AutoSize = true;
            this.lblVisitNumberValue.Location = new Point(7, 501);
            this.lblVisitNumberValue.Name = "lblVisitNumberValue";
            this.lblVisitNumberValue.Size = new Size(88, 17);
            this.lblVisitNumberValue.TabIndex = 52;
            this.lblVisitNumberValue.Text = "Visit Number";
            // 
            // lblAnalyzingTechnicianValue
            // 
            this.lblAnalyzingTechnicianValue.AutoSize = true;
            this.lblAnalyzingTechnicianValue.Location = new Point(6, 481);
            this.lblAnalyzingTechnicianValue.Name = "lblAnalyzingTechnicianValue";
            this.lblAnalyzingTechnicianValue.Size = new Size(142, 17);
            this.lblAnalyzingTechnicianValue.TabIndex = 51;
            this.lblAnalyzingTechnicianValue.Text = "Analyzing Technician";
            // 
            // lblAnalysisCenterValue
            // 
            this.lblAnalysisCenterValue.AutoSize = true;
            this.lblAnalysisCenterValue.Location = new Point(6, 456);
            this.lblAnalysisCenterValue.Name = "lblAnalysisCenterValue";
            this.lblAnalysisCenterValue.Size = new Size(106, 17);
            this.lblAnalysisCenterValue.TabIndex = 50;
            this.lblAnalysisCenterValue.Text = "Analysis Center";
            // 
            // lblEndTestDate
            // 
            this.lblEndTestDate.AutoSize = true;
            this.lblEndTestDate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblEndTestDate.Location = new Point(6, 106);
            this.lblEndTestDate.Name = "lblEndTestDate";
            this.lblEndTestDate.Size = new Size(70, 17);
            this.lblEndTestDate.TabIndex = 49;
            this.lblEndTestDate.Text = "Test Date";
            // 
            // lblOrderTxt
            // 
            this.lblOrderTxt.AutoSize = true;
            this.lblOrderTxt.Location = new Point(6, 431);
            this.lblOrderTxt.Name = "lblOrderTxt";
            this.lblOrderTxt.Size = new Size(45, 17);
            this.lblOrderTxt.TabIndex = 48;
            this.lblOrderTxt.Text = "Order";
            // 
            // lblCategoryValue
            // 
            this.lblCategoryValue.AutoSize = true;
            this.lblCategoryValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblCategoryValue.Location = new Point(6, 306);
            this.lblCategoryValue.Name = "lblCategoryValue";
            this.lblCategoryValue.Size = new Size(65, 17);
            this.lblCategoryValue.TabIndex = 43;
            this.lblCategoryValue.Text = "Category";
            // 
            // lblTechValue
            // 
            this.lblTechValue.AutoSize = true;
            this.lblTechValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblTechValue.Location = new Point(6, 281);
            this.lblTechValue.Name = "lblTechValue";
            this.lblTechValue.Size = new Size(77, 17);
            this.lblTechValue.TabIndex = 42;
            this.lblTechValue.Text = "Technician";
            // 
            // lblReportMDValue
            // 
            this.lblReportMDValue.AutoSize = true;
            this.lblReportMDValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblReportMDValue.Location = new Point(6, 256);
            this.lblReportMDValue.Name = "lblReportMDValue";
            this.lblReportMDValue.Size = new Size(95, 17);
            this.lblReportMDValue.TabIndex = 41;
            this.lblReportMDValue.Text = "Report MD";
            // 
            // lblSuperMDValue
            // 
            this.lblSuperMDValue.AutoSize = true;
            this.lblSuperMDValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblSuperMDValue.Location = new Point(6, 231);
            this.lblSuperMDValue.Name = "lblSuperMDValue";
            this.lblSuperMDValue.Size = new Size(82, 17);
            this.lblSuperMDValue.TabIndex = 40;
            this.lblSuperMDValue.Text = "Super MD";
            // 
            // lblRefDeptValue
            // 
            this.lblRefDeptValue.AutoSize = true;
            this.lblRefDeptValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblRefDeptValue.Location = new Point(6, 206);
            this.lblRefDeptValue.Name = "lblRefDeptValue";
            this.lblRefDeptValue.Size = new Size(38, 17);
            this.lblRefDeptValue.TabIndex = 39;
            this.lblRefDeptValue.Text = "Dept";
            // 
            // lblRefMDValue
            // 
            this.lblRefMDValue.AutoSize = true;
            this.lblRefMDValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblRefMDValue.Location = new Point(6, 181);
            this.lblRefMDValue.Name = "lblRefMDValue";
            this.lblRefMDValue.Size = new Size(92, 17);
            this.lblRefMDValue.TabIndex = 38;
            this.lblRefMDValue.Text = "Ref MD";
            // 
            // lblSiteValue
            // 
            this.lblSiteValue.AutoSize = true;
            this.lblSiteValue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblSiteValue.Location = new Point(6, 156);
            this.lblSiteValue.Name = "lblSiteValue";
            this.lblSiteValue.Size = new Size(32, 17);
            this.lblSiteValue.TabIndex = 37;
            this.lblSiteValue.Text = "Site";
            // 
            // lblReportTxt
            // 
            this.lblReportTxt.AutoSize = true;
            this.lblReportTxt.Location = new Point(6, 406);
            this.lblReportTxt.Name = "lblReportTxt";
            this.lblReportTxt.Size = new Size(51, 17);
            this.lblReportTxt.TabIndex = 47;
            this.lblReportTxt.Text = "Report";
            // 
            // lblExportTxt
            // 
            this.lblExportTxt.AutoSize = true;
            this.lblExportTxt.Location = new Point(6, 381);
            this.lblExportTxt.Name = "lblExportTxt";
            this.lblExportTxt.Size = new Size(48, 17);
            this.lblExportTxt.TabIndex = 46;
            this.lblExportTxt.Text = "Export";
            // 
            // lblPrintTxt
            // 
            this.lblPrintTxt.AutoSize = true;
            this.lblPrintTxt.Location = new Point(6, 356);
            this.lblPrintTxt.Name = "lblPrintTxt";
            this.lblPrintTxt.Size = new Size(37, 17);
            this.lblPrintTxt.TabIndex = 45;
            this.lblPrintTxt.Text = "Print";
            // 
            // lblBackup
            // 
            this.lblBackup.AutoSize = true;
            this.lblBackup.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblBackup.Location = new Point(6, 331);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new Size(55, 17);
            this.lblBackup.TabIndex = 44;
            this.lblBackup.Text = "Backup";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblPatient.Location = new Point(6, 131);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new Size(56, 17);
            this.lblPatient.TabIndex = 36;
            this.lblPatient.Text = "Patient";
            // 
            // lblTestDate
            // 
            this.lblTestDate.AutoSize = true;
            this.lblTestDate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblTestDate.Location = new Point(6, 81);
            this.lblTestDate.Name = "lblTestDate";
            this.lblTestDate.Size = new Size(70, 17);
            this.lblTestDate.TabIndex = 35;
            this.lblTestDate.Text = "Test Date";
            // 
            // llblType
            // 
            this.llblType.AutoSize = true;
            this.llblType.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.llblType.Location = new Point(6, 43);
            this.llblType.Name = "llblType";
            this.llblType.Size = new Size(40, 17);
            this.llblType.TabIndex = 34;
            this.llblType.Text = "Type";
            // 
            // panelProperty
            // 
            this.panelProperty.Controls.Add(this.lblVisit);
            this.panelProperty.Controls.Add(this.lblAnalyzingTechnician);
            this.panelProperty.Controls.Add(this.lblAnalysisCenter);
            this.panelProperty.Controls.Add(this.lblEndTestDateName);
            this.panelProperty.Controls.Add(this.lblOrder);
            this.panelProperty.Controls.Add(this.lblCategory);
            this.panelProperty.Controls.Add(this.lblTech);
            this.panelProperty.Controls.Add(this.lblReportMD);
            this.panelProperty.Controls.Add(this.lblSuperMD);
            this.panelProperty.Controls.Add(this.lblRefDept);
            this.panelProperty.Controls.Add(this.lblRefMD);
            this.panelProperty.Controls.Add(this.lblSite);
            this.panelProperty.Controls.Add(this.lblReport);
            this.panelProperty.Controls.Add(this.lblExport);
            this.panelProperty.Controls.Add(this.lblPrint);
            this.panelProperty.Controls.Add(this.lblBackupName);
            this.panelProperty.Controls.Add(this.lblPatientName);
            this.panelProperty.Controls.Add(this.lblTestDateName);
            this.panelProperty.Controls.Add(this.pictureBox1);
            this.panelProperty.Location = new Point(0, 9);
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Size = new Size(152, 525);
            this.panelProperty.TabIndex = 35;
            // 
            // lblVisit
            // 
            this.lblVisit.AutoSize = true;
            this.lblVisit.Location = new Point(4, 502);
            this.lblVisit.Name = "lblVisit";
            this.lblVisit.Size = new Size(92, 17);
            this.lblVisit.TabIndex = 53;
            this.lblVisit.Text = "Visit Number:";
            // 
            // lblAnalyzingTechnician
            // 
            this.lblAnalyzingTechnician.AutoSize = true;
            this.lblAnalyzingTechnician.Location = new Point(5, 481);
            this.lblAnalyzingTechnician.Name = "lblAnalyzingTechnician";
            this.lblAnalyzingTechnician.Size = new Size(146, 17);
            this.lblAnalyzingTechnician.TabIndex = 52;
            this.lblAnalyzingTechnician.Text = "Analyzing Technician:";
            // 
            // lblAnalysisCenter
            // 
            this.lblAnalysisCenter.AutoSize = true;
            this.lblAnalysisCenter.Location = new Point(5, 456);
            this.lblAnalysisCenter.Name = "lblAnalysisCenter";
            this.lblAnalysisCenter.Size = new Size(110, 17);
            this.lblAnalysisCenter.TabIndex = 51;
            this.lblAnalysisCenter.Text = "Analysis Center:";
            // 
            // lblEndTestDateName
            // 
            this.lblEndTestDateName.AutoSize = true;
            this.lblEndTestDateName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblEndTestDateName.Location = new Point(5, 106);
            this.lblEndTestDateName.Name = "lblEndTestDateName";
            this.lblEndTestDateName.Size = new Size(103, 17);
            this.lblEndTestDateName.TabIndex = 50;
            this.lblEndTestDateName.Text = "End Test Date:";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new Point(5, 431);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new Size(53, 17);
            this.lblOrder.TabIndex = 49;
            this.lblOrder.Text = "Order:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblCategory.Location = new Point(5, 306);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new Size(66, 16);
            this.lblCategory.TabIndex = 48;
            this.lblCategory.Text = "Category:";
            // 
            // lblTech
            // 
            this.lblTech.AutoSize = true;
            this.lblTech.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblTech.Location = new Point(5, 281);
            this.lblTech.Name = "lblTech";
            this.lblTech.Size = new Size(77, 16);
            this.lblTech.TabIndex = 46;
            this.lblTech.Text = "Technician:";
            // 
            // lblReportMD
            // 
            this.lblReportMD.AutoSize = true;
            this.lblReportMD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblReportMD.Location = new Point(5, 256);
            this.lblReportMD.Name = "lblReportMD";
            this.lblReportMD.Size = new Size(94, 16);
            this.lblReportMD.TabIndex = 45;
            this.lblReportMD.Text = "Report MD:";
            // 
            // lblSuperMD
            // 
            this.lblSuperMD.AutoSize = true;
            this.lblSuperMD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblSuperMD.Location = new Point(5, 231);
            this.lblSuperMD.Name = "lblSuperMD";
            this.lblSuperMD.Size = new Size(82, 16);
            this.lblSuperMD.TabIndex = 42;
            this.lblSuperMD.Text = "Super. MD:";
            // 
            // lblRefDept
            // 
            this.lblRefDept.AutoSize = true;
            this.lblRefDept.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblRefDept.Location = new Point(5, 206);
            this.lblRefDept.Name = "lblRefDept";
            this.lblRefDept.Size = new Size(98, 16);
            this.lblRefDept.TabIndex = 41;
            this.lblRefDept.Text = "Ref. Dept.:";
            // 
            // lblRefMD
            // 
            this.lblRefMD.AutoSize = true;
            this.lblRefMD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblRefMD.Location = new Point(5, 181);
            this.lblRefMD.Name = "lblRefMD";
            this.lblRefMD.Size = new Size(90, 16);
            this.lblRefMD.TabIndex = 40;
            this.lblRefMD.Text = "Ref. MD:";
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblSite.Location = new Point(5, 156);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new Size(34, 16);
            this.lblSite.TabIndex = 38;
            this.lblSite.Text = "Site:";
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new Point(5, 406);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new Size(93, 17);
            this.lblReport.TabIndex = 47;
            this.lblReport.Text = "Report Date:";
            // 
            // lblExport
            // 
            this.lblExport.AutoSize = true;
            this.lblExport.Location = new Point(5, 381);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new Size(90, 17);
            this.lblExport.TabIndex = 44;
            this.lblExport.Text = "Export Date:";
            // 
            // lblPrint
            // 
            this.lblPrint.AutoSize = true;
            this.lblPrint.Location = new Point(5, 356);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new Size(79, 17);
            this.lblPrint.TabIndex = 43;
            this.lblPrint.Text = "Print Date:";
            // 
            // lblBackupName
            // 
            this.lblBackupName.AutoSize = true;
            this.lblBackupName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblBackupName.Location = new Point(5, 331);
            this.lblBackupName.Name = "lblBackupName";
            this.lblBackupName.Size = new Size(57, 16);
            this.lblBackupName.TabIndex = 39;
            this.lblBackupName.Text = "Backup:";
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblPatientName.Location = new Point(5, 131);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new Size(56, 17);
            this.lblPatientName.TabIndex = 37;
            this.lblPatientName.Text = "Patient:";
            // 
            // lblTestDateName
            // 
            this.lblTestDateName.AutoSize = true;
            this.lblTestDateName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblTestDateName.Location = new Point(5, 81);
            this.lblTestDateName.Name = "lblTestDateName";
            this.lblTestDateName.Size = new Size(108, 17);
            this.lblTestDateName.TabIndex = 36;
            this.lblTestDateName.Text = "Test Date:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(5, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(74, 53);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // tabFile
            // 
            this.tabFile.Controls.Add(this.panelFields);
            this.tabFile.Controls.Add(this.panelLabels);
            this.tabFile.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.tabFile.Location = new Point(4, 25);
            this.tabFile.Name = "tabFile";
            this.tabFile.Size = new Size(454, 534);
            this.tabFile.TabIndex = 1;
            this.tabFile.Text = "File";
            // 
            // panelFields
            // 
            this.panelFields.Controls.Add(this.lblRepName);
            this.panelFields.Controls.Add(this.lblbytes);
            this.panelFields.Controls.Add(this.lblLocation);
            this.panelFields.Controls.Add(this.lblFileName);
            this.panelFields.Controls.Add(this.lblSize);
            this.panelFields.Controls.Add(this.lblFileDate);
            this.panelFields.Location = new Point(101, 26);
            this.panelFields.Name = "panelFields";
            this.panelFields.Size = new Size(122, 239);
            this.panelFields.TabIndex = 17;
            // 
            // lblRepName
            // 
            this.lblRepName.BorderStyle = BorderStyle.None;
            this.lblRepName.Location = new Point(4, 196);
            this.lblRepName.Name = "lblRepName";
            this.lblRepName.ReadOnly = true;
            this.lblRepName.Size = new Size(92, 16);
            this.lblRepName.TabIndex = 19;
            this.lblRepName.Text = "Report Name";
            // 
            // lblbytes
            // 
            this.lblbytes.BackColor = SystemColors.Control;
            this.lblbytes.BorderStyle = BorderStyle.None;
            this.lblbytes.Location = new Point(71, 151);
            this.lblbytes.Name = "lblbytes";
            this.lblbytes.ReadOnly = true;
            this.lblbytes.Size = new Size(42, 16);
            this.lblbytes.TabIndex = 20;
            this.lblbytes.Text = "bytes";
            // 
            // lblLocation
            // 
            this.lblLocation.BorderStyle = BorderStyle.None;
            this.lblLocation.Location = new Point(4, 101);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.ReadOnly = true;
            this.lblLocation.Size = new Size(71, 16);
            this.lblLocation.TabIndex = 17;
            this.lblLocation.Text = "Location";
            // 
            // lblFileName
            // 
            this.lblFileName.BorderStyle = BorderStyle.None;
            this.lblFileName.Location = new Point(4, 1);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.ReadOnly = true;
            this.lblFileName.Size = new Size(71, 16);
            this.lblFileName.TabIndex = 15;
            this.lblFileName.Text = "File Name";
            // 
            // lblSize
            // 
            this.lblSize.BackColor = SystemColors.Control;
            this.lblSize.BorderStyle = BorderStyle.None;
            this.lblSize.Location = new Point(4, 151);
            this.lblSize.Name = "lblSize";
            this.lblSize.ReadOnly = true;
            this.lblSize.Size = new Size(61, 16);
            this.lblSize.TabIndex = 18;
            this.lblSize.Text = "Size";
            // 
            // lblFileDate
            // 
            this.lblFileDate.BackColor = SystemColors.Control;
            this.lblFileDate.BorderStyle = BorderStyle.None;
            this.lblFileDate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblFileDate.Location = new Point(4, 53);
            this.lblFileDate.Name = "lblFileDate";
            this.lblFileDate.ReadOnly = true;
            this.lblFileDate.Size = new Size(64, 16);
            this.lblFileDate.TabIndex = 16;
            this.lblFileDate.Text = "File Date";
            // 
            // panelLabels
            // 
            this.panelLabels.Controls.Add(this.lblRep);
            this.panelLabels.Controls.Add(this.lblLoc);
            this.panelLabels.Controls.Add(this.lblFile);
            this.panelLabels.Controls.Add(this.lblSizeName);
            this.panelLabels.Controls.Add(this.lblDate);
            this.panelLabels.Location = new Point(3, 26);
            this.panelLabels.Name = "panelLabels";
            this.panelLabels.Size = new Size(92, 239);
            this.panelLabels.TabIndex = 16;
            // 
            // lblRep
            // 
            this.lblRep.AutoSize = true;
            this.lblRep.Location = new Point(2, 196);
            this.lblRep.Name = "lblRep";
            this.lblRep.Size = new Size(55, 17);
            this.lblRep.TabIndex = 20;
            this.lblRep.Text = "Report:";
            // 
            // lblLoc
            // 
            this.lblLoc.AutoSize = true;
            this.lblLoc.Location = new Point(2, 101);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new Size(66, 17);
            this.lblLoc.TabIndex = 19;
            this.lblLoc.Text = "Location:";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new Point(2, 1);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(49, 17);
            this.lblFile.TabIndex = 18;
            this.lblFile.Text = "File:";
            // 
            // lblSizeName
            // 
            this.lblSizeName.AutoSize = true;
            this.lblSizeName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblSizeName.Location = new Point(2, 151);
            this.lblSizeName.Name = "lblSizeName";
            this.lblSizeName.Size = new Size(39, 17);
            this.lblSizeName.TabIndex = 17;
            this.lblSizeName.Text = "Size:";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblDate.Location = new Point(2, 53);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(42, 17);
            this.lblDate.TabIndex = 16;
            this.lblDate.Text = "Date:";
            // 
            // tabDetails
            // 
            this.tabDetails.BackColor = SystemColors.Control;
            this.tabDetails.CausesValidation = false;
            this.tabDetails.Controls.Add(this.txtDetails);
            this.tabDetails.Location = new Point(4, 25);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new Padding(3);
            this.tabDetails.Size = new Size(454, 534);
            this.tabDetails.TabIndex = 1;
            this.tabDetails.Text = "Details";
            // 
            // txtDetails
            // 
            this.txtDetails.BackColor = SystemColors.Control;
            this.txtDetails.Enabled = false;
            this.txtDetails.Location = new Point(6, 20);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.Size = new Size(411, 278);
            this.txtDetails.TabIndex = 0;
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = SystemColors.Control;
            this.tabPageOther.Controls.Add(this.lblDiary);
            this.tabPageOther.Controls.Add(this.dataGridDiary);
            this.tabPageOther.Location = new Point(4, 25);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new Padding(3);
            this.tabPageOther.Size = new Size(454, 534);
            this.tabPageOther.TabIndex = 2;
            this.tabPageOther.Text = "Diary";
            // 
            // lblDiary
            // 
            this.lblDiary.AutoSize = true;
            this.lblDiary.Location = new Point(7, 40);
            this.lblDiary.Name = "lblDiary";
            this.lblDiary.Size = new Size(41, 17);
            this.lblDiary.TabIndex = 16;
            this.lblDiary.Text = "Diary";
            // 
            // dataGridDiary
            // 
            this.dataGridDiary.AllowUserToAddRows = false;
            this.dataGridDiary.AllowUserToDeleteRows = false;
            this.dataGridDiary.AllowUserToResizeRows = false;
            this.dataGridDiary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridDiary.BackgroundColor = Color.WhiteSmoke;
            this.dataGridDiary.BorderStyle = BorderStyle.None;
            this.dataGridDiary.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridDiary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridDiary.Location = new Point(7, 61);
            this.dataGridDiary.Margin = new Padding(5);
            this.dataGridDiary.MultiSelect = false;
            this.dataGridDiary.Name = "dataGridDiary";
            this.dataGridDiary.ReadOnly = true;
            this.dataGridDiary.RowHeadersVisible = false;
            this.dataGridDiary.RowTemplate.Height = 24;
            this.dataGridDiary.RowTemplate.ReadOnly = true;
            this.dataGridDiary.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dataGridDiary.ScrollBars = ScrollBars.Vertical;
            this.dataGridDiary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDiary.Size = new Size(441, 468);
            this.dataGridDiary.TabIndex = 15;
            // 
            // Details
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(486, 587);
            this.Controls.Add(this.tabProperties);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1500, 650);
            this.MinimizeBox = false;
            this.Name = "Details";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.tabProperties.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.panelValue.ResumeLayout(false);
            this.panelValue.PerformLayout();
            this.panelProperty.ResumeLayout(false);
            this.panelProperty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabFile.ResumeLayout(false);
            this.panelFields.ResumeLayout(false);
            this.panelFields.PerformLayout();
            this.panelLabels.ResumeLayout(false);
            this.panelLabels.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tabDetails.PerformLayout();
            this.tabPageOther.ResumeLayout(false);
            this.tabPageOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDiary)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds four pages; the constructor may remove tabPageOther from it.
        /// </summary>
        private TabControl tabProperties;
        private TabPage tabDetails;
        private TabPage tabFile;
        private TextBox txtDetails;
        private TabPage tabGeneral;
        private Panel panelValue;
        private Label lblAnalyzingTechnicianValue;
        private Label lblAnalysisCenterValue;
        private Label lblEndTestDate;
        private Label lblOrderTxt;
        private Label lblCategoryValue;
        private Label lblTechValue;
        private Label lblReportMDValue;
        private Label lblSuperMDValue;
        private Label lblRefDeptValue;
        private Label lblRefMDValue;
        private Label lblSiteValue;
        private Label lblReportTxt;
        private Label lblExportTxt;
        private Label lblPrintTxt;
        private Label lblBackup;
        private Label lblPatient;
        private Label lblTestDate;
        private Label llblType;
        private Panel panelProperty;
        private Label lblAnalyzingTechnician;
        private Label lblAnalysisCenter;
        private Label lblEndTestDateName;
        private Label lblOrder;
        private Label lblCategory;
        private Label lblTech;
        private Label lblReportMD;
        private Label lblSuperMD;
        private Label lblRefDept;
        private Label lblRefMD;
        private Label lblSite;
        private Label lblReport;
        private Label lblExport;
        private Label lblPrint;
        private Label lblBackupName;
        private Label lblPatientName;
        private Label lblTestDateName;
        private PictureBox pictureBox1;
        private Panel panelFields;
        /// <summary>
        /// The File-tab values use read-only, borderless TextBoxes despite their lbl prefix, so the
        /// user can select and copy a path or name.
        /// </summary>
        private TextBox lblRepName;
        private TextBox lblbytes;
        private TextBox lblLocation;
        private TextBox lblFileName;
        private TextBox lblSize;
        private TextBox lblFileDate;
        private Panel panelLabels;
        private Label lblRep;
        private Label lblLoc;
        private Label lblFile;
        private Label lblSizeName;
        private Label lblDate;
        private Label lblVisitNumberValue;
        private Label lblVisit;

        // Other/Diary card
        private TabPage tabPageOther;
        private Label lblDiary;
        /// <summary>
        /// Bound at runtime to the diary table; columns 0, 1 and 7 are hidden.
        /// </summary>
        private DataGridView dataGridDiary;
    }
}
