using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using VistaButtonTest;

namespace EMSApplication
{
    public partial class PatientView
    {
        // lists of the treatment view of InitializeDataListView
        private ObjectListView olvTest;
        private ObjectListView TreatmentList;
        private ObjectListView olvPatients;
        private ObjectListView olvPatientsTreatment;

        /// <summary>
        /// The controls of the patient view: the patient search and list on the left, the records of the
        /// selected patient on the right, their tool bars and menus.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            panel2 = new Panel();
            m_listViewPatient = new ObjectListView();
            m_listViewTest = new ObjectListView();
            olvTest = new ObjectListView();
            TreatmentList = new ObjectListView();
            olvPatients = new ObjectListView();
            olvPatientsTreatment = new ObjectListView();
            toolPat = new ToolBar();
            toolTest = new ToolBar();
            imageList = new ImageList(components);
            ilToolbar = new ImageList(components);
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            groupPatDet = new GroupBox();
            panelDetails = new Panel();
            lblID = new Label();
            txtID = new AutoCompleteTextControl();
            lblMRN = new Label();
            txtMRN = new TextBox();
            lblLast = new Label();
            txtLast = new TextBox();
            lblFirst = new Label();
            txtFirst = new TextBox();
            lblGroup = new Label();
            comboGroup = new ComboBox();
            groupGender = new GroupBox();
            checkFemale = new CheckBox();
            checkMale = new CheckBox();
            checkUndefined = new CheckBox();
            groupBirth = new GroupBox();
            checkBirth = new CheckBox();
            panelDate = new Panel();
            lblFrom = new Label();
            dateTimeFrom = new CFDateTimePicker();
            lblTo = new Label();
            dateTimeTo = new CFDateTimePicker();
            panelButton = new Panel();
            btSearch = new VistaButton();
            panel3 = new Panel();
            textMess = new TextBox();
            pictureBox1 = new PictureBox();
            printPreviewDialog1 = new PrintPreviewDialog();

            olvID = new OLVColumn(); olvMRN = new OLVColumn(); olvLast = new OLVColumn(); olvFirst = new OLVColumn();
            olvBirth = new OLVColumn(); olvSex = new OLVColumn(); olvWeight = new OLVColumn(); olvHeight = new OLVColumn();
            olvGroup = new OLVColumn(); olvPhone1 = new OLVColumn(); olvPhone2 = new OLVColumn(); olvFax = new OLVColumn();
            olvEmail = new OLVColumn(); olvAddress = new OLVColumn(); olvMedications = new OLVColumn();
            olvIndications = new OLVColumn(); olvOther = new OLVColumn();
            colType = new OLVColumn(); colTestDate = new OLVColumn(); colTechn = new OLVColumn(); colRefPhys = new OLVColumn();
            colRefDep = new OLVColumn(); colLocation = new OLVColumn(); colPriority = new OLVColumn(); colSuperPhys = new OLVColumn();
            colRepPhys = new OLVColumn(); colReported = new OLVColumn(); colRepDate = new OLVColumn(); colPrinted = new OLVColumn();
            colExported = new OLVColumn(); colRepNumber = new OLVColumn(); colCategory = new OLVColumn(); colUploaded = new OLVColumn();
            colDuration = new OLVColumn(); colEstimatedDuration = new OLVColumn(); colAnalysisCenter = new OLVColumn();
            colAnalyzingTech = new OLVColumn(); colOrder = new OLVColumn(); colVisitNum = new OLVColumn();

            toolBarOpen = new ToolBarButton(); toolBarNew = new ToolBarButton(); toolBarDelete = new ToolBarButton();
            toolBarMove = new ToolBarButton(); toolBarNewTest = new ToolBarButton();
            toolFileOpen = new ToolBarButton(); toolCompare = new ToolBarButton(); toolPDF = new ToolBarButton();
            toolBarReview = new ToolBarButton(); toolBarHistory = new ToolBarButton(); toolBarUpload = new ToolBarButton();

            contextMenuStrip1 = new ContextMenuStrip(components);
            propertiesToolStripMenuItem = new ToolStripMenuItem();
            contextMenuTest = new ContextMenuStrip(components);
            toolStripMenuRest = new ToolStripMenuItem();
            toolStripMenuStress = new ToolStripMenuItem();
            holterToolStripMenuItem = new ToolStripMenuItem();
            nBPNGToolStripMenuItem = new ToolStripMenuItem();
            lPToolStripMenuItem = new ToolStripMenuItem();
            hRVToolStripMenuItem = new ToolStripMenuItem();
            monitoringToolStripMenuItem = new ToolStripMenuItem();
            spirometryToolStripMenuItem = new ToolStripMenuItem();
            nBPOneToolStripMenuItem = new ToolStripMenuItem();
            oscar2ToolStripMenuItem = new ToolStripMenuItem();
            contextMenuRemote = new ContextMenuStrip(components);
            uploadRecordToolStripMenuItem = new ToolStripMenuItem();
            cancelUploadToolStripMenuItem = new ToolStripMenuItem();

            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();

            // patient search
            placeRow(panelDetails, 0, lblID, txtID);
            placeRow(panelDetails, 1, lblMRN, txtMRN);
            placeRow(panelDetails, 2, lblLast, txtLast);
            placeRow(panelDetails, 3, lblFirst, txtFirst);
            placeRow(panelDetails, 4, lblGroup, comboGroup);
            panelDetails.Location = new Point(6, 16);
            panelDetails.Size = new Size(250, 140);
            checkFemale.Location = new Point(8, 18); checkFemale.Size = new Size(110, 20);
            checkMale.Location = new Point(8, 42); checkMale.Size = new Size(110, 20);
            checkUndefined.Location = new Point(8, 66); checkUndefined.Size = new Size(110, 20);
            groupGender.Controls.AddRange(new Control[] { checkFemale, checkMale, checkUndefined });
            groupGender.Location = new Point(262, 10);
            groupGender.Size = new Size(125, 94);
            checkBirth.Location = new Point(5, 16); checkBirth.Size = new Size(150, 20);
            lblFrom.Location = new Point(0, 4); lblFrom.Size = new Size(40, 20);
            dateTimeFrom.Location = new Point(44, 0); dateTimeFrom.Size = new Size(110, 22);
            lblTo.Location = new Point(0, 30); lblTo.Size = new Size(40, 20);
            dateTimeTo.Location = new Point(44, 26); dateTimeTo.Size = new Size(110, 22);
            panelDate.Controls.AddRange(new Control[] { lblFrom, dateTimeFrom, lblTo, dateTimeTo });
            panelDate.Location = new Point(5, 40);
            panelDate.Size = new Size(160, 52);
            groupBirth.Controls.AddRange(new Control[] { checkBirth, panelDate });
            groupBirth.Location = new Point(393, 10);
            groupBirth.Size = new Size(170, 100);
            btSearch.Location = new Point(4, 4);
            btSearch.Size = new Size(100, 36);
            btSearch.Name = "btSearch";
            panelButton.Controls.Add(btSearch);
            panelButton.Location = new Point(262, 110);
            panelButton.Size = new Size(110, 44);
            textMess.Multiline = true;
            textMess.ReadOnly = true;
            textMess.BorderStyle = BorderStyle.None;
            textMess.Dock = DockStyle.Fill;
            panel3.Controls.Add(textMess);
            panel3.Location = new Point(378, 112);
            panel3.Size = new Size(185, 40);
            pictureBox1.Location = new Point(570, 16);
            pictureBox1.Size = new Size(100, 100);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            groupPatDet.Controls.AddRange(new Control[] { panelDetails, groupGender, groupBirth, panelButton, panel3, pictureBox1 });
            groupPatDet.Dock = DockStyle.Top;
            groupPatDet.Height = 162;
            groupPatDet.Name = "groupPatDet";
            groupPatDet.Enter += new System.EventHandler(groupPatDet_Enter);

            // patient list and its tool bar
            toolPat.Buttons.AddRange(new ToolBarButton[] { toolBarOpen, toolBarNew, toolBarDelete, toolBarMove, toolBarNewTest });
            toolPat.Appearance = ToolBarAppearance.Flat;
            toolPat.Dock = DockStyle.Top;
            toolPat.ShowToolTips = true;
            toolPat.Name = "toolPat";
            toolPat.ButtonClick += new ToolBarButtonClickEventHandler(toolPat_ButtonClick);
            setImages(toolPat);
            addColumns(m_listViewPatient, olvID, olvMRN, olvLast, olvFirst, olvBirth, olvSex, olvWeight, olvHeight, olvGroup,
                olvPhone1, olvPhone2, olvFax, olvEmail, olvAddress, olvMedications, olvIndications, olvOther);
            m_listViewPatient.Dock = DockStyle.Fill;
            m_listViewPatient.Name = "m_listViewPatient";
            m_listViewPatient.ContextMenuStrip = contextMenuStrip1;
            m_listViewPatient.SelectionChanged += new System.EventHandler(m_listViewPatient_SelectionChanged);
            panel1.Controls.Add(m_listViewPatient);
            panel1.Controls.Add(toolPat);
            panel1.Controls.Add(groupPatDet);
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";

            // records of the patient and their tool bar
            toolBarHistory.Style = ToolBarButtonStyle.ToggleButton;
            toolBarHistory.ToolTipText = Program.m_FormResources.GetString("sHistory");
            toolTest.Buttons.AddRange(new ToolBarButton[] { toolFileOpen, toolCompare, toolPDF, toolBarReview, toolBarHistory, toolBarUpload });
            toolTest.Appearance = ToolBarAppearance.Flat;
            toolTest.Dock = DockStyle.Top;
            toolTest.ShowToolTips = true;
            toolTest.Name = "toolTest";
            toolTest.ButtonClick += new ToolBarButtonClickEventHandler(toolTest_ButtonClick);
            setImages(toolTest);
            addColumns(m_listViewTest, colType, colTestDate, colTechn, colRefPhys, colRefDep, colLocation, colPriority, colSuperPhys,
                colRepPhys, colReported, colRepDate, colPrinted, colExported, colRepNumber, colCategory, colUploaded, colDuration,
                colEstimatedDuration, colAnalysisCenter, colAnalyzingTech, colOrder, colVisitNum);
            m_listViewTest.Dock = DockStyle.Fill;
            m_listViewTest.Name = "m_listViewTest";
            m_listViewTest.SmallImageList = imageList;
            m_listViewTest.ContextMenuStrip = contextMenuRemote;
            m_listViewTest.SelectionChanged += new System.EventHandler(m_listViewTest_SelectionChanged);
            m_listViewTest.DoubleClick += new System.EventHandler(m_listViewTest_DoubleClick);
            panel2.Controls.Add(m_listViewTest);
            panel2.Controls.Add(toolTest);
            panel2.Dock = DockStyle.Fill;
            panel2.Name = "panel2";

            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.SplitterDistance = 520;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.SplitterMoved += new SplitterEventHandler(splitContainer1_SplitterMoved);

            // menus
            propertiesToolStripMenuItem.Click += new System.EventHandler(propertiesToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(propertiesToolStripMenuItem);
            toolStripMenuRest.Click += new System.EventHandler(toolStripMenuRest_Click);
            toolStripMenuStress.Click += new System.EventHandler(toolStripMenuStress_Click);
            holterToolStripMenuItem.Click += new System.EventHandler(holterToolStripMenuItem_Click);
            nBPNGToolStripMenuItem.Click += new System.EventHandler(nBPNGToolStripMenuItem_Click);
            lPToolStripMenuItem.Click += new System.EventHandler(lPToolStripMenuItem_Click);
            hRVToolStripMenuItem.Click += new System.EventHandler(hRVToolStripMenuItem_Click);
            monitoringToolStripMenuItem.Click += new System.EventHandler(monitoringToolStripMenuItem_Click);
            spirometryToolStripMenuItem.Click += new System.EventHandler(spirometryToolStripMenuItem_Click);
            nBPOneToolStripMenuItem.Click += new System.EventHandler(nBPOneToolStripMenuItem_Click);
            oscar2ToolStripMenuItem.Click += new System.EventHandler(oscar2ToolStripMenuItem_Click);
            contextMenuTest.Items.AddRange(new ToolStripItem[] { toolStripMenuRest, toolStripMenuStress, holterToolStripMenuItem,
                nBPNGToolStripMenuItem, lPToolStripMenuItem, hRVToolStripMenuItem, monitoringToolStripMenuItem,
                spirometryToolStripMenuItem, nBPOneToolStripMenuItem, oscar2ToolStripMenuItem });
            uploadRecordToolStripMenuItem.Click += new System.EventHandler(uploadRecordToolStripMenuItem_Click);
            cancelUploadToolStripMenuItem.Click += new System.EventHandler(cancelUploadToolStripMenuItem_Click);
            contextMenuRemote.Items.AddRange(new ToolStripItem[] { uploadRecordToolStripMenuItem, cancelUploadToolStripMenuItem });

            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2 });
            statusStrip1.Name = "statusStrip1";
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);

            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            ClientSize = new Size(1100, 650);
            Name = "PatientView";
            Load += new System.EventHandler(PatientView_Load);
            Shown += new System.EventHandler(PatientView_Shown);
            FormClosing += new FormClosingEventHandler(PatientView_FormClosing);
            SizeChanged += new System.EventHandler(PatientView_SizeChanged);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private static void placeRow(Panel panel, int row, Label label, Control input)
        {
            label.Location = new Point(0, 4 + row * 27);
            label.Size = new Size(80, 20);
            input.Location = new Point(84, row * 27);
            input.Size = new Size(160, 22);
            panel.Controls.Add(label);
            panel.Controls.Add(input);
        }

        private static void addColumns(ObjectListView list, params OLVColumn[] columns)
        {
            list.AllColumns.AddRange(columns);
            list.Columns.AddRange(columns);
            list.FullRowSelect = true;
            list.HideSelection = false;
            list.View = View.Details;
            list.ShowGroups = false;
        }

        private static void setImages(ToolBar bar)
        {
            for (int i = 0; i < bar.Buttons.Count; i++)
                bar.Buttons[i].ImageIndex = i;
        }
    }
}
