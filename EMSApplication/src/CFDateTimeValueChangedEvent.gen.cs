using System;
using System.Windows.Forms;

using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// Passes the new date and time directly, so handlers need not read it from sender.
    /// </summary>
    public delegate void CFDateTimeValueChangedEvent(object sender, DateTime NewValue);
}
