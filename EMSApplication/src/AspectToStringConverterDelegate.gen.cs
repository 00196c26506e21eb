using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// Converts a cell value, not the row object, into display text.
	/// </summary>
	public delegate string AspectToStringConverterDelegate(object value);
}
