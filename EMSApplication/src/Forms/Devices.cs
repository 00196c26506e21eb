using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ECGFormats;
using EMSApplication.ECGDevices;
using EvdaTix;
using PopupControl;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>
    /// Recorder download (Devices button): finds the connected recorder (Device.initDevice), reads its
    /// records through ProcessMessageBoxForm, lists them with a check box each, lets a record be given
    /// another patient (the patient pop-up calls moveTo) and imports the checked ones into the database.
    /// </summary>
    public class Devices : Form, Interface
    {
        public Device m_device;
        public List<Fileformat> m_TestList = new List<Fileformat>();
        public string m_errorText = "";
        public DGVColumnHeader m_checkHeader;
        private VistaButton m_btn;
        private MultiEditDataGridView dataGridDevice;
        private Panel panelButtons;
        private Button btnDownload, btnImport, btnPatient, btnClose;
        private Label lblStatus;
        private Popup m_complex;
        private ComplexPopup m_complexPopup;

        public Devices(VistaButton bt)
        {
            m_btn = bt;
            InitializeComponent();
            initTextsFromResource();
            m_complex = new Popup(m_complexPopup = new ComplexPopup());
            m_complex.Resizable = true;
            FormClosing += (s, e) =>
            {
                if (m_btn != null)
                    m_btn.ForeColor = Color.Black;
                if (m_device != null)
                    m_device.Dispose();
            };
        }

        public void initForm()
        {
            reconstructList();
        }

        public void updateData(int row, int column)
        {
            setSelected();
        }

        /// <summary>Finds the recorder and reads its records into m_TestList.</summary>
        public void initDataFromDevice()
        {
            m_errorText = "";
            m_TestList = new List<Fileformat>();
            m_device = Device.initDevice(0, this);
            if (m_device == null)
            {
                lblStatus.Text = Program.m_FormResources.GetString("DEVICE_NOT_FOUND");
                reconstructList();
                return;
            }
            ProcessMessageBoxForm frm = new ProcessMessageBoxForm(this, "");
            frm.ShowDialog(this);
            // the port is closed after the read: the count read stays in Records; the readings go into a record file
            try
            {
                if (m_device is BPDevice && m_device.m_fileFormat != null && ((BPDevice)m_device).Records > 0)
                {
                    m_device.writeFile("");
                    m_TestList.Add(m_device.m_fileFormat);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            lblStatus.Text = m_errorText;
            reconstructList();
        }

        /// <summary>Shows m_TestList in the grid, every record checked.</summary>
        public void reconstructList()
        {
            dataGridDevice.Rows.Clear();
            foreach (Fileformat f in m_TestList)
            {
                Patient p = f.Patient;
                dataGridDevice.Rows.Add(m_checkHeader.CheckAll ? "1" : "0",
                    p != null ? p.IDNumber : "", p != null ? p.LastName : "", p != null ? p.FirstName : "",
                    f.TestDateTime.ToString(Program.dateTimeFormat), Program.getTestTypeFromResources(Common.getStringType(f.FileType)));
            }
            setSelected();
        }

        /// <summary>Enables the buttons that need a checked or selected record.</summary>
        public void setSelected()
        {
            int count = getChecked().Count;
            btnImport.Enabled = count > 0;
            btnPatient.Enabled = dataGridDevice.CurrentRow != null && dataGridDevice.CurrentRow.Index < m_TestList.Count;
        }

        /// <summary>The patient chosen in the pop-up becomes the patient of the selected record.</summary>
        public void moveTo(object data)
        {
            Patient pat = data as Patient;
            if (pat != null && dataGridDevice.CurrentRow != null && dataGridDevice.CurrentRow.Index < m_TestList.Count)
            {
                m_TestList[dataGridDevice.CurrentRow.Index].Patient = pat.clone();
                reconstructList();
            }
            m_complex.Close();
        }

        public void Devices_SizeChanged(object sender, EventArgs e)
        {
            dataGridDevice.Size = new Size(ClientSize.Width, Math.Max(0, ClientSize.Height - panelButtons.Height));
        }

        private List<Fileformat> getChecked()
        {
            List<Fileformat> list = new List<Fileformat>();
            for (int i = 0; i < dataGridDevice.Rows.Count && i < m_TestList.Count; i++)
            {
                object v = dataGridDevice.Rows[i].Cells["CheckDevice"].Value;
                if (v != null && (v.ToString().Equals("1") || v.ToString().Equals("True")))
                    list.Add(m_TestList[i]);
            }
            return list;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string errors = "";
            ImportFiles import = new ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db);
            foreach (Fileformat f in getChecked())
            {
                string err = "";
                if (import.ImportFile(f, ref err) != 0)
                    errors += err + Environment.NewLine;
                else
                    m_TestList.Remove(f);
            }
            reconstructList();
            lblStatus.Text = errors.Equals("") ? Program.m_FormResources.GetString("IMPORT_SUCCESSFULL") : errors;
            if (Program.m_mainframe != null && Program.m_mainframe.m_patView != null)
                Program.m_mainframe.m_patView.initForm();
        }

        private void btnPatient_Click(object sender, EventArgs e)
        {
            Program.m_db.searchPatients("");
            m_complexPopup.initList(this, Program.m_db);
            m_complex.Show(btnPatient);
        }

        private void initTextsFromResource()
        {
            Text = Program.m_FormResources.GetString("Arteriograph.Text");
            btnDownload.Text = Program.m_FormResources.GetString("DEVICE_DOWNLOAD");
            btnImport.Text = Program.m_FormResources.GetString("IMPORTFILES.Text");
            btnPatient.Text = Program.m_FormResources.GetString("toolBarAssign");
            btnClose.Text = Program.m_FormResources.GetString("EXIT.Text");
            dataGridDevice.Columns["PatID"].HeaderText = Program.m_FormResources.GetString("colPatID.Text");
            dataGridDevice.Columns["Last"].HeaderText = Program.m_FormResources.GetString("colLast.Text");
            dataGridDevice.Columns["First"].HeaderText = Program.m_FormResources.GetString("colFirst.Text");
            dataGridDevice.Columns["TestDate"].HeaderText = Program.m_FormResources.GetString("colTestDate.Text");
            dataGridDevice.Columns["Type"].HeaderText = Program.m_FormResources.GetString("colType.Text");
        }

        private void InitializeComponent()
        {
            dataGridDevice = new MultiEditDataGridView();
            m_checkHeader = new DGVColumnHeader();
            // the grid toggles this column's formatted text "0"/"1" on a click (MultiEditDataGridView)
            DataGridViewTextBoxColumn check = new DataGridViewTextBoxColumn();
            check.Name = "CheckDevice";
            check.HeaderCell = m_checkHeader;
            check.ReadOnly = true;
            check.Width = 30;
            dataGridDevice.Columns.Add(check);
            dataGridDevice.Columns.Add("PatID", "ID");
            dataGridDevice.Columns.Add("Last", "Last");
            dataGridDevice.Columns.Add("First", "First");
            dataGridDevice.Columns.Add("TestDate", "Date");
            dataGridDevice.Columns.Add("Type", "Type");
            dataGridDevice.AllowUserToAddRows = false;
            dataGridDevice.RowHeadersVisible = false;
            dataGridDevice.Location = new Point(0, 0);
            dataGridDevice.Size = new Size(800, 400);
            dataGridDevice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            dataGridDevice.initForm(this);
            panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnDownload = new Button { Location = new Point(8, 8), Size = new Size(110, 28) };
            btnImport = new Button { Location = new Point(124, 8), Size = new Size(110, 28), Enabled = false };
            btnPatient = new Button { Location = new Point(240, 8), Size = new Size(110, 28), Enabled = false };
            btnClose = new Button { Location = new Point(356, 8), Size = new Size(110, 28) };
            lblStatus = new Label { Location = new Point(476, 14), Size = new Size(320, 20) };
            btnDownload.Click += (s, e) => initDataFromDevice();
            btnImport.Click += btnImport_Click;
            btnPatient.Click += btnPatient_Click;
            btnClose.Click += (s, e) => Close();
            panelButtons.Controls.AddRange(new Control[] { btnDownload, btnImport, btnPatient, btnClose, lblStatus });
            Controls.Add(dataGridDevice);
            Controls.Add(panelButtons);
            ClientSize = new Size(800, 444);
            Name = "Devices";
            SizeChanged += Devices_SizeChanged;
        }
    }
}
