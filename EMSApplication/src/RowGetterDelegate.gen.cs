using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// Looks up a row object by its integer index rather than by key.
	/// </summary>
	public delegate object RowGetterDelegate(int rowIndex);
}
