/*
 * Drives a window for editing per-employee value records, with a department tree, an employee grid
 * and a data panel holding an employee box, a payroll-type combo and two tabs. The constructor
 * installs a ValorComposicaoRegistroEditor as base.Editor, builds the controls, then
 * WKInitializeForm hooks the editor events, binds commands and gives both ValoresControl instances
 * the same editor. Picking a department makes the editor reload its employee list; picking a grid
 * row places that employee in the text box, whose change asks the editor to edit that employee. OK
 * validates, runs Recupera and Grava, and returns the editor and form to inclusion; the folhas
 * command starts another executable and closes this form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Resources;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;

namespace FPComVal
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		/// <summary>
		/// Used only as the height of AutoScaleBaseSize (5 x 13) in InitializeComponent.
		/// </summary>
		private const int posInicial = 13;

		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.ToolBarButton folhasToolBarButton;
		private System.Windows.Forms.ToolBarButton mediasToolBarButton;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarRecortarMenuItem;
		private System.Windows.Forms.MenuItem editarCopiarMenuItem;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
		private WK.Radar.Windows.FuncionarioTextBox empregadoTextBox;
		private WK.Radar.Folha.Windows.TipoFolhaComboBox tipoFolhaComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKTabControl tabControl;
		private System.Windows.Forms.TabPage mediasTabPage;
		private System.Windows.Forms.TabPage acumuladoresTabPage;
		private WK.Windows.Forms.WKGridColumn competenciaColumn;
		private WK.Windows.Forms.WKGridColumn acumuladorColumn;
		private WK.Windows.Forms.WKGridColumn referenciaColumn;
		private WK.Windows.Forms.WKGridColumn valorAcumuladoColumn;
		private WK.Windows.Forms.WKGridColumn codigoColumn;
		private WK.Windows.Forms.WKGridColumn nomeColumn;
		private WK.Windows.Forms.WKGridColumn dataAdmissaoColumn;
		private WK.Windows.Forms.WKGridColumn dataDemissaoColumn;
		private WK.Windows.Forms.WKGridColumn departamentoColumn;
		private WK.Windows.Forms.WKGridColumn cargoColumn;
		private WK.Windows.Forms.WKGridColumn escalaColumn;
		private WK.Windows.Forms.WKGridColumn filialColumn;
		private WK.Radar.Windows.FuncionarioSimplificadoGrid mainGrid;
		private WK.Radar.Windows.DepartamentoTreeView mainTreeView;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Backing fields for the lazily created business objects below; null until the matching
		/// property is first read.
		/// </summary>
		private DepartamentoBiz departamentoBiz = null;
		private CargoBiz cargoBiz = null;
		private EscalaBiz escalaBiz = null;
		private FilialBiz filialBiz = null;

		/// <summary>
		/// Index 0 is the medias control and index 1 the acumuladores control, matching the tab
		/// page order (mediasTabPage 0, acumuladoresTabPage 1); TabPageChanged and
		/// mainGrid_RowSelectionChanged index this array with tabControl.SelectedIndex.
		/// </summary>
		private ValoresControl[] valoresControl = new ValoresControl[] {new MediasControl(), new AcumuladoresControl()};
		private System.Windows.Forms.Label empregadoLabel;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFieldValidator1;
		private WK.Windows.Forms.Validators.CustomValidator tipoFolhaValidator;
		private System.Windows.Forms.ImageList imageList;
		private WK.Windows.Forms.Command folhasCommand;
		private WK.Windows.Forms.Command mediasCommand;
		private System.Windows.Forms.MenuItem folhasMenuItem;
		private System.Windows.Forms.MenuItem mediasMenuItem;
		private System.Windows.Forms.MenuItem cadastrosMenuItem;

		/// <summary>
		/// Typed view of base.Editor; the `as` cast yields null if the base holds any other editor
		/// type.
		/// </summary>
		internal ValorComposicaoRegistroEditor Editor
		{
			get { return base.Editor as ValorComposicaoRegistroEditor; }
		}

		/// <summary>
		/// Created on first read with the company current at that moment and cached afterwards, so
		/// later reads reuse that same instance; the three properties below follow the same
		/// pattern.
		/// </summary>
		internal WK.Radar.Biz.DepartamentoBiz DepartamentoBiz
		{
			get	
			{
				if(departamentoBiz == null) departamentoBiz = new DepartamentoBiz(WK.Radar.RadarInstance.EmpresaAtual);
				return departamentoBiz; 
			}
		}
		
		internal WK.Radar.Biz.CargoBiz CargoBiz
		{
			get	
			{
				if(cargoBiz == null) cargoBiz = new CargoBiz(WK.Radar.RadarInstance.EmpresaAtual);
				return cargoBiz; 
			}
		}

		internal WK.Radar.Biz.EscalaBiz EscalaBiz
		{
			get	
			{
				if(escalaBiz == null) escalaBiz = new EscalaBiz(WK.Radar.RadarInstance.EmpresaAtual);
				return escalaBiz; 
			}
		}

		internal WK.Radar.Biz.FilialBiz FilialBiz
		{
			get	
			{
				if(filialBiz == null) filialBiz = new FilialBiz(WK.Radar.RadarInstance.EmpresaAtual);
				return filialBiz; 
			}
		}

		/// <summary>
		/// Runs formValidator, which holds the required-employee check and the custom payroll-type
		/// check.
		/// </summary>
		internal bool IsValid
		{
			get { return formValidator.IsValid; }
		}

		/// <summary>
		/// base.Editor is assigned first so WKInitializeForm, which runs once the designer controls
		/// exist, can attach grid, status bar and events to it; ConfiguraToolBar comes last because
		/// it edits the toolbar InitializeComponent created.
		/// </summary>
		public MainForm()
		{
			base.Editor = new ValorComposicaoRegistroEditor();

			InitializeComponent();
			this.WKInitializeForm();
			this.ConfiguraToolBar();
		}

		/// <summary>
		/// Hides print, filter and delete in both menu and toolbar, since this screen only includes
		/// and edits records.
		/// </summary>
		private void WKInitializeForm()
		{
			this.separator1MenuItem.Visible = false;
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;

			this.Editor.StatusBar = this.radarStatusBar;
			this.mainGrid.Editor = this.Editor;
			// Both handlers read e.Registros[0], so the editor is expected to raise them with at
			// least one record.
			this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);


			// Vincula a lista de comandos aos itens de menu
			this.radarCommandList.Grid = this.mainGrid;
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			// Given an empty command because its submenu is rebuilt on every Select by
			// exibirConfigurarListaMenuItem_Select.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			// The About caption carries the running application's name.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;


			//retirando partes da toolbar
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			// Define os editores
			this.valoresControl[0].Editor = this.Editor;
			this.valoresControl[1].Editor = this.Editor;

			// Alinhamento Centralizado para as datas
			this.dataAdmissaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataDemissaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

			//inicializa o editor
			this.Editor.OnInclusao();

			//Evento para depois de criada a empresa ligada ao biz, inicializar a árvore de departamentos
			WK.Radar.RadarInstance.InicializouEmpresa += new WK.Radar.EmpresaEventHandler(OnInicializouEmpresa);

			// The designer selects tab 0, so this first call places the medias control into the
			// medias tab.
			this.TabPageChanged();

			this.SetFocusInPrimeiroControle(); //foca no primeiro componente de pos = 0   
		}

		/// <summary>
		/// Adds two images to the toolbar's own image list and inserts the folhas and medias
		/// buttons; the insert positions need the toolbar to already hold at least 15 buttons.
		/// </summary>
		private void ConfiguraToolBar(){
			// Taken before the adds, so the two new images get indexes firstImage and firstImage +
			// 1; with 20 images already present, folhas gets 20 and medias 21.
			int firstImage = this.radarToolBar.ImageList.Images.Count;

			this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
			this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);

			this.radarToolBar.Buttons.Insert(15, folhasToolBarButton);
			this.radarCommandList.SetCommand(folhasToolBarButton, folhasCommand);

			this.radarToolBar.Buttons.Insert(16, mediasToolBarButton);
			this.radarCommandList.SetCommand(mediasToolBarButton, mediasCommand);

			ToolBarButton separadorToolbarButton = new ToolBarButton();
			separadorToolbarButton.Style = ToolBarButtonStyle.Separator;
			// Inserted last at 15, it shifts folhas to 16 and medias to 17, leaving the separator
			// in front of both new buttons.
			this.radarToolBar.Buttons.Insert(15, separadorToolbarButton);

			this.folhasToolBarButton.ImageIndex = firstImage;
			this.mediasToolBarButton.ImageIndex = firstImage + 1;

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
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.mainGrid = new WK.Radar.Windows.FuncionarioSimplificadoGrid();
			this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
			this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataAdmissaoColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataDemissaoColumn = new WK.Windows.Forms.WKGridColumn();
			this.departamentoColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargoColumn = new WK.Windows.Forms.WKGridColumn();
			this.escalaColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.mainTreeView = new WK.Radar.Windows.DepartamentoTreeView();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.folhasCommand = new WK.Windows.Forms.Command(this.components);
			this.mediasCommand = new WK.Windows.Forms.Command(this.components);
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.empregadoTextBox = new WK.Radar.Windows.FuncionarioTextBox();
			this.empregadoLabel = new System.Windows.Forms.Label();
			this.tipoFolhaComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tabControl = new WK.Windows.Forms.WKTabControl();
			this.mediasTabPage = new System.Windows.Forms.TabPage();
			this.acumuladoresTabPage = new System.Windows.Forms.TabPage();
			this.folhasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.mediasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredFieldValidator1 = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.tipoFolhaValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumuladorColumn = new WK.Windows.Forms.WKGridColumn();
			this.referenciaColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorAcumuladoColumn = new WK.Windows.Forms.WKGridColumn();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
			this.folhasMenuItem = new System.Windows.Forms.MenuItem();
			this.mediasMenuItem = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.tabControl.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainGrid
			// 
			this.formDataBinder.SetBindActions(this.mainGrid, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.mainGrid, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.mainGrid, null);
			this.radarCommandList.SetCommand(this.mainGrid, null);
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.mainGrid.ExibirCargoFuncionario = true;
			this.mainGrid.ExibirDataAdmissaoFuncionario = true;
			this.mainGrid.ExibirDataDemissaoFuncionario = true;
			this.mainGrid.ExibirDepartamentoFuncionario = true;
			this.mainGrid.ExibirEscalaFuncionario = true;
			this.mainGrid.ExibirFilialFuncionario = true;
			this.mainGrid.Location = new System.Drawing.Point(179, 24);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(613, 128);
			this.mainGrid.TabIndex = 2;
			this.mainGrid.TabStop = false;
			this.mainGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.mainGrid_LoadCellStyle);
			this.mainGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.mainGrid_RowSelectionChanged);
			// 
			// codigoColumn
			// 
			this.codigoColumn.MappingName = null;
			this.codigoColumn.Text = "Código";
			// 
			// nomeColumn
			// 
			this.nomeColumn.MappingName = null;
			this.nomeColumn.Text = "Nome";
			// 
			// dataAdmissaoColumn
			// 
			this.dataAdmissaoColumn.MappingName = null;
			this.dataAdmissaoColumn.Text = "Data Admissão";
			// 
			// dataDemissaoColumn
			// 
			this.dataDemissaoColumn.MappingName = null;
			this.dataDemissaoColumn.Text = "Data Demissão";
			// 
			// departamentoColumn
			// 
			this.departamentoColumn.MappingName = null;
			this.departamentoColumn.Text = "Departamento";
			// 
			// cargoColumn
			// 
			this.cargoColumn.MappingName = null;
			this.cargoColumn.Text = "Cargo";
			// 
			// escalaColumn
			// 
			this.escalaColumn.MappingName = null;
			this.escalaColumn.Text = "Escala";
			// 
			// filialColumn
			// 
			this.filialColumn.MappingName = null;
			this.filialColumn.Text = "Filial";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																										   this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "-";
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(179, 152);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(613, 3);
			this.horzSplitter.TabIndex = 5;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(176, 24);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 575);
			this.vertSplitter.TabIndex = 6;
			this.vertSplitter.TabStop = false;
			// 
			// mainTreeView
			// 
			this.formDataBinder.SetBindActions(this.mainTreeView, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.mainTreeView, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.mainTreeView, null);
			this.radarCommandList.SetCommand(this.mainTreeView, null);
			this.mainTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.mainTreeView.HideSelection = false;
			this.mainTreeView.ImageIndex = -1;
			this.mainTreeView.Location = new System.Drawing.Point(0, 24);
			this.mainTreeView.Name = "mainTreeView";
			this.mainTreeView.SelectedImageIndex = -1;
			this.mainTreeView.Size = new System.Drawing.Size(176, 575);
			this.mainTreeView.TabIndex = 1;
			this.mainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mainTreeView_AfterSelect);
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(792, 24);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
																					   this.folhasCommand,
																					   this.mediasCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 599);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(792, 22);
			this.radarStatusBar.TabIndex = 4;
			// 
			// folhasCommand
			// 
			this.folhasCommand.Description = "Exibe a composição de folhas";
			this.folhasCommand.ToolTipText = "Exibe a composição de folhas";
			this.folhasCommand.UpdateOnly = false;
			this.folhasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.folhasCommand_CommandUpdate);
			this.folhasCommand.CommandExecute += new System.EventHandler(this.folhasCommand_CommandExecute);
			// 
			// mediasCommand
			// 
			this.mediasCommand.Description = "Exibe a composição de médias e acumuladores";
			this.mediasCommand.ToolTipText = "Exibe a composição de médias e acumuladores";
			this.mediasCommand.UpdateOnly = false;
			this.mediasCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.folhasCommand_CommandUpdate);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(445, 404);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(525, 404);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 10;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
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
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 4;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 5;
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
																							this.editarExcluirMenuItem,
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
			// editarExcluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Enabled = false;
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 6;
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
																							this.exibirFiltroMenuItem,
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
			// exibirFiltroMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 4;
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
			// dataAdmissaoTextBox
			// 
			this.dataAdmissaoTextBox.AcceptButton = this.okButton;
			this.dataAdmissaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "DataAdmissao");
			this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, null);
			this.dataAdmissaoTextBox.Enabled = false;
			this.dataAdmissaoTextBox.Location = new System.Drawing.Point(501, 29);
			this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
			this.dataAdmissaoTextBox.TabIndex = 5;
			this.dataAdmissaoTextBox.Text = "00/00/0000";
			// 
			// empregadoTextBox
			// 
			this.empregadoTextBox.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this.empregadoTextBox, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.empregadoTextBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.empregadoTextBox, "");
			this.radarCommandList.SetCommand(this.empregadoTextBox, null);
			this.empregadoTextBox.DescricaoLabel = this.empregadoLabel;
			this.empregadoTextBox.ExibirDemitidos = true;
			this.empregadoTextBox.FilialTextBox = null;
			this.empregadoTextBox.Location = new System.Drawing.Point(88, 29);
			this.empregadoTextBox.Name = "empregadoTextBox";
			this.empregadoTextBox.Numerico = true;
			this.empregadoTextBox.Size = new System.Drawing.Size(72, 20);
			this.empregadoTextBox.TabIndex = 2;
			this.empregadoTextBox.Text = "";
			this.empregadoTextBox.RegistroChanged += new System.EventHandler(this.empregadoTextBox_RegistroChanged);
			// 
			// empregadoLabel
			// 
			this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
			this.radarCommandList.SetCommand(this.empregadoLabel, null);
			this.empregadoLabel.Location = new System.Drawing.Point(168, 32);
			this.empregadoLabel.Name = "empregadoLabel";
			this.empregadoLabel.Size = new System.Drawing.Size(224, 16);
			this.empregadoLabel.TabIndex = 3;
			// 
			// tipoFolhaComboBox
			// 
			this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, null);
			this.radarCommandList.SetCommand(this.tipoFolhaComboBox, null);
			this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaComboBox.Filtro = new string[] {
															 "Integral13",
															 "Ferias",
															 "Rescisao"};
			this.tipoFolhaComboBox.Location = new System.Drawing.Point(88, 53);
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new System.Drawing.Size(232, 21);
			this.tipoFolhaComboBox.TabIndex = 7;
			this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(12, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Empregado:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(406, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Data Admissão:";
			// 
			// label3
			// 
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(12, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Tipo Folha:";
			// 
			// tabControl
			// 
			this.tabControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.tabControl, null);
			this.radarCommandList.SetCommand(this.tabControl, null);
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.mediasTabPage,
																					 this.acumuladoresTabPage});
			this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabControl.Location = new System.Drawing.Point(12, 88);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(589, 305);
			this.tabControl.TabIndex = 8;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// mediasTabPage
			// 
			this.mediasTabPage.AutoScroll = true;
			this.mediasTabPage.Location = new System.Drawing.Point(4, 22);
			this.mediasTabPage.Name = "mediasTabPage";
			this.mediasTabPage.Size = new System.Drawing.Size(581, 279);
			this.mediasTabPage.TabIndex = 0;
			this.mediasTabPage.Text = "Médias";
			// 
			// acumuladoresTabPage
			// 
			this.acumuladoresTabPage.Location = new System.Drawing.Point(4, 22);
			this.acumuladoresTabPage.Name = "acumuladoresTabPage";
			this.acumuladoresTabPage.Size = new System.Drawing.Size(581, 285);
			this.acumuladoresTabPage.TabIndex = 1;
			this.acumuladoresTabPage.Text = "Acumuladores";
			// 
			// folhasToolBarButton
			// 
			this.radarCommandList.SetCommand(this.folhasToolBarButton, null);
			this.folhasToolBarButton.ToolTipText = "Folhas";
			// 
			// mediasToolBarButton
			// 
			this.radarCommandList.SetCommand(this.mediasToolBarButton, null);
			this.mediasToolBarButton.Pushed = true;
			this.mediasToolBarButton.ToolTipText = "Médias/Acumuladores";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.empregadoLabel,
																					this.tabControl,
																					this.label3,
																					this.label2,
																					this.label1,
																					this.tipoFolhaComboBox,
																					this.empregadoTextBox,
																					this.dataAdmissaoTextBox,
																					this.acaoLabel,
																					this.cancelarButton,
																					this.okButton});
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(179, 155);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(613, 444);
			this.dataPanel.TabIndex = 3;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.cadastrosMenuItem,
																					 this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																									   this.requiredFieldValidator1,
																									   this.tipoFolhaValidator});
			// 
			// requiredFieldValidator1
			// 
			this.requiredFieldValidator1.ControlToValidate = this.empregadoTextBox;
			this.requiredFieldValidator1.CustomMessage = false;
			this.requiredFieldValidator1.Enabled = true;
			this.requiredFieldValidator1.ErrorMessage = "Nenhum empregado foi selecionado";
			// 
			// tipoFolhaValidator
			// 
			this.tipoFolhaValidator.ControlToValidate = this.tipoFolhaComboBox;
			this.tipoFolhaValidator.CustomMessage = true;
			this.tipoFolhaValidator.Enabled = true;
			this.tipoFolhaValidator.ErrorMessage = null;
			this.tipoFolhaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoFolhaValidator_CustomValidation);
			// 
			// competenciaColumn
			// 
			this.competenciaColumn.DefaultWidth = 120;
			this.competenciaColumn.MappingName = null;
			this.competenciaColumn.Text = "Competência";
			// 
			// acumuladorColumn
			// 
			this.acumuladorColumn.DefaultWidth = 220;
			this.acumuladorColumn.MappingName = null;
			this.acumuladorColumn.Text = "Acumulador";
			// 
			// referenciaColumn
			// 
			this.referenciaColumn.MappingName = null;
			this.referenciaColumn.Text = "Referência";
			// 
			// valorAcumuladoColumn
			// 
			this.valorAcumuladoColumn.MappingName = null;
			this.valorAcumuladoColumn.Text = "Valor Acumulado";
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// cadastrosMenuItem
			// 
			this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
			this.cadastrosMenuItem.Index = 3;
			this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.folhasMenuItem,
																							  this.mediasMenuItem});
			this.cadastrosMenuItem.Text = "&Cadastros";
			// 
			// folhasMenuItem
			// 
			this.radarCommandList.SetCommand(this.folhasMenuItem, this.folhasCommand);
			this.folhasMenuItem.Index = 0;
			this.folhasMenuItem.Text = "&Folhas";
			// 
			// mediasMenuItem
			// 
			this.mediasMenuItem.Checked = true;
			this.radarCommandList.SetCommand(this.mediasMenuItem, this.mediasCommand);
			this.mediasMenuItem.Index = 1;
			this.mediasMenuItem.Text = "&Médias/Acumuladores";
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, posInicial);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.List);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(792, 621);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dataPanel,
																		  this.horzSplitter,
																		  this.mainGrid,
																		  this.vertSplitter,
																		  this.mainTreeView,
																		  this.radarStatusBar,
																		  this.radarToolBar});
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(790, 648);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Manipulação dos eventos

		/// <summary>
		/// Wired to both the Sair menu item and the Cancelar button; it ends the whole application,
		/// not only this form.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Copies the employee currently chosen in the text box into the first record being edited;
		/// expects that record's Editado to be a ValorComposicaoRegistro.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			ValorComposicaoRegistro registro = e.Registros[0].Editado as ValorComposicaoRegistro;
			registro.CarregaFuncionario(this.empregadoTextBox.FuncionarioSimplificadoSelecionado);
		}
		/// <summary>
		/// Shows the editor's records in the bound controls; in inclusion it also clears the
		/// employee and grid selection. In every case the payroll type goes back to NaoSelecionado,
		/// so the user must choose it again, and both value controls receive the same first record
		/// with their item editors restarted in inclusion.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);

			if( this.Editor.EmInclusao){
				this.LimpaForm(true);
				this.mainGrid.Selections.Clear();
				this.SetFocusInPrimeiroControle(); //foca no primeiro componente de pos = 0
			}
			this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.NaoSelecionado;

			this.valoresControl[0].Registro = (ValorComposicaoRegistro) e.Registros[0].Editado;
			this.valoresControl[1].Registro = (ValorComposicaoRegistro) e.Registros[0].Editado;

			this.valoresControl[0].ItensEditor.OnInclusao();
			this.valoresControl[1].ItensEditor.OnInclusao();
		}

		/// <summary>
		/// Does nothing unless both validators pass. Recupera comes before Grava so the record
		/// holds the selected employee when saved; afterwards the editor returns to inclusion and
		/// the form is cleared, employee included.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if(this.formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					this.Editor.Recupera();
					this.Editor.Grava();
					this.Editor.OnInclusao();
					this.LimpaForm(true);
				}
				catch(WK.WKConsistenciaException err)
				{
					this.MessageBox(err.Message);
				}
				catch(WK.WKException)
				{
					throw;
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Rebuilt each time the menu is selected: Clear drops the designer placeholder or the
		/// previous column list, the grid adds its column entries and the command list binds them.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Limpa todos os itens
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();

			// Adiciona itens básicos de seleção de coluna
			this.mainGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);

		}

		/// <summary>
		/// Runs on every company initialization: adds a "Departamentos" root, lets the tree fill
		/// itself, then collapses it.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			TreeNode node = new TreeNode("Departamentos");
			this.mainTreeView.Nodes.Add(node);

			this.mainTreeView.PopulateTree();
			this.mainTreeView.CollapseAll();
		}

		/// <summary>
		/// The department chosen in the tree becomes the filter for the editor's employee list, and
		/// the grid reloads to show it.
		/// </summary>
		private void mainTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
				this.Editor.AtualizaListaFuncionarios(mainTreeView.DepartamentoSelecionado);
				this.mainGrid.Reload();
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			//troca o controle da tab
			this.TabPageChanged();
		}

		/// <summary>
		/// Moves the value control whose index equals the selected tab index into that tab. The
		/// tab's first child, if any, is removed first; the control is then sized to the tab and
		/// anchored on all four sides so it follows later resizes. A tab count other than two would
		/// not match the array.
		/// </summary>
		private void TabPageChanged(){
			if(this.tabControl.SelectedTab.Controls.Count != 0)
				this.tabControl.SelectedTab.Controls.RemoveAt(0);

			this.valoresControl[this.tabControl.SelectedIndex].Size = 
				new System.Drawing.Size(this.tabControl.SelectedTab.Size.Width, this.tabControl.SelectedTab.Size.Height);

			this.valoresControl[this.tabControl.SelectedIndex].Anchor =
				AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			this.tabControl.SelectedTab.Controls.Add
				(this.valoresControl[this.tabControl.SelectedIndex]);
		}


		private void mainGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
		}

		/// <summary>
		/// Only the first selected row is used. Grid rows are 1-based here, row 0 being skipped, so
		/// row 3 maps to DataSource[2]; any row below 1 is ignored.
		/// </summary>
		private void mainGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			int linha = (int)e.SelectedRows.GetValue(0);

			if(linha >= 1)
			{
				// The editor's DataSource is expected to be an ArrayList of
				// ValorComposicaoRegistro; any other element gives null and nothing happens.
				ValorComposicaoRegistro registro = ((System.Collections.ArrayList)this.Editor.DataSource)[linha - 1] as ValorComposicaoRegistro;

				if(registro != null)
				{
					ValoresControl valoresControlTemp = this.valoresControl[this.tabControl.SelectedIndex];
					// Clears only the value list of the control in the visible tab before
					// switching employee.
					valoresControlTemp.LimpaListaValores();

					this.SuspendLayout();

					this.empregadoTextBox.FuncionarioSimplificadoSelecionado = registro;
					// false keeps the employee just placed in the text box while clearing payroll
					// type and both value controls.
					this.LimpaForm(false);
					
					this.ResumeLayout();
				}
			}
		}

		/// <summary>
		/// Only reacts when the box resolves to a full employee; the editor then edits that
		/// employee by Id.
		/// </summary>
		private void empregadoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			if(this.empregadoTextBox.FuncionarioSelecionado != null)
			{
				this.Editor.EditaFuncionario(this.empregadoTextBox.FuncionarioSelecionado.Id);
			}
		}

		/// <summary>
		/// Fails only when the combo holds NaoSelecionado; if the sender is not a
		/// TipoFolhaComboBox, the result is left as it came.
		/// </summary>
		private void tipoFolhaValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			WK.Radar.Folha.Windows.TipoFolhaComboBox comboBox = sender as WK.Radar.Folha.Windows.TipoFolhaComboBox;

			if(comboBox == null)
				return;

			if(comboBox.TipoFolhaSelecionado == TipoFolha.NaoSelecionado){
				e.ErrorMessage = "Nenhum tipo de folha foi selecionado.";
				e.IsValid = false;
			}
		}
		
		/// <summary>
		/// Resets the payroll type and clears fields and value lists of both controls; the employee
		/// box is cleared only when the argument is true.
		/// </summary>
		private void LimpaForm(bool limpaCampoEmpregadoTambem){
			if(limpaCampoEmpregadoTambem)
				this.empregadoTextBox.Clear();
			this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.NaoSelecionado;
			this.valoresControl[0].LimpaCampos();
			this.valoresControl[0].LimpaListaValores();
			this.valoresControl[1].LimpaCampos();
			this.valoresControl[1].LimpaListaValores();
		}

		/// <summary>
		/// Going back to NaoSelecionado clears the form but keeps the employee; any real type is
		/// pushed to both value controls so the two tabs always work on the same type.
		/// </summary>
		private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.NaoSelecionado)
			{
				this.LimpaForm(false);
			}else{
				this.valoresControl[0].TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
				this.valoresControl[1].TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
			}
		}

		/// <summary>
		/// Looks for FPCompVal.exe in the HScreen module directory and starts it with the current
		/// company, user Id and session number; for company X, user 7 and session 42 the arguments
		/// are -E"X" -U7 -L42.
		/// </summary>
		private void folhasCommand_CommandExecute(object sender, EventArgs e)
		{
			string diretorioModulo;
			string pathFpCompVal;

			diretorioModulo = RadarInstalacao.GetDiretorioModulo(Modulo.HScreen);
			pathFpCompVal = Path.Combine(diretorioModulo, @"FPCompVal.exe");

			if(File.Exists(pathFpCompVal))
			{
				Process proc = new Process();
				proc.StartInfo = new ProcessStartInfo(pathFpCompVal, string.Format(@"-E""{0}"" -U{1} -L{2}", WK.Radar.RadarInstance.EmpresaAtual.Empresa, WK.Radar.RadarInstance.EmpresaAtual.IdUsuario, WK.Radar.RadarInstance.EmpresaAtual.NumeroSessao));
				proc.Start();
				// Waits until the new process is idle for input (where the platform tells it; Mono
				// answers at once). Only then does this form close, handing over to the other tool.
				proc.WaitForInputIdle();
				this.Close();
			}
			else
			{
				// When the executable is missing, only a message is shown and this form stays
				// open.
				this.MessageBox("Não foi possível executar o aplicativo '" + pathFpCompVal +"'", "Radar Folha", MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Shared by folhasCommand and mediasCommand: both are enabled only while a company is
		/// open.
		/// </summary>
		private void folhasCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
		{
			e.Enabled = WK.Radar.RadarInstance.TemEmpresaAberta;
		}

		#endregion
	}
}
