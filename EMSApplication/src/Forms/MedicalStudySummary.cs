using System;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>Summary of the clinical studies (CRO panel): each study with its title, status, dates and number of subjects.</summary>
    public class MedicalStudySummary : Form, Interface
    {
        private VistaButton m_btn;
        private DataGridView gridStudies;

        public MedicalStudySummary(VistaButton bt)
        {
            m_btn = bt;
            gridStudies = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            gridStudies.Columns.Add("Study", Program.m_FormResources.GetString("STUDIES.Text"));
            gridStudies.Columns.Add("Title", Program.m_FormResources.GetString("TitleColumnCaption"));
            gridStudies.Columns.Add("Status", Program.m_FormResources.GetString("STATUS_STUDIES"));
            gridStudies.Columns.Add("Start", Program.m_FormResources.GetString("StudyStartDate"));
            gridStudies.Columns.Add("End", Program.m_FormResources.GetString("StudyCompletionDate"));
            gridStudies.Columns.Add("Subjects", Program.m_FormResources.GetString("TotalSubjectsOrTitle"));
            Controls.Add(gridStudies);
            ClientSize = new Size(700, 400);
            Text = Program.m_FormResources.GetString("Summary.Text");
            FormClosing += (s, e) => { if (m_btn != null) m_btn.ForeColor = Color.Black; };
        }

        public void initForm()
        {
            gridStudies.Rows.Clear();
            Program.m_db.searchStudies();
            foreach (ObjectDB obj in Program.m_db)
            {
                Study st = obj as Study;
                if (st != null)
                    gridStudies.Rows.Add(st.StudyID, st.Title, st.Status, st.StartDate.ToShortDateString(), st.CompletionDate.ToShortDateString(), st.TotalSubjects);
            }
        }

        public void updateData(int row, int column)
        {
        }
    }
}
