using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>Statistics (SQL mode): the number of patients, and of records of each test type, in the database.</summary>
    public class Statistics : Form, Interface
    {
        private VistaButton m_btn;
        private DataGridView gridStat;
        private Label lblPatients;

        public Statistics(VistaButton bt)
        {
            m_btn = bt;
            lblPatients = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11F, FontStyle.Bold) };
            gridStat = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            gridStat.Columns.Add("Type", Program.m_FormResources.GetString("colType.Text"));
            gridStat.Columns.Add("Count", Program.m_FormResources.GetString("STAT_COUNT"));
            gridStat.Columns["Type"].Width = 250;
            Controls.Add(gridStat);
            Controls.Add(lblPatients);
            ClientSize = new Size(600, 400);
            Text = Program.m_FormResources.GetString("Statistic.Text");
            FormClosing += (s, e) => { if (m_btn != null) m_btn.ForeColor = Color.Black; };
        }

        public void initForm()
        {
            gridStat.Rows.Clear();
            int patients = 0;
            if (Program.m_db.searchPatients(""))
                patients = Program.m_db.Count();
            lblPatients.Text = Program.m_FormResources.GetString("lblPatient.Text") + ": " + patients;
            SortedDictionary<string, int> counts = new SortedDictionary<string, int>();
            Program.m_db.searchTests("");
            foreach (ObjectDB obj in Program.m_db)
            {
                Test t = obj as Test;
                if (t == null)
                    continue;
                string type = Program.getTestTypeFromResources(Common.getStringType(t.Type));
                int n;
                counts.TryGetValue(type, out n);
                counts[type] = n + 1;
            }
            foreach (KeyValuePair<string, int> kv in counts)
                gridStat.Rows.Add(kv.Key, kv.Value);
        }

        public void updateData(int row, int column)
        {
        }
    }
}
