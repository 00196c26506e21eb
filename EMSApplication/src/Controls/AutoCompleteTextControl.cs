using System;
using System.Windows.Forms;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>
    /// Text box for a patient ID that suggests the IDs of the patients in the database while typing
    /// (when built with fillFromDatabase; otherwise the owner gives the suggestions).
    /// </summary>
    public class AutoCompleteTextControl : TextBox
    {
        private bool m_fillFromDatabase;

        public AutoCompleteTextControl()
            : this(true)
        {
        }

        public AutoCompleteTextControl(bool fillFromDatabase)
        {
            m_fillFromDatabase = fillFromDatabase;
            AutoCompleteMode = AutoCompleteMode.Suggest;
            AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!m_fillFromDatabase || Program.m_db == null)
                return;
            try
            {
                AutoCompleteStringCollection ids = new AutoCompleteStringCollection();
                EMSDB_dll.DataBaseClass db = new EMSDB_dll.DataBaseClass(Program.m_paramDB, Program.m_db.ConnectionString);
                if (db.searchPatients(""))
                {
                    foreach (ObjectDB obj in db)
                    {
                        Patient p = obj as Patient;
                        if (p != null && !p.IDNumber.Equals(""))
                            ids.Add(p.IDNumber);
                    }
                }
                AutoCompleteCustomSource = ids;
            }
            catch
            {
            }
        }
    }
}
