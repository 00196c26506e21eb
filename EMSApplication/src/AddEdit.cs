using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace EMSApplication
{
    public partial class AddEdit : Form
    {
        /// <summary>
        /// An empty m_Name marks add mode for btnOK_Click, and a non-empty one marks edit mode.
        /// </summary>
        string m_Name = "";
        int m_param;
        /// <summary>
        /// Set only by the Test constructor. EditTest needs it non-null.
        /// </summary>
        EvdaTix.Test m_tob;
        /// <summary>
        /// False makes OK skip all saving. Only the text-prompt constructor can set it.
        /// </summary>
        bool m_bmakechanges = true;
        TestProperties m_frm = null;

        /// <summary>
        /// Public. For _MIN_AGE, Add leaves the built range only in its Name.
        /// </summary>
        public EvdaTix.Property m_p;

        private System.ComponentModel.IContainer components;
        public TextBox txtName;
        private TextBox txtFirst;
        private Label lblFirst;
        private TextBox txtLast;
        private Label lblLast;
        private TextBox txtMiddle;
        private Label lblMiddle;
        private TextBox txtDegree;
        private Label lblDegree;
        private TextBox txtPhone;
        private Label lblPhone;
        private TextBox txtEmail;
        private Label lblEmail;
        private GroupBox groupContact;
        private Label lblM_M;
        private NumericUpDown numericUpMIN;
        private Panel panelDetails;
        private TextBox txtOther2;
        private Label lblOther2;
        private TextBox txtOther1;
        private Label lblOther1;
        private TextBox txtOther;
        private Label lblOther;
        private ComboBox comboProperty;
        private Label lblName;
        private NumericUpDown numericUpMAX;
        private Panel panelButtons;
        private Button btnDelete;
        private Button btnCancel;
        private Button btnOK;

        /// <summary>
        /// Opens a property by name. An empty name adds a new property of type param, and a
        /// non-empty one loads it from the database for editing. frm, when given, has its list
        /// refreshed after a save.
        /// </summary>
        public AddEdit(string name,int param,TestProperties frm)
        {
            m_bmakechanges = true;
            try
            {
                InitializeComponent();
                m_Name = name;
                m_param = param;
                if (param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    m_param = param;
                    // MaxLength only limits typing, so text loaded from m_p below is not cut to
                    // it.
                    txtName.MaxLength = 255;
                    txtOther.MaxLength = 255;
                    txtOther1.MaxLength = 255;
                    lblOther.Visible = true;
                    txtOther.Visible = true;

                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.TEST_REVIEW_STATUS)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.RESULT)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                {
                    m_param = param;
                    txtName.MaxLength = 160;
                    txtOther.MaxLength = 160;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE)
                {
                    m_param = param;
                    txtName.MaxLength = 254;
                    txtOther.MaxLength = 254;
                    txtOther1.MaxLength = 160; 
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;

                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {
                    m_param = param;
                    txtName.MaxLength = 250;
                    txtOther.MaxLength = 250;
                    txtOther1.MaxLength = 50;
                    txtOther2.MaxLength = 50;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;
                    lblOther2.Visible = true;
                    txtOther2.Visible = true;
                    txtFirst.Visible = true;
                    txtLast.Visible = true;
                    txtMiddle.Visible = true;
                    txtDegree.Visible = true;
                    txtPhone.Visible = true;
                    txtEmail.Visible = true;
                    lblFirst.Visible = true;
                    lblLast.Visible = true;
                    lblMiddle.Visible = true;
                    lblDegree.Visible = true;
                    lblPhone.Visible = true;
                    lblEmail.Visible = true;
                    groupContact.Visible = true;

                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                {
                    m_param = param;
                    txtName.MaxLength = 50;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;

                }
                // Must run after m_param is set above, because the label texts are chosen by
                // m_param. The edit title below then overwrites the title set here.
                initTextsFromResource();
                // A non-empty name means edit mode: the property is looked up, and its fields are
                // filled only if it exists. The title becomes the edit title either way. A null
                // name throws and lands in the catch.
                if (!name.Equals(""))
                {
                    m_p = new EvdaTix.Property(m_Name, param);
                    if (m_p.isExist(Program.m_db.ConnectionString))
                    {
                        txtName.Text = m_p.Name;

                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                        {
                            txtOther.Text = m_p.Other;
                        }

                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                        {
                            txtOther.Text = m_p.Other;
                            // The Delete button appears only for these types and only when the
                            // record was found.
                            btnDelete.Visible = true;
                        }
                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE)
                        {
                            txtOther.Text = m_p.Other;
                            txtOther1.Text = m_p.Nick;    
                            btnDelete.Visible = true;
                        }
                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                        {
                            txtOther.Text = m_p.Other;
                            txtOther1.Text = m_p.Nick;
                            btnDelete.Visible = true;
                        }
                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                        {
                            txtOther.Text = m_p.Other;
                            txtOther1.Text = m_p.Nick;
                            txtOther2.Text = m_p.CombinedField;
                            txtFirst.Text = m_p.Contact.FirstName;
                            txtLast.Text = m_p.Contact.LastName;
                            txtMiddle.Text = m_p.Contact.MiddleName;
                            txtDegree.Text = m_p.Contact.Degree;
                            txtPhone.Text = m_p.Contact.Phone;
                            txtEmail.Text = m_p.Contact.Email;
                            btnDelete.Visible = true;
                        }
                    }
                    this.Text = Program.m_FormResources.GetString("msg_Edit");
                }
                m_frm = frm;
                initControlLocation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works from a Property object already in memory rather than from a database lookup. Only
        /// this constructor has a _MIN_AGE branch with the min-to-max range pickers.
        /// </summary>
        public AddEdit(EvdaTix.Property pr,int param)
        {
            m_bmakechanges = true;
            try
            {
                InitializeComponent();
                m_Name = "";
                // A non-null pr supplies m_Name. A non-empty name later sends OK to Edit, and an
                // empty one sends it to Add.
                if (pr != null)
                {
                    m_p = pr;
                    m_Name = m_p.Name; 
                }

                // m_param is assigned only inside these branches; for any other type it keeps its
                // default.
                if (param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    m_param = param;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.TEST_REVIEW_STATUS)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB._MIN_AGE)
                {
                    m_param = param;
                    //if the result is for min to max - open maxminpanel
                    if (pr.CombinedField.Equals("min to max"))
                    {
                        txtName.Visible = false;
                        numericUpMIN.Visible = true;
                        lblM_M.Visible = true;
                        numericUpMAX.Visible = true;
                    }
                
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                {
                    m_param = param;
                    txtName.MaxLength = 160;
                    txtOther.MaxLength = 160;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE)
                {
                    m_param = param;
                    txtName.MaxLength = 254;
                    txtOther.MaxLength = 254;
                    txtOther1.MaxLength = 160;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;

                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {
                    m_param = param;
                    txtName.MaxLength = 250;
                    txtOther.MaxLength = 250;
                    txtOther1.MaxLength = 50;
                    txtOther2.MaxLength = 50;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;
                    lblOther2.Visible = true;
                    txtOther2.Visible = true;
                    txtFirst.Visible = true;
                    txtLast.Visible = true;
                    txtMiddle.Visible = true;
                    txtDegree.Visible = true;
                    txtPhone.Visible = true;
                    txtEmail.Visible = true;
                    lblFirst.Visible = true;
                    lblLast.Visible = true;
                    lblMiddle.Visible = true;
                    lblDegree.Visible = true;
                    lblPhone.Visible = true;
                    lblEmail.Visible = true;
                    groupContact.Visible = true;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                {
                    m_param = param;
                    txtName.MaxLength = 50;
                    lblOther.Visible = true;
                    txtOther.Visible = true;
                    lblOther1.Visible = true;
                    txtOther1.Visible = true;

                }
                // Needs both m_param and m_p set first, since the _MIN_AGE label depends on
                // m_p.CombinedField.
                initTextsFromResource();
                txtName.Text = m_p.Name;
                if (param == (int)EvdaTix.DBConstants.TYPE_DB._MIN_AGE)
                {
                    // MaxLength only limits typing, so a longer name already placed in txtName
                    // above is kept as is.
                    txtName.MaxLength = 150;
                    //set value of maxmin
                    if (pr.CombinedField.Equals("min to max") && !m_p.Name.Equals(""))
                    {
                     // The stored range is split on '/' or '-', so "18-65" gives MIN 18 and MAX
                     // 65. A non-numeric part, a missing second part or a value outside 0..100000
                     // throws, and this constructor's catch shows the message.
                     string[] strparam = m_p.Name.Split('/', '-');
                     numericUpMIN.Value = Convert.ToInt32(strparam[0]); 
                     numericUpMAX.Value = Convert.ToInt32(strparam[1]);
                    }

                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    txtOther.Text = m_p.Other;
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                {
                    txtOther.Text = m_p.Other;
                    btnDelete.Visible = true;
                }
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE)
                {
                    txtOther.Text = m_p.Other;
                    txtOther1.Text = m_p.Nick;
                    btnDelete.Visible = true;
                }
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY) 
                {
                    txtOther.Text = m_p.Other;
                    txtOther1.Text = m_p.Nick;
                    btnDelete.Visible = true;
                }
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {
                    txtOther.Text = m_p.Other;
                    txtOther1.Text = m_p.Nick;
                    txtOther2.Text = m_p.CombinedField;
                    txtFirst.Text = m_p.Contact.FirstName;
                    txtLast.Text = m_p.Contact.LastName;
                    txtMiddle.Text = m_p.Contact.MiddleName;
                    txtDegree.Text = m_p.Contact.Degree;
                    txtPhone.Text = m_p.Contact.Phone;
                    txtEmail.Text = m_p.Contact.Email;
                    btnDelete.Visible = true;
                }
                // The edit title is used only when the property already has a name; an empty name
                // keeps the add title.
                if (!m_p.Name.Equals(""))
                {
                    this.Text = Program.m_FormResources.GetString("msg_Edit");
                }
                initControlLocation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick another location, department, physician or category for an existing
        /// test from a combo list.
        /// </summary>
        public AddEdit(EvdaTix.Test tob, int param)
        {
            m_bmakechanges = true;
            try
            {
                InitializeComponent();
                // This runs before m_param is assigned, so its per-type label branches see the
                // field's default rather than param. Moving it changes the labels.
                initTextsFromResource();
                m_tob = tob;
                m_param = param;
                if (param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    m_param = param;

                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                {
                    m_param = param;
                }
                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                {
                    m_param = param;
                }

                else if (param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                {
                    m_param = param;
                }

                // Must follow initTextsFromResource, which resets the title.
                this.Text = Program.m_FormResources.GetString("msg_Edit");
                // btnOK_Click uses this visibility to send OK to EditTest, so the combo must stay
                // visible for this constructor.
                comboProperty.Visible = true;
                // the combo takes the place of txtName, which Mono would still show and give the keys to
                txtName.Visible = false;

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                    comboProperty.Text = tob.Location;
                else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                    comboProperty.Text = tob.RefDepartment;
                else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                    comboProperty.Text = tob.RefPhysician;
                else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                    comboProperty.Text = tob.Category;

                
                // initComboList gets no type, so what it lists depends on the state that
                // initProperties sets up for m_param. Keep these calls in this order.
                Program.m_db.initProperties(m_param, "", false);
                comboProperty.Items.Clear();
                Program.m_db.initComboList(comboProperty);
                btnOK.DialogResult = DialogResult.OK;
                initControlLocation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Text prompt; bmakechanges decides whether OK saves the text as a property of type param.
        /// </summary>
        public AddEdit(string strparam,int param,bool bmakechanges)
        {
            m_bmakechanges = true;
            try
            {
                InitializeComponent();
                // Passing false turns the form into a plain text prompt: btnOK_Click skips every
                // save, and the entry stays readable through the public txtName.
                m_bmakechanges = bmakechanges;
                btnOK.DialogResult = DialogResult.OK;
                m_param = param;
                initTextsFromResource();
                txtName.Text = strparam;
                initControlLocation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void initControlLocation()
        {
            int x_pos = 30;
            int maximumWidth = 0;

            // Any exception here is rethrown to the calling constructor, whose catch shows the
            // message. The form is still created with whatever layout was reached.
            try
            {
                Program.resizeButtons(panelDetails, true, false, 0, false);

                Program.resizeButtons(panelButtons, false);

                Program.findMaximalXLocation(null, panelButtons);

                // Only the DOCTOR layout resizes the contact group, since DOCTOR is the only type
                // that shows it.
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {

                    Program.resizeGroupBox(0, groupContact);

                }

                maximumWidth = panelDetails.Width;
                // The contact group is measured even when it is hidden, so every type gets at
                // least the group's width.
                if (groupContact.Width > maximumWidth) maximumWidth = groupContact.Width;

                // Centres the button panel on the final form width, shifted right by half an OK
                // button, using integer division throughout. With the designer sizes (details 359,
                // group 353, buttons panel 288, OK 85): (359 + 30) / 2 - 288 / 2 + 85 / 2 = 194 -
                // 144 + 42 = 92.
                panelButtons.Location = new System.Drawing.Point((maximumWidth + x_pos) / 2 - panelButtons.Width / 2 + btnOK.Width / 2, panelButtons.Location.Y);
            
                this.Size = new System.Drawing.Size(maximumWidth + x_pos, this.Height);

                if (m_param != (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
              { 
                    // Outside DOCTOR the buttons sit right under panelDetails, at its Y plus its
                    // height (0 + 175 = 175 with designer values), instead of under the contact
                    // group.
                    panelButtons.Location = new System.Drawing.Point(panelButtons.Location.X, panelDetails.Location.Y + panelDetails.Height);

                    // Cancel is placed flush against the right edge of OK, at 11 + 85 = 96 with
                    // designer values.
                    btnCancel.Location = new System.Drawing.Point(btnOK.Location.X + btnOK.Width, btnCancel.Location.Y);
               
                    // Height is anchored to the hidden contact group's top, not to panelDetails.
                    // With the designer value 180 the form becomes 250 high, and that is its outer
                    // size, including borders and title bar.
                    this.Size = new System.Drawing.Size(this.Size.Width, groupContact.Location.Y + 70);
                }
                // Minimum and maximum are pinned to the final size, so the user cannot resize the
                // form. Both must follow the last change to Size.
                this.MaximumSize = this.Size;
                this.MinimumSize = this.Size;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void initTextsFromResource()
        {
            try
            {

                // Every call resets the title, so callers that want the edit title set it after
                // calling this method.
                this.Text = Program.m_FormResources.GetString("lblAddEdit");

                btnOK.Text = Program.m_FormResources.GetString("btnOK");
                btnCancel.Text = Program.m_FormResources.GetString("btnCancel");
                btnDelete.Text = Program.m_FormResources.GetString("btnDelete");
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    lblOther.Text = Program.m_FormResources.GetString("lblDescription");
                    lblName.Text = Program.m_FormResources.GetString("lblNickname");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblReferringPhysician");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.RESULT)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblResult");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblDepartment");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblCategory");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB._MIN_AGE)
                {
                    // This branch reads m_p, so for _MIN_AGE m_p has to be assigned before this
                    // method is called.
                    if (m_p.CombinedField.Equals("min to max"))
                    {
                        lblName.Text = "min to max";
                    }
                    else
                    {
                        lblName.Text = Program.m_FormResources.GetString("Property");
                    }

                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblGender");
                    lblOther.Text = Program.m_FormResources.GetString("lblGenderValues");

                }
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblModel");
                    lblOther.Text = Program.m_FormResources.GetString("lblPayer");
                    lblOther1.Text = Program.m_FormResources.GetString("lblNickName");

                }
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblPolicyCompany");
                    lblOther.Text = Program.m_FormResources.GetString("lblDescription");
                    lblOther1.Text = Program.m_FormResources.GetString("lblNickName");
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {
                    lblName.Text = Program.m_FormResources.GetString("lblUsername");
                    lblOther.Text = Program.m_FormResources.GetString("lblLicense");
                    lblOther1.Text = Program.m_FormResources.GetString("lblNPINumber");
                    lblOther2.Text = Program.m_FormResources.GetString("lblTaxIDNumber");
                    lblFirst.Text = Program.m_FormResources.GetString("lblFirstname");
                    lblLast.Text = Program.m_FormResources.GetString("lblLastname");
                    lblMiddle.Text = Program.m_FormResources.GetString("lblMiddle");
                    lblDegree.Text = Program.m_FormResources.GetString("lblDegree");
                    lblPhone.Text = Program.m_FormResources.GetString("lblPhone");
                    lblEmail.Text = Program.m_FormResources.GetString("lblEmail");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // With m_bmakechanges false nothing is saved and this handler does not close the
                // form. The button's DialogResult closes a modal dialog instead.
                if (m_bmakechanges)
                {
                    bool bres = false;

                    // The combo is visible only in the Test constructor, so that path edits the
                    // test. Otherwise a non-empty m_Name means an existing property is updated,
                    // and an empty one means a new property is added.
                    if (comboProperty.Visible)
                    {
                        bres = EditTest();
                    }
                    else
                    {
                        if (!m_Name.Equals("")) bres = Edit(); else bres = Add();
                    }


                    if (!bres)
                    {
                        System.Windows.Forms.MessageBox.Show(Program.m_FormResources.GetString("msgFailedToSaveTheField"), Program.m_FormResources.GetString("msgFailed"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Only the first constructor sets m_frm, so only that path refreshes a
                        // list after saving.
                        if (m_frm != null)
                        {
                            m_frm.initList();
                            // initList reloads the grid before the row is looked up. m_Name takes
                            // the current text, so the saved name is selected, not the one the
                            // form opened with.
                            m_Name = txtName.Text;

                            ListObject.selectRowInGrid(m_frm, m_frm.dataGridTestProperties, m_Name, 0);
                        }
                        this.Close();

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool Edit()
        {
            bool bres = true;
            try
            {
                if (txtName.Text.Equals(""))
                {
                    throw new Exception(Program.m_FormResources.GetString("msg_EmptyNamePleaseRewrite"));
                }
                m_Name=m_p.Name = txtName.Text.Trim();

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB._MIN_AGE && m_p.CombinedField.Equals("min to max"))
                {
                    // Stored as "MIN-MAX", so 18 and 65 give "18-65". This replaces the text name
                    // assigned just above.
                    m_p.Name = numericUpMIN.Value.ToString() + "-" + numericUpMAX.Value.ToString();
                }

                // For LOCATION the name text is stored as both Name and Nick. The name box is
                // labelled as the nickname for this type.
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    m_p.Nick = txtName.Text.Trim();
                    m_p.Other = txtOther.Text.Trim();
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                {
                    m_p.Other = txtOther.Text.Trim();
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE || m_param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                {
                    m_p.Other = txtOther.Text.Trim();
                    m_p.Nick = txtOther1.Text.Trim();
                }

                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                {
                    m_p.Other = txtOther.Text.Trim();
                    m_p.Nick = txtOther1.Text.Trim();
                    m_p.CombinedField = txtOther2.Text.Trim();
                    m_p.Contact.FirstName = txtFirst.Text.Trim();
                    m_p.Contact.LastName = txtLast.Text.Trim();
                    m_p.Contact.MiddleName = txtMiddle.Text.Trim();
                    m_p.Contact.Degree = txtDegree.Text.Trim();
                    m_p.Contact.Phone = txtPhone.Text.Trim();
                    m_p.Contact.Email = txtEmail.Text.Trim();
                }
                // A false result becomes an exception so it shares the message path. Every failure
                // here shows its own message and returns false, and btnOK_Click then adds its
                // generic failure message.
                bres = Program.m_db.updateProperty(m_p, m_param);

                if (bres == false)
                {
                    throw new Exception(Program.m_FormResources.GetString("msg_EditFailed"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("msgFailed"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool EditTest()
        {

            string strprop = comboProperty.Text.Trim();
            // Without a test there is nothing to edit, and OK reports failure.
            if (m_tob != null)
            {

                EvdaTix.Property pr = new EvdaTix.Property(strprop, m_param);
                try
                {
                    if (strprop.Equals(""))
                    {
                        throw new Exception(Program.m_FormResources.GetString("msg_EmptyNamePleaseRewrite"));
                    }

                    // Only a value that already exists as a property of this type is accepted. An
                    // unknown value returns false without a message from here.
                    if (pr.isExist(Program.m_db.ConnectionString))
                    {
                        EvdaTix.Test testtemp = m_tob.clone();
                        // Only the test field matching m_param is replaced before saving.
                        if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                        {
                            testtemp.Location = strprop;
                        }
                        else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFDEPARTMENT)
                        {
                            testtemp.RefDepartment = strprop;
                        }
                        else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.REFPHYSICIAN)
                        {
                            testtemp.RefPhysician = strprop;
                        }
                        else if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.CATEGORY)
                        {
                            testtemp.Category = strprop;
                        }

                        testtemp.saveToDB(true,Program.m_db.ConnectionString);

                    }
                    else return false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Program.m_FormResources.GetString("msgFailed"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            return false;
        }

        private bool Add()
        {
            string strparam;
            EvdaTix.Property pr = null;
            try
            {
                txtName.Text.Trim();
                strparam = txtName.Text.ToString();
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB._MIN_AGE)
                {
                    if (m_p.CombinedField.Equals("min to max"))
                    {
                        // A minimum above the maximum returns false with no message of its own.
                        // btnOK_Click then shows its generic save-failed message.
                        if (numericUpMIN.Value <= numericUpMAX.Value)
                        {
                            // The separator is lblM_M.Text, which the designer sets to "-", so 5
                            // and 12 give "5-12", the form the constructor splits on '-'. Changing
                            // that label's text changes the stored format.
                            strparam = numericUpMIN.Value.ToString() + lblM_M.Text + numericUpMAX.Value.ToString();
                        }
                        else
                        {
                            return false;

                        }
                    }
                    // For _MIN_AGE nothing is written to the database here. The result is only
                    // left in the public m_p.Name.
                    m_p.Name = strparam;
                    return true;

                }
                // RESULT values are not stored here; only m_Name takes the typed text.
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.RESULT)
                {
                    m_Name = txtName.Text;
                    return true;
                }

                if (!strparam.Equals(""))
                {
                    pr = new EvdaTix.Property(strparam, m_param);

                    if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                    {
                        pr.Other = txtOther.Text.Trim();
                    }

                    if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.GENDER)
                    {
                        pr.Other = txtOther.Text.Trim();
                    }

                    if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DEVICE || m_param == (int)EvdaTix.DBConstants.TYPE_DB.POLICY_COMPANY)
                    {
                        pr.Other = txtOther.Text.Trim();
                        pr.Nick = txtOther1.Text.Trim();
                    }

                    if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.DOCTOR)
                    {
                        pr.Other = txtOther.Text.Trim();
                        pr.Nick = txtOther1.Text.Trim();
                        pr.CombinedField=txtOther2.Text.Trim();
                        pr.Contact.FirstName = txtFirst.Text.Trim();
                        pr.Contact.LastName = txtLast.Text.Trim();
                        pr.Contact.MiddleName = txtMiddle.Text.Trim();
                        pr.Contact.Degree = txtDegree.Text.Trim();
                        pr.Contact.Phone = txtPhone.Text.Trim();
                        pr.Contact.Email = txtEmail.Text.Trim();
                    }

                    // A property that already exists is not inserted again, and Add still reports
                    // success, so a duplicate name closes the form as if it were saved.
                    if (!pr.isExist(Program.m_db.ConnectionString))
                    {
                        if (!pr.insert(Program.m_db.ConnectionString)) return false;

                    }
                }
                else
                {
                    throw new Exception(Program.m_FormResources.GetString("msg_EmptyNamePleaseRewrite"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.m_FormResources.GetString("msgFailed"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try { this.Close(); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult res = MessageBox.Show(Program.m_FormResources.GetString("msgAreYouSureDelete"), Program.m_FormResources.GetString("btnDelete"), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (res == DialogResult.OK)
                {
                    // m_p stays null when the form was opened to add, so nothing is deleted then.
                    if (m_p != null) m_p.delete(Program.m_db.ConnectionString);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (m_param == (int)EvdaTix.DBConstants.TYPE_DB.LOCATION)
                {
                    if (ListObject.checkServiceChars(e)) { e.Handled = true; }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMSApplication.AddEdit));
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.lblFirst = new System.Windows.Forms.Label();
            this.txtLast = new System.Windows.Forms.TextBox();
            this.lblLast = new System.Windows.Forms.Label();
            this.txtMiddle = new System.Windows.Forms.TextBox();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.txtDegree = new System.Windows.Forms.TextBox();
            this.lblDegree = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.groupContact = new System.Windows.Forms.GroupBox();
            this.lblM_M = new System.Windows.Forms.Label();
            this.numericUpMIN = new System.Windows.Forms.NumericUpDown();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.txtOther2 = new System.Windows.Forms.TextBox();
            this.lblOther2 = new System.Windows.Forms.Label();
            this.txtOther1 = new System.Windows.Forms.TextBox();
            this.lblOther1 = new System.Windows.Forms.Label();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.comboProperty = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.numericUpMAX = new System.Windows.Forms.NumericUpDown();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpMIN)).BeginInit();
            this.panelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpMAX)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtName.Location = new System.Drawing.Point(154, 21);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(166, 22);
            this.txtName.TabIndex = 0;
            // 
            // txtFirst
            // 
            this.txtFirst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtFirst.Location = new System.Drawing.Point(157, 209);
            this.txtFirst.MaxLength = 50;
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.Size = new System.Drawing.Size(166, 22);
            this.txtFirst.TabIndex = 4;
            this.txtFirst.Visible = false;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.BackColor = System.Drawing.Color.Transparent;
            this.lblFirst.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFirst.Location = new System.Drawing.Point(14, 206);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFirst.Size = new System.Drawing.Size(52, 18);
            this.lblFirst.TabIndex = 6;
            this.lblFirst.Text = "lblFirst";
            this.lblFirst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFirst.Visible = false;
            // 
            // txtLast
            // 
            this.txtLast.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtLast.Location = new System.Drawing.Point(157, 248);
            this.txtLast.MaxLength = 50;
            this.txtLast.Name = "txtLast";
            this.txtLast.Size = new System.Drawing.Size(166, 22);
            this.txtLast.TabIndex = 5;
            this.txtLast.Visible = false;
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.BackColor = System.Drawing.Color.Transparent;
            this.lblLast.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLast.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLast.Location = new System.Drawing.Point(14, 245);
            this.lblLast.Name = "lblLast";
            this.lblLast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLast.Size = new System.Drawing.Size(52, 18);
            this.lblLast.TabIndex = 7;
            this.lblLast.Text = "Last:";
            this.lblLast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLast.Visible = false;
            // 
            // txtMiddle
            // 
            this.txtMiddle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtMiddle.Location = new System.Drawing.Point(157, 288);
            this.txtMiddle.MaxLength = 50;
            this.txtMiddle.Name = "txtMiddle";
            this.txtMiddle.Size = new System.Drawing.Size(166, 22);
            this.txtMiddle.TabIndex = 6;
            this.txtMiddle.Visible = false;
            // 
            // lblMiddle
            // 
            this.lblMiddle.AutoSize = true;
            this.lblMiddle.BackColor = System.Drawing.Color.Transparent;
            this.lblMiddle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiddle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMiddle.Location = new System.Drawing.Point(14, 285);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMiddle.Size = new System.Drawing.Size(52, 18);
            this.lblMiddle.TabIndex = 8;
            this.lblMiddle.Text = "Middle:";
            this.lblMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMiddle.Visible = false;
            // 
            // txtDegree
            // 
            this.txtDegree.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtDegree.Location = new System.Drawing.Point(157, 331);
            this.txtDegree.MaxLength = 150;
            this.txtDegree.Name = "txtDegree";
            this.txtDegree.Size = new System.Drawing.Size(166, 22);
            this.txtDegree.TabIndex = 7;
            this.txtDegree.Visible = false;
            // 
            // lblDegree
            // 
            this.lblDegree.AutoSize = true;
            this.lblDegree.BackColor = System.Drawing.Color.Transparent;
            this.lblDegree.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDegree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDegree.Location = new System.Drawing.Point(14, 328);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDegree.Size = new System.Drawing.Size(52, 18);
            this.lblDegree.TabIndex = 9;
            this.lblDegree.Text = "Degree:";
            this.lblDegree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDegree.Visible = false;
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtPhone.Location = new System.Drawing.Point(157, 373);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(166, 22);
            this.txtPhone.TabIndex = 8;
            this.txtPhone.Visible = false;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhone.Location = new System.Drawing.Point(14, 370);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPhone.Size = new System.Drawing.Size(52, 18);
            this.lblPhone.TabIndex = 10;
            this.lblPhone.Text = "Phone:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPhone.Visible = false;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtEmail.Location = new System.Drawing.Point(157, 414);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(166, 22);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail.Location = new System.Drawing.Point(12, 411);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEmail.Size = new System.Drawing.Size(52, 18);
            this.lblEmail.TabIndex = 11;
            this.lblEmail.Text = "Email:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEmail.Visible = false;
            // 
            // groupContact
            // 
            this.groupContact.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupContact.Location = new System.Drawing.Point(6, 180);
            this.groupContact.Name = "groupContact";
            this.groupContact.Size = new System.Drawing.Size(353, 282);
            this.groupContact.TabIndex = 27;
            this.groupContact.TabStop = false;
            this.groupContact.Text = "Refering physician contact information";
            this.groupContact.Visible = false;
            // 
            // lblM_M
            // 
            this.lblM_M.AutoSize = true;
            this.lblM_M.Location = new System.Drawing.Point(229, 19);
            this.lblM_M.Name = "lblM_M";
            this.lblM_M.Size = new System.Drawing.Size(12, 13);
            this.lblM_M.TabIndex = 31;
            this.lblM_M.Tag = "999";
            this.lblM_M.Text = "-";
            this.lblM_M.Visible = false;
            // 
            // numericUpMIN
            // 
            this.numericUpMIN.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numericUpMIN.Location = new System.Drawing.Point(154, 22);
            this.numericUpMIN.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpMIN.Name = "numericUpMIN";
            this.numericUpMIN.Size = new System.Drawing.Size(88, 22);
            this.numericUpMIN.TabIndex = 29;
            this.numericUpMIN.Visible = false;
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.txtOther2);
            this.panelDetails.Controls.Add(this.lblOther2);
            this.panelDetails.Controls.Add(this.txtOther1);
            this.panelDetails.Controls.Add(this.lblOther1);
            this.panelDetails.Controls.Add(this.txtOther);
            this.panelDetails.Controls.Add(this.lblOther);
            this.panelDetails.Controls.Add(this.comboProperty);
            this.panelDetails.Controls.Add(this.lblName);
            this.panelDetails.Controls.Add(this.numericUpMAX);
            this.panelDetails.Controls.Add(this.txtName);
            this.panelDetails.Controls.Add(this.numericUpMIN);
            this.panelDetails.Controls.Add(this.lblM_M);
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(359, 175);
            this.panelDetails.TabIndex = 32;
            // 
            // txtOther2
            // 
            this.txtOther2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtOther2.Location = new System.Drawing.Point(156, 122);
            this.txtOther2.Name = "txtOther2";
            this.txtOther2.Size = new System.Drawing.Size(166, 22);
            this.txtOther2.TabIndex = 34;
            this.txtOther2.Visible = false;
            // 
            // lblOther2
            // 
            this.lblOther2.AutoSize = true;
            this.lblOther2.BackColor = System.Drawing.Color.Transparent;
            this.lblOther2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOther2.Location = new System.Drawing.Point(5, 122);
            this.lblOther2.Name = "lblOther2";
            this.lblOther2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblOther2.Size = new System.Drawing.Size(52, 18);
            this.lblOther2.TabIndex = 38;
            this.lblOther2.Text = "lblOther2";
            this.lblOther2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOther2.Visible = false;
            // 
            // txtOther1
            // 
            this.txtOther1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtOther1.Location = new System.Drawing.Point(156, 90);
            this.txtOther1.Name = "txtOther1";
            this.txtOther1.Size = new System.Drawing.Size(166, 22);
            this.txtOther1.TabIndex = 33;
            this.txtOther1.Visible = false;
            // 
            // lblOther1
            // 
            this.lblOther1.AutoSize = true;
            this.lblOther1.BackColor = System.Drawing.Color.Transparent;
            this.lblOther1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOther1.Location = new System.Drawing.Point(4, 90);
            this.lblOther1.Name = "lblOther1";
            this.lblOther1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblOther1.Size = new System.Drawing.Size(52, 18);
            this.lblOther1.TabIndex = 37;
            this.lblOther1.Text = "lblOther1";
            this.lblOther1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOther1.Visible = false;
            // 
            // txtOther
            // 
            this.txtOther.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtOther.Location = new System.Drawing.Point(156, 56);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(166, 22);
            this.txtOther.TabIndex = 32;
            this.txtOther.Visible = false;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.BackColor = System.Drawing.Color.Transparent;
            this.lblOther.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOther.Location = new System.Drawing.Point(4, 56);
            this.lblOther.Name = "lblOther";
            this.lblOther.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblOther.Size = new System.Drawing.Size(52, 18);
            this.lblOther.TabIndex = 36;
            this.lblOther.Text = "lblOther";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOther.Visible = false;
            // 
            // comboProperty
            // 
            this.comboProperty.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboProperty.FormattingEnabled = true;
            this.comboProperty.Location = new System.Drawing.Point(155, 20);
            this.comboProperty.Name = "comboProperty";
            this.comboProperty.Size = new System.Drawing.Size(166, 24);
            this.comboProperty.TabIndex = 31;
            this.comboProperty.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(4, 21);
            this.lblName.Name = "lblName";
            this.lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblName.Size = new System.Drawing.Size(52, 18);
            this.lblName.TabIndex = 35;
            this.lblName.Text = "lblName";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpMAX
            // 
            this.numericUpMAX.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.numericUpMAX.Location = new System.Drawing.Point(239, 21);
            this.numericUpMAX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpMAX.Name = "numericUpMAX";
            this.numericUpMAX.Size = new System.Drawing.Size(77, 22);
            this.numericUpMAX.TabIndex = 39;
            this.numericUpMAX.Tag = "99999";
            this.numericUpMAX.Visible = false;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Location = new System.Drawing.Point(32, 468);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(288, 35);
            this.panelButtons.TabIndex = 33;
            // 
            // btnDelete
            // 
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = global::EMSApplication.Properties.Resources._1484153770_trash;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(99, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 30);
            this.btnDelete.TabIndex = 31;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::EMSApplication.Properties.Resources.Close_2_icon4;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(189, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = global::EMSApplication.Properties.Resources.Ok_icon10;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(11, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 511);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelDetails);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtDegree);
            this.Controls.Add(this.lblDegree);
            this.Controls.Add(this.txtMiddle);
            this.Controls.Add(this.lblMiddle);
            this.Controls.Add(this.txtLast);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.txtFirst);
            this.Controls.Add(this.lblFirst);
            this.Controls.Add(this.groupContact);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 201);
            this.Name = "AddEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddEdit";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpMIN)).EndInit();
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpMAX)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
