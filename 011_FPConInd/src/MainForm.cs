/*
 * Builds a main window with a tree panel on the left, a splitter, and a swappable view that fills
 * the rest. The left panel has a date tab holding a calculation tree and an employee tab holding
 * an employee tree. Tree selection events store the last choice in fields (sheets, calculation,
 * employee id). When its tab is chosen again, AtualizaGrid redraws that view from those fields.
 * MostraControle swaps the visible view, keeping one cached instance per type, and connects the
 * view's grid, buttons and list-configuration submenu to the shared editor and command list. When
 * a company is initialised, the editor is reset, the calculation tree receives the company periods
 * and the grid is emptied.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using WK.Radar;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;



namespace FPConInd
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private RadarStatusBar		radarStatusBar;
		private RadarCommandList	radarCommandList;
		private RadarToolBar		radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarColarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separator3MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem menuItem2;
		private FormValidator formValidator;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKSplitter vertSplitter;

		///<summary>
		/// Guarda o id do funcionario cujo os cálculos foram exibidos no grid.
		/// </summary>
		private uint idFuncionario = 0;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel treesPanel;
		private WK.Windows.Forms.WKTabControl treesTabControl;
		private System.Windows.Forms.TabPage dataTabPage;
		private System.Windows.Forms.TabPage funcionarioTabPage;
		private CalculoTreeView dataCalculoTreeView;
		private FuncionarioTreeView funcionarioTreeView;
		/// <summary>
		/// Last selection from the date tree, kept so AtualizaGrid can show it again after the user
		/// returns from the employee tab.
		/// </summary>
		private WK.Radar.Folha.Objetos.FolhaFuncionarioCollection folhasFuncionario;
		private WK.Radar.Folha.Objetos.FolhaFuncionarioCollection folhasFuncionarioCentroCusto;
		private WK.Radar.Folha.Objetos.Calculo calculo;
		/// <summary>
		/// View currently docked on the form; null until the first MostraControle call. Later casts
		/// assume it is the view that matches the selected tab.
		/// </summary>
		private Control controleAtual;
		/// <summary>
		/// Cache keyed by view Type, so each view is created once and keeps its state across tab
		/// switches.
		/// </summary>
		Hashtable controlesCriados = new Hashtable();
		private MenuItem arquivoExportacaoMenuItem;
		private MenuItem separador3MenuItem;


		public MainForm()
		{
            // The editor must be set before WKInitializeForm runs, because MostraControle hands
            // base.Editor to the view's grid.
            FolhaFuncionarioRegistroEditor registroEditor = new FolhaFuncionarioRegistroEditor();
			base.Editor = registroEditor;
            

			// Required for Windows Form Designer support
			InitializeComponent();

			string[] myProgramArguments = System.Environment.GetCommandLineArgs();

			// An argument equal to "-EXP" in any letter case (for example "-exp") makes the export
			// item and its separator visible; otherwise both stay hidden.
			foreach (string valorArgumento in myProgramArguments)
			{
				if (valorArgumento.ToUpper().Equals("-EXP"))
				{
					separador3MenuItem.Visible = true;
					arquivoExportacaoMenuItem.Visible = true;
				}
			}

			// Runs after InitializeComponent because it uses the menu items, tool bar and status
			// bar created there.
			WKInitializeForm();
			funcionarioTabPage.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
		}

		private void MostraControle(Type type)
		{
			// The old view leaves the form but stays in the cache; it is disabled while hidden and
			// re-enabled when it is reused.
			if (controleAtual != null)
			{
				this.Controls.Remove(controleAtual);
				controleAtual.Enabled = false;
			}

			Control control = controlesCriados[type] as Control;
			if (control == null)
			{
				// Activator.CreateInstance needs a public parameterless constructor on the view
				// type.
				control = Activator.CreateInstance(type) as Control;
				controlesCriados[type] = control;
			}
			else
				control.Enabled = true;

			// Only views that implement IConferenciaIndividualControl get their grid, editor,
			// buttons and menu connected; any other control is just docked.
			IConferenciaIndividualControl conferenciaControl = control as IConferenciaIndividualControl;
			if (conferenciaControl != null)
			{
				conferenciaControl.Grid.Editor = base.Editor;
				radarCommandList.Grid = conferenciaControl.Grid;

				this.AcceptButton = conferenciaControl.AcceptButton;
				this.CancelButton = conferenciaControl.CancelButton;
				conferenciaControl.Editor = base.Editor;
				conferenciaControl.CancelButton.Click += new EventHandler(OnSair);

				// Rebuilds the Configurar Lista submenu from the new grid and registers the new
				// items with the command list.
				exibirConfigurarListaMenuItem.MenuItems.Clear();
				conferenciaControl.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
				radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
			}

			control.Dock = DockStyle.Fill;
			this.Controls.Add(control);
			// Putting the view at the splitter's child index places it ahead of the splitter in
			// z-order, so it docks last and fills only the space left by the tool bar, status bar,
			// tree panel and splitter.
			int index = this.Controls.GetChildIndex(vertSplitter, false);
			this.Controls.SetChildIndex(control, index);
			controleAtual = control;
        }

        /// <summary>
        /// Starts on the date-tab view, matching the tab control's initial SelectedIndex of 0.
        /// </summary>
        private void WKInitializeForm() {
            MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));

            ((RadarRegistroEditor)base.Editor).StatusBar = radarStatusBar;

            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            // The submenu items are built at run time, so the parent item itself gets the empty
            // command.
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);

            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

            // The About text carries the running application's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            radarToolBar.FiltroToolBarButton.Visible = false;
            radarToolBar.ExcluirToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;


            // Ok, chegou a hora de capturar o evento InicializouEmpresa
            // do RadarInstance, para que o form faça startup correspondente
            // no DataTree e limpe o seu controle corrente.

            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// A new delegate with the same target and method removes the handler added in
				// WKInitializeForm, because delegate equality compares both.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The order in Controls.AddRange sets docking order: tool bar and status bar first, then
		/// the tree panel on the left, then the splitter.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separador3MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.treesTabControl = new WK.Windows.Forms.WKTabControl();
			this.dataTabPage = new System.Windows.Forms.TabPage();
			this.dataCalculoTreeView = new WK.Radar.Folha.Windows.CalculoTreeView();
			this.funcionarioTabPage = new System.Windows.Forms.TabPage();
			this.funcionarioTreeView = new WK.Radar.Windows.FuncionarioTreeView();
			this.treesPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.treesTabControl.SuspendLayout();
			this.dataTabPage.SuspendLayout();
			this.funcionarioTabPage.SuspendLayout();
			this.treesPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 5;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																										  this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// vertSplitter
			// 
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(200, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 576);
			this.vertSplitter.TabIndex = 6;
			this.vertSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(872, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 603);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(872, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.arquivoAbrirEmpresaMenuItem,
																							this.arquivoFecharEmpresaMenuItem,
																							this.separator1MenuItem,
																							this.arquivoImprimirMenuItem,
																							this.separator2MenuItem,
																							this.arquivoExportacaoMenuItem,
																							this.separador3MenuItem,
																							this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 3;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.arquivoImprimirMenuItem.Visible = false;
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 4;
			this.separator2MenuItem.Text = "-";
			this.separator2MenuItem.Visible = false;
			// 
			// arquivoExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, null);
			this.arquivoExportacaoMenuItem.Index = 5;
			this.arquivoExportacaoMenuItem.Text = "&Exportação...";
			this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
			this.arquivoExportacaoMenuItem.Visible = false;
			// 
			// separador3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separador3MenuItem, null);
			this.separador3MenuItem.Index = 6;
			this.separador3MenuItem.Text = "-";
			this.separador3MenuItem.Visible = false;
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 7;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.editarRecortarMenuItem,
																							this.editarCopiarMenuItem,
																							this.editarColarMenuItem,
																							this.separator3MenuItem,
																							this.editarIncluirMenuItem,
																							this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 5;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.exibirBarraStatusMenuItem,
																						   this.separadorMenuItem4,
																						   this.exibirBarraFerramentasMenuItem,
																						   this.exibirAtualizarMenuItem,
																						   this.menuItem2,
																						   this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 2;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.ajudaAjudaRadarMenuItem,
																						  this.ajudaConteudoIndiceMenuItem,
																						  this.separator5MenuItem,
																						  this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// treesTabControl
			// 
			this.treesTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.radarCommandList.SetCommand(this.treesTabControl, null);
			this.treesTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.dataTabPage,
																						  this.funcionarioTabPage});
			this.treesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.treesTabControl.Location = new System.Drawing.Point(0, 0);
			this.treesTabControl.Name = "treesTabControl";
			this.treesTabControl.SelectedIndex = 0;
			this.treesTabControl.Size = new System.Drawing.Size(196, 572);
			this.treesTabControl.TabIndex = 0;
			this.treesTabControl.SelectedIndexChanged += new System.EventHandler(this.treesTabControl_SelectedIndexChanged);
			// 
			// dataTabPage
			// 
			this.dataTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.dataCalculoTreeView});
			this.dataTabPage.Location = new System.Drawing.Point(4, 4);
			this.dataTabPage.Name = "dataTabPage";
			this.dataTabPage.Size = new System.Drawing.Size(188, 546);
			this.dataTabPage.TabIndex = 0;
			this.dataTabPage.Text = "Data";
			this.dataTabPage.UseVisualStyleBackColor = true;
			// 
			// dataCalculoTreeView
			// 
			this.radarCommandList.SetCommand(this.dataCalculoTreeView, null);
			this.dataCalculoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCalculoTreeView.HideSelection = false;
			this.dataCalculoTreeView.Location = new System.Drawing.Point(0, 0);
			this.dataCalculoTreeView.MostrarCalculoFerias = false;
			this.dataCalculoTreeView.MostrarCalculoRescisao = false;
			this.dataCalculoTreeView.Name = "dataCalculoTreeView";
			this.dataCalculoTreeView.Ordenacao = WK.TipoOrdenacao.Crescente;
			this.dataCalculoTreeView.Size = new System.Drawing.Size(188, 546);
			this.dataCalculoTreeView.TabIndex = 0;
			this.dataCalculoTreeView.SelecionouCalculos += new WK.Radar.Folha.Windows.CalculoTreeViewEventHandler(this.dataCalculoTreeView_SelecionouCalculos);
			this.dataCalculoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataCalculoTreeView_SelecionouElementoRaiz);
			// 
			// funcionarioTabPage
			// 
			this.funcionarioTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.funcionarioTreeView});
			this.funcionarioTabPage.Location = new System.Drawing.Point(4, 4);
			this.funcionarioTabPage.Name = "funcionarioTabPage";
			this.funcionarioTabPage.Size = new System.Drawing.Size(188, 546);
			this.funcionarioTabPage.TabIndex = 1;
			this.funcionarioTabPage.UseVisualStyleBackColor = true;
			// 
			// funcionarioTreeView
			// 
			this.radarCommandList.SetCommand(this.funcionarioTreeView, null);
			this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.funcionarioTreeView.ExibirCodigo = false;
			this.funcionarioTreeView.ExibirNome = false;
			this.funcionarioTreeView.HideSelection = false;
			this.funcionarioTreeView.Location = new System.Drawing.Point(0, 0);
			this.funcionarioTreeView.Name = "funcionarioTreeView";
			this.funcionarioTreeView.Ordenar = WK.Radar.Windows.TipoOrdenacaoTreeView.Numero;
			this.funcionarioTreeView.RootName = "Empregados";
			this.funcionarioTreeView.Size = new System.Drawing.Size(188, 546);
			this.funcionarioTreeView.TabIndex = 0;
			this.funcionarioTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.funcionarioTreeView_SelecionouElementoRaiz);
			this.funcionarioTreeView.SelecionouFuncionario += new WK.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
			// 
			// treesPanel
			// 
			this.treesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.treesPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.treesTabControl});
			this.treesPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.treesPanel.Location = new System.Drawing.Point(0, 27);
			this.treesPanel.Name = "treesPanel";
			this.treesPanel.Size = new System.Drawing.Size(200, 576);
			this.treesPanel.TabIndex = 7;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.ajudaMenuItem});
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(872, 625);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.vertSplitter,
																		  this.treesPanel,
																		  this.radarStatusBar,
																		  this.radarToolBar});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(400, 300);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.treesTabControl.ResumeLayout(false);
			this.dataTabPage.ResumeLayout(false);
			this.funcionarioTabPage.ResumeLayout(false);
			this.treesPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
       

		/// <summary>
		/// Bound both to the Sair menu item and to the cancel button of each view shown through
		/// MostraControle.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Processa o evento InicializouEmpresa.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Puts the editor back in inclusion mode, gives the calculation tree the new company's
			// periods, and clears whatever the previous company left in the grid.
			base.Editor.OnInclusao();

			// The cast requires the tree's CalculoBiz to derive from FolhaBaseBiz.
			PeriodosEmpresarial periodosEmpresarial = ((FolhaBaseBiz)dataCalculoTreeView.CalculoBiz).GetPeriodosEmpresarial();
			dataCalculoTreeView.PeriodosEmpresarial = periodosEmpresarial;

			LimpaGrid();
		}

		/// <summary>
		/// The submenu is rebuilt on every select so it reflects the grid of the view shown at that
		/// moment; the cast requires controleAtual to implement IConferenciaIndividualControl.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			((IConferenciaIndividualControl)controleAtual).Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private void dataCalculoTreeView_SelecionouCalculos(object sender, CalculoTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			folhasFuncionario = e.Folhas;
			folhasFuncionarioCentroCusto = e.FolhasCentroCusto;
			// Only the first selected node is examined. If its Tag is not a Calculo, the sheets
			// are still stored but nothing is shown, and calculo becomes null, so AtualizaGrid
			// will not redraw them either.
			calculo = e.Nodes[0].Tag as Calculo;

			if (calculo == null)
			{
				this.Cursor = Cursors.Default;
				return;
			}

			((VisualizaFolhasConferenciaIndividualControl)controleAtual).ExibeFolhas(calculo, e.Folhas, e.FolhasCentroCusto);
			this.Cursor = Cursors.Default;
		}


		private void funcionarioTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Stored so AtualizaGrid can show this employee again after a switch back from the
			// date tab.
			idFuncionario = e.Funcionario.Id;
			ExibeCalculosDoFuncionario(e.Funcionario.Id);
			this.Cursor = Cursors.Default;
		}

		private void ExibeCalculosDoFuncionario(uint idFuncionario)
		{
			this.Cursor = Cursors.WaitCursor;

			CalculoFiltro filtro = new CalculoFiltro();
			filtro.AdicionaFuncionario(idFuncionario);

			CalculoBiz biz = new CalculoBiz();
			Calculo[] calculos = biz.Busca(filtro);

			// Sorted by Pagamento in ascending order through reflection, so the grid lists the
			// oldest payment first.
			Array.Sort(calculos, new WK.Comparers.ReflectionComparer(typeof(Calculo), "Pagamento", WK.TipoOrdenacao.Crescente));

			((VisualizaFolhaFuncionarioControl)controleAtual).ExibeCalculos(idFuncionario, calculos);
			this.Cursor = Cursors.Default;
		}

		private void treesTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			
			// Painting is suspended while the view is swapped and refilled, and it resumes once
			// both steps have finished.
			Win32.LockWindowUpdate(this);

			if (treesTabControl.SelectedTab == dataTabPage)
			{
				MostraControle(typeof(VisualizaFolhasConferenciaIndividualControl));
				AtualizaGrid(true);
			}
			else
			{
				MostraControle(typeof(VisualizaFolhaFuncionarioControl));
				AtualizaGrid(false);
			}

			Win32.UnlockWindowUpdate();
			
			// Resets the editor after the swap so editing starts in inclusion mode on the new
			// view.
			base.Editor.OnInclusao();

			this.Cursor = Cursors.Default;
		}

		private void AtualizaGrid(bool ehDataTabPage)
		{
			if (ehDataTabPage)
			{
				// Nothing is redrawn until a date selection produced both sheets and a Calculo.
				if (folhasFuncionario != null && calculo != null)
				{
					((VisualizaFolhasConferenciaIndividualControl)controleAtual).ExibeFolhas(calculo, folhasFuncionario, folhasFuncionarioCentroCusto);
				}
			}
			else
			{
				// An id of 0 means no employee has been picked yet, so the view is left as it is.
				if (idFuncionario != 0)
				{
					ExibeCalculosDoFuncionario(idFuncionario);
				}
			}
		}

		private void arquivoExportacaoMenuItem_Click(object sender, System.EventArgs e)
		{
			ExportacaoValoresForm frm = new ExportacaoValoresForm();

			// Shown as a modal dialog owned by this form.
			frm.ShowDialog(this.FindForm());
		}

        private void LimpaGrid()
        {
            // Setting DataSource to null and reloading empties the grid; before any view exists
            // there is nothing to clear.
            if (controleAtual != null)
            {
                ((IConferenciaIndividualControl)controleAtual).Grid.DataSource = null;
                ((IConferenciaIndividualControl)controleAtual).Grid.Reload();
            }
        }

        /// <summary>
        /// Picking the root node selects no calculation, so the grid is emptied.
        /// </summary>
        private void dataCalculoTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            LimpaGrid();
        }

        /// <summary>
        /// Picking the root node selects no employee, so the grid is emptied.
        /// </summary>
        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            LimpaGrid();
        }
	}
}
