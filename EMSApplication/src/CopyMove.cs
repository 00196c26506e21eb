using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EMSApplication
{
    public class CopyMove : Form
    {
        private ExtendedFolderBrowser m_ExtendedFolderBrowser = null;
        private bool m_param = false;
        /// <summary>
        /// 0 until a stored backup is loaded or inserted.
        /// </summary>
        private uint m_BackupID;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBackup;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblRem;
        private System.Windows.Forms.TextBox txtBName;
        private System.Windows.Forms.TextBox txtBTime;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.TextBox txtRem;
        public System.Windows.Forms.RadioButton rbProp;
        private System.Windows.Forms.RadioButton rbRem;
        private System.Windows.Forms.GroupBox groupBoxRemove;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
            
        public CopyMove(bool param)
        {
			
            m_param = param;

            try 
            {
                InitializeComponent();
                initTextsFromResource();
                initControlLocation();
                // Ok must not close the dialog by itself; btnOk_Click sets DialogResult.OK only
                // after a successful save, so a failed check keeps the form open.
                this.btnOk.DialogResult = DialogResult.None;
                m_ExtendedFolderBrowser = new ExtendedFolderBrowser();
                m_ExtendedFolderBrowser.Description =
                    Program.m_FormResources.GetString("msg_SelectPath");


                // param false is create mode: remove options shown, Properties preselected.
                if (!param)
                {
                    this.rbProp.Visible = true;
                    this.rbRem.Visible = true;
                    this.rbProp.Checked = true;
                    this.groupBoxRemove.Visible = true;
                    this.Text = Program.m_FormResources.GetString("msg_Backup");
                }
                
                else
                {
                    this.Text = Program.m_FormResources.GetString("msg_ModifyBU");
                    // With param true, the form is cut short so the hidden remove group box falls
                    // outside it.
                    this.Size = new Size(this.Width, groupBoxRemove.Location.Y - this.Location.Y);
                }
                        
                // Set after the mode-dependent resize, so the shorter modify-mode height becomes
                // the cap.
                this.MaximumSize = new Size(this.Size.Width, this.Size.Height);
                // Defaults to the current time; initFields replaces it with the stored backup's
                // date.
                this.txtBTime.Text = String.Format(Program.m_FormResources.GetString("DateTime_format"), System.DateTime.Now); 
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        //Parameter Zuweisung
        public uint BackupID
        {
            get { return m_BackupID; }
            set { m_BackupID = value; }
        }

        public string BackupPath
        {
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        /// <summary>
        /// Any failure propagates to the constructor's catch, which shows the message.
        /// </summary>
        private void initTextsFromResource()
        {
			try
			{
                lblBackup.Text = Program.m_FormResources.GetString("lbl_BuName");
                lblPath.Text = Program.m_FormResources.GetString("lbl_BuPath");
                lblRem.Text = Program.m_FormResources.GetString("Remarks");
                rbProp.Text = Program.m_FormResources.GetString("Properties");
                rbRem.Text = Program.m_FormResources.GetString("RemoveContent");
                groupBoxRemove.Text = Program.m_FormResources.GetString("msg_Remove");
                btnCancel.Text = Program.m_FormResources.GetString("Cancel");
                btnOk.Text = Program.m_FormResources.GetString("Ok");
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}

        private void initControlLocation()
        {
            Program.resizeButtons(this.panelButtons, true);
            Program.resizeGroupBox(0,this.groupBoxRemove);
        }

		private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = m_ExtendedFolderBrowser.SelectedPath;
                }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try 
            {
                // The name is required only when param is false.
                if (txtBName.Text.Equals("")&&m_param==false)
                {
                    throw new Exception(Program.m_FormResources.GetString("msg_EnterBuName"));
                }
                if (!txtPath.Text.Equals(""))
                { 
                        EvdaTix.Backup bup = new EvdaTix.Backup(m_BackupID, txtBName.Text, txtPath.Text, txtRem.Text);

                        // ID 0 means no stored record yet, so this inserts. The ID is read back
                        // only if isExist then finds the row; otherwise it stays 0.
                        if (m_BackupID == 0)
                        {
                            // Even when param is true, a new record still needs a name.
                            if (!txtBName.Text.Equals(""))
                            { 
                                bup.insert(Program.m_db.ConnectionString);
                                if (bup.isExist(Program.m_db.ConnectionString))
                                {
                                    m_BackupID = bup.ID;
                                }
                            }
                            else
                            {
                                throw new Exception(Program.m_FormResources.GetString("msg_EnterBuName"));
                            }
                        }
                        else
                            bup.update(Program.m_db.ConnectionString);

                        // Reached only after insert or update returned without throwing. Any
                        // exception shows a message, and the dialog stays open.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                    MessageBox.Show(Program.m_FormResources.GetString("msg_EnterBuPath"), Program.m_FormResources.GetString("gsErrorCaption"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("gsErrorCaption"),
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies a stored backup into the form, including its ID, so a nonzero ID makes Ok update
        /// instead of insert. Setting txtBName.Text can raise txtBName_TextChanged, which runs
        /// another lookup by name.
        /// </summary>
        private void initFields (EvdaTix.Backup bup)
        {
            try
            {
                m_BackupID = bup.ID;
                txtPath.Text = bup.Path;
                txtBName.Text = bup.Name;
                DateTime time = bup.Date;
                txtRem.Text = bup.Remark;
                txtBTime.Text = "";//erase prev value
                txtBTime.Text = String.Format(Program.m_FormResources.GetString("DateTime_format"), time);
            }
             
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every change to the name, including changes made by initFields, and queries the
        /// database each time.
        /// </summary>
        private void txtBName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EvdaTix.Backup bup = new EvdaTix.Backup(0, txtBName.Text, "", "");
                // A stored backup with the typed name loads its fields and locks the path, because
                // the path then comes from the stored record.
                if (bup.isExist(Program.m_db.ConnectionString))
                {
                    txtPath.ReadOnly = true;
                    btnBrowse.Enabled = false;
                    initFields(bup);
                }
                else
                {
                    txtPath.ReadOnly = false;
                    btnBrowse.Enabled = true;
                    // Replaces m_BackupID with the lookup object's ID instead of keeping the ID of
                    // an earlier match.
                    m_BackupID = bup.ID;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker starts from the current ID. Fields are reloaded only if the chosen ID
                // still exists.
                BackupInfoForm bif = new BackupInfoForm(m_BackupID);
                if (bif.ShowDialog() == DialogResult.OK)
                {
                    this.m_BackupID = bif.BackupID;
                    EvdaTix.Backup bup = new EvdaTix.Backup(m_BackupID,"","","");
                    if(bup.isExist(Program.m_db.ConnectionString))
                    {
                    initFields(bup);
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyMove));
            this.lblBackup = new System.Windows.Forms.Label();
            this.txtBName = new System.Windows.Forms.TextBox();
            this.btnBackup = new System.Windows.Forms.Button();
            this.txtBTime = new System.Windows.Forms.TextBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblRem = new System.Windows.Forms.Label();
            this.txtRem = new System.Windows.Forms.TextBox();
            this.rbProp = new System.Windows.Forms.RadioButton();
            this.rbRem = new System.Windows.Forms.RadioButton();
            this.groupBoxRemove = new System.Windows.Forms.GroupBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBoxRemove.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackup
            // 
            this.lblBackup.AutoSize = true;
            this.lblBackup.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBackup.Location = new System.Drawing.Point(47, 17);
            this.lblBackup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(55, 17);
            this.lblBackup.TabIndex = 0;
            this.lblBackup.Text = "Name";
            // 
            // txtBName
            // 
            this.txtBName.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F);
            this.txtBName.Location = new System.Drawing.Point(47, 37);
            this.txtBName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(264, 22);
            this.txtBName.TabIndex = 0;
            this.txtBName.TextChanged += new System.EventHandler(this.txtBName_TextChanged);
            // 
            // btnBackup
            // 
            this.btnBackup.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnBackup.Image = global::EMSApplication.Properties.Resources.find;
            this.btnBackup.Location = new System.Drawing.Point(319, 30);
            this.btnBackup.Margin = new System.Windows.Forms.Padding(4);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(51, 39);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // txtBTime
            // 
            this.txtBTime.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F);
            this.txtBTime.Location = new System.Drawing.Point(378, 38);
            this.txtBTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtBTime.Name = "txtBTime";
            this.txtBTime.ReadOnly = true;
            this.txtBTime.Size = new System.Drawing.Size(197, 22);
            this.txtBTime.TabIndex = 3;
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F);
            this.txtPath.Location = new System.Drawing.Point(47, 107);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(336, 22);
            this.txtPath.TabIndex = 1;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPath.Location = new System.Drawing.Point(47, 87);
            this.lblPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(37, 17);
            this.lblPath.TabIndex = 5;
            this.lblPath.Text = "Path";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnBrowse.Image = global::EMSApplication.Properties.Resources.folder_explore;
            this.btnBrowse.Location = new System.Drawing.Point(388, 101);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(56, 39);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblRem
            // 
            this.lblRem.AutoSize = true;
            this.lblRem.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRem.Location = new System.Drawing.Point(47, 146);
            this.lblRem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRem.Name = "lblRem";
            this.lblRem.Size = new System.Drawing.Size(64, 17);
            this.lblRem.TabIndex = 7;
            this.lblRem.Text = "Remarks";
            // 
            // txtRem
            // 
            this.txtRem.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtRem.Location = new System.Drawing.Point(47, 167);
            this.txtRem.Margin = new System.Windows.Forms.Padding(4);
            this.txtRem.Multiline = true;
            this.txtRem.Name = "txtRem";
            this.txtRem.Size = new System.Drawing.Size(336, 82);
            this.txtRem.TabIndex = 2;
            // 
            // rbProp
            // 
            this.rbProp.AutoSize = true;
            this.rbProp.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbProp.Location = new System.Drawing.Point(6, 38);
            this.rbProp.Margin = new System.Windows.Forms.Padding(4);
            this.rbProp.Name = "rbProp";
            this.rbProp.Size = new System.Drawing.Size(254, 21);
            this.rbProp.TabIndex = 3;
            this.rbProp.TabStop = true;
            this.rbProp.Text = "Properties";
            this.rbProp.UseVisualStyleBackColor = true;
            this.rbProp.Visible = false;
            // 
            // rbRem
            // 
            this.rbRem.AutoSize = true;
            this.rbRem.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbRem.Location = new System.Drawing.Point(6, 86);
            this.rbRem.Margin = new System.Windows.Forms.Padding(4);
            this.rbRem.Name = "rbRem";
            this.rbRem.Size = new System.Drawing.Size(156, 21);
            this.rbRem.TabIndex = 4;
            this.rbRem.TabStop = true;
            this.rbRem.Text = "Remove content";
            this.rbRem.UseVisualStyleBackColor = true;
            this.rbRem.Visible = false;
            // 
            // groupBoxRemove
            // 
            this.groupBoxRemove.AutoSize = true;
            this.groupBoxRemove.Controls.Add(this.rbRem);
            this.groupBoxRemove.Controls.Add(this.rbProp);
            this.groupBoxRemove.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBoxRemove.Location = new System.Drawing.Point(47, 272);
            this.groupBoxRemove.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRemove.Name = "groupBoxRemove";
            this.groupBoxRemove.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRemove.Size = new System.Drawing.Size(336, 138);
            this.groupBoxRemove.TabIndex = 11;
            this.groupBoxRemove.TabStop = false;
            this.groupBoxRemove.Text = "Remove";
            this.groupBoxRemove.Visible = false;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Location = new System.Drawing.Point(448, 162);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(98, 82);
            this.panelButtons.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon2;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(5, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOk.Image = global::EMSApplication.Properties.Resources.Ok_icon8;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(5, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 30);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // CopyMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 440);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.groupBoxRemove);
            this.Controls.Add(this.txtRem);
            this.Controls.Add(this.lblRem);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.txtBTime);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.txtBName);
            this.Controls.Add(this.lblBackup);
            this.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(602, 309);
            this.Name = "CopyMove";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup";
            this.groupBoxRemove.ResumeLayout(false);
            this.groupBoxRemove.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
    }
    
}
