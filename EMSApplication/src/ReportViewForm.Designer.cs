using EMSApplication.Reports;
namespace EMSApplication
{
    partial class ReportViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
       
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource ReportDataBindingSource;
        
        private System.Windows.Forms.BindingSource ABPMRecordBindingSource;
        private System.Windows.Forms.BindingSource LabelBindingSource;
        private System.Windows.Forms.BindingSource MeasBindingSource;
        
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.BindingSource ReportLabelSetBindingSource;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.ReportDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            
            this.ABPMRecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LabelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.MeasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            
            this.ReportLabelSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).BeginInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.ABPMRecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportLabelSetBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ReportDataBindingSource
            // 
            this.ReportDataBindingSource.DataSource = typeof(EMSApplication.Reports.ReportData);
            // 
            // ABPMRecordBindingSource
            // 
            this.ABPMRecordBindingSource.DataSource = typeof(EMSApplication.Reports.ABPMRecord);
            // 
            // LabelBindingSource
            // 
            this.LabelBindingSource.DataSource = typeof(EMSApplication.Reports.ReportLabelSet);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;

            reportDataSource1.Name = "ReportLabelSet";
            reportDataSource1.Value = this.ReportLabelSetBindingSource;
            reportDataSource2.Name = "ReportLabels";
            reportDataSource2.Value = this.ABPMRecordBindingSource;
            reportDataSource3.Name = "ReportData";
            reportDataSource3.Value = this.ReportDataBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "EMSApplication.Resources.Reports.report.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.MaximumSize = new System.Drawing.Size(910, 1200);
            this.reportViewer1.MinimumSize = new System.Drawing.Size(910, 950);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(910, 1091);
            this.reportViewer1.TabIndex = 1;

            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(770, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.Next_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new System.Drawing.Point(689, 2);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 4;
            this.btnPrev.Text = "<<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // MeasBindingSource
            // 
            this.MeasBindingSource.DataSource = typeof(EvdaTix.MeasPoint);

            this.ReportLabelSetBindingSource.DataSource = typeof(EMSApplication.Reports.ReportLabelSet);
            // 
            // ReportViewForm
            // 
           
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 1091);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.reportViewer1);
            this.MaximumSize = new System.Drawing.Size(930, 1130);
            this.MinimumSize = new System.Drawing.Size(800, 970);
            this.Name = "ReportViewForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.ReportViewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.ABPMRecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportLabelSetBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
