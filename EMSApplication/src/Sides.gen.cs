namespace EMSApplication
{
	/// <summary>
	/// Add new members after All, so existing members keep their numeric values.
	/// </summary>
	public enum Sides
	{
		Left,
		Top,
		Right,
		Bottom,
		All
	}
}
