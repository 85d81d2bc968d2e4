/*
 * Lists and runs the calculations of provisions of the open company. A tree on the left picks the
 * root, a year or a competência, and each choice reloads the grid in the same three steps: load
 * the editor's grid, put the editor in inclusion, redraw. Calcular hands the editor a tag holding
 * a progress handler, which writes its count in the status bar, and the choice of keeping values
 * changed by hand. The cells of every column except Competência are filled here from each
 * calculation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPCalcProv
{
	/// <summary>Cálculo de Provisões: the tree picks a year or a competência, the grid lists its calculations
	/// of provisions, and Calcular works out those chosen, keeping the values changed by hand when asked.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private CompetenciaTreeView competenciaTreeView = new CompetenciaTreeView();
		private WKSplitter vertSplitter = new WKSplitter();
		private WKGrid wkGrid = new WKGrid();
		private WKGridColumn competenciaGridColumn = new WKGridColumn("Competência", 90, "Competencia");
		private WKGridColumn empregadosGridColumn = new WKGridColumn("Empregados", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn situacaoGridColumn = new WKGridColumn("Situação", 110, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn dataGridColumn = new WKGridColumn("Calculado em", 130, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn alteradosGridColumn = new WKGridColumn("Valores alterados", 110, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private Panel acoesPanel = new Panel();
		private CheckBox manterValoresCheckBox = new CheckBox();
		private Button calcularButton = new Button();

		/// <summary>
		/// Casts with as, so it would be null if base.Editor held another type; the constructor
		/// sets it before anything reads it.
		/// </summary>
		internal ProvisoesRegistroEditor Editor
		{
			get { return base.Editor as ProvisoesRegistroEditor; }
		}

		public MainForm()
		{
			// The editor is set first because the lines after InitializeComponent use it through
			// the typed Editor.
			base.Editor = new ProvisoesRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		private void InitializeComponent()
		{
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.Grid = wkGrid;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			radarToolBar.IncluirToolBarButton.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;

			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] {
					radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Sair", radarCommandList.SairCommand) }),
				new MenuItem("E&xibir", new MenuItem[] {
					radarCommandList.Item("Barra de &Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					radarCommandList.Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand) }),
				new MenuItem("Aj&uda", new MenuItem[] {
					radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand) }) });

			competenciaTreeView.Dock = DockStyle.Left;
			competenciaTreeView.Width = 180;
			competenciaTreeView.HideSelection = false;
			competenciaTreeView.SelecionouElementoRaiz += delegate { Carrega(0); };
			competenciaTreeView.SelecionouAno += delegate(object sender, AnoSelecionadoEventArgs e) { Carrega(e.Ano); };
			competenciaTreeView.SelecionouCompetencia += new CompetenciaTreeViewEventHandler(competenciaTreeView_SelecionouCompetencia);
			vertSplitter.Dock = DockStyle.Left;

			wkGrid.Columns.AddRange(new WKGridColumn[] { competenciaGridColumn, empregadosGridColumn, situacaoGridColumn, dataGridColumn, alteradosGridColumn });
			wkGrid.Dock = DockStyle.Fill;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);

			manterValoresCheckBox.Text = "&Manter valores alterados";
			manterValoresCheckBox.SetBounds(8, 10, 220, 20);
			calcularButton.Text = "&Calcular";
			calcularButton.SetBounds(240, 8, 90, 23);
			calcularButton.Click += new EventHandler(calcularButton_Click);
			acoesPanel.Dock = DockStyle.Bottom;
			acoesPanel.Height = 40;
			acoesPanel.Controls.AddRange(new Control[] { manterValoresCheckBox, calcularButton });

			Controls.AddRange(new Control[] { wkGrid, acoesPanel, vertSplitter, competenciaTreeView, radarStatusBar, radarToolBar });
			AcceptButton = calcularButton;
			ClientSize = new Size(760, 480);
		}

		/// <summary>The tree shows the months the company views, the grid nothing yet.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The tree spans from InicioVisualizacao to TerminoVisualizacao of the company's
			// period, and it is also given the company's PeriodosEmpresarial.
			PeriodoMovimentacaoBloqueio periodo = Editor.BizProvisao.LePeriodoMovimentacaoBloqueio();
			competenciaTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
			competenciaTreeView.PeriodosEmpresarial = Editor.BizProvisao.GetPeriodosEmpresarial();
			// Only the root node is expanded; the grid is emptied with ClearGrid and stays empty
			// until a node is chosen.
			competenciaTreeView.Nodes[0].Expand();
			Editor.ClearGrid();
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		/// <summary>The calculations of the year (0: of every month viewed).</summary>
		private void Carrega(int ano)
		{
			// Ano 0 comes from the root node, through SelecionouElementoRaiz.
			Editor.LoadGrid(ano);
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		private void competenciaTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			// The same three steps as Carrega, but the grid is loaded for a single competência.
			Editor.LoadGrid(e.Competencia);
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		private void calcularButton_Click(object sender, EventArgs e)
		{
			// Calculating needs the editor out of inclusion and at least one selected row;
			// otherwise only the message shows.
			if (Editor.EmInclusao || Editor.Selecionados.Count == 0)
			{
				MessageBox("Selecione o cálculo das provisões.");
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				// The grid is redrawn after the calculation so that its new situation, date and
				// changed-values flag show.
				Editor.Grava(new CalculoProvisaoTag(new WK.Remoting.RemoteEventHandler(OnProgresso), manterValoresCheckBox.Checked));
				wkGrid.Reload();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>Tells in the status bar how far the calculation went.</summary>
		private void OnProgresso(object sender, EventArgs e)
		{
			ProgressBarEventArgs progresso = e as ProgressBarEventArgs;
			// Events of another type, or a status bar with no panels, are ignored; Refresh
			// repaints the bar at once so that each step is seen.
			if (progresso == null || radarStatusBar.Panels.Count == 0) return;
			radarStatusBar.Panels[0].Text = string.Format("Calculando {0} de {1}...", progresso.Atual, progresso.Total);
			radarStatusBar.Refresh();
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			CalculoProvisao calculo = (CalculoProvisao)e.DataSource;
			// A DataCalculo of DateTime.MinValue marks a calculation never run: Situação then
			// reads "Não calculado" and the date is left blank.
			bool calculado = calculo.DataCalculo != DateTime.MinValue;
			// Empregados is the count of the calculation's Funcionarios; the date format puts the
			// day first and uses a 24-hour clock.
			if (e.Column == empregadosGridColumn) e.Style.Text = calculo.Funcionarios.Count.ToString();
			else if (e.Column == situacaoGridColumn) e.Style.Text = calculado ? EnumHelper.GetDescricao(calculo.Situacao) : "Não calculado";
			else if (e.Column == dataGridColumn) e.Style.Text = calculado ? calculo.DataCalculo.ToString("dd/MM/yyyy HH:mm") : string.Empty;
			else if (e.Column == alteradosGridColumn) e.Style.Text = calculo.TemValoresAlterados ? "Sim" : "Não";
		}
	}
}
