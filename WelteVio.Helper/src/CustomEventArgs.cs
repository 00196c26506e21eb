/*
 * Event arguments carrying a result flag and a message.
 */
using System;

namespace WelteVio.Helper
{
    public class CustomEventArgs : EventArgs
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }
}
