using System;
using System.Windows.Forms;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>Adds a medication to a test (edit = false, testId) or edits a stored one (edit = true, id).</summary>
    public class MedicationForm : Form
    {
        private bool m_edit;
        private Medication m_med;
        private TextBox txtTrade, txtAgent, txtDosage, txtNotes;
        private DateTimePicker dateFrom, dateTo;
        private Button btnOK, btnCancel;

        public MedicationForm(bool edit, uint id, uint testId)
        {
            m_edit = edit;
            InitializeComponent();
            if (edit)
            {
                Program.m_db.searchMedications(id, 0);
                foreach (ObjectDB obj in Program.m_db)
                {
                    m_med = obj as Medication;
                    break;
                }
            }
            if (m_med == null)
            {
                m_med = new Medication();
                m_med.TID = testId;
                m_edit = false;
            }
            txtTrade.Text = m_med.Trade;
            txtAgent.Text = m_med.Agent;
            txtDosage.Text = m_med.Dosage;
            txtNotes.Text = m_med.Notes;
            if (m_med.FromDate.Year > Common.DEFAULTDATETIME.Year)
                dateFrom.Value = m_med.FromDate;
            if (m_med.ToDate.Year > Common.DEFAULTDATETIME.Year)
                dateTo.Value = m_med.ToDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_med.Trade = txtTrade.Text.Trim();
            m_med.Agent = txtAgent.Text.Trim();
            m_med.Dosage = txtDosage.Text.Trim();
            m_med.Notes = txtNotes.Text.Trim();
            m_med.FromDate = dateFrom.Value;
            m_med.ToDate = dateTo.Value;
            bool saved = m_edit ? Program.m_db.editMedication(m_med) : Program.m_db.insertMedication(m_med);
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
            string[] labels = { "MED_TRADE", "MED_AGENT", "MED_DOSAGE", "MED_FROM", "MED_TO", "MED_NOTES" };
            txtTrade = new TextBox();
            txtAgent = new TextBox();
            txtDosage = new TextBox();
            dateFrom = new DateTimePicker();
            dateTo = new DateTimePicker();
            txtNotes = new TextBox { Multiline = true, Height = 60 };
            Control[] inputs = { txtTrade, txtAgent, txtDosage, dateFrom, dateTo, txtNotes };
            btnOK = new Button();
            btnCancel = new Button();
            btnOK.Click += btnOK_Click;
            FieldDialog.layout(this, labels, inputs, btnOK, btnCancel, "MED_TITLE");
        }
    }
}
