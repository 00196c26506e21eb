using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NLog;
using WelteVio.DeviceCommunication.NBP;

namespace EMSApplication
{
    partial class PatientDet:Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDet));
            this.tabPatient = new System.Windows.Forms.TabControl();
            this.tabPersonal = new System.Windows.Forms.TabPage();
            this.txt_ID = new EMSApplication.AutoCompleteTextControl(false);
            this.panelBP = new System.Windows.Forms.Panel();
            this.panelSlesh = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSyst = new System.Windows.Forms.Panel();
            this.lblSyst = new System.Windows.Forms.Label();
            this.comboNSys = new System.Windows.Forms.ComboBox();
            this.comboSys = new System.Windows.Forms.ComboBox();
            this.panelDia = new System.Windows.Forms.Panel();
            this.labelDiast = new System.Windows.Forms.Label();
            this.comboNDiastolic = new System.Windows.Forms.ComboBox();
            this.comboDiastolic = new System.Windows.Forms.ComboBox();
            this.lblMaxlBPNight = new System.Windows.Forms.Label();
            this.lblMaxBPDay = new System.Windows.Forms.Label();
            this.panelDet = new System.Windows.Forms.Panel();
            this.lblAge = new System.Windows.Forms.Label();
            this.dateBirth = new CFDateTimePicker();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.panelDet2 = new System.Windows.Forms.Panel();
            this.txtHeight = new EMSApplication.NumericTextBox();
            this.txtWeight = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.panelSex = new System.Windows.Forms.Panel();
            this.rbUndefined = new System.Windows.Forms.RadioButton();
            this.rbM = new System.Windows.Forms.RadioButton();
            this.rbF = new System.Windows.Forms.RadioButton();
            this.txtMRN = new System.Windows.Forms.TextBox();
            this.lblMRN = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.comboGroup = new System.Windows.Forms.ComboBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblBirth = new System.Windows.Forms.Label();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPhys = new System.Windows.Forms.Label();
            this.txtPhys = new System.Windows.Forms.TextBox();
            this.panelOrder = new System.Windows.Forms.Panel();
            this.btnWorkListSearch = new System.Windows.Forms.Button();
            this.textOrder = new System.Windows.Forms.TextBox();
            this.tabAddress = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.txtIndications = new System.Windows.Forms.TextBox();
            this.lblIndications = new System.Windows.Forms.Label();
            this.textOther = new System.Windows.Forms.TextBox();
            this.txtMed = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblMed = new System.Windows.Forms.Label();
            this.lblDiast = new System.Windows.Forms.Label();
            this.panelReview = new System.Windows.Forms.Panel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnReview = new System.Windows.Forms.Button();
            this.btnCancelReview = new System.Windows.Forms.Button();
            this.panelTestTypeReview = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.txtTypeReview = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.Label();
            this.pictureBoxTypeReview = new System.Windows.Forms.PictureBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtMessageReview = new System.Windows.Forms.TextBox();
            this.panelNewTest = new System.Windows.Forms.Panel();
            this.panelBottons = new System.Windows.Forms.Panel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btnSendToDevice = new System.Windows.Forms.Button();
            this.panelTests = new System.Windows.Forms.Panel();
            this.btnProceed = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelBtns = new System.Windows.Forms.Panel();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnPrepare = new System.Windows.Forms.Button();
            this.panelTestType = new System.Windows.Forms.Panel();
            this.pictureBoxTypeNew = new System.Windows.Forms.PictureBox();
            this.textTypeNew = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.contextMenuTest = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nBPNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spirometryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nBPOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oscar2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelAction = new System.Windows.Forms.Panel();
            this.btnExternal = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.progressBPDevice = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panelABPM = new System.Windows.Forms.Panel();
            this.panelAllSpecial = new System.Windows.Forms.Panel();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.panelSpesialPeriod = new System.Windows.Forms.Panel();
            this.panelSerial = new System.Windows.Forms.Panel();
            this.panelButs = new System.Windows.Forms.Panel();
            this.panelEnd = new System.Windows.Forms.Panel();
            this.panelInterv = new System.Windows.Forms.Panel();
            this.panelStart = new System.Windows.Forms.Panel();
            this.panelOptionsAll = new System.Windows.Forms.Panel();
            this.panelOptions1 = new System.Windows.Forms.Panel();
            this.chRetry = new System.Windows.Forms.CheckBox();
            this.chEvent = new System.Windows.Forms.CheckBox();
            this.checkDayNight = new System.Windows.Forms.CheckBox();
            this.panelDeviceOptions = new System.Windows.Forms.Panel();
            this.cbIntervals = new System.Windows.Forms.ComboBox();
            this.chStart5Minutes = new System.Windows.Forms.CheckBox();
            this.lblIntervals = new System.Windows.Forms.Label();
            this.cbMaxBP = new System.Windows.Forms.ComboBox();
            this.lbMaxPressure = new System.Windows.Forms.Label();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkTime = new System.Windows.Forms.CheckBox();
            this.checkAlerts = new System.Windows.Forms.CheckBox();
            this.checkManual = new System.Windows.Forms.CheckBox();
            this.checkDisplay = new System.Windows.Forms.CheckBox();
            this.btnPeriod = new System.Windows.Forms.Button();
            this.panelDeviceBP = new System.Windows.Forms.Panel();
            this.lblAsleep = new System.Windows.Forms.Label();
            this.lblAwake = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.panelBPMeas = new System.Windows.Forms.Panel();
            this.panelHour = new System.Windows.Forms.Panel();
            this.lblHour = new System.Windows.Forms.Label();
            this.cbAsleep = new System.Windows.Forms.ComboBox();
            this.cbAwake = new System.Windows.Forms.ComboBox();
            this.panelInterval = new System.Windows.Forms.Panel();
            this.lblBPInterval = new System.Windows.Forms.Label();
            this.cbAsleepInterval = new System.Windows.Forms.ComboBox();
            this.cbAwakeInterval = new System.Windows.Forms.ComboBox();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPatient.SuspendLayout();
            this.tabPersonal.SuspendLayout();
            this.panelBP.SuspendLayout();
            this.panelSlesh.SuspendLayout();
            this.panelSyst.SuspendLayout();
            this.panelDia.SuspendLayout();
            this.panelDet.SuspendLayout();
            this.panelDet2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).BeginInit();
            this.panelSex.SuspendLayout();
            this.panelOrder.SuspendLayout();
            this.tabAddress.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.panelReview.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelTestTypeReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeReview)).BeginInit();
            this.panelNewTest.SuspendLayout();
            this.panelBottons.SuspendLayout();
            this.panelTests.SuspendLayout();
            this.panelBtns.SuspendLayout();
            this.panelTestType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeNew)).BeginInit();
            this.contextMenuTest.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.panelABPM.SuspendLayout();
            this.panelAllSpecial.SuspendLayout();
            this.panelSpesialPeriod.SuspendLayout();
            this.panelOptionsAll.SuspendLayout();
            this.panelOptions1.SuspendLayout();
            this.panelDeviceOptions.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.panelDeviceBP.SuspendLayout();
            this.panelBPMeas.SuspendLayout();
            this.panelHour.SuspendLayout();
            this.panelInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPatient
            // 
            tabPatient.Controls.Add((System.Windows.Forms.Control) this.tabPersonal);
            tabPatient.Controls.Add((System.Windows.Forms.Control) this.tabAddress);
            tabPatient.Controls.Add((System.Windows.Forms.Control) this.tabOther);
            tabPatient.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            tabPatient.Location = new System.Drawing.Point(13, 15);
            tabPatient.Margin = new System.Windows.Forms.Padding(4);
            tabPatient.Name = "tabPatient";
            tabPatient.SelectedIndex = 0;
            tabPatient.Size = new System.Drawing.Size(421, 533);
            tabPatient.TabIndex = 0;
            // 
            // tabPersonal
            // 
            tabPersonal.BackColor = System.Drawing.SystemColors.Control;
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.txt_ID);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.panelBP);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblMaxlBPNight);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblMaxBPDay);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.panelDet);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.panelDet2);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.panelSex);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.txtMRN);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblMRN);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblOrder);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblGroup);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.comboGroup);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblWeight);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblSex);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblBirth);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.txtFirst);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblFirst);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.txtLast);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblLast);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblID);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.lblPhys);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.txtPhys);
            tabPersonal.Controls.Add((System.Windows.Forms.Control) this.panelOrder);
            tabPersonal.Location = new System.Drawing.Point(4, 25);
            tabPersonal.Margin = new System.Windows.Forms.Padding(4);
            tabPersonal.Name = "tabPersonal";
            tabPersonal.Padding = new System.Windows.Forms.Padding(4);
            tabPersonal.Size = new System.Drawing.Size(413, 504);
            tabPersonal.TabIndex = 0;
            tabPersonal.Text = "Personal";
            tabPersonal.Enter += new System.EventHandler(this.tabPersonal_Enter);
            // 
            // txt_ID
            // 
            this.txt_ID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txt_ID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_ID.Location = new System.Drawing.Point(128, 18);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.ReadOnly = true;
            this.txt_ID.Size = new System.Drawing.Size(277, 23);
            this.txt_ID.TabIndex = 0;
            this.txt_ID.TextChanged += new System.EventHandler(txtID_TextChanged);
            this.txt_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_ID_KeyPress);
            this.txt_ID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_ID_MouseDown);
            // 
            // panelBP
            // 
            this.panelBP.Controls.Add((System.Windows.Forms.Control) this.panelSlesh);
            this.panelBP.Controls.Add((System.Windows.Forms.Control) this.panelSyst);
            this.panelBP.Controls.Add((System.Windows.Forms.Control) this.panelDia);
            this.panelBP.Location = new System.Drawing.Point(129, 358);
            this.panelBP.Name = "panelBP";
            this.panelBP.Size = new System.Drawing.Size(201, 92);
            this.panelBP.TabIndex = 28;
            this.panelBP.Tag = "NoReadOnly";
            this.panelBP.Visible = false;
            // 
            // panelSlesh
            // 
            this.panelSlesh.Controls.Add((System.Windows.Forms.Control) this.label4);
            this.panelSlesh.Controls.Add((System.Windows.Forms.Control) this.label3);
            this.panelSlesh.Location = new System.Drawing.Point(79, 29);
            this.panelSlesh.Name = "panelSlesh";
            this.panelSlesh.Size = new System.Drawing.Size(21, 60);
            this.panelSlesh.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "/";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "/";
            // 
            // panelSyst
            // 
            this.panelSyst.Controls.Add((System.Windows.Forms.Control) this.lblSyst);
            this.panelSyst.Controls.Add((System.Windows.Forms.Control) this.comboNSys);
            this.panelSyst.Controls.Add((System.Windows.Forms.Control) this.comboSys);
            this.panelSyst.Location = new System.Drawing.Point(1, 4);
            this.panelSyst.Name = "panelSyst";
            this.panelSyst.Size = new System.Drawing.Size(75, 85);
            this.panelSyst.TabIndex = 0;
            // 
            // lblSyst
            // 
            this.lblSyst.AutoSize = true;
            this.lblSyst.Location = new System.Drawing.Point(3, 5);
            this.lblSyst.Name = "lblSyst";
            this.lblSyst.Size = new System.Drawing.Size(56, 17);
            this.lblSyst.TabIndex = 1;
            this.lblSyst.Tag = "NoReadOnly";
            this.lblSyst.Text = "Systolic";
            // 
            // comboNSys
            // 
            this.comboNSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNSys.FormattingEnabled = true;
            this.comboNSys.Items.AddRange(new object[]
            {
                "<90",
                "91—100",
                "101—110",
                "111—120",
                "121—130",
                "131—140",
                "141—150",
                "151—160",
                "161—170",
                "171—180",
                "181+"
            });
            this.comboNSys.Location = new System.Drawing.Point(3, 55);
            this.comboNSys.Name = "comboNSys";
            this.comboNSys.Size = new System.Drawing.Size(67, 24);
            this.comboNSys.TabIndex = 1;
            // 
            // comboSys
            // 
            this.comboSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSys.FormattingEnabled = true;
            this.comboSys.Items.AddRange(new object[]
            {
                "<90",
                "91—100",
                "101—110",
                "111—120",
                "121—130",
                "131—140",
                "141—150",
                "151—160",
                "161—170",
                "171—180",
                "181+"
            });
            this.comboSys.Location = new System.Drawing.Point(3, 25);
            this.comboSys.Name = "comboSys";
            this.comboSys.Size = new System.Drawing.Size(67, 24);
            this.comboSys.TabIndex = 1;
            // 
            // panelDia
            // 
            this.panelDia.Controls.Add((System.Windows.Forms.Control) this.labelDiast);
            this.panelDia.Controls.Add((System.Windows.Forms.Control) this.comboNDiastolic);
            this.panelDia.Controls.Add((System.Windows.Forms.Control) this.comboDiastolic);
            this.panelDia.Location = new System.Drawing.Point(103, 4);
            this.panelDia.Name = "panelDia";
            this.panelDia.Size = new System.Drawing.Size(84, 85);
            this.panelDia.TabIndex = 2;
            // 
            // labelDiast
            // 
            this.labelDiast.AutoSize = true;
            this.labelDiast.Location = new System.Drawing.Point(3, 5);
            this.labelDiast.Name = "labelDiast";
            this.labelDiast.Size = new System.Drawing.Size(61, 17);
            this.labelDiast.TabIndex = 1;
            this.labelDiast.Tag = "NoReadOnly";
            this.labelDiast.Text = "Diastolic";
            // 
            // comboNDiastolic
            // 
            this.comboNDiastolic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNDiastolic.FormattingEnabled = true;
            this.comboNDiastolic.Items.AddRange(new object[]
            {
                "<60",
                "61—70",
                "71—80",
                "81—90",
                "91—100",
                "101—110",
                "111—120",
                "121—130",
                "131—140",
                "141—150",
                "151—160",
                "161—170",
                "171+"
            });
            this.comboNDiastolic.Location = new System.Drawing.Point(3, 55);
            this.comboNDiastolic.Name = "comboNDiastolic";
            this.comboNDiastolic.Size = new System.Drawing.Size(69, 24);
            this.comboNDiastolic.TabIndex = 1;
            // 
            // comboDiastolic
            // 
            this.comboDiastolic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDiastolic.FormattingEnabled = true;
            this.comboDiastolic.Items.AddRange(new object[]
            {
                "<60",
                "61—70",
                "71—80",
                "81—90",
                "91—100",
                "101—110",
                "111—120",
                "121—130",
                "131—140",
                "141—150",
                "151—160",
                "161—170",
                "171+"
            });
            this.comboDiastolic.Location = new System.Drawing.Point(3, 25);
            this.comboDiastolic.Name = "comboDiastolic";
            this.comboDiastolic.Size = new System.Drawing.Size(69, 24);
            this.comboDiastolic.TabIndex = 1;
            // 
            // lblMaxlBPNight
            // 
            this.lblMaxlBPNight.AutoSize = true;
            this.lblMaxlBPNight.Location = new System.Drawing.Point(5, 423);
            this.lblMaxlBPNight.Name = "lblMaxlBPNight";
            this.lblMaxlBPNight.Size = new System.Drawing.Size(125, 17);
            this.lblMaxlBPNight.TabIndex = 27;
            this.lblMaxlBPNight.Text = "Maximum BP Night";
            this.lblMaxlBPNight.Visible = false;
            // 
            // lblMaxBPDay
            // 
            this.lblMaxBPDay.AutoSize = true;
            this.lblMaxBPDay.Location = new System.Drawing.Point(5, 392);
            this.lblMaxBPDay.Name = "lblMaxBPDay";
            this.lblMaxBPDay.Size = new System.Drawing.Size(117, 17);
            this.lblMaxBPDay.TabIndex = 26;
            this.lblMaxBPDay.Text = "Maximum BP Day";
            this.lblMaxBPDay.Visible = false;
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add((System.Windows.Forms.Control) this.lblAge);
            this.panelDet.Controls.Add((System.Windows.Forms.Control) this.dateBirth);
            this.panelDet.Controls.Add((System.Windows.Forms.Control) this.txtAge);
            this.panelDet.Location = new System.Drawing.Point(128, 195);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(276, 31);
            this.panelDet.TabIndex = 4;
            this.panelDet.Tag = "NoReadOnly";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(144, 3);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(33, 17);
            this.lblAge.TabIndex = 17;
            this.lblAge.Text = "days";
            // 
            // dateBirth
            // 
            this.dateBirth.BackColor = System.Drawing.SystemColors.Window;
            this.dateBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dateBirth.Enabled = false;
            this.dateBirth.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.dateBirth.Location = new System.Drawing.Point(1, 3);
            this.dateBirth.MaxDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateBirth.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateBirth.Name = "dateBirth";
            this.dateBirth.RealDateTime = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dateBirth.Size = new System.Drawing.Size(114, 23);
            this.dateBirth.TabIndex = 4;
            this.dateBirth.Value = new System.DateTime(2021, 2, 3, 15, 22, 49, 441);
            this.dateBirth.CFDateTimeValueChanged += new CFDateTimeValueChangedEvent(this.dateBirth_CFDateTimeValueChanged);
            // 
            // txtAge
            // 
            this.txtAge.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtAge.Location = new System.Drawing.Point(180, 3);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(74, 22);
            this.txtAge.TabIndex = 13;
            // 
            // panelDet2
            // 
            this.panelDet2.Controls.Add((System.Windows.Forms.Control) this.txtHeight);
            this.panelDet2.Controls.Add((System.Windows.Forms.Control) this.txtWeight);
            this.panelDet2.Controls.Add((System.Windows.Forms.Control) this.lblHeight);
            this.panelDet2.Location = new System.Drawing.Point(128, 281);
            this.panelDet2.Name = "panelDet2";
            this.panelDet2.Size = new System.Drawing.Size(276, 31);
            this.panelDet2.TabIndex = 8;
            this.panelDet2.Tag = "NoReadOnly";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(171, 4);
            this.txtHeight.Maximum = new decimal(new int[] {299, 0, 0, 0});
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Size = new System.Drawing.Size(95, 23);
            this.txtHeight.TabIndex = 9;
            this.txtHeight.ValueChanged += new System.EventHandler(this.txtHeight_TextChanged);
            this.txtHeight.VisibleChanged += new System.EventHandler(this.txtHeight_TextChanged);
            // 
            // txtWeight
            // 
            this.txtWeight.DecimalPlaces = 1;
            this.txtWeight.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWeight.Location = new System.Drawing.Point(2, 4);
            this.txtWeight.Maximum = new decimal(new int[] {600, 0, 0, 0});
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(111, 23);
            this.txtWeight.TabIndex = 8;
            this.txtWeight.ValueChanged += new System.EventHandler(this.txtWeight_ValueChanged);
            this.txtWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.onKeyDown);
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(118, 4);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(49, 17);
            this.lblHeight.TabIndex = 10;
            this.lblHeight.Text = "Height";
            // 
            // panelSex
            // 
            this.panelSex.Controls.Add((System.Windows.Forms.Control) this.rbUndefined);
            this.panelSex.Controls.Add((System.Windows.Forms.Control) this.rbM);
            this.panelSex.Controls.Add((System.Windows.Forms.Control) this.rbF);
            this.panelSex.Location = new System.Drawing.Point(128, 235);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new System.Drawing.Size(276, 31);
            this.panelSex.TabIndex = 5;
            this.panelSex.Tag = "NoReadOnly";
            // 
            // rbUndefined
            // 
            this.rbUndefined.AutoSize = true;
            this.rbUndefined.Checked = true;
            this.rbUndefined.Location = new System.Drawing.Point(133, 3);
            this.rbUndefined.Name = "rbUndefined";
            this.rbUndefined.Size = new System.Drawing.Size(91, 21);
            this.rbUndefined.TabIndex = 7;
            this.rbUndefined.TabStop = true;
            this.rbUndefined.Text = "Undefined";
            this.rbUndefined.UseVisualStyleBackColor = true;
            // 
            // rbM
            // 
            this.rbM.AutoSize = true;
            this.rbM.Location = new System.Drawing.Point(71, 3);
            this.rbM.Name = "rbM";
            this.rbM.Size = new System.Drawing.Size(37, 21);
            this.rbM.TabIndex = 6;
            this.rbM.TabStop = true;
            this.rbM.Text = "M";
            this.rbM.UseVisualStyleBackColor = true;
            // 
            // rbF
            // 
            this.rbF.AutoSize = true;
            this.rbF.Location = new System.Drawing.Point(3, 3);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(34, 21);
            this.rbF.TabIndex = 5;
            this.rbF.TabStop = true;
            this.rbF.Text = "F";
            this.rbF.UseVisualStyleBackColor = true;
            // 
            // txtMRN
            // 
            this.txtMRN.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtMRN.Location = new System.Drawing.Point(128, 67);
            this.txtMRN.MaxLength = 50;
            this.txtMRN.Name = "txtMRN";
            this.txtMRN.ReadOnly = true;
            this.txtMRN.Size = new System.Drawing.Size(276, 22);
            this.txtMRN.TabIndex = 1;
            // 
            // lblMRN
            // 
            this.lblMRN.AutoSize = true;
            this.lblMRN.Location = new System.Drawing.Point(6, 67);
            this.lblMRN.Name = "lblMRN";
            this.lblMRN.Size = new System.Drawing.Size(39, 17);
            this.lblMRN.TabIndex = 25;
            this.lblMRN.Text = "MRN";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(6, 22);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(45, 17);
            this.lblOrder.TabIndex = 23;
            this.lblOrder.Text = "Order";
            this.lblOrder.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(6, 328);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(48, 17);
            this.lblGroup.TabIndex = 21;
            this.lblGroup.Text = "Group";
            // 
            // comboGroup
            // 
            this.comboGroup.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboGroup.FormattingEnabled = true;
            this.comboGroup.Location = new System.Drawing.Point(128, 324);
            this.comboGroup.Name = "comboGroup";
            this.comboGroup.Size = new System.Drawing.Size(278, 24);
            this.comboGroup.TabIndex = 10;
            this.comboGroup.TextChanged += new System.EventHandler(this.comboGroup_TextChanged);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(6, 286);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(52, 17);
            this.lblWeight.TabIndex = 18;
            this.lblWeight.Text = "Weight";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(6, 240);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(31, 17);
            this.lblSex.TabIndex = 15;
            this.lblSex.Text = "Sex";
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.Location = new System.Drawing.Point(6, 200);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(60, 17);
            this.lblBirth.TabIndex = 13;
            this.lblBirth.Text = "Date of Birth";
            // 
            // txtFirst
            // 
            this.txtFirst.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtFirst.Location = new System.Drawing.Point(128, 156);
            this.txtFirst.MaxLength = 30;
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.ReadOnly = true;
            this.txtFirst.Size = new System.Drawing.Size(276, 22);
            this.txtFirst.TabIndex = 3;
            this.txtFirst.TextChanged += new System.EventHandler(this.txtFirst_TextChanged);
            this.txtFirst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFirst_KeyPress);
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(6, 156);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(76, 17);
            this.lblFirst.TabIndex = 4;
            this.lblFirst.Text = "Middle Name";
            // 
            // txtLast
            // 
            this.txtLast.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtLast.Location = new System.Drawing.Point(128, 113);
            this.txtLast.MaxLength = 30;
            this.txtLast.Name = "txtLast";
            this.txtLast.ReadOnly = true;
            this.txtLast.Size = new System.Drawing.Size(276, 22);
            this.txtLast.TabIndex = 2;
            this.txtLast.TextChanged += new System.EventHandler(this.txtLast_TabIndexChanged);
            this.txtLast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLast_KeyPress);
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.Location = new System.Drawing.Point(6, 113);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(76, 17);
            this.lblLast.TabIndex = 2;
            this.lblLast.Text = "Family Name";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(7, 24);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 17);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "ID";
            // 
            // lblPhys
            // 
            this.lblPhys.AutoSize = true;
            this.lblPhys.Location = new System.Drawing.Point(6, 372);
            this.lblPhys.Name = "lblPhys";
            this.lblPhys.Size = new System.Drawing.Size(107, 17);
            this.lblPhys.TabIndex = 22;
            this.lblPhys.Text = "Interpreting Phys";
            this.lblPhys.Visible = false;
            // 
            // txtPhys
            // 
            this.txtPhys.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtPhys.Location = new System.Drawing.Point(128, 372);
            this.txtPhys.MaxLength = 50;
            this.txtPhys.Name = "txtPhys";
            this.txtPhys.ReadOnly = true;
            this.txtPhys.Size = new System.Drawing.Size(276, 22);
            this.txtPhys.TabIndex = 11;
            this.txtPhys.Visible = false;
            // 
            // panelOrder
            // 
            this.panelOrder.Controls.Add((System.Windows.Forms.Control) this.btnWorkListSearch);
            this.panelOrder.Controls.Add((System.Windows.Forms.Control) this.textOrder);
            this.panelOrder.Location = new System.Drawing.Point(125, 15);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.Size = new System.Drawing.Size(281, 53);
            this.panelOrder.TabIndex = 29;
            this.panelOrder.Tag = "NoReadOnly";
            this.panelOrder.Visible = false;
            // 
            // btnWorkListSearch
            // 
            this.btnWorkListSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.btnWorkListSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnWorkListSearch.Image = global::EMSApplication.Properties.Resources.find;
            this.btnWorkListSearch.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnWorkListSearch.Location = new System.Drawing.Point(164, 2);
            this.btnWorkListSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnWorkListSearch.Name = "btnWorkListSearch";
            this.btnWorkListSearch.Size = new System.Drawing.Size(109, 51);
            this.btnWorkListSearch.TabIndex = 47;
            this.btnWorkListSearch.Text = "Search";
            this.btnWorkListSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWorkListSearch.Visible = false;
            this.btnWorkListSearch.Click += btnWorkListSearch_Click;
            // 
            // textOrder
            // 
            this.textOrder.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textOrder.Location = new System.Drawing.Point(3, 14);
            this.textOrder.MaxLength = 50;
            this.textOrder.Name = "textOrder";
            this.textOrder.ReadOnly = true;
            this.textOrder.Size = new System.Drawing.Size(158, 22);
            this.textOrder.TabIndex = 0;
            this.textOrder.TabStop = false;
            // 
            // tabAddress
            // 
            this.tabAddress.BackColor = System.Drawing.SystemColors.Control;
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.label2);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.label1);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.txtAddress);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.txtEmail);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.txtFax);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.txtPhone2);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.txtPhone1);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.lblAddress);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.lblEmail);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.lblFax);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.lblPhone2);
            this.tabAddress.Controls.Add((System.Windows.Forms.Control) this.lblPhone1);
            this.tabAddress.Location = new System.Drawing.Point(4, 25);
            this.tabAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Padding = new System.Windows.Forms.Padding(4);
            this.tabAddress.Size = new System.Drawing.Size(413, 504);
            this.tabAddress.TabIndex = 1;
            this.tabAddress.Text = "Address";
            this.tabAddress.Enter += new System.EventHandler(this.tabAddress_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "1";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(122, 321);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(244, 85);
            this.txtAddress.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtEmail.Location = new System.Drawing.Point(122, 246);
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(244, 22);
            this.txtEmail.TabIndex = 3;
            // 
            // txtFax
            // 
            this.txtFax.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtFax.Location = new System.Drawing.Point(122, 177);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.Size = new System.Drawing.Size(244, 22);
            this.txtFax.TabIndex = 2;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtPhone2.Location = new System.Drawing.Point(122, 111);
            this.txtPhone2.MaxLength = 15;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.ReadOnly = true;
            this.txtPhone2.Size = new System.Drawing.Size(244, 22);
            this.txtPhone2.TabIndex = 1;
            // 
            // txtPhone1
            // 
            this.txtPhone1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtPhone1.Location = new System.Drawing.Point(122, 45);
            this.txtPhone1.MaxLength = 15;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.ReadOnly = true;
            this.txtPhone1.Size = new System.Drawing.Size(244, 22);
            this.txtPhone1.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(8, 327);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(60, 17);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "Address";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(8, 246);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(47, 17);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = "E-Mail";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(8, 180);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(30, 17);
            this.lblFax.TabIndex = 2;
            this.lblFax.Text = "Fax";
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.Location = new System.Drawing.Point(8, 114);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(53, 17);
            this.lblPhone2.TabIndex = 1;
            this.lblPhone2.Text = "Phone";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(8, 48);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(49, 17);
            this.lblPhone1.TabIndex = 1;
            this.lblPhone1.Text = "Phone";
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.txtIndications);
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.lblIndications);
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.textOther);
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.txtMed);
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.lblOther);
            this.tabOther.Controls.Add((System.Windows.Forms.Control) this.lblMed);
            this.tabOther.Location = new System.Drawing.Point(4, 25);
            this.tabOther.Margin = new System.Windows.Forms.Padding(4);
            this.tabOther.Name = "tabOther";
            this.tabOther.Size = new System.Drawing.Size(413, 504);
            this.tabOther.TabIndex = 2;
            this.tabOther.Text = "Other";
            this.tabOther.Enter += new System.EventHandler(this.tabOther_Enter);
            // 
            // txtIndications
            // 
            this.txtIndications.Location = new System.Drawing.Point(111, 145);
            this.txtIndications.MaxLength = 200;
            this.txtIndications.Multiline = true;
            this.txtIndications.Name = "txtIndications";
            this.txtIndications.ReadOnly = true;
            this.txtIndications.Size = new System.Drawing.Size(287, 138);
            this.txtIndications.TabIndex = 2;
            // 
            // lblIndications
            // 
            this.lblIndications.AutoSize = true;
            this.lblIndications.Location = new System.Drawing.Point(8, 145);
            this.lblIndications.Name = "lblIndications";
            this.lblIndications.Size = new System.Drawing.Size(75, 17);
            this.lblIndications.TabIndex = 9;
            this.lblIndications.Text = "Indications";
            // 
            // textOther
            // 
            this.textOther.Location = new System.Drawing.Point(111, 287);
            this.textOther.MaxLength = 200;
            this.textOther.Multiline = true;
            this.textOther.Name = "textOther";
            this.textOther.ReadOnly = true;
            this.textOther.Size = new System.Drawing.Size(287, 138);
            this.textOther.TabIndex = 1;
            // 
            // txtMed
            // 
            this.txtMed.Location = new System.Drawing.Point(111, 4);
            this.txtMed.MaxLength = 200;
            this.txtMed.Multiline = true;
            this.txtMed.Name = "txtMed";
            this.txtMed.ReadOnly = true;
            this.txtMed.Size = new System.Drawing.Size(287, 138);
            this.txtMed.TabIndex = 0;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(8, 287);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(44, 17);
            this.lblOther.TabIndex = 8;
            this.lblOther.Text = "Other";
            // 
            // lblMed
            // 
            this.lblMed.AutoSize = true;
            this.lblMed.Location = new System.Drawing.Point(8, 4);
            this.lblMed.Name = "lblMed";
            this.lblMed.Size = new System.Drawing.Size(83, 17);
            this.lblMed.TabIndex = 1;
            this.lblMed.Text = "Medications";
            // 
            // lblDiast
            // 
            this.lblDiast.AutoSize = true;
            this.lblDiast.Location = new System.Drawing.Point(3, 7);
            this.lblDiast.Name = "lblDiast";
            this.lblDiast.Size = new System.Drawing.Size(47, 13);
            this.lblDiast.TabIndex = 1;
            this.lblDiast.Text = "Diastolic";
            // 
            // panelReview
            // 
            this.panelReview.Controls.Add((System.Windows.Forms.Control) this.panelButtons);
            this.panelReview.Controls.Add((System.Windows.Forms.Control) this.panelTestTypeReview);
            this.panelReview.Controls.Add((System.Windows.Forms.Control) this.txtMessageReview);
            this.panelReview.Location = new System.Drawing.Point(1398, 38);
            this.panelReview.Name = "panelReview";
            this.panelReview.Size = new System.Drawing.Size(359, 510);
            this.panelReview.TabIndex = 0;
            this.panelReview.TabStop = true;
            this.panelReview.Visible = false;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add((System.Windows.Forms.Control) this.btnReview);
            this.panelButtons.Controls.Add((System.Windows.Forms.Control) this.btnCancelReview);
            this.panelButtons.Location = new System.Drawing.Point(73, 191);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(157, 87);
            this.panelButtons.TabIndex = 28;
            // 
            // btnReview
            // 
            this.btnReview.BackColor = System.Drawing.Color.Transparent;
            this.btnReview.ForeColor = System.Drawing.Color.Green;
            this.btnReview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReview.Location = new System.Drawing.Point(8, 4);
            this.btnReview.Name = "btnReview";
            this.btnReview.Size = new System.Drawing.Size(130, 34);
            this.btnReview.TabIndex = 0;
            this.btnReview.Text = "Review";
            this.btnReview.UseVisualStyleBackColor = false;
            this.btnReview.Click += new System.EventHandler(this.btnReview_Click);
            // 
            // btnCancelReview
            // 
            this.btnCancelReview.AutoSize = true;
            this.btnCancelReview.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelReview.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnCancelReview.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnCancelReview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelReview.Location = new System.Drawing.Point(9, 52);
            this.btnCancelReview.Name = "btnCancelReview";
            this.btnCancelReview.Size = new System.Drawing.Size(129, 32);
            this.btnCancelReview.TabIndex = 27;
            this.btnCancelReview.Text = "Cancel";
            this.btnCancelReview.UseVisualStyleBackColor = true;
            this.btnCancelReview.Click += new System.EventHandler(this.btnCancelReview_Click);
            // 
            // panelTestTypeReview
            // 
            this.panelTestTypeReview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTestTypeReview.Controls.Add((System.Windows.Forms.Control) this.lblType);
            this.panelTestTypeReview.Controls.Add((System.Windows.Forms.Control) this.txtTypeReview);
            this.panelTestTypeReview.Controls.Add((System.Windows.Forms.Control) this.txtDate);
            this.panelTestTypeReview.Controls.Add((System.Windows.Forms.Control) this.pictureBoxTypeReview);
            this.panelTestTypeReview.Controls.Add((System.Windows.Forms.Control) this.lblDate);
            this.panelTestTypeReview.Location = new System.Drawing.Point(2, 61);
            this.panelTestTypeReview.Name = "panelTestTypeReview";
            this.panelTestTypeReview.Size = new System.Drawing.Size(354, 100);
            this.panelTestTypeReview.TabIndex = 26;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblType.Location = new System.Drawing.Point(80, 15);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(44, 16);
            this.lblType.TabIndex = 17;
            this.lblType.Text = "Type:";
            // 
            // txtTypeReview
            // 
            this.txtTypeReview.AutoSize = true;
            this.txtTypeReview.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.txtTypeReview.Location = new System.Drawing.Point(80, 36);
            this.txtTypeReview.Name = "txtTypeReview";
            this.txtTypeReview.Size = new System.Drawing.Size(40, 16);
            this.txtTypeReview.TabIndex = 14;
            this.txtTypeReview.Text = "Type:";
            // 
            // txtDate
            // 
            this.txtDate.AutoSize = true;
            this.txtDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.txtDate.Location = new System.Drawing.Point(80, 77);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(65, 16);
            this.txtDate.TabIndex = 15;
            this.txtDate.Text = "txtDate:";
            // 
            // pictureBoxTypeReview
            // 
            this.pictureBoxTypeReview.InitialImage = null;
            this.pictureBoxTypeReview.Location = new System.Drawing.Point(14, 11);
            this.pictureBoxTypeReview.Name = "pictureBoxTypeReview";
            this.pictureBoxTypeReview.Size = new System.Drawing.Size(58, 78);
            this.pictureBoxTypeReview.TabIndex = 16;
            this.pictureBoxTypeReview.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblDate.Location = new System.Drawing.Point(80, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(76, 16);
            this.lblDate.TabIndex = 13;
            this.lblDate.Text = "Test date";
            // 
            // txtMessageReview
            // 
            this.txtMessageReview.BackColor = System.Drawing.SystemColors.Control;
            this.txtMessageReview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessageReview.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.txtMessageReview.ForeColor = System.Drawing.Color.Green;
            this.txtMessageReview.Location = new System.Drawing.Point(4, 3);
            this.txtMessageReview.Multiline = true;
            this.txtMessageReview.Name = "txtMessageReview";
            this.txtMessageReview.ReadOnly = true;
            this.txtMessageReview.Size = new System.Drawing.Size(158, 45);
            this.txtMessageReview.TabIndex = 25;
            this.txtMessageReview.Text = "Test is available for review:";
            // 
            // panelNewTest
            // 
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.panelBottons);
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.panelTests);
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.panelBtns);
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.panelTestType);
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.txtMessage);
            this.panelNewTest.Controls.Add((System.Windows.Forms.Control) this.btnChange);
            this.panelNewTest.Location = new System.Drawing.Point(1037, 38);
            this.panelNewTest.Name = "panelNewTest";
            this.panelNewTest.Size = new System.Drawing.Size(357, 510);
            this.panelNewTest.TabIndex = 0;
            this.panelNewTest.TabStop = true;
            this.panelNewTest.Visible = false;
            // 
            // panelBottons
            // 
            this.panelBottons.Controls.Add((System.Windows.Forms.Control) this.btCancel);
            this.panelBottons.Controls.Add((System.Windows.Forms.Control) this.btnSendToDevice);
            this.panelBottons.Location = new System.Drawing.Point(23, 430);
            this.panelBottons.Name = "panelBottons";
            this.panelBottons.Size = new System.Drawing.Size(302, 50);
            this.panelBottons.TabIndex = 39;
            this.panelBottons.Tag = "NoReadOnly";
            this.panelBottons.Visible = false;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(152, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(100, 46);
            this.btCancel.TabIndex = 47;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btnSendToDevice
            // 
            this.btnSendToDevice.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0))
            );
            this.btnSendToDevice.Image = global::EMSApplication.Properties.Resources.USBFlashCardWithCardReader2;
            this.btnSendToDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendToDevice.Location = new System.Drawing.Point(46, 3);
            this.btnSendToDevice.Name = "btnSendToDevice";
            this.btnSendToDevice.Size = new System.Drawing.Size(100, 46);
            this.btnSendToDevice.TabIndex = 46;
            this.btnSendToDevice.Text = "Send";
            this.btnSendToDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendToDevice.UseVisualStyleBackColor = true;
            this.btnSendToDevice.Click += new System.EventHandler(this.btnSendToDevice_Click);
            // 
            // panelTests
            // 
            this.panelTests.Controls.Add((System.Windows.Forms.Control) this.btnProceed);
            this.panelTests.Controls.Add((System.Windows.Forms.Control) this.btnCancel);
            this.panelTests.Location = new System.Drawing.Point(76, 146);
            this.panelTests.Name = "panelTests";
            this.panelTests.Size = new System.Drawing.Size(131, 157);
            this.panelTests.TabIndex = 28;
            // 
            // btnProceed
            // 
            this.btnProceed.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnProceed.Image = global::EMSApplication.Properties.Resources.runcontrol_32;
            this.btnProceed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProceed.Location = new System.Drawing.Point(3, 14);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(125, 58);
            this.btnProceed.TabIndex = 0;
            this.btnProceed.Text = "Start";
            this.btnProceed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(3, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 37);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelBtns
            // 
            this.panelBtns.Controls.Add((System.Windows.Forms.Control) this.btnDownload);
            this.panelBtns.Controls.Add((System.Windows.Forms.Control) this.btnPrepare);
            this.panelBtns.Location = new System.Drawing.Point(2, 144);
            this.panelBtns.Name = "panelBtns";
            this.panelBtns.Size = new System.Drawing.Size(352, 73);
            this.panelBtns.TabIndex = 27;
            // 
            // btnDownload
            // 
            this.btnDownload.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnDownload.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDownload.Image = global::EMSApplication.Properties.Resources.DL9001;
            this.btnDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDownload.Location = new System.Drawing.Point(129, 3);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(130, 57);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "Receive";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnPrepare
            // 
            this.btnPrepare.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnPrepare.Image = global::EMSApplication.Properties.Resources.USBFlashCardWithCardReader21;
            this.btnPrepare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrepare.Location = new System.Drawing.Point(1, 3);
            this.btnPrepare.Name = "btnPrepare";
            this.btnPrepare.Size = new System.Drawing.Size(126, 57);
            this.btnPrepare.TabIndex = 2;
            this.btnPrepare.Text = "Prepare";
            this.btnPrepare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnPrepare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrepare.UseVisualStyleBackColor = true;
            this.btnPrepare.Click += new System.EventHandler(this.btnPrepare_Click);
            // 
            // panelTestType
            // 
            this.panelTestType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTestType.Controls.Add((System.Windows.Forms.Control) this.pictureBoxTypeNew);
            this.panelTestType.Controls.Add((System.Windows.Forms.Control) this.textTypeNew);
            this.panelTestType.Location = new System.Drawing.Point(4, 75);
            this.panelTestType.Name = "panelTestType";
            this.panelTestType.Size = new System.Drawing.Size(215, 44);
            this.panelTestType.TabIndex = 25;
            // 
            // pictureBoxTypeNew
            // 
            this.pictureBoxTypeNew.InitialImage = null;
            this.pictureBoxTypeNew.Location = new System.Drawing.Point(13, 3);
            this.pictureBoxTypeNew.Name = "pictureBoxTypeNew";
            this.pictureBoxTypeNew.Size = new System.Drawing.Size(58, 33);
            this.pictureBoxTypeNew.TabIndex = 17;
            this.pictureBoxTypeNew.TabStop = false;
            // 
            // textTypeNew
            // 
            this.textTypeNew.AutoSize = true;
            this.textTypeNew.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.textTypeNew.Location = new System.Drawing.Point(77, 11);
            this.textTypeNew.Name = "textTypeNew";
            this.textTypeNew.Size = new System.Drawing.Size(44, 16);
            this.textTypeNew.TabIndex = 18;
            this.textTypeNew.Text = "Type:";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.SystemColors.Control;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessage.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.txtMessage.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtMessage.Location = new System.Drawing.Point(10, 7);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(230, 45);
            this.txtMessage.TabIndex = 24;
            this.txtMessage.Text = "Starting of next test and downloading results.";
            // 
            // btnChange
            // 
            this.btnChange.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnChange.Location = new System.Drawing.Point(225, 77);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(83, 39);
            this.btnChange.TabIndex = 19;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // contextMenuTest
            // 
            this.contextMenuTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.restToolStripMenuItem,
                this.stressToolStripMenuItem,
                this.holterToolStripMenuItem,
                this.nBPNGToolStripMenuItem,
                this.spirometryToolStripMenuItem,
                this.nBPOneToolStripMenuItem,
                this.oscar2ToolStripMenuItem,
            });
            this.contextMenuTest.Name = "contextMenuTest";
            this.contextMenuTest.Size = new System.Drawing.Size(158, 172);
            // 
            // restToolStripMenuItem
            // 
            this.restToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.restToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.rest_icon;
            this.restToolStripMenuItem.Name = "restToolStripMenuItem";
            this.restToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.restToolStripMenuItem.Text = "Rest";
            this.restToolStripMenuItem.Click += new System.EventHandler(this.restToolStripMenuItem_Click);
            // 
            // stressToolStripMenuItem
            // 
            this.stressToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.stressToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.stress_icon_new;
            this.stressToolStripMenuItem.Name = "stressToolStripMenuItem";
            this.stressToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.stressToolStripMenuItem.Text = "Stress";
            this.stressToolStripMenuItem.Click += new System.EventHandler(this.stressToolStripMenuItem_Click);
            // 
            // holterToolStripMenuItem
            // 
            this.holterToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.holterToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.HolterIcon;
            this.holterToolStripMenuItem.Name = "holterToolStripMenuItem";
            this.holterToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.holterToolStripMenuItem.Text = "Holter";
            this.holterToolStripMenuItem.Click += new System.EventHandler(this.holterToolStripMenuItem_Click);
            // 
            // nBPNGToolStripMenuItem
            // 
            this.nBPNGToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.nBPNGToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.BP_ICON1;
            this.nBPNGToolStripMenuItem.Name = "nBPNGToolStripMenuItem";
            this.nBPNGToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.nBPNGToolStripMenuItem.Text = "NBP Holter";
            this.nBPNGToolStripMenuItem.Click += new System.EventHandler(this.nBPNGToolStripMenuItem_Click);
            // 
            // spirometryToolStripMenuItem
            // 
            this.spirometryToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.spirometryToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.spirometry;
            this.spirometryToolStripMenuItem.Name = "spirometryToolStripMenuItem";
            this.spirometryToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.spirometryToolStripMenuItem.Text = "Spirometry";
            this.spirometryToolStripMenuItem.Click += new System.EventHandler(this.spirometryToolStripMenuItem_Click);
            // 
            // nBPOneToolStripMenuItem
            // 
            this.nBPOneToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.nBPOneToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.BP_ICON;
            this.nBPOneToolStripMenuItem.Name = "nBPOneToolStripMenuItem";
            this.nBPOneToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.nBPOneToolStripMenuItem.Text = "NBP One";
            this.nBPOneToolStripMenuItem.Click += new System.EventHandler(this.nBPOneToolStripMenuItem_Click);
            // 
            // oscar2ToolStripMenuItem
            // 
            this.oscar2ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.oscar2ToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.BP_ICON1;
            this.oscar2ToolStripMenuItem.Name = "oscar2ToolStripMenuItem";
            this.oscar2ToolStripMenuItem.Size = new System.Drawing.Size(157, 24);
            this.oscar2ToolStripMenuItem.Text = "Oscar 2";
            this.oscar2ToolStripMenuItem.Click += new System.EventHandler(this.oscar2ToolStripMenuItem_Click);
            // 
            // panelAction
            // 
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.btnExternal);
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.btnSend);
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.progressBPDevice);
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.btnClose);
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.btnEdit);
            this.panelAction.Controls.Add((System.Windows.Forms.Control) this.btnOK);
            this.panelAction.Location = new System.Drawing.Point(437, 38);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(126, 510);
            this.panelAction.TabIndex = 42;
            // 
            // btnExternal
            // 
            this.btnExternal.AutoSize = true;
            this.btnExternal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnExternal.Image = global::EMSApplication.Properties.Resources.pat_icon;
            this.btnExternal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExternal.Location = new System.Drawing.Point(4, 55);
            this.btnExternal.Name = "btnExternal";
            this.btnExternal.Size = new System.Drawing.Size(109, 32);
            this.btnExternal.TabIndex = 46;
            this.btnExternal.Text = "Workflow";
            this.btnExternal.UseVisualStyleBackColor = true;
            this.btnExternal.Click += new System.EventHandler(this.btnExternal_Click);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0))
            );
            this.btnSend.Image = global::EMSApplication.Properties.Resources.USBFlashCardWithCardReader2;
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.Location = new System.Drawing.Point(4, 284);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(109, 56);
            this.btnSend.TabIndex = 45;
            this.btnSend.Text = "Send";
            this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // progressBPDevice
            // 
            this.progressBPDevice.Location = new System.Drawing.Point(3, 255);
            this.progressBPDevice.Name = "progressBPDevice";
            this.progressBPDevice.Size = new System.Drawing.Size(120, 23);
            this.progressBPDevice.TabIndex = 38;
            this.progressBPDevice.Tag = "NoReadOnly";
            this.progressBPDevice.Value = 50;
            this.progressBPDevice.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnClose.Image = global::EMSApplication.Properties.Resources.Close_2_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(4, 393);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 32);
            this.btnClose.TabIndex = 44;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnEdit.Image = global::EMSApplication.Properties.Resources.Edit_icon;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(4, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(109, 32);
            this.btnEdit.TabIndex = 43;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnOK.Image = global::EMSApplication.Properties.Resources.Ok_icon;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(4, 349);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(109, 32);
            this.btnOK.TabIndex = 42;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelABPM
            // 
            this.panelABPM.BackColor = System.Drawing.SystemColors.Control;
            this.panelABPM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelABPM.Controls.Add((System.Windows.Forms.Control) this.panelAllSpecial);
            this.panelABPM.Controls.Add((System.Windows.Forms.Control) this.panelOptionsAll);
            this.panelABPM.Controls.Add((System.Windows.Forms.Control) this.btnPeriod);
            this.panelABPM.Controls.Add((System.Windows.Forms.Control) this.panelDeviceBP);
            this.panelABPM.Location = new System.Drawing.Point(565, 38);
            this.panelABPM.Name = "panelABPM";
            this.panelABPM.Size = new System.Drawing.Size(470, 510);
            this.panelABPM.TabIndex = 43;
            this.panelABPM.Visible = false;
            // 
            // panelAllSpecial
            // 
            this.panelAllSpecial.Controls.Add((System.Windows.Forms.Control) this.lblNum);
            this.panelAllSpecial.Controls.Add((System.Windows.Forms.Control) this.lblEnd);
            this.panelAllSpecial.Controls.Add((System.Windows.Forms.Control) this.lblInterval);
            this.panelAllSpecial.Controls.Add((System.Windows.Forms.Control) this.lblStart);
            this.panelAllSpecial.Controls.Add((System.Windows.Forms.Control) this.panelSpesialPeriod);
            this.panelAllSpecial.Location = new System.Drawing.Point(2, 259);
            this.panelAllSpecial.Name = "panelAllSpecial";
            this.panelAllSpecial.Size = new System.Drawing.Size(463, 120);
            this.panelAllSpecial.TabIndex = 41;
            this.panelAllSpecial.Tag = "NoReadOnly";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(8, 9);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(0, 17);
            this.lblNum.TabIndex = 41;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblEnd.Location = new System.Drawing.Point(241, 6);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(32, 16);
            this.lblEnd.TabIndex = 2;
            this.lblEnd.Text = "End";
            this.lblEnd.Visible = false;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblInterval.Location = new System.Drawing.Point(139, 6);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(51, 16);
            this.lblInterval.TabIndex = 1;
            this.lblInterval.Text = "Interval";
            this.lblInterval.Visible = false;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblStart.Location = new System.Drawing.Point(36, 6);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(35, 16);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "Start";
            this.lblStart.Visible = false;
            // 
            // panelSpesialPeriod
            // 
            this.panelSpesialPeriod.AutoScroll = true;
            this.panelSpesialPeriod.Controls.Add((System.Windows.Forms.Control) this.panelSerial);
            this.panelSpesialPeriod.Controls.Add((System.Windows.Forms.Control) this.panelButs);
            this.panelSpesialPeriod.Controls.Add((System.Windows.Forms.Control) this.panelEnd);
            this.panelSpesialPeriod.Controls.Add((System.Windows.Forms.Control) this.panelInterv);
            this.panelSpesialPeriod.Controls.Add((System.Windows.Forms.Control) this.panelStart);
            this.panelSpesialPeriod.Location = new System.Drawing.Point(3, 29);
            this.panelSpesialPeriod.Name = "panelSpesialPeriod";
            this.panelSpesialPeriod.Size = new System.Drawing.Size(398, 88);
            this.panelSpesialPeriod.TabIndex = 40;
            this.panelSpesialPeriod.Tag = "";
            // 
            // panelSerial
            // 
            this.panelSerial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0))
            );
            this.panelSerial.Location = new System.Drawing.Point(4, 3);
            this.panelSerial.Name = "panelSerial";
            this.panelSerial.Size = new System.Drawing.Size(23, 85);
            this.panelSerial.TabIndex = 4;
            // 
            // panelButs
            // 
            this.panelButs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelButs.Location = new System.Drawing.Point(323, 3);
            this.panelButs.Name = "panelButs";
            this.panelButs.Size = new System.Drawing.Size(38, 85);
            this.panelButs.TabIndex = 3;
            // 
            // panelEnd
            // 
            this.panelEnd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelEnd.Location = new System.Drawing.Point(238, 3);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(81, 85);
            this.panelEnd.TabIndex = 2;
            // 
            // panelInterv
            // 
            this.panelInterv.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelInterv.Location = new System.Drawing.Point(134, 3);
            this.panelInterv.Name = "panelInterv";
            this.panelInterv.Size = new System.Drawing.Size(100, 85);
            this.panelInterv.TabIndex = 1;
            // 
            // panelStart
            // 
            this.panelStart.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelStart.Location = new System.Drawing.Point(30, 3);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(100, 82);
            this.panelStart.TabIndex = 0;
            // 
            // panelOptionsAll
            // 
            this.panelOptionsAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptionsAll.Controls.Add((System.Windows.Forms.Control) this.panelOptions1);
            this.panelOptionsAll.Controls.Add((System.Windows.Forms.Control) this.panelDeviceOptions);
            this.panelOptionsAll.Controls.Add((System.Windows.Forms.Control) this.panelOptions);
            this.panelOptionsAll.Location = new System.Drawing.Point(2, 3);
            this.panelOptionsAll.Name = "panelOptionsAll";
            this.panelOptionsAll.Size = new System.Drawing.Size(465, 127);
            this.panelOptionsAll.TabIndex = 36;
            this.panelOptionsAll.Tag = "NoReadOnly";
            // 
            // panelOptions1
            // 
            this.panelOptions1.Controls.Add((System.Windows.Forms.Control) this.chRetry);
            this.panelOptions1.Controls.Add((System.Windows.Forms.Control) this.chEvent);
            this.panelOptions1.Controls.Add((System.Windows.Forms.Control) this.checkDayNight);
            this.panelOptions1.Location = new System.Drawing.Point(328, 3);
            this.panelOptions1.Name = "panelOptions1";
            this.panelOptions1.Size = new System.Drawing.Size(133, 119);
            this.panelOptions1.TabIndex = 37;
            // 
            // chRetry
            // 
            this.chRetry.AutoSize = true;
            this.chRetry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.chRetry.Location = new System.Drawing.Point(5, 63);
            this.chRetry.Name = "chRetry";
            this.chRetry.Size = new System.Drawing.Size(113, 20);
            this.chRetry.TabIndex = 2;
            this.chRetry.Text = "Retry results";
            this.chRetry.UseVisualStyleBackColor = true;
            // 
            // chEvent
            // 
            this.chEvent.AutoSize = true;
            this.chEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.chEvent.Location = new System.Drawing.Point(5, 34);
            this.chEvent.Name = "chEvent";
            this.chEvent.Size = new System.Drawing.Size(112, 20);
            this.chEvent.TabIndex = 1;
            this.chEvent.Text = "Event button";
            this.chEvent.UseVisualStyleBackColor = true;
            // 
            // checkDayNight
            // 
            this.checkDayNight.AutoSize = true;
            this.checkDayNight.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.checkDayNight.Location = new System.Drawing.Point(5, 5);
            this.checkDayNight.Name = "checkDayNight";
            this.checkDayNight.Size = new System.Drawing.Size(123, 20);
            this.checkDayNight.TabIndex = 0;
            this.checkDayNight.Text = "Day/Night setup";
            this.checkDayNight.UseVisualStyleBackColor = true;
            // 
            // panelDeviceOptions
            // 
            this.panelDeviceOptions.Controls.Add((System.Windows.Forms.Control) this.cbIntervals);
            this.panelDeviceOptions.Controls.Add((System.Windows.Forms.Control) this.chStart5Minutes);
            this.panelDeviceOptions.Controls.Add((System.Windows.Forms.Control) this.lblIntervals);
            this.panelDeviceOptions.Controls.Add((System.Windows.Forms.Control) this.cbMaxBP);
            this.panelDeviceOptions.Controls.Add((System.Windows.Forms.Control) this.lbMaxPressure);
            this.panelDeviceOptions.Location = new System.Drawing.Point(2, 2);
            this.panelDeviceOptions.Name = "panelDeviceOptions";
            this.panelDeviceOptions.Size = new System.Drawing.Size(166, 120);
            this.panelDeviceOptions.TabIndex = 36;
            // 
            // cbIntervals
            // 
            this.cbIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIntervals.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbIntervals.FormattingEnabled = true;
            this.cbIntervals.Location = new System.Drawing.Point(3, 69);
            this.cbIntervals.Name = "cbIntervals";
            this.cbIntervals.Size = new System.Drawing.Size(141, 24);
            this.cbIntervals.TabIndex = 3;
            // 
            // chStart5Minutes
            // 
            this.chStart5Minutes.AutoSize = true;
            this.chStart5Minutes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.chStart5Minutes.Location = new System.Drawing.Point(3, 97);
            this.chStart5Minutes.Name = "chStart5Minutes";
            this.chStart5Minutes.Size = new System.Drawing.Size(161, 20);
            this.chStart5Minutes.TabIndex = 37;
            this.chStart5Minutes.Tag = "NoReadOnly";
            this.chStart5Minutes.Text = "Start test next 5 minutes";
            this.chStart5Minutes.UseVisualStyleBackColor = true;
            // 
            // lblIntervals
            // 
            this.lblIntervals.AutoSize = true;
            this.lblIntervals.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblIntervals.Location = new System.Drawing.Point(3, 50);
            this.lblIntervals.Name = "lblIntervals";
            this.lblIntervals.Size = new System.Drawing.Size(58, 16);
            this.lblIntervals.TabIndex = 2;
            this.lblIntervals.Tag = "NoReadOnly";
            this.lblIntervals.Text = "Frequency";
            // 
            // cbMaxBP
            // 
            this.cbMaxBP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxBP.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbMaxBP.FormattingEnabled = true;
            this.cbMaxBP.Items.AddRange(new object[]
            {
                "NO limit",
                "120 mmHg",
                "180 mmHg",
                "200 mmHg",
                "220 mmHg",
                "230 mmHg"
            });
            this.cbMaxBP.Location = new System.Drawing.Point(3, 23);
            this.cbMaxBP.Name = "cbMaxBP";
            this.cbMaxBP.Size = new System.Drawing.Size(141, 24);
            this.cbMaxBP.TabIndex = 1;
            // 
            // lbMaxPressure
            // 
            this.lbMaxPressure.AutoSize = true;
            this.lbMaxPressure.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lbMaxPressure.Location = new System.Drawing.Point(3, 4);
            this.lbMaxPressure.Name = "lbMaxPressure";
            this.lbMaxPressure.Size = new System.Drawing.Size(141, 16);
            this.lbMaxPressure.TabIndex = 0;
            this.lbMaxPressure.Tag = "NoReadOnly";
            this.lbMaxPressure.Text = "Maximal pressure";
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add((System.Windows.Forms.Control) this.checkTime);
            this.panelOptions.Controls.Add((System.Windows.Forms.Control) this.checkAlerts);
            this.panelOptions.Controls.Add((System.Windows.Forms.Control) this.checkManual);
            this.panelOptions.Controls.Add((System.Windows.Forms.Control) this.checkDisplay);
            this.panelOptions.Location = new System.Drawing.Point(170, 2);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(157, 120);
            this.panelOptions.TabIndex = 35;
            // 
            // checkTime
            // 
            this.checkTime.AutoSize = true;
            this.checkTime.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.checkTime.Location = new System.Drawing.Point(4, 95);
            this.checkTime.Name = "checkTime";
            this.checkTime.Size = new System.Drawing.Size(142, 20);
            this.checkTime.TabIndex = 3;
            this.checkTime.Text = "BP measurements";
            this.checkTime.UseVisualStyleBackColor = true;
            this.checkTime.Visible = false;
            // 
            // checkAlerts
            // 
            this.checkAlerts.AutoSize = true;
            this.checkAlerts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.checkAlerts.Location = new System.Drawing.Point(4, 65);
            this.checkAlerts.Name = "checkAlerts";
            this.checkAlerts.Size = new System.Drawing.Size(109, 20);
            this.checkAlerts.TabIndex = 2;
            this.checkAlerts.Text = "Sounds on";
            this.checkAlerts.UseVisualStyleBackColor = true;
            // 
            // checkManual
            // 
            this.checkManual.AutoSize = true;
            this.checkManual.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.checkManual.Location = new System.Drawing.Point(4, 35);
            this.checkManual.Name = "checkManual";
            this.checkManual.Size = new System.Drawing.Size(127, 20);
            this.checkManual.TabIndex = 1;
            this.checkManual.Text = "Manual control";
            this.checkManual.UseVisualStyleBackColor = true;
            // 
            // checkDisplay
            // 
            this.checkDisplay.AutoSize = true;
            this.checkDisplay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.checkDisplay.Location = new System.Drawing.Point(4, 5);
            this.checkDisplay.Name = "checkDisplay";
            this.checkDisplay.Size = new System.Drawing.Size(115, 20);
            this.checkDisplay.TabIndex = 0;
            this.checkDisplay.Text = "Screen lock";
            this.checkDisplay.UseVisualStyleBackColor = true;
            // 
            // btnPeriod
            // 
            this.btnPeriod.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.btnPeriod.Location = new System.Drawing.Point(2, 229);
            this.btnPeriod.Name = "btnPeriod";
            this.btnPeriod.Size = new System.Drawing.Size(133, 27);
            this.btnPeriod.TabIndex = 34;
            this.btnPeriod.Tag = "NoReadOnly";
            this.btnPeriod.Text = "Special Period";
            this.btnPeriod.UseVisualStyleBackColor = true;
            this.btnPeriod.Visible = false;
            this.btnPeriod.Click += new System.EventHandler(this.btnPeriod_Click);
            // 
            // panelDeviceBP
            // 
            this.panelDeviceBP.Controls.Add((System.Windows.Forms.Control) this.lblAsleep);
            this.panelDeviceBP.Controls.Add((System.Windows.Forms.Control) this.lblAwake);
            this.panelDeviceBP.Controls.Add((System.Windows.Forms.Control) this.lblPeriod);
            this.panelDeviceBP.Controls.Add((System.Windows.Forms.Control) this.panelBPMeas);
            this.panelDeviceBP.Location = new System.Drawing.Point(2, 132);
            this.panelDeviceBP.Name = "panelDeviceBP";
            this.panelDeviceBP.Size = new System.Drawing.Size(465, 94);
            this.panelDeviceBP.TabIndex = 33;
            this.panelDeviceBP.Tag = "NoReadOnly";
            // 
            // lblAsleep
            // 
            this.lblAsleep.AutoSize = true;
            this.lblAsleep.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblAsleep.Location = new System.Drawing.Point(3, 62);
            this.lblAsleep.Name = "lblAsleep";
            this.lblAsleep.Size = new System.Drawing.Size(85, 16);
            this.lblAsleep.TabIndex = 36;
            this.lblAsleep.Text = "Asleep Hours";
            // 
            // lblAwake
            // 
            this.lblAwake.AutoSize = true;
            this.lblAwake.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblAwake.Location = new System.Drawing.Point(3, 31);
            this.lblAwake.Name = "lblAwake";
            this.lblAwake.Size = new System.Drawing.Size(83, 16);
            this.lblAwake.TabIndex = 35;
            this.lblAwake.Text = "Awake Hours";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblPeriod.Location = new System.Drawing.Point(3, 6);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(48, 16);
            this.lblPeriod.TabIndex = 34;
            this.lblPeriod.Text = "Period";
            // 
            // panelBPMeas
            // 
            this.panelBPMeas.BackColor = System.Drawing.SystemColors.Control;
            this.panelBPMeas.Controls.Add((System.Windows.Forms.Control) this.panelHour);
            this.panelBPMeas.Controls.Add((System.Windows.Forms.Control) this.panelInterval);
            this.panelBPMeas.Location = new System.Drawing.Point(104, 1);
            this.panelBPMeas.Name = "panelBPMeas";
            this.panelBPMeas.Size = new System.Drawing.Size(223, 90);
            this.panelBPMeas.TabIndex = 33;
            this.panelBPMeas.Tag = "NoReadOnly";
            // 
            // panelHour
            // 
            this.panelHour.Controls.Add((System.Windows.Forms.Control) this.lblHour);
            this.panelHour.Controls.Add((System.Windows.Forms.Control) this.cbAsleep);
            this.panelHour.Controls.Add((System.Windows.Forms.Control) this.cbAwake);
            this.panelHour.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelHour.Location = new System.Drawing.Point(3, 3);
            this.panelHour.Name = "panelHour";
            this.panelHour.Size = new System.Drawing.Size(86, 81);
            this.panelHour.TabIndex = 0;
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblHour.Location = new System.Drawing.Point(3, 5);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(37, 16);
            this.lblHour.TabIndex = 1;
            this.lblHour.Tag = "NoReadOnly";
            this.lblHour.Text = "Hour";
            // 
            // cbAsleep
            // 
            this.cbAsleep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAsleep.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbAsleep.FormattingEnabled = true;
            this.cbAsleep.Items.AddRange(new object[]
            {
                "12:00 AM",
                "12:10 AM",
                "12:20 AM",
                "12:30 AM",
                "12:40 AM",
                "12:50 AM",
                "1:00 AM",
                "1:10 AM",
                "1:20 AM",
                "1:30 AM",
                "1:40 AM",
                "1:50 AM",
                "2:00 AM",
                "2:10 AM",
                "2:20 AM",
                "2:30 AM",
                "2:40 AM",
                "2:50 AM",
                "3:00 AM",
                "3:10 AM",
                "3:20 AM",
                "3:30 AM",
                "3:40 AM",
                "3:50 AM",
                "4:00 AM",
                "4:10 AM",
                "4:20 AM",
                "4:30 AM",
                "4:40 AM",
                "4:50 AM",
                "5:00 AM",
                "5:10 AM",
                "5:20 AM",
                "5:30 AM",
                "5:40 AM",
                "5:50 AM",
                "6:00 AM",
                "6:10 AM",
                "6:20 AM",
                "6:30 AM",
                "6:40 AM",
                "6:50 AM",
                "7:00 AM",
                "7:10 AM",
                "7:20 AM",
                "7:30 AM",
                "7:40 AM",
                "7:50 AM",
                "8:00 AM",
                "8:10 AM",
                "8:20 AM",
                "8:30 AM",
                "8:40 AM",
                "8:50 AM",
                "9:00 AM",
                "9:10 AM",
                "9:20 AM",
                "9:30 AM",
                "9:40 AM",
                "9:50 AM",
                "10:00 AM",
                "10:10 AM",
                "10:20 AM",
                "10:30 AM",
                "10:40 AM",
                "10:50 AM",
                "11:00 AM",
                "11:10 AM",
                "11:20 AM",
                "11:30 AM",
                "11:40 AM",
                "11:50 AM",
                "12:00 PM",
                "12:10 PM",
                "12:20 PM",
                "12:30 PM",
                "12:40 PM",
                "12:50 PM",
                "1:00 PM",
                "1:10 PM",
                "1:20 PM",
                "1:30 PM",
                "1:40 PM",
                "1:50 PM",
                "2:00 PM",
                "2:10 PM",
                "2:20 PM",
                "2:30 PM",
                "2:40 PM",
                "2:50 PM",
                "3:00 PM",
                "3:10 PM",
                "3:20 PM",
                "3:30 PM",
                "3:40 PM",
                "3:50 PM",
                "4:00 PM",
                "4:10 PM",
                "4:20 PM",
                "4:30 PM",
                "4:40 PM",
                "4:50 PM",
                "5:00 PM",
                "5:10 PM",
                "5:20 PM",
                "5:30 PM",
                "5:40 PM",
                "5:50 PM",
                "6:00 PM",
                "6:10 PM",
                "6:20 PM",
                "6:30 PM",
                "6:40 PM",
                "6:50 PM",
                "7:00 PM",
                "7:10 PM",
                "7:20 PM",
                "7:30 PM",
                "7:40 PM",
                "7:50 PM",
                "8:00 PM",
                "8:10 PM",
                "8:20 PM",
                "8:30 PM",
                "8:40 PM",
                "8:50 PM",
                "9:00 PM",
                "9:10 PM",
                "9:20 PM",
                "9:30 PM",
                "9:40 PM",
                "9:50 PM",
                "10:00 PM",
                "10:10 PM",
                "10:20 PM",
                "10:30 PM",
                "10:40 PM",
                "10:50 PM",
                "11:00 PM",
                "11:10 PM",
                "11:20 PM",
                "11:30 PM",
                "11:40 PM",
                "11:50 PM"
            });
            this.cbAsleep.Location = new System.Drawing.Point(3, 55);
            this.cbAsleep.Name = "cbAsleep";
            this.cbAsleep.Size = new System.Drawing.Size(78, 24);
            this.cbAsleep.TabIndex = 1;
            // 
            // cbAwake
            // 
            this.cbAwake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAwake.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbAwake.FormattingEnabled = true;
            this.cbAwake.Items.AddRange(new object[]
            {
                "12:00 AM",
                "12:10 AM",
                "12:20 AM",
                "12:30 AM",
                "12:40 AM",
                "12:50 AM",
                "1:00 AM",
                "1:10 AM",
                "1:20 AM",
                "1:30 AM",
                "1:40 AM",
                "1:50 AM",
                "2:00 AM",
                "2:10 AM",
                "2:20 AM",
                "2:30 AM",
                "2:40 AM",
                "2:50 AM",
                "3:00 AM",
                "3:10 AM",
                "3:20 AM",
                "3:30 AM",
                "3:40 AM",
                "3:50 AM",
                "4:00 AM",
                "4:10 AM",
                "4:20 AM",
                "4:30 AM",
                "4:40 AM",
                "4:50 AM",
                "5:00 AM",
                "5:10 AM",
                "5:20 AM",
                "5:30 AM",
                "5:40 AM",
                "5:50 AM",
                "6:00 AM",
                "6:10 AM",
                "6:20 AM",
                "6:30 AM",
                "6:40 AM",
                "6:50 AM",
                "7:00 AM",
                "7:10 AM",
                "7:20 AM",
                "7:30 AM",
                "7:40 AM",
                "7:50 AM",
                "8:00 AM",
                "8:10 AM",
                "8:20 AM",
                "8:30 AM",
                "8:40 AM",
                "8:50 AM",
                "9:00 AM",
                "9:10 AM",
                "9:20 AM",
                "9:30 AM",
                "9:40 AM",
                "9:50 AM",
                "10:00 AM",
                "10:10 AM",
                "10:20 AM",
                "10:30 AM",
                "10:40 AM",
                "10:50 AM",
                "11:00 AM",
                "11:10 AM",
                "11:20 AM",
                "11:30 AM",
                "11:40 AM",
                "11:50 AM",
                "12:00 PM",
                "12:10 PM",
                "12:20 PM",
                "12:30 PM",
                "12:40 PM",
                "12:50 PM",
                "1:00 PM",
                "1:10 PM",
                "1:20 PM",
                "1:30 PM",
                "1:40 PM",
                "1:50 PM",
                "2:00 PM",
                "2:10 PM",
                "2:20 PM",
                "2:30 PM",
                "2:40 PM",
                "2:50 PM",
                "3:00 PM",
                "3:10 PM",
                "3:20 PM",
                "3:30 PM",
                "3:40 PM",
                "3:50 PM",
                "4:00 PM",
                "4:10 PM",
                "4:20 PM",
                "4:30 PM",
                "4:40 PM",
                "4:50 PM",
                "5:00 PM",
                "5:10 PM",
                "5:20 PM",
                "5:30 PM",
                "5:40 PM",
                "5:50 PM",
                "6:00 PM",
                "6:10 PM",
                "6:20 PM",
                "6:30 PM",
                "6:40 PM",
                "6:50 PM",
                "7:00 PM",
                "7:10 PM",
                "7:20 PM",
                "7:30 PM",
                "7:40 PM",
                "7:50 PM",
                "8:00 PM",
                "8:10 PM",
                "8:20 PM",
                "8:30 PM",
                "8:40 PM",
                "8:50 PM",
                "9:00 PM",
                "9:10 PM",
                "9:20 PM",
                "9:30 PM",
                "9:40 PM",
                "9:50 PM",
                "10:00 PM",
                "10:10 PM",
                "10:20 PM",
                "10:30 PM",
                "10:40 PM",
                "10:50 PM",
                "11:00 PM",
                "11:10 PM",
                "11:20 PM",
                "11:30 PM",
                "11:40 PM",
                "11:50 PM"
            });
            this.cbAwake.Location = new System.Drawing.Point(3, 26);
            this.cbAwake.Name = "cbAwake";
            this.cbAwake.Size = new System.Drawing.Size(78, 24);
            this.cbAwake.TabIndex = 1;
            // 
            // panelInterval
            // 
            this.panelInterval.BackColor = System.Drawing.SystemColors.Control;
            this.panelInterval.Controls.Add((System.Windows.Forms.Control) this.lblBPInterval);
            this.panelInterval.Controls.Add((System.Windows.Forms.Control) this.cbAsleepInterval);
            this.panelInterval.Controls.Add((System.Windows.Forms.Control) this.cbAwakeInterval);
            this.panelInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.panelInterval.Location = new System.Drawing.Point(91, 3);
            this.panelInterval.Name = "panelInterval";
            this.panelInterval.Size = new System.Drawing.Size(132, 84);
            this.panelInterval.TabIndex = 2;
            // 
            // lblBPInterval
            // 
            this.lblBPInterval.AutoSize = true;
            this.lblBPInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.lblBPInterval.Location = new System.Drawing.Point(3, 5);
            this.lblBPInterval.Name = "lblBPInterval";
            this.lblBPInterval.Size = new System.Drawing.Size(124, 16);
            this.lblBPInterval.TabIndex = 1;
            this.lblBPInterval.Tag = "NoReadOnly";
            this.lblBPInterval.Text = "Interval (In Minutes)";
            // 
            // cbAsleepInterval
            // 
            this.cbAsleepInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAsleepInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbAsleepInterval.FormattingEnabled = true;
            this.cbAsleepInterval.Items.AddRange(new object[]
            {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "8",
                "9",
                "12",
                "15",
                "20",
                "30"
            });
            this.cbAsleepInterval.Location = new System.Drawing.Point(3, 55);
            this.cbAsleepInterval.Name = "cbAsleepInterval";
            this.cbAsleepInterval.Size = new System.Drawing.Size(80, 24);
            this.cbAsleepInterval.TabIndex = 1;
            // 
            // cbAwakeInterval
            // 
            this.cbAwakeInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAwakeInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.cbAwakeInterval.FormattingEnabled = true;
            this.cbAwakeInterval.Items.AddRange(new object[]
            {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "8",
                "9",
                "12",
                "15",
                "20",
                "30"
            });
            this.cbAwakeInterval.Location = new System.Drawing.Point(3, 26);
            this.cbAwakeInterval.Name = "cbAwakeInterval";
            this.cbAwakeInterval.Size = new System.Drawing.Size(80, 24);
            this.cbAwakeInterval.TabIndex = 1;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "Start";
            this.dataGridViewComboBoxColumn1.MaxDropDownItems = 20;
            this.dataGridViewComboBoxColumn1.Name = "ColumnDGCombo1";
            this.dataGridViewComboBoxColumn2.HeaderText = "Interval";
            this.dataGridViewComboBoxColumn2.Name = "ColumnDGCombo2";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewComboBoxColumn3.HeaderText = "End";
            this.dataGridViewComboBoxColumn3.MaxDropDownItems = 20;
            this.dataGridViewComboBoxColumn3.Name = "ColumnDGCombo3";
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "ColumnDGButton";
            // 
            // PatientDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1759, 550);
            this.Controls.Add((System.Windows.Forms.Control) this.panelABPM);
            this.Controls.Add((System.Windows.Forms.Control) this.panelReview);
            this.Controls.Add((System.Windows.Forms.Control) this.panelNewTest);
            this.Controls.Add((System.Windows.Forms.Control) tabPatient);
            this.Controls.Add((System.Windows.Forms.Control) this.panelAction);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (177))
            );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientDet";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patient Details";
            this.Load += new System.EventHandler(this.PatientDet_Load);
            tabPatient.ResumeLayout(false);
            tabPersonal.ResumeLayout(false);
            tabPersonal.PerformLayout();
            this.panelBP.ResumeLayout(false);
            this.panelSlesh.ResumeLayout(false);
            this.panelSlesh.PerformLayout();
            this.panelSyst.ResumeLayout(false);
            this.panelSyst.PerformLayout();
            this.panelDia.ResumeLayout(false);
            this.panelDia.PerformLayout();
            this.panelDet.ResumeLayout(false);
            this.panelDet.PerformLayout();
            this.panelDet2.ResumeLayout(false);
            this.panelDet2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).EndInit();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            this.panelOrder.ResumeLayout(false);
            this.panelOrder.PerformLayout();
            this.tabAddress.ResumeLayout(false);
            this.tabAddress.PerformLayout();
            this.tabOther.ResumeLayout(false);
            this.tabOther.PerformLayout();
            this.panelReview.ResumeLayout(false);
            this.panelReview.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.panelTestTypeReview.ResumeLayout(false);
            this.panelTestTypeReview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeReview)).EndInit();
            this.panelNewTest.ResumeLayout(false);
            this.panelNewTest.PerformLayout();
            this.panelBottons.ResumeLayout(false);
            this.panelBottons.PerformLayout();
            this.panelTests.ResumeLayout(false);
            this.panelTests.PerformLayout();
            this.panelBtns.ResumeLayout(false);
            this.panelTestType.ResumeLayout(false);
            this.panelTestType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTypeNew)).EndInit();
            this.contextMenuTest.ResumeLayout(false);
            this.panelAction.ResumeLayout(false);
            this.panelAction.PerformLayout();
            this.panelABPM.ResumeLayout(false);
            this.panelAllSpecial.ResumeLayout(false);
            this.panelAllSpecial.PerformLayout();
            this.panelSpesialPeriod.ResumeLayout(false);
            this.panelOptionsAll.ResumeLayout(false);
            this.panelOptions1.ResumeLayout(false);
            this.panelOptions1.PerformLayout();
            this.panelDeviceOptions.ResumeLayout(false);
            this.panelDeviceOptions.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelDeviceBP.ResumeLayout(false);
            this.panelDeviceBP.PerformLayout();
            this.panelBPMeas.ResumeLayout(false);
            this.panelHour.ResumeLayout(false);
            this.panelHour.PerformLayout();
            this.panelInterval.ResumeLayout(false);
            this.panelInterval.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
