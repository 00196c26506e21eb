using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using PresentationControls;
using VistaButtonTest;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace EMSApplication
{
    public partial class ReviewTests
    {
        /// <summary>
        /// The controls of the record list: the filters on the left (patient, test, date), the records
        /// with their tool bar in the middle, the preview of the selected record below it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelFilters = new Panel();
            panelVertical = new Panel();
            panelData = new Panel();
            panelPreview = new Panel();
            panel2 = new Panel();
            m_listView = new ObjectListView();
            toolBarMain = new ToolBar();
            toolBarMeasurements = new ToolBar();
            toolStrip1 = new ToolStrip();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolTip1 = new ToolTip(components);
            ilToolbar = new ImageList(components);
            ilToolbar1 = new ImageList(components);
            imageList = new ImageList(components);
            pictureBox1 = new PictureBox();
            panelDraw = new DrawPanel();
            zg1 = new ZedGraphControl();
            textMessage = new TextBox();
            btnSearch = new VistaButton();
            btnOK = new Button();
            btnClose = new Button();
            btnFields = new Button();

            groupPatDet = new GroupBox();
            lblID = new Label(); txtID = new AutoCompleteTextControl();
            lblMRN = new Label(); txtMRN = new TextBox();
            lblLast = new Label(); txtLast = new TextBox();
            lblFirst = new Label(); txtFirst = new TextBox();
            lblGroup = new Label(); comboGroup = new ComboBox();
            lblGender = new Label(); panelSex = new Panel();
            checkMale = new CheckBox(); checkFemale = new CheckBox(); checkUndefined = new CheckBox();

            groupTest = new GroupBox();
            lblType = new Label(); checkBoxComboType = new CheckBoxComboBox();
            lblPhys = new Label(); checkBoxComboPhys = new CheckBoxComboBox();
            lblSite = new Label(); checkBoxComboClinic = new CheckBoxComboBox();
            lblDep = new Label(); checkBoxRefDep = new CheckBoxComboBox();
            lblPriority = new Label(); checkBoxPriority = new CheckBoxComboBox();
            lblCategory = new Label(); checkBoxCategory = new CheckBoxComboBox();
            checkReported = new CheckBox(); checkNotReported = new CheckBox();

            groupDate = new GroupBox();
            lblTestDate = new Label();
            rbAll = new RadioButton(); rbToday = new RadioButton(); rbWeek = new RadioButton();
            rbMonth = new RadioButton(); rbFromTo = new RadioButton();
            panelDate = new Panel();
            lblFrom = new Label(); dateTimeFrom = new CFDateTimePicker();
            lblTo = new Label(); dateTimeTo = new CFDateTimePicker();

            colPatID = new OLVColumn(); colType = new OLVColumn(); colPatFirst = new OLVColumn(); colPatLast = new OLVColumn();
            colBirthDate = new OLVColumn(); colGender = new OLVColumn(); colMRN = new OLVColumn(); colTestDate = new OLVColumn();
            colLocation = new OLVColumn(); colRefPhys = new OLVColumn(); colRefDepart = new OLVColumn(); colPriority = new OLVColumn();
            colSuperPhys = new OLVColumn(); colReportPhys = new OLVColumn(); colTechn = new OLVColumn(); colReported = new OLVColumn();
            colPrinted = new OLVColumn(); colExported = new OLVColumn(); colCategory = new OLVColumn(); colUploaded = new OLVColumn();
            colDuration = new OLVColumn(); colEstimatedDuration = new OLVColumn(); colAnalysisCenter = new OLVColumn();
            colAnalyzingTech = new OLVColumn(); colOrder = new OLVColumn(); colVisitNum = new OLVColumn();

            toolBarOpen = new ToolBarButton(); toolBarPrint = new ToolBarButton(); toolBarPDF = new ToolBarButton();
            toolBarCopy = new ToolBarButton(); toolBarMove = new ToolBarButton(); toolBarDelete = new ToolBarButton();
            toolBarReview = new ToolBarButton(); toolBarAssign = new ToolBarButton(); toolBarReport = new ToolBarButton();
            toolBarMeas = new ToolBarButton();

            contextMenuStrip1 = new ContextMenuStrip(components);
            propertiesToolStripMenuItem = new ToolStripMenuItem();
            selectAllToolStripMenuItem = new ToolStripMenuItem();
            deselectAllToolStripMenuItem = new ToolStripMenuItem();
            editToolStripMenuItem = new ToolStripMenuItem();
            contextMenuRemote = new ContextMenuStrip(components);
            uploadRecordToolStripMenuItem = new ToolStripMenuItem();
            cancelUploadToolStripMenuItem = new ToolStripMenuItem();

            SuspendLayout();

            // patient filter
            int y = 18;
            row(groupPatDet, ref y, lblID, txtID);
            row(groupPatDet, ref y, lblMRN, txtMRN);
            row(groupPatDet, ref y, lblLast, txtLast);
            row(groupPatDet, ref y, lblFirst, txtFirst);
            row(groupPatDet, ref y, lblGroup, comboGroup);
            checkMale.Location = new Point(0, 0); checkMale.Size = new Size(150, 20);
            checkFemale.Location = new Point(0, 22); checkFemale.Size = new Size(150, 20);
            checkUndefined.Location = new Point(0, 44); checkUndefined.Size = new Size(150, 20);
            panelSex.Controls.AddRange(new Control[] { checkMale, checkFemale, checkUndefined });
            panelSex.Size = new Size(150, 66);
            row(groupPatDet, ref y, lblGender, panelSex);
            groupPatDet.Location = new Point(4, 4);
            groupPatDet.Size = new Size(262, y + 4);
            groupPatDet.Name = "groupPatDet";

            // test filter
            y = 18;
            row(groupTest, ref y, lblType, checkBoxComboType);
            row(groupTest, ref y, lblPhys, checkBoxComboPhys);
            row(groupTest, ref y, lblSite, checkBoxComboClinic);
            row(groupTest, ref y, lblDep, checkBoxRefDep);
            row(groupTest, ref y, lblPriority, checkBoxPriority);
            row(groupTest, ref y, lblCategory, checkBoxCategory);
            checkReported.Location = new Point(8, y); checkReported.Size = new Size(240, 20);
            checkNotReported.Location = new Point(8, y + 22); checkNotReported.Size = new Size(240, 20);
            groupTest.Controls.Add(checkReported);
            groupTest.Controls.Add(checkNotReported);
            groupTest.Location = new Point(4, groupPatDet.Bottom + 4);
            groupTest.Size = new Size(262, y + 48);
            groupTest.Name = "groupTest";

            // date filter
            lblTestDate.Location = new Point(8, 18); lblTestDate.Size = new Size(240, 20);
            RadioButton[] periods = { rbAll, rbToday, rbWeek, rbMonth, rbFromTo };
            for (int i = 0; i < periods.Length; i++)
            {
                periods[i].Location = new Point(8, 40 + i * 22);
                periods[i].Size = new Size(240, 20);
                groupDate.Controls.Add(periods[i]);
            }
            rbAll.Checked = true;
            rbFromTo.Text = "From - To";
            lblFrom.Location = new Point(0, 4); lblFrom.Size = new Size(50, 20);
            dateTimeFrom.Location = new Point(54, 0); dateTimeFrom.Size = new Size(120, 22);
            lblTo.Location = new Point(0, 30); lblTo.Size = new Size(50, 20);
            dateTimeTo.Location = new Point(54, 26); dateTimeTo.Size = new Size(120, 22);
            panelDate.Controls.AddRange(new Control[] { lblFrom, dateTimeFrom, lblTo, dateTimeTo });
            panelDate.Location = new Point(8, 40 + periods.Length * 22);
            panelDate.Size = new Size(180, 52);
            groupDate.Controls.Add(lblTestDate);
            groupDate.Controls.Add(panelDate);
            groupDate.Location = new Point(4, groupTest.Bottom + 4);
            groupDate.Size = new Size(262, panelDate.Bottom + 8);
            groupDate.Name = "groupDate";

            // search and the buttons
            btnSearch.Location = new Point(4, 4); btnSearch.Size = new Size(120, 36); btnSearch.Name = "btnSearch";
            btnOK.Location = new Point(4, 46); btnOK.Size = new Size(120, 26); btnOK.Visible = false;
            btnClose.Location = new Point(130, 46); btnClose.Size = new Size(120, 26); btnClose.Visible = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            btnOK.Click += new System.EventHandler(btnOK_Click);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            btnFields.Location = new Point(130, 9); btnFields.Size = new Size(120, 26); btnFields.Text = "Columns"; btnFields.Name = "btnFields";
            btnFields.Click += new System.EventHandler(btnFields_Click);
            panelVertical.Controls.AddRange(new Control[] { btnSearch, btnOK, btnClose, btnFields });
            panelVertical.Location = new Point(4, groupDate.Bottom + 4);
            panelVertical.Size = new Size(262, 80);
            textMessage.Multiline = true;
            textMessage.ReadOnly = true;
            textMessage.BorderStyle = BorderStyle.None;
            textMessage.Location = new Point(4, panelVertical.Bottom + 4);
            textMessage.Size = new Size(262, 40);
            textMessage.Visible = false;
            panelFilters.Controls.AddRange(new Control[] { groupPatDet, groupTest, groupDate, panelVertical, textMessage });
            panelFilters.AutoScroll = true;
            panelFilters.Dock = DockStyle.Left;
            panelFilters.Width = 276;
            panelFilters.Name = "panelFilters";
            panelFilters.Paint += new PaintEventHandler(panelFilters_Paint);

            // records and their tool bar
            toolBarMain.Buttons.AddRange(new ToolBarButton[] { toolBarOpen, toolBarPrint, toolBarPDF, toolBarCopy, toolBarMove,
                toolBarDelete, toolBarReview, toolBarAssign, toolBarReport });
            for (int i = 0; i < toolBarMain.Buttons.Count; i++)
                toolBarMain.Buttons[i].ImageIndex = i;
            toolBarMain.Appearance = ToolBarAppearance.Flat;
            toolBarMain.Dock = DockStyle.Top;
            toolBarMain.ShowToolTips = true;
            toolBarMain.Name = "toolBarMain";
            toolBarMain.ButtonClick += new ToolBarButtonClickEventHandler(toolBar1_ButtonClick);
            // the order of the fields: the first COLUMNCOUNT are the columns of the first lists (m_listView_MouseUp
            // takes the sub-items 6 to 8 for the site, the referring physician and the department)
            OLVColumn[] cols = { colPatID, colType, colPatFirst, colPatLast, colBirthDate, colTestDate, colLocation, colRefPhys,
                colRefDepart, colPriority, colSuperPhys, colReportPhys, colTechn, colReported, colPrinted, colExported, colCategory,
                colUploaded, colDuration, colAnalysisCenter, colMRN, colGender, colEstimatedDuration, colAnalyzingTech, colOrder, colVisitNum };
            foreach (OLVColumn c in cols)
                c.Width = 90;
            m_listView.AllColumns.AddRange(cols);
            m_listView.Columns.AddRange(cols);
            m_listView.Dock = DockStyle.Fill;
            m_listView.FullRowSelect = true;
            m_listView.HideSelection = false;
            m_listView.View = View.Details;
            m_listView.SmallImageList = imageList;
            m_listView.ContextMenuStrip = contextMenuStrip1;
            m_listView.Name = "m_listView";
            m_listView.DoubleClick += new System.EventHandler(m_listView_DoubleClick);
            m_listView.MouseUp += new MouseEventHandler(m_listView_MouseUp);
            m_listView.SelectedIndexChanged += new System.EventHandler(m_listView_SelectedIndexChanged);
            toolStrip1.Dock = DockStyle.Top;
            toolStrip1.Name = "toolStrip1";
            toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(toolStrip1_ItemClicked);
            panelData.Controls.Add(m_listView);
            panelData.Controls.Add(toolBarMain);
            panelData.Dock = DockStyle.Fill;
            panelData.Name = "panelData";

            // preview of the selected record
            toolBarMeasurements.Buttons.Add(toolBarMeas);
            toolBarMeas.ImageIndex = 0;
            toolBarMeasurements.Appearance = ToolBarAppearance.Flat;
            toolBarMeasurements.Dock = DockStyle.Top;
            toolBarMeasurements.ShowToolTips = true;
            toolBarMeasurements.Name = "toolBarMeasurements";
            panelDraw.Dock = DockStyle.Bottom;
            panelDraw.Name = "panelDraw";
            zg1.Dock = DockStyle.Fill;
            zg1.Visible = false;
            zg1.Name = "zg1";
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            panel2.Controls.Add(zg1);
            panel2.Dock = DockStyle.Fill;
            // the preview bar is as high as its tool bar (ecgPicture): nothing is docked over the tool bar
            panelPreview.Controls.Add(panel2);
            panelPreview.Controls.Add(toolBarMeasurements);
            panelPreview.Dock = DockStyle.Bottom;
            panelPreview.Name = "panelPreview";

            // menus
            propertiesToolStripMenuItem.Click += new System.EventHandler(propertiesToolStripMenuItem_Click);
            selectAllToolStripMenuItem.Click += new System.EventHandler(selectAllToolStripMenuItem_Click);
            deselectAllToolStripMenuItem.Click += new System.EventHandler(deselectAllToolStripMenuItem_Click);
            editToolStripMenuItem.Text = "Edit";
            editToolStripMenuItem.Click += new System.EventHandler(editToolStripMenuItem_Click);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { propertiesToolStripMenuItem, editToolStripMenuItem, selectAllToolStripMenuItem, deselectAllToolStripMenuItem });
            uploadRecordToolStripMenuItem.Click += new System.EventHandler(uploadRecordToolStripMenuItem_Click);
            cancelUploadToolStripMenuItem.Click += new System.EventHandler(cancelUploadToolStripMenuItem_Click);
            uploadRecordToolStripMenuItem.Text = "Upload record";
            cancelUploadToolStripMenuItem.Text = "Cancel upload";
            contextMenuRemote.Items.AddRange(new ToolStripItem[] { uploadRecordToolStripMenuItem, cancelUploadToolStripMenuItem });
            // the upload menu opens from the records' context menu
            contextMenuStrip1.Items.Add(new ToolStripMenuItem("Upload") { Name = "remoteToolStripMenuItem", DropDown = contextMenuRemote });
            checkBoxComboType.PreviewKeyDown += new PreviewKeyDownEventHandler(checkBoxComboType_PreviewKeyDown);

            statusStrip1.Items.Add(toolStripStatusLabel1);
            statusStrip1.Name = "statusStrip1";
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);

            Controls.Add(panelData);
            Controls.Add(panelPreview);
            Controls.Add(panelDraw);
            Controls.Add(panelFilters);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            ClientSize = new Size(1200, 700);
            Name = "ReviewTests";
            Shown += new System.EventHandler(ReviewTests_Shown);
            FormClosing += new FormClosingEventHandler(ReviewTests_FormClosing);
            SizeChanged += new System.EventHandler(ReviewTests_SizeChanged);
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStripMenuItem editToolStripMenuItem;
        private Button btnFields;

        private static void row(GroupBox box, ref int y, Label label, Control input)
        {
            label.Location = new Point(8, y + 3);
            label.Size = new Size(90, 20);
            input.Location = new Point(100, y);
            if (input.Width < 150)
                input.Width = 150;
            box.Controls.Add(label);
            box.Controls.Add(input);
            y += input.Height + 6;
        }
    }
}
