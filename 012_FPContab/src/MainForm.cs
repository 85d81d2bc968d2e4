/*
 * Lets the user pick a year or month in the tree, lists that period's calculations in the upper
 * grid, and shows the entries of the one picked in the lower grid. A tree pick sends the search to
 * the editor, then Mostra puts the editor back in inclusion mode and reloads the upper grid. The
 * editor's MostraRegistros event fills the entries grid and turns OK on or off. OK runs
 * Editor.Grava through a delegate on another thread while a modal progress form shows, then
 * reports the outcome. Opening a company sets the months the tree offers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPContab
{
	/// <summary>Efetuar Contabilização: the tree picks a year or a month, the grid lists its calculations with
	/// their postings, the panel shows the entries of the one picked; OK posts it (and, when asked, sends it
	/// to accounting) while the progress form shows how far it went.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private RadarDataTreeView dataTreeView = new RadarDataTreeView();
		private WKSplitter vertSplitter = new WKSplitter();
		private WKGrid wkGrid = new WKGrid();
		private WKGridColumn competenciaGridColumn = new WKGridColumn("Competência", 80, "Competencia");
		private WKGridColumn tipoGridColumn = new WKGridColumn("Tipo", 110, "TipoFolha");
		private WKGridColumn sequenciaGridColumn = new WKGridColumn("Seq.", 40, "Sequencia");
		/// <summary>
		/// These two columns have no data member bound; wkGrid_LoadCellStyle writes their text for
		/// each row.
		/// </summary>
		private WKGridColumn situacaoGridColumn = new WKGridColumn("Contabilização", 150, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn integradaGridColumn = new WKGridColumn("Integrada", 70, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKSplitter horzSplitter = new WKSplitter();
		private Panel dataPanel = new Panel();
		private Label acaoLabel = new Label();
		private WKGrid lancamentosGrid = new WKGrid();
		private WKGridColumn empregadoGridColumn = new WKGridColumn("Empregado", 150, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn eventoGridColumn = new WKGridColumn("Evento", 130, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn debitoGridColumn = new WKGridColumn("Débito", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn creditoGridColumn = new WKGridColumn("Crédito", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn valorGridColumn = new WKGridColumn("Valor", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private CheckBox efetuarIntegracaoCheckBox = new CheckBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		internal ContabilizacaoRegistroEditor Editor
		{
			// An "as" cast, so it yields null if base.Editor ever holds another editor type.
			get { return base.Editor as ContabilizacaoRegistroEditor; }
		}

		public MainForm()
		{
			// The editor is created before anything reads the Editor property, which depends on
			// this cast.
			base.Editor = new ContabilizacaoRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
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

			dataTreeView.RootName = "Contabilizações";
			dataTreeView.Dock = DockStyle.Left;
			dataTreeView.Width = 170;
			dataTreeView.HideSelection = false;
			dataTreeView.SelecionouElementoRaiz += delegate { Mostra(new ContabilizacaoFiltro()); };
			dataTreeView.SelecionouAno += delegate(object sender, AnoSelecionadoEventArgs e) { Editor.MostraAno((ushort)e.Ano); Mostra(null); };
			dataTreeView.SelecionouMesAno += delegate(object sender, MesAnoSelecionadoEventArgs e) { Editor.MostraMesAno(e.MesAno.Ano, e.MesAno.Mes); Mostra(null); };
			vertSplitter.Dock = DockStyle.Left;

			wkGrid.Columns.AddRange(new WKGridColumn[] { competenciaGridColumn, tipoGridColumn, sequenciaGridColumn, situacaoGridColumn, integradaGridColumn });
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Height = 170;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			horzSplitter.Dock = DockStyle.Top;

			acaoLabel.Dock = DockStyle.Top;
			acaoLabel.Height = 22;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			lancamentosGrid.Columns.AddRange(new WKGridColumn[] { empregadoGridColumn, eventoGridColumn, debitoGridColumn, creditoGridColumn, valorGridColumn });
			lancamentosGrid.Dock = DockStyle.Fill;
			lancamentosGrid.LoadCellStyle += new LoadCellStyleEventHandler(lancamentosGrid_LoadCellStyle);
			efetuarIntegracaoCheckBox.Text = "&Efetuar integração";
			efetuarIntegracaoCheckBox.SetBounds(8, 8, 200, 20);
			okButton.Text = "OK";
			okButton.SetBounds(330, 6, 75, 23);
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(411, 6, 75, 23);
			cancelarButton.Click += delegate { Application.Exit(); };
			Panel botoesPanel = new Panel();
			botoesPanel.Dock = DockStyle.Bottom;
			botoesPanel.Height = 36;
			botoesPanel.Controls.AddRange(new Control[] { efetuarIntegracaoCheckBox, okButton, cancelarButton });
			dataPanel.Controls.AddRange(new Control[] { lancamentosGrid, botoesPanel, acaoLabel });
			dataPanel.Dock = DockStyle.Fill;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;

			Controls.AddRange(new Control[] { dataPanel, horzSplitter, wkGrid, vertSplitter, dataTreeView, radarStatusBar, radarToolBar });
			DataControlsParent = dataPanel;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(790, 480);
		}

		/// <summary>The tree shows the months the company views.</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PeriodoMovimentacaoBloqueio periodo = new CalculoBiz(RadarInstance.EmpresaAtual).LePeriodoMovimentacaoBloqueio();
			dataTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
			// A second CalculoBiz is built for the same company to read its period list.
			dataTreeView.PeriodosEmpresarial = new CalculoBiz(RadarInstance.EmpresaAtual).GetPeriodosEmpresarial();
			dataTreeView.Nodes[0].Expand();
			Editor.OnInclusao();
		}

		/// <summary>Lists the postings of the filter (null: those the editor found).</summary>
		private void Mostra(ContabilizacaoFiltro filtro)
		{
			// A null filter skips the search, keeping what MostraAno or MostraMesAno already
			// loaded.
			if (filtro != null) Editor.Busca(filtro);
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is shown, so Registros must hold at least one.
			Contabilizacao contabilizacao = (Contabilizacao)e.Registros[0].Editado;
			lancamentosGrid.DataSource = contabilizacao.Lancamentos.ToArray();
			lancamentosGrid.Reload();
			// OK stays off in inclusion mode, matching the early return in okButton_Click.
			okButton.Enabled = !Editor.EmInclusao;
		}

		/// <summary>
		/// A delegate type is needed so Grava can go through BeginInvoke and EndInvoke.
		/// </summary>
		private delegate void GravaContabilizacaoEventHandler(GravacaoContabilizacaoTag tag);

		/// <summary>Posts the calculation picked, on another thread while the progress form shows.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (Editor.EmInclusao) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				using (ProgressBarForm progressBarForm = new ProgressBarForm())
				{
					progressBarForm.FormPodeAbortar = false;
					progressBarForm.ParametrosProgressBar = new ParametrosContabilizacaoProgressBar();
					// The tag carries the progress form's handler and whether to send the posting
					// to accounting.
					GravacaoContabilizacaoTag tag = new GravacaoContabilizacaoTag(progressBarForm.GetRemoteEventHandler(), efetuarIntegracaoCheckBox.Checked);
					GravaContabilizacaoEventHandler grava = delegate(GravacaoContabilizacaoTag t) { Editor.Grava(t); };
					// BeginInvoke returns at once and Grava runs on a thread-pool thread.
					IAsyncResult gravacao = grava.BeginInvoke(tag, null, null);
					// ShowDialog blocks here until the progress form closes.
					progressBarForm.ShowDialog(this);
					while (!gravacao.IsCompleted) Application.DoEvents();
					try
					{
						// EndInvoke rethrows anything Grava threw. Only consistency errors are
						// shown here; any other exception propagates, and the finally still
						// restores the cursor.
						grava.EndInvoke(gravacao);
						MessageBox("Contabilização efetuada com sucesso.");
					}
					catch (WKConsistenciaException erro)
					{
						MessageBox(erro.Message);
					}
				}
				// The reload makes the Contabilização column pick up the new posting date.
				wkGrid.Reload();
				Editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Contabilizacao contabilizacao = (Contabilizacao)e.DataSource;
			// DateTime.MinValue marks an unposted calculation. Any other date is shown as, for
			// example, "05/03/2024 14:30".
			bool contabilizada = contabilizacao.DataContabilizacao != DateTime.MinValue;
			if (e.Column == situacaoGridColumn) e.Style.Text = contabilizada ? contabilizacao.DataContabilizacao.ToString("dd/MM/yyyy HH:mm") : "Não contabilizada";
			else if (e.Column == integradaGridColumn) e.Style.Text = contabilizacao.Integrada ? "Sim" : "Não";
		}

		private void lancamentosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Every lookup below needs the current company, so cells are left blank when none is
			// open.
			if (!RadarInstance.TemEmpresaAberta) return;
			LancamentoContabil lancamento = (LancamentoContabil)e.DataSource;
			if (e.Column == empregadoGridColumn)
			{
				// The employee is read again for every cell drawn. If nothing is found, the raw id
				// is shown.
				Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(lancamento.IdFuncionario);
				e.Style.Text = funcionario != null ? funcionario.Codigo + " - " + funcionario.Nome : lancamento.IdFuncionario.ToString();
			}
			else if (e.Column == eventoGridColumn)
			{
				EventoSistema evento = new EventoBiz(RadarInstance.EmpresaAtual).Le(lancamento.IdEvento);
				e.Style.Text = evento != null ? evento.Codigo + " - " + evento.Descricao : lancamento.IdEvento.ToString();
			}
			else if (e.Column == debitoGridColumn || e.Column == creditoGridColumn)
			{
				// One branch serves both account columns; only the id it looks up differs.
				uint id = e.Column == debitoGridColumn ? lancamento.IdContaDebito : lancamento.IdContaCredito;
				// The company's account list is read and scanned linearly for each cell drawn.
				Conta conta = Repositorio.Le<Conta>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Conta c) { return c.Id == id; });
				e.Style.Text = conta != null ? conta.Codigo : id.ToString();
			}
			else if (e.Column == valorGridColumn) e.Style.Text = lancamento.Valor.FormatDecimalToString();
		}
	}
}
