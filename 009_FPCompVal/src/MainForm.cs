/*
 * Hosts the composição de valores control and wires it to its editor, so that showing and
 * recovering records, the processed parameters and the editing of an employee's sheet all pass
 * through the control. OK works in two stages, told apart by the control's Gravar flag. The first
 * saves with a tag that processes the sheet and reports progress in the status bar. The second
 * saves the processed parameters, refreshes the grid and goes back to inclusion. Two extra
 * commands define a calculation period and import sheets, and the control's defined calculations
 * are refreshed after each.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPCompVal
{
	/// <summary>
	/// Composição de Valores: the sheets of a calculation typed from an outside payroll, in
	/// ComposicaoValoresUserControl. OK first processes the sheet and shows its bases for checking;
	/// pressed again, it saves the sheet with the bases as checked.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private IContainer components = new Container();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar = new RadarToolBar();
		private MainMenu mainMenu = new MainMenu();
		private Command definirPeriodoCommand;
		private Command importacaoCommand;
		private ComposicaoValoresUserControl composicaoUserControl = new ComposicaoValoresUserControl();

		public MainForm()
		{
			base.Editor = new ComposicaoValoresRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			Editor.MostraRegistros += delegate(object sender, RegistroEventArgs e) { composicaoUserControl.OnMostraRegistros(e); };
			Editor.RecuperaRegistros += delegate(object sender, RegistroEventArgs e) { composicaoUserControl.OnRecuperaRegistros(e); };
			// The processed parameters are kept on the control until the second press of OK saves
			// them.
			Editor.ParametroProcessado = delegate(ParametroProcessadoEventArgs e) { composicaoUserControl.ParametrosComposicaoValores = e.ParametrosComposicao; };
			// The calculation is stored before the sheet is loaded in the editor, because the
			// first press of OK passes CalculoEditado in its tag.
			composicaoUserControl.EditaFolhaFuncionario = delegate(FolhaFuncionarioEventArgs e)
			{
				composicaoUserControl.CalculoEditado = e.Calculo;
				Editor.EditaRegistros(new object[] { e.FolhaFuncionario }, false);
			};
			composicaoUserControl.Grid.Editor = Editor;
			composicaoUserControl.OKButton.Click += new EventHandler(okButton_Click);
			composicaoUserControl.CancelarButton.Click += delegate { Editor.OnInclusao(); };
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			// The form starts in inclusion even before any company is opened.
			Editor.OnInclusao();
		}

		internal ComposicaoValoresRegistroEditor Editor
		{
			get { return base.Editor as ComposicaoValoresRegistroEditor; }
		}

		private void InitializeComponent()
		{
			radarCommandList = new RadarCommandList(components);
			definirPeriodoCommand = new Command(components);
			definirPeriodoCommand.Description = "Definir um período de cálculo";
			definirPeriodoCommand.CommandExecute += new EventHandler(definirPeriodoCommand_CommandExecute);
			definirPeriodoCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			importacaoCommand = new Command(components);
			importacaoCommand.Description = "Importar as folhas de um arquivo";
			importacaoCommand.CommandExecute += new EventHandler(importacaoCommand_CommandExecute);
			importacaoCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			radarCommandList.Commands.AddRange(new Command[] { definirPeriodoCommand, importacaoCommand });
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.Grid = composicaoUserControl.Grid;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			radarToolBar.ShowToolTips = true;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			radarStatusBar.ShowPanels = true;

			mainMenu.MenuItems.AddRange(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] { radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand), radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					radarCommandList.Item("-", null), radarCommandList.Item("&Definir Período de Cálculo...", definirPeriodoCommand), radarCommandList.Item("&Importar...", importacaoCommand), radarCommandList.Item("-", null), radarCommandList.Item("Sai&r", radarCommandList.SairCommand) }),
				new MenuItem("E&xibir", new MenuItem[] { radarCommandList.Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand), radarCommandList.Item("Barra de &Ferramentas", radarCommandList.ExibirBarraFerramentasCommand) }),
				new MenuItem("Aj&uda", new MenuItem[] { radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand) }) });

			composicaoUserControl.Dock = DockStyle.Fill;
			radarCommandList.SetCommand(composicaoUserControl.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			ClientSize = new Size(800, 600);
			Controls.Add(composicaoUserControl);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			AcceptButton = composicaoUserControl.OKButton;
			DataControlsParent = composicaoUserControl;
			KeyPreview = true;
			Menu = mainMenu;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// RadarInstance's event outlives the form, so the handler is removed here; a new
				// delegate with the same target and method removes the one added in the
				// constructor.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			composicaoUserControl.AtualizaArvore();
			Editor.OnInclusao();
		}

		/// <summary>The first press processes the sheet (the bases then open for checking); the second saves it.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// The control validates itself; if it fails, nothing is recovered or saved.
			if (!composicaoUserControl.IsValid()) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Recupera();
				// Gravar false is the first stage, whose tag carries the progress handler and the
				// edited calculation; Gravar true is the second, which saves
				// ParametrosComposicaoValores.
				if (!composicaoUserControl.Gravar)
					Editor.Grava(new GravacaoComposicaoTag(OnProgresso, composicaoUserControl.CalculoEditado, false));
				else
				{
					Editor.Grava(composicaoUserControl.ParametrosComposicaoValores);
					composicaoUserControl.AtualizaGrid();
					Editor.OnInclusao();
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>Tells in the status bar how far the processing went.</summary>
		private void OnProgresso(object sender, EventArgs e)
		{
			WK.ProgressBarEventArgs progresso = e as WK.ProgressBarEventArgs;
			if (progresso != null && radarStatusBar.Panels.Count > 0)
				radarStatusBar.Panels[0].Text = string.Format("Processando {0} de {1}...", progresso.Atual, progresso.Total);
		}

		private void definirPeriodoCommand_CommandExecute(object sender, EventArgs e)
		{
			// The dialog opens at the competência selected in the control's tree and uses the
			// editor's CalculoBiz; the defined calculations are refreshed when it closes, whatever
			// was done in it.
			using (DefinirPeriodoCalculoForm form = new DefinirPeriodoCalculoForm(composicaoUserControl.CompetenciaSelecionadaTreeview))
			{
				form.CalculoBiz = Editor.CalculoBiz;
				form.ShowDialog(this);
			}
			composicaoUserControl.AtualizaCalculosDefinidos();
		}

		private void importacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			// The import form runs ImportacaoCompVal under the function "CompValImp"; the
			// calculations are refreshed and the editor put back in inclusion only if it imported
			// records.
			RadarImportacaoForm form = new RadarImportacaoForm();
			form.Funcao = "CompValImp";
			form.ImportacaoType = typeof(ImportacaoCompVal);
			form.Modulo = Modulo.Folha;
			form.Controle = this;
			form.Text = "Importação de Folhas";
			form.ShowDialog(this);
			if (form.ImportouRegistros)
			{
				composicaoUserControl.AtualizaCalculosDefinidos();
				Editor.OnInclusao();
			}
		}
	}
}
