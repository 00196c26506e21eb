/*
 * Carries a single component name as event data through a read-write property.
 */
using System;

namespace WelteVio.Helper
{
    public class HelpEventArgs : EventArgs
    {
         string componentName;

        public string ComponentName
        {
            get { return componentName; }
            set { componentName = value; }
        }
    }
}
