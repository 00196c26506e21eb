using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// These delegates can be installed into this ObjectListView to manage certain tedious operations
    /// </summary>
    public delegate object ImageGetterDelegate(object rowObject);
}
