/*
 * Shows a completion dialog after processing and decides once, in init, which button set applies.
 * Both constructors funnel into init. init builds the controls, applies resource texts, lays out
 * both button panels and then picks the mode from m_test and the two Program GDT settings. In
 * batch mode it starts a System.Threading.Timer whose callback is a StatusChecker built around
 * this form. FormClosed repeats the mode test to dispose that timer. btnAnalyze_Click hands the
 * test to an ABPM viewer or to a ProcessMessageBoxForm and then closes this dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using EvdaTix;
using EMSDB;

namespace EMSApplication
{
    /// <summary>
    /// Completion dialog with three modes, chosen once in init. If a test is given, it shows
    /// Analyze and Close. With no test and both GDT settings at 1, it shows the patient and close
    /// panel with an attention icon. Otherwise it is a batch status dialog refreshed by a timer.
    /// </summary>
    public class MessageBoxForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null selects GDT or batch mode. btnAnalyze_Click reads its Type.
        /// </summary>
        private Test m_test;
        private Type m_type;
        /// <summary>
        /// Holds the analysis dialog most recently opened by btnAnalyze_Click.
        /// </summary>
        private ProcessMessageBoxForm m_mpf;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lblComplete;
        /// <summary>
        /// Created only in batch mode and null otherwise. System.Threading.Timer runs its callback
        /// on a thread-pool thread, not the UI thread.
        /// </summary>
        public System.Threading.Timer timer;
        private System.Windows.Forms.PictureBox pictureAttent;
        private System.Windows.Forms.Panel panelButtonGDT;
        private System.Windows.Forms.Button btnPatient;
        public System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.Panel panelButtons;
        public System.Windows.Forms.Button buttonClose1;
        
        /// <summary>
        /// Leaves m_type null.
        /// </summary>
        public MessageBoxForm(Test tob)
        {
            init(tob);
        }

        public MessageBoxForm(Test tob, Type t)
        {
            // Assigned before init, so it is already set while init runs.
            m_type = t;
            init(tob);
        }

        private void init(Test tob)
        {
            try
            {
                InitializeComponent();
                m_test = tob;

                // Must run before the mode branches, which overwrite lblComplete and btnClose
                // texts for the GDT and batch modes.
                initTextsFromResource();
                initControlLocation();
                //checks new test
                if (m_test != null)
                {
                    // In this mode lblComplete keeps the "CompleteParssing" text, and the GDT
                    // panel and attention icon stay hidden.
                    panelButtons.Visible = true;
                }
                //Checks GDT test.
                else if (Program.m_GDTImportEnabled == 1 && Program.m_GDTMode == 1)
                {
                    lblComplete.Text = Program.m_FormResources.GetString("counter");
                    btnClose.Text = Program.m_FormResources.GetString("btnClose.Text");
                    panelButtonGDT.Visible = true;
                    pictureAttent.Visible = true;
                }
                else//Checks batch test.
                {
                    lblComplete.Text = Program.m_FormResources.GetString("count");
                    // The StatusChecker receives this form, and its CheckStatus becomes the
                    // callback. The timer's state argument is null.
                    TimerCallback timerDelegate = new TimerCallback((new StatusChecker(this)).CheckStatus);
                    // The first refresh comes after 5000 ms, then one every 2000 ms, until
                    // FormClosed disposes the timer.
                    timer = new System.Threading.Timer(timerDelegate, null, 5000, 2000);
                }
            }
            catch (Exception exc)
            {
                // A failure leaves the dialog in whatever mode was reached. In batch mode that can
                // mean no timer was created.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Layout errors are swallowed so the dialog still opens.
        /// </summary>
        private void initControlLocation()
        {
            try
            {
                // Both panels are laid out whatever the mode, although init makes at most one of
                // them visible.
                Program.resizeButtons(panelButtonGDT);
                Program.findMaximalXLocation(null, panelButtonGDT);
                Program.resizeButtons(panelButtons);
                Program.findMaximalXLocation(null, panelButtons);
            }
            catch (Exception exc)
            {
            }

        }
        private void initTextsFromResource()
        {
            try
            {
                this.lblComplete.Text = Program.m_FormResources.GetString("CompleteParssing");
                this.btnClose.Text = Program.m_FormResources.GetString("btnClose.Text");
                buttonClose1.Text = Program.m_FormResources.GetString("btnClose.Text");
                this.btnAnalyze.Text = Program.m_FormResources.GetString("btnAnalyze.Text");
                btnPatient.Text = Program.m_FormResources.GetString("btnPatient.Text");
            }
            catch (Exception exc)
            {
                // Sends the exception to init's catch, which shows its message.
                throw exc;
            }
        }

        // closes form
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Shared by btnClose and buttonClose1. Each carries DialogResult.Cancel from the
                // designer, so closing through either one yields Cancel.
                this.Close();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        // disposes timer for automatic refresh
        private void MessageBoxForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (m_test == null)//checks batch parsing
                {
                    // Repeats init's mode test, because the timer exists only in batch mode. Keep
                    // these conditions identical to init's.
                    if (Program.m_GDTImportEnabled != 1 || Program.m_GDTMode != 1)
                    {
                        // Timer.Dispose stops further callbacks from being scheduled, but a
                        // callback already running can still finish afterwards.
                        timer.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }


        // calls ecg analysis form
        private void btnAnalyze_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Types 28 and 31 are opened through ListObject.viewABPMTest; every other type
                // opens a ProcessMessageBoxForm. Only reachable when m_test is non-null, the only
                // mode that shows btnAnalyze.
                if (m_test.Type == 28 || m_test.Type == 31)
                {
                    ListObject lo = new ListObject();
                    lo.viewABPMTest(m_test, this);
                }
                else
                {
                    // The test is passed as Object, together with an empty string.
                    m_mpf = new ProcessMessageBoxForm((Object)m_test, "");
                    m_mpf.Owner =this;
                    // Blocks until the child dialog returns. This dialog then closes in both
                    // branches.
                    m_mpf.ShowDialog();
                    m_mpf.Close();
                }
                Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Closes with the designer's DialogResult.Yes, which tells the caller this apart from
        /// Close (Cancel).
        /// </summary>
        private void btnPatient_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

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
        /// The two button panels sit at nearly the same place and start hidden, so init reveals at
        /// most one. ControlBox is false, so the title bar shows no close box. In batch mode,
        /// neither button panel is made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblComplete = new System.Windows.Forms.Label();
            this.pictureAttent = new System.Windows.Forms.PictureBox();
            panelButtonGDT = new System.Windows.Forms.Panel();
            panelButtons = new Panel();
            this.buttonClose1 = new System.Windows.Forms.Button();
            this.btnAnalyze = new System.Windows.Forms.Button();
            this.btnPatient = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.pictureAttent)).BeginInit();
            this.panelButtonGDT.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblComplete
            // 
            this.lblComplete.AutoSize = true;
            this.lblComplete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblComplete.Location = new System.Drawing.Point(122, 20);

            this.lblComplete.Name = "lblComplete";

            this.lblComplete.Size = new System.Drawing.Size(164, 20);
            this.lblComplete.TabIndex = 6;
            this.lblComplete.Text = "The process is complete.";
            this.pictureAttent.Image = global::EMSApplication.Properties.Resources.Attention;
            this.pictureAttent.Location = new System.Drawing.Point(12, 12);
            this.pictureAttent.Name = "pictureAttent";
            this.pictureAttent.Size = new System.Drawing.Size(41, 42);
            this.pictureAttent.TabIndex = 9;
            this.pictureAttent.TabStop = false;
            this.pictureAttent.Visible = false;
            this.panelButtonGDT.Controls.Add(this.btnPatient);
            this.panelButtonGDT.Controls.Add(this.btnClose);
            this.panelButtonGDT.Location = new System.Drawing.Point(2, 84);
            this.panelButtonGDT.Name = "panelButtonGDT";
            this.panelButtonGDT.Size = new System.Drawing.Size(421, 38);
            this.panelButtonGDT.TabIndex = 10;
            this.panelButtonGDT.Visible = false;
            this.panelButtons.Controls.Add(this.buttonClose1);
            this.panelButtons.Controls.Add(this.btnAnalyze);
            this.panelButtons.Location = new System.Drawing.Point(3, 85);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(421, 35);
            this.panelButtons.TabIndex = 11;
            this.panelButtons.Visible = false;
            this.buttonClose1.AutoSize = true;
            this.buttonClose1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonClose1.Image = global::EMSApplication.Properties.Resources.Close_2_icon8;
            this.buttonClose1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose1.Location = new System.Drawing.Point(169, 4);
            this.buttonClose1.Name = "buttonClose1";
            this.buttonClose1.Size = new System.Drawing.Size(113, 29);
            this.buttonClose1.TabIndex = 10;
            this.buttonClose1.Text = "btnClose";
            this.buttonClose1.UseVisualStyleBackColor = true;
            this.buttonClose1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.AutoSize = true;
            this.btnAnalyze.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnAnalyze.Image = global::EMSApplication.Properties.Resources.DALLEDOR2;
            this.btnAnalyze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnalyze.Location = new System.Drawing.Point(63, 3);
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.Size = new System.Drawing.Size(100, 30);
            this.btnAnalyze.TabIndex = 4;
            this.btnAnalyze.Text = "btnAnalyze";
            this.btnAnalyze.UseVisualStyleBackColor = true;
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // btnPatient
            // 
            this.btnPatient.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnPatient.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnPatient.Image = EMSApplication.Properties.Resources.Patient;
            this.btnPatient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPatient.Location = new System.Drawing.Point(7, 2);
            this.btnPatient.Name = "btnPatient";
            this.btnPatient.Size = new System.Drawing.Size(174, 35);
            this.btnPatient.TabIndex = 10;
            this.btnPatient.Text = "GDT MainForm";
            this.btnPatient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPatient.UseVisualStyleBackColor = true;
            this.btnPatient.Click += new System.EventHandler(this.btnPatient_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnClose.Image = global::EMSApplication.Properties.Resources.Close_2_icon8;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(184, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 35);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 126);
            this.ControlBox = false;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelButtonGDT);
            this.Controls.Add(this.pictureAttent);
            this.Controls.Add(this.lblComplete);
            this.Location = new System.Drawing.Point(200, 300);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(447, 142);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(447, 132);
            this.Name = "MessageBoxForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MessageBoxForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureAttent)).EndInit();
            this.panelButtonGDT.ResumeLayout(false);
            this.panelButtonGDT.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
    }
}
