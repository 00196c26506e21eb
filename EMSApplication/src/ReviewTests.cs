using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using System.Data.SqlClient;
using EvdaTix;

using ECGFormats;
using LanriviaExportImportXmlData;
using EMSDB;
using ZedGraph;
using System.Runtime.CompilerServices;

using System.Text;
using ServiceBrokerListener.Domain;
using PresentationControls;
using EMSRES;
using Label = System.Windows.Forms.Label;

namespace EMSApplication
{
    public partial class ReviewTests : Form, Interface
    {
        #region MEMBERS
        private VistaButtonTest.VistaButton m_btn;
        private int m_Count;
        public const int COLUMNCOUNT = 18;
        /**
         * represent the properties of visible columns
         */
        private List<BrightIdeasSoftware.OLVColumn> m_visibleColumns;
        /// <summary>
        /// Holds -1 until the constructor reaches the point where the caller's status is stored.
        /// </summary>
        private int m_Status;
        private Form m_rm;
        private List<Test> m_TestList;

        /// <summary>
        /// Column records read by ReviewTests_Shown. They are emptied once ListObject.initList
        /// accepts them.
        /// </summary>
        public List<Property> m_ListColumnsRecords;
        /// <summary>
        /// Starts empty. At the end of construction, a non-empty value enables the search button
        /// and an empty one shows the search hint.
        /// </summary>
        public string m_sqlString;
        private int m_subItemIndex;
        public int m_MaxWidth;
        /// <summary>
        /// True from construction. While true, the filter checkbox handlers do nothing.
        /// </summary>
        private Boolean m_firstTimeFlag;
        private SqlDependencyEx listener;
        #endregion MEMBERS

        #region CONTROLS
        private IContainer components;
        private GroupBox groupDate;
        private RadioButton rbMonth;
        private RadioButton rbWeek;
        private RadioButton rbToday;
        private Button btnOK;
        private Button btnClose;
        public BrightIdeasSoftware.ObjectListView m_listView;
        private BrightIdeasSoftware.OLVColumn colPatID;
        private BrightIdeasSoftware.OLVColumn colType;
        private BrightIdeasSoftware.OLVColumn colPatFirst;
        private BrightIdeasSoftware.OLVColumn colPatLast;
        private BrightIdeasSoftware.OLVColumn colBirthDate;
        private BrightIdeasSoftware.OLVColumn colTestDate;
        private BrightIdeasSoftware.OLVColumn colLocation;
        private BrightIdeasSoftware.OLVColumn colRefPhys;
        private BrightIdeasSoftware.OLVColumn colRefDepart;
        private BrightIdeasSoftware.OLVColumn colPriority;
        private BrightIdeasSoftware.OLVColumn colSuperPhys;
        private BrightIdeasSoftware.OLVColumn colReportPhys;
        private BrightIdeasSoftware.OLVColumn colTechn;
        private BrightIdeasSoftware.OLVColumn colReported;
        private BrightIdeasSoftware.OLVColumn colPrinted;
        private BrightIdeasSoftware.OLVColumn colExported;
        private BrightIdeasSoftware.OLVColumn colCategory;
        private BrightIdeasSoftware.OLVColumn colUploaded;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        public Panel panelData;
        private Panel panelPreview;
        private ToolStrip toolStrip1;
        private ImageList ilToolbar;
        private ImageList ilToolbar1;
        private StatusStrip statusStrip1;
        private ImageList imageList;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem deselectAllToolStripMenuItem;
        private PictureBox pictureBox1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuRemote;
        private ToolStripMenuItem uploadRecordToolStripMenuItem;
        private ToolStripMenuItem cancelUploadToolStripMenuItem;
        private ToolBar toolBarMain;
        private ToolBar toolBarMeasurements;
        private ToolBarButton toolBarOpen;
        private ToolBarButton toolBarPrint;
        private ToolBarButton toolBarPDF;
        private ToolBarButton toolBarCopy;
        private ToolBarButton toolBarMove;
        private ToolBarButton toolBarDelete;
        private ToolBarButton toolBarReview;
        private ToolBarButton toolBarAssign;
        private ToolBarButton toolBarMeas;
        private BrightIdeasSoftware.OLVColumn colDuration;
        private BrightIdeasSoftware.OLVColumn colAnalysisCenter;
        private BrightIdeasSoftware.OLVColumn colMRN;
        private BrightIdeasSoftware.OLVColumn colGender;
        private BrightIdeasSoftware.OLVColumn colEstimatedDuration;
        private BrightIdeasSoftware.OLVColumn colAnalyzingTech;
        private BrightIdeasSoftware.OLVColumn colOrder;
        private GroupBox groupPatDet;
        private Label lblMRN;
        private TextBox txtMRN;
        private Label lblID;
        private AutoCompleteTextControl txtID;
        private ComboBox comboGroup;
        private Label lblGroup;
        private Label lblLast;
        private Label lblFirst;
        private TextBox txtLast;
        private TextBox txtFirst;
        private Label lblGender;
        private Label lblTestDate;
        private RadioButton rbAll;
        private GroupBox groupTest;
        private Label lblCategory;
        private Label lblPriority;
        private CheckBoxComboBox checkBoxCategory;
        private CheckBoxComboBox checkBoxPriority;
        private Label lblDep;
        private CheckBoxComboBox checkBoxRefDep;
        private Label lblPhys;
        private CheckBoxComboBox checkBoxComboType;
        private CheckBoxComboBox checkBoxComboPhys;
        private CheckBoxComboBox checkBoxComboClinic;
        private Label lblSite;
        private Label lblType;
        private Panel panelVertical;
        private CheckBox checkNotReported;
        private CheckBox checkReported;
        private VistaButtonTest.VistaButton btnSearch;
        private Panel panel2;
        private Panel panelFilters;
        private TextBox textMessage;
        private RadioButton rbFromTo;
        private Panel panelDate;
        private Label lblFrom;
        private Label lblTo;
        private CFDateTimePicker dateTimeTo;
        private CFDateTimePicker dateTimeFrom;
        private Panel panelSex;
        private CheckBox checkUndefined;
        private CheckBox checkFemale;
        private CheckBox checkMale;
        private BrightIdeasSoftware.OLVColumn colVisitNum;
        private ToolBarButton toolBarReport;
        private DrawPanel panelDraw;
        private ZedGraphControl zg1;
        #endregion CONTROLS

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReviewTests(int status, Form frm, VistaButtonTest.VistaButton btn)
        {
            // These defaults are assigned before the try, so the three fields hold known values
            // even if setup throws. The caller's status only replaces -1 once all the init calls
            // above it have succeeded.
            m_Status = -1;
            m_sqlString = "";
            m_subItemIndex = -1;
            try
            {
                InitializeComponent();
                // Set before any handler below is attached, and the constructor never clears it.
                // The filter checkbox handlers therefore ignore the check changes made by
                // initCombo and initControlsFromSqlString during setup, and initSQLString is not
                // called from them.
                m_firstTimeFlag = true;
                Load += new EventHandler(ReviewTests_Load);
                Activated += new EventHandler(ReviewTests_Activated);       
                checkBoxComboType.CheckBoxCheckedChanged += new EventHandler(checkBoxComboType_CheckBoxCheckedChanged);
                checkBoxComboPhys.CheckBoxCheckedChanged += new EventHandler(checkBoxComboPhys_CheckBoxCheckedChanged);
                checkBoxComboClinic.CheckBoxCheckedChanged += new EventHandler(checkBoxComboClinic_CheckBoxCheckedChanged);
                checkBoxRefDep.CheckBoxCheckedChanged += new EventHandler(checkBoxRefDep_CheckBoxCheckedChanged);
                checkBoxCategory.CheckBoxCheckedChanged += new EventHandler(checkBoxCategory_CheckBoxCheckedChanged);
                checkBoxPriority.CheckBoxCheckedChanged += new EventHandler(checkBoxPriority_CheckBoxCheckedChanged);

                txtMRN.TextChanged += new EventHandler(txtMRN_TextChanged);
                txtID.TextChanged += new EventHandler(txtID_TextChanged);
                txtLast.TextChanged += new EventHandler(txtLast_TextChanged);
                txtFirst.TextChanged += new EventHandler(txtFirst_TextChanged);
                checkNotReported.CheckedChanged += new EventHandler(checkNotReported_CheckedChanged);
                checkMale.CheckedChanged += new EventHandler(checkMale_CheckedChanged);
                checkFemale.CheckedChanged += new EventHandler(checkFemale_CheckedChanged);
                checkUndefined.CheckedChanged += new EventHandler(checkUndefined_CheckedChanged);
                toolBarMeasurements.ButtonClick += new ToolBarButtonClickEventHandler(toolBar2_ButtonClick);
                comboGroup.TextChanged += new EventHandler(comboGroup_TextChanged);
                rbFromTo.CheckedChanged += new EventHandler(rbFromTo_CheckedChanged);
                rbMonth.CheckedChanged += new EventHandler(rbMonth_CheckedChanged);
                rbWeek.CheckedChanged += new EventHandler(rbWeek_CheckedChanged);
                rbToday.CheckedChanged += new EventHandler(rbToday_CheckedChanged);
                
                // initTextsFromResource rethrows, so any exception from it ends setup here. The
                // catch below then skips the image lists, the date pickers, the combos and
                // initializeList.
                initTextsFromResource();
                initControlLocation();
                // Toolbar images are loaded at 32x32 from a path built from
                // Application.ProductName plus a constant. A different product name changes which
                // resource is looked up.
                ilToolbar = Program.LoadImageListStream(this.GetType(), Application.ProductName + Constants.TOOLBARPATH, new Size(32, 32), true, new Point(0, 0));
                toolBarMain.ImageList = ilToolbar;
                ilToolbar1 = Program.LoadImageListStream(this.GetType(), Application.ProductName + Constants.TOOLBARMEASUREMENTSPATH, new Size(32, 32), true, new Point(0, 0));
                toolBarMeasurements.ImageList = ilToolbar1;
                TimeSpan ts = TimeSpan.FromDays(360);

                // The pickers use the current culture's short date pattern. The list's date
                // columns take their formats from resources, so the two can display the same date
                // differently.
                dateTimeTo.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateTimeFrom.setDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateTimeTo.MinDate = Common.DEFAULTDATETIME;
                dateTimeFrom.MinDate = Common.DEFAULTDATETIME;
                // Both pickers accept dates from Common.DEFAULTDATETIME up to 360 days after
                // construction. The upper limit is fixed now and does not move while the form
                // stays open.
                dateTimeTo.MaxDate = DateTime.Now.Add(ts);
                dateTimeFrom.MaxDate = DateTime.Now.Add(ts);
                dateTimeTo.IsNull = false;
                dateTimeFrom.IsNull = false;
                // A single captured instant, so From and To start on exactly the same value.
                // Reading DateTime.Now twice could leave them a few ticks apart.
                DateTime now = DateTime.Now;
                dateTimeTo.Value = now;
                dateTimeFrom.Value = now;
                // The combos are filled before initControlsFromSqlString runs. initForm repeats
                // these two calls in the same order.
                initCombo();
                initControlsFromSqlString();
                initButtons(true);
                m_TestList = new List<Test>();
                m_Status = status;
                m_rm = frm;
                m_btn = btn;
                toolStripStatusLabel1.Text = "";
                enableBar(false);
                // Created before initializeList is called, so it is not null once that call runs.
                m_visibleColumns = new List<BrightIdeasSoftware.OLVColumn>();
                initializeList();
                // Assigned after initializeList, so it is 0 at this point whatever that call did
                // with it.
                m_MaxWidth = 0;
                toolBarMeas.Enabled = false;
                // Initial keyboard focus goes to the test type filter.
                ActiveControl = checkBoxComboType;
                // This is read after the init calls. If it is still empty, no filter string
                // exists: the search button is not enabled here, and the click-search hint is
                // shown instead.
                if (!m_sqlString.Equals(""))
                {
                    btnSearch.Enabled = true;
                }
                else
                { 
                    textMessage.Visible = true;
                }
                toolBarReport.Enabled = false;
                // When m_paramDB is 0, the physician, department, priority and category filters
                // and the not-reported check are hidden, and initBroker is never called. Any other
                // value leaves them visible and calls initBroker.
                if (Program.m_paramDB == 0)
                { 
                    lblPhys.Visible = false;
                    lblDep.Visible = false;
                    lblPriority.Visible = false;
                    lblCategory.Visible = false;
                    checkBoxComboPhys.Visible = false;
                    checkBoxRefDep.Visible = false;
                    checkBoxPriority.Visible = false;
                    checkBoxCategory.Visible = false;
                    checkNotReported.Visible = false;
                }
                else
                {
                    initBroker();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Re-runs the combo fill and initControlsFromSqlString on an existing form. Unlike the
        /// constructor, failures go back to the caller instead of being shown. m_firstTimeFlag is
        /// not touched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initForm()
        {
            try 
            {
                initCombo();
                initControlsFromSqlString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The column records are cleared only when ListObject.initList returns true; on false they
        /// are kept. Column widths are set after the list is initialized. The ECG picture is drawn
        /// only when Program.m_ViewEcg is exactly 1. Errors are shown, not rethrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReviewTests_Shown(Object sender, EventArgs e)
        {
            try
            {
                ListObject l = new ListObject(m_listView);
                if (l.initList(m_ListColumnsRecords))
                { 
                    /** 
                     * clears all temporary created records after the list has been initially read
                     */
                    m_ListColumnsRecords.Clear();
                }
                initColumnWidth();
                if (Program.m_ViewEcg == 1)
                {
                    drawPicture();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateData(int row, int col)
        {
        }
        /**
         * resets the control buttons.
         * @param btn is the button that is been reference passed.
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setButton(VistaButtonTest.VistaButton btn)
        {
            try
            {
                m_btn = btn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /**
         * initiates the texts to the current selected language
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initTextsFromResource()
        {
            try
            {
                colType.Text = Program.m_FormResources.GetString(Constants.LISTTESTTYPE);
                colPatID.Text = Program.m_FormResources.GetString(Constants.LISTPATID);
                colPatFirst.Text = Program.m_FormResources.GetString(Constants.LISTPATFIRST);
                colPatLast.Text = Program.m_FormResources.GetString(Constants.LISTPATLAST);
                colBirthDate.Text = Program.m_FormResources.GetString(Constants.LISTBIRTH);
                colTestDate.Text = Program.m_FormResources.GetString(Constants.LISTTESTDATE);
                colLocation.Text = Program.m_FormResources.GetString(Constants.TESTSITE);
                colRefPhys.Text = Program.m_FormResources.GetString(Constants.LISTREFSUP);
                colRefDepart.Text = Program.m_FormResources.GetString(Constants.LISTREFERRING);
                colPriority.Text = Program.m_FormResources.GetString(Constants.LISTPRIORITY);
                colSuperPhys.Text = Program.m_FormResources.GetString(Constants.LISTSUPERVISING);
                colReportPhys.Text = Program.m_FormResources.GetString(Constants.LISTREPPHYS);
                colTechn.Text = Program.m_FormResources.GetString(Constants.LISTTECH);
                colCategory.Text = Program.m_FormResources.GetString(Constants.LISTCATEGORY);
                colReported.Text = Program.m_FormResources.GetString(Constants.LISTREREPORTED);
                colPrinted.Text = Program.m_FormResources.GetString(Constants.LISTREPRINTED);
                colExported.Text = Program.m_FormResources.GetString(Constants.LISTREEXPORTED);
                colDuration.Text = Program.m_FormResources.GetString(Constants.LISTDURATION);
                colEstimatedDuration.Text = Program.m_FormResources.GetString(Constants.TESTESTIMATED);
                colAnalysisCenter.Text = Program.m_FormResources.GetString(Constants.LISTANALYSISCENTER);
                colAnalyzingTech.Text = Program.m_FormResources.GetString(Constants.LISTANALYZTECH);
                colOrder.Text = Program.m_FormResources.GetString(Constants.LISTPATORDER);
                colGender.Text = Program.m_FormResources.GetString(Constants.LISTGENDER);
                colMRN.Text = Program.m_FormResources.GetString(Constants.LISTMRN);
                colVisitNum.Text = Program.m_FormResources.GetString(Constants.LISTVISITNUMBER);
                colUploaded.Text = Program.m_FormResources.GetString(Constants.LISTUPLOAD);

                lblType.Text = Program.m_FormResources.GetString(Constants.LISTTESTTYPE);
                lblSite.Text = Program.m_FormResources.GetString(Constants.TESTSITE);
                lblPhys.Text = Program.m_FormResources.GetString(Constants.LISTREPPHYS);
                lblDep.Text = Program.m_FormResources.GetString(Constants.LISTREFERRING);
                lblPriority.Text = Program.m_FormResources.GetString(Constants.LISTPRIORITY);
                lblCategory.Text = Program.m_FormResources.GetString(Constants.LISTCATEGORY);
                rbMonth.Text = Program.m_FormResources.GetString(Constants.LISTMONTH);
                rbWeek.Text = Program.m_FormResources.GetString(Constants.LISTWEEK);
                rbToday.Text = Program.m_FormResources.GetString(Constants.TESTTODAY);
                rbAll.Text = Program.m_FormResources.GetString(Constants.LISTALL);
                lblTo.Text = Program.m_FormResources.GetString(Constants.LISTTO);
                lblFrom.Text = Program.m_FormResources.GetString(Constants.LISTFROM);

                toolBarOpen.Text = Program.m_FormResources.GetString(Constants.TOOLREVIEWTEST);
                toolBarOpen.ToolTipText = Program.m_FormResources.GetString(Constants.TOOLREVIEWTEST);
                toolBarCopy.Text = Program.m_FormResources.GetString(Constants.COPYTO);
                toolBarCopy.ToolTipText = Program.m_FormResources.GetString(Constants.COPYTO);
                toolBarMove.Text = Program.m_FormResources.GetString(Constants.MOVETO);
                toolBarMove.ToolTipText = Program.m_FormResources.GetString(Constants.MOVETO);
                toolBarDelete.Text = Program.m_FormResources.GetString(Constants.DELETECMD);
                toolBarDelete.ToolTipText = Program.m_FormResources.GetString(Constants.DELETECMD);
                toolBarPrint.Text = Program.m_FormResources.GetString(Constants.PRINT);
                toolBarPrint.ToolTipText = Program.m_FormResources.GetString(Constants.PRINT);
                toolBarPDF.Text = Program.m_FormResources.GetString(Constants.TOOLPDF);
                toolBarPDF.ToolTipText = Program.m_FormResources.GetString(Constants.TOOLPDF);
                toolBarAssign.Text = Program.m_FormResources.GetString(Constants.ASSIGN);
                toolBarAssign.ToolTipText = Program.m_FormResources.GetString(Constants.ASSIGN);
                toolBarReport.Text = Program.m_FormResources.GetString(Constants.REPORT);
                toolBarReport.ToolTipText = Program.m_FormResources.GetString(Constants.REPORT);
                checkReported.Text = Program.m_FormResources.GetString(Constants.LISTREREPORTED);
                checkNotReported.Text = Program.m_FormResources.GetString(Constants.REVIEWTESTNOTREPORTED);
                selectAllToolStripMenuItem.Text = Program.m_FormResources.GetString(Constants.SELECTALL);
                deselectAllToolStripMenuItem.Text = Program.m_FormResources.GetString(Constants.DESELECTALL);
                propertiesToolStripMenuItem.Text = Program.m_FormResources.GetString(Constants.LISTPROPERTIES);
                this.Text = Program.m_FormResources.GetString(Constants.REVIEWTESTTITLE);
                // The birth date and test date columns use separate format keys, so they can be
                // formatted differently.
                colBirthDate.AspectToStringFormat = Program.m_FormResources.GetString(Constants.DATEFORMAT);
                colTestDate.AspectToStringFormat = Program.m_FormResources.GetString(Constants.TESTDATEFORMAT);
                toolBarReview.Text = Program.m_FormResources.GetString(Constants.TOOLREVIEW);
                toolBarReview.ToolTipText = Program.m_FormResources.GetString(Constants.TOOLREVIEW);
                btnSearch.ButtonText = Program.m_FormResources.GetString(Constants.LISTSEARCH);
                toolBarMeas.Text = Program.m_FormResources.GetString(Constants.TOOLTIPMEASURE);
                toolBarMeas.ToolTipText = Program.m_FormResources.GetString(Constants.TOOLTIPMEASURE);
                lblID.Text = Program.m_FormResources.GetString(Constants.LISTPATID);
                lblLast.Text = Program.m_FormResources.GetString(Constants.LISTPATLAST);
                lblFirst.Text = Program.m_FormResources.GetString(Constants.LISTPATFIRST);
                lblGroup.Text = Program.m_FormResources.GetString(Constants.C4R_GROUP);
                lblMRN.Text = Program.m_FormResources.GetString(Constants.LISTMRN);
                lblGender.Text = Program.m_FormResources.GetString(Constants.LISTGENDER);
                checkFemale.Text = Program.m_FormResources.GetString(Constants.FORMALTERFEMALE);
                checkMale.Text = Program.m_FormResources.GetString(Constants.FORMALTERMALE);
                checkUndefined.Text = Program.m_FormResources.GetString(Constants.UNDEFINEDGODPATIENT);
                lblTestDate.Text = Program.m_FormResources.GetString(Constants.LISTTESTDATE);
                textMessage.Text = Program.m_FormResources.GetString(Constants.CLICKSEARCH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Acts only when m_firstTimeFlag is false. ListObject.initText is called on the combo
        /// before initSQLString. Exceptions are shown rather than passed back into the combo
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxComboType_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag == false)
                {
                    ListObject.initText(checkBoxComboType);
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same guard and call order as the test type handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxComboPhys_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag == false)
                {
                    ListObject.initText(checkBoxComboPhys);
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same guard and call order as the test type handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxRefDep_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag == false)
                {
                    ListObject.initText(checkBoxRefDep);
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same guard and call order as the test type handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxCategory_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag == false)
                {
                    ListObject.initText(checkBoxCategory);
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same guard and call order as the test type handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkBoxPriority_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_firstTimeFlag == false)
                {
                    ListObject.initText(checkBoxPriority);
                    initSQLString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
