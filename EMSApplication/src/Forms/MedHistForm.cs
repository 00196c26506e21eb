using System;
using System.Windows.Forms;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>Adds a medical-history entry to a test (edit = false, testId) or edits a stored one (edit = true, id).</summary>
    public class MedHistForm : Form
    {
        private bool m_edit;
        private MedicalHistory m_hist;
        private TextBox txtDesease, txtNotes;
        private DateTimePicker dateFrom, dateTo;
        private Button btnOK, btnCancel;

        public MedHistForm(bool edit, uint id, uint testId)
        {
            m_edit = edit;
            InitializeComponent();
            if (edit)
            {
                Program.m_db.searchMedHistory(id, 0);
                foreach (ObjectDB obj in Program.m_db)
                {
                    m_hist = obj as MedicalHistory;
                    break;
                }
            }
            if (m_hist == null)
            {
                m_hist = new MedicalHistory();
                m_hist.TID = testId;
                m_edit = false;
            }
            txtDesease.Text = m_hist.Desease;
            txtNotes.Text = m_hist.Notes;
            if (m_hist.FromDate.Year > Common.DEFAULTDATETIME.Year)
                dateFrom.Value = m_hist.FromDate;
            if (m_hist.ToDate.Year > Common.DEFAULTDATETIME.Year)
                dateTo.Value = m_hist.ToDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_hist.Desease = txtDesease.Text.Trim();
            m_hist.Notes = txtNotes.Text.Trim();
            m_hist.FromDate = dateFrom.Value;
            m_hist.ToDate = dateTo.Value;
            bool saved = m_edit ? Program.m_db.editMedicalHistory(m_hist) : Program.m_db.insertMedicalHistory(m_hist);
            if (saved)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(Program.m_FormResources.GetString("UNABLE_TO_SAVE_TEST"));
            }
        }

        private void InitializeComponent()
        {
            string[] labels = { "MEDHIST_DESEASE", "MED_FROM", "MED_TO", "MED_NOTES" };
            txtDesease = new TextBox();
            dateFrom = new DateTimePicker();
            dateTo = new DateTimePicker();
            txtNotes = new TextBox { Multiline = true, Height = 60 };
            Control[] inputs = { txtDesease, dateFrom, dateTo, txtNotes };
            btnOK = new Button();
            btnCancel = new Button();
            btnOK.Click += btnOK_Click;
            FieldDialog.layout(this, labels, inputs, btnOK, btnCancel, "MEDHIST_TITLE");
        }
    }
}
