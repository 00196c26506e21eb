/*
 * Shows one patient's MRN, name, sex and birth date and asks the user to confirm a merge. The
 * constructor stores the patient, builds the controls, fills their texts from
 * Program.m_FormResources, lays out the button panel and then composes the detail line. On
 * confirm, btnMerge_Click may first show a Login dialog, depending on Program.m_paramDB, and
 * compares the entered user name with Program.m_username. The caller reads the result from the
 * form's DialogResult.
 */
using System;
using System.Windows.Forms;
using NLog;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>
    /// Confirms merging the given patient record. btnMerge_Click sets DialogResult.OK once the user is
    /// confirmed and btnCancel carries Cancel, so the caller reads the outcome from ShowDialog.
    /// </summary>
    public class MergeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the patient passed to the constructor. initTextsFromResource and the detail line
        /// read it, so it is assigned before either runs.
        /// </summary>
        private Patient m_pat = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox lblMergeMess;
        private System.Windows.Forms.Label lblMRN;
        private System.Windows.Forms.Label lblPatDetails;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnMerge;
        /// <summary>
        /// m_pat must be set before initTextsFromResource, because the MRN label formats
        /// m_pat.IDNumber. Any failure here is only shown in a message box, and the dialog still
        /// opens.
        /// </summary>
        public MergeForm(Patient pat)
        {
            string sex = "";
            string DOB = "";
            try
            {
                m_pat = pat;
                InitializeComponent();
                initTextsFromResource();
                initControlLocation();
                // string.Format puts pat.BirthDate into the resource text's first placeholder. The
                // result becomes the last part of lblPatDetails.
                DOB = string.Format(Program.m_FormResources.GetString("lblPatientBirthDate.Text"), pat.BirthDate);
                // Sets the default caption, which the Sex branches below may replace.
                sex = Program.m_FormResources.GetString("OptionsNone");
                // Sex 0 maps to OptionsF and 1 to OptionsM; any other value keeps OptionsNone.
                if (pat.Sex == 0)
                    sex = Program.m_FormResources.GetString("OptionsF");
                else if (m_pat.Sex == 1)
                    sex = Program.m_FormResources.GetString("OptionsM");
                // Gives "First, Last, sex, birth-date caption, formatted date".
                lblPatDetails.Text = m_pat.FirstName + ", " + m_pat.LastName + ", " + sex + ", " + Program.m_FormResources.GetString("lblBirthDate.Text") + ", " + DOB;
            }
            catch (Exception exc)
            {
                // Any failed step, including resource lookup or layout, is shown only by its
                // message. Controls that were not filled yet keep designer texts such as "new
                // lbl;;".
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Called after initTextsFromResource, so the panel's buttons already carry their resource
        /// texts when Program.resizeButtons runs. The null first argument goes to
        /// Program.findMaximalXLocation as it stands.
        /// </summary>
        private void initControlLocation()
        {
            Program.resizeButtons(panelButtons);
            Program.findMaximalXLocation(null, panelButtons);

        }
        private void initTextsFromResource()
        {
            try
            {
                lblMergeMess.Text = Program.m_FormResources.GetString("lblMergeMess.Text");
                // The MRN resource is a format string whose first placeholder takes
                // m_pat.IDNumber.
                lblMRN.Text = string.Format(Program.m_FormResources.GetString("lblMRN.Text"),m_pat.IDNumber);
                btnMerge.Text = Program.m_FormResources.GetString("btnMerge.Text");
                this.Text = Program.m_FormResources.GetString("MergeForm2.Text");
                btnCancel.Text = Program.m_FormResources.GetString("btnCancel.Text");
            }
            catch (Exception exc)
            {
                // Sends the exception to the constructor's catch, which shows its message.
                throw exc;
            }
        }



        /// <summary>
        /// A fresh login is needed only when Program.m_paramDB is exactly 1. The entered user name
        /// must then match Program.m_username, ignoring case and surrounding spaces. With any other
        /// setting the merge is confirmed without a login.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Starts true and is cleared unless Program.m_paramDB is 1, so any other setting skips
            // the login dialog entirely.
            bool toCheckDB = true;
            try
            {
                DialogResult dResult = DialogResult.None;
                // The Login form is created even when it is not shown. Its txtUserName is read
                // only after it returns OK.
                Login lg = new Login(null);
                if (Program.m_paramDB != 1)
                {
                    toCheckDB = false;
                }
                if (toCheckDB)
                {
                    dResult = lg.ShowDialog();
                }
                // A login dialog result other than OK ends the handler without setting a result or
                // showing an error.
                if (!toCheckDB || (dResult == DialogResult.OK))
                {
                    // Only the entered name is trimmed. For example, " admin " becomes "ADMIN",
                    // which matches an m_username of "Admin" because that also upper-cases to
                    // "ADMIN". Surrounding spaces in m_username itself would make the names
                    // differ.
                    if (!toCheckDB || lg.txtUserName.Text.Trim().ToUpper().Equals(Program.m_username.ToUpper()))
                    {
                        this.DialogResult = DialogResult.OK;
                        // Setting DialogResult before Close makes ShowDialog return OK to the
                        // caller.
                        this.Close();
                    }
                    else
                    {
                        // A mismatched user name is reported through the catch below as the
                        // "mergeErr" resource text.
                        throw new Exception(Program.m_FormResources.GetString("mergeErr"));
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    

		/// <summary>
		/// Equal MinimumSize and MaximumSize fix the dialog at 600 by 265. Only btnMerge has a
		/// Click handler, and the placeholder texts set here are replaced by initTextsFromResource.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeForm));
            this.lblMergeMess = new System.Windows.Forms.TextBox();
            this.lblMRN = new System.Windows.Forms.Label();
            this.lblPatDetails = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMergeMess
            // 
            this.lblMergeMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMergeMess.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMergeMess.Location = new System.Drawing.Point(45, 116);
            this.lblMergeMess.Multiline = true;
            this.lblMergeMess.Name = "lblMergeMess";
            this.lblMergeMess.ReadOnly = true;
            this.lblMergeMess.Size = new System.Drawing.Size(490, 54);
            this.lblMergeMess.TabIndex = 3;
            this.lblMergeMess.TabStop = false;
            this.lblMergeMess.Text = "1. lbl merge mess";
            this.lblMergeMess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMRN
            // 
            this.lblMRN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMRN.AutoSize = true;
            this.lblMRN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMRN.Location = new System.Drawing.Point(63, 20);
            this.lblMRN.Name = "lblMRN";
            this.lblMRN.Size = new System.Drawing.Size(42, 16);
            this.lblMRN.TabIndex = 0;
            this.lblMRN.Text = "MRN: ";
            this.lblMRN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPatDetails
            // 
            this.lblPatDetails.AutoSize = true;
            this.lblPatDetails.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPatDetails.Location = new System.Drawing.Point(63, 61);
            this.lblPatDetails.Name = "lblPatDetails";
            this.lblPatDetails.Size = new System.Drawing.Size(57, 16);
            this.lblPatDetails.TabIndex = 2;
            this.lblPatDetails.Text = "new lbl;;";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnMerge);
            this.panelButtons.Location = new System.Drawing.Point(111, 174);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(371, 36);
            this.panelButtons.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon2;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(179, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(141, 32);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "button2";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnMerge
            // 
            this.btnMerge.AutoSize = true;
            this.btnMerge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnMerge.Image = global::EMSApplication.Properties.Resources.Ok_icon8;
            this.btnMerge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMerge.Location = new System.Drawing.Point(17, 2);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(156, 32);
            this.btnMerge.TabIndex = 6;
            this.btnMerge.Text = "btnMerge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // MergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 227);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.lblPatDetails);
            this.Controls.Add(this.lblMRN);
            this.Controls.Add(this.lblMergeMess);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 265);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 265);
            this.Name = "MergeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Merge";
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
