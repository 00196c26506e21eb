namespace EMSApplication
{
    partial class MainFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList ilToolbar;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerImport;
        public System.Windows.Forms.Timer timerGDT;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem RestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StressToolStripMenuItem;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuItemImport;
        private System.Windows.Forms.MenuItem menuImportDirectory;
        public System.Windows.Forms.MenuItem menuItemImportStudies;
        private System.Windows.Forms.MenuItem menuSpliter;
        private System.Windows.Forms.MenuItem menuView;
        private System.Windows.Forms.MenuItem menuChange;
        public System.Windows.Forms.MenuItem menuToolBar;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.Panel panelReview;
        private VistaButtonTest.VistaButton vistaStress;
        private VistaButtonTest.VistaButton vistaRest;
        private System.Windows.Forms.MenuItem menuWizard;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuProperties;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSites;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDepart;
        private System.Windows.Forms.ToolStripMenuItem groupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referringPhysiciansToolStripMenuItem;
        public System.Windows.Forms.PictureBox pictureBoxNorav;
        private System.Windows.Forms.ToolBarButton toolBarAbout;
        private System.Windows.Forms.ToolBarButton toolBarSetup;
        private System.Windows.Forms.ToolBarButton toolBarImport;
        public System.Windows.Forms.ToolBar toolBarMain;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemAbout;
        private System.Windows.Forms.MenuItem menuSetup;
        public System.Windows.Forms.Panel panelUser;
        public System.Windows.Forms.Panel panelCount;
        public System.Windows.Forms.Label lblUserValue;
        public System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblCountName1;
        public System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ToolBarButton toolBarExit;
        public System.Windows.Forms.Panel panelLow;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label labelValue;
        public System.Windows.Forms.ToolBarButton toolBarImportStudies;
        public System.Windows.Forms.Panel panelDALLEDOR;
        private VistaButtonTest.VistaButton btnReview;
        private VistaButtonTest.VistaButton btnManage;
        private VistaButtonTest.VistaButton btnRecords;
        private VistaButtonTest.VistaButton btnPatients;
        private VistaButtonTest.VistaButton btnStat;
        private VistaButtonTest.VistaButton btnExit;
        public VistaButtonTest.VistaButton btnProperties;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        public System.Windows.Forms.Panel panelCRO;
        private VistaButtonTest.VistaButton btnStudies;
        private VistaButtonTest.VistaButton btnNewTest;
        private VistaButtonTest.VistaButton btSummary;
        private VistaButtonTest.VistaButton btnExitCRO;
        public VistaButtonTest.VistaButton btnDevicesCRO;
        public VistaButtonTest.VistaButton btnPropertiesCRO;
        public VistaButtonTest.VistaButton btnDevices;
        private VistaButtonTest.VistaButton btnWorkList;
        private System.Windows.Forms.Panel panelAll;
        public System.Windows.Forms.Panel panelNEMSA;
        public VistaButtonTest.VistaButton btDevices;
        public VistaButtonTest.VistaButton btRecords;
        public VistaButtonTest.VistaButton btPatients;
        public VistaButtonTest.VistaButton btProperties;
        private VistaButtonTest.VistaButton btExit;
        private VistaButtonTest.VistaButton vistaHide;
        public System.Windows.Forms.Splitter splitterMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuProperties = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSites = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuDepart = new System.Windows.Forms.ToolStripMenuItem();
            this.referringPhysiciansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerImport = new System.Windows.Forms.Timer(this.components);
            this.timerGDT = new System.Windows.Forms.Timer(this.components);
            this.panelReview = new System.Windows.Forms.Panel();
            this.vistaHide = new VistaButtonTest.VistaButton();
            this.vistaStress = new VistaButtonTest.VistaButton();
            this.vistaRest = new VistaButtonTest.VistaButton();
            this.toolBarAbout = new System.Windows.Forms.ToolBarButton();
            this.toolBarSetup = new System.Windows.Forms.ToolBarButton();
            this.toolBarImport = new System.Windows.Forms.ToolBarButton();
            this.toolBarMain = new System.Windows.Forms.ToolBar();
            this.toolBarExit = new System.Windows.Forms.ToolBarButton();
            this.toolBarImportStudies = new System.Windows.Forms.ToolBarButton();
            this.panelUser = new System.Windows.Forms.Panel();
            this.lblUserValue = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.panelCount = new System.Windows.Forms.Panel();
            this.lblCountName1 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panelLow = new System.Windows.Forms.Panel();
            this.lblLow = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.pictureBoxNorav = new System.Windows.Forms.PictureBox();
            this.panelDALLEDOR = new System.Windows.Forms.Panel();
            this.btnDevices = new VistaButtonTest.VistaButton();
            this.btnReview = new VistaButtonTest.VistaButton();
            this.btnWorkList = new VistaButtonTest.VistaButton();
            this.btnManage = new VistaButtonTest.VistaButton();
            this.btnRecords = new VistaButtonTest.VistaButton();
            this.btnPatients = new VistaButtonTest.VistaButton();
            this.btnStat = new VistaButtonTest.VistaButton();
            this.btnExit = new VistaButtonTest.VistaButton();
            this.btnProperties = new VistaButtonTest.VistaButton();
            this.panelCRO = new System.Windows.Forms.Panel();
            this.btnDevicesCRO = new VistaButtonTest.VistaButton();
            this.btnPropertiesCRO = new VistaButtonTest.VistaButton();
            this.btnStudies = new VistaButtonTest.VistaButton();
            this.btnNewTest = new VistaButtonTest.VistaButton();
            this.btSummary = new VistaButtonTest.VistaButton();
            this.btnExitCRO = new VistaButtonTest.VistaButton();
            this.panelAll = new System.Windows.Forms.Panel();
            this.panelNEMSA = new System.Windows.Forms.Panel();
            this.btDevices = new VistaButtonTest.VistaButton();
            this.btRecords = new VistaButtonTest.VistaButton();
            this.btPatients = new VistaButtonTest.VistaButton();
            this.btProperties = new VistaButtonTest.VistaButton();
            this.btExit = new VistaButtonTest.VistaButton();
            this.splitterMain = new System.Windows.Forms.Splitter();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuProperties.SuspendLayout();
            this.panelReview.SuspendLayout();
            this.panelUser.SuspendLayout();
            this.panelCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panelLow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNorav)).BeginInit();
            this.panelDALLEDOR.SuspendLayout();
            this.panelCRO.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.panelNEMSA.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilToolbar
            // 
            this.ilToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilToolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ilToolbar.TransparentColor = System.Drawing.Color.Maroon;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AllowDrop = true;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RestToolStripMenuItem,
            this.StressToolStripMenuItem});
            this.contextMenuStrip1.Margin = new System.Windows.Forms.Padding(100, 100, 0, 0);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 52);
            // 
            // RestToolStripMenuItem
            // 
            this.RestToolStripMenuItem.AutoToolTip = true;
            this.RestToolStripMenuItem.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.RestToolStripMenuItem.Name = "RestToolStripMenuItem";
            this.RestToolStripMenuItem.Size = new System.Drawing.Size(118, 24);
            this.RestToolStripMenuItem.Text = "Rest";
            this.RestToolStripMenuItem.Click += new System.EventHandler(this.RestToolStripMenuItem_Click);
            // 
            // StressToolStripMenuItem
            // 
            this.StressToolStripMenuItem.AutoToolTip = true;
            this.StressToolStripMenuItem.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.StressToolStripMenuItem.Name = "StressToolStripMenuItem";
            this.StressToolStripMenuItem.Size = new System.Drawing.Size(118, 24);
            this.StressToolStripMenuItem.Text = "Stress";
            this.StressToolStripMenuItem.Click += new System.EventHandler(this.StressToolStripMenuItem_Click);
            // 
            // contextMenuProperties
            // 
            this.contextMenuProperties.AllowDrop = true;
            this.contextMenuProperties.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSites,
            this.toolStripMenuDepart,
            this.referringPhysiciansToolStripMenuItem,
            this.groupsToolStripMenuItem});
            this.contextMenuProperties.Margin = new System.Windows.Forms.Padding(100, 100, 0, 0);
            this.contextMenuProperties.Name = "contextMenuStrip1";
            this.contextMenuProperties.Size = new System.Drawing.Size(237, 100);
            // 
            // toolStripMenuSites
            // 
            this.toolStripMenuSites.AutoToolTip = true;
            this.toolStripMenuSites.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.toolStripMenuSites.Name = "toolStripMenuSites";
            this.toolStripMenuSites.Size = new System.Drawing.Size(236, 24);
            this.toolStripMenuSites.Text = "Sites";
            this.toolStripMenuSites.Click += new System.EventHandler(this.toolStripMenuSites_Click);
            // 
            // toolStripMenuDepart
            // 
            this.toolStripMenuDepart.AutoToolTip = true;
            this.toolStripMenuDepart.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.toolStripMenuDepart.Name = "toolStripMenuDepart";
            this.toolStripMenuDepart.Size = new System.Drawing.Size(236, 24);
            this.toolStripMenuDepart.Text = "Departments";
            this.toolStripMenuDepart.Click += new System.EventHandler(this.toolStripMenuDepart_Click);
            // 
            // referringPhysiciansToolStripMenuItem
            // 
            this.referringPhysiciansToolStripMenuItem.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.referringPhysiciansToolStripMenuItem.Name = "referringPhysiciansToolStripMenuItem";
            this.referringPhysiciansToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.referringPhysiciansToolStripMenuItem.Text = "Referring Physicians";
            this.referringPhysiciansToolStripMenuItem.Click += new System.EventHandler(this.referringPhysiciansToolStripMenuItem_Click);
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F);
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.groupsToolStripMenuItem.Text = "Groups";
            this.groupsToolStripMenuItem.Click += new System.EventHandler(this.groupsToolStripMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerImport
            // 
            this.timerImport.Interval = 2000;
            // 
            // panelReview
            // 
            this.panelReview.BackColor = System.Drawing.Color.Transparent;
            this.panelReview.Controls.Add(this.vistaHide);
            this.panelReview.Controls.Add(this.vistaStress);
            this.panelReview.Controls.Add(this.vistaRest);
            this.panelReview.Location = new System.Drawing.Point(722, 323);
            this.panelReview.Name = "panelReview";
            this.panelReview.Size = new System.Drawing.Size(137, 167);
            this.panelReview.TabIndex = 16;
            this.panelReview.Visible = false;
            // 
            // vistaHide
            // 
            this.vistaHide.BackColor = System.Drawing.Color.Transparent;
            this.vistaHide.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.vistaHide.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.vistaHide.ButtonText = "Hide";
            this.vistaHide.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.vistaHide.ForeColor = System.Drawing.Color.Black;
            this.vistaHide.Image = global::EMSApplication.Properties.Resources.Hide13;
            this.vistaHide.ImageSize = new System.Drawing.Size(35, 35);
            this.vistaHide.Location = new System.Drawing.Point(0, 112);
            this.vistaHide.Margin = new System.Windows.Forms.Padding(2);
            this.vistaHide.Name = "vistaHide";
            this.vistaHide.Size = new System.Drawing.Size(137, 54);
            this.vistaHide.TabIndex = 11;
            this.vistaHide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaHide.Click += new System.EventHandler(this.vistaHide_Click);
            // 
            // vistaStress
            // 
            this.vistaStress.BackColor = System.Drawing.Color.Transparent;
            this.vistaStress.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.vistaStress.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.vistaStress.ButtonText = "Stress";
            this.vistaStress.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.vistaStress.ForeColor = System.Drawing.Color.Black;
            this.vistaStress.Image = global::EMSApplication.Properties.Resources.stress_icon_new2;
            this.vistaStress.ImageSize = new System.Drawing.Size(35, 35);
            this.vistaStress.Location = new System.Drawing.Point(0, 57);
            this.vistaStress.Margin = new System.Windows.Forms.Padding(2);
            this.vistaStress.Name = "vistaStress";
            this.vistaStress.Size = new System.Drawing.Size(137, 54);
            this.vistaStress.TabIndex = 10;
            this.vistaStress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaStress.Click += new System.EventHandler(this.vistaStress_Click);
            // 
            // vistaRest
            // 
            this.vistaRest.BackColor = System.Drawing.Color.Transparent;
            this.vistaRest.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.vistaRest.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.vistaRest.ButtonText = "Rest";
            this.vistaRest.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.vistaRest.ForeColor = System.Drawing.Color.Black;
            this.vistaRest.Image = global::EMSApplication.Properties.Resources.rest_icon_new;
            this.vistaRest.ImageSize = new System.Drawing.Size(35, 35);
            this.vistaRest.Location = new System.Drawing.Point(0, 2);
            this.vistaRest.Margin = new System.Windows.Forms.Padding(2);
            this.vistaRest.Name = "vistaRest";
            this.vistaRest.Size = new System.Drawing.Size(136, 54);
            this.vistaRest.TabIndex = 9;
            this.vistaRest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaRest.Click += new System.EventHandler(this.vistaRest_Click);
            // 
            // toolBarAbout
            // 
            this.toolBarAbout.ImageIndex = 4;
            this.toolBarAbout.Name = "toolBarAbout";
            this.toolBarAbout.ToolTipText = Utility.NiceMenu.NiceMenu.language.ABOUT;
            // 
            // toolBarSetup
            // 
            this.toolBarSetup.ImageIndex = 1;
            this.toolBarSetup.Name = "toolBarSetup";
            this.toolBarSetup.ToolTipText = Utility.NiceMenu.NiceMenu.language.SETTINGS;
            // 
            // toolBarImport
            // 
            this.toolBarImport.ImageIndex = 0;
            this.toolBarImport.Name = "toolBarImport";
            this.toolBarImport.ToolTipText = "Import";
            // 
            // toolBarMain
            // 
            this.toolBarMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarImport,
            this.toolBarSetup,
            this.toolBarExit,
            this.toolBarImportStudies,
            this.toolBarAbout});
            this.toolBarMain.ButtonSize = new System.Drawing.Size(75, 45);
            this.toolBarMain.DropDownArrows = true;
            this.toolBarMain.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.toolBarMain.ImageList = this.ilToolbar;
            this.toolBarMain.Location = new System.Drawing.Point(0, 0);
            this.toolBarMain.Name = "toolBarMain";
            this.toolBarMain.ShowToolTips = true;
            this.toolBarMain.Size = new System.Drawing.Size(884, 44);
            this.toolBarMain.TabIndex = 1;
            this.toolBarMain.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnToolBar);
            // 
            // toolBarExit
            // 
            this.toolBarExit.ImageIndex = 2;
            this.toolBarExit.Name = "toolBarExit";
            this.toolBarExit.ToolTipText = Utility.NiceMenu.NiceMenu.language.EXIT;
            // 
            // toolBarImportStudies
            // 
            this.toolBarImportStudies.ImageIndex = 3;
            this.toolBarImportStudies.Name = "toolBarImportStudies";
            this.toolBarImportStudies.ToolTipText = Utility.NiceMenu.NiceMenu.language.IMPORTSTUDIES;
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.lblUserValue);
            this.panelUser.Controls.Add(this.lblUser);
            this.panelUser.Location = new System.Drawing.Point(307, 1);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(200, 41);
            this.panelUser.TabIndex = 33;
            this.panelUser.Visible = false;
            // 
            // lblUserValue
            // 
            this.lblUserValue.AutoSize = true;
            this.lblUserValue.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblUserValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblUserValue.Location = new System.Drawing.Point(58, 10);
            this.lblUserValue.Name = "lblUserValue";
            this.lblUserValue.Size = new System.Drawing.Size(14, 20);
            this.lblUserValue.TabIndex = 5;
            this.lblUserValue.Tag = "value";
            this.lblUserValue.Text = ": ";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(3, 10);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(59, 20);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "User:";
            this.lblUser.Visible = false;
            // 
            // panelCount
            // 
            this.panelCount.Controls.Add(this.lblCountName1);
            this.panelCount.Controls.Add(this.lblCount);
            this.panelCount.Location = new System.Drawing.Point(155, 1);
            this.panelCount.Name = "panelCount";
            this.panelCount.Size = new System.Drawing.Size(146, 40);
            this.panelCount.TabIndex = 35;
            this.panelCount.Visible = false;
            // 
            // lblCountName1
            // 
            this.lblCountName1.AutoSize = true;
            this.lblCountName1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCountName1.ForeColor = System.Drawing.Color.Black;
            this.lblCountName1.Location = new System.Drawing.Point(3, 9);
            this.lblCountName1.Name = "lblCountName1";
            this.lblCountName1.Size = new System.Drawing.Size(14, 20);
            this.lblCountName1.TabIndex = 6;
            this.lblCountName1.Text = ": ";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCount.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCount.Location = new System.Drawing.Point(20, 9);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(14, 20);
            this.lblCount.TabIndex = 5;
            this.lblCount.Tag = "value";
            this.lblCount.Text = ": ";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackgroundImage = global::EMSApplication.Properties.Resources.noravlogo2017;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.errorProvider1.SetIconAlignment(this.pictureBoxLogo, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.pictureBoxLogo.Location = new System.Drawing.Point(566, 1);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(160, 41);
            this.pictureBoxLogo.TabIndex = 39;
            this.pictureBoxLogo.TabStop = false;
            // 
            // panelLow
            // 
            this.panelLow.Controls.Add(this.lblLow);
            this.panelLow.Controls.Add(this.label1);
            this.panelLow.Controls.Add(this.labelValue);
            this.panelLow.Location = new System.Drawing.Point(3, 1);
            this.panelLow.Name = "panelLow";
            this.panelLow.Size = new System.Drawing.Size(146, 38);
            this.panelLow.TabIndex = 37;
            this.panelLow.Visible = false;
            // 
            // lblLow
            // 
            this.lblLow.AutoSize = true;
            this.lblLow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblLow.ForeColor = System.Drawing.Color.Red;
            this.lblLow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLow.Location = new System.Drawing.Point(3, 7);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(76, 25);
            this.lblLow.TabIndex = 7;
            this.lblLow.Text = "Low disk space";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = ": ";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelValue.ForeColor = System.Drawing.Color.Black;
            this.labelValue.Location = new System.Drawing.Point(85, 10);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(14, 20);
            this.labelValue.TabIndex = 5;
            this.labelValue.Tag = "value";
            this.labelValue.Text = ": ";
            // 
            // pictureBoxNorav
            // 
            this.pictureBoxNorav.BackColor = System.Drawing.Color.White;
            this.pictureBoxNorav.BackgroundImage = global::EMSApplication.Properties.Resources.Norav_Logo_20171;
            this.pictureBoxNorav.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNorav.ErrorImage = null;
            this.pictureBoxNorav.InitialImage = null;
            this.pictureBoxNorav.Location = new System.Drawing.Point(125, 46);
            this.pictureBoxNorav.Name = "pictureBoxNorav";
            this.pictureBoxNorav.Size = new System.Drawing.Size(757, 817);
            this.pictureBoxNorav.TabIndex = 29;
            this.pictureBoxNorav.TabStop = false;
            // 
            // panelDALLEDOR
            // 
            this.panelDALLEDOR.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelDALLEDOR.Controls.Add(this.btnDevices);
            this.panelDALLEDOR.Controls.Add(this.btnReview);
            this.panelDALLEDOR.Controls.Add(this.btnWorkList);
            this.panelDALLEDOR.Controls.Add(this.btnManage);
            this.panelDALLEDOR.Controls.Add(this.btnRecords);
            this.panelDALLEDOR.Controls.Add(this.btnPatients);
            this.panelDALLEDOR.Controls.Add(this.btnStat);
            this.panelDALLEDOR.Controls.Add(this.btnExit);
            this.panelDALLEDOR.Controls.Add(this.btnProperties);
            this.panelDALLEDOR.Location = new System.Drawing.Point(140, 44);
            this.panelDALLEDOR.Name = "panelDALLEDOR";
            this.panelDALLEDOR.Size = new System.Drawing.Size(156, 817);
            this.panelDALLEDOR.TabIndex = 14;
            // 
            // btnDevices
            // 
            this.btnDevices.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btnDevices.AutoSize = true;
            this.btnDevices.BackColor = System.Drawing.Color.Transparent;
            this.btnDevices.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnDevices.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnDevices.ButtonText = "Devices";
            this.btnDevices.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDevices.ForeColor = System.Drawing.Color.Black;
            this.btnDevices.Image = global::EMSApplication.Properties.Resources.portable_media_devices1;
            this.btnDevices.ImageSize = new System.Drawing.Size(50, 50);
            this.btnDevices.Location = new System.Drawing.Point(6, 377);
            this.btnDevices.Name = "btnDevices";
            this.btnDevices.Size = new System.Drawing.Size(143, 58);
            this.btnDevices.TabIndex = 9;
            this.btnDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDevices.Click += new System.EventHandler(this.btnDevices_Click);
            // 
            // btnReview
            // 
            this.btnReview.AllowDrop = true;
            this.btnReview.AutoSize = true;
            this.btnReview.BackColor = System.Drawing.Color.Transparent;
            this.btnReview.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnReview.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnReview.ButtonText = "Review";
            this.btnReview.ContextMenuStrip = this.contextMenuStrip1;
            this.btnReview.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnReview.ForeColor = System.Drawing.Color.Black;
            this.btnReview.Image = global::EMSApplication.Properties.Resources.Preview_icon;
            this.btnReview.ImageSize = new System.Drawing.Size(50, 50);
            this.btnReview.Location = new System.Drawing.Point(6, 253);
            this.btnReview.Name = "btnReview";
            this.btnReview.Size = new System.Drawing.Size(143, 58);
            this.btnReview.TabIndex = 7;
            this.btnReview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReview.Click += new System.EventHandler(this.btnReview_Click);
            // 
            // btnWorkList
            // 
            this.btnWorkList.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btnWorkList.AutoSize = true;
            this.btnWorkList.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkList.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnWorkList.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnWorkList.ButtonText = "Work List";
            this.btnWorkList.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnWorkList.ForeColor = System.Drawing.Color.Black;
            this.btnWorkList.Image = ((System.Drawing.Image)(resources.GetObject("btnWorkList.Image")));
            this.btnWorkList.ImageSize = new System.Drawing.Size(50, 50);
            this.btnWorkList.Location = new System.Drawing.Point(6, 441);
            this.btnWorkList.Name = "btnWorkList";
            this.btnWorkList.Size = new System.Drawing.Size(143, 58);
            this.btnWorkList.TabIndex = 4;
            this.btnWorkList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWorkList.Click += new System.EventHandler(this.btnWorkList_Click);
            // 
            // btnManage
            // 
            this.btnManage.AutoSize = true;
            this.btnManage.BackColor = System.Drawing.Color.Transparent;
            this.btnManage.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnManage.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnManage.ButtonText = "Manage";
            this.btnManage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnManage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnManage.Image = ((System.Drawing.Image)(resources.GetObject("btnManage.Image")));
            this.btnManage.ImageSize = new System.Drawing.Size(50, 50);
            this.btnManage.Location = new System.Drawing.Point(6, 5);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(143, 58);
            this.btnManage.TabIndex = 0;
            this.btnManage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click_1);
            // 
            // btnRecords
            // 
            this.btnRecords.AutoSize = true;
            this.btnRecords.BackColor = System.Drawing.Color.Transparent;
            this.btnRecords.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnRecords.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnRecords.ButtonText = "Records";
            this.btnRecords.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRecords.ForeColor = System.Drawing.Color.Black;
            this.btnRecords.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecords.Image = ((System.Drawing.Image)(resources.GetObject("btnRecords.Image")));
            this.btnRecords.ImageSize = new System.Drawing.Size(50, 50);
            this.btnRecords.Location = new System.Drawing.Point(6, 129);
            this.btnRecords.Name = "btnRecords";
            this.btnRecords.Size = new System.Drawing.Size(143, 58);
            this.btnRecords.TabIndex = 3;
            this.btnRecords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecords.Click += new System.EventHandler(this.btnWork_Click);
            // 
            // btnPatients
            // 
            this.btnPatients.AutoSize = true;
            this.btnPatients.BackColor = System.Drawing.Color.Transparent;
            this.btnPatients.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnPatients.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnPatients.ButtonText = "Patients";
            this.btnPatients.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPatients.ForeColor = System.Drawing.Color.Black;
            this.btnPatients.Image = ((System.Drawing.Image)(resources.GetObject("btnPatients.Image")));
            this.btnPatients.ImageSize = new System.Drawing.Size(50, 50);
            this.btnPatients.Location = new System.Drawing.Point(6, 191);
            this.btnPatients.Name = "btnPatients";
            this.btnPatients.Size = new System.Drawing.Size(143, 58);
            this.btnPatients.TabIndex = 5;
            this.btnPatients.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPatients.Click += new System.EventHandler(this.btnPatients_Click);
            // 
            // btnStat
            // 
            this.btnStat.AutoSize = true;
            this.btnStat.BackColor = System.Drawing.Color.Transparent;
            this.btnStat.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnStat.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnStat.ButtonText = "Statistics";
            this.btnStat.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStat.ForeColor = System.Drawing.Color.Black;
            this.btnStat.Image = ((System.Drawing.Image)(resources.GetObject("btnStat.Image")));
            this.btnStat.ImageSize = new System.Drawing.Size(50, 50);
            this.btnStat.Location = new System.Drawing.Point(6, 67);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(143, 58);
            this.btnStat.TabIndex = 2;
            this.btnStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnExit.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnExit.ButtonText = Utility.NiceMenu.NiceMenu.language.EXIT;
            this.btnExit.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageSize = new System.Drawing.Size(50, 50);
            this.btnExit.Location = new System.Drawing.Point(6, 755);
            this.btnExit.Margin = new System.Windows.Forms.Padding(2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(143, 58);
            this.btnExit.TabIndex = 6;
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.AllowDrop = true;
            this.btnProperties.AutoSize = true;
            this.btnProperties.BackColor = System.Drawing.Color.Transparent;
            this.btnProperties.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnProperties.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnProperties.ButtonText = "Properties";
            this.btnProperties.ContextMenuStrip = this.contextMenuProperties;
            this.btnProperties.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnProperties.ForeColor = System.Drawing.Color.Black;
            this.btnProperties.Image = global::EMSApplication.Properties.Resources.Administrator_icon;
            this.btnProperties.ImageSize = new System.Drawing.Size(50, 50);
            this.btnProperties.Location = new System.Drawing.Point(6, 315);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(143, 58);
            this.btnProperties.TabIndex = 8;
            this.btnProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // panelCRO
            // 
            this.panelCRO.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelCRO.Controls.Add(this.btnDevicesCRO);
            this.panelCRO.Controls.Add(this.btnPropertiesCRO);
            this.panelCRO.Controls.Add(this.btnStudies);
            this.panelCRO.Controls.Add(this.btnNewTest);
            this.panelCRO.Controls.Add(this.btSummary);
            this.panelCRO.Controls.Add(this.btnExitCRO);
            this.panelCRO.Location = new System.Drawing.Point(549, 47);
            this.panelCRO.Name = "panelCRO";
            this.panelCRO.Size = new System.Drawing.Size(150, 817);
            this.panelCRO.TabIndex = 41;
            this.panelCRO.Visible = false;
            // 
            // btnDevicesCRO
            // 
            this.btnDevicesCRO.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btnDevicesCRO.AutoSize = true;
            this.btnDevicesCRO.BackColor = System.Drawing.Color.Transparent;
            this.btnDevicesCRO.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnDevicesCRO.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnDevicesCRO.ButtonText = "Devices";
            this.btnDevicesCRO.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnDevicesCRO.ForeColor = System.Drawing.Color.Black;
            this.btnDevicesCRO.Image = global::EMSApplication.Properties.Resources.portable_media_devices1;
            this.btnDevicesCRO.ImageSize = new System.Drawing.Size(50, 50);
            this.btnDevicesCRO.Location = new System.Drawing.Point(4, 255);
            this.btnDevicesCRO.Name = "btnDevicesCRO";
            this.btnDevicesCRO.Size = new System.Drawing.Size(143, 58);
            this.btnDevicesCRO.TabIndex = 14;
            this.btnDevicesCRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDevicesCRO.Click += new System.EventHandler(this.btnDevicesCRO_Click);
            // 
            // btnPropertiesCRO
            // 
            this.btnPropertiesCRO.AllowDrop = true;
            this.btnPropertiesCRO.AutoSize = true;
            this.btnPropertiesCRO.BackColor = System.Drawing.Color.Transparent;
            this.btnPropertiesCRO.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnPropertiesCRO.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnPropertiesCRO.ButtonText = "Properties";
            this.btnPropertiesCRO.ContextMenuStrip = this.contextMenuProperties;
            this.btnPropertiesCRO.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPropertiesCRO.ForeColor = System.Drawing.Color.Black;
            this.btnPropertiesCRO.Image = global::EMSApplication.Properties.Resources.Administrator_icon;
            this.btnPropertiesCRO.ImageSize = new System.Drawing.Size(50, 50);
            this.btnPropertiesCRO.Location = new System.Drawing.Point(4, 193);
            this.btnPropertiesCRO.Name = "btnPropertiesCRO";
            this.btnPropertiesCRO.Size = new System.Drawing.Size(143, 58);
            this.btnPropertiesCRO.TabIndex = 13;
            this.btnPropertiesCRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPropertiesCRO.Click += new System.EventHandler(this.btnPropertiesCRO_Click);
            // 
            // btnStudies
            // 
            this.btnStudies.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btnStudies.BackColor = System.Drawing.Color.Transparent;
            this.btnStudies.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnStudies.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnStudies.ButtonText = "Studies";
            this.btnStudies.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStudies.ForeColor = System.Drawing.Color.Black;
            this.btnStudies.Image = global::EMSApplication.Properties.Resources.medical_kit1;
            this.btnStudies.ImageSize = new System.Drawing.Size(50, 50);
            this.btnStudies.Location = new System.Drawing.Point(3, 131);
            this.btnStudies.Name = "btnStudies";
            this.btnStudies.Size = new System.Drawing.Size(143, 58);
            this.btnStudies.TabIndex = 10;
            this.btnStudies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStudies.Click += new System.EventHandler(this.btnStudies_Click);
            // 
            // btnNewTest
            // 
            this.btnNewTest.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btnNewTest.AutoSize = true;
            this.btnNewTest.BackColor = System.Drawing.Color.Transparent;
            this.btnNewTest.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnNewTest.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnNewTest.ButtonText = "New Test";
            this.btnNewTest.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnNewTest.ForeColor = System.Drawing.Color.Black;
            this.btnNewTest.Image = global::EMSApplication.Properties.Resources.cardiogram1;
            this.btnNewTest.ImageSize = new System.Drawing.Size(50, 50);
            this.btnNewTest.Location = new System.Drawing.Point(3, 7);
            this.btnNewTest.Name = "btnNewTest";
            this.btnNewTest.Size = new System.Drawing.Size(143, 58);
            this.btnNewTest.TabIndex = 11;
            this.btnNewTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewTest.Click += new System.EventHandler(this.btnNewTest_Click);
            // 
            // btSummary
            // 
            this.btSummary.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btSummary.BackColor = System.Drawing.Color.Transparent;
            this.btSummary.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btSummary.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btSummary.ButtonText = "Summary";
            this.btSummary.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btSummary.ForeColor = System.Drawing.Color.Black;
            this.btSummary.Image = global::EMSApplication.Properties.Resources.column_chart_icon1;
            this.btSummary.ImageSize = new System.Drawing.Size(50, 50);
            this.btSummary.Location = new System.Drawing.Point(3, 69);
            this.btSummary.Name = "btSummary";
            this.btSummary.Size = new System.Drawing.Size(143, 58);
            this.btSummary.TabIndex = 12;
            this.btSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSummary.Click += new System.EventHandler(this.btSummary_Click);
            // 
            // btnExitCRO
            // 
            this.btnExitCRO.AutoSize = true;
            this.btnExitCRO.BackColor = System.Drawing.Color.Transparent;
            this.btnExitCRO.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnExitCRO.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnExitCRO.ButtonText = Utility.NiceMenu.NiceMenu.language.EXIT;
            this.btnExitCRO.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnExitCRO.ForeColor = System.Drawing.Color.Black;
            this.btnExitCRO.Image = ((System.Drawing.Image)(resources.GetObject("btnExitCRO.Image")));
            this.btnExitCRO.ImageSize = new System.Drawing.Size(50, 50);
            this.btnExitCRO.Location = new System.Drawing.Point(2, 754);
            this.btnExitCRO.Margin = new System.Windows.Forms.Padding(2);
            this.btnExitCRO.Name = "btnExitCRO";
            this.btnExitCRO.Size = new System.Drawing.Size(143, 58);
            this.btnExitCRO.TabIndex = 6;
            this.btnExitCRO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitCRO.Click += new System.EventHandler(this.btnExitCRO_Click);
            // 
            // panelAll
            // 
            this.panelAll.Controls.Add(this.panelLow);
            this.panelAll.Controls.Add(this.panelCount);
            this.panelAll.Controls.Add(this.panelUser);
            this.panelAll.Controls.Add(this.pictureBoxLogo);
            this.panelAll.Location = new System.Drawing.Point(156, 1);
            this.panelAll.Name = "panelAll";
            this.panelAll.Size = new System.Drawing.Size(728, 43);
            this.panelAll.TabIndex = 43;
            // 
            // panelNEMSA
            // 
            this.panelNEMSA.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelNEMSA.Controls.Add(this.btDevices);
            this.panelNEMSA.Controls.Add(this.btRecords);
            this.panelNEMSA.Controls.Add(this.btPatients);
            this.panelNEMSA.Controls.Add(this.btProperties);
            this.panelNEMSA.Controls.Add(this.btExit);
            this.panelNEMSA.Location = new System.Drawing.Point(318, 45);
            this.panelNEMSA.Name = "panelNEMSA";
            this.panelNEMSA.Size = new System.Drawing.Size(149, 817);
            this.panelNEMSA.TabIndex = 42;
            this.panelNEMSA.Visible = false;
            // 
            // btDevices
            // 
            this.btDevices.AutoScrollMargin = new System.Drawing.Size(20, 30);
            this.btDevices.AutoSize = true;
            this.btDevices.BackColor = System.Drawing.Color.Transparent;
            this.btDevices.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btDevices.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btDevices.ButtonText = "Devices";
            this.btDevices.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btDevices.ForeColor = System.Drawing.Color.Black;
            this.btDevices.Image = global::EMSApplication.Properties.Resources.portable_media_devices1;
            this.btDevices.ImageSize = new System.Drawing.Size(50, 50);
            this.btDevices.Location = new System.Drawing.Point(6, 182);
            this.btDevices.Name = "btDevices";
            this.btDevices.Size = new System.Drawing.Size(143, 58);
            this.btDevices.TabIndex = 13;
            this.btDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDevices.Click += new System.EventHandler(this.btnDevices_Click);
            // 
            // btRecords
            // 
            this.btRecords.AutoSize = true;
            this.btRecords.BackColor = System.Drawing.Color.Transparent;
            this.btRecords.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btRecords.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btRecords.ButtonText = "Records";
            this.btRecords.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btRecords.ForeColor = System.Drawing.Color.Black;
            this.btRecords.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.btRecords.Image = ((System.Drawing.Image)(resources.GetObject("btRecords.Image")));
            this.btRecords.ImageSize = new System.Drawing.Size(50, 50);
            this.btRecords.Location = new System.Drawing.Point(6, 2);
            this.btRecords.Name = "btRecords";
            this.btRecords.Size = new System.Drawing.Size(143, 58);
            this.btRecords.TabIndex = 10;
            this.btRecords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRecords.Click += new System.EventHandler(this.btnWork_Click);
            // 
            // btPatients
            // 
            this.btPatients.AutoSize = true;
            this.btPatients.BackColor = System.Drawing.Color.Transparent;
            this.btPatients.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btPatients.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btPatients.ButtonText = "Patients";
            this.btPatients.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btPatients.ForeColor = System.Drawing.Color.Black;
            this.btPatients.Image = ((System.Drawing.Image)(resources.GetObject("btPatients.Image")));
            this.btPatients.ImageSize = new System.Drawing.Size(50, 50);
            this.btPatients.Location = new System.Drawing.Point(6, 62);
            this.btPatients.Name = "btPatients";
            this.btPatients.Size = new System.Drawing.Size(143, 58);
            this.btPatients.TabIndex = 11;
            this.btPatients.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPatients.Click += new System.EventHandler(this.btnPatients_Click);
            // 
            // btProperties
            // 
            this.btProperties.AllowDrop = true;
            this.btProperties.AutoSize = true;
            this.btProperties.BackColor = System.Drawing.Color.Transparent;
            this.btProperties.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btProperties.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btProperties.ButtonText = "Properties";
            this.btProperties.ContextMenuStrip = this.contextMenuProperties;
            this.btProperties.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btProperties.ForeColor = System.Drawing.Color.Black;
            this.btProperties.Image = global::EMSApplication.Properties.Resources.Administrator_icon;
            this.btProperties.ImageSize = new System.Drawing.Size(50, 50);
            this.btProperties.Location = new System.Drawing.Point(6, 122);
            this.btProperties.Name = "btProperties";
            this.btProperties.Size = new System.Drawing.Size(143, 58);
            this.btProperties.TabIndex = 12;
            this.btProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // btExit
            // 
            this.btExit.AutoSize = true;
            this.btExit.BackColor = System.Drawing.Color.Transparent;
            this.btExit.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btExit.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btExit.ButtonText = Utility.NiceMenu.NiceMenu.language.EXIT;
            this.btExit.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btExit.ForeColor = System.Drawing.Color.Black;
            this.btExit.Image = ((System.Drawing.Image)(resources.GetObject("btExit.Image")));
            this.btExit.ImageSize = new System.Drawing.Size(50, 50);
            this.btExit.Location = new System.Drawing.Point(0, 757);
            this.btExit.Margin = new System.Windows.Forms.Padding(2);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(143, 58);
            this.btExit.TabIndex = 6;
            this.btExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // splitterMain
            // 
            this.splitterMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitterMain.Location = new System.Drawing.Point(0, 44);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Size = new System.Drawing.Size(119, 813);
            this.splitterMain.TabIndex = 13;
            this.splitterMain.TabStop = false;
            // 
            // MainFrame
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(884, 857);
            this.Controls.Add(this.panelNEMSA);
            this.Controls.Add(this.panelAll);
            this.Controls.Add(this.panelCRO);
            this.Controls.Add(this.panelReview);
            this.Controls.Add(this.panelDALLEDOR);
            this.Controls.Add(this.pictureBoxNorav);
            this.Controls.Add(this.splitterMain);
            this.Controls.Add(this.toolBarMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrame_FormClosed);
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.Shown += new System.EventHandler(this.MDIParent1_Shown);
            this.SizeChanged += new System.EventHandler(this.MainFrame_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainFrame_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuProperties.ResumeLayout(false);
            this.panelReview.ResumeLayout(false);
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            this.panelCount.ResumeLayout(false);
            this.panelCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panelLow.ResumeLayout(false);
            this.panelLow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNorav)).EndInit();
            this.panelDALLEDOR.ResumeLayout(false);
            this.panelDALLEDOR.PerformLayout();
            this.panelCRO.ResumeLayout(false);
            this.panelCRO.PerformLayout();
            this.panelAll.ResumeLayout(false);
            this.panelNEMSA.ResumeLayout(false);
            this.panelNEMSA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
