using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ECGFormats;
using EMSApplication.Properties;
using EvdaTix;
using EMSDB;
using NLog;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using Point = System.Drawing.Point;
using EMSRES;

namespace EMSApplication
{
    public partial class ABPMReviewForm : Form, Interface
    {
        /// <summary>
        /// Builds every control with layout suspended; each SuspendLayout or BeginInit needs its
        /// matching resume or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::EMSApplication.ABPMReviewForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitterMain = new System.Windows.Forms.Splitter();
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerMeas = new System.Windows.Forms.SplitContainer();
            this.statusCount = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.multiEditDataGridViewTable = new MultiEditDataGridView();
            this.colNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlAll = new System.Windows.Forms.TabControl();
            this.tabBP = new System.Windows.Forms.TabPage();
            this.tabControlABPM = new System.Windows.Forms.TabControl();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.tabPageAASI = new System.Windows.Forms.TabPage();
            this.panelLegend = new System.Windows.Forms.Panel();
            this.textLegend = new System.Windows.Forms.TextBox();
            this.panelLegendDraw = new EMSApplication.DrawPanelLegend();
            this.zg2 = new ZedGraph.ZedGraphControl();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.zg3 = new ZedGraph.ZedGraphControl();
            this.tabBar = new System.Windows.Forms.TabPage();
            this.zg4 = new ZedGraph.ZedGraphControl();
            this.tabPie = new System.Windows.Forms.TabPage();
            this.zg5 = new ZedGraph.ZedGraphControl();
            this.tabPInfo = new System.Windows.Forms.TabPage();
            this.splitContainerInfo = new System.Windows.Forms.SplitContainer();
            this.panelMedHistory = new System.Windows.Forms.Panel();
            this.panelMedHist = new System.Windows.Forms.Panel();
            this.lbHist = new System.Windows.Forms.Label();
            this.dataGridHistory = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisease = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new VistaButtonTest.VistaButton();
            this.btnUpdate = new VistaButtonTest.VistaButton();
            this.btnDelete = new VistaButtonTest.VistaButton();
            this.panelMedAll = new System.Windows.Forms.Panel();
            this.panelMedication = new System.Windows.Forms.Panel();
            this.lbMed = new System.Windows.Forms.Label();
            this.dataGridMedication = new System.Windows.Forms.DataGridView();
            this.colMedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDosage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButMed = new System.Windows.Forms.Panel();
            this.btnAddMed = new VistaButtonTest.VistaButton();
            this.btnEditMed = new VistaButtonTest.VistaButton();
            this.btnDeleteMed = new VistaButtonTest.VistaButton();
            this.panelComments = new System.Windows.Forms.Panel();
            this.groupAverage = new System.Windows.Forms.GroupBox();
            this.panelAverage = new System.Windows.Forms.Panel();
            this.lblMeas2 = new System.Windows.Forms.Label();
            this.textTotal = new System.Windows.Forms.TextBox();
            this.lblMeas1 = new System.Windows.Forms.Label();
            this.lblMeas = new System.Windows.Forms.Label();
            this.textNight = new System.Windows.Forms.TextBox();
            this.textDay = new System.Windows.Forms.TextBox();
            this.panelLbls = new System.Windows.Forms.Panel();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblNight = new System.Windows.Forms.Label();
            this.panelSummary = new System.Windows.Forms.Panel();
            this.lblComments = new System.Windows.Forms.Label();
            this.textComments = new System.Windows.Forms.TextBox();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.panelButs = new System.Windows.Forms.Panel();
            this.btnChTime = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.panelMeas = new System.Windows.Forms.Panel();
            this.cbAwake = new System.Windows.Forms.ComboBox();
            this.cbAsleep = new System.Windows.Forms.ComboBox();
            this.panelBP = new System.Windows.Forms.Panel();
            this.lblMeasAs = new System.Windows.Forms.Label();
            this.lblResAs = new System.Windows.Forms.TextBox();
            this.lblMeasAw = new System.Windows.Forms.Label();
            this.lblResAw = new System.Windows.Forms.TextBox();
            this.lbAsleep = new System.Windows.Forms.Label();
            this.lbAwake = new System.Windows.Forms.Label();
            this.panelLabels = new System.Windows.Forms.Panel();
            this.lbAsleepTime = new System.Windows.Forms.Label();
            this.lbAwakeTime = new System.Windows.Forms.Label();
            this.lblAsleep = new System.Windows.Forms.Label();
            this.lblAwake = new System.Windows.Forms.Label();
            this.panelPat = new System.Windows.Forms.Panel();
            this.lblPatDetNames = new System.Windows.Forms.TextBox();
            this.panelTest = new System.Windows.Forms.Panel();
            this.textTestNames = new System.Windows.Forms.TextBox();
            this.textTest = new System.Windows.Forms.TextBox();
            this.lblPatDet = new System.Windows.Forms.TextBox();
            this.panelPatDetails = new System.Windows.Forms.Panel();
            this.btBack = new VistaButtonTest.VistaButton();
            this.btnExit = new VistaButtonTest.VistaButton();
            this.panelPat1 = new System.Windows.Forms.Panel();
            this.textFirst = new System.Windows.Forms.TextBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtWeght = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtMRN = new System.Windows.Forms.TextBox();
            this.lblMRN = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.txtTestDate = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lbOrder = new System.Windows.Forms.Label();
            this.lbAge = new System.Windows.Forms.Label();
            this.lbBirth = new System.Windows.Forms.Label();
            this.txtBirth = new System.Windows.Forms.TextBox();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.lbSex = new System.Windows.Forms.Label();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lbID = new System.Windows.Forms.Label();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.panelPict = new System.Windows.Forms.Panel();
            this.pictureDevice = new System.Windows.Forms.PictureBox();
            this.panelDeviceDetails = new System.Windows.Forms.Panel();
            this.lbsernumber = new System.Windows.Forms.TextBox();
            this.lbdevval = new System.Windows.Forms.TextBox();
            this.lbserial = new System.Windows.Forms.Label();
            this.lbdev = new System.Windows.Forms.Label();
            this.btnCancel = new VistaButtonTest.VistaButton();
            this.btnSave = new VistaButtonTest.VistaButton();
            this.panelAll = new System.Windows.Forms.Panel();
            this.toolABPM = new System.Windows.Forms.ToolBar();
            this.toolBarPrint = new System.Windows.Forms.ToolBarButton();
            this.toolBarExport = new System.Windows.Forms.ToolBarButton();
            this.toolBarReport = new System.Windows.Forms.ToolBarButton();
            this.toolBarPDF = new System.Windows.Forms.ToolBarButton();
            this.toolBarCustReports = new System.Windows.Forms.ToolBarButton();
            this.toolBarSend = new System.Windows.Forms.ToolBarButton();
            this.toolBarRepSave = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMeas)).BeginInit();
            this.splitContainerMeas.Panel1.SuspendLayout();
            this.splitContainerMeas.Panel2.SuspendLayout();
            this.splitContainerMeas.SuspendLayout();
            this.statusCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiEditDataGridViewTable)).BeginInit();
            this.tabControlAll.SuspendLayout();
            this.tabBP.SuspendLayout();
            this.tabControlABPM.SuspendLayout();
            this.tabPageGraph.SuspendLayout();
            this.tabPageAASI.SuspendLayout();
            this.panelLegend.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.tabBar.SuspendLayout();
            this.tabPie.SuspendLayout();
            this.tabPInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInfo)).BeginInit();
            this.splitContainerInfo.Panel1.SuspendLayout();
            this.splitContainerInfo.Panel2.SuspendLayout();
            this.splitContainerInfo.SuspendLayout();
            this.panelMedHistory.SuspendLayout();
            this.panelMedHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHistory)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelMedAll.SuspendLayout();
            this.panelMedication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMedication)).BeginInit();
            this.panelButMed.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.groupAverage.SuspendLayout();
            this.panelAverage.SuspendLayout();
            this.panelLbls.SuspendLayout();
            this.panelSummary.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelButs.SuspendLayout();
            this.panelMeas.SuspendLayout();
            this.panelBP.SuspendLayout();
            this.panelLabels.SuspendLayout();
            this.panelPat.SuspendLayout();
            this.panelTest.SuspendLayout();
            this.panelPatDetails.SuspendLayout();
            this.panelPat1.SuspendLayout();
            this.panelDevice.SuspendLayout();
            this.panelPict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDevice)).BeginInit();
            this.panelDeviceDetails.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitterMain
            // 
            this.splitterMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitterMain.Location = new System.Drawing.Point(0, 0);
            this.splitterMain.Name = global::ResourceFinder.ReturnCode(33900);
            this.splitterMain.Size = new System.Drawing.Size(157, 835);
            this.splitterMain.TabIndex = 14;
            this.splitterMain.TabStop = false;
            // 
            // ilToolbar
            // 
            this.ilToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilToolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ilToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainerMeas
            // 
            this.splitContainerMeas.Location = new System.Drawing.Point(3, 40);
            this.splitContainerMeas.Name = global::ResourceFinder.ReturnCode(33928);
            // 
            // splitContainerMeas.Panel1
            // 
            this.splitContainerMeas.Panel1.Controls.Add(this.statusCount);
            this.splitContainerMeas.Panel1.Controls.Add(this.multiEditDataGridViewTable);
            // 
            // splitContainerMeas.Panel2
            // 
            this.splitContainerMeas.Panel2.Controls.Add(this.tabControlAll);
            this.splitContainerMeas.Panel2.Controls.Add(this.panelComments);
            this.splitContainerMeas.Panel2.Tag = global::ResourceFinder.ReturnCode(27562);
            this.splitContainerMeas.Size = new System.Drawing.Size(1134, 728);
            this.splitContainerMeas.SplitterDistance = 370;
            this.splitContainerMeas.TabIndex = 22;
            this.splitContainerMeas.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // statusCount
            // 
            this.statusCount.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9F);
            this.statusCount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusCount.Location = new System.Drawing.Point(0, 706);
            this.statusCount.Name = global::ResourceFinder.ReturnCode(33968);
            this.statusCount.Size = new System.Drawing.Size(370, 22);
            this.statusCount.TabIndex = 1;
            this.statusCount.Text = global::ResourceFinder.ReturnCode(33994);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel.Name = global::ResourceFinder.ReturnCode(34022);
            this.toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLabel.Text = global::ResourceFinder.ReturnCode(34066);
            // 
            // multiEditDataGridViewTable
            // 
            this.multiEditDataGridViewTable.AllowDrop = true;
            this.multiEditDataGridViewTable.AllowUserToDeleteRows = false;
            this.multiEditDataGridViewTable.AllowUserToOrderColumns = true;
            this.multiEditDataGridViewTable.BackgroundColor = System.Drawing.Color.White;
            this.multiEditDataGridViewTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiEditDataGridViewTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumber,
            this.colTestDate,
            this.colSys,
            this.colMAP,
            this.colDiast,
            this.colHR,
            this.colEC,
            this.colRemarks});
            this.multiEditDataGridViewTable.GridColor = System.Drawing.Color.DarkGray;
            this.multiEditDataGridViewTable.Location = new System.Drawing.Point(0, 1);
            this.multiEditDataGridViewTable.MultiSelect = false;
            this.multiEditDataGridViewTable.Name = global::ResourceFinder.ReturnCode(34080);
            this.multiEditDataGridViewTable.RowHeadersVisible = false;
            this.multiEditDataGridViewTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiEditDataGridViewTable.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.multiEditDataGridViewTable.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            // Mono paints a cell's text only where a whole line fits above the bottom padding: one pixel more than the default height
            this.multiEditDataGridViewTable.RowTemplate.Height = 23;
            this.multiEditDataGridViewTable.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.multiEditDataGridViewTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiEditDataGridViewTable.Size = new System.Drawing.Size(223, 366);
            this.multiEditDataGridViewTable.TabIndex = 0;
            this.multiEditDataGridViewTable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cellClick);
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colNumber.Name = global::ResourceFinder.ReturnCode(34154);
            this.colNumber.ReadOnly = true;
            // 
            // colTestDate
            // 
            dataGridViewCellStyle1.Format = global::ResourceFinder.ReturnCode(34176);
            dataGridViewCellStyle1.NullValue = null;
            this.colTestDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTestDate.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colTestDate.Name = global::ResourceFinder.ReturnCode(34182);
            this.colTestDate.ReadOnly = true;
            // 
            // colSys
            // 
            this.colSys.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colSys.Name = global::ResourceFinder.ReturnCode(34208);
            this.colSys.ReadOnly = true;
            // 
            // colMAP
            // 
            this.colMAP.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colMAP.Name = global::ResourceFinder.ReturnCode(34224);
            this.colMAP.ReadOnly = true;
            // 
            // colDiast
            // 
            this.colDiast.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colDiast.Name = global::ResourceFinder.ReturnCode(34240);
            this.colDiast.ReadOnly = true;
            // 
            // colHR
            // 
            this.colHR.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colHR.Name = global::ResourceFinder.ReturnCode(34260);
            this.colHR.ReadOnly = true;
            // 
            // colEC
            // 
            this.colEC.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colEC.Name = global::ResourceFinder.ReturnCode(34274);
            this.colEC.ReadOnly = true;
            // 
            // colRemarks
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemarks.DefaultCellStyle = dataGridViewCellStyle2;
            this.colRemarks.HeaderText = global::ResourceFinder.ReturnCode(34136);
            this.colRemarks.Name = global::ResourceFinder.ReturnCode(34288);
            // 
            // tabControlAll
            // 
            this.tabControlAll.Controls.Add(this.tabBP);
            this.tabControlAll.Controls.Add(this.tabPInfo);
            this.tabControlAll.Location = new System.Drawing.Point(6, 117);
            this.tabControlAll.Name = global::ResourceFinder.ReturnCode(34312);
            this.tabControlAll.SelectedIndex = 0;
            this.tabControlAll.Size = new System.Drawing.Size(744, 612);
            this.tabControlAll.TabIndex = 47;
            // 
            // tabBP
            // 
            this.tabBP.Controls.Add(this.tabControlABPM);
            this.tabBP.Location = new System.Drawing.Point(4, 22);
            this.tabBP.Name = global::ResourceFinder.ReturnCode(34342);
            this.tabBP.Padding = new System.Windows.Forms.Padding(3);
            this.tabBP.Size = new System.Drawing.Size(736, 586);
            this.tabBP.TabIndex = 0;
            this.tabBP.Text = global::ResourceFinder.ReturnCode(34356);
            this.tabBP.UseVisualStyleBackColor = true;
            // 
            // tabControlABPM
            // 
            this.tabControlABPM.Controls.Add(this.tabPageGraph);
            this.tabControlABPM.Controls.Add(this.tabPageAASI);
            this.tabControlABPM.Controls.Add(this.tabProfile);
            this.tabControlABPM.Controls.Add(this.tabBar);
            this.tabControlABPM.Controls.Add(this.tabPie);
            this.tabControlABPM.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabControlABPM.Location = new System.Drawing.Point(2, 3);
            this.tabControlABPM.Name = global::ResourceFinder.ReturnCode(34388);
            this.tabControlABPM.SelectedIndex = 0;
            this.tabControlABPM.Size = new System.Drawing.Size(748, 590);
            this.tabControlABPM.TabIndex = 46;
            this.tabControlABPM.Tag = global::ResourceFinder.ReturnCode(27562);
            this.tabControlABPM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Zg1_MouseClick);
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGraph.Controls.Add(this.zg1);
            this.tabPageGraph.Location = new System.Drawing.Point(4, 25);
            this.tabPageGraph.Name = global::ResourceFinder.ReturnCode(34420);
            this.tabPageGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGraph.Size = new System.Drawing.Size(740, 561);
            this.tabPageGraph.TabIndex = 0;
            this.tabPageGraph.Text = global::ResourceFinder.ReturnCode(34448);
            // 
            // zg1
            // 
            this.zg1.CausesValidation = false;
            this.zg1.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg1.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.zg1.IsEnableHZoom = false;
            this.zg1.IsEnableVZoom = false;
            this.zg1.Location = new System.Drawing.Point(2, 2);
            this.zg1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zg1.Name = global::ResourceFinder.ReturnCode(34468);
            this.zg1.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg1.PointDateFormat = global::ResourceFinder.ReturnCode(34176);
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(730, 557);
            this.zg1.TabIndex = 1;
            this.zg1.UseExtendedPrintDialog = true;
            // 
            // tabPageAASI
            // 
            this.tabPageAASI.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAASI.Controls.Add(this.panelLegend);
            this.tabPageAASI.Controls.Add(this.zg2);
            this.tabPageAASI.Location = new System.Drawing.Point(4, 25);
            this.tabPageAASI.Name = global::ResourceFinder.ReturnCode(34478);
            this.tabPageAASI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAASI.Size = new System.Drawing.Size(740, 561);
            this.tabPageAASI.TabIndex = 1;
            this.tabPageAASI.Text = global::ResourceFinder.ReturnCode(34504);
            // 
            // panelLegend
            // 
            this.panelLegend.Controls.Add(this.textLegend);
            this.panelLegend.Controls.Add(this.panelLegendDraw);
            this.panelLegend.Location = new System.Drawing.Point(738, 0);
            this.panelLegend.Name = global::ResourceFinder.ReturnCode(34528);
            this.panelLegend.Size = new System.Drawing.Size(146, 483);
            this.panelLegend.TabIndex = 22;
            // 
            // textLegend
            // 
            this.textLegend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textLegend.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textLegend.Location = new System.Drawing.Point(3, 133);
            this.textLegend.Multiline = true;
            this.textLegend.Name = global::ResourceFinder.ReturnCode(34554);
            this.textLegend.ReadOnly = true;
            this.textLegend.Size = new System.Drawing.Size(141, 342);
            this.textLegend.TabIndex = 0;
            this.textLegend.Tag = global::ResourceFinder.ReturnCode(27562);
            this.textLegend.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // panelLegendDraw
            // 
            this.panelLegendDraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelLegendDraw.Location = new System.Drawing.Point(3, 3);
            this.panelLegendDraw.Name = global::ResourceFinder.ReturnCode(34594);
            this.panelLegendDraw.Size = new System.Drawing.Size(141, 124);
            this.panelLegendDraw.TabIndex = 21;
            this.panelLegendDraw.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // zg2
            // 
            this.zg2.CausesValidation = false;
            this.zg2.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg2.IsEnableHZoom = false;
            this.zg2.IsEnableVZoom = false;
            this.zg2.Location = new System.Drawing.Point(0, 2);
            this.zg2.Name = global::ResourceFinder.ReturnCode(34628);
            this.zg2.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg2.ScrollGrace = 0D;
            this.zg2.ScrollMaxX = 0D;
            this.zg2.ScrollMaxY = 0D;
            this.zg2.ScrollMaxY2 = 0D;
            this.zg2.ScrollMinX = 0D;
            this.zg2.ScrollMinY = 0D;
            this.zg2.ScrollMinY2 = 0D;
            this.zg2.Size = new System.Drawing.Size(729, 559);
            this.zg2.TabIndex = 2;
            this.zg2.UseExtendedPrintDialog = true;
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.zg3);
            this.tabProfile.Location = new System.Drawing.Point(4, 25);
            this.tabProfile.Name = global::ResourceFinder.ReturnCode(34638);
            this.tabProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfile.Size = new System.Drawing.Size(740, 561);
            this.tabProfile.TabIndex = 2;
            this.tabProfile.Text = global::ResourceFinder.ReturnCode(34662);
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // zg3
            // 
            this.zg3.CausesValidation = false;
            this.zg3.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg3.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.zg3.IsEnableHZoom = false;
            this.zg3.IsEnableVZoom = false;
            this.zg3.Location = new System.Drawing.Point(3, 1);
            this.zg3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zg3.Name = global::ResourceFinder.ReturnCode(34686);
            this.zg3.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg3.PointDateFormat = global::ResourceFinder.ReturnCode(34176);
            this.zg3.ScrollGrace = 0D;
            this.zg3.ScrollMaxX = 0D;
            this.zg3.ScrollMaxY = 0D;
            this.zg3.ScrollMaxY2 = 0D;
            this.zg3.ScrollMinX = 0D;
            this.zg3.ScrollMinY = 0D;
            this.zg3.ScrollMinY2 = 0D;
            this.zg3.Size = new System.Drawing.Size(732, 555);
            this.zg3.TabIndex = 2;
            this.zg3.UseExtendedPrintDialog = true;
            // 
            // tabBar
            // 
            this.tabBar.Controls.Add(this.zg4);
            this.tabBar.Location = new System.Drawing.Point(4, 25);
            this.tabBar.Name = global::ResourceFinder.ReturnCode(34696);
            this.tabBar.Padding = new System.Windows.Forms.Padding(3);
            this.tabBar.Size = new System.Drawing.Size(740, 561);
            this.tabBar.TabIndex = 3;
            this.tabBar.Text = global::ResourceFinder.ReturnCode(34712);
            this.tabBar.UseVisualStyleBackColor = true;
            // 
            // zg4
            // 
            this.zg4.CausesValidation = false;
            this.zg4.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg4.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.zg4.IsEnableHZoom = false;
            this.zg4.IsEnableVZoom = false;
            this.zg4.Location = new System.Drawing.Point(3, 1);
            this.zg4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zg4.Name = global::ResourceFinder.ReturnCode(34734);
            this.zg4.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg4.PointDateFormat = global::ResourceFinder.ReturnCode(34176);
            this.zg4.ScrollGrace = 0D;
            this.zg4.ScrollMaxX = 0D;
            this.zg4.ScrollMaxY = 0D;
            this.zg4.ScrollMaxY2 = 0D;
            this.zg4.ScrollMinX = 0D;
            this.zg4.ScrollMinY = 0D;
            this.zg4.ScrollMinY2 = 0D;
            this.zg4.Size = new System.Drawing.Size(735, 555);
            this.zg4.TabIndex = 3;
            this.zg4.UseExtendedPrintDialog = true;
            // 
            // tabPie
            // 
            this.tabPie.Controls.Add(this.zg5);
            this.tabPie.Location = new System.Drawing.Point(4, 25);
            this.tabPie.Name = global::ResourceFinder.ReturnCode(34744);
            this.tabPie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPie.Size = new System.Drawing.Size(740, 561);
            this.tabPie.TabIndex = 4;
            this.tabPie.Text = global::ResourceFinder.ReturnCode(34760);
            this.tabPie.UseVisualStyleBackColor = true;
            // 
            // zg5
            // 
            this.zg5.CausesValidation = false;
            this.zg5.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.zg5.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.zg5.IsEnableHZoom = false;
            this.zg5.IsEnableVZoom = false;
            this.zg5.Location = new System.Drawing.Point(4, 1);
            this.zg5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.zg5.Name = global::ResourceFinder.ReturnCode(34782);
            this.zg5.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg5.PointDateFormat = global::ResourceFinder.ReturnCode(34176);
            this.zg5.ScrollGrace = 0D;
            this.zg5.ScrollMaxX = 0D;
            this.zg5.ScrollMaxY = 0D;
            this.zg5.ScrollMaxY2 = 0D;
            this.zg5.ScrollMinX = 0D;
            this.zg5.ScrollMinY = 0D;
            this.zg5.ScrollMinY2 = 0D;
            this.zg5.Size = new System.Drawing.Size(728, 555);
            this.zg5.TabIndex = 5;
            this.zg5.UseExtendedPrintDialog = true;
            // 
            // tabPInfo
            // 
            this.tabPInfo.Controls.Add(this.splitContainerInfo);
            this.tabPInfo.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPInfo.Name = global::ResourceFinder.ReturnCode(34792);
            this.tabPInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPInfo.Size = new System.Drawing.Size(736, 586);
            this.tabPInfo.TabIndex = 1;
            this.tabPInfo.Text = global::ResourceFinder.ReturnCode(34812);
            this.tabPInfo.UseVisualStyleBackColor = true;
            this.tabPInfo.Click += new System.EventHandler(this.tabPInfo_Click);
            // 
            // splitContainerInfo
            // 
            this.splitContainerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerInfo.Location = new System.Drawing.Point(3, 3);
            this.splitContainerInfo.Name = global::ResourceFinder.ReturnCode(34854);
            this.splitContainerInfo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerInfo.Panel1
            // 
            this.splitContainerInfo.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerInfo.Panel1.Controls.Add(this.panelMedHistory);
            // 
            // splitContainerInfo.Panel2
            // 
            this.splitContainerInfo.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerInfo.Panel2.Controls.Add(this.panelMedAll);
            this.splitContainerInfo.Size = new System.Drawing.Size(730, 574);
            this.splitContainerInfo.SplitterDistance = 289;
            this.splitContainerInfo.TabIndex = 0;
            // 
            // panelMedHistory
            // 
            this.panelMedHistory.Controls.Add(this.panelMedHist);
            this.panelMedHistory.Controls.Add(this.panelButtons);
            this.panelMedHistory.Location = new System.Drawing.Point(0, 3);
            this.panelMedHistory.Name = global::ResourceFinder.ReturnCode(34894);
            this.panelMedHistory.Size = new System.Drawing.Size(727, 283);
            this.panelMedHistory.TabIndex = 42;
            // 
            // panelMedHist
            // 
            this.panelMedHist.BackColor = System.Drawing.SystemColors.Control;
            this.panelMedHist.Controls.Add(this.lbHist);
            this.panelMedHist.Controls.Add(this.dataGridHistory);
            this.panelMedHist.Location = new System.Drawing.Point(4, 3);
            this.panelMedHist.Name = global::ResourceFinder.ReturnCode(34928);
            this.panelMedHist.Size = new System.Drawing.Size(602, 277);
            this.panelMedHist.TabIndex = 42;
            // 
            // lbHist
            // 
            this.lbHist.AutoSize = true;
            this.lbHist.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHist.Location = new System.Drawing.Point(5, 5);
            this.lbHist.Name = global::ResourceFinder.ReturnCode(34956);
            this.lbHist.Size = new System.Drawing.Size(113, 16);
            this.lbHist.TabIndex = 42;
            this.lbHist.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbHist.Text = global::ResourceFinder.ReturnCode(34972);
            // 
            // dataGridHistory
            // 
            this.dataGridHistory.AllowUserToAddRows = false;
            this.dataGridHistory.AllowUserToDeleteRows = false;
            this.dataGridHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.colFrom,
            this.colTo,
            this.colDisease,
            this.colNotes});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridHistory.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridHistory.Location = new System.Drawing.Point(5, 25);
            this.dataGridHistory.Margin = new System.Windows.Forms.Padding(5);
            this.dataGridHistory.MultiSelect = false;
            this.dataGridHistory.Name = global::ResourceFinder.ReturnCode(35006);
            this.dataGridHistory.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridHistory.RowHeadersVisible = false;
            this.dataGridHistory.RowTemplate.Height = 27;
            this.dataGridHistory.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridHistory.Size = new System.Drawing.Size(592, 250);
            this.dataGridHistory.TabIndex = 40;
            this.dataGridHistory.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.HeaderText = global::ResourceFinder.ReturnCode(35040);
            this.Id.Name = global::ResourceFinder.ReturnCode(35048);
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 5;
            // 
            // colFrom
            // 
            this.colFrom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Format = global::ResourceFinder.ReturnCode(35056);
            this.colFrom.DefaultCellStyle = dataGridViewCellStyle6;
            this.colFrom.HeaderText = global::ResourceFinder.ReturnCode(35062);
            this.colFrom.Name = global::ResourceFinder.ReturnCode(35074);
            this.colFrom.ReadOnly = true;
            this.colFrom.Width = 68;
            // 
            // colTo
            // 
            this.colTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Format = global::ResourceFinder.ReturnCode(35056);
            this.colTo.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTo.HeaderText = global::ResourceFinder.ReturnCode(35092);
            this.colTo.Name = global::ResourceFinder.ReturnCode(35100);
            this.colTo.ReadOnly = true;
            this.colTo.Width = 52;
            // 
            // colDisease
            // 
            this.colDisease.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDisease.HeaderText = global::ResourceFinder.ReturnCode(35114);
            this.colDisease.Name = global::ResourceFinder.ReturnCode(35132);
            this.colDisease.ReadOnly = true;
            this.colDisease.Width = 91;
            // 
            // colNotes
            // 
            this.colNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colNotes.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNotes.HeaderText = global::ResourceFinder.ReturnCode(28848);
            this.colNotes.Name = global::ResourceFinder.ReturnCode(35156);
            this.colNotes.ReadOnly = true;
            this.colNotes.Width = 200;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Controls.Add(this.btnUpdate);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Location = new System.Drawing.Point(607, 59);
            this.panelButtons.Name = global::ResourceFinder.ReturnCode(35176);
            this.panelButtons.Size = new System.Drawing.Size(104, 142);
            this.panelButtons.TabIndex = 41;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAdd.ButtonText = global::ResourceFinder.ReturnCode(35204);
            this.btnAdd.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35214))));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdd.Location = new System.Drawing.Point(6, 4);
            this.btnAdd.Name = global::ResourceFinder.ReturnCode(35242);
            this.btnAdd.Size = new System.Drawing.Size(93, 38);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.BaseColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.ButtonText = global::ResourceFinder.ReturnCode(35258);
            this.btnUpdate.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35270))));
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUpdate.ImageSize = new System.Drawing.Size(25, 25);
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUpdate.Location = new System.Drawing.Point(5, 50);
            this.btnUpdate.Name = global::ResourceFinder.ReturnCode(35304);
            this.btnUpdate.Size = new System.Drawing.Size(93, 38);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BaseColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ButtonText = global::ResourceFinder.ReturnCode(35326);
            this.btnDelete.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35342))));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDelete.ImageSize = new System.Drawing.Size(25, 25);
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(6, 98);
            this.btnDelete.Name = global::ResourceFinder.ReturnCode(35376);
            this.btnDelete.Size = new System.Drawing.Size(93, 38);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panelMedAll
            // 
            this.panelMedAll.BackColor = System.Drawing.SystemColors.Control;
            this.panelMedAll.Controls.Add(this.panelMedication);
            this.panelMedAll.Controls.Add(this.panelButMed);
            this.panelMedAll.Location = new System.Drawing.Point(3, 4);
            this.panelMedAll.Name = global::ResourceFinder.ReturnCode(35398);
            this.panelMedAll.Size = new System.Drawing.Size(724, 274);
            this.panelMedAll.TabIndex = 0;
            // 
            // panelMedication
            // 
            this.panelMedication.BackColor = System.Drawing.SystemColors.Control;
            this.panelMedication.Controls.Add(this.lbMed);
            this.panelMedication.Controls.Add(this.dataGridMedication);
            this.panelMedication.Location = new System.Drawing.Point(3, 3);
            this.panelMedication.Name = global::ResourceFinder.ReturnCode(35424);
            this.panelMedication.Size = new System.Drawing.Size(601, 275);
            this.panelMedication.TabIndex = 2;
            // 
            // lbMed
            // 
            this.lbMed.AutoSize = true;
            this.lbMed.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMed.Location = new System.Drawing.Point(3, 7);
            this.lbMed.Name = global::ResourceFinder.ReturnCode(35458);
            this.lbMed.Size = new System.Drawing.Size(84, 16);
            this.lbMed.TabIndex = 44;
            this.lbMed.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbMed.Text = global::ResourceFinder.ReturnCode(35472);
            // 
            // dataGridMedication
            // 
            this.dataGridMedication.AllowUserToAddRows = false;
            this.dataGridMedication.AllowUserToDeleteRows = false;
            this.dataGridMedication.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridMedication.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMedication.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridMedication.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridMedication.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMedID,
            this.colMedFrom,
            this.colMedTo,
            this.colTrade,
            this.colAgent,
            this.colDosage,
            this.colMedNotes});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridMedication.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridMedication.Location = new System.Drawing.Point(4, 30);
            this.dataGridMedication.Margin = new System.Windows.Forms.Padding(5);
            this.dataGridMedication.MultiSelect = false;
            this.dataGridMedication.Name = global::ResourceFinder.ReturnCode(35496);
            this.dataGridMedication.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.AppWorkspace;
            dataGridViewCellStyle11.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMedication.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridMedication.RowHeadersVisible = false;
            this.dataGridMedication.RowTemplate.Height = 27;
            this.dataGridMedication.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridMedication.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridMedication.Size = new System.Drawing.Size(592, 237);
            this.dataGridMedication.TabIndex = 42;
            this.dataGridMedication.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // colMedID
            // 
            this.colMedID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colMedID.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMedID.HeaderText = global::ResourceFinder.ReturnCode(35040);
            this.colMedID.Name = global::ResourceFinder.ReturnCode(35536);
            this.colMedID.ReadOnly = true;
            this.colMedID.Visible = false;
            this.colMedID.Width = 5;
            // 
            // colMedFrom
            // 
            this.colMedFrom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Format = global::ResourceFinder.ReturnCode(35056);
            this.colMedFrom.DefaultCellStyle = dataGridViewCellStyle13;
            this.colMedFrom.HeaderText = global::ResourceFinder.ReturnCode(35062);
            this.colMedFrom.Name = global::ResourceFinder.ReturnCode(35556);
            this.colMedFrom.ReadOnly = true;
            this.colMedFrom.Width = 68;
            // 
            // colMedTo
            // 
            this.colMedTo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Format = global::ResourceFinder.ReturnCode(35056);
            this.colMedTo.DefaultCellStyle = dataGridViewCellStyle14;
            this.colMedTo.HeaderText = global::ResourceFinder.ReturnCode(35092);
            this.colMedTo.Name = global::ResourceFinder.ReturnCode(35580);
            this.colMedTo.ReadOnly = true;
            this.colMedTo.Width = 52;
            // 
            // colTrade
            // 
            this.colTrade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTrade.HeaderText = global::ResourceFinder.ReturnCode(35600);
            this.colTrade.Name = global::ResourceFinder.ReturnCode(35624);
            this.colTrade.ReadOnly = true;
            this.colTrade.Width = 117;
            // 
            // colAgent
            // 
            this.colAgent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAgent.HeaderText = global::ResourceFinder.ReturnCode(35644);
            this.colAgent.Name = global::ResourceFinder.ReturnCode(35672);
            this.colAgent.ReadOnly = true;
            this.colAgent.Width = 119;
            // 
            // colDosage
            // 
            this.colDosage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDosage.HeaderText = global::ResourceFinder.ReturnCode(35692);
            this.colDosage.Name = global::ResourceFinder.ReturnCode(35708);
            this.colDosage.ReadOnly = true;
            this.colDosage.Width = 88;
            // 
            // colMedNotes
            // 
            this.colMedNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colMedNotes.DefaultCellStyle = dataGridViewCellStyle15;
            this.colMedNotes.HeaderText = global::ResourceFinder.ReturnCode(28848);
            this.colMedNotes.Name = global::ResourceFinder.ReturnCode(35730);
            this.colMedNotes.ReadOnly = true;
            this.colMedNotes.Width = 200;
            // 
            // panelButMed
            // 
            this.panelButMed.Controls.Add(this.btnAddMed);
            this.panelButMed.Controls.Add(this.btnEditMed);
            this.panelButMed.Controls.Add(this.btnDeleteMed);
            this.panelButMed.Location = new System.Drawing.Point(607, 59);
            this.panelButMed.Name = global::ResourceFinder.ReturnCode(35756);
            this.panelButMed.Size = new System.Drawing.Size(104, 143);
            this.panelButMed.TabIndex = 43;
            // 
            // btnAddMed
            // 
            this.btnAddMed.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddMed.BaseColor = System.Drawing.SystemColors.Control;
            this.btnAddMed.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnAddMed.ButtonText = global::ResourceFinder.ReturnCode(35204);
            this.btnAddMed.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMed.ForeColor = System.Drawing.Color.Black;
            this.btnAddMed.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35782))));
            this.btnAddMed.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAddMed.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddMed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddMed.Location = new System.Drawing.Point(6, 4);
            this.btnAddMed.Name = global::ResourceFinder.ReturnCode(35816);
            this.btnAddMed.Size = new System.Drawing.Size(93, 38);
            this.btnAddMed.TabIndex = 4;
            this.btnAddMed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddMed.Click += new System.EventHandler(this.btnAddMed_Click);
            // 
            // btnEditMed
            // 
            this.btnEditMed.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditMed.BaseColor = System.Drawing.SystemColors.Control;
            this.btnEditMed.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnEditMed.ButtonText = global::ResourceFinder.ReturnCode(35258);
            this.btnEditMed.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditMed.ForeColor = System.Drawing.Color.Black;
            this.btnEditMed.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35838))));
            this.btnEditMed.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnEditMed.ImageSize = new System.Drawing.Size(25, 25);
            this.btnEditMed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditMed.Location = new System.Drawing.Point(5, 50);
            this.btnEditMed.Name = global::ResourceFinder.ReturnCode(35874);
            this.btnEditMed.Size = new System.Drawing.Size(93, 38);
            this.btnEditMed.TabIndex = 5;
            this.btnEditMed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditMed.Click += new System.EventHandler(this.btnEditMed_Click);
            // 
            // btnDeleteMed
            // 
            this.btnDeleteMed.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteMed.BaseColor = System.Drawing.SystemColors.Control;
            this.btnDeleteMed.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnDeleteMed.ButtonText = global::ResourceFinder.ReturnCode(35326);
            this.btnDeleteMed.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteMed.ForeColor = System.Drawing.Color.Black;
            this.btnDeleteMed.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(35898))));
            this.btnDeleteMed.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDeleteMed.ImageSize = new System.Drawing.Size(25, 25);
            this.btnDeleteMed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteMed.Location = new System.Drawing.Point(6, 98);
            this.btnDeleteMed.Name = global::ResourceFinder.ReturnCode(35938);
            this.btnDeleteMed.Size = new System.Drawing.Size(93, 38);
            this.btnDeleteMed.TabIndex = 6;
            this.btnDeleteMed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteMed.Click += new System.EventHandler(this.btnDeleteMed_Click);
            // 
            // panelComments
            // 
            this.panelComments.BackColor = System.Drawing.SystemColors.Control;
            this.panelComments.Controls.Add(this.groupAverage);
            this.panelComments.Controls.Add(this.panelSummary);
            this.panelComments.Controls.Add(this.panelSettings);
            this.panelComments.Location = new System.Drawing.Point(0, 1);
            this.panelComments.Name = global::ResourceFinder.ReturnCode(35966);
            this.panelComments.Size = new System.Drawing.Size(760, 116);
            this.panelComments.TabIndex = 22;
            // 
            // groupAverage
            // 
            this.groupAverage.BackColor = System.Drawing.SystemColors.Control;
            this.groupAverage.Controls.Add(this.panelAverage);
            this.groupAverage.Controls.Add(this.panelLbls);
            this.groupAverage.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAverage.Location = new System.Drawing.Point(281, -1);
            this.groupAverage.Name = global::ResourceFinder.ReturnCode(35996);
            this.groupAverage.Size = new System.Drawing.Size(152, 113);
            this.groupAverage.TabIndex = 2;
            this.groupAverage.TabStop = false;
            this.groupAverage.Text = global::ResourceFinder.ReturnCode(36024);
            // 
            // panelAverage
            // 
            this.panelAverage.Controls.Add(this.lblMeas2);
            this.panelAverage.Controls.Add(this.textTotal);
            this.panelAverage.Controls.Add(this.lblMeas1);
            this.panelAverage.Controls.Add(this.lblMeas);
            this.panelAverage.Controls.Add(this.textNight);
            this.panelAverage.Controls.Add(this.textDay);
            this.panelAverage.Location = new System.Drawing.Point(45, 20);
            this.panelAverage.Name = global::ResourceFinder.ReturnCode(36056);
            this.panelAverage.Size = new System.Drawing.Size(102, 90);
            this.panelAverage.TabIndex = 1;
            // 
            // lblMeas2
            // 
            this.lblMeas2.AutoSize = true;
            this.lblMeas2.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeas2.Location = new System.Drawing.Point(49, 59);
            this.lblMeas2.Name = global::ResourceFinder.ReturnCode(36084);
            this.lblMeas2.Size = new System.Drawing.Size(48, 16);
            this.lblMeas2.TabIndex = 16;
            this.lblMeas2.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblMeas2.Text = global::ResourceFinder.ReturnCode(36104);
            // 
            // textTotal
            // 
            this.textTotal.BackColor = System.Drawing.SystemColors.Control;
            this.textTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTotal.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textTotal.Location = new System.Drawing.Point(3, 59);
            this.textTotal.Name = global::ResourceFinder.ReturnCode(36116);
            this.textTotal.ReadOnly = true;
            this.textTotal.Size = new System.Drawing.Size(43, 15);
            this.textTotal.TabIndex = 15;
            this.textTotal.Tag = "";
            // 
            // lblMeas1
            // 
            this.lblMeas1.AutoSize = true;
            this.lblMeas1.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeas1.Location = new System.Drawing.Point(48, 35);
            this.lblMeas1.Name = global::ResourceFinder.ReturnCode(36138);
            this.lblMeas1.Size = new System.Drawing.Size(48, 16);
            this.lblMeas1.TabIndex = 14;
            this.lblMeas1.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblMeas1.Text = global::ResourceFinder.ReturnCode(36104);
            // 
            // lblMeas
            // 
            this.lblMeas.AutoSize = true;
            this.lblMeas.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeas.Location = new System.Drawing.Point(48, 8);
            this.lblMeas.Name = global::ResourceFinder.ReturnCode(36158);
            this.lblMeas.Size = new System.Drawing.Size(48, 16);
            this.lblMeas.TabIndex = 13;
            this.lblMeas.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblMeas.Text = global::ResourceFinder.ReturnCode(36104);
            // 
            // textNight
            // 
            this.textNight.BackColor = System.Drawing.SystemColors.Control;
            this.textNight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textNight.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textNight.Location = new System.Drawing.Point(2, 35);
            this.textNight.Name = global::ResourceFinder.ReturnCode(36176);
            this.textNight.ReadOnly = true;
            this.textNight.Size = new System.Drawing.Size(43, 15);
            this.textNight.TabIndex = 12;
            this.textNight.Tag = "";
            this.textNight.Text = global::ResourceFinder.ReturnCode(36198);
            // 
            // textDay
            // 
            this.textDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDay.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textDay.Location = new System.Drawing.Point(2, 8);
            this.textDay.Name = global::ResourceFinder.ReturnCode(36214);
            this.textDay.ReadOnly = true;
            this.textDay.Size = new System.Drawing.Size(43, 15);
            this.textDay.TabIndex = 11;
            this.textDay.Tag = "";
            this.textDay.Text = global::ResourceFinder.ReturnCode(36232);
            // 
            // panelLbls
            // 
            this.panelLbls.Controls.Add(this.lblDay);
            this.panelLbls.Controls.Add(this.lblTotal);
            this.panelLbls.Controls.Add(this.lblNight);
            this.panelLbls.Location = new System.Drawing.Point(1, 19);
            this.panelLbls.Name = global::ResourceFinder.ReturnCode(36248);
            this.panelLbls.Size = new System.Drawing.Size(43, 91);
            this.panelLbls.TabIndex = 0;
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.Location = new System.Drawing.Point(1, 8);
            this.lblDay.Name = global::ResourceFinder.ReturnCode(36270);
            this.lblDay.Size = new System.Drawing.Size(33, 16);
            this.lblDay.TabIndex = 0;
            this.lblDay.Text = global::ResourceFinder.ReturnCode(36286);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(1, 59);
            this.lblTotal.Name = global::ResourceFinder.ReturnCode(36296);
            this.lblTotal.Size = new System.Drawing.Size(39, 16);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = global::ResourceFinder.ReturnCode(36316);
            // 
            // lblNight
            // 
            this.lblNight.AutoSize = true;
            this.lblNight.Location = new System.Drawing.Point(1, 35);
            this.lblNight.Name = global::ResourceFinder.ReturnCode(36330);
            this.lblNight.Size = new System.Drawing.Size(39, 16);
            this.lblNight.TabIndex = 0;
            this.lblNight.Text = global::ResourceFinder.ReturnCode(36350);
            // 
            // panelSummary
            // 
            this.panelSummary.BackColor = System.Drawing.SystemColors.Control;
            this.panelSummary.Controls.Add(this.lblComments);
            this.panelSummary.Controls.Add(this.textComments);
            this.panelSummary.Location = new System.Drawing.Point(435, 7);
            this.panelSummary.Name = global::ResourceFinder.ReturnCode(36364);
            this.panelSummary.Size = new System.Drawing.Size(322, 103);
            this.panelSummary.TabIndex = 1;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(4, 5);
            this.lblComments.Name = global::ResourceFinder.ReturnCode(36392);
            this.lblComments.Size = new System.Drawing.Size(72, 16);
            this.lblComments.TabIndex = 2;
            this.lblComments.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblComments.Text = global::ResourceFinder.ReturnCode(36418);
            // 
            // textComments
            // 
            this.textComments.Location = new System.Drawing.Point(3, 21);
            this.textComments.Multiline = true;
            this.textComments.Name = global::ResourceFinder.ReturnCode(36438);
            this.textComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textComments.Size = new System.Drawing.Size(316, 79);
            this.textComments.TabIndex = 0;
            this.textComments.TextChanged += new System.EventHandler(this.TextComments_TextChanged);
            // 
            // panelSettings
            // 
            this.panelSettings.BackColor = System.Drawing.SystemColors.Control;
            this.panelSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSettings.Controls.Add(this.panelButs);
            this.panelSettings.Controls.Add(this.panelMeas);
            this.panelSettings.Controls.Add(this.panelLabels);
            this.panelSettings.Location = new System.Drawing.Point(2, 3);
            this.panelSettings.Name = global::ResourceFinder.ReturnCode(36466);
            this.panelSettings.Size = new System.Drawing.Size(276, 108);
            this.panelSettings.TabIndex = 0;
            // 
            // panelButs
            // 
            this.panelButs.Controls.Add(this.btnChTime);
            this.panelButs.Controls.Add(this.btnChange);
            this.panelButs.Location = new System.Drawing.Point(206, 3);
            this.panelButs.Name = global::ResourceFinder.ReturnCode(36496);
            this.panelButs.Size = new System.Drawing.Size(65, 99);
            this.panelButs.TabIndex = 3;
            // 
            // btnChTime
            // 
            this.btnChTime.BackColor = System.Drawing.SystemColors.Control;
            this.btnChTime.Location = new System.Drawing.Point(1, 61);
            this.btnChTime.Name = global::ResourceFinder.ReturnCode(36518);
            this.btnChTime.Size = new System.Drawing.Size(62, 23);
            this.btnChTime.TabIndex = 11;
            this.btnChTime.Text = global::ResourceFinder.ReturnCode(36540);
            this.btnChTime.UseVisualStyleBackColor = false;
            this.btnChTime.Click += new System.EventHandler(this.btnChTime_Click);
            // 
            // btnChange
            // 
            this.btnChange.BackColor = System.Drawing.SystemColors.Control;
            this.btnChange.Location = new System.Drawing.Point(1, 18);
            this.btnChange.Name = global::ResourceFinder.ReturnCode(36556);
            this.btnChange.Size = new System.Drawing.Size(62, 23);
            this.btnChange.TabIndex = 10;
            this.btnChange.Text = global::ResourceFinder.ReturnCode(36540);
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // panelMeas
            // 
            this.panelMeas.BackColor = System.Drawing.SystemColors.Control;
            this.panelMeas.Controls.Add(this.cbAwake);
            this.panelMeas.Controls.Add(this.cbAsleep);
            this.panelMeas.Controls.Add(this.panelBP);
            this.panelMeas.Controls.Add(this.lbAsleep);
            this.panelMeas.Controls.Add(this.lbAwake);
            this.panelMeas.Location = new System.Drawing.Point(98, 5);
            this.panelMeas.Name = global::ResourceFinder.ReturnCode(36578);
            this.panelMeas.Size = new System.Drawing.Size(104, 100);
            this.panelMeas.TabIndex = 7;
            this.panelMeas.Tag = "";
            // 
            // cbAwake
            // 
            this.cbAwake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAwake.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbAwake.FormattingEnabled = true;
            this.cbAwake.Items.AddRange(new object[] {
            global::ResourceFinder.ReturnCode(36600),
            global::ResourceFinder.ReturnCode(36612),
            global::ResourceFinder.ReturnCode(36624),
            global::ResourceFinder.ReturnCode(36636),
            global::ResourceFinder.ReturnCode(36648),
            global::ResourceFinder.ReturnCode(36660),
            global::ResourceFinder.ReturnCode(36672),
            global::ResourceFinder.ReturnCode(36684),
            global::ResourceFinder.ReturnCode(36696),
            global::ResourceFinder.ReturnCode(36708),
            global::ResourceFinder.ReturnCode(36720),
            global::ResourceFinder.ReturnCode(36732),
            global::ResourceFinder.ReturnCode(36744),
            global::ResourceFinder.ReturnCode(36756),
            global::ResourceFinder.ReturnCode(36768),
            global::ResourceFinder.ReturnCode(36780),
            global::ResourceFinder.ReturnCode(36792),
            global::ResourceFinder.ReturnCode(36804),
            global::ResourceFinder.ReturnCode(36816),
            global::ResourceFinder.ReturnCode(36828),
            global::ResourceFinder.ReturnCode(36840),
            global::ResourceFinder.ReturnCode(36852),
            global::ResourceFinder.ReturnCode(36864),
            global::ResourceFinder.ReturnCode(36876),
            global::ResourceFinder.ReturnCode(36888),
            global::ResourceFinder.ReturnCode(36900),
            global::ResourceFinder.ReturnCode(36912),
            global::ResourceFinder.ReturnCode(36924),
            global::ResourceFinder.ReturnCode(36936),
            global::ResourceFinder.ReturnCode(36948),
            global::ResourceFinder.ReturnCode(36960),
            global::ResourceFinder.ReturnCode(36972),
            global::ResourceFinder.ReturnCode(36984),
            global::ResourceFinder.ReturnCode(36996),
            global::ResourceFinder.ReturnCode(37008),
            global::ResourceFinder.ReturnCode(37020),
            global::ResourceFinder.ReturnCode(37032),
            global::ResourceFinder.ReturnCode(37044),
            global::ResourceFinder.ReturnCode(37056),
            global::ResourceFinder.ReturnCode(37068),
            global::ResourceFinder.ReturnCode(37080),
            global::ResourceFinder.ReturnCode(37092),
            global::ResourceFinder.ReturnCode(37104),
            global::ResourceFinder.ReturnCode(37116),
            global::ResourceFinder.ReturnCode(37128),
            global::ResourceFinder.ReturnCode(37140),
            global::ResourceFinder.ReturnCode(37152),
            global::ResourceFinder.ReturnCode(37164),
            global::ResourceFinder.ReturnCode(37176),
            global::ResourceFinder.ReturnCode(37188),
            global::ResourceFinder.ReturnCode(37200),
            global::ResourceFinder.ReturnCode(37212),
            global::ResourceFinder.ReturnCode(37224),
            global::ResourceFinder.ReturnCode(37236),
            global::ResourceFinder.ReturnCode(37248),
            global::ResourceFinder.ReturnCode(37260),
            global::ResourceFinder.ReturnCode(37272),
            global::ResourceFinder.ReturnCode(37284),
            global::ResourceFinder.ReturnCode(37296),
            global::ResourceFinder.ReturnCode(37308),
            global::ResourceFinder.ReturnCode(37320),
            global::ResourceFinder.ReturnCode(37332),
            global::ResourceFinder.ReturnCode(37344),
            global::ResourceFinder.ReturnCode(37356),
            global::ResourceFinder.ReturnCode(37368),
            global::ResourceFinder.ReturnCode(37380),
            global::ResourceFinder.ReturnCode(37392),
            global::ResourceFinder.ReturnCode(37404),
            global::ResourceFinder.ReturnCode(37416),
            global::ResourceFinder.ReturnCode(37428),
            global::ResourceFinder.ReturnCode(37440),
            global::ResourceFinder.ReturnCode(37452),
            global::ResourceFinder.ReturnCode(37464),
            global::ResourceFinder.ReturnCode(37476),
            global::ResourceFinder.ReturnCode(37488),
            global::ResourceFinder.ReturnCode(37500),
            global::ResourceFinder.ReturnCode(37512),
            global::ResourceFinder.ReturnCode(37524),
            global::ResourceFinder.ReturnCode(37536),
            global::ResourceFinder.ReturnCode(37548),
            global::ResourceFinder.ReturnCode(37560),
            global::ResourceFinder.ReturnCode(37572),
            global::ResourceFinder.ReturnCode(37584),
            global::ResourceFinder.ReturnCode(37596),
            global::ResourceFinder.ReturnCode(37608),
            global::ResourceFinder.ReturnCode(37620),
            global::ResourceFinder.ReturnCode(37632),
            global::ResourceFinder.ReturnCode(37644),
            global::ResourceFinder.ReturnCode(37656),
            global::ResourceFinder.ReturnCode(37668),
            global::ResourceFinder.ReturnCode(37680),
            global::ResourceFinder.ReturnCode(37692),
            global::ResourceFinder.ReturnCode(37704),
            global::ResourceFinder.ReturnCode(37716),
            global::ResourceFinder.ReturnCode(37728),
            global::ResourceFinder.ReturnCode(37740),
            global::ResourceFinder.ReturnCode(37752),
            global::ResourceFinder.ReturnCode(37764),
            global::ResourceFinder.ReturnCode(37776),
            global::ResourceFinder.ReturnCode(37788),
            global::ResourceFinder.ReturnCode(37800),
            global::ResourceFinder.ReturnCode(37812),
            global::ResourceFinder.ReturnCode(37824),
            global::ResourceFinder.ReturnCode(37836),
            global::ResourceFinder.ReturnCode(37848),
            global::ResourceFinder.ReturnCode(37860),
            global::ResourceFinder.ReturnCode(37872),
            global::ResourceFinder.ReturnCode(37884),
            global::ResourceFinder.ReturnCode(37896),
            global::ResourceFinder.ReturnCode(37908),
            global::ResourceFinder.ReturnCode(37920),
            global::ResourceFinder.ReturnCode(37932),
            global::ResourceFinder.ReturnCode(37944),
            global::ResourceFinder.ReturnCode(37956),
            global::ResourceFinder.ReturnCode(37968),
            global::ResourceFinder.ReturnCode(37980),
            global::ResourceFinder.ReturnCode(37992),
            global::ResourceFinder.ReturnCode(38004),
            global::ResourceFinder.ReturnCode(38016),
            global::ResourceFinder.ReturnCode(38028),
            global::ResourceFinder.ReturnCode(38040),
            global::ResourceFinder.ReturnCode(38054),
            global::ResourceFinder.ReturnCode(38068),
            global::ResourceFinder.ReturnCode(38082),
            global::ResourceFinder.ReturnCode(38096),
            global::ResourceFinder.ReturnCode(38110),
            global::ResourceFinder.ReturnCode(38124),
            global::ResourceFinder.ReturnCode(38138),
            global::ResourceFinder.ReturnCode(38152),
            global::ResourceFinder.ReturnCode(38166),
            global::ResourceFinder.ReturnCode(38180),
            global::ResourceFinder.ReturnCode(38194),
            global::ResourceFinder.ReturnCode(38208),
            global::ResourceFinder.ReturnCode(38222),
            global::ResourceFinder.ReturnCode(38236),
            global::ResourceFinder.ReturnCode(38250),
            global::ResourceFinder.ReturnCode(38264),
            global::ResourceFinder.ReturnCode(38278),
            global::ResourceFinder.ReturnCode(38292),
            global::ResourceFinder.ReturnCode(38306),
            global::ResourceFinder.ReturnCode(38320),
            global::ResourceFinder.ReturnCode(38334),
            global::ResourceFinder.ReturnCode(38348),
            global::ResourceFinder.ReturnCode(38362),
            global::ResourceFinder.ReturnCode(38376),
            global::ResourceFinder.ReturnCode(38390),
            global::ResourceFinder.ReturnCode(38404),
            global::ResourceFinder.ReturnCode(38418),
            global::ResourceFinder.ReturnCode(38432),
            global::ResourceFinder.ReturnCode(38446),
            global::ResourceFinder.ReturnCode(38460),
            global::ResourceFinder.ReturnCode(38474),
            global::ResourceFinder.ReturnCode(38488),
            global::ResourceFinder.ReturnCode(38502),
            global::ResourceFinder.ReturnCode(38516),
            global::ResourceFinder.ReturnCode(38530),
            global::ResourceFinder.ReturnCode(38544),
            global::ResourceFinder.ReturnCode(38558),
            global::ResourceFinder.ReturnCode(38572),
            global::ResourceFinder.ReturnCode(38586),
            global::ResourceFinder.ReturnCode(38600),
            global::ResourceFinder.ReturnCode(38614),
            global::ResourceFinder.ReturnCode(38628),
            global::ResourceFinder.ReturnCode(38642),
            global::ResourceFinder.ReturnCode(38656),
            global::ResourceFinder.ReturnCode(38670),
            global::ResourceFinder.ReturnCode(38684),
            global::ResourceFinder.ReturnCode(38698),
            global::ResourceFinder.ReturnCode(38712),
            global::ResourceFinder.ReturnCode(38726),
            global::ResourceFinder.ReturnCode(38740),
            global::ResourceFinder.ReturnCode(38754),
            global::ResourceFinder.ReturnCode(38768),
            global::ResourceFinder.ReturnCode(38782),
            global::ResourceFinder.ReturnCode(38796),
            global::ResourceFinder.ReturnCode(38810),
            global::ResourceFinder.ReturnCode(38824),
            global::ResourceFinder.ReturnCode(38838),
            global::ResourceFinder.ReturnCode(38852),
            global::ResourceFinder.ReturnCode(38866),
            global::ResourceFinder.ReturnCode(38880),
            global::ResourceFinder.ReturnCode(38894),
            global::ResourceFinder.ReturnCode(38908),
            global::ResourceFinder.ReturnCode(38922),
            global::ResourceFinder.ReturnCode(38936),
            global::ResourceFinder.ReturnCode(38950),
            global::ResourceFinder.ReturnCode(38964),
            global::ResourceFinder.ReturnCode(38978),
            global::ResourceFinder.ReturnCode(38992),
            global::ResourceFinder.ReturnCode(39006),
            global::ResourceFinder.ReturnCode(39020),
            global::ResourceFinder.ReturnCode(39034),
            global::ResourceFinder.ReturnCode(39048),
            global::ResourceFinder.ReturnCode(39062),
            global::ResourceFinder.ReturnCode(39076),
            global::ResourceFinder.ReturnCode(39090),
            global::ResourceFinder.ReturnCode(39104),
            global::ResourceFinder.ReturnCode(39118),
            global::ResourceFinder.ReturnCode(39132),
            global::ResourceFinder.ReturnCode(39146),
            global::ResourceFinder.ReturnCode(39160),
            global::ResourceFinder.ReturnCode(39174),
            global::ResourceFinder.ReturnCode(39188),
            global::ResourceFinder.ReturnCode(39202),
            global::ResourceFinder.ReturnCode(39216),
            global::ResourceFinder.ReturnCode(39230),
            global::ResourceFinder.ReturnCode(39244),
            global::ResourceFinder.ReturnCode(39258),
            global::ResourceFinder.ReturnCode(39272),
            global::ResourceFinder.ReturnCode(39286),
            global::ResourceFinder.ReturnCode(39300),
            global::ResourceFinder.ReturnCode(39314),
            global::ResourceFinder.ReturnCode(39328),
            global::ResourceFinder.ReturnCode(39342),
            global::ResourceFinder.ReturnCode(39356),
            global::ResourceFinder.ReturnCode(39370),
            global::ResourceFinder.ReturnCode(39384),
            global::ResourceFinder.ReturnCode(39398),
            global::ResourceFinder.ReturnCode(39412),
            global::ResourceFinder.ReturnCode(39426),
            global::ResourceFinder.ReturnCode(39440),
            global::ResourceFinder.ReturnCode(39454),
            global::ResourceFinder.ReturnCode(39468),
            global::ResourceFinder.ReturnCode(39482),
            global::ResourceFinder.ReturnCode(39496),
            global::ResourceFinder.ReturnCode(39510),
            global::ResourceFinder.ReturnCode(39524),
            global::ResourceFinder.ReturnCode(39538),
            global::ResourceFinder.ReturnCode(39552),
            global::ResourceFinder.ReturnCode(39566),
            global::ResourceFinder.ReturnCode(39580),
            global::ResourceFinder.ReturnCode(39594),
            global::ResourceFinder.ReturnCode(39608),
            global::ResourceFinder.ReturnCode(39622),
            global::ResourceFinder.ReturnCode(39636),
            global::ResourceFinder.ReturnCode(39650),
            global::ResourceFinder.ReturnCode(39664),
            global::ResourceFinder.ReturnCode(39678),
            global::ResourceFinder.ReturnCode(39692),
            global::ResourceFinder.ReturnCode(39706),
            global::ResourceFinder.ReturnCode(39720),
            global::ResourceFinder.ReturnCode(39734),
            global::ResourceFinder.ReturnCode(39748),
            global::ResourceFinder.ReturnCode(39762),
            global::ResourceFinder.ReturnCode(39776),
            global::ResourceFinder.ReturnCode(39790),
            global::ResourceFinder.ReturnCode(39804),
            global::ResourceFinder.ReturnCode(39818),
            global::ResourceFinder.ReturnCode(39832),
            global::ResourceFinder.ReturnCode(39846),
            global::ResourceFinder.ReturnCode(39860),
            global::ResourceFinder.ReturnCode(39874),
            global::ResourceFinder.ReturnCode(39888),
            global::ResourceFinder.ReturnCode(39902),
            global::ResourceFinder.ReturnCode(39916),
            global::ResourceFinder.ReturnCode(39930),
            global::ResourceFinder.ReturnCode(39944),
            global::ResourceFinder.ReturnCode(39958),
            global::ResourceFinder.ReturnCode(39972),
            global::ResourceFinder.ReturnCode(39986),
            global::ResourceFinder.ReturnCode(40000),
            global::ResourceFinder.ReturnCode(40014),
            global::ResourceFinder.ReturnCode(40028),
            global::ResourceFinder.ReturnCode(40042),
            global::ResourceFinder.ReturnCode(40056),
            global::ResourceFinder.ReturnCode(40070),
            global::ResourceFinder.ReturnCode(40084),
            global::ResourceFinder.ReturnCode(40098),
            global::ResourceFinder.ReturnCode(40112),
            global::ResourceFinder.ReturnCode(40126),
            global::ResourceFinder.ReturnCode(40140),
            global::ResourceFinder.ReturnCode(40154),
            global::ResourceFinder.ReturnCode(40168),
            global::ResourceFinder.ReturnCode(40182),
            global::ResourceFinder.ReturnCode(40196),
            global::ResourceFinder.ReturnCode(40210),
            global::ResourceFinder.ReturnCode(40224),
            global::ResourceFinder.ReturnCode(40238),
            global::ResourceFinder.ReturnCode(40252),
            global::ResourceFinder.ReturnCode(40266),
            global::ResourceFinder.ReturnCode(40280),
            global::ResourceFinder.ReturnCode(40294),
            global::ResourceFinder.ReturnCode(40308),
            global::ResourceFinder.ReturnCode(40322),
            global::ResourceFinder.ReturnCode(40336),
            global::ResourceFinder.ReturnCode(40350),
            global::ResourceFinder.ReturnCode(40364),
            global::ResourceFinder.ReturnCode(40378)});
            this.cbAwake.Location = new System.Drawing.Point(1, 50);
            this.cbAwake.Name = global::ResourceFinder.ReturnCode(40392);
            this.cbAwake.Size = new System.Drawing.Size(78, 24);
            this.cbAwake.TabIndex = 11;
            this.cbAwake.Visible = false;
            // 
            // cbAsleep
            // 
            this.cbAsleep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAsleep.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbAsleep.FormattingEnabled = true;
            this.cbAsleep.Items.AddRange(new object[] {
            global::ResourceFinder.ReturnCode(36600),
            global::ResourceFinder.ReturnCode(36612),
            global::ResourceFinder.ReturnCode(36624),
            global::ResourceFinder.ReturnCode(36636),
            global::ResourceFinder.ReturnCode(36648),
            global::ResourceFinder.ReturnCode(36660),
            global::ResourceFinder.ReturnCode(36672),
            global::ResourceFinder.ReturnCode(36684),
            global::ResourceFinder.ReturnCode(36696),
            global::ResourceFinder.ReturnCode(36708),
            global::ResourceFinder.ReturnCode(36720),
            global::ResourceFinder.ReturnCode(36732),
            global::ResourceFinder.ReturnCode(36744),
            global::ResourceFinder.ReturnCode(36756),
            global::ResourceFinder.ReturnCode(36768),
            global::ResourceFinder.ReturnCode(36780),
            global::ResourceFinder.ReturnCode(36792),
            global::ResourceFinder.ReturnCode(36804),
            global::ResourceFinder.ReturnCode(36816),
            global::ResourceFinder.ReturnCode(36828),
            global::ResourceFinder.ReturnCode(36840),
            global::ResourceFinder.ReturnCode(36852),
            global::ResourceFinder.ReturnCode(36864),
            global::ResourceFinder.ReturnCode(36876),
            global::ResourceFinder.ReturnCode(36888),
            global::ResourceFinder.ReturnCode(36900),
            global::ResourceFinder.ReturnCode(36912),
            global::ResourceFinder.ReturnCode(36924),
            global::ResourceFinder.ReturnCode(36936),
            global::ResourceFinder.ReturnCode(36948),
            global::ResourceFinder.ReturnCode(36960),
            global::ResourceFinder.ReturnCode(36972),
            global::ResourceFinder.ReturnCode(36984),
            global::ResourceFinder.ReturnCode(36996),
            global::ResourceFinder.ReturnCode(37008),
            global::ResourceFinder.ReturnCode(37020),
            global::ResourceFinder.ReturnCode(37032),
            global::ResourceFinder.ReturnCode(37044),
            global::ResourceFinder.ReturnCode(37056),
            global::ResourceFinder.ReturnCode(37068),
            global::ResourceFinder.ReturnCode(37080),
            global::ResourceFinder.ReturnCode(37092),
            global::ResourceFinder.ReturnCode(37104),
            global::ResourceFinder.ReturnCode(37116),
            global::ResourceFinder.ReturnCode(37128),
            global::ResourceFinder.ReturnCode(37140),
            global::ResourceFinder.ReturnCode(37152),
            global::ResourceFinder.ReturnCode(37164),
            global::ResourceFinder.ReturnCode(37176),
            global::ResourceFinder.ReturnCode(37188),
            global::ResourceFinder.ReturnCode(37200),
            global::ResourceFinder.ReturnCode(37212),
            global::ResourceFinder.ReturnCode(37224),
            global::ResourceFinder.ReturnCode(37236),
            global::ResourceFinder.ReturnCode(37248),
            global::ResourceFinder.ReturnCode(37260),
            global::ResourceFinder.ReturnCode(37272),
            global::ResourceFinder.ReturnCode(37284),
            global::ResourceFinder.ReturnCode(37296),
            global::ResourceFinder.ReturnCode(37308),
            global::ResourceFinder.ReturnCode(37320),
            global::ResourceFinder.ReturnCode(37332),
            global::ResourceFinder.ReturnCode(37344),
            global::ResourceFinder.ReturnCode(37356),
            global::ResourceFinder.ReturnCode(37368),
            global::ResourceFinder.ReturnCode(37380),
            global::ResourceFinder.ReturnCode(37392),
            global::ResourceFinder.ReturnCode(37404),
            global::ResourceFinder.ReturnCode(37416),
            global::ResourceFinder.ReturnCode(37428),
            global::ResourceFinder.ReturnCode(37440),
            global::ResourceFinder.ReturnCode(37452),
            global::ResourceFinder.ReturnCode(37464),
            global::ResourceFinder.ReturnCode(37476),
            global::ResourceFinder.ReturnCode(37488),
            global::ResourceFinder.ReturnCode(37500),
            global::ResourceFinder.ReturnCode(37512),
            global::ResourceFinder.ReturnCode(37524),
            global::ResourceFinder.ReturnCode(37536),
            global::ResourceFinder.ReturnCode(37548),
            global::ResourceFinder.ReturnCode(37560),
            global::ResourceFinder.ReturnCode(37572),
            global::ResourceFinder.ReturnCode(37584),
            global::ResourceFinder.ReturnCode(37596),
            global::ResourceFinder.ReturnCode(37608),
            global::ResourceFinder.ReturnCode(37620),
            global::ResourceFinder.ReturnCode(37632),
            global::ResourceFinder.ReturnCode(37644),
            global::ResourceFinder.ReturnCode(37656),
            global::ResourceFinder.ReturnCode(37668),
            global::ResourceFinder.ReturnCode(37680),
            global::ResourceFinder.ReturnCode(37692),
            global::ResourceFinder.ReturnCode(37704),
            global::ResourceFinder.ReturnCode(37716),
            global::ResourceFinder.ReturnCode(37728),
            global::ResourceFinder.ReturnCode(37740),
            global::ResourceFinder.ReturnCode(37752),
            global::ResourceFinder.ReturnCode(37764),
            global::ResourceFinder.ReturnCode(37776),
            global::ResourceFinder.ReturnCode(37788),
            global::ResourceFinder.ReturnCode(37800),
            global::ResourceFinder.ReturnCode(37812),
            global::ResourceFinder.ReturnCode(37824),
            global::ResourceFinder.ReturnCode(37836),
            global::ResourceFinder.ReturnCode(37848),
            global::ResourceFinder.ReturnCode(37860),
            global::ResourceFinder.ReturnCode(37872),
            global::ResourceFinder.ReturnCode(37884),
            global::ResourceFinder.ReturnCode(37896),
            global::ResourceFinder.ReturnCode(37908),
            global::ResourceFinder.ReturnCode(37920),
            global::ResourceFinder.ReturnCode(37932),
            global::ResourceFinder.ReturnCode(37944),
            global::ResourceFinder.ReturnCode(37956),
            global::ResourceFinder.ReturnCode(37968),
            global::ResourceFinder.ReturnCode(37980),
            global::ResourceFinder.ReturnCode(37992),
            global::ResourceFinder.ReturnCode(38004),
            global::ResourceFinder.ReturnCode(38016),
            global::ResourceFinder.ReturnCode(38028),
            global::ResourceFinder.ReturnCode(38040),
            global::ResourceFinder.ReturnCode(38054),
            global::ResourceFinder.ReturnCode(38068),
            global::ResourceFinder.ReturnCode(38082),
            global::ResourceFinder.ReturnCode(38096),
            global::ResourceFinder.ReturnCode(38110),
            global::ResourceFinder.ReturnCode(38124),
            global::ResourceFinder.ReturnCode(38138),
            global::ResourceFinder.ReturnCode(38152),
            global::ResourceFinder.ReturnCode(38166),
            global::ResourceFinder.ReturnCode(38180),
            global::ResourceFinder.ReturnCode(38194),
            global::ResourceFinder.ReturnCode(38208),
            global::ResourceFinder.ReturnCode(38222),
            global::ResourceFinder.ReturnCode(38236),
            global::ResourceFinder.ReturnCode(38250),
            global::ResourceFinder.ReturnCode(38264),
            global::ResourceFinder.ReturnCode(38278),
            global::ResourceFinder.ReturnCode(38292),
            global::ResourceFinder.ReturnCode(38306),
            global::ResourceFinder.ReturnCode(38320),
            global::ResourceFinder.ReturnCode(38334),
            global::ResourceFinder.ReturnCode(38348),
            global::ResourceFinder.ReturnCode(38362),
            global::ResourceFinder.ReturnCode(38376),
            global::ResourceFinder.ReturnCode(38390),
            global::ResourceFinder.ReturnCode(38404),
            global::ResourceFinder.ReturnCode(38418),
            global::ResourceFinder.ReturnCode(38432),
            global::ResourceFinder.ReturnCode(38446),
            global::ResourceFinder.ReturnCode(38460),
            global::ResourceFinder.ReturnCode(38474),
            global::ResourceFinder.ReturnCode(38488),
            global::ResourceFinder.ReturnCode(38502),
            global::ResourceFinder.ReturnCode(38516),
            global::ResourceFinder.ReturnCode(38530),
            global::ResourceFinder.ReturnCode(38544),
            global::ResourceFinder.ReturnCode(38558),
            global::ResourceFinder.ReturnCode(38572),
            global::ResourceFinder.ReturnCode(38586),
            global::ResourceFinder.ReturnCode(38600),
            global::ResourceFinder.ReturnCode(38614),
            global::ResourceFinder.ReturnCode(38628),
            global::ResourceFinder.ReturnCode(38642),
            global::ResourceFinder.ReturnCode(38656),
            global::ResourceFinder.ReturnCode(38670),
            global::ResourceFinder.ReturnCode(38684),
            global::ResourceFinder.ReturnCode(38698),
            global::ResourceFinder.ReturnCode(38712),
            global::ResourceFinder.ReturnCode(38726),
            global::ResourceFinder.ReturnCode(38740),
            global::ResourceFinder.ReturnCode(38754),
            global::ResourceFinder.ReturnCode(38768),
            global::ResourceFinder.ReturnCode(38782),
            global::ResourceFinder.ReturnCode(38796),
            global::ResourceFinder.ReturnCode(38810),
            global::ResourceFinder.ReturnCode(38824),
            global::ResourceFinder.ReturnCode(38838),
            global::ResourceFinder.ReturnCode(38852),
            global::ResourceFinder.ReturnCode(38866),
            global::ResourceFinder.ReturnCode(38880),
            global::ResourceFinder.ReturnCode(38894),
            global::ResourceFinder.ReturnCode(38908),
            global::ResourceFinder.ReturnCode(38922),
            global::ResourceFinder.ReturnCode(38936),
            global::ResourceFinder.ReturnCode(38950),
            global::ResourceFinder.ReturnCode(38964),
            global::ResourceFinder.ReturnCode(38978),
            global::ResourceFinder.ReturnCode(38992),
            global::ResourceFinder.ReturnCode(39006),
            global::ResourceFinder.ReturnCode(39020),
            global::ResourceFinder.ReturnCode(39034),
            global::ResourceFinder.ReturnCode(39048),
            global::ResourceFinder.ReturnCode(39062),
            global::ResourceFinder.ReturnCode(39076),
            global::ResourceFinder.ReturnCode(39090),
            global::ResourceFinder.ReturnCode(39104),
            global::ResourceFinder.ReturnCode(39118),
            global::ResourceFinder.ReturnCode(39132),
            global::ResourceFinder.ReturnCode(39146),
            global::ResourceFinder.ReturnCode(39160),
            global::ResourceFinder.ReturnCode(39174),
            global::ResourceFinder.ReturnCode(39188),
            global::ResourceFinder.ReturnCode(39202),
            global::ResourceFinder.ReturnCode(39216),
            global::ResourceFinder.ReturnCode(39230),
            global::ResourceFinder.ReturnCode(39244),
            global::ResourceFinder.ReturnCode(39258),
            global::ResourceFinder.ReturnCode(39272),
            global::ResourceFinder.ReturnCode(39286),
            global::ResourceFinder.ReturnCode(39300),
            global::ResourceFinder.ReturnCode(39314),
            global::ResourceFinder.ReturnCode(39328),
            global::ResourceFinder.ReturnCode(39342),
            global::ResourceFinder.ReturnCode(39356),
            global::ResourceFinder.ReturnCode(39370),
            global::ResourceFinder.ReturnCode(39384),
            global::ResourceFinder.ReturnCode(39398),
            global::ResourceFinder.ReturnCode(39412),
            global::ResourceFinder.ReturnCode(39426),
            global::ResourceFinder.ReturnCode(39440),
            global::ResourceFinder.ReturnCode(39454),
            global::ResourceFinder.ReturnCode(39468),
            global::ResourceFinder.ReturnCode(39482),
            global::ResourceFinder.ReturnCode(39496),
            global::ResourceFinder.ReturnCode(39510),
            global::ResourceFinder.ReturnCode(39524),
            global::ResourceFinder.ReturnCode(39538),
            global::ResourceFinder.ReturnCode(39552),
            global::ResourceFinder.ReturnCode(39566),
            global::ResourceFinder.ReturnCode(39580),
            global::ResourceFinder.ReturnCode(39594),
            global::ResourceFinder.ReturnCode(39608),
            global::ResourceFinder.ReturnCode(39622),
            global::ResourceFinder.ReturnCode(39636),
            global::ResourceFinder.ReturnCode(39650),
            global::ResourceFinder.ReturnCode(39664),
            global::ResourceFinder.ReturnCode(39678),
            global::ResourceFinder.ReturnCode(39692),
            global::ResourceFinder.ReturnCode(39706),
            global::ResourceFinder.ReturnCode(39720),
            global::ResourceFinder.ReturnCode(39734),
            global::ResourceFinder.ReturnCode(39748),
            global::ResourceFinder.ReturnCode(39762),
            global::ResourceFinder.ReturnCode(39776),
            global::ResourceFinder.ReturnCode(39790),
            global::ResourceFinder.ReturnCode(39804),
            global::ResourceFinder.ReturnCode(39818),
            global::ResourceFinder.ReturnCode(39832),
            global::ResourceFinder.ReturnCode(39846),
            global::ResourceFinder.ReturnCode(39860),
            global::ResourceFinder.ReturnCode(39874),
            global::ResourceFinder.ReturnCode(39888),
            global::ResourceFinder.ReturnCode(39902),
            global::ResourceFinder.ReturnCode(39916),
            global::ResourceFinder.ReturnCode(39930),
            global::ResourceFinder.ReturnCode(39944),
            global::ResourceFinder.ReturnCode(39958),
            global::ResourceFinder.ReturnCode(39972),
            global::ResourceFinder.ReturnCode(39986),
            global::ResourceFinder.ReturnCode(40000),
            global::ResourceFinder.ReturnCode(40014),
            global::ResourceFinder.ReturnCode(40028),
            global::ResourceFinder.ReturnCode(40042),
            global::ResourceFinder.ReturnCode(40056),
            global::ResourceFinder.ReturnCode(40070),
            global::ResourceFinder.ReturnCode(40084),
            global::ResourceFinder.ReturnCode(40098),
            global::ResourceFinder.ReturnCode(40112),
            global::ResourceFinder.ReturnCode(40126),
            global::ResourceFinder.ReturnCode(40140),
            global::ResourceFinder.ReturnCode(40154),
            global::ResourceFinder.ReturnCode(40168),
            global::ResourceFinder.ReturnCode(40182),
            global::ResourceFinder.ReturnCode(40196),
            global::ResourceFinder.ReturnCode(40210),
            global::ResourceFinder.ReturnCode(40224),
            global::ResourceFinder.ReturnCode(40238),
            global::ResourceFinder.ReturnCode(40252),
            global::ResourceFinder.ReturnCode(40266),
            global::ResourceFinder.ReturnCode(40280),
            global::ResourceFinder.ReturnCode(40294),
            global::ResourceFinder.ReturnCode(40308),
            global::ResourceFinder.ReturnCode(40322),
            global::ResourceFinder.ReturnCode(40336),
            global::ResourceFinder.ReturnCode(40350),
            global::ResourceFinder.ReturnCode(40364),
            global::ResourceFinder.ReturnCode(40378)});
            this.cbAsleep.Location = new System.Drawing.Point(1, 75);
            this.cbAsleep.Name = global::ResourceFinder.ReturnCode(40410);
            this.cbAsleep.Size = new System.Drawing.Size(78, 24);
            this.cbAsleep.TabIndex = 12;
            this.cbAsleep.Tag = "";
            this.cbAsleep.Visible = false;
            // 
            // panelBP
            // 
            this.panelBP.Controls.Add(this.lblMeasAs);
            this.panelBP.Controls.Add(this.lblResAs);
            this.panelBP.Controls.Add(this.lblMeasAw);
            this.panelBP.Controls.Add(this.lblResAw);
            this.panelBP.Location = new System.Drawing.Point(3, 2);
            this.panelBP.Name = global::ResourceFinder.ReturnCode(40430);
            this.panelBP.Size = new System.Drawing.Size(101, 47);
            this.panelBP.TabIndex = 10;
            this.panelBP.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // lblMeasAs
            // 
            this.lblMeasAs.AutoSize = true;
            this.lblMeasAs.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeasAs.Location = new System.Drawing.Point(51, 28);
            this.lblMeasAs.Name = global::ResourceFinder.ReturnCode(40448);
            this.lblMeasAs.Size = new System.Drawing.Size(48, 16);
            this.lblMeasAs.TabIndex = 10;
            this.lblMeasAs.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblMeasAs.Text = global::ResourceFinder.ReturnCode(36104);
            // 
            // lblResAs
            // 
            this.lblResAs.BackColor = System.Drawing.SystemColors.Control;
            this.lblResAs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblResAs.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblResAs.Location = new System.Drawing.Point(3, 28);
            this.lblResAs.Name = global::ResourceFinder.ReturnCode(40470);
            this.lblResAs.ReadOnly = true;
            this.lblResAs.Size = new System.Drawing.Size(43, 15);
            this.lblResAs.TabIndex = 8;
            this.lblResAs.Tag = "";
            this.lblResAs.Text = global::ResourceFinder.ReturnCode(36198);
            // 
            // lblMeasAw
            // 
            this.lblMeasAw.AutoSize = true;
            this.lblMeasAw.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeasAw.Location = new System.Drawing.Point(51, 3);
            this.lblMeasAw.Name = global::ResourceFinder.ReturnCode(40490);
            this.lblMeasAw.Size = new System.Drawing.Size(48, 16);
            this.lblMeasAw.TabIndex = 9;
            this.lblMeasAw.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lblMeasAw.Text = global::ResourceFinder.ReturnCode(36104);
            // 
            // lblResAw
            // 
            this.lblResAw.BackColor = System.Drawing.SystemColors.Control;
            this.lblResAw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblResAw.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblResAw.Location = new System.Drawing.Point(3, 3);
            this.lblResAw.Name = global::ResourceFinder.ReturnCode(40512);
            this.lblResAw.ReadOnly = true;
            this.lblResAw.Size = new System.Drawing.Size(43, 15);
            this.lblResAw.TabIndex = 7;
            this.lblResAw.Tag = "";
            this.lblResAw.Text = global::ResourceFinder.ReturnCode(36232);
            // 
            // lbAsleep
            // 
            this.lbAsleep.AutoSize = true;
            this.lbAsleep.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbAsleep.Location = new System.Drawing.Point(4, 79);
            this.lbAsleep.Name = global::ResourceFinder.ReturnCode(40532);
            this.lbAsleep.Size = new System.Drawing.Size(51, 16);
            this.lbAsleep.TabIndex = 12;
            this.lbAsleep.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbAsleep.Text = global::ResourceFinder.ReturnCode(40552);
            // 
            // lbAwake
            // 
            this.lbAwake.AutoSize = true;
            this.lbAwake.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbAwake.Location = new System.Drawing.Point(4, 53);
            this.lbAwake.Name = global::ResourceFinder.ReturnCode(40568);
            this.lbAwake.Size = new System.Drawing.Size(49, 16);
            this.lbAwake.TabIndex = 11;
            this.lbAwake.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbAwake.Text = global::ResourceFinder.ReturnCode(40586);
            // 
            // panelLabels
            // 
            this.panelLabels.Controls.Add(this.lbAsleepTime);
            this.panelLabels.Controls.Add(this.lbAwakeTime);
            this.panelLabels.Controls.Add(this.lblAsleep);
            this.panelLabels.Controls.Add(this.lblAwake);
            this.panelLabels.Location = new System.Drawing.Point(6, 2);
            this.panelLabels.Name = global::ResourceFinder.ReturnCode(40600);
            this.panelLabels.Size = new System.Drawing.Size(90, 100);
            this.panelLabels.TabIndex = 2;
            // 
            // lbAsleepTime
            // 
            this.lbAsleepTime.AutoSize = true;
            this.lbAsleepTime.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbAsleepTime.Location = new System.Drawing.Point(4, 80);
            this.lbAsleepTime.Name = global::ResourceFinder.ReturnCode(40626);
            this.lbAsleepTime.Size = new System.Drawing.Size(85, 16);
            this.lbAsleepTime.TabIndex = 13;
            this.lbAsleepTime.Text = global::ResourceFinder.ReturnCode(40654);
            // 
            // lbAwakeTime
            // 
            this.lbAwakeTime.AutoSize = true;
            this.lbAwakeTime.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbAwakeTime.Location = new System.Drawing.Point(4, 56);
            this.lbAwakeTime.Name = global::ResourceFinder.ReturnCode(40680);
            this.lbAwakeTime.Size = new System.Drawing.Size(83, 16);
            this.lbAwakeTime.TabIndex = 12;
            this.lbAwakeTime.Text = global::ResourceFinder.ReturnCode(40706);
            // 
            // lblAsleep
            // 
            this.lblAsleep.AutoSize = true;
            this.lblAsleep.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAsleep.Location = new System.Drawing.Point(4, 32);
            this.lblAsleep.Name = global::ResourceFinder.ReturnCode(40730);
            this.lblAsleep.Size = new System.Drawing.Size(72, 16);
            this.lblAsleep.TabIndex = 11;
            this.lblAsleep.Text = global::ResourceFinder.ReturnCode(40752);
            // 
            // lblAwake
            // 
            this.lblAwake.AutoSize = true;
            this.lblAwake.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAwake.Location = new System.Drawing.Point(4, 7);
            this.lblAwake.Name = global::ResourceFinder.ReturnCode(40774);
            this.lblAwake.Size = new System.Drawing.Size(70, 16);
            this.lblAwake.TabIndex = 10;
            this.lblAwake.Text = global::ResourceFinder.ReturnCode(40794);
            // 
            // panelPat
            // 
            this.panelPat.BackColor = System.Drawing.SystemColors.Control;
            this.panelPat.Controls.Add(this.lblPatDetNames);
            this.panelPat.Controls.Add(this.panelTest);
            this.panelPat.Controls.Add(this.lblPatDet);
            this.panelPat.Location = new System.Drawing.Point(0, 667);
            this.panelPat.Name = global::ResourceFinder.ReturnCode(40814);
            this.panelPat.Size = new System.Drawing.Size(150, 69);
            this.panelPat.TabIndex = 20;
            this.panelPat.Tag = global::ResourceFinder.ReturnCode(27562);
            this.panelPat.Visible = false;
            // 
            // lblPatDetNames
            // 
            this.lblPatDetNames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPatDetNames.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(40834), 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPatDetNames.Location = new System.Drawing.Point(68, 12);
            this.lblPatDetNames.Multiline = true;
            this.lblPatDetNames.Name = global::ResourceFinder.ReturnCode(40868);
            this.lblPatDetNames.ReadOnly = true;
            this.lblPatDetNames.Size = new System.Drawing.Size(57, 34);
            this.lblPatDetNames.TabIndex = 1;
            this.lblPatDetNames.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // panelTest
            // 
            this.panelTest.BackColor = System.Drawing.SystemColors.Control;
            this.panelTest.Controls.Add(this.textTestNames);
            this.panelTest.Controls.Add(this.textTest);
            this.panelTest.Location = new System.Drawing.Point(0, 2);
            this.panelTest.Name = global::ResourceFinder.ReturnCode(40900);
            this.panelTest.Size = new System.Drawing.Size(143, 53);
            this.panelTest.TabIndex = 21;
            this.panelTest.Tag = global::ResourceFinder.ReturnCode(27562);
            this.panelTest.Visible = false;
            // 
            // textTestNames
            // 
            this.textTestNames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTestNames.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(40834), 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textTestNames.Location = new System.Drawing.Point(62, 3);
            this.textTestNames.Multiline = true;
            this.textTestNames.Name = global::ResourceFinder.ReturnCode(40922);
            this.textTestNames.ReadOnly = true;
            this.textTestNames.Size = new System.Drawing.Size(81, 39);
            this.textTestNames.TabIndex = 3;
            this.textTestNames.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // textTest
            // 
            this.textTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTest.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(40834), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textTest.Location = new System.Drawing.Point(3, 3);
            this.textTest.Multiline = true;
            this.textTest.Name = global::ResourceFinder.ReturnCode(40952);
            this.textTest.ReadOnly = true;
            this.textTest.Size = new System.Drawing.Size(59, 35);
            this.textTest.TabIndex = 2;
            this.textTest.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // lblPatDet
            // 
            this.lblPatDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPatDet.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(40834), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPatDet.Location = new System.Drawing.Point(14, 12);
            this.lblPatDet.Multiline = true;
            this.lblPatDet.Name = global::ResourceFinder.ReturnCode(40972);
            this.lblPatDet.ReadOnly = true;
            this.lblPatDet.Size = new System.Drawing.Size(59, 34);
            this.lblPatDet.TabIndex = 0;
            this.lblPatDet.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // panelPatDetails
            // 
            this.panelPatDetails.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelPatDetails.Controls.Add(this.btBack);
            this.panelPatDetails.Controls.Add(this.btnExit);
            this.panelPatDetails.Controls.Add(this.panelPat1);
            this.panelPatDetails.Controls.Add(this.panelPat);
            this.panelPatDetails.Controls.Add(this.panelDevice);
            this.panelPatDetails.Controls.Add(this.btnCancel);
            this.panelPatDetails.Controls.Add(this.btnSave);
            this.panelPatDetails.Location = new System.Drawing.Point(0, 0);
            this.panelPatDetails.Name = global::ResourceFinder.ReturnCode(40994);
            this.panelPatDetails.Size = new System.Drawing.Size(149, 835);
            this.panelPatDetails.TabIndex = 0;
            // 
            // btBack
            // 
            this.btBack.AutoSize = true;
            this.btBack.BackColor = System.Drawing.Color.Transparent;
            this.btBack.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btBack.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btBack.ButtonText = global::ResourceFinder.ReturnCode(41028);
            this.btBack.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btBack.ForeColor = System.Drawing.Color.Black;
            this.btBack.Image = global::EMSApplication.Properties.Resources.back_abpm;
            this.btBack.ImageSize = new System.Drawing.Size(50, 50);
            this.btBack.Location = new System.Drawing.Point(5, 11);
            this.btBack.Margin = new System.Windows.Forms.Padding(2);
            this.btBack.Name = global::ResourceFinder.ReturnCode(41040);
            this.btBack.Size = new System.Drawing.Size(138, 58);
            this.btBack.TabIndex = 24;
            this.btBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btBack.Click += new System.EventHandler(this.backButton_Click);
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BaseColor = System.Drawing.SystemColors.MenuBar;
            this.btnExit.ButtonColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnExit.ButtonText = global::ResourceFinder.ReturnCode(41056);
            this.btnExit.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject(global::ResourceFinder.ReturnCode(41068))));
            this.btnExit.ImageSize = new System.Drawing.Size(50, 50);
            this.btnExit.Location = new System.Drawing.Point(6, 713);
            this.btnExit.Margin = new System.Windows.Forms.Padding(2);
            this.btnExit.Name = global::ResourceFinder.ReturnCode(41098);
            this.btnExit.Size = new System.Drawing.Size(137, 58);
            this.btnExit.TabIndex = 23;
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPat1
            // 
            this.panelPat1.BackColor = System.Drawing.SystemColors.Control;
            this.panelPat1.Controls.Add(this.textFirst);
            this.panelPat1.Controls.Add(this.lblFirst);
            this.panelPat1.Controls.Add(this.txtHeight);
            this.panelPat1.Controls.Add(this.lblHeight);
            this.panelPat1.Controls.Add(this.txtWeght);
            this.panelPat1.Controls.Add(this.lblWeight);
            this.panelPat1.Controls.Add(this.txtMRN);
            this.panelPat1.Controls.Add(this.lblMRN);
            this.panelPat1.Controls.Add(this.lblTest);
            this.panelPat1.Controls.Add(this.txtTestDate);
            this.panelPat1.Controls.Add(this.txtAge);
            this.panelPat1.Controls.Add(this.txtOrder);
            this.panelPat1.Controls.Add(this.lbOrder);
            this.panelPat1.Controls.Add(this.lbAge);
            this.panelPat1.Controls.Add(this.lbBirth);
            this.panelPat1.Controls.Add(this.txtBirth);
            this.panelPat1.Controls.Add(this.txtGender);
            this.panelPat1.Controls.Add(this.lbSex);
            this.panelPat1.Controls.Add(this.txtLast);
            this.panelPat1.Controls.Add(this.lblLast);
            this.panelPat1.Controls.Add(this.txtID);
            this.panelPat1.Controls.Add(this.lbID);
            this.panelPat1.Location = new System.Drawing.Point(0, 86);
            this.panelPat1.Name = global::ResourceFinder.ReturnCode(41116);
            this.panelPat1.Size = new System.Drawing.Size(150, 374);
            this.panelPat1.TabIndex = 21;
            this.panelPat1.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // textFirst
            // 
            this.textFirst.BackColor = System.Drawing.SystemColors.Control;
            this.textFirst.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textFirst.Location = new System.Drawing.Point(6, 141);
            this.textFirst.Name = global::ResourceFinder.ReturnCode(41138);
            this.textFirst.ReadOnly = true;
            this.textFirst.Size = new System.Drawing.Size(133, 22);
            this.textFirst.TabIndex = 19;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(6, 125);
            this.lblFirst.Name = global::ResourceFinder.ReturnCode(41160);
            this.lblFirst.Size = new System.Drawing.Size(26, 13);
            this.lblFirst.TabIndex = 18;
            this.lblFirst.Text = global::ResourceFinder.ReturnCode(41180);
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeight.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtHeight.Location = new System.Drawing.Point(91, 262);
            this.txtHeight.Name = global::ResourceFinder.ReturnCode(41194);
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Size = new System.Drawing.Size(48, 22);
            this.txtHeight.TabIndex = 17;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(91, 245);
            this.lblHeight.Name = global::ResourceFinder.ReturnCode(41216);
            this.lblHeight.Size = new System.Drawing.Size(38, 13);
            this.lblHeight.TabIndex = 16;
            this.lblHeight.Text = global::ResourceFinder.ReturnCode(41238);
            // 
            // txtWeght
            // 
            this.txtWeght.BackColor = System.Drawing.SystemColors.Control;
            this.txtWeght.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtWeght.Location = new System.Drawing.Point(6, 261);
            this.txtWeght.Name = global::ResourceFinder.ReturnCode(41254);
            this.txtWeght.ReadOnly = true;
            this.txtWeght.Size = new System.Drawing.Size(58, 22);
            this.txtWeght.TabIndex = 15;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(6, 245);
            this.lblWeight.Name = global::ResourceFinder.ReturnCode(41274);
            this.lblWeight.Size = new System.Drawing.Size(41, 13);
            this.lblWeight.TabIndex = 14;
            this.lblWeight.Text = global::ResourceFinder.ReturnCode(41296);
            // 
            // txtMRN
            // 
            this.txtMRN.BackColor = System.Drawing.SystemColors.Control;
            this.txtMRN.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtMRN.Location = new System.Drawing.Point(5, 62);
            this.txtMRN.Name = global::ResourceFinder.ReturnCode(41312);
            this.txtMRN.ReadOnly = true;
            this.txtMRN.Size = new System.Drawing.Size(134, 22);
            this.txtMRN.TabIndex = 12;
            // 
            // lblMRN
            // 
            this.lblMRN.AutoSize = true;
            this.lblMRN.Location = new System.Drawing.Point(6, 46);
            this.lblMRN.Name = global::ResourceFinder.ReturnCode(41328);
            this.lblMRN.Size = new System.Drawing.Size(32, 13);
            this.lblMRN.TabIndex = 13;
            this.lblMRN.Text = global::ResourceFinder.ReturnCode(41344);
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Location = new System.Drawing.Point(6, 330);
            this.lblTest.Name = global::ResourceFinder.ReturnCode(41354);
            this.lblTest.Size = new System.Drawing.Size(54, 13);
            this.lblTest.TabIndex = 11;
            this.lblTest.Text = global::ResourceFinder.ReturnCode(30526);
            // 
            // txtTestDate
            // 
            this.txtTestDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtTestDate.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtTestDate.Location = new System.Drawing.Point(6, 345);
            this.txtTestDate.Name = global::ResourceFinder.ReturnCode(41372);
            this.txtTestDate.ReadOnly = true;
            this.txtTestDate.Size = new System.Drawing.Size(133, 22);
            this.txtTestDate.TabIndex = 9;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.SystemColors.Control;
            this.txtAge.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtAge.Location = new System.Drawing.Point(91, 179);
            this.txtAge.Name = global::ResourceFinder.ReturnCode(41398);
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(48, 22);
            this.txtAge.TabIndex = 2;
            // 
            // txtOrder
            // 
            this.txtOrder.BackColor = System.Drawing.SystemColors.Control;
            this.txtOrder.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtOrder.Location = new System.Drawing.Point(6, 303);
            this.txtOrder.Name = global::ResourceFinder.ReturnCode(41414);
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(133, 22);
            this.txtOrder.TabIndex = 8;
            // 
            // lbOrder
            // 
            this.lbOrder.AutoSize = true;
            this.lbOrder.Location = new System.Drawing.Point(6, 287);
            this.lbOrder.Name = global::ResourceFinder.ReturnCode(41434);
            this.lbOrder.Size = new System.Drawing.Size(33, 13);
            this.lbOrder.TabIndex = 2;
            this.lbOrder.Text = global::ResourceFinder.ReturnCode(41452);
            // 
            // lbAge
            // 
            this.lbAge.AutoSize = true;
            this.lbAge.Location = new System.Drawing.Point(91, 164);
            this.lbAge.Name = global::ResourceFinder.ReturnCode(41466);
            this.lbAge.Size = new System.Drawing.Size(26, 13);
            this.lbAge.TabIndex = 10;
            this.lbAge.Text = global::ResourceFinder.ReturnCode(41480);
            // 
            // lbBirth
            // 
            this.lbBirth.AutoSize = true;
            this.lbBirth.Location = new System.Drawing.Point(6, 165);
            this.lbBirth.Name = global::ResourceFinder.ReturnCode(41490);
            this.lbBirth.Size = new System.Drawing.Size(66, 13);
            this.lbBirth.TabIndex = 9;
            this.lbBirth.Text = global::ResourceFinder.ReturnCode(41508);
            // 
            // txtBirth
            // 
            this.txtBirth.BackColor = System.Drawing.SystemColors.Control;
            this.txtBirth.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F);
            this.txtBirth.Location = new System.Drawing.Point(6, 179);
            this.txtBirth.Name = global::ResourceFinder.ReturnCode(41538);
            this.txtBirth.ReadOnly = true;
            this.txtBirth.Size = new System.Drawing.Size(82, 22);
            this.txtBirth.TabIndex = 8;
            // 
            // txtGender
            // 
            this.txtGender.BackColor = System.Drawing.SystemColors.Control;
            this.txtGender.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtGender.Location = new System.Drawing.Point(6, 219);
            this.txtGender.Name = global::ResourceFinder.ReturnCode(41558);
            this.txtGender.ReadOnly = true;
            this.txtGender.Size = new System.Drawing.Size(82, 22);
            this.txtGender.TabIndex = 7;
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Location = new System.Drawing.Point(6, 203);
            this.lbSex.Name = global::ResourceFinder.ReturnCode(41580);
            this.lbSex.Size = new System.Drawing.Size(42, 13);
            this.lbSex.TabIndex = 6;
            this.lbSex.Text = global::ResourceFinder.ReturnCode(41594);
            // 
            // txtLast
            // 
            this.txtLast.BackColor = System.Drawing.SystemColors.Control;
            this.txtLast.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtLast.Location = new System.Drawing.Point(5, 102);
            this.txtLast.Name = global::ResourceFinder.ReturnCode(41610);
            this.txtLast.ReadOnly = true;
            this.txtLast.Size = new System.Drawing.Size(134, 22);
            this.txtLast.TabIndex = 3;
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(6, 87);
            this.lblLast.Name = global::ResourceFinder.ReturnCode(41628);
            this.lblLast.Size = new System.Drawing.Size(27, 13);
            this.lblLast.TabIndex = 2;
            this.lblLast.Text = global::ResourceFinder.ReturnCode(41646);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.Control;
            this.txtID.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtID.Location = new System.Drawing.Point(5, 21);
            this.txtID.Name = global::ResourceFinder.ReturnCode(41658);
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(134, 22);
            this.txtID.TabIndex = 1;
            // 
            // lbID
            // 
            this.lbID.AutoSize = true;
            this.lbID.Location = new System.Drawing.Point(6, 5);
            this.lbID.Name = global::ResourceFinder.ReturnCode(41672);
            this.lbID.Size = new System.Drawing.Size(18, 13);
            this.lbID.TabIndex = 1;
            this.lbID.Text = global::ResourceFinder.ReturnCode(35040);
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.Control;
            this.panelDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDevice.Controls.Add(this.panelPict);
            this.panelDevice.Controls.Add(this.panelDeviceDetails);
            this.panelDevice.Location = new System.Drawing.Point(-2, 464);
            this.panelDevice.Name = global::ResourceFinder.ReturnCode(41684);
            this.panelDevice.Size = new System.Drawing.Size(150, 213);
            this.panelDevice.TabIndex = 22;
            this.panelDevice.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // panelPict
            // 
            this.panelPict.Controls.Add(this.pictureDevice);
            this.panelPict.Location = new System.Drawing.Point(1, 105);
            this.panelPict.Name = global::ResourceFinder.ReturnCode(41710);
            this.panelPict.Size = new System.Drawing.Size(142, 94);
            this.panelPict.TabIndex = 2;
            this.panelPict.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // pictureDevice
            // 
            this.pictureDevice.BackColor = System.Drawing.SystemColors.Control;
            this.pictureDevice.Image = global::EMSApplication.Properties.Resources.BPDevice;
            this.pictureDevice.Location = new System.Drawing.Point(19, 3);
            this.pictureDevice.Name = global::ResourceFinder.ReturnCode(41732);
            this.pictureDevice.Size = new System.Drawing.Size(105, 89);
            this.pictureDevice.TabIndex = 0;
            this.pictureDevice.TabStop = false;
            this.pictureDevice.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // panelDeviceDetails
            // 
            this.panelDeviceDetails.BackColor = System.Drawing.SystemColors.Control;
            this.panelDeviceDetails.Controls.Add(this.lbsernumber);
            this.panelDeviceDetails.Controls.Add(this.lbdevval);
            this.panelDeviceDetails.Controls.Add(this.lbserial);
            this.panelDeviceDetails.Controls.Add(this.lbdev);
            this.panelDeviceDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDeviceDetails.Name = global::ResourceFinder.ReturnCode(41762);
            this.panelDeviceDetails.Size = new System.Drawing.Size(149, 99);
            this.panelDeviceDetails.TabIndex = 1;
            this.panelDeviceDetails.Tag = global::ResourceFinder.ReturnCode(27562);
            // 
            // lbsernumber
            // 
            this.lbsernumber.BackColor = System.Drawing.SystemColors.Control;
            this.lbsernumber.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F);
            this.lbsernumber.Location = new System.Drawing.Point(4, 68);
            this.lbsernumber.Name = global::ResourceFinder.ReturnCode(41802);
            this.lbsernumber.ReadOnly = true;
            this.lbsernumber.Size = new System.Drawing.Size(133, 22);
            this.lbsernumber.TabIndex = 3;
            this.lbsernumber.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbsernumber.Text = global::ResourceFinder.ReturnCode(41828);
            // 
            // lbdevval
            // 
            this.lbdevval.BackColor = System.Drawing.SystemColors.Control;
            this.lbdevval.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F);
            this.lbdevval.Location = new System.Drawing.Point(4, 28);
            this.lbdevval.Name = global::ResourceFinder.ReturnCode(41844);
            this.lbdevval.ReadOnly = true;
            this.lbdevval.Size = new System.Drawing.Size(133, 22);
            this.lbdevval.TabIndex = 2;
            this.lbdevval.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbdevval.Text = global::ResourceFinder.ReturnCode(41864);
            // 
            // lbserial
            // 
            this.lbserial.AutoSize = true;
            this.lbserial.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F);
            this.lbserial.Location = new System.Drawing.Point(4, 50);
            this.lbserial.Name = global::ResourceFinder.ReturnCode(41880);
            this.lbserial.Size = new System.Drawing.Size(45, 16);
            this.lbserial.TabIndex = 1;
            this.lbserial.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbserial.Text = global::ResourceFinder.ReturnCode(41900);
            // 
            // lbdev
            // 
            this.lbdev.AutoSize = true;
            this.lbdev.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 9.75F);
            this.lbdev.Location = new System.Drawing.Point(4, 9);
            this.lbdev.Name = global::ResourceFinder.ReturnCode(41916);
            this.lbdev.Size = new System.Drawing.Size(45, 16);
            this.lbdev.TabIndex = 0;
            this.lbdev.Tag = global::ResourceFinder.ReturnCode(27562);
            this.lbdev.Text = global::ResourceFinder.ReturnCode(34578);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowDrop = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BaseColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ButtonColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnCancel.ButtonText = global::ResourceFinder.ReturnCode(41930);
            this.btnCancel.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnCancel.Location = new System.Drawing.Point(20, 44);
            this.btnCancel.Name = global::ResourceFinder.ReturnCode(41944);
            this.btnCancel.Size = new System.Drawing.Size(109, 33);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Tag = global::ResourceFinder.ReturnCode(27562);
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Menu;
            this.btnSave.BaseColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSave.ButtonColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnSave.ButtonText = global::ResourceFinder.ReturnCode(41966);
            this.btnSave.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::EMSApplication.Properties.Resources.Ok_icon;
            this.btnSave.Location = new System.Drawing.Point(20, 5);
            this.btnSave.Name = global::ResourceFinder.ReturnCode(41978);
            this.btnSave.Size = new System.Drawing.Size(109, 34);
            this.btnSave.TabIndex = 18;
            this.btnSave.Tag = global::ResourceFinder.ReturnCode(27562);
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelAll
            // 
            this.panelAll.Controls.Add(this.toolABPM);
            this.panelAll.Controls.Add(this.splitContainerMeas);
            this.panelAll.Location = new System.Drawing.Point(156, 0);
            this.panelAll.Name = global::ResourceFinder.ReturnCode(41996);
            this.panelAll.Size = new System.Drawing.Size(1163, 835);
            this.panelAll.TabIndex = 23;
            // 
            // toolABPM
            // 
            this.toolABPM.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolABPM.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarPrint,
            this.toolBarExport,
            this.toolBarReport,
            this.toolBarPDF,
            this.toolBarCustReports,
            this.toolBarSend,
            this.toolBarRepSave});
            this.toolABPM.ButtonSize = new System.Drawing.Size(256, 32);
            this.toolABPM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolABPM.DropDownArrows = true;
            this.toolABPM.Font = new System.Drawing.Font(global::ResourceFinder.ReturnCode(27356), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolABPM.Location = new System.Drawing.Point(0, 0);
            this.toolABPM.Name = global::ResourceFinder.ReturnCode(42016);
            this.toolABPM.ShowToolTips = true;
            this.toolABPM.Size = new System.Drawing.Size(1163, 28);
            this.toolABPM.TabIndex = 16;
            this.toolABPM.Tag = global::ResourceFinder.ReturnCode(27562);
            this.toolABPM.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolABPM.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolABPM_ButtonClick);
            // 
            // toolBarPrint
            // 
            this.toolBarPrint.ImageIndex = 0;
            this.toolBarPrint.Name = global::ResourceFinder.ReturnCode(42036);
            this.toolBarPrint.Text = global::ResourceFinder.ReturnCode(42064);
            this.toolBarPrint.ToolTipText = global::ResourceFinder.ReturnCode(42064);
            // 
            // toolBarExport
            // 
            this.toolBarExport.ImageIndex = 1;
            this.toolBarExport.Name = global::ResourceFinder.ReturnCode(42078);
            this.toolBarExport.Text = global::ResourceFinder.ReturnCode(32596);
            this.toolBarExport.ToolTipText = global::ResourceFinder.ReturnCode(32596);
            // 
            // toolBarReport
            // 
            this.toolBarReport.ImageIndex = 2;
            this.toolBarReport.Name = global::ResourceFinder.ReturnCode(42108);
            this.toolBarReport.Text = global::ResourceFinder.ReturnCode(42138);
            this.toolBarReport.ToolTipText = global::ResourceFinder.ReturnCode(42138);
            // 
            // toolBarPDF
            // 
            this.toolBarPDF.ImageIndex = 3;
            this.toolBarPDF.Name = global::ResourceFinder.ReturnCode(42170);
            this.toolBarPDF.Text = global::ResourceFinder.ReturnCode(42194);
            // 
            // toolBarCustReports
            // 
            this.toolBarCustReports.ImageIndex = 4;
            this.toolBarCustReports.Name = global::ResourceFinder.ReturnCode(42206);
            this.toolBarCustReports.Text = global::ResourceFinder.ReturnCode(42246);
            // 
            // toolBarSend
            // 
            this.toolBarSend.ImageIndex = 5;
            this.toolBarSend.Name = global::ResourceFinder.ReturnCode(42284);
            this.toolBarSend.Text = global::ResourceFinder.ReturnCode(42310);
            // 
            // toolBarRepSave
            // 
            this.toolBarRepSave.ImageIndex = 6;
            this.toolBarRepSave.Name = global::ResourceFinder.ReturnCode(42336);
            this.toolBarRepSave.Text = global::ResourceFinder.ReturnCode(42368);
            this.toolBarRepSave.ToolTipText = global::ResourceFinder.ReturnCode(42368);
            // 
            // ABPMReviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 835);
            this.ControlBox = false;
            this.Controls.Add(this.panelAll);
            this.Controls.Add(this.panelPatDetails);
            this.Controls.Add(this.splitterMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = global::ResourceFinder.ReturnCode(42394);
            this.Text = global::ResourceFinder.ReturnCode(42426);
            this.splitContainerMeas.Panel1.ResumeLayout(false);
            this.splitContainerMeas.Panel1.PerformLayout();
            this.splitContainerMeas.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMeas)).EndInit();
            this.splitContainerMeas.ResumeLayout(false);
            this.statusCount.ResumeLayout(false);
            this.statusCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiEditDataGridViewTable)).EndInit();
            this.tabControlAll.ResumeLayout(false);
            this.tabBP.ResumeLayout(false);
            this.tabControlABPM.ResumeLayout(false);
            this.tabPageGraph.ResumeLayout(false);
            this.tabPageAASI.ResumeLayout(false);
            this.panelLegend.ResumeLayout(false);
            this.panelLegend.PerformLayout();
            this.tabProfile.ResumeLayout(false);
            this.tabBar.ResumeLayout(false);
            this.tabPie.ResumeLayout(false);
            this.tabPInfo.ResumeLayout(false);
            this.splitContainerInfo.Panel1.ResumeLayout(false);
            this.splitContainerInfo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInfo)).EndInit();
            this.splitContainerInfo.ResumeLayout(false);
            this.panelMedHistory.ResumeLayout(false);
            this.panelMedHist.ResumeLayout(false);
            this.panelMedHist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHistory)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelMedAll.ResumeLayout(false);
            this.panelMedication.ResumeLayout(false);
            this.panelMedication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMedication)).EndInit();
            this.panelButMed.ResumeLayout(false);
            this.panelComments.ResumeLayout(false);
            this.groupAverage.ResumeLayout(false);
            this.panelAverage.ResumeLayout(false);
            this.panelAverage.PerformLayout();
            this.panelLbls.ResumeLayout(false);
            this.panelLbls.PerformLayout();
            this.panelSummary.ResumeLayout(false);
            this.panelSummary.PerformLayout();
            this.panelSettings.ResumeLayout(false);
            this.panelButs.ResumeLayout(false);
            this.panelMeas.ResumeLayout(false);
            this.panelMeas.PerformLayout();
            this.panelBP.ResumeLayout(false);
            this.panelBP.PerformLayout();
            this.panelLabels.ResumeLayout(false);
            this.panelLabels.PerformLayout();
            this.panelPat.ResumeLayout(false);
            this.panelPat.PerformLayout();
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.panelPatDetails.ResumeLayout(false);
            this.panelPatDetails.PerformLayout();
            this.panelPat1.ResumeLayout(false);
            this.panelPat1.PerformLayout();
            this.panelDevice.ResumeLayout(false);
            this.panelPict.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDevice)).EndInit();
            this.panelDeviceDetails.ResumeLayout(false);
            this.panelDeviceDetails.PerformLayout();
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
