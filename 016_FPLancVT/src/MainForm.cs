/*
 * Hosts one vale-transporte panel at a time, swapping between an individual and a collective
 * panel. The two Cadastros commands call ExibeIndividual or ExibeColetivo, which build a fresh
 * panel and hand it to InicializaEditor. InicializaEditor disposes the old panel and makes the new
 * one's editor, buttons and grid the form's own. The commands' checked state follows the type held
 * in controleAtual, and the constructor shows the individual panel first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Windows;

namespace FPLancVT
{
	/// <summary>
	/// Lançamento de Vale-Transporte: shows one panel at a time, the individual entries or the
	/// collective ones, chosen in the Cadastros menu.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private IContainer components = new Container();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar = new RadarToolBar();
		private MainMenu mainMenu = new MainMenu();
		private MenuItem editarExcluirMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MenuItem ajudaSobreMenuItem;
		private Command exibirIndividualCommand;
		private Command exibirColetivoCommand;
		/// <summary>
		/// Null only until the constructor's ExibeIndividual call. MontaMenuConfiguracao
		/// dereferences it, so the Configurar Lista menu relies on a panel already being shown.
		/// </summary>
		private LancamentoValeTransporteUserControl controleAtual = null;

		public MainForm()
		{
			InitializeComponent();
			ExibeIndividual();
		}

		/// <summary>
		/// Configurar Lista gets one empty placeholder item so that it opens as a submenu. Its real
		/// items are rebuilt from the current grid each time it is selected.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			radarCommandList = new RadarCommandList(components);
			exibirIndividualCommand = new Command(components);
			exibirColetivoCommand = new Command(components);
			exibirIndividualCommand.Description = "Lançar os vales-transporte de um empregado";
			exibirIndividualCommand.CommandExecute += delegate { ExibeIndividual(); };
			exibirIndividualCommand.CommandUpdate += delegate(object sender, CommandUpdateEventArgs e)
			{
				RadarCommandList.TemEmpresaAbertaCommandUpdate(sender, e);
				e.Checked = controleAtual is LancamentoValeTransporteIndividualUserControl;
			};
			exibirColetivoCommand.Description = "Lançar vales-transporte para vários empregados";
			exibirColetivoCommand.CommandExecute += delegate { ExibeColetivo(); };
			exibirColetivoCommand.CommandUpdate += delegate(object sender, CommandUpdateEventArgs e)
			{
				RadarCommandList.TemEmpresaAbertaCommandUpdate(sender, e);
				e.Checked = controleAtual is LancamentoValeTransporteColetivoUserControl;
			};
			radarCommandList.Commands.AddRange(new Command[] { exibirIndividualCommand, exibirColetivoCommand });
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			radarToolBar.ShowToolTips = true;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarStatusBar.ShowPanels = true;

			editarExcluirMenuItem = radarCommandList.Item("&Excluir", radarCommandList.ExcluirCommand);
			exibirConfigurarListaMenuItem = radarCommandList.Item("&Configurar Lista", radarCommandList.EmptyCommand);
			exibirConfigurarListaMenuItem.MenuItems.Add(new MenuItem());
			exibirConfigurarListaMenuItem.Select += delegate { MontaMenuConfiguracao(); };
			ajudaSobreMenuItem = radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand);
			mainMenu.MenuItems.AddRange(new MenuItem[] {
				Submenu("&Arquivo", radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand), radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					radarCommandList.Item("-", null), radarCommandList.Item("&Imprimir...", radarCommandList.ImprimirCommand), radarCommandList.Item("-", null), radarCommandList.Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar", radarCommandList.Item("&Incluir", radarCommandList.IncluirCommand), editarExcluirMenuItem, radarCommandList.Item("&Limpar", radarCommandList.LimparCommand)),
				Submenu("E&xibir", radarCommandList.Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand), radarCommandList.Item("Barra de &Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					radarCommandList.Item("-", null), radarCommandList.Item("&Atualizar", radarCommandList.AtualizarCommand), exibirConfigurarListaMenuItem),
				Submenu("&Cadastros", radarCommandList.Item("&Individual", exibirIndividualCommand), radarCommandList.Item("&Coletivo", exibirColetivoCommand)),
				Submenu("Aj&uda", radarCommandList.Item("&Ajuda do Radar", radarCommandList.AjudaDoRadarCommand), radarCommandList.Item("&Conteúdo e Índice", radarCommandList.ConteudoEIndiceCommand),
					radarCommandList.Item("-", null), ajudaSobreMenuItem) });

			ClientSize = new Size(782, 580);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			Menu = mainMenu;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the panel in place of the one shown: its editor, its OK and Cancelar buttons, the
		/// action label's command and the grid's menu become the form's.
		/// </summary>
		public void InicializaEditor(LancamentoValeTransporteUserControl control)
		{
			Cursor = Cursors.WaitCursor;
			// Repainting stays suppressed while the old panel is removed and the new one is
			// docked, until UnlockWindowUpdate below.
			WK.Windows.Win32.LockWindowUpdate(this);
			if (controleAtual != null)
			{
				// The action label is detached from its command before its panel is disposed, so
				// the command list holds no disposed label.
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				controleAtual.Dispose();
			}
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
			// Index 0 puts the panel first in z-order, so it docks last and its Fill takes only
			// the space left by the toolbar and status bar.
			Controls.SetChildIndex(control, 0);
			AcceptButton = control.AcceptButton;
			CancelButton = control.CancelButton;
			Editor = control.Editor;
			radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			((RadarRegistroEditor)Editor).StatusBar = radarStatusBar;
			// Must be set before MontaMenuConfiguracao, which reads the grid of controleAtual.
			controleAtual = control;
			DataControlsParent = control;
			radarCommandList.Grid = control.Grid;
			MontaMenuConfiguracao();
			Cursor = Cursors.Default;
			WK.Windows.Win32.UnlockWindowUpdate();
			SetFocusInPrimeiroControle();
		}

		/// <summary>The Configurar Lista items are those of the grid of the panel shown.</summary>
		private void MontaMenuConfiguracao()
		{
			// Drops the placeholder or the previous grid's items, then the new grid adds its own,
			// and the command list binds them.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void ExibeIndividual()
		{
			LancamentoValeTransporteIndividualUserControl control = new LancamentoValeTransporteIndividualUserControl();
			control.Name = "individualUserControl";
			InicializaEditor(control);
			WK.Windows.WinApp.Current.Titulo = "Lançamento de Vale-Transporte Individual";
		}

		private void ExibeColetivo()
		{
			LancamentoValeTransporteColetivoUserControl control = new LancamentoValeTransporteColetivoUserControl();
			control.Name = "coletivoUserControl";
			InicializaEditor(control);
			WK.Windows.WinApp.Current.Titulo = "Lançamento de Vale-Transporte Coletivo";
		}
	}
}
