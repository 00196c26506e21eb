/*
 * Abstracts a window with a data context and title, shown modelessly or as a dialog.
 */
using System;

namespace WelteVio.Helper
{
    public interface IChildWindowLauncher
    {
        object DataContext { set; get; }
        string Title { set; get; }

        void Show();
        Nullable<bool> ShowDialog();
        void Close();
    }
}
