using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>Choice of a backup set (CopyMove): lists the backups of the database, BackupID is the one chosen.</summary>
    public class BackupInfoForm : Form
    {
        private uint m_BackupID;
        private DataGridView gridBackups;
        private Button btnOK;
        private Button btnCancel;

        public uint BackupID
        {
            get { return m_BackupID; }
        }

        public BackupInfoForm(uint backupID)
        {
            m_BackupID = backupID;
            gridBackups = new DataGridView { Location = new Point(12, 12), Size = new Size(460, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false };
            gridBackups.Columns.Add("ID", "ID");
            gridBackups.Columns.Add("Name", Program.m_FormResources.GetString("lbl_BuName"));
            gridBackups.Columns.Add("Date", Program.m_FormResources.GetString("colDate.Text"));
            gridBackups.Columns.Add("Path", Program.m_FormResources.GetString("BACKUP_PATH"));
            gridBackups.Columns.Add("Remark", Program.m_FormResources.GetString("BACKUP_REMARK"));
            gridBackups.Columns[0].Visible = false;
            gridBackups.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnOK.PerformClick(); };
            btnOK = new Button { Location = new Point(316, 242), Size = new Size(75, 26) };
            btnCancel = new Button { Location = new Point(397, 242), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { gridBackups, btnOK, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(484, 278);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = Program.m_FormResources.GetString("BACKUP_TITLE");
            btnOK.Text = Program.m_FormResources.GetString("btnOK.Text");
            btnCancel.Text = Program.m_FormResources.GetString("btnCancel.Text");
            fillBackups();
        }

        private void fillBackups()
        {
            if (!Program.m_db.searchBackups())
                return;
            // the list names the backups; each is read by its name
            List<string> names = new List<string>();
            foreach (ObjectDB obj in Program.m_db)
                names.Add(obj.Name);
            foreach (string name in names)
            {
                Backup b = new Backup(0, name, "", "");
                if (!b.isExist(Program.m_db.ConnectionString))
                    continue;
                int row = gridBackups.Rows.Add(b.ID, b.Name, b.Date, b.Path, b.Remark);
                if (b.ID == m_BackupID)
                    gridBackups.Rows[row].Selected = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (gridBackups.SelectedRows.Count > 0)
            {
                m_BackupID = Convert.ToUInt32(gridBackups.SelectedRows[0].Cells[0].Value);
                DialogResult = DialogResult.OK;
            }
            Close();
        }
    }
}
