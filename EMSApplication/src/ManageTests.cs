using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Timers;
using System.Windows.Forms;

using EvdaTix;
using EMSDB_dll;
using BrightIdeasSoftware;
using PopupControl;
using PresentationControls;
namespace EMSApplication
{
    /// <summary>
    /// This class represents the form for Tests Management 
    /// </summary>
    public class ManageTests : Form, Selectable
    {
        /// <summary>
        ///  objectListView for objects  
        /// </summary>
        public ObjectListView m_listView;
        /// <summary>
        ///   Test list  
        /// </summary>
        private List<Test> m_TestList;
        /// <summary>
        ///   Test list for physicians 
        /// </summary>
        private List<Test> m_TestListPhys;
        /// <summary>
        ///   binding source for map  
        /// </summary>
        BindingSource bsU;
        /// <summary>
        ///  column for checkbox 
        /// </summary>
        DataGridViewCheckBoxColumn checkButton;
        /// <summary>
        ///  the button from the parent form 
        /// </summary>
        private VistaButtonTest.VistaButton m_bt;
        /// <summary>
        ///   the time for the calender  
        /// </summary>
        private System.DateTime m_cur;
        /// <summary>
        ///   local margin for elements  
        /// </summary>
        public const int MARGIN = 10;
        /// <summary>
        ///   object for complex popup   
        /// </summary>
        private Popup m_complex;
        /// <summary>
        ///   object for complex popup (control)  
        /// </summary>
        private ComplexPopup m_complexPopup;
        /// <summary>
        /// Horizontal position of the last press on toolBarMove, or 0 when the press fell outside
        /// it.
        /// </summary>
        private int X;
        /// <summary>
        /// refresh for the timer 
        /// </summary>
        public System.Timers.Timer m_myTimer;
        /// <summary>
        ///    header for checkbox for select one to move (one user to another) 
        /// </summary>
        private DGVColumnHeader checkHeader;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridResults;
        private System.Windows.Forms.ToolBar toolBarDistribution;
        private System.Windows.Forms.ImageList ilToolbar;
        private BrightIdeasSoftware.ObjectListView m_listViewPhys;
        private BrightIdeasSoftware.OLVColumn olvType;
        private BrightIdeasSoftware.OLVColumn olvDate;
        private BrightIdeasSoftware.OLVColumn olvPat;
        private BrightIdeasSoftware.OLVColumn olvLocation;
        private BrightIdeasSoftware.OLVColumn colType;
        private BrightIdeasSoftware.OLVColumn colDate;
        private BrightIdeasSoftware.OLVColumn colPatient;
        private BrightIdeasSoftware.OLVColumn olvLoc;
        private VistaButtonTest.VistaButton btAdd;
        private VistaButtonTest.VistaButton btnRemove;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem1;
        private System.Windows.Forms.Label lblPhys;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem checkToolStripMenuItem;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.ToolBarButton toolBarDistribute;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel panelPhysicians;
        private System.Windows.Forms.ToolBar toolBarPhys;
        private System.Windows.Forms.ToolBarButton toolBarMove;
        private System.Windows.Forms.GroupBox groupDate;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbFromTo;
        private System.Windows.Forms.RadioButton rbMonth;
        private System.Windows.Forms.RadioButton rbWeek;
        private System.Windows.Forms.RadioButton rbToday;
        private System.Windows.Forms.Button btnSearch;
        private BrightIdeasSoftware.OLVColumn colPriority;
        private BrightIdeasSoftware.OLVColumn olvPriority;
        private BrightIdeasSoftware.OLVColumn olvAlert;
        private BrightIdeasSoftware.OLVColumn colAlert;
        private BrightIdeasSoftware.OLVColumn colRefDepart;
        private BrightIdeasSoftware.OLVColumn colCategory;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.StatusStrip statusPhysTests;
        private System.Windows.Forms.StatusStrip statusTests;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusTests2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusTests1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Label lblCategory;
        private PresentationControls.CheckBoxComboBox checkBoxCategory;
        private System.Windows.Forms.Label lblPriority;
        private PresentationControls.CheckBoxComboBox checkBoxPriority;
        private PresentationControls.CheckBoxComboBox checkBoxRefDep;
        private PresentationControls.CheckBoxComboBox checkBoxComboClinic;
        private System.Windows.Forms.Label lblDep;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.Label lblType;
        public PresentationControls.CheckBoxComboBox checkBoxComboType;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Panel panelDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private CFDateTimePicker dateTimeTo;
        private CFDateTimePicker dateTimeFrom;
        private System.Windows.Forms.Panel panelTests;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.TextBox textNewTest;
        private System.Windows.Forms.Panel panelLists;
        private System.Windows.Forms.Panel panelButtons;

        /// <summary>
        /// The constructor for the class ManageTests
        /// </summary>
        /// <param name="bt"></param>
        public ManageTests(VistaButtonTest.VistaButton bt)
        {
            bsU = new BindingSource();
            m_cur = DateTime.Now;
            try
            {
                InitializeComponent();
                initTextsFromResource();
                initControlLocation();
                // The popup content is kept in m_complexPopup so toolBarPhys_ButtonClick can fill
                // it and Dispose can release it.
                m_complex = new Popup(m_complexPopup = new ComplexPopup());
                m_complex.Resizable = true;
                /// set the times for the calender 
                TimeSpan period = TimeSpan.FromDays(360);
                //// get parameter for date format string 
                dateTimeTo.setDateFormat(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateTimeFrom.setDateFormat(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                panelFilters.Paint += new System.Windows.Forms.PaintEventHandler(panelFilters_Paint);
                /// set the calender for test filter 
                dateTimeTo.MinDate = Common.DEFAULTDATETIME;
                dateTimeFrom.MinDate = Common.DEFAULTDATETIME;
                // MaxDate is moved to 360 days from now before Value is set to now. The designer
                // leaves dateTimeFrom.MaxDate at a year earlier than today.
                dateTimeTo.MaxDate = DateTime.Now.Add(period);
                dateTimeFrom.MaxDate = DateTime.Now.Add(period);
                // IsNull is cleared so Value holds a date; getDate casts Value straight to
                // DateTime.
                dateTimeTo.IsNull = false;
                dateTimeFrom.IsNull = false;
                dateTimeTo.Value = DateTime.Now;
                dateTimeFrom.Value = DateTime.Now;
                /// init checkbox header control 
                checkHeader = new DGVColumnHeader();
                /// initialize the test list            
                m_TestList = new List<Test>();
                /// initialize the test list for physicians                                        
                m_TestListPhys = new List<Test>();
                /// set the button from the parent form 
                m_bt = bt;
                /// get the toolbar images from resource 
                ilToolbar = Program.LoadImageListStream(GetType(), Application.ProductName + ".toolBarDistribut.ImageStream", new Size(32, 32), true, new Point(0, 0));
                toolBarDistribution.ImageList = ilToolbar;
                ilToolbar = Program.LoadImageListStream(GetType(), Application.ProductName + ".toolBarPhys.ImageStream", new Size(32, 32), true, new Point(0, 0));
                toolBarPhys.ImageList = ilToolbar;
                /// update list 
                updateLists();
                /// init comboboxlists 
                initComboLists();

            }
            catch (Exception e)
            {
                // Any failure during construction is only shown as a message. The form is still
                // created and may be partly initialised.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// initialize the location of the components on the screen 
        /// </summary>
        private void initControlLocation()
        {
            int width = 0;
            int height;
            int rows;
            int itemHeight;
            int wd;
            int gridWidth;
            rows = 6;
            try
            {
                // wd is half the form width. Taking 1120 as the width, wd = 560 and the grid's
                // left edge is 2 + 560 + 90 = 652, that is panelList X plus wd plus panelButtons
                // width.
                wd = Size.Width / 2;
                /// calculate control location for new tests
                Program.findMaximalXLocation(null, panelTests);
                width = panelList.Location.X + wd;
                width += panelButtons.Width;
                /// set the location and size of the subform and resizing the forms elements  
                dataGridResults.Location = new Point(width, MARGIN);
                // itemHeight is fixed at rows = 6, so the grid is sized for six rows and the else
                // branch is not reached.
                itemHeight = rows;
                gridWidth = Location.X + Size.Width - dataGridResults.Location.X - MARGIN;
                // The data source is null on the first call from the constructor, before
                // loadDataGrid has built columns 1 to 3, so the column resize is skipped then.
                if (dataGridResults.DataSource != null)
                {
                    // Columns 1 to 3 (user, tests, check box) each get a third of the space after
                    // MARGIN, but never less than their MinimumWidth.
                    dataGridResults.Columns[1].Width = Math.Max((gridWidth - MARGIN) / 3, dataGridResults.Columns[1].MinimumWidth);
                    dataGridResults.Columns[2].Width = Math.Max((gridWidth - MARGIN) / 3, dataGridResults.Columns[2].MinimumWidth);
                    dataGridResults.Columns[3].Width = Math.Max((gridWidth - MARGIN) / 3, dataGridResults.Columns[3].MinimumWidth);
                }
                if (itemHeight != 0)
                {
                    // Each row is counted 3 pixels shorter than RowTemplate.Height. With a
                    // 24-pixel template and six rows, height = 144 + header height - 18 = 126 +
                    // header height.
                    height = (dataGridResults.RowTemplate.Height * itemHeight) + dataGridResults.ColumnHeadersHeight;                    
                    height -= 3 * (itemHeight);
                }
                else
                    height = dataGridResults.ColumnHeadersHeight;
                Size sz = new Size(gridWidth, height);
                dataGridResults.Size = sz;
                // The user label sits MARGIN below the grid, at the grid's left edge.
                lblPhys.Location = new Point(width, dataGridResults.Location.Y + dataGridResults.Height + MARGIN);
                panelLists.Location = new Point(panelList.Location.X, panelFilters.Location.Y + panelFilters.Height);
                panelLists.Size = new Size(Size.Width, Size.Height - panelLists.Location.Y);
                // Both list panels share this size: width wd - panelButtons.Width / 2 + MARGIN,
                // for example 560 - 45 + 10 = 525, and height 40 less than panelLists.
                sz = new Size(wd - (panelButtons.Width / 2) + MARGIN, panelLists.Size.Height - 40);
                panelList.Size = sz;
                m_listView.Size = sz;
                // The list view leaves room inside its panel for its toolbar, its status strip and
                // 20 more pixels.
                m_listView.Height = m_listView.Height - (toolBarDistribution.Height + 20+ statusTests.Height);
                panelPhysicians.Size = sz;
                m_listViewPhys.Size = sz;
                m_listViewPhys.Height = m_listViewPhys.Height - (toolBarPhys.Height + 20+ statusPhysTests.Height);
                // The physician list is also made 60 pixels narrower than its panel.
                m_listViewPhys.Width = m_listViewPhys.Width - 60;
                /// change the height for some controls 
                Program.findMaximalXLocation(null, panelLists);
                /// resizing the controls 
                Program.resizeGroupBox(0, panelTest);
                Program.resizeGroupBox(0, panelDate);
                Program.resizeGroupBox(0, groupDate);
                // The search button is sized to its text width plus its image width plus 15
                // pixels.
                btnSearch.Size = new Size(ListObject.MeasureStringWidth(btnSearch.Text, btnSearch.Font) + btnSearch.Image.Width + 15,
                    btnSearch.Height);
                Program.resizeGroupBox(0, panelButton);
                Program.findMaximalXLocation(null, panelFilters);

                /// x-size must be equaly to size of the form 
                panelFilters.Size = new Size(panelList.Size.Width, panelFilters.Height);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// initialize the text of the controls from the resource file 
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                /// initialize the texts of the controls and columns from resources 
                colType.Text = Program.m_FormResources.GetString("colType.Text");
                colDate.Text = Program.m_FormResources.GetString("colDate.Text");
                colPatient.Text = Program.m_FormResources.GetString("colPatient.Text");
                colCategory.Text = Program.m_FormResources.GetString("colCategory.Text");
                colRefDepart.Text = Program.m_FormResources.GetString("colRefDepart.Text");
                colPriority.Text = Program.m_FormResources.GetString("colPriority.Text");
                colAlert.Text = Program.m_FormResources.GetString("colAlert.Text");
                olvLoc.Text = Program.m_FormResources.GetString("olvLoc.Text");
                // The physician list reuses the main list's column resource keys, so both lists
                // show the same header texts.
                olvType.Text = Program.m_FormResources.GetString("colType.Text");
                olvDate.Text = Program.m_FormResources.GetString("colDate.Text");
                olvPat.Text = Program.m_FormResources.GetString("colPatient.Text");
                olvLocation.Text = Program.m_FormResources.GetString("olvLoc.Text");
                olvPriority.Text = Program.m_FormResources.GetString("colPriority.Text");
                olvAlert.Text = Program.m_FormResources.GetString("colAlert.Text");
                selectAllToolStripMenuItem.Text = Program.m_FormResources.GetString("selectAllToolStripMenuItem.Text");
                deselectAllToolStripMenuItem.Text = Program.m_FormResources.GetString("deselectAllToolStripMenuItem.Text");
                Text = Program.m_FormResources.GetString("ManageTests.Text");
                lblTest.Text = Program.m_FormResources.GetString("lblTest.Text");
                toolBarDistribute.Text = Program.m_FormResources.GetString("toolBarDistribute.Text");
                toolBarMove.Text = Program.m_FormResources.GetString("toolBarMove.Text");
                // Tooltip texts are set to the same resource strings as the button texts. The
                // toolbar click handlers identify the pressed button by comparing ToolTipText with
                // these strings, so the two must stay equal.
                toolBarDistribute.ToolTipText = Program.m_FormResources.GetString("toolBarDistribute.Text");
                toolBarMove.ToolTipText = Program.m_FormResources.GetString("toolBarMove.Text");
                lblType.Text = Program.m_FormResources.GetString("colType.Text");
                lblSite.Text = Program.m_FormResources.GetString("olvLoc.Text");
                lblDep.Text = Program.m_FormResources.GetString("colRefDepart.Text");
                lblPriority.Text = Program.m_FormResources.GetString("colPriority.Text");
                lblCategory.Text = Program.m_FormResources.GetString("colCategory.Text");
                lblFrom.Text = Program.m_FormResources.GetString("lblFrom.Text");
                rbMonth.Text = Program.m_FormResources.GetString("rbMonth.Text");
                rbWeek.Text = Program.m_FormResources.GetString("rbWeek.Text");
                rbToday.Text = Program.m_FormResources.GetString("rbToday.Text");
                rbAll.Text = Program.m_FormResources.GetString("rbAll.Text");
                lblTo.Text = Program.m_FormResources.GetString("lblTo.Text");
                groupDate.Text = Program.m_FormResources.GetString("colDate.Text");
                // The same format string is later passed to string.Format with a DateTime in
                // initColumnWidth and initColumnWidthPhys, so it must be a composite format with a
                // {0} placeholder.
                colDate.AspectToStringFormat = Program.m_FormResources.GetString("colDateStringFormat.Text");
                olvDate.AspectToStringFormat = Program.m_FormResources.GetString("colDateStringFormat.Text");
                btnSearch.Text = Program.m_FormResources.GetString("btnSearch.Text");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// update the combo-box in the control 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxCategory_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The designer wires this to CheckBoxCheckedChanged, not TextChanged, so it runs
                // each time an item is checked or unchecked.
                EMSApplication.ListObject.initText(checkBoxCategory);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// hold mouse down to move user to another user 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBarPhys_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                X = 0;
                // X keeps the press position only when it falls within the horizontal span of
                // toolBarMove's rectangle. Any other press resets it to 0.
                if (e.X <= toolBarMove.Rectangle.X + toolBarMove.Rectangle.Width)
                    if (e.X >= toolBarMove.Rectangle.X)
                        X = e.X;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  initialize the controls on form 
        /// </summary>
        private void initComboLists()
        {
            try
            {
                // The number passed for each combo here is the same one getFilterSQL passes for
                // it: type 1, priority 2, the others 0. Keep the two in step.
                ListObject.initCheckBoxCombo(checkBoxComboClinic, "Clinic.DynamicProp.Description", 0, "Clinic.DynamicProp.ID", "");
                ListObject.initCheckBoxCombo(checkBoxRefDep, "RefDepartment.DynamicProp.Description", 0, "RefDepartment.DynamicProp.ID", "");
                ListObject.initCheckBoxCombo(checkBoxComboType, "TestType.DynamicProp.Description", 1, "TestType.DynamicProp.Abbreviation", "TestType.DynamicProp.Value");
                ListObject.initCheckBoxCombo(checkBoxPriority, "TestPriority.DynamicProp.Description", 2, "TestPriority.DynamicProp.Abbreviation", "");
                ListObject.initCheckBoxCombo(checkBoxCategory, "TestCategory.DynamicProp.Description", 0, "TestCategory.DynamicProp.ID", "");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Program.m_FormResources.GetString("Error.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// get the filter for mananging tests 
        /// </summary>
        /// <returns></returns>
        public string getFilterSQL()
        {
            string str = "";
            string strDate = "";
            DateTime dtFrom = DateTime.Now;
            DateTime dtTo = DateTime.Now;
            try
            {
                //// get filter
                str = ListObject.makeSQLStringfromCheckBoxCombo(checkBoxComboType, "TestType.DynamicProp.ID", str, 1);
                if (str.Equals(""))
                    str += "1=1";
                str = ListObject.makeSQLStringfromCheckBoxCombo(checkBoxRefDep, "RefDepartment.DynamicProp.ID", str, 0);
                str = ListObject.makeSQLStringfromCheckBoxCombo(checkBoxComboClinic, "Clinic.DynamicProp.ID", str, 0);
                str = ListObject.makeSQLStringfromCheckBoxCombo(checkBoxPriority, "TestPriority.DynamicProp.ID", str, 2);
                str = ListObject.makeSQLStringfromCheckBoxCombo(checkBoxCategory, "TestCategory.DynamicProp.ID", str, 0);
                // The date clause is added only when a radio other than All is chosen. dtFrom and
                // dtTo start at now and getDate overwrites them.
                if (!rbAll.Checked)
                {
                    getDate(ref dtFrom, ref dtTo);
                    strDate = Program.m_db.getSQLbyTestDate(dtFrom, dtTo);
                    str = ListObject.makeSQLStringfromValue(str, strDate);
                }
            }
            catch (Exception e)
            {
                // On failure the message is shown and the clause built so far is returned.
                MessageBox.Show(e.Message, Program.m_FormResources.GetString("Error.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return str;
        }

        /// <summary>
        /// set the date from and date to for selecting tests 
        /// </summary>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        private void getDate(ref DateTime dtFrom, ref DateTime dtTo)
        {
            try
            {
                // The radios share groupDate, so at most one branch runs. With none checked,
                // dtFrom and dtTo keep the values passed in.
                if (rbToday.Checked)
                    ListObject.getDateToday(ref dtFrom, ref dtTo);
                if (rbWeek.Checked)
                    ListObject.getDateWeekAgo(ref dtFrom, ref dtTo);
                if (rbMonth.Checked)
                    ListObject.getDateMonthAgo(ref dtFrom, ref dtTo);
                if (rbFromTo.Checked)                
                    ListObject.getDateByPeriod(ref dtFrom, ref dtTo, (DateTime)dateTimeTo.Value, (DateTime)dateTimeFrom.Value);
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// load the user table from the DB for choose one user
        /// </summary>
        public void loadDataGrid()
        {
            /// current user name 
            string user = "";
            /// current position
            int curPos = -1;
            try
            {
                /// identify the current position 
                if (dataGridResults.DataSource != null)
                {
                    // The current user name is read before the grid is rebuilt and used afterwards
                    // to reselect that user by name, since the row position may change after the
                    // reload.
                    curPos = this.BindingContext[dataGridResults.DataSource].Position;
                    if (curPos >= 0)
                        user = dataGridResults[dataGridResults.Columns["Aspect"].Index, curPos].Value.ToString();
                }
                // Clearing the columns also drops the previous check box column, so every row
                // starts unchecked after a reload.
                dataGridResults.Columns.Clear();
                dataGridResults.AllowUserToAddRows = false;
                dataGridResults.ReadOnly = true;
                dataGridResults.DataSource = getDataView();
                // Column 0 of the data view is hidden. Rows added by getDataView hold 0 there.
                dataGridResults.Columns[0].Visible = false;
                checkButton = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                checkButton.HeaderText = "";
                dataGridResults.Columns.Add(checkButton);
                // The check box column is added last, so it lands at index 3; this relies on the
                // data view supplying exactly three columns, indices 0 to 2. Its name "Chosse" is
                // the key that the grid handlers and addClicked look it up by.
                dataGridResults.Columns[3].HeaderCell = checkHeader;
                dataGridResults.Columns[3].Name = "Chosse";
                dataGridResults.Columns[1].HeaderText = Program.m_FormResources.GetString("dataGridResults.User.Text");
                dataGridResults.Columns[2].HeaderText = Program.m_FormResources.GetString("lblTests.Text");
                dataGridResults.Columns[1].Width = dataGridResults.Width / 3;
                dataGridResults.Columns[2].Width = dataGridResults.Width / 3;
                dataGridResults.Columns[3].Width = dataGridResults.Width / 3;
                if (curPos >= 0)
                    ListObject.selectRowInGrid(this, dataGridResults, user, dataGridResults.Columns["Aspect"].Index);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///  return the DataView object for the current data table
        /// </summary>
        /// <returns></returns>
        public DataView getDataView()
        {
            DataView dv = null;
            DataTable dt = null;
            try
            {
                /// get the user table from the DB
                EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                // The user table comes from its own DataBaseClass instance. Program.m_db is then
                // searched for users and enumerated separately.
                db.initUsers("");
                dt = db.getDataTable();
                /// initialize the Test-related columns
                Program.m_db.searchUsers("userType0.DynamicProp.ID='", "Aspect");
                // Each user from the search that db.find does not report is appended with 0 in the
                // first and third columns.
                foreach (ObjectDB objDB in Program.m_db)
                    /// add new users 
                    if (!db.find(objDB.Name))
                        /// add record to usertable 
                        if (dt != null)
                            dt.Rows.Add(new object[] { 0, objDB.Name, 0 });
                /// return the DataView object 
                dv = db.getDataViewObject();
            }
            catch (Exception e)
            {
                // Returns null when anything fails.
                MessageBox.Show(e.Message);
            }
            return dv;
        }

        /// <summary>
        /// initialize the Tests list, which will be showed in the grid list. The only tests 
        /// will be showed, which satisfy the SQL statement, SQL contain the filter options      
        /// </summary>
        /// <param name="user"> empty = fill the user list, not empty = fill the tests, related to the user</param>
        public void initList(string user)
        {
            string sqlstr = "select fileName,Type,DateTime,LastName,FirstName,IDNumber,Location,Equipment_Name," +
                "TestIndex,ReportPhysician,Category,RefDepartment,Priority,Note,EmStatus, DataIndex, DateIndex,Status, DataLength,Resolution, AlertDate, Gain, ADCGain, Speed from Test where ReportPhysician='{0}' AND deleted={1}";
            try
            {
                // Quotes in the user name are doubled so it stays inside the SQL string literal,
                // and deleted is fixed at 0. With an empty user this selects tests whose
                // ReportPhysician is empty, which is what the left list shows. Removing a test
                // sets that field back to empty.
                sqlstr = string.Format(sqlstr, user.Replace("'", "''"), 0);
                /// initialization for tests list, which belongs to all users 
                if (user.Equals(""))
                {
                    /// in case, if no filters chosen, the default one is showed 
                    string str = getFilterSQL();
                    // The filter is joined with AND. It comes back empty only if getFilterSQL
                    // failed before its "1=1" step.
                    if (!str.Equals(""))
                        sqlstr = string.Format("{0} AND {1}", sqlstr, str);
                    /// initialize the test list object     
                    initObjectList(m_TestList, sqlstr);
                    /// finally, initialize the grid and select random tets 
                    initializeList();
                    // selectObjects reads rows from m_listView, so it must follow initializeList.
                    selectObjects();
                    toolStripStatusTests1.Text = String.Format("{0}: {1}", Program.m_FormResources.GetString("lblTest.Text"), m_TestList.Count);
                }
                /// initialization for tests list, belonged to the user, selected in the grid 
                else
                {
                    /// add user selection in the SQL 
                    sqlstr = string.Format("{0} {1}", sqlstr, "AND deleted=0");
                    /// initialize the test list object     
                    initObjectList(m_TestListPhys, sqlstr);
                    /// initialize grid         
                    initializeListUser();
                    toolStripStatusTests2.Text = String.Format("{0}: {1}", Program.m_FormResources.GetString("lblTest.Text"), m_TestListPhys.Count);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// initialize the tests list 
        /// </summary>
        /// <param name="testList"></param>
        /// <param name="sqlstr"></param>
        public void initObjectList(List<Test> testList, string sqlstr)
        {
            try
            {
                // searchTests fills Program.m_db, which other searches reuse, so the results are
                // copied out right away. testList is cleared and refilled in place because the
                // list views hold this same instance.
                Program.m_db.searchTests(sqlstr);
                testList.Clear();
                foreach (ObjectDB item in Program.m_db)
                {
                    // The as cast yields null for an item that is not a Test, and that null is
                    // still added.
                    Test test = item as Test;
                    testList.Add(test);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// initialize the objectListView 
        /// </summary>
        private void initializeList()
        {
            try
            {
                //// initialize the objectListView
                m_listView.ClearObjects();
                // textNewTest shows how many unassigned tests the current filter matched.
                textNewTest.Text = m_TestList.Count.ToString();
                ///// initialize the columns for the control 
                this.colType.AspectGetter = delegate(Object obj)
                {
                    return Program.getTestTypeFromResources(Common.getStringType(((Test)obj).Type));
                };
                this.colType.ImageGetter = delegate(Object obj)
                {
                    // A test without a file name gets the OVL image; otherwise the image key comes
                    // from the test type.
                    if (((Test)obj).FileName.Equals(""))
                        return imageList.Images.IndexOfKey("OVL.bmp");
                    string strIm = Common.getImageName(((Test)obj).Type);
                    return imageList.Images.IndexOfKey(strIm);
                };
                this.colPriority.AspectGetter = delegate(Object obj)
                {
                    return Program.getPriorityString(((Test)obj).EmergensyStatus);
                };
                this.colPriority.ImageGetter = delegate(Object obj)
                {
                    // Only EmergensyStatus 2 gets the emergency image, and "" means no image.
                    if (((Test)obj).EmergensyStatus == 2)
                        return imageList.Images.IndexOfKey("Emergency.bmp");
                    return "";
                };
                this.colAlert.AspectGetter = delegate(Object obj)
                {
                    DateTime dtAlert = ((Test)obj).AlertDate;
                    // An AlertDate in the same year as Common.DEFAULTDATETIME counts as no alert;
                    // otherwise the mark appears once the alert time has passed. Only the year is
                    // compared, so any date in that year is treated as unset.
                    if (dtAlert.Year != Common.DEFAULTDATETIME.Year)
                        if (System.DateTime.Now >= dtAlert)
                            return "X";
                    return "";
                };
                this.colAlert.ImageGetter = delegate(Object obj)
                {
                    DateTime dtAlert = ((Test)obj).AlertDate;
                    if (dtAlert.Year != Common.DEFAULTDATETIME.Year)
                        if (System.DateTime.Now >= dtAlert)
                            return imageList.Images.IndexOfKey("Note.Bmp");
                    return "";
                };
                this.colDate.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).TestDateTime;
                };
                this.colPatient.AspectGetter = delegate(Object obj)
                {
                    // Shown as IDNumber, LastName and FirstName separated by single spaces.
                    string strPatDet = ((Test)obj).PatientProp.IDNumber + " " + ((Test)obj).PatientProp.LastName +
                        " " + ((Test)obj).PatientProp.FirstName;
                    return strPatDet;
                };
                this.olvLoc.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).Location;
                };
                this.colCategory.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).Category;
                };
                this.colRefDepart.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).RefDepartment;
                };
                // Row tooltips are cleared for every row.
                this.m_listView.RowFormatter = delegate(OLVListItem lvi)
                {
                    lvi.ToolTipText = "";
                };

                m_listView.SetObjects(m_TestList);
                /// don't use group keys and title in the lists 
                m_listView.ShowGroups = false;
                /// draw with owner event - colums 
                m_listView.OwnerDraw = true;
                //// identify for editing possibilites 
                m_listView.CellEditActivation = ObjectListView.CellEditActivateMode.None;
                /// update the bottons
                updateBottons();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// initialize the list of user, which contain the tests connected to the user 
        /// </summary>
        private void initializeListUser()
        {
            try
            {
                m_listViewPhys.ClearObjects();
                ////////////////////// initialize the columns for the control 
                this.olvType.AspectGetter = delegate(Object obj)
                {
                    return Program.getTestTypeFromResources(Common.getStringType(((Test)obj).Type));
                };
                this.olvType.ImageGetter = delegate(Object obj)
                {
                    // Image indexes are looked up by key in imageList, while this view draws from
                    // imageList1. Both are given the same keys in the same order, so an index
                    // points at the same picture in either list.
                    if (((Test)obj).FileName.Equals(""))
                        return imageList.Images.IndexOfKey("OVL.bmp");
                    string strIm = Common.getImageName(((Test)obj).Type);
                    return imageList.Images.IndexOfKey(strIm);
                };
                this.olvPriority.AspectGetter = delegate(Object obj)
                {
                    return Program.getPriorityString(((Test)obj).EmergensyStatus);
                };
                this.olvPriority.ImageGetter = delegate(Object obj)
                {
                    // Here the emergency image is given by the fixed index 6 of imageList1 rather
                    // than by key.
                    if (((Test)obj).EmergensyStatus == 2)
                        return 6;
                    return "";
                };
                this.olvAlert.AspectGetter = delegate(Object obj)
                {
                    DateTime dtAlert = ((Test)obj).AlertDate;
                    if (dtAlert.Year != Common.DEFAULTDATETIME.Year)
                        if (System.DateTime.Now >= dtAlert)
                            return "X";
                    return "";
                };
                this.olvAlert.ImageGetter = delegate(Object obj)
                {
                    DateTime dtAlert = ((Test)obj).AlertDate;
                    if (dtAlert.Year != Common.DEFAULTDATETIME.Year)
                        if (System.DateTime.Now >= dtAlert)
                            return imageList.Images.IndexOfKey("Note.Bmp");
                    return "";
                };
                this.olvDate.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).TestDateTime;
                };
                this.olvPat.AspectGetter = delegate(Object obj)
                {
                    string strPatDet = ((Test)obj).PatientProp.IDNumber + " " + ((Test)obj).PatientProp.LastName +
                        " " + ((Test)obj).PatientProp.FirstName;
                    return strPatDet;
                };
                this.olvLocation.AspectGetter = delegate(Object obj)
                {
                    return ((Test)obj).Location;
                };
                /// formatting the row  with some color and styles 
                this.m_listViewPhys.RowFormatter = delegate(OLVListItem lvi)
                {
                    lvi.ToolTipText = "";
                };
                m_listViewPhys.SetObjects(m_TestListPhys);
                //// don't use group keys and title in the lists 
                m_listViewPhys.ShowGroups = false;
                /////////////// draw with owner event - colums 
                m_listViewPhys.OwnerDraw = true;
                ////////// identify for editing possibilites 
                m_listViewPhys.CellEditActivation = ObjectListView.CellEditActivateMode.None;
                /// update the bottons
                updateBottons();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// to change the status for buttons 
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="bt"></param>
        /// <param name="flag"></param>
        private void changeButtonStatus(ObjectListView listView, VistaButtonTest.VistaButton bt, bool flag)
        {
            try
            {
                // A button is enabled only when its list has a selection and flag allows it.
                if (listView.SelectedObjects.Count == 0)
                    bt.Enabled = false;
                else
                    bt.Enabled = flag;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// update grid, after user selection 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridResults_MouseClick(object sender, MouseEventArgs e)
        {
            gridContentChanged();
        }
        /// <summary>
        /// update grid, after user selection 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridResults_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key press reaches gridContentChanged twice, on KeyDown and on KeyUp, and each
            // call reloads the selected user's tests from the database.
            gridContentChanged();
        }
        /// <summary>
        ///  update grid, after user selection 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridResults_KeyDown(object sender, KeyEventArgs e)
        {
            gridContentChanged();
        }

        /// <summary>
        /// update the add and remove buttons, if user selected in the grid and updating tests for selecting one, 
        /// another, or to select another user 
        /// </summary>
        private void gridContentChanged()
        {
            int curPos = -1;
            try
            {
                // The user's tests are reloaded before the menu text is set from the current row.
                loadUserGrid();
                curPos = this.BindingContext[dataGridResults.DataSource].Position;
                if (curPos >= 0)
                {
                    // The menu offers "Select" when the current row's box is unchecked and
                    // "DeSelect" when it is checked.
                    if (dataGridResults.Rows[curPos].Cells["Chosse"].EditedFormattedValue.ToString().Equals("False"))
                        checkToolStripMenuItem.Text = "Select";
                    else
                        checkToolStripMenuItem.Text = "DeSelect";
                    /// update the add and right buttons 
                    updateBottons();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// update the add and remove buttons, if user selected in the grid and updating tests for selecting one, 
        /// another, or updating to select another user 
        /// </summary>
        private void updateBottons()
        {
            // flag stays false until the grid has its Aspect column, so add and remove stay
            // disabled before the first grid load.
            bool flag = false;
            try
            {
                /// if user not selected, buttons must be disable, while selecting tests 
                if (dataGridResults.Columns["Aspect"] != null)
                    flag = ListObject.getFlagForUserUpdate(dataGridResults, this, dataGridResults.Columns["Aspect"].Index);
                /// if logged as physician, the two toolbar buttons are disabled 
                if ((Program.m_paramDB == 1) && (Program.m_type.Equals("PHYS")))
                {
                    // These are only disabled here; nothing in this form enables these toolbar
                    // buttons again.
                    toolBarDistribute.Enabled = false;
                    toolBarMove.Enabled = false;
                }
                changeButtonStatus(m_listViewPhys, btnRemove, flag);
                changeButtonStatus(m_listView, btAdd, flag);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// add the check button, if it was clicked 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int curPos = 0;
            try
            {
                // The row index is -1 for a header click, which the check below ignores.
                curPos = int.Parse(e.RowIndex.ToString());
                if (dataGridResults.Columns[e.ColumnIndex] == checkButton)
                    if (curPos >= 0)
                    {
                        // Checking a row clears the header's CheckAll state. Unchecking one sets
                        // the header again only when no row is left checked. Values are written as
                        // "True" and "False" strings and compared through EditedFormattedValue.
                        if (dataGridResults.Rows[curPos].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("False"))
                        {
                            dataGridResults.Rows[curPos].Cells[e.ColumnIndex].Value = "True";
                            if (checkHeader.CheckAll)
                                checkHeader.Check(false);
                        }
                        else
                        {
                            dataGridResults.Rows[curPos].Cells[e.ColumnIndex].Value = "False";
                            for (int i = 0; i < dataGridResults.Rows.Count; i++)
                                if (dataGridResults.Rows[i].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("True"))
                                    return;
                            checkHeader.Check(true);
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// check all fields for selecting, if the button was clicked 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                /// if the check button was clicked, check all the rows 
                if (dataGridResults.Columns[e.ColumnIndex] == checkButton)
                {
                    // Every row takes the header's CheckAll value.
                    for (int i = 0; i < dataGridResults.Rows.Count; i++)
                        /// check 
                        dataGridResults.Rows[i].Cells["Chosse"].Value = checkHeader.CheckAll;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// return the user name of the selected user, from the grid list 
        /// </summary>
        /// <returns></returns>
        public string getSelectedUser()
        {
            /// current user name 
            string user = "";
            /// current position
            int curPos = -1;
            try
            {
                /// identify the current position 
                if (dataGridResults.DataSource != null)
                {
                    // Returns "" when the grid has no data source or no current row, and callers
                    // treat "" as no user.
                    curPos = this.BindingContext[dataGridResults.DataSource].Position;
                    if (curPos >= 0)
                        user = dataGridResults[dataGridResults.Columns["Aspect"].Index, curPos].Value.ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return user;
        }
        /// <summary>
        /// selection of the ObjectMenu -> choose/highlight the row, if the other row was selected and update the 
        /// status of the add and remove buttons 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_listViewPhys_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                updateBottons();
                ListObject list = new ListObject(m_listViewPhys);
                list.selectuUselectClick(this.selectAllToolStripMenuItem1, this.deselectAllToolStripMenuItem1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// selection of the ObjectMenu -> choose/highlight the row, if the other row was selected and update the 
        /// status of the add and remove buttons 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_listView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                updateBottons();
                ListObject list = new ListObject(m_listView);
                list.selectuUselectClick(this.selectAllToolStripMenuItem, this.deselectAllToolStripMenuItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Select object which is shown in the ObjectListView(s) 
        /// </summary>
        private void selectObjects()
        {
            int len = 0;
            try
            {
                if (Program.m_AutoSelection == 1)
                {
                    len = m_listView.GetItemCount();
                    if (len > 0)
                    {
                        List<Test> objectList = new List<Test>();
                        // With auto-selection on, the first rows in display order are selected, at
                        // most Program.m_SelectionNumber of them. With 25 rows and a limit of 10,
                        // rows 0 to 9 are selected. A limit of 0 or less selects nothing.
                        if (len >= Program.m_SelectionNumber)
                            len = Program.m_SelectionNumber;
                        for (int i = 0; i < len; i++)
                        {
                            Test objDb = (Test)m_listView.GetItem(i).RowObject;
                            objectList.Add(objDb);
                        }
                        m_listView.SelectObjects(objectList);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Select object which is shown in the ObjectListView(s) 
        /// </summary>
        /// <param name="objectList"></param>
        public void selectObjects(List<Test> objectList)
        {
            try
            {
                ListObject.selectObjectsTest(objectList, m_listView, m_TestList);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //// update the test list to showed only selected number of the tests, to add on current 
        /// physician/user
        private void numericUpDownSelect_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                selectObjects();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// add the selected tests to the user 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                /// update only, if physician was really selected in the grid 
                string user = getSelectedUser();
                // Nothing happens when no user is current in the grid.
                if (!user.Equals(""))
                    updateSelected(user, m_listView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// to move physician to another physician 
        /// </summary>
        /// <param name="str"></param>
        public void moveTo(string str)
        {
            try
            {
                /// update only, if physician was really selected in the grid 
                if (!str.Equals(""))
                {
                    // With an empty name nothing is changed and the popup stays open.
                    updateSelected(str, m_listViewPhys);
                    m_complex.Close();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// remove the selected tests from the user 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing ReportPhysician returns the selected tests to the unassigned list,
                // whose query matches ReportPhysician=''.
                updateSelected("", m_listViewPhys);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// update the lists after adding and removing tests from the users 
        /// </summary>
        /// <param name="updateStr"></param>
        /// <param name="listView"></param>
        private void updateSelected(string updateStr, ObjectListView listView)
        {
            bool flag = false;
            try
            {
                /// all selected ovl tests   
                foreach (Test test in listView.SelectedObjects)
                    /// already added to DB 
                    if (test.ID > 0)
                    {
                        // Only tests with an ID above 0 are passed on. updatePhys also skips tests
                        // with no file name, but flag is set for them too, so the lists still
                        // reload.
                        updatePhys(test, updateStr);
                        flag = true;
                    }
                // The lists are reloaded once after the loop rather than once per test.
                if (flag)
                    updateLists();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// update the test from the DB, to load actual content while initializing list 
        /// </summary>
        public void updateLists()
        {
            // Order matters here. loadDataGrid restores the current user first, the unassigned
            // list is reloaded next, and loadUserGrid then reads that current user.
            try
            {
                //// initialize grid 
                loadDataGrid();
                /// initialize test list       
                initList("");
                //// initialize the test list physician/user
                loadUserGrid();
                updateBottons();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// initialize the test list 
        /// </summary>
        private void loadUserGrid()
        {
            /// name of the selected user 
            string strUser = "";
            try
            {
                strUser = getSelectedUser();
                if (!strUser.Equals(""))
                {
                    initList(strUser);
                    // The label is the user name followed by the lblTests resource text and the
                    // count, for example "<user> Tests: 4" when the resource reads "Tests".
                    lblPhys.Text = strUser + String.Format(" {0}: ",
                        Program.m_FormResources.GetString("lblTests.Text")) + m_TestListPhys.Count;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// update patient record with login of the physician 
        /// </summary>
        /// <param name="tob"></param>
        /// <param name="updateStr"></param>
        private void updatePhys(Test tob, string updateStr)
        {
            try
            {
                // Tests without a file name are left unchanged and not saved.
                if (!tob.FileName.Equals(""))
                {
                    tob.ReportPhysician = updateStr;
                    tob.saveToDB(true, Program.m_db.ConnectionString);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// add the added user to the selected tests 
        /// </summary>
        private void addClicked()
        {
            /// selected user string 
            string user = "";
            /// readed 
            bool rd = false;
            /// need update 
            bool checkBoxReadState = false;
            /// init. row in grid 
            int curPos = 0;

            // curPos is kept across tests, so the selected tests are dealt out round-robin to
            // users whose "Chosse" box is unchecked. With unchecked users A, B and C and five
            // tests, they go to A, B, C, A, B. Rows with a checked box are skipped.
            try
            {
                /// all selected ovl tests  
                foreach (Test test in m_listView.SelectedObjects)
                {
                    // rd is reset for each test. A test with ID 0 or less skips the do-loop and
                    // takes no user from the rotation.
                    user = "";
                    rd = false;
                    /// already added to DB 
                    if (test.ID > 0)

                        do
                        {
                            // When the index runs past the last grid row it wraps to 0. If a whole
                            // pass found no unchecked user, the loop breaks here, because
                            // otherwise rd would never become true and the do-loop would not end.
                            // Once one unchecked user has been seen, checkBoxReadState stays true,
                            // so later wraps keep cycling.
                            if (curPos >= dataGridResults.RowCount)
                            {
                                curPos = 0;
                                if (!checkBoxReadState)
                                    break;
                            }
                            /// if user is not checked 
                            if (dataGridResults.Rows[curPos].Cells["Chosse"].EditedFormattedValue.ToString().Equals("False"))
                            {
                                // This is set before the name check, so an unchecked row with an
                                // empty name still counts as found.
                                checkBoxReadState = true;
                                user = dataGridResults[dataGridResults.Columns["Aspect"].Index, curPos].Value.ToString();
                                /// update patient record logining the user 
                                if (!user.Equals(""))
                                {
                                    updatePhys(test, user);
                                    rd = true;
                                }

                            }
                            curPos++;
                        }
                        while (!rd);
                }
                // With no selected tests, or no unchecked row in the grid, checkBoxReadState stays
                // false and the no-user message is raised instead of a reload.
                if (checkBoxReadState)
                    updateLists();
                else
                    throw new Exception(Program.m_FormResources.GetString("noUser.Text"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// add the user to all selected tests 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                addClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// select all rows in the list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                m_listViewPhys.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// deselect all rows in the list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeselect_Click(object sender, EventArgs e)
        {
            try
            {
                m_listViewPhys.DeselectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// close form 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_listView.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_listView.DeselectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void selectAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                m_listViewPhys.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void deselectAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                m_listViewPhys.DeselectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void checkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int curPos = -1;
            try
            {
                if (dataGridResults.DataSource != null)
                {
                    curPos = this.BindingContext[dataGridResults.DataSource].Position;
                    if (curPos >= 0)
                    {
                        if (dataGridResults.Rows[curPos].Cells["Chosse"].EditedFormattedValue.ToString().Equals("False"))
                        {
                            // This is the same toggle as dataGridResults_CellContentClick, applied
                            // to the current row, and the menu text is flipped to match.
                            dataGridResults.Rows[curPos].Cells["Chosse"].Value = "True";
                            checkToolStripMenuItem.Text = "DeSelect";
                            if (checkHeader.CheckAll)
                                checkHeader.Check(false);
                        }
                        else
                        {
                            dataGridResults.Rows[curPos].Cells["Chosse"].Value = "False";
                            checkToolStripMenuItem.Text = "Select";
                            for (int i = 0; i < dataGridResults.Rows.Count; i++)
                                if (dataGridResults.Rows[i].Cells["Chosse"].EditedFormattedValue.ToString().Equals("True"))
                                    return;
                            checkHeader.Check(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void ManageTests_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Restores the parent form's button colour when this form closes.
                m_bt.ForeColor = System.Drawing.Color.Black;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void toolBarDistribution_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                // The button is recognised by its tooltip text, which initTextsFromResource sets
                // to this same resource string. This path deals tests round-robin through
                // addClicked, whereas btAdd gives them all to the grid's current user.
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarDistribute.Text"))
                    addClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolBarPhys_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.ToolTipText == Program.m_FormResources.GetString("toolBarMove.Text"))
                {
                    // Both a test selection and a current user are needed; otherwise a resource
                    // message is raised and shown as a warning.
                    if (m_listViewPhys.SelectedObjects.Count > 0)
                    {
                        string user = getSelectedUser();
                        if (user != "")
                        {

                            // This 5 by 5 button is never added to a form. It is used only as the
                            // argument to m_complex.Show, at a point right of the parent button's
                            // width plus the physician panel's X, and below the main toolbar and
                            // the lists panel.
                            Button but = new Button();
                            but.SetBounds(m_bt.Width + panelPhysicians.Location.X + MARGIN,
                                MARGIN * 2 + Program.m_mainframe.toolBarMain.Height + panelLists.Location.Y + toolBarMove.Rectangle.Height, 5, 5);
                            m_complex.Show(but);
                            // The selected user's name has its quotes doubled before it goes into
                            // the SQL text.
                            string sqlstr = String.Format("where userType0.DynamicProp.ID!='{0}' AND userType0.DynamicProp.ID='{1}' order by aspect", user.Replace("'", "''"), "Aspect");
                            Program.m_db.searchUsers(sqlstr, "Aspect");
                            // The popup list is filled from the search just run on Program.m_db.
                            m_complexPopup.initList(this, Program.m_db);
                        }
                        else
                            throw new Exception(Program.m_FormResources.GetString("Users.Exception.Text"));
                    }
                    else
                        throw new Exception(Program.m_FormResources.GetString("Tests.Exception.Text"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("Exception.Text"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ManageTests_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Layout is recomputed first, then column widths are taken from the new list
                // sizes.
                initControlLocation();
                initColumnWidth();
                initColumnWidthPhys();
                // MaximizeBox is turned on here; the designer starts it off.
                MaximizeBox = true;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// initialize the width for each column to richt value: width and ratio 
        /// at the end add the custom columns 
        /// </summary>
        private void initColumnWidthPhys()
        {
            DateTime date = DateTime.Now;
            int[] array = null;
            int rest = 0, j = 0;
            try
            {
                ListObject o = new ListObject(m_listViewPhys);
                // array holds one width per display index. Zero entries for the Type, Priority,
                // Alert and Date columns are filled from their header text or a sample date, j
                // counts them, and rest shrinks by each width. initializeWidthForColumns then
                // spreads what remains.
                o.initDataWidth(ref array);
                rest = m_listViewPhys.Width;
                if (array[olvType.DisplayIndex] == 0)
                {
                    o.initDataWidth(olvType.DisplayIndex, Program.m_FormResources.GetString("colType.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[olvPriority.DisplayIndex] == 0)
                {
                    o.initDataWidth(olvPriority.DisplayIndex, Program.m_FormResources.GetString("colPriority.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[olvAlert.DisplayIndex] == 0)
                {
                    o.initDataWidth(olvAlert.DisplayIndex, Program.m_FormResources.GetString("colAlert.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[olvDate.DisplayIndex] == 0)
                {
                    // The date width is measured on the current date, formatted with the column's
                    // own format string.
                    o.initDataWidth(olvDate.DisplayIndex, string.Format(Program.m_FormResources.GetString("colDateStringFormat.Text"), date), array, ref rest);
                    j = j + 1;
                }

                o.initializeWidthForColumns(j, array, m_listViewPhys.Width, rest);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void initColumnWidth()
        {
            DateTime date = DateTime.Now;
            int[] array = null;
            int rest = 0, j = 0;
            try
            {
                ListObject o = new ListObject(m_listView);
                o.initDataWidth(ref array);
                rest = m_listView.Width;
                if (array[colType.DisplayIndex] == 0)
                {
                    o.initDataWidth(colType.DisplayIndex, Program.m_FormResources.GetString("colType.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[colPriority.DisplayIndex] == 0)
                {
                    o.initDataWidth(colPriority.DisplayIndex, Program.m_FormResources.GetString("colPriority.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[colAlert.DisplayIndex] == 0)
                {
                    o.initDataWidth(colAlert.DisplayIndex, Program.m_FormResources.GetString("colAlert.Text"), array, ref rest);
                    j = j + 1;
                }
                if (array[colDate.DisplayIndex] == 0)
                {
                    o.initDataWidth(colDate.DisplayIndex, string.Format(Program.m_FormResources.GetString("colDateStringFormat.Text"), date), array, ref rest);
                    j = j + 1;
                }
                ///// horizontal scrollbar 
                int extraWD = 9;
                // 9 pixels are held back from the remaining width for the scrollbar; the physician
                // list holds none back.
                o.initializeWidthForColumns(j, array, m_listView.Width, rest - extraWD);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void rbFromTo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The From/To pickers are enabled only while that radio is checked; the designer
                // starts them disabled.
                dateTimeTo.Enabled = rbFromTo.Checked;
                dateTimeFrom.Enabled = rbFromTo.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBoxComboType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EMSApplication.ListObject.initText(checkBoxComboType);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBoxComboClinic_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EMSApplication.ListObject.initText(checkBoxComboClinic);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBoxPriority_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EMSApplication.ListObject.initText(checkBoxPriority);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBoxRefDep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EMSApplication.ListObject.initText(checkBoxRefDep);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// if user pressed Search button, filter options will be updated 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Search reloads only the unassigned list. The user grid and that user's tests are
                // not reloaded.
                initList("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panelFilters_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Vertical gradient at 90 degrees from Control to ControlLight over the whole
                // filter panel.
                LinearGradientBrush lBrush = new LinearGradientBrush(panelFilters.ClientRectangle,
                System.Drawing.SystemColors.Control, System.Drawing.SystemColors.ControlLight, 90, true);
                e.Graphics.FillRectangle(lBrush, 0, 0, panelFilters.Width, panelFilters.Height);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // m_complexPopup is set to null after disposing, so a repeated Dispose skips it.
            if (m_complexPopup != null)
            {
                m_complexPopup.Dispose();
                m_complexPopup = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// initialize all comboboxes, buttons and labels on the form 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageTests));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
            this.dataGridResults = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_myTimer = new System.Timers.Timer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPhys = new System.Windows.Forms.Label();
            this.toolBarDistribution = new System.Windows.Forms.ToolBar();
            this.toolBarDistribute = new System.Windows.Forms.ToolBarButton();
            this.ilToolbar = new System.Windows.Forms.ImageList(this.components);
            this.panelList = new System.Windows.Forms.Panel();
            this.statusTests = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusTests1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_listView = new BrightIdeasSoftware.ObjectListView();
            this.colType = new BrightIdeasSoftware.OLVColumn();
            this.olvLoc = new BrightIdeasSoftware.OLVColumn();
            this.colRefDepart = new BrightIdeasSoftware.OLVColumn();
            this.colCategory = new BrightIdeasSoftware.OLVColumn();
            this.colPriority = new BrightIdeasSoftware.OLVColumn();
            this.colAlert = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.colPatient = new BrightIdeasSoftware.OLVColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panelPhysicians = new System.Windows.Forms.Panel();
            this.statusPhysTests = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusTests2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolBarPhys = new System.Windows.Forms.ToolBar();
            this.toolBarMove = new System.Windows.Forms.ToolBarButton();
            this.m_listViewPhys = new BrightIdeasSoftware.ObjectListView();
            this.olvType = new BrightIdeasSoftware.OLVColumn();
            this.olvLocation = new BrightIdeasSoftware.OLVColumn();
            this.olvPriority = new BrightIdeasSoftware.OLVColumn();
            this.olvAlert = new BrightIdeasSoftware.OLVColumn();
            this.olvDate = new BrightIdeasSoftware.OLVColumn();
            this.olvPat = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupDate = new System.Windows.Forms.GroupBox();
            this.panelDate = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dateTimeTo = new CFDateTimePicker();
            this.dateTimeFrom = new CFDateTimePicker();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbFromTo = new System.Windows.Forms.RadioButton();
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.rbWeek = new System.Windows.Forms.RadioButton();
            this.rbToday = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelTest = new System.Windows.Forms.Panel();
            this.lblCategory = new System.Windows.Forms.Label();
            this.checkBoxCategory = new PresentationControls.CheckBoxComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.checkBoxPriority = new PresentationControls.CheckBoxComboBox();
            this.checkBoxRefDep = new PresentationControls.CheckBoxComboBox();
            this.checkBoxComboClinic = new PresentationControls.CheckBoxComboBox();
            this.lblDep = new System.Windows.Forms.Label();
            this.lblSite = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.checkBoxComboType = new PresentationControls.CheckBoxComboBox();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.panelButton = new System.Windows.Forms.Panel();
            this.panelTests = new System.Windows.Forms.Panel();
            this.lblTest = new System.Windows.Forms.Label();
            this.textNewTest = new System.Windows.Forms.TextBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnRemove = new VistaButtonTest.VistaButton();
            this.btAdd = new VistaButtonTest.VistaButton();
            this.panelLists = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResults)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_myTimer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelList.SuspendLayout();
            this.statusTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listView)).BeginInit();
            this.panelPhysicians.SuspendLayout();
            this.statusPhysTests.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewPhys)).BeginInit();
            this.groupDate.SuspendLayout();
            this.panelDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTest.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelTests.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelLists.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridResults
            // 
            this.dataGridResults.AllowUserToAddRows = false;
            this.dataGridResults.AllowUserToDeleteRows = false;
            this.dataGridResults.AllowUserToResizeRows = false;
            this.dataGridResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridResults.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridResults.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridResults.ContextMenuStrip = this.contextMenuStrip3;
            this.dataGridResults.Location = new System.Drawing.Point(738, 82);
            this.dataGridResults.Margin = new System.Windows.Forms.Padding(5);
            this.dataGridResults.MultiSelect = false;
            this.dataGridResults.Name = "dataGridResults";
            this.dataGridResults.ReadOnly = true;
            this.dataGridResults.RowHeadersVisible = false;
            this.dataGridResults.RowTemplate.Height = 24;
            this.dataGridResults.RowTemplate.ReadOnly = true;
            this.dataGridResults.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridResults.Size = new System.Drawing.Size(258, 94);
            this.dataGridResults.TabIndex = 6;
            this.dataGridResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridResults_CellContentClick);
            this.dataGridResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridResults_ColumnHeaderMouseClick);
            this.dataGridResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridResults_KeyDown);
            this.dataGridResults.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridResults_KeyUp);
            this.dataGridResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridResults_MouseClick);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(121, 28);
            // 
            // checkToolStripMenuItem
            // 
            this.checkToolStripMenuItem.Name = "checkToolStripMenuItem";
            this.checkToolStripMenuItem.Size = new System.Drawing.Size(120, 24);
            this.checkToolStripMenuItem.Text = "DeSelect";
            this.checkToolStripMenuItem.Click += new System.EventHandler(this.checkToolStripMenuItem_Click);
            // 
            // m_myTimer
            // 
            this.m_myTimer.Enabled = true;
            this.m_myTimer.SynchronizingObject = this;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip3";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 52);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.deselectAllToolStripMenuItem.Text = "DeSelect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 8.4F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem1,
            this.deselectAllToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(159, 52);
            // 
            // selectAllToolStripMenuItem1
            // 
            this.selectAllToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.selectAllToolStripMenuItem1.Name = "selectAllToolStripMenuItem1";
            this.selectAllToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.selectAllToolStripMenuItem1.Text = "Select All";
            this.selectAllToolStripMenuItem1.Click += new System.EventHandler(this.selectAllToolStripMenuItem1_Click);
            // 
            // deselectAllToolStripMenuItem1
            // 
            this.deselectAllToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.deselectAllToolStripMenuItem1.Name = "deselectAllToolStripMenuItem1";
            this.deselectAllToolStripMenuItem1.Size = new System.Drawing.Size(158, 24);
            this.deselectAllToolStripMenuItem1.Text = "DeSelect All";
            this.deselectAllToolStripMenuItem1.Click += new System.EventHandler(this.deselectAllToolStripMenuItem1_Click);
            // 
            // lblPhys
            // 
            this.lblPhys.AutoSize = true;
            this.lblPhys.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPhys.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblPhys.Location = new System.Drawing.Point(734, 181);
            this.lblPhys.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblPhys.Name = "lblPhys";
            this.lblPhys.Size = new System.Drawing.Size(98, 24);
            this.lblPhys.TabIndex = 22;
            this.lblPhys.Text = "Physician";
            // 
            // toolBarDistribution
            // 
            this.toolBarDistribution.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBarDistribution.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarDistribute});
            this.toolBarDistribution.ButtonSize = new System.Drawing.Size(32, 32);
            this.toolBarDistribution.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolBarDistribution.DropDownArrows = true;
            this.toolBarDistribution.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolBarDistribution.ImageList = this.ilToolbar;
            this.toolBarDistribution.Location = new System.Drawing.Point(0, 0);
            this.toolBarDistribution.Name = "toolBarDistribution";
            this.toolBarDistribution.ShowToolTips = true;
            this.toolBarDistribution.Size = new System.Drawing.Size(435, 44);
            this.toolBarDistribution.TabIndex = 0;
            this.toolBarDistribution.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarDistribution.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarDistribution_ButtonClick);
            // 
            // toolBarDistribute
            // 
            this.toolBarDistribute.ImageIndex = 0;
            this.toolBarDistribute.Name = "toolBarDistribute";
            this.toolBarDistribute.Text = "Distribute";
            this.toolBarDistribute.ToolTipText = "Masseges will be distribute for selected physicials";
            // 
            // ilToolbar
            // 
            this.ilToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ilToolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ilToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelList
            // 
            this.panelList.BackColor = System.Drawing.SystemColors.Control;
            this.panelList.Controls.Add(this.statusTests);
            this.panelList.Controls.Add(this.toolBarDistribution);
            this.panelList.Controls.Add(this.m_listView);
            this.panelList.Location = new System.Drawing.Point(2, 3);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(435, 270);
            this.panelList.TabIndex = 23;
            // 
            // statusTests
            // 
            this.statusTests.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusTests1});
            this.statusTests.Location = new System.Drawing.Point(0, 248);
            this.statusTests.Name = "statusTests";
            this.statusTests.Size = new System.Drawing.Size(435, 22);
            this.statusTests.TabIndex = 6;
            this.statusTests.Text = "statusStrip1";
            // 
            // toolStripStatusTests1
            // 
            this.toolStripStatusTests1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusTests1.Name = "toolStripStatusTests1";
            this.toolStripStatusTests1.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusTests1.Text = "Tests:";
            // 
            // m_listView
            // 
            this.m_listView.AllColumns.Add(this.colType);
            this.m_listView.AllColumns.Add(this.olvLoc);
            this.m_listView.AllColumns.Add(this.colRefDepart);
            this.m_listView.AllColumns.Add(this.colCategory);
            this.m_listView.AllColumns.Add(this.colPriority);
            this.m_listView.AllColumns.Add(this.colAlert);
            this.m_listView.AllColumns.Add(this.colDate);
            this.m_listView.AllColumns.Add(this.colPatient);
            this.m_listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_listView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.m_listView.CellEditUseWholeCell = false;
            this.m_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.olvLoc,
            this.colRefDepart,
            this.colCategory,
            this.colPriority,
            this.colAlert,
            this.colDate,
            this.colPatient});
            this.m_listView.ContextMenuStrip = this.contextMenuStrip1;
            this.m_listView.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_listView.FullRowSelect = true;
            this.m_listView.GridLines = true;
            this.m_listView.HideSelection = false;
            this.m_listView.Location = new System.Drawing.Point(3, 52);
            this.m_listView.Margin = new System.Windows.Forms.Padding(5);
            this.m_listView.Name = "m_listView";
            this.m_listView.ShowGroups = false;
            this.m_listView.ShowImagesOnSubItems = true;
            this.m_listView.ShowItemToolTips = true;
            this.m_listView.Size = new System.Drawing.Size(431, 194);
            this.m_listView.SmallImageList = this.imageList;
            this.m_listView.TabIndex = 5;
            this.m_listView.UseCompatibleStateImageBehavior = false;
            this.m_listView.View = System.Windows.Forms.View.Details;
            this.m_listView.SelectionChanged += new System.EventHandler(this.m_listView_SelectionChanged);
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 57;
            // 
            // olvLoc
            // 
            this.olvLoc.Text = "Location";
            this.olvLoc.Width = 131;
            // 
            // colPriority
            // 
            this.colPriority.Text = "Priority";
            // 
            // colAlert
            // 
            this.colAlert.Text = "Alert";
            // 
            // colDate
            // 
            this.colDate.AspectName = "";
            this.colDate.Text = "Date";
            this.colDate.Width = 126;
            // 
            // colPatient
            // 
            this.colPatient.AspectName = "";
            this.colPatient.Text = "";
            this.colPatient.Width = 101;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "ECGNEW'~HOLT.BMP");
            this.imageList.Images.SetKeyName(1, "VINCARD.bmp");
            this.imageList.Images.SetKeyName(2, "BP-LM3'AMED.BMP");
            this.imageList.Images.SetKeyName(3, "QUARK.bmp");
            this.imageList.Images.SetKeyName(4, "ABPM HOLT.BMP");
            this.imageList.Images.SetKeyName(5, "ECGACQ.bmp");
            this.imageList.Images.SetKeyName(6, "BP-LM'AMED.BMP");
            this.imageList.Images.SetKeyName(7, "QUICKCARD.BMP");
            this.imageList.Images.SetKeyName(8, "CARDIOLINE.BMP");
            this.imageList.Images.SetKeyName(9, "OVL.bmp");
            this.imageList.Images.SetKeyName(10, "NON-DEVICE'TEST.bmp");
            this.imageList.Images.SetKeyName(11, "SpiroPhone.bmp");
            this.imageList.Images.SetKeyName(12, "Note.Bmp");
            this.imageList.Images.SetKeyName(13, "MICROLIFE.bmp");
            this.imageList.Images.SetKeyName(14, "MICROLIFEVIEW.bmp");
            this.imageList.Images.SetKeyName(15, "SCHILLERCS200.BMP");
            this.imageList.Images.SetKeyName(16, "BRENAG.BMP");
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelPhysicians
            // 
            this.panelPhysicians.BackColor = System.Drawing.SystemColors.Control;
            this.panelPhysicians.Controls.Add(this.statusPhysTests);
            this.panelPhysicians.Controls.Add(this.toolBarPhys);
            this.panelPhysicians.Controls.Add(this.m_listViewPhys);
            this.panelPhysicians.Location = new System.Drawing.Point(577, 3);
            this.panelPhysicians.Name = "panelPhysicians";
            this.panelPhysicians.Size = new System.Drawing.Size(270, 278);
            this.panelPhysicians.TabIndex = 24;
            // 
            // statusPhysTests
            // 
            this.statusPhysTests.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.statusPhysTests.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusTests2});
            this.statusPhysTests.Location = new System.Drawing.Point(0, 256);
            this.statusPhysTests.Name = "statusPhysTests";
            this.statusPhysTests.Size = new System.Drawing.Size(270, 22);
            this.statusPhysTests.TabIndex = 9;
            this.statusPhysTests.Text = "statusStrip2";
            // 
            // toolStripStatusTests2
            // 
            this.toolStripStatusTests2.Name = "toolStripStatusTests2";
            this.toolStripStatusTests2.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusTests2.Text = "Tests:";
            // 
            // toolBarPhys
            // 
            this.toolBarPhys.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBarPhys.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarMove});
            this.toolBarPhys.ButtonSize = new System.Drawing.Size(32, 32);
            this.toolBarPhys.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.toolBarPhys.DropDownArrows = true;
            this.toolBarPhys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.toolBarPhys.ImageList = this.ilToolbar;
            this.toolBarPhys.Location = new System.Drawing.Point(0, 0);
            this.toolBarPhys.Name = "toolBarPhys";
            this.toolBarPhys.ShowToolTips = true;
            this.toolBarPhys.Size = new System.Drawing.Size(270, 44);
            this.toolBarPhys.TabIndex = 8;
            this.toolBarPhys.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.toolBarPhys.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarPhys_ButtonClick);
            this.toolBarPhys.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolBarPhys_MouseDown);
            // 
            // toolBarMove
            // 
            this.toolBarMove.ImageIndex = 0;
            this.toolBarMove.Name = "toolBarMove";
            this.toolBarMove.Text = "";
            this.toolBarMove.ToolTipText = "Move to another physician";
            // 
            // m_listViewPhys
            // 
            this.m_listViewPhys.AllColumns.Add(this.olvType);
            this.m_listViewPhys.AllColumns.Add(this.olvLocation);
            this.m_listViewPhys.AllColumns.Add(this.olvPriority);
            this.m_listViewPhys.AllColumns.Add(this.olvAlert);
            this.m_listViewPhys.AllColumns.Add(this.olvDate);
            this.m_listViewPhys.AllColumns.Add(this.olvPat);
            this.m_listViewPhys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_listViewPhys.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.m_listViewPhys.CellEditUseWholeCell = false;
            this.m_listViewPhys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvType,
            this.olvLocation,
            this.olvPriority,
            this.olvAlert,
            this.olvDate,
            this.olvPat});
            this.m_listViewPhys.ContextMenuStrip = this.contextMenuStrip2;
            this.m_listViewPhys.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_listViewPhys.FullRowSelect = true;
            this.m_listViewPhys.GridLines = true;
            this.m_listViewPhys.HideSelection = false;
            this.m_listViewPhys.Location = new System.Drawing.Point(0, 52);
            this.m_listViewPhys.Margin = new System.Windows.Forms.Padding(5);
            this.m_listViewPhys.Name = "m_listViewPhys";
            this.m_listViewPhys.ShowGroups = false;
            this.m_listViewPhys.ShowImagesOnSubItems = true;
            this.m_listViewPhys.ShowItemToolTips = true;
            this.m_listViewPhys.Size = new System.Drawing.Size(270, 199);
            this.m_listViewPhys.SmallImageList = this.imageList1;
            this.m_listViewPhys.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.m_listViewPhys.TabIndex = 7;
            this.m_listViewPhys.UseCompatibleStateImageBehavior = false;
            this.m_listViewPhys.View = System.Windows.Forms.View.Details;
            this.m_listViewPhys.SelectionChanged += new System.EventHandler(this.m_listViewPhys_SelectionChanged);
            // 
            // olvType
            // 
            this.olvType.AspectName = "";
            this.olvType.Text = "Type";
            this.olvType.Width = 73;
            // 
            // olvLocation
            // 
            this.olvLocation.Text = "FirstName";
            this.olvLocation.Width = 96;
            // 
            // olvPriority
            // 
            this.olvPriority.Text = "Priority";
            // 
            // olvAlert
            // 
            this.olvAlert.Text = "Alert";
            // 
            // olvDate
            // 
            this.olvDate.AspectName = "";
            this.olvDate.Text = "Date";
            this.olvDate.Width = 0;
            // 
            // olvPat
            // 
            this.olvPat.AspectName = "";
            this.olvPat.Text = "";
            this.olvPat.Width = 63;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ECGNEW'~HOLT.BMP");
            this.imageList1.Images.SetKeyName(1, "VINCARD.bmp");
            this.imageList1.Images.SetKeyName(2, "BP-LM3'AMED.BMP");
            this.imageList1.Images.SetKeyName(3, "QUARK.bmp");
            this.imageList1.Images.SetKeyName(4, "ABPM HOLT.BMP");
            this.imageList1.Images.SetKeyName(5, "ECGACQ.bmp");
            this.imageList1.Images.SetKeyName(6, "BP-LM'AMED.BMP");
            this.imageList1.Images.SetKeyName(7, "QUICKCARD.BMP");
            this.imageList1.Images.SetKeyName(8, "CARDIOLINE.BMP");
            this.imageList1.Images.SetKeyName(9, "OVL.bmp");
            this.imageList1.Images.SetKeyName(10, "NON-DEVICE'TEST.bmp");
            this.imageList1.Images.SetKeyName(11, "SpiroPhone.bmp");
            this.imageList1.Images.SetKeyName(12, "Note.Bmp");
            this.imageList1.Images.SetKeyName(13, "MICROLIFE.bmp");
            this.imageList1.Images.SetKeyName(14, "MICROLIFEVIEW.bmp");
            this.imageList1.Images.SetKeyName(15, "SCHILLERCS200.BMP");
            this.imageList1.Images.SetKeyName(16, "BRENAG.BMP");
            // 
            // groupDate
            // 
            this.groupDate.BackColor = System.Drawing.SystemColors.Control;
            this.groupDate.Controls.Add(this.panelDate);
            this.groupDate.Controls.Add(this.rbAll);
            this.groupDate.Controls.Add(this.rbFromTo);
            this.groupDate.Controls.Add(this.rbMonth);
            this.groupDate.Controls.Add(this.rbWeek);
            this.groupDate.Controls.Add(this.rbToday);
            this.groupDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupDate.Location = new System.Drawing.Point(231, 3);
            this.groupDate.Name = "groupDate";
            this.groupDate.Size = new System.Drawing.Size(158, 148);
            this.groupDate.TabIndex = 44;
            this.groupDate.TabStop = false;
            this.groupDate.Text = "Date";
            // 
            // panelDate
            // 
            this.panelDate.Controls.Add(this.lblFrom);
            this.panelDate.Controls.Add(this.lblTo);
            this.panelDate.Controls.Add(this.dateTimeTo);
            this.panelDate.Controls.Add(this.dateTimeFrom);
            this.panelDate.Location = new System.Drawing.Point(18, 90);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new System.Drawing.Size(130, 55);
            this.panelDate.TabIndex = 50;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFrom.Location = new System.Drawing.Point(3, 5);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(39, 16);
            this.lblFrom.TabIndex = 55;
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTo.Location = new System.Drawing.Point(2, 27);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 16);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "To";
            // 
            // dateTimeTo
            // 
            this.dateTimeTo.BackColor = System.Drawing.Color.White;
            this.dateTimeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateTimeTo.Enabled = false;
            this.dateTimeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dateTimeTo.Location = new System.Drawing.Point(45, 26);
            this.dateTimeTo.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateTimeTo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeTo.Name = "dateTimeTo";
            this.dateTimeTo.RealDateTime = new System.DateTime(2015, 10, 21, 10, 10, 40, 241);
            this.dateTimeTo.Size = new System.Drawing.Size(82, 22);
            this.dateTimeTo.TabIndex = 53;
            this.dateTimeTo.Value = new System.DateTime(2019, 4, 25, 9, 54, 26, 772);
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.BackColor = System.Drawing.Color.White;
            this.dateTimeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateTimeFrom.Enabled = false;
            this.dateTimeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dateTimeFrom.Location = new System.Drawing.Point(45, 2);
            this.dateTimeFrom.MaxDate = new System.DateTime(2010, 12, 31, 0, 0, 0, 0);
            this.dateTimeFrom.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.RealDateTime = new System.DateTime(2015, 10, 21, 10, 10, 40, 261);
            this.dateTimeFrom.Size = new System.Drawing.Size(82, 22);
            this.dateTimeFrom.TabIndex = 52;
            this.dateTimeFrom.Value = new System.DateTime(2019, 4, 25, 9, 54, 26, 772);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbAll.Location = new System.Drawing.Point(4, 18);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(41, 20);
            this.rbAll.TabIndex = 6;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbFromTo
            // 
            this.rbFromTo.AutoSize = true;
            this.rbFromTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbFromTo.Location = new System.Drawing.Point(4, 93);
            this.rbFromTo.Name = "rbFromTo";
            this.rbFromTo.Size = new System.Drawing.Size(14, 13);
            this.rbFromTo.TabIndex = 10;
            this.rbFromTo.UseVisualStyleBackColor = true;
            this.rbFromTo.CheckedChanged += new System.EventHandler(this.rbFromTo_CheckedChanged);
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbMonth.Location = new System.Drawing.Point(4, 72);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(90, 20);
            this.rbMonth.TabIndex = 9;
            this.rbMonth.Text = "Month/-s";
            this.rbMonth.UseVisualStyleBackColor = true;
            // 
            // rbWeek
            // 
            this.rbWeek.AutoSize = true;
            this.rbWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbWeek.Location = new System.Drawing.Point(4, 53);
            this.rbWeek.Name = "rbWeek";
            this.rbWeek.Size = new System.Drawing.Size(90, 20);
            this.rbWeek.TabIndex = 8;
            this.rbWeek.Text = "Week/-s";
            this.rbWeek.UseVisualStyleBackColor = true;
            // 
            // rbToday
            // 
            this.rbToday.AutoSize = true;
            this.rbToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbToday.Location = new System.Drawing.Point(4, 35);
            this.rbToday.Name = "rbToday";
            this.rbToday.Size = new System.Drawing.Size(66, 20);
            this.rbToday.TabIndex = 7;
            this.rbToday.Text = "Today";
            this.rbToday.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.btnSearch.Image = global::EMSApplication.Properties.Resources.search4;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 36);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(7, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(177, 55);
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panelTest
            // 
            this.panelTest.BackColor = System.Drawing.SystemColors.Control;
            this.panelTest.Controls.Add(this.lblCategory);
            this.panelTest.Controls.Add(this.checkBoxCategory);
            this.panelTest.Controls.Add(this.lblPriority);
            this.panelTest.Controls.Add(this.checkBoxPriority);
            this.panelTest.Controls.Add(this.checkBoxRefDep);
            this.panelTest.Controls.Add(this.checkBoxComboClinic);
            this.panelTest.Controls.Add(this.lblDep);
            this.panelTest.Controls.Add(this.lblSite);
            this.panelTest.Controls.Add(this.lblType);
            this.panelTest.Controls.Add(this.checkBoxComboType);
            this.panelTest.Location = new System.Drawing.Point(3, 3);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(222, 145);
            this.panelTest.TabIndex = 48;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCategory.Location = new System.Drawing.Point(8, 117);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(63, 16);
            this.lblCategory.TabIndex = 57;
            this.lblCategory.Text = "Categorie";
            // 
            // checkBoxCategory
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCategory.CheckBoxProperties = checkBoxProperties1;
            this.checkBoxCategory.DisplayMemberSingleItem = "";
            this.checkBoxCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBoxCategory.FormattingEnabled = true;
            this.checkBoxCategory.Location = new System.Drawing.Point(112, 117);
            this.checkBoxCategory.Name = "checkBoxCategory";
            this.checkBoxCategory.Size = new System.Drawing.Size(107, 24);
            this.checkBoxCategory.TabIndex = 56;
            this.checkBoxCategory.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxCategory_TextChanged);
            // 
            // lblPriority
            // 
            this.lblPriority.AutoSize = true;
            this.lblPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPriority.Location = new System.Drawing.Point(8, 90);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(49, 16);
            this.lblPriority.TabIndex = 55;
            this.lblPriority.Text = "Priority";
            // 
            // checkBoxPriority
            // 
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxPriority.CheckBoxProperties = checkBoxProperties2;
            this.checkBoxPriority.DisplayMemberSingleItem = "";
            this.checkBoxPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBoxPriority.FormattingEnabled = true;
            this.checkBoxPriority.Location = new System.Drawing.Point(112, 90);
            this.checkBoxPriority.Name = "checkBoxPriority";
            this.checkBoxPriority.Size = new System.Drawing.Size(107, 24);
            this.checkBoxPriority.TabIndex = 51;
            this.checkBoxPriority.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxPriority_TextChanged);
            // 
            // checkBoxRefDep
            // 
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxRefDep.CheckBoxProperties = checkBoxProperties3;
            this.checkBoxRefDep.DisplayMemberSingleItem = "";
            this.checkBoxRefDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBoxRefDep.FormattingEnabled = true;
            this.checkBoxRefDep.Location = new System.Drawing.Point(112, 64);
            this.checkBoxRefDep.Name = "checkBoxRefDep";
            this.checkBoxRefDep.Size = new System.Drawing.Size(107, 24);
            this.checkBoxRefDep.TabIndex = 50;
            this.checkBoxRefDep.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxRefDep_TextChanged);
            // 
            // checkBoxComboClinic
            // 
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxComboClinic.CheckBoxProperties = checkBoxProperties4;
            this.checkBoxComboClinic.DisplayMemberSingleItem = "";
            this.checkBoxComboClinic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBoxComboClinic.FormattingEnabled = true;
            this.checkBoxComboClinic.Location = new System.Drawing.Point(112, 37);
            this.checkBoxComboClinic.Name = "checkBoxComboClinic";
            this.checkBoxComboClinic.Size = new System.Drawing.Size(107, 24);
            this.checkBoxComboClinic.TabIndex = 49;
            this.checkBoxComboClinic.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxComboClinic_TextChanged);
            // 
            // lblDep
            // 
            this.lblDep.AutoSize = true;
            this.lblDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDep.Location = new System.Drawing.Point(8, 64);
            this.lblDep.Name = "lblDep";
            this.lblDep.Size = new System.Drawing.Size(102, 16);
            this.lblDep.TabIndex = 54;
            this.lblDep.Text = "Ref. department";
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSite.Location = new System.Drawing.Point(8, 37);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(31, 16);
            this.lblSite.TabIndex = 53;
            this.lblSite.Text = "Site";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblType.Location = new System.Drawing.Point(8, 10);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(70, 16);
            this.lblType.TabIndex = 52;
            this.lblType.Text = "Test-Type";
            // 
            // checkBoxComboType
            // 
            checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxComboType.CheckBoxProperties = checkBoxProperties5;
            this.checkBoxComboType.DisplayMemberSingleItem = "";
            this.checkBoxComboType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBoxComboType.FormattingEnabled = true;
            this.checkBoxComboType.Location = new System.Drawing.Point(112, 10);
            this.checkBoxComboType.MaximumSize = new System.Drawing.Size(200, 0);
            this.checkBoxComboType.Name = "checkBoxComboType";
            this.checkBoxComboType.Size = new System.Drawing.Size(107, 24);
            this.checkBoxComboType.TabIndex = 48;
            this.checkBoxComboType.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxComboType_TextChanged);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelButton);
            this.panelFilters.Controls.Add(this.panelTest);
            this.panelFilters.Controls.Add(this.groupDate);
            this.panelFilters.Location = new System.Drawing.Point(6, 61);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(712, 153);
            this.panelFilters.TabIndex = 49;
            // 
            // panelButton
            // 
            this.panelButton.BackColor = System.Drawing.SystemColors.Control;
            this.panelButton.Controls.Add(this.btnSearch);
            this.panelButton.Location = new System.Drawing.Point(414, 67);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(110, 36);
            this.panelButton.TabIndex = 49;
            // 
            // panelTests
            // 
            this.panelTests.Controls.Add(this.lblTest);
            this.panelTests.Controls.Add(this.textNewTest);
            this.panelTests.Location = new System.Drawing.Point(220, 3);
            this.panelTests.Name = "panelTests";
            this.panelTests.Size = new System.Drawing.Size(456, 43);
            this.panelTests.TabIndex = 50;
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTest.Location = new System.Drawing.Point(7, 8);
            this.lblTest.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(70, 25);
            this.lblTest.TabIndex = 27;
            this.lblTest.Text = "Tests";
            this.lblTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textNewTest
            // 
            this.textNewTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textNewTest.Location = new System.Drawing.Point(90, 6);
            this.textNewTest.Margin = new System.Windows.Forms.Padding(5);
            this.textNewTest.Name = "textNewTest";
            this.textNewTest.ReadOnly = true;
            this.textNewTest.Size = new System.Drawing.Size(85, 31);
            this.textNewTest.TabIndex = 28;
            this.textNewTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnRemove);
            this.panelButtons.Controls.Add(this.btAdd);
            this.panelButtons.Location = new System.Drawing.Point(450, 59);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(90, 214);
            this.panelButtons.TabIndex = 51;
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSize = true;
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.BaseColor = System.Drawing.SystemColors.Control;
            this.btnRemove.ButtonColor = System.Drawing.SystemColors.Control;
            this.btnRemove.ButtonText = null;
            this.btnRemove.CornerRadius = 30F;
            this.btnRemove.Enabled = false;
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRemove.GlowColor = System.Drawing.Color.Lime;
            this.btnRemove.HighlightColor = System.Drawing.SystemColors.Control;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageSize = new System.Drawing.Size(64, 64);
            this.btnRemove.Location = new System.Drawing.Point(4, 77);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(5);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(81, 71);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btAdd
            // 
            this.btAdd.AutoSize = true;
            this.btAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btAdd.BaseColor = System.Drawing.SystemColors.Control;
            this.btAdd.ButtonColor = System.Drawing.SystemColors.Control;
            this.btAdd.ButtonText = null;
            this.btAdd.CornerRadius = 30F;
            this.btAdd.Enabled = false;
            this.btAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btAdd.GlowColor = System.Drawing.Color.Lime;
            this.btAdd.HighlightColor = System.Drawing.SystemColors.Control;
            this.btAdd.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
            this.btAdd.ImageSize = new System.Drawing.Size(64, 64);
            this.btAdd.Location = new System.Drawing.Point(4, 4);
            this.btAdd.Margin = new System.Windows.Forms.Padding(5);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(81, 67);
            this.btAdd.TabIndex = 8;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // panelLists
            // 
            this.panelLists.BackColor = System.Drawing.SystemColors.Control;
            this.panelLists.Controls.Add(this.panelList);
            this.panelLists.Controls.Add(this.panelButtons);
            this.panelLists.Controls.Add(this.panelPhysicians);
            this.panelLists.Location = new System.Drawing.Point(1, 221);
            this.panelLists.Name = "panelLists";
            this.panelLists.Size = new System.Drawing.Size(1118, 381);
            this.panelLists.TabIndex = 52;
            // 
            // ManageTests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panelLists);
            this.Controls.Add(this.panelTests);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblPhys);
            this.Controls.Add(this.dataGridResults);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageTests";
            this.Text = "Manage Tests";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManageTests_FormClosing);
            this.SizeChanged += new System.EventHandler(this.ManageTests_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResults)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_myTimer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            this.panelList.PerformLayout();
            this.statusTests.ResumeLayout(false);
            this.statusTests.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listView)).EndInit();
            this.panelPhysicians.ResumeLayout(false);
            this.panelPhysicians.PerformLayout();
            this.statusPhysTests.ResumeLayout(false);
            this.statusPhysTests.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_listViewPhys)).EndInit();
            this.groupDate.ResumeLayout(false);
            this.groupDate.PerformLayout();
            this.panelDate.ResumeLayout(false);
            this.panelDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelTests.ResumeLayout(false);
            this.panelTests.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.panelLists.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
