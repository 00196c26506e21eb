using ECGFormats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using VistaButtonTest;
using ZedGraph;
using EvdaTix;
using PopupControl;
using EMSApplication.Reports;
using EMSApplication.HelpClasses;  
using Label = System.Windows.Forms.Label;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form, Interface
    {
        private Form m_f;
        private int m_width;
        private FileFormatBP m_file;
        private Test m_test;
        private List<PolyObj> integratePeaksAreas = new List<PolyObj>();
        private Popup m_complex;
        public Popup m_complex_cust_reports;
        private ComplexPopup m_complexPopup;

        private EMSApplication.Reports.ABPMRecord m_ABPMrec;

        ZedGraphControl currentGraphControl;
        private int m_count_good_meas;
        private int m_count_good_meas_asleep;
        private int m_count_good_meas_awake;
        private int m_count_meas_asleep;
        private int m_count_meas_awake;
        private ushort m_max_sys_all;
        private ushort m_max_dia_all;
        private ushort m_max_sys_asleep;
        private ushort m_max_dia_asleep;
        private ushort m_max_sys_awake;
        private ushort m_max_dia_awake;
        private ushort m_min_sys_all;
        private ushort m_min_dia_all;
        private ushort m_min_sys_asleep;
        private ushort m_min_dia_asleep;
        private ushort m_min_sys_awake;
        private ushort m_min_dia_awake;
        private int m_meas_count;

        Color m_color_red;
        Color m_color_grid;
        Color m_color_night_time;
        Color m_color_green;
        Color m_color_bp_profile;
        Color m_color_bp_profile_line;
        Color m_color_bp_bar_line;
        Color m_color_limit_line;


        private ABPMGraph m_graph;

        public bool m_editingFlag;

        private LineObj m_line;
        private MeasPoint m_begin;
        private MeasPoint m_end;
        private MeasPoint m_end_real;

        private List<BPObject> BPList = new List<BPObject>();
        //list to record all medications
        public ICollection<Medication> m_MedList;
        //list to record all medical history
        public ICollection<MedicalHistory> m_MedHistList;

        private bool m_firstTimeFlag;

        private DateTime m_date_time_awake;
        private DateTime m_date_time_asleep;

        public const ushort NORMAL_SYS_DAY = 135;
        public const ushort NORMAL_DIA_DAY = 85;
        public const ushort NORMAL_SYS_NIGHT = 120;
        public const ushort NORMAL_DIA_NIGHT = 75;
        public const ushort NORMAL_SYS_TOTAL = 130;
        public const ushort NORMAL_DIA_TOTAL = 80;

        public const ushort ACCEPTABLE_SYS_DAY = 138;
        public const ushort ACCEPTABLE_DIA_DAY = 88;
        public const ushort ACCEPTABLE_SYS_NIGHT = 125;
        public const ushort ACCEPTABLE_DIA_NIGHT = 78;
        public const ushort ACCEPTABLE_SYS_TOTAL = 133;
        public const ushort ACCEPTABLE_DIA_TOTAL = 82;

        public const ushort HIGH_SYS_DAY = 140;
        public const ushort HIGH_DIA_DAY = 90;
        public const ushort HIGH_SYS_NIGHT = 127;
        public const ushort HIGH_DIA_NIGHT = 80;
        public const ushort HIGH_SYS_TOTAL = 135;
        public const ushort HIGH_DIA_TOTAL = 85;

        /// <summary>
        /// Shared by all instances. It starts as the primary screen's working area and is replaced
        /// on every resize.
        /// </summary>
        private static Size f_size = Screen.PrimaryScreen.WorkingArea.Size;

        private IContainer components;
        private Splitter splitterMain;
        private SplitContainer splitContainerMeas;
        private Panel panelComments;
        private Panel panelSummary;
        private Panel panelSettings;
        private MultiEditDataGridView multiEditDataGridViewTable;
        private Panel panelPatDetails;
        private Panel panelPat;
        private TextBox lblPatDetNames;
        private TextBox lblPatDet;
        private VistaButton btnCancel;
        private VistaButton btnSave;
        private Label lblComments;
        private TextBox textComments;
        private Panel panelMeas;
        private ImageList ilToolbar;
        private Panel panelDevice;
        private Panel panelDeviceDetails;
        private TextBox lbsernumber;
        private TextBox lbdevval;
        private Label lbserial;
        private Label lbdev;
        private PictureBox pictureDevice;
        private Label lbAsleep;
        private Label lbAwake;
        private Panel panelPat1;
        private Label lblTest;
        private TextBox txtTestDate;
        private TextBox txtAge;
        private TextBox txtOrder;
        private Label lbOrder;
        private Label lbAge;
        private Label lbBirth;
        private TextBox txtBirth;
        private TextBox txtGender;
        private Label lbSex;
        private TextBox txtLast;
        private Label lblLast;
        private TextBox txtID;
        private Label lbID;
        private TextBox txtMRN;
        private Label lblMRN;
        private TextBox txtHeight;
        private Label lblHeight;
        private TextBox txtWeght;
        private Label lblWeight;
        private Panel panelTest;
        private TextBox textTestNames;
        private TextBox textTest;
        private VistaButton btnExit;
        private VistaButton btBack;
        private Panel panelAll;
        public ToolBar toolABPM;
        private ToolBarButton toolBarPrint;
        private ToolBarButton toolBarExport;
        private ToolBarButton toolBarReport;
        private TextBox textFirst;
        private Label lblFirst;
        private Panel panelPict;
        private StatusStrip statusCount;
        private ToolStripStatusLabel toolStripStatusLabel;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colTestDate;
        private DataGridViewTextBoxColumn colSys;
        private DataGridViewTextBoxColumn colMAP;
        private DataGridViewTextBoxColumn colDiast;
        private DataGridViewTextBoxColumn colHR;
        private DataGridViewTextBoxColumn colEC;
        private DataGridViewTextBoxColumn colRemarks;
        private TabControl tabControlABPM;
        private TabPage tabPageGraph;
        private ZedGraphControl zg1;
        private TabPage tabPageAASI;
        private Panel panelLegend;
        private TextBox textLegend;
        private DrawPanelLegend panelLegendDraw;
        private ZedGraphControl zg2;
        private TabPage tabProfile;
        private ZedGraphControl zg3;
        private TabPage tabBar;
        private ZedGraphControl zg4;
        private TabPage tabPie;
        private ZedGraphControl zg5;
        private TabControl tabControlAll;
        private TabPage tabBP;
        private TabPage tabPInfo;
        private SplitContainer splitContainerInfo;
        private Panel panelButtons;
        private VistaButton btnAdd;
        private VistaButton btnUpdate;
        private VistaButton btnDelete;
        private DataGridView dataGridHistory;
        private Panel panelButMed;
        private VistaButton btnAddMed;
        private VistaButton btnEditMed;
        private VistaButton btnDeleteMed;
        private DataGridView dataGridMedication;
        private Label lbHist;
        private Label lbMed;
        private Panel panelMedHist;
        private Panel panelMedication;
        private Panel panelMedHistory;
        private Panel panelMedAll;
        private ToolBarButton toolBarPDF;
        public ToolBarButton toolBarCustReports;
        private Button btnChange;
        private Panel panelBP;
        private Label lblMeasAs;
        private TextBox lblResAs;
        private Label lblMeasAw;
        private TextBox lblResAw;
        private Panel panelLabels;
        private Label lbAsleepTime;
        private Label lbAwakeTime;
        private Label lblAsleep;
        private Label lblAwake;
        private ComboBox cbAsleep;
        private Button btnChTime;
        private Panel panelButs;
        private Label lblDay;
        private GroupBox groupAverage;
        private Panel panelAverage;
        private Label lblMeas2;
        private TextBox textTotal;
        private Label lblMeas1;
        private Label lblMeas;
        private TextBox textNight;
        private TextBox textDay;
        private Panel panelLbls;
        private Label lblTotal;
        private Label lblNight;
        private ComboBox cbAwake;
        private ToolBarButton toolBarSend;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colFrom;
        private DataGridViewTextBoxColumn colTo;
        private DataGridViewTextBoxColumn colDisease;
        private DataGridViewTextBoxColumn colNotes;
        private DataGridViewTextBoxColumn colMedID;
        private DataGridViewTextBoxColumn colMedFrom;
        private DataGridViewTextBoxColumn colMedTo;
        private DataGridViewTextBoxColumn colTrade;
        private DataGridViewTextBoxColumn colAgent;
        private DataGridViewTextBoxColumn colDosage;
        private DataGridViewTextBoxColumn colMedNotes;
        private ToolBarButton toolBarRepSave;

        /// <summary>
        /// Builds the review form for one test. f is the window to return to, and width is the main
        /// splitter width that viewForm restores. When a step throws, the message is shown and
        /// logged; the later steps are skipped, but the form is still created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ABPMReviewForm(Form f, Test t, FileFormatBP file, int width)
        {
            try
            {
                m_firstTimeFlag = true;
                m_editingFlag = false;
                // Controls must exist before the handlers below are attached and before any texts
                // are set.
                InitializeComponent();
                initTextsFromResource();
                m_count_good_meas = 0;
                m_count_good_meas_asleep = 0;
                m_count_good_meas_awake = 0;
                m_f = f;
                m_file = file;
                m_test = t;
                SizeChanged += ABPMReviewForm_SizeChanged;
                FormClosed += ABPMReviewForm_FormClosed;
                Load += ABPMReviewForm_Load;
                Shown += ABPMReviewForm_Shown;
                tabPageGraph.Enter += TabPageGraph_Enter;
                tabPageAASI.Enter += TabPageAASI_Enter;
                tabProfile.Enter += TabProfile_Enter;
                tabBar.Enter += TabBar_Enter;
                multiEditDataGridViewTable.CellClick += MultiEditDataGridViewTable_CellClick;
                splitContainerMeas.SplitterMoved += SplitContainerMeas_SplitterMoved;
                splitContainerInfo.SplitterMoved += SplitContainerInfo_SplitterMoved;
                zg1.MouseClick += Zg1_MouseClick;
                zg3.MouseClick += Zg3_MouseClick;
                zg4.MouseClick += Zg4_MouseClick;
                tabPInfo.Enter += TabPInfo_Enter;
                lblResAs.LostFocus += LblResAs_LostFocus;
                lblResAs.KeyPress += LblResAs_KeyPress;
                lblResAw.KeyPress += LblResAw_KeyPress;
                textDay.KeyPress += TextDay_KeyPress;
                textNight.KeyPress += TextNight_KeyPress;
                lblResAw.LostFocus += LblResAw_LostFocus;
                textDay.LostFocus += TextDay_LostFocus;
                textNight.LostFocus += TextNight_LostFocus;

                // The toolbar images come from an embedded bitmap named after the product, cut
                // into 32x32 images.
                ilToolbar = Program.LoadImageListStream(GetType(), Application.ProductName + ".toolABPM.bmp", new Size(32, 32), true, new Point(0, 0));
                toolABPM.ImageList = ilToolbar;

                m_width = width;

                initPatientData();

                //if there is no values, set default 140/90
                if (m_file.Patient.BPSysDay == 0)
                    m_file.Patient.BPSysDay = 140;
                // A zero limit counts as unset. Defaults are 140/90 for day and 120/80 for night.
                if (m_file.Patient.BPDiaDay == 0)
                    m_file.Patient.BPDiaDay = 90;
                //if there is no values, set default 120/80
                if (m_file.Patient.BPSysNight == 0)
                    m_file.Patient.BPSysNight = 120;
                if (m_file.Patient.BPDiaNight == 0)
                    m_file.Patient.BPDiaNight = 80;

                if (m_file.Patient.BPSysDay > 0 && m_file.Patient.BPDiaDay > 0)
                    lblResAw.Text = m_file.Patient.BPSysDay.ToString() + @"/" + m_file.Patient.BPDiaDay.ToString();
                if (m_file.Patient.BPSysNight > 0 && m_file.Patient.BPDiaNight > 0)
                    lblResAs.Text = m_file.Patient.BPSysNight.ToString() + @"/" + m_file.Patient.BPDiaNight.ToString();

                // Awake and asleep
                m_ABPMrec = new EMSApplication.Reports.ABPMRecord();
                lbAwake.Text = m_ABPMrec.getAwakePeriod(file.AwakeTime, file.AsleepTime, false);
                lbAsleep.Text = m_ABPMrec.getAsleepPeriod(file.AwakeTime, file.AsleepTime,false);

                // Device and serial number
                lbdevval.Text = file.DevString.TrimEnd();
                lbsernumber.Text = file.RecorderSerialNumber.TrimEnd();

                panelLegendDraw = new DrawPanelLegend(textLegend.Location.Y);

                m_color_red = Color.FromArgb(207, 10, 44);
                m_color_grid = Color.FromArgb(139, 160, 185);
                m_color_night_time = Color.FromArgb(191, 212, 237);
                m_color_green = Color.FromArgb(130, 188, 0);
                m_color_bp_profile = Color.FromArgb(255, 74, 145, 198);
                m_color_bp_profile_line = Color.FromArgb(255, 34, 82, 124);
                m_color_bp_bar_line = Color.FromArgb(255, 37, 93, 140);
                m_color_limit_line = Color.FromArgb(255, 25, 63, 95);

                // The graph is built after the defaults above, so it never gets a zero limit.
                m_graph = new ABPMGraph(
                    m_file.Patient.BPSysDay,
                    m_file.Patient.BPSysNight,
                    m_file.Patient.BPDiaDay,
                    m_file.Patient.BPDiaNight,
                    m_file.AwakeTime,
                    m_file.AsleepTime);
                m_graph.m_BPlist = m_file.BPlist;
                m_graph.CreateGraphABPM(zg1);

                initTimeParams();
                //set graph date and time params
                initDateTime();

                initMeasCount();

                initControlLocation();

                initErrorDescription();

                initializeGridControl();

                //after form is loaded, we can hide previous form
                if (m_f != null)
                {
                    m_f.Hide();
                }

                // setting Hospital doctor name or analyzing technician name
                if (!file.HospDoctor.Equals(Program.m_name) && Program.m_type.ToUpper().Equals("DOCTOR"))
                    file.HospDoctor = Program.m_name;
                else if (Program.m_type.ToUpper().Equals("EDITOR"))
                    file.AnalyzingTechnician = Program.m_name;


                file.TestDuration = t.TestDuration;

                //instanitate the two lists used in medication and medical history tabs
                m_MedList = new List<Medication>();
                // The new empty lists are replaced at once by the file's own lists.
                m_MedHistList = new List<MedicalHistory>();
                m_MedList = m_file.m_MedList;
                m_MedHistList = m_file.m_MedHistList;

                insertMedications();
                insertMedHistList();


                initBPList();
                initBPMeasStatus();
                
                CreateGraphAASI(zg2);

                CreateGraphProfile(zg3);

                CreateGraphBar(zg4);
                CreatePieBar(zg5);

                currentGraphControl = zg1;

                // m_firstTimeFlag stays true for the whole first build of all graphs.
                m_firstTimeFlag = false;


                // The popup has to exist before initCustReports, which reads check boxes from
                // m_complexPopup.panelReports.
                m_complex_cust_reports = new Popup(m_complexPopup = new ComplexPopup(true, this));
                
                initCustReports();

                initAvrBP();
                initTotalAvrBP();
                initCountMeas();

                // Device logo
                try
                {
                    string pictStr = "";
                    Image img;
                    Assembly asembly = Assembly.GetAssembly(this.GetType());

                    // The logo is chosen by a case-insensitive search of the device string, and
                    // ENTERPRISE is tested first. Other devices get no picture.
                    if (file.DevString.ToUpper().Contains("ENTERPRISE"))
                    {
                        pictStr = Application.ProductName + ".DeviceLogoEnterprise.png";
                    }
                    else if (file.DevString.ToUpper().Contains("X200-8"))
                    {
                        pictStr = Application.ProductName + ".DeviceLogoX200_8.png";
                    }
                    // This is the last step, so a missing logo resource only costs the logo; the
                    // outer handler reports it.
                    if (!pictStr.Equals(""))
                    {
                        Stream stream = asembly.GetManifestResourceStream(pictStr);
                        if (stream == null)
                        {
                            throw new Exception(Program.m_FormResources.GetString("Exc_Reported_file_picture"));
                        }
                        img = Image.FromStream(stream);
                        pictureDevice.Image = img;
                    }

                }
                catch (Exception f_excep)
                {
                    throw f_excep;
                }
            }
            catch (Exception f_ex)
            {
                MessageBox.Show(f_ex.Message);
                AppLogger.Instance.Error(f_ex.Message);
            }
        }
        
        /// <summary>
        /// Places the awake and asleep changes on the recording's time axis. It does nothing while
        /// m_end is null, and it also needs m_begin and m_end_real.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initDateTime()
        {
            try
            {
                if (m_end != null)
                {
                    TimeSpan ts1 = new TimeSpan(1, 0, 0, 0);
                    DateTime beg_time = m_begin.MeasDateTime;

                    int minutes;
                    // The end minute is rounded up to the next ten and capped at 59. 14:37 gives
                    // 14:40, while 14:50 and 14:55 both give 14:59.
                    minutes = (m_end.MeasDateTime.Minute / 10) * 10 + 10;
                    if (minutes >= 60)
                        minutes = 59;

                    DateTime end_time = new DateTime(
                        m_end.MeasDateTime.Year,
                        m_end.MeasDateTime.Month,
                        m_end.MeasDateTime.Day,
                        m_end.MeasDateTime.Hour,
                        minutes, 0);

                    // The awake time goes on the start date, or on the next day if that falls
                    // before the start. With a 09:12 start, 07:00 becomes 07:00 the next day.
                    m_date_time_awake = new DateTime(
                        beg_time.Year,
                        beg_time.Month,
                        beg_time.Day,
                        m_file.AwakeTime.Hours,
                        m_file.AwakeTime.Minutes, 0);
                    if (m_date_time_awake < beg_time)
                        m_date_time_awake = m_date_time_awake.Add(ts1);
                    // An awake time after the last real measurement falls back to the start time.
                    if (m_date_time_awake > m_end_real.MeasDateTime)
                        m_date_time_awake = beg_time;

                    m_date_time_asleep = new DateTime(
                        beg_time.Year,
                        beg_time.Month,
                        beg_time.Day,
                        m_file.AsleepTime.Hours,
                        m_file.AsleepTime.Minutes, 0);
                    // An asleep time equal to the start also moves to the next day. One after
                    // m_end is clamped to the rounded end time.
                    if (m_date_time_asleep <= beg_time)
                        m_date_time_asleep = m_date_time_asleep.Add(ts1);
                    if (m_date_time_asleep > m_end.MeasDateTime)
                        m_date_time_asleep = end_time;
                }

            }
            catch (Exception f_ex)
            {
                throw f_ex;
            }
        }

        /// <summary>
        /// Leaving a day or night box recalculates the total average from both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextNight_LostFocus(object sender, EventArgs e)
        {
            initTotalAvrBP();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextDay_LostFocus(object sender, EventArgs e)
        {
            initTotalAvrBP();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextNight_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkChars(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkChars(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LblResAw_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkChars(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LblResAs_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkChars(e);
        }

        /// <summary>
        /// Lets through only digits, '/', '.' and backspace (char 8); every other key is swallowed
        /// by Handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkChars(KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
                char chNextPress = e.KeyChar;
                string str = chNextPress.ToString();
                switch (str)
                {
                    case "0":
                        e.Handled = false;
                        break;
                    case "1":
                        e.Handled = false;
                        break;
                    case "2":
                        e.Handled = false;
                        break;
                    case "3":
                        e.Handled = false;
                        break;
                    case "4":
                        e.Handled = false;
                        break;
                    case "5":
                        e.Handled = false;
                        break;
                    case "6":
                        e.Handled = false;
                        break;
                    case "7":
                        e.Handled = false;
                        break;
                    case "8":
                        e.Handled = false;
                        break;
                    case "9":
                        e.Handled = false;
                        break;
                    case "/":
                        e.Handled = false;
                        break;
                }
                if (e.KeyChar == '.' || e.KeyChar == 8)
                    e.Handled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Called by the grid after a click or edit. Column 0 toggles a measurement's Tag, a row
        /// with no column stores the remarks, and any row moves the marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateData(int currentRow, int currentCol)
        {
            string strComment = "";
            int lastRow = 0;

            try
            {
                if (currentRow >= 0 && currentCol == -1)  // No column selected
                {
                    // EditedFormattedValue also picks up text still being edited in the cell.
                    strComment = multiEditDataGridViewTable.Rows[currentRow].Cells[colRemarks.Name].EditedFormattedValue.ToString();
                    m_file.BPlist[currentRow].Comment = strComment;
                    m_editingFlag = true;
                }
                else if (currentCol != -1 && currentCol == 0 && currentRow >= 0)
                {
                    m_file.BPlist[currentRow].Tag = !m_file.BPlist[currentRow].Tag;
                    // The scroll position is taken before the grid is rebuilt and restored
                    // afterwards, so the table does not jump.
                    lastRow = multiEditDataGridViewTable.FirstDisplayedScrollingRowIndex;
                    // Toggling Tag changes what every view is built from, so the time parameters,
                    // grid, all five graphs and the counts are all rebuilt.
                    initTimeParams();
                    initializeGridData();
                    m_graph.CreateGraphABPM(zg1);
                    CreateGraphProfile(zg3);
                    CreateGraphBar(zg4);
                    CreateGraphAASI(zg2);
                    CreatePieBar(zg5);

                    scrollGrid(lastRow);
                    initCountMeas();
                    m_editingFlag = true;
                }

                if (currentRow >= 0)
                {
                    initMarkerData(currentRow);
                }


            }
            catch (Exception f_ex)
            {
                MessageBox.Show(f_ex.Message);
                AppLogger.Instance.Error(f_ex.Message);
            }
        }

        /// <summary>
        /// Empty because Interface requires it; viewForm calls it on the form being returned to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initForm()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ABPMReviewForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Fixes the maximum at the first shown size. From then on, SizeChanged lays out to
                // this size instead of the current one. Failures are ignored.
                MaximumSize = Size;
            }
            catch { }
        }

        /// <summary>
        /// Focuses the chart on the entered tab so it receives input, and records it as the current
        /// graph.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TabBar_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = zg4;
                currentGraphControl = zg4;
            }
            catch (Exception f_ex)
            {
                MessageBox.Show(f_ex.Message);
                AppLogger.Instance.Error(f_ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TabPageGraph_Enter(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = zg1;
                currentGraphControl = zg1;
            }
            catch (Exception f_ex)
            {
                MessageBox.Show(f_ex.Message);
            }
        }
    }
}
