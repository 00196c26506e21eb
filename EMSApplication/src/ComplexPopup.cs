using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EMSApplication;
using EvdaTix;
using EMSDB_dll;
using PopupControl;

namespace EMSApplication {
    public partial class ComplexPopup : UserControl 
    {
        public ComplexPopup()
        {
            try
            {
                InitializeComponent();
                initTextsFromResource();
                // The designed size becomes the smallest allowed, and the largest is twice each
                // dimension.
                this.MinimumSize = this.Size;
                this.MaximumSize = new System.Drawing.Size(this.Size.Width * 2, this.Size.Height * 2);
                this.DoubleBuffered = true;
                this.ResizeRedraw = true;
                m_PatList = new List<ObjectDB>();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Text-only mode: the list is hidden and strTxt is shown in a 200×200 label.
        /// </summary>
        public ComplexPopup(string strTxt)
        {
            try
            {
                System.Drawing.Size s = new System.Drawing.Size(200, 200);
                InitializeComponent();
                initTextsFromResource();
                this.listUsers.Size = s;
                this.txtInfo.Size = s;
                this.panelReports.Size = s;
                // MaximumSize is taken from the designed size before the control shrinks to
                // 200×200.
                this.MaximumSize = this.Size;
                this.Size = s;
                this.DoubleBuffered = true;
                this.ResizeRedraw = true;
                this.txtInfo.Text = strTxt;
                this.listUsers.Visible = false;
                this.txtInfo.Visible = true;

            }
            catch 
            {
            }
        }

        /// <summary>
        /// Replaces the designer texts with resource strings, so it must run after
        /// InitializeComponent. The constructors catch what it rethrows.
        /// </summary>
        void initTextsFromResource()
        {
            try
            {
                lblMess.Text = Program.m_FormResources.GetString("lblMess.Text");
                checkPatInfo.Text = Program.m_FormResources.GetString("checkPatInfo.Text");
                checkReport.Text = Program.m_FormResources.GetString("checkReport.Text");
                checkProfile.Text = Program.m_FormResources.GetString("checkProfile.Text");
                checkBar.Text = Program.m_FormResources.GetString("checkBar.Text");
                checkTable.Text = Program.m_FormResources.GetString("checkTable.Text");
                checkDS.Text = Program.m_FormResources.GetString("checkDS.Text");
                checkPie.Text = Program.m_FormResources.GetString("checkPie.Text");
                btnCust.Text = Program.m_FormResources.GetString("btnCust.Text");
                checkSummary.Text = Program.m_FormResources.GetString("checkSummary.Text");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Report-options mode: only the checkbox panel is shown. f is kept so Customize can reopen
        /// its popup.
        /// </summary>
        public ComplexPopup(bool custrepflag, Form f)
        {
            try
            {
                InitializeComponent();
                initTextsFromResource();
                this.DoubleBuffered = true;
                this.ResizeRedraw = true;
                this.listUsers.Visible = false;
                this.txtInfo.Visible = false;
                this.panelReports.Visible = true;
                m_f = f;
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Gives the hosting Popup first chance at each message so it can handle resizing; a
        /// message it consumes never reaches the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (this.Parent is Popup && (this.Parent as Popup).ProcessResizing(ref m))
            {
                return;
            }
            base.WndProc(ref m);
        }
        private void listUsers_MouseClick(object sender, MouseEventArgs e)
        {
            string str = "";
            ObjectDB data = null;
            try
            {
                str = listUsers.Text;
                // txtInfo's clicks also come here. In text-only mode the list is hidden, so
                // nothing happens.
                if(!listUsers.Visible)
                {
                    return;
                }

                Type type = this.m_form.GetType();

                // For these forms the list may be data-bound, so the bound ID is used instead of
                // the display text. When SelectedValue is null, str keeps the text.
                if (type.Name.Equals("ReassignForm") || type.Name.Equals("Devices") || type.Name.Equals("PatientDet") || type.Name.Equals("StudyView"))
                {
                    if (listUsers.SelectedValue != null)
                    {
                        str = listUsers.SelectedValue.ToString();
                    }
                }

                if (str != "" && this.m_form != null)
                {
                    if (type.Name.Equals("ManageTests"))
                    {
                        ((ManageTests)m_form).moveTo(str);
                    }
                    else if (type.Name.Equals("PatientView"))
                    {
                        ((PatientView)m_form).moveTo(str);
                    }
                    else if (type.Name.Equals("TestProperties"))
                    {
                        ((TestProperties)m_form).moveTo(str);
                    }
                    else if (type.Name.Equals("StudyView"))
                    {
                        ((StudyView)m_form).moveTo(str);
                    }
                    else if (type.Name.Equals("ReassignForm") || type.Name.Equals("Devices") || type.Name.Equals("PatientDet"))
                    {

                        if (!str.Equals(""))
                        {
                            // && binds tighter than ||. ReassignForm always matches on
                            // CombinedField, and Devices does only when not in orders mode.
                            if (type.Name.Equals("ReassignForm") || type.Name.Equals("Devices") && !m_orders)
                            {
                                data = m_PatList.Find(o => o.CombinedField == str);
                            }
                            else
                            {
                                // Any other text here makes Convert.ToInt32 throw. The catch below
                                // then shows the message.
                                int PID = Convert.ToInt32(str);
                                data = m_PatList.Find(o => o.ID == PID);
                            }

                            if (data != null)
                            {
                                if (type.Name.Equals("ReassignForm"))
                                {
                                    ((ReassignForm)m_form).moveTo((Patient)data);
                                }
                                else if (type.Name.Equals("Devices"))
                                {

                                    ((Devices)m_form).moveTo(data);
                                }
                                else
                                {
                                    ((PatientDet)m_form).moveTo(data);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void initList(Form formManage, DataBaseClass db)
        {
            initList(formManage, db, false);
        }

        public void initList(Form formManage, DataBaseClass db, bool orders)
        {
            string str = "";
            
            try
            {
                this.m_orders = orders;

                m_form = formManage;
                // PatientDet keeps its existing binding and items.
                if (!m_form.GetType().Name.Equals("PatientDet"))
                {
                    // A bound ListBox cannot have its Items changed, so the DataSource is detached
                    // before clearing.
                    if (listUsers.DataSource != null)
                        listUsers.DataSource = null;
                    listUsers.Items.Clear();
                }
                if (m_form.GetType().Name.Equals("PatientView"))
                {
                    listUsers.Items.Add(Program.m_FormResources.GetString("ALL"));
                }
                if (m_form.GetType().Name.Equals("TestProperties"))
                {
                    listUsers.Items.Add(EvdaTix.Resources.STR_ROUNDED_ALL_TESTS);
                }
                if (db != null)
                {
                    if (m_form.GetType().Name.Equals("ReassignForm") || m_form.GetType().Name.Equals("Devices") || m_form.GetType().Name.Equals("PatientDet"))
                    {
                        // Here too && binds first. PatientDet always binds to the view, and
                        // Devices only in orders mode.
                        if (m_form.GetType().Name.Equals("PatientDet") || m_form.GetType().Name.Equals("Devices") && orders != false)
                        {
                            listUsers.DataSource = db.getDataViewObject();
                            listUsers.DisplayMember = "CombinedField";
                            listUsers.ValueMember = "ID";
                        }

                        m_PatList.Clear();

                        foreach (ObjectDB pat in db)
                        {
                            ObjectDB p = null;
                            // Without orders, only Patient entries are kept. A blank CombinedField
                            // is left out of the list but still added to m_PatList. With orders,
                            // every non-null object is kept.
                            if (!orders)
                            {
                                p = pat as Patient;
                            
                                if (p != null)
                                {
                                    str = p.CombinedField;
                                    if (!str.Equals(""))
                                    {
                                        listUsers.Items.Add(str);
                                    }
                                    m_PatList.Add(p);
                                }
                            }
                            else
                            {
                                p = pat;
                                if (p != null)
                                {
                                    m_PatList.Add(p);
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (ObjectDB obj in db)
                        {
                            str = obj.Name;
                            // Objects with an empty Name are not listed.
                            if (!str.Equals(""))
                            {
                                listUsers.Items.Add(str);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces any current items with the site view. The list shows SiteName, and
        /// SelectedValue gives SiteID.
        /// </summary>
        public void initSiteList(Form formManage, DataBaseClass db)
        {
            try
            {
                m_form = formManage;
                if (listUsers.DataSource != null)
                    listUsers.DataSource = null;
                listUsers.Items.Clear();
                
                    listUsers.DataSource = db.getDataViewObject();
                    listUsers.DisplayMember = "SiteName";                    
                    listUsers.ValueMember = "SiteID";                
            }
            catch
            {
            }
        }
        private void btnCust_Click(object sender, EventArgs e)
        {
            CustForm cust = new CustForm();
            try
            {
                cust.ShowDialog();
                // After the modal CustForm closes, the owning review form's custom-report popup is
                // shown again. It sits 10 px left of the toolbar button and just below the
                // toolbar.
                if (m_f != null)
                {
                    ((ABPMReviewForm)m_f).m_complex_cust_reports.Show(((ABPMReviewForm)m_f).toolABPM, 
                        new System.Drawing.Point
                            (
                            ((ABPMReviewForm)m_f).toolBarCustReports.Rectangle.X - 10,
                            ((ABPMReviewForm)m_f).toolBarCustReports.Rectangle.Y 
                                + ((ABPMReviewForm)m_f).toolABPM.Height
                            )
                    );
                }
            }
            catch
            {
            }
        }

        private void CheckReport_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckPatInfo_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckProfile_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckBar_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckTable_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckDS_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        private void CheckPie_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }

        /// <summary>
        /// Stores the ticked state of every panel checkbox as "True;"/"False;" entries in TabIndex
        /// order: Report, PatInfo, Profile, Bar, Table, DS, Pie, Summary. With only Report and Bar
        /// ticked, that gives "True;False;False;True;False;False;False;False;". Changing a TabIndex
        /// moves that box's slot in the string.
        /// </summary>
        void initCustReportOptions()
        {
            string boolText = "";
            bool isChecked = false;
            try
            {
                // Only TabStop controls are kept, and only CheckBoxes add a slot. OrderBy keeps
                // the panel order for ties, so btnCust sharing TabIndex 7 with checkSummary
                // doesn't matter.
                foreach (Control c in getAllControls(panelReports).Cast<Control>().Where(c => c.TabStop).OrderBy(c => c.TabIndex).ToList())
                {
                    if (c is CheckBox)
                    {
                        if (((CheckBox)c).Checked)
                        {
                            boolText += "True";
                            isChecked = true;
                        }
                        else
                        {
                            boolText += "False";
                        }
                        boolText += ";";
                    }
                }

                // An all-False string is never stored. Re-ticking Report fires its CheckedChanged,
                // which runs this method again and stores the result.
                if (!isChecked)
                {
                    checkReport.Checked = true;
                    return;
                }

                Program.m_custReports = boolText;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks depth-first, yielding each control before its children, so controls in nested
        /// containers are included.
        /// </summary>
        IEnumerable<Control> getAllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;

                foreach (Control c2 in getAllControls(c))
                {
                    yield return c2;
                }
            }
        }

        private void checkSummary_CheckedChanged(object sender, EventArgs e)
        {
            initCustReportOptions();
        }
    }
}
