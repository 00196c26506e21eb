using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// Base of the exceptions the AWP layers raise; wraps the exception that caused it.
    /// </summary>
    [Serializable]
    public class AWPException : Exception
    {
        public AWPException(Exception exception)
            : base(exception.Message, exception)
        {
        }
    }
}
