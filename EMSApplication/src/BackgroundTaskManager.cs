using System;
using System.ComponentModel;

namespace EMSApplication
{
    /// <summary>
    /// Runs a long task on a worker thread and hands its result to a callback on the thread that
    /// started it (the UI thread of the calling form).
    /// </summary>
    public static class BackgroundTaskManager
    {
        public static void RunBackgroundTask<T>(Func<T> work, Action<T> completed)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, e) => e.Result = work();
            worker.RunWorkerCompleted += (s, e) =>
            {
                worker.Dispose();
                if (e.Error != null)
                    throw e.Error;
                if (completed != null)
                    completed((T)e.Result);
            };
            worker.RunWorkerAsync();
        }
    }
}
