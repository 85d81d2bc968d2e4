/*
 * Shows one employee's payroll calculations in a grid. When a row is opened, it builds an edit
 * record from that employee's main sheet plus any per-cost-centre sheets. ExibeCalculos sets the
 * employee id on the grid before loading the rows, and the grid's edit lookup reads that id.
 * Showing records clears pending sheet changes that belong to a different calculation, then
 * forwards to the base and to a DetalheCalculoPanel on the data panel. Both record overrides do
 * nothing while the control has no parent.
 */
using WK.Radar.Folha.Objetos;

namespace FPConInd
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	using WK.Windows.Forms;
	using WK.Radar.Folha.Windows;
	using WK.Radar.Folha.Biz;
	using WK.Radar;

	public class VisualizaFolhaFuncionarioControl : WK.Radar.Folha.Windows.VisualizaFolhasControlBase, IConferenciaIndividualControl
	{
		#region Campos privados são: calculoGrid, detalhesPanel
        private CalculoConIndGrid calculoGrid;
		private DetalheCalculoPanel detalhesPanel;
		#endregion

		#region inner class CalculoConIndGrid
		private class CalculoConIndGrid : WK.Radar.Folha.Windows.CalculoGrid
		{
			/// <summary>
			/// Searches sheets for this calculation and employee, including cost-centre sheets. A
			/// collection whose first sheet has IdCentroCusto 0 becomes the main sheet; any other
			/// collection adds all its sheets to the list. For example, a collection with centre 0
			/// plus one with centre 5 holding two sheets gives the main sheet and an array of two.
			/// If nothing matches, a blank sheet carrying only the calculation and employee ids is
			/// returned.
			/// </summary>
			protected override object GetRegistroParaEdicao(object registro)
			{
				Calculo calculo = (Calculo)registro;

				FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
				filtro.FiltraPorCalculo(calculo);
				filtro.AdicionaFuncionario(IdFuncionario);
				filtro.IncluirCentroCusto = true;
				filtro.FiltrarPorCentroCusto = false;

				FolhaFuncionario folhaFuncionario = new FolhaFuncionario();
				folhaFuncionario.IdCalculo = calculo.Id;
				folhaFuncionario.IdFuncionario = IdFuncionario;
				
				List<FolhaFuncionario> folhas = new List<FolhaFuncionario>();

				FolhaFuncionarioCollection[] folhasRecuperadas = FolhaFuncionarioBiz.Busca(filtro);
				foreach (FolhaFuncionarioCollection collection in folhasRecuperadas)
				{
					// Empty collections are skipped so that indexing [0] is never reached on them.
					if (collection.Count > 0)
					// Adiciona as folhas de centro de custo encontradas na lista
						if (collection[0].IdCentroCusto == 0)
							folhaFuncionario = collection[0];
						else
							folhas.AddRange(collection.GetFolhas());
				}
				
				// Retorna o objeto "Registro" do VisualizaFolhasControlBase como o registro de edição.
				return new FolhasRegistro(folhaFuncionario, folhas.ToArray());
			}
		}
		#endregion

		#region protected methods: CreateGrid()
		/// <summary>
		/// Kept in calculoGrid as well as returned, because ExibeCalculos and the Grid property use
		/// this same instance.
		/// </summary>
		protected override WKGrid CreateGrid()
		{
			this.calculoGrid = new CalculoConIndGrid();
			return calculoGrid;
		}
		#endregion

		#region Construtor
		/// <summary>
		/// Construtor do User Control.
		/// </summary>
		public VisualizaFolhaFuncionarioControl()
		{
			this.detalhesPanel = new DetalheCalculoPanel(base.DataControlPanel);
		}
		#endregion

		/// <summary>
		/// IdFuncionario is assigned before DataSource and Reload, so rows opened after the reload
		/// look up sheets for this employee.
		/// </summary>
		public void ExibeCalculos(uint idFuncionario, Calculo[] calculos)
		{
			this.calculoGrid.IdFuncionario = idFuncionario;
			this.calculoGrid.DataSource = calculos;
			this.calculoGrid.Reload();
		}

		#region IConferenciaIndividualControl Members

		Button IConferenciaIndividualControl.AcceptButton
		{
			get
			{
				return base.EdicaoFolhaControl.OKButton;
			}
		}

		Button IConferenciaIndividualControl.CancelButton
		{
			get
			{
				return base.EdicaoFolhaControl.CancelarButton;
			}
		}

		WKGrid IConferenciaIndividualControl.Grid
		{
			get
			{
				return this.calculoGrid;
			}
		}

		Control IConferenciaIndividualControl.DataControl
		{
			get
			{
				return base.DataControlPanel;
			}
		}
		#endregion

		#region Passando o método para a classe superior
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				// Reads e.Registros[0], so it expects at least one record whose Editado is a
				// FolhasRegistro. Pending changes are dropped only when their IdCalculo differs
				// from that record's calculation.
				if ( base.EdicaoFolhaControl.FolhasAlteradas != null &&
					base.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo)
					base.EdicaoFolhaControl.FolhasAlteradas = null;
				base.OnMostraRegistros(e);

				// The details panel is refreshed after the base has processed the same records.
				this.detalhesPanel.OnMostraRegistros(e);
			}
		}
		#endregion

		#region Passando o método para a classe superior
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			// recupera os registros
			if (this.Parent != null) base.OnRecuperaRegistros(e);
		}
		#endregion

	}
}
