// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>What one cell shows: its text, colours and alignment.</summary>
	public class GridStyleInfo
	{
		public string Text = string.Empty;
		public Color TextColor = Color.Empty;
		public Color BackColor = Color.Empty;
		public GridHorizontalAlignment HorizontalAlignment = GridHorizontalAlignment.Left;
	}
}
