using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication.ECGDevices;
using EvdaTix;
using EMSDB_dll;
using QUADEBEX;
using PopupControl;

namespace EMSApplication
{
    public partial class PatientDet : Form
    {
        private EvdaTix.Patient m_pat;
        private BindingSource bsU;
        private short m_param;
        public static bool nonNumberEntered;
        private bool m_firsttime;
        public bool m_okbutton;
        private bool send_to_device;
        private bool m_idchanged;
        private ECGFormats.Fileformat m_fFormat;
        private PopupControl.Popup m_complex;
        private ComplexPopup m_complexPopup;
        public List<ComboBox> comboStart;
        public List<ComboBox> comboInterval;
        public List<ComboBox> comboEnd;
        public List<Button> butDelete;
        private Device m_dev;
        private IContainer components;
        private TabControl tabPatient;
        private TabPage tabPersonal;
        private TabPage tabAddress;
        private TabPage tabOther;
        private ComboBox comboGroup;
        private TextBox txtFirst;
        private TextBox txtLast;
        private TextBox txtPhys;
        private TextBox textOther;
        private TextBox txtMed;
        private TextBox txtAddress;
        private TextBox txtEmail;
        private TextBox txtFax;
        private TextBox txtPhone2;
        private TextBox txtPhone1;
        private Label lblSex;
        private Label lblBirth;
        private Label lblID;
        private Label lblLast;
        private Label lblFirst;
        private Label lblWeight;
        private Label lblPhys;
        private Label lblGroup;
        private Label lblAddress;
        private Label lblEmail;
        private Label lblFax;
        private Label lblPhone2;
        private Label lblPhone1;
        private Label lblOther;
        private Label lblMed;
        private Label label1;
        private Label label2;
        private Label lblOrder;
        private TextBox textOrder;
        private Panel panelReview;
        private Panel panelNewTest;
        private Button btnProceed;
        private Button btnChange;
        private Label textTypeNew;
        private PictureBox pictureBoxTypeNew;
        private Button btnReview;
        private Label lblType;
        private Label txtTypeReview;
        private Label txtDate;
        private Label lblDate;
        private PictureBox pictureBoxTypeReview;
        private ContextMenuStrip contextMenuTest;
        private ToolStripMenuItem restToolStripMenuItem;
        private ToolStripMenuItem stressToolStripMenuItem;
        private ToolStripMenuItem holterToolStripMenuItem;
        private ToolStripMenuItem nBPNGToolStripMenuItem;
        private ToolStripMenuItem spirometryToolStripMenuItem;
        private TextBox txtMessage;
        private Panel panelTestType;
        private Button btnCancel;
        private TextBox txtMessageReview;
        private Panel panelTestTypeReview;
        private Button btnCancelReview;
        private TextBox txtIndications;
        private Label lblIndications;
        private TextBox txtMRN;
        private Label lblMRN;
        private Panel panelDet;
        private Label lblAge;
        private CFDateTimePicker dateBirth;
        private TextBox txtAge;
        private Panel panelSex;
        private RadioButton rbUndefined;
        private RadioButton rbM;
        private RadioButton rbF;
        private Panel panelDet2;
        private Label lblHeight;
        private Panel panelAction;
        private Button btnExternal;
        private Button btnSend;
        private Button btnClose;
        private Button btnEdit;
        private Button btnOK;
        private Panel panelBtns;
        private Button btnDownload;
        private Button btnPrepare;
        private Button btnWorkListSearch;
        private Panel panelButtons;
        private Panel panelTests;
        private NumericUpDown txtWeight;
        private NumericTextBox txtHeight;
        private Panel panelBP;
        private Panel panelSyst;
        private Label lblMaxlBPNight;
        private Label lblMaxBPDay;
        private Panel panelABPM;
        private ComboBox comboNSys;
        private ComboBox comboSys;
        private Label lblDiast;
        private Label lblSyst;
        private Panel panelDia;
        private Label labelDiast;
        private ComboBox comboNDiastolic;
        private ComboBox comboDiastolic;
        private Panel panelSlesh;
        private Label label4;
        private Label label3;
        private Panel panelOptionsAll;
        private Panel panelDeviceOptions;
        private ComboBox cbIntervals;
        private ComboBox cbMaxBP;
        private Label lbMaxPressure;
        private Panel panelOptions;
        private CheckBox checkTime;
        private CheckBox checkAlerts;
        private CheckBox checkManual;
        private CheckBox checkDisplay;
        private Button btnPeriod;
        private Panel panelDeviceBP;
        private Label lblAsleep;
        private Label lblAwake;
        private Label lblPeriod;
        private Panel panelBPMeas;
        private Panel panelInterval;
        private Label lblBPInterval;
        private ComboBox cbAsleepInterval;
        private ComboBox cbAwakeInterval;
        private Panel panelHour;
        private Label lblHour;
        private ComboBox cbAsleep;
        private ComboBox cbAwake;
        private CheckBox chStart5Minutes;
        private Panel panelBottons;
        private Button btCancel;
        private Button btnSendToDevice;
        private Panel panelOrder;
        private ProgressBar progressBPDevice;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private Panel panelSpesialPeriod;
        private Panel panelButs;
        private Panel panelEnd;
        private Label lblEnd;
        private Panel panelInterv;
        private Label lblInterval;
        private Panel panelStart;
        private Label lblStart;
        private Panel panelAllSpecial;
        private Panel panelSerial;
        private Label lblNum;
        private Panel panelOptions1;
        private CheckBox chRetry;
        private CheckBox chEvent;
        private CheckBox checkDayNight;
        private Label lblIntervals;
        private AutoCompleteTextControl txt_ID;
        private ToolStripMenuItem nBPOneToolStripMenuItem;
        private ToolStripMenuItem oscar2ToolStripMenuItem;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PatientDet(Fileformat fFormat, short param)
        {
            bsU = new BindingSource();
            string sqlForTest= "";
            try
            {
                m_fFormat = fFormat;
                m_idchanged = false;
                m_param = param;
                InitializeComponent();

                // Both calls fill controls created by InitializeComponent, so they must run after
                // it.
                initTextsFromResource();
                initCombo();

                // Не заполнена ни одна запись
                btnOK.Enabled = false;

                // m_pat is only set from a non-null format. When it stays null, the else branch
                // below opens the form for plain patient entry.
                if (fFormat != null) m_pat = fFormat.Patient;

                // The picker follows the short date pattern of the current culture.
                dateBirth.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateBirth.MinDate = Common.DEFAULTDATETIME;
                // This keeps the birth date between the default date and today.
                dateBirth.MaxDate = DateTime.Now;
                dateBirth.SetVisible(true);

                txtWeight.Text = "";
                txtHeight.Text = "";

                if (m_pat != null)
                {
                    var dataBaseClass = new DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                    sqlForTest = dataBaseClass.getSQLForTest(m_pat.ID);
                    dataBaseClass.searchTests(sqlForTest);

                    initPatient();

                    // A FileType of -1 means patient editing with no test yet. Any other type
                    // under GDT mode goes to the new-test or review panels instead.
                    if (m_fFormat.FileType == -1)
                    {
                        textOrder.Text = fFormat.Order;
                        txtPhys.Text = fFormat.RefPhys;

                        rbF.Enabled = false;
                        rbM.Enabled = false;
                        rbUndefined.Enabled = false;

                        // Only the year is compared. A birth year equal to the default date's year
                        // counts as not set, and the picker stays locked.
                        if (m_pat.BirthDate.Year == Common.DEFAULTDATETIME.Year) dateBirth.Enabled = false;

                        m_complex = new Popup(m_complexPopup = new ComplexPopup());
                        m_complex.Resizable = true;
                        // param 1 sends the patient with the personal tab only. param 2 and 3 add
                        // the blood pressure limits and device settings.
                        if (param == 1)
                        {
                            tabPatient.TabPages.Remove(tabAddress);
                            tabPatient.TabPages.Remove(tabOther);

                            btnEdit.Visible = false;
                            btnOK.Visible = false;
                            // The group can be chosen here only when none is set yet.
                            if (comboGroup.Text.Equals(""))
                                comboGroup.Enabled = true;
                            lblPhys.Visible = false;
                            btnSend.Visible = true;
                            btnExternal.Visible = false;
                            dateBirth.Enabled = false;
                            rbF.Enabled = false;
                            rbM.Enabled = false;
                            rbUndefined.Enabled = false;
                            // A zero increment keeps the spin buttons from changing weight and
                            // height, which are shown here but not edited.
                            txtWeight.Increment = 0;
                            txtHeight.Increment = 0;
                        }
                        else if(param == 2 || param == 3) {
                            panelBP.Visible = true;
                            lblMaxBPDay.Visible = true;
                            lblMaxlBPNight.Visible = true;
                            panelABPM.Visible = true;
                            // These row lists are only created for param 2 or 3, so they stay null
                            // in every other mode.
                            comboStart = new List<ComboBox>();
                            comboInterval = new List<ComboBox>();
                            comboEnd = new List<ComboBox>();
                            butDelete = new List<Button>();

                            btnEdit.Visible = false;
                            btnOK.Visible = true;
                            btnSend.Visible = true;
                            btnExternal.Visible = false;

                            progressBPDevice.Minimum = 0;
                            progressBPDevice.Maximum = 43;

                            // These default day and night limits apply unless the stored settings
                            // below override them.
                            comboSys.Text = "140";
                            comboDiastolic.Text = "90";
                            comboNSys.Text = "130";
                            comboNDiastolic.Text = "80";

                            if (!Program.m_LimitSysDiaDay.Equals(""))
                            {
                                // The setting has the form "systolic/diastolic". For example,
                                // "135/85" splits into {"135", "85"}. An empty part keeps the
                                // default set above.
                                var strs = Program.m_LimitSysDiaDay.Split('/');
                                if (!strs[0].Equals(""))
                                    comboSys.Text = strs[0];
                                if (!strs[1].Equals(""))
                                    comboDiastolic.Text = strs[1];
                            }

                            if (!Program.m_LimitSysDiaNight.Equals(""))
                            {
                                // The night limits use the same "systolic/diastolic" form as the
                                // day limits.
                                var strs = Program.m_LimitSysDiaNight.Split('/');
                                if (!strs[0].Equals(""))
                                    comboNSys.Text = strs[0];
                                if (!strs[1].Equals(""))
                                    comboNDiastolic.Text = strs[1];
                            }
                            // The spin buttons are frozen here as in param 1, before the device
                            // settings are loaded.
                            txtWeight.Increment = 0;
                            txtHeight.Increment = 0;
                            initBPSettings();
                        }

                        // The order field and work-list search are shown only when m_paramDB is 1.
                        if ((param == 1 || param == 2 || param == 3) && Program.m_paramDB == 1)
                        {
                            // The order stays editable only when no order was given.
                            if (textOrder.Text.Equals(""))
                            {
                                textOrder.ReadOnly = false;
                            }

                            btnWorkListSearch.Visible = true;
                            lblOrder.Visible= true;
                            panelOrder.Visible = true;
                            // An order that came with the format disables the work-list search.
                            if (!fFormat.Order.Equals(""))
                                btnWorkListSearch.Enabled = false;
                        }
                    }
                    else if(Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1)
                    {
                        // A test date whose year differs from the default date's year means an
                        // existing test, which opens for review. Otherwise a new test is started.
                        if(fFormat.TestDateTime.Year != Common.DEFAULTDATETIME.Year)
                            initReviewTest();
                        else
                            initNewTest();
                        // In GDT mode only the personal tab stays.
                        tabPatient.TabPages.Remove(tabAddress);
                        tabPatient.TabPages.Remove(tabOther);
                    }
                }
                else
                {
                    // Если не заполнен формат, то работать как будто с рабочей станции
                    enableFields(false);
                    btnEdit.Visible = false;
                }


                initControlLocation();

                // The current size is copied into both limits only after initControlLocation has
                // laid out the controls, so the form keeps the size that layout produced and the
                // user cannot resize it.
                MinimumSize = new Size(Size.Width, Size.Height);
                MaximumSize = new Size(Size.Width, Size.Height);
                // This is set last, once construction has run.
                m_firsttime = true;
                // Without the import file, the external import button stays disabled.
                if(!File.Exists(Program.m_importFile))
                    btnExternal.Enabled = false;
            }
            catch (Exception e)
            {
                // Any failure during construction is only shown to the user. The form still opens,
                // with only the steps before the failure applied.
                MessageBox.Show(e.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void visibleButtons(bool flag)
        {
            try
            {
                btnWorkListSearch.Visible = flag;
                btnExternal.Visible = flag;
                btnSend.Visible = flag;
                btnOK.Visible = flag;
                btnEdit.Visible = flag;
                btnClose.Visible = flag;
                rbF.Enabled = flag;
                rbM.Enabled = flag;
                rbUndefined.Enabled = flag;
                lblGroup.Visible = flag;
                comboGroup.Visible = flag;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initButtonsState(int testType)
        {
            try
            {
                btnPrepare.Visible = false;
                btnDownload.Visible = false;
                panelTests.Visible = true;
                // This focus holds for all types except the cases below, which replace it.
                ActiveControl = panelTests;
                switch (testType)
                {
                    case 6:
                    case 31:
                    case 28: //добавил дневник АД
                    {
                        btnPrepare.Visible = true;
                        btnDownload.Visible = true;
                        panelTests.Visible = false;
                        ActiveControl = btnPrepare;

                        break;
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initNewTest()
        {
            try
            {
                visibleButtons(false);

                initImage(ref pictureBoxTypeNew, m_fFormat.FileType);
                // Runs after initImage, so a missing image resource stops the method before the
                // buttons change.
                initButtonsState(m_fFormat.FileType);
                textTypeNew.Text = Program.getTestTypeFromResources(Common.getStringType(m_fFormat.FileType));
                Text = Program.m_FormResources.GetString("resNewTest");

                // The panel takes tab focus in place of the patient tabs.
                panelNewTest.Visible = true;
                panelNewTest.TabStop = true;
                tabPatient.TabStop = false;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initImage(ref PictureBox picBox, int fileType)
        {
            try
            {
                Assembly thisExe;
                Image img;
                // The name must match the manifest name of the embedded image exactly.
                // GetManifestResourceStream returns null for a name it does not find, which is
                // handled just below.
                var resourceName = Application.ProductName + ".Resources." + Common.getImageNameProperties(fileType);
                thisExe = Assembly.GetAssembly(GetType());
                var file = thisExe.GetManifestResourceStream(resourceName);

                if (file == null)
                {
                    throw new Exception(Program.m_FormResources.GetString("resResourceError"));
                }
                // GDI+ reads an image from its stream on demand, so the resource stream is left
                // open for as long as picBox shows the image.
                img = Image.FromStream(file);
                picBox.Image = img;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initReviewTest()
        {
            try
            {
                visibleButtons(false);

                initImage(ref pictureBoxTypeReview, m_fFormat.FileType);
                txtTypeReview.Text = Program.getTestTypeFromResources(Common.getStringType(m_fFormat.FileType));
                // The resource string receives the test date as its first format argument.
                txtDate.Text = string.Format(Program.m_FormResources.GetString("resTestDate"), m_fFormat.TestDateTime);
                Text = Program.m_FormResources.GetString("resViewTest");

                panelReview.Visible = true;
                panelReview.TabStop = true;
                btnReview.TabStop = true;
                tabPatient.TabStop = false;
                ActiveControl = btnReview;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
