/*
 * Shows one employee's calculated sheet in a modal dialog. ExibeCalculoFuncionario reads the
 * calculation and the employee's FolhaFuncionario from the open company. It builds the form only
 * when both are found. The constructor fills the grid from the sheet's calculated events and asks
 * FolhaFuncionarioBiz to total them for the label.
 */
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>Shows an employee's sheet of a calculation: its events with reference and value, and the totals.</summary>
	public class EdicaoFolhaFuncionarioForm : BaseForm
	{
		private WKGrid eventosGrid = new WKGrid();
		private WKGridColumn codigoColumn = new WKGridColumn("Código", 60, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn eventoColumn = new WKGridColumn("Evento", 220, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn referenciaColumn = new WKGridColumn("Referência", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn valorColumn = new WKGridColumn("Valor", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private Label totaisLabel = new Label();
		private Button okButton = new Button();

		/// <summary>
		/// The constructor is private, so the form is built only through ExibeCalculoFuncionario,
		/// after the sheet is known to exist.
		/// </summary>
		private EdicaoFolhaFuncionarioForm(string titulo, FolhaFuncionario folha)
		{
			Text = titulo;
			ClientSize = new System.Drawing.Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			eventosGrid.Columns.AddRange(new WKGridColumn[] { codigoColumn, eventoColumn, referenciaColumn, valorColumn });
			eventosGrid.SetBounds(10, 10, 500, 280);
			eventosGrid.LoadCellStyle += delegate(object sender, LoadCellStyleEventArgs e)
			{
				EventoCalculado ec = (EventoCalculado)e.DataSource;
				// The event is read from the system's table when the calculated event is from it,
				// otherwise from the company's table, once for every cell styled.
				EventoSistema evento = new EventoBiz(RadarInstance.EmpresaAtual).Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
				// When no event is found, the code column falls back to the stored IdEvento and
				// the description stays blank.
				if (e.Column == codigoColumn) e.Style.Text = evento != null ? evento.Codigo.ToString() : ec.IdEvento.ToString();
				else if (e.Column == eventoColumn) e.Style.Text = evento != null ? evento.Descricao : string.Empty;
				else if (e.Column == referenciaColumn) e.Style.Text = ec.Referencia.FormatDecimalToString();
				else e.Style.Text = ec.ValorCalculado.FormatDecimalToString();
			};
			eventosGrid.DataSource = folha.GetEventosCalculados();
			eventosGrid.Reload();
			TotalizadorFolha totais = new TotalizadorFolha(folha);
			// The totals start from the sheet and are filled through the ref argument from the
			// sheet's calculated events, kind and competência.
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).GetValoresEventosCalculados(RadarInstance.EmpresaAtual, folha.GetEventosCalculados(), folha.TipoFolha, folha.Competencia, ref totais);
			totaisLabel.Text = string.Format("Proventos: {0}   Descontos: {1}   Líquido: {2}", totais.TotalProventos.FormatDecimalToString(), totais.TotalDescontos.FormatDecimalToString(), totais.SalarioLiquido.FormatDecimalToString());
			totaisLabel.SetBounds(10, 298, 500, 20);
			okButton.Text = "OK";
			okButton.SetBounds(435, 327, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			Controls.AddRange(new Control[] { eventosGrid, totaisLabel, okButton });
			// OK is both the accept and the cancel button, so Enter and Esc each close the dialog.
			AcceptButton = CancelButton = okButton;
		}

		/// <summary>Shows the employee's sheet of the calculation (only to be seen, when consulta); a calculation without
		/// it is told to the user.</summary>
		public static void ExibeCalculoFuncionario(IWin32Window owner, string titulo, uint idCalculo, uint idFuncionario, bool consulta)
		{
			Calculo calculo = new CalculoBiz(RadarInstance.EmpresaAtual).Le(idCalculo);
			// The sheet is null when the calculation is not found or the employee has none in it;
			// both cases show the same message.
			FolhaFuncionario folha = calculo != null ? new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(calculo).GetFolhaFuncionario(idFuncionario) : null;
			if (folha == null)
			{
				Mensagem.Mostra(owner, "Cálculo não encontrado.", MessageBoxButtons.OK);
				return;
			}
			// The dialog is disposed once ShowDialog returns.
			using (EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm(titulo, folha))
				form.ShowDialog(owner);
		}
	}
}
