using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// Takes the row object and returns the key that row is grouped under.
	/// </summary>
	public delegate object GroupKeyGetterDelegate(object rowObject);
}
