// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
using System.Collections.Specialized;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>What one cell shows: its text, colours and alignment; a "ComboBox" cell (CellType) offers
	/// the ChoiceList. A cell follows the grid's ReadOnly unless its own is set.</summary>
	public class GridStyleInfo
	{
		public string Text = string.Empty;
		public Color TextColor = Color.Empty;
		public Color BackColor = Color.Empty;
		public GridHorizontalAlignment HorizontalAlignment = GridHorizontalAlignment.Left;
		public string CellType = string.Empty;
		public StringCollection ChoiceList;
		public bool ExclusiveChoiceList;
		private bool? readOnly;

		/// <summary>The cell's value; it is what the cell shows.</summary>
		public object CellValue
		{
			get { return Text; }
			set { Text = value == null ? string.Empty : value.ToString(); }
		}

		public bool ReadOnly
		{
			get { return readOnly ?? false; }
			set { readOnly = value; }
		}

		internal bool? ReadOnlyDefinido
		{
			get { return readOnly; }
		}
	}
}
