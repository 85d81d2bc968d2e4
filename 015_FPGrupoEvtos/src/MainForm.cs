/*
 * A Windows Forms editor for event groups, with a grid of groups at the top and a data panel for
 * the selected group's code, description and list of events. GrupoEventosRegistroEditor raises
 * MostraRegistros, RecuperaRegistros and RegistrosGravados. The form answers them by moving values
 * between the controls and the edited GrupoEventos through formDataBinder. The group's events are
 * held separately in listEventos: it is filled from the group when a record is shown and written
 * back when the record is recovered. The eventosItemEditor Acao handler adds, changes and removes
 * entries in that list, and every change goes through OnListaEventosAlterada to rebind
 * eventosGrid. Saving validates the header fields, chooses which code box feeds Codigo, then
 * recovers, saves and returns to a new inclusion.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Windows;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha;

namespace FPGrupoEvtos
{
	/// <summary>
	/// base.Editor is assigned in the constructor before anything else, and the Editor property
	/// below casts it back to GrupoEventosRegistroEditor for the rest of the form.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		#region Controls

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
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarColarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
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
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private Label label1;
		private Label label2;
		private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private Label label3;
		private GroupBox eventosGroupBox;
		private WK.Windows.Forms.WKGrid eventosGrid;
		private WK.Windows.Forms.WKGridColumn codigoEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoEventoGridColumn;
		private Label label4;
		private EventoTextBox eventoTextBox;
		private Label descEventoLabel;
		private Label label5;
		private TipoOperacaoComboBox tipoOperacaoComboBox;
		private Button removerButton;
		private Button alterarButton;
		private Button adicionarButton;
		private WK.Windows.Forms.WKGridColumn operacaoEventoGridColumn;
		private WK.Windows.Forms.ItensEditor eventosItemEditor;
		private System.ComponentModel.IContainer components;
		private TipoValorEventoComboBox tipoValorEventoComboBox;
		private Label label6;
		private WK.Windows.Forms.WKGridColumn valorEventoGridColumn;
		private MenuItem editarExcluirMenuItem;
		private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.NumericValidator codigoNumericValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator novoCodigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.NumericValidator novoCodigoNumericValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.FormValidator eventosFormValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator eventoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoValorCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoOperacaoCompareValidator;
		private WK.Windows.Forms.Validators.CustomValidator eventoCustomValidator;

		#endregion

		/// <summary>
		/// The as cast yields null if base.Editor holds any other editor type.
		/// </summary>
		internal GrupoEventosRegistroEditor Editor
		{
			get { return base.Editor as GrupoEventosRegistroEditor; }
		}

		/// <summary>
		/// The form's working copy of the shown group's event items. eventosGrid only ever displays
		/// an array snapshot of it, and OnRecuperaRegistros copies it into the group.
		/// </summary>
		private List<ItemGrupoEventos> listEventos = new List<ItemGrupoEventos>();
		/// <summary>
		/// itemIndex and acao keep the row and action from the last item editor event, so the
		/// duplicate check can tell a new item from the row being edited.
		/// </summary>
		private int itemIndex = 0;
		/// <summary>
		/// Scratch value overwritten for every cell in eventosGrid_LoadCellStyle.
		/// </summary>
		private Evento evento;
		private TipoAcaoItensEditor acao = TipoAcaoItensEditor.NovoItem;

		#region Construtor

		/// <summary>
		/// Initializes a new instance of the <see cref="MainForm"/> class.
		/// </summary>
		public MainForm()
		{
			#region Windows Form Designer generated code

			// Assigned first because WKInitializeForm and the lines after it read Editor and
			// subscribe to its events.
			base.Editor = new GrupoEventosRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			#endregion

			WKInitializeForm();
			// Replaces the null set by the designer; the Acao handler and the custom validator
			// cast ObjetoEmEdicao to ItemGrupoEventos.
			this.eventosItemEditor.TipoDadoEdicao = typeof(ItemGrupoEventos);
			this.eventoTextBox.EventosSistema = this.Editor.EditarGruposSistema;
			// When system groups are edited, both code boxes accept 5 characters instead of the 4
			// set by the designer.
			if (this.Editor.EditarGruposSistema)
			{
				this.codigoTextBox.MaxLength = 5;
				this.novoCodigoTextBox.MaxLength = 5;
			}
		}

		private void WKInitializeForm()
		{
			// Filter and delete are hidden on the toolbar, and the Excluir menu item is hidden
			// even though it is still bound to ExcluirCommand below.
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;

			// Indica a statusbar que será utilizada.
			this.Editor.StatusBar = this.radarStatusBar;
			// Indica o Editor do registro utilizado para recuperar registros e preencher as informações do grid.
			this.wkGrid.Editor = Editor;
			// Indica os métodos que serão chamados quando se desejar Mostrar o registro, Recuperar o registro ou Atualizar o registro ou atualizar a consulta.
			Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			// RecuperaRegistros copies controls into the object before saving; RegistrosGravados
			// suggests the next code after a save.
			Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
			Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

			// Indica a CommandList que será utilizada.
			this.radarCommandList.Grid = this.wkGrid;

			// Atribui os comandos do Radar aos MenuItems, Botões da ToolBar e Controles que estão ligados a esses comandos.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

			//Alterando texto Sobre
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			// The About toolbar button is hidden; the menu item above carries the About action
			// with the application name.
			this.radarToolBar.SobreToolBarButton.Visible = false;

			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			// Opening a company starts a new inclusion, and closing one empties the event list.
			WK.Radar.RadarInstance.InicializouEmpresa += new WK.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
			WK.Radar.RadarInstance.FechouEmpresa += new WK.Radar.EmpresaEventHandler(OnFechouEmpresa);

		}

		private void OnFechouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// Without this the event grid would keep showing items of the company just closed;
			// OnListaEventosAlterada rebinds the now-empty list.
			listEventos.Clear();
			OnListaEventosAlterada();			
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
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
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.eventosGroupBox = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tipoValorEventoComboBox = new WK.Radar.Folha.Windows.TipoValorEventoComboBox();
			this.removerButton = new System.Windows.Forms.Button();
			this.alterarButton = new System.Windows.Forms.Button();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.tipoOperacaoComboBox = new WK.Radar.Folha.Windows.TipoOperacaoComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.descEventoLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.eventoTextBox = new WK.Radar.Folha.Windows.EventoTextBox();
			this.eventosGrid = new WK.Windows.Forms.WKGrid();
			this.codigoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.operacaoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.codigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.novoCodigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.eventosItemEditor = new WK.Windows.Forms.ItensEditor();
			this.eventosFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.eventoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.tipoValorCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.tipoOperacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.eventoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.eventosGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																				 this.codigoGridColumn,
																				 this.descricaoGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(628, 128);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 80;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 400;
			this.descricaoGridColumn.MappingName = null;
			this.descricaoGridColumn.Text = "Descrição";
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
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(628, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(628, 27);
			this.radarToolBar.TabIndex = 4;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 468);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(628, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(459, 272);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(540, 272);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 9;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 4;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.arquivoAbrirEmpresaMenuItem,
																							 this.arquivoFecharEmpresaMenuItem,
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
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 2;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 3;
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
																							this.exibirBarraFerramentasMenuItem,
																							this.exibirBarraStatusMenuItem,
																							this.separadorMenuItem4,
																							this.exibirAtualizarMenuItem,
																							this.menuItem2,
																							this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(12, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(104, 32);
			this.codigoTextBox.MaxLength = 4;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new System.Drawing.Point(266, 32);
			this.novoCodigoTextBox.MaxLength = 4;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.novoCodigoTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(188, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Novo Código:";
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(104, 58);
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(510, 20);
			this.descricaoTextBox.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(12, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Descrição:";
			// 
			// eventosGroupBox
			// 
			this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.eventosGroupBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.eventosGroupBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.eventosGroupBox, null);
			this.radarCommandList.SetCommand(this.eventosGroupBox, null);
			this.eventosGroupBox.Controls.Add(this.label6);
			this.eventosGroupBox.Controls.Add(this.tipoValorEventoComboBox);
			this.eventosGroupBox.Controls.Add(this.removerButton);
			this.eventosGroupBox.Controls.Add(this.alterarButton);
			this.eventosGroupBox.Controls.Add(this.adicionarButton);
			this.eventosGroupBox.Controls.Add(this.tipoOperacaoComboBox);
			this.eventosGroupBox.Controls.Add(this.label5);
			this.eventosGroupBox.Controls.Add(this.descEventoLabel);
			this.eventosGroupBox.Controls.Add(this.label4);
			this.eventosGroupBox.Controls.Add(this.eventoTextBox);
			this.eventosGroupBox.Controls.Add(this.eventosGrid);
			this.eventosGroupBox.Location = new System.Drawing.Point(10, 84);
			this.eventosGroupBox.Name = "eventosGroupBox";
			this.eventosGroupBox.Size = new System.Drawing.Size(604, 180);
			this.eventosGroupBox.TabIndex = 3;
			this.eventosGroupBox.TabStop = false;
			this.eventosGroupBox.Text = "Eventos";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(295, 131);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Valor:";
			// 
			// tipoValorEventoComboBox
			// 
			this.tipoValorEventoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tipoValorEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoValorEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoValorEventoComboBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.tipoValorEventoComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.tipoValorEventoComboBox, null);
			this.radarCommandList.SetCommand(this.tipoValorEventoComboBox, null);
			this.tipoValorEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoValorEventoComboBox.Filtro = new string[] {
																   "Valor Integral"};
			this.tipoValorEventoComboBox.FormattingEnabled = true;
			this.tipoValorEventoComboBox.Location = new System.Drawing.Point(335, 124);
			this.tipoValorEventoComboBox.Name = "tipoValorEventoComboBox";
			this.tipoValorEventoComboBox.Size = new System.Drawing.Size(101, 21);
			this.tipoValorEventoComboBox.TabIndex = 1;
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.removerButton, null);
			this.radarCommandList.SetCommand(this.removerButton, null);
			this.removerButton.Location = new System.Drawing.Point(524, 151);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 5;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.alterarButton, null);
			this.radarCommandList.SetCommand(this.alterarButton, null);
			this.alterarButton.Location = new System.Drawing.Point(443, 151);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 4;
			this.alterarButton.Text = "A&lterar";
			this.alterarButton.UseVisualStyleBackColor = true;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.adicionarButton, null);
			this.radarCommandList.SetCommand(this.adicionarButton, null);
			this.adicionarButton.Location = new System.Drawing.Point(362, 151);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 3;
			this.adicionarButton.Text = "&Adicionar";
			this.adicionarButton.UseVisualStyleBackColor = true;
			// 
			// tipoOperacaoComboBox
			// 
			this.tipoOperacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tipoOperacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOperacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoOperacaoComboBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.tipoOperacaoComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.tipoOperacaoComboBox, null);
			this.radarCommandList.SetCommand(this.tipoOperacaoComboBox, null);
			this.tipoOperacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOperacaoComboBox.Filtro = new string[0];
			this.tipoOperacaoComboBox.FormattingEnabled = true;
			this.tipoOperacaoComboBox.Location = new System.Drawing.Point(519, 124);
			this.tipoOperacaoComboBox.Name = "tipoOperacaoComboBox";
			this.tipoOperacaoComboBox.Size = new System.Drawing.Size(80, 21);
			this.tipoOperacaoComboBox.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(456, 131);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Operação:";
			// 
			// descEventoLabel
			// 
			this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descEventoLabel, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.descEventoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.descEventoLabel, null);
			this.radarCommandList.SetCommand(this.descEventoLabel, null);
			this.descEventoLabel.Location = new System.Drawing.Point(134, 131);
			this.descEventoLabel.Name = "descEventoLabel";
			this.descEventoLabel.Size = new System.Drawing.Size(155, 13);
			this.descEventoLabel.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(7, 131);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Evento:";
			// 
			// eventoTextBox
			// 
			this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.eventoTextBox, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.eventoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.eventoTextBox, "");
			this.radarCommandList.SetCommand(this.eventoTextBox, null);
			this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
			this.eventoTextBox.GeneroMasculino = true;
			this.eventoTextBox.Location = new System.Drawing.Point(57, 124);
			this.eventoTextBox.Name = "eventoTextBox";
			this.eventoTextBox.Numerico = true;
			this.eventoTextBox.ObjetosSelecionados = null;
			this.eventoTextBox.Size = new System.Drawing.Size(71, 20);
			this.eventoTextBox.TabIndex = 0;
			this.eventoTextBox.TiposEvento = new WK.Radar.Folha.Objetos.TipoEvento[0];
			// 
			// eventosGrid
			// 
			this.eventosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.eventosGrid, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this.eventosGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.eventosGrid, null);
			this.eventosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																					  this.codigoEventoGridColumn,
																					  this.descricaoEventoGridColumn,
																					  this.valorEventoGridColumn,
																					  this.operacaoEventoGridColumn});
			this.radarCommandList.SetCommand(this.eventosGrid, null);
			this.eventosGrid.Location = new System.Drawing.Point(6, 19);
			this.eventosGrid.Name = "eventosGrid";
			this.eventosGrid.Size = new System.Drawing.Size(592, 99);
			this.eventosGrid.TabIndex = 10;
			this.eventosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.eventosGrid_LoadCellStyle);
			// 
			// codigoEventoGridColumn
			// 
			this.codigoEventoGridColumn.DefaultWidth = 75;
			this.codigoEventoGridColumn.MappingName = null;
			this.codigoEventoGridColumn.Text = "Código";
			// 
			// descricaoEventoGridColumn
			// 
			this.descricaoEventoGridColumn.DefaultWidth = 220;
			this.descricaoEventoGridColumn.MappingName = null;
			this.descricaoEventoGridColumn.Text = "Evento";
			// 
			// valorEventoGridColumn
			// 
			this.valorEventoGridColumn.DefaultWidth = 85;
			this.valorEventoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.valorEventoGridColumn.MappingName = null;
			this.valorEventoGridColumn.Text = "Valor";
			// 
			// operacaoEventoGridColumn
			// 
			this.operacaoEventoGridColumn.DefaultWidth = 75;
			this.operacaoEventoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.operacaoEventoGridColumn.MappingName = null;
			this.operacaoEventoGridColumn.Text = "Operação";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.eventosGroupBox);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.descricaoTextBox);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.novoCodigoTextBox);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(628, 310);
			this.dataPanel.TabIndex = 0;
			// 
			// menu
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
																										this.codigoRequiredFieldValidator,
																										this.codigoNumericValidator,
																										this.novoCodigoRequiredFieldValidator,
																										this.novoCodigoNumericValidator,
																										this.descricaoRequiredFieldValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "Código deve ser informado.";
			// 
			// codigoNumericValidator
			// 
			this.codigoNumericValidator.ControlToValidate = this.codigoTextBox;
			this.codigoNumericValidator.CustomMessage = false;
			this.codigoNumericValidator.Enabled = true;
			this.codigoNumericValidator.ErrorMessage = "Código não pode ser 0 (zero).";
			this.codigoNumericValidator.MaxValue = null;
			this.codigoNumericValidator.MinValue = "1";
			this.codigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.LongInteger;
			// 
			// novoCodigoRequiredFieldValidator
			// 
			this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoRequiredFieldValidator.CustomMessage = false;
			this.novoCodigoRequiredFieldValidator.Enabled = true;
			this.novoCodigoRequiredFieldValidator.ErrorMessage = "Novo código deve ser informado.";
			// 
			// novoCodigoNumericValidator
			// 
			this.novoCodigoNumericValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoNumericValidator.CustomMessage = false;
			this.novoCodigoNumericValidator.Enabled = true;
			this.novoCodigoNumericValidator.ErrorMessage = "Novo código não pode ser 0 (zero).";
			this.novoCodigoNumericValidator.MaxValue = null;
			this.novoCodigoNumericValidator.MinValue = "1";
			this.novoCodigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.LongInteger;
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "Descrição deve ser informada.";
			// 
			// eventosItemEditor
			// 
			this.eventosItemEditor.AdicionarButton = this.adicionarButton;
			this.eventosItemEditor.AlterarButton = this.alterarButton;
			this.eventosItemEditor.Grid = this.eventosGrid;
			this.eventosItemEditor.RemoverButton = this.removerButton;
			this.eventosItemEditor.TipoDadoEdicao = null;
			this.eventosItemEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosItemEditor_Acao);
			// 
			// eventosFormValidator
			// 
			this.eventosFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																											  this.eventoRequiredFieldValidator,
																											  this.tipoValorCompareValidator,
																											  this.tipoOperacaoCompareValidator,
																											  this.eventoCustomValidator});
			// 
			// eventoRequiredFieldValidator
			// 
			this.eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
			this.eventoRequiredFieldValidator.CustomMessage = false;
			this.eventoRequiredFieldValidator.Enabled = true;
			this.eventoRequiredFieldValidator.ErrorMessage = "Campo \"Evento\" deve ser informado.";
			// 
			// tipoValorCompareValidator
			// 
			this.tipoValorCompareValidator.ControlToValidate = this.tipoValorEventoComboBox;
			this.tipoValorCompareValidator.CustomMessage = false;
			this.tipoValorCompareValidator.Enabled = true;
			this.tipoValorCompareValidator.ErrorMessage = "Campo \"Valor\" deve ser informado.";
			this.tipoValorCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoOperacaoCompareValidator
			// 
			this.tipoOperacaoCompareValidator.ControlToValidate = this.tipoOperacaoComboBox;
			this.tipoOperacaoCompareValidator.CustomMessage = false;
			this.tipoOperacaoCompareValidator.Enabled = true;
			this.tipoOperacaoCompareValidator.ErrorMessage = "Campo \"Operação\" deve ser informado.";
			this.tipoOperacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// eventoCustomValidator
			// 
			this.eventoCustomValidator.ControlToValidate = this.eventoTextBox;
			this.eventoCustomValidator.CustomMessage = false;
			this.eventoCustomValidator.Enabled = true;
			this.eventoCustomValidator.ErrorMessage = "Evento já existe na lista.";
			this.eventoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.eventoCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Both);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(628, 490);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.eventosGroupBox.ResumeLayout(false);
			this.eventosGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Used by both the Cancelar button and the Sair menu item, so either one ends the whole
		/// application.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		#region Eventos do FormDataBinder

		/// <summary>
		/// Refills codigoTextBox with a fresh code suggestion after every save.
		/// </summary>
		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			SugereNovoCodigo();
		}

		/// <summary>
		/// Atualiza o objeto a ser gravado com os dados dos controles do formulário.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Header fields are copied by the binder first; the event list is applied separately
			// because eventosGrid has no bound property.
			formDataBinder.Recupera(e.Registros);

			GrupoEventos grupo = (GrupoEventos)e.Registros[0].Editado;

			// When system groups are being edited, or the group is not a system group, the list
			// simply replaces the group's composition.
			if (this.Editor.EditarGruposSistema || !grupo.GrupoSistema)
			{
				grupo.LimpaItemsComposicao();
				grupo.AdicionaItemComposicao(listEventos.ToArray());
			}
			else
			{
				List<ItemGrupoEventos> listEventosExcluidos = new List<ItemGrupoEventos>();
				List<ItemGrupoEventos> listEventosIncluidos = new List<ItemGrupoEventos>(listEventos);
				
				// The group is read again from storage so that the comparison uses the stored
				// composition, not the object being edited.
				GrupoEventos grupoOriginal = this.Editor.GrupoEventosBiz.Le(grupo.Id);
				ItemGrupoEventos[] eventosOriginais = grupoOriginal.GetItemsComposicaoOriginais();

				// Each original found in a copy of the edited list is removed from that copy, so what is
				// left afterwards is only the newly added events. Originals not found go to the
				// excluded list. Example: originals {A,B}, edited list {A,C} gives included {C}
				// and excluded {B}.
				for (int i = 0; i < eventosOriginais.Length; i++)
				{
					bool excluido = false;
					for (int j = 0; j < listEventosIncluidos.Count; j++)
					{
						if (listEventosIncluidos[j] == eventosOriginais[i])
						{
							listEventosIncluidos.RemoveAt(j);
							excluido = true;
							break;
						}
					}
					if (!excluido)
					{
						listEventosExcluidos.Add(eventosOriginais[i]);
					}
				}

				// All three collections are emptied before refilling. The composition stays as the
				// original items, and the user's changes appear only as the included and excluded
				// lists.
				grupo.LimpaItemsComposicao();
				grupo.LimpaItemsIncluidos();
				grupo.LimpaItemsExcluidos();

				grupo.AdicionaItemComposicao(eventosOriginais);
				grupo.AdicionaItemIncluidos(listEventosIncluidos.ToArray());
				grupo.AdicionaItemExcluidos(listEventosExcluidos.ToArray());
			}
		}

		/// <summary>
		/// Atualiza os controles do formulário com os dados do registro.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{			
			//necessário para que o campo codigo seja lido como numerico
			formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
			// okButton_Click blanks one of these two bindings before each save, so both are
			// restored here before Mostra fills the controls.
			formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");

			formDataBinder.Mostra(e.Registros);

			// During inclusion only codigoTextBox is editable; during alteration only
			// novoCodigoTextBox is. The required and numeric validators follow, so a disabled box
			// is never validated.
			codigoTextBox.Enabled = Editor.EmInclusao;
			novoCodigoTextBox.Enabled = !Editor.EmInclusao;
			codigoRequiredFieldValidator.Enabled = codigoTextBox.Enabled;
			novoCodigoRequiredFieldValidator.Enabled = novoCodigoTextBox.Enabled;
			codigoNumericValidator.Enabled = codigoTextBox.Enabled;
			novoCodigoNumericValidator.Enabled = novoCodigoTextBox.Enabled;

			GrupoEventos grupo = (GrupoEventos)e.Registros[0].Editado;
			// System groups become read-only unless system groups are being edited. In that mode
			// ReadOnly is left as it was.
			if (!this.Editor.EditarGruposSistema)
			{
				if (grupo.GrupoSistema)
				{
					this.codigoTextBox.ReadOnly = true;
					this.novoCodigoTextBox.ReadOnly = true;
					this.descricaoTextBox.ReadOnly = true;
				}
				else
				{
					this.codigoTextBox.ReadOnly = false;
					this.novoCodigoTextBox.ReadOnly = false;
					this.descricaoTextBox.ReadOnly = false;
				}
			}
			
			
			// The list is rebuilt through CloneGenericList instead of holding the group's own
			// collection, then rebound to the grid.
			listEventos = WK.CollectionHelper.CloneGenericList<ItemGrupoEventos>(grupo.GetItemsComposicao());
			OnListaEventosAlterada();

			if (Editor.EmInclusao)
			{
				wkGrid.Selections.Clear();				

				// A code is suggested only when the box is empty or "0"; a code already present is
				// kept.
				if (codigoTextBox.Text == "0" || codigoTextBox.Text == string.Empty) SugereNovoCodigo();
				SetFocusInPrimeiroControle();
			}			
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Each company opening puts the editor into inclusion of a new record.
			Editor.OnInclusao();
		}
		#endregion


		#region Eventos dos Controles

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Only the header validators run here; the item validators in eventosFormValidator run
			// when an item is added.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Both boxes are bound to Codigo. In inclusion, novoCodigoTextBox is unbound
					// so only codigoTextBox writes the code. In alteration the reverse happens, so
					// the typed new code becomes Codigo.
					if (Editor.EmInclusao)
						formDataBinder.SetBindProperty(this.novoCodigoTextBox, string.Empty);
					else
						formDataBinder.SetBindProperty(this.codigoTextBox, String.Empty);

					// Values are taken from the controls, saved, and then the form goes back to a
					// blank inclusion. The finally block restores the cursor even if saving
					// throws.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		#endregion

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is cleared, which also drops the designer placeholder, and rebuilt from
			// wkGrid every time it is selected.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		private void eventosItemEditor_Acao(object source, ItensEditorEventArgs e)
		{
			// The index and action are stored in fields before the switch, because
			// eventoCustomValidator reads them during the validation started below.
			ItemGrupoEventos item = (ItemGrupoEventos)e.ObjetoEmEdicao;
			itemIndex = e.ItemIndex;
			acao = e.Acao;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					// Loads the selected item into the three input controls. Focus moves to
					// eventoTextBox only when the action came from a button.
					this.eventoTextBox.IdEvento = item.IdEvento;
					this.tipoValorEventoComboBox.TipoValorEventoSelecionado = item.TipoValorEvento;
					this.tipoOperacaoComboBox.TipoOperacaoSelecionado = item.TipoOperacao;
					if (e.ControleOrigem is Button) ((DataForm)this.FindForm()).SetFocusIn(eventoTextBox);
					break;

				case TipoAcaoItensEditor.ItemEditado:
					// Copies the controls back into the item. EhEventoPadrao is true when system
					// groups are edited and false for a system group otherwise. For other groups
					// the event is looked up and counts as standard when it is found with a
					// nonzero IdPadrao.
					item.IdEvento = this.eventoTextBox.IdEvento;
					item.TipoValorEvento = this.tipoValorEventoComboBox.TipoValorEventoSelecionado;
					item.TipoOperacao = this.tipoOperacaoComboBox.TipoOperacaoSelecionado;
					if (this.Editor.EditarGruposSistema)
					{
						item.EhEventoPadrao = true;
					}
					else
					{
						GrupoEventos grupo = (this.Editor.Selecionados[0].Editado as GrupoEventos);
						if (grupo.GrupoSistema)
						{
							item.EhEventoPadrao = false;
						}
						else
						{
							Evento evento = null;
							if (grupo.GrupoSistema)
								evento = this.Editor.GetEventoPadrao(item.IdEvento);
							else
								evento = this.Editor.GetEvento(item.IdEvento);

							item.EhEventoPadrao = evento != null && evento.IdPadrao != 0;
						}
					}
					break;

				case TipoAcaoItensEditor.NovoItem:
				case TipoAcaoItensEditor.NovoItemEditado:
					// A change is accepted only if the event is filled in, Valor and Operação are
					// not "(Nenhum)", and the event is not a duplicate. NovoItem appends the item;
					// NovoItemEditado replaces the one at ItemIndex.
					if (this.eventosFormValidator.IsValid)
					{
						try
						{
							if (e.Acao == TipoAcaoItensEditor.NovoItem)
								listEventos.Add(item);
							else
								listEventos[e.ItemIndex] = item;
							OnListaEventosAlterada();
							// Scrolls to the last row so the new item is visible.
							this.eventosGrid.GridControl.ScrollCellInView(this.eventosGrid.RowCount, 1);
						}
						catch (WK.WKConsistenciaException wex)
						{
							((BaseForm)this.FindForm()).MessageBox(wex.Message);
						}
					}
					break;

				case TipoAcaoItensEditor.ItemExcluido:
					try
					{
						// A WKConsistenciaException during removal is shown to the user instead of
						// propagating.
						listEventos.RemoveAt(e.ItemIndex);
						OnListaEventosAlterada();
					}
					catch (WK.WKConsistenciaException wex)
					{
						((BaseForm)this.FindForm()).MessageBox(wex.Message);
					}
					break;
			}
		}

		private void SugereNovoCodigo()
		{			
			// System groups and user groups take their suggested code from different business
			// calls.
			this.codigoTextBox.Text = this.Editor.EditarGruposSistema ?
				this.Editor.GrupoEventosBiz.SugereNovoCodigoSistema().ToString() :
				this.Editor.GrupoEventosBiz.SugereNovoCodigo().ToString();
		}

		private void OnListaEventosAlterada()
		{
			// The grid receives a new array each time, so changes to listEventos appear only after
			// this call. The item editor is then reset to inclusion.
			eventosGrid.DataSource = listEventos.ToArray();			

			eventosGrid.Reload();
			eventosItemEditor.OnInclusao();
		}

		private void eventosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// With no company open, the cells keep their default text. The event is looked up
			// again for every cell, from the standard events when system groups are edited.
			if (RadarInstance.TemEmpresaAberta)
			{
				GrupoEventos grupo = (this.Editor.Selecionados[0].Editado as GrupoEventos);

				ItemGrupoEventos item = (ItemGrupoEventos)e.DataSource;

				if (this.Editor.EditarGruposSistema)
					evento = this.Editor.GetEventoPadrao(item.IdEvento);
				else					
					evento = this.Editor.GetEvento(item.IdEvento);

				// Valor and Operação show enum descriptions. Código and Evento come from the
				// looked-up event. A missing event leaves Código blank and shows a red "Não
				// encontrado" in the Evento column.
				if (e.Column == this.valorEventoGridColumn)
				{
					e.Style.Text = WK.EnumHelper.GetDescricao(item.TipoValorEvento);
				}
				else if (e.Column == this.operacaoEventoGridColumn)
				{
					e.Style.Text = WK.EnumHelper.GetDescricao(item.TipoOperacao);
				}				
				else if (e.Column == this.codigoEventoGridColumn)
				{
					if (evento != null)
						e.Style.Text = ((EventoSistema)evento).Codigo.ToString();
				}
				else if (e.Column == this.descricaoEventoGridColumn)
				{
					if (evento != null)
					{
						e.Style.Text = ((EventoSistema)evento).Descricao;
					}
					else
					{
						e.Style.Text = "Não encontrado";
						e.Style.TextColor = Color.Red;
					}
				}
			}
		}

		private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Editor.EmInclusao && codigoTextBox.Enabled)
			{
				// Only a positive code is checked. If a group with that code exists, it is loaded
				// through EditaRegistros; otherwise the code is stored on the new group being
				// edited.
				ushort codigo = WK.Conversao.ParaUshort(codigoTextBox.Text);
				if (codigo > 0)
				{
					GrupoEventos editado = Editor.GrupoEventosBiz.Existe(codigo, Editor.EditarGruposSistema);
					if (editado != null) // já existe
					{
						this.Editor.EditaRegistros(new object[] { editado }, true);
					}
					else
						((GrupoEventos)Editor.Selecionados[0].Editado).Codigo = codigo;
				}
			}
		}

		private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			if (WK.Radar.RadarInstance.TemEmpresaAberta)
			{
				GrupoEventos grupo = (GrupoEventos)e.DataSource;									

				if (e.Column == this.codigoGridColumn)
				{
					e.Style.Text = grupo.Codigo.ToString();
				}
				else if (e.Column == this.descricaoGridColumn)
				{
					e.Style.Text = grupo.Descricao;
				}

				// System groups are drawn in blue in every column.
				if (grupo.GrupoSistema)
					e.Style.TextColor = Color.Blue;
			}
		}

		private void eventoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// The check fails when another row has the same IdEvento. For a new item any match
			// fails; when editing, a match at itemIndex is the row itself and is allowed. Example:
			// list [10, 20] while editing row 1: keeping 20 passes, and changing it to 10 fails at
			// i = 0.
			e.IsValid = true;

			ItemGrupoEventos item = (ItemGrupoEventos)this.eventosItemEditor.ObjetoEmEdicao;
			for (int i = 0; i < this.listEventos.Count; i++)
			{
				if (this.listEventos[i].IdEvento == item.IdEvento)
				{
					if (this.acao == TipoAcaoItensEditor.NovoItem || i != this.itemIndex)
					{
						e.IsValid = false;
						return;
					}
				}
			}
		}
	}
}
