// Stand-in for ExtendedFolderBrowser, the CodeProject folder-browser dialog that was compiled into the
// program in namespace EMSApplication (outside code; its class is gone). Written from EMSApplication's
// calls (MainFrame, CopyMove): Description, ShowDialog() and SelectedPath, over the WinForms folder dialog.
// The delegate ShowNewButtonHandler of the same namespace is the program's own (EMSApplication) and is not defined here.
namespace EMSApplication
{
    using System.Windows.Forms;

    public class ExtendedFolderBrowser
    {
        private string m_SelectedPath = string.Empty;

        /// <summary>The text shown above the folder tree.</summary>
        public string Description { get; set; }

        /// <summary>The folder the user chose; the dialog starts there.</summary>
        public string SelectedPath
        {
            get { return m_SelectedPath; }
            set { m_SelectedPath = value ?? string.Empty; }
        }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Description ?? string.Empty;
                dialog.SelectedPath = m_SelectedPath;
                dialog.ShowNewFolderButton = true;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK) m_SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
