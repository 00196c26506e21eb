using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// Takes a group key rather than a row and returns that group's title text.
	/// </summary>
	public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
}
