using System;

namespace WK.Windows.Forms
{
	public delegate void RowSelectionChangedEventHandler(object sender, RowSelectionChangedEventArgs e);

	/// <summary>The rows now selected in a WKGrid (1 = first data row).</summary>
	public class RowSelectionChangedEventArgs : EventArgs
	{
		private int[] selectedRows;

		public RowSelectionChangedEventArgs(int[] selectedRows)
		{
			this.selectedRows = selectedRows;
		}

		public int[] SelectedRows
		{
			get { return selectedRows; }
		}
	}
}
