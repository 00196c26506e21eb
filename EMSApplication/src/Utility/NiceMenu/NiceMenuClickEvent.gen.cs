using System;

namespace Utility.NiceMenu
{
    /// <summary>
    /// Same signature as EventHandler, but a separate delegate type, so the two do not convert
    /// implicitly.
    /// </summary>
    public delegate void NiceMenuClickEvent(object sender, EventArgs e);
}
