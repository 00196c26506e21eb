/*
 * Runs the main MDI window. It builds the menu and side-button panels by database mode
 * (Program.m_paramDB 0 or not) and opens each feature view as a maximized MDI child that later
 * clicks reuse. File import fills m_filesList from the file dialog, the folder dialog or the
 * timerImport poll, then starts `timer`, whose tick imports one file on a worker thread and
 * restarts itself from the completion callback. GDT import starts the QUADEBEX ImportManager in
 * initGDT; its event reaches GDTdCollectionReceived, which saves the patient and sets flags that
 * timerPatientView_Tick turns into a PatientView or Devices window. The pieces share state through
 * the m_ fields and Program's static settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using EvdaTix;
using EMSDB;
using EMSDB_dll;
using System.Xml.Linq;
using VistaButtonTest;
using System.Reflection;
using HaspCommon;
using NoravExportImportXmlData;
using static EMSApplication.Program;
using System.Text;
using System.Globalization;
using Utility.NiceMenu;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using QUADEBEX;
using QUADEBEX.IO;
using WelteVio.DeviceCommunication.NBP;
using WelteVio.DeviceCommunication;
using System.Windows.Threading;

namespace EMSApplication
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// The feature views are kept once built. Most button handlers build a view only while its
        /// field is null and otherwise show the hidden instance again. StudyView, Study_Subjects,
        /// MedicalStudySummary and the CRO devices button build a new instance whenever the old one
        /// is not visible.
        /// </summary>
        public Statistics m_frmStat;
        /// <summary>
        /// Log-in dialog. MDIParent1_Shown replaces it at start-up and menuItemChange_Click
        /// replaces it on a change of user.
        /// </summary>
        public Login m_frlog;
        public ManageTests m_frmSel;
        public ReviewTests m_frmReview;
        public StudyView m_StudyView;
        public Study_Subjects m_Study_SubjectsView;
        public MedicalStudySummary m_SummaryView;
        public PatientView m_patView;
        public Devices m_frmDevice;
        public TestProperties m_testProp;
        public WorkListView m_workListView;
        /// <summary>
        /// Result window of a manual import. Only importClicked and menuImportDirectoryClicked
        /// assign it; the timerImport poll leaves whatever an earlier manual import put there.
        /// </summary>
        private ImportResults m_importres = null;
        /// <summary>
        /// Clone of the patient saved from the last GDT message. While it is null,
        /// timerPatientView_Tick does nothing.
        /// </summary>
        public EvdaTix.Patient m_GDTPatient = null;
        /// <summary>
        /// Queue of full paths still to import. timer_Tick always takes the first entry and removes
        /// it once its result is not -1; timerImport_Tick adds a path only if it is not already
        /// queued.
        /// </summary>
        public List<string> m_filesList;
        /// <summary>
        /// Importer made by initObject for each batch. timer_Tick switches its
        /// DeleteSourceFilesAfterImport flag file by file and sets it back to false after each one.
        /// </summary>
        private ECGFormats.ImportFiles m_importfl = null;
        /// <summary>
        /// Failed imports. Only files from outside m_LocalImportDir are counted here. timer_Tick
        /// resets it when the queue is empty and a result window exists.
        /// </summary>
        private int m_ErrorCount = 0;
        /// <summary>
        /// Files that failed with ERROR_UNKNOWN_SITE_NUMBER. When it is above zero, the repair
        /// button of the result window is enabled at the end of the batch.
        /// </summary>
        private int m_CountUnknown = 0;
        //import count
        private int m_ListCount = 0;
        /// <summary>
        /// Path taken from the head of the queue. For a zip it stays the zip's path while the local
        /// fileName moves to the extracted file, so the callback can switch back to it.
        /// </summary>
        private string m_CurrentfileName = "";
        /// <summary>
        /// Set by GDTdCollectionReceived to ask timerPatientView_Tick to open a PatientView for
        /// m_GDTPatient.
        /// </summary>
        public bool m_patientViewGDT = false;
        /// <summary>
        /// Set when PatientDet returns Yes. timerPatientView_Tick then opens the Devices window and
        /// reads data from the device.
        /// </summary>
        public bool m_holterDownload = false;
        /// <summary>
        /// Set just before PatientDet is shown, and on every GDT timer tick while a GDT patient
        /// exists.
        /// </summary>
        public bool m_GDTFlag = false;
        /// <summary>
        /// Shared by every ImportResults list. Each finished file outside the local import
        /// directory adds one "file name: message" line.
        /// </summary>
        private BindingSource bsS = new BindingSource();
        /// <summary>
        /// While true, MainFrame_SizeChanged leaves the layout as it is.
        /// </summary>
        public bool m_ReviewMode = false;
        public MainFrame()
        {
            try
            {
                // Builds the menu items with their icons and assembles the main menu.
                // initTextsFromResource then sets texts both on these items and on the designer's
                // controls, so it runs after both.
                initImageButtons();
                InitializeComponent();
                initTextsFromResource();
                // Cuts the embedded toolbar bitmap into 32×32 images for toolBarMain.
                ilToolbar = Program.LoadImageListStream(this.GetType(), Application.ProductName + ".Images.Buttons.bmp", new Size(32, 32), true, new Point(0, 0));
                toolBarImportStudies.Visible = false;
                toolBarMain.ImageList = ilToolbar;
                m_filesList = new System.Collections.Generic.List<string>();
                // A stored toolbar setting of 0 starts the window with the toolbar hidden and its
                // menu check cleared, the same state menuToolBar_Click produces.
                if (Program.m_ViewToolBar == 0)
                {
                    toolBarMain.Hide();
                    menuToolBar.Checked = false;
                }
                List<string> unknownlist = null;
                // Number of files waiting in the unknown list. It is shown in panelCount when
                // above zero; otherwise the panel is hidden (in mode 0 it is hidden a few lines on
                // anyway).
                int unknowncount = ListObject.getCountFromUnknown(false, ref unknownlist);
                if (unknowncount > 0)
                {
                    lblCount.Text = unknowncount.ToString();
                }
                else
                {
                    panelCount.Visible = false;
                }
                // timerPatientView_Tick reaches this window's device button and Devices field
                // through Program.m_mainframe, so this must be set before the GDT timer can tick.
                Program.m_mainframe = this;
                // In mode 0 the user and unknown-count panels are hidden. Automatic import polling
                // starts only when m_ImportTime is above 0, and that value is used as the interval
                // in milliseconds. In other modes only the wizard menu is disabled.
                if (Program.m_paramDB == 0)
                {
                    panelUser.Visible = false;
                    panelCount.Visible = false;
                    if (Program.m_ImportTime > 0)
                    {
                        timerImport.Interval = Program.m_ImportTime;
                        timerImport.Tick += new EventHandler(timerImport_Tick);
                        timerImport.Start();
                    }
                }
                else
                {
                    menuWizard.Enabled = false;
                }
                //GDT import
                timerGDT.Interval = 3000;
                // The GDT timer handler is attached in every mode, but the timer starts only with
                // GDT import enabled and GDT mode 1. It then checks every 3000 ms until
                // timerPatientView_Tick stops it after opening a view.
                timerGDT.Tick += new EventHandler(timerPatientView_Tick);
                if (Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1)
                {
                    timerGDT.Start();
                }
                FormClosed += new FormClosedEventHandler(MainFrame_FormClosed);
                panelReview.MouseClick += new MouseEventHandler(panelReview_MouseClick);
                // In mode 0 the rest and stress buttons start disabled and are enabled only when
                // permit options 3 and 1 return exactly 1.
                CheckHasp permit = new MemoHasp();
                if (Program.m_paramDB == 0)
                {
                    vistaRest.Enabled = false;
                    if (permit.permitHaspOption(3) == 1)
                        vistaRest.Enabled = true;
                    vistaStress.Enabled = false;
                    if (permit.permitHaspOption(1) == 1)
                        vistaStress.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // An exception at any step skips the remaining steps of the constructor; the
                // window is still created and the message is shown.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Copies the GDT folder, tokens and code page from Program into the QUADEBEX Settings. It
        /// must run before ImportManager.Start in initGDT. The EDP token keeps its built-in default
        /// unless an output token is configured. Receiver ID validation is off and no static
        /// extension is used.
        /// </summary>
        private void initGDTSettings()
        {
            Settings.GDTDirectory = Program.m_GDTInputFolder;
            Settings.DeviceToken = Program.m_GDTInputToken;
            Settings.EDPToken = "SN33";
            if (!Program.m_GDTOutputToken.Equals(""))
                Settings.EDPToken = Program.m_GDTOutputToken;
            Settings.GDTEncoding = System.Text.Encoding.GetEncoding(Program.m_CodePage);
            Settings.IsValidatingReceiverGDTID = false;
            Settings.ReceiverGDTID = "";
            Settings.SenderGDTID = "";
            Settings.IsUsingStaticExtension = false;
            Settings.StaticExtension = "gdt";
        }
        /// <summary>
        /// Fills the toolbar's rectangle on the form with a vertical gradient (angle 90) from
        /// Control to ControlDark. Any drawing exception is swallowed, so painting never fails.
        /// </summary>
        private void MainFrame_Paint(object sender, PaintEventArgs e)
        {
            //Code for Gradient
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(toolBarMain.ClientRectangle, SystemColors.Control, SystemColors.ControlDark, 90, true);
                e.Graphics.FillRectangle(b, 0, 0, toolBarMain.Width, toolBarMain.Height);
            }
            catch { }
        }
        /// <summary>
        /// Handles one parsed GDT message. It builds a patient from the fields, merges it into the
        /// database, maps the device string to an import type and then acts on the sentence ID. The
        /// defaults are the EKG type, DEFAULTDATETIME for both dates and sex 2. A field that fails
        /// to parse keeps its default instead of stopping the import.
        /// </summary>
        private void GDTdCollectionReceived(QUADEBEX.Handlers.DataHandlers.ImportEventArgs e)
        {
            int fileType= (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_EKG_TYPE;
            DateTime birthdate = Common.DEFAULTDATETIME;
            DateTime testDate = Common.DEFAULTDATETIME;
            EvdaTix.Patient p = null;
            string reading_date = "";
            string  reading_time= "";
            string weight = "";
            string height = "";
            // Sex 2 means "not given". It stays when the field is neither "1" nor "2"; "1" becomes
            // 1 and "2" becomes 0. With 2, the sex already held by the merged patient is kept.
            uint gender = 2;
            try
            {
                var gdtCollection = new ECGFormats.GDTFieldsCollection(e.ParsedFieldsCollection);
                if (gdtCollection != null)
                {
                    try
                    {
                        // Birth date in "ddMMyyyy", culture-invariant. A missing or malformed
                        // value leaves DEFAULTDATETIME, which is detected later by comparing only
                        // the year.
                        birthdate = DateTime.ParseExact(gdtCollection.PatientDateofBirth, "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch { }
                    try
                    {
                        reading_date = gdtCollection.ReadingDate;
                        reading_time = gdtCollection.ReadingTime;
                        // The test time is read only when both the date and the time are
                        // non-empty. They are joined into one 14-character string of date
                        // "ddMMyyyy" and time "HHmmss"; if that fails, the default date remains
                        // and sentence "6228" falls back to the patient view.
                        if (!reading_date.Equals("") && !reading_time.Equals(""))
                        {
                            testDate = DateTime.ParseExact(reading_date + reading_time, "ddMMyyyyHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                    catch { }
                    gender = 2;
                    switch (gdtCollection.PatientSex)
                    {
                        case "1":
                            {
                                gender = 1;
                                break;
                            }
                        case "2":
                            {
                                gender = 0;
                                break;
                            }
                        default: break;
                    }
                    p = new EvdaTix.Patient(gdtCollection.PatientID, "", gdtCollection.PatientLastName, gdtCollection.PatientFirstName, birthdate, gender);
                    weight = gdtCollection.PatientWeight;
                    height = gdtCollection.PatientHeight;
                    try
                    {
                        // Weight is converted to double. A value below 0, above 600 or that fails
                        // to convert becomes 0; for example "72.5" stays 72.5 and "700" becomes 0.
                        // An empty field leaves the constructor's weight.
                        if (!weight.Equals(""))
                        {
                            p.Weight = EvdaTix.Common.convertToDouble(weight);
                            if (p.Weight < 0 || p.Weight > 600.0)
                                p.Weight = 0;
                        }
                    }
                    catch
                    {
                        p.Weight = 0;
                    }
                    try
                    {
                        // Height is converted and truncated to int, so "175.9" gives 175. A value
                        // outside 0..300, or one that fails to convert, becomes 0.
                        if (!height.Equals(""))
                        {
                            p.Height = (int)EvdaTix.Common.convertToDouble(height);
                            if (p.Height < 0 || p.Height > 300.0)
                                p.Height = 0;
                        }
                    }
                    catch
                    {
                        p.Height = 0;
                    }
                    // isExist runs on the clone before the message's sex and birth date are
                    // written back. Those two GDT values therefore override whatever isExist
                    // leaves in the clone, except when they were absent (sex 2, or a birth date
                    // still in the default year).
                    ECGFormats.Fileformat f = new ECGFormats.Fileformat("");
                    f.Patient = p.clone();
                    f.Patient.setParamInitialize(1);
                    f.Patient.isExist(Program.m_db.ConnectionString,1);
                    if (p.Sex != 2)
                        f.Patient.Sex = p.Sex;
                    if (p.BirthDate.Year != Common.DEFAULTDATETIME.Year)
                        f.Patient.BirthDate = p.BirthDate;
                    f.Patient.saveToDB(Program.m_db.ConnectionString);
                    // The saved patient's clone is what timerPatientView_Tick later hands to
                    // PatientView.
                    m_GDTPatient = f.Patient.clone();
                    // Maps the device-and-method field to an import file type. Several strings
                    // share one type, and any string not listed keeps the EKG default.
                    switch (gdtCollection.Device_and_method)
                    {
                        case "Au2.33":
                            {
                                fileType = (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_AMPLICORDER_TYPE;
                                break;
                            }
                        case "Be4.01":
                        case "Mo9.79":
                        case "Mo9.98":
                        case "Pb9.98":
                            {
                                fileType = (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_ER800_TYPE;
                                break;
                            }
                        case "de20201.14":
                        case "de20201.17":
                        case "de.noravmed20201.14":
                            {
                                fileType = (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_EKG_TYPE;
                                break;
                            }
                        case "de.web-bee.arrhythmie":
                            {
                                fileType = (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_SYSTEMA_TYPE;
                                break;
                            }
                        case "KV (TM)":
                        case "Hmw MIT":
                        case "de.hellige.mits":
                        case "MTmw LZG":
                            {
                                fileType = (int)ECGFormats.ImportFiles.ImpFileType.IMPORTING_DMS_TYPE;
                                break;
                            }
                        default: break;
                    }
                    //SentenceId
                    switch (gdtCollection.SentenceID)
                    {
                        // Sentence "6226" only asks for the patient view. For "6228", a test time
                        // still in the default year also only asks for the patient view. Otherwise
                        // PatientDet runs modally: Yes sets the device-download flag, Cancel
                        // closes the main window, OK asks for the patient view, and any other
                        // result sets nothing. Any other sentence ID saves the patient without
                        // setting a flag.
                        case "6226":
                            {
                                m_patientViewGDT = true;
                                break;
                            }
                        case "6228":
                            {
                                f.FileType = fileType;
                                f.TestDateTime = testDate;
                                if (gdtCollection.SentenceID.Equals("6228") && f.TestDateTime.Year == Common.DEFAULTDATETIME.Year)
                                {
                                    m_patientViewGDT = true;
                                }
                                else
                                {
                                    m_GDTFlag= true;
                                    PatientDet pt = new PatientDet(f, 0);
                                    DialogResult retval = pt.ShowDialog();
                                    if (retval == DialogResult.Yes)
                                    {
                                        m_holterDownload = true;
                                    }
                                    else if (retval == DialogResult.Cancel)
                                    {
                                        close();
                                    }
                                    else if (retval == DialogResult.OK)
                                    {
                                        m_patientViewGDT = true;
                                    }
                                }
                                break;
                            }
                        default: break;
                    }
                }
                // The message is marked handled and the import manager is stopped after every
                // message that gets here, whatever its sentence ID. Within this file only initGDT
                // starts the manager. An exception thrown before this point skips both steps.
                e.Handled = true;
                ImportManager.Stop();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private delegate void GDTCollectionReceivedDelegate(QUADEBEX.Handlers.DataHandlers.ImportEventArgs e);
        /// <summary>
        /// Attached to DataHandlers.ImportComplete in initGDT. It calls GDTdCollectionReceived
        /// directly on the thread that raised the event, which is the window thread whose
        /// dispatcher DispatcherPump keeps running; the handler shows modal dialogs, so it needs to
        /// be there.
        /// </summary>
        private void GDTWorker_ParseCompleteHandler(object sender, QUADEBEX.Handlers.DataHandlers.ImportEventArgs e)
        {
            // Mono's Dispatcher has no Invoke; on Windows it ran the handler on this same thread
            new GDTCollectionReceivedDelegate(GDTdCollectionReceived)(e);
        }

        /// <summary>
        /// Builds each menu item with an icon from an embedded gif through NiceMenu, or as a plain
        /// MenuItem, and wires its Click handler. The Index values set here are provisional; they
        /// are set again after the items are added to the File menu below.
        /// </summary>
        private void initImageButtons()
        {
            string FileName = "";
            System.Drawing.Image m_TmpImage = null;
            Assembly ThisAssembly = Assembly.GetAssembly(this.GetType());
            FileName = Application.ProductName + ".Images.information_icon16x16.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuItemAbout = new NiceMenu(Utility.NiceMenu.NiceMenu.language.ABOUT, m_TmpImage);
            }
            else
            {
                menuItemAbout = new System.Windows.Forms.MenuItem();
            }
            menuItemAbout.Click += new System.EventHandler(menuItemAbout_Click);
            menuItemAbout.Index = 0;
            menuItemAbout.Text = Utility.NiceMenu.NiceMenu.language.ABOUT;


            FileName = Application.ProductName + ".Images.env_app.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuSetup = new NiceMenu(Utility.NiceMenu.NiceMenu.language.SETTINGS, m_TmpImage);
            }
            else
            {
                menuSetup = new System.Windows.Forms.MenuItem();
            }
            menuSetup.Index = 1;
            menuSetup.Text = Utility.NiceMenu.NiceMenu.language.SETTINGS;
            menuSetup.Click += new System.EventHandler(menuSetup_Click);



            FileName = Application.ProductName + ".Images.finder_icon16x16.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuItemImport = new NiceMenu(Utility.NiceMenu.NiceMenu.language.IMPORTFILE, m_TmpImage);
            }
            else
            {
                menuItemImport = new System.Windows.Forms.MenuItem();
            }
            menuItemImport.Index = 0;
            menuItemImport.Text = Utility.NiceMenu.NiceMenu.language.IMPORTFILE;
            menuItemImport.Click += new System.EventHandler(menuItemImport_Click);
            FileName = Application.ProductName + ".Images.explorer_directories.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuImportDirectory = new NiceMenu(Utility.NiceMenu.NiceMenu.language.IMPORTDIRECTORY, m_TmpImage);
            }
            else
            {
                menuImportDirectory = new System.Windows.Forms.MenuItem();
            }
            menuImportDirectory.Index = 1;
            menuImportDirectory.Text = Utility.NiceMenu.NiceMenu.language.IMPORTDIRECTORY;
            menuImportDirectory.Click += new System.EventHandler(menuImportDirectory_Click);
            FileName = Application.ProductName + ".Images.export_icon16x16.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuItemImportStudies = new NiceMenu(Utility.NiceMenu.NiceMenu.language.IMPORTSTUDIES, m_TmpImage);
            }
            else
            {
                menuItemImportStudies = new System.Windows.Forms.MenuItem();
            }
            menuItemImportStudies.Index = 2;
            menuItemImportStudies.Text = Utility.NiceMenu.NiceMenu.language.IMPORTSTUDIES;
            menuItemImportStudies.Click += new System.EventHandler(menuItemImportStudies_Click);
            menuItemImportStudies.Visible = false;
            FileName = Application.ProductName + ".Images.exit_icon16x16.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuItemExit = new NiceMenu(Utility.NiceMenu.NiceMenu.language.EXIT, m_TmpImage);
            }
            else
            {
                menuItemExit = new System.Windows.Forms.MenuItem();
            }
            menuItemExit.Index = 4;
            menuItemExit.Text = Utility.NiceMenu.NiceMenu.language.EXIT;
            menuItemExit.Click += new System.EventHandler(menuItemExit_Click);
            FileName = Application.ProductName + ".Images.Change_icon.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuChange = new NiceMenu(Utility.NiceMenu.NiceMenu.language.CHANGEUSER, m_TmpImage);
            }
            else
            {
                menuChange = new System.Windows.Forms.MenuItem();
            }            
            menuChange.Index = 3;
            menuChange.Text = Utility.NiceMenu.NiceMenu.language.CHANGEUSER;
            menuChange.Click += new System.EventHandler(menuItemChange_Click);
            // In mode 0 the change-user item is disabled, and the File menu below does not include
            // it.
            if (Program.m_paramDB == 0)
            {
                menuChange.Enabled = false;
            }
            // The wizard item is built in every mode, but its Click handler and text are set only
            // in mode 0, and only the mode-0 File menu contains it.
            FileName = Application.ProductName + ".Images.winzip_icon16x16.gif";
            m_TmpImage = System.Drawing.Image.FromStream(ThisAssembly.GetManifestResourceStream(FileName));
            if (m_TmpImage != null)
            {
                menuWizard = new NiceMenu(Utility.NiceMenu.NiceMenu.language.WIZARD, m_TmpImage);
            }
            else
            {
                menuWizard= new System.Windows.Forms.MenuItem();
            }
            //Create the MainMenu. Add menus to MainMenu.
            menuFile = new System.Windows.Forms.MenuItem();
            menuView = new System.Windows.Forms.MenuItem();
            menuHelp = new System.Windows.Forms.MenuItem();
            menuSpliter = new System.Windows.Forms.MenuItem();
            menuItem1 = new System.Windows.Forms.MenuItem();
            menuToolBar = new System.Windows.Forms.MenuItem();
            // The main menu is registered with the components container created here and replaces
            // the form's menu at the end.
            components = new System.ComponentModel.Container();
            mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            mainMenu1.MenuItems.AddRange(
                    new System.Windows.Forms.MenuItem[] { menuFile, menuView, menuHelp });
            if (Program.m_paramDB == 0)
            {
                menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { menuItemImport, menuImportDirectory, menuSpliter, menuWizard, menuItemExit });
            }
            else
            {
                menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { menuItemImport, menuImportDirectory, menuItemImportStudies, menuSpliter, menuChange, menuItemExit });
            }
            // These "&File"/"&View" texts are placeholders. initTextsFromResource replaces them
            // with resource texts and keeps the leading & that marks the access key.
            menuFile.Text = "&" + "File";
            menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{menuToolBar,menuSetup});
            menuView.Text = "&" + "View";
            menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{menuItemAbout});
            
            // Indexes are reassigned once the items are in the menu. Mode 0 ends as import 0,
            // directory 1, separator 2, wizard 3, exit 4. Other modes end as import 0, directory
            // 1, separator 2, import studies 3, change user 4, exit 5.
            menuItemImport.Index = 0;
            menuImportDirectory.Index = 1;
            menuSpliter.Index = 2;
            menuSpliter.Text = "-";
            int index = 3;
            if (Program.m_paramDB == 0)
            {
                menuWizard.Index = index;
                menuWizard.Text = Utility.NiceMenu.NiceMenu.language.WIZARD;
                menuWizard.Click += new System.EventHandler(menuWizard_Click);
            }
            else
            {
                menuItemImportStudies.Index = index;
                index++;
                menuChange.Index = index;
            }
            index++;
            menuItemExit.Index = index;
            menuItem1.Text = "-";
           
            menuToolBar.Checked = true;
            menuToolBar.Index = 0;
            menuToolBar.Text = Utility.NiceMenu.NiceMenu.language.TOOLBAR;
            menuToolBar.Click += new System.EventHandler(menuToolBar_Click);
            menuHelp.Index = 2;
            menuHelp.Text = "&" + Utility.NiceMenu.NiceMenu.language.HELP;
            this.Menu = mainMenu1;
        }
        /// <summary>
        /// Sets button, menu and tooltip texts from the resources and applies the mode-dependent
        /// enabling. The toolbar tooltips set here are what OnToolBar compares to decide which
        /// action a button runs, so both sides read the same resource keys. Exceptions go to the
        /// caller, which is the constructor.
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                //MainFrame
                btnManage.ButtonText = Program.m_FormResources.GetString("FILESOk.Text");
                btnStat.ButtonText = Program.m_FormResources.GetString("Statistic.Text");
                btnRecords.ButtonText = Program.m_FormResources.GetString("REVIEWTEST.Text");
                btRecords.ButtonText = Program.m_FormResources.GetString("REVIEWTEST.Text");
                btnWorkList.ButtonText = Program.m_FormResources.GetString("WORKLIST.Text");
                btnPatients.ButtonText = Program.m_FormResources.GetString("PatViewOK.Text");
                btPatients.ButtonText = Program.m_FormResources.GetString("PatViewOK.Text");
                btnProperties.ButtonText = Program.m_FormResources.GetString("Properties.Text");
                btProperties.ButtonText = Program.m_FormResources.GetString("Properties.Text");
                btnPropertiesCRO.ButtonText = Program.m_FormResources.GetString("Properties.Text");
                btnReview.ButtonText = Program.m_FormResources.GetString("REVIEW.Text") + "...";
                btnExit.ButtonText = Program.m_FormResources.GetString("EXIT.Text");
                btExit.ButtonText = Program.m_FormResources.GetString("EXIT.Text");
                btnExitCRO.ButtonText = Program.m_FormResources.GetString("EXIT.Text");
                btnNewTest.ButtonText = Program.m_FormResources.GetString("NEWTEST.Text");
                btnStudies.ButtonText = Program.m_FormResources.GetString("STUDIES.Text");
                btSummary.ButtonText = Program.m_FormResources.GetString("Summary.Text");
                toolBarImport.ToolTipText = Program.m_FormResources.GetString("IMPORTFILES.Text");
                toolBarImportStudies.ToolTipText = Program.m_FormResources.GetString("IMPORTSTUDIES.Text");
                toolBarSetup.ToolTipText = Program.m_FormResources.GetString("SETTINGSFORM.Text");
                toolBarAbout.ToolTipText = Program.m_FormResources.GetString("ABOUTFORM.Text");
                toolBarExit.ToolTipText = Program.m_FormResources.GetString("EXIT.Text");
                menuItemExit.Text = Program.m_FormResources.GetString("EXIT.Text");
                menuChange.Text = Program.m_FormResources.GetString("CHANGEUSER.Text");
                
                menuToolBar.Text = Program.m_FormResources.GetString("TOOLBAR.Text");
                menuSetup.Text = Program.m_FormResources.GetString("SETTINGSFORM.Text");
                menuItemAbout.Text = Program.m_FormResources.GetString("ABOUTFORM.Text");
                menuItemImport.Text = Program.m_FormResources.GetString("IMPORTFILES.Text");
                menuItemImportStudies.Text = Program.m_FormResources.GetString("IMPORTSTUDIES.Text");
                menuImportDirectory.Text = Program.m_FormResources.GetString("IMPORTDIRECTORIES.Text");
                menuFile.Text = "&" + Program.m_FormResources.GetString("FILE.Text");
                menuView.Text = "&" + Program.m_FormResources.GetString("VIEW.Text");
                menuHelp.Text = "&" + Program.m_FormResources.GetString("HELP.Text");
                menuWizard.Text = Program.m_FormResources.GetString("WIZARD.Text");
                lblCountName1.Text = Program.m_FormResources.GetString("UNKNOWN.Text") + ":";
                btnDevices.ButtonText = Program.m_FormResources.GetString("Arteriograph.Text");
                btDevices.ButtonText = Program.m_FormResources.GetString("Arteriograph.Text");
                btnDevicesCRO.ButtonText = Program.m_FormResources.GetString("Arteriograph.Text");
                lblLow.Text = Program.m_FormResources.GetString("LOWSPACE.Text");
                lblUser.Text = Program.m_FormResources.GetString("USER.Text") + ":";
                if (Program.m_paramDB == 0)
                {
                    this.Text = Program.m_FormResources.GetString("FrmTitleOk.Text");
                }
                else
                {
                    this.Text = Program.m_FormResources.GetString("EMS_MAIN_FRAME.Text");
                }
                // In mode 0, manage, statistics, work list and review start disabled and grey.
                // initButtons later turns only enabled buttons back to black, so these stay grey.
                if (Program.m_paramDB == 0)
                {
                    btnManage.Enabled = false;
                    btnStat.Enabled = false;
                    btnWorkList.Enabled = false;
                    btnReview.Enabled = false;
                    btnManage.ForeColor = Color.Gray;
                    btnStat.ForeColor = Color.Gray;
                    btnWorkList.ForeColor = Color.Gray;
                    btnReview.ForeColor = Color.Gray;
                }
                // The new-test and summary buttons are hidden in every mode.
                btnNewTest.Visible = false;
                btSummary.Visible = false;
                // Mode 0 shows panelNEMSA instead of panelDALLEDOR. initButtons and resizeButtns
                // choose the same panel from the same test.
                if (Program.m_paramDB == 0)
                {

                    panelDALLEDOR.Visible = false;
                    panelNEMSA.Visible = true;
                }
                vistaRest.ButtonText = Program.m_FormResources.GetString("ECG REST.Text");
                vistaStress.ButtonText = Program.m_FormResources.GetString("ECG STRESS_new.Text");
                vistaHide.ButtonText = Program.m_FormResources.GetString("Hide_window.Text");
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// Enables or disables the feature buttons together with the import and setup entries of
        /// both the toolbar and the menu. Disabling also greys the buttons. Enabling leaves the
        /// colour as it is, because initButtons turns enabled buttons black the next time a window
        /// opens.
        /// </summary>
        public void enableButton(bool flag)
        {
            //MainFrame
            btnManage.Enabled = flag;
            btnStat.Enabled = flag;
            btnRecords.Enabled = flag;
            btnWorkList.Enabled = flag;
            btnProperties.Enabled = flag;
            btnPropertiesCRO.Enabled = flag;
            btnReview.Enabled = flag;
            btnDevices.Enabled = flag;
            btnDevicesCRO.Enabled = flag;
            btnNewTest.Enabled = flag;
            btnNewTest.Enabled = flag;
            btSummary.Enabled = flag;
            if (!flag)
            {
                btnManage.ForeColor = Color.Gray;
                btnStat.ForeColor = Color.Gray;
                btnRecords.ForeColor = Color.Gray;
                btnWorkList.ForeColor = Color.Gray;
                btnProperties.ForeColor = Color.Gray;
                btnReview.ForeColor = Color.Gray;
                btnDevices.ForeColor = Color.Gray;
                btnNewTest.ForeColor = Color.Gray;
                btnNewTest.ForeColor = Color.Gray;
                btSummary.ForeColor = Color.Gray;
            }
            toolBarImport.Enabled = flag;
            toolBarSetup.Enabled = flag;
            menuItemImport.Enabled = flag;
            menuSetup.Enabled = flag;
        }
        /// <summary>
        /// Turns every enabled VistaButton of the active panel (panelNEMSA in mode 0, otherwise
        /// panelDALLEDOR) black, so initWindow can then mark only the clicked one red. Disabled
        /// buttons keep their grey.
        /// </summary>
        private void initButtons()
        {
            Panel panel = null;
            if (Program.m_paramDB == 0)
            {
                panel = panelNEMSA;
            }
            else
            {
                 panel = panelDALLEDOR;
            }
            Control[] controls = panel.Controls.OfType<Control>().ToArray();
            foreach (Control ctrl in controls)
            {
                if (ctrl is VistaButton)
                {
                    if (ctrl.Enabled == true)
                        ctrl.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// Picks the action by comparing the clicked button's tooltip with the resource strings set
        /// in initTextsFromResource. A button whose tooltip matches none of them does nothing.
        /// </summary>
        private void OnToolBar(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("IMPORTFILES.Text"))
                {
                    importClicked();
                }
                else if (e.Button.ToolTipText == Program.m_FormResources.GetString("SETTINGSFORM.Text"))
                {
                    setupClicked();
                }
                else if (e.Button.ToolTipText == Program.m_FormResources.GetString("ABOUTFORM.Text"))
                {
                    aboutClicked();
                }
                else if (e.Button.ToolTipText == Program.m_FormResources.GetString("EXIT.Text"))
                {
                    close();
                }
                else if (e.Button.ToolTipText == Program.m_FormResources.GetString("IMPORTSTUDIES.Text"))
                {
                    importXMLFile();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            close();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes every MDI child. Any exception is rethrown to the menu event.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Runs the log-in once the window is shown. With GDT import enabled, GDT mode 1 and a GDT
        /// user configured, mode 0 logs in as "GDT" and other modes use that user and the name
        /// found for it. Without these, other modes use the normal log-in and mode 0 again uses
        /// "GDT". The dialog is shown only when Login did not already accept the user, and any
        /// result but OK closes the window.
        /// </summary>
        private void MDIParent1_Shown(object sender, EventArgs e)
        {
            try
            {
                if (Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1 && !Program.m_GDTUser.Equals(""))
                {
                    string GDTname = "";
                    string Query = "";
                    // Single quotes in the user name are doubled before it goes into the filter,
                    // so a'b becomes 'a''b'. Only accounts with ems_user = '1' match.
                    Query = string.Format("username='{0}' AND ems_user='1'", Program.m_GDTUser.Replace("'", "''"));
                    Program.m_db.searchUsers(Query, "Name");
                    // Only the first matching user is read. With no match, GDTname stays empty.
                    foreach (ObjectDB o in Program.m_db)
                    {
                        GDTname = o.Name;
                        break;
                    }
                    if (Program.m_paramDB == 0)
                    {
                        m_frlog = new Login(this, "GDT", "GDT");
                    }
                    else
                    {
                        m_frlog = new Login(this, Program.m_GDTUser, GDTname);
                    }
                }
                else
                {
                    if (Program.m_paramDB != 0)
                    {
                        m_frlog = new Login(this);
                    }
                    else
                    {
                        m_frlog = new Login(this, "GDT", "GDT");
                    }
                }
                if (!m_frlog.m_flagValidUser)
                {
                    if (m_frlog.ShowDialog() != DialogResult.OK)
                    {
                        close();
                    }
                }
                // The layout is refreshed for the logged-in user, and GDT import starts only after
                // the log-in step.
                resizeBoxes();
                initGDT();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Every view button follows the same pattern: build the view once, open it through
        /// initWindow when it is not visible, then hide every other MDI child with closeMdi. A
        /// second click on a visible view only hides the others.
        /// </summary>
        private void btnManage_Click_1(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_frmSel == null || !m_frmSel.Visible)
                {
                    if (m_frmSel == null)
                    {
                        m_frmSel= new ManageTests(bt);
                    }
                    initWindow(m_frmSel, bt);
                }
                closeMdi(m_frmSel);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnWorkList_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_workListView == null || !m_workListView.Visible)
                {
                    if (m_workListView == null)
                    {
                        m_workListView = new WorkListView(bt);
                    }
                    // setButton is called on every opening, so the view knows which button opened
                    // it this time.
                    m_workListView.setButton(bt);
                    initWindow(m_workListView, bt);
                }
                closeMdi(m_workListView);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Order matters. Button colours are reset before the clicked button turns red. The form
        /// becomes a maximized MDI child and, if it implements Interface, gets initForm before
        /// Show, so initForm runs on every reopening. A null button marks nothing red. Exceptions
        /// go back to the button handler.
        /// </summary>
        public void initWindow(Form fm, VistaButton bt)
        {
            try
            {
                initButtons();
                if (bt != null)
                {
                    bt.ForeColor = Color.Red;
                }
                pictureBoxNorav.Visible = false;
                fm.MdiParent = this;
                fm.WindowState = FormWindowState.Maximized;
                if (fm is Interface)
                {
                    ((Interface)fm).initForm();
                }
                fm.Show();
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        private void btnStat_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_frmStat == null || !m_frmStat.Visible)
                {
                    if (m_frmStat == null)
                    {
                        m_frmStat = new Statistics(bt);
                    }
                    initWindow(m_frmStat, bt);
                }
                closeMdi(m_frmStat);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Hides rather than closes, so hidden views keep their state and their fields stay valid.
        /// Because Visible then reads false, the next click goes through initWindow again. A null
        /// argument hides every child.
        /// </summary>
        public void closeMdi(Form current)
        {
            try
            {
                foreach (Form childForm in MdiChildren)
                {
                    if (current != childForm)
                    {
                        childForm.Hide();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void aboutClicked()
        {
            try
            {
                AboutBox ab = new AboutBox();
                ab.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void setupClicked()
        {
            try
            {
                // The settings dialog is modal. The false argument is passed as is.
                SetupForm setfrm = new SetupForm(false);
                setfrm.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Polls the local import directory. Each file that getFile recognises (returns non-null)
        /// is queued once; a file it throws on is logged and skipped. If the directory has any
        /// files, this timer stops and `timer` takes over; timer_Tick starts polling again once the
        /// queue is empty.
        /// </summary>
        private void timerImport_Tick(object sender, EventArgs e)
        {
            //import files in importdirectory (userctrl import dir)
            string strFile = "";
            ECGFormats.Fileformat f = null;
            Double diskSpace = 0;
            try
            {
                diskSpace = getDiskSpace(Program.m_DataDir);
                panelLow.Visible = false;
                lblLow.Visible = false;
                // The low-space warning shows when getDiskSpace returns a value above 0 and at
                // most 1024.0 × 2048.0 = 2,097,152 in its own units. A result of 0 or less leaves
                // the warning hidden.
                if (diskSpace > 0 && diskSpace <= (1024.0 * 2048.0))
                {
                    panelLow.Visible = true;
                    lblLow.Visible = true;
                    resizeBoxes();
                }
                if (Directory.Exists(Program.m_LocalImportDir))
                {
                    string[] fileArray = Directory.GetFiles(Program.m_LocalImportDir, "*.*");
                    int count = fileArray.Length;
                    if (!count.Equals(0))
                    {
                        m_importfl = initObject();
                        // Files from the polled directory are marked for deletion after import.
                        // timer_Tick also deletes any handled file that still sits under
                        // m_LocalImportDir.
                        m_importfl.DeleteSourceFilesAfterImport = true;
                        foreach (string fileName in fileArray)
                        {
                            f = null;
                            try
                            {
                                f = m_importfl.getFile(fileName);
                            }
                            catch (Exception ex)
                            {
                                WindowsLogHelper.WriteToWindowsLog(ex.Message + ": " + fileName, true);
                            }
                            if (f != null && !m_filesList.Contains(fileName))
                                m_filesList.Add(fileName);
                        }
                        timer.Start();
                        timerImport.Stop();
                    }
                }
            }
            catch (Exception err)
            {
                WindowsLogHelper.WriteToWindowsLog("Import File Error: " + strFile + ": " + err.Message, true);
            }
        }
        /// <summary>
        /// Puts a failed file into the "unknown" subfolder of the local import directory. It
        /// appends "time path message" to ErrorFiles.log there, copies the file, and deletes the
        /// source only when deleteflag is set, the source lies under m_LocalImportDir and the copy
        /// exists. Any exception is written to the Windows log.
        /// </summary>
        private void saveToUnknown(string fName, string errline, bool deleteflag)
        {
            string errPath = "";
            string errFileName = "";
            string strNewFile = "";
            string errContent = "";
            try
            {
                errPath = Path.Combine(Program.m_LocalImportDir, "unknown");
                if (!Directory.Exists(errPath))
                {
                    Directory.CreateDirectory(errPath);
                }
                errFileName = Path.Combine(errPath, "ErrorFiles.log");
                errContent = string.Format("{0} {1} {2}", DateTime.Now.ToString(), fName, errline);
                using (FileStream fs = new FileStream(errFileName, FileMode.Append, FileAccess.Write))
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.WriteLine(errContent);
                }
                strNewFile = Path.GetFileName(fName);
                strNewFile = Path.Combine(errPath, strNewFile);
                string ext = Path.GetExtension(fName);
                // No copy is made when the file already has the target path. Otherwise
                // Common.getNewFileName gives the copy's name; File.Copy is told not to overwrite,
                // so an existing name ends in the catch.
                if (!fName.Equals(strNewFile))
                {
                    strNewFile = Common.getNewFileName(strNewFile);
                    File.Copy(fName, strNewFile, false);
                }
                if (File.Exists(strNewFile))
                {
                    if (deleteflag && fName.Contains(Program.m_LocalImportDir))
                        File.Delete(fName);
                }
            }
            catch (Exception err)
            {
                WindowsLogHelper.WriteToWindowsLog(err.Message, true);
            }
        }
        /// <summary>
        /// Refreshes every visible view after the data changed. A Count of 0 skips all of them
        /// except the properties view's checkFiles, which runs whenever that view is visible.
        /// </summary>
        private void updateLists(int Count)
        {
            try
            {
                if (m_frmReview != null && m_frmReview.Visible && (!Count.Equals(0)))
                {
                    m_frmReview.initControlsFromSqlString();
                    m_frmReview.showTests();
                }
                if (m_frmSel != null && (m_frmSel.Visible) && (!Count.Equals(0)))
                {
                    m_frmSel.updateLists();
                }
                if (m_patView != null && m_patView.Visible && (!Count.Equals(0)))
                {
                    m_patView.initializLists();
                }
                if (m_testProp != null && m_testProp.Visible)
                {
                    m_testProp.checkFiles();
                }
                if (m_workListView != null && m_workListView.Visible && (!Count.Equals(0)))
                {
                    m_workListView.initializeList();
                }
            }
            catch (Exception e)
            {
                WindowsLogHelper.WriteToWindowsLog(e.Message, true);
            }
        }
        /// <summary>
        /// Queues the files picked in a multi-select dialog and starts `timer` to import them. The
        /// queue is cleared before the dialog opens, so a cancelled dialog also leaves it empty.
        /// With permit status 3 the filter starts as the demo filter.
        /// </summary>
        private void importClicked()
        {
            string errors = "";
            try
            {
                OpenFileDialog selectFileDlg = new OpenFileDialog();
                selectFileDlg.CheckFileExists = true;
                selectFileDlg.CheckPathExists = true;
                selectFileDlg.Title = Program.m_FormResources.GetString("OpenFileDialog.Text");
                selectFileDlg.ValidateNames = true;
                selectFileDlg.Multiselect = true;
                selectFileDlg.Filter = Program.m_FormResources.GetString("AllType.Text");
                if (Program.m_HaspStatus == 3)
                {
                    selectFileDlg.Filter = Program.m_FormResources.GetString("FileTypesDemo.Text"); ;
                }

                CheckHasp permit = new MemoHasp();
                // In mode 0, `errors` collects one filter fragment per granted permit option. The
                // final filter repeats the fragments after both the "FileTypesOk" and the
                // "FileTypesDemo" prefix, replacing the filter chosen above.
                if (Program.m_paramDB == 0)
                {
                    errors = Program.m_FormResources.GetString("AllTypeOk.Text");
                    if (permit.permitHaspOption(3) == 1)
                        errors += Program.m_FormResources.GetString("FileTyperOk.Text");
                    if (permit.permitHaspOption(1) == 1)
                        errors += Program.m_FormResources.GetString("EFileTypeOk.Text");
                    if (permit.permitHaspOption(11) == 1 || permit.permitHaspOption(12) == 1 || permit.permitHaspOption(22) == 1)
                        errors += Program.m_FormResources.GetString("FileTyperTOk.Text");
                    if (permit.permitHaspOption(4) == 1)
                        errors += Program.m_FormResources.GetString("HolterTypeOk.Text");
                    if (permit.permitHaspOption(8) == 1)
                        errors += Program.m_FormResources.GetString("AmpTypeOk.Text");
                    if (permit.permitHaspOption(6) == 1)
                        errors += Program.m_FormResources.GetString("SysaTypeOk.Text");
                    if ((permit.permitHaspOption(20) == 1))
                        errors += Program.m_FormResources.GetString("LifecardTypeOk.Text");
                    selectFileDlg.Filter = Program.m_FormResources.GetString("FileTypesOk.Text") + errors + Program.m_FormResources.GetString("FileTypesDemo.Text") + errors;
                }
                string initDirectory = Program.m_DataDir;
                m_filesList.Clear();
                if (selectFileDlg.ShowDialog() == DialogResult.OK)
                {
                    // The result window is created with the number of selected files and shows
                    // bsS. It is modeless, so the import continues behind it while the user
                    // watches.
                    m_importres = new ImportResults(this, selectFileDlg.FileNames.Count(), bsS);
                    m_importres.listImport.DataSource = bsS;
                    m_importres.listImport.DisplayMember = "Name";
                    m_importres.Show();
                    m_importfl = initObject();
                    // Files picked by hand are not deleted after import unless timer_Tick sets the
                    // flag for a particular file.
                    m_importfl.DeleteSourceFilesAfterImport = false;
                    foreach (string fullFilePath in selectFileDlg.FileNames)
                    {
                        m_filesList.Add(fullFilePath);
                    }
                    m_ListCount = m_filesList.Count;
                    timer.Start();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Imports a chosen folder. A cancelled folder dialog leaves dirPath empty and nothing
        /// happens. ProcessMessageBoxForm gets this window and the path and runs modally;
        /// m_filesList is not cleared here, so whatever it holds when that dialog closes becomes
        /// the batch and its size.
        /// </summary>
        private void menuImportDirectoryClicked()
        {
            try
            {

                string dirPath = "";
                ExtendedFolderBrowser browser = null;
                browser = new ExtendedFolderBrowser();
                browser.Description = Program.m_FormResources.GetString("BROWSEFORFOLDER.Text");
                if (browser.ShowDialog() == DialogResult.OK)
                {
                    dirPath = browser.SelectedPath;
                }
                if (!dirPath.Equals(""))
                {
                    ProcessMessageBoxForm frm = new ProcessMessageBoxForm(this, dirPath);
                    frm.lblMessage.Visible = true;
                    frm.Owner = this;
                    frm.ShowDialog();
                    frm.Close();
                    m_importfl = initObject();
                    m_importfl.DeleteSourceFilesAfterImport = false;
                    m_importres = new ImportResults(this, m_filesList.Count(), bsS);
                    m_importres.listImport.DataSource = bsS;
                    m_importres.listImport.DisplayMember = "Name";
                    m_importres.Show();
                    m_ListCount = m_filesList.Count;
                    timer.Start();
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// One step of the import queue. It takes the first path, picks the file to import from
        /// inside a zip, runs ImportFile on a worker thread, and in the completion callback on the
        /// UI thread records the result, removes the path and starts the timer again. Stopping the
        /// timer first means at most one import runs at a time. When the queue is empty it writes
        /// the final counts and hands over to timerImport.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            //-1:not handled
            //0:file imported successfully
            int bRet = -1;
            int importedCount = 0;
            string fileName = "";
            string error = "";
            string tmpPath = "";
            string tmpPath2 = "";
            bool zipfileflag = false;
            bool found = false;
            try
            {
                // && binds tighter than ||, so the condition is true whenever the queue is
                // non-empty and m_importfl is set. m_CancelFlag does not stop the queue here; it
                // only stops the result-window updates in the callback and decides whether the
                // window closes at the end.
                if (m_filesList.Count > 0 && m_importfl != null  || m_filesList.Count > 0 && m_importfl != null && m_importres!= null && !m_importres.m_CancelFlag)
                {
                    timer.Stop();
                    error = "";
                    m_CurrentfileName= fileName = m_filesList.First();
                    // DBFileName is cleared for each file and set to the zip's path only when the
                    // zip holds one of the listed database files.
                    m_importfl.DBFileName = "";
                    // A zip is extracted into an "Import" folder. That folder sits under
                    // m_LocalImportDir when the zip came from there and under the temp path's
                    // "TmpImport" otherwise, and both levels are created when missing.
                    if (System.IO.Path.GetExtension(fileName).ToUpper().Equals(".ZIP"))
                    {
                        zipfileflag = true;
                        if (m_CurrentfileName.Contains(Program.m_LocalImportDir))
                        {
                            tmpPath = Program.m_LocalImportDir;
                        }
                        else
                        {
                            tmpPath = Path.GetTempPath();
                            tmpPath = Path.Combine(tmpPath, "TmpImport");
                        }
                        if (!Directory.Exists(tmpPath))
                        {
                            Directory.CreateDirectory(tmpPath);
                        }
                        tmpPath2= Path.Combine(tmpPath, "Import");
                        if (!Directory.Exists(tmpPath2))
                        {
                            Directory.CreateDirectory(tmpPath2);
                        }

                        Common.unZipFile(fileName, tmpPath2, false);
                        string[] fArray = Directory.GetFiles(tmpPath2, "*.*");
                        int count = fArray.Length;
                        if (!count.Equals(0))
                        {
                            foreach (string fn in fArray)
                            {
                                FileInfo fi = new FileInfo(fn);
                                // The first extracted file that matches becomes fileName. A listed
                                // database name (any case) also sets DBFileName and marks the zip
                                // for deletion. Otherwise a ".DAT" file matches, or a ".SA" file
                                // whose path has no "trace". For example, "rec.sa" matches and
                                // "trace1.sa" does not. With no match the zip itself is imported.
                                if (fi.Name.Equals("holter.db", StringComparison.InvariantCultureIgnoreCase) ||
                                        fi.Name.Equals("events.db", StringComparison.InvariantCultureIgnoreCase) ||
                                        fi.Name.Equals("basedata.dat", StringComparison.InvariantCultureIgnoreCase) ||
                                        fi.Name.Equals("standard.dat", StringComparison.InvariantCultureIgnoreCase) ||
                                        fi.Name.Equals("timeplot.dat", StringComparison.InvariantCultureIgnoreCase) ||
                                        fi.Name.Equals("suspection.dat", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    if (!string.IsNullOrEmpty(fi.FullName))
                                    {
                                        m_importfl.DBFileName = m_CurrentfileName;
                                        m_importfl.DeleteSourceFilesAfterImport = true;
                                        found = true;
                                    }
                                }
                                else
                                {
                                    string ext = fi.Extension.ToUpper();
                                    if (ext.Equals(".DAT") || ext.Equals(".SA") && !fn.Contains("trace"))
                                    {
                                        found = true;
                                    }
                                }
                                if (found)
                                {
                                    fileName = fi.FullName;
                                    break;
                                }
                            }
                        }
                    }
                    try
                    {
                        bool flag = true;
                        // Only mode 0 checks the extension against the permits; other modes import
                        // every extension.
                        if (Program.m_paramDB == 0)
                        {
                            flag = checkPermitionByExtension(System.IO.Path.GetExtension(fileName));
                        }
                        // The worker writes bRet and error into this method's locals, and the
                        // callback reads them only after the work has finished. A refused
                        // extension is not imported: it gets result 26 and the "FileTypes"
                        // message, and the delete flag is set. Because 26 is above 0,
                        // saveToUnknown moves it like any other failure.
                        BackgroundTaskManager.RunBackgroundTask<int>(() =>
                        {
                            int retval = 1;
                            if (flag)
                            {
                                bRet = m_importfl.ImportFile(fileName, ref error);
                                retval = 0;
                            }
                            else
                            {
                                m_importfl.DeleteSourceFilesAfterImport = true;
                                bRet = 26;
                                error = Program.m_FormResources.GetString("FileTypes");
                                retval = 0;
                            }
                            return retval;
                        }, result =>
                        {
                            // For a zip, fileName goes back to the queued path, so logging,
                            // listing and removal all refer to the entry at the head of the queue.
                            // The zip is deleted when the importer's delete flag is set at this
                            // point.
                            if (zipfileflag)
                            {
                                fileName = m_CurrentfileName;
                                try
                                {
                                    if (m_importfl.DeleteSourceFilesAfterImport)
                                    {
                                        if (File.Exists(m_CurrentfileName))
                                            File.Delete(m_CurrentfileName);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    WindowsLogHelper.WriteToWindowsLog(ex.Message + ": " + fileName, true);
                                }
                            }
                            // 0 is a success. A positive result moves the file to the unknown
                            // folder with the current delete flag. -1 does neither, and since the
                            // path is not removed below, the same file is taken again at the next
                            // tick.
                            if (bRet == 0)
                            {
                                error = Program.m_FormResources.GetString("ImportSucessFull.Text");
                            }
                            else if (bRet > 0)
                            {
                                saveToUnknown(fileName, error, m_importfl.DeleteSourceFilesAfterImport);
                            }
                            // Only files from outside the local import directory reach the result
                            // list and the counters. Files from the polled directory are only
                            // written to the log.
                            if (!m_CurrentfileName.Contains(Program.m_LocalImportDir))
                            {
                                string strFile = Path.GetFileName(fileName);
                                bsS.Add(strFile + ": " + error);
                                if (!bRet.Equals(0))
                                {
                                    m_ErrorCount++;
                                }
                                if (bRet.Equals((int)EvdaTix.Common.ErrorCodes.ERROR_UNKNOWN_SITE_NUMBER))
                                {
                                    m_CountUnknown++;
                                }
                            }
                            // Any handled file still under m_LocalImportDir is deleted, whatever
                            // the delete flag says.
                            if (!bRet.Equals(-1))
                            {
                                if (File.Exists(fileName))
                                {
                                    if (fileName.Contains(Program.m_LocalImportDir))
                                    {
                                        File.Delete(fileName);
                                    }
                                }
                            }
                            // The flag is reset after every file. A true value set when the batch
                            // was built therefore applies to the batch's first file, and later
                            // files get true only from the zip and permit branches.
                            if (m_importfl.DeleteSourceFilesAfterImport)
                            {
                                m_importfl.DeleteSourceFilesAfterImport = false;
                            }
                            if (!bRet.Equals(-1))
                                m_filesList.Remove(fileName);
                            if (m_importres != null && !m_importres.m_CancelFlag)
                            {
                                // Imported = queued − still queued − errors. With 5 queued, 2 left
                                // and 1 error, 2 are shown as imported and the progress is set to
                                // 3.
                                importedCount = m_ListCount - m_filesList.Count - m_ErrorCount;
                                m_importres.textImported.Text = importedCount.ToString();
                                m_importres.txtErrors.Text = m_ErrorCount.ToString();
                                m_importres.txtWrongNumber.Text = m_CountUnknown.ToString();
                                m_importres.setCount(importedCount + m_ErrorCount);
                                m_importres.Activate();
                            }
                            // Results above 0 are written to the Windows log with the flag true,
                            // all others with false.
                            if (bRet > 0)
                            {
                                WindowsLogHelper.WriteToWindowsLog(error + ": " + fileName, true);
                            }
                            else
                            {
                                WindowsLogHelper.WriteToWindowsLog(error + ": " + fileName, false);
                            }
                            timer.Start();
                        });
                    }
                    catch (Exception ex)
                    {
                        WindowsLogHelper.WriteToWindowsLog(ex.Message + ": " + fileName, true);
                    }
                }
                else
                {
                    // Queue empty: imported = batch size − errors. The error and unknown counters
                    // are reset after being shown, and the unknown-count panel is refreshed. The
                    // result window closes only when it was cancelled and its last file is no
                    // longer queued. `timer` is stopped only when a result window exists, while
                    // timerImport is started in every case.
                    if (m_importres != null)
                    {
                        importedCount = m_ListCount - m_ErrorCount;
                        m_importres.txtErrors.Text = m_ErrorCount.ToString();
                        m_importres.txtWrongNumber.Text = m_CountUnknown.ToString();
                        m_importres.textImported.Text = importedCount.ToString();
                        if (!m_CountUnknown.Equals(0))
                        {
                            m_importres.btnRepare.Enabled = true;
                        }
                        m_ErrorCount = 0;
                        m_CountUnknown = 0;
                        setCount();
                        if (m_importres.m_CancelFlag && !m_filesList.Contains(m_CurrentfileName))
                        {
                            m_importres.m_CancelFlag = false;
                            m_importres.Close();
                        }
                        timer.Stop();
                    }
                    timerImport.Start();
                }
            }
            catch (Exception err)
            {
                // When the failing file still exists, it leaves the queue, counts as an error if
                // it came from outside the local import directory, and the queue goes on with the
                // next tick.
                if (File.Exists(fileName))
                {
                    m_filesList.Remove(fileName);
                    if (!m_CurrentfileName.Contains(Program.m_LocalImportDir))
                        m_ErrorCount++;
                    timer.Start();
                }
                WindowsLogHelper.WriteToWindowsLog(err.Message + ": " + fileName, true);
            }
        }
        /// <summary>
        /// Only in SQL server mode. It refreshes the unknown count, shows panelCount only when it
        /// is above zero and a user name is set, and has the properties view rebuild its file
        /// array. A count of 0 hides the panel.
        /// </summary>
        public void setCount() {
            if (Program.m_paramDB.Equals((int)Program.Server_parameter.SERVER_SQL)) { 
                int unknowncount;
                List<string> unknownlist = null;
                unknowncount = ListObject.getCountFromUnknown(false, ref unknownlist);
                if (unknowncount > 0)
                {
                    lblCount.Text = unknowncount.ToString();
                    if (!Program.m_username.Equals(""))
                        panelCount.Visible = true;
                    if (m_testProp != null)
                    {
                        m_testProp.initFilesArray();
                    }
                }
                else
                {
                    panelCount.Visible = false;
                }
            }
        }
        private void btnPatients_Click(object sender, EventArgs e)
        {
            patientClicked(sender);
        }

        /// <summary>
        /// Unless in review mode, the main picture box fills the width right of the splitter and is
        /// 10 px taller than it. Each panel's exit button is kept 10 px above that panel's bottom
        /// edge.
        /// </summary>
        private void MainFrame_SizeChanged(object sender, EventArgs e)
        {
            int region=10;
            try
            {
                if (!m_ReviewMode)
                {
                    resizeBoxes();
                    pictureBoxNorav.Height = splitterMain.Height + region;
                    pictureBoxNorav.Location = new Point(splitterMain.Width, pictureBoxNorav.Location.Y);
                    pictureBoxNorav.Width = Width - splitterMain.Width;
                    btnExit.Location = new Point(btnExit.Location.X, (panelDALLEDOR.Height - btnExit.Height - region));
                    btnExitCRO.Location = new Point(btnExitCRO.Location.X, (panelCRO.Height - btnExitCRO.Height - region));
                    btExit.Location = new Point(btExit.Location.X, (panelNEMSA.Height - btExit.Height - region));
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Lays out the top-right status area. panelAll is aligned to the toolbar's right edge. The
        /// user and count panels are hidden first and then shown again only when they apply: the
        /// user panel when a display name (m_name, else m_username) exists in SQL mode, and the
        /// count panel through setCount at the end. The three side panels are placed just below the
        /// toolbar.
        /// </summary>
        public void resizeBoxes()
        {
            string strUserName = "";
            try
            {
                resizeGroupBox(0, panelLow);
                resizeGroupBox(0, panelCount);
                resizeGroupBox(0, panelUser);
                resizeGroupBox(0, pictureBoxLogo);
                findMaximalXLocation(null, panelAll);
                panelAll.Location = new Point(toolBarMain.Location.X + toolBarMain.Width - panelAll.Width, panelAll.Location.Y);
                lblUser.Visible = false;
                lblUserValue.Text = "";
                panelUser.Visible = false;
                panelCount.Visible = false;
                if (!Program.m_name.Equals(""))
                {
                    strUserName = Program.m_name;
                }
                else if (!Program.m_username.Equals(""))
                {
                    strUserName = Program.m_username;
                }
                if (!strUserName.Equals(""))
                {
                    lblUser.Visible = true;
                    lblUserValue.Text = strUserName;
                    if (Program.m_paramDB.Equals((int)Program.Server_parameter.SERVER_SQL))
                        panelUser.Visible = true;
                    pictureBoxLogo.Visible = true;
                }
                panelCRO.Location = panelNEMSA.Location = panelDALLEDOR.Location= new Point(0, toolBarMain.Location.Y +toolBarMain.Height);
                resizeButtns();
                setCount();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Starts GDT import when it is enabled and GDT mode is 1. The order is: settings, event
        /// handler, import manager, dispatcher pump, then a modal ProcessMessageBoxForm with an
        /// empty path. After that, a "gdt_token" file in the temp folder is copied to the output
        /// folder as output token + input token + ".gdt" (tokens "AB" and "CD" give "ABCD.gdt"),
        /// overwriting, and the temp copy is deleted once the target exists.
        /// </summary>
        public void initGDT() {
            string tokenpath = "";
            string tokenpath2 = "";
            try
            {
                //GDT import
                if (Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1)
                {
                    initGDTSettings();
                    QUADEBEX.Handlers.DataHandlers.ImportComplete += GDTWorker_ParseCompleteHandler;
                    ImportManager.Start();
                    DispatcherPump.Start();

                    ProcessMessageBoxForm frm = new ProcessMessageBoxForm(this, "");
                    frm.lblMessage.Visible = true;
                    frm.Owner = this;
                    frm.ShowDialog();
                    frm.Close();
                    try
                    {
                        tokenpath = Path.Combine(System.IO.Path.GetTempPath(), "gdt_token");
                        if (File.Exists(tokenpath))
                        {
                            tokenpath2 = Path.Combine(Program.m_GDTOutputFolder, Program.m_GDTOutputToken + Program.m_GDTInputToken + ".gdt");
                            File.Copy(tokenpath, tokenpath2, true);
                            if (File.Exists(tokenpath2))
                            {
                                File.Delete(tokenpath);
                            }
                        }
                    }
                    catch (Exception eTr)
                    {
                        throw eTr;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        //GDT Timer
        private void timerPatientView_Tick(object sender, EventArgs e)
        {
            // Runs every 3000 ms while a GDT patient exists. The patient-view flag opens a new
            // PatientView for that patient; it reuses the column lists of the current m_patView,
            // which must already exist, and stops the timer. The download flag opens a Devices
            // window that reads from the device, but only when none is visible; otherwise the
            // timer keeps trying. The flags are not cleared here; stopping the timer ends the
            // repeats.
            try
            {
                if (m_GDTPatient != null)
                {
                    if (m_patientViewGDT)
                    {
                        PatientView loginView = m_patView;
                        m_patView = new PatientView(btnPatients, m_GDTPatient);
                        // the list columns are read into the view the log-in made (initViews)
                        m_patView.m_ListColumnsPatients = loginView.m_ListColumnsPatients;
                        m_patView.m_ListColumnsRecords = loginView.m_ListColumnsRecords;
                        m_patView.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                        initWindow(m_patView, btnPatients);
                        timerGDT.Stop();
                    }
                    else if (m_holterDownload)
                    {
                        if (m_frmDevice == null || !m_frmDevice.Visible)
                        {
                            m_frmDevice = new Devices(Program.m_mainframe.btnDevices);
                            initWindow(Program.m_mainframe.m_frmDevice, Program.m_mainframe.btnDevices);
                            m_frmDevice.initDataFromDevice();
                            timerGDT.Stop();
                        }
                    }
                    m_GDTFlag = true;

                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Mode 0 sizes the buttons of panelNEMSA; other modes size panelDALLEDOR and the review
        /// pop-up panel. The splitter then takes the panel's width, and the panel takes the
        /// splitter's height.
        /// </summary>
        public void resizeButtns()
        {
            try
            {
                if (Program.m_paramDB == 0)
                {
                    resizeButtons(panelNEMSA, true, false);
                    splitterMain.Size = new Size(panelNEMSA.Width, splitterMain.Height);
                    panelNEMSA.Size = new Size(panelNEMSA.Width, splitterMain.Height);
                }
                else
                {
                    resizeButtons(panelDALLEDOR, true, false);
                    resizeButtons(panelReview, true, true);
                    splitterMain.Size = new Size(panelDALLEDOR.Width, splitterMain.Height);
                    panelDALLEDOR.Size = new Size(panelDALLEDOR.Width, splitterMain.Height);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Public so other code can open the review list. sender must be a VistaButton, or the cast
        /// throws and the message is shown. The size is set before initWindow maximizes the form.
        /// </summary>
        public void btnWork_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_frmReview == null || !m_frmReview.Visible)
                {
                    if (m_frmReview == null)
                    {
                        m_frmReview = new ReviewTests(0, this, bt);
                    }
                    m_frmReview.setButton(bt);
                    m_frmReview.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                    initWindow(m_frmReview, bt);
                }
                closeMdi(m_frmReview);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnDevices_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_frmDevice == null || !m_frmDevice.Visible)
                {
                    if (m_frmDevice == null)
                    {
                        m_frmDevice = new Devices(bt);
                    }
                    initWindow(m_frmDevice, bt);
                }
                closeMdi(m_frmDevice);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuPat_Click(object sender, EventArgs e)
        {
            patientClicked(sender);
        }
        /// <summary>
        /// A null sender casts to a null button. setButton is then skipped and initWindow marks no
        /// button red.
        /// </summary>
        public void patientClicked(object sender) {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_patView == null || !m_patView.Visible)
                {
                    if (m_patView == null)
                    {
                        m_patView = new PatientView(bt, null);
                    }
                    if (bt != null)
                    {
                        m_patView.setButton(bt);
                    }
                    m_patView.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                    initWindow(m_patView, bt);
                }
                closeMdi(m_patView);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Stops import polling before closing. With a network permit, or status 0 without one, it
        /// logs out of permit modules 18 and 26.
        /// </summary>
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                timerImport.Stop();
                
                if ((Program.m_NetHasp == 1) || (Program.m_HaspStatus == 0 && Program.m_NetHasp == 0))
                {
                    CheckHasp CheckHaspProcess = new NetHasp();
                    CheckHaspProcess.logout(18);
                    CheckHaspProcess.logout(26);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// With auto-save set to 1, it saves the current user's settings to the database under a
        /// wait cursor.
        /// </summary>
        private void MainFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Program.m_AutoSaveSettings == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Program.saveDataIntoDatabase(Program.m_UID);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Shows the rest/stress pop-up to the right of the review button, 20 px lower. Clicking
        /// the panel, leaving the rest or stress button, the hide button, or starting a review
        /// hides it again.
        /// </summary>
        private void btnReview_Click(object sender, EventArgs e)
        {
            try
            {
                panelReview.Location = new Point(btnReview.Location.X + btnReview.Width, btnReview.Location.Y +20);
                panelReview.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void panelReview_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                panelReview.Hide();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaStress_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (panelReview.Visible)
                {
                    panelReview.Hide();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaRest_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                panelReview.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaRest_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (panelReview.Visible)
                {
                    panelReview.Hide();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaStress_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                panelReview.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void RestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Paramets = Common.getApplicationName(0);
                Review(Paramets);
                panelReview.Hide();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void StressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Paramets = Common.getApplicationName(1);
                    Review(Paramets);
                panelReview.Hide();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Launches the review program with the command string from Common.getApplicationName. In
        /// SQL mode with customer type, the name and type from ListObject.getReviewParams are
        /// appended with no separator, so "app" + "N" + "T" gives "appNT".
        /// </summary>
        private void Review(string paramets) {
            try {
                if(Program.m_paramDB.Equals((int)Program.Server_parameter.SERVER_SQL) && Program.m_type.Equals("CUSTOMER")){
                    string type = "";
                    string name = "";
                    ListObject.getReviewParams(ref name, ref type);
                    paramets = paramets + name + type;

                }
                Win32.WinExec(paramets, 3);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Sets both minimum and maximum to the size at load, so the window cannot be resized.
        /// </summary>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            try
            {
                MinimumSize = new Size(Size.Width, Size.Height);
                MaximumSize = new Size(Size.Width, Size.Height);
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuSetup_Click(object sender, EventArgs e)
        {
            try
            {
                setupClicked();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuItemImport_Click(object sender, EventArgs e)
        {
            try
            {
                importClicked();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuImportDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                menuImportDirectoryClicked();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuItemImportStudies_Click(object sender, EventArgs e)
        {
            try
            {
                importXMLFile();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Imports studies from one XML file into the database. Program.m_ImportXMLFile is set
        /// before the import whatever the outcome. Only a successful import stores the path under
        /// "sql_settings"/"importfile".
        /// </summary>
        private void importXMLFile()
        {
            try
            {
                OpenFileDialog selectFileDlg = new OpenFileDialog();
                selectFileDlg.Title = Program.m_FormResources.GetString("OpenFileDialog.Text");
                selectFileDlg.ValidateNames = true;
                selectFileDlg.Multiselect = false;
                selectFileDlg.Filter = Program.m_FormResources.GetString("ImportStudies.Text"); ;
                if (selectFileDlg.ShowDialog() == DialogResult.OK)
                {
                    Program.m_ImportXMLFile = selectFileDlg.FileName;
                    var myResult = new NoravExportImportXmlData.NoravGenerator().ImportXml(Program.m_ImportXMLFile, Program.m_db.ConnectionString);
                    if (!myResult)
                    {
                        MessageBox.Show(Program.m_FormResources.GetString("ImportStudiesEr.Text"));
                    }
                    else
                    {
                        MessageBox.Show(Program.m_FormResources.GetString("ImportStudiesOK.Text"));
                        Common.m_settingsObject.SaveSetting("sql_settings", "importfile", Program.m_ImportXMLFile);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            try
            {
                aboutClicked();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Every exit route goes through here, so an exception from Close is shown instead of
        /// propagating.
        /// </summary>
        public void close()
        {
            try
            {
                Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            try
            {
                close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuItemChange_Click(object sender, EventArgs e)
        {
            try
            {
                // A new log-in dialog is made each time. Only OK refreshes the user display;
                // cancelling leaves the earlier user shown.
                m_frlog = new Login(this);
                if (m_frlog.ShowDialog() == DialogResult.OK)
                {
                    resizeBoxes();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void menuToolBar_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the toolbar and the logo together and keeps the menu check in step. The
                // constructor applies the stored setting once at start.
                if (menuToolBar.Checked)
                {
                    menuToolBar.Checked = false;
                    toolBarMain.Hide();
                    pictureBoxLogo.Visible = false;
                }
                else
                {
                    menuToolBar.Checked = true;
                    pictureBoxLogo.Visible = true;
                    toolBarMain.Show();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaRest_Click(object sender, EventArgs e)
        {
            try
            {
                initForReview(0);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void vistaStress_Click(object sender, EventArgs e)
        {
            try
            {
                initForReview(1);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Same steps as the rest and stress menu items but without its own catch; the callers show
        /// any error.
        /// </summary>
        private void initForReview(int param) {
            string Paramets = Common.getApplicationName(param);
            Review(Paramets);
            panelReview.Hide();
        }
        /// <summary>
        /// After the modal wizard, a non-empty database name becomes Program.m_DataBaseName and
        /// re-initialises the database with only that name. updateLists(1) then refreshes the
        /// views; 1 is passed so the non-zero checks there pass.
        /// </summary>
        private void menuWizard_Click(object sender, EventArgs e)
        {
            try
            {
                Wizard frm = new Wizard();
                frm.ShowDialog();
                if (!frm.m_DataBaseName.Equals(""))
                {
                    Program.m_DataBaseName = frm.m_DataBaseName;
                    Program.initDB("", Program.m_DataBaseName, "", "", "");
                    updateLists(1);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void toolStripMenuSites_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void toolStripMenuDepart_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void referringPhysiciansToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void groupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Every properties entry point comes here. Other children are hidden first (all of them
        /// while m_testProp is null). The sender is either the button itself or a context-menu
        /// item, whose menu's SourceControl is the button that opened it. flag = true reopens the
        /// view even when it is visible. TestProperties is built once, with the flag of the first
        /// call.
        /// </summary>
        public void initTestPropFrame(bool flag, object sender) {
            try
            {
                closeMdi(m_testProp);
                VistaButton bt = (VistaButton)(sender is ToolStripItem ? ((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl : sender);
                if (m_testProp == null || !m_testProp.Visible || flag)
                {
                    if (m_testProp == null)
                    {
                        m_testProp = new TestProperties(bt, this, flag);
                    }
                    initWindow(m_testProp, bt);
                    pictureBoxNorav.Visible = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnProperties_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnStudies_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_StudyView == null || !m_StudyView.Visible)
                {
                    // A new StudyView replaces the field whenever the old one is not visible. The
                    // old instance stays among the MDI children, hidden by closeMdi.
                    m_StudyView = new StudyView(bt);
                    m_StudyView.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                    initWindow(m_StudyView, bt);
                }
                closeMdi(m_StudyView);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnNewTest_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_Study_SubjectsView == null || !m_Study_SubjectsView.Visible)
                {
                    m_Study_SubjectsView = new Study_Subjects(bt);
                    m_Study_SubjectsView.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                    initWindow(m_Study_SubjectsView, bt);
                }
                closeMdi(m_Study_SubjectsView);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btSummary_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_SummaryView == null || !m_SummaryView.Visible)
                {
                    m_SummaryView = new MedicalStudySummary(bt);
                    m_SummaryView.Size = new Size(pictureBoxNorav.Width, pictureBoxNorav.Height+30);
                    initWindow(m_SummaryView, bt);
                }
                closeMdi(m_SummaryView);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnPropertiesCRO_Click(object sender, EventArgs e)
        {
            try
            {
                initTestPropFrame(false, sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnDevicesCRO_Click(object sender, EventArgs e)
        {
            try
            {
                VistaButton bt = (VistaButton)sender;
                if (m_frmDevice == null || !m_frmDevice.Visible)
                {
                    m_frmDevice = new Devices(bt);
                    initWindow(m_frmDevice, bt);
                }
                closeMdi(m_frmDevice);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        private void btnExitCRO_Click(object sender, EventArgs e)
        {
            try
            {
                close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /***************************************/
        /* Initial Views...                    */
        /***************************************/
        public void initViews()
        {
            // Builds the patient and review views without buttons and reads their column layouts
            // for PATIENT, RECORDS and LISTVIEW. The work list and its WORKLIST layout are built
            // only when m_paramDB is 1. Because the fields are now set, the button handlers reuse
            // these instances instead of building their own.
            m_patView = new PatientView(null, null);
            m_frmReview = new ReviewTests(0, this, null);
            ListObject lObj = new ListObject(m_patView.m_listViewPatient);
            m_patView.m_ListColumnsPatients = lObj.initListViewFields("PATIENT");
            lObj = new ListObject(m_patView.m_listViewTest);
            m_patView.m_ListColumnsRecords = lObj.initListViewFields("RECORDS");
            lObj = new ListObject(m_frmReview.m_listView);
            m_frmReview.m_ListColumnsRecords = lObj.initListViewFields("LISTVIEW");
            if (Program.m_paramDB == 1)
            {
                m_workListView = new WorkListView(null);
                lObj = new ListObject(m_workListView.m_listView);
                m_workListView.m_ListColumnsWorkList = lObj.initListViewFields("WORKLIST");
            }
            m_frmReview.initSqlSettings();
        }

        private void vistaHide_Click(object sender, EventArgs e)
        {
            try
            {
                if (panelReview.Visible)
                {
                    panelReview.Hide();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Builds the importer for a batch. Validation is on only with the Access server. The
        /// outbox overload is used when an outbox path is set, the selection alert is copied when
        /// above 0, and patient validation is set to 1 when the setting reads "FALSE" in any case.
        /// An exception in construction returns null.
        /// </summary>
        private ECGFormats.ImportFiles initObject()
        {
            bool EnableValidation = false;
            ECGFormats.ImportFiles retVal = null;
            try
            {
                string valPat = Program.m_ValidatePatient.ToUpper();
                if (Program.m_paramDB == (int)Program.Server_parameter.SERVER_ACCESS)
                {
                    EnableValidation = true;
                }
                if (!Program.m_OutboxPath.Equals(""))
                {
                    retVal = new ECGFormats.ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db, EnableValidation, Program.m_OutboxPath);
                }
                else
                {
                    retVal = new ECGFormats.ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db, EnableValidation);
                }
                if (Program.m_SelectionAlert > 0)
                {
                    retVal.m_selectionAlert = Program.m_SelectionAlert;
                }
                if (valPat.Equals("FALSE"))
                {
                    retVal.m_ValidatePatient = 1;
                }

            }
            catch
            {
               
            }
            return retVal;
        }
        /// <summary>
        /// Maps a file's extension, lower-cased, to the permit option that allows it, so ".EDF"
        /// checks option 3. The five numbered extensions need any of options 22, 12 or 11. ".snr",
        /// ".txt" and ".asc" are always allowed, and any other extension, including none, is
        /// refused.
        /// </summary>
        private bool checkPermitionByExtension(string ext)
        {
            bool retVal = false;
            CheckHasp permit = new MemoHasp();
            ext = ext.ToLower();
            switch (ext)
            {
                case ".edf":
                    {
                        if (permit.permitHaspOption(3) == 1)
                            retVal = true;
                        break;
                    }
                case ".pdf":
                    {
                        if (permit.permitHaspOption(1) == 1)
                            retVal = true;
                        break;
                    }
                case ".dat":
                    {
                        if (permit.permitHaspOption(4) == 1)
                            retVal = true;
                        break;
                    }
                case ".amp":
                    {
                        if (permit.permitHaspOption(8) == 1)
                            retVal = true;
                        break;
                    }
                case ".qrs":
                    {
                        if (permit.permitHaspOption(6) == 1)
                            retVal = true;
                        break;
                    }
                case ".007":
                case ".011":
                case ".015":
                case ".010":
                case ".016":
                    {
                        if (permit.permitHaspOption(22) == 1 || permit.permitHaspOption(12) == 1 || permit.permitHaspOption(11) == 1)
                            retVal = true;
                        else
                            retVal = false;
                        break;
                    }
                case ".cal":
                    {
                        if (permit.permitHaspOption(20) == 1)
                            retVal = true;
                        break;
                    }
                case ".snr":
                case ".txt":
                case ".asc":
                    {
                        retVal = true;
                        break;
                    }
                default: break;
            }
            return retVal;
        }
    }
}
