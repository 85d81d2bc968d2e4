/*
 * Edits CessaoMaoObra records, each keyed by a filial and a terceiro and holding a list of
 * AlocacaoServico entries that tie an employee to a date range. The left tab control holds a
 * third-party tree and an employee tree, and their selections decide what the top grid lists.
 * Picking both a filial and a terceiro in the text boxes loads the matching record, or a new one,
 * into a CessaoMaoObraRegistroEditor. That editor calls back through MostraRegistros and
 * RecuperaRegistros to move data between the record and the controls via formDataBinder.
 * Allocations go through an ItensEditor whose Acao events copy between the allocation fields and
 * the current record, and a group insert is checked against employee leaves first. OK validates,
 * writes back, saves and returns the editor to inclusion mode, while company open and close events
 * reset the filial cache and clear the allocation area.
 */
namespace FPCMaoObra
{
  using System;
  using System.Drawing;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using WK;
  using WK.Radar;
  using WK.Radar.Biz;
  using WK.Radar.Folha;
  using WK.Radar.Folha.Biz;
  using WK.Radar.Folha.Objetos;
  using WK.Radar.Folha.Objetos.Comparers;
  using WK.Radar.Folha.Windows;
  using WK.Radar.Objetos;
  using WK.Radar.Windows;
  using WK.Windows.Forms;
  using WK.Windows.Forms.Validators;

  /// <summary>
  /// Single-window data form; the record editor, the form binder and the two validators all work on
  /// the record held in Editor.Selecionados[0].
  /// </summary>
  internal sealed class MainForm : WK.Radar.Windows.RadarDataForm
  {
    #region Componentes
    private WK.Radar.Windows.RadarStatusBar radarStatusBar;
    private WK.Radar.Windows.RadarCommandList radarCommandList;
    private WK.Radar.Windows.RadarToolBar radarToolBar;
    private WK.Windows.Forms.WKGrid wkGrid;
    private WK.Windows.Forms.WKSplitter horzSplitter;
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
    private System.Windows.Forms.MenuItem exibirLocalizarMenuItem;
    private WK.Windows.Forms.WKSplitter vertSplitter;
    private WK.Windows.Forms.WKGridColumn filialGridColumn;
    private WK.Windows.Forms.WKGridColumn terceiroGridColumn;
    private WK.Windows.Forms.WKGridColumn periodoServicoGridColumn;
    private WK.Windows.Forms.WKToolTipLabel descTerceiroLabel;
    private WK.Windows.Forms.WKToolTipLabel descFilialLabel;
    private WK.Radar.Folha.Windows.TerceiroTextBox terceiroTextBox;
    private WK.Radar.Windows.FilialTextBox filialTextBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox alocacoesGroupBox;
    private System.Windows.Forms.Label label4;
    private WK.Windows.Forms.DataTextBox periodoFinalTextBox;
    private WK.Windows.Forms.DataTextBox periodoInicialTextBox;
    private System.Windows.Forms.Label label3;
    private WK.Windows.Forms.WKGrid alocacoesGrid;
    private System.Windows.Forms.Button removerButton;
    private System.Windows.Forms.Button alterarButton;
    private System.Windows.Forms.Button adicionarButton;
    private WK.Windows.Forms.ItensEditor alocacoesItensEditor;
    private WK.Windows.Forms.WKGridColumn codigoGridColumn;
    private WK.Windows.Forms.WKGridColumn nomeGridColumn;
    private WK.Windows.Forms.WKGridColumn periodoGridColumn;
    private System.Windows.Forms.Panel treesPanel;
    private WK.Windows.Forms.WKTabControl treesTabControl;
    private System.Windows.Forms.TabPage terceirosTabPage;
    private System.Windows.Forms.TabPage empregadosTabPage;
    private WK.Radar.Folha.Windows.TerceiroTreeView terceiroTreeView;
    private WK.Radar.Windows.FuncionarioTreeView empregadosTreeView;
    private WK.Windows.Forms.Validators.FormValidator alocacoesFormValidator;
    private WK.Windows.Forms.Validators.RequiredFieldValidator periodoInicialRequiredFieldValidator;
    private WK.Windows.Forms.Validators.DateValidator periodoFinalDateValidator;
    private WK.Windows.Forms.Validators.CustomValidator empregadosCustomValidator;
    private WK.Windows.Forms.Validators.RequiredFieldValidator filialRequiredFieldValidator;
    private WK.Windows.Forms.Validators.RequiredFieldValidator terceiroRequiredFieldValidator;
    private WK.Windows.Forms.Validators.CustomValidator alocacaoCustomValidator;
    private WK.Radar.Windows.FuncionarioSelecaoTextBox funcionarioSelecaoTextBox1;
    private WK.Windows.Forms.WKToolTipLabel funcionarioDescricaoLabel;
    private System.Windows.Forms.Label label5;
    private System.ComponentModel.IContainer components;
    #endregion

    #region Construtor
    /// <summary>
    /// The editor must be assigned before WKInitializeForm runs, because that method casts
    /// base.Editor and subscribes to its events.
    /// </summary>
    public MainForm()
    {
      CessaoMaoObraRegistroEditor registroEditor = new CessaoMaoObraRegistroEditor();
      base.Editor = registroEditor;

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Set after InitializeComponent because the designer code assigns null to this property.
      alocacoesItensEditor.TipoDadoEdicao = typeof(AlocacaoServico);

      // Needs the designer-built controls, so it has to follow InitializeComponent.
      this.WKInitializeForm();

      // The filters and the tab name rely on business types, so they are skipped when the form is
      // hosted in the designer.
      if (!this.DesignMode)
      {
        TerceiroFiltro terceiroFiltro;
        terceiroFiltro = new TerceiroFiltro();
        // The text box and the tree each get their own filter instance; both keep the same
        // terceiro type but differ in the data shown (Nome versus NomeTipo).
        terceiroFiltro.TipoTerceiro = TipoTerceiro.SociedadeEmpregados;
        terceiroFiltro.TipoDadosTerceiro = TipoDadosTerceiro.Nome;
        this.terceiroTextBox.Filtro = terceiroFiltro;

        terceiroFiltro = new TerceiroFiltro();
        terceiroFiltro.TipoTerceiro = TipoTerceiro.SociedadeEmpregados;
        terceiroFiltro.TipoDadosTerceiro = TipoDadosTerceiro.NomeTipo;
        this.terceiroTreeView.Filtro = terceiroFiltro;

        // Renames the employee tab from the shared employee label with its first letter
        // upper-cased.
        this.empregadosTabPage.Name = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
      }
    }
    #endregion

    #region Campos Privados
    /// <summary>
    /// True only while OnMostraRegistros pushes a record into the controls, so the RegistroChanged
    /// handlers do not start a new edit from values being displayed.
    /// </summary>
    private bool estaMostrandoRegistro;
    /// <summary>
    /// Per-company cache of Filial by id, filled lazily by GetFilial and dropped when a company is
    /// initialised.
    /// </summary>
    private Dictionary<ushort, Filial> filiais;
    /// <summary>
    /// Situation types whose leaves are skipped by the leave-overlap test in
    /// alocacoesItensEditor_Acao.
    /// </summary>
    private TipoSituacao[] afastamentosDesconsiderados = new TipoSituacao[] { (TipoSituacao)1, (TipoSituacao)6, (TipoSituacao)5, (TipoSituacao)30, (TipoSituacao)31 };
    /// <summary>
    /// Backing field for the lazily created ContextoGFIP property.
    /// </summary>
    private ContextoGFIP contexto;
    #endregion

    /// <summary>
    /// Inicializa os componentes da forma
    /// </summary>
    private void WKInitializeForm()
    {
      // Printing and filtering are hidden here, both in the menu and on the toolbar; the print
      // shortcut is also cleared so the hidden item cannot be reached from the keyboard.
      separator1MenuItem.Visible = false;
      arquivoImprimirMenuItem.Shortcut = Shortcut.None;
      arquivoImprimirMenuItem.Visible = false;

      radarToolBar.FiltroToolBarButton.Visible = false;
      exibirFiltroMenuItem.Visible = false;
      // The editor reports to the form's status bar and drives the top grid, so grid selections
      // and editor state stay in step.
      Editor.StatusBar = this.radarStatusBar;
      wkGrid.Editor = Editor;

      ((CessaoMaoObraRegistroEditor)Editor).MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
      ((CessaoMaoObraRegistroEditor) Editor).RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

      // Each SetCommand call links a menu item or label to a command of the shared command list,
      // so the toolbar and the menu run the same command.
      this.radarCommandList.Grid = this.wkGrid;
      this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
      this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);

      this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);

      this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
      this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
      this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
      this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
      this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, this.radarCommandList.LocalizarCommand);

      // Desabilitado
      this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
      this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);

      this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
      this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
      this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);

      // Adds the running application's name to the About menu text.
      ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;

      // Desabilita os botões não usados
      radarToolBar.SobreToolBarButton.Visible = false;
      radarToolBar.LocalizarToolBarButton.Visible = false;
      radarToolBar.ImprimirToolBarButton.Visible = false;

      // Starts the form in inclusion mode with an empty record.
      this.Editor.OnInclusao();

      // These are static events on RadarInstance; OnFechouEmpresa checks IsDisposed because the
      // handler stays attached after the form closes.
      RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
      RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnFechouEmpresa);
    }

    #region Propriedades

    /// <summary>
    /// Typed view of base.Editor; the as cast yields null if another editor type was assigned.
    /// </summary>
    internal CessaoMaoObraRegistroEditor Editor
    {
      get { return base.Editor as CessaoMaoObraRegistroEditor; }
    }

    /// <summary>
    /// Created on first access from the company that is current at that moment; later accesses
    /// return the same instance.
    /// </summary>
    internal ContextoGFIP ContextoGFIP
    {
      get
      {
        // Lazy creation means no context is built until a group insert checks leaves.
        if (this.contexto == null)
          this.contexto = new ContextoGFIP(RadarInstance.EmpresaAtual);
        return contexto;
      }
    }

    #endregion

    #region Dispose
    /// <summary>
    /// Disposes the designer container, which owns the components created with it, then lets the
    /// base form dispose the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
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
      this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.terceiroGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoServicoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
      this.horzSplitter = new WK.Windows.Forms.WKSplitter();
      this.vertSplitter = new WK.Windows.Forms.WKSplitter();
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
      this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
      this.descFilialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.terceiroTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
      this.descTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.alocacoesGroupBox = new System.Windows.Forms.GroupBox();
      this.funcionarioDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
      this.funcionarioSelecaoTextBox1 = new WK.Radar.Windows.FuncionarioSelecaoTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.removerButton = new System.Windows.Forms.Button();
      this.alterarButton = new System.Windows.Forms.Button();
      this.adicionarButton = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.periodoFinalTextBox = new WK.Windows.Forms.DataTextBox();
      this.periodoInicialTextBox = new WK.Windows.Forms.DataTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.alocacoesGrid = new WK.Windows.Forms.WKGrid();
      this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.treesTabControl = new WK.Windows.Forms.WKTabControl();
      this.terceirosTabPage = new System.Windows.Forms.TabPage();
      this.terceiroTreeView = new WK.Radar.Folha.Windows.TerceiroTreeView();
      this.empregadosTabPage = new System.Windows.Forms.TabPage();
      this.empregadosTreeView = new WK.Radar.Windows.FuncionarioTreeView();
      this.dataPanel = new System.Windows.Forms.Panel();
      this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.filialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.terceiroRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.alocacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.alocacoesItensEditor = new WK.Windows.Forms.ItensEditor();
      this.treesPanel = new System.Windows.Forms.Panel();
      this.alocacoesFormValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.empregadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
      this.periodoInicialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
      this.periodoFinalDateValidator = new WK.Windows.Forms.Validators.DateValidator();
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
      this.alocacoesGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alocacoesGrid)).BeginInit();
      this.treesTabControl.SuspendLayout();
      this.terceirosTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.terceiroTreeView)).BeginInit();
      this.empregadosTabPage.SuspendLayout();
      this.dataPanel.SuspendLayout();
      this.treesPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // wkGrid
      // 
      this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.wkGrid, null);
      this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.filialGridColumn,
            this.terceiroGridColumn,
            this.periodoServicoGridColumn});
      this.radarCommandList.SetCommand(this.wkGrid, null);
      this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.wkGrid.Location = new System.Drawing.Point(153, 27);
      this.wkGrid.Name = "wkGrid";
      this.wkGrid.Size = new System.Drawing.Size(532, 128);
      this.wkGrid.TabIndex = 5;
      this.wkGrid.TabStop = false;
      this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
      // 
      // filialGridColumn
      // 
      this.filialGridColumn.DefaultWidth = 200;
      this.filialGridColumn.MappingName = null;
      this.filialGridColumn.Text = "Filial";
      // 
      // terceiroGridColumn
      // 
      this.terceiroGridColumn.DefaultWidth = 200;
      this.terceiroGridColumn.MappingName = null;
      this.terceiroGridColumn.Text = "Terceiro";
      // 
      // periodoServicoGridColumn
      // 
      this.periodoServicoGridColumn.DefaultWidth = 140;
      this.periodoServicoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.periodoServicoGridColumn.MappingName = null;
      this.periodoServicoGridColumn.Text = "Período Serviço";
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
      // 
      // horzSplitter
      // 
      this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.horzSplitter, null);
      this.radarCommandList.SetCommand(this.horzSplitter, null);
      this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
      this.horzSplitter.Location = new System.Drawing.Point(153, 155);
      this.horzSplitter.Name = "horzSplitter";
      this.horzSplitter.Size = new System.Drawing.Size(532, 3);
      this.horzSplitter.TabIndex = 2;
      this.horzSplitter.TabStop = false;
      // 
      // vertSplitter
      // 
      this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.vertSplitter, null);
      this.radarCommandList.SetCommand(this.vertSplitter, null);
      this.vertSplitter.Location = new System.Drawing.Point(150, 27);
      this.vertSplitter.Name = "vertSplitter";
      this.vertSplitter.Size = new System.Drawing.Size(3, 454);
      this.vertSplitter.TabIndex = 4;
      this.vertSplitter.TabStop = false;
      // 
      // radarToolBar
      // 
      this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
      this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.radarToolBar, null);
      this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
      this.radarToolBar.DropDownArrows = true;
      this.radarToolBar.Location = new System.Drawing.Point(0, 0);
      this.radarToolBar.Name = "radarToolBar";
      this.radarToolBar.RadarCommandList = this.radarCommandList;
      this.radarToolBar.ShowToolTips = true;
      this.radarToolBar.Size = new System.Drawing.Size(685, 27);
      this.radarToolBar.TabIndex = 3;
      // 
      // radarCommandList
      // 
      this.radarCommandList.IdleStatusBarText = "Para Ajuda, pressione F1";
      this.radarCommandList.StatusBar = this.radarStatusBar;
      // 
      // radarStatusBar
      // 
      this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
      this.radarCommandList.SetCommand(this.radarStatusBar, null);
      this.radarStatusBar.Location = new System.Drawing.Point(0, 481);
      this.radarStatusBar.Name = "radarStatusBar";
      this.radarStatusBar.ShowPanels = true;
      this.radarStatusBar.Size = new System.Drawing.Size(685, 22);
      this.radarStatusBar.TabIndex = 1;
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.okButton, null);
      this.radarCommandList.SetCommand(this.okButton, null);
      this.okButton.Location = new System.Drawing.Point(366, 288);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 3;
      this.okButton.Text = "OK";
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelarButton
      // 
      this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.cancelarButton, null);
      this.cancelarButton.CausesValidation = false;
      this.radarCommandList.SetCommand(this.cancelarButton, null);
      this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelarButton.Location = new System.Drawing.Point(446, 288);
      this.cancelarButton.Name = "cancelarButton";
      this.cancelarButton.Size = new System.Drawing.Size(75, 23);
      this.cancelarButton.TabIndex = 4;
      this.cancelarButton.Text = "Cancelar";
      this.cancelarButton.Click += new System.EventHandler(this.OnSair);
      // 
      // acaoLabel
      // 
      this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.acaoLabel, null);
      this.radarCommandList.SetCommand(this.acaoLabel, null);
      this.acaoLabel.Location = new System.Drawing.Point(4, 7);
      this.acaoLabel.Name = "acaoLabel";
      this.acaoLabel.Size = new System.Drawing.Size(248, 16);
      this.acaoLabel.TabIndex = 5;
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
      this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.label1, null);
      this.radarCommandList.SetCommand(this.label1, null);
      this.label1.Location = new System.Drawing.Point(4, 33);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(30, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Filial:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.label2, null);
      this.radarCommandList.SetCommand(this.label2, null);
      this.label2.Location = new System.Drawing.Point(4, 57);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(49, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "Terceiro:";
      // 
      // filialTextBox
      // 
      this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
      this.radarCommandList.SetCommand(this.filialTextBox, null);
      this.filialTextBox.DescricaoLabel = this.descFilialLabel;
      this.filialTextBox.Location = new System.Drawing.Point(55, 26);
      this.filialTextBox.Name = "filialTextBox";
      this.filialTextBox.Size = new System.Drawing.Size(80, 20);
      this.filialTextBox.TabIndex = 0;
      this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
      // 
      // descFilialLabel
      // 
      this.formDataBinder.SetBindActions(this.descFilialLabel, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.descFilialLabel, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.descFilialLabel, null);
      this.radarCommandList.SetCommand(this.descFilialLabel, null);
      this.descFilialLabel.Location = new System.Drawing.Point(141, 33);
      this.descFilialLabel.Name = "descFilialLabel";
      this.descFilialLabel.Size = new System.Drawing.Size(348, 15);
      this.descFilialLabel.TabIndex = 8;
      // 
      // terceiroTextBox
      // 
      this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdTerceiro");
      this.radarCommandList.SetCommand(this.terceiroTextBox, null);
      this.terceiroTextBox.DescricaoLabel = this.descTerceiroLabel;
      this.terceiroTextBox.Location = new System.Drawing.Point(55, 52);
      this.terceiroTextBox.Name = "terceiroTextBox";
      this.terceiroTextBox.Size = new System.Drawing.Size(80, 20);
      this.terceiroTextBox.TabIndex = 1;
      this.terceiroTextBox.RegistroChanged += new System.EventHandler(this.terceiroTextBox_RegistroChanged);
      // 
      // descTerceiroLabel
      // 
      this.formDataBinder.SetBindActions(this.descTerceiroLabel, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.descTerceiroLabel, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.descTerceiroLabel, null);
      this.radarCommandList.SetCommand(this.descTerceiroLabel, null);
      this.descTerceiroLabel.Location = new System.Drawing.Point(141, 59);
      this.descTerceiroLabel.Name = "descTerceiroLabel";
      this.descTerceiroLabel.Size = new System.Drawing.Size(348, 13);
      this.descTerceiroLabel.TabIndex = 9;
      // 
      // alocacoesGroupBox
      // 
      this.alocacoesGroupBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
      this.formDataBinder.SetBindActions(this.alocacoesGroupBox, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.alocacoesGroupBox, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.alocacoesGroupBox, null);
      this.radarCommandList.SetCommand(this.alocacoesGroupBox, null);
      this.alocacoesGroupBox.Controls.Add(this.funcionarioDescricaoLabel);
      this.alocacoesGroupBox.Controls.Add(this.funcionarioSelecaoTextBox1);
      this.alocacoesGroupBox.Controls.Add(this.label5);
      this.alocacoesGroupBox.Controls.Add(this.removerButton);
      this.alocacoesGroupBox.Controls.Add(this.alterarButton);
      this.alocacoesGroupBox.Controls.Add(this.adicionarButton);
      this.alocacoesGroupBox.Controls.Add(this.label4);
      this.alocacoesGroupBox.Controls.Add(this.periodoFinalTextBox);
      this.alocacoesGroupBox.Controls.Add(this.periodoInicialTextBox);
      this.alocacoesGroupBox.Controls.Add(this.label3);
      this.alocacoesGroupBox.Controls.Add(this.alocacoesGrid);
      this.alocacoesGroupBox.Location = new System.Drawing.Point(7, 78);
      this.alocacoesGroupBox.Name = "alocacoesGroupBox";
      this.alocacoesGroupBox.Size = new System.Drawing.Size(516, 204);
      this.alocacoesGroupBox.TabIndex = 2;
      this.alocacoesGroupBox.TabStop = false;
      this.alocacoesGroupBox.Text = "Alocações";
      // 
      // funcionarioDescricaoLabel
      // 
      this.funcionarioDescricaoLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.formDataBinder.SetBindActions(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.funcionarioDescricaoLabel, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.funcionarioDescricaoLabel, null);
      this.radarCommandList.SetCommand(this.funcionarioDescricaoLabel, null);
      this.funcionarioDescricaoLabel.Location = new System.Drawing.Point(163, 132);
      this.funcionarioDescricaoLabel.Name = "funcionarioDescricaoLabel";
      this.funcionarioDescricaoLabel.Size = new System.Drawing.Size(347, 13);
      this.funcionarioDescricaoLabel.TabIndex = 7;
      // 
      // funcionarioSelecaoTextBox1
      // 
      this.funcionarioSelecaoTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.formDataBinder.SetBindActions(this.funcionarioSelecaoTextBox1, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.funcionarioSelecaoTextBox1, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.funcionarioSelecaoTextBox1, null);
      this.radarCommandList.SetCommand(this.funcionarioSelecaoTextBox1, null);
      this.funcionarioSelecaoTextBox1.DescricaoLabel = this.funcionarioDescricaoLabel;
      this.funcionarioSelecaoTextBox1.FilialTextBox = this.filialTextBox;
      this.funcionarioSelecaoTextBox1.Location = new System.Drawing.Point(77, 125);
      this.funcionarioSelecaoTextBox1.Name = "funcionarioSelecaoTextBox1";
      this.funcionarioSelecaoTextBox1.Size = new System.Drawing.Size(80, 20);
      this.funcionarioSelecaoTextBox1.TabIndex = 0;
      // 
      // label5
      // 
      this.label5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.label5.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.label5, null);
      this.radarCommandList.SetCommand(this.label5, null);
      this.label5.Location = new System.Drawing.Point(2, 132);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(69, 13);
      this.label5.TabIndex = 6;
      this.label5.Text = "Empregados:";
      // 
      // removerButton
      // 
      this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.removerButton, null);
      this.radarCommandList.SetCommand(this.removerButton, null);
      this.removerButton.Location = new System.Drawing.Point(435, 175);
      this.removerButton.Name = "removerButton";
      this.removerButton.Size = new System.Drawing.Size(75, 23);
      this.removerButton.TabIndex = 5;
      this.removerButton.Text = "&Remover";
      this.removerButton.UseVisualStyleBackColor = true;
      // 
      // alterarButton
      // 
      this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.alterarButton, null);
      this.radarCommandList.SetCommand(this.alterarButton, null);
      this.alterarButton.Location = new System.Drawing.Point(354, 175);
      this.alterarButton.Name = "alterarButton";
      this.alterarButton.Size = new System.Drawing.Size(75, 23);
      this.alterarButton.TabIndex = 4;
      this.alterarButton.Text = "&Alterar";
      this.alterarButton.UseVisualStyleBackColor = true;
      // 
      // adicionarButton
      // 
      this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.adicionarButton, null);
      this.radarCommandList.SetCommand(this.adicionarButton, null);
      this.adicionarButton.Location = new System.Drawing.Point(273, 175);
      this.adicionarButton.Name = "adicionarButton";
      this.adicionarButton.Size = new System.Drawing.Size(75, 23);
      this.adicionarButton.TabIndex = 3;
      this.adicionarButton.Text = "Adicionar";
      this.adicionarButton.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      this.label4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.label4.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.label4, null);
      this.radarCommandList.SetCommand(this.label4, null);
      this.label4.Location = new System.Drawing.Point(163, 158);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(13, 13);
      this.label4.TabIndex = 9;
      this.label4.Text = "à";
      // 
      // periodoFinalTextBox
      // 
      this.periodoFinalTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.formDataBinder.SetBindActions(this.periodoFinalTextBox, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.periodoFinalTextBox, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.periodoFinalTextBox, null);
      this.radarCommandList.SetCommand(this.periodoFinalTextBox, null);
      this.periodoFinalTextBox.Location = new System.Drawing.Point(182, 151);
      this.periodoFinalTextBox.Name = "periodoFinalTextBox";
      this.periodoFinalTextBox.Size = new System.Drawing.Size(80, 20);
      this.periodoFinalTextBox.TabIndex = 2;
      this.periodoFinalTextBox.Text = "00/00/0000";
      // 
      // periodoInicialTextBox
      // 
      this.periodoInicialTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.formDataBinder.SetBindActions(this.periodoInicialTextBox, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.periodoInicialTextBox, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.periodoInicialTextBox, null);
      this.radarCommandList.SetCommand(this.periodoInicialTextBox, null);
      this.periodoInicialTextBox.Location = new System.Drawing.Point(77, 151);
      this.periodoInicialTextBox.Name = "periodoInicialTextBox";
      this.periodoInicialTextBox.Size = new System.Drawing.Size(80, 20);
      this.periodoInicialTextBox.TabIndex = 1;
      this.periodoInicialTextBox.Text = "00/00/0000";
      // 
      // label3
      // 
      this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
      this.label3.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.label3, null);
      this.radarCommandList.SetCommand(this.label3, null);
      this.label3.Location = new System.Drawing.Point(6, 158);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(48, 13);
      this.label3.TabIndex = 8;
      this.label3.Text = "Período:";
      // 
      // alocacoesGrid
      // 
      this.alocacoesGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
      this.formDataBinder.SetBindActions(this.alocacoesGrid, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.alocacoesGrid, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.alocacoesGrid, null);
      this.alocacoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.periodoGridColumn});
      this.radarCommandList.SetCommand(this.alocacoesGrid, null);
      this.alocacoesGrid.Location = new System.Drawing.Point(6, 19);
      this.alocacoesGrid.Name = "alocacoesGrid";
      this.alocacoesGrid.Size = new System.Drawing.Size(504, 97);
      this.alocacoesGrid.TabIndex = 9;
      this.alocacoesGrid.TabStop = false;
      this.alocacoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.alocacoesGrid_LoadCellStyle);
      // 
      // codigoGridColumn
      // 
      this.codigoGridColumn.DefaultWidth = 50;
      this.codigoGridColumn.MappingName = null;
      this.codigoGridColumn.Text = "Código";
      // 
      // nomeGridColumn
      // 
      this.nomeGridColumn.DefaultWidth = 250;
      this.nomeGridColumn.MappingName = null;
      this.nomeGridColumn.Text = "Nome";
      // 
      // periodoGridColumn
      // 
      this.periodoGridColumn.DefaultWidth = 140;
      this.periodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
      this.periodoGridColumn.MappingName = null;
      this.periodoGridColumn.Text = "Período";
      // 
      // treesTabControl
      // 
      this.treesTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.formDataBinder.SetBindActions(this.treesTabControl, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.treesTabControl, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.treesTabControl, null);
      this.radarCommandList.SetCommand(this.treesTabControl, null);
      this.treesTabControl.Controls.Add(this.terceirosTabPage);
      this.treesTabControl.Controls.Add(this.empregadosTabPage);
      this.treesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
      this.treesTabControl.Location = new System.Drawing.Point(0, 0);
      this.treesTabControl.Multiline = true;
      this.treesTabControl.Name = "treesTabControl";
      this.treesTabControl.SelectedIndex = 0;
      this.treesTabControl.Size = new System.Drawing.Size(146, 450);
      this.treesTabControl.TabIndex = 0;
      this.treesTabControl.SelectedIndexChanged += new System.EventHandler(this.treesTabControl_SelectedIndexChanged);
      // 
      // terceirosTabPage
      // 
      this.terceirosTabPage.Controls.Add(this.terceiroTreeView);
      this.terceirosTabPage.Location = new System.Drawing.Point(4, 4);
      this.terceirosTabPage.Name = "terceirosTabPage";
      this.terceirosTabPage.Size = new System.Drawing.Size(138, 424);
      this.terceirosTabPage.TabIndex = 0;
      this.terceirosTabPage.Text = "Terceiros";
      this.terceirosTabPage.UseVisualStyleBackColor = true;
      // 
      // terceiroTreeView
      // 
      this.formDataBinder.SetBindActions(this.terceiroTreeView, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.terceiroTreeView, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.terceiroTreeView, null);
      this.radarCommandList.SetCommand(this.terceiroTreeView, null);
      this.terceiroTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.terceiroTreeView.Exibicao = WK.Windows.Forms.ClassificacaoTreeView.ModoExibicao.Classificacao;
      this.terceiroTreeView.HideSelection = false;
      this.terceiroTreeView.Location = new System.Drawing.Point(0, 0);
      this.terceiroTreeView.Name = "terceiroTreeView";
      this.terceiroTreeView.Ordenacao = WK.Windows.Forms.ClassificacaoTreeView.TiposOrdenacao.DescricaoOrCodigo;
      this.terceiroTreeView.Size = new System.Drawing.Size(138, 424);
      this.terceiroTreeView.TabIndex = 0;
      this.terceiroTreeView.Titulo = "Terceiros";
      this.terceiroTreeView.Visualizacao = WK.Windows.Forms.ClassificacaoTreeView.TiposVisualizacao.Tudo;
      this.terceiroTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
      this.terceiroTreeView.SelecionouTerceiro += new WK.Radar.Folha.Windows.TerceiroTreeViewEventHandler(this.terceiroTreeView_SelecionouTerceiro);
      // 
      // empregadosTabPage
      // 
      this.empregadosTabPage.Controls.Add(this.empregadosTreeView);
      this.empregadosTabPage.Location = new System.Drawing.Point(4, 4);
      this.empregadosTabPage.Name = "empregadosTabPage";
      this.empregadosTabPage.Size = new System.Drawing.Size(138, 424);
      this.empregadosTabPage.TabIndex = 1;
      this.empregadosTabPage.Text = "Empregados";
      this.empregadosTabPage.UseVisualStyleBackColor = true;
      // 
      // empregadosTreeView
      // 
      this.formDataBinder.SetBindActions(this.empregadosTreeView, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this.empregadosTreeView, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this.empregadosTreeView, null);
      this.radarCommandList.SetCommand(this.empregadosTreeView, null);
      this.empregadosTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.empregadosTreeView.ExibirCodigo = true;
      this.empregadosTreeView.ExibirNome = true;
      this.empregadosTreeView.HideSelection = false;
      this.empregadosTreeView.Location = new System.Drawing.Point(0, 0);
      this.empregadosTreeView.Margin = new System.Windows.Forms.Padding(0);
      this.empregadosTreeView.Name = "empregadosTreeView";
      this.empregadosTreeView.Ordenar = WK.Radar.Windows.TipoOrdenacaoTreeView.Codigo;
      this.empregadosTreeView.RootName = "Empregados";
      this.empregadosTreeView.Size = new System.Drawing.Size(138, 424);
      this.empregadosTreeView.TabIndex = 0;
      this.empregadosTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
      this.empregadosTreeView.SelecionouFuncionario += new WK.Radar.Windows.FuncionarioTreeViewEventHandler(this.empregadosTreeView_SelecionouFuncionario);
      // 
      // dataPanel
      // 
      this.dataPanel.AutoScroll = true;
      this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
      this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dataPanel.Controls.Add(this.alocacoesGroupBox);
      this.dataPanel.Controls.Add(this.descTerceiroLabel);
      this.dataPanel.Controls.Add(this.descFilialLabel);
      this.dataPanel.Controls.Add(this.terceiroTextBox);
      this.dataPanel.Controls.Add(this.filialTextBox);
      this.dataPanel.Controls.Add(this.label2);
      this.dataPanel.Controls.Add(this.label1);
      this.dataPanel.Controls.Add(this.acaoLabel);
      this.dataPanel.Controls.Add(this.cancelarButton);
      this.dataPanel.Controls.Add(this.okButton);
      this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataPanel.Location = new System.Drawing.Point(153, 158);
      this.dataPanel.Name = "dataPanel";
      this.dataPanel.Size = new System.Drawing.Size(532, 323);
      this.dataPanel.TabIndex = 0;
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
            this.filialRequiredFieldValidator,
            this.terceiroRequiredFieldValidator,
            this.alocacaoCustomValidator});
      // 
      // filialRequiredFieldValidator
      // 
      this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
      this.filialRequiredFieldValidator.CustomMessage = false;
      this.filialRequiredFieldValidator.Enabled = true;
      this.filialRequiredFieldValidator.ErrorMessage = "A filial deve ser informada.";
      // 
      // terceiroRequiredFieldValidator
      // 
      this.terceiroRequiredFieldValidator.ControlToValidate = this.terceiroTextBox;
      this.terceiroRequiredFieldValidator.CustomMessage = false;
      this.terceiroRequiredFieldValidator.Enabled = true;
      this.terceiroRequiredFieldValidator.ErrorMessage = "O terceiro deve ser informado.";
      // 
      // alocacaoCustomValidator
      // 
      this.alocacaoCustomValidator.ControlToValidate = this.funcionarioSelecaoTextBox1;
      this.alocacaoCustomValidator.CustomMessage = false;
      this.alocacaoCustomValidator.Enabled = true;
      this.alocacaoCustomValidator.ErrorMessage = "Nenhuma alocação de serviço foi informada.";
      this.alocacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.alocacaoCustomValidator_CustomValidation);
      // 
      // alocacoesItensEditor
      // 
      this.alocacoesItensEditor.AdicionarButton = this.adicionarButton;
      this.alocacoesItensEditor.AlterarButton = this.alterarButton;
      this.alocacoesItensEditor.Grid = this.alocacoesGrid;
      this.alocacoesItensEditor.RemoverButton = this.removerButton;
      this.alocacoesItensEditor.TipoDadoEdicao = null;
      this.alocacoesItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.alocacoesItensEditor_Acao);
      // 
      // treesPanel
      // 
      this.treesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.treesPanel.Controls.Add(this.treesTabControl);
      this.treesPanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.treesPanel.Location = new System.Drawing.Point(0, 27);
      this.treesPanel.Name = "treesPanel";
      this.treesPanel.Size = new System.Drawing.Size(150, 454);
      this.treesPanel.TabIndex = 6;
      // 
      // alocacoesFormValidator
      // 
      this.alocacoesFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadosCustomValidator,
            this.periodoInicialRequiredFieldValidator,
            this.periodoFinalDateValidator});
      // 
      // empregadosCustomValidator
      // 
      this.empregadosCustomValidator.ControlToValidate = this.funcionarioSelecaoTextBox1;
      this.empregadosCustomValidator.CustomMessage = false;
      this.empregadosCustomValidator.Enabled = true;
      this.empregadosCustomValidator.ErrorMessage = null;
      this.empregadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empregadosCustomValidator_CustomValidation);
      // 
      // periodoInicialRequiredFieldValidator
      // 
      this.periodoInicialRequiredFieldValidator.ControlToValidate = this.periodoInicialTextBox;
      this.periodoInicialRequiredFieldValidator.CustomMessage = false;
      this.periodoInicialRequiredFieldValidator.Enabled = true;
      this.periodoInicialRequiredFieldValidator.ErrorMessage = "A data de início da alocação deve ser informada.";
      // 
      // periodoFinalDateValidator
      // 
      this.periodoFinalDateValidator.CompareDate = new System.DateTime(((long)(0)));
      this.periodoFinalDateValidator.ControlToCompare = this.periodoInicialTextBox;
      this.periodoFinalDateValidator.ControlToValidate = this.periodoFinalTextBox;
      this.periodoFinalDateValidator.CustomMessage = false;
      this.periodoFinalDateValidator.Enabled = true;
      this.periodoFinalDateValidator.ErrorMessage = "A data de término da alocação deve ser maior que a data de início";
      this.periodoFinalDateValidator.TipoComparacao = WK.TipoComparacao.MaiorIgual;
      // 
      // MainForm
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
      this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.StandardFormat);
      this.formDataBinder.SetBindProperty(this, null);
      this.CancelButton = this.cancelarButton;
      this.ClientSize = new System.Drawing.Size(685, 503);
      this.radarCommandList.SetCommand(this, null);
      this.Controls.Add(this.dataPanel);
      this.Controls.Add(this.horzSplitter);
      this.Controls.Add(this.wkGrid);
      this.Controls.Add(this.vertSplitter);
      this.Controls.Add(this.treesPanel);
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
      this.alocacoesGroupBox.ResumeLayout(false);
      this.alocacoesGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alocacoesGrid)).EndInit();
      this.treesTabControl.ResumeLayout(false);
      this.terceirosTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.terceiroTreeView)).EndInit();
      this.empregadosTabPage.ResumeLayout(false);
      this.dataPanel.ResumeLayout(false);
      this.dataPanel.PerformLayout();
      this.treesPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #region Funções Privadas
    /// <summary>
    /// Reads a Filial through the editor's FilialBiz at most once per id until OnInicializouEmpresa
    /// clears the cache.
    /// </summary>
    private Filial GetFilial(ushort id)
    {
      if (this.filiais == null)
        this.filiais = new Dictionary<ushort, Filial>(); 

      // Whatever Le returns is stored, a null included, so a missing filial is not read again and
      // the caller must still handle null.
      if (!this.filiais.ContainsKey(id))
        this.filiais.Add(id, this.Editor.FilialBiz.Le(id));

      return this.filiais[id];
    }

    #endregion

    #region Event Handler

    /// <summary>
    /// Shared by the Cancel button and the Sair menu item; both end the whole application rather
    /// than only this form.
    /// </summary>
    private void OnSair(object sender, EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// Raised by the editor before saving; copies the bound control values back into the records.
    /// </summary>
    private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
    {
      formDataBinder.Recupera(e.Registros);
    }

    /// <summary>
    /// The flag must be set before Mostra, because writing IdFilial and IdTerceiro into the text
    /// boxes raises RegistroChanged, which would otherwise call EditaCessaoMaoObra again.
    /// </summary>
    private void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      this.estaMostrandoRegistro = true;
      formDataBinder.Mostra(e.Registros);

      // Returns the allocation editor to adding a new item, so no allocation from the previous
      // record stays selected.
      alocacoesItensEditor.OnInclusao();

      // Only the first record is used; the allocation grid always shows the allocations of that
      // one CessaoMaoObra.
      CessaoMaoObra cessaoMaoObra = e.Registros[0].Editado as CessaoMaoObra;

      alocacoesGrid.DataSource = cessaoMaoObra.GetAlocacoesServico();
      alocacoesGrid.Reload();

      // A record in inclusion is not one of the listed rows, so any grid selection is cleared and
      // focus moves to the first data control.
      if (Editor.EmInclusao)
      {
        wkGrid.Selections.Clear();

        this.SetFocusInPrimeiroControle();
      }

      // Cleared only after the grid reload and focus change, so every control update made above
      // still counts as display.
      this.estaMostrandoRegistro = false;
    }

    /// <summary>
    /// formValidator requires a filial, a terceiro and at least one allocation; nothing is saved
    /// unless all three hold.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      if (formValidator.IsValid)
      {
        this.Cursor = Cursors.WaitCursor;
        try
        {
          // Recupera has to run before Grava so that the record holds the current control values
          // when it is written.
          this.Editor.Recupera();
          this.Editor.Grava();
          // After a save the form goes back to a blank inclusion record.
          this.Editor.OnInclusao();
        }
        finally
        {
          this.Cursor = Cursors.Arrow;
        }
      }
    }

    /// <summary>
    /// The submenu is rebuilt each time the item is selected, so it always reflects the grid's
    /// current columns; the placeholder child exists only so the item shows as a submenu before
    /// that first rebuild.
    /// </summary>
    private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
    {
      // Clearing first keeps entries from building up across selections.
      this.exibirConfigurarListaMenuItem.MenuItems.Clear();
      
      this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);

      // Hooks the freshly created configuration items to the command list.
      this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
    }

    /// <summary>
    /// Filial ids belong to a company, so the cache is discarded when a company is initialised.
    /// </summary>
    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      this.filiais = null;
    }

    /// <summary>
    /// The IsDisposed guard is needed because this handler can still be raised by the static event
    /// after the form is gone.
    /// </summary>
    private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
    {
      // Empties the allocation grid and fields so no data from the closed company remains visible.
      if (!this.IsDisposed)
      {
        this.alocacoesGrid.DataSource = null;
        this.alocacoesGrid.Reload();
        this.LimpaCamposAlocacao();
        this.alocacoesItensEditor.OnInclusao();
      }
    }

    /// <summary>
    /// Fills the top grid's cells from each CessaoMaoObra's ids, since its columns have no
    /// MappingName.
    /// </summary>
    private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      CessaoMaoObra cessaoMO = e.DataSource as CessaoMaoObra;

      if (cessaoMO != null)
      {
        // Filial
        if (e.Column == this.filialGridColumn)
        {
          // An id of zero leaves the cell text as it is; a known id whose read returns null shows
          // "Não encontrado".
          if (cessaoMO.IdFilial != 0)
          {
            Filial filial = this.GetFilial(cessaoMO.IdFilial);
            if (filial != null)
              e.Style.Text = filial.Identificacao;
            else
              e.Style.Text = "Não encontrado";
          }
        }
        // Terceiro
        else if (e.Column == this.terceiroGridColumn)
        {
          if (cessaoMO.IdTerceiro != 0)
          {
            // Unlike filiais, terceiros are not cached, so each cell load reads the terceiro again
            // through TerceiroBiz.
            TerceiroBase terceiro = this.Editor.TerceiroBiz.Le(cessaoMO.IdTerceiro);
            if (terceiro != null)
              e.Style.Text = terceiro.Nome;
            else
              e.Style.Text = "Não encontrado";
          }
        }
        // Período do Serviço
        else if (e.Column == this.periodoServicoGridColumn)
        {
          // The period column depends on the active tab: on the third-party tab it shows the
          // cession's own period, and on the employee tab it shows the selected employee's
          // allocation.
          if (this.treesTabControl.SelectedIndex == 0)
          {
            e.Style.Text = StringHelper.FormatDateTimeToString(cessaoMO.InicioPeriodoAlocacao) + " à " + (cessaoMO.TerminoPeriodoAlocacao != DateTime.MinValue ? StringHelper.FormatDateTimeToString(cessaoMO.TerminoPeriodoAlocacao) : "...");
          }
          else if(this.empregadosTreeView.FuncionarioSelecionado != null)
          {
            // An employee can hold several allocations in one cession; after sorting with
            // AlocacaoServicoComparer, the element that sorts last gives the displayed range.
            AlocacaoServico[] alocacoes = cessaoMO.GetAlocacoesServico(this.empregadosTreeView.FuncionarioSelecionado.Id);
            if (alocacoes != null && alocacoes.Length > 0)
            {
              // Sorts the array returned by GetAlocacoesServico in place before the last element
              // is taken.
              Array.Sort(alocacoes, new AlocacaoServicoComparer());
              e.Style.Text = StringHelper.FormatDateTimeToString(alocacoes[alocacoes.Length - 1].InicioPeriodo) + " à " + (alocacoes[alocacoes.Length - 1].TerminoPeriodo != DateTime.MinValue ? StringHelper.FormatDateTimeToString(alocacoes[alocacoes.Length - 1].TerminoPeriodo) : "...");
            }
            else
            {
              e.Style.Text = "...";
            }
          }
          else
          {
            // Employee tab with no employee selected: falls back to the cession period, written
            // the same way as on the third-party tab.
            e.Style.Text = StringHelper.FormatDateTimeToString(cessaoMO.InicioPeriodoAlocacao) + " à " + (cessaoMO.TerminoPeriodoAlocacao != DateTime.MinValue ? StringHelper.FormatDateTimeToString(cessaoMO.TerminoPeriodoAlocacao) : "...");
          }
        }
      }
    }

    /// <summary>
    /// Fills the allocation grid cells; the code and name columns both come from one simplified
    /// employee read per cell.
    /// </summary>
    private void alocacoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      AlocacaoServico alocacao = e.DataSource as AlocacaoServico;

      if (alocacao != null)
      {
        // Funcionário
        if (e.Column == this.codigoGridColumn || e.Column == this.nomeGridColumn)
        {
          if (alocacao.IdFuncionario != 0)
          {
            // An id of zero or an employee that is not found leaves the code and name cells as
            // they are.
            FuncionarioSimplificado funcionario = this.Editor.FuncionarioBiz.LeSimplificado(alocacao.IdFuncionario);
            if (funcionario != null)
            {
            	if(e.Column == this.codigoGridColumn)
            		e.Style.Text = funcionario.Codigo.ToString();
            	else
                e.Style.Text = funcionario.Nome.ToString();
            }
          }
        }
        // Período do Serviço
        else if (e.Column == this.periodoGridColumn)
        {
          // A TerminoPeriodo of DateTime.MinValue means an open-ended allocation and is written as
          // the start date followed by " à ...".
          e.Style.Text = StringHelper.FormatDateTimeToString(alocacao.InicioPeriodo) + " à " + (alocacao.TerminoPeriodo != DateTime.MinValue ? StringHelper.FormatDateTimeToString(alocacao.TerminoPeriodo) : "...");
        }
      }
    }

    /// <summary>
    /// Builds one "code - name" line per employee found for the given ids, each followed by a line
    /// break; null input, an empty array or no matches all give an empty string.
    /// </summary>
    private string MontaLabelEmpregados(uint[] idfuncs)
    {
    	string resultado = string.Empty;
    	
    	if(idfuncs != null && idfuncs.Length > 0)
    	{
    		FuncionarioFiltro filtro = new FuncionarioFiltro(idfuncs);
    		FuncionarioSimplificado[] funsSimp = this.Editor.FuncionarioBiz.BuscaSimplificado(filtro);
    		if(funsSimp != null && funsSimp.Length > 0)
    		{
    			// Lines come out in employee code order, whatever the order of the ids passed in.
    			Array.Sort(funsSimp, FuncionarioSimplificado.CodigoComparer.CreateInstance());

    			for(int i= 0; i < funsSimp.Length; i++)
    			{
    				resultado += string.Format("{0} - {1}{2}", funsSimp[i].Codigo, funsSimp[i].Nome, Environment.NewLine);
    			}
    		}
    	}
			return resultado;
    }

    /// <summary>
    /// Reacts to the ItensEditor's actions on the allocation being edited (e.ObjetoEmEdicao); each
    /// add or remove path ends by reloading the grid, clearing the fields and returning the item
    /// editor to inclusion.
    /// </summary>
    private void alocacoesItensEditor_Acao(object source, ItensEditorEventArgs e)
    {
      AlocacaoServico alocacao = (AlocacaoServico)e.ObjetoEmEdicao;
      switch (e.Acao)
      {
        // Loads a picked allocation into the fields; an allocation with no employee clears the
        // selection.
        case TipoAcaoItensEditor.SelecionaItem:
          this.periodoInicialTextBox.Data = alocacao.InicioPeriodo;
          this.periodoFinalTextBox.Data = alocacao.TerminoPeriodo;

          if (alocacao.IdFuncionario != 0)
            this.funcionarioSelecaoTextBox1.Selecionados = new uint[] { alocacao.IdFuncionario };
          else
            funcionarioSelecaoTextBox1.LimpaSelecionados();

          // Focus moves to the employee selector only when the action came from a button, not from
          // clicking in the grid.
          if (e.ControleOrigem is Button)
            ((DataForm)this.FindForm()).SetFocusIn(this.funcionarioSelecaoTextBox1);

          break;
        // Writes the fields back into the allocation; only the first selected employee is kept, or
        // 0 if none is selected.
        case TipoAcaoItensEditor.EdicaoRegistro:
          alocacao.IdFuncionario = (uint)(funcionarioSelecaoTextBox1.Selecionados.Length > 0 ? funcionarioSelecaoTextBox1.Selecionados[0] : 0);
          alocacao.InicioPeriodo = this.periodoInicialTextBox.Data;
          alocacao.TerminoPeriodo = this.periodoFinalTextBox.Data;
          break;
        // Adds a single allocation at e.ItemIndex after the period and employee validators pass.
        case TipoAcaoItensEditor.IncluirItem:
          if (alocacoesFormValidator.IsValid)
          {
            try
            {
              CessaoMaoObra cessaoMO = (((CessaoMaoObraRegistroEditor)this.Editor).Selecionados[0].Editado as CessaoMaoObra);
              // A single OcorrenciaException returned here is wrapped in a collection so that
              // MostraOcorrencias can list it; the grid is refreshed either way.
              OcorrenciaException ocorrencia = cessaoMO.AdicionaAlocacaoServico(e.ItemIndex, alocacao);

              if (ocorrencia != null)
              {
                OcorrenciaCollection ocorrencias = new OcorrenciaCollection(new OcorrenciaException[] { ocorrencia });
                this.MostraOcorrencias(ocorrencias);
              }

              alocacoesGrid.DataSource = cessaoMO.GetAlocacoesServico();
              alocacoesGrid.Reload();
              this.LimpaCamposAlocacao();

              alocacoesItensEditor.OnInclusao();
            }
            catch (WKConsistenciaException ex)
            {
              ((WK.Windows.Forms.BaseForm)this.FindForm()).MessageBox(ex.Message);
            }
          }
          break;

        // Adds one allocation per selected employee for the entered period, but only after every
        // employee passes the leave check.
        case TipoAcaoItensEditor.IncluirGrupoEditado:
          if (this.alocacoesFormValidator.IsValid)
          {
            try
            {
              CessaoMaoObra cessaoMO = (((CessaoMaoObraRegistroEditor)this.Editor).Selecionados[0].Editado as CessaoMaoObra);

              // The check runs for all employees before anything is added, so a single conflict
              // stops the whole group.
              foreach (uint idfun in this.funcionarioSelecaoTextBox1.Selecionados)
              {
              	//Valida o Funcionario em Afastamento
              	FuncionarioFolhaBiz funcBiz = this.ContextoGFIP.FuncionarioFolhaBiz as FuncionarioFolhaBiz;
              	Funcionario funcionario = funcBiz.Le(idfun);
              	// Leaves are looked up using the dates in the text boxes, while the overlap test
              	// below uses the dates held in the allocation being edited.
              	Afastamento[] afastamentos = this.ContextoGFIP.BuscaAfastamentos(this.periodoInicialTextBox.Data, this.periodoFinalTextBox.Data, funcionario);
              	foreach (Afastamento afastamento in afastamentos)
              	{
              		Situacao situacao = this.ContextoGFIP.SituacaoBiz.Le(afastamento.IdSituacao);
              		// Situation types listed in afastamentosDesconsiderados never block an
              		// allocation; only other types get the overlap test.
              		if(Array.IndexOf<TipoSituacao>(this.afastamentosDesconsiderados, situacao.TipoSituacao) == -1)
              		{
              			// A leave conflicts if its start or end falls inside the allocation
              			// period, if it has no end and the allocation starts after it, or if both
              			// the leave and the allocation have no end.
              			if((DateTimeHelper.DataNoPeriodo(afastamento.Inicio, alocacao.InicioPeriodo, alocacao.TerminoPeriodo) || DateTimeHelper.DataNoPeriodo(afastamento.Termino, alocacao.InicioPeriodo, alocacao.TerminoPeriodo))
              			  || ((DateTimeHelper.EhDataZerada(afastamento.Termino) && (alocacao.InicioPeriodo > afastamento.Inicio)) || ((DateTimeHelper.EhDataZerada(afastamento.Termino) && DateTimeHelper.EhDataZerada(alocacao.TerminoPeriodo)))))
              			{
              				this.MessageBox("O " + Funcionario.DescricaoTela + " " + funcionario.Nome + " não pode ser alocado neste período pois está afastado.");
              				this.funcionarioSelecaoTextBox1.Focus();
              				// Returns straight out of the handler, leaving the fields filled so
              				// the user can change the selection.
              				return;
              			}
              		}
              	}
              }
            	
              // Added as a group; any ocorrencias that come back are shown, but the grid is still
              // refreshed with whatever the group add accepted.
              OcorrenciaCollection ocorrencias = cessaoMO.AdicionaAlocacaoServico(this.periodoInicialTextBox.Data, this.periodoFinalTextBox.Data, this.funcionarioSelecaoTextBox1.Selecionados);
              
              if (ocorrencias != null && ocorrencias.Count > 0)
              {
              	this.MostraOcorrencias(ocorrencias);
              }

              this.alocacoesGrid.DataSource = cessaoMO.GetAlocacoesServico();
              this.alocacoesGrid.Reload();
              
              // Scrolls the allocation grid to its last row, where the new entries can be seen.
              this.alocacoesGrid.GridControl.ScrollCellInView(this.alocacoesGrid.RowCount, 1);

              this.LimpaCamposAlocacao();
              this.alocacoesItensEditor.OnInclusao();
            }
            catch (WKConsistenciaException ex)
            {
              ((BaseForm)this.FindForm()).MessageBox(ex.Message);
            }
          }
          break;

        // Removes the allocation at e.ItemIndex from the current record; a WKConsistenciaException
        // is shown as a message and the grid is left as it was.
        case TipoAcaoItensEditor.ExcluirItem:
          try
          {
            CessaoMaoObra cessaoMO = (((CessaoMaoObraRegistroEditor)this.Editor).Selecionados[0].Editado as CessaoMaoObra);
            cessaoMO.RemoveAlocacaoServico(e.ItemIndex);

            this.alocacoesGrid.DataSource = cessaoMO.GetAlocacoesServico();
            this.alocacoesGrid.Reload();
            this.LimpaCamposAlocacao();
            this.alocacoesItensEditor.OnInclusao();
          }
          catch (WKConsistenciaException ex)
          {
            ((BaseForm)this.FindForm()).MessageBox(ex.Message);
          }
          break;
      }
    }

    /// <summary>
    /// DateTime.MinValue is the empty date used throughout this form, as the " à ..." formatting
    /// for open periods shows.
    /// </summary>
    private void LimpaCamposAlocacao()
    {
      // Clears both date fields and the employee selection.
      this.periodoInicialTextBox.Data = DateTime.MinValue;
      this.periodoFinalTextBox.Data = DateTime.MinValue;
      this.funcionarioSelecaoTextBox1.LimpaSelecionados();
      this.funcionarioSelecaoTextBox1.Selecionados = null;
    }

    /// <summary>
    /// Turns raw ocorrencias into rows that carry the employee they concern, then shows them in
    /// OcorrenciaForm.
    /// </summary>
    private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
    {
      OcorrenciaCollection listaOcorrencias = new OcorrenciaCollection();

      foreach (OcorrenciaException ex in ocorrencias)
      {
        OcorrenciaFuncionarioSimplificadoException ocorrenciaFunc;
        // Each ocorrencia's DetalheMessage is read as an employee id and converted with
        // Conversao.ParaUint before the simplified employee is read.
        ocorrenciaFunc = new OcorrenciaFuncionarioSimplificadoException(this.Editor.FuncionarioBiz.LeSimplificado(Conversao.ParaUint(ex.DetalheMessage)), ex.Message);
        listaOcorrencias.Add(ocorrenciaFunc);
      }

      // Two columns: the message bound to Message and the employee name bound to Funcionario.Nome,
      // headed by the shared employee label.
      WKGridColumnCollection colunas = new WKGridColumnCollection(
        new WKGridColumn[] { new WKGridColumn("Descrição", 280, "Message"),
                                     new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 120, "Funcionario.Nome") });
      OcorrenciaForm.MostraOcorrencias(listaOcorrencias,colunas, this);
    }

    /// <summary>
    /// Valid only when the current record holds at least one allocation; a null or empty list fails
    /// with the validator's message.
    /// </summary>
    private void alocacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
    {
      CessaoMaoObra cessaoMO = (((CessaoMaoObraRegistroEditor)this.Editor).Selecionados[0].Editado as CessaoMaoObra);
      AlocacaoServico[] alocacoes = cessaoMO.GetAlocacoesServico();

      if (alocacoes != null && alocacoes.Length > 0)
      {
        e.IsValid = true;
      }
      else
      {
        e.IsValid = false;
      }
    }

    /// <summary>
    /// Lists the cessions of every selected terceiro through the editor's search.
    /// </summary>
    private void terceiroTreeView_SelecionouTerceiro(object sender, TerceiroTreeViewEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // The editor goes back to inclusion first, so no record stays open for editing while the
        // list changes.
        this.Editor.OnInclusao();

        if (RadarInstance.TemEmpresaAberta)
        {
          this.wkGrid.Selections.Clear();

          if ((e.TerceirosSelecionados != null) && (e.TerceirosSelecionados.Length > 0))
          {
            CessaoMaoObraFiltro cessaoMaoObraFiltro = new CessaoMaoObraFiltro();

            // Every selected terceiro is added to one filter, so a single search covers all of
            // them.
            for (ushort i = 0; i < e.TerceirosSelecionados.Length; i++)
            {
              cessaoMaoObraFiltro.AdicionaTerceiro(e.TerceirosSelecionados[i].Id);
            }

            this.Editor.Busca(cessaoMaoObraFiltro);
          }
        }
      }
      catch (WKConsistenciaException)
      {
        throw;
      }
      finally
      {
        // Runs in finally, so the grid is reloaded even when no company is open or nothing is
        // selected.
        this.wkGrid.Reload();
        this.Cursor = Cursors.Arrow;
      }
    }

    /// <summary>
    /// Lists the cessions of one employee, reading them straight through CessaoMOBiz and assigning
    /// them to the grid instead of going through Editor.Busca.
    /// </summary>
    private void empregadosTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      if (RadarInstance.TemEmpresaAberta)
      {
        this.wkGrid.Selections.Clear();
        CessaoMaoObraFiltro cessaoMaoObraFiltro = new CessaoMaoObraFiltro();
        cessaoMaoObraFiltro.AdicionaFuncionario(e.Funcionario.Id);
        // The filter holds only the employee, so cessions from any filial or terceiro that include
        // them are returned.
        CessaoMaoObra[] cessoes = this.Editor.CessaoMOBiz.Busca(cessaoMaoObraFiltro);
        this.wkGrid.DataSource = cessoes;
        this.wkGrid.Reload();
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Shared by both trees: selecting a root lists every cession by searching with no filter.
    /// </summary>
    private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      if (RadarInstance.TemEmpresaAberta)
      {
        CessaoMaoObra[] cessoes = this.Editor.CessaoMOBiz.Busca(null);
        this.wkGrid.DataSource = cessoes;
        this.wkGrid.Reload();
      }

      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Repopulates a tree whenever the tab changes; the top grid is not reloaded here, even though
    /// its period column depends on the selected tab.
    /// </summary>
    private void treesTabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Selecting the first tab repopulates the employee tree, and selecting any other tab
      // repopulates the third-party tree.
      if (this.treesTabControl.SelectedIndex == 0)
      {
        this.empregadosTreeView.PopulateTree();
      }
      else
      {
        this.terceiroTreeView.PopulateTree();
      }
    }
    #endregion

    /// <summary>
    /// Passes only when at least one employee is selected in the allocation selector.
    /// </summary>
    private void empregadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
    {
      e.IsValid = this.funcionarioSelecaoTextBox1.Selecionados.Length > 0;
      // The message is set on every call, valid or not, and reads the shared employee label.
      e.ErrorMessage = string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);
    }

    /// <summary>
    /// Changing either the filial or the terceiro may pick a different record, so both handlers go
    /// to EditaCessaoMaoObra.
    /// </summary>
    private void filialTextBox_RegistroChanged(object sender, EventArgs e)
    {
      this.EditaCessaoMaoObra();
    }

    private void terceiroTextBox_RegistroChanged(object sender, EventArgs e)
    {
      this.EditaCessaoMaoObra();
    }

    /// <summary>
    /// Opens the record for the chosen filial and terceiro pair, or a new one if no single match
    /// exists.
    /// </summary>
    private void EditaCessaoMaoObra()
    {
      this.Cursor = Cursors.WaitCursor;

      // Does nothing until both ids are non-zero, and nothing while a record is being displayed;
      // this keeps OnMostraRegistros from starting a new edit when it fills these boxes.
      if (this.filialTextBox.IdFilial != 0 && this.terceiroTextBox.IdTerceiro != 0 && !this.estaMostrandoRegistro)
      {
        CessaoMaoObraFiltro cessaoMOFiltro = new CessaoMaoObraFiltro();
        cessaoMOFiltro.AdicionaFilial(this.filialTextBox.IdFilial);
        cessaoMOFiltro.AdicionaTerceiro(this.terceiroTextBox.IdTerceiro);

        CessaoMaoObra[] cessoesMO = this.Editor.CessaoMOBiz.Busca(cessaoMOFiltro);

        CessaoMaoObra cessao;
        // Exactly one match is edited as is; no match, or more than one, gives a new CessaoMaoObra
        // for the pair.
        if (cessoesMO != null && cessoesMO.Length == 1)
        {
          cessao = cessoesMO[0];
        }
        else
        {
          cessao = new CessaoMaoObra();
          cessao.IdFilial = this.filialTextBox.IdFilial;
          cessao.IdTerceiro = this.terceiroTextBox.IdTerceiro;
        }

        // Hands the record to the editor, which shows it through OnMostraRegistros and so
        // refreshes the allocation grid.
        this.Editor.EditaRegistros(new object[] { cessao }, false);
      }

      this.Cursor = Cursors.Default;
    }
  }
}
