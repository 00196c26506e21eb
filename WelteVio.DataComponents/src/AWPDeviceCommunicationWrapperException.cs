using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// Raised by the recorder DLL wrappers when a call into the DLL fails; wraps the cause.
    /// </summary>
    [Serializable]
    public class AWPDeviceCommunicationWrapperException : AWPException
    {
        public AWPDeviceCommunicationWrapperException(Exception exception)
            : base(exception)
        {
        }
    }
}
