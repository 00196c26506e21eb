using System;

namespace EMSApplication
{
    // The recorder programming job of the patient form and the end of the patient-ID load.
    public partial class PatientDet
    {
        /// <summary>Writes the patient's data and the chosen schedule into the recorder (worker thread); 0 when done.</summary>
        private int initForThread(string[] str_array)
        {
            return sendToDevice(str_array) ? 0 : 1;
        }

        /// <summary>The patient IDs are loaded into the ID box's suggestions.</summary>
        private void this_LoadDone()
        {
            txt_ID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        }
    }
}
