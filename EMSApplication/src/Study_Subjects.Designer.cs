using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EvdaTix;
using ServiceBrokerListener.Domain;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>
    /// The main part of the study subjects form (CRO panel): its constants, fields, constructor and
    /// controls. The studies of the site are listed at the top, the subjects of the chosen study below
    /// with the details, planned tests, questionnaire, prerequisites, remarks and attachments of the
    /// chosen subject.
    /// </summary>
    public partial class Study_Subjects : Form
    {
        /// <summary>Number of the subject's fields (m_SubjectFields) and the index of two of them.</summary>
        public const int FIELDNUMBER = 12;
        private const int VISITNUMBER = 10;
        private const int SEQUENCE = 11;
        /// <summary>The setup file of the NR recorder and the record of the ECG logger on their cards.</summary>
        private const string CONFIG_RECORD = ECGFormats.Config.CNFFileName;
        private const string BIN_RECORD = "LOGGER.BIN";

        private enum Gender { FEMALE = 0, MALE = 1, UNDEF = 2 }
        private enum gridEditDetails { STUDY_NUM = 0, STUDY_NAME = 1, STUDY_PROGRESS = 11, STUDY_SUMMARY = 15 }
        private enum SubjectFields { VISITNUMBER = Study_Subjects.VISITNUMBER }
        private enum AddEditFlag { None = 0, Add = 1, Edit = 2 }

        private System.ComponentModel.IContainer components = null;
        private CFDateTimePicker dateBirth;
        private TextBox txt_ID;
        private DataGridView dataGridPrerequisites;
        private DataGridView dataGridStudies;
        private ObjectListView objectListPlanTest;
        private ComboBox comboRace;
        private uint m_CurStID;
        private TextBox txtLast;
        private TextBox txtRandomization;
        private TextBox txtInitials;
        private TextBox txtFirst;
        private TextBox textSequence;
        private byte m_AddEditFlag;
        private TextBox txtVisitNum;
        private TextBox txtHeight;
        private TextBox txtWeight;
        private TextBox txtAge;
        private SplitContainer splitContainerCenter_Subjects;
        private SplitContainer splitContainerTests;
        private bool[] m_SubjectFields = new bool[FIELDNUMBER];
        private ObjectListView objectListAttachment;
        private ObjectListView m_listViewSubjects;
        private uint m_SiteID;
        private bool m_firstTime;
        private List<Site_Subject> m_Site_Subjects = new List<Site_Subject>();
        private SplitContainer splitContainerDetails;
        private ObjectListView objectListQuesioneer;
        private Panel panelTest;
        private ObjectListView objectListRemarks;
        private string m_selectedSubject = "";
        private List<PlanTest> m_PlanTestList = new List<PlanTest>();
        private TabControl customTabPatDetails;
        private Panel panel1;
        private TextBox textAttachment;
        private List<Property> m_ObjectPrereqList = new List<Property>();
        private Label lblHeight;
        private List<Property> m_ObjectQuesioneerList = new List<Property>();
        private Label lblMandatory_Birth;
        private Label lblAge;
        private ComboBox comboPlan;
        private PercentProgressBar progressBarSubject;
        private Panel panelMeas;
        private List<ObjectDB> m_ObjectRemarksList = new List<ObjectDB>();
        private List<ObjectDB> m_ObjectAttachList = new List<ObjectDB>();
        private TextBox txtStudyName;
        private TextBox txtSiteName;
        private TextBox txtSearchAnything;
        private TextBox txtSearch;
        private TextBox textRemark;
        private TextBox textBoxStSummary;
        private RadioButton rbUndefined;
        private PercentProgressBar progressBarStudy;
        private Panel panelSubject;
        private Panel panelSex;
        private Panel panelHeader;
        private Panel panelBirth;
        private Label lblWeight;
        private Label lblStSummary;
        private Label lblSex;
        private Label lblSequence;
        private Label lblRandomization;
        private Label lblRace;
        private Label lblLast;
        private Label lblInitials;
        private Label lblFirst;
        private Label lblBirth;
        private RadioButton rbF;
        private SqlDependencyEx listener;
        private Label lblVisit;
        private Label lblSite_Summary;
        private Label lblSite;
        private Label lblSideEffects;
        private Label lblSearchSubject;
        private Label lblSearch;
        private Label lblProgress;
        private Label lblOverall;
        private Button btnOK;
        private Button btnImport;
        private ToolBar toolSubject;
        private ToolBarButton toolEditSubject;
        private ToolBarButton toolDeleteSubject;
        private TextBox textSite_Summary;
        private RadioButton rbM;
        private Label lblStudyName;
        private Label lblMandatory_W;
        private Label lblMandatory_Subj;
        private Label lblMandatory_Sex;
        private Label lblMandatory_Seq;
        private Label lblMandatory_Rand;
        private Label lblMandatory_Race;
        private Label lblMandatory_Last;
        private Label lblMandatory_Init;
        private Label lblMandatory_H;
        private Label lblMandatory_First;
        private OLVColumn colVisit;
        private DataGridViewCheckBoxColumn checkButtonConfirmation;
        private Panel panelButtons;
        private int m_SID;
        private Label lblMandatory_Visit;
        private Button btnTest;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolBarButton toolBarDelAttach;
        private ToolBarButton toolBarDel;
        private ToolBarButton toolBarAddAttach;
        private ToolBarButton toolBarAdd;
        private TextBox textSide_Effects;
        private TabPage tabPrerequisites;
        private TabPage tabDetails;
        private Panel panelDet;
        private Panel panelData;
        private VistaButton m_btn;
        private int m_SizeSplitLocation;
        private Label lblID;
        private OLVColumn colUpload;
        private OLVColumn colType;
        private OLVColumn colTestDate;
        private OLVColumn colStart;
        private OLVColumn colStage;
        private OLVColumn colQuestion;
        private OLVColumn colPlan;
        private OLVColumn colOptional;
        private OLVColumn colFile;
        private OLVColumn colEnd;
        private OLVColumn colAnswer;
        private Button btnBrowse;
        private OLVColumn colSubjectID;
        private OLVColumn colSubName;
        private OLVColumn colInitials;
        private OLVColumn colSequence;
        private OLVColumn colRandomization;
        private OLVColumn colSex;
        private OLVColumn colAge;
        private OLVColumn colRace;
        private OLVColumn colSubjectProgress;
        private OLVColumn colWeight;
        private OLVColumn colHeight;
        private OLVColumn colRemark;
        private OLVColumn colRemDate;
        private OLVColumn colAttachment;
        private OLVColumn colAttachDate;

        public Study_Subjects(VistaButton btn)
        {
            m_btn = btn;
            m_firstTime = true;
            InitializeComponent();
            try
            {
                initVisibleFields();
                initRace_Kinds();
                initializeListSubjects();
                initializePlanTest();
                initializeListQuesioneers();
                initializeListRemarks();
                initializeListAttachments();
                initControlLocation();
                init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            m_firstTime = false;
        }

        private void InitializeComponent()
        {
            dateBirth = new CFDateTimePicker();
            txt_ID = new TextBox();
            dataGridPrerequisites = new DataGridView();
            dataGridStudies = new DataGridView();
            objectListPlanTest = new ObjectListView();
            m_listViewSubjects = new ObjectListView();
            comboRace = new ComboBox();
            txtLast = new TextBox();
            txtRandomization = new TextBox();
            txtInitials = new TextBox();
            txtFirst = new TextBox();
            textSequence = new TextBox();
            txtVisitNum = new TextBox();
            txtHeight = new TextBox();
            txtWeight = new TextBox();
            txtAge = new TextBox();
            splitContainerCenter_Subjects = new SplitContainer();
            splitContainerTests = new SplitContainer();
            objectListAttachment = new ObjectListView();
            splitContainerDetails = new SplitContainer();
            objectListQuesioneer = new ObjectListView();
            panelTest = new Panel();
            objectListRemarks = new ObjectListView();
            customTabPatDetails = new TabControl();
            panel1 = new Panel();
            textAttachment = new TextBox();
            lblHeight = new Label();
            lblMandatory_Birth = new Label();
            lblAge = new Label();
            comboPlan = new ComboBox();
            progressBarSubject = new PercentProgressBar();
            panelMeas = new Panel();
            txtStudyName = new TextBox();
            txtSiteName = new TextBox();
            txtSearchAnything = new TextBox();
            txtSearch = new TextBox();
            textRemark = new TextBox();
            textBoxStSummary = new TextBox();
            rbUndefined = new RadioButton();
            progressBarStudy = new PercentProgressBar();
            panelSubject = new Panel();
            panelSex = new Panel();
            panelHeader = new Panel();
            panelBirth = new Panel();
            lblWeight = new Label();
            lblStSummary = new Label();
            lblSex = new Label();
            lblSequence = new Label();
            lblRandomization = new Label();
            lblRace = new Label();
            lblLast = new Label();
            lblInitials = new Label();
            lblFirst = new Label();
            lblBirth = new Label();
            rbF = new RadioButton();
            lblVisit = new Label();
            lblSite_Summary = new Label();
            lblSite = new Label();
            lblSideEffects = new Label();
            lblSearchSubject = new Label();
            lblSearch = new Label();
            lblProgress = new Label();
            lblOverall = new Label();
            btnOK = new Button();
            btnImport = new Button();
            toolSubject = new ToolBar();
            toolEditSubject = new ToolBarButton();
            toolDeleteSubject = new ToolBarButton();
            textSite_Summary = new TextBox();
            rbM = new RadioButton();
            lblStudyName = new Label();
            lblMandatory_W = new Label();
            lblMandatory_Subj = new Label();
            lblMandatory_Sex = new Label();
            lblMandatory_Seq = new Label();
            lblMandatory_Rand = new Label();
            lblMandatory_Race = new Label();
            lblMandatory_Last = new Label();
            lblMandatory_Init = new Label();
            lblMandatory_H = new Label();
            lblMandatory_First = new Label();
            colVisit = new OLVColumn();
            checkButtonConfirmation = new DataGridViewCheckBoxColumn();
            panelButtons = new Panel();
            lblMandatory_Visit = new Label();
            btnTest = new Button();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolBarDelAttach = new ToolBarButton();
            toolBarDel = new ToolBarButton();
            toolBarAddAttach = new ToolBarButton();
            toolBarAdd = new ToolBarButton();
            textSide_Effects = new TextBox();
            tabPrerequisites = new TabPage();
            tabDetails = new TabPage();
            panelDet = new Panel();
            panelData = new Panel();
            lblID = new Label();
            colUpload = new OLVColumn();
            colType = new OLVColumn();
            colTestDate = new OLVColumn();
            colStart = new OLVColumn();
            colStage = new OLVColumn();
            colQuestion = new OLVColumn();
            colPlan = new OLVColumn();
            colOptional = new OLVColumn();
            colFile = new OLVColumn();
            colEnd = new OLVColumn();
            colAnswer = new OLVColumn();
            btnBrowse = new Button();
            colSubjectID = new OLVColumn();
            colSubName = new OLVColumn();
            colInitials = new OLVColumn();
            colSequence = new OLVColumn();
            colRandomization = new OLVColumn();
            colSex = new OLVColumn();
            colAge = new OLVColumn();
            colRace = new OLVColumn();
            colSubjectProgress = new OLVColumn();
            colWeight = new OLVColumn();
            colHeight = new OLVColumn();
            colRemark = new OLVColumn();
            colRemDate = new OLVColumn();
            colAttachment = new OLVColumn();
            colAttachDate = new OLVColumn();
            SuspendLayout();
            splitContainerCenter_Subjects.Dock = DockStyle.Fill;
            splitContainerCenter_Subjects.Orientation = Orientation.Horizontal;
            splitContainerCenter_Subjects.SplitterMoved += new SplitterEventHandler(splitContainerCenter_Subjects_SplitterMoved);
            panelHeader.Dock = DockStyle.Top; panelHeader.Height = 150;
            lblStudyName.Location = new Point(8, 8); lblStudyName.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblStudyName);
            txtStudyName.Location = new Point(138, 8); txtStudyName.Size = new Size(120, 22);
            panelHeader.Controls.Add(txtStudyName);
            lblSite.Location = new Point(8, 36); lblSite.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblSite);
            txtSiteName.Location = new Point(138, 36); txtSiteName.Size = new Size(120, 22);
            panelHeader.Controls.Add(txtSiteName);
            lblSite_Summary.Location = new Point(8, 64); lblSite_Summary.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblSite_Summary);
            textSite_Summary.Location = new Point(138, 64); textSite_Summary.Size = new Size(120, 22);
            panelHeader.Controls.Add(textSite_Summary);
            lblStSummary.Location = new Point(8, 92); lblStSummary.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblStSummary);
            textBoxStSummary.Location = new Point(138, 92); textBoxStSummary.Size = new Size(120, 22);
            panelHeader.Controls.Add(textBoxStSummary);
            lblOverall.Location = new Point(428, 8); lblOverall.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblOverall);
            progressBarStudy.Location = new Point(558, 8); progressBarStudy.Size = new Size(120, 22);
            panelHeader.Controls.Add(progressBarStudy);
            lblSearch.Location = new Point(428, 36); lblSearch.Size = new Size(120, 22);
            panelHeader.Controls.Add(lblSearch);
            txtSearch.Location = new Point(558, 36); txtSearch.Size = new Size(120, 22);
            panelHeader.Controls.Add(txtSearch);
            btnImport.Location = new Point(428, 64); btnImport.Size = new Size(120, 22);
            panelHeader.Controls.Add(btnImport);
            dataGridStudies.Dock = DockStyle.Fill; dataGridStudies.AllowUserToAddRows = false; dataGridStudies.ReadOnly = true; dataGridStudies.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // the values initStudyGrid adds to a study's row, in its order; colNum is the number of subjects the study takes
            string[] studyColumns = { "colID", "colStudy", "colTitle", "colStatus", "colSponsor", "colStart", "colEnd", "colProtocol", "colPurpose",
                "colPhase", "colFacility", "colProgress", "colEmpty", "colToday", "colNum", "colSummary" };
            string[] studyCaptions = { "", "StudyIDColumnCaption", "TitleColumnCaption", "StatusColumnCaption", "SponsorOrTitle", "StartColumnOrTitle",
                "EndColumnOrTitle", "ProtocolOrTitle", "PurposeOrTitle", "PhaseOrTitle", "FacilityOrTitle", "STATUS_SUBJECTS", "", "", "TotalSubjectsOrTitle", "SummaryOrTitle" };
            for (int i = 0; i < studyColumns.Length; i++)
                dataGridStudies.Columns.Add(studyColumns[i], studyCaptions[i].Equals("") ? "" : Program.m_FormResources.GetString(studyCaptions[i]));
            dataGridStudies.Columns["colID"].Visible = dataGridStudies.Columns["colEmpty"].Visible = dataGridStudies.Columns["colToday"].Visible = false;
            dataGridStudies.CellClick += new DataGridViewCellEventHandler(dataGridStudies_CellClick);
            panelData.Dock = DockStyle.Fill; panelData.Controls.Add(dataGridStudies);
            splitContainerCenter_Subjects.Panel1.Controls.Add(panelData);
            splitContainerCenter_Subjects.Panel1.Controls.Add(panelHeader);
            splitContainerDetails.Dock = DockStyle.Fill;
            splitContainerDetails.SplitterMoved += new SplitterEventHandler(splitContainerDetails_SplitterMoved);
            ToolBarButton toolNewSubject = new ToolBarButton(), toolImportSubjects = new ToolBarButton();
            toolEditSubject.Text = Program.m_FormResources.GetString("strModify");
            toolDeleteSubject.Text = Program.m_FormResources.GetString("strRemove");
            toolNewSubject.Text = Program.m_FormResources.GetString("strNewLBL");
            toolImportSubjects.Text = Program.m_FormResources.GetString("strImport");
            toolSubject.Buttons.AddRange(new ToolBarButton[] { toolNewSubject, toolEditSubject, toolDeleteSubject, toolImportSubjects });
            toolSubject.Appearance = ToolBarAppearance.Flat; toolSubject.TextAlign = ToolBarTextAlign.Right;
            toolSubject.Dock = DockStyle.Top; toolSubject.ShowToolTips = true;
            toolSubject.ButtonClick += new ToolBarButtonClickEventHandler(toolSubject_ButtonClick);
            m_listViewSubjects.AllColumns.AddRange(new OLVColumn[] { colSubjectID, colSubName, colInitials, colSequence, colRandomization, colSex, colAge, colRace, colSubjectProgress, colWeight, colHeight }); m_listViewSubjects.Columns.AddRange(new ColumnHeader[] { colSubjectID, colSubName, colInitials, colSequence, colRandomization, colSex, colAge, colRace, colSubjectProgress, colWeight, colHeight });
            m_listViewSubjects.Dock = DockStyle.Fill; m_listViewSubjects.View = View.Details; m_listViewSubjects.FullRowSelect = true;
            m_listViewSubjects.SelectedIndexChanged += new System.EventHandler(m_listViewSubjects_SelectedIndexChanged);
            lblSearchSubject.Location = new Point(4, 4); lblSearchSubject.Size = new Size(100, 20);
            txtSearchAnything.Location = new Point(108, 2); txtSearchAnything.Size = new Size(160, 22);
            txtSearchAnything.KeyDown += new KeyEventHandler(txtSearchAnything_KeyDown);
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            panel1.Dock = DockStyle.Fill; panel1.Controls.Add(m_listViewSubjects); panel1.Controls.Add(toolSubject);
            splitContainerDetails.Panel1.Controls.Add(panel1);
            customTabPatDetails.Dock = DockStyle.Fill;
            customTabPatDetails.TabPages.Add(tabDetails); customTabPatDetails.TabPages.Add(tabPrerequisites);
            tabDetails.Enter += new System.EventHandler(tabDetails_Enter);
            lblID.Location = new Point(8, 11); lblID.Size = new Size(110, 20); panelSubject.Controls.Add(lblID);
            txt_ID.Location = new Point(122, 8); txt_ID.Size = new Size(180, 22); panelSubject.Controls.Add(txt_ID);
            lblMandatory_Subj.Location = new Point(306, 11); lblMandatory_Subj.Size = new Size(14, 20); lblMandatory_Subj.Text = "*"; lblMandatory_Subj.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Subj);
            lblLast.Location = new Point(8, 39); lblLast.Size = new Size(110, 20); panelSubject.Controls.Add(lblLast);
            txtLast.Location = new Point(122, 36); txtLast.Size = new Size(180, 22); panelSubject.Controls.Add(txtLast);
            lblMandatory_Last.Location = new Point(306, 39); lblMandatory_Last.Size = new Size(14, 20); lblMandatory_Last.Text = "*"; lblMandatory_Last.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Last);
            lblFirst.Location = new Point(8, 67); lblFirst.Size = new Size(110, 20); panelSubject.Controls.Add(lblFirst);
            txtFirst.Location = new Point(122, 64); txtFirst.Size = new Size(180, 22); panelSubject.Controls.Add(txtFirst);
            lblMandatory_First.Location = new Point(306, 67); lblMandatory_First.Size = new Size(14, 20); lblMandatory_First.Text = "*"; lblMandatory_First.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_First);
            lblInitials.Location = new Point(8, 95); lblInitials.Size = new Size(110, 20); panelSubject.Controls.Add(lblInitials);
            txtInitials.Location = new Point(122, 92); txtInitials.Size = new Size(180, 22); panelSubject.Controls.Add(txtInitials);
            lblMandatory_Init.Location = new Point(306, 95); lblMandatory_Init.Size = new Size(14, 20); lblMandatory_Init.Text = "*"; lblMandatory_Init.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Init);
            lblBirth.Location = new Point(8, 123); lblBirth.Size = new Size(110, 20); panelSubject.Controls.Add(lblBirth);
            panelBirth.Location = new Point(122, 120); panelBirth.Size = new Size(180, 22); panelSubject.Controls.Add(panelBirth);
            lblMandatory_Birth.Location = new Point(306, 123); lblMandatory_Birth.Size = new Size(14, 20); lblMandatory_Birth.Text = "*"; lblMandatory_Birth.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Birth);
            lblAge.Location = new Point(8, 151); lblAge.Size = new Size(110, 20); panelSubject.Controls.Add(lblAge);
            txtAge.Location = new Point(122, 148); txtAge.Size = new Size(180, 22); panelSubject.Controls.Add(txtAge);
            lblSex.Location = new Point(8, 179); lblSex.Size = new Size(110, 20); panelSubject.Controls.Add(lblSex);
            panelSex.Location = new Point(122, 176); panelSex.Size = new Size(180, 22); panelSubject.Controls.Add(panelSex);
            lblMandatory_Sex.Location = new Point(306, 179); lblMandatory_Sex.Size = new Size(14, 20); lblMandatory_Sex.Text = "*"; lblMandatory_Sex.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Sex);
            lblWeight.Location = new Point(8, 207); lblWeight.Size = new Size(110, 20); panelSubject.Controls.Add(lblWeight);
            txtWeight.Location = new Point(122, 204); txtWeight.Size = new Size(180, 22); panelSubject.Controls.Add(txtWeight);
            lblMandatory_W.Location = new Point(306, 207); lblMandatory_W.Size = new Size(14, 20); lblMandatory_W.Text = "*"; lblMandatory_W.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_W);
            lblHeight.Location = new Point(8, 235); lblHeight.Size = new Size(110, 20); panelSubject.Controls.Add(lblHeight);
            txtHeight.Location = new Point(122, 232); txtHeight.Size = new Size(180, 22); panelSubject.Controls.Add(txtHeight);
            lblMandatory_H.Location = new Point(306, 235); lblMandatory_H.Size = new Size(14, 20); lblMandatory_H.Text = "*"; lblMandatory_H.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_H);
            lblRace.Location = new Point(8, 263); lblRace.Size = new Size(110, 20); panelSubject.Controls.Add(lblRace);
            comboRace.Location = new Point(122, 260); comboRace.Size = new Size(180, 22); panelSubject.Controls.Add(comboRace);
            lblMandatory_Race.Location = new Point(306, 263); lblMandatory_Race.Size = new Size(14, 20); lblMandatory_Race.Text = "*"; lblMandatory_Race.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Race);
            lblRandomization.Location = new Point(8, 291); lblRandomization.Size = new Size(110, 20); panelSubject.Controls.Add(lblRandomization);
            txtRandomization.Location = new Point(122, 288); txtRandomization.Size = new Size(180, 22); panelSubject.Controls.Add(txtRandomization);
            lblMandatory_Rand.Location = new Point(306, 291); lblMandatory_Rand.Size = new Size(14, 20); lblMandatory_Rand.Text = "*"; lblMandatory_Rand.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Rand);
            lblSequence.Location = new Point(8, 319); lblSequence.Size = new Size(110, 20); panelSubject.Controls.Add(lblSequence);
            textSequence.Location = new Point(122, 316); textSequence.Size = new Size(180, 22); panelSubject.Controls.Add(textSequence);
            lblMandatory_Seq.Location = new Point(306, 319); lblMandatory_Seq.Size = new Size(14, 20); lblMandatory_Seq.Text = "*"; lblMandatory_Seq.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Seq);
            lblVisit.Location = new Point(8, 347); lblVisit.Size = new Size(110, 20); panelSubject.Controls.Add(lblVisit);
            txtVisitNum.Location = new Point(122, 344); txtVisitNum.Size = new Size(180, 22); panelSubject.Controls.Add(txtVisitNum);
            lblMandatory_Visit.Location = new Point(306, 347); lblMandatory_Visit.Size = new Size(14, 20); lblMandatory_Visit.Text = "*"; lblMandatory_Visit.ForeColor = Color.Red; panelSubject.Controls.Add(lblMandatory_Visit);
            lblProgress.Location = new Point(8, 375); lblProgress.Size = new Size(110, 20); panelSubject.Controls.Add(lblProgress);
            progressBarSubject.Location = new Point(122, 372); progressBarSubject.Size = new Size(180, 22); panelSubject.Controls.Add(progressBarSubject);
            dateBirth.Dock = DockStyle.Fill; panelBirth.Controls.Add(dateBirth);
            dateBirth.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(dateBirth_CFDateTimeValueChanged);
            rbM.Location = new Point(0, 0); rbM.Size = new Size(60, 20); rbF.Location = new Point(60, 0); rbF.Size = new Size(60, 20); rbUndefined.Location = new Point(120, 0); rbUndefined.Size = new Size(60, 20);
            panelSex.Controls.AddRange(new Control[] { rbM, rbF, rbUndefined });
            btnOK.Location = new Point(122, 400); btnOK.Size = new Size(90, 26); btnOK.Click += new System.EventHandler(btnOK_Click);
            btnTest.Location = new Point(218, 400); btnTest.Size = new Size(90, 26); btnTest.Click += new System.EventHandler(btnTest_Click);
            panelButtons.Location = new Point(8, 430); panelButtons.Size = new Size(320, 34);
            panelSubject.Controls.Add(btnOK); panelSubject.Controls.Add(btnTest); panelSubject.Controls.Add(panelButtons);
            panelSubject.Dock = DockStyle.Fill; panelSubject.AutoScroll = true;
            objectListPlanTest.AllColumns.AddRange(new OLVColumn[] { colPlan, colVisit, colType, colStage, colOptional, colStart, colEnd, colTestDate, colUpload, colFile });
            objectListPlanTest.Columns.AddRange(new ColumnHeader[] { colPlan, colVisit, colType, colStage, colOptional, colStart, colEnd, colTestDate, colUpload, colFile });
            objectListPlanTest.Dock = DockStyle.Fill; objectListPlanTest.View = View.Details; objectListPlanTest.FullRowSelect = true;
            objectListPlanTest.CellEditStarting += objectListPlanTest_CellEditStarting; objectListPlanTest.CellEditFinishing += objectListPlanTest_CellEditFinishing;
            objectListPlanTest.HyperlinkClicked += objectListPlanTest_HyperlinkClicked; objectListPlanTest.SelectedIndexChanged += new System.EventHandler(objectListPlanTest_SelectedIndexChanged);
            objectListQuesioneer.AllColumns.AddRange(new OLVColumn[] { colQuestion, colAnswer }); objectListQuesioneer.Columns.AddRange(new ColumnHeader[] { colQuestion, colAnswer });
            objectListQuesioneer.Dock = DockStyle.Bottom; objectListQuesioneer.Height = 120; objectListQuesioneer.View = View.Details;
            objectListQuesioneer.CellEditStarting += objectListQuesioneer_CellEditStarting; objectListQuesioneer.CellEditFinishing += objectListQuesioneer_CellEditFinishing;
            comboPlan.Dock = DockStyle.Top; comboPlan.SelectedIndexChanged += new System.EventHandler(comboPlan_SelectedIndexChanged);
            comboRace.SelectedIndexChanged += new System.EventHandler(comboRace_SelectedIndexChanged);
            panelMeas.Dock = DockStyle.Bottom; panelMeas.Height = 0; panelMeas.Visible = false;
            panelTest.Dock = DockStyle.Fill; panelTest.Controls.Add(objectListPlanTest); panelTest.Controls.Add(comboPlan);
            // the subject's fields on the left, its planned tests (and below them the questionnaire) on the right
            splitContainerTests.Dock = DockStyle.Fill; splitContainerTests.SplitterDistance = 340;
            splitContainerTests.SplitterMoved += new SplitterEventHandler(splitContainerTests_SplitterMoved);
            splitContainerTests.Panel1.Controls.Add(panelSubject); splitContainerTests.Panel2.Controls.Add(panelTest); splitContainerTests.Panel2.Controls.Add(objectListQuesioneer);
            panelDet.Dock = DockStyle.Fill; panelDet.Controls.Add(splitContainerTests); panelDet.Controls.Add(panelMeas);
            tabDetails.Controls.Add(panelDet);
            checkButtonConfirmation.Name = "colConfirm";
            dataGridPrerequisites.Columns.Add(checkButtonConfirmation); dataGridPrerequisites.AllowUserToAddRows = false;
            dataGridPrerequisites.Dock = DockStyle.Top; dataGridPrerequisites.Height = 160;
            dataGridPrerequisites.CellContentClick += new DataGridViewCellEventHandler(dataGridPrerequisites_CellContentClick);
            objectListRemarks.AllColumns.AddRange(new OLVColumn[] { colRemark, colRemDate }); objectListRemarks.Columns.AddRange(new ColumnHeader[] { colRemark, colRemDate });
            objectListAttachment.AllColumns.AddRange(new OLVColumn[] { colAttachment, colAttachDate }); objectListAttachment.Columns.AddRange(new ColumnHeader[] { colAttachment, colAttachDate });
            objectListRemarks.Dock = DockStyle.Top; objectListRemarks.Height = 100; objectListRemarks.View = View.Details;
            textRemark.Dock = DockStyle.Top; textRemark.TextChanged += new System.EventHandler(textRemark_TextChanged);
            objectListAttachment.Dock = DockStyle.Top; objectListAttachment.Height = 100; objectListAttachment.View = View.Details;
            objectListAttachment.DoubleClick += new System.EventHandler(objectListAttachment_DoubleClick); objectListAttachment.HyperlinkClicked += objectListAttachment_HyperlinkClicked;
            textAttachment.Dock = DockStyle.Top; textAttachment.TextChanged += new System.EventHandler(textAttachment_TextChanged);
            btnBrowse.Dock = DockStyle.Top; btnBrowse.Text = "..."; btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            lblSideEffects.Dock = DockStyle.Top; textSide_Effects.Dock = DockStyle.Top;
            ToolBar toolBarRemark = new ToolBar(), toolBarAttachment = new ToolBar();
            toolBarAdd.Text = toolBarAddAttach.Text = Program.m_FormResources.GetString("ADD");
            toolBarDel.Text = toolBarDelAttach.Text = Program.m_FormResources.GetString("REMOVE");
            toolBarRemark.Buttons.AddRange(new ToolBarButton[] { toolBarAdd, toolBarDel }); toolBarRemark.Dock = DockStyle.Top;
            toolBarRemark.Appearance = ToolBarAppearance.Flat; toolBarRemark.TextAlign = ToolBarTextAlign.Right;
            toolBarRemark.ButtonClick += new ToolBarButtonClickEventHandler(toolBarRemark_ButtonClick);
            toolBarAttachment.Buttons.AddRange(new ToolBarButton[] { toolBarAddAttach, toolBarDelAttach }); toolBarAttachment.Dock = DockStyle.Top;
            toolBarAttachment.Appearance = ToolBarAppearance.Flat; toolBarAttachment.TextAlign = ToolBarTextAlign.Right;
            toolBarAttachment.ButtonClick += new ToolBarButtonClickEventHandler(toolBarAttachment_ButtonClick);
            tabPrerequisites.Controls.AddRange(new Control[] { btnBrowse, textAttachment, objectListAttachment, toolBarAttachment, textRemark, objectListRemarks, toolBarRemark, textSide_Effects, lblSideEffects, dataGridPrerequisites });
            splitContainerDetails.Panel2.Controls.Add(customTabPatDetails);
            splitContainerCenter_Subjects.Panel2.Controls.Add(splitContainerDetails);
            splitContainerCenter_Subjects.Panel2.Controls.Add(txtSearchAnything); splitContainerCenter_Subjects.Panel2.Controls.Add(lblSearchSubject);
            StatusStrip status = new StatusStrip(); status.Items.Add(toolStripStatusLabel1);
            Controls.Add(splitContainerCenter_Subjects); Controls.Add(status);
            txtFirst.TextChanged += new System.EventHandler(txtFirst_TextChanged);
            txtHeight.TextChanged += new System.EventHandler(txtHeight_TextChanged);
            txtInitials.TextChanged += new System.EventHandler(txtInitials_TextChanged);
            txtLast.TextChanged += new System.EventHandler(txtLast_TextChanged);
            txtRandomization.TextChanged += new System.EventHandler(txtRandomization_TextChanged);
            txtVisitNum.TextChanged += new System.EventHandler(txtVisitNum_TextChanged);
            txtWeight.TextChanged += new System.EventHandler(txtWeight_TextChanged);
            txt_ID.TextChanged += new System.EventHandler(txt_ID_TextChanged);
            textSequence.TextChanged += new System.EventHandler(textSequence_TextChanged);
            initTexts();
            ClientSize = new Size(1100, 700);
            Name = "Study_Subjects";
            Load += new System.EventHandler(Study_Subjects_Load);
            FormClosing += new FormClosingEventHandler(Study_Subjects_FormClosing);
            SizeChanged += new System.EventHandler(Study_Subjects_SizeChanged);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    public partial class Study_Subjects
    {
        /// <summary>The captions of the form's labels, buttons, tabs and list columns.</summary>
        private void initTexts()
        {
            Text = Program.m_FormResources.GetString("NEWTEST.Text");
            lblStudyName.Text = Program.m_FormResources.GetString("StudyIDColumnCaption");
            lblSite.Text = Program.m_FormResources.GetString("SiteLabelCaption");
            lblSite_Summary.Text = Program.m_FormResources.GetString("TotalSubjectsOrTitle");
            lblStSummary.Text = Program.m_FormResources.GetString("SummaryOrTitle");
            lblOverall.Text = Program.m_FormResources.GetString("STATUS_SUBJECTS");
            lblSearch.Text = lblSearchSubject.Text = Program.m_FormResources.GetString("Find");
            Label[] labels = { lblID, lblLast, lblFirst, lblInitials, lblBirth, lblSex, lblWeight, lblHeight, lblRace, lblRandomization, lblSequence, lblVisit, lblProgress };
            string[] keys = { "Field_SubjectID", "Field_Last", "Field_First", "Field_Initials", "Field_Birth", "Field_Sex", "Field_Weight", "Field_Height",
                "Field_Race", "Field_Randomization", "Field_Sequence", "Field_VisitNumber", "STATUS_SUBJECTS" };
            for (int i = 0; i < labels.Length; i++)
                labels[i].Text = Program.m_FormResources.GetString(keys[i]);
            rbM.Text = Program.m_FormResources.GetString("MALE");
            rbF.Text = Program.m_FormResources.GetString("FEMALE");
            btnOK.Text = Program.m_FormResources.GetString("Ok");
            btnTest.Text = Program.m_FormResources.GetString("EMSGUITablets_GoTest");
            tabDetails.Text = Program.m_FormResources.GetString("Plan");
            tabPrerequisites.Text = Program.m_FormResources.GetString("PropertiesBar");
            OLVColumn[] columns = { colSubjectID, colSubName, colInitials, colSequence, colRandomization, colSex, colAge, colRace, colSubjectProgress, colWeight, colHeight,
                colPlan, colVisit, colType, colStage, colOptional, colStart, colEnd, colTestDate, colUpload, colFile, colQuestion, colAnswer, colRemark, colRemDate, colAttachment, colAttachDate };
            string[] captions = { "Field_SubjectID", "NameColumnCaption", "Field_Initials", "Field_Sequence", "Field_Randomization", "Field_Sex", "Age", "Field_Race",
                "STATUS_SUBJECTS", "Field_Weight", "Field_Height", "PlanColumnCaption", "Field_VisitNumber", "TEST_TYPE", "StageColumnCaption", "OptionColumnCaption",
                "StartColumnOrTitle", "EndColumnCaption", "colTestDate.Text", "hyperLink_Browse", "File", "Question", "strAnswer", "Remarks", "colDate.Text",
                "File", "colDate.Text" };
            for (int i = 0; i < columns.Length; i++)
                columns[i].Text = Program.m_FormResources.GetString(captions[i]);
        }
    }

    /// <summary>A progress bar set by its percentage (Position).</summary>
    public class PercentProgressBar : ProgressBar
    {
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    /// <summary>Kinds of the clinical-study test applications (PlanTest.TestType).</summary>
    public enum ENUM_APP_TYPES : uint
    {
        ENUM_APP_CLIENT_CARDIO_STRESS = 1,
        ENUM_APP_CLIENT_IDT = 2,
        ENUM_APP_CLIENT_LANRIVIA_ECG_LOGGER = 3,
        ENUM_APP_CLIENT_BIOMARKERS_KICK_START = 4
    }

    /// <summary>Kinds of a subject's documents (their folder, Common.getDirType).</summary>
    public enum DocumentType { XML = Common.FILETYPE_XML }

    /// <summary>The file type a subject list imported from a CSV file takes (FileFormatCSV).</summary>
    public static class DefsUsers
    {
        public enum users { eMed_Tech = Common.FILETYPE_CSV }
    }
}
