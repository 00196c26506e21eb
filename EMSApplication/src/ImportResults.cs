using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EMSApplication;
using EMSApplication.Properties;
using System.Runtime.CompilerServices;
namespace EMSApplication
{
    public class ImportResults : Form
    {
        private int m_Count;
        private bool u1;
        public bool m_CancelFlag;
        private BindingSource m_bsS;
        private MainFrame m_MainFrame;
        private IContainer components;
        public ListBox listImport;
        public Button btOk;
        private VistaStyleProgressBar.ProgressBar progressBar;
        private Timer timer;
        public Button btnCancel;
        private Panel panelResults;
        public TextBox txtImport;
        public Label lblImport;
        public TextBox textImported;
        public Label labelImported;
        public VistaButtonTest.VistaButton btnRepare;
        public TextBox txtWrongNumber;
        private Label lblError;
        public TextBox txtErrors;
        private Label lblTxt;
        private Panel panelButtons;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ImportResults(MainFrame frame, int count, BindingSource bsS)
        {
            this.u1 = true;
            this.m_bsS = new BindingSource();
            try
            {
                this.InitializeComponent();
                this.initTextsFromResource();
                this.initControlLocation();
                // A Windows Forms timer ticks on the UI message loop, so no tick can run before
                // the constructor has set the count and maximum below.
                this.timer.Start();
                this.btOk.Enabled = false;
                this.m_Count = count;
                this.txtImport.Text = this.m_Count.ToString();
                this.progressBar.Value = 1;
                this.progressBar.MaxValue = this.m_Count;
                this.m_bsS = bsS;
                this.m_MainFrame = frame;
                if (Program.m_paramDB == 0)
                {
                    this.btnRepare.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setCount(int count)
        {
            this.m_Count = count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initTextsFromResource()
        {
            try
            {
                this.lblTxt.Text = Program.m_FormResources.GetString("Import_Results_Connect");
                this.Text = Program.m_FormResources.GetString("Import_Results_Formular");
                this.lblError.Text = Program.m_FormResources.GetString("Import_Results_Wrong_ECG");
                this.btnRepare.ButtonText = Program.m_FormResources.GetString("Import_Results_Repare_Text");
                this.labelImported.Text = Program.m_FormResources.GetString("Import_Results_Imported_ECG");
                this.btnCancel.Text = Program.m_FormResources.GetString("Db_SaveChanges_No");
                this.btOk.Text = Program.m_FormResources.GetString("Button_Ok_Close");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initControlLocation()
        {
            int num = 5;
            try
            {
                Program.resizeGroupBox(this.txtWrongNumber.Width + this.btnRepare.Width, this.panelResults);
                // Places the Repair button 5 px right of the text box. With the designer sizes,
                // that is 205 + 100 + 5 = 310.
                this.btnRepare.Location = new Point(this.txtWrongNumber.Location.X + this.txtWrongNumber.Width + num, this.btnRepare.Location.Y);
                Program.resizeButtons(this.panelButtons, false);
                Program.findMaximalXLocation(null, this.panelButtons);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Counts run in two ticks: the constructor sets Value to 1, the first tick raises
                // it to 2, and the next tick jumps straight to m_Count. At 50 ms per tick the bar
                // fills in about 100 ms for any count of 2 or more.
                if (this.progressBar.Value > 1)
                {
                    this.progressBar.Value = this.m_Count;
                }
                // With a count of 1 this is already true on the first tick, so the bar resets
                // without ever advancing.
                if (this.progressBar.Value >= this.progressBar.MaxValue)
                {
                    this.u1 = false;
                }
                if (this.u1)
                {
                    this.progressBar.Value += 1;
                }
                else
                {
                    // The finished state resets the bar, stops the timer and enables OK. This is
                    // the only place OK becomes enabled.
                    this.progressBar.Value = 0;
                    this.timer.Stop();
                    this.btOk.Enabled = true;
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportResults_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // This clears the BindingSource passed in by the caller, not a copy. It runs on
                // every close path, including Repair.
                this.m_bsS.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRepare_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_MainFrame.initTestPropFrame(true, sender);
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_CancelFlag = true;
                // The form has no control box, so the buttons are the only way to close it. Cancel
                // sets the flag, but it closes the form only after the timer has finished.
                if (this.btOk.Enabled)
                {
                    base.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.listImport = new ListBox();
            this.btOk = new Button();
            this.timer = new Timer(this.components);
            this.btnCancel = new Button();
            this.progressBar = new VistaStyleProgressBar.ProgressBar();
            this.panelResults = new Panel();
            this.txtImport = new TextBox();
            this.lblImport = new Label();
            this.textImported = new TextBox();
            this.labelImported = new Label();
            this.btnRepare = new VistaButtonTest.VistaButton();
            this.txtWrongNumber = new TextBox();
            this.lblError = new Label();
            this.txtErrors = new TextBox();
            this.lblTxt = new Label();
            this.panelButtons = new Panel();
            this.panelResults.SuspendLayout();
            this.panelButtons.SuspendLayout();
            base.SuspendLayout();
            this.listImport.FormattingEnabled = true;
            this.listImport.HorizontalScrollbar = true;
            this.listImport.Location = new Point(12, 12);
            this.listImport.Name = "listImport";
            this.listImport.Size = new Size(560, 212);
            this.listImport.TabIndex = 0;
            this.btOk.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btOk.Image = Resources.Ok_icon7;
            this.btOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btOk.Location = new Point(19, 4);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(109, 32);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Schließen";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.btnCancel.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Image = Resources.Close_2_icon;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(134, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Anhalten";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.progressBar.BackColor = Color.Transparent;
            this.progressBar.BackgroundColor = Color.Transparent;
            this.progressBar.Location = new Point(12, 230);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(560, 32);
            this.progressBar.TabIndex = 0;
            this.progressBar.Value = 20;
            this.panelResults.Controls.Add(this.txtImport);
            this.panelResults.Controls.Add(this.lblImport);
            this.panelResults.Controls.Add(this.textImported);
            this.panelResults.Controls.Add(this.labelImported);
            this.panelResults.Controls.Add(this.btnRepare);
            this.panelResults.Controls.Add(this.txtWrongNumber);
            this.panelResults.Controls.Add(this.lblError);
            this.panelResults.Controls.Add(this.txtErrors);
            this.panelResults.Controls.Add(this.lblTxt);
            this.panelResults.Location = new Point(12, 264);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new Size(560, 154);
            this.panelResults.TabIndex = 18;
            this.txtImport.Font = new Font("Arial", 9.75f);
            this.txtImport.Location = new Point(206, 9);
            this.txtImport.Name = "txtImport";
            this.txtImport.ReadOnly = true;
            this.txtImport.Size = new Size(100, 22);
            this.txtImport.TabIndex = 26;
            this.lblImport.AutoSize = true;
            this.lblImport.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.lblImport.Location = new Point(7, 9);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new Size(133, 20);
            this.lblImport.TabIndex = 25;
            this.lblImport.Text = "Anzahl der EKG's";
            this.textImported.Font = new Font("Arial", 9.75f);
            this.textImported.Location = new Point(206, 43);
            this.textImported.Name = "textImported";
            this.textImported.ReadOnly = true;
            this.textImported.Size = new Size(100, 22);
            this.textImported.TabIndex = 24;
            this.labelImported.AutoSize = true;
            this.labelImported.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.labelImported.Location = new Point(7, 43);
            this.labelImported.Name = "labelImported";
            this.labelImported.Size = new Size(139, 20);
            this.labelImported.TabIndex = 23;
            this.labelImported.Text = "Importierte EKG's";
            this.btnRepare.AutoScrollMargin = new Size(20, 30);
            this.btnRepare.BackColor = SystemColors.Control;
            this.btnRepare.BaseColor = SystemColors.Control;
            this.btnRepare.ButtonColor = SystemColors.Control;
            this.btnRepare.ButtonText = "Reparieren";
            this.btnRepare.CornerRadius = 4;
            this.btnRepare.Enabled = false;
            this.btnRepare.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnRepare.ForeColor = Color.Black;
            this.btnRepare.Image = Resources.repair_64;
            this.btnRepare.ImageSize = new Size(25, 25);
            this.btnRepare.Location = new Point(313, 108);
            this.btnRepare.Name = "btnRepare";
            this.btnRepare.Size = new Size(109, 32);
            this.btnRepare.TabIndex = 22;
            this.btnRepare.TextAlign = ContentAlignment.MiddleRight;
            this.btnRepare.Click += new EventHandler(this.btnRepare_Click);
            this.txtWrongNumber.Font = new Font("Arial", 9.75f);
            this.txtWrongNumber.Location = new Point(205, 113);
            this.txtWrongNumber.Name = "txtWrongNumber";
            this.txtWrongNumber.ReadOnly = true;
            this.txtWrongNumber.Size = new Size(100, 22);
            this.txtWrongNumber.TabIndex = 21;
            this.lblError.AutoSize = true;
            this.lblError.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.lblError.Location = new Point(7, 113);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(188, 20);
            this.lblError.TabIndex = 20;
            this.lblError.Text = "fehlerhaften EKG's";
            this.txtErrors.Font = new Font("Arial", 9.75f);
            this.txtErrors.Location = new Point(206, 79);
            this.txtErrors.Name = "txtErrors";
            this.txtErrors.ReadOnly = true;
            this.txtErrors.Size = new Size(100, 22);
            this.txtErrors.TabIndex = 19;
            this.lblTxt.AutoSize = true;
            this.lblTxt.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.lblTxt.Location = new Point(7, 79);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new Size(118, 20);
            this.lblTxt.TabIndex = 18;
            this.lblTxt.Text = "Notwendige";
            this.panelButtons.Controls.Add(this.btOk);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Location = new Point(111, 421);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(323, 38);
            this.panelButtons.TabIndex = 19;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new Size(576, 462);
            base.ControlBox = false;
            base.Controls.Add(this.panelButtons);
            base.Controls.Add(this.panelResults);
            base.Controls.Add(this.progressBar);
            base.Controls.Add(this.listImport);
            base.MaximizeBox = false;
            this.MaximumSize = new Size(592, 500);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(592, 500);
            base.Name = "ImportResults";
            base.ShowIcon = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ImportResults";
            base.FormClosed += new FormClosedEventHandler(this.ImportResults_FormClosed);
            this.panelResults.ResumeLayout(false);
            this.panelResults.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
