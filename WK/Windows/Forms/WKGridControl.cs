using System.Collections;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>The grid inside a WKGrid: rows map to the records of the WKGrid's data source.</summary>
	public class WKGridControl : GridControl
	{
		private WKGrid owner;

		internal WKGridControl(WKGrid owner)
		{
			this.owner = owner;
		}

		/// <summary>The record shown in a row (row 1 is the first record).</summary>
		public object GetDataSourceFromRow(int rowIndex)
		{
			IList lista = owner.Lista;
			return rowIndex >= 1 && rowIndex <= lista.Count ? lista[rowIndex - 1] : null;
		}

		/// <summary>Orders the rows by the text of a column (1 = first shown).</summary>
		public void SortColumn(int colIndex, System.ComponentModel.ListSortDirection direcao)
		{
			owner.OrdenaPor(colIndex, direcao);
		}

		/// <summary>The place of the column among those shown (1 = first); 0 when hidden.</summary>
		public int GetColumnIndex(WKGridColumn coluna)
		{
			return owner.IndiceVisivel(coluna);
		}

		/// <summary>Lists the records again and selects the rows (1 = first); the editor takes the first's record.</summary>
		public void SetSelectedRows(params int[] rows)
		{
			owner.Reload();
			Selections.Clear();
			foreach (int row in rows) Selections.SelectRow(row);
			if (rows.Length > 0) owner.Edita(rows[0]);
		}

		public int[] GetSelectedRows()
		{
			return Selections.GetSelectedRows();
		}
	}
}
