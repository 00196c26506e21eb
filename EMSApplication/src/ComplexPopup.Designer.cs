using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvdaTix;
using EMSDB_dll;
using VistaButtonTest;

namespace EMSApplication {
    partial class ComplexPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>        
        private System.ComponentModel.IContainer components = null;
        BindingSource bsU = new BindingSource();
        Form m_form;
        List<ObjectDB> m_PatList;
        bool m_orders;
        Form m_f;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listUsers = new ListBox();
            this.txtInfo = new Label();
            this.panelReports = new Panel();
            this.checkSummary = new CheckBox();
            this.checkPie = new CheckBox();
            this.checkDS = new CheckBox();
            this.checkTable = new CheckBox();
            this.checkBar = new CheckBox();
            this.checkProfile = new CheckBox();
            this.btnCust = new VistaButtonTest.VistaButton();
            this.checkReport = new CheckBox();
            this.checkPatInfo = new CheckBox();
            this.lblMess = new Label();
            this.panelReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // listUsers
            // 
            this.listUsers.FormattingEnabled = true;
            this.listUsers.Location = new System.Drawing.Point(3, 3);
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new System.Drawing.Size(347, 303);
            this.listUsers.TabIndex = 0;
            this.listUsers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listUsers_MouseClick);
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(3, 3);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(347, 298);
            this.txtInfo.TabIndex = 18;
            this.txtInfo.Text = "label1";
            this.txtInfo.Visible = false;
            this.txtInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listUsers_MouseClick);
            // 
            // panelReports
            // 
            this.panelReports.Controls.Add(this.checkSummary);
            this.panelReports.Controls.Add(this.checkPie);
            this.panelReports.Controls.Add(this.checkDS);
            this.panelReports.Controls.Add(this.checkTable);
            this.panelReports.Controls.Add(this.checkBar);
            this.panelReports.Controls.Add(this.checkProfile);
            this.panelReports.Controls.Add(this.btnCust);
            this.panelReports.Controls.Add(this.checkReport);
            this.panelReports.Controls.Add(this.checkPatInfo);
            this.panelReports.Controls.Add(this.lblMess);
            this.panelReports.Location = new System.Drawing.Point(3, 3);
            this.panelReports.Name = "panelReports";
            this.panelReports.Size = new System.Drawing.Size(347, 298);
            this.panelReports.TabIndex = 19;
            this.panelReports.Visible = false;
            // 
            // checkSummary
            // 
            this.checkSummary.AutoSize = true;
            this.checkSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSummary.Location = new System.Drawing.Point(18, 225);
            this.checkSummary.Name = "checkSummary";
            this.checkSummary.Size = new System.Drawing.Size(128, 20);
            this.checkSummary.TabIndex = 7;
            this.checkSummary.Text = "Test Readings";
            this.checkSummary.UseVisualStyleBackColor = true;
            this.checkSummary.CheckedChanged += new System.EventHandler(this.checkSummary_CheckedChanged);
            // 
            // checkPie
            // 
            this.checkPie.AutoSize = true;
            this.checkPie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPie.Location = new System.Drawing.Point(18, 197);
            this.checkPie.Name = "checkPie";
            this.checkPie.Size = new System.Drawing.Size(81, 20);
            this.checkPie.TabIndex = 6;
            this.checkPie.Text = "Pie Chart";
            this.checkPie.UseVisualStyleBackColor = true;
            this.checkPie.CheckedChanged += new System.EventHandler(this.CheckPie_CheckedChanged);
            // 
            // checkDS
            // 
            this.checkDS.AutoSize = true;
            this.checkDS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDS.Location = new System.Drawing.Point(18, 170);
            this.checkDS.Name = "checkDS";
            this.checkDS.Size = new System.Drawing.Size(96, 20);
            this.checkDS.TabIndex = 5;
            this.checkDS.Text = "Descriptive";
            this.checkDS.UseVisualStyleBackColor = true;
            this.checkDS.CheckedChanged += new System.EventHandler(this.CheckDS_CheckedChanged);
            // 
            // checkTable
            // 
            this.checkTable.AutoSize = true;
            this.checkTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTable.Location = new System.Drawing.Point(18, 143);
            this.checkTable.Name = "checkTable";
            this.checkTable.Size = new System.Drawing.Size(169, 20);
            this.checkTable.TabIndex = 4;
            this.checkTable.Text = "Total readings Table";
            this.checkTable.UseVisualStyleBackColor = true;
            this.checkTable.CheckedChanged += new System.EventHandler(this.CheckTable_CheckedChanged);
            // 
            // checkBar
            // 
            this.checkBar.AutoSize = true;
            this.checkBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBar.Location = new System.Drawing.Point(18, 116);
            this.checkBar.Name = "checkBar";
            this.checkBar.Size = new System.Drawing.Size(82, 20);
            this.checkBar.TabIndex = 3;
            this.checkBar.Text = "Bar Chart";
            this.checkBar.UseVisualStyleBackColor = true;
            this.checkBar.CheckedChanged += new System.EventHandler(this.CheckBar_CheckedChanged);
            // 
            // checkProfile
            // 
            this.checkProfile.AutoSize = true;
            this.checkProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkProfile.Location = new System.Drawing.Point(18, 89);
            this.checkProfile.Name = "checkProfile";
            this.checkProfile.Size = new System.Drawing.Size(86, 20);
            this.checkProfile.TabIndex = 2;
            this.checkProfile.Text = "Profile";
            this.checkProfile.UseVisualStyleBackColor = true;
            this.checkProfile.CheckedChanged += new System.EventHandler(this.CheckProfile_CheckedChanged);
            // 
            // btnCust
            // 
            this.btnCust.BackColor = System.Drawing.Color.Transparent;
            this.btnCust.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnCust.ButtonColor = System.Drawing.Color.LightGray;
            this.btnCust.ButtonText = "Customize";
            this.btnCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCust.ForeColor = System.Drawing.Color.Black;
            this.btnCust.Location = new System.Drawing.Point(104, 255);
            this.btnCust.Name = "btnCust";
            this.btnCust.Size = new System.Drawing.Size(108, 31);
            this.btnCust.TabIndex = 7;
            this.btnCust.Click += new System.EventHandler(this.btnCust_Click);
            // 
            // checkReport
            // 
            this.checkReport.AutoSize = true;
            this.checkReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReport.Location = new System.Drawing.Point(18, 34);
            this.checkReport.Name = "checkReport";
            this.checkReport.Size = new System.Drawing.Size(85, 20);
            this.checkReport.TabIndex = 0;
            this.checkReport.Text = "Report";
            this.checkReport.UseVisualStyleBackColor = true;
            this.checkReport.CheckedChanged += new System.EventHandler(this.CheckReport_CheckedChanged);
            // 
            // checkPatInfo
            // 
            this.checkPatInfo.AutoSize = true;
            this.checkPatInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPatInfo.Location = new System.Drawing.Point(18, 63);
            this.checkPatInfo.Name = "checkPatInfo";
            this.checkPatInfo.Size = new System.Drawing.Size(180, 20);
            this.checkPatInfo.TabIndex = 1;
            this.checkPatInfo.Text = "Patient Information";
            this.checkPatInfo.UseVisualStyleBackColor = true;
            this.checkPatInfo.CheckedChanged += new System.EventHandler(this.CheckPatInfo_CheckedChanged);
            // 
            // lblMess
            // 
            this.lblMess.AutoSize = true;
            this.lblMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMess.Location = new System.Drawing.Point(3, 3);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(335, 16);
            this.lblMess.TabIndex = 0;
            this.lblMess.Text = "Select the sections to display for this Complex Report Option";
            // 
            // ComplexPopup
            // 
            this.AutoSize = true;
            this.Controls.Add(this.panelReports);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.listUsers);
            this.MaximumSize = new System.Drawing.Size(350, 300);
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "ComplexPopup";
            this.Size = new System.Drawing.Size(350, 300);
            this.panelReports.ResumeLayout(false);
            this.panelReports.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ListBox listUsers;
        private Label txtInfo;
        public Panel panelReports;
        private CheckBox checkPie;
        public CheckBox checkDS;
        public CheckBox checkTable;
        public CheckBox checkBar;
        public CheckBox checkProfile;
        private VistaButton btnCust;
        public CheckBox checkReport;
        public CheckBox checkPatInfo;
        private Label lblMess;
        private CheckBox checkSummary;
    }
}
