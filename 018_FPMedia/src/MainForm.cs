/*
 * Maintains event-average (MediaEvento) records through a list grid on top and a data panel below,
 * with a "Principal" tab for the record fields and an "Eventos" tab for choosing the base events.
 * The editor drives the cycle: MostraRegistros fills the controls, RecuperaRegistros copies them
 * back into the record, and RegistrosGravados fires after a save. OK runs the validators, then
 * recovers, saves and returns to inclusion. The two event grids share in-memory lists that the add
 * and remove buttons move items between. The mostrandoRegistro flag keeps the combo-change
 * handlers quiet while a record is being shown.
 */
#region	Using Diretivas
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz.Comparers;
#endregion

namespace FPMedia
{
	/// <summary>
	/// Formulário de manutenção das médias de eventos.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		#region	Variáveis Locais
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private WKGrid wkGrid;
		private WKSplitter horzSplitter;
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
		private MenuItem exibirBarraFerramentasMenuItem;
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
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn descGridColumn;
		private WKGridColumn tipoMediaGridColumn;
		private WKGridColumn valorGridColumn;
		private WKTabControl wkTabControl;
		private TabPage principalTabPage;
		private TabPage eventosTabPage;
		private WKTextBox codigoTextBox;
		private Label label1;
		private Label label7;
		private Label label6;
		private WKTextBox descTextBox;
		private Label label5;
		private Label label3;
		private WKTextBox novoCodigoTextBox;
		private Label label2;
		private Label label8;
		private Label label9;
		private Label label10;
		private CheckBox considerarMesCalculoCheckBox;
		private WKTextBox mesesMaiorValorTextBox;
		private WKTextBox mesesMediaTextBox;
		private WKTextBox mesesPeriodoTextBox;
		private TipoPeriodoMediasComboBox tipoPeriodoComboBox;
		private TipoValorEventoComboBox tipoValorMediaComboBox;
		private TipoMediaComboBox tipoMediaComboBox;
		private Button remEvtoButton;
		private Button addEvtoButton;
		private Label label14;
		private Label label18;
		private WKGrid evtosDispGrid;
		private WKGridColumn evtoDispCodigoGridColumn;
		private WKGridColumn evtoDispDescricaoGridColumn;
		private WKGrid evtosSelecGrid;
		private WKGridColumn evtoSelecCodigoGridColumn;
		private WKGridColumn evtoSelecDescricaoGridColumn;
		private NumericValidator codigoNumericValidator;
		private RequiredFieldValidator descricaoRequiredFieldValidator;
		private CompareValidator tipoMediaCompareValidator;
		private CompareValidator tipoValorMediaCompareValidator;
		private CompareValidator tipoPeriodoMediasCompareValidator;
		private CustomValidator eventosCustomValidator;
		private NumericValidator mesesPeriodoNumericValidator;
		private WKGridColumn periodoGridColumn;
		private CustomValidator mesesMaiorValorCustomValidator;
		private CustomValidator mesesMediaCustomValidator;
		private IContainer components;
		private TipoSituacaoCheckableTextBox situacoesCheckableTextBox;
		private Label label4;
		private WKToolTipLabel situacoesLabel;
		/// <summary>
		/// True only while OnMostraRegistros runs. Both SelectedIndexChanged handlers return early
		/// while it is set, because the binder changes combo selections during Mostra and the
		/// period settings have already been applied from the record's own values.
		/// </summary>
		private bool mostrandoRegistro = false;
		#endregion

		#region	Propriedades
		/// <summary>
		/// Editor de registros de média de evento do formulário.
		/// </summary>
		internal new MediaEventoRegistroEditor Editor
		{
			get
			{
				// The constructor always assigns a MediaEventoRegistroEditor, so this cast yields
				// that instance once construction has started.
				return base.Editor as MediaEventoRegistroEditor;
			}
		}
		#endregion

		#region Construtores
		/// <summary>
		/// Construtor padrão da classe <c>MainForm</c>.
		/// </summary>
		public MainForm()
		{
			// The editor is assigned before WKInitializeForm runs because that method dereferences
			// Editor to set its status bar and subscribe to its events.
			MediaEventoRegistroEditor editor = new MediaEventoRegistroEditor();
			base.Editor = editor;
			InitializeComponent();
			WKInitializeForm();
		}
		#endregion

		#region	Métodos Privados e Protegidos
		/// <summary>
		/// Hides the print, filter, delete and some toolbar buttons, wires the editor to the status
		/// bar and list grid, and binds menu items and the action label to the shared command list.
		/// It must run after InitializeComponent, since every control it touches is created there.
		/// </summary>
		private void WKInitializeForm()
		{
			separator1MenuItem.Visible = false;
			arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			arquivoImprimirMenuItem.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			editarExcluirMenuItem.Visible = false;
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			radarCommandList.Grid = wkGrid;
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			// Each time a company is initialized, the form is put back into inclusion mode.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// After a save, the code box gets a fresh suggestion so the next inclusion does not
			// start with the code just saved; ProximoCodigo yields 0 when no company is open.
			codigoTextBox.Text = ProximoCodigo().ToString();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Editor.OnInclusao();
		}

		/// <summary>
		/// Libera os recursos utilizados pelo formulário.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most controls are registered with the binder with no bound property. Only the
		/// description, the three combos, the three month boxes and the checkbox map to record
		/// properties. The two code boxes stay unbound here and are bound to Codigo only when a
		/// record is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WKGrid();
			this.codigoGridColumn = new WKGridColumn();
			this.descGridColumn = new WKGridColumn();
			this.tipoMediaGridColumn = new WKGridColumn();
			this.valorGridColumn = new WKGridColumn();
			this.periodoGridColumn = new WKGridColumn();
			this.exibirConfigurarListaMenuItem = new MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
			this.horzSplitter = new WKSplitter();
			this.radarToolBar = new RadarToolBar();
			this.radarCommandList = new RadarCommandList(this.components);
			this.radarStatusBar = new RadarStatusBar();
			this.okButton = new Button();
			this.cancelarButton = new Button();
			this.acaoLabel = new Label();
			this.arquivoMenuItem = new MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new MenuItem();
			this.arquivoFecharEmpresaMenuItem = new MenuItem();
			this.separator1MenuItem = new MenuItem();
			this.arquivoImprimirMenuItem = new MenuItem();
			this.separator2MenuItem = new MenuItem();
			this.arquivoSairMenuItem = new MenuItem();
			this.editarMenuItem = new MenuItem();
			this.editarRecortarMenuItem = new MenuItem();
			this.editarCopiarMenuItem = new MenuItem();
			this.editarColarMenuItem = new MenuItem();
			this.separator3MenuItem = new MenuItem();
			this.editarIncluirMenuItem = new MenuItem();
			this.editarExcluirMenuItem = new MenuItem();
			this.editarLimparMenuItem = new MenuItem();
			this.exibirMenuItem = new MenuItem();
			this.exibirBarraFerramentasMenuItem = new MenuItem();
			this.exibirBarraStatusMenuItem = new MenuItem();
			this.separadorMenuItem4 = new MenuItem();
			this.exibirAtualizarMenuItem = new MenuItem();
			this.menuItem2 = new MenuItem();
			this.exibirFiltroMenuItem = new MenuItem();
			this.ajudaMenuItem = new MenuItem();
			this.ajudaAjudaRadarMenuItem = new MenuItem();
			this.ajudaConteudoIndiceMenuItem = new MenuItem();
			this.separator5MenuItem = new MenuItem();
			this.ajudaSobreMenuItem = new MenuItem();
			this.wkTabControl = new WKTabControl();
			this.principalTabPage = new TabPage();
			this.situacoesLabel = new WKToolTipLabel(this.components);
			this.situacoesCheckableTextBox = new TipoSituacaoCheckableTextBox();
			this.label4 = new Label();
			this.considerarMesCalculoCheckBox = new CheckBox();
			this.mesesMaiorValorTextBox = new WKTextBox();
			this.mesesMediaTextBox = new WKTextBox();
			this.mesesPeriodoTextBox = new WKTextBox();
			this.tipoPeriodoComboBox = new TipoPeriodoMediasComboBox();
			this.tipoValorMediaComboBox = new TipoValorEventoComboBox();
			this.tipoMediaComboBox = new TipoMediaComboBox();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.descTextBox = new WKTextBox();
			this.label5 = new Label();
			this.label3 = new Label();
			this.novoCodigoTextBox = new WKTextBox();
			this.label2 = new Label();
			this.codigoTextBox = new WKTextBox();
			this.label1 = new Label();
			this.eventosTabPage = new TabPage();
			this.evtosSelecGrid = new WKGrid();
			this.evtoSelecCodigoGridColumn = new WKGridColumn();
			this.evtoSelecDescricaoGridColumn = new WKGridColumn();
			this.evtosDispGrid = new WKGrid();
			this.evtoDispCodigoGridColumn = new WKGridColumn();
			this.evtoDispDescricaoGridColumn = new WKGridColumn();
			this.remEvtoButton = new Button();
			this.addEvtoButton = new Button();
			this.label14 = new Label();
			this.label18 = new Label();
			this.dataPanel = new Panel();
			this.mainMenu = new MainMenu(this.components);
			this.formDataBinder = new FormDataBinder();
			this.formValidator = new FormValidator();
			this.codigoNumericValidator = new NumericValidator();
			this.descricaoRequiredFieldValidator = new RequiredFieldValidator();
			this.tipoMediaCompareValidator = new CompareValidator();
			this.tipoValorMediaCompareValidator = new CompareValidator();
			this.tipoPeriodoMediasCompareValidator = new CompareValidator();
			this.eventosCustomValidator = new CustomValidator();
			this.mesesPeriodoNumericValidator = new NumericValidator();
			this.mesesMaiorValorCustomValidator = new CustomValidator();
			this.mesesMediaCustomValidator = new CustomValidator();
			((ISupportInitialize)(this.wkGrid)).BeginInit();
			((ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.wkTabControl.SuspendLayout();
			this.principalTabPage.SuspendLayout();
			this.eventosTabPage.SuspendLayout();
			((ISupportInitialize)(this.evtosSelecGrid)).BeginInit();
			((ISupportInitialize)(this.evtosDispGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.wkGrid, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WKGridColumn[] {
				this.codigoGridColumn,
				this.descGridColumn,
				this.tipoMediaGridColumn,
				this.valorGridColumn,
				this.periodoGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = DockStyle.Fill;
			this.wkGrid.Location = new Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new Size(592, 158);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.TabStop = false;
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 45;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// descGridColumn
			// 
			this.descGridColumn.DefaultWidth = 160;
			this.descGridColumn.MappingName = "Descricao";
			this.descGridColumn.Text = "Descrição";
			// 
			// tipoMediaGridColumn
			// 
			this.tipoMediaGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
			this.tipoMediaGridColumn.MappingName = "TipoMedia";
			this.tipoMediaGridColumn.Text = "Tipo";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
			this.valorGridColumn.MappingName = "TipoValorMedia";
			this.valorGridColumn.Text = "Valor";
			// 
			// periodoGridColumn
			// 
			this.periodoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
			this.periodoGridColumn.MappingName = "TipoPeriodoMedias";
			this.periodoGridColumn.Text = "Período";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.horzSplitter, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = DockStyle.Bottom;
			this.horzSplitter.Location = new Point(0, 185);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new Size(592, 3);
			this.horzSplitter.TabIndex = 1;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.radarToolBar, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new Size(592, 27);
			this.radarToolBar.TabIndex = 3;
			// 
			// radarCommandList
			// 
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new Point(0, 525);
			this.radarStatusBar.MinimumSize = new Size(584, 22);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new Size(592, 22);
			this.radarStatusBar.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.okButton, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.okButton, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new Point(424, 302);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.cancelarButton, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.cancelarButton, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new Point(504, 302);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new Size(75, 23);
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.acaoLabel, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new Size(248, 16);
			this.acaoLabel.TabIndex = 3;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new MenuItem[] {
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
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.CtrlP;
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
			this.arquivoSairMenuItem.Click += new EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new MenuItem[] {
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
			this.editarRecortarMenuItem.Shortcut = Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = Shortcut.CtrlV;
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
			this.exibirMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.exibirBarraFerramentasMenuItem,
				this.exibirBarraStatusMenuItem,
				this.separadorMenuItem4,
				this.exibirAtualizarMenuItem,
				this.menuItem2,
				this.exibirFiltroMenuItem,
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
			this.exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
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
			this.ajudaMenuItem.MenuItems.AddRange(new MenuItem[] {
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
			// wkTabControl
			// 
			this.wkTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.wkTabControl, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.wkTabControl, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkTabControl, null);
			this.radarCommandList.SetCommand(this.wkTabControl, null);
			this.wkTabControl.Controls.Add(this.principalTabPage);
			this.wkTabControl.Controls.Add(this.eventosTabPage);
			this.wkTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			this.wkTabControl.Location = new Point(10, 27);
			this.wkTabControl.Name = "wkTabControl";
			this.wkTabControl.SelectedIndex = 0;
			this.wkTabControl.Size = new Size(568, 269);
			this.wkTabControl.TabIndex = 0;
			this.wkTabControl.TabStop = false;
			// 
			// principalTabPage
			// 
			this.principalTabPage.Controls.Add(this.situacoesLabel);
			this.principalTabPage.Controls.Add(this.situacoesCheckableTextBox);
			this.principalTabPage.Controls.Add(this.label4);
			this.principalTabPage.Controls.Add(this.considerarMesCalculoCheckBox);
			this.principalTabPage.Controls.Add(this.mesesMaiorValorTextBox);
			this.principalTabPage.Controls.Add(this.mesesMediaTextBox);
			this.principalTabPage.Controls.Add(this.mesesPeriodoTextBox);
			this.principalTabPage.Controls.Add(this.tipoPeriodoComboBox);
			this.principalTabPage.Controls.Add(this.tipoValorMediaComboBox);
			this.principalTabPage.Controls.Add(this.tipoMediaComboBox);
			this.principalTabPage.Controls.Add(this.label8);
			this.principalTabPage.Controls.Add(this.label9);
			this.principalTabPage.Controls.Add(this.label10);
			this.principalTabPage.Controls.Add(this.label7);
			this.principalTabPage.Controls.Add(this.label6);
			this.principalTabPage.Controls.Add(this.descTextBox);
			this.principalTabPage.Controls.Add(this.label5);
			this.principalTabPage.Controls.Add(this.label3);
			this.principalTabPage.Controls.Add(this.novoCodigoTextBox);
			this.principalTabPage.Controls.Add(this.label2);
			this.principalTabPage.Controls.Add(this.codigoTextBox);
			this.principalTabPage.Controls.Add(this.label1);
			this.principalTabPage.Location = new Point(4, 22);
			this.principalTabPage.Name = "principalTabPage";
			this.principalTabPage.Padding = new Padding(3);
			this.principalTabPage.Size = new Size(560, 243);
			this.principalTabPage.TabIndex = 0;
			this.principalTabPage.Text = "Principal";
			this.principalTabPage.UseVisualStyleBackColor = true;
			// 
			// situacoesLabel
			// 
			this.situacoesLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.situacoesLabel, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.situacoesLabel, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.situacoesLabel, null);
			this.radarCommandList.SetCommand(this.situacoesLabel, null);
			this.situacoesLabel.Location = new Point(362, 66);
			this.situacoesLabel.Name = "situacoesLabel";
			this.situacoesLabel.Size = new Size(192, 20);
			this.situacoesLabel.TabIndex = 16;
			// 
			// situacoesCheckableTextBox
			// 
			this.situacoesCheckableTextBox.BackColor = SystemColors.Window;
			this.formDataBinder.SetBindActions(this.situacoesCheckableTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.situacoesCheckableTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.situacoesCheckableTextBox, null);
			this.radarCommandList.SetCommand(this.situacoesCheckableTextBox, null);
			this.situacoesCheckableTextBox.DescricaoLabel = this.situacoesLabel;
			this.situacoesCheckableTextBox.Filtro = new string[] {
				"(Nenhum)",
				"Trabalhando",
				"Rescisao",
				"Ferias",
				"FeriasColetivas",
				"FaltasInjustificadas",
				"FaltasJustificadas",
				"LicencaSemRemuneracao",
				"SobreavisoProntidao",
				"AvisoPrevioTrabalhado",
				"MandatoPublico",
				"FaltasAbonadas",
				"Suspensao",
				"AfastamentoTemporarioDiretor",
				"AfastamentoDefinitivoDiretor",
				"AposentadoriaPorInvalidez"};
			this.situacoesCheckableTextBox.Location = new Point(276, 59);
			this.situacoesCheckableTextBox.Name = "situacoesCheckableTextBox";
			this.situacoesCheckableTextBox.ReadOnly = true;
			this.situacoesCheckableTextBox.ScrollBars = ScrollBars.Vertical;
			this.situacoesCheckableTextBox.Size = new Size(80, 20);
			this.situacoesCheckableTextBox.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label4, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new Point(213, 66);
			this.label4.Name = "label4";
			this.label4.Size = new Size(57, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Situações:";
			// 
			// considerarMesCalculoCheckBox
			// 
			this.considerarMesCalculoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.considerarMesCalculoCheckBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.considerarMesCalculoCheckBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.considerarMesCalculoCheckBox, "ConsiderarMesCalculo");
			this.radarCommandList.SetCommand(this.considerarMesCalculoCheckBox, null);
			this.considerarMesCalculoCheckBox.Location = new Point(9, 221);
			this.considerarMesCalculoCheckBox.Name = "considerarMesCalculoCheckBox";
			this.considerarMesCalculoCheckBox.Size = new Size(205, 17);
			this.considerarMesCalculoCheckBox.TabIndex = 10;
			this.considerarMesCalculoCheckBox.Text = "Considerar mês de cálculo para média";
			this.considerarMesCalculoCheckBox.UseVisualStyleBackColor = true;
			// 
			// mesesMaiorValorTextBox
			// 
			this.formDataBinder.SetBindActions(this.mesesMaiorValorTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.mesesMaiorValorTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.mesesMaiorValorTextBox, "MesesMaiorValor");
			this.radarCommandList.SetCommand(this.mesesMaiorValorTextBox, null);
			this.mesesMaiorValorTextBox.Location = new Point(108, 165);
			this.mesesMaiorValorTextBox.Name = "mesesMaiorValorTextBox";
			this.mesesMaiorValorTextBox.Numerico = true;
			this.mesesMaiorValorTextBox.Size = new Size(40, 20);
			this.mesesMaiorValorTextBox.TabIndex = 8;
			// 
			// mesesMediaTextBox
			// 
			this.formDataBinder.SetBindActions(this.mesesMediaTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.mesesMediaTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.mesesMediaTextBox, "MesesMedia");
			this.radarCommandList.SetCommand(this.mesesMediaTextBox, null);
			this.mesesMediaTextBox.Location = new Point(108, 191);
			this.mesesMediaTextBox.Name = "mesesMediaTextBox";
			this.mesesMediaTextBox.Numerico = true;
			this.mesesMediaTextBox.Size = new Size(40, 20);
			this.mesesMediaTextBox.TabIndex = 9;
			// 
			// mesesPeriodoTextBox
			// 
			this.formDataBinder.SetBindActions(this.mesesPeriodoTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.mesesPeriodoTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.mesesPeriodoTextBox, "MesesPeriodo");
			this.radarCommandList.SetCommand(this.mesesPeriodoTextBox, null);
			this.mesesPeriodoTextBox.Location = new Point(108, 139);
			this.mesesPeriodoTextBox.Name = "mesesPeriodoTextBox";
			this.mesesPeriodoTextBox.Numerico = true;
			this.mesesPeriodoTextBox.Size = new Size(40, 20);
			this.mesesPeriodoTextBox.TabIndex = 7;
			// 
			// tipoPeriodoComboBox
			// 
			this.tipoPeriodoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoPeriodoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoPeriodoComboBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.tipoPeriodoComboBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.tipoPeriodoComboBox, "TipoPeriodoMedias");
			this.radarCommandList.SetCommand(this.tipoPeriodoComboBox, null);
			this.tipoPeriodoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoPeriodoComboBox.Filtro = new string[] {
				"Mês Atual",
				"Mês Anterior",
				"Último Mês Calculado"};
			this.tipoPeriodoComboBox.FormattingEnabled = true;
			this.tipoPeriodoComboBox.Location = new Point(74, 112);
			this.tipoPeriodoComboBox.Name = "tipoPeriodoComboBox";
			this.tipoPeriodoComboBox.Size = new Size(113, 21);
			this.tipoPeriodoComboBox.TabIndex = 6;
			this.tipoPeriodoComboBox.SelectedIndexChanged += new EventHandler(this.tipoPeriodoComboBox_SelectedIndexChanged);
			// 
			// tipoValorMediaComboBox
			// 
			this.tipoValorMediaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoValorMediaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoValorMediaComboBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.tipoValorMediaComboBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.tipoValorMediaComboBox, "TipoValorMedia");
			this.radarCommandList.SetCommand(this.tipoValorMediaComboBox, null);
			this.tipoValorMediaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoValorMediaComboBox.Filtro = new string[] {
				"Valor Base",
				"Valor Integral"};
			this.tipoValorMediaComboBox.FormattingEnabled = true;
			this.tipoValorMediaComboBox.Location = new Point(74, 85);
			this.tipoValorMediaComboBox.Name = "tipoValorMediaComboBox";
			this.tipoValorMediaComboBox.Size = new Size(113, 21);
			this.tipoValorMediaComboBox.TabIndex = 5;
			// 
			// tipoMediaComboBox
			// 
			this.tipoMediaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoMediaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoMediaComboBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.tipoMediaComboBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.tipoMediaComboBox, "TipoMedia");
			this.radarCommandList.SetCommand(this.tipoMediaComboBox, null);
			this.tipoMediaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoMediaComboBox.Filtro = new string[0];
			this.tipoMediaComboBox.FormattingEnabled = true;
			this.tipoMediaComboBox.Location = new Point(74, 58);
			this.tipoMediaComboBox.Name = "tipoMediaComboBox";
			this.tipoMediaComboBox.Size = new Size(113, 21);
			this.tipoMediaComboBox.TabIndex = 3;
			this.tipoMediaComboBox.SelectedIndexChanged += new EventHandler(this.tipoMediaComboBox_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label8, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new Point(6, 172);
			this.label8.Name = "label8";
			this.label8.Size = new Size(97, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Meses Maior Valor:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label9, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.radarCommandList.SetCommand(this.label9, null);
			this.label9.Location = new Point(6, 198);
			this.label9.Name = "label9";
			this.label9.Size = new Size(73, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "Meses Média:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label10, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new Point(6, 146);
			this.label10.Name = "label10";
			this.label10.Size = new Size(82, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Meses Período:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label7, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new Point(6, 120);
			this.label7.Name = "label7";
			this.label7.Size = new Size(48, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Período:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label6, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new Point(6, 93);
			this.label6.Name = "label6";
			this.label6.Size = new Size(34, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Valor:";
			// 
			// descTextBox
			// 
			this.descTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.descTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.descTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.descTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descTextBox, null);
			this.descTextBox.Location = new Point(74, 32);
			this.descTextBox.Name = "descTextBox";
			this.descTextBox.Size = new Size(480, 20);
			this.descTextBox.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label5, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new Point(6, 66);
			this.label5.Name = "label5";
			this.label5.Size = new Size(31, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "Tipo:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label3, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new Point(6, 39);
			this.label3.Name = "label3";
			this.label3.Size = new Size(58, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Descrição:";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, null);
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new Point(256, 6);
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new Size(80, 20);
			this.novoCodigoTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label2, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new Point(178, 13);
			this.label2.Name = "label2";
			this.label2.Size = new Size(72, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Novo Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new Point(74, 6);
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new Size(80, 20);
			this.codigoTextBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label1, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new Point(6, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(43, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Código:";
			// 
			// eventosTabPage
			// 
			this.eventosTabPage.Controls.Add(this.evtosSelecGrid);
			this.eventosTabPage.Controls.Add(this.evtosDispGrid);
			this.eventosTabPage.Controls.Add(this.remEvtoButton);
			this.eventosTabPage.Controls.Add(this.addEvtoButton);
			this.eventosTabPage.Controls.Add(this.label14);
			this.eventosTabPage.Controls.Add(this.label18);
			this.eventosTabPage.Location = new Point(4, 22);
			this.eventosTabPage.Name = "eventosTabPage";
			this.eventosTabPage.Padding = new Padding(3);
			this.eventosTabPage.Size = new Size(560, 243);
			this.eventosTabPage.TabIndex = 1;
			this.eventosTabPage.Text = "Eventos";
			this.eventosTabPage.UseVisualStyleBackColor = true;
			// 
			// evtosSelecGrid
			// 
			this.evtosSelecGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.evtosSelecGrid, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.evtosSelecGrid, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.evtosSelecGrid, null);
			this.evtosSelecGrid.Columns.AddRange(new WKGridColumn[] {
				this.evtoSelecCodigoGridColumn,
				this.evtoSelecDescricaoGridColumn});
			this.radarCommandList.SetCommand(this.evtosSelecGrid, null);
			this.evtosSelecGrid.Location = new Point(309, 19);
			this.evtosSelecGrid.MultipleSelection = true;
			this.evtosSelecGrid.Name = "evtosSelecGrid";
			this.evtosSelecGrid.Size = new Size(245, 216);
			this.evtosSelecGrid.TabIndex = 5;
			this.evtosSelecGrid.DoubleClick += new EventHandler(this.remEvtoButton_Click);
			this.evtosSelecGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.evtosSelecGrid_LoadCellStyle);
			// 
			// evtoSelecCodigoGridColumn
			// 
			this.evtoSelecCodigoGridColumn.DefaultWidth = 40;
			this.evtoSelecCodigoGridColumn.MappingName = null;
			this.evtoSelecCodigoGridColumn.Text = "Cód.";
			// 
			// evtoSelecDescricaoGridColumn
			// 
			this.evtoSelecDescricaoGridColumn.DefaultWidth = 195;
			this.evtoSelecDescricaoGridColumn.MappingName = null;
			this.evtoSelecDescricaoGridColumn.Text = "Descrição";
			// 
			// evtosDispGrid
			// 
			this.evtosDispGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.evtosDispGrid, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.evtosDispGrid, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.evtosDispGrid, null);
			this.evtosDispGrid.Columns.AddRange(new WKGridColumn[] {
				this.evtoDispCodigoGridColumn,
				this.evtoDispDescricaoGridColumn});
			this.radarCommandList.SetCommand(this.evtosDispGrid, null);
			this.evtosDispGrid.Location = new Point(6, 19);
			this.evtosDispGrid.MultipleSelection = true;
			this.evtosDispGrid.Name = "evtosDispGrid";
			this.evtosDispGrid.Size = new Size(245, 216);
			this.evtosDispGrid.TabIndex = 2;
			this.evtosDispGrid.DoubleClick += new EventHandler(this.addEvtoButton_Click);
			// 
			// evtoDispCodigoGridColumn
			// 
			this.evtoDispCodigoGridColumn.DefaultWidth = 40;
			this.evtoDispCodigoGridColumn.MappingName = "Codigo";
			this.evtoDispCodigoGridColumn.Text = "Cód.";
			// 
			// evtoDispDescricaoGridColumn
			// 
			this.evtoDispDescricaoGridColumn.DefaultWidth = 195;
			this.evtoDispDescricaoGridColumn.MappingName = "Descricao";
			this.evtoDispDescricaoGridColumn.Text = "Descrição";
			// 
			// remEvtoButton
			// 
			this.remEvtoButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.remEvtoButton, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.remEvtoButton, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.remEvtoButton, null);
			this.radarCommandList.SetCommand(this.remEvtoButton, null);
			this.remEvtoButton.Location = new Point(264, 137);
			this.remEvtoButton.Name = "remEvtoButton";
			this.remEvtoButton.Size = new Size(32, 23);
			this.remEvtoButton.TabIndex = 4;
			this.remEvtoButton.Text = "<";
			this.remEvtoButton.Click += new EventHandler(this.remEvtoButton_Click);
			// 
			// addEvtoButton
			// 
			this.addEvtoButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.addEvtoButton, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.addEvtoButton, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.addEvtoButton, null);
			this.radarCommandList.SetCommand(this.addEvtoButton, null);
			this.addEvtoButton.Location = new Point(264, 108);
			this.addEvtoButton.Name = "addEvtoButton";
			this.addEvtoButton.Size = new Size(32, 23);
			this.addEvtoButton.TabIndex = 3;
			this.addEvtoButton.Text = ">";
			this.addEvtoButton.Click += new EventHandler(this.addEvtoButton_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label14, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label14, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.radarCommandList.SetCommand(this.label14, null);
			this.label14.Location = new Point(6, 3);
			this.label14.Name = "label14";
			this.label14.Size = new Size(108, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Eventos Disponíveis:";
			// 
			// label18
			// 
			this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label18.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label18, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this.label18, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label18, null);
			this.radarCommandList.SetCommand(this.label18, null);
			this.label18.Location = new Point(306, 3);
			this.label18.Name = "label18";
			this.label18.Size = new Size(116, 13);
			this.label18.TabIndex = 1;
			this.label18.Text = "Eventos Selecionados:";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new Size(480, 190);
			this.dataPanel.BorderStyle = BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.wkTabControl);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = DockStyle.Bottom;
			this.dataPanel.Location = new Point(0, 188);
			this.dataPanel.MinimumSize = new Size(584, 337);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new Size(592, 337);
			this.dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new MenuItem[] {
				this.arquivoMenuItem,
				this.editarMenuItem,
				this.exibirMenuItem,
				this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new BaseValidator[] {
				this.codigoNumericValidator,
				this.descricaoRequiredFieldValidator,
				this.tipoMediaCompareValidator,
				this.tipoValorMediaCompareValidator,
				this.tipoPeriodoMediasCompareValidator,
				this.eventosCustomValidator,
				this.mesesPeriodoNumericValidator,
				this.mesesMaiorValorCustomValidator,
				this.mesesMediaCustomValidator});
			// 
			// codigoNumericValidator
			// 
			this.codigoNumericValidator.ControlToValidate = this.codigoTextBox;
			this.codigoNumericValidator.CustomMessage = false;
			this.codigoNumericValidator.Enabled = true;
			this.codigoNumericValidator.ErrorMessage = "O código deve ser informado.";
			this.codigoNumericValidator.MaxValue = null;
			this.codigoNumericValidator.MinValue = "1";
			this.codigoNumericValidator.NumericDataType = NumericDataType.UShort;
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "A descrição deve ser informada.";
			// 
			// tipoMediaCompareValidator
			// 
			this.tipoMediaCompareValidator.ControlToValidate = this.tipoMediaComboBox;
			this.tipoMediaCompareValidator.CustomMessage = false;
			this.tipoMediaCompareValidator.Enabled = true;
			this.tipoMediaCompareValidator.ErrorMessage = "O tipo de média deve ser informado.";
			this.tipoMediaCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoValorMediaCompareValidator
			// 
			this.tipoValorMediaCompareValidator.ControlToValidate = this.tipoValorMediaComboBox;
			this.tipoValorMediaCompareValidator.CustomMessage = false;
			this.tipoValorMediaCompareValidator.Enabled = true;
			this.tipoValorMediaCompareValidator.ErrorMessage = "O tipo de valor da média deve ser informado.";
			this.tipoValorMediaCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoPeriodoMediasCompareValidator
			// 
			this.tipoPeriodoMediasCompareValidator.ControlToValidate = this.tipoPeriodoComboBox;
			this.tipoPeriodoMediasCompareValidator.CustomMessage = false;
			this.tipoPeriodoMediasCompareValidator.Enabled = true;
			this.tipoPeriodoMediasCompareValidator.ErrorMessage = "O tipo do período de média deve ser informado.";
			this.tipoPeriodoMediasCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// eventosCustomValidator
			// 
			this.eventosCustomValidator.ControlToValidate = this.evtosSelecGrid;
			this.eventosCustomValidator.CustomMessage = false;
			this.eventosCustomValidator.Enabled = true;
			this.eventosCustomValidator.ErrorMessage = "Nenhum evento foi informado.";
			this.eventosCustomValidator.CustomValidation += new CustomValidationEventHandler(this.eventosCustomValidator_CustomValidation);
			// 
			// mesesPeriodoNumericValidator
			// 
			this.mesesPeriodoNumericValidator.ControlToValidate = this.mesesPeriodoTextBox;
			this.mesesPeriodoNumericValidator.CustomMessage = false;
			this.mesesPeriodoNumericValidator.Enabled = true;
			this.mesesPeriodoNumericValidator.ErrorMessage = "A quantidade de meses no período deve ser informada.";
			this.mesesPeriodoNumericValidator.MaxValue = null;
			this.mesesPeriodoNumericValidator.MinValue = "1";
			this.mesesPeriodoNumericValidator.NumericDataType = NumericDataType.UShort;
			// 
			// mesesMaiorValorCustomValidator
			// 
			this.mesesMaiorValorCustomValidator.ControlToValidate = this.mesesMaiorValorTextBox;
			this.mesesMaiorValorCustomValidator.CustomMessage = false;
			this.mesesMaiorValorCustomValidator.Enabled = true;
			this.mesesMaiorValorCustomValidator.ErrorMessage = null;
			this.mesesMaiorValorCustomValidator.CustomValidation += new CustomValidationEventHandler(this.mesesMaiorValorCustomValidator_CustomValidation);
			// 
			// mesesMediaCustomValidator
			// 
			this.mesesMediaCustomValidator.ControlToValidate = this.mesesMediaTextBox;
			this.mesesMediaCustomValidator.CustomMessage = false;
			this.mesesMediaCustomValidator.Enabled = true;
			this.mesesMediaCustomValidator.ErrorMessage = null;
			this.mesesMediaCustomValidator.CustomValidation += new CustomValidationEventHandler(this.mesesMediaCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new Size(5, 13);
			this.formDataBinder.SetBindActions(this, DataBindActions.Todas);
			this.formDataBinder.SetBindFormat(this, DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new Size(592, 547);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new Size(600, 574);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((ISupportInitialize)(this.wkGrid)).EndInit();
			((ISupportInitialize)(this.radarCommandList)).EndInit();
			this.wkTabControl.ResumeLayout(false);
			this.principalTabPage.ResumeLayout(false);
			this.principalTabPage.PerformLayout();
			this.eventosTabPage.ResumeLayout(false);
			this.eventosTabPage.PerformLayout();
			((ISupportInitialize)(this.evtosSelecGrid)).EndInit();
			((ISupportInitialize)(this.evtosDispGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Exits the whole application rather than closing the form; both the Cancelar button and
		/// the Sair menu item use it.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// The binder fills the bound properties, and the code then copies what the binder
			// cannot handle. It copies the checked situations, then clears and rebuilds the
			// base-event list so it matches the selected grid exactly, with no entries left over
			// from the record's previous list.
			formDataBinder.Recupera(e.Registros);
			MediaEvento media = e.Registros[0].Editado as MediaEvento;
			media.Situacoes = situacoesCheckableTextBox.SituacoesSelecionadas;
			media.LimpaEventos();
			AdicionaEventos(ref media);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is shown; the editor edits one record at a time here.
			MediaEvento media = e.Registros[0].Editado as MediaEvento;
			mostrandoRegistro = true;
			// The period list and the period-dependent fields are set up from the record before
			// Mostra selects values, so the choices offered match the record's average type.
			ConfiguraTipoMedia(media.TipoMedia);
			ConfiguraTipoPeriodo(media.TipoMedia, media.TipoPeriodoMedias);
			// Both code boxes are bound to Codigo for display. okButton_Click unbinds one of them
			// before Recupera, so the code written back comes from the box that is enabled.
			formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
			formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");
			formDataBinder.Mostra(e.Registros);
			situacoesCheckableTextBox.SituacoesSelecionadas = media.Situacoes;
			// In inclusion only the code box is editable; when changing an existing record, only
			// the new-code box is.
			codigoTextBox.Enabled = Editor.EmInclusao;
			novoCodigoTextBox.Enabled = !Editor.EmInclusao;
			AtualizaEventos(media.GetEventosBase());
			if (Editor.EmInclusao)
			{
				wkGrid.Selections.Clear();
				// A record whose code shows as "0" or empty gets the suggested next code; with no
				// company open that suggestion is itself 0.
				if (codigoTextBox.Text == "0" || codigoTextBox.Text == "")
				{
					codigoTextBox.Text = ProximoCodigo().ToString();
				}
				SetFocusInPrimeiroControle();
			}
			mostrandoRegistro = false;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// IsValid evaluates all nine validators registered in InitializeComponent, including
			// the custom ones below. When it fails, nothing is recovered or saved.
			if (formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// In inclusion the new-code box is unbound, so Codigo comes from the code box.
					// In alteration the code box is unbound, so Codigo takes the value typed as
					// the new code. OnMostraRegistros restores both bindings the next time a
					// record is shown.
					if (Editor.EmInclusao)
					{
						formDataBinder.SetBindProperty(novoCodigoTextBox, "");
					}
					else
					{
						formDataBinder.SetBindProperty(codigoTextBox, "");
					}
					// Recupera must run before Grava so the record holds the form's values;
					// OnInclusao then resets the form for the next entry.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					// Runs even if recovering or saving throws, so the wait cursor is never left
					// on.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt from the grid's configuration entries each time it is
			// selected, replacing the blank placeholder item that InitializeComponent adds. The
			// new items are then registered with the command list.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Sugere o próximo código de média de evento para a empresa aberta.
		/// </summary>
		/// <returns>Código sugerido ou zero quando não há empresa aberta.</returns>
		private ushort ProximoCodigo()
		{
			// Without an open company there is nothing to number against, so 0 is returned;
			// OnMostraRegistros writes that 0 into the code box.
			if (RadarInstance.TemEmpresaAberta)
			{
				return Editor.MediaEvtoBiz.SugereNovoCodigo();
			}
			return 0;
		}

		private void addEvtoButton_Click(object sender, EventArgs e)
		{
			// Grid rows are treated as 1-based, hence the "- 1" on each list index. Items are
			// appended in selection order first, then removed from the last row back. For rows 2
			// and 5 this removes index 4 before index 1, so earlier removals do not shift later
			// ones.
			int[] linhas = evtosDispGrid.GetSelectedRows();
			if (linhas != null && linhas.Length > 0)
			{
				IList disponiveis = evtosDispGrid.DataSource as IList;
				IList selecionados = evtosSelecGrid.DataSource as IList;
				if (disponiveis != null && selecionados != null)
				{
					for (int i = 0; i < linhas.Length; i++)
					{
						selecionados.Add(disponiveis[linhas[i] - 1]);
					}
					for (int i = linhas.Length - 1; i >= 0; i--)
					{
						disponiveis.RemoveAt(linhas[i] - 1);
					}
				}
			}
			// Both grids are reloaded even when nothing moved, which is harmless.
			evtosDispGrid.Reload();
			evtosSelecGrid.Reload();
		}

		private void remEvtoButton_Click(object sender, EventArgs e)
		{
			// Mirror of addEvtoButton_Click, but after the move both lists are sorted by event
			// code, so a returned event goes back to its place. Adding does not sort, so added
			// events stay appended at the end of the selected list.
			int[] linhas = evtosSelecGrid.GetSelectedRows();
			if (linhas != null && linhas.Length > 0)
			{
				IList disponiveis = evtosDispGrid.DataSource as IList;
				IList selecionados = evtosSelecGrid.DataSource as IList;
				if (disponiveis != null && selecionados != null)
				{
					for (int i = 0; i < linhas.Length; i++)
					{
						disponiveis.Add(selecionados[linhas[i] - 1]);
					}
					for (int i = linhas.Length - 1; i >= 0; i--)
					{
						selecionados.RemoveAt(linhas[i] - 1);
					}
					((ArrayList)disponiveis).Sort(new EventoComparer(RadarInstance.EmpresaAtual, EventoComparer.CampoComparacao.Codigo));
					((ArrayList)selecionados).Sort(new EventoComparer(RadarInstance.EmpresaAtual, EventoComparer.CampoComparacao.Codigo));
				}
			}
			evtosDispGrid.Reload();
			evtosSelecGrid.Reload();
		}

		/// <summary>
		/// Preenche as listas de eventos disponíveis e selecionados.
		/// </summary>
		/// <param name="idsEventos">Identificadores dos eventos base da média.</param>
		private void AtualizaEventos(ushort[] idsEventos)
		{
			// Existing lists are cleared and reused so the grids keep their DataSource instances.
			// On the first call each grid has none yet, and new ArrayLists are created.
			IList selecionados = evtosSelecGrid.DataSource as IList;
			IList disponiveis = evtosDispGrid.DataSource as IList;
			if (selecionados != null)
			{
				selecionados.Clear();
				evtosSelecGrid.Reload();
			}
			else
			{
				selecionados = new ArrayList();
			}
			if (disponiveis != null)
			{
				disponiveis.Clear();
				evtosDispGrid.Reload();
			}
			else
			{
				disponiveis = new ArrayList();
			}
			EventoFiltro filtro = new EventoFiltro();
			// Only Provento and Desconto events are offered as base events.
			filtro.AdicionaTipoEvento(TipoEvento.Provento);
			filtro.AdicionaTipoEvento(TipoEvento.Desconto);
			EventoSistema[] eventos = Editor.EventoBiz.Busca(filtro);
			// Events are split by id. For example, with idsEventos {3, 7}, the events with Id 3
			// and 7 go to the selected list and every other event goes to the available list. Null
			// or empty ids leave every event available.
			if (idsEventos != null && idsEventos.Length > 0)
			{
				foreach (EventoSistema evento in eventos)
				{
					if (Array.IndexOf<ushort>(idsEventos, evento.Id) != -1)
					{
						selecionados.Add(evento);
					}
					else
					{
						disponiveis.Add(evento);
					}
				}
			}
			else
			{
				foreach (EventoSistema evento in eventos)
				{
					disponiveis.Add(evento);
				}
			}
			evtosDispGrid.DataSource = disponiveis;
			evtosDispGrid.Reload();
			evtosSelecGrid.DataSource = selecionados;
			evtosSelecGrid.Reload();
		}

		/// <summary>
		/// Adiciona à média os eventos selecionados como base.
		/// </summary>
		private void AdicionaEventos(ref MediaEvento media)
		{
			// Appends the Id of every event in the selected grid, in grid order.
			// OnRecuperaRegistros clears the record's list first so entries are not duplicated.
			IList selecionados = evtosSelecGrid.DataSource as IList;
			if (selecionados != null)
			{
				foreach (Evento evento in selecionados)
				{
					media.AdicionaEventoBase(evento.Id);
				}
			}
		}

		private void tipoMediaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mostrandoRegistro)
			{
				return;
			}
			// A type chosen by the user changes the offered periods and whether situations can be
			// picked.
			ConfiguraTipoMedia(tipoMediaComboBox.TipoMediaSelecionada);
		}

		/// <summary>
		/// Configura os períodos disponíveis e as situações conforme o tipo de média.
		/// </summary>
		private void ConfiguraTipoMedia(TipoMedia tipoMedia)
		{
			// Each average type gets its own list of period choices, and an unknown type gets an
			// empty list. Situations can be edited only for Assiduidade, for example; every other
			// type disables the box.
			switch (tipoMedia)
			{
				case TipoMedia.HistoricoFerias:
					tipoPeriodoComboBox.Filtro = new string[] { "Ano Corrente", "Período Aquisitivo" };
					break;
				case TipoMedia.HistoricoCalculo:
					tipoPeriodoComboBox.Filtro = new string[] { "Período Aquisitivo" };
					break;
				case TipoMedia.QuantidadeMeses:
					tipoPeriodoComboBox.Filtro = new string[] { "Ano Corrente" };
					break;
				case TipoMedia.Assiduidade:
					tipoPeriodoComboBox.Filtro = new string[] { "Ano Corrente", "Período Aquisitivo" };
					break;
				case TipoMedia.HistoricoLicencas:
					tipoPeriodoComboBox.Filtro = new string[] { "Período Aquisitivo" };
					break;
				default:
					tipoPeriodoComboBox.Filtro = new string[0];
					break;
			}
			situacoesCheckableTextBox.Enabled = tipoMedia == TipoMedia.Assiduidade;
		}

		private void tipoPeriodoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (mostrandoRegistro)
			{
				return;
			}
			ConfiguraTipoPeriodo(tipoMediaComboBox.TipoMediaSelecionada, tipoPeriodoComboBox.TipoPeriodoMediaSelecionada);
		}

		/// <summary>
		/// Habilita os campos do período conforme o tipo de média e o tipo do período.
		/// </summary>
		private void ConfiguraTipoPeriodo(TipoMedia tipoMedia, TipoPeriodoMedias tipoPeriodoMedias)
		{
			// MesAtual and MesAnterior disable the months-in-period box and its validator and
			// write "0" into it. MesAnterior also unchecks and disables the "consider calculation
			// month" option. Every other period type re-enables the box and its validator, and
			// allows the option only for HistoricoCalculo.
			switch (tipoPeriodoMedias)
			{
				case TipoPeriodoMedias.MesAtual:
					mesesPeriodoTextBox.Enabled = false;
					mesesPeriodoNumericValidator.Enabled = false;
					considerarMesCalculoCheckBox.Enabled = tipoMedia == TipoMedia.HistoricoCalculo;
					if (mesesPeriodoTextBox.Text != "0" || mesesPeriodoTextBox.Text != string.Empty)
					{
						mesesPeriodoTextBox.Text = "0";
					}
					break;
				case TipoPeriodoMedias.MesAnterior:
					mesesPeriodoTextBox.Enabled = false;
					mesesPeriodoNumericValidator.Enabled = false;
					considerarMesCalculoCheckBox.Enabled = false;
					considerarMesCalculoCheckBox.Checked = false;
					if (mesesPeriodoTextBox.Text != "0" || mesesPeriodoTextBox.Text != string.Empty)
					{
						mesesPeriodoTextBox.Text = "0";
					}
					break;
				case TipoPeriodoMedias.UltimoMesCalculado:
					mesesPeriodoTextBox.Enabled = true;
					mesesPeriodoNumericValidator.Enabled = true;
					considerarMesCalculoCheckBox.Enabled = tipoMedia == TipoMedia.HistoricoCalculo;
					break;
				default:
					mesesPeriodoTextBox.Enabled = true;
					mesesPeriodoNumericValidator.Enabled = true;
					considerarMesCalculoCheckBox.Enabled = tipoMedia == TipoMedia.HistoricoCalculo;
					break;
			}
		}

		private void mesesMaiorValorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The result starts valid, and unparsable or empty text counts as 0, so a zero or
			// blank months-maior-valor always passes.
			e.IsValid = true;
			ushort mesesPeriodo = WK.Conversao.ParaUshort(mesesPeriodoTextBox.Text, 0);
			ushort mesesMaiorValor = WK.Conversao.ParaUshort(mesesMaiorValorTextBox.Text, 0);
			if (mesesMaiorValor > 0)
			{
				switch (tipoPeriodoComboBox.TipoPeriodoMediaSelecionada)
				{
					case TipoPeriodoMedias.UltimoMesCalculado:
						// With UltimoMesCalculado the count is bounded by the months in the
						// period, unless that is 0. For example, period 6 with maior valor 8
						// fails, while period 0 with 8 passes. Other period types are only checked
						// by the case below.
						e.IsValid = mesesPeriodo == 0 || mesesMaiorValor <= mesesPeriodo;
						e.ErrorMessage = "A quantidade de meses maior valor não pode ser superior à quantidade de meses no período.";
						break;
					case TipoPeriodoMedias.MesAtual:
					case TipoPeriodoMedias.MesAnterior:
						e.IsValid = mesesMaiorValor <= 12;
						e.ErrorMessage = "A quantidade de meses maior valor não pode ser superior a 12.";
						break;
				}
			}
		}

		private void mesesMediaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The months used as the divisor are bounded first by the months-maior-valor when that
			// is set. For example, maior valor 3 with media 4 fails.
			e.IsValid = true;
			ushort mesesPeriodo = WK.Conversao.ParaUshort(mesesPeriodoTextBox.Text, 0);
			ushort mesesMaiorValor = WK.Conversao.ParaUshort(mesesMaiorValorTextBox.Text, 0);
			ushort mesesMedia = WK.Conversao.ParaUshort(mesesMediaTextBox.Text, 0);
			if (mesesMedia > 0)
			{
				if (mesesMaiorValor > 0)
				{
					e.IsValid = mesesMedia == 0 || mesesMedia <= mesesMaiorValor;
					e.ErrorMessage = "A quantidade de meses a ser utilizada como divisor para a média não pode ser superior à quantidade de meses meses maior valor.";
				}
				else
				{
					// When no months-maior-valor is given, the same period rules as the
					// maior-valor check apply, bounding the divisor by the period length or by 12.
					switch (tipoPeriodoComboBox.TipoPeriodoMediaSelecionada)
					{
						case TipoPeriodoMedias.UltimoMesCalculado:
							e.IsValid = mesesPeriodo == 0 || mesesMedia <= mesesPeriodo;
							e.ErrorMessage = "A quantidade de meses a ser utilizada como divisor para a média não pode ser superior à quantidade de meses no período.";
							break;
						case TipoPeriodoMedias.MesAtual:
						case TipoPeriodoMedias.MesAnterior:
							e.IsValid = mesesMedia <= 12;
							e.ErrorMessage = "A quantidade de meses a ser utilizada como divisor para a média não pode ser superior a 12.";
							break;
					}
				}
			}
		}

		private void eventosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			IList selecionados = evtosSelecGrid.DataSource as IList;
			// At least one event must be in the selected grid. A grid that has never been filled
			// has no list and also fails.
			e.IsValid = selecionados != null && selecionados.Count > 0;
			e.ErrorMessage = "Nenhum evento foi informado.";
		}

		private void evtosSelecGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Evento evento = e.DataSource as Evento;
			if (evento != null)
			{
				// Events with IdPadrao 0 are drawn in blue and all others in black.
				if (evento.IdPadrao == 0)
				{
					e.Style.TextColor = Color.Blue;
				}
				else
				{
					e.Style.TextColor = Color.Black;
				}
				// These columns have no MappingName, so their text is supplied here from the
				// event's code and description.
				if (e.Column == evtoSelecCodigoGridColumn)
				{
					e.Style.Text = evento.Codigo.ToString();
				}
				else if (e.Column == evtoSelecDescricaoGridColumn)
				{
					e.Style.Text = evento.Descricao;
				}
			}
		}
		#endregion
	}
}
