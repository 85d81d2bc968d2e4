/*
 * A Windows Forms window for editing memory definitions. A top grid lists the records with name,
 * description and a Sim/Não "Personalizada" column. A lower panel edits one record's name,
 * description, checkbox and its list of value types. The DefinicaoMemoriaRegistroEditor raises
 * MostraRegistros and RecuperaRegistros, and formDataBinder moves data between controls and
 * records in each direction. OK validates, pulls control values into the record, saves, and
 * returns to inclusion mode. Value-list changes come through valorMemoriaItensEditor Acao events
 * and are applied directly to the edited record. Fields valorInicial and valorEditado carry state
 * between those events.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;
using System.ComponentModel;
using System.Drawing;

namespace FPMemoria
{
	/// <summary>
	/// The data form whose base Editor is replaced in the constructor by a
	/// DefinicaoMemoriaRegistroEditor; every handler below reaches records through that editor.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private Panel dataPanel;
		private Button okButton;
		private Button cancelarButton;
		private Label acaoLabel;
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
		private MenuItem exibirFiltroMenuItem;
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

		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private RequiredFieldValidator nomeRequiredFieldValidator;
		private RequiredFieldValidator descricaoRequiredFieldValidator;
		private CustomValidator valoresMemoriaCustomValidator;
		private CustomValidator registrosDuplicadosCustomValidator;
		private FormValidator itensEditorValidator;
		private CustomValidator tipoValorCustomValidator;
		private CustomValidator valoresDuplicadosCustomValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirLocalizarMenuItem;
		private Label label1;
		private Label label2;
		private WK.Radar.Folha.Windows.NomeArquivoRegraTextBox nomeTextBox;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private GroupBox valoresGroupBox;
		private WK.Windows.Forms.WKGrid valorMemoriaGrid;
		private WK.Windows.Forms.ItensEditor valorMemoriaItensEditor;
		private Button adicionarValorMemoriaButton;
		private Button alterarValorMemoriaButton;
		private Button removerValorMemoriaButton;
		private Label label3;
		private TipoValorInformacaoFolhaComboBox tipoValorInformacaoFolhaComboBox;
		private WK.Windows.Forms.WKGridColumn nomeGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn personalizadaGridColumn;
		private WK.Windows.Forms.WKGridColumn nomeValorMemoriaGridColumn;
		private CheckBox compoeValoresCheckBox;
		private Panel valorMemoriaDataPanel;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Typed view of the base editor; an `as` cast, so it yields null if base.Editor is ever
		/// set to another editor type.
		/// </summary>
		internal DefinicaoMemoriaRegistroEditor Editor
		{ 
			get { return base.Editor as DefinicaoMemoriaRegistroEditor;}
		}

		public MainForm()
		{
			// The editor is assigned before InitializeComponent and WKInitializeForm, because
			// WKInitializeForm dereferences Editor right away.
			DefinicaoMemoriaRegistroEditor editor = new DefinicaoMemoriaRegistroEditor();
			base.Editor = editor;
			InitializeComponent();
			this.WKInitializeForm();
		}

		/// <summary>
		/// Hides the print, filter, delete, open/close company and locate entries, wires the editor
		/// to the status bar and grid, and binds menu items to the command list's commands. It ends
		/// by putting the editor into inclusion mode.
		/// </summary>
		private void WKInitializeForm()
		{
			this.separator1MenuItem.Visible = false;
			// Ctrl+P, set in InitializeComponent, is removed along with hiding the item.
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;
			this.Editor.StatusBar = this.radarStatusBar;
			this.wkGrid.Editor = this.Editor;
			// Both handlers are subscribed before the OnInclusao call at the end of this method,
			// so anything that call raises reaches them.
			this.Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			this.radarCommandList.Grid = this.wkGrid;
			// Arquivo
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			// Exibir
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			// Editar
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			// Exibir
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, this.radarCommandList.LocalizarCommand);
			// Arquivo
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			// Editar
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			// Ajuda
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			// Bound to an empty command; its submenu is rebuilt each time it is selected, in
			// exibirConfigurarListaMenuItem_Select.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);

			// The About entry shows the running application's name after "Sobre".
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			this.radarToolBar.AbreEmpresaToolBarButton.Visible = false;
			this.radarToolBar.FechaEmpresaToolBarButton.Visible = false;
			this.arquivoAbrirEmpresaMenuItem.Visible = false;
			this.arquivoFecharEmpresaMenuItem.Visible = false;
			this.separator2MenuItem.Visible = false;

			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.exibirLocalizarMenuItem.Visible = false;
			Editor.OnInclusao();
		}

		/// <summary>
		/// Disposing components also disposes radarCommandList, which was constructed with that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.personalizadaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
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
			this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nomeTextBox = new WK.Radar.Folha.Windows.NomeArquivoRegraTextBox();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.valoresGroupBox = new System.Windows.Forms.GroupBox();
			this.valorMemoriaGrid = new WK.Windows.Forms.WKGrid();
			this.nomeValorMemoriaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoValorInformacaoFolhaComboBox = new WK.Radar.Folha.Windows.TipoValorInformacaoFolhaComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.removerValorMemoriaButton = new System.Windows.Forms.Button();
			this.alterarValorMemoriaButton = new System.Windows.Forms.Button();
			this.adicionarValorMemoriaButton = new System.Windows.Forms.Button();
			this.compoeValoresCheckBox = new System.Windows.Forms.CheckBox();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valoresMemoriaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.registrosDuplicadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.itensEditorValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.tipoValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valoresDuplicadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valorMemoriaItensEditor = new WK.Windows.Forms.ItensEditor();
			this.valorMemoriaDataPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.valoresGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valorMemoriaGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.valorMemoriaDataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																				 this.nomeGridColumn,
																				 this.descricaoGridColumn,
																				 this.personalizadaGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 24);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(742, 120);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// nomeGridColumn
			// 
			this.nomeGridColumn.DefaultWidth = 150;
			this.nomeGridColumn.MappingName = "Nome";
			this.nomeGridColumn.Text = "Nome";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 160;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// personalizadaGridColumn
			// 
			this.personalizadaGridColumn.MappingName = null;
			this.personalizadaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.personalizadaGridColumn.Text = "Personalizada";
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
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			// 
			// horzSplitter
			// 
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 144);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(742, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(742, 24);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 474);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(742, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(574, 290);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(654, 290);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 7;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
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
			this.arquivoSairMenuItem.Text = "Sai&r";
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
																						   this.exibirLocalizarMenuItem,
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
			// exibirLocalizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
			this.exibirLocalizarMenuItem.Index = 2;
			this.exibirLocalizarMenuItem.Text = "&Localizar...";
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(12, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Nome:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(12, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Descrição:";
			// 
			// nomeTextBox
			// 
			this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
			this.radarCommandList.SetCommand(this.nomeTextBox, null);
			this.nomeTextBox.Location = new System.Drawing.Point(70, 40);
			this.nomeTextBox.MaxLength = 32;
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(154, 20);
			this.nomeTextBox.TabIndex = 2;
			this.nomeTextBox.Text = "";
			// 
			// descricaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(70, 68);
			this.descricaoTextBox.MaxLength = 64;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(250, 20);
			this.descricaoTextBox.TabIndex = 4;
			this.descricaoTextBox.Text = "";
			// 
			// valoresGroupBox
			// 
			this.valoresGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valoresGroupBox, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.valoresGroupBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.valoresGroupBox, null);
			this.radarCommandList.SetCommand(this.valoresGroupBox, null);
			this.valoresGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.valorMemoriaGrid,
																						  this.valorMemoriaDataPanel});
			this.valoresGroupBox.Location = new System.Drawing.Point(8, 99);
			this.valoresGroupBox.Name = "valoresGroupBox";
			this.valoresGroupBox.Size = new System.Drawing.Size(720, 173);
			this.valoresGroupBox.TabIndex = 5;
			this.valoresGroupBox.TabStop = false;
			this.valoresGroupBox.Text = " Valores ";
			// 
			// valorMemoriaGrid
			// 
			this.valorMemoriaGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			
			this.formDataBinder.SetBindActions(this.valorMemoriaGrid, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.valorMemoriaGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.valorMemoriaGrid, null);
			this.valorMemoriaGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																							this.nomeValorMemoriaGridColumn});
			this.radarCommandList.SetCommand(this.valorMemoriaGrid, null);
			this.valorMemoriaGrid.Location = new System.Drawing.Point(8, 15);
			this.valorMemoriaGrid.Name = "valorMemoriaGrid";
			this.valorMemoriaGrid.Size = new System.Drawing.Size(705, 118);
			this.valorMemoriaGrid.TabIndex = 0;
			this.valorMemoriaGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valorMemoriaGrid_LoadCellStyle);
			// 
			// nomeValorMemoriaGridColumn
			// 
			this.nomeValorMemoriaGridColumn.DefaultWidth = 170;
			this.nomeValorMemoriaGridColumn.MappingName = null;
			this.nomeValorMemoriaGridColumn.Text = "Nome Valor";
			// 
			// tipoValorInformacaoFolhaComboBox
			// 
			this.formDataBinder.SetBindActions(this.tipoValorInformacaoFolhaComboBox, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.tipoValorInformacaoFolhaComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.tipoValorInformacaoFolhaComboBox, null);
			this.radarCommandList.SetCommand(this.tipoValorInformacaoFolhaComboBox, null);
			this.tipoValorInformacaoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoValorInformacaoFolhaComboBox.Filtro = new string[] {
																			"Descontos",
																			"Horas",
																			"HorasNoturnas",
																			"Outros",
																			"Proventos",
																			"ValorAcumulado",
																			"Vantagens"};
			this.tipoValorInformacaoFolhaComboBox.Location = new System.Drawing.Point(73, 7);
			this.tipoValorInformacaoFolhaComboBox.Name = "tipoValorInformacaoFolhaComboBox";
			this.tipoValorInformacaoFolhaComboBox.Size = new System.Drawing.Size(154, 21);
			this.tipoValorInformacaoFolhaComboBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Nome Valor:";
			// 
			// removerValorMemoriaButton
			// 
			this.removerValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerValorMemoriaButton, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.removerValorMemoriaButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.removerValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.removerValorMemoriaButton, null);
			this.removerValorMemoriaButton.Location = new System.Drawing.Point(628, 6);
			this.removerValorMemoriaButton.Name = "removerValorMemoriaButton";
			this.removerValorMemoriaButton.TabIndex = 6;
			this.removerValorMemoriaButton.Text = "Remover";
			// 
			// alterarValorMemoriaButton
			// 
			this.alterarValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarValorMemoriaButton, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.alterarValorMemoriaButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.alterarValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.alterarValorMemoriaButton, null);
			this.alterarValorMemoriaButton.Location = new System.Drawing.Point(547, 6);
			this.alterarValorMemoriaButton.Name = "alterarValorMemoriaButton";
			this.alterarValorMemoriaButton.TabIndex = 5;
			this.alterarValorMemoriaButton.Text = "Alterar";
			// 
			// adicionarValorMemoriaButton
			// 
			this.adicionarValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarValorMemoriaButton, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.adicionarValorMemoriaButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.adicionarValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.adicionarValorMemoriaButton, null);
			this.adicionarValorMemoriaButton.Location = new System.Drawing.Point(466, 6);
			this.adicionarValorMemoriaButton.Name = "adicionarValorMemoriaButton";
			this.adicionarValorMemoriaButton.TabIndex = 4;
			this.adicionarValorMemoriaButton.Text = "Adicionar";
			// 
			// compoeValoresCheckBox
			// 
			this.formDataBinder.SetBindActions(this.compoeValoresCheckBox, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this.compoeValoresCheckBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.compoeValoresCheckBox, "AcumuladorComposicao");
			this.radarCommandList.SetCommand(this.compoeValoresCheckBox, null);
			this.compoeValoresCheckBox.Location = new System.Drawing.Point(328, 70);
			this.compoeValoresCheckBox.Name = "compoeValoresCheckBox";
			this.compoeValoresCheckBox.Size = new System.Drawing.Size(240, 24);
			this.compoeValoresCheckBox.TabIndex = 8;
			this.compoeValoresCheckBox.Text = "Acumulador para composição de valores";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(730, 320);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.compoeValoresCheckBox,
																					this.valoresGroupBox,
																					this.descricaoTextBox,
																					this.nomeTextBox,
																					this.label2,
																					this.label1,
																					this.acaoLabel,
																					this.cancelarButton,
																					this.okButton});
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 147);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(742, 327);
			this.dataPanel.TabIndex = 4;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.ajudaMenuItem});

			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																										this.nomeRequiredFieldValidator,
																										this.descricaoRequiredFieldValidator,
																										this.valoresMemoriaCustomValidator,
																										this.registrosDuplicadosCustomValidator});
			// 
			// nomeRequiredFieldValidator
			// 
			this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
			this.nomeRequiredFieldValidator.CustomMessage = false;
			this.nomeRequiredFieldValidator.Enabled = true;
			this.nomeRequiredFieldValidator.ErrorMessage = "É necessário informar o nome";
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "É necessário informar a descrição";
			// 
			// valoresMemoriaCustomValidator
			// 
			this.valoresMemoriaCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.valoresMemoriaCustomValidator.CustomMessage = false;
			this.valoresMemoriaCustomValidator.Enabled = true;
			this.valoresMemoriaCustomValidator.ErrorMessage = "É necessário informar ao menos um valor";
			this.valoresMemoriaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valoresMemoriaCustomValidator_CustomValidation);
			// 
			// registrosDuplicadosCustomValidator
			// 
			this.registrosDuplicadosCustomValidator.ControlToValidate = this.nomeTextBox;
			this.registrosDuplicadosCustomValidator.CustomMessage = false;
			this.registrosDuplicadosCustomValidator.Enabled = true;
			this.registrosDuplicadosCustomValidator.ErrorMessage = "";
			this.registrosDuplicadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.registrosDuplicadosCustomValidator_CustomValidation);
			// 
			// itensEditorValidator
			// 
			this.itensEditorValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																											  this.tipoValorCustomValidator,
																											  this.valoresDuplicadosCustomValidator});
			// 
			// tipoValorCustomValidator
			// 
			this.tipoValorCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.tipoValorCustomValidator.CustomMessage = false;
			this.tipoValorCustomValidator.Enabled = true;
			this.tipoValorCustomValidator.ErrorMessage = "O nome do valor não pode ser '(Nenhum)'";
			this.tipoValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoValorCustomValidator_CustomValidation);
			// 
			// valoresDuplicadosCustomValidator
			// 
			this.valoresDuplicadosCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.valoresDuplicadosCustomValidator.CustomMessage = false;
			this.valoresDuplicadosCustomValidator.Enabled = true;
			this.valoresDuplicadosCustomValidator.ErrorMessage = "";
			this.valoresDuplicadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valoresDuplicadosCustomValidator_CustomValidation);
			// 
			// valorMemoriaItensEditor
			// 
			this.valorMemoriaItensEditor.AdicionarButton = this.adicionarValorMemoriaButton;
			this.valorMemoriaItensEditor.AlterarButton = this.alterarValorMemoriaButton;
			this.valorMemoriaItensEditor.Grid = this.valorMemoriaGrid;
			this.valorMemoriaItensEditor.RemoverButton = this.removerValorMemoriaButton;
			this.valorMemoriaItensEditor.TipoDadoEdicao = typeof(WK.Radar.Folha.Objetos.TipoValorInformacaoFolha);
			this.valorMemoriaItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.valorMemoriaItensEditor_Acao);
			// 
			// valorMemoriaDataPanel
			// 
			this.valorMemoriaDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.valorMemoriaDataPanel.AutoScroll = true;
			this.valorMemoriaDataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.tipoValorInformacaoFolhaComboBox,
																								this.label3,
																								this.removerValorMemoriaButton,
																								this.alterarValorMemoriaButton,
																								this.adicionarValorMemoriaButton});
			this.valorMemoriaDataPanel.Location = new System.Drawing.Point(6, 133);
			this.valorMemoriaDataPanel.Name = "valorMemoriaDataPanel";
			this.valorMemoriaDataPanel.Size = new System.Drawing.Size(705, 34);
			this.valorMemoriaDataPanel.TabIndex = 1;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.AfterRecupera);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(742, 496);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dataPanel,
																		  this.horzSplitter,
																		  this.wkGrid,
																		  this.radarStatusBar,
																		  this.radarToolBar});
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Cadastro de Memórias";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.valoresGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.valorMemoriaGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.valorMemoriaDataPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event's Handler
		/// <summary>
		/// Ends the whole application rather than closing just this form; wired to both the Cancel
		/// button, which skips validation, and the Sair menu item.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Copies control values back into the records; only controls with a bind property (Nome,
		/// Descricao, AcumuladorComposicao) contribute.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
		}

		/// <summary>
		/// Shows the records in the bound controls, then fills the value grid from the first
		/// record's initial object. If that object is not a DefinicaoMemoria, everything after the
		/// binder call is skipped.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			DefinicaoMemoria memoria = e.Registros[0].Inicial as DefinicaoMemoria;
			if(memoria == null)
				return;

			// The grid's data source is the array from GetTiposValores; the duplicate validator
			// later casts DataSource back to TipoValorInformacaoFolha[].
			this.valorMemoriaGrid.DataSource = memoria.GetTiposValores();
			this.valorMemoriaGrid.Reload();

			// In inclusion mode no list row should appear selected, and focus moves to the first
			// data control.
			if (Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
				this.SetFocusInPrimeiroControle();
			}
			// Saving is allowed only for records whose Personalizada flag is true.
			this.okButton.Enabled = memoria.Personalizada;
			this.valorMemoriaItensEditor.OnInclusao();
		}

		/// <summary>
		/// formValidator checks that the name and description are required, that at least one value
		/// exists, and that the name is not a duplicate. Only when all pass does it run Recupera,
		/// then Grava, then OnInclusao, in that order. The finally block restores the cursor even
		/// if saving throws.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if(this.formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try 
				{
					this.Editor.Recupera();
					this.Editor.Grava();
					this.Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// Clearing first drops the empty placeholder item and any entries from the previous
			// opening before the grid adds its configuration items.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();

			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);

			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// personalizadaGridColumn has no MappingName, so its text is produced here from the
		/// record's flag.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			DefinicaoMemoria memoria = e.DataSource as DefinicaoMemoria;
			if(memoria == null)
				return;

			if(e.Column == this.personalizadaGridColumn)
			{
				e.Style.Text = (memoria.Personalizada ? "Sim" : "Não");
			}
		}

		/// <summary>
		/// The value column has no MappingName either; each cell shows the enum's description, and
		/// a Nenhum entry is left unformatted.
		/// </summary>
		private void valorMemoriaGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			TipoValorInformacaoFolha tipoValorInformacaoFolha = (TipoValorInformacaoFolha)e.DataSource;
			if(tipoValorInformacaoFolha == TipoValorInformacaoFolha.Nenhum)
				return;
			
			if(e.Column == this.nomeValorMemoriaGridColumn) 
				e.Style.Text = EnumHelper.GetDescricao(tipoValorInformacaoFolha);
		}

		/// <summary>
		/// Checks the edited copy, not the initial one. A record whose GetTiposValores returns an
		/// empty array fails with "É necessário informar ao menos um valor".
		/// </summary>
		private void valoresMemoriaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DefinicaoMemoria memoria = this.Editor.Selecionados[0].Editado as DefinicaoMemoria;
			if(memoria.GetTiposValores().Length == 0)
				e.IsValid = false;
		}

		/// <summary>
		/// Scans the records currently in the list grid for another one with the typed name.
		/// </summary>
		private void registrosDuplicadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DefinicaoMemoria memoriaSelecionada = this.Editor.Selecionados[0].Editado as DefinicaoMemoria;
			// Procura em cada memória
			DefinicaoMemoria[] memorias = (DefinicaoMemoria[])this.wkGrid.DataSource;
			// A null or empty list means there is nothing to collide with, so validation passes.
			if(memorias != null && memorias.Length > 0)
			{
				foreach(DefinicaoMemoria memoria in memorias)
				{
					// Names are compared without regard to case, so two names that differ only in
					// case count as the same. The memory being edited is not compared with itself.
					if(!memoria.Equals(memoriaSelecionada) && memoria.Nome.ToLower().Equals(this.nomeTextBox.Text.ToLower()))
					{
						e.ErrorMessage = "Já existe uma memória com este nome";
						e.IsValid = false;
					}
				}
			}
		}

		/// <summary>
		/// The combo's Nenhum entry is not accepted as a value name.
		/// </summary>
		private void tipoValorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = !(this.tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado == TipoValorInformacaoFolha.Nenhum);
		}

		/// <summary>
		/// Fails when the combo's selection already appears in the value grid. For example, with
		/// Horas and Proventos listed, choosing Horas is rejected.
		/// </summary>
		private void valoresDuplicadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			TipoValorInformacaoFolha[] valores = (TipoValorInformacaoFolha[])this.valorMemoriaGrid.DataSource;
			if(valores != null && valores.Length > 0)
			{
				foreach(TipoValorInformacaoFolha valor in valores)
				{
					if(valor == this.tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado)
					{
						e.ErrorMessage = "A memória já possui um valor com este nome.";
						e.IsValid = false;;
					}
				}
			}

		}

		/// <summary>
		/// Value of the grid row last selected in the sub-editor. While it is still Nenhum, reading
		/// the property fills it from the combo's current selection, so the first read can change
		/// it.
		/// </summary>
		private TipoValorInformacaoFolha valorInicial = TipoValorInformacaoFolha.Nenhum;
		private TipoValorInformacaoFolha TipoValorInformacaoFolhaInicial
		{
			get
			{
				if(this.valorInicial == TipoValorInformacaoFolha.Nenhum)
					this.valorInicial = this.tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado;
				return this.valorInicial;
			}
			set {this.valorInicial = value;}
		}

		/// <summary>
		/// Value taken from the combo during Editando; Adicionando and Alterando add this value to
		/// the record.
		/// </summary>
		private TipoValorInformacaoFolha valorEditado = TipoValorInformacaoFolha.Nenhum;
		private TipoValorInformacaoFolha TipoValorInformacaoFolhaEditado
		{
			get {return this.valorEditado;}
			set {this.valorEditado = value;}
		}
 
		/// <summary>
		/// Sub-editor events arrive in stages. Selecionando records the chosen row's value and
		/// shows it in the combo. Editando captures the combo's choice and hands it back through
		/// ObjetoEmEdicao. Adicionando, Alterando and Removendo apply the change to the edited
		/// record and refresh the grid.
		/// </summary>
		private void valorMemoriaItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			switch(e.Acao)
			{
				case TipoAcaoItensEditor.Selecionando:
					this.TipoValorInformacaoFolhaInicial = (TipoValorInformacaoFolha) e.ObjetoEmEdicao;
					this.tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado = this.TipoValorInformacaoFolhaInicial;

					// Focus goes to the combo only when the selection came from a button click.
					if(e.ControleOrigem is Button)
						((DataForm)this.FindForm()).SetFocusIn(this.tipoValorInformacaoFolhaComboBox);
					break;
				case TipoAcaoItensEditor.Editando:
					// Reading TipoValorInformacaoFolhaInicial here can fill valorInicial from the
					// combo if no row was selected before.
					this.TipoValorInformacaoFolhaEditado = this.TipoValorInformacaoFolhaInicial;
					this.TipoValorInformacaoFolhaEditado = this.tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado;
					e.ObjetoEmEdicao = this.TipoValorInformacaoFolhaEditado;
					break;
				case TipoAcaoItensEditor.Adicionando:
				case TipoAcaoItensEditor.Alterando:
					// Changes apply only if the value is not Nenhum and not already listed. On
					// Alterando the old value is removed before the new one is added: changing
					// Horas to Proventos removes Horas, then adds Proventos.
					if(this.itensEditorValidator.IsValid)
					{
						try
						{
							DefinicaoMemoria memoria = this.Editor.Selecionados[0].Editado as DefinicaoMemoria;

							if(e.Acao == TipoAcaoItensEditor.Alterando)
								memoria.RemoveTipoValor(this.TipoValorInformacaoFolhaInicial);
							memoria.AdicionaTipoValor(this.TipoValorInformacaoFolhaEditado);
							this.valorMemoriaGrid.DataSource = memoria.GetTiposValores();
							this.valorMemoriaGrid.Reload();
							// Scrolls to the last row, column 1, and then resets the sub-editor
							// for the next inclusion.
							this.valorMemoriaGrid.GridControl.ScrollCellInView(this.valorMemoriaGrid.RowCount, 1);
							this.valorMemoriaItensEditor.OnInclusao();
						}
						catch(WKConsistenciaException ex)
						{
							((BaseForm)this.FindForm()).MessageBox(ex.Message);
						}
					}
					break;
				// Removes the value captured at Selecionando; no item validator runs for removal.
				// Consistency errors from the record are shown as a message box, as in the add
				// branch.
				case TipoAcaoItensEditor.Removendo:
					try
					{
						DefinicaoMemoria memoria = this.Editor.Selecionados[0].Editado as DefinicaoMemoria;

						memoria.RemoveTipoValor(this.TipoValorInformacaoFolhaInicial);
						this.valorMemoriaGrid.DataSource = memoria.GetTiposValores();
						this.valorMemoriaGrid.Reload();
						this.valorMemoriaItensEditor.OnInclusao();
					}
					catch(WKConsistenciaException ex)
					{
						((BaseForm)this.FindForm()).MessageBox(ex.Message);
					}
					break;
			}
		}
		#endregion
	}
}
