using System.Windows.Forms;
using System.Drawing;
using GridCtrl;
using Framework.Localization;

namespace EMSApplication
{
    partial class MeasForm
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

        /// <summary>
        /// Инициализация положения и вида управляющих элементов на форме
        /// </summary>
        private void InitializeComponent()
        {
            this.gridCtrl = new GridCtrl.Grid();
            this.btnOk = new System.Windows.Forms.Button();
            this.textInterpr = new System.Windows.Forms.TextBox();
            this.lblInterpr = new System.Windows.Forms.Label();
            this.panelMeasAll = new System.Windows.Forms.Panel();
            this.panelMeas = new System.Windows.Forms.Panel();
            this.lblMeas = new System.Windows.Forms.Label();
            this.textMeas = new System.Windows.Forms.TextBox();
            this.panelHR = new System.Windows.Forms.Panel();
            this.txtHR = new System.Windows.Forms.TextBox();
            this.lblHR = new System.Windows.Forms.Label();
            this.panelMeasAll.SuspendLayout();
            this.panelMeas.SuspendLayout();
            this.panelHR.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCtrl
            // 
            this.gridCtrl.AllowDrop = true;
            this.gridCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.gridCtrl.EditMode = true;
            this.gridCtrl.GridLine = GridCtrl.Grid.GridLineStyle.Both;
            this.gridCtrl.GridLineColor = System.Drawing.SystemColors.ControlLight;
            this.gridCtrl.GridOpacity = 100;
            this.gridCtrl.Image = null;
            this.gridCtrl.ImageStyle = GridCtrl.Grid.ImageStyleType.none;
            this.gridCtrl.Location = new System.Drawing.Point(4, 3);
            this.gridCtrl.LockUpdates = false;
            this.gridCtrl.MaximumSize = new System.Drawing.Size(491, 375);
            this.gridCtrl.Name = "gridCtrl";
            this.gridCtrl.SelectionMode = GridCtrl.Grid.SelectionModeType.SingleCell;
            this.gridCtrl.Size = new System.Drawing.Size(484, 335);
            this.gridCtrl.TabIndex = 0;
            this.gridCtrl.ToolTips = true;
            this.gridCtrl.Load += new System.EventHandler(this.gridCtrl_Load);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 12F);
            this.btnOk.Location = new System.Drawing.Point(248, 560);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(98, 33);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // textInterpr
            // 
            this.textInterpr.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textInterpr.Location = new System.Drawing.Point(4, 369);
            this.textInterpr.Multiline = true;
            this.textInterpr.Name = "textInterpr";
            this.textInterpr.ReadOnly = true;
            this.textInterpr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textInterpr.Size = new System.Drawing.Size(490, 165);
            this.textInterpr.TabIndex = 5;
            // 
            // lblInterpr
            // 
            this.lblInterpr.AutoSize = true;
            this.lblInterpr.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblInterpr.Location = new System.Drawing.Point(4, 346);
            this.lblInterpr.Name = "lblInterpr";
            this.lblInterpr.Size = new System.Drawing.Size(105, 20);
            this.lblInterpr.TabIndex = 6;
            this.lblInterpr.Text = "Интерпретация";
            // 
            // panelMeasAll
            // 
            this.panelMeasAll.Controls.Add(this.panelMeas);
            this.panelMeasAll.Controls.Add(this.gridCtrl);
            this.panelMeasAll.Location = new System.Drawing.Point(-3, -2);
            this.panelMeasAll.Name = "panelMeasAll";
            this.panelMeasAll.Size = new System.Drawing.Size(712, 341);
            this.panelMeasAll.TabIndex = 9;
            // 
            // panelMeas
            // 
            this.panelMeas.Controls.Add(this.panelHR);
            this.panelMeas.Controls.Add(this.lblMeas);
            this.panelMeas.Controls.Add(this.textMeas);
            this.panelMeas.Location = new System.Drawing.Point(493, 3);
            this.panelMeas.Name = "panelMeas";
            this.panelMeas.Size = new System.Drawing.Size(210, 335);
            this.panelMeas.TabIndex = 1;
            // 
            // lblMeas
            // 
            this.lblMeas.AutoSize = true;
            this.lblMeas.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMeas.Location = new System.Drawing.Point(11, 32);
            this.lblMeas.Name = "lblMeas";
            this.lblMeas.Size = new System.Drawing.Size(165, 20);
            this.lblMeas.TabIndex = 10;
            this.lblMeas.Tag = "sizeWidth";
            this.lblMeas.Text = "Усредненные формы АВТОМАТ";
            // 
            // textMeas
            // 
            this.textMeas.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 11F);
            this.textMeas.Location = new System.Drawing.Point(8, 58);
            this.textMeas.Multiline = true;
            this.textMeas.Name = "textMeas";
            this.textMeas.ReadOnly = true;
            this.textMeas.Size = new System.Drawing.Size(185, 274);
            this.textMeas.TabIndex = 9;
            // 
            // panelHR
            // 
            this.panelHR.Controls.Add(this.txtHR);
            this.panelHR.Controls.Add(this.lblHR);
            this.panelHR.Location = new System.Drawing.Point(8, 3);
            this.panelHR.Name = "panelHR";
            this.panelHR.Size = new System.Drawing.Size(110, 29);
            this.panelHR.TabIndex = 13;
            this.panelHR.Tag = "sizeWidth";
            // 
            // txtHR
            // 
            this.txtHR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHR.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtHR.Location = new System.Drawing.Point(46, 4);
            this.txtHR.Name = "txtHR";
            this.txtHR.ReadOnly = true;
            this.txtHR.Size = new System.Drawing.Size(61, 19);
            this.txtHR.TabIndex = 14;
            // 
            // lblHR
            // 
            this.lblHR.AutoSize = true;
            this.lblHR.Font = new System.Drawing.Font(StringResourcesCommon.m_SettingsGeneral.FormFontName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblHR.ForeColor = System.Drawing.Color.Blue;
            this.lblHR.Location = new System.Drawing.Point(4, 5);
            this.lblHR.Name = "lblHR";
            this.lblHR.Size = new System.Drawing.Size(37, 20);
            this.lblHR.TabIndex = 13;
            this.lblHR.Text = "ЧСС";
            // 
            // MeasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 606);
            this.Controls.Add(this.panelMeasAll);
            this.Controls.Add(this.lblInterpr);
            this.Controls.Add(this.textInterpr);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 650);
            this.MinimizeBox = false;
            this.Name = "MeasForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры расчетов";
            this.panelMeasAll.ResumeLayout(false);
            this.panelMeas.ResumeLayout(false);
            this.panelMeas.PerformLayout();
            this.panelHR.ResumeLayout(false);
            this.panelHR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public Grid gridCtrl;
        private Button btnOk;
        private TextBox textInterpr;
        private Label lblInterpr;
        private Panel panelMeasAll;
        private Panel panelMeas;
        private Label lblMeas;
        private TextBox textMeas;
        private Panel panelHR;
        private TextBox txtHR;
        private Label lblHR;
    }
}
