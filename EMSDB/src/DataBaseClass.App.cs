using System.Windows.Forms;
using EvdaTix;

namespace EMSDB_dll
{
    // What EMSApplication's patient form calls on the database object.
    public partial class DataBaseClass
    {
        /// <summary>
        /// Fills the suggestions of a text box with the patients' IDs (field 2 of the patient list is
        /// the ID number); returns how many were found.
        /// </summary>
        public int Populate(TextBox box, int field)
        {
            DataBaseClass db = new DataBaseClass(m_param, m_connectionStr);
            if (!db.searchPatients(""))
                return 0;
            AutoCompleteStringCollection values = new AutoCompleteStringCollection();
            foreach (ObjectDB obj in db)
            {
                Patient p = obj as Patient;
                if (p != null && !p.IDNumber.Equals(""))
                    values.Add(field == 2 ? p.IDNumber : p.Name);
            }
            if (box.InvokeRequired)
                box.Invoke(new MethodInvoker(delegate { box.AutoCompleteCustomSource = values; }));
            else
                box.AutoCompleteCustomSource = values;
            return values.Count;
        }
    }
}
