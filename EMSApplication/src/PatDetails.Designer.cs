namespace EMSApplication
{
    partial class PatDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatDetails));
            this.contextMenuTest = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nBPNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spirometryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonTest = new Moria.Controls.ButtonMenu();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolBarNewTest = new System.Windows.Forms.ToolBarButton();
            this.lblMessage = new System.Windows.Forms.TextBox();
            this.panelAction = new System.Windows.Forms.Panel();
            this.panelAll = new System.Windows.Forms.Panel();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.txtMRN = new System.Windows.Forms.TextBox();
            this.panelSex = new System.Windows.Forms.Panel();
            this.rbUndefined = new System.Windows.Forms.RadioButton();
            this.rbF = new System.Windows.Forms.RadioButton();
            this.rbM = new System.Windows.Forms.RadioButton();
            this.panelAge = new System.Windows.Forms.Panel();
            this.dateTimeBirth = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblMRN = new System.Windows.Forms.Label();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblBirth = new System.Windows.Forms.Label();
            this.lblLast = new System.Windows.Forms.Label();
            this.lblFirst = new System.Windows.Forms.Label();
            this.contextMenuTest.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.groupData.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.panelSex.SuspendLayout();
            this.panelAge.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuTest
            // 
            this.contextMenuTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restToolStripMenuItem,
            this.stressToolStripMenuItem,
            this.holterToolStripMenuItem,
            this.nBPNGToolStripMenuItem,
            this.spirometryToolStripMenuItem});
            this.contextMenuTest.Name = "contextMenuTest";
            this.contextMenuTest.Size = new System.Drawing.Size(181, 156);
            // 
            // restToolStripMenuItem
            // 
            this.restToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.rest_icon_new2;
            this.restToolStripMenuItem.Name = "restToolStripMenuItem";
            this.restToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.restToolStripMenuItem.Text = "Rest";
            this.restToolStripMenuItem.Click += new System.EventHandler(this.restToolStripMenuItem_Click);
            // 
            // stressToolStripMenuItem
            // 
            this.stressToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stressToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.stress_icon_new4;
            this.stressToolStripMenuItem.Name = "stressToolStripMenuItem";
            this.stressToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.stressToolStripMenuItem.Text = "Stress";
            this.stressToolStripMenuItem.Click += new System.EventHandler(this.stressToolStripMenuItem_Click);
            // 
            // holterToolStripMenuItem
            // 
            this.holterToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.holterToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.HolterIcon2;
            this.holterToolStripMenuItem.Name = "holterToolStripMenuItem";
            this.holterToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.holterToolStripMenuItem.Text = "Holter";
            this.holterToolStripMenuItem.Click += new System.EventHandler(this.holterToolStripMenuItem_Click);
            // 
            // nBPNGToolStripMenuItem
            // 
            this.nBPNGToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBPNGToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.BP_ICON1;
            this.nBPNGToolStripMenuItem.Name = "nBPNGToolStripMenuItem";
            this.nBPNGToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.nBPNGToolStripMenuItem.Text = "NBP";
            this.nBPNGToolStripMenuItem.Click += new System.EventHandler(this.nBPNGToolStripMenuItem_Click);
            // 
            // spirometryToolStripMenuItem
            // 
            this.spirometryToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spirometryToolStripMenuItem.Image = global::EMSApplication.Properties.Resources.spirometry;
            this.spirometryToolStripMenuItem.Name = "spirometryToolStripMenuItem";
            this.spirometryToolStripMenuItem.Size = new System.Drawing.Size(180, 26);
            this.spirometryToolStripMenuItem.Text = "Spirometry";
            this.spirometryToolStripMenuItem.Click += new System.EventHandler(this.spirometryToolStripMenuItem_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonTest.Direction = Moria.Controls.ButtonMenuDirection.Up;
            this.buttonTest.Enabled = false;
            this.buttonTest.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonTest.Image = global::EMSApplication.Properties.Resources.BitmapWorkList;
            this.buttonTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTest.Location = new System.Drawing.Point(3, 4);
            this.buttonTest.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTest.Menu = this.contextMenuTest;
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.PreferredDirection = System.Windows.Forms.ToolStripDropDownDirection.AboveLeft;
            this.buttonTest.Size = new System.Drawing.Size(116, 45);
            this.buttonTest.Style = Moria.Controls.ButtonMenuStyle.Split;
            this.buttonTest.TabIndex = 1;
            this.buttonTest.Tag = "Resize";
            this.buttonTest.Text = "Test";
            this.buttonTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.CheckedChanged += new System.EventHandler(this.buttonTest_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnClose.Image = global::EMSApplication.Properties.Resources.Delete_322;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(3, 136);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 46);
            this.btnClose.TabIndex = 30;
            this.btnClose.Tag = "Resize";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolBarNewTest
            // 
            this.toolBarNewTest.Name = "toolBarNewTest";
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.SystemColors.Control;
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblMessage.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMessage.Location = new System.Drawing.Point(3, 4);
            this.lblMessage.Multiline = true;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.ReadOnly = true;
            this.lblMessage.Size = new System.Drawing.Size(636, 60);
            this.lblMessage.TabIndex = 32;
            this.lblMessage.Text = "Message";
            // 
            // panelAction
            // 
            this.panelAction.Controls.Add(this.btnClose);
            this.panelAction.Controls.Add(this.buttonTest);
            this.panelAction.Location = new System.Drawing.Point(485, 11);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(132, 241);
            this.panelAction.TabIndex = 33;
            this.panelAction.Tag = "Resize";
            // 
            // panelAll
            // 
            this.panelAll.Controls.Add(this.groupData);
            this.panelAll.Controls.Add(this.panelAction);
            this.panelAll.Location = new System.Drawing.Point(3, 70);
            this.panelAll.Name = "panelAll";
            this.panelAll.Size = new System.Drawing.Size(627, 263);
            this.panelAll.TabIndex = 34;
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.panelButtons);
            this.groupData.Controls.Add(this.panelDetails);
            this.groupData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupData.Location = new System.Drawing.Point(4, 3);
            this.groupData.Margin = new System.Windows.Forms.Padding(4);
            this.groupData.Name = "groupData";
            this.groupData.Padding = new System.Windows.Forms.Padding(4);
            this.groupData.Size = new System.Drawing.Size(474, 252);
            this.groupData.TabIndex = 29;
            this.groupData.TabStop = false;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnClear);
            this.panelButtons.Controls.Add(this.btnGet);
            this.panelButtons.Location = new System.Drawing.Point(318, 11);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(148, 232);
            this.panelButtons.TabIndex = 35;
            this.panelButtons.Tag = "Resize";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnClear.Image = global::EMSApplication.Properties.Resources.edit_clear1;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(6, 61);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 46);
            this.btnClear.TabIndex = 33;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnGet
            // 
            this.btnGet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnGet.Image = global::EMSApplication.Properties.Resources.patient_icon2;
            this.btnGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGet.Location = new System.Drawing.Point(6, 8);
            this.btnGet.Margin = new System.Windows.Forms.Padding(4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(136, 46);
            this.btnGet.TabIndex = 32;
            this.btnGet.Text = "Get";
            this.btnGet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.txtMRN);
            this.panelDetails.Controls.Add(this.panelSex);
            this.panelDetails.Controls.Add(this.panelAge);
            this.panelDetails.Controls.Add(this.lblMRN);
            this.panelDetails.Controls.Add(this.txtFirst);
            this.panelDetails.Controls.Add(this.txtLast);
            this.panelDetails.Controls.Add(this.txtID);
            this.panelDetails.Controls.Add(this.lblSex);
            this.panelDetails.Controls.Add(this.lblID);
            this.panelDetails.Controls.Add(this.lblBirth);
            this.panelDetails.Controls.Add(this.lblLast);
            this.panelDetails.Controls.Add(this.lblFirst);
            this.panelDetails.Location = new System.Drawing.Point(4, 12);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(308, 231);
            this.panelDetails.TabIndex = 34;
            // 
            // txtMRN
            // 
            this.txtMRN.Location = new System.Drawing.Point(84, 46);
            this.txtMRN.Margin = new System.Windows.Forms.Padding(4);
            this.txtMRN.Name = "txtMRN";
            this.txtMRN.ReadOnly = true;
            this.txtMRN.Size = new System.Drawing.Size(220, 22);
            this.txtMRN.TabIndex = 49;
            // 
            // panelSex
            // 
            this.panelSex.Controls.Add(this.rbUndefined);
            this.panelSex.Controls.Add(this.rbF);
            this.panelSex.Controls.Add(this.rbM);
            this.panelSex.Location = new System.Drawing.Point(84, 184);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new System.Drawing.Size(220, 36);
            this.panelSex.TabIndex = 35;
            this.panelSex.Tag = "Resize";
            // 
            // rbUndefined
            // 
            this.rbUndefined.AutoSize = true;
            this.rbUndefined.Enabled = false;
            this.rbUndefined.Location = new System.Drawing.Point(95, 8);
            this.rbUndefined.Margin = new System.Windows.Forms.Padding(4);
            this.rbUndefined.Name = "rbUndefined";
            this.rbUndefined.Size = new System.Drawing.Size(88, 20);
            this.rbUndefined.TabIndex = 49;
            this.rbUndefined.TabStop = true;
            this.rbUndefined.Tag = "Resize";
            this.rbUndefined.Text = "Undefined";
            this.rbUndefined.UseVisualStyleBackColor = true;
            // 
            // rbF
            // 
            this.rbF.AutoCheck = false;
            this.rbF.AutoSize = true;
            this.rbF.Enabled = false;
            this.rbF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbF.Location = new System.Drawing.Point(50, 8);
            this.rbF.Margin = new System.Windows.Forms.Padding(4);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(34, 20);
            this.rbF.TabIndex = 48;
            this.rbF.Tag = "Resize";
            this.rbF.Text = "F";
            this.rbF.UseVisualStyleBackColor = true;
            // 
            // rbM
            // 
            this.rbM.AutoCheck = false;
            this.rbM.AutoSize = true;
            this.rbM.Enabled = false;
            this.rbM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbM.Location = new System.Drawing.Point(4, 8);
            this.rbM.Margin = new System.Windows.Forms.Padding(4);
            this.rbM.Name = "rbM";
            this.rbM.Size = new System.Drawing.Size(37, 20);
            this.rbM.TabIndex = 47;
            this.rbM.Tag = "Resize";
            this.rbM.Text = "M";
            this.rbM.UseVisualStyleBackColor = true;
            // 
            // panelAge
            // 
            this.panelAge.Controls.Add(this.dateTimeBirth);
            this.panelAge.Controls.Add(this.txtAge);
            this.panelAge.Controls.Add(this.lblAge);
            this.panelAge.Location = new System.Drawing.Point(84, 145);
            this.panelAge.Name = "panelAge";
            this.panelAge.Size = new System.Drawing.Size(220, 36);
            this.panelAge.TabIndex = 50;
            this.panelAge.Tag = "Resize";
            // 
            // dateTimeBirth
            // 
            this.dateTimeBirth.Location = new System.Drawing.Point(1, 3);
            this.dateTimeBirth.Name = "dateTimeBirth";
            this.dateTimeBirth.ReadOnly = true;
            this.dateTimeBirth.Size = new System.Drawing.Size(100, 22);
            this.dateTimeBirth.TabIndex = 48;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(162, 5);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(42, 22);
            this.txtAge.TabIndex = 49;
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAge.Location = new System.Drawing.Point(121, 5);
            this.lblAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(33, 16);
            this.lblAge.TabIndex = 50;
            this.lblAge.Tag = "Resize";
            this.lblAge.Text = "Age";
            // 
            // lblMRN
            // 
            this.lblMRN.AutoSize = true;
            this.lblMRN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMRN.Location = new System.Drawing.Point(3, 50);
            this.lblMRN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMRN.Name = "lblMRN";
            this.lblMRN.Size = new System.Drawing.Size(39, 16);
            this.lblMRN.TabIndex = 48;
            this.lblMRN.Text = "MRN";
            // 
            // txtFirst
            // 
            this.txtFirst.Location = new System.Drawing.Point(84, 116);
            this.txtFirst.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.ReadOnly = true;
            this.txtFirst.Size = new System.Drawing.Size(220, 22);
            this.txtFirst.TabIndex = 39;
            // 
            // txtLast
            // 
            this.txtLast.Location = new System.Drawing.Point(84, 81);
            this.txtLast.Margin = new System.Windows.Forms.Padding(4);
            this.txtLast.Name = "txtLast";
            this.txtLast.ReadOnly = true;
            this.txtLast.Size = new System.Drawing.Size(220, 22);
            this.txtLast.TabIndex = 38;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(84, 11);
            this.txtID.Margin = new System.Windows.Forms.Padding(4);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(220, 22);
            this.txtID.TabIndex = 34;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSex.Location = new System.Drawing.Point(3, 192);
            this.lblSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(31, 16);
            this.lblSex.TabIndex = 43;
            this.lblSex.Text = "Sex";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblID.Location = new System.Drawing.Point(3, 17);
            this.lblID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 16);
            this.lblID.TabIndex = 35;
            this.lblID.Text = "ID";
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBirth.Location = new System.Drawing.Point(3, 151);
            this.lblBirth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(61, 16);
            this.lblBirth.TabIndex = 41;
            this.lblBirth.Text = "Birth Date";
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLast.Location = new System.Drawing.Point(3, 83);
            this.lblLast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(73, 16);
            this.lblLast.TabIndex = 36;
            this.lblLast.Text = "Last Name";
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFirst.Location = new System.Drawing.Point(3, 118);
            this.lblFirst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(73, 16);
            this.lblFirst.TabIndex = 37;
            this.lblFirst.Text = "First Name";
            // 
            // PatDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 338);
            this.Controls.Add(this.panelAll);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(770, 377);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(660, 377);
            this.Name = "PatDetails";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patient Details";
            this.contextMenuTest.ResumeLayout(false);
            this.panelAction.ResumeLayout(false);
            this.panelAll.ResumeLayout(false);
            this.groupData.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            this.panelAge.ResumeLayout(false);
            this.panelAge.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolBarButton toolBarNewTest;
        private System.Windows.Forms.ContextMenuStrip contextMenuTest;
        private System.Windows.Forms.ToolStripMenuItem stressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restToolStripMenuItem;
        private Moria.Controls.ButtonMenu buttonTest;
        private System.Windows.Forms.ToolStripMenuItem holterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nBPNGToolStripMenuItem;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripMenuItem spirometryToolStripMenuItem;
        private System.Windows.Forms.TextBox lblMessage;
        private System.Windows.Forms.Panel panelAction;
        private System.Windows.Forms.Panel panelAll;
        private System.Windows.Forms.GroupBox groupData;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Panel panelDetails;
        private System.Windows.Forms.TextBox txtMRN;
        private System.Windows.Forms.Label lblMRN;
        private System.Windows.Forms.TextBox txtFirst;
        private System.Windows.Forms.TextBox txtLast;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblBirth;
        private System.Windows.Forms.Label lblLast;
        private System.Windows.Forms.Label lblFirst;
        private System.Windows.Forms.Panel panelSex;
        private System.Windows.Forms.RadioButton rbUndefined;
        private System.Windows.Forms.RadioButton rbF;
        private System.Windows.Forms.RadioButton rbM;
        private System.Windows.Forms.Panel panelAge;
        private System.Windows.Forms.TextBox dateTimeBirth;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.Label lblAge;
    }
}
