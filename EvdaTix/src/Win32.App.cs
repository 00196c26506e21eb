namespace EvdaTix
{
    // The show command the study form starts the FDA XML viewer with (WinExec).
    public partial class Win32
    {
        public const int SW_MAXIMIZE = 3;
    }
}
