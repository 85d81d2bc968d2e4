/*
 * Opens the calculation behind a grid row in the main form. Double-clicking a data row, pressing
 * Ctrl+H and choosing the default context-menu item all lead to ExibeCalculoVT. That method shows
 * a wait cursor, reads the single selected row's bound CalculoValeTransporte and passes it to the
 * parent MainForm.
 */
using System;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPCalcVT
{
	public class CalculoVTGrid : WKGrid
	{
		public CalculoVTGrid()
		{
			GridControl.CellDoubleClick += new GridCellClickEventHandler(OnCellDoubleClick);
			GridControl.KeyDown += new KeyEventHandler(OnKeyDown);
		}

		private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
		{
			// Row index 0 is skipped, so only clicks on rows from index 1 open the calculation.
			if (e.RowIndex > 0)
				ExibeCalculoVT();
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.H && e.Control)
				ExibeCalculoVT();
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			// The item and its separator are added before the base call, so they come ahead of
			// anything the base method appends.
			MenuItem itemVisualizar = new MenuItem("Visualizar Cálculo...", new EventHandler(OnMenuVisualizarCalculo));
			itemVisualizar.DefaultItem = true;
			MenuItem menuItem = new MenuItem("-");
			menu.MenuItems.AddRange(new MenuItem[] { itemVisualizar, menuItem });

			base.OnContextMenu(menu);
		}

		private void OnMenuVisualizarCalculo(object sender, EventArgs e)
		{
			ExibeCalculoVT();
		}

		private void ExibeCalculoVT()
		{
			this.FindForm().Cursor = Cursors.WaitCursor;

			// With zero or several rows selected nothing opens, but the cursor is still reset
			// below.
			int[] selectedRows = this.GridControl.GetSelectedRows();
			// so pode ter um selecionado
			if (selectedRows.Length == 1)
			{
				CalculoValeTransporte calculo = this.GridControl.GetDataSourceFromRow(selectedRows[0]) as CalculoValeTransporte;
				if (calculo != null)
				{
					// Parent, not FindForm, is used, so this works only when the grid sits
					// directly on MainForm.
					MainForm mainForm = this.Parent as MainForm;
					if (mainForm != null)
						mainForm.MostraCalculoValeTransporte(calculo);
				}
			}
			this.FindForm().Cursor = Cursors.Default;
		}
	}
}
