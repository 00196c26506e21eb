// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms; proprietary,
// Windows-only). This file: the viewer EMSApplication's ReportViewForm places on its form. It holds a
// LocalReport and shows, as text, what that report renders (title, parameters, data-source rows).
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox m_Text;
        private readonly ServerReport m_ServerReport = new ServerReport();
        private LocalReport m_LocalReport;

        public ReportViewer()
        {
            m_Text = new TextBox();
            m_Text.Multiline = true;
            m_Text.ReadOnly = true;
            m_Text.ScrollBars = ScrollBars.Both;
            m_Text.WordWrap = true;
            m_Text.BackColor = SystemColors.Window;
            m_Text.Dock = DockStyle.Fill;
            Controls.Add(m_Text);
            SetLocalReport(new LocalReport());
        }

        public LocalReport LocalReport
        {
            get { return m_LocalReport; }
        }

        public ServerReport ServerReport
        {
            get { return m_ServerReport; }
        }

        /// <summary>Renders the local report and shows it.</summary>
        public void RefreshReport()
        {
            List<string> text = new List<string>();
            try
            {
                foreach (ReportLine line in m_LocalReport.Lines())
                {
                    if (line.Level == 3)
                    {
                        text.Add("[" + line.Text + "]");
                        continue;
                    }
                    if (line.Level > 0 && text.Count > 0) text.Add(string.Empty);
                    text.Add(line.Text);
                    if (line.Level > 0) text.Add(new string('-', Math.Max(3, line.Text.Length)));
                }
            }
            catch (LocalProcessingException e)
            {
                // the viewer shows a processing error in place of the report
                text.Add(e.Message);
            }
            m_Text.Text = string.Join(Environment.NewLine, text.ToArray());
            m_Text.Select(0, 0);
        }

        /// <summary>Drops the report, its data sources and parameters, and clears the view.</summary>
        public void Reset()
        {
            SetLocalReport(new LocalReport());
            m_Text.Text = string.Empty;
        }

        // The designer sizes the viewer; AutoSize keeps that size.
        public override Size GetPreferredSize(Size proposedSize)
        {
            return Size;
        }

        private void SetLocalReport(LocalReport report)
        {
            if (m_LocalReport != null) m_LocalReport.Refreshed -= OnLocalReportRefreshed;
            m_LocalReport = report;
            m_LocalReport.Refreshed += OnLocalReportRefreshed;
        }

        private void OnLocalReportRefreshed(object sender, EventArgs e)
        {
            RefreshReport();
        }
    }
}
