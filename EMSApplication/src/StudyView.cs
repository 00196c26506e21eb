using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Microsoft.Win32;

using VistaButtonTest;
using EvdaTix;

using LanriviaExportImportXmlData;


namespace EMSApplication
{
    public partial class StudyView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Closed by moveTo after each export attempt with a positive site id. If it is null at
        /// that point, the exception lands in moveTo's catch, which only clears m_ExportSiteID.
        /// </summary>
        private PopupControl.Popup m_complex;
        private ComplexPopup m_complexPopup;
        VistaButton m_btn;
        private List<ObjectDB> m_ObjectList;
        private List<ObjectDB> m_ObjectSelectedList;
        private List<ObjectDB> m_ObjectQuesioneerList;
        private List<ObjectDB> m_ObjectPrerequisiteList;
        private List<Study> m_StudyList;
        private List<PlanTest> m_PlanTestList;
        private string m_selectedSubject;
        private List<Question> m_Questions;
        private string m_RelatedInfo;
        private DataGridViewCheckBoxColumn checkButtonVisible;
        private DataGridViewCheckBoxColumn checkButtonMandatory;
        private Study m_CurStudy;
        private int m_MaxWidth;
        private int m_AddEditFlag;
        /// <summary>
        /// Site id waiting to be exported; 0 means none. moveTo puts it back to 0 after every
        /// attempt, whether it succeeds, fails or throws.
        /// </summary>
        private int m_ExportSiteID;
        public const int MAXANSWERSNUMBER = 200;
        /// <summary>
        /// Static, so every StudyView instance shares one value instead of keeping its own.
        /// </summary>
        public static int firstTime;

        /// <summary>
        /// designar variable
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList ilToolbar;
        private SplitContainer splitContainerStudy;
        private Panel panelButtons;
        private VistaButton btnCancel;
        private VistaButton btnOK;
        private CustomTabControl customTabStudy;
        private TabPage tabPlan;
        private Label lblPlan;
        private TextBox txtPlan;
        public BrightIdeasSoftware.ObjectListView objectListPlanTest;
        private BrightIdeasSoftware.OLVColumn colPlan;
        private BrightIdeasSoftware.OLVColumn colOptional;
        private BrightIdeasSoftware.OLVColumn colStage;
        private BrightIdeasSoftware.OLVColumn colStartDate;
        private BrightIdeasSoftware.OLVColumn colEndDate;
        private TabPage tabQuesioneer;
        private Label lblAnswers;
        private ListBox listBoxAnswers;
        private Panel panel1;
        private ToolBar toolBarQuesioneer;
        private ToolBarButton toolBarQDel;
        private ToolBarButton toolBarAdd;
        public BrightIdeasSoftware.ObjectListView objectListQuesioneer;
        private BrightIdeasSoftware.OLVColumn colQuestion;
        private BrightIdeasSoftware.OLVColumn colOption;
        private Label lblQuestion;
        private TextBox textQuestion;
        private VistaButton btnAddQuesioneer;
        private TabPage tabPrerequisite;
        private VistaButton btnAddPrereq;
        private Label lblQuestPrereq;
        private TextBox textPrereqQuestion;
        private Panel panelPrereq;
        public BrightIdeasSoftware.ObjectListView objectListPrerequisites;
        private BrightIdeasSoftware.OLVColumn colPQuestion;
        private BrightIdeasSoftware.OLVColumn colPType;
        private BrightIdeasSoftware.OLVColumn colPAnswer;
        private ToolBar toolBarPrereq;
        private ToolBarButton toolBarDel;
        private ToolBarButton toolBarAddAnswers;
        private TabPage tabFields;
        private CheckBox chBirth;
        private CheckBox chSex;
        private CheckBox chHeight;
        private CheckBox chWeight;
        private CheckBox chRace;
        private CheckBox chSequence;
        private CheckBox chRandomization;
        private CheckBox chVisit;
        private CheckBox chInitials;
        private CheckBox chLast;
        private CheckBox chFirst;
        private CheckBox chID;
        private TabPage tabSites;
        private Button btnRemove;
        private Button btnMove;
        private ListBox listBoxSites;
        private Label lblSites;
        private PresentationControls.CheckBoxComboBox checkBoxComboSites;
        public BrightIdeasSoftware.ObjectListView objectListSites;
        private BrightIdeasSoftware.OLVColumn olvName;
        private BrightIdeasSoftware.OLVColumn olvAddress;
        private BrightIdeasSoftware.OLVColumn olvTotal;
        private VistaButton btnSave;
        private VistaButton vistaButton1;
        private DataGridView dataGridFields;
        private Panel panelStudies;
        public BrightIdeasSoftware.ObjectListView m_listViewStudy;
        private BrightIdeasSoftware.OLVColumn colStudyID;
        private BrightIdeasSoftware.OLVColumn colTitle;
        private BrightIdeasSoftware.OLVColumn colStatus;
        private BrightIdeasSoftware.OLVColumn colInvestigator;
        private BrightIdeasSoftware.OLVColumn colSponsor;
        private BrightIdeasSoftware.OLVColumn colPhase;
        private BrightIdeasSoftware.OLVColumn colProtocol;
        private BrightIdeasSoftware.OLVColumn colStart;
        private BrightIdeasSoftware.OLVColumn colEnd;
        private BrightIdeasSoftware.OLVColumn colPurpose;
        private BrightIdeasSoftware.OLVColumn colAllocation;
        private BrightIdeasSoftware.OLVColumn colClassification;
        private ToolBar toolStudy;
        private ToolBarButton toolBarEdit;
        private ToolBarButton toolBarDelete;
        private Panel panelPlan;
        private ToolBar toolPlan;
        private ToolBarButton toolBarDelPlan;
        private TextBox lblTotalSubjects;
        private Button btnFind;
        private ImageList imageList1;
        private VistaButton vistaButton2;
        private ToolBarButton toolBarAddStudy;
        private ToolBarButton toolBarExport;
        private Label lblTotSubjects;
        private VistaButton vistaButton3;
        private Label lblOptAnswers;
        private VistaButton btnUpdate;
        private VistaButton btnDelete;
        private VistaButton btnUpdate_Answer;
        private VistaButton btnDelete_Answer;
        private ListBox listBoxPrereq;
        private VistaButton btnAdd;
        private VistaButton btnAdd_Answer;
        private VistaButton btnAdd_A;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private BrightIdeasSoftware.OLVColumn colTestType;
        private BrightIdeasSoftware.OLVColumn colMessage;
        private Label lblExisting;
        private Button btnAddExisting;
        private ComboBox cbExisting;
        private Button btnExistingQ;
        private ComboBox cbExistingQ;
        private Label lblExistingQ;
        private TabPage tabGeneral;
        private Panel panel5;
        private Label lblMandatory12;
        private Label lblMandatory10;
        private Label lblMandatory9;
        private Label lblMandatory11;
        private Label lblMandatory8;
        private VistaButton btnPurposeInfo;
        private VistaButton btnClassification;
        private VistaButton btnMasking;
        private VistaButton btnAllocation;
        private VistaButton btnEditFacility;
        private NumericTextBox numericTextTotal;
        private ComboBox comboFacility;
        private VistaButton btnAddFacility;
        private TextBox texRemarks;
        private ComboBox textClassification;
        private ComboBox textMasking;
        private ComboBox textAllocation;
        private ComboBox textPurpose;
        private TextBox textFacility;
        private CFDateTimePicker dateCompletion;
        private CFDateTimePicker dateStart;
        private Panel panel4;
        private Label lblSubjects;
        private Label lblRemarks;
        private Label lblClassification;
        private Label lblMasking;
        private Label lblAllocation;
        private Label lblPurpose;
        private Label lblFacility;
        private Label lblCompletion;
        private Label lblStartDt;
        private Panel panel3;
        private Label lblMandatory6;
        private Label lblMandatory5;
        private Label lblMandatory4;
        private Label lblMandatory3;
        private Label lblMandatory2;
        private Label lblMandatory1;
        private Label lblMandatory;
        private Label lblMandatory7;
        private ComboBox comboRelated;
        private VistaButton btnEditRelatedInfo;
        private VistaButton btnEditInvestigator;
        private VistaButton btnEditSponsor;
        private VistaButton btnAddRelatedInfo;
        private TextBox textRelated;
        private VistaButton btnInfoStatus;
        private VistaButton btnInfoPhase;
        private VistaButton btInfoProtocol;
        private VistaButton btnAddInvestigator;
        private VistaButton btnAddSponsor;
        private ComboBox textStStatus;
        private ComboBox textPhase;
        private ComboBox textProtocol;
        private ComboBox textInvestigator;
        private ComboBox textSponsor;
        private TextBox textSummary;
        private TextBox textTitle;
        private TextBox textStudy;
        private Panel panel2;
        private Label lblRelatedInfo;
        private Label lblStStatus;
        private Label lblPhase;
        private Label lblProtocol;
        private Label lblInvestigator;
        private Label lblSponsor;
        private Label lblSummary;
        private Label lblTitle;
        private Label lblStudy;
        private Panel panelDet;
        private ComboBox comboFSites;
        private Label lblSite;
        private TextBox textStudyID;
        private Label lblStudyID;
        private Panel panelDet1;
        private TextBox textFTitle;
        private Label lblFTitle;
        private Panel paneDetails;

        /// <summary>
        /// NoInlining keeps each method as its own frame, so it shows up by name in stack traces
        /// and exception messages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StudyView(VistaButton btn)
        {
            try
            {
                // Must run first, because every later step reads or changes designer-created
                // controls.
                InitializeComponent();
                initTextsFromResource();

                // The btnFind sizing in this layout pass measures the button's current text, so
                // texts have to be loaded before it runs.
                initControlLocation();
                m_btn = btn;
                // These lists are created before the init calls below, so anything those calls add
                // has a list to go into.
                m_ObjectList = new List<ObjectDB>();
                m_ObjectSelectedList = new List<ObjectDB>();
                m_ObjectQuesioneerList = new List<ObjectDB>();
                m_ObjectPrerequisiteList = new List<ObjectDB>();
                m_Questions = new List<Question>();
                m_StudyList = new List<Study>();
                m_PlanTestList = new List<PlanTest>();
                m_RelatedInfo = "";
                m_CurStudy = new Study();

                ListObject.initCheckBoxCombo(checkBoxComboSites, "", 0, CAPTION.NONE, "");
                this.initSitesList();

                this.initDateTimeControls();
                // Handlers are wired before initDataFromDB runs. Values that loading puts into the
                // controls therefore already raise these handlers.
                this.initEventFunctions();

                //Add Images
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + ".Resources.study.ins_study_main.bmp", new System.Drawing.Size(32, 32), true, new System.Drawing.Point(0, 0));
                // ilToolbar is reassigned for each toolbar, and each toolbar keeps its own list.
                // Only the last list loaded stays reachable through the field. The questionnaire
                // and prerequisite toolbars load the same bitmap as two separate lists.
                this.toolStudy.ImageList = ilToolbar;
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + ".Resources.object.object_main.bmp", new System.Drawing.Size(32, 32), true, new System.Drawing.Point(0, 0));
                this.toolBarQuesioneer.ImageList = ilToolbar;
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + ".Resources.object.object_main.bmp", new System.Drawing.Size(32, 32), true, new System.Drawing.Point(0, 0));
                this.toolBarPrereq.ImageList = ilToolbar;
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + ".Resources.sensor.sensor_main.bmp", new System.Drawing.Size(32, 32), true, new System.Drawing.Point(0, 0));
                this.toolPlan.ImageList = ilToolbar;

                this.initDataFromDB();
                this.initDataGrid();
                this.toolStripStatusLabel1.Text = "";
                // These resets run after data loading and handler wiring. Any value a handler
                // wrote into them during loading is overwritten here.
                this.m_MaxWidth = 0;
                m_AddEditFlag = 0;
                m_ExportSiteID = 0;
                this.m_selectedSubject = "";
                // Runs last. It refills Program.m_db with its own query, replacing whatever
                // earlier loads left there.
                this.initOptionalValuesCombo();
            }
            catch (Exception e)
            {
                // A failure at any step skips all later steps, but the form is still constructed.
                // Fields assigned after the failing step keep their defaults.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Handlers are attached here rather than by the designer. Calling this a second time would
        /// subscribe every handler twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initEventFunctions()
        {
            this.SizeChanged += new System.EventHandler(this.StudyView_SizeChanged);
            this.checkBoxComboSites.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxComboSites_CheckBoxCheckedChanged);
            this.dateStart.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(this.dateStart_CFDateTimeValueChanged);
            this.dateCompletion.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(this.dateCompletion_CFDateTimeValueChanged);
            this.objectListSites.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.objectListSites_CellEditStarting);
            this.objectListSites.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.objectListSites_CellEditFinishing);
            this.objectListQuesioneer.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.objectListQuesioneer_CellEditStarting);
            this.objectListQuesioneer.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.objectListQuesioneer_CellEditFinishing);
            this.objectListPrerequisites.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.objectListPrerequisites_CellEditStarting);
            this.objectListPrerequisites.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.objectListPrerequisites_CellEditFinishing);
            this.objectListPlanTest.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.objectListPlanTest_CellEditStarting);
            this.objectListPlanTest.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.objectListPlanTest_CellEditFinishing);
            this.toolBarQuesioneer.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBarQuesioneer_ButtonClick);
            this.toolBarPrereq.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBarPrereq_ButtonClick);
            // comboFacility is also hooked to SelectedIndexChanged further down. A single
            // selection change therefore runs both comboFacility_TextChanged and
            // textFacility_TextChanged.
            this.comboFacility.SelectedValueChanged += new System.EventHandler(this.comboFacility_TextChanged);
            this.comboRelated.SelectedValueChanged += new System.EventHandler(this.comboRelated_SelectedValueChanged);
            this.objectListQuesioneer.SelectedIndexChanged += new System.EventHandler(this.objectListQuesioneer_SelectedIndexChanged);
            this.objectListPrerequisites.SelectedIndexChanged += new System.EventHandler(this.objectListPrerequisites_SelectedIndexChanged);
            this.objectListPlanTest.SelectedIndexChanged += new System.EventHandler(this.objectListPlanTest_SelectedIndexChanged);
            this.btnAddPrereq.Click += new System.EventHandler(this.btnAddPrereq_Click);
            this.btnAddQuesioneer.Click += new System.EventHandler(this.btnAddQuesioneer_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAddFacility.Click += new System.EventHandler(this.btnAddFacility_Click);
            this.btnAddSponsor.Click += new System.EventHandler(this.btnAddSponsor_Click);
            this.btnAddInvestigator.Click += new System.EventHandler(this.btnAddInvestigator_Click);
            this.splitContainerStudy.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            listBoxSites.SelectedIndexChanged += new System.EventHandler(this.listBoxSites_SelectedIndexChanged);
            btnMove.Click += new System.EventHandler(this.btnMove_Click);
            objectListSites.SelectedIndexChanged += new System.EventHandler(this.objectListSites_SelectedIndexChanged);
            dataGridFields.CellContentClick += new DataGridViewCellEventHandler(dataGridFields_CellContentClick);
            m_listViewStudy.SelectedIndexChanged += new System.EventHandler(m_listViewStudy_SelectedIndexChanged);
            this.numericTextTotal.TextChanged += new System.EventHandler(this.numericTextTotal_TextChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StudyView_FormClosing);
            this.Activated += new System.EventHandler(this.StudyView_Activated);
            this.toolStudy.ButtonClick += new ToolBarButtonClickEventHandler(this.toolStudy_ButtonClick);
            this.toolPlan.ButtonClick += new ToolBarButtonClickEventHandler(this.toolPlan_ButtonClick);

            //text change event of generals
            this.textSummary.TextChanged += new System.EventHandler(this.textSummary_TextChanged);
            // Each change to a General-tab field reaches its own handler. Combo boxes report
            // through SelectedIndexChanged, so typing into one that has no match raises nothing.
            this.textTitle.TextChanged += new System.EventHandler(this.textTitle_TextChanged);
            this.comboFacility.SelectedIndexChanged += new System.EventHandler(this.textFacility_TextChanged);
            this.textInvestigator.SelectedIndexChanged += new System.EventHandler(this.textInvestigator_TextChanged);
            this.textSponsor.SelectedIndexChanged += new System.EventHandler(this.textSponsor_TextChanged);
            this.textStudy.TextChanged += new System.EventHandler(this.textStudy_TextChanged);
            this.textPhase.SelectedIndexChanged += new System.EventHandler(this.textPhase_TextChanged);
            this.textProtocol.SelectedIndexChanged += new System.EventHandler(this.textProtocol_TextChanged);
            this.textStStatus.SelectedIndexChanged += new System.EventHandler(this.textStStatus_TextChanged);
            this.textPurpose.SelectedIndexChanged += new System.EventHandler(this.textPurpose_TextChanged);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tabQuesioneer.Enter += new System.EventHandler(this.tabQuesioneer_Enter);
            this.tabPrerequisite.Enter += new System.EventHandler(this.tabPrerequisite_Enter);
            this.tabGeneral.Enter += new System.EventHandler(this.tabGeneral_Enter);
            this.tabFields.Enter += new System.EventHandler(this.tabFields_Enter);
            this.tabPlan.Enter += new System.EventHandler(this.tabPlan_Enter);
            this.tabSites.Enter += new System.EventHandler(this.tabSites_Enter);
            this.customTabStudy.SelectedIndexChanged += new EventHandler(this.customTabStudy_SelectedIndexChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StudyView_FormClosed);
            // Characters rejected by ListObject.checkServiceChars are dropped before they reach
            // the study text box.
            this.textStudy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textStudy_KeyPress);
        }
        /// <summary>
        /// Exports one site to Program.m_ExportXMLFile, reports the result, then closes the popup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void moveTo(String str)
        {
            try
            {
                // Convert.ToInt32 turns "12" into 12 and null into 0, and throws on text such as
                // "abc". A throw skips the export and ends in the catch below.
                m_ExportSiteID = Convert.ToInt32(str);
                LanriviaGenerator exportXML = new LanriviaGenerator();
                // The old export file is deleted before the id is checked. A zero or negative id
                // therefore still leaves no export file behind.
                if (System.IO.File.Exists(Program.m_ExportXMLFile))
                    System.IO.File.Delete(Program.m_ExportXMLFile);
                if (m_ExportSiteID > 0)
                {
                    // ExportXML reports failure through its return value; only exceptions reach
                    // the catch.
                    if (!exportXML.ExportXML(Program.m_ExportXMLFile, m_ExportSiteID, Program.m_db.ConnectionString))
                        MessageBox.Show(Program.m_FormResources.GetString("Export_fail"));
                    else
                        MessageBox.Show(Program.m_FormResources.GetString("Export_success"));
                    // The popup closes only after the user has dismissed the modal result message.
                    m_complex.Close();
                    m_ExportSiteID = 0;
                }
            }
            catch
            {
                // Failures are swallowed without a message; only the pending site id is cleared.
                m_ExportSiteID = 0;
            }
        }
        /// <summary>
        /// Fills both "existing" combos from one optional-values query. Each combo starts with a
        /// blank entry (Value 0) at index 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initOptionalValuesCombo()
        {
            try
            {
                // The query leaves its rows in Program.m_db, which both loops below enumerate.
                // That result has to be enumerable twice.
                Program.m_db.getOptionalValues();
                
                cbExisting.DisplayMember = "Text";
                cbExisting.ValueMember = "Value";
                // The anonymous item and the select items both expose Text and Value, so
                // DisplayMember and ValueMember work for every entry.
                cbExisting.Items.Add(new { Text = "", Value = 0 });

                foreach (ObjectDB od in Program.m_db)
                {
                    // FindStringExact goes through DisplayMember and ignores case. For names
                    // "Yes", "yes" and "", only "Yes" is added, with the first row's ID. Empty
                    // names never become entries.
                    if( !od.Name.Equals("") && cbExisting.FindStringExact(od.Name) == -1)
                    {
                        var s = new StudyView.select();
                        s.Text = od.Name;
                        s.Value = od.ID;
                        cbExisting.Items.Add(s);
                    }
                }
                
                /* For Question */
                cbExistingQ.DisplayMember = "Text";
                // Same filtering as above, so both combos end up with identical entries.
                cbExistingQ.ValueMember = "Value";
                cbExistingQ.Items.Add(new { Text = "", Value = 0 });

                foreach (ObjectDB od in Program.m_db)
                {
                    if (!od.Name.Equals("") && cbExistingQ.FindStringExact(od.Name) == -1)
                    {
                        var s = new StudyView.select();
                        s.Text = od.Name;
                        s.Value = od.ID;
                        cbExistingQ.Items.Add(s);
                    }
                }
            }
            catch
            {

            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void objectListSites_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            try
            {
                // A null e.Column falls back to column 0. The match is on localized header text,
                // so renaming the "Subjects" resource stops this tooltip.
                if ((e.Column ?? e.ListView.GetColumn(0)).Text == Program.m_FormResources.GetString("Subjects"))
                {
                    // Milliseconds: the tooltip stays up for 15 seconds.
                    e.AutoPopDelay = 15000;
                    e.Font = new System.Drawing.Font("Monotype Corsiva", 12);
                    e.Text = Program.m_FormResources.GetString("Sites");
                }
            }
            catch
            {
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabSites_Enter(object sender, EventArgs e)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void textStudy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the key from being inserted into the text box.
            if (ListObject.checkServiceChars(e))
                e.Handled = true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabPlan_Enter(object sender, EventArgs e)
        {
            // Focus goes to the first input of the tab each time it is entered.
            this.ActiveControl = txtPlan;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void customTabStudy_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage selectedTab = customTabStudy.SelectedTab;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabFields_Enter(object sender, EventArgs e)
        {
            
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabGeneral_Enter(object sender, EventArgs e)
        {
            this.ActiveControl = textStudy;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabPrerequisite_Enter(object sender, EventArgs e)
        {
            this.ActiveControl = textPrereqQuestion;
        }
        /// <summary>
        /// The four list views are disposed explicitly once the form has closed. Nothing may touch
        /// them after this handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StudyView_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.objectListQuesioneer.Dispose();
            this.objectListPlanTest.Dispose();
            this.objectListPrerequisites.Dispose();
            this.objectListSites.Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabQuesioneer_Enter(object sender, EventArgs e)
        {
            this.ActiveControl = textQuestion;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void objectListPlanTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The delete button is enabled only while at least one row is selected. A row that
                // is not an ObjectDB throws in the loop, and the catch leaves the button disabled.
                toolBarDelPlan.Enabled = false;
                foreach (ObjectDB od in this.objectListPlanTest.SelectedObjects)
                {
                    toolBarDelPlan.Enabled = true;
                }
            }
            catch
            {
            }
            
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StudyView_Activated(object sender, EventArgs e)
        {
            // Records the widest panelStudies ever seen on activation. The value only grows; the
            // constructor starts it at 0.
            if (panelStudies.Width > m_MaxWidth)
                m_MaxWidth = panelStudies.Width;
        }
        //Locate form control at first time.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initControlLocation()
        {
            // distance is the gap between neighbouring controls. fieldsEditGap is the extra
            // padding on btnFind.
            int distance = 20;
            int fieldsEditGap = 10;
            try
            {
                // panelButtons sits 20 px to the right of the tab control, with its top aligned.
                // btnFind's width below is text width + image width + 20 + 10; a 60 px text and a
                // 16 px image give 106. A button without an image throws, and the remaining layout
                // is skipped.
                this.panelButtons.Location = new System.Drawing.Point(customTabStudy.Location.X + customTabStudy.Width + distance, customTabStudy.Location.Y);

                // size of the buttons
                this.btnFind.Size = new System.Drawing.Size(ListObject.MeasureStringWidth(this.btnFind.Text, this.btnFind.Font) + this.btnFind.Image.Width + distance + fieldsEditGap, this.btnFind.Height);

                // The maximal size of the group box 
                Program.resizeGroupBox(0, this.panelDet);
                // Group boxes are sized before findMaximalXLocation scans their container, so the
                // scan sees final widths.
                Program.resizeGroupBox(0, this.panelDet1);
                Program.findMaximalXLocation(null, this.paneDetails);

                Program.resizeGroupBox(0, this.panel2);
                Program.resizeGroupBox(0, this.panel4);
                Program.findMaximalXLocation(null, this.tabGeneral);

                // The total sits 20 px after its label. A label at X 10 that is 90 wide puts it at
                // X 120.
                this.lblTotalSubjects.Location = new System.Drawing.Point(this.lblTotSubjects.Location.X + this.lblTotSubjects.Width + distance, this.lblTotalSubjects.Location.Y);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
