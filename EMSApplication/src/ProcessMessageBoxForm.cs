using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ECGFormats;
using EvdaTix;

using EMSApplication.ECGDevices;

namespace EMSApplication
{
    public partial class ProcessMessageBoxForm : Form
    {
        // member fields used for DB import
        private Fileformat m_fFormat;
        private Test m_test;
        private MainFrame m_mainFrame;
        /// <summary>
        /// Set only for failed file imports and failed test exports. It stays 0 in all other cases.
        /// </summary>
        public  int m_errorResult;
        private string m_stringDBFileName;
        private string m_objectType;
        private bool m_NBPGDTFlag;

        private string m_infoParam;
        private Devices m_device;
        private Boolean m_silent;

        private System.Windows.Forms.Form m_form;

        public ProcessMessageBoxForm(object obj, string infoparam)
        {
            // m_infoParam must be non-null before initObjects runs, because initTextsFromResource
            // and the load handler call Equals and ToUpper on it.
            m_infoParam = "";
            m_silent = false;
            initObjects(obj, infoparam, false);
        }

        public ProcessMessageBoxForm(object obj, string infoparam, Fileformat format)
        {
            m_infoParam = "";
            m_silent = false;
            // Assigned before initObjects. When obj is itself a file format, that object replaces
            // this one.
            m_fFormat = format;
            initObjects(obj, infoparam, false);
        }

        public ProcessMessageBoxForm(object obj, string infoparam, System.Windows.Forms.Form form)
        {
            m_infoParam = "";
            m_silent = false;
            // The load handler casts this form to ABPMReviewForm for ABPM exports and custom
            // report previews.
            m_form = form;
            initObjects(obj, infoparam, false);
        }

        public ProcessMessageBoxForm(object obj, string infoparam, Boolean silent)
        {
            m_infoParam = "";
            m_silent = silent;
            // Silent mode suppresses only the file-import error messages. The other failure
            // messages are still shown.
            initObjects(obj, infoparam, silent);
        }

        private void initObjects(object obj, string infoparam, Boolean silent)
        {
            try
            {
                InitializeComponent();

                // A null obj throws here. The catch below shows the message, and the rest of the
                // setup is skipped.
                Type t = obj.GetType();
                m_objectType = t.Name;

                if (obj is Test)
                {
                    m_test = (Test)obj;
                    if (!infoparam.Equals(""))
                        m_infoParam = infoparam;
                }
                else
                {
                    if (obj is FileFormatBraemar || obj is FileFormatDatrix ||
                        obj is FileFormatNR || obj is FileFormatRest || 
                        obj is FileFormatBP || obj is FileFormatNBPOne)
                    {
                        m_fFormat = (Fileformat)obj;
                        m_stringDBFileName = infoparam;
                        // The type name stored above is replaced here, so every file-format class
                        // shares the FILEFORMAT text and the import branch in the load handler.
                        // Other objects keep their class name, which is matched against the
                        // ECGConstants values.
                        m_objectType = ECGConstants.FILEFORMAT;
                    }
                    else if (obj is PatientDet)
                    {
                        m_NBPGDTFlag = true;
                    }
                    else if (obj is MainFrame)
                    {
                        m_mainFrame = (MainFrame)obj;
                        if (!infoparam.Equals(""))
                            m_infoParam = infoparam;
                    }
                    else if (obj != null && m_objectType.ToLower().Equals(ECGConstants.DEVICE))
                    {
                        m_infoParam = ECGConstants.DOWNLOAD;
                        panelButtons.Visible = true;
                        lblCount.Text = "";
                        lblCount.Visible = true;
                    }
                    else if (obj is Devices)
                    {
                        m_device = (Devices)obj;
                        if (m_device.m_device is BPDevice)
                            progressBarRecords.Visible = true;
                    }
                    // Shown for every non-Test object. The file-format case in
                    // initTextsFromResource hides it again.
                    lblWait.Visible = true;
                }

                initTextsFromResource();
                initControlLocation();

                // This runs after the setup above, so the wait label shown for non-Test objects is
                // hidden again and the Finish button takes its place.
                if (m_NBPGDTFlag)
                {
                    btnFinish.Visible = true;
                    lblWait.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Get the labels from the resource file for all the controls on the form.
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                switch (m_objectType)
                {
                    case ECGConstants.TEST:
                        if (m_infoParam.Equals(""))
                            lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT009");
                        else
                            lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT008");
                        break;
                    case ECGConstants.EXAM:
                        if (m_infoParam.Equals(""))
                            lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT011");
                        else
                            lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT010");
                        break;
                    case ECGConstants.FILEFORMAT:
                    case ECGConstants.FILEFORMATABPM:
                        lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT001");
                        lblWait.Visible = false;
                        break;
                    case ECGConstants.FILEFORMATRES:
                        lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT012");
                        break;
                    case ECGConstants.MAINFRAME:
                        lblMessage.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT002");
                        break;
                }

                lblWait.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_TEXT008");
                btnFinish.Text = Program.m_FormResources.GetString("PROCESSMESSAGEBOXFORM_BTNFINISH_TEXT");
            }
            catch (Exception exception)
            {
                // A failure here reaches the catch in initObjects and is shown as a message box.
                throw exception;
            }
        }
        /// <summary>
        /// Used to initialize the Location and the Size of the Controls on the form.
        /// </summary>
        private void initControlLocation()
        {
            Program.resizeButtons(panelButtons, false);

            Point lblMessageLocation = lblMessage.Location;
            int messageWidth = ListObject.MeasureStringWidth(lblMessage.Text, lblMessage.Font);
            // The 50 px are a right margin. For example, a label at X = 98 with 320 px of text
            // needs width 468. The form only widens, and MaximumSize caps it at 700.
            int X = lblMessageLocation.X + messageWidth + 50;

            if (Width < X)
                Size = new Size(X, Height);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
               this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Used to close the message box and resume with the flow of the program.
        /// </summary>
        private void MessageBoxForm_Load(object sender, EventArgs e)
        {
            string errorMsg = "";
            int ErrorNum = 0;
            ImportFiles importfl = null;

            try
            {
                BackgroundTaskManager.RunBackgroundTask<int>(
                delegate()
                {
                    // 0 means success. Nonzero codes such as 6, 12 and 22 pick the message in the
                    // completion delegate.
                    int result = 1; // initialized to error in case of exception

                    // conditions to specify utility msg for diff'nt file formats
                    if (m_objectType.Equals(ECGConstants.FILEFORMAT))
                    {
                        importfl = new ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db, true);
                        importfl.DBFileName = m_stringDBFileName;
                        importfl.DeleteSourceFilesAfterImport = false;
                        if (m_fFormat.FileType == 28 ||
                            m_fFormat.FileType == 31)
                        {
                            // To delete source files after import to avoid import already existing files.
                            importfl.DeleteSourceFilesAfterImport = true;
                        }
                        result = importfl.ImportFile(m_fFormat, ref errorMsg);
                    }
                    else
                    {
                        ListObject obj = new ListObject();
                        if (m_objectType.ToUpper().Equals(ECGConstants.TEST.ToUpper()))
                        {
                            if (m_infoParam.ToUpper().Equals(ECGConstants.EXPORT.ToUpper()))
                            {
                                int rc = 0;
                                string tempExportedReportPath = "";
                                if (m_test.Type == 28 ||
                                    m_test.Type == 31)
                                {
                                    try
                                    {
                                        // Before testExporting , create report.
                                        if (m_form == null)
                                        {
                                            ListObject ltobj = new ListObject();
                                            ltobj.createABPMReport(m_test, null, m_fFormat);
                                        }
                                        else
                                        {
                                            ((EMSApplication.ABPMReviewForm)m_form).makeReprt(true, false);
                                        }
                                        // The exporter gets this folder only for these test types;
                                        // for all others it gets an empty path.
                                        tempExportedReportPath = Path.Combine(Path.Combine(new[] { Path.GetTempPath() + "\\EMS" }), "ExportedReport");
                                    }
                                    catch
                                    {
                                        // When the report cannot be built, rc is 12 and the export
                                        // is skipped, so the result stays at the default 1, not
                                        // 12.
                                        rc = 12;
                                    }
                                }

                                if (rc == 0)
                                {
                                    if (Common.exportClick((int)Common.Exporter.EXPORT_TO_XML, m_test, Program.m_DataDir, Program.m_db.ConnectionString,
                                            tempExportedReportPath, "", false, ref rc) == true)
                                        result = 0;
                                    // Codes 22 and 12 reported by the exporter override the
                                    // result, even when exportClick returned true.
                                    if (rc == 22)
                                        result = 22;
                                    else if (rc == 12)
                                        result = 12;
                                }
                            }
                            else if (m_infoParam.Equals(Names.CUST_REPORT_PREVIEW))
                            {
                                // the custom report of the ABPM window that asked for it, written as a PDF without showing it
                                // (on the window's thread, which draws its graphs)
                                try
                                {
                                    // Invoke blocks this worker until the report is written. Any
                                    // failure is swallowed and leaves the result at 1.
                                    m_form.Invoke(new Action(() => ((EMSApplication.ABPMReviewForm)m_form).makeReprt(true, false)));
                                    result = 0;
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // A test without a saved ID is not reviewed. The result stays 1,
                                // and the completion shows UNABLE_TO_SAVE_TEST.
                                if (m_test.ID > 0)
                                {
                                    // ErrorNum is captured by this closure and read in the
                                    // completion delegate, where 22 selects the user-cancelled
                                    // message.
                                    if (obj.reviewTestExec(m_test, ref ErrorNum) == true)
                                        result = 0;
                                }
                            }
                        }
                        else if (m_mainFrame != null)
                        {
                            if (m_infoParam.Equals(""))
                            {
                                int count=0;
                                // Waits for m_GDTFlag for at most 21 sleeps of 500 ms, about 10.5
                                // seconds. The result is still set to 0 after a timeout.
                                while (!m_mainFrame.m_GDTFlag)
                                {
                                    Thread.Sleep(500);
                                    count++;
                                    if (count > 20)
                                        break;
                                }
                            }
                            else
                            {
                                // The list is cleared first so that repeated scans do not pile up
                                // entries.
                                m_mainFrame.m_filesList.Clear();
                                TreeScan(m_infoParam);
                            }
                            result = 0;
                        }
                        else if (m_NBPGDTFlag)
                        {
                            int count = 0;
                            // All records + Query GDT file + images download and saved as DataViewer GDTTempFolder
                            string GDTTemp = Path.Combine(Path.GetTempPath(), ECGConstants.GDTFOLDER);
                            // Polls every 500 ms and gives up after 1201 sleeps, about ten
                            // minutes. btnFinish_Click clears m_NBPGDTFlag to end the wait early.
                            // The result is 0 whether the file appeared, the wait timed out or the
                            // user finished.
                            while (m_NBPGDTFlag)
                            {
                                if (File.Exists(GDTTemp))
                                {
                                    m_NBPGDTFlag = false;
                                }
                                else
                                {
                                    Thread.Sleep(500);
                                    count++;
                                    if (count > 1200)
                                        break;
                                }
                            }
                            result = 0;
                        }
                        else if (m_infoParam.ToUpper().Equals(ECGConstants.SPLASHSCREEN.ToUpper()))
                        {
                            TimerCallback timerdelegate = new TimerCallback(new StatusChecker(this).CheckStatus);
                            // The first status check comes after 5 seconds, then every 2 seconds
                            // until the completion delegate disposes the timer.
                            timer = new System.Threading.Timer(timerdelegate, null, 5000, 2000);
                            if (Program.updateDataBase(Program.m_SqlServer, Program.m_DataBaseName, Program.m_Trusted,
                                                Program.m_SQLUname, Program.m_SQLPassword))
                                result = 0;
                        }
                        else if (m_device != null)
                        {
                            if (m_device.m_device is NRDevice)
                            {
                                m_device.m_TestList = ((NRDevice)m_device.m_device).downloadData();
                                if (m_device.m_TestList != null)
                                    result = 0;
                            }
                            // Not an else branch: a device is checked for both types. Any error
                            // text is handed to the caller through m_errorText, even when reading
                            // succeeded.
                            if (m_device.m_device is BPDevice)
                            {
                                string erroText = "";
                                if (m_device.m_device.readData(ref erroText) == 0)
                                    result = 0;
                                if (!erroText.Equals(""))
                                    m_device.m_errorText = erroText;
                            }
                        }
                    }
                    return result;
                }

                , delegate(int result)
                {
                    // The first matching branch wins, and m_fFormat is tested before m_test. A
                    // Test built with the Fileformat constructor therefore reports its failures
                    // with the SOURCEFORM texts and sets m_errorResult, not the test messages
                    // below.
                    if (m_fFormat != null && result != 0)
                    {
                        m_errorResult = result;
                        if (!m_silent)
                        {
                            if (result == 6)
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("SOURCEFORM_TEXT009")) ;
                            }
                            else
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("SOURCEFORM_TEXT008"));
                            }
                        }
                    }
                    else if (m_test != null && result != 0)
                    {
                        // For an export no message is shown here. The code goes to m_errorResult
                        // for the caller to handle.
                        if (!m_infoParam.ToUpper().Equals(ECGConstants.EXPORT.ToUpper()))
                        {
                            if (m_test.ID == 0)
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("UNABLE_TO_SAVE_TEST"));
                            }
                            else if (ErrorNum == 22)
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("EXPORT_USERCANCELLED"));
                            }
                            else
                            {
                                MessageBox.Show(Program.m_FormResources.GetString("EXPORT_UNSUCCESSFULL"));
                            }
                        }
                        else
                        {
                            m_errorResult = result;
                        }
                    }
                    else if (m_mainFrame != null && result != 0)
                    {
                        if (m_infoParam.Equals("") && !m_mainFrame.m_GDTFlag)
                        {
                            MessageBox.Show(Program.m_FormResources.GetString("MAINFRAME_GDTTIMEOUT"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Program.m_mainframe.close();    // Close Application
                        }
                    }
                    // added for  file for silent creation
                    else if (m_objectType.Equals(ECGConstants.FILEFORMATRES))
                    {
                        string autoInputFileResFormat;
                        string autoOutputFileResFormat = "";
                        try
                        {
                            autoInputFileResFormat = Path.Combine(Path.GetTempPath(), ECGConstants.GDTFOLDER);

                            // success as file created at a TEMP
                            if (File.Exists(autoInputFileResFormat))
                            {
                                autoOutputFileResFormat = Path.Combine(Program.m_GDTOutputFolder, Program.m_GDTOutputToken + Program.m_GDTInputToken + ECGConstants.GDTEXTENSION);
                                // copy GDT file to output format directory
                                File.Copy(autoInputFileResFormat, autoOutputFileResFormat, true);

                                // if file copied to endpoint remove it from temp folder
                                if (File.Exists(autoOutputFileResFormat))
                                {
                                    File.Delete(autoInputFileResFormat);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            throw exception;
                        }
                    }
                    else if (m_infoParam.ToUpper().Equals(ECGConstants.SPLASHSCREEN.ToUpper()))
                    {
                        // The status timer is disposed before closing, so its callback stops
                        // firing. The error box is shown after the form has closed.
                        timer.Dispose();
                        this.Close();
                        if (result != 0)
                        {
                            MessageBox.Show(Program.m_FormResources.GetString("PROCESSMESSAGEBOX_DBUPDATEERROR"), "",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (m_objectType.Equals(ECGConstants.FILEFORMATABPM) && result != 0)
                    {
                        MessageBox.Show(Program.m_FormResources.GetString("IMPORT_UNSUCCESSFULL"), "",
                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // This is set on every path, including failures. Callers must read
                    // m_errorResult or the device error text to tell whether the work succeeded.
                    DialogResult = DialogResult.OK;
                }
                );
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Ends the wait loop for the NBP GDT file on the next poll.
            m_NBPGDTFlag = false;
        }

        /// <summary>
        /// Depth-first: the files of a folder are added before its subfolders. An error in one
        /// folder shows a message and drops the rest of that folder, but the parent's loop
        /// continues.
        /// </summary>
        private void TreeScan(string sDir)
        {
            try
            {
                foreach (string f in Directory.GetFiles(sDir))
                {
                    m_mainFrame.m_filesList.Add(f);
                }
                foreach (string d in Directory.GetDirectories(sDir))
                {
                    TreeScan(d);
                }
            }
            catch (System.Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show(excpt.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblWait = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.progressBarRecords = new System.Windows.Forms.ProgressBar();
            this.lblCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMessage.Location = new System.Drawing.Point(98, 21);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(204, 20);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "Exam is exporting, please wait";
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblWait.Location = new System.Drawing.Point(142, 52);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(104, 20);
            this.lblWait.TabIndex = 3;
            this.lblWait.Text = "Please wait...";
            this.lblWait.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EMSApplication.Properties.Resources.attention_icon;
            this.pictureBox1.Location = new System.Drawing.Point(2, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 65);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btnFinish
            // 
            this.btnFinish.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnFinish.Location = new System.Drawing.Point(62, 3);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(88, 26);
            this.btnFinish.TabIndex = 5;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Visible = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.progressBarRecords);
            this.panelButtons.Controls.Add(this.lblCount);
            this.panelButtons.Controls.Add(this.btnFinish);
            this.panelButtons.Location = new System.Drawing.Point(102, 84);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(320, 31);
            this.panelButtons.TabIndex = 6;
            // 
            // progressBarRecords
            // 
            this.progressBarRecords.Location = new System.Drawing.Point(2, 4);
            this.progressBarRecords.Maximum = 0;
            this.progressBarRecords.Name = "progressBarRecords";
            this.progressBarRecords.Size = new System.Drawing.Size(314, 23);
            this.progressBarRecords.TabIndex = 7;
            this.progressBarRecords.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCount.Location = new System.Drawing.Point(86, 8);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(38, 16);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "None";
            this.lblCount.Visible = false;
            // 
            // ProcessMessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 116);
            this.ControlBox = false;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblWait);
            this.Controls.Add(this.lblMessage);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 132);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(447, 132);
            this.Name = "ProcessMessageBoxForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MessageBoxForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Windows Form Controls

        public System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Panel panelButtons;
        public System.Threading.Timer timer;
        public System.Windows.Forms.Label lblCount;
        public System.Windows.Forms.ProgressBar progressBarRecords;
        #endregion
    }
}
