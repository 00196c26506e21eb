using System;

using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// These delegate can be installed into this ObjectListView to manage certain tedious operations
    /// </summary>
    public delegate void AspectPutterDelegate(Object rowObject, Object newValue);
}
