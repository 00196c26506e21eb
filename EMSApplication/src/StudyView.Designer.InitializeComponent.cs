namespace EMSApplication
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using BrightIdeasSoftware;
    using VistaButtonTest;

    public partial class StudyView : Form
    {
        /// <summary>
        /// Layout stays suspended while controls are built, then runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudyView));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            this.btnFind = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerStudy = new System.Windows.Forms.SplitContainer();
            this.panelStudies = new System.Windows.Forms.Panel();
            this.m_listViewStudy = new BrightIdeasSoftware.ObjectListView();
            this.colStudyID = new global::BrightIdeasSoftware.OLVColumn();
            this.colTitle = new BrightIdeasSoftware.OLVColumn();
            this.colStatus = new BrightIdeasSoftware.OLVColumn();
            this.colInvestigator = new BrightIdeasSoftware.OLVColumn();
            this.colSponsor = new BrightIdeasSoftware.OLVColumn();
            this.colPhase = new BrightIdeasSoftware.OLVColumn();
            this.colProtocol = new BrightIdeasSoftware.OLVColumn();
            this.colStart = new BrightIdeasSoftware.OLVColumn();
            this.colEnd = new BrightIdeasSoftware.OLVColumn();
            this.colPurpose = new BrightIdeasSoftware.OLVColumn();
            this.colAllocation = new BrightIdeasSoftware.OLVColumn();
            this.colClassification = new BrightIdeasSoftware.OLVColumn();
            this.toolStudy = new System.Windows.Forms.ToolBar();
            this.toolBarEdit = new System.Windows.Forms.ToolBarButton();
            this.toolBarDelete = new System.Windows.Forms.ToolBarButton();
            this.toolBarAddStudy = new System.Windows.Forms.ToolBarButton();
            this.toolBarExport = new System.Windows.Forms.ToolBarButton();
            this.customTabStudy = new System.Windows.Forms.CustomTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblMandatory12 = new System.Windows.Forms.Label();
            this.lblMandatory10 = new System.Windows.Forms.Label();
            this.lblMandatory9 = new System.Windows.Forms.Label();
            this.lblMandatory11 = new System.Windows.Forms.Label();
            this.lblMandatory8 = new System.Windows.Forms.Label();
            this.btnPurposeInfo = new VistaButtonTest.VistaButton();
            this.btnClassification = new VistaButtonTest.VistaButton();
            this.btnMasking = new VistaButtonTest.VistaButton();
            this.btnAllocation = new VistaButtonTest.VistaButton();
            this.btnEditFacility = new VistaButtonTest.VistaButton();
            this.numericTextTotal = new EMSApplication.NumericTextBox();
            this.comboFacility = new System.Windows.Forms.ComboBox();
            this.btnAddFacility = new VistaButtonTest.VistaButton();
            this.texRemarks = new System.Windows.Forms.TextBox();
            this.textClassification = new System.Windows.Forms.ComboBox();
            this.textMasking = new System.Windows.Forms.ComboBox();
            this.textAllocation = new System.Windows.Forms.ComboBox();
            this.textPurpose = new System.Windows.Forms.ComboBox();
            this.textFacility = new System.Windows.Forms.TextBox();
            this.dateCompletion = new EMSApplication.CFDateTimePicker();
            this.dateStart = new EMSApplication.CFDateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSubjects = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblClassification = new System.Windows.Forms.Label();
            this.lblMasking = new System.Windows.Forms.Label();
            this.lblAllocation = new System.Windows.Forms.Label();
            this.lblPurpose = new System.Windows.Forms.Label();
            this.lblFacility = new System.Windows.Forms.Label();
            this.lblCompletion = new System.Windows.Forms.Label();
            this.lblStartDt = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMandatory6 = new System.Windows.Forms.Label();
            this.lblMandatory5 = new System.Windows.Forms.Label();
            this.lblMandatory4 = new System.Windows.Forms.Label();
            this.lblMandatory3 = new System.Windows.Forms.Label();
            this.lblMandatory2 = new System.Windows.Forms.Label();
            this.lblMandatory1 = new System.Windows.Forms.Label();
            this.lblMandatory = new System.Windows.Forms.Label();
            this.lblMandatory7 = new System.Windows.Forms.Label();
            this.comboRelated = new System.Windows.Forms.ComboBox();
            this.btnEditRelatedInfo = new VistaButtonTest.VistaButton();
            this.btnEditInvestigator = new VistaButtonTest.VistaButton();
            this.btnEditSponsor = new VistaButtonTest.VistaButton();
            this.btnAddRelatedInfo = new VistaButtonTest.VistaButton();
            this.textRelated = new System.Windows.Forms.TextBox();
            this.btnInfoStatus = new VistaButtonTest.VistaButton();
            this.btnInfoPhase = new VistaButtonTest.VistaButton();
            this.btInfoProtocol = new VistaButtonTest.VistaButton();
            this.btnAddInvestigator = new VistaButtonTest.VistaButton();
            this.btnAddSponsor = new VistaButtonTest.VistaButton();
            this.textStStatus = new System.Windows.Forms.ComboBox();
            this.textPhase = new System.Windows.Forms.ComboBox();
            this.textProtocol = new System.Windows.Forms.ComboBox();
            this.textInvestigator = new System.Windows.Forms.ComboBox();
            this.textSponsor = new System.Windows.Forms.ComboBox();
            this.textSummary = new System.Windows.Forms.TextBox();
            this.textTitle = new System.Windows.Forms.TextBox();
            this.textStudy = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblRelatedInfo = new System.Windows.Forms.Label();
            this.lblStStatus = new System.Windows.Forms.Label();
            this.lblPhase = new System.Windows.Forms.Label();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblInvestigator = new System.Windows.Forms.Label();
            this.lblSponsor = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStudy = new System.Windows.Forms.Label();
            this.tabPlan = new System.Windows.Forms.TabPage();
            this.panelPlan = new System.Windows.Forms.Panel();
            this.toolPlan = new System.Windows.Forms.ToolBar();
            this.toolBarDelPlan = new System.Windows.Forms.ToolBarButton();
            this.objectListPlanTest = new BrightIdeasSoftware.ObjectListView();
            this.colPlan = new BrightIdeasSoftware.OLVColumn();
            this.colTestType = new BrightIdeasSoftware.OLVColumn();
            this.colOptional = new BrightIdeasSoftware.OLVColumn();
            this.colStage = new BrightIdeasSoftware.OLVColumn();
            this.colStartDate = new BrightIdeasSoftware.OLVColumn();
            this.colEndDate = new BrightIdeasSoftware.OLVColumn();
            this.colMessage = new BrightIdeasSoftware.OLVColumn();
            this.lblPlan = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.btnAdd = new VistaButtonTest.VistaButton();
            this.vistaButton2 = new VistaButtonTest.VistaButton();
            this.tabQuesioneer = new System.Windows.Forms.TabPage();
            this.btnExistingQ = new System.Windows.Forms.Button();
            this.cbExistingQ = new System.Windows.Forms.ComboBox();
            this.lblExistingQ = new System.Windows.Forms.Label();
            this.lblAnswers = new System.Windows.Forms.Label();
            this.btnAdd_Answer = new VistaButtonTest.VistaButton();
            this.btnUpdate_Answer = new VistaButtonTest.VistaButton();
            this.btnDelete_Answer = new VistaButtonTest.VistaButton();
            this.btnSave = new VistaButtonTest.VistaButton();
            this.listBoxAnswers = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolBarQuesioneer = new System.Windows.Forms.ToolBar();
            this.toolBarQDel = new System.Windows.Forms.ToolBarButton();
            this.toolBarAdd = new System.Windows.Forms.ToolBarButton();
            this.objectListQuesioneer = new BrightIdeasSoftware.ObjectListView();
            this.colQuestion = new BrightIdeasSoftware.OLVColumn();
            this.colOption = new BrightIdeasSoftware.OLVColumn();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.textQuestion = new System.Windows.Forms.TextBox();
            this.btnAddQuesioneer = new VistaButtonTest.VistaButton();
            this.tabPrerequisite = new System.Windows.Forms.TabPage();
            this.btnAddExisting = new System.Windows.Forms.Button();
            this.cbExisting = new System.Windows.Forms.ComboBox();
            this.lblExisting = new System.Windows.Forms.Label();
            this.btnAdd_A = new VistaButtonTest.VistaButton();
            this.listBoxPrereq = new System.Windows.Forms.ListBox();
            this.lblOptAnswers = new System.Windows.Forms.Label();
            this.lblQuestPrereq = new System.Windows.Forms.Label();
            this.textPrereqQuestion = new System.Windows.Forms.TextBox();
            this.panelPrereq = new System.Windows.Forms.Panel();
            this.objectListPrerequisites = new BrightIdeasSoftware.ObjectListView();
            this.colPQuestion = new BrightIdeasSoftware.OLVColumn();
            this.colPType = new BrightIdeasSoftware.OLVColumn();
            this.colPAnswer = new BrightIdeasSoftware.OLVColumn();
            this.toolBarPrereq = new System.Windows.Forms.ToolBar();
            this.toolBarDel = new System.Windows.Forms.ToolBarButton();
            this.toolBarAddAnswers = new System.Windows.Forms.ToolBarButton();
            this.btnUpdate = new VistaButtonTest.VistaButton();
            this.btnDelete = new VistaButtonTest.VistaButton();
            this.vistaButton1 = new VistaButtonTest.VistaButton();
            this.btnAddPrereq = new VistaButtonTest.VistaButton();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.dataGridFields = new System.Windows.Forms.DataGridView();
            this.chBirth = new System.Windows.Forms.CheckBox();
            this.chSex = new System.Windows.Forms.CheckBox();
            this.chHeight = new System.Windows.Forms.CheckBox();
            this.chWeight = new System.Windows.Forms.CheckBox();
            this.chRace = new System.Windows.Forms.CheckBox();
            this.chSequence = new System.Windows.Forms.CheckBox();
            this.chRandomization = new System.Windows.Forms.CheckBox();
            this.chVisit = new System.Windows.Forms.CheckBox();
            this.chInitials = new System.Windows.Forms.CheckBox();
            this.chLast = new System.Windows.Forms.CheckBox();
            this.chFirst = new System.Windows.Forms.CheckBox();
            this.chID = new System.Windows.Forms.CheckBox();
            this.tabSites = new System.Windows.Forms.TabPage();
            this.vistaButton3 = new VistaButtonTest.VistaButton();
            this.lblTotSubjects = new System.Windows.Forms.Label();
            this.lblTotalSubjects = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.listBoxSites = new System.Windows.Forms.ListBox();
            this.lblSites = new System.Windows.Forms.Label();
            this.checkBoxComboSites = new PresentationControls.CheckBoxComboBox();
            this.objectListSites = new BrightIdeasSoftware.ObjectListView();
            this.olvName = new BrightIdeasSoftware.OLVColumn();
            this.olvAddress = new BrightIdeasSoftware.OLVColumn();
            this.olvTotal = new BrightIdeasSoftware.OLVColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new VistaButtonTest.VistaButton();
            this.btnOK = new VistaButtonTest.VistaButton();
            this.panelDet = new System.Windows.Forms.Panel();
            this.comboFSites = new System.Windows.Forms.ComboBox();
            this.lblSite = new System.Windows.Forms.Label();
            this.textStudyID = new System.Windows.Forms.TextBox();
            this.lblStudyID = new System.Windows.Forms.Label();
            this.panelDet1 = new System.Windows.Forms.Panel();
            this.textFTitle = new System.Windows.Forms.TextBox();
            this.lblFTitle = new System.Windows.Forms.Label();
            this.paneDetails = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStudy)).BeginInit();
            this.splitContainerStudy.Panel1.SuspendLayout();
            this.splitContainerStudy.Panel2.SuspendLayout();
            this.splitContainerStudy.SuspendLayout();
            this.panelStudies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewStudy)).BeginInit();
            this.customTabStudy.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTextTotal)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPlan.SuspendLayout();
            this.panelPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListPlanTest)).BeginInit();
            this.tabQuesioneer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListQuesioneer)).BeginInit();
            this.tabPrerequisite.SuspendLayout();
            this.panelPrereq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListPrerequisites)).BeginInit();
            this.tabFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFields)).BeginInit();
            this.tabSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListSites)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelDet.SuspendLayout();
            this.panelDet1.SuspendLayout();
            this.paneDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnFind.Image = global::EMSApplication.Properties.Resources.find;
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(694, 24);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(100, 37);
            this.btnFind.TabIndex = 37;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 849);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1452, 22);
            this.statusStrip1.TabIndex = 38;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(140, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // splitContainerStudy
            // 
            this.splitContainerStudy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerStudy.Location = new System.Drawing.Point(12, 96);
            this.splitContainerStudy.Name = "splitContainerStudy";
            this.splitContainerStudy.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerStudy.Panel1
            // 
            this.splitContainerStudy.Panel1.Controls.Add(this.panelStudies);
            // 
            // splitContainerStudy.Panel2
            // 
            this.splitContainerStudy.Panel2.Controls.Add(this.customTabStudy);
            this.splitContainerStudy.Panel2.Controls.Add(this.panelButtons);
            this.splitContainerStudy.Size = new System.Drawing.Size(1298, 736);
            this.splitContainerStudy.SplitterDistance = 288;
            this.splitContainerStudy.TabIndex = 36;
            // 
            // panelStudies
            // 
            this.panelStudies.Controls.Add(this.m_listViewStudy);
            this.panelStudies.Controls.Add(this.toolStudy);
            this.panelStudies.Location = new System.Drawing.Point(3, 3);
            this.panelStudies.Name = "panelStudies";
            this.panelStudies.Size = new System.Drawing.Size(1292, 282);
            this.panelStudies.TabIndex = 33;
            // 
            // m_listViewStudy
            // 
            this.m_listViewStudy.AllColumns.Add(this.colStudyID);
            this.m_listViewStudy.AllColumns.Add(this.colTitle);
            this.m_listViewStudy.AllColumns.Add(this.colStatus);
            this.m_listViewStudy.AllColumns.Add(this.colInvestigator);
            this.m_listViewStudy.AllColumns.Add(this.colSponsor);
            this.m_listViewStudy.AllColumns.Add(this.colPhase);
            this.m_listViewStudy.AllColumns.Add(this.colProtocol);
            this.m_listViewStudy.AllColumns.Add(this.colStart);
            this.m_listViewStudy.AllColumns.Add(this.colEnd);
            this.m_listViewStudy.AllColumns.Add(this.colPurpose);
            this.m_listViewStudy.AllColumns.Add(this.colAllocation);
            this.m_listViewStudy.AllColumns.Add(this.colClassification);
            this.m_listViewStudy.AllowColumnReorder = true;
            this.m_listViewStudy.CellEditUseWholeCell = false;
            this.m_listViewStudy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStudyID,
            this.colTitle,
            this.colStatus,
            this.colInvestigator,
            this.colSponsor,
            this.colPhase,
            this.colProtocol,
            this.colStart,
            this.colEnd,
            this.colPurpose,
            this.colAllocation,
            this.colClassification});
            this.m_listViewStudy.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_listViewStudy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.m_listViewStudy.ForeColor = System.Drawing.Color.Black;
            this.m_listViewStudy.FullRowSelect = true;
            this.m_listViewStudy.GridLines = true;
            this.m_listViewStudy.HideSelection = false;
            this.m_listViewStudy.Location = new System.Drawing.Point(-1, 45);
            this.m_listViewStudy.MultiSelect = false;
            this.m_listViewStudy.Name = "m_listViewStudy";
            this.m_listViewStudy.SelectColumnsMenuStaysOpen = false;
            this.m_listViewStudy.SelectColumnsOnRightClick = false;
            this.m_listViewStudy.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.m_listViewStudy.ShowItemToolTips = true;
            this.m_listViewStudy.Size = new System.Drawing.Size(1278, 233);
            this.m_listViewStudy.TabIndex = 4;
            this.m_listViewStudy.UseCompatibleStateImageBehavior = false;
            this.m_listViewStudy.View = System.Windows.Forms.View.Details;
            // 
            // colStudyID
            // 
            this.colStudyID.Text = "Study ID";
            this.colStudyID.Width = 61;
            // 
            // colTitle
            // 
            this.colTitle.Text = "Title";
            this.colTitle.Width = 61;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            // 
            // colInvestigator
            // 
            this.colInvestigator.Text = "Principal Investigator";
            this.colInvestigator.Width = 118;
            // 
            // colSponsor
            // 
            this.colSponsor.Text = "Sponsor";
            // 
            // colPhase
            // 
            this.colPhase.Text = "Phase";
            // 
            // colProtocol
            // 
            this.colProtocol.Text = "Protocol";
            // 
            // colStart
            // 
            this.colStart.Text = "Start Date";
            // 
            // colEnd
            // 
            this.colEnd.Text = "Completion Date";
            // 
            // colPurpose
            // 
            this.colPurpose.Text = "Purpose";
            // 
            // colAllocation
            // 
            this.colAllocation.Text = "Allocation";
            this.colAllocation.Width = 127;
            // 
            // colClassification
            // 
            this.colClassification.Text = "Classification";
            this.colClassification.Width = 196;
            // 
            // toolStudy
            // 
            this.toolStudy.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolStudy.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarEdit,
            this.toolBarDelete,
            this.toolBarAddStudy,
            this.toolBarExport});
            this.toolStudy.ButtonSize = new System.Drawing.Size(64, 32);
            this.toolStudy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolStudy.DropDownArrows = true;
            this.toolStudy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolStudy.Location = new System.Drawing.Point(0, 0);
            this.toolStudy.Name = "toolStudy";
            this.toolStudy.ShowToolTips = true;
            this.toolStudy.Size = new System.Drawing.Size(1292, 28);
            this.toolStudy.TabIndex = 28;
            this.toolStudy.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            // 
            // toolBarEdit
            // 
            this.toolBarEdit.Enabled = false;
            this.toolBarEdit.ImageIndex = 0;
            this.toolBarEdit.Name = "toolBarEdit";
            this.toolBarEdit.Text = "Edit";
            // 
            // toolBarDelete
            // 
            this.toolBarDelete.Enabled = false;
            this.toolBarDelete.ImageIndex = 1;
            this.toolBarDelete.Name = "toolBarDelete";
            this.toolBarDelete.Text = "Del";
            // 
            // toolBarAddStudy
            // 
            this.toolBarAddStudy.ImageIndex = 2;
            this.toolBarAddStudy.Name = "toolBarAddStudy";
            this.toolBarAddStudy.Text = "Add";
            this.toolBarAddStudy.ToolTipText = "Add New Study";
            // 
            // toolBarExport
            // 
            this.toolBarExport.ImageIndex = 3;
            this.toolBarExport.Name = "toolBarExport";
            this.toolBarExport.Text = "Export";
            this.toolBarExport.ToolTipText = "Export to Excel";
            // 
            // customTabStudy
            // 
            this.customTabStudy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.customTabStudy.Controls.Add(this.tabGeneral);
            this.customTabStudy.Controls.Add(this.tabPlan);
            this.customTabStudy.Controls.Add(this.tabQuesioneer);
            this.customTabStudy.Controls.Add(this.tabPrerequisite);
            this.customTabStudy.Controls.Add(this.tabFields);
            this.customTabStudy.Controls.Add(this.tabSites);
            this.customTabStudy.DisplayStyle = System.Windows.Forms.TabStyle.VisualStudio;
            this.customTabStudy.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabStudy.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabStudy.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.customTabStudy.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabStudy.DisplayStyleProvider.FocusTrack = false;
            this.customTabStudy.DisplayStyleProvider.HotTrack = true;
            this.customTabStudy.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customTabStudy.DisplayStyleProvider.Opacity = 1F;
            this.customTabStudy.DisplayStyleProvider.Overlap = 7;
            this.customTabStudy.DisplayStyleProvider.Padding = new System.Drawing.Point(14, 1);
            this.customTabStudy.DisplayStyleProvider.ShowTabCloser = false;
            this.customTabStudy.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabStudy.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabStudy.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabStudy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.customTabStudy.HotTrack = true;
            this.customTabStudy.ImageList = this.imageList1;
            this.customTabStudy.Location = new System.Drawing.Point(3, 3);
            this.customTabStudy.MaximumSize = new System.Drawing.Size(1200, 400);
            this.customTabStudy.Name = "customTabStudy";
            this.customTabStudy.SelectedIndex = 0;
            this.customTabStudy.Size = new System.Drawing.Size(993, 400);
            this.customTabStudy.TabIndex = 36;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabGeneral.Controls.Add(this.panel5);
            this.tabGeneral.Controls.Add(this.panel4);
            this.tabGeneral.Controls.Add(this.panel3);
            this.tabGeneral.Controls.Add(this.panel2);
            this.tabGeneral.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabGeneral.ImageIndex = 0;
            this.tabGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(985, 372);
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "General";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblMandatory12);
            this.panel5.Controls.Add(this.lblMandatory10);
            this.panel5.Controls.Add(this.lblMandatory9);
            this.panel5.Controls.Add(this.lblMandatory11);
            this.panel5.Controls.Add(this.lblMandatory8);
            this.panel5.Controls.Add(this.btnPurposeInfo);
            this.panel5.Controls.Add(this.btnClassification);
            this.panel5.Controls.Add(this.btnMasking);
            this.panel5.Controls.Add(this.btnAllocation);
            this.panel5.Controls.Add(this.btnEditFacility);
            this.panel5.Controls.Add(this.numericTextTotal);
            this.panel5.Controls.Add(this.comboFacility);
            this.panel5.Controls.Add(this.btnAddFacility);
            this.panel5.Controls.Add(this.texRemarks);
            this.panel5.Controls.Add(this.textClassification);
            this.panel5.Controls.Add(this.textMasking);
            this.panel5.Controls.Add(this.textAllocation);
            this.panel5.Controls.Add(this.textPurpose);
            this.panel5.Controls.Add(this.textFacility);
            this.panel5.Controls.Add(this.dateCompletion);
            this.panel5.Controls.Add(this.dateStart);
            this.panel5.Location = new System.Drawing.Point(601, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(352, 366);
            this.panel5.TabIndex = 75;
            // 
            // lblMandatory12
            // 
            this.lblMandatory12.AutoSize = true;
            this.lblMandatory12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory12.Location = new System.Drawing.Point(103, 340);
            this.lblMandatory12.Name = "lblMandatory12";
            this.lblMandatory12.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory12.TabIndex = 76;
            this.lblMandatory12.Text = "*";
            // 
            // lblMandatory10
            // 
            this.lblMandatory10.AutoSize = true;
            this.lblMandatory10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory10.Location = new System.Drawing.Point(132, 129);
            this.lblMandatory10.Name = "lblMandatory10";
            this.lblMandatory10.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory10.TabIndex = 75;
            this.lblMandatory10.Text = "*";
            // 
            // lblMandatory9
            // 
            this.lblMandatory9.AutoSize = true;
            this.lblMandatory9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory9.Location = new System.Drawing.Point(237, 50);
            this.lblMandatory9.Name = "lblMandatory9";
            this.lblMandatory9.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory9.TabIndex = 74;
            this.lblMandatory9.Text = "*";
            // 
            // lblMandatory11
            // 
            this.lblMandatory11.AutoSize = true;
            this.lblMandatory11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory11.Location = new System.Drawing.Point(132, 169);
            this.lblMandatory11.Name = "lblMandatory11";
            this.lblMandatory11.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory11.TabIndex = 73;
            this.lblMandatory11.Text = "*";
            // 
            // lblMandatory8
            // 
            this.lblMandatory8.AutoSize = true;
            this.lblMandatory8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory8.Location = new System.Drawing.Point(238, 10);
            this.lblMandatory8.Name = "lblMandatory8";
            this.lblMandatory8.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory8.TabIndex = 72;
            this.lblMandatory8.Text = "*";
            // 
            // btnPurposeInfo
            // 
            this.btnPurposeInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnPurposeInfo.BaseColor = System.Drawing.SystemColors.Control;
            this.btnPurposeInfo.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnPurposeInfo.ButtonText = "";
            this.btnPurposeInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnPurposeInfo.ForeColor = System.Drawing.Color.Gray;
            this.btnPurposeInfo.Image = global::EMSApplication.Properties.Resources.information__4_2;
            this.btnPurposeInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPurposeInfo.ImageSize = new System.Drawing.Size(22, 22);
            this.btnPurposeInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPurposeInfo.Location = new System.Drawing.Point(253, 2);
            this.btnPurposeInfo.Name = "btnPurposeInfo";
            this.btnPurposeInfo.Size = new System.Drawing.Size(45, 32);
            this.btnPurposeInfo.TabIndex = 71;
            this.btnPurposeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPurposeInfo.Click += new System.EventHandler(this.btnPurposeInfo_Click);
            // 
            // btnClassification
            // 
            this.btnClassification.BackColor = System.Drawing.SystemColors.Control;
            this.btnClassification.BaseColor = System.Drawing.SystemColors.Control;
            this.btnClassification.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnClassification.ButtonText = "";
            this.btnClassification.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnClassification.ForeColor = System.Drawing.Color.Gray;
            this.btnClassification.Image = global::EMSApplication.Properties.Resources.information__4_2;
            this.btnClassification.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClassification.ImageSize = new System.Drawing.Size(22, 22);
            this.btnClassification.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClassification.Location = new System.Drawing.Point(246, 263);
            this.btnClassification.Name = "btnClassification";
            this.btnClassification.Size = new System.Drawing.Size(45, 32);
            this.btnClassification.TabIndex = 70;
            this.btnClassification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClassification.Click += new System.EventHandler(this.btnClassification_Click);
            // 
            // btnMasking
            // 
            this.btnMasking.BackColor = System.Drawing.SystemColors.Control;
            this.btnMasking.BaseColor = System.Drawing.SystemColors.Control;
            this.btnMasking.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnMasking.ButtonText = "";
            this.btnMasking.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnMasking.ForeColor = System.Drawing.Color.Gray;
            this.btnMasking.Image = global::EMSApplication.Properties.Resources.information__4_1;
            this.btnMasking.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMasking.ImageSize = new System.Drawing.Size(22, 22);
            this.btnMasking.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMasking.Location = new System.Drawing.Point(245, 226);
            this.btnMasking.Name = "btnMasking";
            this.btnMasking.Size = new System.Drawing.Size(45, 32);
            this.btnMasking.TabIndex = 69;
            this.btnMasking.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasking.Click += new System.EventHandler(this.btnMasking_Click);
            // 
            // btnAllocation
            // 
            this.btnAllocation.BackColor = System.Drawing.SystemColors.Control;
            this.btnAllocation.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAllocation.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAllocation.ButtonText = "";
            this.btnAllocation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAllocation.ForeColor = System.Drawing.Color.Gray;
            this.btnAllocation.Image = global::EMSApplication.Properties.Resources.information__4_;
            this.btnAllocation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAllocation.ImageSize = new System.Drawing.Size(22, 22);
            this.btnAllocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAllocation.Location = new System.Drawing.Point(245, 190);
            this.btnAllocation.Name = "btnAllocation";
            this.btnAllocation.Size = new System.Drawing.Size(45, 32);
            this.btnAllocation.TabIndex = 68;
            this.btnAllocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAllocation.Click += new System.EventHandler(this.btnAllocation_Click);
            // 
            // btnEditFacility
            // 
            this.btnEditFacility.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditFacility.BaseColor = System.Drawing.SystemColors.Control;
            this.btnEditFacility.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnEditFacility.ButtonText = "";
            this.btnEditFacility.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnEditFacility.ForeColor = System.Drawing.Color.Gray;
            this.btnEditFacility.Image = global::EMSApplication.Properties.Resources.Edit_32;
            this.btnEditFacility.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditFacility.ImageSize = new System.Drawing.Size(25, 25);
            this.btnEditFacility.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditFacility.Location = new System.Drawing.Point(299, 36);
            this.btnEditFacility.Name = "btnEditFacility";
            this.btnEditFacility.Size = new System.Drawing.Size(45, 38);
            this.btnEditFacility.TabIndex = 67;
            this.btnEditFacility.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericTextTotal
            // 
            this.numericTextTotal.Location = new System.Drawing.Point(2, 338);
            this.numericTextTotal.Name = "numericTextTotal";
            this.numericTextTotal.Size = new System.Drawing.Size(96, 26);
            this.numericTextTotal.TabIndex = 66;
            // 
            // comboFacility
            // 
            this.comboFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFacility.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboFacility.Location = new System.Drawing.Point(2, 47);
            this.comboFacility.Name = "comboFacility";
            this.comboFacility.Size = new System.Drawing.Size(233, 24);
            this.comboFacility.TabIndex = 57;
            // 
            // btnAddFacility
            // 
            this.btnAddFacility.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddFacility.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddFacility.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddFacility.ButtonText = "";
            this.btnAddFacility.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddFacility.ForeColor = System.Drawing.Color.Gray;
            this.btnAddFacility.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddFacility.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddFacility.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddFacility.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddFacility.Location = new System.Drawing.Point(254, 36);
            this.btnAddFacility.Name = "btnAddFacility";
            this.btnAddFacility.Size = new System.Drawing.Size(45, 38);
            this.btnAddFacility.TabIndex = 65;
            this.btnAddFacility.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // texRemarks
            // 
            this.texRemarks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.texRemarks.Location = new System.Drawing.Point(2, 295);
            this.texRemarks.MaxLength = 500;
            this.texRemarks.Multiline = true;
            this.texRemarks.Name = "texRemarks";
            this.texRemarks.Size = new System.Drawing.Size(233, 40);
            this.texRemarks.TabIndex = 64;
            // 
            // textClassification
            // 
            this.textClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textClassification.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textClassification.Location = new System.Drawing.Point(2, 266);
            this.textClassification.Name = "textClassification";
            this.textClassification.Size = new System.Drawing.Size(233, 24);
            this.textClassification.TabIndex = 63;
            // 
            // textMasking
            // 
            this.textMasking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textMasking.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textMasking.Location = new System.Drawing.Point(2, 231);
            this.textMasking.Name = "textMasking";
            this.textMasking.Size = new System.Drawing.Size(233, 24);
            this.textMasking.TabIndex = 62;
            // 
            // textAllocation
            // 
            this.textAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textAllocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textAllocation.Location = new System.Drawing.Point(2, 195);
            this.textAllocation.Name = "textAllocation";
            this.textAllocation.Size = new System.Drawing.Size(233, 24);
            this.textAllocation.TabIndex = 61;
            // 
            // textPurpose
            // 
            this.textPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textPurpose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textPurpose.Location = new System.Drawing.Point(2, 7);
            this.textPurpose.Name = "textPurpose";
            this.textPurpose.Size = new System.Drawing.Size(233, 24);
            this.textPurpose.TabIndex = 56;
            // 
            // textFacility
            // 
            this.textFacility.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textFacility.Location = new System.Drawing.Point(2, 61);
            this.textFacility.Multiline = true;
            this.textFacility.Name = "textFacility";
            this.textFacility.ReadOnly = true;
            this.textFacility.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textFacility.Size = new System.Drawing.Size(233, 59);
            this.textFacility.TabIndex = 58;
            // 
            // dateCompletion
            // 
            this.dateCompletion.BackColor = System.Drawing.SystemColors.Window;
            this.dateCompletion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateCompletion.Enabled = false;
            this.dateCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dateCompletion.Location = new System.Drawing.Point(2, 168);
            this.dateCompletion.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateCompletion.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateCompletion.Name = "dateCompletion";
            this.dateCompletion.RealDateTime = new System.DateTime(2015, 10, 15, 14, 12, 43, 418);
            this.dateCompletion.Size = new System.Drawing.Size(125, 23);
            this.dateCompletion.TabIndex = 60;
            this.dateCompletion.Value = new System.DateTime(2019, 2, 7, 16, 7, 56, 911);
            // 
            // dateStart
            // 
            this.dateStart.BackColor = System.Drawing.SystemColors.Window;
            this.dateStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateStart.Enabled = false;
            this.dateStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dateStart.Location = new System.Drawing.Point(2, 127);
            this.dateStart.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateStart.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.RealDateTime = new System.DateTime(2015, 10, 15, 14, 12, 43, 418);
            this.dateStart.Size = new System.Drawing.Size(125, 23);
            this.dateStart.TabIndex = 59;
            this.dateStart.Value = new System.DateTime(2019, 2, 7, 16, 7, 56, 914);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSubjects);
            this.panel4.Controls.Add(this.lblRemarks);
            this.panel4.Controls.Add(this.lblClassification);
            this.panel4.Controls.Add(this.lblMasking);
            this.panel4.Controls.Add(this.lblAllocation);
            this.panel4.Controls.Add(this.lblPurpose);
            this.panel4.Controls.Add(this.lblFacility);
            this.panel4.Controls.Add(this.lblCompletion);
            this.panel4.Controls.Add(this.lblStartDt);
            this.panel4.Location = new System.Drawing.Point(495, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(104, 369);
            this.panel4.TabIndex = 57;
            // 
            // lblSubjects
            // 
            this.lblSubjects.AutoSize = true;
            this.lblSubjects.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSubjects.Location = new System.Drawing.Point(4, 342);
            this.lblSubjects.Name = "lblSubjects";
            this.lblSubjects.Size = new System.Drawing.Size(94, 16);
            this.lblSubjects.TabIndex = 41;
            this.lblSubjects.Text = "Total Subjects";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRemarks.Location = new System.Drawing.Point(4, 298);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(63, 16);
            this.lblRemarks.TabIndex = 40;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblClassification.Location = new System.Drawing.Point(4, 268);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(87, 16);
            this.lblClassification.TabIndex = 39;
            this.lblClassification.Text = "Classification";
            // 
            // lblMasking
            // 
            this.lblMasking.AutoSize = true;
            this.lblMasking.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMasking.Location = new System.Drawing.Point(4, 234);
            this.lblMasking.Name = "lblMasking";
            this.lblMasking.Size = new System.Drawing.Size(59, 16);
            this.lblMasking.TabIndex = 38;
            this.lblMasking.Text = "Masking";
            // 
            // lblAllocation
            // 
            this.lblAllocation.AutoSize = true;
            this.lblAllocation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAllocation.Location = new System.Drawing.Point(4, 199);
            this.lblAllocation.Name = "lblAllocation";
            this.lblAllocation.Size = new System.Drawing.Size(67, 16);
            this.lblAllocation.TabIndex = 37;
            this.lblAllocation.Text = "Allocation";
            // 
            // lblPurpose
            // 
            this.lblPurpose.AutoSize = true;
            this.lblPurpose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPurpose.Location = new System.Drawing.Point(4, 11);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(59, 16);
            this.lblPurpose.TabIndex = 33;
            this.lblPurpose.Text = "Purpose";
            // 
            // lblFacility
            // 
            this.lblFacility.AutoSize = true;
            this.lblFacility.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFacility.Location = new System.Drawing.Point(4, 50);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(74, 16);
            this.lblFacility.TabIndex = 34;
            this.lblFacility.Text = "Lead Site";
            // 
            // lblCompletion
            // 
            this.lblCompletion.AutoSize = true;
            this.lblCompletion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCompletion.Location = new System.Drawing.Point(4, 168);
            this.lblCompletion.Name = "lblCompletion";
            this.lblCompletion.Size = new System.Drawing.Size(108, 16);
            this.lblCompletion.TabIndex = 36;
            this.lblCompletion.Text = "Completion Date";
            // 
            // lblStartDt
            // 
            this.lblStartDt.AutoSize = true;
            this.lblStartDt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStartDt.Location = new System.Drawing.Point(4, 129);
            this.lblStartDt.Name = "lblStartDt";
            this.lblStartDt.Size = new System.Drawing.Size(67, 16);
            this.lblStartDt.TabIndex = 35;
            this.lblStartDt.Text = "Start Date";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMandatory6);
            this.panel3.Controls.Add(this.lblMandatory5);
            this.panel3.Controls.Add(this.lblMandatory4);
            this.panel3.Controls.Add(this.lblMandatory3);
            this.panel3.Controls.Add(this.lblMandatory2);
            this.panel3.Controls.Add(this.lblMandatory1);
            this.panel3.Controls.Add(this.lblMandatory);
            this.panel3.Controls.Add(this.lblMandatory7);
            this.panel3.Controls.Add(this.comboRelated);
            this.panel3.Controls.Add(this.btnEditRelatedInfo);
            this.panel3.Controls.Add(this.btnEditInvestigator);
            this.panel3.Controls.Add(this.btnEditSponsor);
            this.panel3.Controls.Add(this.btnAddRelatedInfo);
            this.panel3.Controls.Add(this.textRelated);
            this.panel3.Controls.Add(this.btnInfoStatus);
            this.panel3.Controls.Add(this.btnInfoPhase);
            this.panel3.Controls.Add(this.btInfoProtocol);
            this.panel3.Controls.Add(this.btnAddInvestigator);
            this.panel3.Controls.Add(this.btnAddSponsor);
            this.panel3.Controls.Add(this.textStStatus);
            this.panel3.Controls.Add(this.textPhase);
            this.panel3.Controls.Add(this.textProtocol);
            this.panel3.Controls.Add(this.textInvestigator);
            this.panel3.Controls.Add(this.textSponsor);
            this.panel3.Controls.Add(this.textSummary);
            this.panel3.Controls.Add(this.textTitle);
            this.panel3.Controls.Add(this.textStudy);
            this.panel3.Location = new System.Drawing.Point(140, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(351, 361);
            this.panel3.TabIndex = 40;
            // 
            // lblMandatory6
            // 
            this.lblMandatory6.AutoSize = true;
            this.lblMandatory6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory6.Location = new System.Drawing.Point(237, 211);
            this.lblMandatory6.Name = "lblMandatory6";
            this.lblMandatory6.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory6.TabIndex = 74;
            this.lblMandatory6.Text = "*";
            // 
            // lblMandatory5
            // 
            this.lblMandatory5.AutoSize = true;
            this.lblMandatory5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory5.Location = new System.Drawing.Point(237, 177);
            this.lblMandatory5.Name = "lblMandatory5";
            this.lblMandatory5.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory5.TabIndex = 73;
            this.lblMandatory5.Text = "*";
            // 
            // lblMandatory4
            // 
            this.lblMandatory4.AutoSize = true;
            this.lblMandatory4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory4.Location = new System.Drawing.Point(237, 140);
            this.lblMandatory4.Name = "lblMandatory4";
            this.lblMandatory4.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory4.TabIndex = 72;
            this.lblMandatory4.Text = "*";
            // 
            // lblMandatory3
            // 
            this.lblMandatory3.AutoSize = true;
            this.lblMandatory3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory3.Location = new System.Drawing.Point(237, 104);
            this.lblMandatory3.Name = "lblMandatory3";
            this.lblMandatory3.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory3.TabIndex = 71;
            this.lblMandatory3.Text = "*";
            // 
            // lblMandatory2
            // 
            this.lblMandatory2.AutoSize = true;
            this.lblMandatory2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory2.Location = new System.Drawing.Point(237, 56);
            this.lblMandatory2.Name = "lblMandatory2";
            this.lblMandatory2.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory2.TabIndex = 70;
            this.lblMandatory2.Text = "*";
            // 
            // lblMandatory1
            // 
            this.lblMandatory1.AutoSize = true;
            this.lblMandatory1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory1.Location = new System.Drawing.Point(237, 32);
            this.lblMandatory1.Name = "lblMandatory1";
            this.lblMandatory1.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory1.TabIndex = 69;
            this.lblMandatory1.Text = "*";
            // 
            // lblMandatory
            // 
            this.lblMandatory.AutoSize = true;
            this.lblMandatory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory.Location = new System.Drawing.Point(237, 6);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory.TabIndex = 68;
            this.lblMandatory.Text = "*";
            // 
            // lblMandatory7
            // 
            this.lblMandatory7.AutoSize = true;
            this.lblMandatory7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMandatory7.Location = new System.Drawing.Point(237, 247);
            this.lblMandatory7.Name = "lblMandatory7";
            this.lblMandatory7.Size = new System.Drawing.Size(15, 20);
            this.lblMandatory7.TabIndex = 50;
            this.lblMandatory7.Text = "*";
            // 
            // comboRelated
            // 
            this.comboRelated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboRelated.Location = new System.Drawing.Point(1, 271);
            this.comboRelated.Name = "comboRelated";
            this.comboRelated.Size = new System.Drawing.Size(233, 24);
            this.comboRelated.TabIndex = 59;
            // 
            // btnEditRelatedInfo
            // 
            this.btnEditRelatedInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRelatedInfo.BaseColor = System.Drawing.SystemColors.Control;
            this.btnEditRelatedInfo.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnEditRelatedInfo.ButtonText = "";
            this.btnEditRelatedInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnEditRelatedInfo.ForeColor = System.Drawing.Color.Gray;
            this.btnEditRelatedInfo.Image = global::EMSApplication.Properties.Resources.Edit_321;
            this.btnEditRelatedInfo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditRelatedInfo.ImageSize = new System.Drawing.Size(25, 25);
            this.btnEditRelatedInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditRelatedInfo.Location = new System.Drawing.Point(302, 304);
            this.btnEditRelatedInfo.Name = "btnEditRelatedInfo";
            this.btnEditRelatedInfo.Size = new System.Drawing.Size(45, 38);
            this.btnEditRelatedInfo.TabIndex = 67;
            this.btnEditRelatedInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEditInvestigator
            // 
            this.btnEditInvestigator.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditInvestigator.BaseColor = System.Drawing.SystemColors.Control;
            this.btnEditInvestigator.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnEditInvestigator.ButtonText = "";
            this.btnEditInvestigator.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnEditInvestigator.ForeColor = System.Drawing.Color.Gray;
            this.btnEditInvestigator.Image = global::EMSApplication.Properties.Resources.Edit_321;
            this.btnEditInvestigator.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditInvestigator.ImageSize = new System.Drawing.Size(25, 25);
            this.btnEditInvestigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditInvestigator.Location = new System.Drawing.Point(302, 130);
            this.btnEditInvestigator.Name = "btnEditInvestigator";
            this.btnEditInvestigator.Size = new System.Drawing.Size(45, 38);
            this.btnEditInvestigator.TabIndex = 66;
            this.btnEditInvestigator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEditSponsor
            // 
            this.btnEditSponsor.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditSponsor.BaseColor = System.Drawing.SystemColors.Control;
            this.btnEditSponsor.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnEditSponsor.ButtonText = "";
            this.btnEditSponsor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnEditSponsor.ForeColor = System.Drawing.Color.Gray;
            this.btnEditSponsor.Image = global::EMSApplication.Properties.Resources.Edit_32;
            this.btnEditSponsor.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditSponsor.ImageSize = new System.Drawing.Size(25, 25);
            this.btnEditSponsor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditSponsor.Location = new System.Drawing.Point(302, 91);
            this.btnEditSponsor.Name = "btnEditSponsor";
            this.btnEditSponsor.Size = new System.Drawing.Size(45, 38);
            this.btnEditSponsor.TabIndex = 65;
            this.btnEditSponsor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddRelatedInfo
            // 
            this.btnAddRelatedInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddRelatedInfo.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddRelatedInfo.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddRelatedInfo.ButtonText = "";
            this.btnAddRelatedInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddRelatedInfo.ForeColor = System.Drawing.Color.Gray;
            this.btnAddRelatedInfo.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddRelatedInfo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddRelatedInfo.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddRelatedInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddRelatedInfo.Location = new System.Drawing.Point(251, 304);
            this.btnAddRelatedInfo.Name = "btnAddRelatedInfo";
            this.btnAddRelatedInfo.Size = new System.Drawing.Size(45, 38);
            this.btnAddRelatedInfo.TabIndex = 64;
            this.btnAddRelatedInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textRelated
            // 
            this.textRelated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textRelated.Location = new System.Drawing.Point(1, 297);
            this.textRelated.Multiline = true;
            this.textRelated.Name = "textRelated";
            this.textRelated.ReadOnly = true;
            this.textRelated.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textRelated.Size = new System.Drawing.Size(233, 61);
            this.textRelated.TabIndex = 58;
            // 
            // btnInfoStatus
            // 
            this.btnInfoStatus.BackColor = System.Drawing.SystemColors.Control;
            this.btnInfoStatus.BaseColor = System.Drawing.SystemColors.Control;
            this.btnInfoStatus.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnInfoStatus.ButtonText = "";
            this.btnInfoStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnInfoStatus.ForeColor = System.Drawing.Color.Gray;
            this.btnInfoStatus.Image = global::EMSApplication.Properties.Resources.information__4_2;
            this.btnInfoStatus.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInfoStatus.ImageSize = new System.Drawing.Size(22, 22);
            this.btnInfoStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInfoStatus.Location = new System.Drawing.Point(251, 240);
            this.btnInfoStatus.Name = "btnInfoStatus";
            this.btnInfoStatus.Size = new System.Drawing.Size(45, 32);
            this.btnInfoStatus.TabIndex = 28;
            this.btnInfoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoStatus.Click += new System.EventHandler(this.btnInfoStatus_Click);
            // 
            // btnInfoPhase
            // 
            this.btnInfoPhase.BackColor = System.Drawing.SystemColors.Control;
            this.btnInfoPhase.BaseColor = System.Drawing.SystemColors.Control;
            this.btnInfoPhase.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnInfoPhase.ButtonText = "";
            this.btnInfoPhase.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnInfoPhase.ForeColor = System.Drawing.Color.Gray;
            this.btnInfoPhase.Image = global::EMSApplication.Properties.Resources.information__4_1;
            this.btnInfoPhase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInfoPhase.ImageSize = new System.Drawing.Size(22, 22);
            this.btnInfoPhase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInfoPhase.Location = new System.Drawing.Point(251, 204);
            this.btnInfoPhase.Name = "btnInfoPhase";
            this.btnInfoPhase.Size = new System.Drawing.Size(45, 32);
            this.btnInfoPhase.TabIndex = 63;
            this.btnInfoPhase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoPhase.Click += new System.EventHandler(this.btnInfoPhase_Click);
            // 
            // btInfoProtocol
            // 
            this.btInfoProtocol.BackColor = System.Drawing.SystemColors.Control;
            this.btInfoProtocol.BaseColor = System.Drawing.SystemColors.Control;
            this.btInfoProtocol.ButtonColor = System.Drawing.SystemColors.Control;
            this.btInfoProtocol.ButtonText = "";
            this.btInfoProtocol.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btInfoProtocol.ForeColor = System.Drawing.Color.Gray;
            this.btInfoProtocol.Image = global::EMSApplication.Properties.Resources.information__4_;
            this.btInfoProtocol.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btInfoProtocol.ImageSize = new System.Drawing.Size(22, 22);
            this.btInfoProtocol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btInfoProtocol.Location = new System.Drawing.Point(251, 169);
            this.btInfoProtocol.Name = "btInfoProtocol";
            this.btInfoProtocol.Size = new System.Drawing.Size(45, 32);
            this.btInfoProtocol.TabIndex = 62;
            this.btInfoProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btInfoProtocol.Click += new System.EventHandler(this.btnPurposeInfo_Click);
            // 
            // btnAddInvestigator
            // 
            this.btnAddInvestigator.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddInvestigator.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddInvestigator.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddInvestigator.ButtonText = "";
            this.btnAddInvestigator.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddInvestigator.ForeColor = System.Drawing.Color.Gray;
            this.btnAddInvestigator.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddInvestigator.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddInvestigator.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddInvestigator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddInvestigator.Location = new System.Drawing.Point(251, 129);
            this.btnAddInvestigator.Name = "btnAddInvestigator";
            this.btnAddInvestigator.Size = new System.Drawing.Size(45, 37);
            this.btnAddInvestigator.TabIndex = 61;
            this.btnAddInvestigator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddSponsor
            // 
            this.btnAddSponsor.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddSponsor.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddSponsor.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddSponsor.ButtonText = "";
            this.btnAddSponsor.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddSponsor.ForeColor = System.Drawing.Color.Gray;
            this.btnAddSponsor.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddSponsor.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddSponsor.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddSponsor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddSponsor.Location = new System.Drawing.Point(251, 90);
            this.btnAddSponsor.Name = "btnAddSponsor";
            this.btnAddSponsor.Size = new System.Drawing.Size(45, 38);
            this.btnAddSponsor.TabIndex = 60;
            this.btnAddSponsor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textStStatus
            // 
            this.textStStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textStStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textStStatus.Location = new System.Drawing.Point(1, 243);
            this.textStStatus.Name = "textStStatus";
            this.textStStatus.Size = new System.Drawing.Size(233, 24);
            this.textStStatus.TabIndex = 57;
            // 
            // textPhase
            // 
            this.textPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textPhase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textPhase.Location = new System.Drawing.Point(1, 208);
            this.textPhase.Name = "textPhase";
            this.textPhase.Size = new System.Drawing.Size(233, 24);
            this.textPhase.TabIndex = 56;
            // 
            // textProtocol
            // 
            this.textProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textProtocol.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textProtocol.Location = new System.Drawing.Point(1, 174);
            this.textProtocol.Name = "textProtocol";
            this.textProtocol.Size = new System.Drawing.Size(233, 24);
            this.textProtocol.TabIndex = 55;
            // 
            // textInvestigator
            // 
            this.textInvestigator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textInvestigator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textInvestigator.Location = new System.Drawing.Point(1, 136);
            this.textInvestigator.Name = "textInvestigator";
            this.textInvestigator.Size = new System.Drawing.Size(233, 24);
            this.textInvestigator.TabIndex = 54;
            // 
            // textSponsor
            // 
            this.textSponsor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textSponsor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textSponsor.Location = new System.Drawing.Point(1, 101);
            this.textSponsor.Name = "textSponsor";
            this.textSponsor.Size = new System.Drawing.Size(233, 24);
            this.textSponsor.TabIndex = 53;
            // 
            // textSummary
            // 
            this.textSummary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textSummary.Location = new System.Drawing.Point(1, 52);
            this.textSummary.Multiline = true;
            this.textSummary.Name = "textSummary";
            this.textSummary.Size = new System.Drawing.Size(233, 44);
            this.textSummary.TabIndex = 52;
            // 
            // textTitle
            // 
            this.textTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textTitle.Location = new System.Drawing.Point(1, 29);
            this.textTitle.MaxLength = 300;
            this.textTitle.Name = "textTitle";
            this.textTitle.Size = new System.Drawing.Size(233, 22);
            this.textTitle.TabIndex = 51;
            // 
            // textStudy
            // 
            this.textStudy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textStudy.Location = new System.Drawing.Point(1, 3);
            this.textStudy.MaxLength = 30;
            this.textStudy.Name = "textStudy";
            this.textStudy.Size = new System.Drawing.Size(233, 22);
            this.textStudy.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblRelatedInfo);
            this.panel2.Controls.Add(this.lblStStatus);
            this.panel2.Controls.Add(this.lblPhase);
            this.panel2.Controls.Add(this.lblProtocol);
            this.panel2.Controls.Add(this.lblInvestigator);
            this.panel2.Controls.Add(this.lblSponsor);
            this.panel2.Controls.Add(this.lblSummary);
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Controls.Add(this.lblStudy);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(129, 360);
            this.panel2.TabIndex = 56;
            // 
            // lblRelatedInfo
            // 
            this.lblRelatedInfo.AutoSize = true;
            this.lblRelatedInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRelatedInfo.Location = new System.Drawing.Point(4, 279);
            this.lblRelatedInfo.Name = "lblRelatedInfo";
            this.lblRelatedInfo.Size = new System.Drawing.Size(80, 16);
            this.lblRelatedInfo.TabIndex = 39;
            this.lblRelatedInfo.Text = "Related Info.";
            // 
            // lblStStatus
            // 
            this.lblStStatus.AutoSize = true;
            this.lblStStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStStatus.Location = new System.Drawing.Point(5, 249);
            this.lblStStatus.Name = "lblStStatus";
            this.lblStStatus.Size = new System.Drawing.Size(82, 16);
            this.lblStStatus.TabIndex = 38;
            this.lblStStatus.Text = "Study Status";
            // 
            // lblPhase
            // 
            this.lblPhase.AutoSize = true;
            this.lblPhase.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPhase.Location = new System.Drawing.Point(5, 214);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(84, 16);
            this.lblPhase.TabIndex = 37;
            this.lblPhase.Text = "Phase";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblProtocol.Location = new System.Drawing.Point(5, 179);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(93, 16);
            this.lblProtocol.TabIndex = 36;
            this.lblProtocol.Text = "Protocol";
            // 
            // lblInvestigator
            // 
            this.lblInvestigator.AutoSize = true;
            this.lblInvestigator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblInvestigator.Location = new System.Drawing.Point(5, 140);
            this.lblInvestigator.Name = "lblInvestigator";
            this.lblInvestigator.Size = new System.Drawing.Size(132, 16);
            this.lblInvestigator.TabIndex = 35;
            this.lblInvestigator.Text = "Principal Investigator";
            // 
            // lblSponsor
            // 
            this.lblSponsor.AutoSize = true;
            this.lblSponsor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSponsor.Location = new System.Drawing.Point(5, 107);
            this.lblSponsor.Name = "lblSponsor";
            this.lblSponsor.Size = new System.Drawing.Size(59, 16);
            this.lblSponsor.TabIndex = 34;
            this.lblSponsor.Text = "Sponsor";
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSummary.Location = new System.Drawing.Point(5, 56);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(65, 16);
            this.lblSummary.TabIndex = 33;
            this.lblSummary.Text = "Summary";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTitle.Location = new System.Drawing.Point(5, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(34, 16);
            this.lblTitle.TabIndex = 32;
            this.lblTitle.Text = "Title";
            // 
            // lblStudy
            // 
            this.lblStudy.AutoSize = true;
            this.lblStudy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStudy.Location = new System.Drawing.Point(5, 6);
            this.lblStudy.Name = "lblStudy";
            this.lblStudy.Size = new System.Drawing.Size(58, 16);
            this.lblStudy.TabIndex = 31;
            this.lblStudy.Text = "Study ID";
            // 
            // tabPlan
            // 
            this.tabPlan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPlan.Controls.Add(this.panelPlan);
            this.tabPlan.Controls.Add(this.lblPlan);
            this.tabPlan.Controls.Add(this.txtPlan);
            this.tabPlan.Controls.Add(this.btnAdd);
            this.tabPlan.Controls.Add(this.vistaButton2);
            this.tabPlan.ImageIndex = 3;
            this.tabPlan.Location = new System.Drawing.Point(4, 24);
            this.tabPlan.Name = "tabPlan";
            this.tabPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlan.Size = new System.Drawing.Size(985, 372);
            this.tabPlan.TabIndex = 5;
            this.tabPlan.Text = "Plan";
            // 
            // panelPlan
            // 
            this.panelPlan.Controls.Add(this.toolPlan);
            this.panelPlan.Controls.Add(this.objectListPlanTest);
            this.panelPlan.Location = new System.Drawing.Point(47, 62);
            this.panelPlan.Name = "panelPlan";
            this.panelPlan.Size = new System.Drawing.Size(903, 280);
            this.panelPlan.TabIndex = 25;
            // 
            // toolPlan
            // 
            this.toolPlan.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolPlan.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarDelPlan});
            this.toolPlan.ButtonSize = new System.Drawing.Size(256, 32);
            this.toolPlan.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolPlan.DropDownArrows = true;
            this.toolPlan.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolPlan.Location = new System.Drawing.Point(0, 0);
            this.toolPlan.Name = "toolPlan";
            this.toolPlan.ShowToolTips = true;
            this.toolPlan.Size = new System.Drawing.Size(903, 28);
            this.toolPlan.TabIndex = 22;
            this.toolPlan.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            // 
            // toolBarDelPlan
            // 
            this.toolBarDelPlan.Enabled = false;
            this.toolBarDelPlan.ImageIndex = 0;
            this.toolBarDelPlan.Name = "toolBarDelPlan";
            this.toolBarDelPlan.Text = "Del";
            this.toolBarDelPlan.ToolTipText = "Del";
            // 
            // objectListPlanTest
            // 
            this.objectListPlanTest.AllColumns.Add(this.colPlan);
            this.objectListPlanTest.AllColumns.Add(this.colTestType);
            this.objectListPlanTest.AllColumns.Add(this.colOptional);
            this.objectListPlanTest.AllColumns.Add(this.colStage);
            this.objectListPlanTest.AllColumns.Add(this.colStartDate);
            this.objectListPlanTest.AllColumns.Add(this.colEndDate);
            this.objectListPlanTest.AllColumns.Add(this.colMessage);
            this.objectListPlanTest.CellEditUseWholeCell = false;
            this.objectListPlanTest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPlan,
            this.colTestType,
            this.colOptional,
            this.colStage,
            this.colStartDate,
            this.colEndDate,
            this.colMessage});
            this.objectListPlanTest.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListPlanTest.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.objectListPlanTest.FullRowSelect = true;
            this.objectListPlanTest.GridLines = true;
            this.objectListPlanTest.HideSelection = false;
            this.objectListPlanTest.Location = new System.Drawing.Point(3, 46);
            this.objectListPlanTest.Name = "objectListPlanTest";
            this.objectListPlanTest.SelectColumnsMenuStaysOpen = false;
            this.objectListPlanTest.SelectColumnsOnRightClick = false;
            this.objectListPlanTest.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.objectListPlanTest.ShowItemToolTips = true;
            this.objectListPlanTest.Size = new System.Drawing.Size(892, 230);
            this.objectListPlanTest.TabIndex = 13;
            this.objectListPlanTest.UseCompatibleStateImageBehavior = false;
            this.objectListPlanTest.View = System.Windows.Forms.View.Details;
            // 
            // colPlan
            // 
            this.colPlan.IsEditable = false;
            this.colPlan.Text = "Test Plan";
            this.colPlan.Width = 120;
            // 
            // colTestType
            // 
            this.colTestType.Text = "Test Type";
            // 
            // colOptional
            // 
            this.colOptional.Text = "Optional Information";
            this.colOptional.Width = 140;
            // 
            // colStage
            // 
            this.colStage.Text = "Study Stage";
            // 
            // colStartDate
            // 
            this.colStartDate.Text = "Start Date";
            this.colStartDate.Width = 99;
            // 
            // colEndDate
            // 
            this.colEndDate.Text = "End Date";
            this.colEndDate.Width = 134;
            // 
            // colMessage
            // 
            this.colMessage.Text = "Message";
            this.colMessage.Width = 188;
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(47, 5);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(80, 13);
            this.lblPlan.TabIndex = 15;
            this.lblPlan.Text = "Test Plan Name";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new System.Drawing.Point(47, 26);
            this.txtPlan.MaxLength = 100;
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(301, 20);
            this.txtPlan.TabIndex = 19;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ButtonText = "Add";
            this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd.Location = new System.Drawing.Point(351, 18);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 38);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vistaButton2
            // 
            this.vistaButton2.BackColor = System.Drawing.SystemColors.Control;
            this.vistaButton2.BaseColor = System.Drawing.SystemColors.Control;
            this.vistaButton2.ButtonColor = System.Drawing.SystemColors.Control;
            this.vistaButton2.ButtonText = "Save";
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton2.ForeColor = System.Drawing.Color.Gray;
            this.vistaButton2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaButton2.ImageSize = new System.Drawing.Size(25, 25);
            this.vistaButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vistaButton2.Location = new System.Drawing.Point(457, 18);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(93, 38);
            this.vistaButton2.TabIndex = 27;
            this.vistaButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton2.Visible = false;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton2_Click);
            // 
            // tabQuesioneer
            // 
            this.tabQuesioneer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabQuesioneer.Controls.Add(this.btnExistingQ);
            this.tabQuesioneer.Controls.Add(this.cbExistingQ);
            this.tabQuesioneer.Controls.Add(this.lblExistingQ);
            this.tabQuesioneer.Controls.Add(this.lblAnswers);
            this.tabQuesioneer.Controls.Add(this.btnAdd_Answer);
            this.tabQuesioneer.Controls.Add(this.btnUpdate_Answer);
            this.tabQuesioneer.Controls.Add(this.btnDelete_Answer);
            this.tabQuesioneer.Controls.Add(this.btnSave);
            this.tabQuesioneer.Controls.Add(this.listBoxAnswers);
            this.tabQuesioneer.Controls.Add(this.panel1);
            this.tabQuesioneer.Controls.Add(this.lblQuestion);
            this.tabQuesioneer.Controls.Add(this.textQuestion);
            this.tabQuesioneer.Controls.Add(this.btnAddQuesioneer);
            this.tabQuesioneer.ImageIndex = 1;
            this.tabQuesioneer.Location = new System.Drawing.Point(4, 24);
            this.tabQuesioneer.Name = "tabQuesioneer";
            this.tabQuesioneer.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuesioneer.Size = new System.Drawing.Size(985, 372);
            this.tabQuesioneer.TabIndex = 6;
            this.tabQuesioneer.Text = "Questioneer";
            // 
            // btnExistingQ
            // 
            this.btnExistingQ.Image = global::EMSApplication.Properties.Resources.Add_321;
            this.btnExistingQ.Location = new System.Drawing.Point(913, 58);
            this.btnExistingQ.Name = "btnExistingQ";
            this.btnExistingQ.Size = new System.Drawing.Size(40, 39);
            this.btnExistingQ.TabIndex = 41;
            this.btnExistingQ.UseVisualStyleBackColor = true;
            this.btnExistingQ.Click += new System.EventHandler(this.btnExistingQ_Click);
            // 
            // cbExistingQ
            // 
            this.cbExistingQ.FormattingEnabled = true;
            this.cbExistingQ.Location = new System.Drawing.Point(603, 69);
            this.cbExistingQ.Name = "cbExistingQ";
            this.cbExistingQ.Size = new System.Drawing.Size(304, 21);
            this.cbExistingQ.TabIndex = 40;
            // 
            // lblExistingQ
            // 
            this.lblExistingQ.AutoSize = true;
            this.lblExistingQ.Location = new System.Drawing.Point(603, 50);
            this.lblExistingQ.Name = "lblExistingQ";
            this.lblExistingQ.Size = new System.Drawing.Size(110, 13);
            this.lblExistingQ.TabIndex = 39;
            this.lblExistingQ.Text = "Previous Questioneer";
            // 
            // lblAnswers
            // 
            this.lblAnswers.AutoSize = true;
            this.lblAnswers.Location = new System.Drawing.Point(603, 98);
            this.lblAnswers.Name = "lblAnswers";
            this.lblAnswers.Size = new System.Drawing.Size(89, 13);
            this.lblAnswers.TabIndex = 22;
            this.lblAnswers.Text = "Optional Answers:";
            // 
            // btnAdd_Answer
            // 
            this.btnAdd_Answer.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd_Answer.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAdd_Answer.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAdd_Answer.ButtonText = "Add";
            this.btnAdd_Answer.Enabled = false;
            this.btnAdd_Answer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd_Answer.ForeColor = System.Drawing.Color.Black;
            this.btnAdd_Answer.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAdd_Answer.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd_Answer.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAdd_Answer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd_Answer.Location = new System.Drawing.Point(749, 118);
            this.btnAdd_Answer.Name = "btnAdd_Answer";
            this.btnAdd_Answer.Size = new System.Drawing.Size(93, 38);
            this.btnAdd_Answer.TabIndex = 33;
            this.btnAdd_Answer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd_Answer.Click += new System.EventHandler(this.btnAdd_Answer_Click);
            // 
            // btnUpdate_Answer
            // 
            this.btnUpdate_Answer.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate_Answer.BaseColor = System.Drawing.SystemColors.Control;
            this.btnUpdate_Answer.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnUpdate_Answer.ButtonText = "Edit";
            this.btnUpdate_Answer.Enabled = false;
            this.btnUpdate_Answer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnUpdate_Answer.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate_Answer.Image = global::EMSApplication.Properties.Resources.Edit_32;
            this.btnUpdate_Answer.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpdate_Answer.ImageSize = new System.Drawing.Size(25, 25);
            this.btnUpdate_Answer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate_Answer.Location = new System.Drawing.Point(749, 162);
            this.btnUpdate_Answer.Name = "btnUpdate_Answer";
            this.btnUpdate_Answer.Size = new System.Drawing.Size(93, 38);
            this.btnUpdate_Answer.TabIndex = 31;
            this.btnUpdate_Answer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate_Answer.Click += new System.EventHandler(this.btnUpdate_Answer_Click);
            // 
            // btnDelete_Answer
            // 
            this.btnDelete_Answer.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete_Answer.BaseColor = System.Drawing.SystemColors.Control;
            this.btnDelete_Answer.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnDelete_Answer.ButtonText = "Del";
            this.btnDelete_Answer.Enabled = false;
            this.btnDelete_Answer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete_Answer.ForeColor = System.Drawing.Color.Black;
            this.btnDelete_Answer.Image = global::EMSApplication.Properties.Resources.Delete_32;
            this.btnDelete_Answer.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDelete_Answer.ImageSize = new System.Drawing.Size(25, 25);
            this.btnDelete_Answer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete_Answer.Location = new System.Drawing.Point(749, 206);
            this.btnDelete_Answer.Name = "btnDelete_Answer";
            this.btnDelete_Answer.Size = new System.Drawing.Size(93, 38);
            this.btnDelete_Answer.TabIndex = 32;
            this.btnDelete_Answer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete_Answer.Click += new System.EventHandler(this.btnDelete_Answer_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BaseColor = System.Drawing.SystemColors.Control;
            this.btnSave.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnSave.ButtonText = "Save";
            this.btnSave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Gray;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSave.ImageSize = new System.Drawing.Size(25, 25);
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(453, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 38);
            this.btnSave.TabIndex = 23;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // listBoxAnswers
            // 
            this.listBoxAnswers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBoxAnswers.Enabled = false;
            this.listBoxAnswers.FormattingEnabled = true;
            this.listBoxAnswers.Location = new System.Drawing.Point(603, 117);
            this.listBoxAnswers.Name = "listBoxAnswers";
            this.listBoxAnswers.Size = new System.Drawing.Size(139, 212);
            this.listBoxAnswers.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarQuesioneer);
            this.panel1.Controls.Add(this.objectListQuesioneer);
            this.panel1.Location = new System.Drawing.Point(47, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 280);
            this.panel1.TabIndex = 20;
            // 
            // toolBarQuesioneer
            // 
            this.toolBarQuesioneer.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBarQuesioneer.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarQDel,
            this.toolBarAdd});
            this.toolBarQuesioneer.ButtonSize = new System.Drawing.Size(256, 32);
            this.toolBarQuesioneer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolBarQuesioneer.DropDownArrows = true;
            this.toolBarQuesioneer.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolBarQuesioneer.Location = new System.Drawing.Point(0, 0);
            this.toolBarQuesioneer.Name = "toolBarQuesioneer";
            this.toolBarQuesioneer.ShowToolTips = true;
            this.toolBarQuesioneer.Size = new System.Drawing.Size(547, 28);
            this.toolBarQuesioneer.TabIndex = 22;
            this.toolBarQuesioneer.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            // 
            // toolBarQDel
            // 
            this.toolBarQDel.Enabled = false;
            this.toolBarQDel.ImageIndex = 0;
            this.toolBarQDel.Name = "toolBarQDel";
            this.toolBarQDel.Text = "Del";
            // 
            // toolBarAdd
            // 
            this.toolBarAdd.Enabled = false;
            this.toolBarAdd.ImageIndex = 1;
            this.toolBarAdd.Name = "toolBarAdd";
            this.toolBarAdd.Text = "Add";
            // 
            // objectListQuesioneer
            // 
            this.objectListQuesioneer.AllColumns.Add(this.colQuestion);
            this.objectListQuesioneer.AllColumns.Add(this.colOption);
            this.objectListQuesioneer.AllowColumnReorder = true;
            this.objectListQuesioneer.CellEditUseWholeCell = false;
            this.objectListQuesioneer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colQuestion,
            this.colOption});
            this.objectListQuesioneer.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListQuesioneer.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.objectListQuesioneer.FullRowSelect = true;
            this.objectListQuesioneer.GridLines = true;
            this.objectListQuesioneer.HideSelection = false;
            this.objectListQuesioneer.Location = new System.Drawing.Point(3, 46);
            this.objectListQuesioneer.MultiSelect = false;
            this.objectListQuesioneer.Name = "objectListQuesioneer";
            this.objectListQuesioneer.SelectColumnsMenuStaysOpen = false;
            this.objectListQuesioneer.SelectColumnsOnRightClick = false;
            this.objectListQuesioneer.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.objectListQuesioneer.ShowItemToolTips = true;
            this.objectListQuesioneer.Size = new System.Drawing.Size(541, 230);
            this.objectListQuesioneer.TabIndex = 14;
            this.objectListQuesioneer.UseCompatibleStateImageBehavior = false;
            this.objectListQuesioneer.View = System.Windows.Forms.View.Details;
            // 
            // colQuestion
            // 
            this.colQuestion.IsEditable = false;
            this.colQuestion.Text = "Question";
            this.colQuestion.Width = 199;
            // 
            // colOption
            // 
            this.colOption.Text = "Test Type";
            this.colOption.Width = 332;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblQuestion.Location = new System.Drawing.Point(47, 5);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(68, 18);
            this.lblQuestion.TabIndex = 18;
            this.lblQuestion.Text = "Question";
            // 
            // textQuestion
            // 
            this.textQuestion.Location = new System.Drawing.Point(47, 26);
            this.textQuestion.MaxLength = 500;
            this.textQuestion.Name = "textQuestion";
            this.textQuestion.Size = new System.Drawing.Size(301, 20);
            this.textQuestion.TabIndex = 20;
            // 
            // btnAddQuesioneer
            // 
            this.btnAddQuesioneer.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddQuesioneer.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddQuesioneer.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddQuesioneer.ButtonText = "Add";
            this.btnAddQuesioneer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddQuesioneer.ForeColor = System.Drawing.Color.Black;
            this.btnAddQuesioneer.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddQuesioneer.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddQuesioneer.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddQuesioneer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddQuesioneer.Location = new System.Drawing.Point(351, 18);
            this.btnAddQuesioneer.Name = "btnAddQuesioneer";
            this.btnAddQuesioneer.Size = new System.Drawing.Size(93, 38);
            this.btnAddQuesioneer.TabIndex = 21;
            this.btnAddQuesioneer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPrerequisite
            // 
            this.tabPrerequisite.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPrerequisite.Controls.Add(this.btnAddExisting);
            this.tabPrerequisite.Controls.Add(this.cbExisting);
            this.tabPrerequisite.Controls.Add(this.lblExisting);
            this.tabPrerequisite.Controls.Add(this.btnAdd_A);
            this.tabPrerequisite.Controls.Add(this.listBoxPrereq);
            this.tabPrerequisite.Controls.Add(this.lblOptAnswers);
            this.tabPrerequisite.Controls.Add(this.lblQuestPrereq);
            this.tabPrerequisite.Controls.Add(this.textPrereqQuestion);
            this.tabPrerequisite.Controls.Add(this.panelPrereq);
            this.tabPrerequisite.Controls.Add(this.btnUpdate);
            this.tabPrerequisite.Controls.Add(this.btnDelete);
            this.tabPrerequisite.Controls.Add(this.vistaButton1);
            this.tabPrerequisite.Controls.Add(this.btnAddPrereq);
            this.tabPrerequisite.ImageIndex = 5;
            this.tabPrerequisite.Location = new System.Drawing.Point(4, 24);
            this.tabPrerequisite.Name = "tabPrerequisite";
            this.tabPrerequisite.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrerequisite.Size = new System.Drawing.Size(985, 372);
            this.tabPrerequisite.TabIndex = 7;
            this.tabPrerequisite.Text = "Logic";
            // 
            // btnAddExisting
            // 
            this.btnAddExisting.Image = global::EMSApplication.Properties.Resources.Add_321;
            this.btnAddExisting.Location = new System.Drawing.Point(907, 60);
            this.btnAddExisting.Name = "btnAddExisting";
            this.btnAddExisting.Size = new System.Drawing.Size(40, 39);
            this.btnAddExisting.TabIndex = 38;
            this.btnAddExisting.UseVisualStyleBackColor = true;
            this.btnAddExisting.Click += new System.EventHandler(this.btnAddExisting_Click);
            // 
            // cbExisting
            // 
            this.cbExisting.FormattingEnabled = true;
            this.cbExisting.Location = new System.Drawing.Point(600, 69);
            this.cbExisting.Name = "cbExisting";
            this.cbExisting.Size = new System.Drawing.Size(304, 21);
            this.cbExisting.TabIndex = 37;
            this.cbExisting.SelectedIndexChanged += new System.EventHandler(this.cbExisting_SelectedIndexChanged);
            // 
            // lblExisting
            // 
            this.lblExisting.AutoSize = true;
            this.lblExisting.Location = new System.Drawing.Point(600, 50);
            this.lblExisting.Name = "lblExisting";
            this.lblExisting.Size = new System.Drawing.Size(110, 13);
            this.lblExisting.TabIndex = 36;
            this.lblExisting.Text = "Previous Questioneer";
            // 
            // btnAdd_A
            // 
            this.btnAdd_A.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd_A.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAdd_A.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAdd_A.ButtonText = "Add";
            this.btnAdd_A.Enabled = false;
            this.btnAdd_A.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAdd_A.ForeColor = System.Drawing.Color.Black;
            this.btnAdd_A.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAdd_A.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd_A.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAdd_A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd_A.Location = new System.Drawing.Point(749, 118);
            this.btnAdd_A.Name = "btnAdd_A";
            this.btnAdd_A.Size = new System.Drawing.Size(93, 38);
            this.btnAdd_A.TabIndex = 34;
            this.btnAdd_A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd_A.Click += new System.EventHandler(this.btnAdd_A_Click);
            // 
            // listBoxPrereq
            // 
            this.listBoxPrereq.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBoxPrereq.Enabled = false;
            this.listBoxPrereq.FormattingEnabled = true;
            this.listBoxPrereq.Location = new System.Drawing.Point(603, 117);
            this.listBoxPrereq.Name = "listBoxPrereq";
            this.listBoxPrereq.Size = new System.Drawing.Size(139, 212);
            this.listBoxPrereq.Sorted = true;
            this.listBoxPrereq.TabIndex = 32;
            this.listBoxPrereq.TabStop = false;
            // 
            // lblOptAnswers
            // 
            this.lblOptAnswers.AutoSize = true;
            this.lblOptAnswers.Location = new System.Drawing.Point(600, 98);
            this.lblOptAnswers.Name = "lblOptAnswers";
            this.lblOptAnswers.Size = new System.Drawing.Size(89, 13);
            this.lblOptAnswers.TabIndex = 31;
            this.lblOptAnswers.Text = "Optional Answers:";
            // 
            // lblQuestPrereq
            // 
            this.lblQuestPrereq.AutoSize = true;
            this.lblQuestPrereq.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblQuestPrereq.Location = new System.Drawing.Point(47, 5);
            this.lblQuestPrereq.Name = "lblQuestPrereq";
            this.lblQuestPrereq.Size = new System.Drawing.Size(68, 18);
            this.lblQuestPrereq.TabIndex = 22;
            this.lblQuestPrereq.Text = "Question";
            // 
            // textPrereqQuestion
            // 
            this.textPrereqQuestion.Location = new System.Drawing.Point(47, 26);
            this.textPrereqQuestion.MaxLength = 500;
            this.textPrereqQuestion.Name = "textPrereqQuestion";
            this.textPrereqQuestion.Size = new System.Drawing.Size(301, 20);
            this.textPrereqQuestion.TabIndex = 23;
            // 
            // panelPrereq
            // 
            this.panelPrereq.Controls.Add(this.objectListPrerequisites);
            this.panelPrereq.Controls.Add(this.toolBarPrereq);
            this.panelPrereq.Location = new System.Drawing.Point(47, 62);
            this.panelPrereq.Name = "panelPrereq";
            this.panelPrereq.Size = new System.Drawing.Size(547, 282);
            this.panelPrereq.TabIndex = 25;
            // 
            // objectListPrerequisites
            // 
            this.objectListPrerequisites.AllColumns.Add(this.colPQuestion);
            this.objectListPrerequisites.AllColumns.Add(this.colPType);
            this.objectListPrerequisites.AllColumns.Add(this.colPAnswer);
            this.objectListPrerequisites.AllowColumnReorder = true;
            this.objectListPrerequisites.CellEditUseWholeCell = false;
            this.objectListPrerequisites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPQuestion,
            this.colPType,
            this.colPAnswer});
            this.objectListPrerequisites.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListPrerequisites.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.objectListPrerequisites.FullRowSelect = true;
            this.objectListPrerequisites.GridLines = true;
            this.objectListPrerequisites.HideSelection = false;
            this.objectListPrerequisites.Location = new System.Drawing.Point(3, 46);
            this.objectListPrerequisites.MultiSelect = false;
            this.objectListPrerequisites.Name = "objectListPrerequisites";
            this.objectListPrerequisites.SelectColumnsMenuStaysOpen = false;
            this.objectListPrerequisites.SelectColumnsOnRightClick = false;
            this.objectListPrerequisites.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.objectListPrerequisites.ShowItemToolTips = true;
            this.objectListPrerequisites.Size = new System.Drawing.Size(541, 230);
            this.objectListPrerequisites.TabIndex = 20;
            this.objectListPrerequisites.UseCompatibleStateImageBehavior = false;
            this.objectListPrerequisites.View = System.Windows.Forms.View.Details;
            // 
            // colPQuestion
            // 
            this.colPQuestion.IsEditable = false;
            this.colPQuestion.Text = "Question";
            this.colPQuestion.Width = 123;
            // 
            // colPType
            // 
            this.colPType.Text = "Test Type";
            this.colPType.Width = 164;
            // 
            // colPAnswer
            // 
            this.colPAnswer.Text = "Optional Answer";
            this.colPAnswer.Width = 194;
            // 
            // toolBarPrereq
            // 
            this.toolBarPrereq.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBarPrereq.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarDel,
            this.toolBarAddAnswers});
            this.toolBarPrereq.ButtonSize = new System.Drawing.Size(256, 32);
            this.toolBarPrereq.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolBarPrereq.DropDownArrows = true;
            this.toolBarPrereq.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolBarPrereq.Location = new System.Drawing.Point(0, 0);
            this.toolBarPrereq.Name = "toolBarPrereq";
            this.toolBarPrereq.ShowToolTips = true;
            this.toolBarPrereq.Size = new System.Drawing.Size(547, 28);
            this.toolBarPrereq.TabIndex = 21;
            this.toolBarPrereq.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            // 
            // toolBarDel
            // 
            this.toolBarDel.Enabled = false;
            this.toolBarDel.ImageIndex = 0;
            this.toolBarDel.Name = "toolBarDel";
            this.toolBarDel.Text = "Del";
            // 
            // toolBarAddAnswers
            // 
            this.toolBarAddAnswers.Enabled = false;
            this.toolBarAddAnswers.ImageIndex = 1;
            this.toolBarAddAnswers.Name = "toolBarAddAnswers";
            this.toolBarAddAnswers.Text = "Add";
            this.toolBarAddAnswers.ToolTipText = "Optional Answers:";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.BaseColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ButtonText = "Edit";
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpdate.ImageSize = new System.Drawing.Size(25, 25);
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate.Location = new System.Drawing.Point(749, 162);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(93, 38);
            this.btnUpdate.TabIndex = 28;
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BaseColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ButtonText = "Del";
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDelete.ImageSize = new System.Drawing.Size(25, 25);
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(749, 206);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(93, 38);
            this.btnDelete.TabIndex = 29;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.BackColor = System.Drawing.SystemColors.Control;
            this.vistaButton1.BaseColor = System.Drawing.SystemColors.Control;
            this.vistaButton1.ButtonColor = System.Drawing.SystemColors.Control;
            this.vistaButton1.ButtonText = "Save";
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton1.ForeColor = System.Drawing.Color.Gray;
            this.vistaButton1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaButton1.ImageSize = new System.Drawing.Size(25, 25);
            this.vistaButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vistaButton1.Location = new System.Drawing.Point(454, 18);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(93, 38);
            this.vistaButton1.TabIndex = 26;
            this.vistaButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton1.Visible = false;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // btnAddPrereq
            // 
            this.btnAddPrereq.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddPrereq.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddPrereq.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddPrereq.ButtonText = "Add";
            this.btnAddPrereq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAddPrereq.ForeColor = System.Drawing.Color.Black;
            this.btnAddPrereq.Image = global::EMSApplication.Properties.Resources.Add_32;
            this.btnAddPrereq.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddPrereq.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddPrereq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddPrereq.Location = new System.Drawing.Point(351, 18);
            this.btnAddPrereq.Name = "btnAddPrereq";
            this.btnAddPrereq.Size = new System.Drawing.Size(93, 38);
            this.btnAddPrereq.TabIndex = 24;
            this.btnAddPrereq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabFields
            // 
            this.tabFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabFields.Controls.Add(this.dataGridFields);
            this.tabFields.Controls.Add(this.chBirth);
            this.tabFields.Controls.Add(this.chSex);
            this.tabFields.Controls.Add(this.chHeight);
            this.tabFields.Controls.Add(this.chWeight);
            this.tabFields.Controls.Add(this.chRace);
            this.tabFields.Controls.Add(this.chSequence);
            this.tabFields.Controls.Add(this.chRandomization);
            this.tabFields.Controls.Add(this.chVisit);
            this.tabFields.Controls.Add(this.chInitials);
            this.tabFields.Controls.Add(this.chLast);
            this.tabFields.Controls.Add(this.chFirst);
            this.tabFields.Controls.Add(this.chID);
            this.tabFields.ImageIndex = 2;
            this.tabFields.Location = new System.Drawing.Point(4, 24);
            this.tabFields.Name = "tabFields";
            this.tabFields.Padding = new System.Windows.Forms.Padding(3);
            this.tabFields.Size = new System.Drawing.Size(985, 372);
            this.tabFields.TabIndex = 8;
            this.tabFields.Text = "Participant\'s Info.";
            // 
            // dataGridFields
            // 
            this.dataGridFields.AllowUserToAddRows = false;
            this.dataGridFields.AllowUserToDeleteRows = false;
            this.dataGridFields.AllowUserToResizeRows = false;
            this.dataGridFields.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridFields.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridFields.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridFields.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridFields.Location = new System.Drawing.Point(8, 8);
            this.dataGridFields.Margin = new System.Windows.Forms.Padding(5);
            this.dataGridFields.MultiSelect = false;
            this.dataGridFields.Name = "dataGridFields";
            this.dataGridFields.ReadOnly = true;
            this.dataGridFields.RowHeadersVisible = false;
            this.dataGridFields.RowTemplate.Height = 24;
            this.dataGridFields.RowTemplate.ReadOnly = true;
            this.dataGridFields.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridFields.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridFields.Size = new System.Drawing.Size(504, 290);
            this.dataGridFields.TabIndex = 12;
            // 
            // chBirth
            // 
            this.chBirth.AutoSize = true;
            this.chBirth.Location = new System.Drawing.Point(801, 174);
            this.chBirth.Name = "chBirth";
            this.chBirth.Size = new System.Drawing.Size(85, 20);
            this.chBirth.TabIndex = 11;
            this.chBirth.Text = "Date of Birth";
            this.chBirth.UseVisualStyleBackColor = true;
            this.chBirth.Visible = false;
            // 
            // chSex
            // 
            this.chSex.AutoSize = true;
            this.chSex.Location = new System.Drawing.Point(801, 137);
            this.chSex.Name = "chSex";
            this.chSex.Size = new System.Drawing.Size(50, 20);
            this.chSex.TabIndex = 10;
            this.chSex.Text = "Sex";
            this.chSex.UseVisualStyleBackColor = true;
            this.chSex.Visible = false;
            // 
            // chHeight
            // 
            this.chHeight.AutoSize = true;
            this.chHeight.Location = new System.Drawing.Point(801, 98);
            this.chHeight.Name = "chHeight";
            this.chHeight.Size = new System.Drawing.Size(66, 20);
            this.chHeight.TabIndex = 9;
            this.chHeight.Text = "Height";
            this.chHeight.UseVisualStyleBackColor = true;
            this.chHeight.Visible = false;
            // 
            // chWeight
            // 
            this.chWeight.AutoSize = true;
            this.chWeight.Location = new System.Drawing.Point(801, 62);
            this.chWeight.Name = "chWeight";
            this.chWeight.Size = new System.Drawing.Size(69, 20);
            this.chWeight.TabIndex = 8;
            this.chWeight.Text = "Weight";
            this.chWeight.UseVisualStyleBackColor = true;
            this.chWeight.Visible = false;
            // 
            // chRace
            // 
            this.chRace.AutoSize = true;
            this.chRace.Location = new System.Drawing.Point(801, 23);
            this.chRace.Name = "chRace";
            this.chRace.Size = new System.Drawing.Size(60, 20);
            this.chRace.TabIndex = 7;
            this.chRace.Text = "Race/Ethnicity";
            this.chRace.UseVisualStyleBackColor = true;
            this.chRace.Visible = false;
            // 
            // chSequence
            // 
            this.chSequence.AutoSize = true;
            this.chSequence.Location = new System.Drawing.Point(574, 254);
            this.chSequence.Name = "chSequence";
            this.chSequence.Size = new System.Drawing.Size(89, 20);
            this.chSequence.TabIndex = 6;
            this.chSequence.Text = "Assignment Sequence";
            this.chSequence.UseVisualStyleBackColor = true;
            this.chSequence.Visible = false;
            // 
            // chRandomization
            // 
            this.chRandomization.AutoSize = true;
            this.chRandomization.Location = new System.Drawing.Point(574, 213);
            this.chRandomization.Name = "chRandomization";
            this.chRandomization.Size = new System.Drawing.Size(117, 20);
            this.chRandomization.TabIndex = 5;
            this.chRandomization.Text = "Randomization ID";
            this.chRandomization.UseVisualStyleBackColor = true;
            this.chRandomization.Visible = false;
            // 
            // chVisit
            // 
            this.chVisit.AutoSize = true;
            this.chVisit.Location = new System.Drawing.Point(574, 174);
            this.chVisit.Name = "chVisit";
            this.chVisit.Size = new System.Drawing.Size(103, 20);
            this.chVisit.TabIndex = 4;
            this.chVisit.Text = "Visit Schedule";
            this.chVisit.UseVisualStyleBackColor = true;
            this.chVisit.Visible = false;
            // 
            // chInitials
            // 
            this.chInitials.AutoSize = true;
            this.chInitials.Location = new System.Drawing.Point(576, 137);
            this.chInitials.Name = "chInitials";
            this.chInitials.Size = new System.Drawing.Size(64, 20);
            this.chInitials.TabIndex = 3;
            this.chInitials.Text = "Initials";
            this.chInitials.UseVisualStyleBackColor = true;
            this.chInitials.Visible = false;
            // 
            // chLast
            // 
            this.chLast.AutoSize = true;
            this.chLast.Location = new System.Drawing.Point(574, 99);
            this.chLast.Name = "chLast";
            this.chLast.Size = new System.Drawing.Size(92, 20);
            this.chLast.TabIndex = 2;
            this.chLast.Text = "Last Name";
            this.chLast.UseVisualStyleBackColor = true;
            this.chLast.Visible = false;
            // 
            // chFirst
            // 
            this.chFirst.AutoSize = true;
            this.chFirst.Location = new System.Drawing.Point(574, 66);
            this.chFirst.Name = "chFirst";
            this.chFirst.Size = new System.Drawing.Size(92, 20);
            this.chFirst.TabIndex = 1;
            this.chFirst.Text = "First Name";
            this.chFirst.UseVisualStyleBackColor = true;
            this.chFirst.Visible = false;
            // 
            // chID
            // 
            this.chID.AutoSize = true;
            this.chID.Location = new System.Drawing.Point(574, 31);
            this.chID.Name = "chID";
            this.chID.Size = new System.Drawing.Size(84, 20);
            this.chID.TabIndex = 0;
            this.chID.Text = "Subject ID";
            this.chID.UseVisualStyleBackColor = true;
            this.chID.Visible = false;
            // 
            // tabSites
            // 
            this.tabSites.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSites.Controls.Add(this.vistaButton3);
            this.tabSites.Controls.Add(this.lblTotSubjects);
            this.tabSites.Controls.Add(this.lblTotalSubjects);
            this.tabSites.Controls.Add(this.btnRemove);
            this.tabSites.Controls.Add(this.btnMove);
            this.tabSites.Controls.Add(this.listBoxSites);
            this.tabSites.Controls.Add(this.lblSites);
            this.tabSites.Controls.Add(this.checkBoxComboSites);
            this.tabSites.Controls.Add(this.objectListSites);
            this.tabSites.ImageIndex = 4;
            this.tabSites.Location = new System.Drawing.Point(4, 24);
            this.tabSites.Name = "tabSites";
            this.tabSites.Padding = new System.Windows.Forms.Padding(3);
            this.tabSites.Size = new System.Drawing.Size(985, 372);
            this.tabSites.TabIndex = 9;
            this.tabSites.Text = "Sites";
            // 
            // vistaButton3
            // 
            this.vistaButton3.BackColor = System.Drawing.SystemColors.Control;
            this.vistaButton3.BaseColor = System.Drawing.SystemColors.Control;
            this.vistaButton3.ButtonColor = System.Drawing.SystemColors.Control;
            this.vistaButton3.ButtonText = "Save";
            this.vistaButton3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton3.ForeColor = System.Drawing.Color.Gray;
            this.vistaButton3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaButton3.ImageSize = new System.Drawing.Size(25, 25);
            this.vistaButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vistaButton3.Location = new System.Drawing.Point(682, 12);
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(93, 38);
            this.vistaButton3.TabIndex = 27;
            this.vistaButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton3.Visible = false;
            this.vistaButton3.Click += new System.EventHandler(this.vistaButton3_Click);
            // 
            // lblTotSubjects
            // 
            this.lblTotSubjects.AutoSize = true;
            this.lblTotSubjects.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTotSubjects.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotSubjects.Location = new System.Drawing.Point(481, 22);
            this.lblTotSubjects.Name = "lblTotSubjects";
            this.lblTotSubjects.Size = new System.Drawing.Size(70, 25);
            this.lblTotSubjects.TabIndex = 26;
            this.lblTotSubjects.Text = "Total : ";
            // 
            // lblTotalSubjects
            // 
            this.lblTotalSubjects.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalSubjects.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTotalSubjects.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTotalSubjects.Location = new System.Drawing.Point(572, 18);
            this.lblTotalSubjects.Name = "lblTotalSubjects";
            this.lblTotalSubjects.ReadOnly = true;
            this.lblTotalSubjects.Size = new System.Drawing.Size(57, 38);
            this.lblTotalSubjects.TabIndex = 25;
            this.lblTotalSubjects.Text = "0";
            // 
            // btnRemove
            // 
            this.btnRemove.Enabled = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRemove.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnRemove.Image = global::EMSApplication.Properties.Resources.forward__1_;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemove.Location = new System.Drawing.Point(563, 194);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(84, 57);
            this.btnRemove.TabIndex = 24;
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnMove
            // 
            this.btnMove.Enabled = false;
            this.btnMove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnMove.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnMove.Image = global::EMSApplication.Properties.Resources.back;
            this.btnMove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMove.Location = new System.Drawing.Point(563, 131);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(84, 57);
            this.btnMove.TabIndex = 23;
            this.btnMove.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnMove.UseVisualStyleBackColor = true;
            // 
            // listBoxSites
            // 
            this.listBoxSites.FormattingEnabled = true;
            this.listBoxSites.Location = new System.Drawing.Point(655, 62);
            this.listBoxSites.Name = "listBoxSites";
            this.listBoxSites.Size = new System.Drawing.Size(231, 238);
            this.listBoxSites.TabIndex = 22;
            this.listBoxSites.UseWaitCursor = true;
            // 
            // lblSites
            // 
            this.lblSites.AutoSize = true;
            this.lblSites.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSites.Location = new System.Drawing.Point(98, 6);
            this.lblSites.Name = "lblSites";
            this.lblSites.Size = new System.Drawing.Size(41, 18);
            this.lblSites.TabIndex = 16;
            this.lblSites.Text = "Sites";
            this.lblSites.Visible = false;
            // 
            // checkBoxComboSites
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxComboSites.CheckBoxProperties = checkBoxProperties1;
            this.checkBoxComboSites.DisplayMemberSingleItem = "";
            this.checkBoxComboSites.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxComboSites.FormattingEnabled = true;
            this.checkBoxComboSites.Location = new System.Drawing.Point(98, 25);
            this.checkBoxComboSites.MaximumSize = new System.Drawing.Size(300, 0);
            this.checkBoxComboSites.Name = "checkBoxComboSites";
            this.checkBoxComboSites.Size = new System.Drawing.Size(300, 28);
            this.checkBoxComboSites.TabIndex = 17;
            this.checkBoxComboSites.Visible = false;
            // 
            // objectListSites
            // 
            this.objectListSites.AllColumns.Add(this.olvName);
            this.objectListSites.AllColumns.Add(this.olvAddress);
            this.objectListSites.AllColumns.Add(this.olvTotal);
            this.objectListSites.AllowColumnReorder = true;
            this.objectListSites.CellEditUseWholeCell = false;
            this.objectListSites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvName,
            this.olvAddress,
            this.olvTotal});
            this.objectListSites.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListSites.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.objectListSites.FullRowSelect = true;
            this.objectListSites.GridLines = true;
            this.objectListSites.HideSelection = false;
            this.objectListSites.Location = new System.Drawing.Point(47, 62);
            this.objectListSites.MultiSelect = false;
            this.objectListSites.Name = "objectListSites";
            this.objectListSites.SelectColumnsMenuStaysOpen = false;
            this.objectListSites.SelectColumnsOnRightClick = false;
            this.objectListSites.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.objectListSites.ShowItemToolTips = true;
            this.objectListSites.Size = new System.Drawing.Size(506, 277);
            this.objectListSites.TabIndex = 15;
            this.objectListSites.UseCompatibleStateImageBehavior = false;
            this.objectListSites.View = System.Windows.Forms.View.Details;
            // 
            // olvName
            // 
            this.olvName.IsEditable = false;
            this.olvName.Text = "Site Name";
            this.olvName.Width = 102;
            // 
            // olvAddress
            // 
            this.olvAddress.IsEditable = false;
            this.olvAddress.Text = "Address";
            this.olvAddress.Width = 130;
            // 
            // olvTotal
            // 
            this.olvTotal.Text = "Total";
            this.olvTotal.ToolTipText = "Eligible participant";
            this.olvTotal.Width = 209;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Location = new System.Drawing.Point(1002, 27);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(128, 372);
            this.panelButtons.TabIndex = 33;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BaseColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ButtonText = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnCancel.ImageSize = new System.Drawing.Size(16, 16);
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(11, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 38);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.BaseColor = System.Drawing.SystemColors.Control;
            this.btnOK.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnOK.ButtonText = "Save";
            this.btnOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Image = global::EMSApplication.Properties.Resources.Ok_icon10;
            this.btnOK.ImageSize = new System.Drawing.Size(16, 16);
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(11, 67);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 38);
            this.btnOK.TabIndex = 21;
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_2);
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add(this.comboFSites);
            this.panelDet.Controls.Add(this.lblSite);
            this.panelDet.Controls.Add(this.textStudyID);
            this.panelDet.Controls.Add(this.lblStudyID);
            this.panelDet.Location = new System.Drawing.Point(3, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(332, 85);
            this.panelDet.TabIndex = 39;
            // 
            // comboFSites
            // 
            this.comboFSites.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFSites.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboFSites.FormattingEnabled = true;
            this.comboFSites.Items.AddRange(new object[] {
            "All"});
            this.comboFSites.Location = new System.Drawing.Point(119, 51);
            this.comboFSites.Name = "comboFSites";
            this.comboFSites.Size = new System.Drawing.Size(209, 28);
            this.comboFSites.TabIndex = 38;
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSite.Location = new System.Drawing.Point(4, 49);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(37, 20);
            this.lblSite.TabIndex = 39;
            this.lblSite.Text = "Site";
            // 
            // textStudyID
            // 
            this.textStudyID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textStudyID.Location = new System.Drawing.Point(119, 8);
            this.textStudyID.Name = "textStudyID";
            this.textStudyID.Size = new System.Drawing.Size(209, 26);
            this.textStudyID.TabIndex = 36;
            // 
            // lblStudyID
            // 
            this.lblStudyID.AutoSize = true;
            this.lblStudyID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStudyID.Location = new System.Drawing.Point(4, 11);
            this.lblStudyID.Name = "lblStudyID";
            this.lblStudyID.Size = new System.Drawing.Size(71, 20);
            this.lblStudyID.TabIndex = 37;
            this.lblStudyID.Text = "Study ID";
            // 
            // panelDet1
            // 
            this.panelDet1.Controls.Add(this.textFTitle);
            this.panelDet1.Controls.Add(this.lblFTitle);
            this.panelDet1.Location = new System.Drawing.Point(340, 3);
            this.panelDet1.Name = "panelDet1";
            this.panelDet1.Size = new System.Drawing.Size(330, 86);
            this.panelDet1.TabIndex = 40;
            // 
            // textFTitle
            // 
            this.textFTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textFTitle.Location = new System.Drawing.Point(60, 2);
            this.textFTitle.Name = "textFTitle";
            this.textFTitle.Size = new System.Drawing.Size(209, 26);
            this.textFTitle.TabIndex = 4;
            this.textFTitle.TabStop = false;
            // 
            // lblFTitle
            // 
            this.lblFTitle.AutoSize = true;
            this.lblFTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFTitle.Location = new System.Drawing.Point(6, 5);
            this.lblFTitle.Name = "lblFTitle";
            this.lblFTitle.Size = new System.Drawing.Size(38, 20);
            this.lblFTitle.TabIndex = 5;
            this.lblFTitle.Text = "Title";
            // 
            // paneDetails
            // 
            this.paneDetails.Controls.Add(this.btnFind);
            this.paneDetails.Controls.Add(this.panelDet);
            this.paneDetails.Controls.Add(this.panelDet1);
            this.paneDetails.Location = new System.Drawing.Point(16, 5);
            this.paneDetails.Name = "paneDetails";
            this.paneDetails.Size = new System.Drawing.Size(990, 90);
            this.paneDetails.TabIndex = 41;
            // 
            // StudyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1452, 871);
            this.ControlBox = false;
            this.Controls.Add(this.paneDetails);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainerStudy);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StudyView";
            this.Text = "StudyView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StudyView_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainerStudy.Panel1.ResumeLayout(false);
            this.splitContainerStudy.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStudy)).EndInit();
            this.splitContainerStudy.ResumeLayout(false);
            this.panelStudies.ResumeLayout(false);
            this.panelStudies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewStudy)).EndInit();
            this.customTabStudy.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTextTotal)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPlan.ResumeLayout(false);
            this.tabPlan.PerformLayout();
            this.panelPlan.ResumeLayout(false);
            this.panelPlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListPlanTest)).EndInit();
            this.tabQuesioneer.ResumeLayout(false);
            this.tabQuesioneer.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListQuesioneer)).EndInit();
            this.tabPrerequisite.ResumeLayout(false);
            this.tabPrerequisite.PerformLayout();
            this.panelPrereq.ResumeLayout(false);
            this.panelPrereq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListPrerequisites)).EndInit();
            this.tabFields.ResumeLayout(false);
            this.tabFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridFields)).EndInit();
            this.tabSites.ResumeLayout(false);
            this.tabSites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListSites)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelDet.ResumeLayout(false);
            this.panelDet.PerformLayout();
            this.panelDet1.ResumeLayout(false);
            this.panelDet1.PerformLayout();
            this.paneDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
