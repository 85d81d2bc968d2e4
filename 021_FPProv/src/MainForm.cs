/*
 * Views and alters employee provisions. Tabs at the left hold a competência tree and an employee
 * tree, and picking a node loads the grid through Editor.LoadGrid. Switching tabs clears the grid.
 * The grid shows code, name and summed vacation, 13th-salary and charge columns. The lower panel
 * binds seven values of the picked row through FormDataBinder, and OK saves them only when a row
 * is selected, since inclusion means none is picked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPProv
{
	/// <summary>Provisões: the provisions of a competência or of an employee, chosen in the trees; the panel
	/// alters the values of the one picked in the grid.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private TabControl treesTabControl = new TabControl();
		private TabPage competenciaTabPage = new TabPage("Competência");
		/// <summary>
		/// Tab title is the employee description with its first letter raised.
		/// </summary>
		private TabPage funcionarioTabPage = new TabPage(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela));
		private CompetenciaTreeView competenciaTreeView = new CompetenciaTreeView();
		private FuncionarioTreeView funcionarioTreeView = new FuncionarioTreeView();
		private WKSplitter vertSplitter = new WKSplitter();
		private WKGrid wkGrid = new WKGrid();
		/// <summary>
		/// Competência maps to a property; code, name and the three sums are written in
		/// wkGrid_LoadCellStyle.
		/// </summary>
		private WKGridColumn competenciaGridColumn = new WKGridColumn("Competência", 80, "Competencia");
		private WKGridColumn codigoGridColumn = new WKGridColumn("Código", 60, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn nomeGridColumn = new WKGridColumn("Empregado", 200, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn feriasGridColumn = new WKGridColumn("Férias + 1/3", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn decimoTerceiroGridColumn = new WKGridColumn("13º Salário", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKGridColumn encargosGridColumn = new WKGridColumn("Encargos", 100, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right);
		private WKSplitter horzSplitter = new WKSplitter();
		private Panel dataPanel = new Panel();
		private Label acaoLabel = new Label();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		private FormDataBinder formDataBinder = new FormDataBinder();

		internal ProvisoesRegistroEditor Editor
		{
			get { return base.Editor as ProvisoesRegistroEditor; }
		}

		public MainForm()
		{
			base.Editor = new ProvisoesRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			// The binder alone moves every value; the bound names are set in the layout loop.
			Editor.MostraRegistros += delegate(object sender, RegistroEventArgs e) { formDataBinder.Mostra(e.Registros); };
			Editor.RecuperaRegistros += delegate(object sender, RegistroEventArgs e) { formDataBinder.Recupera(e.Registros); };
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// Include, delete and print are hidden from the toolbar and menus, leaving only
		/// alteration. The loop lays out seven rows: the first four at x=12, the rest at x=290,
		/// with y = 36 + (i % 4) * 26. For example, i=5 (INSS de 13º) gives x=290, y=62, and a text
		/// box at x=405. Each box is named after its property plus "TextBox".
		/// </summary>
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

			competenciaTreeView.Dock = funcionarioTreeView.Dock = DockStyle.Fill;
			competenciaTreeView.HideSelection = funcionarioTreeView.HideSelection = false;
			competenciaTreeView.SelecionouCompetencia += delegate(object sender, CompetenciaTreeViewEventArgs e) { Editor.LoadGrid(e.Competencia); Recarrega(); };
			funcionarioTreeView.RootName = StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural);
			funcionarioTreeView.SelecionouFuncionario += delegate(object sender, FuncionarioTreeViewEventArgs e) { Editor.LoadGrid(e.Funcionario.Id); Recarrega(); };
			competenciaTabPage.Controls.Add(competenciaTreeView);
			funcionarioTabPage.Controls.Add(funcionarioTreeView);
			treesTabControl.TabPages.AddRange(new TabPage[] { competenciaTabPage, funcionarioTabPage });
			treesTabControl.Alignment = TabAlignment.Bottom;
			treesTabControl.Dock = DockStyle.Left;
			treesTabControl.Width = 190;
			treesTabControl.SelectedIndexChanged += delegate { Editor.ClearGrid(); Recarrega(); };
			vertSplitter.Dock = DockStyle.Left;

			wkGrid.Columns.AddRange(new WKGridColumn[] { competenciaGridColumn, codigoGridColumn, nomeGridColumn, feriasGridColumn, decimoTerceiroGridColumn, encargosGridColumn });
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Height = 220;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			horzSplitter.Dock = DockStyle.Top;

			acaoLabel.SetBounds(12, 8, 200, 16);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			dataPanel.Controls.Add(acaoLabel);
			string[,] valores = {
				{ "Férias:", "Ferias" }, { "1/3 de férias:", "TercoFerias" }, { "INSS de férias:", "INSSFerias" }, { "FGTS de férias:", "FGTSFerias" },
				{ "13º salário:", "DecimoTerceiro" }, { "INSS de 13º:", "INSSDecimoTerceiro" }, { "FGTS de 13º:", "FGTSDecimoTerceiro" } };
			for (int i = 0; i < valores.GetLength(0); i++)
			{
				int x = i < 4 ? 12 : 290, y = 36 + (i % 4) * 26;
				Label rotulo = new Label();
				rotulo.Text = valores[i, 0];
				rotulo.SetBounds(x, y + 3, 110, 16);
				WKValorTextBox valorTextBox = new WKValorTextBox();
				valorTextBox.Name = valores[i, 1] + "TextBox";
				valorTextBox.SetBounds(x + 115, y, 100, 20);
				formDataBinder.SetBindProperty(valorTextBox, valores[i, 1]);
				dataPanel.Controls.AddRange(new Control[] { rotulo, valorTextBox });
			}
			okButton.SetBounds(450, 150, 75, 23);
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.SetBounds(531, 150, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.Click += delegate { Application.Exit(); };
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });
			dataPanel.Dock = DockStyle.Fill;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;

			Controls.AddRange(new Control[] { dataPanel, horzSplitter, wkGrid, vertSplitter, treesTabControl, radarStatusBar, radarToolBar });
			DataControlsParent = dataPanel;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(900, 480);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The blocking period's viewing bounds limit the competências offered in the tree.
			PeriodoMovimentacaoBloqueio periodo = Editor.BizProvisao.LePeriodoMovimentacaoBloqueio();
			competenciaTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
			competenciaTreeView.Nodes[0].Expand();
			Editor.ClearGrid();
			Recarrega();
		}

		/// <summary>
		/// Called after each tree pick, tab switch and company opening. It leaves no row selected
		/// and then reloads the grid.
		/// </summary>
		private void Recarrega()
		{
			Editor.OnInclusao();
			wkGrid.Reload();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// In inclusion no provision row is picked, so there is nothing to alter.
			if (Editor.EmInclusao)
			{
				MessageBox("Selecione a provisão de um empregado.");
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Recupera();
				Editor.Grava();
				// Reloads so the summed columns reflect the saved values.
				wkGrid.Reload();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ProvisaoFuncionario provisao = (ProvisaoFuncionario)e.DataSource;
			if (e.Column == codigoGridColumn || e.Column == nomeGridColumn)
			{
				// Each code or name cell looks its employee up. If none is found, the cell keeps
				// its text.
				FuncionarioSimplificado funcionario = Editor.BizFuncionario.LeSimplificado(provisao.IdFuncionario);
				if (funcionario != null) e.Style.Text = e.Column == codigoGridColumn ? funcionario.Codigo.ToString() : funcionario.Nome;
			}
			else if (e.Column == feriasGridColumn) e.Style.Text = (provisao.Ferias + provisao.TercoFerias).FormatDecimalToString();
			else if (e.Column == decimoTerceiroGridColumn) e.Style.Text = provisao.DecimoTerceiro.FormatDecimalToString();
			else if (e.Column == encargosGridColumn)
				e.Style.Text = (provisao.INSSFerias + provisao.FGTSFerias + provisao.INSSDecimoTerceiro + provisao.FGTSDecimoTerceiro).FormatDecimalToString();
		}
	}
}
