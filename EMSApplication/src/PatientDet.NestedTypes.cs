namespace EMSApplication
{
    using System.Windows.Forms;

    public partial class PatientDet : System.Windows.Forms.Form
    {
        private sealed class SendToDeviceState
        {
            public PatientDet owner;
            public string[] str_array;
            public int res;

            /// <summary>
            /// Returns 0 when sendToDevice succeeds and 1 when it fails, the reverse of its bool.
            /// </summary>
            internal int Send()
            {
                int a = 1;

                if (owner.sendToDevice(str_array))
                    a = 0;

                return a;
            }

            internal void SetResult(int result)
            {
                res = result;
            }
        }

        private sealed class InitPatientState
        {
            public PatientDet owner;
            public int res;

            internal int Init()
            {
                int a = 1;

                if (owner.initPatient())
                {
                    // Both are set before Close so the caller sees OK and the flag once the dialog
                    // ends; on failure the form stays open and 1 is returned.
                    owner.m_okbutton = true;
                    owner.DialogResult = DialogResult.OK;
                    owner.Close();
                    return 0;
                }

                return a;
            }

            internal void SetResult(int result)
            {
                res = result;
            }
        }

        public enum PARAM
        {
            REGULAR = 0,
            HOLTER,
            BP,
            NBP
        }
    }
}
