/*
 * Provides the editing window for records that group changes to a payroll event table: a header
 * (table version, Radar version, date, owner, description, help comment) plus a list of typed
 * AlteracaoEvento items. The constructor installs an AlteracoesEventoRegistroEditor, and the
 * editor's MostraRegistros and RecuperaRegistros events move data between its records and the
 * bound controls through formDataBinder. When a company is opened, the editor switches to
 * inclusion and two lookup maps between system event Ids and Codigos are loaded. The ItensEditor
 * raises Acao events that this form routes to Alteracao_Mostra and Alteracao_Recupera. Those
 * methods map each TipoAlteracao to one overlapping per-type panel and subtype. OK validates,
 * recovers, saves and starts a new record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using Syncfusion.Windows.Forms.Grid;

namespace FPAltEvto
{
    /// <summary>
    /// Shares one editor between the top record grid, the command list and the data panel, and
    /// keeps the two Id/Codigo maps as form-wide state that is filled only after a company is
    /// initialised.
    /// </summary>
    internal sealed class MainForm : WK.Radar.Windows.RadarDataForm
    {
        #region Propriedades privadas

        /// <summary>
        /// Hides the base Editor with the concrete editor type; the "as" cast yields null if the
        /// base holds another type, so the constructor must assign an
        /// AlteracoesEventoRegistroEditor before any member reads this property.
        /// </summary>
        internal new AlteracoesEventoRegistroEditor Editor
        {
            get { return base.Editor as AlteracoesEventoRegistroEditor; }
        }

        /// <summary>
        /// Maps a system event Id to its Codigo; stays null until OnInicializouEmpresa runs, so
        /// both Validated handlers check for null before looking values up.
        /// </summary>
        private System.Collections.Generic.Dictionary<ushort, ushort> dictEvetosSistemaPorId = null;
        /// <summary>
        /// Reverse of the map above, from event Codigo to Id, used when the user types a code
        /// instead of an Id.
        /// </summary>
        private System.Collections.Generic.Dictionary<ushort, ushort> dictEvetosSistemaPorCodigo = null;

        #endregion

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
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private WK.Windows.Forms.WKGridColumn idGridColumn;
        private WK.Windows.Forms.WKGridColumn versaoTabelaEventosGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn responsavelGridColumn;
        private WK.Windows.Forms.WKGridColumn versaoRadarGridColumn;
        private WK.Windows.Forms.WKGridColumn comentarioGridColumn;
        private WK.Windows.Forms.WKGridColumn dataCriacaoGridColumn;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKTextBox comentarioTextBox;
        private WK.Windows.Forms.WKTextBox versaoRadarTextBox;
        private WK.Windows.Forms.WKTextBox responsavelTextBox;
        private WK.Windows.Forms.WKTextBox descricaoTextBox;
        private WK.Windows.Forms.WKTextBox versaoTabEvtosTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox dataCriacaoTextBox;
        private System.Windows.Forms.GroupBox alteracoesGroupBox;
        private WK.Windows.Forms.WKGrid alteracoesGrid;
        private System.Windows.Forms.Button removerButton;
        private System.Windows.Forms.Button alterarButton;
        private System.Windows.Forms.Button adicionarButton;
        private WK.Windows.Forms.WKGridColumn idPadraoGridColumn;
        private WK.Windows.Forms.WKGridColumn alteracaoGridColumn;
        /// <summary>
        /// Drives the alterations grid and its Adicionar, Alterar and Remover buttons, reporting
        /// each step through its Acao event; its TipoDadoEdicao is switched at run time to the
        /// subtype being edited.
        /// </summary>
        private WK.Windows.Forms.ItensEditor alteracoesItensEditor;
        private WK.Windows.Forms.WKGridColumn itemGridColumn;
        private WK.Windows.Forms.WKTextBox comentarioAlteracaoTextBox;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The selected TipoAlteracao decides which panel is shown on Leave and which
        /// AlteracaoEvento subtype Alteracao_Recupera builds.
        /// </summary>
        private TipoAlteracaoComboBox tipoAlteracaoComboBox;
        private WK.Windows.Forms.WKTextBox idPadraoTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Generic panel, shown by Alteracao_Mostra only for types that have no specific panel;
        /// like the panels below it sits at (6,120) in the group box, so they all overlap and only
        /// one may be visible at a time.
        /// </summary>
        private AlteracaoUserControl alteracaoUserControl;
        private AlteracaoCodigoUserControl alteracaoCodigoUserControl;
        private AlteracaoBaseUserControl alteracaoBaseUserControl;
        private AlteracaoAcumuladorUserControl alteracaoAcumuladorUserControl;
        private AlteracaoSalarioUserControl alteracaoSalarioUserControl;
        private AlteracaoRegraUserControl alteracaoRegraUserControl;
        private AlteracaoProvisaoUserControl alteracaoProvisaoUserControl;
        private AlteracaoNovoEventoUserControl alteracaoNovoEventoUserControl;
        private AlteracaoIdVinculoUserControl alteracaoIdVinculoUserControl;
        private AlteracaoIdMediaUserControl alteracaoIdMediaUserControl;
        private AlteracaoFolhaUserControl alteracaoFolhaUserControl;
        private AlteracaoDescricaoUserControl alteracaoDescricaoUserControl;
        private AlteracaoDesconsiderarUserControl alteracaoDesconsiderarUserControl;
        private AlteracaoDataUserControl alteracaoDataUserControl;
        private AlteracaoValorUserControl alteracaoValorUserControl;
        private AlteracaoTipoEventoUserControl alteracaoTipoEventoUserControl;
        private AlteracaoSituacaoUserControl alteracaoSituacaoUserControl;
        private AlteracaoIdsAdicionaisUserControl alteracaoIdsAdicionaisUserControl;
        /// <summary>
        /// Six validators are registered with formValidator; okButton_Click saves only when all of
        /// them pass.
        /// </summary>
        private WK.Windows.Forms.Validators.RequiredFieldValidator versaoRadarRequiredFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator versaoTabEvtosNumericValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator responsavelRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
        /// <summary>
        /// Checks that the selected record holds at least one alteration rather than checking
        /// idPadraoTextBox's own text, though it is attached to that box.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator alteracoesCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataCriacaoRequiredFieldValidator;
        /// <summary>
        /// Added to the command list in the designer and bound to the Arquivo menu; its handler
        /// opens the replication window.
        /// </summary>
        private Command replicarAlteracoesCommand;
        private Command alteracaoAutomaticaCommand;
        private MenuItem arquivoReplicarAlteracoesMenuItem;
        private MenuItem arquivoAlteracaoAutomaticaMenuItem;
        private Label label9;
        /// <summary>
        /// Holds the event Codigo that matches idPadraoTextBox; each box's Validated handler fills
        /// the other from the lookup maps.
        /// </summary>
        private WKTextBox codPadraoTextBox;
        private AlteracaoProporcionalizacaoUserControl alteracaoProporcionalizacaoUserControl;
        /// <summary>
        /// Has no MappingName; its text comes from alteracoesGrid_LoadCellStyle, which looks up the
        /// event Codigo for each row's IdPadrao.
        /// </summary>
        private WKGridColumn codigoGridColumn;
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region Construtor / Destrutor

        /// <summary>
        /// Order matters: the editor must exist before WKInitializeForm reads this.Editor, and the
        /// controls must exist before WKInitializeForm configures them. TipoDadoEdicao is set last
        /// because InitializeComponent leaves it null.
        /// </summary>
        public MainForm() : base()
        {
            // Assigned through base.Editor because the shadowing Editor property above has only a
            // getter.
            base.Editor = new AlteracoesEventoRegistroEditor();

            // Inicialização dos componentes
            InitializeComponent();

            // Inicialização da aplicação
            this.WKInitializeForm();

            // Inicialização dos parâmetros da grade de itens
            this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEvento);
        }
        #endregion

        #region Inicialização da Codificação

        /// <summary>
        ///	Inicialização da codificação do formulário
        /// </summary>
        private void WKInitializeForm()
        {
            // Esconde alguns componentes
            this.separator1MenuItem.Visible = false;
            // Clears the Ctrl+P shortcut that the designer assigned, together with hiding the
            // print item.
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;
            // Filter and delete are hidden both on the toolbar and in the menus, so neither entry
            // point is visible in this window.
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;

            // Configuração do StatusBar
            this.Editor.StatusBar = this.radarStatusBar;

            // Ligação da grade ao editor-padrão
            this.wkGrid.Editor = this.Editor;
            ((RegistroEditor)this.Editor).MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            ((RegistroEditor)this.Editor).RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

            // Relacionamento da grade com a lista de comandos
            this.radarCommandList.Grid = this.wkGrid;

            // Relacionamento dos componentes com a lista de comandos
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            // Binds the mode label, which starts as "Inclusão" in the designer, to the command
            // list's AlteracaoConsultaCommand, in the same way the menu items are bound.
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            // The delete item is still bound to its command even though it was hidden above.
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // Atualiza o texto com o nome da aplicação
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Esconde alguns botões da barra de ferramentas
            this.radarToolBar.SobreToolBarButton.Visible = false;
            // Only the toolbar buttons are hidden here; the Sobre menu item stays bound and is
            // renamed above.
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
            
            // Configurações do validador
            this.formValidator.Modulo = Modulo.Folha;
            
            // Evento para preencher os Ids dos eventos padrões e Códigos dos eventos padrões nas textbox 
            // do usercontrol de alteracoes.
            RadarInstance.InicializouEmpresa+=new EmpresaEventHandler(OnInicializouEmpresa);
           
        }

        #endregion

        #region Limpeza da memória

        /// <summary>
        /// The components container owns the command list, both custom commands and the main menu,
        /// because those were constructed with this.components; disposing it releases them before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        
        #endregion
        
        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.idGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.versaoTabelaEventosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.versaoRadarGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.comentarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.responsavelGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataCriacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.replicarAlteracoesCommand = new WK.Windows.Forms.Command(this.components);
            this.alteracaoAutomaticaCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoReplicarAlteracoesMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAlteracaoAutomaticaMenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.versaoTabEvtosTextBox = new WK.Windows.Forms.WKTextBox();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.responsavelTextBox = new WK.Windows.Forms.WKTextBox();
            this.versaoRadarTextBox = new WK.Windows.Forms.WKTextBox();
            this.comentarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.dataCriacaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.alteracoesGroupBox = new System.Windows.Forms.GroupBox();
            this.alteracaoProporcionalizacaoUserControl = new AlteracaoProporcionalizacaoUserControl();
            this.label9 = new System.Windows.Forms.Label();
            this.codPadraoTextBox = new WK.Windows.Forms.WKTextBox();
            this.alteracaoIdsAdicionaisUserControl = new AlteracaoIdsAdicionaisUserControl();
            this.alteracaoValorUserControl = new AlteracaoValorUserControl();
            this.alteracaoTipoEventoUserControl = new AlteracaoTipoEventoUserControl();
            this.alteracaoSituacaoUserControl = new AlteracaoSituacaoUserControl();
            this.alteracaoSalarioUserControl = new AlteracaoSalarioUserControl();
            this.alteracaoRegraUserControl = new AlteracaoRegraUserControl();
            this.alteracaoProvisaoUserControl = new AlteracaoProvisaoUserControl();
            this.alteracaoNovoEventoUserControl = new AlteracaoNovoEventoUserControl();
            this.alteracaoIdVinculoUserControl = new AlteracaoIdVinculoUserControl();
            this.alteracaoIdMediaUserControl = new AlteracaoIdMediaUserControl();
            this.alteracaoFolhaUserControl = new AlteracaoFolhaUserControl();
            this.alteracaoDescricaoUserControl = new AlteracaoDescricaoUserControl();
            this.alteracaoDesconsiderarUserControl = new AlteracaoDesconsiderarUserControl();
            this.alteracaoDataUserControl = new AlteracaoDataUserControl();
            this.alteracaoCodigoUserControl = new AlteracaoCodigoUserControl();
            this.alteracaoBaseUserControl = new AlteracaoBaseUserControl();
            this.alteracaoAcumuladorUserControl = new AlteracaoAcumuladorUserControl();
            this.alteracaoUserControl = new AlteracaoUserControl();
            this.comentarioAlteracaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.tipoAlteracaoComboBox = new WK.Radar.Folha.Windows.TipoAlteracaoComboBox();
            this.idPadraoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.alteracoesGrid = new WK.Windows.Forms.WKGrid();
            this.idPadraoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.alteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.itemGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.versaoRadarRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.versaoTabEvtosNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.dataCriacaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.responsavelRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.alteracoesCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.alteracoesItensEditor = new WK.Windows.Forms.ItensEditor();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.alteracoesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alteracoesGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.idGridColumn,
            this.versaoTabelaEventosGridColumn,
            this.versaoRadarGridColumn,
            this.descricaoGridColumn,
            this.comentarioGridColumn,
            this.responsavelGridColumn,
            this.dataCriacaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(710, 128);
            this.wkGrid.TabIndex = 3;
            this.wkGrid.TabStop = false;
            // 
            // idGridColumn
            // 
            this.idGridColumn.DefaultWidth = 40;
            this.idGridColumn.MappingName = "Id";
            this.idGridColumn.Text = "Id";
            // 
            // versaoTabelaEventosGridColumn
            // 
            this.versaoTabelaEventosGridColumn.DefaultWidth = 80;
            this.versaoTabelaEventosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.versaoTabelaEventosGridColumn.MappingName = "VersaoTabelaEventos";
            this.versaoTabelaEventosGridColumn.Text = "Ver.Tab.Evto.";
            // 
            // versaoRadarGridColumn
            // 
            this.versaoRadarGridColumn.DefaultWidth = 85;
            this.versaoRadarGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.versaoRadarGridColumn.MappingName = "VersaoRadar";
            this.versaoRadarGridColumn.Text = "Versão Radar";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 250;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // comentarioGridColumn
            // 
            this.comentarioGridColumn.DefaultWidth = 200;
            this.comentarioGridColumn.MappingName = "Comentario";
            this.comentarioGridColumn.Text = "Comentário (Help)";
            // 
            // responsavelGridColumn
            // 
            this.responsavelGridColumn.DefaultWidth = 150;
            this.responsavelGridColumn.MappingName = "Responsavel";
            this.responsavelGridColumn.Text = "Responsável";
            // 
            // dataCriacaoGridColumn
            // 
            this.dataCriacaoGridColumn.DefaultWidth = 80;
            this.dataCriacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.dataCriacaoGridColumn.MappingName = "DataCriacao";
            this.dataCriacaoGridColumn.Text = "Data Criação";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 7;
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(710, 3);
            this.horzSplitter.TabIndex = 2;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(710, 27);
            this.radarToolBar.TabIndex = 4;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
                                                                                       this.replicarAlteracoesCommand,
                                                                                       this.alteracaoAutomaticaCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // replicarAlteracoesCommand
            // 
            this.replicarAlteracoesCommand.Description = "Replicar Alterações";
            this.replicarAlteracoesCommand.ToolTipText = "Replicar alterações na tabela de eventos do sistema";
            this.replicarAlteracoesCommand.UpdateOnly = false;
            this.replicarAlteracoesCommand.CommandExecute += new System.EventHandler(this.replicarAlteracoesCommand_CommandExecute);
            // 
            // alteracaoAutomaticaCommand
            // 
            this.alteracaoAutomaticaCommand.Description = "Alterações Automáticas";
            this.alteracaoAutomaticaCommand.ToolTipText = "Alterar a Tabela de Eventos Automaticamente";
            this.alteracaoAutomaticaCommand.UpdateOnly = false;
            this.alteracaoAutomaticaCommand.CommandExecute += new System.EventHandler(this.alteracaoAutomaticaCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 540);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(710, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(541, 350);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(621, 350);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 8;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoReplicarAlteracoesMenuItem,
            this.arquivoAlteracaoAutomaticaMenuItem,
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
            // arquivoReplicarAlteracoesMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoReplicarAlteracoesMenuItem, this.replicarAlteracoesCommand);
            this.arquivoReplicarAlteracoesMenuItem.Index = 3;
            this.arquivoReplicarAlteracoesMenuItem.Text = "&Replicar Alterações Tabela Eventos...";
            // 
            // arquivoAlteracaoAutomaticaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoAlteracaoAutomaticaMenuItem, this.alteracaoAutomaticaCommand);
            this.arquivoAlteracaoAutomaticaMenuItem.Index = 4;
            this.arquivoAlteracaoAutomaticaMenuItem.Text = "&Alterações Automáticas Tabela Eventos...";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 5;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 6;
            this.separator2MenuItem.Text = "-";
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
            this.exibirLocalizarMenuItem,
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
            // exibirLocalizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 3;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 4;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 6;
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
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Versão Tab. Evtos.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Descrição:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(542, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Responsável:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(192, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Versão Radar:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(12, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Comentário (Help):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(369, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Data Criação:";
            // 
            // versaoTabEvtosTextBox
            // 
            this.formDataBinder.SetBindActions(this.versaoTabEvtosTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.versaoTabEvtosTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.versaoTabEvtosTextBox, "VersaoTabelaEventos");
            this.radarCommandList.SetCommand(this.versaoTabEvtosTextBox, null);
            this.versaoTabEvtosTextBox.Location = new System.Drawing.Point(117, 25);
            this.versaoTabEvtosTextBox.Name = "versaoTabEvtosTextBox";
            this.versaoTabEvtosTextBox.Numerico = true;
            this.versaoTabEvtosTextBox.Size = new System.Drawing.Size(60, 20);
            this.versaoTabEvtosTextBox.TabIndex = 0;
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(117, 51);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(579, 20);
            this.descricaoTextBox.TabIndex = 4;
            // 
            // responsavelTextBox
            // 
            this.responsavelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.responsavelTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.responsavelTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.responsavelTextBox, "Responsavel");
            this.radarCommandList.SetCommand(this.responsavelTextBox, null);
            this.responsavelTextBox.Location = new System.Drawing.Point(620, 25);
            this.responsavelTextBox.Name = "responsavelTextBox";
            this.responsavelTextBox.Size = new System.Drawing.Size(76, 20);
            this.responsavelTextBox.TabIndex = 3;
            // 
            // versaoRadarTextBox
            // 
            this.formDataBinder.SetBindActions(this.versaoRadarTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.versaoRadarTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.versaoRadarTextBox, "VersaoRadar");
            this.radarCommandList.SetCommand(this.versaoRadarTextBox, null);
            this.versaoRadarTextBox.Location = new System.Drawing.Point(273, 25);
            this.versaoRadarTextBox.Name = "versaoRadarTextBox";
            this.versaoRadarTextBox.Size = new System.Drawing.Size(80, 20);
            this.versaoRadarTextBox.TabIndex = 1;
            // 
            // comentarioTextBox
            // 
            this.comentarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.comentarioTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.comentarioTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.comentarioTextBox, "Comentario");
            this.radarCommandList.SetCommand(this.comentarioTextBox, null);
            this.comentarioTextBox.Location = new System.Drawing.Point(117, 77);
            this.comentarioTextBox.Multiline = true;
            this.comentarioTextBox.Name = "comentarioTextBox";
            this.comentarioTextBox.Size = new System.Drawing.Size(579, 51);
            this.comentarioTextBox.TabIndex = 5;
            // 
            // dataCriacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataCriacaoTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.dataCriacaoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.dataCriacaoTextBox, "DataCriacao");
            this.radarCommandList.SetCommand(this.dataCriacaoTextBox, null);
            this.dataCriacaoTextBox.Location = new System.Drawing.Point(447, 25);
            this.dataCriacaoTextBox.Name = "dataCriacaoTextBox";
            this.dataCriacaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataCriacaoTextBox.TabIndex = 2;
            this.dataCriacaoTextBox.Text = "00/00/0000";
            // 
            // alteracoesGroupBox
            // 
            this.alteracoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracoesGroupBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracoesGroupBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracoesGroupBox, null);
            this.radarCommandList.SetCommand(this.alteracoesGroupBox, null);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoProporcionalizacaoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.label9);
            this.alteracoesGroupBox.Controls.Add(this.codPadraoTextBox);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoIdsAdicionaisUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoValorUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoTipoEventoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoSituacaoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoSalarioUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoRegraUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoProvisaoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoNovoEventoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoIdVinculoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoIdMediaUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoFolhaUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoDescricaoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoDesconsiderarUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoDataUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoCodigoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoBaseUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoAcumuladorUserControl);
            this.alteracoesGroupBox.Controls.Add(this.alteracaoUserControl);
            this.alteracoesGroupBox.Controls.Add(this.comentarioAlteracaoTextBox);
            this.alteracoesGroupBox.Controls.Add(this.label15);
            this.alteracoesGroupBox.Controls.Add(this.removerButton);
            this.alteracoesGroupBox.Controls.Add(this.alterarButton);
            this.alteracoesGroupBox.Controls.Add(this.adicionarButton);
            this.alteracoesGroupBox.Controls.Add(this.tipoAlteracaoComboBox);
            this.alteracoesGroupBox.Controls.Add(this.idPadraoTextBox);
            this.alteracoesGroupBox.Controls.Add(this.label8);
            this.alteracoesGroupBox.Controls.Add(this.label7);
            this.alteracoesGroupBox.Controls.Add(this.alteracoesGrid);
            this.alteracoesGroupBox.Location = new System.Drawing.Point(15, 134);
            this.alteracoesGroupBox.Name = "alteracoesGroupBox";
            this.alteracoesGroupBox.Size = new System.Drawing.Size(681, 210);
            this.alteracoesGroupBox.TabIndex = 6;
            this.alteracoesGroupBox.TabStop = false;
            this.alteracoesGroupBox.Text = "Alterações";
            // 
            // alteracaoProporcionalizacaoUserControl
            // 
            this.alteracaoProporcionalizacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoProporcionalizacaoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoProporcionalizacaoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoProporcionalizacaoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoProporcionalizacaoUserControl, null);
            this.alteracaoProporcionalizacaoUserControl.Enabled = false;
            this.alteracaoProporcionalizacaoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoProporcionalizacaoUserControl.Name = "alteracaoProporcionalizacaoUserControl";
            this.alteracaoProporcionalizacaoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoProporcionalizacaoUserControl.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(120, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Cód. Padrão:";
            // 
            // codPadraoTextBox
            // 
            this.codPadraoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.codPadraoTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.codPadraoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.codPadraoTextBox, "");
            this.radarCommandList.SetCommand(this.codPadraoTextBox, null);
            this.codPadraoTextBox.Location = new System.Drawing.Point(188, 92);
            this.codPadraoTextBox.Name = "codPadraoTextBox";
            this.codPadraoTextBox.Numerico = true;
            this.codPadraoTextBox.Size = new System.Drawing.Size(48, 20);
            this.codPadraoTextBox.TabIndex = 1;
            this.codPadraoTextBox.Validated += new System.EventHandler(this.codPadraoTextBox_Validated);
            // 
            // alteracaoIdsAdicionaisUserControl
            // 
            this.alteracaoIdsAdicionaisUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoIdsAdicionaisUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoIdsAdicionaisUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoIdsAdicionaisUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoIdsAdicionaisUserControl, null);
            this.alteracaoIdsAdicionaisUserControl.Enabled = false;
            this.alteracaoIdsAdicionaisUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoIdsAdicionaisUserControl.Name = "alteracaoIdsAdicionaisUserControl";
            this.alteracaoIdsAdicionaisUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoIdsAdicionaisUserControl.TabIndex = 11;
            // 
            // alteracaoValorUserControl
            // 
            this.alteracaoValorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoValorUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoValorUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoValorUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoValorUserControl, null);
            this.alteracaoValorUserControl.Enabled = false;
            this.alteracaoValorUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoValorUserControl.Name = "alteracaoValorUserControl";
            this.alteracaoValorUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoValorUserControl.TabIndex = 20;
            // 
            // alteracaoTipoEventoUserControl
            // 
            this.alteracaoTipoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoTipoEventoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoTipoEventoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoTipoEventoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoTipoEventoUserControl, null);
            this.alteracaoTipoEventoUserControl.Enabled = false;
            this.alteracaoTipoEventoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoTipoEventoUserControl.Name = "alteracaoTipoEventoUserControl";
            this.alteracaoTipoEventoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoTipoEventoUserControl.TabIndex = 18;
            // 
            // alteracaoSituacaoUserControl
            // 
            this.alteracaoSituacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoSituacaoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoSituacaoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoSituacaoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoSituacaoUserControl, null);
            this.alteracaoSituacaoUserControl.Enabled = false;
            this.alteracaoSituacaoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoSituacaoUserControl.Name = "alteracaoSituacaoUserControl";
            this.alteracaoSituacaoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoSituacaoUserControl.TabIndex = 17;
            // 
            // alteracaoSalarioUserControl
            // 
            this.alteracaoSalarioUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoSalarioUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoSalarioUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoSalarioUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoSalarioUserControl, null);
            this.alteracaoSalarioUserControl.Enabled = false;
            this.alteracaoSalarioUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoSalarioUserControl.Name = "alteracaoSalarioUserControl";
            this.alteracaoSalarioUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoSalarioUserControl.TabIndex = 16;
            // 
            // alteracaoRegraUserControl
            // 
            this.alteracaoRegraUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoRegraUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoRegraUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoRegraUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoRegraUserControl, null);
            this.alteracaoRegraUserControl.Enabled = false;
            this.alteracaoRegraUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoRegraUserControl.Name = "alteracaoRegraUserControl";
            this.alteracaoRegraUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoRegraUserControl.TabIndex = 15;
            // 
            // alteracaoProvisaoUserControl
            // 
            this.alteracaoProvisaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoProvisaoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoProvisaoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoProvisaoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoProvisaoUserControl, null);
            this.alteracaoProvisaoUserControl.Enabled = false;
            this.alteracaoProvisaoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoProvisaoUserControl.Name = "alteracaoProvisaoUserControl";
            this.alteracaoProvisaoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoProvisaoUserControl.TabIndex = 14;
            // 
            // alteracaoNovoEventoUserControl
            // 
            this.alteracaoNovoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoNovoEventoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoNovoEventoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoNovoEventoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoNovoEventoUserControl, null);
            this.alteracaoNovoEventoUserControl.Enabled = false;
            this.alteracaoNovoEventoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoNovoEventoUserControl.Name = "alteracaoNovoEventoUserControl";
            this.alteracaoNovoEventoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoNovoEventoUserControl.TabIndex = 13;
            // 
            // alteracaoIdVinculoUserControl
            // 
            this.alteracaoIdVinculoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoIdVinculoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoIdVinculoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoIdVinculoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoIdVinculoUserControl, null);
            this.alteracaoIdVinculoUserControl.Enabled = false;
            this.alteracaoIdVinculoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoIdVinculoUserControl.Name = "alteracaoIdVinculoUserControl";
            this.alteracaoIdVinculoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoIdVinculoUserControl.TabIndex = 12;
            // 
            // alteracaoIdMediaUserControl
            // 
            this.alteracaoIdMediaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoIdMediaUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoIdMediaUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoIdMediaUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoIdMediaUserControl, null);
            this.alteracaoIdMediaUserControl.Enabled = false;
            this.alteracaoIdMediaUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoIdMediaUserControl.Name = "alteracaoIdMediaUserControl";
            this.alteracaoIdMediaUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoIdMediaUserControl.TabIndex = 10;
            // 
            // alteracaoFolhaUserControl
            // 
            this.alteracaoFolhaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoFolhaUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoFolhaUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoFolhaUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoFolhaUserControl, null);
            this.alteracaoFolhaUserControl.Enabled = false;
            this.alteracaoFolhaUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoFolhaUserControl.Name = "alteracaoFolhaUserControl";
            this.alteracaoFolhaUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoFolhaUserControl.TabIndex = 9;
            // 
            // alteracaoDescricaoUserControl
            // 
            this.alteracaoDescricaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoDescricaoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoDescricaoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoDescricaoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoDescricaoUserControl, null);
            this.alteracaoDescricaoUserControl.Enabled = false;
            this.alteracaoDescricaoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoDescricaoUserControl.Name = "alteracaoDescricaoUserControl";
            this.alteracaoDescricaoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoDescricaoUserControl.TabIndex = 8;
            // 
            // alteracaoDesconsiderarUserControl
            // 
            this.alteracaoDesconsiderarUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoDesconsiderarUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoDesconsiderarUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoDesconsiderarUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoDesconsiderarUserControl, null);
            this.alteracaoDesconsiderarUserControl.Enabled = false;
            this.alteracaoDesconsiderarUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoDesconsiderarUserControl.Name = "alteracaoDesconsiderarUserControl";
            this.alteracaoDesconsiderarUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoDesconsiderarUserControl.TabIndex = 7;
            // 
            // alteracaoDataUserControl
            // 
            this.alteracaoDataUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoDataUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoDataUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoDataUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoDataUserControl, null);
            this.alteracaoDataUserControl.Enabled = false;
            this.alteracaoDataUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoDataUserControl.Name = "alteracaoDataUserControl";
            this.alteracaoDataUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoDataUserControl.TabIndex = 6;
            // 
            // alteracaoCodigoUserControl
            // 
            this.alteracaoCodigoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoCodigoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoCodigoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoCodigoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoCodigoUserControl, null);
            this.alteracaoCodigoUserControl.Enabled = false;
            this.alteracaoCodigoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoCodigoUserControl.Name = "alteracaoCodigoUserControl";
            this.alteracaoCodigoUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoCodigoUserControl.TabIndex = 5;
            // 
            // alteracaoBaseUserControl
            // 
            this.alteracaoBaseUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoBaseUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoBaseUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoBaseUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoBaseUserControl, null);
            this.alteracaoBaseUserControl.Enabled = false;
            this.alteracaoBaseUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoBaseUserControl.Name = "alteracaoBaseUserControl";
            this.alteracaoBaseUserControl.Size = new System.Drawing.Size(669, 55);
            this.alteracaoBaseUserControl.TabIndex = 4;
            // 
            // alteracaoAcumuladorUserControl
            // 
            this.alteracaoAcumuladorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoAcumuladorUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoAcumuladorUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoAcumuladorUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoAcumuladorUserControl, null);
            this.alteracaoAcumuladorUserControl.Enabled = false;
            this.alteracaoAcumuladorUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoAcumuladorUserControl.Name = "alteracaoAcumuladorUserControl";
            this.alteracaoAcumuladorUserControl.Size = new System.Drawing.Size(669, 57);
            this.alteracaoAcumuladorUserControl.TabIndex = 3;
            // 
            // alteracaoUserControl
            // 
            this.alteracaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracaoUserControl, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracaoUserControl, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracaoUserControl, null);
            this.radarCommandList.SetCommand(this.alteracaoUserControl, null);
            this.alteracaoUserControl.Enabled = false;
            this.alteracaoUserControl.Location = new System.Drawing.Point(6, 120);
            this.alteracaoUserControl.Name = "alteracaoUserControl";
            this.alteracaoUserControl.Size = new System.Drawing.Size(665, 53);
            this.alteracaoUserControl.TabIndex = 19;
            // 
            // comentarioAlteracaoTextBox
            // 
            this.comentarioAlteracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.comentarioAlteracaoTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.comentarioAlteracaoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.comentarioAlteracaoTextBox, "");
            this.radarCommandList.SetCommand(this.comentarioAlteracaoTextBox, null);
            this.comentarioAlteracaoTextBox.Location = new System.Drawing.Point(519, 92);
            this.comentarioAlteracaoTextBox.Name = "comentarioAlteracaoTextBox";
            this.comentarioAlteracaoTextBox.Size = new System.Drawing.Size(156, 20);
            this.comentarioAlteracaoTextBox.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label15.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label15, null);
            this.radarCommandList.SetCommand(this.label15, null);
            this.label15.Location = new System.Drawing.Point(454, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "Comentário:";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(600, 181);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 29;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(519, 181);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 28;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(438, 181);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 27;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // tipoAlteracaoComboBox
            // 
            this.tipoAlteracaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoAlteracaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAlteracaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoAlteracaoComboBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.tipoAlteracaoComboBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.tipoAlteracaoComboBox, null);
            this.radarCommandList.SetCommand(this.tipoAlteracaoComboBox, null);
            this.tipoAlteracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAlteracaoComboBox.Filtro = new string[0];
            this.tipoAlteracaoComboBox.FormattingEnabled = true;
            this.tipoAlteracaoComboBox.Location = new System.Drawing.Point(293, 93);
            this.tipoAlteracaoComboBox.Name = "tipoAlteracaoComboBox";
            this.tipoAlteracaoComboBox.Size = new System.Drawing.Size(155, 21);
            this.tipoAlteracaoComboBox.TabIndex = 2;
            this.tipoAlteracaoComboBox.Leave += new System.EventHandler(this.tipoAlteracaoComboBox_Leave);
            // 
            // idPadraoTextBox
            // 
            this.idPadraoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.idPadraoTextBox, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.idPadraoTextBox, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.idPadraoTextBox, "");
            this.radarCommandList.SetCommand(this.idPadraoTextBox, null);
            this.idPadraoTextBox.Location = new System.Drawing.Point(66, 92);
            this.idPadraoTextBox.Name = "idPadraoTextBox";
            this.idPadraoTextBox.Numerico = true;
            this.idPadraoTextBox.Size = new System.Drawing.Size(48, 20);
            this.idPadraoTextBox.TabIndex = 0;
            this.idPadraoTextBox.Validated += new System.EventHandler(this.idPadraoTextBox_Validated);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(240, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Alteração:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(9, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Id Padrão:";
            // 
            // alteracoesGrid
            // 
            this.alteracoesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alteracoesGrid, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.alteracoesGrid, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.alteracoesGrid, null);
            this.alteracoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.idPadraoGridColumn,
            this.codigoGridColumn,
            this.alteracaoGridColumn,
            this.itemGridColumn});
            this.radarCommandList.SetCommand(this.alteracoesGrid, null);
            this.alteracoesGrid.Location = new System.Drawing.Point(6, 19);
            this.alteracoesGrid.Name = "alteracoesGrid";
            this.alteracoesGrid.Size = new System.Drawing.Size(669, 67);
            this.alteracoesGrid.TabIndex = 21;
            this.alteracoesGrid.TabStop = false;
            this.alteracoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.alteracoesGrid_LoadCellStyle);
            // 
            // idPadraoGridColumn
            // 
            this.idPadraoGridColumn.DefaultWidth = 80;
            this.idPadraoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.idPadraoGridColumn.MappingName = "IdPadrao";
            this.idPadraoGridColumn.Text = "Id Padrão";
            // 
            // alteracaoGridColumn
            // 
            this.alteracaoGridColumn.DefaultWidth = 350;
            this.alteracaoGridColumn.MappingName = "TipoAlteracao";
            this.alteracaoGridColumn.Text = "Alteração";
            // 
            // itemGridColumn
            // 
            this.itemGridColumn.DefaultWidth = 120;
            this.itemGridColumn.MappingName = null;
            this.itemGridColumn.Text = "Item";
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 9;
            this.acaoLabel.Text = "Inclusão";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.alteracoesGroupBox);
            this.dataPanel.Controls.Add(this.dataCriacaoTextBox);
            this.dataPanel.Controls.Add(this.comentarioTextBox);
            this.dataPanel.Controls.Add(this.versaoRadarTextBox);
            this.dataPanel.Controls.Add(this.responsavelTextBox);
            this.dataPanel.Controls.Add(this.descricaoTextBox);
            this.dataPanel.Controls.Add(this.versaoTabEvtosTextBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(710, 382);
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
            this.versaoRadarRequiredFieldValidator,
            this.versaoTabEvtosNumericValidator,
            this.dataCriacaoRequiredFieldValidator,
            this.responsavelRequiredFieldValidator,
            this.descricaoRequiredFieldValidator,
            this.alteracoesCustomValidator});
            // 
            // versaoRadarRequiredFieldValidator
            // 
            this.versaoRadarRequiredFieldValidator.ControlToValidate = this.versaoRadarTextBox;
            this.versaoRadarRequiredFieldValidator.CustomMessage = false;
            this.versaoRadarRequiredFieldValidator.Enabled = true;
            this.versaoRadarRequiredFieldValidator.ErrorMessage = "Campo \"Versão Radar\" deve ser informado.";
            // 
            // versaoTabEvtosNumericValidator
            // 
            this.versaoTabEvtosNumericValidator.ControlToValidate = this.versaoTabEvtosTextBox;
            this.versaoTabEvtosNumericValidator.CustomMessage = false;
            this.versaoTabEvtosNumericValidator.Enabled = true;
            this.versaoTabEvtosNumericValidator.ErrorMessage = "Campo \"Versão Tab. Evtos.\" deve ser informado.";
            this.versaoTabEvtosNumericValidator.MaxValue = null;
            this.versaoTabEvtosNumericValidator.MinValue = "1";
            this.versaoTabEvtosNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // dataCriacaoRequiredFieldValidator
            // 
            this.dataCriacaoRequiredFieldValidator.ControlToValidate = this.dataCriacaoTextBox;
            this.dataCriacaoRequiredFieldValidator.CustomMessage = false;
            this.dataCriacaoRequiredFieldValidator.Enabled = true;
            this.dataCriacaoRequiredFieldValidator.ErrorMessage = "Campo \"Data Criação\" deve ser informado.";
            // 
            // responsavelRequiredFieldValidator
            // 
            this.responsavelRequiredFieldValidator.ControlToValidate = this.responsavelTextBox;
            this.responsavelRequiredFieldValidator.CustomMessage = false;
            this.responsavelRequiredFieldValidator.Enabled = true;
            this.responsavelRequiredFieldValidator.ErrorMessage = "Campo \"Responsável\" deve ser informado.";
            // 
            // descricaoRequiredFieldValidator
            // 
            this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoRequiredFieldValidator.CustomMessage = false;
            this.descricaoRequiredFieldValidator.Enabled = true;
            this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" deve ser informado.";
            // 
            // alteracoesCustomValidator
            // 
            this.alteracoesCustomValidator.ControlToValidate = this.idPadraoTextBox;
            this.alteracoesCustomValidator.CustomMessage = false;
            this.alteracoesCustomValidator.Enabled = true;
            this.alteracoesCustomValidator.ErrorMessage = "Alteração de tabela de evento deve ser informada.";
            this.alteracoesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.alteracoesCustomValidator_CustomValidation);
            // 
            // alteracoesItensEditor
            // 
            this.alteracoesItensEditor.AdicionarButton = this.adicionarButton;
            this.alteracoesItensEditor.AlterarButton = this.alterarButton;
            this.alteracoesItensEditor.Grid = this.alteracoesGrid;
            this.alteracoesItensEditor.RemoverButton = this.removerButton;
            this.alteracoesItensEditor.TipoDadoEdicao = null;
            this.alteracoesItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.alteracoesItensEditor_Acao);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 70;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Appearance);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Simple);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(710, 562);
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
            this.alteracoesGroupBox.ResumeLayout(false);
            this.alteracoesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alteracoesGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Comandos

        /// <summary>
        /// Shared by the Cancelar button and the Sair menu item and ends the whole application, not
        /// just this form. The Cancelar button also has CausesValidation false, so the validators
        /// cannot block it.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        

        #endregion

        #region Eventos definidos no Editor

        /// <summary>
        /// Raised by the editor when it recovers records, for example from Editor.Recupera in
        /// okButton_Click; the binder copies each bound control's value into the property named by
        /// SetBindProperty, such as "Descricao".
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Recupera(e.Registros);
        }
        
        /// <summary>
        /// Shows the header fields through the binder, then feeds the lower grid from the first
        /// record's alterations and resets the item editor so its buttons start a new item.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Mostra(e.Registros);

            // Only the first record drives the alterations grid; its Editado must be an
            // AlteracoesEvento, because the result is dereferenced on the next line.
            AlteracoesEvento alteracoesEvento = ((e.Registros[0]).Editado as AlteracoesEvento);
            // A fresh array is taken from the record each time, and Reload makes the grid repaint
            // from it.
            this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
            this.alteracoesGrid.Reload();

            this.alteracoesItensEditor.OnInclusao();
            // For a new record the top grid selection is cleared so no existing row looks
            // selected, and focus goes to the first data control.
            if (this.Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                this.SetFocusInPrimeiroControle();
            }
        }
        
        #endregion
        #region Eventos definidos no Editor

        /// <summary>
        /// Subscribed to RadarInstance.InicializouEmpresa in WKInitializeForm, so it runs each time
        /// a company is initialised and replaces both maps with new ones for that company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Coloca o editor em modo de inclusão.
            this.Editor.OnInclusao();

            // Preenche os dicionarios com os pares Id x Codigo dos eventos do sistema.
            dictEvetosSistemaPorId = new System.Collections.Generic.Dictionary<ushort, ushort>();
            dictEvetosSistemaPorCodigo = new System.Collections.Generic.Dictionary<ushort, ushort>();
            // Each event is added to both maps; Dictionary.Add throws ArgumentException if two
            // events share an Id, or two share a Codigo, which stops the loading part-way.
            Evento[] eventos = this.Editor.EventoBiz.Busca(true);
            foreach (Evento evento in eventos)
            {
                dictEvetosSistemaPorId.Add(evento.Id, evento.Codigo);
                dictEvetosSistemaPorCodigo.Add(evento.Codigo, evento.Id);
            }
        }
        
        #endregion
        
        #region Codificação adicional de Controles
        
        /// <summary>
        /// Runs as the form's AcceptButton, so Enter also triggers it. Nothing happens unless every
        /// validator passes. Recupera must precede Grava so the control values reach the record
        /// before it is saved. OnInclusao then starts a blank record. The finally block restores
        /// the cursor even when saving throws; the exception still propagates.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (this.formValidator.IsValid)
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
        
        /// <summary>
        ///	Cria os sub-menus relacionados com a configuração da grade
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
            // Rebuilt every time the item is selected. Clear also drops the empty placeholder item
            // that the designer added under this item.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem );
            // The newly built items are registered with the command list so they behave like the
            // other command-bound menu items.
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        #region Métodos e eventos relacionados com as alterações


        /// <summary>
        /// Handles each step the ItensEditor reports for the alterations grid; Adicionar and
        /// Alterar share one path.
        /// </summary>
        private void alteracoesItensEditor_Acao(object source, ItensEditorEventArgs e )
        {

            switch(e.Acao)
            {
                // Copies the item being edited into the shared Id, type and comment fields, then
                // lets Alteracao_Mostra show the panel for its type.
                case TipoAcaoItensEditor.AbrirEdicao:
                    this.idPadraoTextBox.Text = ((AlteracaoEvento)e.ObjetoEmEdicao).IdPadrao.ToString();
                    this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada =((AlteracaoEvento)e.ObjetoEmEdicao).TipoAlteracao;
                    this.comentarioAlteracaoTextBox.Text = ((AlteracaoEvento)e.ObjetoEmEdicao).Comentario;

                    Alteracao_Mostra((AlteracaoEvento)e.ObjetoEmEdicao);

                    // Focus moves to the Id box only when editing began from a button, not when it
                    // began from a grid row.
                    if (e.ControleOrigem is Button)
                        ((DataForm)this.FindForm()).SetFocusIn(idPadraoTextBox);

                    break;

                // The ItensEditor asks the form to build the object; the result comes from the
                // current field values and is null for any type that Alteracao_Recupera has no
                // case for.
                case TipoAcaoItensEditor.CriarObjetoEdicao:

                    AlteracaoEvento al = Alteracao_Recupera(this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada);
                    
                    e.ObjetoEmEdicao = al;
                    break;

                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:

                    try
                    {
                    
                        // Changes go to the first selected record of the main editor, which is the
                        // record whose alterations the grid shows.
                        AlteracoesEvento alteracoesEvento = (this.Editor.Selecionados[0].Editado as AlteracoesEvento);

                        AlteracaoEvento[] alteracoes = alteracoesEvento.GetAlteracoesEvento();

                        // A WKConsistenciaException from this call skips the grid refresh and the
                        // field clearing below, so the user's input stays in place for correction
                        // after the message is shown.
                        alteracoesEvento.AdicionaAlteracaoEvento(e.ItemIndex, (AlteracaoEvento)e.ObjetoEmEdicao);
                        this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
                        this.alteracoesGrid.Reload();

                        // Scrolls so that the row at RowCount, column 1, is in view, bringing the
                        // end of the list on screen after the reload.
                        this.alteracoesGrid.GridControl.ScrollCellInView(this.alteracoesGrid.RowCount, 1);

                        // Limpa todos os campos
                        Alteracao_LimpaCampos();

                        // Puts the item editor back into inclusion so the next button press adds a
                        // new item.
                        this.alteracoesItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)this.FindForm()).MessageBox(ex.Message);
                    }

                    break;

                // Removal is attempted only when the record holds at least one alteration; the
                // grid is reloaded and the fields are cleared either way.
                case TipoAcaoItensEditor.Remover:

                    try
                    {

                        AlteracoesEvento alteracoesEvento = (this.Editor.Selecionados[0].Editado as AlteracoesEvento);

                        if(alteracoesEvento.GetAlteracoesEvento().Length > 0)  
                            alteracoesEvento.RemoveAlteracaoEvento(e.ItemIndex);

                        this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
                        this.alteracoesGrid.Reload();

                        // Limpa todos os campos
                        Alteracao_LimpaCampos();

                        this.alteracoesItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)this.FindForm()).MessageBox(ex.Message );
                    }

                    break;
            }
        }

        /// <summary>
        /// Clears and hides every panel first, then resets TipoDadoEdicao to the base type, then
        /// shows and enables one panel for the alteration's type and loads it. Because all panels
        /// share one position, this order is what keeps a single panel visible. Several types share
        /// a panel, for example both date types use alteracaoDataUserControl.
        /// </summary>
        private void Alteracao_Mostra(AlteracaoEvento alteracao)
        {
            // Limpa todos os campos
            Alteracao_LimpaCampos();

            // Alteração do editor de itens
            this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEvento);

            // Example: AdicionarAcumuladorEvento and RemoverAcumuladorEvento both land on
            // alteracaoAcumuladorUserControl, whose Mostra receives the alteration by reference.
            switch (alteracao.TipoAlteracao)
            {
                case TipoAlteracao.AlterarCodigoEvento:

                    // Habilita e mostra
                    this.alteracaoCodigoUserControl.Visible = true;
                    this.alteracaoCodigoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoCodigoUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarDescricaoEvento:

                    // Habilita e mostra
                    this.alteracaoDescricaoUserControl.Visible = true;
                    this.alteracaoDescricaoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoDescricaoUserControl.Mostra(ref alteracao);

                    break;

                // Adding and removing a deducting Id use the same panel; the two types differ only
                // in the TipoAlteracao value stored on the object.
                case TipoAlteracao.RemoverIdDedutor:
                case TipoAlteracao.AdicionarIdDedutor:

                    // Habilita e mostra
                    this.alteracaoIdsAdicionaisUserControl.Visible = true;
                    this.alteracaoIdsAdicionaisUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoIdsAdicionaisUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarIdMediaEvento:
                    
                    // Habilita e mostra
                    this.alteracaoIdMediaUserControl.Visible = true;
                    this.alteracaoIdMediaUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoIdMediaUserControl.Mostra(ref alteracao);

                    break;

                // Shares alteracaoDataUserControl with AlterarReativoDesdeEvento below; in
                // Alteracao_Recupera the two types build different subtypes from the same panel.
                case TipoAlteracao.AlterarInativoDesdeEvento:

                    // Habilita e mostra
                    this.alteracaoDataUserControl.Visible = true;
                    this.alteracaoDataUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoDataUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarProvacaoEvento:

                    // Habilita e mostra
                    this.alteracaoProvisaoUserControl.Visible = true;
                    this.alteracaoProvisaoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoProvisaoUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarReativoDesdeEvento:

                    // Habilita e mostra
                    this.alteracaoDataUserControl.Visible = true;
                    this.alteracaoDataUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoDataUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarRegraEvento:

                    // Habilita e mostra
                    this.alteracaoRegraUserControl.Visible = true;
                    this.alteracaoRegraUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoRegraUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarTipoEvento:

                    // Habilita e mostra
                    this.alteracaoTipoEventoUserControl.Visible = true;
                    this.alteracaoTipoEventoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoTipoEventoUserControl.Mostra(ref alteracao);

                    break;


                case TipoAlteracao.AlterarValorEvento:

                    // Habilita e mostra
                    this.alteracaoValorUserControl.Visible = true;
                    this.alteracaoValorUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoValorUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.RemoverAcumuladorEvento:
                case TipoAlteracao.AdicionarAcumuladorEvento:

                    // Habilita e mostra
                    this.alteracaoAcumuladorUserControl.Visible = true;
                    this.alteracaoAcumuladorUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoAcumuladorUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarBaseCalculoEvento:
                case TipoAlteracao.AlterarBaseCalculoMediaEvento:

                    // Habilita e mostra
                    this.alteracaoBaseUserControl.Visible = true;
                    this.alteracaoBaseUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoBaseUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarIdVinculo:
                case TipoAlteracao.RemoverIdVinculo:

                    // Habilita e mostra
                    this.alteracaoIdVinculoUserControl.Visible = true;
                    this.alteracaoIdVinculoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoIdVinculoUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.DesconsiderarEvento:
                case TipoAlteracao.DesconsiderarEventoMedia:
                case TipoAlteracao.DesconsiderarMediaFixaEvento:
                case TipoAlteracao.DesconsiderarMediaFixaMovelEvento:

                    // Habilita e mostra
                    this.alteracaoDesconsiderarUserControl.Visible = true;
                    this.alteracaoDesconsiderarUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoDesconsiderarUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarSituacaoEvento:
                case TipoAlteracao.RemoverSituacaoEvento:

                    // Habilita e mostra
                    this.alteracaoSituacaoUserControl.Visible = true;
                    this.alteracaoSituacaoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoSituacaoUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AlterarFormaProporcionalizarBaseEvento:
                case TipoAlteracao.AlterarFormaProporcionalizarValorEvento:
                    
                    // Habilita e mostra
                    this.alteracaoProporcionalizacaoUserControl.Visible = true;
                    this.alteracaoProporcionalizacaoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoProporcionalizacaoUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarTipoFolhaEvento:
                case TipoAlteracao.RemoverTipoFolhaEvento:

                    // Habilita e mostra
                    this.alteracaoFolhaUserControl.Visible = true;
                    this.alteracaoFolhaUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoFolhaUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarTipoSalarioEvento:
                case TipoAlteracao.RemoverTipoSalarioEvento:

                    // Habilita e mostra
                    this.alteracaoSalarioUserControl.Visible = true;
                    this.alteracaoSalarioUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoSalarioUserControl.Mostra(ref alteracao);

                    break;

                case TipoAlteracao.SubstituirPorNovoEvento:

                    // Habilita e mostra
                    this.alteracaoNovoEventoUserControl.Visible = true;
                    this.alteracaoNovoEventoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoNovoEventoUserControl.Mostra(ref alteracao);

                    break;

                // Any type without a case here, including one passed in from the combo's Leave
                // handler, gets the generic panel.
                default:

                    // Habilita e mostra
                    this.alteracaoUserControl.Visible = true;
                    this.alteracaoUserControl.Enabled = true;

                    // Mostra o objeto
                    this.alteracaoUserControl.Mostra(ref alteracao);

                    break;
            }
        }
        /// <summary>
        /// Builds a new AlteracaoEvento subtype for the given type, lets the matching panel fill
        /// its specific fields, then writes the shared Id, type and comment. It also retargets the
        /// ItensEditor's TipoDadoEdicao to that subtype. Example: AlterarDescricaoEvento with Id
        /// text "42" yields an AlteracaoEventoDescricao filled by alteracaoDescricaoUserControl,
        /// with IdPadrao 42.
        /// </summary>
        private AlteracaoEvento Alteracao_Recupera(TipoAlteracao tipoAlteracao)
        {
            AlteracaoEvento alteracao = null;

            // The cases mirror Alteracao_Mostra, so the panel read here is the one that was shown
            // for the same type; this switch has no default branch.
            switch (tipoAlteracao)
            {
                case TipoAlteracao.AlterarCodigoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoCodigo);
                    
                    if (alteracao is AlteracaoEventoCodigo)
                        alteracao = (AlteracaoEventoCodigo)alteracao;
                    else
                        alteracao = new AlteracaoEventoCodigo();
                    
                    this.alteracaoCodigoUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarDescricaoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDescricao);
                    
                    if (alteracao is AlteracaoEventoDescricao)
                        alteracao = (AlteracaoEventoDescricao)alteracao;
                    else
                        alteracao = new AlteracaoEventoDescricao();
                    
                    this.alteracaoDescricaoUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.RemoverIdDedutor:
                case TipoAlteracao.AdicionarIdDedutor:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdsAdicionais);
                    
                    if (alteracao is AlteracaoEventoIdsAdicionais)
                        alteracao = (AlteracaoEventoIdsAdicionais)alteracao;
                    else
                        alteracao = new AlteracaoEventoIdsAdicionais();
                    
                    this.alteracaoIdsAdicionaisUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarIdMediaEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdMedia);
                    
                    if (alteracao is AlteracaoEventoIdMedia)
                        alteracao = (AlteracaoEventoIdMedia)alteracao;
                    else
                        alteracao = new AlteracaoEventoIdMedia();
                    
                    this.alteracaoIdMediaUserControl.Recupera(ref alteracao);

                    break;

                // Reads from the same date panel as AlterarReativoDesdeEvento but creates an
                // AlteracaoEventoInativo.
                case TipoAlteracao.AlterarInativoDesdeEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoInativo);
                    
                    if (alteracao is AlteracaoEventoInativo)
                        alteracao = (AlteracaoEventoInativo)alteracao;
                    else
                        alteracao = new AlteracaoEventoInativo();
                    
                    this.alteracaoDataUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarProvacaoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoProvisao);
                    
                    if (alteracao is AlteracaoEventoProvisao)
                        alteracao = (AlteracaoEventoProvisao)alteracao;
                    else
                        alteracao = new AlteracaoEventoProvisao();
                    
                    this.alteracaoProvisaoUserControl.Recupera(ref alteracao);

                    break;

                // Same panel as the inactive case above, but produces an AlteracaoEventoReativo.
                case TipoAlteracao.AlterarReativoDesdeEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoReativo);
                    
                    if (alteracao is AlteracaoEventoReativo)
                        alteracao = (AlteracaoEventoReativo)alteracao;
                    else
                        alteracao = new AlteracaoEventoReativo();
                    
                    this.alteracaoDataUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarRegraEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoRegra);
                    
                    if (alteracao is AlteracaoEventoRegra)
                        alteracao = (AlteracaoEventoRegra)alteracao;
                    else
                        alteracao = new AlteracaoEventoRegra();
                    
                    this.alteracaoRegraUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarTipoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoTipo);
                    
                    if (alteracao is AlteracaoEventoTipo)
                        alteracao = (AlteracaoEventoTipo)alteracao;
                    else
                        alteracao = new AlteracaoEventoTipo();
                    
                    this.alteracaoTipoEventoUserControl.Recupera(ref alteracao);

                    break;


                case TipoAlteracao.AlterarValorEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoValor);
                    
                    if (alteracao is AlteracaoEventoValor)
                        alteracao = (AlteracaoEventoValor)alteracao;
                    else
                        alteracao = new AlteracaoEventoValor();
                    
                    this.alteracaoValorUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.RemoverAcumuladorEvento:
                case TipoAlteracao.AdicionarAcumuladorEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoAcumulador);
                    
                    if (alteracao is AlteracaoEventoAcumulador)
                        alteracao = (AlteracaoEventoAcumulador)alteracao;
                    else
                        alteracao = new AlteracaoEventoAcumulador();
                    
                    this.alteracaoAcumuladorUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarBaseCalculoEvento:
                case TipoAlteracao.AlterarBaseCalculoMediaEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoBase);
                    
                    if (alteracao is AlteracaoEventoBase)
                        alteracao = (AlteracaoEventoBase)alteracao;
                    else
                        alteracao = new AlteracaoEventoBase();
                    
                    this.alteracaoBaseUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarIdVinculo:
                case TipoAlteracao.RemoverIdVinculo:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdVinculo);
                    
                    if (alteracao is AlteracaoEventoIdVinculo)
                        alteracao = (AlteracaoEventoIdVinculo)alteracao;
                    else
                        alteracao = new AlteracaoEventoIdVinculo();
                    
                    this.alteracaoIdVinculoUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.DesconsiderarEvento:
                case TipoAlteracao.DesconsiderarEventoMedia:
                case TipoAlteracao.DesconsiderarMediaFixaEvento:
                case TipoAlteracao.DesconsiderarMediaFixaMovelEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDesconsiderar);
                    
                    if (alteracao is AlteracaoEventoDesconsiderar)
                        alteracao = (AlteracaoEventoDesconsiderar)alteracao;
                    else
                        alteracao = new AlteracaoEventoDesconsiderar();
                    
                    this.alteracaoDesconsiderarUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarSituacaoEvento:
                case TipoAlteracao.RemoverSituacaoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoSituacao);
                    
                    if (alteracao is AlteracaoEventoSituacao)
                        alteracao = (AlteracaoEventoSituacao)alteracao;
                    else
                        alteracao = new AlteracaoEventoSituacao();
                    
                    this.alteracaoSituacaoUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AlterarFormaProporcionalizarBaseEvento:
                case TipoAlteracao.AlterarFormaProporcionalizarValorEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoProporcionalizacao);
                        
                    if (alteracao is AlteracaoEventoProporcionalizacao)
                        alteracao = (AlteracaoEventoProporcionalizacao)alteracao;
                    else
                        alteracao = new AlteracaoEventoProporcionalizacao();
                    
                    this.alteracaoProporcionalizacaoUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarTipoFolhaEvento:
                case TipoAlteracao.RemoverTipoFolhaEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoFolha);
                    
                    if (alteracao is AlteracaoEventoFolha)
                        alteracao = (AlteracaoEventoFolha)alteracao;
                    else
                        alteracao = new AlteracaoEventoFolha();
                    
                    this.alteracaoFolhaUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.AdicionarTipoSalarioEvento:
                case TipoAlteracao.RemoverTipoSalarioEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoSalario);
                    
                    if (alteracao is AlteracaoEventoSalario)
                        alteracao = (AlteracaoEventoSalario)alteracao;
                    else
                        alteracao = new AlteracaoEventoSalario();
                    
                    this.alteracaoSalarioUserControl.Recupera(ref alteracao);

                    break;

                case TipoAlteracao.SubstituirPorNovoEvento:

                    // Alteração do editor de itens
                    this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoNovoEvento);
                    
                    if (alteracao is AlteracaoEventoNovoEvento)
                        alteracao = (AlteracaoEventoNovoEvento)alteracao;
                    else
                        alteracao = new AlteracaoEventoNovoEvento();
                    
                    this.alteracaoNovoEventoUserControl.Recupera(ref alteracao);

                    break;

            }

            if (alteracao != null)
            {
                // Every branch above creates a new object, because the local starts as null and no
                // "is" test can match; the recovered object therefore never reuses an earlier
                // instance. An empty Id or one above 65535 gives 0, which adding refuses, and a type
                // with no case above returns null.
                ushort idPadrao;
                ushort.TryParse(this.idPadraoTextBox.Text, out idPadrao);
                alteracao.IdPadrao = idPadrao;
                // Written after the panel's Recupera, so the stored type is the combo's choice
                // even where one subtype serves two types, such as adding and removing an
                // accumulator.
                alteracao.TipoAlteracao = tipoAlteracao;
                // The comment comes from the shared text box, not from the per-type panel.
                alteracao.Comentario = this.comentarioAlteracaoTextBox.Text;
            }

            return alteracao;
        }
        /// <summary>
        /// Clears the fields of the per-type panels through ControlHelper, then hides and disables
        /// all nineteen panels, including the generic alteracaoUserControl, leaving the shared Id,
        /// code, type and comment boxes as they are.
        /// </summary>
        private void Alteracao_LimpaCampos()
        {
            ControlHelper.LimpaCampos(this, this.alteracaoCodigoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoCodigoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDescricaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdsAdicionaisUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdMediaUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDataUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoProvisaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoRegraUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoTipoEventoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoValorUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoAcumuladorUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoBaseUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdVinculoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoSituacaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoFolhaUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoSalarioUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoProporcionalizacaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoNovoEventoUserControl);

            // Hiding every panel matters because they overlap at one location; Alteracao_Mostra
            // relies on this to re-show exactly one.
            this.alteracaoCodigoUserControl.Visible = false;
            this.alteracaoDescricaoUserControl.Visible = false;
            this.alteracaoIdsAdicionaisUserControl.Visible = false;
            this.alteracaoIdMediaUserControl.Visible = false;
            this.alteracaoDataUserControl.Visible = false;
            this.alteracaoProvisaoUserControl.Visible = false;
            this.alteracaoRegraUserControl.Visible = false;
            this.alteracaoTipoEventoUserControl.Visible = false;
            this.alteracaoValorUserControl.Visible = false;
            this.alteracaoAcumuladorUserControl.Visible = false;
            this.alteracaoBaseUserControl.Visible = false;
            this.alteracaoIdVinculoUserControl.Visible = false;
            this.alteracaoDesconsiderarUserControl.Visible = false;
            this.alteracaoSituacaoUserControl.Visible = false;
            this.alteracaoFolhaUserControl.Visible = false;
            this.alteracaoSalarioUserControl.Visible = false;
            this.alteracaoProporcionalizacaoUserControl.Visible = false;
            this.alteracaoNovoEventoUserControl.Visible = false;
            this.alteracaoUserControl.Visible = false;
            
            // Disabled as well as hidden, matching the designer's initial state in which every
            // panel starts with Enabled false.
            this.alteracaoCodigoUserControl.Enabled = false;
            this.alteracaoDescricaoUserControl.Enabled = false;
            this.alteracaoIdsAdicionaisUserControl.Enabled = false;
            this.alteracaoIdMediaUserControl.Enabled = false;
            this.alteracaoDataUserControl.Enabled = false;
            this.alteracaoProvisaoUserControl.Enabled = false;
            this.alteracaoRegraUserControl.Enabled = false;
            this.alteracaoTipoEventoUserControl.Enabled = false;
            this.alteracaoValorUserControl.Enabled = false;
            this.alteracaoAcumuladorUserControl.Enabled = false;
            this.alteracaoBaseUserControl.Enabled = false;
            this.alteracaoIdVinculoUserControl.Enabled = false;
            this.alteracaoDesconsiderarUserControl.Enabled = false;
            this.alteracaoSituacaoUserControl.Enabled = false;
            this.alteracaoFolhaUserControl.Enabled = false;
            this.alteracaoSalarioUserControl.Enabled = false;
            this.alteracaoProporcionalizacaoUserControl.Enabled = false;
            this.alteracaoNovoEventoUserControl.Enabled = false;
            this.alteracaoUserControl.Enabled = false;
        }

        /// <summary>
        /// Supplies display text for the Alteração and Código columns; the other columns keep their
        /// mapped values. In the Alteração column, a row whose object is not the subtype matching
        /// its type keeps the grid's default text.
        /// </summary>
        private void alteracoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Every row's data must be an AlteracaoEvento, because both branches below read its
            // members.
            AlteracaoEvento alteracao = e.DataSource as AlteracaoEvento;

            if (e.Column == this.alteracaoGridColumn)
            {
                switch (alteracao.TipoAlteracao)
                {
                    case TipoAlteracao.AlterarCodigoEvento:
                        if (alteracao is AlteracaoEventoCodigo)
                            e.Style.Text = string.Format("Código: {0}", ((AlteracaoEventoCodigo)alteracao).Codigo);
                        break;

                    case TipoAlteracao.AlterarDescricaoEvento:
                        if (alteracao is AlteracaoEventoDescricao)
                            e.Style.Text = string.Format("Descrição: {0}", ((AlteracaoEventoDescricao)alteracao).Descricao);
                        break;

                    case TipoAlteracao.RemoverIdDedutor:
                    case TipoAlteracao.AdicionarIdDedutor:
                        if (alteracao is AlteracaoEventoIdsAdicionais)
                        {
                            // The list is checked for null and emptiness first so that the
                            // trailing trim below never gets a negative length. Example: Ids {3,
                            // 7} build "3, 7, ", and cutting two characters gives "3, 7".
                            if (((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais != null && ((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais.Length > 0)
                            {
                                string ids = string.Empty;
                                foreach (ushort idl in ((AlteracaoEventoIdsAdicionais)alteracao).IdsAdicionais)
                                {
                                    ids = ids + string.Format("{0}, ", idl);
                                }
                                ids = ids.Substring(0, ids.Length - 2);
                                e.Style.Text = string.Format("Ids Adicionais: {0}", ids);
                            }
                        }
                        break;
                       
                    case TipoAlteracao.AlterarIdMediaEvento:
                        if (alteracao is AlteracaoEventoIdMedia)
                        {
                            // The media record is read each time the cell is styled; if none is
                            // found the cell keeps its default text.
                            MediaEvento mediaEvento = Editor.MediaEventoBiz.Le(((AlteracaoEventoIdMedia)alteracao).IdMedia);
                            if (mediaEvento != null)
                                e.Style.Text = string.Format("Média: {0} - {1}", mediaEvento.Codigo, mediaEvento.Descricao);
                        }
                        break;

                    case TipoAlteracao.AlterarInativoDesdeEvento:
                        if (alteracao is AlteracaoEventoInativo)
                            e.Style.Text = string.Format("Inativo Desde: {0}", WK.StringHelper.FormatDateTimeToString(((AlteracaoEventoInativo)alteracao).DataInativoDesde));
                        break;

                    case TipoAlteracao.AlterarProvacaoEvento:
                        if (alteracao is AlteracaoEventoProvisao)
                            e.Style.Text = string.Format("Provisão: {0}", WK.EnumHelper.GetDescricao(((AlteracaoEventoProvisao)alteracao).TipoProvisao));
                        break;

                    case TipoAlteracao.AlterarReativoDesdeEvento:
                        if (alteracao is AlteracaoEventoReativo)
                            e.Style.Text = string.Format("Reativo Desde: {0}", WK.StringHelper.FormatDateTimeToString(((AlteracaoEventoReativo)alteracao).DataReativoDesde));
                        break;

                    case TipoAlteracao.AlterarRegraEvento:
                        if (alteracao is AlteracaoEventoRegra)
                            e.Style.Text = string.Format("Regra: {0}", ((AlteracaoEventoRegra)alteracao).Regra);
                        break;

                    case TipoAlteracao.AlterarTipoEvento:
                        if (alteracao is AlteracaoEventoTipo)
                            e.Style.Text = string.Format("Tipo Evento: {0}", WK.EnumHelper.GetDescricao(((AlteracaoEventoTipo)alteracao).TipoEvento));
                        break;

                    case TipoAlteracao.AlterarValorEvento:
                        if (alteracao is AlteracaoEventoValor)
                            e.Style.Text = string.Format("Valor: {0}", WK.StringHelper.FormatDecimalToString(((AlteracaoEventoValor)alteracao).Valor));
                        break;

                    case TipoAlteracao.RemoverAcumuladorEvento:
                    case TipoAlteracao.AdicionarAcumuladorEvento:
                        if (alteracao is AlteracaoEventoAcumulador)
                        {
                            Acumulador acumulador = ((AlteracaoEventoAcumulador)alteracao).Acumulador;
                            // An alteration without an accumulator object keeps the default text
                            // instead of showing empty descriptions.
                            if (acumulador != null)
                                e.Style.Text = string.Format("Acumulador: {0} - Operação: {1}", WK.EnumHelper.GetDescricao(acumulador.Tipo), WK.EnumHelper.GetDescricao(acumulador.Operacao));
                        }
                        break;

                    case TipoAlteracao.AlterarBaseCalculoEvento:
                    case TipoAlteracao.AlterarBaseCalculoMediaEvento:

                        if (alteracao is AlteracaoEventoBase)
                        {
                            BaseCalculoEvento baseCalculoEvento = ((AlteracaoEventoBase)alteracao).BaseCalculo;
                            if (baseCalculoEvento != null)
                            {
                                string descricaoBase = string.Empty;

                                // An event-based base shows the source event's Id, code and
                                // description; otherwise the base type's enum description is
                                // shown. Example: IdEvento 12 with no matching event gives "Evento
                                // Id 12 (0 - -)".
                                if (((AlteracaoEventoBase)alteracao).BaseCalculo.EhEventoBase)
                                {
                                    Evento evento = (Evento)Editor.EventoBiz.Le(((AlteracaoEventoBase)alteracao).BaseCalculo.IdEvento, true);
                                    descricaoBase = string.Format("Evento Id {0} ({1} - {2})", ((AlteracaoEventoBase)alteracao).BaseCalculo.IdEvento, evento != null ? evento.Codigo : (ushort)0, evento != null ? evento.Descricao : "-");
                                }
                                else
                                {
                                    descricaoBase = WK.EnumHelper.GetDescricao(baseCalculoEvento.TipoBaseEvento);
                                }

                                e.Style.Text = string.Format("Base: {0} - Tipo Valor: {1} - Operação: {2}", descricaoBase,
                                WK.EnumHelper.GetDescricao(baseCalculoEvento.TipoValorEvento),
                                WK.EnumHelper.GetDescricao(baseCalculoEvento.TipoOperacao));
                            }
                        }
                        break;

                    case TipoAlteracao.AdicionarIdVinculo:
                    case TipoAlteracao.RemoverIdVinculo:
                        if (alteracao is AlteracaoEventoIdVinculo)
                        {
                            string codigos = string.Empty;
                            // Only vínculos that are found contribute a code. The length check
                            // leaves the text empty when none were found; codes 10 and 20 give
                            // "10, 20".
                            foreach (ushort idVinculo in ((AlteracaoEventoIdVinculo)alteracao).IdsVinculo)
                            {
                                Vinculo vinculo = Editor.VinculoBiz.Le(idVinculo);
                                if (vinculo != null)
                                    codigos = codigos + vinculo.Codigo.ToString() + ", ";
                            }
                            if(codigos.Length > 2)
                                codigos = codigos.Substring(0, codigos.Length - 2);
                            
                            e.Style.Text = string.Format("Vínculos: {0}", codigos);
                        }
                        break;

                    case TipoAlteracao.DesconsiderarEvento:
                    case TipoAlteracao.DesconsiderarEventoMedia:
                    case TipoAlteracao.DesconsiderarMediaFixaEvento:
                    case TipoAlteracao.DesconsiderarMediaFixaMovelEvento:
                        if (alteracao is AlteracaoEventoDesconsiderar)
                            e.Style.Text = string.Format("Desconsiderar: {0}", ((AlteracaoEventoDesconsiderar)alteracao).Desconsiderar ? "Sim" : "Não" );
                        break;

                    case TipoAlteracao.AdicionarSituacaoEvento:
                    case TipoAlteracao.RemoverSituacaoEvento:
                        if (alteracao is AlteracaoEventoSituacao)
                        {
                            string situacoes = string.Empty;
                            // Same build-then-trim pattern as the vínculos: each description is
                            // followed by ", " and the last separator is removed when anything was
                            // added.
                            foreach (TipoSituacao tipoSituacao in ((AlteracaoEventoSituacao)alteracao).TiposSituacao)
                            {
                                situacoes = situacoes + String.Format("{0}, ", WK.EnumHelper.GetDescricao(tipoSituacao));
                            }
                            if (situacoes.Length > 2)
                                situacoes = situacoes.Substring(0, situacoes.Length - 2);
                            e.Style.Text = string.Format("Situações: {0}", situacoes);
                        }
                        break;

                    case TipoAlteracao.AdicionarTipoFolhaEvento:
                    case TipoAlteracao.RemoverTipoFolhaEvento:
                        if (alteracao is AlteracaoEventoFolha)
                        {
                            string folhas = string.Empty;
                            foreach (TipoFolha tipoFolha in ((AlteracaoEventoFolha)alteracao).TiposFolha)
                            {
                                folhas = folhas + String.Format("{0}, ", WK.EnumHelper.GetDescricao(tipoFolha));
                            }
                            if (folhas.Length > 2)
                                folhas = folhas.Substring(0, folhas.Length - 2);
                            e.Style.Text = string.Format("Folhas: {0}", folhas);
                        }
                        break;

                    case TipoAlteracao.AdicionarTipoSalarioEvento:
                    case TipoAlteracao.RemoverTipoSalarioEvento:
                        if (alteracao is AlteracaoEventoSalario)
                        {
                            string salarios = string.Empty;
                            foreach (TipoSalario tipoSalario in ((AlteracaoEventoSalario)alteracao).TiposSalario)
                            {
                                salarios = salarios + String.Format("{0}, ", WK.EnumHelper.GetDescricao(tipoSalario));
                            }
                            if (salarios.Length > 2)
                                salarios = salarios.Substring(0, salarios.Length - 2);
                            e.Style.Text = string.Format("Salários: {0}", salarios);
                        }
                        break;

                    case TipoAlteracao.SubstituirPorNovoEvento:
                        // The replacement event must be set on the object, because its Id, code
                        // and description are read directly.
                        if (alteracao is AlteracaoEventoNovoEvento)
                            e.Style.Text = string.Format("Novo Evento: Id {0} ({1} - {2})", ((AlteracaoEventoNovoEvento)alteracao).Evento.Id, ((AlteracaoEventoNovoEvento)alteracao).Evento.Codigo, ((AlteracaoEventoNovoEvento)alteracao).Evento.Descricao);
                        break;
                }
            }
            else if (e.Column == this.codigoGridColumn)
            {
                // The code is read through EventoBiz for each cell rather than from the Id/Codigo
                // maps; an Id with no event shows an empty cell.
                Evento evento = (Evento)Editor.EventoBiz.Le(alteracao.IdPadrao, true);
                e.Style.Text = evento != null ? evento.Codigo.ToString() : string.Empty;
            }
                
        }
        #endregion

        #endregion

        /// <summary>
        /// Runs on every Leave, even when the type is unchanged, and shows the panel for the
        /// selected type with a new AlteracaoEvento built from 0 and that type. Because
        /// Alteracao_Mostra clears all panels first, leaving the combo also empties any panel input
        /// already typed.
        /// </summary>
        private void tipoAlteracaoComboBox_Leave(object sender, EventArgs e)
        {
            Alteracao_Mostra(new AlteracaoEvento(0,this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada));
        }

        private void alteracoesCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Reads the first selected record of the main editor, the same record that the item
            // editor's Adicionar and Remover paths change.
            AlteracoesEvento alteracoesEvento = (this.Editor.Selecionados[0].Editado as AlteracoesEvento);
            e.IsValid = alteracoesEvento.GetAlteracoesEvento().Length > 0;
        }

        /// <summary>
        /// Opens the replication window modelessly, owned by this form, so both windows stay usable
        /// at once.
        /// </summary>
        private void replicarAlteracoesCommand_CommandExecute(object sender, EventArgs e)
        {
            ReplicadorAlteracaoEventosForm f = new ReplicadorAlteracaoEventosForm();
            f.Show(this);
        }

        /// <summary>
        /// Shows the automatic-change window modally with this form's editor; only when that window
        /// reports the table was updated are the editor's changes shown and the record grid
        /// reloaded.
        /// </summary>
        private void alteracaoAutomaticaCommand_CommandExecute(object sender, EventArgs e)
        {
            AlteracaoAutomaticaForm f = new AlteracaoAutomaticaForm();
            f.Editor = Editor;
            f.ShowDialog(this.FindForm());
            if (f.AtualizouTabela)
            {
                Editor.MostraAtualizacoes();
                wkGrid.Reload();
            }
        }

        /// <summary>
        /// After the Id box validates, fills the code box with the matching system event Codigo.
        /// Example: if Id 15 maps to Codigo 120, typing 15 puts "120" in the code box. An Id of 0,
        /// or one not in the map, leaves the code box unchanged.
        /// </summary>
        private void idPadraoTextBox_Validated(object sender, EventArgs e)
        {
            if ((this.idPadraoTextBox.Text != string.Empty))
            {
                // Text above 65535 is not a valid Id and is ignored; Numerico
                // only limits the box to digits.
                ushort idPadrao;
                if (ushort.TryParse(this.idPadraoTextBox.Text, out idPadrao) && idPadrao != 0)
                {
                    ushort codigo;
                    if (this.dictEvetosSistemaPorId != null && this.dictEvetosSistemaPorId.TryGetValue(idPadrao, out codigo))
                        this.codPadraoTextBox.Text = codigo.ToString();
                }
            }

        }

        /// <summary>
        /// Mirror of the Id handler: the typed code is parsed into a variable named idPadrao and
        /// looked up in the reverse map to fill the Id box. Setting Text from code does not raise
        /// Validated, so the two handlers do not trigger each other.
        /// </summary>
        private void codPadraoTextBox_Validated(object sender, EventArgs e)
        {
            if ((this.codPadraoTextBox.Text != string.Empty))
            {
                ushort idPadrao;
                if (ushort.TryParse(this.codPadraoTextBox.Text, out idPadrao) && idPadrao != 0)
                {
                    ushort id;
                    if (this.dictEvetosSistemaPorCodigo != null && this.dictEvetosSistemaPorCodigo.TryGetValue(idPadrao, out id))
                        this.idPadraoTextBox.Text = id.ToString();
                }
            }
        }

    }
}
