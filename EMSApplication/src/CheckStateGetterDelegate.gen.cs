using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// Returns bool, so it can report only checked or unchecked, never indeterminate.
	/// </summary>
	public delegate bool CheckStateGetterDelegate(object rowObject);
}
