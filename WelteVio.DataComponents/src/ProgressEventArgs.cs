using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// Base of the progress notifications (UploadProgressEventArgs).
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
    }
}
