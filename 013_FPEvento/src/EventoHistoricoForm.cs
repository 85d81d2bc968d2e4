/*
 * Shows, in a fixed dialog, one row per history entry of an event: the date and whether the event
 * was inactivated or reactivated from that date. The grid reads evento.Historicos directly and is
 * loaded when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPEvento
{
	/// <summary>The history of an event: each date from which it was inactivated or reactivated.</summary>
	public class EventoHistoricoForm : BaseForm
	{
		private WKGrid historicoGrid = new WKGrid();
		private WKGridColumn dataGridColumn = new WKGridColumn("Data", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center);
		private WKGridColumn situacaoGridColumn = new WKGridColumn("Situação", 220, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private Button fecharButton = new Button();

		public EventoHistoricoForm(Evento evento)
		{
			Text = string.Format("Histórico do Evento {0} - {1}", evento.Codigo, evento.Descricao);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(360, 240);
			historicoGrid.SetBounds(10, 10, 340, 186);
			historicoGrid.Columns.AddRange(new WKGridColumn[] { dataGridColumn, situacaoGridColumn });
			historicoGrid.LoadCellStyle += new LoadCellStyleEventHandler(historicoGrid_LoadCellStyle);
			// The grid uses the event's history list itself as its source.
			historicoGrid.DataSource = evento.Historicos;
			fecharButton.Text = "Fechar";
			fecharButton.SetBounds(275, 206, 75, 23);
			fecharButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { historicoGrid, fecharButton });
			CancelButton = fecharButton;
			// The load happens once the data source and the cell-style handler are set.
			Load += delegate { historicoGrid.Reload(); };
		}

		private void historicoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Evento.HistoricoEvento historico = (Evento.HistoricoEvento)e.DataSource;
			// The date is shown as day/month/year; the other column's sentence depends on Ativar.
			if (e.Column == dataGridColumn) e.Style.Text = historico.DataHistorico.ToString("dd/MM/yyyy");
			else e.Style.Text = historico.Ativar ? "Reativado a partir desta data" : "Inativo a partir desta data";
		}
	}
}
