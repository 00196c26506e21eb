using System;

namespace WelteVio.Helper
{
    /// <summary>
    /// Base interface for Popups.
    /// </summary>
    public interface IClosablePopupWindow
    {
        //Notify the closing of the window
        event EventHandler Close;

        //Show Help
        event EventHandler<HelpEventArgs> ShowHelp;

        /// <summary>
        /// Each subscribed handler keeps its subscriber reachable for as long as the popup lives,
        /// unless it unsubscribes.
        /// </summary>
        event EventHandler<CursorEventArgs> SetCursor;
    }
}
