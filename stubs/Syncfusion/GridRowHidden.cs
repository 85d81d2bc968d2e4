// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls.
using System.Collections.Generic;

namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>Which data rows of a grid are hidden.</summary>
	public class GridRowHidden
	{
		private GridControl grid;
		private Dictionary<int, bool> ocultas = new Dictionary<int, bool>();

		internal GridRowHidden(GridControl grid)
		{
			this.grid = grid;
		}

		public bool this[int rowIndex]
		{
			get { return EstaOculta(rowIndex); }
			set
			{
				ocultas[rowIndex] = value;
				grid.MostraLinha(rowIndex, !value);
			}
		}

		/// <summary>Shows again the rows from..to.</summary>
		public void ResetRange(int from, int to)
		{
			for (int i = from; i <= to; i++)
			{
				if (ocultas.Remove(i)) grid.MostraLinha(i, true);
			}
		}

		internal bool EstaOculta(int rowIndex)
		{
			bool oculta;
			return ocultas.TryGetValue(rowIndex, out oculta) && oculta;
		}
	}
}
