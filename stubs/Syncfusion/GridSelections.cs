// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>The selected data rows of a grid (1-based, as the grid counts them).</summary>
	public class GridSelections
	{
		private DataGridView view;

		internal GridSelections(DataGridView view)
		{
			this.view = view;
		}

		public int Count { get { return view.SelectedRows.Count; } }

		public void Clear()
		{
			view.ClearSelection();
		}

		public void SelectRow(int rowIndex)
		{
			if (rowIndex < 1 || rowIndex > view.RowCount) return;
			view.ClearSelection();
			view.CurrentCell = view[0, rowIndex - 1];
			view.Rows[rowIndex - 1].Selected = true;
		}

		public int[] GetSelectedRows()
		{
			List<int> rows = new List<int>();
			foreach (DataGridViewRow row in view.SelectedRows)
				rows.Add(row.Index + 1);
			rows.Sort();
			return rows.ToArray();
		}
	}
}
