using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EMSApplication
{
	/// <summary>
	/// Summary description for CustForm.
	/// </summary>
    public class CustForm : System.Windows.Forms.Form
    {
        private string m_file;
        private Image m_defImage;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox textHeader;
        private System.Windows.Forms.TextBox textFooter;
        private System.Windows.Forms.Label lblFooter;
        private System.Windows.Forms.Label lblPhys;
        private System.Windows.Forms.TextBox textPhys;
        private System.Windows.Forms.CheckBox checkImage;
        private VistaButtonTest.VistaButton btnSelect;
        private VistaButtonTest.VistaButton btnDelete;
        private VistaButtonTest.VistaButton btnSave;
        private VistaButtonTest.VistaButton btnCancel;
        private System.Windows.Forms.PictureBox pictureBox;

		/// <summary>
		/// Loads the current report texts and logo into the fields. Any exception is swallowed, so
		/// the form still opens with whatever setup finished before it.
		/// </summary>
		public CustForm()
		{
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                initTextsFromResource();
                // Captured before any logo is loaded, so Delete can always go back to the designer
                // image.
                m_defImage = this.pictureBox.Image;
                m_file = "";
                // Subscribed before the Checked assignments below, so setting Checked to true runs
                // the handler and enables Select and Delete.
                this.checkImage.CheckedChanged += new System.EventHandler(this.CheckImage_CheckedChanged);
                string logoFile = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, BCommon.GetString(44752)), Program.m_Report_Image);
                this.textHeader.Text = Program.m_Report_Header;
                this.textFooter.Text = Program.m_Report_Footer;
                this.textPhys.Text = Program.m_Report_Phys;
                this.checkImage.Checked = false;

                // An empty image name or a missing file leaves the designer image shown and the
                // box unchecked.
                if ( !Program.m_Report_Image.Equals("") && System.IO.File.Exists(logoFile) )
                {
                    this.pictureBox.Image = new Bitmap(logoFile);
                    // Must be set before Checked becomes true; the handler fills m_file with a
                    // default path only while it is empty.
                    this.m_file = Program.m_Report_Image;
                    this.checkImage.Checked = true;
                }
            }
            catch { }
        }
        //-----------------------------------------------------------------------------
        private void initTextsFromResource()
        {
            // An exception here reaches the constructor, whose catch skips the rest of the setup,
            // including loading the saved texts and logo.
            try
            {
                this.Text = Program.m_FormResources.GetString(BCommon.GetString(44782));
                this.lblHeader.Text = Program.m_FormResources.GetString(BCommon.GetString(44814));
                this.lblFooter.Text = Program.m_FormResources.GetString(BCommon.GetString(44846));
                this.lblPhys.Text = Program.m_FormResources.GetString(BCommon.GetString(44878));
                this.checkImage.Text = Program.m_FormResources.GetString(BCommon.GetString(44910));
                this.btnSelect.Text = Program.m_FormResources.GetString(BCommon.GetString(44942));
                this.btnDelete.Text = Program.m_FormResources.GetString(BCommon.GetString(29644));
                this.btnSave.Text = Program.m_FormResources.GetString(BCommon.GetString(27304));
                this.btnCancel.Text = Program.m_FormResources.GetString(BCommon.GetString(42582));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //-----------------------------------------------------------------------------
        private void CustForm_Load(object sender, System.EventArgs e)
        {
        }
        //-----------------------------------------------------------------------------
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Copies only the fields that differ into the Program settings. Cancel closes
                // without copying, so edits are discarded.
                if ( Program.m_Report_Header != this.textHeader.Text )
                {
                    Program.m_Report_Header = this.textHeader.Text;
                }
                if ( Program.m_Report_Footer != this.textFooter.Text )
                {
                    Program.m_Report_Footer = this.textFooter.Text;
                }
                if ( Program.m_Report_Phys != this.textPhys.Text )
                {
                    Program.m_Report_Phys = this.textPhys.Text;
                }
                // An empty m_file stores no logo.
                if ( Program.m_Report_Image != this.m_file )
                {
                    Program.m_Report_Image = this.m_file;
                }
                this.Close();
            }
            catch { }
        }
        //-----------------------------------------------------------------------------
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }
        //-----------------------------------------------------------------------------
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                string logoFile, extension, newfile;

                OpenFileDialog d = new OpenFileDialog();
                d.CheckFileExists = true;
                d.CheckPathExists = true;
                d.Title = Program.m_FormResources.GetString(BCommon.GetString(44974));
                d.ValidateNames = true;
                d.Multiselect = true;
                d.Filter = BCommon.GetString(45000);

                logoFile = Program.m_DataDir;
                if ( d.ShowDialog() == DialogResult.OK )
                {
                    this.pictureBox.Image = new Bitmap(d.FileName);
                    this.m_file = d.FileName;
                    //
                    // Copy file to Logo directory
                    //
                    logoFile = System.IO.Path.Combine(Application.StartupPath, BCommon.GetString(44752));
                    extension = System.IO.Path.GetExtension(d.FileName);
                    newfile =  BCommon.GetString(45082) + extension;

                    // The copy overwrites any earlier logo of the same name. If it throws, m_file
                    // keeps the full source path set above.
                    System.IO.File.Copy(d.FileName, System.IO.Path.Combine(logoFile, newfile), true);
                    // From here m_file holds only the file name, resolved against the logo
                    // directory the way the constructor does.
                    this.m_file = newfile;
                }
            }
            catch { }
        }
        //-----------------------------------------------------------------------------
        private void CheckImage_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both buttons start disabled and are enabled only while the box is checked.
            this.btnSelect.Enabled = false;
            this.btnDelete.Enabled = false;
            if ( this.checkImage.Checked )
            {
                this.btnSelect.Enabled = true;
                this.btnDelete.Enabled = true;
                // Checking with no file chosen falls back to a default name in the logo directory.
                if ( this.m_file.Equals("") )
                {
                    string logoFile = System.IO.Path.Combine(Application.StartupPath, BCommon.GetString(44752));
                    this.m_file = System.IO.Path.Combine(logoFile, BCommon.GetString(45102));
                }
            }
            else
            {
                // Unchecking clears the choice, so Save stores no logo. The preview image is not
                // reset here.
                this.m_file = "";
            }
        }
        //-----------------------------------------------------------------------------
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // The box stays checked; only the preview and the chosen file are cleared.
            this.pictureBox.Image = m_defImage;
            this.m_file = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

			#region Windows Form Designer generated code
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustForm));
            this.lblHeader = new System.Windows.Forms.Label();
            this.textHeader = new System.Windows.Forms.TextBox();
            this.textFooter = new System.Windows.Forms.TextBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.lblPhys = new System.Windows.Forms.Label();
            this.textPhys = new System.Windows.Forms.TextBox();
            this.checkImage = new System.Windows.Forms.CheckBox();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.btnCancel = new VistaButtonTest.VistaButton();
            this.btnSave = new VistaButtonTest.VistaButton();
            this.btnDelete = new VistaButtonTest.VistaButton();
            this.btnSelect = new VistaButtonTest.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 11);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeader.Name = BCommon.GetString(45136);
            this.lblHeader.Size = new System.Drawing.Size(54, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = BCommon.GetString(45158);
            // 
            // textHeader
            // 
            this.textHeader.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textHeader.Location = new System.Drawing.Point(3, 31);
            this.textHeader.Margin = new System.Windows.Forms.Padding(4);
            this.textHeader.Name = BCommon.GetString(45174);
            this.textHeader.Size = new System.Drawing.Size(354, 22);
            this.textHeader.TabIndex = 0;
            // 
            // textFooter
            // 
            this.textFooter.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFooter.Location = new System.Drawing.Point(3, 93);
            this.textFooter.Margin = new System.Windows.Forms.Padding(4);
            this.textFooter.Name = BCommon.GetString(45198);
            this.textFooter.Size = new System.Drawing.Size(354, 22);
            this.textFooter.TabIndex = 1;
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFooter.Location = new System.Drawing.Point(3, 73);
            this.lblFooter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFooter.Name = BCommon.GetString(45222);
            this.lblFooter.Size = new System.Drawing.Size(47, 16);
            this.lblFooter.TabIndex = 3;
            this.lblFooter.Text = BCommon.GetString(45244);
            // 
            // lblPhys
            // 
            this.lblPhys.AutoSize = true;
            this.lblPhys.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhys.Location = new System.Drawing.Point(3, 146);
            this.lblPhys.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhys.Name = BCommon.GetString(45260);
            this.lblPhys.Size = new System.Drawing.Size(149, 16);
            this.lblPhys.TabIndex = 4;
            this.lblPhys.Text = BCommon.GetString(45278);
            // 
            // textPhys
            // 
            this.textPhys.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhys.Location = new System.Drawing.Point(3, 166);
            this.textPhys.Margin = new System.Windows.Forms.Padding(4);
            this.textPhys.Name = BCommon.GetString(45324);
            this.textPhys.Size = new System.Drawing.Size(354, 22);
            this.textPhys.TabIndex = 2;
            // 
            // checkImage
            // 
            this.checkImage.AutoSize = true;
            this.checkImage.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkImage.Location = new System.Drawing.Point(7, 202);
            this.checkImage.Margin = new System.Windows.Forms.Padding(4);
            this.checkImage.Name = BCommon.GetString(45344);
            this.checkImage.Size = new System.Drawing.Size(65, 20);
            this.checkImage.TabIndex = 3;
            this.checkImage.Text = BCommon.GetString(45368);
            this.checkImage.UseVisualStyleBackColor = true;
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject(BCommon.GetString(45382))));
            this.pictureBox.ImageLocation = "";
            this.pictureBox.Location = new System.Drawing.Point(13, 230);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox.Name = BCommon.GetString(45418);
            this.pictureBox.Size = new System.Drawing.Size(160, 112);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 6;
            this.pictureBox.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.ButtonColor = System.Drawing.Color.LightGray;
            this.btnCancel.ButtonText = BCommon.GetString(42762);
            this.btnCancel.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(192, 367);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = BCommon.GetString(41944);
            this.btnCancel.Size = new System.Drawing.Size(95, 39);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnSave.ButtonColor = System.Drawing.Color.LightGray;
            this.btnSave.ButtonText = BCommon.GetString(42754);
            this.btnSave.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(94, 366);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = BCommon.GetString(41978);
            this.btnSave.Size = new System.Drawing.Size(95, 39);
            this.btnSave.TabIndex = 6;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BaseColor = System.Drawing.Color.LightGray;
            this.btnDelete.ButtonColor = System.Drawing.SystemColors.ControlLight;
            this.btnDelete.ButtonText = BCommon.GetString(35326);
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(208, 289);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = BCommon.GetString(35376);
            this.btnDelete.Size = new System.Drawing.Size(95, 38);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BaseColor = System.Drawing.SystemColors.ControlLight;
            this.btnSelect.ButtonColor = System.Drawing.Color.LightGray;
            this.btnSelect.ButtonText = BCommon.GetString(45442);
            this.btnSelect.Enabled = false;
            this.btnSelect.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Location = new System.Drawing.Point(208, 246);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = BCommon.GetString(45458);
            this.btnSelect.Size = new System.Drawing.Size(95, 39);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // CustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 419);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.checkImage);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.textPhys);
            this.Controls.Add(this.lblPhys);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.textFooter);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font(BCommon.GetString(27356), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 458);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(380, 450);
            this.Name = BCommon.GetString(45480);
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = BCommon.GetString(45500);
            this.Load += new System.EventHandler(this.CustForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

			}
		#endregion
		}
}
