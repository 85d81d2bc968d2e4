/*
 * Shows the open company's calculations as nodes under the month nodes of a CompetenciaTreeView
 * and hands the chosen calculation's employee sheets to subscribers. Opening or closing a company
 * triggers Reload, which sets the period from the company's lock record, then reads, filters and
 * sorts the calculations and hangs each under its month. Calculation nodes carry a Calculo in Tag,
 * and month nodes a MesAno. Selecting a calculation node reads its sheets and raises
 * SelecionouCalculos; selecting any other node goes to the base class. Dispose removes the company
 * event handlers that the constructor adds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public delegate void CalculoTreeViewEventHandler(object sender, CalculoTreeViewEventArgs e);

	/// <summary>The calculations chosen in a tree of calculations, and their employees' sheets.</summary>
	public class CalculoTreeViewEventArgs : EventArgs
	{
		private TreeNode[] nodes;
		private FolhaFuncionarioCollection folhas, folhasCentroCusto;

		public CalculoTreeViewEventArgs(TreeNode[] nodes, FolhaFuncionarioCollection folhas, FolhaFuncionarioCollection folhasCentroCusto)
		{
			this.nodes = nodes;
			this.folhas = folhas;
			this.folhasCentroCusto = folhasCentroCusto;
		}

		public TreeNode[] Nodes { get { return nodes; } }
		public FolhaFuncionarioCollection Folhas { get { return folhas; } }
		/// <summary>The sheets that split the employees' sheets among cost centres.</summary>
		public FolhaFuncionarioCollection FolhasCentroCusto { get { return folhasCentroCusto; } }
	}

	/// <summary>
	/// The company's calculations (of MostrarTipoFolhaGerada, when set) under the months of the period
	/// shown (the company's visualização), read again as a company opens (Reload); those of vacation and
	/// termination unless MostrarCalculoFerias / MostrarCalculoRescisao are unset. Choosing one raises
	/// SelecionouCalculos with its sheets.
	/// </summary>
	public class CalculoTreeView : CompetenciaTreeView
	{
		/// <summary>
		/// SemTipo leaves the search unfiltered by kind of generation.
		/// </summary>
		private TipoFolhaGerada mostrarTipoFolhaGerada;
		private TipoOrdenacao ordenacao;
		private bool mostrarCalculoFerias = true, mostrarCalculoRescisao = true;

		public event CalculoTreeViewEventHandler SelecionouCalculos;

		public CalculoTreeView()
		{
			RootName = "Cálculos";
			// Opening and closing share one handler, so closing a company also empties the tree
			// through Reload.
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
		}

		public TipoFolhaGerada MostrarTipoFolhaGerada
		{
			get { return mostrarTipoFolhaGerada; }
			set { mostrarTipoFolhaGerada = value; }
		}

		public bool MostrarCalculoFerias
		{
			get { return mostrarCalculoFerias; }
			set { mostrarCalculoFerias = value; }
		}

		public bool MostrarCalculoRescisao
		{
			get { return mostrarCalculoRescisao; }
			set { mostrarCalculoRescisao = value; }
		}

		/// <summary>The calculations of the open company.</summary>
		public CalculoBiz CalculoBiz
		{
			get { return new CalculoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>The calculations of a month in the order they were defined.</summary>
		public TipoOrdenacao Ordenacao
		{
			get { return ordenacao; }
			set { ordenacao = value; }
		}

		/// <summary>The month of the node chosen (or of its calculation); null when none.</summary>
		public Competencia CompetenciaSelecionada
		{
			get
			{
				// A calculation node yields its own competência, and a month node one built from
				// its MesAno; the root and year nodes yield null.
				TreeNode no = SelectedNode;
				if (no != null && no.Tag is Calculo) return ((Calculo)no.Tag).Competencia;
				return no != null && no.Tag is MesAno ? new Competencia((MesAno)no.Tag) : null;
			}
			set
			{
				// Every month node is checked, so the last match is selected; a null value, or a
				// month not shown, leaves the selection unchanged.
				foreach (TreeNode ano in Nodes[0].Nodes)
					foreach (TreeNode mes in ano.Nodes)
						if (value != null && (MesAno)mes.Tag == value.ParaMesAno()) SelectedNode = mes;
			}
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			Reload();
		}

		/// <summary>Lists the months and the calculations again.</summary>
		public void Reload()
		{
			// The finally block runs EndUpdate even on the early return with no company, so the
			// tree is never left frozen.
			BeginUpdate();
			try
			{
				if (!RadarInstance.TemEmpresaAberta)
				{
					Nodes[0].Nodes.Clear();
					return;
				}
				CalculoBiz biz = new CalculoBiz(RadarInstance.EmpresaAtual);
				PeriodoMovimentacaoBloqueio periodo = biz.LePeriodoMovimentacaoBloqueio();
				// The matching loop below only places calculations under the month nodes present
				// after SetPeriodo.
				SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
				CalculoFiltro filtro = new CalculoFiltro();
				if (mostrarTipoFolhaGerada != TipoFolhaGerada.SemTipo) filtro.TipoFolhaGerada = mostrarTipoFolhaGerada;
				List<Calculo> calculos = new List<Calculo>(biz.Busca(filtro));
				// Sorting by Id fixes the order of sibling nodes under a month, whatever Ordenacao
				// holds.
				calculos.Sort(delegate(Calculo a, Calculo b) { return a.Id.CompareTo(b.Id); });
				calculos.RemoveAll(delegate(Calculo c) { return (!mostrarCalculoFerias && c.TipoFolha == TipoFolha.Ferias) || (!mostrarCalculoRescisao && c.TipoFolha == TipoFolha.Rescisao); });
				// A calculation whose competência has no month node gets no node; for example, one
				// of 03/2024 is dropped when the visualização runs from 01/2025 to 12/2025.
				foreach (Calculo calculo in calculos)
					foreach (TreeNode ano in Nodes[0].Nodes)
						foreach (TreeNode mes in ano.Nodes)
							if ((MesAno)mes.Tag == calculo.Competencia.ParaMesAno())
							{
								TreeNode no = new TreeNode(string.Format("{0} {1} ({2})", calculo.Competencia, EnumHelper.GetDescricao(calculo.TipoFolha), calculo.Sequencia));
								no.Tag = calculo;
								mes.Nodes.Add(no);
							}
				Nodes[0].Expand();
			}
			finally
			{
				EndUpdate();
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			Calculo calculo = e.Node != null ? e.Node.Tag as Calculo : null;
			if (calculo == null)
			{
				// Only non-calculation nodes reach the base, so AfterSelect is not raised for
				// calculation nodes.
				base.OnAfterSelect(e);
				return;
			}
			// With no subscriber, no sheets are read.
			if (SelecionouCalculos == null) return;
			FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.FiltraPorCalculo(calculo);
			filtro.FiltrarPorCentroCusto = true;
			FolhaFuncionarioCollection[] centrosCusto = biz.Busca(filtro);
			// Only the first collection of the cost-centre search is passed, or an empty one when
			// the search finds none, so the handler never receives null.
			SelecionouCalculos(this, new CalculoTreeViewEventArgs(new TreeNode[] { e.Node }, biz.Busca(calculo), centrosCusto.Length > 0 ? centrosCusto[0] : new FolhaFuncionarioCollection()));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
