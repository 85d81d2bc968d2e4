/*
 * Carries one grid cell's column, row record, row index and GridStyleInfo to a
 * LoadCellStyleEventHandler; the constructor sets each field once and the handler only reads them.
 */
using System;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

	/// <summary>Asks what a cell of a WKGrid shows: the column, the row's record and its style.</summary>
	public class LoadCellStyleEventArgs : EventArgs
	{
		private WKGridColumn column;
		private object dataSource;
		private int rowIndex;
		private GridStyleInfo style;

		public LoadCellStyleEventArgs(WKGridColumn column, object dataSource, int rowIndex, GridStyleInfo style)
		{
			this.column = column;
			this.dataSource = dataSource;
			this.rowIndex = rowIndex;
			this.style = style;
		}

		public WKGridColumn Column { get { return column; } }
		public object DataSource { get { return dataSource; } }
		public int RowIndex { get { return rowIndex; } }
		/// <summary>
		/// With no setter, a handler cannot swap the style for another; it changes the cell only
		/// through the members of this object.
		/// </summary>
		public GridStyleInfo Style { get { return style; } }
	}
}
