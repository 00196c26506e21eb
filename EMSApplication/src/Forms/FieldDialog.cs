using System.Drawing;
using System.Windows.Forms;

namespace EMSApplication
{
    /// <summary>The plain layout of the small entry dialogs (MedicationForm, MedHistForm): a label from the
    /// resources beside each input, one under the other, OK and Cancel below them.</summary>
    internal static class FieldDialog
    {
        public static void layout(Form form, string[] labels, Control[] inputs, Button btnOK, Button btnCancel, string title)
        {
            int y = 12;
            for (int i = 0; i < inputs.Length; i++)
            {
                form.Controls.Add(new Label { Location = new Point(12, y + 3), Size = new Size(110, 20), Text = Program.m_FormResources.GetString(labels[i]) });
                inputs[i].Location = new Point(128, y);
                inputs[i].Width = 240;
                form.Controls.Add(inputs[i]);
                y += inputs[i].Height + 8;
            }
            btnOK.Location = new Point(212, y);
            btnOK.Size = new Size(75, 26);
            btnOK.Text = Program.m_FormResources.GetString("btnOK.Text");
            btnCancel.Location = new Point(293, y);
            btnCancel.Size = new Size(75, 26);
            btnCancel.Text = Program.m_FormResources.GetString("btnCancel.Text");
            btnCancel.DialogResult = DialogResult.Cancel;
            form.Controls.Add(btnOK);
            form.Controls.Add(btnCancel);
            form.AcceptButton = btnOK;
            form.CancelButton = btnCancel;
            form.ClientSize = new Size(380, y + 38);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Text = Program.m_FormResources.GetString(title);
        }
    }
}
