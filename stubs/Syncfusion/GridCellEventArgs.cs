// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>A cell of the grid: row 0 is the header row, column 0 the row header.</summary>
	public class GridCellEventArgs : EventArgs
	{
		private int rowIndex, colIndex;

		public GridCellEventArgs(int rowIndex, int colIndex)
		{
			this.rowIndex = rowIndex;
			this.colIndex = colIndex;
		}

		public int RowIndex { get { return rowIndex; } }
		public int ColIndex { get { return colIndex; } }
	}

	public class GridCellClickEventArgs : GridCellEventArgs
	{
		public GridCellClickEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
	}

	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

	/// <summary>Asks for the style of a cell before it is shown.</summary>
	public class GridQueryCellInfoEventArgs : GridCellEventArgs
	{
		private GridStyleInfo style;

		public GridQueryCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex)
		{
			this.style = style;
		}

		public GridStyleInfo Style { get { return style; } }
	}

	public delegate void GridQueryCellInfoEventHandler(object sender, GridQueryCellInfoEventArgs e);

	/// <summary>Hands on the text the user typed into a cell.</summary>
	public class GridSaveCellInfoEventArgs : GridQueryCellInfoEventArgs
	{
		public bool Handled;

		public GridSaveCellInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style) : base(rowIndex, colIndex, style) { }
	}

	public delegate void GridSaveCellInfoEventHandler(object sender, GridSaveCellInfoEventArgs e);
}
