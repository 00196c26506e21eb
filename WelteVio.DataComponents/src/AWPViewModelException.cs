/*
 * Wraps an exception in an AWPException subtype through the base constructor.
 */
using System;

namespace WelteVio.DataComponents
{
    public class AWPViewModelException : AWPException
    {
        public AWPViewModelException(Exception exception)
            : base(exception)
        {
        }
    }
}
