using System.Windows.Forms;
using System.Windows.Threading;

namespace EMSApplication
{
    /// <summary>
    /// Mono: the Windows Forms message loop does not run the WPF dispatcher of its thread (on Windows
    /// the dispatcher's window messages pass through that loop), so the DispatcherTimer that QUADEBEX's
    /// ImportManager starts on the main window's thread would never tick. This timer of the window
    /// thread lets that dispatcher run what is queued for it.
    /// </summary>
    internal static class DispatcherPump
    {
        private static Timer s_timer;

        internal static void Start()
        {
            if (s_timer != null)
                return;
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            s_timer = new Timer();
            s_timer.Interval = 250;
            s_timer.Tick += (sender, e) =>
            {
                DispatcherFrame frame = new DispatcherFrame();
                dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), frame);
                Dispatcher.PushFrame(frame);
            };
            s_timer.Start();
        }
    }
}
