using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using VistaButtonTest;

using HaspCommon;

using EvdaTix;
using EMSDB;

using BrightIdeasSoftware;
using PopupControl;

namespace EMSApplication
{
public partial class PatientView : Form, Interface
    {
        private List<EvdaTix.Patient> m_PatList;
        private List<EvdaTix.Test> m_TestList;

        private VistaButton m_btn;
        private PatientDet m_patDialog;

        private Popup m_complex;
        private ComplexPopup m_complexPopup;
        private List<BrightIdeasSoftware.OLVColumn> m_visibleColumns;

        public List<EvdaTix.Property> m_ListColumnsPatients;
        public List<EvdaTix.Property> m_ListColumnsRecords;

        public int m_MaxWidthRecords;
        public int m_MaxWidthPatients;

        public const int OFFSET_PAT = 15;
        public const int OFFSET_TEST = 23;

        private string m_sqlString;
        bool m_firstTimeFlag;

        private ServiceBrokerListener.Domain.SqlDependencyEx listener;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        public ObjectListView m_listViewTest;
        public ObjectListView m_listViewPatient;
        public Panel panel1;
        private ToolBar toolPat;
        private OLVColumn olvID;
        private OLVColumn olvLast;
        private OLVColumn olvFirst;
        private OLVColumn olvBirth;
        private OLVColumn olvSex;
        private OLVColumn olvWeight;
        private OLVColumn olvHeight;
        private OLVColumn olvGroup;
        private OLVColumn olvPhone1;
        private OLVColumn olvPhone2;
        private OLVColumn olvFax;
        private OLVColumn olvEmail;
        private OLVColumn olvAddress;
        private OLVColumn olvMedications;
        private OLVColumn olvOther;
        private OLVColumn colType;
        private OLVColumn colTestDate;
        private OLVColumn colTechn;
        private OLVColumn colRefPhys;
        private OLVColumn colRefDep;
        private OLVColumn colLocation;
        private OLVColumn colPriority;
        private OLVColumn colSuperPhys;
        private OLVColumn colRepPhys;
        private OLVColumn colReported;
        private OLVColumn colRepDate;
        private OLVColumn colPrinted;
        private OLVColumn colExported;
        private OLVColumn colRepNumber;
        private OLVColumn colCategory;
        private OLVColumn colUploaded;
        private ImageList imageList;
        private ImageList ilToolbar;
        private ToolBarButton toolBarOpen;
        private ToolBarButton toolBarNew;
        private ToolBarButton toolBarDelete;
        public Panel panel2;
        private ToolBar toolTest;
        private ToolBarButton toolFileOpen;
        private ToolBarButton toolCompare;
        private ToolBarButton toolBarMove;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolBarButton toolBarNewTest;
        private ContextMenuStrip contextMenuTest;
        private ToolStripMenuItem toolStripMenuRest;
        private ToolStripMenuItem toolStripMenuStress;
        private ToolBarButton toolPDF;
        private StatusStrip statusStrip1;
        private GroupBox groupPatDet;
        private PictureBox pictureBox1;
        private GroupBox groupBirth;
        private CheckBox checkBirth;
        private GroupBox groupGender;
        private CheckBox checkFemale;
        private CheckBox checkMale;
        private ToolBarButton toolBarReview;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem holterToolStripMenuItem;
        private ToolStripMenuItem nBPNGToolStripMenuItem;
        private ToolBarButton toolBarHistory;
        private ToolStripMenuItem lPToolStripMenuItem;
        private ToolStripMenuItem hRVToolStripMenuItem;
        private ToolStripMenuItem monitoringToolStripMenuItem;
        private CheckBox checkUndefined;
        private ToolBarButton toolBarUpload;
        private ContextMenuStrip contextMenuRemote;
        private ToolStripMenuItem uploadRecordToolStripMenuItem;
        private ToolStripMenuItem cancelUploadToolStripMenuItem;
        private ToolStripMenuItem spirometryToolStripMenuItem;
        private OLVColumn olvIndications;
        private OLVColumn olvMRN;
        private OLVColumn colDuration;
        private OLVColumn colEstimatedDuration;
        private OLVColumn colAnalysisCenter;
        private OLVColumn colAnalyzingTech;
        private OLVColumn colOrder;
        private PrintPreviewDialog printPreviewDialog1;
        private Panel panelDetails;
        private Label lblMRN;
        private TextBox txtMRN;
        private Label lblID;
        private ComboBox comboGroup;
        private Label lblGroup;
        private Label lblLast;
        private Label lblFirst;
        private TextBox txtLast;
        private TextBox txtFirst;
        private Panel panel3;
        private Panel panelButton;
        private TextBox textMess;
        private VistaButton btSearch;
        private Panel panelDate;
        private CFDateTimePicker dateTimeTo;
        private CFDateTimePicker dateTimeFrom;
        private Label lblFrom;
        private Label lblTo;
        private OLVColumn colVisitNum;
        private ToolStripMenuItem nBPOneToolStripMenuItem;
        private ToolStripMenuItem oscar2ToolStripMenuItem;
        private AutoCompleteTextControl txtID;

        public PatientView(VistaButton btn, EvdaTix.Patient pat)
        {
            m_sqlString = "";
            // Stays true until the last step of the try block, so if any earlier step throws it is
            // never cleared.
            m_firstTimeFlag = true;

            CheckHasp haspOption = null;
            
            // Any failure here is shown in a message box and swallowed, so the form can still open
            // with only the steps before the failure done.
            try
            {
                InitializeComponent();

                txtID.TextChanged += new EventHandler(txtID_TextChanged);
                txtID.PreviewKeyDown += new PreviewKeyDownEventHandler(txtID_PreviewKeyDown);
                txtMRN.TextChanged += new EventHandler(txtMRN_TextChanged);
                txtLast.TextChanged += new EventHandler(txtLast_TextChanged);
                txtFirst.TextChanged += new EventHandler(txtFirst_TextChanged);
                comboGroup.TextChanged += new EventHandler(comboGroup_TextChanged);
                checkFemale.CheckedChanged += new EventHandler(checkFemale_CheckedChanged);
                checkMale.CheckedChanged += new EventHandler(checkMale_CheckedChanged);
                checkUndefined.CheckedChanged += new EventHandler(checkUndefined_CheckedChanged);
                checkBirth.CheckedChanged += new EventHandler(checkBirth_CheckedChanged);
                btSearch.Click += new EventHandler(btOK_Click);

                // load the images for toolbars
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + "." + AppResource.GetString("toolbarBig.ImageStream"),
                                                     new Size(32, 32), true, new Point(0, 0));
                toolPat.ImageList = ilToolbar;
                // A second load is made for the second toolbar; after this the field refers only
                // to the list given to toolTest.
                ilToolbar = Program.LoadImageListStream(this.GetType(), System.Windows.Forms.Application.ProductName + "." + AppResource.GetString("toolbarBig.ImageStream"),
                                                    new Size(32, 32), true, new Point(0, 0));
                toolTest.ImageList = ilToolbar;

                m_complex = new Popup(m_complexPopup = new ComplexPopup());
                m_complex.Resizable = true;

                m_PatList = new List<Patient>();
                m_TestList = new List<Test>();                

                initCombo();

                toolStripStatusLabel1.Text = "";
                toolStripStatusLabel2.Text = "";

                initTextsFromResource();
                initControlLocation();

                // the time period is selected by default
                dateTimeTo.setDateFormat(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                dateTimeFrom.setDateFormat(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                // Min and max dates are set before Value so the values assigned below fall inside
                // the allowed range; MaxDate is 360 days ahead of now.
                dateTimeTo.MinDate = Common.DEFAULTDATETIME;
                dateTimeFrom.MinDate = Common.DEFAULTDATETIME;
                TimeSpan span = TimeSpan.FromDays(360);
                dateTimeTo.MaxDate = DateTime.Now.Add(span);
                dateTimeFrom.MaxDate = DateTime.Now.Add(span);
                // The pickers are made non-null before their values are assigned.
                dateTimeTo.IsNull = false;
                dateTimeFrom.IsNull = false;
                dateTimeTo.Value = DateTime.Now;
                DateTime dtf = DateTime.Now;
                TimeSpan ts = TimeSpan.FromMinutes(10);
                dtf = dtf.Subtract(ts);
                // The default search window is the last ten minutes, e.g. opened at 12:00 it spans
                // 11:50 to 12:00.
                dateTimeFrom.Value = dtf;
                // save the parameters
                this.m_btn = btn;

                enablePatBar(false);
                // Runs after enablePatBar(false), so for users other than NORMALUSER this enable
                // is the state left in place.
                if(!Program.m_type.Equals(AppConfig.NORMALUSER))
                    toolBarNew.Enabled = true;
                enableTestBar(false);

                m_MaxWidthRecords = 0;
                m_MaxWidthPatients = 0;
                
                haspOption = new MemoHasp();
                new NetHasp();
                // Each call sets the item's Enabled state from the key option given.
                toolOptionPermit(toolStripMenuRest, 3, haspOption);
                toolOptionPermit(toolStripMenuStress, 1, haspOption);
                toolOptionPermit(lPToolStripMenuItem, 8, haspOption);
                toolOptionPermit(monitoringToolStripMenuItem, 4, haspOption);
                toolOptionPermit(hRVToolStripMenuItem, 6, haspOption);
                // Holter is tried with option 22, then 12, then 11, stopping at the first one
                // permitted. Each call overwrites Enabled, so the last call made decides the final
                // state.
                if(!toolOptionPermit(holterToolStripMenuItem, 22, haspOption) &&
                    !toolOptionPermit(holterToolStripMenuItem, 12, haspOption))
                   toolOptionPermit(holterToolStripMenuItem, 11, haspOption);
                // A blank or whitespace-only device setting disables this menu item.
                if(Program.m_NBP.Trim().Equals(""))
                    nBPNGToolStripMenuItem.Enabled = false;//switch it off because there is no right NBP device

                //list of visible columns in ascending order of DisplayIndex
                m_visibleColumns = new List<BrightIdeasSoftware.OLVColumn>();
                // Without a patient the fields, lists and listener are not set up here.
                if (pat != null)
                {
                    initPatientData(pat);
                    initializLists();
                    // In database mode 1 the upload button is hidden and the change listener is
                    // started; both happen only when a patient was passed.
                    if(Program.m_paramDB == 1)
                    {
                        toolBarUpload.Visible = false;
                        initBroker();
                    }
                }

                BrightIdeasSoftware.ObjectListView.setResources(Program.m_FormResources);
                
                this.ActiveControl = txtID;
                // Reached only if every step above succeeded.
                this.m_firstTimeFlag = false;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Applies the permission to the item's Enabled state and also returns it, so callers can
        /// chain fallbacks.
        /// </summary>
        private bool toolOptionPermit(ToolStripMenuItem item, int option, CheckHasp ch)
        {
           bool result = false;
           // Only mode 0 consults the key; any other mode enables the item without a check.
           if(Program.m_paramDB == 0)
           {
              // Only a return value of exactly 1 counts as permitted.
              if(ch.permitHaspOption(option) == 1)
                 result = true;
           }
           else result = true;

           item.Enabled = result;
           return result;
        }

        // on reset
        public void initForm()
        {
            try
            {
                initCombo();
                showTests(0);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void updateData(int row, int col)
        {
        }

        public void setButton(VistaButton btn)
        {
            try
            {
                this.m_btn = btn;
            }
            catch
            {
            }
        }

        private void initPatientData(Patient pat)
        {
            try
            {
                txtID.Text = pat.IDNumber;
                txtFirst.Text = pat.FirstName;
                txtLast.Text = pat.LastName;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

       
        //olv
        private void unVisibleColumns()
        {
            try
            {
                // The same list serves both views; when this method returns it holds the patient
                // view's visible columns.
                this.m_visibleColumns.Clear();
                int index = 0;

                //fill the list of visible columns (from apperance menu)
                foreach (OLVColumn col in this.m_listViewTest.AllColumns)
                {
                    //find the Uploaded before calling m_listViewTest.ChangeToFilteredColumns
                    if (((ColumnHeader)col).DisplayIndex == ((ColumnHeader)colUploaded).DisplayIndex)//Uploaded, the last column
                    {
                        // The Uploaded column is matched by display index, which must be read
                        // before ChangeToFilteredColumns rebuilds the displayed columns. It is
                        // hidden whatever the appearance settings say.
                        col.IsVisible = false;
                    }
                    else if (col.IsVisible)
                        this.m_visibleColumns.Add(col);
                }
                //make visible columns listview columns
                m_listViewTest.ChangeToFilteredColumns(View.Details);
                //the visible list has to be sorted, nubber of element < than number of columns
                foreach (ColumnHeader col in m_listViewTest.Columns)
                {
                    // Visible columns are renumbered by their position in AllColumns order, e.g.
                    // the third visible column gets display index 2; a column not in the list
                    // keeps its index.
                    index = this.m_visibleColumns.IndexOf((OLVColumn)col);
                    if (index != -1)
                    {
                        //set new display index
                       col.DisplayIndex = index;                        
                    }
                }

                //clean visible list and update it again
                this.m_visibleColumns.Clear();
                foreach (OLVColumn col in this.m_listViewPatient.AllColumns)
                {
                    if (col.IsVisible)
                        this.m_visibleColumns.Add(col);
                }

                // Same renumbering for the patient view, but here no column is forced hidden.
                m_listViewPatient.ChangeToFilteredColumns(View.Details);
                //the visible list has to be sorted, nubber of element < than number of columns
                foreach (ColumnHeader col in m_listViewPatient.Columns)
                {
                    index = this.m_visibleColumns.IndexOf((OLVColumn)col);
                    if (index != -1)
                    {
                        //set new display index
                       col.DisplayIndex = index;                        
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

       
        // select the first patient
        private void selectFirstObject()
        {
            try
            {
                List<EvdaTix.Patient> pats = new List<Patient>();
                // select the first patient regardless of filtering

                Patient candidate = null;
                // The count comes from the full patient list, while the row comes from the view,
                // which holds the displayed order.
                if (m_PatList.Count > 0)
                {
                    candidate = (Patient)m_listViewPatient.GetItem(0).RowObject;
                    if (candidate != null)
                    {
                        pats.Add(candidate);
                        ListObject.selectObjectsPat(pats, m_listViewPatient, m_PatList);
                        // Scrolls only if the selection actually took hold.
                        if(m_listViewPatient.SelectedIndex != -1)
                            m_listViewPatient.EnsureVisible(m_listViewPatient.SelectedIndex);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
