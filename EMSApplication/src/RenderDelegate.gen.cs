using System;


using EvdaTix;
namespace EMSApplication
{
    // These delegates can be installed into this ObjectListView to manage certain tedious operations.
    public delegate bool RenderDelegate(EventArgs e, System.Drawing.Graphics g, System.Drawing.Rectangle r, Object rowObject);
}
