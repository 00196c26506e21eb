using System;

namespace WelteVio.Helper
{
    /// <summary>
    /// Raised by a popup (IClosablePopupWindow.SetCursor) to ask its host for another cursor.
    /// </summary>
    public class CursorEventArgs : EventArgs
    {
    }
}
