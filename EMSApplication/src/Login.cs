using System;
using System.Drawing;
using System.Windows.Forms;
using EvdaTix;

namespace EMSApplication
{
    /// <summary>
    /// Log-in dialog: the user logs in with a user name and password stored in the Users table.
    /// With a main window it makes the user the program's user (Program.m_username, m_name, m_type,
    /// m_UID ...), loads the user's settings and opens the main window's buttons and views; without one
    /// (MergeForm) it only checks the user. A database without any user takes the first user entered
    /// as its administrator.
    /// </summary>
    public class Login : Form
    {
        public const string ADMIN_TYPE = "1";

        public bool m_flagValidUser = false;
        public TextBox txtUserName;
        private TextBox txtPassword;
        private Label lblUserName;
        private Label lblPassword;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;
        private MainFrame m_main;
        private bool m_firstUser;

        public Login(MainFrame main)
        {
            m_main = main;
            InitializeComponent();
            initTextsFromResource();
            m_firstUser = Program.m_paramDB == (int)Program.Server_parameter.SERVER_SQL && !new User().isExist(Program.m_db.ConnectionString);
            if (m_firstUser)
                lblMessage.Text = Program.m_FormResources.GetString("LOGIN_FIRST_USER");
        }

        /// <summary>
        /// A user the caller has already identified (GDT hand-off, or the fixed user of Access mode):
        /// valid without the dialog when the name is known.
        /// </summary>
        public Login(MainFrame main, string user, string name)
            : this(main)
        {
            txtUserName.Text = user;
            if (user.Equals("") || name.Equals(""))
                return;
            User u = new User();
            u.UserName = user;
            if (Program.m_paramDB == (int)Program.Server_parameter.SERVER_SQL)
            {
                if (!u.isExist(Program.m_db.ConnectionString))
                    return;
            }
            else
            {
                u.Name = name;
            }
            acceptUser(u);
        }

        /// <summary>Whether a user with this name and password is stored in the database.</summary>
        public static User findUser(string userName, string password)
        {
            if (userName.Trim().Equals("") || password.Equals(""))
                return null;
            User u = new User();
            u.UserName = userName.Trim();
            u.Password = password;
            if (u.isExist(Program.m_db.ConnectionString) && u.UserName.ToUpper().Equals(userName.Trim().ToUpper()) && u.Password.Equals(password))
                return u;
            return null;
        }

        /// <summary>Checks the entered user; true and the user taken over when valid.</summary>
        public bool checkUser(string userName, string password)
        {
            if (m_firstUser && !userName.Trim().Equals("") && !password.Equals(""))
            {
                User first = new User();
                first.UserName = userName.Trim();
                first.Name = userName.Trim();
                first.Password = password;
                first.Type = ADMIN_TYPE;
                if (first.insert(Program.m_db.ConnectionString))
                    m_firstUser = false;
            }
            User u = findUser(userName, password);
            if (u == null)
            {
                lblMessage.Text = Program.m_FormResources.GetString("LOGIN_REFUSED");
                txtPassword.Clear();
                return false;
            }
            u.Password = password;
            acceptUser(u);
            return true;
        }

        private void acceptUser(User u)
        {
            m_flagValidUser = true;
            if (m_main == null)
                return;
            Program.m_username = u.UserName;
            Program.m_password = u.Password;
            Program.m_name = u.Name;
            Program.m_type = u.Type;
            Program.m_UID = u.ID;
            if (Program.m_paramDB == (int)Program.Server_parameter.SERVER_SQL)
                Program.readUserSettings(u.ID);
            m_main.enableButton(true);
            m_main.initViews();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (checkUser(txtUserName.Text, txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void initTextsFromResource()
        {
            Text = Program.m_FormResources.GetString("LOGIN_TITLE");
            lblUserName.Text = Program.m_FormResources.GetString("USER.Text") + ":";
            lblPassword.Text = Program.m_FormResources.GetString("LOGIN_PASSWORD") + ":";
            btnOK.Text = Program.m_FormResources.GetString("btnOK.Text");
            btnCancel.Text = Program.m_FormResources.GetString("btnCancel.Text");
        }

        private void InitializeComponent()
        {
            lblUserName = new Label();
            txtUserName = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            lblMessage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblUserName.Location = new Point(12, 18);
            lblUserName.Size = new Size(100, 20);
            lblUserName.Name = "lblUserName";
            txtUserName.Location = new Point(118, 15);
            txtUserName.Size = new Size(200, 20);
            txtUserName.Name = "txtUserName";
            lblPassword.Location = new Point(12, 48);
            lblPassword.Size = new Size(100, 20);
            lblPassword.Name = "lblPassword";
            txtPassword.Location = new Point(118, 45);
            txtPassword.Size = new Size(200, 20);
            txtPassword.Name = "txtPassword";
            txtPassword.UseSystemPasswordChar = true;
            lblMessage.Location = new Point(12, 76);
            lblMessage.Size = new Size(306, 34);
            lblMessage.Name = "lblMessage";
            lblMessage.ForeColor = Color.DarkRed;
            btnOK.Location = new Point(162, 116);
            btnOK.Size = new Size(75, 26);
            btnOK.Name = "btnOK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Location = new Point(243, 116);
            btnCancel.Size = new Size(75, 26);
            btnCancel.Name = "btnCancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(332, 154);
            Controls.AddRange(new Control[] { lblUserName, txtUserName, lblPassword, txtPassword, lblMessage, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
