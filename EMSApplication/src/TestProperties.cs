using ECGFormats;
using EvdaTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace EMSApplication
{
    public class TestProperties : Form
    {
        private VistaButtonTest.VistaButton m_bt = null;
        /// <summary>
        /// Selects the list shown in the upper grid: 0 sites, 1 departments, 2 physicians, 3
        /// groups, 4 categories, 5 users. Value 5 switches to the user dialogs, and column 0 then
        /// holds a numeric id.
        /// </summary>
        private int m_param;
        private string m_FileName = "";
        private Fileformat m_fFormat = null;
        /// <summary>
        /// These four constants are repair-grid row indices, not property codes. getParamonRow
        /// converts a row to its code: row 1 becomes 2, row 2 becomes 1, row 3 becomes 4. PARAMNUM
        /// is the row count.
        /// </summary>
        public const int SITE = 0;
        public const int REFPHYS = 1;
        public const int REFDEPART = 2;
        public const int CATEGORY = 3;
        public const int PARAMNUM = 4;
        /// <summary>
        /// One entry per repair-grid row. A value of 1 means the file's value is missing from the
        /// database. A value of 0 means it exists, is empty or has been resolved. Import stays
        /// disabled until all four are 0.
        /// </summary>
        private int[] statusarray = new int[4];
        /// <summary>
        /// Per-row choice for the import: 0 none, 1 add a new name from the Add column, 2 link to
        /// an existing name from the popup. btnImport_Click dispatches on these values.
        /// </summary>
        private short[] statusChoice = new short[4];
        private List<string> m_ListFiles = new List<string>();
        private int m_currentFile = 0;
        private PopupControl.Popup m_complex;
        private Form m_frm = null;
        public DataGridView dataGridTestProperties;
        private Panel panelActions;
        private Label lblTxt;
        private PictureBox pictureBox1;
        private VistaButtonTest.VistaButton btRepair;
        private DataGridView dataGridTestProperty;
        private GroupBox groupRepair;
        private Label lblCount;
        private Label lblMess;
        private Label lblErrorMessage;
        private Panel panelBut;
        private VistaButtonTest.VistaButton btnTrash;
        private VistaButtonTest.VistaButton btnNext;
        private VistaButtonTest.VistaButton btnImport;
        private Panel panelFile;
        private TextBox txtFName;
        private Label lblFName;
        private Panel panelButtons;
        private VistaButtonTest.VistaButton btnAdd;
        private VistaButtonTest.VistaButton btnUpdate;
        private VistaButtonTest.VistaButton btnDelete;
        private Panel panelActBut;
        private VistaButtonTest.VistaButton btnCategory;
        private VistaButtonTest.VistaButton bntSites;
        private VistaButtonTest.VistaButton btnPhysicians;
        private VistaButtonTest.VistaButton btnDepartments;
        private VistaButtonTest.VistaButton btnGroups;
        private VistaButtonTest.VistaButton btnUsers;
        private IContainer components = (IContainer)null;

        /// <summary>
        /// Controls must exist before the grid is built, and the grid before viewRepair fills it.
        /// flag opens the form directly in the repair view. m_bt is the caller's button: it is
        /// shown red while this form is open and reset to black on closing.
        /// </summary>
        public TestProperties(VistaButtonTest.VistaButton bt, Form frm, bool flag)
        {
            try
            {
                this.Invalidate();
                this.InitializeComponent();
                this.m_frm = frm;
                this.initFilesArray();
                this.createGridView();
                this.m_bt = bt;
                this.lblErrorMessage.Text = "";
                this.updateBottons();
                if (flag)
                    this.viewRepair();
                this.initTextsFromResource();
                // When m_paramDB is 0, the list management and repair group are hidden. Otherwise
                // a type other than "1" disables every list button except Users.
                if (Program.m_paramDB == 0)
                {
                    this.btnUsers.Visible = false;
                    this.bntSites.Visible = false;
                    this.btnDepartments.Visible = false;
                    this.btnPhysicians.Visible = false;
                    this.btnCategory.Visible = false;
                    this.groupRepair.Visible = false;
                }
                else if (!Program.m_type.Equals("1"))
                {
                    this.btnGroups.Enabled = false;
                    this.bntSites.Enabled = false;
                    this.btnDepartments.Enabled = false;
                    this.btnPhysicians.Enabled = false;
                    this.btnCategory.Enabled = false;
                }
                this.m_bt.ForeColor = Color.Red;
                this.groupRepair.Paint += new PaintEventHandler(this.groupBox1_Paint);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the repair group with a vertical gradient from ControlLight to ControlDark.
        /// Drawing errors are ignored.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.FillRectangle((Brush)new LinearGradientBrush(this.groupRepair.ClientRectangle, SystemColors.ControlLight, SystemColors.ControlDark, 90f, true), 0, 0, this.groupRepair.Width, this.groupRepair.Height);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rescans the queue and refreshes the repair buttons with flag set.
        /// </summary>
        public void checkFiles()
        {
            this.initFilesArray();
            this.setEnable(true);
        }

        /// <summary>
        /// Replaces the designer texts with localized strings. A failure propagates to the
        /// constructor's message box.
        /// </summary>
        private void initTextsFromResource()
        {
            try
            {
                this.lblFName.Text = Program.m_FormResources.GetString("lblFileName.Text");
                this.lblMess.Text = Program.m_FormResources.GetString("lblUnknownCount.Text");
                this.btnCategory.ButtonText = Program.m_FormResources.GetString("btnCategory.ButtonText");
                this.btnPhysicians.ButtonText = Program.m_FormResources.GetString("btnNormalPhysician.ButtonText");
                this.btnDepartments.ButtonText = Program.m_FormResources.GetString("btnDepartments.ButtonText");
                this.bntSites.ButtonText = Program.m_FormResources.GetString("btnSites.ButtonText");
                this.btnGroups.ButtonText = Program.m_FormResources.GetString("btnGroups.ButtonText");
                this.btnUsers.ButtonText = Program.m_FormResources.GetString("btnPayede.ButtonText");
                this.btRepair.ButtonText = Program.m_FormResources.GetString("lblUnknownRepair.ButtonText");
                this.btnNext.ButtonText = Program.m_FormResources.GetString("btnNext.ButtonText");
                this.btnTrash.ButtonText = Program.m_FormResources.GetString("btnTrash.ButtonText");
                this.btnDelete.ButtonText = Program.m_FormResources.GetString("btnDelete.ButtonText");
                this.btnAdd.ButtonText = Program.m_FormResources.GetString("btnAdd.ButtonText");
                this.btnUpdate.ButtonText = Program.m_FormResources.GetString("btnUpdate.ButtonText");
                this.btnImport.ButtonText = Program.m_FormResources.GetString("btnImport.ButtonText");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Form form = (Form)null;
            try
            {
                if (this.m_param == 5)
                    form = (Form)new AddEditPasw(0U, this);
                else
                    form = (Form)new AddEdit("", this.m_param, this);
                int num = (int)form.ShowDialog();
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        private void dataGridUsers_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.UpdateForm();
            }
            catch
            {
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Delete();
            }
            catch
            {
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.UpdateForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called with the name picked in the Link popup. An empty string is ignored and the popup
        /// stays open. Otherwise the current row records a link choice (2), its status is cleared
        /// and the popup closes.
        /// </summary>
        public void moveTo(string str)
        {
            try
            {
                if (!str.Equals(""))
                {
                    int currentRow = this.dataGridTestProperty.CurrentRow.Index;
                    if (currentRow >= 0)
                    {
                        this.dataGridTestProperty.Rows[currentRow].Cells[3].Value = (object)str;
                        this.statusChoice[currentRow] = (short)2;
                        this.statusarray[currentRow] = 0;
                        this.initButtons(true, false);
                        this.initStatusButton();
                        this.setEnable(true);
                        this.dataGridTestProperty.Invalidate();
                        this.m_complex.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Edits the current row, or row 0 when none is current. Column 0 is the name, or for users
        /// the numeric id read with int.Parse. An empty value is reported as out of range.
        /// </summary>
        private void UpdateForm()
        {
            int num = -1;
            string Value = "";
            Form form = (Form)null;
            try
            {
                if (this.dataGridTestProperties.SelectedCells.Count > 0)
                {
                    if (this.dataGridTestProperties.CurrentRow != null)
                        num = this.dataGridTestProperties.CurrentRow.Index;
                    else
                        num = 0;
                    if (num >= 0)
                        Value = this.dataGridTestProperties[0, num].Value.ToString();
                    if (!Value.Equals(""))
                    {
                        if (this.m_param == 5)
                        {
                            form = (Form)new AddEditPasw((uint)int.Parse(Value), this);
                        }
                        else
                        {
                            form = (Form)new AddEdit(Value, this.m_param, this);
                        }
                        int num2 = (int)form.ShowDialog();
                    }
                    else
                        throw new Exception(Program.m_FormResources.GetString("DataGridview.IndexOutOfRange"));
                }
            }
            catch (Exception ex)
            {
                int num2 = (int)MessageBox.Show(ex.Message, Program.m_FormResources.GetString("MainFrame.Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// For users the check reads column 1, since column 0 holds the hidden id.
        /// </summary>
        private void updateBottons()
        {
            bool flag1 = false;
            int col = 0;
            try
            {
                if (this.dataGridTestProperties.DataSource != null)
                {
                    if (this.m_param == 5)
                        col = 1;
                    flag1 = ListObject.getFlagForUserUpdate(this.dataGridTestProperties, (Form)this, col);
                }
                this.setBottons(flag1);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This method has an effect only when m_paramDB is 1. Type "1" enables all three buttons.
        /// Other types get Update according to the flag and never get Add or Delete.
        /// </summary>
        private void setBottons(bool flag)
        {
            try
            {
                if (Program.m_paramDB != 1)
                    return;
                this.btnUpdate.Enabled = flag;
                if (!Program.m_type.Equals("1"))
                {
                    this.btnAdd.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
                else
                    this.btnUpdate.Enabled = this.btnAdd.Enabled = this.btnDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        private void setVisible(bool flag)
        {
            this.panelButtons.Visible = flag;
            this.lblTxt.Visible = flag;
            this.dataGridTestProperties.Visible = flag;
        }

        private void setVisibleRepair(bool flag)
        {
            this.dataGridTestProperty.Visible = flag;
            this.panelBut.Visible = flag;
            this.panelFile.Visible = flag;
        }

        /// <summary>
        /// Import needs flag, a current file name and all four statuses at 0. Trash needs a file
        /// name and either flag or an unparsed file (m_fFormat null), so a file that could not be
        /// read can still be binned. Next ignores flag and needs at least two queued files.
        /// </summary>
        private void setEnable(bool flag)
        {
            bool flag1 = flag;
            for (int index = 0; index < 4; ++index)
            {
                if (this.statusarray[index] != 0)
                {
                    flag1 = false;
                    break;
                }
            }
            if (this.m_FileName.Equals(""))
                flag1 = false;
            this.btnImport.Enabled = flag1;
            bool flag2 = flag;
            if (this.m_FileName.Equals(""))
                flag2 = false;
            else if (this.m_fFormat == null)
                flag2 = true;
            this.btnTrash.Enabled = flag2;
            bool flag3 = true;
            if (this.m_ListFiles.Count <= 1)
                flag3 = false;
            this.btnNext.Enabled = flag3;
        }

        /// <summary>
        /// Asks for confirmation first. Deletion is then refused while the entry is still
        /// referenced: a user by tests through the report physician query, or a group by any
        /// patient. Non-user entries must exist before they can be deleted. After a deletion the
        /// list is reloaded. Every failure shows the same in-use message.
        /// </summary>
        private void Delete()
        {
            int rowIndex = -1;
            uint num1 = 0;
            string Value = "";
            try
            {
                if (this.dataGridTestProperties.SelectedCells.Count <= 0)
                    return;
                if (this.dataGridTestProperties.CurrentRow != null)
                    rowIndex = this.dataGridTestProperties.CurrentRow.Index;
                else
                    rowIndex = 0;
                if (rowIndex >= 0)
                    Value = this.dataGridTestProperties[0, rowIndex].Value.ToString();
                if (MessageBox.Show(Program.m_FormResources.GetString("MainFrame.DeleteItem"), Program.m_FormResources.GetString("MainFrame.Deleting"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    return;
                if (!Value.Equals(""))
                {
                    Test element1 = (Test)null;
                    Patient element2 = (Patient)null;
                    ObjectDB objectDb;
                    if (this.m_param == 5)
                    {
                        // User rows carry the numeric id in column 0.
                        num1 = (uint)int.Parse(Value);
                        objectDb = (ObjectDB)new User();
                        element1 = new Test();
                        string sqlForReportPhys = Program.m_db.getSQLForReportPhys(num1);
                        if (element1.isExists(Program.m_db.ConnectionString, sqlForReportPhys))
                            throw new Exception(Program.m_FormResources.GetString("ExistsInDB.Text"));
                        objectDb.ID = Convert.ToUInt32(Value);
                    }
                    else
                    {
                        Property element3 = new Property(Value, this.m_param);
                        if (element3.isExist(Program.m_db.ConnectionString))
                        {
                            if (this.m_param == 3)
                            {
                                element2 = new Patient();
                                element2.Group = element3.ID;
                                if (element2.isExist(Program.m_db.ConnectionString, 0))
                                    throw new Exception(Program.m_FormResources.GetString("ExistsInDB.Text"));
                            }
                        }
                        else
                            throw new Exception();
                        objectDb = (ObjectDB)element3;
                    }
                    objectDb.Name = Value;
                    if (!objectDb.delete(Program.m_db.ConnectionString))
                        throw new Exception();
                }
                else
                    throw new Exception(Program.m_FormResources.GetString("DataGridview.IndexOutOfRange"));
                this.initList();
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                int num = (int)MessageBox.Show(Program.m_FormResources.GetString("ExistsInDB.Text"), Program.m_FormResources.GetString("MainFrame.Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only red buttons are reset, so moving the active-list highlight leaves other colors
        /// alone. The error label is hidden as well.
        /// </summary>
        private void initbuttonColor()
        {
            if (this.btnGroups.ForeColor == Color.Red)
                this.btnGroups.ForeColor = Color.Black;
            if (this.btnUsers.ForeColor == Color.Red)
                this.btnUsers.ForeColor = Color.Black;
            if (this.btnPhysicians.ForeColor == Color.Red)
                this.btnPhysicians.ForeColor = Color.Black;
            if (this.btnDepartments.ForeColor == Color.Red)
                this.btnDepartments.ForeColor = Color.Black;
            if (this.bntSites.ForeColor == Color.Red)
                this.bntSites.ForeColor = Color.Black;
            if (this.btRepair.ForeColor == Color.Red)
                this.btRepair.ForeColor = Color.Black;
            if (this.btnCategory.ForeColor == Color.Red)
                this.btnCategory.ForeColor = Color.Black;
            this.lblCount.ForeColor = Color.Black;
            if (!this.lblErrorMessage.Visible)
                return;
            this.lblErrorMessage.Visible = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Delete();
            }
            catch
            {
            }
        }

        private void ChangeOfficialDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.m_bt.ForeColor = Color.Black;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the list selected by m_param into the upper grid and switches away from the repair
        /// view. For users, columns 0 and 2 are hidden and columns 1, 3 and 4 get headers, so at
        /// least five columns are expected. Other lists label only column 0.
        /// </summary>
        public void initList()
        {
            string str = "";
            try
            {
                if (this.m_param == 0)
                {
                    str = Program.m_FormResources.GetString("btnSites.ButtonText");
                    this.lblTxt.Text = Program.m_FormResources.GetString("btnSites.ButtonText");
                }
                else if (this.m_param == 1)
                {
                    str = Program.m_FormResources.GetString("btnDepartments.ButtonText");
                    this.lblTxt.Text = Program.m_FormResources.GetString("btnDepartments.ButtonText");
                }
                else if (this.m_param == 2)
                {
                    str = Program.m_FormResources.GetString("btnNormalPhysician.ButtonText");
                    this.lblTxt.Text = Program.m_FormResources.GetString("btnNormalPhysician.ButtonText");
                }
                else if (this.m_param == 3)
                {
                    str = Program.m_FormResources.GetString("btnGroupDefinitions.ButtonText");
                    this.lblTxt.Text = Program.m_FormResources.GetString("btnGroupDefinitions.ButtonText");
                }
                else if (this.m_param == 5)
                {
                    str = Program.m_FormResources.GetString("frmAddGroupDefinitions.lblUser.Text");
                    this.lblTxt.Text = Program.m_FormResources.GetString("lblUsers.Text");
                }
                else if (this.m_param == 4)
                {
                    str = Program.m_FormResources.GetString("colCategory.HeaderText");
                    this.lblTxt.Text = Program.m_FormResources.GetString("colCategory.HeaderText");
                }
                if (this.m_param == 5)
                    Program.m_db.searchUsers("", "id, name, description, email");
                else
                    Program.m_db.initProperties(this.m_param, "", false);
                this.dataGridTestProperties.DataSource = Program.m_db.getDataViewObject();
                if (this.dataGridTestProperties.DataSource == null)
                    return;
                if (this.m_param == 5)
                {
                    this.dataGridTestProperties.Columns[0].Visible = false;
                    this.dataGridTestProperties.Columns[1].HeaderText = str;
                    this.dataGridTestProperties.Columns[2].Visible = false;
                    this.dataGridTestProperties.Columns[3].HeaderText = Program.m_FormResources.GetString("Contacts.mail");
                    this.dataGridTestProperties.Columns[4].HeaderText = Program.m_FormResources.GetString("NbpTStatusForm.colDescription");
                }
                else
                    this.dataGridTestProperties.Columns[0].HeaderText = str;
                this.resizeColumnWidth();
                this.updateBottons();
                this.setVisible(true);
                this.setVisibleRepair(false);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hidden columns shrink to their minimum width and visible ones split the grid width
        /// evenly. For users, columns 0 and 2 are hidden, so an 810 px grid gives columns 1, 3 and
        /// 4 270 px each. With no visible column nothing is resized.
        /// </summary>
        private void resizeColumnWidth()
        {
            int num = 0;
            try
            {
                foreach (DataGridViewColumn column in (BaseCollection)this.dataGridTestProperties.Columns)
                {
                    if (!column.Visible)
                        column.Width = column.MinimumWidth;
                    else
                        ++num;
                }
                foreach (DataGridViewColumn column in (BaseCollection)this.dataGridTestProperties.Columns)
                {
                    if (column.Visible && num > 0)
                        column.Width = this.dataGridTestProperties.Width / num;
                }
            }
            catch (Exception ex)
            {
                int num1 = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every size change. pictureBox1 spans from panelButtons' right edge to the form
        /// edge less a 20 px margin, and is four button heights tall. txtFName widens to its text
        /// width plus 30 px.
        /// </summary>
        private void resizeControls()
        {
            int num = 0;
            int width = 20;
            try
            {
                this.MaximizeBox = true;
                this.panelActions.Size = new Size(this.panelActions.Width, this.Height);
                this.pictureBox1.Width = this.Width - (this.panelButtons.Location.X + this.panelButtons.Width + width);
                this.pictureBox1.Height = this.btnAdd.Height * 4;
                if (this.dataGridTestProperties.DataSource != null)
                    this.resizeColumnWidth();
                this.initGridWidth();
                if (!this.txtFName.Text.Equals(""))
                {
                    num = ListObject.MeasureStringWidth(this.txtFName.Text, this.txtFName.Font);
                    this.txtFName.Size = new Size(num + width + 10, this.txtFName.Height);
                    Program.resizeGroupBox(0, (Control)this.panelFile);
                }
                Program.resizeButtons((Control)this.panelBut, false, true);
                Program.findMaximalXLocation((Control)null, (Control)this.panelBut);
                this.resizeButtns();
                this.panelFile.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + width, this.panelFile.Location.Y);
                this.panelBut.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + width, this.panelBut.Location.Y);
                this.lblTxt.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + width, this.lblTxt.Location.Y);
            }
            catch
            {
            }
        }

        private void ChangeOfficialDetails_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                this.resizeControls();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Places the grids and the file panel 25 px right of panelActions, and panelButtons 50 px
        /// right of the upper grid.
        /// </summary>
        public void resizeButtns()
        {
            int num = 25;
            try
            {
                Program.resizeButtons((Control)this.panelActBut, true, false);
                this.panelActions.Size = new Size(this.panelActBut.Width + 15, this.panelActions.Height);
                this.dataGridTestProperties.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + num, this.dataGridTestProperties.Location.Y);
                this.panelFile.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + num, this.panelFile.Location.Y);
                this.dataGridTestProperty.Location = new Point(this.panelActions.Location.X + this.panelActions.Width + num, this.dataGridTestProperty.Location.Y);
                this.panelButtons.Location = new Point(this.dataGridTestProperties.Location.X + this.dataGridTestProperties.Width + num * 2, this.panelButtons.Location.Y);
                Program.resizeButtons((Control)this.panelButtons, true, true);
                Program.resizeButtons((Control)this.groupRepair, true, false, this.panelActBut.Width, true);
                this.lblCount.Location = new Point(this.groupRepair.Width / 2, this.lblCount.Location.Y);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the binding position to the last row of the upper grid.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindingContext[(object)this.dataGridTestProperties.DataSource].Position = this.dataGridTestProperties.RowCount - 1;
            }
            catch
            {
            }
        }

        private void dataGridUsers_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.updateBottons();
            }
            catch
            {
            }
        }

        private void dataGridUsers_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                this.updateBottons();
            }
            catch
            {
            }
        }

        private void dataGridUsers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.updateBottons();
            }
            catch
            {
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.UpdateForm();
            }
            catch
            {
            }
        }

        private void btnUsers_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 5;
                this.initList();
                this.initbuttonColor();
                this.btnUsers.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void btnGroups_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 3;
                this.initList();
                this.initbuttonColor();
                this.btnGroups.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void btnCategory_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 4;
                this.initList();
                this.initbuttonColor();
                this.btnCategory.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void btnDepartments_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 1;
                this.initList();
                this.initbuttonColor();
                this.btnDepartments.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void btnPhysicians_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 2;
                this.initList();
                this.initbuttonColor();
                this.btnPhysicians.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void bntSites_Click(object sender, EventArgs e)
        {
            try
            {
                this.m_param = 0;
                this.initList();
                this.initbuttonColor();
                this.bntSites.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        private void btUnknown_Click(object sender, EventArgs e)
        {
            try
            {
                this.viewRepair();
            }
            catch
            {
            }
        }

        private void viewRepair()
        {
            this.initGridView();
            this.initbuttonColor();
            this.setVisible(false);
            this.setVisibleRepair(true);
            this.lblCount.ForeColor = Color.Red;
            this.btRepair.ForeColor = Color.Red;
            this.resizeControls();
        }

        /// <summary>
        /// Refills the queue of unknown files. The Repair button is enabled only while the queue is
        /// non-empty.
        /// </summary>
        public void initFilesArray()
        {
            this.m_ListFiles.Clear();
            ListObject.getCountFromUnknown(true, ref this.m_ListFiles);
            this.lblCount.Text = this.m_ListFiles.Count.ToString();
            if (this.m_ListFiles.Count == 0)
                this.btRepair.Enabled = false;
            else
                this.btRepair.Enabled = true;
        }

        private void setCount()
        {
            this.lblCount.Text = this.m_ListFiles.Count.ToString();
            ((MainFrame)this.m_frm).setCount();
        }

        /// <summary>
        /// Column order is fixed: 0 status, 1 field label, 2 file value, 3 new value, 4 Add, 5
        /// Link. Other methods address cells by these indices, so reordering breaks them. Four rows
        /// are added, one per field, in row-constant order.
        /// </summary>
        private void createGridView()
        {
            try
            {
                DataGridViewImageButtonStatusColumn element1 = new DataGridViewImageButtonStatusColumn();
                element1.Name = "ColStatusButton";
                element1.HeaderText = "Status";
                element1.FlatStyle = FlatStyle.System;
                DataGridViewImageButtonAddColumn element2 = new DataGridViewImageButtonAddColumn();
                element2.Name = "ColAddButton";
                element2.HeaderText = Program.m_FormResources.GetString("btnAdd.ButtonText");
                element2.FlatStyle = FlatStyle.System;
                DataGridViewImageButtonLinkColumn element3 = new DataGridViewImageButtonLinkColumn();
                element3.Name = "ColLinkButton";
                element3.HeaderText = Program.m_FormResources.GetString("btnLinkUnknown.Text");
                element3.FlatStyle = FlatStyle.System;
                this.dataGridTestProperty.Columns.Add((DataGridViewColumn)element1);
                this.dataGridTestProperty.Columns.Add("ColFileParameter", Program.m_FormResources.GetString("ColFileParameter.HeaderText"));
                this.dataGridTestProperty.Columns.Add("ColDataBaseParameter", Program.m_FormResources.GetString("ColDataBaseParameter.HeaderText"));
                this.dataGridTestProperty.Columns.Add("ColNewParameter", Program.m_FormResources.GetString("ColNewParameter.HeaderText"));
                this.dataGridTestProperty.Columns.Add((DataGridViewColumn)element2);
                this.dataGridTestProperty.Columns.Add((DataGridViewColumn)element3);
                this.initGridWidth();
                for (int index = 0; index < 4; ++index)
                {
                    this.dataGridTestProperty.Rows.Add();
                    this.dataGridTestProperty.Rows[index].Cells[1].Value = (object)this.getResourceString(index);
                }
                // setCount casts m_frm to MainFrame, so this form must be opened with one.
                this.setCount();
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        public string getResourceString(int param)
        {
            string str = "";
            try
            {
                switch (param)
                {
                    case 0:
                        str = Program.m_FormResources.GetString("colHospName.HeaderText");
                        break;
                    case 1:
                        str = Program.m_FormResources.GetString("colRefPhys.HeaderText");
                        break;
                    case 2:
                        str = Program.m_FormResources.GetString("colRefDepart.HeaderText");
                        break;
                    case 3:
                        str = Program.m_FormResources.GetString("colCategory.HeaderText");
                        break;
                }
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
            return str;
        }

        /// <summary>
        /// The repair grid takes half the form width and three quarters of its height. The three
        /// text columns share what the icon columns leave, less padding. With a 600 px grid and 16
        /// px icons: (600 - ((16+5)*2 + 16+5)) / 3 = 179, minus 5*2 gives 169 px each.
        /// </summary>
        private void initGridWidth()
        {
            try
            {
                Size size = new Size(this.Size.Width / 2, this.Size.Height * 3 / 4);
                this.dataGridTestProperty.Size = size;
                Assembly executingAssembly = Assembly.GetAssembly(this.GetType());
                // The lookup assumes the embedded images sit under a namespace equal to
                // ProductName. A missing stream makes FromStream throw, the catch swallows it, and
                // the widths keep their previous values.
                string name1 = Application.ProductName + ".Resources.delete.gif";
                Image image1 = Image.FromStream(executingAssembly.GetManifestResourceStream(name1));
                string name2 = Application.ProductName + ".Resources.action_refresh_blue.png";
                Image image2 = Image.FromStream(executingAssembly.GetManifestResourceStream(name2));
                int num1 = 5;
                int num2 = 2;
                int num3 = 3;
                int num4 = (this.dataGridTestProperty.Width - ((image1.Width + num1) * num2 + image2.Width + num1)) / num3;
                int num5 = num4 - num1 * num2;
                if (this.dataGridTestProperty == null || this.dataGridTestProperty.ColumnCount == 0)
                    return;
                this.dataGridTestProperty.Columns["ColDataBaseParameter"].Width = num5;
                this.dataGridTestProperty.Columns["ColFileParameter"].Width = num5;
                this.dataGridTestProperty.Columns["ColNewParameter"].Width = num5;
                // The status column is sized to the refresh icon; the Add and Link columns are
                // sized to the delete icon, each with 5 px padding.
                this.dataGridTestProperty.Columns[0].Width = image2.Width + num1;
                this.dataGridTestProperty.Columns[4].Width = image1.Width + num1;
                this.dataGridTestProperty.Columns[5].Width = image1.Width + num1;
            }
            catch
            {
            }
        }

        private void dataGridTestProperty_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.SetGridButtonState(this.dataGridTestProperty, e.RowIndex, e.ColumnIndex, PushButtonState.Hot);
        }

        private void dataGridTestProperty_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.SetGridButtonState(this.dataGridTestProperty, e.RowIndex, e.ColumnIndex, PushButtonState.Normal);
        }

        /// <summary>
        /// Only Add and Link cells react, and only from Normal or Hot, so hovering never clears a
        /// Pressed or Disabled state.
        /// </summary>
        private void SetGridButtonState(DataGridView dgv, int rowIndex, int columnIndex, PushButtonState pushButtonState)
        {
            try
            {
                if (rowIndex <= -1 || columnIndex <= -1 || !this.dataGridTestProperty.Columns[columnIndex].GetType().Equals(typeof(DataGridViewImageButtonAddColumn)) && !this.dataGridTestProperty.Columns[columnIndex].GetType().Equals(typeof(DataGridViewImageButtonLinkColumn)))
                    return;
                DataGridViewImageButtonCell viewImageButtonCell = (DataGridViewImageButtonCell)dgv.Rows[rowIndex].Cells[columnIndex];
                if (!viewImageButtonCell.Enabled || viewImageButtonCell.ButtonState != PushButtonState.Normal && viewImageButtonCell.ButtonState != PushButtonState.Hot)
                    return;
                viewImageButtonCell.ButtonState = pushButtonState;
                this.dataGridTestProperty.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Except on the first call, only cells that are currently enabled change, so cells
        /// disabled earlier stay disabled. firsttime forces every cell. Afterwards the button
        /// matching statusChoice is drawn Pressed: Add for 1, Link for 2.
        /// </summary>
        public void initButtons(bool bstate, bool firsttime)
        {
            bool flag = bstate;
            try
            {
                PushButtonState pushButtonState = PushButtonState.Normal;
                if (!flag)
                    pushButtonState = PushButtonState.Disabled;
                for (int index = 0; index < 4; ++index)
                {
                    if (!bstate)
                    {
                        pushButtonState = PushButtonState.Disabled;
                        flag = false;
                    }
                    else
                        pushButtonState = PushButtonState.Normal;
                    if (((DataGridViewImageButtonAddCell)this.dataGridTestProperty.Rows[index].Cells["ColAddButton"]).Enabled || firsttime)
                    {
                        ((DataGridViewImageButtonAddCell)this.dataGridTestProperty.Rows[index].Cells["ColAddButton"]).Enabled = flag;
                        ((DataGridViewImageButtonAddCell)this.dataGridTestProperty.Rows[index].Cells["ColAddButton"]).ButtonState = pushButtonState;
                    }
                    if (((DataGridViewImageButtonLinkCell)this.dataGridTestProperty.Rows[index].Cells["ColLinkButton"]).Enabled || firsttime)
                    {
                        ((DataGridViewImageButtonLinkCell)this.dataGridTestProperty.Rows[index].Cells["ColLinkButton"]).Enabled = flag;
                        ((DataGridViewImageButtonLinkCell)this.dataGridTestProperty.Rows[index].Cells["ColLinkButton"]).ButtonState = pushButtonState;
                    }
                    // flag is restored for each row because the disabled branch overwrote it.
                    flag = bstate;
                    if (this.statusChoice[index] > (short)0)
                    {
                        pushButtonState = PushButtonState.Pressed;
                        if (this.statusChoice[index] == (short)1)
                            ((DataGridViewImageButtonAddCell)this.dataGridTestProperty.Rows[index].Cells["ColAddButton"]).ButtonState = pushButtonState;
                        else
                            ((DataGridViewImageButtonLinkCell)this.dataGridTestProperty.Rows[index].Cells["ColLinkButton"]).ButtonState = pushButtonState;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The status button shows Hot for 2 and Disabled for any other positive value. A resolved
        /// row shows Default when no file is parsed and Normal otherwise. Every status cell is
        /// re-enabled on each call.
        /// </summary>
        public void initStatusButton()
        {
            try
            {
                PushButtonState pushButtonState = PushButtonState.Disabled;
                for (int index = 0; index < 4; ++index)
                {
                    if (this.statusarray[index] > 0)
                    {
                        if (this.statusarray[index] == 2)
                            pushButtonState = PushButtonState.Hot;
                        else
                            pushButtonState = PushButtonState.Disabled;
                    }
                    else if (this.m_fFormat == null)
                        pushButtonState = PushButtonState.Default;
                    else
                        pushButtonState = PushButtonState.Normal;
                    ((DataGridViewImageButtonStatusCell)this.dataGridTestProperty.Rows[index].Cells["ColStatusButton"]).Enabled = true;
                    ((DataGridViewImageButtonStatusCell)this.dataGridTestProperty.Rows[index].Cells["ColStatusButton"]).ButtonState = pushButtonState;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the repair view for the current file. It reloads the queue, parses the file and
        /// clears old values, then fills column 2 from the file. Without a parsed format, flag is
        /// false for every later step.
        /// </summary>
        public void initGridView()
        {
            string Value = "";
            try
            {
                this.initFilesArray();
                this.initfileFormat();
                this.initFields();
                bool flag = true;
                this.lblErrorMessage.Text = "";
                if (this.m_fFormat != null)
                {
                    this.lblErrorMessage.Text = "";
                    this.dataGridTestProperty.Rows[0].Cells[2].Value = (object)this.m_fFormat.HospName;
                    this.dataGridTestProperty.Rows[1].Cells[2].Value = (object)this.m_fFormat.RefPhys;
                    this.dataGridTestProperty.Rows[2].Cells[2].Value = (object)this.m_fFormat.RefDepart;
                    this.dataGridTestProperty.Rows[3].Cells[2].Value = (object)this.m_fFormat.Category;
                }
                else
                {
                    flag = false;
                    // The message appears only when files remain queued but the current one gave
                    // no format.
                    if (this.m_ListFiles.Count > 0)
                        this.lblErrorMessage.Text = Program.m_FormResources.GetString("AllFilesImported.Text");
                }
                Value = System.IO.Path.GetFileName(this.m_FileName);
                this.txtFName.Text = Value;
                this.initStatusArray(flag);
                this.setEnable(flag);
                this.initButtons(flag, true);
                this.initStatusButton();
                this.dataGridTestProperty.Invalidate();
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Columns 2 and 3 hold the file value and the chosen new value; both are blanked on all
        /// four rows.
        /// </summary>
        private void initFields()
        {
            try
            {
                this.dataGridTestProperty.Rows[0].Cells[3].Value = (object)"";
                this.dataGridTestProperty.Rows[1].Cells[3].Value = (object)"";
                this.dataGridTestProperty.Rows[2].Cells[3].Value = (object)"";
                this.dataGridTestProperty.Rows[3].Cells[3].Value = (object)"";
                this.dataGridTestProperty.Rows[0].Cells[2].Value = (object)"";
                this.dataGridTestProperty.Rows[1].Cells[2].Value = (object)"";
                this.dataGridTestProperty.Rows[2].Cells[2].Value = (object)"";
                this.dataGridTestProperty.Rows[3].Cells[2].Value = (object)"";
                this.txtFName.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both arrays are reset first, so a file that failed to parse leaves every row cleared.
        /// The checks use property codes, so index 1 gets the physician check and index 2 the
        /// department check.
        /// </summary>
        private void initStatusArray(bool flag)
        {
            try
            {
                for (int index = 0; index < 4; ++index)
                {
                    this.statusChoice[index] = (short)0;
                    this.statusarray[index] = 0;
                }
                if (!flag)
                    return;
                this.statusarray[0] = (int)this.checkIFSiteExist(this.m_fFormat.HospName);
                this.statusarray[2] = (int)this.checkIFDepartmentExist(this.m_fFormat.RefDepart);
                this.statusarray[1] = (int)this.checkIFPhysicianExist(this.m_fFormat.RefPhys);
                this.statusarray[3] = (int)this.checkIFCategoryExist(this.m_fFormat.Category);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Column 4 is Add and column 5 is Link. Clicks on other columns or on disabled cells are
        /// ignored. Both branches end by refreshing the buttons and the enablement.
        /// </summary>
        private void dataGridTestProperty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex <= -1 || e.ColumnIndex <= -1 || (!this.dataGridTestProperty.Columns[e.ColumnIndex].GetType().Equals(typeof(DataGridViewImageButtonAddColumn)) && !this.dataGridTestProperty.Columns[e.ColumnIndex].GetType().Equals(typeof(DataGridViewImageButtonLinkColumn))) || !((DataGridViewImageButtonCell)this.dataGridTestProperty.Rows[e.RowIndex].Cells[e.ColumnIndex]).Enabled)
                    return;
                int columnIndex = e.ColumnIndex;
                switch (columnIndex)
                {
                    case 4:
                        AddEdit addEdit = new AddEdit((string)this.dataGridTestProperty.Rows[e.RowIndex].Cells[2].Value, this.getParamonRow(e.RowIndex), false);
                        // The choice is kept only on OK, and only when the entered name is
                        // non-empty or differs from the current new value.
                        if (addEdit.ShowDialog() == DialogResult.OK && (!addEdit.txtName.Text.Equals("") || (string)this.dataGridTestProperty.Rows[e.RowIndex].Cells[3].Value != addEdit.txtName.Text))
                        {
                            this.statusarray[e.RowIndex] = 0;
                            this.statusChoice[e.RowIndex] = (short)1;
                            this.dataGridTestProperty.Rows[e.RowIndex].Cells[3].Value = (object)addEdit.txtName.Text;
                            break;
                        }
                        break;
                    case 5:
                        ComplexPopup c;
                        this.m_complex = new PopupControl.Popup((Control)(c = new ComplexPopup()));
                        this.m_complex.Resizable = true;
                        Button button = new Button();
                        // An invisible 5x5 button, placed right of the grid and below the main
                        // toolbar, serves as the popup's anchor.
                        button.SetBounds(this.m_bt.Width + this.dataGridTestProperty.Location.X + this.dataGridTestProperty.Size.Width + 5, 10 + Program.m_mainframe.toolBarMain.Height + this.dataGridTestProperty.Location.Y, 5, 5);
                        this.m_complex.Show((Control)button);
                        int param = this.getParamonRow(e.RowIndex);
                        // Properties for the row's code are loaded into Program.m_db before the
                        // popup list is filled from it.
                        Program.m_db.initProperties(param, "", true);
                        c.initList((Form)this, Program.m_db);
                        break;
                }
                this.initButtons(true, false);
                this.initStatusButton();
                this.setEnable(true);
                this.dataGridTestProperty.Invalidate();
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        private short checkIFSiteExist(string name)
        {
            return this.isPropertyExist((short)0, name);
        }

        private short checkIFDepartmentExist(string name)
        {
            return this.isPropertyExist((short)1, name);
        }

        private short checkIFPhysicianExist(string name)
        {
            return this.isPropertyExist((short)2, name);
        }

        private short checkIFCategoryExist(string name)
        {
            return this.isPropertyExist((short)4, name);
        }

        /// <summary>
        /// Returns 0 when the name is empty or exists, and 1 when it is missing. A failed lookup
        /// also counts as missing, which keeps Import disabled for that row.
        /// </summary>
        private short isPropertyExist(short param, string name)
        {
            try
            {
                if (name.Equals(""))
                    return 0;
                if (new Property(name, (int)param).isExist(Program.m_db.ConnectionString))
                    return 0;
            }
            catch
            {
                return 1;
            }
            return 1;
        }

        /// <summary>
        /// With an empty queue, the previous m_FileName is kept. getfileFormat takes the name by
        /// ref and may replace it. A null result leaves the view in its unparsed state.
        /// </summary>
        private void initfileFormat()
        {
            try
            {
                if (this.m_ListFiles.Count > 0)
                    this.m_FileName = this.m_ListFiles.ElementAt<string>(this.m_currentFile);
                this.m_fFormat = ListObject.getfileFormat(ref this.m_FileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Commits the edit as soon as the cell becomes dirty, so the new value is in the cell
        /// before focus leaves it.
        /// </summary>
        private void dataGridTestProperty_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.dataGridTestProperty.IsCurrentCellDirty)
                    return;
                this.dataGridTestProperty.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch
            {
            }
        }

        private void dataGridTestProperty_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.SetGridButtonState(this.dataGridTestProperty, e.RowIndex, e.ColumnIndex, PushButtonState.Hot);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Import runs in a fixed order. First the parsed fields are copied into a fresh Fileformat
        /// and each row's add or link choice is applied. The file is rewritten only when a choice
        /// changed a field, and then it is imported. A nonzero result at any step stops the chain
        /// and shows the error label, with a generic text when no message came back.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string sError = "";
            this.lblErrorMessage.Text = "";
            bool update = false;
            int num1 = 0;
            Fileformat format = (Fileformat)null;
            try
            {
                if (this.m_fFormat != null)
                {
                    ImportFiles importFiles = new ImportFiles(Program.m_db.ConnectionString, Program.m_DataDir, Program.m_db);
                    format = importFiles.getFile(this.m_FileName);
                    format.copyFields(this.m_fFormat);
                    if (Program.m_SelectionAlert > 0)
                        importFiles.m_selectionAlert = Program.m_SelectionAlert;
                    // This form deletes the source file itself after a successful import, so
                    // ImportFiles is told not to.
                    importFiles.DeleteSourceFilesAfterImport = false;
                    for (int row = 0; row < 4; ++row)
                    {
                        if (this.statusChoice[row] > (short)0)
                        {
                            if (this.statusChoice[row] == (short)1)
                                this.addField(ref update, row, ref format);
                            else
                                this.linkField(ref update, row, ref format);
                        }
                    }
                    // num1 stays 0 when no field changed, so the import still runs without a
                    // rewrite.
                    if (update)
                        num1 = this.m_fFormat.updateFile(format, true);
                    if (num1 == 0)
                    {
                        num1 = importFiles.ImportFile(this.m_FileName, ref sError);
                        if (num1 == 0)
                        {
                            // Only on success is the file deleted, dropped from the queue and the
                            // next file shown. On failure it stays queued with its choices intact.
                            System.IO.File.Delete(this.m_FileName);
                            for (int index = 0; index < 4; ++index)
                                this.statusChoice[index] = (short)0;
                            this.initButtons(false, false);
                            this.m_ListFiles.Remove(this.m_FileName);
                            this.setCount();
                            this.nextClicked();
                        }
                    }
                    if (num1 != 0)
                    {
                        if (sError.Equals(""))
                            sError = Program.m_FormResources.GetString("Error.Text");
                        this.lblErrorMessage.Visible = true;
                        this.lblErrorMessage.Text = sError;
                    }
                }
            }
            catch (Exception ex)
            {
                int num2 = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a repair-grid row to the property code used by the database and by updateinFile.
        /// Rows run site, referring physician, referring department, category. The codes are 0
        /// site, 1 department, 2 physician, 4 category, so row 1 gives 2 and row 2 gives 1. Any row
        /// outside 0..3 falls back to 0.
        /// </summary>
        private int getParamonRow(int row)
        {
            int num = 0;
            switch (row)
            {
                case 0:
                    num = 0;
                    break;
                case 1:
                    num = 2;
                    break;
                case 2:
                    num = 1;
                    break;
                case 3:
                    num = 4;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Handles an Add choice when the new name differs from the file value. An empty file value
        /// is replaced in the file. A non-empty one is stored as a nickname for the new name. The
        /// new name itself is always inserted if absent.
        /// </summary>
        private void addField(ref bool update, int row, ref Fileformat format)
        {
            try
            {
                string sStatus = this.dataGridTestProperty.Rows[row].Cells[3].Value.ToString();
                string str = this.dataGridTestProperty.Rows[row].Cells[2].Value.ToString();
                int param = this.getParamonRow(row);
                new Property(sStatus, param);
                bool flag = false;
                if (!sStatus.Equals(str))
                {
                    if (str.Equals(""))
                        this.updateinFile(ref update, ref format, param, sStatus);
                    else
                        flag = true;
                }
                this.addNewName(param, sStatus);
                if (flag)
                    this.addNickName(param, sStatus, str);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles a Link choice. An empty file value is replaced in the file by the linked name,
        /// and that name is inserted if absent. Otherwise the file value is stored as a nickname of
        /// the linked name, and a linked "NoName" is also inserted as a name.
        /// </summary>
        private void linkField(ref bool update, int row, ref Fileformat format)
        {
            try
            {
                string sStatus = this.dataGridTestProperty.Rows[row].Cells[3].Value.ToString();
                string str = this.dataGridTestProperty.Rows[row].Cells[2].Value.ToString();
                int param = this.getParamonRow(row);
                bool flag1 = false;
                bool flag2 = false;
                if (str.Equals(""))
                {
                    this.updateinFile(ref update, ref format, param, sStatus);
                    flag1 = true;
                }
                else
                {
                    if (sStatus.Equals("NoName"))
                        flag1 = true;
                    flag2 = true;
                }
                if (flag1)
                    this.addNewName(param, sStatus);
                if (!flag2)
                    return;
                this.addNickName(param, sStatus, str);
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the name with itself as nick, skipping it when isExist already reports it.
        /// </summary>
        private void addNewName(int param, string name)
        {
            try
            {
                Property element = new Property(name, param);
                if (element.isExist(Program.m_db.ConnectionString))
                    return;
                element.Nick = name;
                element.insert(Program.m_db.ConnectionString);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts the name with the file's value as nick. Nick is assigned before the isExist
        /// call, unlike in addNewName.
        /// </summary>
        private void addNickName(int param, string name, string nick)
        {
            try
            {
                Property element = new Property(name, param);
                element.Nick = nick;
                if (element.isExist(Program.m_db.ConnectionString))
                    return;
                element.insert(Program.m_db.ConnectionString);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets update so the caller rewrites the file. The codes match getParamonRow. Any other
        /// code only sets the flag.
        /// </summary>
        private void updateinFile(ref bool update, ref Fileformat format, int param, string strnew)
        {
            update = true;
            switch (param)
            {
                case 0:
                    format.HospName = strnew;
                    break;
                case 1:
                    format.RefDepart = strnew;
                    break;
                case 2:
                    format.RefPhys = strnew;
                    break;
                case 4:
                    format.Category = strnew;
                    break;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.nextClicked();
        }

        /// <summary>
        /// Advances to the next queued file, wrapping to the first at the end, then rebuilds the
        /// repair view.
        /// </summary>
        private void nextClicked()
        {
            try
            {
                if (this.m_ListFiles.Count > this.m_currentFile + 1)
                    ++this.m_currentFile;
                else
                    this.m_currentFile = 0;
                this.initGridView();
                this.setEnable(true);
                this.setCount();
                this.resizeControls();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the current file into a Trash folder under the data directory. If a file of that
        /// name is already there, the source is deleted and the earlier copy kept. When the current
        /// file no longer exists, the queue is left unchanged.
        /// </summary>
        private void btnTrash_Click(object sender, EventArgs e)
        {
            string sourceFileName1 = "";
            string path = System.IO.Path.Combine(Program.m_DataDir, "Trash");
            try
            {
                if (!System.IO.File.Exists(this.m_FileName))
                    return;
                string sourceFileName2 = System.IO.Path.GetFileName(this.m_FileName);
                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);
                string destFileName = System.IO.Path.Combine(path, sourceFileName2);
                if (!System.IO.File.Exists(destFileName))
                    System.IO.File.Move(this.m_FileName, destFileName);
                else
                    System.IO.File.Delete(this.m_FileName);
                this.m_ListFiles.Remove(this.m_FileName);
                this.nextClicked();
            }
            catch (Exception ex)
            {
                int num = (int)MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The button texts set here are replaced by initTextsFromResource once
        /// the constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle element1 = new DataGridViewCellStyle();
            DataGridViewCellStyle element2 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TestProperties));
            DataGridViewCellStyle element3 = new DataGridViewCellStyle();
            DataGridViewCellStyle element4 = new DataGridViewCellStyle();
            DataGridViewCellStyle element5 = new DataGridViewCellStyle();
            this.dataGridTestProperties = new DataGridView();
            this.panelActions = new Panel();
            this.panelActBut = new Panel();
            this.btnCategory = new VistaButtonTest.VistaButton();
            this.bntSites = new VistaButtonTest.VistaButton();
            this.btnPhysicians = new VistaButtonTest.VistaButton();
            this.btnDepartments = new VistaButtonTest.VistaButton();
            this.btnGroups = new VistaButtonTest.VistaButton();
            this.btnUsers = new VistaButtonTest.VistaButton();
            this.groupRepair = new GroupBox();
            this.lblMess = new Label();
            this.lblCount = new Label();
            this.btRepair = new VistaButtonTest.VistaButton();
            this.lblTxt = new Label();
            this.pictureBox1 = new PictureBox();
            this.dataGridTestProperty = new DataGridView();
            this.lblErrorMessage = new Label();
            this.panelBut = new Panel();
            this.btnTrash = new VistaButtonTest.VistaButton();
            this.btnNext = new VistaButtonTest.VistaButton();
            this.btnImport = new VistaButtonTest.VistaButton();
            this.panelFile = new Panel();
            this.txtFName = new TextBox();
            this.lblFName = new Label();
            this.panelButtons = new Panel();
            this.btnAdd = new VistaButtonTest.VistaButton();
            this.btnUpdate = new VistaButtonTest.VistaButton();
            this.btnDelete = new VistaButtonTest.VistaButton();
            ((ISupportInitialize)this.dataGridTestProperties).BeginInit();
            this.panelActions.SuspendLayout();
            this.panelActBut.SuspendLayout();
            this.groupRepair.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.dataGridTestProperty).BeginInit();
            this.panelBut.SuspendLayout();
            this.panelFile.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.dataGridTestProperties.AllowUserToAddRows = false;
            this.dataGridTestProperties.AllowUserToDeleteRows = false;
            this.dataGridTestProperties.AllowUserToResizeRows = false;
            this.dataGridTestProperties.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridTestProperties.BackgroundColor = SystemColors.MenuBar;
            this.dataGridTestProperties.BorderStyle = BorderStyle.None;
            this.dataGridTestProperties.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            element1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            element1.BackColor = SystemColors.Control;
            element1.Font = new Font("Garamond", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)177);
            element1.ForeColor = SystemColors.WindowText;
            element1.SelectionBackColor = SystemColors.Highlight;
            element1.SelectionForeColor = SystemColors.HighlightText;
            element1.WrapMode = DataGridViewTriState.True;
            this.dataGridTestProperties.ColumnHeadersDefaultCellStyle = element1;
            this.dataGridTestProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            element2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            element2.BackColor = SystemColors.ControlLight;
            element2.Font = new Font("Garamond", 7.8f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            element2.ForeColor = SystemColors.ControlText;
            element2.SelectionBackColor = SystemColors.Highlight;
            element2.SelectionForeColor = SystemColors.HighlightText;
            element2.WrapMode = DataGridViewTriState.False;
            this.dataGridTestProperties.DefaultCellStyle = element2;
            componentResourceManager.ApplyResources((object)this.dataGridTestProperties, "dataGridTestProperties");
            this.dataGridTestProperties.MultiSelect = false;
            this.dataGridTestProperties.Name = "dataGridTestProperties";
            this.dataGridTestProperties.ReadOnly = true;
            this.dataGridTestProperties.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridTestProperties.RowHeadersVisible = false;
            this.dataGridTestProperties.RowTemplate.Height = 24;
            this.dataGridTestProperties.RowTemplate.ReadOnly = true;
            this.dataGridTestProperties.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTestProperties.StandardTab = true;
            this.dataGridTestProperties.KeyDown += new KeyEventHandler(this.dataGridUsers_KeyDown);
            this.dataGridTestProperties.KeyUp += new KeyEventHandler(this.dataGridUsers_KeyUp);
            this.dataGridTestProperties.MouseClick += new MouseEventHandler(this.dataGridUsers_MouseClick);
            this.panelActions.BackColor = SystemColors.ControlLight;
            this.panelActions.Controls.Add((Control)this.panelActBut);
            this.panelActions.Controls.Add((Control)this.groupRepair);
            componentResourceManager.ApplyResources((object)this.panelActions, "panelActions");
            this.panelActions.Name = "panelActions";
            this.panelActBut.Controls.Add((Control)this.btnCategory);
            this.panelActBut.Controls.Add((Control)this.bntSites);
            this.panelActBut.Controls.Add((Control)this.btnPhysicians);
            this.panelActBut.Controls.Add((Control)this.btnDepartments);
            this.panelActBut.Controls.Add((Control)this.btnGroups);
            this.panelActBut.Controls.Add((Control)this.btnUsers);
            componentResourceManager.ApplyResources((object)this.panelActBut, "panelActBut");
            this.panelActBut.Name = "panelActBut";
            componentResourceManager.ApplyResources((object)this.btnCategory, "btnCategory");
            this.btnCategory.BackColor = Color.Transparent;
            this.btnCategory.BaseColor = SystemColors.MenuBar;
            this.btnCategory.ButtonColor = SystemColors.ButtonShadow;
            this.btnCategory.ButtonText = "Category";
            this.btnCategory.ForeColor = Color.Black;
            this.btnCategory.Image = (Image)Properties.Resources.Pills;
            this.btnCategory.ImageSize = new Size(38, 38);
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.TextAlign = ContentAlignment.MiddleRight;
            this.btnCategory.Click += new EventHandler(this.btnCategory_Click);
            componentResourceManager.ApplyResources((object)this.bntSites, "bntSites");
            this.bntSites.BackColor = Color.Transparent;
            this.bntSites.BaseColor = SystemColors.MenuBar;
            this.bntSites.ButtonColor = SystemColors.ButtonShadow;
            this.bntSites.ButtonText = "Sites";
            this.bntSites.ForeColor = Color.Black;
            this.bntSites.Image = (Image)Properties.Resources.card1;
            this.bntSites.ImageSize = new Size(38, 38);
            this.bntSites.Name = "bntSites";
            this.bntSites.TextAlign = ContentAlignment.MiddleRight;
            this.bntSites.Click += new EventHandler(this.bntSites_Click);
            componentResourceManager.ApplyResources((object)this.btnPhysicians, "btnPhysicians");
            this.btnPhysicians.BackColor = Color.Transparent;
            this.btnPhysicians.BaseColor = SystemColors.MenuBar;
            this.btnPhysicians.ButtonColor = SystemColors.ButtonShadow;
            this.btnPhysicians.ButtonText = "Reg Ph";
            this.btnPhysicians.ForeColor = Color.Black;
            this.btnPhysicians.Image = (Image)Properties.Resources.phys;
            this.btnPhysicians.ImageSize = new Size(38, 38);
            this.btnPhysicians.Name = "btnPhysicians";
            this.btnPhysicians.TextAlign = ContentAlignment.MiddleRight;
            this.btnPhysicians.Click += new EventHandler(this.btnPhysicians_Click);
            componentResourceManager.ApplyResources((object)this.btnDepartments, "btnDepartments");
            this.btnDepartments.BackColor = Color.Transparent;
            this.btnDepartments.BaseColor = SystemColors.MenuBar;
            this.btnDepartments.ButtonColor = SystemColors.ButtonShadow;
            this.btnDepartments.ButtonText = "Departm";
            this.btnDepartments.ForeColor = Color.Black;
            this.btnDepartments.Image = (Image)Properties.Resources.hospital4;
            this.btnDepartments.ImageSize = new Size(38, 38);
            this.btnDepartments.Name = "btnDepartments";
            this.btnDepartments.TextAlign = ContentAlignment.MiddleRight;
            this.btnDepartments.Click += new EventHandler(this.btnDepartments_Click);
            componentResourceManager.ApplyResources((object)this.btnGroups, "btnGroups");
            this.btnGroups.BackColor = Color.Transparent;
            this.btnGroups.BaseColor = SystemColors.MenuBar;
            this.btnGroups.ButtonColor = SystemColors.ButtonShadow;
            this.btnGroups.ButtonText = "Groups";
            this.btnGroups.ForeColor = Color.Black;
            this.btnGroups.Image = (Image)componentResourceManager.GetObject("btnGroups.Image");
            this.btnGroups.ImageSize = new Size(38, 38);
            this.btnGroups.Name = "btnGroups";
            this.btnGroups.TextAlign = ContentAlignment.MiddleRight;
            this.btnGroups.Click += new EventHandler(this.btnGroups_Click);
            componentResourceManager.ApplyResources((object)this.btnUsers, "btnUsers");
            this.btnUsers.BackColor = Color.Transparent;
            this.btnUsers.BaseColor = SystemColors.MenuBar;
            this.btnUsers.ButtonColor = SystemColors.ButtonShadow;
            this.btnUsers.ButtonText = "Users";
            this.btnUsers.ForeColor = SystemColors.ControlText;
            this.btnUsers.Image = (Image)componentResourceManager.GetObject("btnUsers.Image");
            this.btnUsers.ImageSize = new Size(38, 38);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.TextAlign = ContentAlignment.MiddleRight;
            this.btnUsers.Click += new EventHandler(this.btnUsers_Click);
            componentResourceManager.ApplyResources((object)this.groupRepair, "groupRepair");
            this.groupRepair.BackColor = SystemColors.ControlLight;
            this.groupRepair.Controls.Add((Control)this.lblMess);
            this.groupRepair.Controls.Add((Control)this.lblCount);
            this.groupRepair.Controls.Add((Control)this.btRepair);
            this.groupRepair.ForeColor = Color.Black;
            this.groupRepair.Name = "groupRepair";
            this.groupRepair.TabStop = false;
            componentResourceManager.ApplyResources((object)this.lblMess, "lblMess");
            this.lblMess.Name = "lblMess";
            this.lblMess.Tag = (object)"true";
            componentResourceManager.ApplyResources((object)this.lblCount, "lblCount");
            this.lblCount.ForeColor = Color.Blue;
            this.lblCount.Name = "lblCount";
            this.lblCount.Tag = (object)"true";
            componentResourceManager.ApplyResources((object)this.btRepair, "btRepair");
            this.btRepair.BackColor = Color.Transparent;
            this.btRepair.BaseColor = SystemColors.MenuBar;
            this.btRepair.ButtonColor = SystemColors.ButtonShadow;
            this.btRepair.ButtonText = "Unknown";
            this.btRepair.ForeColor = Color.Black;
            this.btRepair.Image = (Image)Properties.Resources.repair_64;
            this.btRepair.ImageSize = new Size(38, 38);
            this.btRepair.Name = "btRepair";
            this.btRepair.TextAlign = ContentAlignment.MiddleRight;
            this.btRepair.Click += new EventHandler(this.btUnknown_Click);
            componentResourceManager.ApplyResources((object)this.lblTxt, "lblTxt");
            this.lblTxt.ForeColor = SystemColors.HotTrack;
            this.lblTxt.Name = "lblTxt";
            this.pictureBox1.BackColor = SystemColors.ButtonFace;
            componentResourceManager.ApplyResources((object)this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.dataGridTestProperty.AllowUserToAddRows = false;
            this.dataGridTestProperty.AllowUserToDeleteRows = false;
            this.dataGridTestProperty.AllowUserToResizeColumns = false;
            this.dataGridTestProperty.AllowUserToResizeRows = false;
            this.dataGridTestProperty.BackgroundColor = SystemColors.ButtonFace;
            this.dataGridTestProperty.BorderStyle = BorderStyle.None;
            this.dataGridTestProperty.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            element3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            element3.BackColor = SystemColors.ButtonFace;
            element3.Font = new Font("Garamond", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)177);
            element3.ForeColor = SystemColors.WindowText;
            element3.SelectionBackColor = SystemColors.Highlight;
            element3.SelectionForeColor = SystemColors.HighlightText;
            element3.WrapMode = DataGridViewTriState.True;
            this.dataGridTestProperty.ColumnHeadersDefaultCellStyle = element3;
            this.dataGridTestProperty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            element4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            element4.BackColor = SystemColors.Menu;
            element4.Font = new Font("Garamond", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)177);
            element4.ForeColor = Color.Blue;
            element4.SelectionBackColor = SystemColors.Highlight;
            element4.SelectionForeColor = SystemColors.HighlightText;
            element4.WrapMode = DataGridViewTriState.False;
            this.dataGridTestProperty.DefaultCellStyle = element4;
            componentResourceManager.ApplyResources((object)this.dataGridTestProperty, "dataGridTestProperty");
            this.dataGridTestProperty.MultiSelect = false;
            this.dataGridTestProperty.Name = "dataGridTestProperty";
            this.dataGridTestProperty.ReadOnly = true;
            element5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            element5.BackColor = SystemColors.AppWorkspace;
            element5.Font = new Font("Garamond", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            element5.ForeColor = SystemColors.WindowText;
            element5.SelectionBackColor = SystemColors.Highlight;
            element5.SelectionForeColor = SystemColors.HighlightText;
            element5.WrapMode = DataGridViewTriState.True;
            this.dataGridTestProperty.RowHeadersDefaultCellStyle = element5;
            this.dataGridTestProperty.RowHeadersVisible = false;
            this.dataGridTestProperty.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridTestProperty.RowTemplate.Height = 27;
            this.dataGridTestProperty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTestProperty.CellClick += new DataGridViewCellEventHandler(this.dataGridTestProperty_CellClick);
            this.dataGridTestProperty.CellMouseLeave += new DataGridViewCellEventHandler(this.dataGridTestProperty_CellMouseLeave);
            this.dataGridTestProperty.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dataGridTestProperty_CellMouseMove);
            componentResourceManager.ApplyResources((object)this.lblErrorMessage, "lblErrorMessage");
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.panelBut.Controls.Add((Control)this.btnTrash);
            this.panelBut.Controls.Add((Control)this.btnNext);
            this.panelBut.Controls.Add((Control)this.btnImport);
            componentResourceManager.ApplyResources((object)this.panelBut, "panelBut");
            this.panelBut.Name = "panelBut";
            this.btnTrash.BackColor = Color.Transparent;
            this.btnTrash.BaseColor = SystemColors.Control;
            this.btnTrash.ButtonColor = SystemColors.Control;
            this.btnTrash.ButtonText = "Bin";
            componentResourceManager.ApplyResources((object)this.btnTrash, "btnTrash");
            this.btnTrash.ForeColor = Color.Gray;
            this.btnTrash.Image = (Image)Properties.Resources.User_trash;
            this.btnTrash.ImageSize = new Size(25, 25);
            this.btnTrash.Name = "btnTrash";
            this.btnTrash.TextAlign = ContentAlignment.MiddleRight;
            this.btnTrash.Click += new EventHandler(this.btnTrash_Click);
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.BaseColor = SystemColors.Control;
            this.btnNext.ButtonColor = SystemColors.Control;
            this.btnNext.ButtonText = "Next";
            componentResourceManager.ApplyResources((object)this.btnNext, "btnNext");
            this.btnNext.ForeColor = Color.Gray;
            this.btnNext.Image = (Image)Properties.Resources.skip_forward_48x48;
            this.btnNext.ImageSize = new Size(25, 25);
            this.btnNext.Name = "btnNext";
            this.btnNext.TextAlign = ContentAlignment.MiddleRight;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnImport.BackColor = Color.Transparent;
            this.btnImport.BaseColor = SystemColors.Control;
            this.btnImport.ButtonColor = SystemColors.Control;
            this.btnImport.ButtonText = "Import";
            componentResourceManager.ApplyResources((object)this.btnImport, "btnImport");
            this.btnImport.ForeColor = Color.Gray;
            this.btnImport.Image = (Image)Properties.Resources.Import_64;
            this.btnImport.ImageSize = new Size(25, 25);
            this.btnImport.Name = "btnImport";
            this.btnImport.TextAlign = ContentAlignment.MiddleRight;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.panelFile.Controls.Add((Control)this.txtFName);
            this.panelFile.Controls.Add((Control)this.lblFName);
            componentResourceManager.ApplyResources((object)this.panelFile, "panelFile");
            this.panelFile.Name = "panelFile";
            this.txtFName.BorderStyle = BorderStyle.None;
            componentResourceManager.ApplyResources((object)this.txtFName, "txtFName");
            this.txtFName.Name = "txtFName";
            this.txtFName.ReadOnly = true;
            componentResourceManager.ApplyResources((object)this.lblFName, "lblFName");
            this.lblFName.ForeColor = SystemColors.HotTrack;
            this.lblFName.Name = "lblFName";
            this.panelButtons.Controls.Add((Control)this.btnAdd);
            this.panelButtons.Controls.Add((Control)this.btnUpdate);
            this.panelButtons.Controls.Add((Control)this.btnDelete);
            componentResourceManager.ApplyResources((object)this.panelButtons, "panelButtons");
            this.panelButtons.Name = "panelButtons";
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.BaseColor = SystemColors.Control;
            this.btnAdd.ButtonColor = SystemColors.Control;
            this.btnAdd.ButtonText = "Add";
            componentResourceManager.ApplyResources((object)this.btnAdd, "btnAdd");
            this.btnAdd.ForeColor = Color.Gray;
            this.btnAdd.Image = (Image)componentResourceManager.GetObject("btnAdd.Image");
            this.btnAdd.ImageAlign = ContentAlignment.TopLeft;
            this.btnAdd.ImageSize = new Size(25, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnUpdate.BackColor = SystemColors.Control;
            this.btnUpdate.BaseColor = SystemColors.Control;
            this.btnUpdate.ButtonColor = SystemColors.Control;
            this.btnUpdate.ButtonText = "Update";
            componentResourceManager.ApplyResources((object)this.btnUpdate, "btnUpdate");
            this.btnUpdate.ForeColor = Color.Gray;
            this.btnUpdate.Image = (Image)componentResourceManager.GetObject("btnUpdate.Image");
            this.btnUpdate.ImageAlign = ContentAlignment.TopLeft;
            this.btnUpdate.ImageSize = new Size(25, 25);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TextAlign = ContentAlignment.MiddleRight;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnDelete.BackColor = SystemColors.Control;
            this.btnDelete.BaseColor = SystemColors.Control;
            this.btnDelete.ButtonColor = SystemColors.Control;
            this.btnDelete.ButtonText = "Delete";
            componentResourceManager.ApplyResources((object)this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = Color.Gray;
            this.btnDelete.Image = (Image)componentResourceManager.GetObject("btnDelete.Image");
            this.btnDelete.ImageAlign = ContentAlignment.TopLeft;
            this.btnDelete.ImageSize = new Size(25, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            componentResourceManager.ApplyResources((object)this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add((Control)this.panelButtons);
            this.Controls.Add((Control)this.panelFile);
            this.Controls.Add((Control)this.panelBut);
            this.Controls.Add((Control)this.lblErrorMessage);
            this.Controls.Add((Control)this.dataGridTestProperty);
            this.Controls.Add((Control)this.pictureBox1);
            this.Controls.Add((Control)this.lblTxt);
            this.Controls.Add((Control)this.panelActions);
            this.Controls.Add((Control)this.dataGridTestProperties);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestProperties";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.ChangeOfficialDetails_FormClosing);
            this.SizeChanged += new EventHandler(this.ChangeOfficialDetails_SizeChanged);
            ((ISupportInitialize)this.dataGridTestProperties).EndInit();
            this.panelActions.ResumeLayout(false);
            this.panelActions.PerformLayout();
            this.panelActBut.ResumeLayout(false);
            this.panelActBut.PerformLayout();
            this.groupRepair.ResumeLayout(false);
            this.groupRepair.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.dataGridTestProperty).EndInit();
            this.panelBut.ResumeLayout(false);
            this.panelFile.ResumeLayout(false);
            this.panelFile.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
