using NLog;

namespace EMSApplication.HelpClasses
{
    /// <summary>
    /// One NLog logger, named after this class, shared by every caller through Instance.
    /// </summary>
    public static class AppLogger
    {
        private static readonly Logger m_Logger = LogManager.GetCurrentClassLogger();
        
        public static Logger Instance
        {
            get { return m_Logger; }
        }

    }
}
