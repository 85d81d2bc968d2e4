// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
namespace Syncfusion.Windows.Forms.Grid
{
	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}
}
