using System.Windows.Forms;

using EvdaTix;
namespace EMSApplication
{
	/// <summary>
	/// The returned state is what gets applied, and it may differ from newValue.
	/// </summary>
	public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);
}
