using EvdaTix;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EMSApplication
{
    public partial class SetupForm : Form
    {
        private FolderBrowserDialog m_ExtendedFolderBrowser;
        /// <summary>
        /// True when the form is opened in settings mode. For a permitted user this drops the View
        /// tab and skips loading the user list.
        /// </summary>
        private bool m_settings;
        private string m_user;
        private string m_password;
        private IContainer components;
        private TabControl tabSetup;
        private TabPage tabView;
        private Button btnOK;
        private Button btnCancel;
        private TabPage tabRemote;
        private RadioButton rbunc;
        private RadioButton rbmail;
        private RadioButton rbftp;
        private RadioButton rbhttp;
        private Label lblProtocol;
        private TextBox txtCenter;
        private Label lblCenter;
        private Label lblSign;
        private TextBox txtURL;
        private Label lburl;
        private Label lblConfirm;
        private Label lblpwd;
        private Label lblUser;
        private TextBox txtConfirm;
        private TextBox txtPwd;
        private TextBox txtUser;
        private GroupBox groupBox2;
        private Label lblMail;
        private Label lblMobile;
        private Label lblFax;
        private Label lblPhone;
        private Label lblAddress;
        private Label lblContact;
        private Label lblOrg;
        private TextBox txtMail;
        private TextBox txtMobile;
        private TextBox txtFax;
        private TextBox txtAddress;
        private TextBox txtPhone;
        private TextBox txtContact;
        private TextBox txtOrg;
        private GroupBox groupBox3;
        private CheckBox chMail;
        private CheckBox chSMS;
        private CheckBox chCall;
        private CheckBox chFax;
        private CheckBox checkMailAddress;
        private Button btnDefault;
        private OpenFileDialog openFileDialog1;
        private TabControl tabControlView;
        private TabPage tabGeneral;
        private TabPage tabDistribution;
        private TabPage tabRecords;
        private TabPage tabPatients;
        private CheckBox checkAutoSave;
        private CheckBox checkToolBar;
        private GroupBox groupFields;
        private Button btnFields;
        private GroupBox groupBoxPatients;
        private Button btnColTests;
        private Button btnColPatients;
        private TabPage tabWorkspace;
        private Panel panelECGView;
        private CheckBox checkPreview;
        private GroupBox groupStrip;
        private RadioButton radioV6;
        private RadioButton radioV5;
        private RadioButton radioV4;
        private RadioButton radioV3;
        private RadioButton radioV2;
        private RadioButton radioV1;
        private RadioButton radioAVF;
        private RadioButton radioAVL;
        private RadioButton radioAVR;
        private RadioButton radioIII;
        private RadioButton radioII;
        private RadioButton radioI;
        private GroupBox groupECGColor;
        private Label lblText;
        private Label lblGrid;
        private Label lblTrace;
        private Label lblBack;
        private Button btnText;
        private Button btnGrid;
        private Button btnTrace;
        private Button btnBack;
        private TabPage tabGDT;
        private Panel panelGDT;
        private Panel panelUser;
        private Label lblU;
        private ComboBox comboUsers;
        private CheckBox chImport;
        private Panel panelCodePage;
        private Panel panelCode;
        private Label lblCodepage;
        private ComboBox cbCodepage;
        private Label lblDefault;
        private Panel panelOutput;
        private Button btnOuput;
        private Panel panelOutputToken;
        private Label lblOutToken;
        private TextBox txtOutToken;
        private Panel panelOutputFolder;
        private Label lblOutput;
        private TextBox txtOutput;
        private Panel panelInput;
        private Panel panelInputToken;
        private Label lblInToken;
        private TextBox txtInToken;
        private Panel panelFolder;
        private Label lblInput;
        private TextBox txtInput;
        private Button btnInput;
        private CheckBox chExport;
        private CheckBox chAuto;
        private NumericUpDown numericUpDownSelect;
        private Panel panelButtons;
        private TabPage tabSettings;
        private GroupBox groupServer;
        private GroupBox groupTrusted;
        private RadioButton radioNo;
        private RadioButton radioYes;
        private Label lblPassword;
        private Label lblUserName;
        private TextBox textPassword;
        private TextBox textUser;
        private Label lblServer;
        private ComboBox comboServer;
        private Button btnPCECG;
        private TextBox txtPCECG;
        private Label lblPCECG;
        private TextBox txtDataBaseName;
        private Label lblDataBaseName;
        private Panel panelAll;
        private Panel panelAlert;
        private Label labelAlert;
        private CheckBox checkAlert;
        private NumericUpDown numericUpDownAlert;
        private Label lblFDAXML;
        private TextBox txtFDAXML;
        private Label lblImportXML;
        private TextBox textImportXML;
        private Label lblXML;
        private TextBox txtExportStudyXML;
        private Label lblNSPIRO;
        private TextBox textNSPIRO;
        private GroupBox groupWorkList;
        private RadioButton rbHL7;
        private RadioButton rbLocal;
        private Label lblExternal;
        private TextBox txtExternal;
        private Label lblOscar;
        private TextBox textOscar;
        private Label lblNBP24;
        private TextBox textNBP;
        private Label lblPDF;
        private TextBox textAcrobatReader;
        private TextBox txtDBFile;
        private CheckBox checkNetHasp;
        private Label lblDBName;
        private ComboBox comboDBName;
        private Label lblDBDir;
        private TextBox textDBDir;
        private Panel panelAction;
        private Button btnFDAXML;
        private Button btnImportXML;
        private Button btnXMLPath;
        private Button btnNSPIRO;
        private Button btnExternal;
        private Button btnOscar;
        private Button btnBrowseNBP;
        private Button btnBrowseAcrobat;
        private Button btnDBBrowse;
        private Button btnBrowse;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SetupForm(bool settings)
        {
            try
            {
                this.InitializeComponent();
                this.initTextsFromResource();
                // m_settings is stored after the resource texts are set and before any layout
                // depends on it.
                this.m_settings = settings;
                this.m_user = "";
                this.m_password = "";
                // Any non-zero m_paramDB shows the NetHasp option, even when the file-based branch
                // below runs.
                if (Program.m_paramDB != 0)
                {
                    this.checkNetHasp.Visible = true;
                }
                this.btnOK.DialogResult = DialogResult.OK;
                // The root is My Computer, so browsing starts at the drive list and cannot go
                // above it.
                this.m_ExtendedFolderBrowser = new FolderBrowserDialog();
                this.m_ExtendedFolderBrowser.Description = Program.m_FormResources.GetString(ProtectedStrings.Get(61972));
                this.m_ExtendedFolderBrowser.RootFolder = Environment.SpecialFolder.MyComputer;
                this.setControlStatus(Program.m_ViewToolBar, ref this.checkToolBar);
                this.setControlStatus(Program.m_ViewEcg, ref this.checkPreview);
                this.setControlStatus(Program.m_AutoSelection, ref this.chAuto);
                this.setControlStatus(Program.m_AutoSaveSettings, ref this.checkAutoSave);
                this.setControlStatus(Program.m_AutoAlert, ref this.checkAlert);
                this.setControlStatus(Program.m_NetHasp, ref this.checkNetHasp);
                // A work list mode of 0 selects HL7, and any other value selects the local list.
                if (Program.m_WorkListMode == 0)
                {
                    this.rbHL7.Checked = true;
                }
                else
                {
                    this.rbLocal.Checked = true;
                }
                // The colour and strip groups are only enabled here when preview is on. Otherwise
                // they keep their designer state.
                if (this.checkPreview.Checked)
                {
                    this.groupECGColor.Enabled = true;
                    this.groupStrip.Enabled = true;
                }
                this.initStripLead();
                // Color.FromArgb(int) reads the stored value as 32-bit ARGB with alpha in the top
                // byte. For example, 0xFF0000FF is opaque blue. A value whose top byte is 0 yields
                // a fully transparent colour.
                this.btnText.BackColor = Color.FromArgb(Program.m_ViewText);
                this.btnBack.BackColor = Color.FromArgb(Program.m_ViewBack);
                this.btnGrid.BackColor = Color.FromArgb(Program.m_ViewGrid);
                this.btnTrace.BackColor = Color.FromArgb(Program.m_ViewTraces);
                this.initSelectioControl(Program.m_SelectionNumber, 50, this.numericUpDownSelect);
                this.initSelectioControl(Program.m_SelectionAlert, 100, this.numericUpDownAlert);
                this.textDBDir.Text = Program.m_DataDir;
                this.textNBP.Text = Program.m_NBP;
                this.textOscar.Text = Program.m_OscarBP;
                this.textAcrobatReader.Text = Program.m_AcrobatReader;
                this.txtExternal.Text = Program.m_importFile;
                this.textNSPIRO.Text = Program.m_NSPIRO;
                this.txtInToken.Text = Program.m_GDTInputToken;
                this.txtOutToken.Text = Program.m_GDTOutputToken;
                this.txtInput.Text = Program.m_GDTInputFolder;
                this.txtOutput.Text = Program.m_GDTOutputFolder;
                this.comboUsers.Text = Program.m_GDTUser;
                this.txtExportStudyXML.Text = Program.m_ExportXMLFile;
                this.textImportXML.Text = Program.m_ImportXMLFile;
                this.txtFDAXML.Text = Program.m_FDAXMLViewer;
                // Import is checked only when the stored flag is exactly 1. Any other value leaves
                // it unchecked.
                this.chImport.Checked = false;
                if (Program.m_GDTImportEnabled == 1)
                {
                    this.chImport.Checked = true;
                }
                // Export follows the same rule: checked only for exactly 1.
                this.chExport.Checked = false;
                if (Program.m_GDTExportEnabled == 1)
                {
                    this.chExport.Checked = true;
                }
                // The Remote tab is always removed, whichever branch runs below.
                this.tabSetup.Controls.Remove(this.tabRemote);
                // Only a value of exactly 1 takes this branch. Every other value, including those
                // that made checkNetHasp visible above, falls to the else branch.
                if (Program.m_paramDB == 1)
                {
                    this.comboDBName.Visible = true;
                    this.initCombo();
                    this.comboDBName.Text = Program.m_DataBaseName;
                    // The same test gates initSettings in tabSettings_Enter. Keep the two in step
                    // or the Settings tab loads data it was not meant to.
                    if (Program.m_type.ToUpper().Equals(ProtectedStrings.Get(42432)) || this.m_settings)
                    {
                        this.btnDefault.Visible = true;
                        this.comboDBName.Enabled = true;
                        this.checkNetHasp.Enabled = true;
                        this.checkAlert.Enabled = true;
                        this.numericUpDownAlert.Enabled = true;
                        this.groupWorkList.Enabled = true;
                        this.rbHL7.Enabled = true;
                        this.rbLocal.Enabled = true;
                        this.btnOscar.Enabled = true;
                        this.btnBrowseNBP.Enabled = true;
                        this.btnBrowseAcrobat.Enabled = true;
                        this.btnExternal.Enabled = true;
                        this.btnNSPIRO.Enabled = true;
                        this.comboUsers.Enabled = true;
                        this.cbCodepage.Enabled = true;
                        this.txtOutToken.Enabled = true;
                        this.txtOutput.Enabled = true;
                        this.btnOuput.Enabled = true;
                        this.chExport.Enabled = true;
                        this.txtInToken.Enabled = true;
                        this.txtInput.Enabled = true;
                        this.btnInput.Enabled = true;
                        this.chImport.Enabled = true;
                        if (!this.m_settings)
                        {
                            Program.m_db.searchUsers("", ProtectedStrings.Get(60870));
                            // Enumerating Program.m_db yields the rows of the search just run, so
                            // the searchUsers call must come first. Users with an empty name are
                            // left out of the list.
                            foreach (ObjectDB user in Program.m_db)
                            {
                                if (!user.Name.Equals(""))
                                {
                                    this.comboUsers.Items.Add(user.Name);
                                }
                            }
                        }
                        else
                        {
                            // In settings mode the View tab is dropped, and the user list above is
                            // never loaded.
                            this.tabSetup.Controls.Remove(this.tabView);
                        }
                    }
                    else
                    {
                        // Without the matching type and outside settings mode, the Settings tab is
                        // removed. tabSettings_Enter then has nothing to do.
                        this.tabSetup.Controls.Remove(this.tabSettings);
                    }
                }
                else
                {
                    this.txtDBFile.Text = Program.m_DataBaseName;
                    this.btnDBBrowse.Visible = true;
                    this.txtDBFile.Visible = true;
                    this.btnBrowse.Visible = false;
                    this.textDBDir.Enabled = false;
                    this.txtExportStudyXML.Enabled = false;
                    this.textImportXML.Enabled = false;
                    this.chAuto.Visible = false;
                    this.numericUpDownSelect.Visible = false;
                    this.checkAutoSave.Visible = false;
                    this.checkAlert.Visible = false;
                    this.numericUpDownAlert.Visible = false;
                    this.labelAlert.Visible = false;
                    this.groupWorkList.Visible = false;
                    this.rbHL7.Visible = false;
                    this.rbLocal.Visible = false;
                    this.btnOscar.Enabled = true;
                    this.btnBrowseNBP.Enabled = true;
                    this.btnBrowseAcrobat.Enabled = true;
                    this.btnExternal.Enabled = true;
                    this.btnNSPIRO.Enabled = true;
                    this.lblU.Visible = false;
                    this.comboUsers.Visible = false;
                    this.txtOutToken.Enabled = true;
                    this.txtOutput.Enabled = true;
                    this.btnOuput.Enabled = true;
                    this.chExport.Enabled = true;
                    this.txtInToken.Enabled = true;
                    this.txtInput.Enabled = true;
                    this.btnInput.Enabled = true;
                    this.chImport.Enabled = true;
                    this.cbCodepage.Enabled = true;
                    this.tabControlView.Controls.Remove(this.tabDistribution);
                    this.tabSetup.Controls.Remove(this.tabSettings);
                }
                // These run after both branches, so they see the final state of chAuto and
                // checkAlert.
                this.setEnabled(this.numericUpDownSelect, this.chAuto);
                this.setEnabled(this.numericUpDownAlert, this.checkAlert);
                // Equal minimum and maximum sizes fix the form at its designer size, so the user
                // cannot resize it.
                this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
                this.MaximumSize = new Size(this.Size.Width, this.Size.Height);
                // This runs after all visibility changes and tab removals above.
                this.initControlLocation();
                this.initCodePages();
                // OK starts disabled. Nothing in the constructor enables it again once the
                // handlers below are attached.
                this.btnOK.Enabled = false;
                // Every change handler is attached only after the controls have been filled from
                // the stored values, so loading them, including the code page list built just
                // above, never raises these events. Any handler moved above this point would fire
                // during construction.
                this.textOscar.TextChanged += new EventHandler(this.textOscar_TextChanged);
                this.textAcrobatReader.TextChanged += new EventHandler(this.textAcrobatReader_TextChanged);
                this.txtExternal.TextChanged += new EventHandler(this.txtExternal_TextChanged);
                this.txtDBFile.TextChanged += new EventHandler(this.txtDBFile_TextChanged);
                this.textNBP.TextChanged += new EventHandler(this.textNBP_TextChanged);
                this.textDBDir.TextChanged += new EventHandler(this.textDBDir_TextChanged);
                this.rbHL7.CheckedChanged += new EventHandler(this.rbHL7_CheckedChanged);
                this.checkNetHasp.CheckedChanged += new EventHandler(this.checkNetHasp_CheckedChanged);
                this.radioI.CheckedChanged += new EventHandler(this.radioI_CheckedChanged);
                this.checkToolBar.CheckedChanged += new EventHandler(this.checkToolBar_CheckedChanged);
                this.checkPreview.CheckedChanged += new EventHandler(this.checkPreview_CheckedChanged);
                this.chAuto.CheckedChanged += new EventHandler(this.chAuto_CheckedChanged);
                this.checkAutoSave.CheckedChanged += new EventHandler(this.checkAutoSave_CheckedChanged);
                this.checkAlert.CheckedChanged += new EventHandler(this.checkAlert_CheckedChanged);
                this.radioI.CheckedChanged += new EventHandler(this.radioI_CheckedChanged);
                this.radioII.CheckedChanged += new EventHandler(this.radioII_CheckedChanged);
                this.radioIII.CheckedChanged += new EventHandler(this.radioIII_CheckedChanged);
                this.radioAVR.CheckedChanged += new EventHandler(this.radioAVR_CheckedChanged);
                this.radioAVL.CheckedChanged += new EventHandler(this.radioAVL_CheckedChanged);
                this.radioAVF.CheckedChanged += new EventHandler(this.radioAVF_CheckedChanged);
                this.radioV1.CheckedChanged += new EventHandler(this.radioV1_CheckedChanged);
                this.radioV2.CheckedChanged += new EventHandler(this.radioV2_CheckedChanged);
                this.radioV3.CheckedChanged += new EventHandler(this.radioV3_CheckedChanged);
                this.radioV4.CheckedChanged += new EventHandler(this.radioV4_CheckedChanged);
                this.radioV5.CheckedChanged += new EventHandler(this.radioV5_CheckedChanged);
                this.radioV6.CheckedChanged += new EventHandler(this.radioV6_CheckedChanged);
                this.numericUpDownSelect.ValueChanged += new EventHandler(this.numericUpDownSelect_ValueChanged);
                this.numericUpDownAlert.ValueChanged += new EventHandler(this.numericUpDownAlert_ValueChanged);
                this.chImport.CheckedChanged += new EventHandler(this.chImport_CheckedChanged);
                this.chExport.CheckedChanged += new EventHandler(this.chExport_CheckedChanged);
                this.txtInToken.TextChanged += new EventHandler(this.txtInToken_TextChanged);
                this.txtOutToken.TextChanged += new EventHandler(this.txtOutToken_TextChanged);
                this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged);
                this.txtOutput.TextChanged += new EventHandler(this.txtOutput_TextChanged);
                this.comboUsers.TextChanged += new EventHandler(this.comboUsers_TextChanged);
                this.txtExportStudyXML.TextChanged += new EventHandler(this.txtExportStudyXML_TextChanged);
                this.textImportXML.TextChanged += new EventHandler(this.textImportXML_TextChanged);
                this.cbCodepage.TextChanged += new EventHandler(this.cbCodepage_TextChanged);
                this.tabSettings.Enter += new EventHandler(this.tabSettings_Enter);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabSettings_Enter(object sender, EventArgs e)
        {
            // The Settings tab is only kept when m_paramDB is 1, so other values return at once.
            if (Program.m_paramDB != 1)
                return;
            if (Program.m_type.ToUpper().Equals(ProtectedStrings.Get(42432)) || this.m_settings)
            {
                this.initSettings();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initTextsFromResource()
        {
            try
            {
                this.lblText.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95478));
                this.lblGrid.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95502));
                this.lblTrace.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95526));
                this.lblBack.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95550));
                this.groupECGColor.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95574));
                this.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(67728));
                this.lblDBDir.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(43244));
                this.lblDBName.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95598));
                this.tabWorkspace.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95624));
                this.tabView.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95640));
                this.chAuto.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95656));
                this.checkAutoSave.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95672));
                this.checkToolBar.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95688));
                this.checkPreview.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95704));
                this.checkAlert.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95730));
                this.checkNetHasp.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95756));
                this.lblExternal.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95782));
                this.btnCancel.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(42582));
                this.lblNBP24.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95808));
                this.lblOscar.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95834));
                this.lblNSPIRO.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(58760));
                this.groupStrip.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95860));
                this.btnDefault.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95886));
                this.chImport.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95912));
                this.lblInToken.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95938));
                this.lblInput.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95964));
                this.chExport.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95990));
                this.lblOutToken.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96016));
                this.lblOutput.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96042));
                this.lblU.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96068));
                this.lblXML.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96094));
                this.lblImportXML.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96120));
                this.lblFDAXML.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96146));
                this.lblCodepage.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96172));
                this.lblDefault.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96198));
                this.tabRecords.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(67542));
                this.tabDistribution.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(67498));
                this.tabPatients.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(58532));
                this.tabGeneral.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(62754));
                this.groupFields.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96224));
                this.groupBoxPatients.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96250));
                // The Records caption key is shared with tabRecords, and the same suffix string is
                // appended to all three column buttons.
                this.btnFields.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(67542)) + ProtectedStrings.Get(96276);
                // Uses the same key as tabPatients.
                this.btnColPatients.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(58532)) + ProtectedStrings.Get(96276);
                this.btnColTests.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(58564)) + ProtectedStrings.Get(96276);
                this.btnOK.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(27304));
                this.btnCancel.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(42582));
                this.rbLocal.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96286));
                this.groupWorkList.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96312));
                this.labelAlert.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96338));
                this.lblPDF.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96364));
                this.lblUserName.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(42486));
                this.lblPassword.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(42534));
                this.lblServer.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(42518));
                this.radioYes.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(45602));
                this.radioNo.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(45628));
                this.lblPCECG.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96390));
                // Uses the same key as lblDBName, so both name labels always show the same text.
                this.lblDataBaseName.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(95598));
                this.tabSettings.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96416));
                this.groupTrusted.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96442));
                this.groupServer.Text = Program.m_FormResources.GetString(ProtectedStrings.Get(96468));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
