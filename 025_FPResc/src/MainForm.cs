/*
 * Windows Forms screen for entering, listing and recalculating employee rescissions. The grid
 * above lists records picked from the date or employee tree on the left, and the panel below edits
 * the selected record through a RescisaoRegistroEditor. The editor raises MostraRegistros to push
 * a record into the controls and RecuperaRegistros to pull it back; formDataBinder maps the bound
 * properties and the handlers fix up the rest. Choosing an employee, a motive code or a date runs
 * AdaptaControles, which enables fields, loads the severance rules and suggests the payment date
 * and notice days. OK and Simular run the validators and the stability prompts, then GravaRescisao
 * hands the record to the editor under a progress dialog, and OnRegistrosGravados reports
 * occurrences and opens the calculation.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPResc
{
	/// <summary>
	/// The pushed state of composicaoToolBarButton switches between normal rescission and value
	/// composition (Simulada). Many handlers below read that button directly instead of keeping a
	/// separate flag.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		#region Constantes

		/// <summary>
		/// Height shared by the single-line labels in the designer code and by AutoScaleBaseSize,
		/// so changing it resizes all of them at once.
		/// </summary>
		private const int posInicial = 13;

		#endregion

		#region Variáveis de designer
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem arquivoImportarMenuItem;
		private MenuItem arquivoExportarMenuItem;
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
		/// <summary>
		/// Holds every validator in the order they were added, and GravaRescisao reads IsValid
		/// before saving. The three complementar validators start disabled, and
		/// HabilitaDesabilitaCamposComplementar switches them on.
		/// </summary>
		private FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		/// <summary>
		/// Grid of Rescisao records. Only the Demissão and Pagamento columns have a MappingName;
		/// OnLoadCellStyle fills the other columns cell by cell.
		/// </summary>
		private RescisaoGrid wkGrid;
		private Panel dataPanel;
		private Panel treePanel;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Maps each data control to a Rescisao property through SetBindProperty: Mostra fills the
		/// controls and Recupera reads them back. Controls bound to null or to an empty name, such
		/// as dataAdmissaoTextBox and qtdDiasAvisoPrevioTextBox, are filled by code instead.
		/// </summary>
		private FormDataBinder formDataBinder;
		private RequiredFieldValidator funcionarioRequiredFieldValidator;
		private RequiredFieldValidator motivoRequiredFieldValidator;
		private RequiredFieldValidator dataDemissaoRequiredFieldValidator;
		private RequiredFieldValidator dataPagamentoRequiredFieldValidator;
		private DateValidator dataPagamentoMaiorDateValidator;
		private CustomValidator saldoRescisaoCustomValidator;
		/// <summary>
		/// Toggle for composition mode. Handlers read its Pushed state throughout, and it is linked
		/// to composicaoCommand only in ConfiguraToolBar, after the designer code has run.
		/// </summary>
		private ToolBarButton composicaoToolBarButton;
		private Command composicaoCommand;
		private ImageList imageList;
		private ToolBarButton sep1ToolBarButton;
		private MenuItem cadastrosMenuItem;
		private MenuItem rescisaoMenuItem;
		private MenuItem composicaoMenuItem;
		private Command importacaoCommand;
		private Command exportacaoCommand;
		private Button cancelarButton;
		private Button okButton;
		private CheckBox reposicaoVagaCheckBox;
		private Label pensaoAlimenticiaLabel;
		private WKValorTextBox pensaoAlimenticiaTextBox;
		private Label labelPagamentoDescricao;
		private Label labelDataDescricao;
		private MotivoInternoRescisaoComboBox motivoInternoRescisaoComboBox;
		private WKToolTipLabel labelNomeDescricao;
		private GroupBox saldoFinsRescisoriosGroupBox;
		private Label valorAcumuladoLabel;
		private WKValorTextBox valorAcumuladoTextBox;
		private Label labelSaldoResc;
		private WKValorTextBox valorGRRFTextBox;
		private Label depositoLabel;
		/// <summary>
		/// Read-only, bound to FGTSMesAnterior, and written by SugereFGTSMesAnterior.
		/// MostraCampoFGTSMesAnterior checks the previous-month box when this holds a nonzero
		/// value.
		/// </summary>
		private WKValorTextBox depositoTextBox;
		private Label labelMesAnterior;
		private WKValorTextBox remuneracaoTextBox;
		private DataTextBox dataPagamentoTextBox;
		private DataTextBox dataAvisoPrevioTextBox;
		private Label labelDataPagamento;
		private Label labelAvisoPrevio;
		private DataTextBox dataDemissaoTextBox;
		/// <summary>
		/// Read-only and bound to an empty property name, so code sets it from the selected
		/// employee. It is the lower bound for dataPagamentoMaiorDateValidator.
		/// </summary>
		private DataTextBox dataAdmissaoTextBox;
		private Label labelDataDemissao;
		private Label labelMotivoInterno;
		private Label labelMotivo;
		private Label labelDataAdmissao;
		private Label acaoLabel;
		private WKToolTipLabel labelMotivoDescricao;
		private MotivoRescisaoTextBox motivoRescisaoTextBox;
		private FuncionarioTextBox funcionarioTextBox;
        private WKTabControl treeTabControl;
        private TabPage dataTabPage;
        private TabPage empregadoTabPage;
        private FuncionarioTreeView empregadoTreeView;
        private Label labelDataComplem;
        private DataTextBox dataComplemTextBox;
        /// <summary>
        /// Not bound to any property. MostraCampoFGTSMesAnterior derives its Checked state from
        /// depositoTextBox, and toggling it fills or clears the deposit and remuneration boxes.
        /// </summary>
        private CheckBox fgtsMesAnteriorCheckBox;
		private RadarDataTreeView dataTreeView;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn nomeGridColumn;
		private WKGridColumn admissaoGridColumn;
		private WKGridColumn demissaoGridColumn;
		private WKGridColumn tipoRescisaoGridColumn;
		private WKGridColumn pagamentoGridColumn;
		private CustomValidator dataPagamentoRescComplementarCustomValidator;
		private Button rescisaoComplementarButton;
		private Label label2;
		private WKTextBox rescisaoTextBox;
        /// <summary>
        /// Sits at the same position as motivoInternoRescisaoComboBox.
        /// HabilitaDesabilitaCamposComplementar makes exactly one of the two visible, depending on
        /// whether the record is Complementar.
        /// </summary>
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private Label labelFuncionario;
        private WKSplitter horizontalSplitter;
		private CompareValidator motivoComplemCompareValidator;
        private RequiredFieldValidator dataComplemRequiredFieldValidator;
        private WKToolTipLabel dataComplLabel;
        private CustomValidator periodosDataDemissaoCustomValidator;
        private WKSplitter verticalSplitter;
        private CustomValidator periodosDataComplemCustomValidator;
        private Button simularButton;
        /// <summary>
        /// Read-only and unbound. SetaQuantidadeDiasAvisoPrevio writes the computed number of
        /// notice days here as text.
        /// </summary>
        private WKTextBox qtdDiasAvisoPrevioTextBox;
        private Label label1;
		private CustomValidator dataAvisoPrevioCustomValidator;
		#endregion

		/// <summary>o editor que controla este form.</summary>
		internal new RescisaoRegistroEditor Editor
		{
			get
			{
				// Uses as, so a base editor of another type yields null rather than throwing. The
				// constructor assigns a RescisaoRegistroEditor before any code reads this
				// property.
				return base.Editor as RescisaoRegistroEditor;
			}
		}

        #region Inicializes

        /// <summary>
        /// Construtor de formulário.
        /// </summary>
        public MainForm()
        {
            // pontua que pode gerar logs de produtividade automaticamente
            this.GeraLogProdutividade = true;
            this.Funcao = 45;
            // Na implementação da substituiçao de parâmetros nas mensagens de erro dos validadores é utilizado o 
            // invoke no form principal quando é chamado de outras dlls diferentes, entao a propriedade seguinte é
            // setado para false
            Control.CheckForIllegalCrossThreadCalls = false;

            // The editor and the controls are built only at run time, so the designer sees the
            // bare form.
            if (DesignMode == false)
            {
				// Assigned before InitializeComponent and WKInitializeForm because both reach the
				// editor through the Editor property.
				base.Editor = new RescisaoRegistroEditor();

				// Required for Windows Form Designer support
                InitializeComponent();

                // Adicionar qualquer construtor e código de inicialização depois do componente ser chamado
				if (DesignMode == false)
				{
					// Wires the editor events and the commands before any record is shown, so the
					// OnInclusao call below already reaches the handlers of this form.
					WKInitializeForm();

					// Inicialização da tela.
					funcionarioRequiredFieldValidator.ErrorMessage = "O " + Funcionario.DescricaoTela + " deve ser informado.";

					// Label and tab text come from Funcionario.DescricaoTela with the first letter
					// upper-cased, replacing the designer text.
					labelFuncionario.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) + ":";
					empregadoTabPage.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);

                    SetFocusInPrimeiroControle();
					// Starts in inclusion mode. ConfiguraToolBar then adds the composition icon to
					// the toolbar's ImageList, which the designer code has already set up.
					Editor.OnInclusao();
                    ConfiguraToolBar();
				}
            }
        }

        /// <summary>
        /// Efetua o restante de configurações necessárias do form.
        /// </summary>
        private void WKInitializeForm()
        {
            // Status bar and grid share this editor, so both follow the same selection.
            Editor.StatusBar = radarStatusBar;
            wkGrid.Editor = Editor;
            // Five editor events drive the form: show, read back, saved, deleted and save error.
            Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
            Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			Editor.ErroNaGravacao += new RegistroExceptionEventHandler(OnErroNaGravacao);

			// Command List
            radarCommandList.Grid = wkGrid;
        	// Binds menu items and the action label to the standard Radar commands. The import,
        	// export and composition commands were bound in the designer code.
        	radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            // Configurar Lista gets an empty command because exibirConfigurarListaMenuItem_Select
            // rebuilds its submenu on each Select.
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

            // The About item carries the running application's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			// Filter, search, about and separator buttons and the print item are hidden on this
			// screen.
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			arquivoImprimirMenuItem.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			// These CommandUpdate handlers can only turn commands off: Atualizar while a save is
			// running, and Excluir while the shown record is not stored.
			radarCommandList.AtualizarCommand.CommandUpdate += new CommandUpdateEventHandler(OnAtualizar);
			radarCommandList.ExcluirCommand.CommandUpdate += new CommandUpdateEventHandler(OnExcluir);

			// Fills the date tree each time a company is initialized.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

        #endregion

        /// <summary>
        /// Limpa os resursos usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the finalizer path goes
            // straight to the base.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.sep1ToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.composicaoToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.composicaoCommand = new WK.Windows.Forms.Command(this.components);
            this.wkGrid = new FPResc.RescisaoGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.admissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.demissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoRescisaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportarMenuItem = new System.Windows.Forms.MenuItem();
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
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.rescisaoMenuItem = new System.Windows.Forms.MenuItem();
            this.composicaoMenuItem = new System.Windows.Forms.MenuItem();
            this.reposicaoVagaCheckBox = new System.Windows.Forms.CheckBox();
            this.pensaoAlimenticiaLabel = new System.Windows.Forms.Label();
            this.pensaoAlimenticiaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.labelDataDescricao = new System.Windows.Forms.Label();
            this.motivoInternoRescisaoComboBox = new WK.Radar.Folha.Windows.MotivoInternoRescisaoComboBox();
            this.motivoRescisaoTextBox = new WK.Radar.Folha.Windows.MotivoRescisaoTextBox();
            this.labelMotivoDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelNomeDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.saldoFinsRescisoriosGroupBox = new System.Windows.Forms.GroupBox();
            this.valorAcumuladoLabel = new System.Windows.Forms.Label();
            this.valorAcumuladoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelSaldoResc = new System.Windows.Forms.Label();
            this.valorGRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.depositoLabel = new System.Windows.Forms.Label();
            this.depositoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelMesAnterior = new System.Windows.Forms.Label();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataAvisoPrevioTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelDataPagamento = new System.Windows.Forms.Label();
            this.labelAvisoPrevio = new System.Windows.Forms.Label();
            this.dataDemissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.labelDataDemissao = new System.Windows.Forms.Label();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelDataAdmissao = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.treeTabControl = new WK.Windows.Forms.WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
            this.empregadoTabPage = new System.Windows.Forms.TabPage();
            this.empregadoTreeView = new WK.Radar.Windows.FuncionarioTreeView();
            this.dataComplemTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataComplLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelDataComplem = new System.Windows.Forms.Label();
            this.fgtsMesAnteriorCheckBox = new System.Windows.Forms.CheckBox();
            this.rescisaoComplementarButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rescisaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoMotivoComplementarComboBox = new WK.Radar.Folha.Windows.TipoMotivoComplementarComboBox();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.horizontalSplitter = new WK.Windows.Forms.WKSplitter();
            this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
            this.simularButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.qtdDiasAvisoPrevioTextBox = new WK.Windows.Forms.WKTextBox();
            this.treePanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.funcionarioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.motivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataDemissaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.periodosDataDemissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPagamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoMaiorDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.saldoRescisaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.motivoComplemCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.dataComplemRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoRescComplementarCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosDataComplemCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dataAvisoPrevioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.saldoFinsRescisoriosGroupBox.SuspendLayout();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.empregadoTabPage.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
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
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.sep1ToolBarButton,
            this.composicaoToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(779, 27);
            this.radarToolBar.TabIndex = 4;
            // 
            // sep1ToolBarButton
            // 
            this.radarCommandList.SetCommand(this.sep1ToolBarButton, null);
            this.sep1ToolBarButton.Name = "sep1ToolBarButton";
            this.sep1ToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // composicaoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.composicaoToolBarButton, null);
            this.composicaoToolBarButton.Name = "composicaoToolBarButton";
            this.composicaoToolBarButton.ToolTipText = "Composição de Valores Rescisão";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.composicaoCommand});
            this.radarCommandList.Grid = this.wkGrid;
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar rescisões";
            this.importacaoCommand.ToolTipText = "Importação de rescisões";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar rescisões";
            this.exportacaoCommand.ToolTipText = "Exportação de rescisões";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // composicaoCommand
            // 
            this.composicaoCommand.Description = null;
            this.composicaoCommand.UpdateOnly = false;
            this.composicaoCommand.CommandExecute += new System.EventHandler(this.composicaoCommand_CommandExecute);
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.admissaoGridColumn,
            this.demissaoGridColumn,
            this.pagamentoGridColumn,
            this.tipoRescisaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkGrid.Location = new System.Drawing.Point(139, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(640, 146);
            this.wkGrid.TabIndex = 6;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.OnLoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 50;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 200;
            this.nomeGridColumn.MappingName = null;
            this.nomeGridColumn.Text = "Nome";
            // 
            // admissaoGridColumn
            // 
            this.admissaoGridColumn.DefaultWidth = 80;
            this.admissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.admissaoGridColumn.MappingName = null;
            this.admissaoGridColumn.Text = "Admissão";
            // 
            // demissaoGridColumn
            // 
            this.demissaoGridColumn.DefaultWidth = 80;
            this.demissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.demissaoGridColumn.MappingName = "DataDemissao";
            this.demissaoGridColumn.Text = "Demissão";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 80;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.pagamentoGridColumn.MappingName = "DataPagamento";
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // tipoRescisaoGridColumn
            // 
            this.tipoRescisaoGridColumn.DefaultWidth = 110;
            this.tipoRescisaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.tipoRescisaoGridColumn.MappingName = null;
            this.tipoRescisaoGridColumn.Text = "Tipo";
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 545);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(779, 22);
            this.radarStatusBar.TabIndex = 5;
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
            this.arquivoImportarMenuItem,
            this.arquivoExportarMenuItem,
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
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            this.arquivoImprimirMenuItem.Visible = false;
            // 
            // arquivoImportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.importacaoCommand);
            this.arquivoImportarMenuItem.Index = 4;
            this.arquivoImportarMenuItem.Text = "&Importar...";
            // 
            // arquivoExportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportarMenuItem, this.exportacaoCommand);
            this.arquivoExportarMenuItem.Index = 5;
            this.arquivoExportarMenuItem.Text = "&Exportar...";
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
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.rescisaoMenuItem,
            this.composicaoMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // rescisaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.rescisaoMenuItem, this.composicaoCommand);
            this.rescisaoMenuItem.Index = 0;
            this.rescisaoMenuItem.Text = "&Rescisão";
            // 
            // composicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.composicaoMenuItem, this.composicaoCommand);
            this.composicaoMenuItem.Index = 1;
            this.composicaoMenuItem.Text = "&Composição de Valores Rescisão";
            // 
            // reposicaoVagaCheckBox
            // 
            this.reposicaoVagaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.reposicaoVagaCheckBox, "ReposicaoVaga");
            this.radarCommandList.SetCommand(this.reposicaoVagaCheckBox, null);
            this.reposicaoVagaCheckBox.Location = new System.Drawing.Point(219, 188);
            this.reposicaoVagaCheckBox.Name = "reposicaoVagaCheckBox";
            this.reposicaoVagaCheckBox.Size = new System.Drawing.Size(125, 17);
            this.reposicaoVagaCheckBox.TabIndex = 12;
            this.reposicaoVagaCheckBox.Text = "Reposição de Vagas";
            this.reposicaoVagaCheckBox.UseVisualStyleBackColor = true;
            // 
            // pensaoAlimenticiaLabel
            // 
            this.pensaoAlimenticiaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaLabel, null);
            this.radarCommandList.SetCommand(this.pensaoAlimenticiaLabel, null);
            this.pensaoAlimenticiaLabel.Location = new System.Drawing.Point(12, 189);
            this.pensaoAlimenticiaLabel.Name = "pensaoAlimenticiaLabel";
            this.pensaoAlimenticiaLabel.Size = new System.Drawing.Size(102, posInicial);
            this.pensaoAlimenticiaLabel.TabIndex = 32;
            this.pensaoAlimenticiaLabel.Text = "Pensão Alim. FGTS:";
            // 
            // pensaoAlimenticiaTextBox
            // 
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaTextBox, "ValorPensaoAlimenticia");
            this.pensaoAlimenticiaTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.pensaoAlimenticiaTextBox, null);
            this.pensaoAlimenticiaTextBox.Location = new System.Drawing.Point(122, 182);
            this.pensaoAlimenticiaTextBox.MaximoInteiros = 14;
            this.pensaoAlimenticiaTextBox.Name = "pensaoAlimenticiaTextBox";
            this.pensaoAlimenticiaTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.PermiteNegativos;
            this.pensaoAlimenticiaTextBox.PermiteValoresNegativos = true;
            this.pensaoAlimenticiaTextBox.Size = new System.Drawing.Size(83, 20);
            this.pensaoAlimenticiaTextBox.TabIndex = 11;
            this.pensaoAlimenticiaTextBox.Text = "0,00";
            this.pensaoAlimenticiaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPagamentoDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelPagamentoDescricao, null);
            this.radarCommandList.SetCommand(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(211, 214);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(85, 19);
            this.labelPagamentoDescricao.TabIndex = 34;
            // 
            // labelDataDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelDataDescricao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelDataDescricao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelDataDescricao, null);
            this.radarCommandList.SetCommand(this.labelDataDescricao, null);
            this.labelDataDescricao.Location = new System.Drawing.Point(211, 135);
            this.labelDataDescricao.Name = "labelDataDescricao";
            this.labelDataDescricao.Size = new System.Drawing.Size(115, 19);
            this.labelDataDescricao.TabIndex = 29;
            // 
            // motivoInternoRescisaoComboBox
            // 
            this.motivoInternoRescisaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.motivoInternoRescisaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.motivoInternoRescisaoComboBox, "MotivoInterno");
            this.radarCommandList.SetCommand(this.motivoInternoRescisaoComboBox, null);
            this.motivoInternoRescisaoComboBox.Location = new System.Drawing.Point(122, 102);
            this.motivoInternoRescisaoComboBox.Name = "motivoInternoRescisaoComboBox";
            this.motivoInternoRescisaoComboBox.Size = new System.Drawing.Size(504, 21);
            this.motivoInternoRescisaoComboBox.TabIndex = 6;
            // 
            // motivoRescisaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.motivoRescisaoTextBox, "CodigoMotivo");
            this.radarCommandList.SetCommand(this.motivoRescisaoTextBox, null);
            this.motivoRescisaoTextBox.DescricaoLabel = this.labelMotivoDescricao;
            this.motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
            this.motivoRescisaoTextBox.GeneroMasculino = true;
            this.motivoRescisaoTextBox.Location = new System.Drawing.Point(122, 76);
            this.motivoRescisaoTextBox.Name = "motivoRescisaoTextBox";
            this.motivoRescisaoTextBox.ObjetosSelecionados = null;
            this.motivoRescisaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.motivoRescisaoTextBox.SomenteIndenizacao = false;
            this.motivoRescisaoTextBox.TabIndex = 4;
            this.motivoRescisaoTextBox.RegistroChanged += new System.EventHandler(this.motivoRescisaoTextBox_RegistroChanged);
            this.motivoRescisaoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.motivoRescisaoTextBox_Validating);
            // 
            // labelMotivoDescricao
            // 
            this.labelMotivoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.labelMotivoDescricao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelMotivoDescricao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelMotivoDescricao, null);
            this.radarCommandList.SetCommand(this.labelMotivoDescricao, null);
            this.labelMotivoDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotivoDescricao.Location = new System.Drawing.Point(211, 82);
            this.labelMotivoDescricao.Name = "labelMotivoDescricao";
            this.labelMotivoDescricao.Size = new System.Drawing.Size(418, 19);
            this.labelMotivoDescricao.TabIndex = 24;
            this.labelMotivoDescricao.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelNomeDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelNomeDescricao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelNomeDescricao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelNomeDescricao, null);
            this.radarCommandList.SetCommand(this.labelNomeDescricao, null);
            this.labelNomeDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNomeDescricao.Location = new System.Drawing.Point(211, 30);
            this.labelNomeDescricao.Name = "labelNomeDescricao";
            this.labelNomeDescricao.Size = new System.Drawing.Size(220, 19);
            this.labelNomeDescricao.TabIndex = 20;
            this.labelNomeDescricao.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // saldoFinsRescisoriosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.saldoFinsRescisoriosGroupBox, null);
            this.radarCommandList.SetCommand(this.saldoFinsRescisoriosGroupBox, null);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoLabel);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoTextBox);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.labelSaldoResc);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorGRRFTextBox);
            this.saldoFinsRescisoriosGroupBox.Location = new System.Drawing.Point(15, 263);
            this.saldoFinsRescisoriosGroupBox.Name = "saldoFinsRescisoriosGroupBox";
            this.saldoFinsRescisoriosGroupBox.Size = new System.Drawing.Size(607, 55);
            this.saldoFinsRescisoriosGroupBox.TabIndex = 17;
            this.saldoFinsRescisoriosGroupBox.TabStop = false;
            this.saldoFinsRescisoriosGroupBox.Text = "Saldo para Fins Rescisórios";
            // 
            // valorAcumuladoLabel
            // 
            this.valorAcumuladoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoLabel, null);
            this.radarCommandList.SetCommand(this.valorAcumuladoLabel, null);
            this.valorAcumuladoLabel.Location = new System.Drawing.Point(241, 28);
            this.valorAcumuladoLabel.Name = "valorAcumuladoLabel";
            this.valorAcumuladoLabel.Size = new System.Drawing.Size(90, posInicial);
            this.valorAcumuladoLabel.TabIndex = 3;
            this.valorAcumuladoLabel.Text = "Valor Acumulado:";
            // 
            // valorAcumuladoTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoTextBox, "FGTSSaldoRescisao");
            this.valorAcumuladoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorAcumuladoTextBox, null);
            this.valorAcumuladoTextBox.Location = new System.Drawing.Point(338, 21);
            this.valorAcumuladoTextBox.MaximoInteiros = 14;
            this.valorAcumuladoTextBox.Name = "valorAcumuladoTextBox";
            this.valorAcumuladoTextBox.Size = new System.Drawing.Size(83, 20);
            this.valorAcumuladoTextBox.TabIndex = 1;
            this.valorAcumuladoTextBox.Text = "0,00";
            this.valorAcumuladoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSaldoResc
            // 
            this.labelSaldoResc.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelSaldoResc, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelSaldoResc, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelSaldoResc, null);
            this.radarCommandList.SetCommand(this.labelSaldoResc, null);
            this.labelSaldoResc.Location = new System.Drawing.Point(6, 28);
            this.labelSaldoResc.Name = "labelSaldoResc";
            this.labelSaldoResc.Size = new System.Drawing.Size(91, posInicial);
            this.labelSaldoResc.TabIndex = 2;
            this.labelSaldoResc.Text = "Valor para GRRF:";
            // 
            // valorGRRFTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorGRRFTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.valorGRRFTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.valorGRRFTextBox, "FGTSValorGRRF");
            this.valorGRRFTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorGRRFTextBox, null);
            this.valorGRRFTextBox.Location = new System.Drawing.Point(107, 21);
            this.valorGRRFTextBox.MaximoInteiros = 14;
            this.valorGRRFTextBox.Name = "valorGRRFTextBox";
            this.valorGRRFTextBox.Size = new System.Drawing.Size(83, 20);
            this.valorGRRFTextBox.TabIndex = 0;
            this.valorGRRFTextBox.Text = "0,00";
            this.valorGRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // depositoLabel
            // 
            this.depositoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.depositoLabel, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.depositoLabel, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.depositoLabel, null);
            this.radarCommandList.SetCommand(this.depositoLabel, null);
            this.depositoLabel.Location = new System.Drawing.Point(446, 240);
            this.depositoLabel.Name = "depositoLabel";
            this.depositoLabel.Size = new System.Drawing.Size(52, posInicial);
            this.depositoLabel.TabIndex = 36;
            this.depositoLabel.Text = "Depósito:";
            // 
            // depositoTextBox
            // 
            this.formDataBinder.SetBindActions(this.depositoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.depositoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.depositoTextBox, "FGTSMesAnterior");
            this.depositoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.depositoTextBox, null);
            this.depositoTextBox.Location = new System.Drawing.Point(504, 233);
            this.depositoTextBox.MaximoInteiros = 14;
            this.depositoTextBox.Name = "depositoTextBox";
            this.depositoTextBox.ReadOnly = true;
            this.depositoTextBox.Size = new System.Drawing.Size(83, 20);
            this.depositoTextBox.TabIndex = 16;
            this.depositoTextBox.TabStop = false;
            this.depositoTextBox.Text = "0,00";
            this.depositoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMesAnterior
            // 
            this.labelMesAnterior.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMesAnterior, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelMesAnterior, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelMesAnterior, null);
            this.radarCommandList.SetCommand(this.labelMesAnterior, null);
            this.labelMesAnterior.Location = new System.Drawing.Point(256, 240);
            this.labelMesAnterior.Name = "labelMesAnterior";
            this.labelMesAnterior.Size = new System.Drawing.Size(77, posInicial);
            this.labelMesAnterior.TabIndex = 35;
            this.labelMesAnterior.Text = "Remuneração:";
            // 
            // remuneracaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.remuneracaoTextBox, "FGTSRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.remuneracaoTextBox, null);
            this.remuneracaoTextBox.Location = new System.Drawing.Point(353, 233);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.ReadOnly = true;
            this.remuneracaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.remuneracaoTextBox.TabIndex = 15;
            this.remuneracaoTextBox.TabStop = false;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataPagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataPagamentoTextBox, "DataPagamento");
            this.radarCommandList.SetCommand(this.dataPagamentoTextBox, null);
            this.dataPagamentoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(122, 208);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataPagamentoTextBox.TabIndex = 13;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            // 
            // dataAvisoPrevioTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataAvisoPrevioTextBox, "InicioAvisoPrevio");
            this.radarCommandList.SetCommand(this.dataAvisoPrevioTextBox, null);
            this.dataAvisoPrevioTextBox.Enabled = false;
            this.dataAvisoPrevioTextBox.Location = new System.Drawing.Point(122, 155);
            this.dataAvisoPrevioTextBox.Name = "dataAvisoPrevioTextBox";
            this.dataAvisoPrevioTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataAvisoPrevioTextBox.TabIndex = 9;
            this.dataAvisoPrevioTextBox.Text = "00/00/0000";
            this.dataAvisoPrevioTextBox.Validated += new System.EventHandler(this.dataAvisoPrevioTextBox_Validated);
            // 
            // labelDataPagamento
            // 
            this.labelDataPagamento.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataPagamento, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelDataPagamento, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelDataPagamento, null);
            this.radarCommandList.SetCommand(this.labelDataPagamento, null);
            this.labelDataPagamento.Location = new System.Drawing.Point(12, 215);
            this.labelDataPagamento.Name = "labelDataPagamento";
            this.labelDataPagamento.Size = new System.Drawing.Size(90, posInicial);
            this.labelDataPagamento.TabIndex = 33;
            this.labelDataPagamento.Text = "Data Pagamento:";
            // 
            // labelAvisoPrevio
            // 
            this.labelAvisoPrevio.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelAvisoPrevio, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelAvisoPrevio, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelAvisoPrevio, null);
            this.radarCommandList.SetCommand(this.labelAvisoPrevio, null);
            this.labelAvisoPrevio.Location = new System.Drawing.Point(12, 162);
            this.labelAvisoPrevio.Name = "labelAvisoPrevio";
            this.labelAvisoPrevio.Size = new System.Drawing.Size(95, posInicial);
            this.labelAvisoPrevio.TabIndex = 30;
            this.labelAvisoPrevio.Text = "Data Aviso Prévio:";
            // 
            // dataDemissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataDemissaoTextBox, "DataDemissao");
            this.radarCommandList.SetCommand(this.dataDemissaoTextBox, null);
            this.dataDemissaoTextBox.DescricaoLabel = this.labelDataDescricao;
            this.dataDemissaoTextBox.Location = new System.Drawing.Point(122, 129);
            this.dataDemissaoTextBox.Name = "dataDemissaoTextBox";
            this.dataDemissaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataDemissaoTextBox.TabIndex = 8;
            this.dataDemissaoTextBox.Text = "00/00/0000";
            this.dataDemissaoTextBox.Validated += new System.EventHandler(this.dataDemissaoTextBox_Validated);
            // 
            // dataAdmissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "");
            this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, null);
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(539, 23);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.ReadOnly = true;
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataAdmissaoTextBox.TabIndex = 1;
            this.dataAdmissaoTextBox.TabStop = false;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelNomeDescricao;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(122, 24);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.ObjetosSelecionados = null;
            this.funcionarioTextBox.Size = new System.Drawing.Size(83, 20);
            this.funcionarioTextBox.TabIndex = 0;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // labelDataDemissao
            // 
            this.labelDataDemissao.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataDemissao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelDataDemissao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelDataDemissao, null);
            this.radarCommandList.SetCommand(this.labelDataDemissao, null);
            this.labelDataDemissao.Location = new System.Drawing.Point(12, 136);
            this.labelDataDemissao.Name = "labelDataDemissao";
            this.labelDataDemissao.Size = new System.Drawing.Size(82, posInicial);
            this.labelDataDemissao.TabIndex = 28;
            this.labelDataDemissao.Text = "Data Demissão:";
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMotivoInterno, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelMotivoInterno, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelMotivoInterno, null);
            this.radarCommandList.SetCommand(this.labelMotivoInterno, null);
            this.labelMotivoInterno.Location = new System.Drawing.Point(12, 110);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(78, posInicial);
            this.labelMotivoInterno.TabIndex = 25;
            this.labelMotivoInterno.Text = "Motivo Interno:";
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelMotivo, null);
            this.radarCommandList.SetCommand(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(12, 83);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, posInicial);
            this.labelMotivo.TabIndex = 23;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelDataAdmissao
            // 
            this.labelDataAdmissao.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataAdmissao, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelDataAdmissao, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelDataAdmissao, null);
            this.radarCommandList.SetCommand(this.labelDataAdmissao, null);
            this.labelDataAdmissao.Location = new System.Drawing.Point(446, 31);
            this.labelDataAdmissao.Name = "labelDataAdmissao";
            this.labelDataAdmissao.Size = new System.Drawing.Size(81, posInicial);
            this.labelDataAdmissao.TabIndex = 21;
            this.labelDataAdmissao.Text = "Data Admissão:";
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 7);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, posInicial);
            this.acaoLabel.TabIndex = 18;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(463, 334);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 38;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(382, 334);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 37;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.formDataBinder.SetBindActions(this.treeTabControl, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.treeTabControl, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.treeTabControl, null);
            this.radarCommandList.SetCommand(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Controls.Add(this.empregadoTabPage);
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(132, 514);
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.dataTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(124, 488);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataTreeView, null);
            this.radarCommandList.SetCommand(this.dataTreeView, null);
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(3, 3);
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Datas";
            this.dataTreeView.Size = new System.Drawing.Size(118, 482);
            this.dataTreeView.TabIndex = 0;
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            this.dataTreeView.SelecionouData += new WK.Windows.Forms.DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            // 
            // empregadoTabPage
            // 
            this.empregadoTabPage.Controls.Add(this.empregadoTreeView);
            this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
            this.empregadoTabPage.Name = "empregadoTabPage";
            this.empregadoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.empregadoTabPage.Size = new System.Drawing.Size(124, 488);
            this.empregadoTabPage.TabIndex = 1;
            this.empregadoTabPage.UseVisualStyleBackColor = true;
            // 
            // empregadoTreeView
            // 
            this.formDataBinder.SetBindActions(this.empregadoTreeView, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.empregadoTreeView, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.empregadoTreeView, null);
            this.radarCommandList.SetCommand(this.empregadoTreeView, null);
            this.empregadoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.empregadoTreeView.ExibirCodigo = false;
            this.empregadoTreeView.ExibirNome = false;
            this.empregadoTreeView.HideSelection = false;
            this.empregadoTreeView.Location = new System.Drawing.Point(3, 3);
            this.empregadoTreeView.Name = "empregadoTreeView";
            this.empregadoTreeView.Ordenar = WK.Radar.Windows.TipoOrdenacaoTreeView.PorNome;
            this.empregadoTreeView.RootName = "Empregados";
            this.empregadoTreeView.Size = new System.Drawing.Size(118, 482);
            this.empregadoTreeView.TabIndex = 0;
            this.empregadoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.empregadoTreeView_SelecionouElementoRaiz);
            this.empregadoTreeView.SelecionouFuncionario += new WK.Radar.Windows.FuncionarioTreeViewEventHandler(this.empregadoTreeView_SelecionouFuncionario);
            // 
            // dataComplemTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataComplemTextBox, WK.Windows.Forms.DataBindActions.Mostra|WK.Windows.Forms.DataBindActions.Inclui);
            this.formDataBinder.SetBindFormat(this.dataComplemTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataComplemTextBox, "DataComplemento");
            this.radarCommandList.SetCommand(this.dataComplemTextBox, null);
            this.dataComplemTextBox.DescricaoLabel = this.dataComplLabel;
            this.dataComplemTextBox.Enabled = false;
            this.dataComplemTextBox.Location = new System.Drawing.Point(504, 102);
            this.dataComplemTextBox.Name = "dataComplemTextBox";
            this.dataComplemTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataComplemTextBox.TabIndex = 7;
            this.dataComplemTextBox.Text = "00/00/0000";
            this.dataComplemTextBox.Visible = false;
            // 
            // dataComplLabel
            // 
            this.dataComplLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dataComplLabel, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.dataComplLabel, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.dataComplLabel, null);
            this.radarCommandList.SetCommand(this.dataComplLabel, null);
            this.dataComplLabel.Location = new System.Drawing.Point(593, 109);
            this.dataComplLabel.Name = "dataComplLabel";
            this.dataComplLabel.Size = new System.Drawing.Size(40, posInicial);
            this.dataComplLabel.TabIndex = 27;
            // 
            // labelDataComplem
            // 
            this.labelDataComplem.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataComplem, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelDataComplem, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelDataComplem, null);
            this.radarCommandList.SetCommand(this.labelDataComplem, null);
            this.labelDataComplem.Location = new System.Drawing.Point(399, 109);
            this.labelDataComplem.Name = "labelDataComplem";
            this.labelDataComplem.Size = new System.Drawing.Size(100, posInicial);
            this.labelDataComplem.TabIndex = 26;
            this.labelDataComplem.Text = "Data Complemento:";
            this.labelDataComplem.Visible = false;
            // 
            // fgtsMesAnteriorCheckBox
            // 
            this.fgtsMesAnteriorCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.radarCommandList.SetCommand(this.fgtsMesAnteriorCheckBox, null);
            this.fgtsMesAnteriorCheckBox.Enabled = false;
            this.fgtsMesAnteriorCheckBox.Location = new System.Drawing.Point(15, 239);
            this.fgtsMesAnteriorCheckBox.Name = "fgtsMesAnteriorCheckBox";
            this.fgtsMesAnteriorCheckBox.Size = new System.Drawing.Size(116, 17);
            this.fgtsMesAnteriorCheckBox.TabIndex = 14;
            this.fgtsMesAnteriorCheckBox.Text = "FGTS Mês Anterior";
            this.fgtsMesAnteriorCheckBox.UseVisualStyleBackColor = true;
            this.fgtsMesAnteriorCheckBox.CheckedChanged += new System.EventHandler(this.fgtsMesAnteriorCheckBox_CheckedChanged);
            // 
            // rescisaoComplementarButton
            // 
            this.formDataBinder.SetBindActions(this.rescisaoComplementarButton, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.rescisaoComplementarButton, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.rescisaoComplementarButton, null);
            this.radarCommandList.SetCommand(this.rescisaoComplementarButton, null);
            this.rescisaoComplementarButton.Location = new System.Drawing.Point(211, 48);
            this.rescisaoComplementarButton.Name = "rescisaoComplementarButton";
            this.rescisaoComplementarButton.Size = new System.Drawing.Size(141, 23);
            this.rescisaoComplementarButton.TabIndex = 3;
            this.rescisaoComplementarButton.Text = "Rescisão Complementar";
            this.rescisaoComplementarButton.UseVisualStyleBackColor = true;
            this.rescisaoComplementarButton.Click += new System.EventHandler(this.rescisaoComplementarButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, posInicial);
            this.label2.TabIndex = 22;
            this.label2.Text = "Tipo:";
            // 
            // rescisaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.rescisaoTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.rescisaoTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.rescisaoTextBox, null);
            this.radarCommandList.SetCommand(this.rescisaoTextBox, null);
            this.rescisaoTextBox.Location = new System.Drawing.Point(122, 50);
            this.rescisaoTextBox.Name = "rescisaoTextBox";
            this.rescisaoTextBox.ReadOnly = true;
            this.rescisaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.rescisaoTextBox.TabIndex = 2;
            this.rescisaoTextBox.TabStop = false;
            this.rescisaoTextBox.Text = "Normal";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.tipoMotivoComplementarComboBox, "TipoMotivoComplementar");
            this.radarCommandList.SetCommand(this.tipoMotivoComplementarComboBox, null);
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(122, 102);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 5;
            this.tipoMotivoComplementarComboBox.Visible = false;
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.labelFuncionario, null);
            this.radarCommandList.SetCommand(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(12, 31);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(64, posInicial);
            this.labelFuncionario.TabIndex = 19;
            this.labelFuncionario.Text = "Empregado:";
            // 
            // horizontalSplitter
            // 
            this.formDataBinder.SetBindActions(this.horizontalSplitter, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.horizontalSplitter, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.horizontalSplitter, null);
            this.radarCommandList.SetCommand(this.horizontalSplitter, null);
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalSplitter.Location = new System.Drawing.Point(139, 173);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(640, 3);
            this.horizontalSplitter.TabIndex = 7;
            this.horizontalSplitter.TabStop = false;
            // 
            // verticalSplitter
            // 
            this.formDataBinder.SetBindActions(this.verticalSplitter, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.verticalSplitter, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.verticalSplitter, null);
            this.radarCommandList.SetCommand(this.verticalSplitter, null);
            this.verticalSplitter.Location = new System.Drawing.Point(136, 27);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(3, 518);
            this.verticalSplitter.TabIndex = 8;
            this.verticalSplitter.TabStop = false;
            // 
            // simularButton
            // 
            this.simularButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.simularButton, null);
            this.radarCommandList.SetCommand(this.simularButton, null);
            this.simularButton.Location = new System.Drawing.Point(544, 334);
            this.simularButton.Name = "simularButton";
            this.simularButton.Size = new System.Drawing.Size(75, 23);
            this.simularButton.TabIndex = 39;
            this.simularButton.Text = "&Simular";
            this.simularButton.Click += new System.EventHandler(this.simularButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(217, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, posInicial);
            this.label1.TabIndex = 31;
            this.label1.Text = "Dias Indenizado/Reavido:";
            // 
            // qtdDiasAvisoPrevioTextBox
            // 
            this.formDataBinder.SetBindActions(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this.qtdDiasAvisoPrevioTextBox, null);
            this.radarCommandList.SetCommand(this.qtdDiasAvisoPrevioTextBox, null);
            this.qtdDiasAvisoPrevioTextBox.Location = new System.Drawing.Point(353, 155);
            this.qtdDiasAvisoPrevioTextBox.Name = "qtdDiasAvisoPrevioTextBox";
            this.qtdDiasAvisoPrevioTextBox.Numerico = true;
            this.qtdDiasAvisoPrevioTextBox.ReadOnly = true;
            this.qtdDiasAvisoPrevioTextBox.Size = new System.Drawing.Size(83, 20);
            this.qtdDiasAvisoPrevioTextBox.TabIndex = 10;
            this.qtdDiasAvisoPrevioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // treePanel
            // 
            this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treePanel.Controls.Add(this.treeTabControl);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(136, 518);
            this.treePanel.TabIndex = 3;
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
            this.funcionarioRequiredFieldValidator,
            this.motivoRequiredFieldValidator,
            this.dataDemissaoRequiredFieldValidator,
            this.periodosDataDemissaoCustomValidator,
            this.dataAvisoPrevioCustomValidator,
            this.dataPagamentoRequiredFieldValidator,
            this.dataPagamentoMaiorDateValidator,
            this.saldoRescisaoCustomValidator,
            this.motivoComplemCompareValidator,
            this.dataComplemRequiredFieldValidator,
            this.dataPagamentoRescComplementarCustomValidator,
            this.periodosDataComplemCustomValidator});
            // 
            // funcionarioRequiredFieldValidator
            // 
            this.funcionarioRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioRequiredFieldValidator.CustomMessage = false;
            this.funcionarioRequiredFieldValidator.Enabled = true;
            this.funcionarioRequiredFieldValidator.ErrorMessage = null;
            // 
            // motivoRequiredFieldValidator
            // 
            this.motivoRequiredFieldValidator.ControlToValidate = this.motivoRescisaoTextBox;
            this.motivoRequiredFieldValidator.CustomMessage = false;
            this.motivoRequiredFieldValidator.Enabled = true;
            this.motivoRequiredFieldValidator.ErrorMessage = "O motivo deve ser informado.";
            // 
            // dataDemissaoRequiredFieldValidator
            // 
            this.dataDemissaoRequiredFieldValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.dataDemissaoRequiredFieldValidator.CustomMessage = false;
            this.dataDemissaoRequiredFieldValidator.Enabled = true;
            this.dataDemissaoRequiredFieldValidator.ErrorMessage = "A data de demissão deve ser informada.";
            // 
            // periodosDataDemissaoCustomValidator
            // 
            this.periodosDataDemissaoCustomValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.periodosDataDemissaoCustomValidator.CustomMessage = false;
            this.periodosDataDemissaoCustomValidator.Enabled = true;
            this.periodosDataDemissaoCustomValidator.ErrorMessage = null;
            this.periodosDataDemissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataDemissaoCustomValidator_CustomValidation);
            // 
            // dataPagamentoRequiredFieldValidator
            // 
            this.dataPagamentoRequiredFieldValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoRequiredFieldValidator.CustomMessage = false;
            this.dataPagamentoRequiredFieldValidator.Enabled = true;
            this.dataPagamentoRequiredFieldValidator.ErrorMessage = "A data do pagamento deve ser informada.";
            // 
            // dataPagamentoMaiorDateValidator
            // 
            this.dataPagamentoMaiorDateValidator.CompareDate = new System.DateTime(0L);
            this.dataPagamentoMaiorDateValidator.ControlToCompare = this.dataAdmissaoTextBox;
            this.dataPagamentoMaiorDateValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoMaiorDateValidator.CustomMessage = false;
            this.dataPagamentoMaiorDateValidator.Enabled = true;
            this.dataPagamentoMaiorDateValidator.ErrorMessage = "A data do pagamento não pode ser menor que a data de admissão";
            this.dataPagamentoMaiorDateValidator.TipoComparacao = WK.TipoComparacao.Maior;
            // 
            // saldoRescisaoCustomValidator
            // 
            this.saldoRescisaoCustomValidator.ControlToValidate = this.valorAcumuladoTextBox;
            this.saldoRescisaoCustomValidator.CustomMessage = false;
            this.saldoRescisaoCustomValidator.Enabled = true;
            this.saldoRescisaoCustomValidator.ErrorMessage = "O saldo FGTS para fins rescisórios deve ser informado.";
            this.saldoRescisaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.saldoRescisaoCustomValidator_CustomValidation);
            // 
            // motivoComplemCompareValidator
            // 
            this.motivoComplemCompareValidator.ControlToValidate = this.tipoMotivoComplementarComboBox;
            this.motivoComplemCompareValidator.CustomMessage = false;
            this.motivoComplemCompareValidator.Enabled = false;
            this.motivoComplemCompareValidator.ErrorMessage = "O tipo do motivo da rescisão complementar deve ser informado.";
            this.motivoComplemCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // dataComplemRequiredFieldValidator
            // 
            this.dataComplemRequiredFieldValidator.ControlToValidate = this.dataComplemTextBox;
            this.dataComplemRequiredFieldValidator.CustomMessage = false;
            this.dataComplemRequiredFieldValidator.Enabled = false;
            this.dataComplemRequiredFieldValidator.ErrorMessage = "A data de complemento deve ser informada.";
            // 
            // dataPagamentoRescComplementarCustomValidator
            // 
            this.dataPagamentoRescComplementarCustomValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoRescComplementarCustomValidator.CustomMessage = false;
            this.dataPagamentoRescComplementarCustomValidator.Enabled = true;
            this.dataPagamentoRescComplementarCustomValidator.ErrorMessage = null;
            this.dataPagamentoRescComplementarCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataPagamentoRescComplementarCustomValidator_CustomValidation);
            // 
            // periodosDataComplemCustomValidator
            // 
            this.periodosDataComplemCustomValidator.ControlToValidate = this.dataComplemTextBox;
            this.periodosDataComplemCustomValidator.CustomMessage = false;
            this.periodosDataComplemCustomValidator.Enabled = true;
            this.periodosDataComplemCustomValidator.ErrorMessage = null;
            this.periodosDataComplemCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataComplemCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.qtdDiasAvisoPrevioTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.simularButton);
            this.dataPanel.Controls.Add(this.dataComplLabel);
            this.dataPanel.Controls.Add(this.labelFuncionario);
            this.dataPanel.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.dataPanel.Controls.Add(this.rescisaoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.motivoRescisaoTextBox);
            this.dataPanel.Controls.Add(this.rescisaoComplementarButton);
            this.dataPanel.Controls.Add(this.labelDataAdmissao);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.labelMotivo);
            this.dataPanel.Controls.Add(this.labelMotivoDescricao);
            this.dataPanel.Controls.Add(this.labelMotivoInterno);
            this.dataPanel.Controls.Add(this.labelDataDemissao);
            this.dataPanel.Controls.Add(this.depositoLabel);
            this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
            this.dataPanel.Controls.Add(this.fgtsMesAnteriorCheckBox);
            this.dataPanel.Controls.Add(this.dataDemissaoTextBox);
            this.dataPanel.Controls.Add(this.depositoTextBox);
            this.dataPanel.Controls.Add(this.labelAvisoPrevio);
            this.dataPanel.Controls.Add(this.saldoFinsRescisoriosGroupBox);
            this.dataPanel.Controls.Add(this.remuneracaoTextBox);
            this.dataPanel.Controls.Add(this.labelDataPagamento);
            this.dataPanel.Controls.Add(this.labelMesAnterior);
            this.dataPanel.Controls.Add(this.dataAvisoPrevioTextBox);
            this.dataPanel.Controls.Add(this.labelDataComplem);
            this.dataPanel.Controls.Add(this.dataComplemTextBox);
            this.dataPanel.Controls.Add(this.dataPagamentoTextBox);
            this.dataPanel.Controls.Add(this.reposicaoVagaCheckBox);
            this.dataPanel.Controls.Add(this.pensaoAlimenticiaLabel);
            this.dataPanel.Controls.Add(this.labelNomeDescricao);
            this.dataPanel.Controls.Add(this.pensaoAlimenticiaTextBox);
            this.dataPanel.Controls.Add(this.motivoInternoRescisaoComboBox);
            this.dataPanel.Controls.Add(this.labelDataDescricao);
            this.dataPanel.Controls.Add(this.labelPagamentoDescricao);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataPanel.Location = new System.Drawing.Point(139, 176);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(640, 369);
            this.dataPanel.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // dataAvisoPrevioCustomValidator
            // 
            this.dataAvisoPrevioCustomValidator.ControlToValidate = this.dataAvisoPrevioTextBox;
            this.dataAvisoPrevioCustomValidator.CustomMessage = false;
            this.dataAvisoPrevioCustomValidator.Enabled = true;
            this.dataAvisoPrevioCustomValidator.ErrorMessage = "Campo \"Data Aviso Prévio\" deve ser informado.";
            this.dataAvisoPrevioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataAvisoPrevioCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, posInicial);
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.CardapioAcao);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Texto);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(779, 567);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.horizontalSplitter);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.verticalSplitter);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(787, 594);
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.saldoFinsRescisoriosGroupBox.ResumeLayout(false);
            this.saldoFinsRescisoriosGroupBox.PerformLayout();
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.empregadoTabPage.ResumeLayout(false);
            this.treePanel.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        #region Métodos de eventos

        private void OnExcluir(object sender, CommandUpdateEventArgs e)
        {
            // Never enables a command the base logic disabled. It only vetoes deletion while
            // podeExcluir is false.
            if (e.Enabled)
                e.Enabled = podeExcluir;
        }

        /// <summary>
        /// Set by OnMostraRegistros to true only when the shown record has a nonzero Id.
        /// </summary>
        private bool podeExcluir = false;

        /// <summary>
        /// Blocks refresh from the moment GravaRescisao sets estaGravando until the saved or error
        /// event clears it.
        /// </summary>
        private void OnAtualizar(object sender, CommandUpdateEventArgs e)
		{
			if (estaGravando)
				e.Enabled = false;
        }

        private void OnSair(object sender, EventArgs e)
        {
            // Both Sair and Cancelar end the whole application, not just this form.
            Application.Exit();
        }

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record of e.Registros is read back and adjusted.
			Rescisao rescisao = (Rescisao)e.Registros[0].Editado;

			formDataBinder.Recupera(e.Registros);

			// For non-complementar records a disabled field means the value does not apply. The
			// notice start becomes DateTime.MinValue and the FGTS balance becomes 0, even if the
			// control still shows a value. Complementar records keep what the binder read.
			if (rescisao.TipoRescisao != TipoRescisao.Complementar)
			{
				if (!dataAvisoPrevioTextBox.Enabled)
					rescisao.InicioAvisoPrevio = DateTime.MinValue;

				if (!valorAcumuladoTextBox.Enabled)
					rescisao.FGTSSaldoRescisao = 0;
			}

			// Pension type and clause days are not bound, so they are copied here by hand.
			// DiasAvisoPrevio takes the value cached by OnMostraRegistros or
			// SetaQuantidadeDiasAvisoPrevio.
			rescisao.TipoPensaoAlimenticia = pensaoAlimenticiaTextBox.TipoValor;
			rescisao.DiasAvisoPrevio = this.diasAvisoPrevioClausulaSindical;
		}


        /// <summary>
        /// True from the moment GravaRescisao hands the record to the editor until
        /// OnRegistrosGravados or OnErroNaGravacao clears it. OnAtualizar reads it.
        /// </summary>
        private bool estaGravando = false;
        /// <summary>
        /// Raised only while OnMostraRegistros fills the controls. The change and validation
        /// handlers check it and skip suggestions that would overwrite stored values.
        /// </summary>
        private bool estaMostrandoRegistro = false;
		/// <summary>
		/// AdaptaControles sets this per motive code through AceitaMesmaDataInicioTermino.
		/// </summary>
		private bool considerarPeriodoInicialFinalIguais = false;

        /// <summary>
        /// Type of the record on screen. OnMostraRegistros copies it from the record, and the
        /// composition command flips it between Normal and Simulada.
        /// </summary>
        private TipoRescisao tipoRescisao = TipoRescisao.NormalIndenizacaoAntiga;
        private DateTime dataDemissaoAtual = DateTime.MinValue;
        /// <summary>
        /// Cached severance rules for the current employee, motive and demission date, loaded by
        /// MostraCampoDataAvisoPrevio. It is cleared when a record is shown, when the employee
        /// changes, or when no demission date is set, so the next call queries again.
        /// </summary>
        private VerbaRescisoria verbaRescisoriaAtual = null;
		/// <summary>
		/// Notice days from the collective clause. Loaded from the record when it is shown;
		/// otherwise SetaQuantidadeDiasAvisoPrevio fetches it while it is 0. OnRecuperaRegistros
		/// writes it back to the record.
		/// </summary>
		private ushort diasAvisoPrevioClausulaSindical = 0;

    	private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Dropping the cached rules forces MostraCampoDataAvisoPrevio to query them again for
            // this record.
            verbaRescisoriaAtual = null;

            Rescisao rescisao = (Rescisao)e.Registros[0].Editado;

        	this.diasAvisoPrevioClausulaSindical = rescisao.DiasAvisoPrevio;

            podeExcluir = (rescisao.Id != 0);

            // Records still carrying NormalIndenizacaoAntiga get a concrete type from the current
            // mode: Simulada if the composition button is pushed, Normal otherwise. The edited
            // object is changed before binding, so the controls show the new type.
            if (rescisao.TipoRescisao == TipoRescisao.NormalIndenizacaoAntiga)
                rescisao.TipoRescisao = composicaoToolBarButton.Pushed ? TipoRescisao.Simulada : TipoRescisao.Normal;

            tipoRescisao = rescisao.TipoRescisao;
            // A complementar can only be started from a stored Normal rescission.
            rescisaoComplementarButton.Enabled = rescisao.Id != 0 && rescisao.TipoRescisao == TipoRescisao.Normal;

            // The flag wraps the binder so that RegistroChanged and CheckedChanged raised by
            // Mostra skip their suggestions. It is lowered again at the end of this method.
            estaMostrandoRegistro = true;
            formDataBinder.Mostra(e.Registros);

			// Pension type is restored only when there is a value; with 0 the text box keeps its
			// current type.
			if (rescisao.ValorPensaoAlimenticia > 0)
				pensaoAlimenticiaTextBox.TipoValor = rescisao.TipoPensaoAlimenticia;

			if (Editor.EmInclusao)
            { 
            	wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
            }

            // The admission date is read through the editor when an employee is set, and cleared
            // otherwise.
            dataAdmissaoTextBox.Data = funcionarioTextBox.IdFuncionario != 0 ? Editor.BuscaFuncionario(funcionarioTextBox.IdFuncionario).DataAdmissao : DateTime.MinValue;

            // Mode can be switched only on new records. For stored records the button shows the
            // record's own mode instead.
            composicaoToolBarButton.Enabled = rescisao.Id == 0;

            if (rescisao.Id != 0)
            {
                composicaoToolBarButton.Pushed = tipoRescisao == TipoRescisao.Simulada;
                // A stored record allows Simular only if it was saved as Simula. A new record
                // allows it in Normal or Simula mode.
                simularButton.Enabled = tipoRescisao == TipoRescisao.Simula;
            }
            else
                simularButton.Enabled = tipoRescisao == TipoRescisao.Normal || tipoRescisao == TipoRescisao.Simula;

            // Order matters. Composition fields are set first, then AdaptaControles for the motive
            // with an empty sender, and then the complementar layout, which has the last word on
            // the shared fields.
            HabilitaDesabilitaCamposComposicao(!composicaoToolBarButton.Pushed);
            AdaptaControles(string.Empty, rescisao.CodigoMotivo);
            HabilitaDesabilitaCamposComplementar(rescisao);

            estaMostrandoRegistro = false;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // OK saves a Simula record as Normal and every other type unchanged. Simular always
            // saves as Simula.
            GravaRescisao(tipoRescisao == TipoRescisao.Simula ? TipoRescisao.Normal : tipoRescisao);
        }

		private void simularButton_Click(object sender, EventArgs e)
		{
			GravaRescisao(TipoRescisao.Simula);
		}

		/// <summary>
		/// Saves the record as the given type. The steps run in a fixed order: event table check,
		/// validators, stability prompts, read-back, keep-values prompt, and finally the save under
		/// a progress dialog.
		/// </summary>
		private void GravaRescisao(TipoRescisao tipoRescisao)
		{
			// If the event table check fails, the company and the main window are closed and
			// nothing is saved.
			if ( !AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual, false, this) )
			{
				RadarWinApp.Current.FechaEmpresa();
				((Form)RadarWinApp.Current.MainForm).Close();
				return;
			}

			// Validators run first. The stability check runs only on valid input and may ask the
			// user to confirm.
			if (!formValidator.IsValid || !VerificaEmpregadoEmEstabilidade(funcionarioTextBox.FuncionarioSelecionado))
				return;

			// The finally block restores the cursor, including on the early return for Cancel
			// below.
			Cursor = Cursors.WaitCursor;

			try
			{
				// recupera os dados.
				Editor.Recupera();

                // Yes keeps the changes made in Conferência Individual and No discards them.
                // Cancel stops before anything is saved and before estaGravando is set.
                bool manterValores = false;
                Rescisao rescisao = ((Rescisao)Editor.Selecionados[0].Editado);
                switch (DeveManterValores(rescisao))
                {
                    case DialogResult.Cancel: return;
                    case DialogResult.Yes: manterValores = true;
                        break;
                }
				// grava os dados.
				estaGravando = true;
				using (ProgressBarForm pb = new ProgressBarForm())
				{
                    // The tag carries the progress dialog's remote handler, the keep-values choice
                    // and the target type into Editor.Grava.
                    RescisaoRegistroEditorTag RescisaoEditorTag = new RescisaoRegistroEditorTag(pb.GetRemoteEventHandler(), manterValores);
                    RescisaoEditorTag.TipoRescisao = tipoRescisao;
                    Editor.Grava(RescisaoEditorTag);

                    // The form returns to inclusion before the progress dialog is shown modally.
                    // OnRegistrosGravados later opens the calculation.
                    Editor.OnInclusao();
					pb.ShowDialog(FindForm());
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

        private DialogResult DeveManterValores(Rescisao rescisao)
        {
            // Asks only when the record has a calculation whose sheets were altered. Otherwise it
            // answers No, so no kept values are passed on.
            if ( rescisao.IdCalculo != 0 )
            {
                Calculo calculo = Editor.CalculoBiz.Le(rescisao.IdCalculo);
                if (calculo.TemFolhasAlteradas)
                    return MessageBox("Existem alguns eventos incluídos/alterados ou removidos através " +
                        "da tela de Conferência Individual. Deseja manter as alterações?",
                        MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
            }
            return DialogResult.No;
        }

        /// <summary>
        /// Returns false to cancel the save. Each registered estabilidade whose type still exists
        /// is checked against the demission date in turn.
        /// </summary>
        private bool VerificaEmpregadoEmEstabilidade(Funcionario funcionario)
		{
            DateTime dataDemissao = dataDemissaoTextBox.Data;

            if (funcionario != null)
            {
                FuncionarioFolhaInformacaoAdicional fi = funcionario.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional;
                
                if (fi != null)
                {
					// Merges the periods returned by GetEstabilidadesAfastamentos into fi before
					// iterating, so those periods are checked too.
					fi.AdicionaEstabilidade(Editor.FuncionarioFolhaBiz.GetEstabilidadesAfastamentos(fi));

                    foreach (EstabilidadeEmpregado e in fi.GetEstabilidades())
                    {
                        TipoEstabilidade tipo = Editor.EstabilidadeBiz.Le(e.Codigo);
                        // Codes without a registered type are skipped.
                        if (tipo == null) continue;
                        
                        // A period without an end date ends the check at once. Pressing OK on the
                        // warning returns false, so the save is cancelled and later periods are
                        // not examined.
                        if (e.FinalPeriodo == DateTime.MinValue)
                            return MessageBox(string.Format("A data de término " +
                                "da estabilidade \"{0}\" do(a) {1}(a) deve ser informada.",
                                tipo.Descricao, Funcionario.DescricaoTela), MessageBoxIcon.Warning, 
								MessageBoxButtons.OK) != DialogResult.OK;

                        // A demission inside a stability period asks for confirmation: No cancels,
                        // Yes moves on to the next period.
                        if (dataDemissao.DataNoPeriodo(e.InicioPeriodo, e.FinalPeriodo))
                        {
                            if (MessageBox(string.Format("{0}(a) está em estabilidade " +
                                "\"{1}\" até {2}. Não deveria ser demitido(a)." +
                                "{3}{3}Confirma o cálculo da rescisão?",
                                Funcionario.DescricaoTelaUpper, tipo.Descricao,
                                e.FinalPeriodo.ToString("dd/MM/yyyy"), Environment.NewLine),
                                MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                                return false;
                        }
                    }
                }
			}
			// No employee, no folha information or no conflict lets the save continue.
			return true;
		}

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt on each Select from the grid's current column configuration,
            // and the new items are then bound to grid commands.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        private void VerificaDataAdmissao()
        {
            // Uses the simplified employee loaded by the text box, and clears the date when none
            // is selected.
            dataAdmissaoTextBox.Data = funcionarioTextBox.FuncionarioSimplificadoSelecionado != null
				? funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao : DateTime.MinValue;
        }

		private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs e)
		{
			// Only clears the saving flag, so refresh is allowed again.
			estaGravando = false;
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
			estaGravando = false;

			// The flag is cleared on any thread, but occurrences and the calculation window are
			// shown only when the event arrives on the UI thread.
			if (InvokeRequired)
				return;

			RescisaoRegistroEditorTag tag = e.Tag as RescisaoRegistroEditorTag;

			// Occurrences collected during the save are listed first. Then the calculation of the
			// first saved record opens, if it has one.
			if (tag != null && tag.Resultado != null)
			{
				MostraOcorrencia(tag.Resultado);
			}

			// An empty Registros list means nothing was saved.
			if (e.Registros.Count > 0)
			{
				Rescisao rescisao = e.Registros[0].Editado as Rescisao;
				if (rescisao != null && rescisao.IdCalculo != 0)
				{
                    EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this, "Cálculo Rescisão", rescisao.IdCalculo, rescisao.IdFuncionario, true);
				}
			}
			else
				MessageBox("O cálculo de rescisão não pôde ser gravado.");
		}

		private void MostraOcorrencia(ResultadoCalculo resultado)
		{
			// Two-column layout for the occurrence list: message and employee.
			WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn("Descrição", 240, "Message"),
						new WKGridColumn("Funcionário", 120, "Funcionario"));

			OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, colunas, this);
        }

        private void dataDemissaoTextBox_Validated(object sender, EventArgs e)
        {
            // Re-runs the motive logic with the sender name, so the notice field, notice days and
            // payment date follow the new demission date.
            if (motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                AdaptaControles("dataDemissaoTextBox", motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
        }

        private void saldoRescisaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A disabled balance field always passes. An enabled one fails on empty text or a
            // value of 0.
            if (!valorAcumuladoTextBox.Enabled)
            {
                e.IsValid = true;
                return;
            }

            e.IsValid = valorAcumuladoTextBox.Text != string.Empty && valorAcumuladoTextBox.Valor != 0;
        }

        private void motivoRescisaoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (funcionarioTextBox.FuncionarioSelecionado != null && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
            {
				// Needs both an employee and a motive; either one missing lets the value through.
				FilialFolha filial = Editor.FilialFolhaBiz.Le(funcionarioTextBox.FuncionarioSelecionado.IdFilial);

				if (filial != null)
				{
					// Motive 25 is refused for employees of a filial whose CodigoFPAS is not 868,
					// as the message reserves it for domestic employees. Cancel keeps the focus in
					// the box.
					if (filial.CodigoFPAS != 868 && motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo == 25 )
					{
						MessageBox("O motivo de rescisão informado deve ser utilizado apenas para empregados domésticos");
						e.Cancel = true;
					}
				}
            }
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
        }

        private void motivoRescisaoTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            // Ignored while a record is shown. Otherwise it recomputes the fields for the new
            // motive and resets dataDemissaoAtual.
            if (!estaMostrandoRegistro)
            {
                AdaptaControles();
                dataDemissaoAtual = DateTime.MinValue;
            }
        }

        private void AdaptaControles()
        {
            // Overload used when only the motive changed; with no motive selected there is nothing
            // to adapt.
            if (motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                AdaptaControles(string.Empty, motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
        }

        private void AdaptaControles(string sender, ushort motivoRescisaoSelecionado_Codigo)
        {
            // Complementar records keep their layout. For other types, each motive code from 1 to
            // 26 runs the same chain with its own flags.
            if (tipoRescisao != TipoRescisao.Complementar)
            {
                switch ( motivoRescisaoSelecionado_Codigo )
                {
					case 1:
						// Chain order matters. MostraCampoDataAvisoPrevio loads
						// verbaRescisoriaAtual and enables the notice date, and
						// SetaQuantidadeDiasAvisoPrevio needs both. SugereDataPagamento then reads
						// that enabled state and the clause days set just before.
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true); 
						// Flags per code: the previous-month FGTS box is offered for 1, 4 to 8 and
						// 19 to 25. The balance fields are offered for 1, 4, 5, 7 and 19 to 25.
						// Equal start and end dates are accepted for 3 and 9 to 15.
						AceitaMesmaDataInicioTermino(false);
						break;

					case 2:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 3:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false); 
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 4:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 5:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 6:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						// Code 6 turns the balance group off but then re-enables valorGRRFTextBox
						// alone, so GRRF stays editable while the accumulated value and its
						// validator stay off.
						MostraCampoSaldoParaFinsRescisorios(false); valorGRRFTextBox.Enabled = true;
						AceitaMesmaDataInicioTermino(false);
						break;

					case 7:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 8:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 9:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 10:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 11:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 12:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 13:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 14:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 15:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(true);
						break;

					case 16:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 17:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 18:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 19:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 20:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender);  MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 21:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 22:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 23:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 24:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 25:
						MostraAvisosPrevios(true); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(true);
						MostraCampoSaldoParaFinsRescisorios(true);
						AceitaMesmaDataInicioTermino(false);
						break;

					case 26:
						MostraAvisosPrevios(false); MostraCampoDataAvisoPrevio(); SetaQuantidadeDiasAvisoPrevio();
						SugereDataPagamento(sender); MostraCampoFGTSMesAnterior(false);
						MostraCampoSaldoParaFinsRescisorios(false);
						AceitaMesmaDataInicioTermino(false);
						break;

					default:
						// Unknown codes leave every field as it was and only show 0 notice days.
						qtdDiasAvisoPrevioTextBox.Text = "0";
						break;
                }
            }
        }

        private void MostraAvisosPrevios(bool mostrar)
        {
            // Acts only on Complementar records, where it re-evaluates the notice date field.
            if (tipoRescisao == TipoRescisao.Complementar)
            {
                MostraCampoDataAvisoPrevio();
            }
        }

        /// <summary>
        /// Proposes the payment deadline. It starts at demission plus 9 days, moved back to a
        /// working day, and the contract type may then replace it with an earlier candidate.
        /// </summary>
        private void SugereDataPagamento(string sender)
        {
            // Skipped while a record is shown, so the stored payment date is not replaced.
            if (estaMostrandoRegistro)
                return;

            if (funcionarioTextBox.IdFuncionario != 0 && dataDemissaoTextBox.Data != DateTime.MinValue)
            {
                // Example: a Friday demission plus 9 days lands on a Sunday. The loop steps back
                // over Sunday and Saturday to the Friday 7 days after the demission. Filial and
                // calendar holidays are skipped the same way.
                DateTime dataFinal = DateTime.MinValue;
                DateTime dataAuxiliar = DateTime.MinValue;
                
                FuncionarioFolhaInformacaoAdicional fi = funcionarioTextBox.FuncionarioSelecionado.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional;
                // Without folha information no suggestion is made and the old date stays.
                if (fi == null)
                    return;

                // Trata a primeira parcela do pagamento.
                dataFinal = dataDemissaoTextBox.Data.AddDays(9);

                // Tratamento para finais de semana e feriados (sejam de calendário ou da filial)
                while ((dataFinal.DayOfWeek == DayOfWeek.Saturday || dataFinal.DayOfWeek == DayOfWeek.Sunday) || Editor.FeriadoBiz.EhFeriadoCalendario(fi.Funcionario.IdFilial, dataFinal))
                    dataFinal = dataFinal.AddDays(-1);

                // Each contract branch builds a candidate date, and the result of
                // DateTimeHelper.MenorData over the deadline and that candidate becomes the
                // suggestion.
                switch (fi.TipoContrato)
                {
                    case TipoContrato.INDETERMINADO:
                        // Considera o aviso prévio informado para calcular a data final do pagamento.
                        if (dataAvisoPrevioTextBox.Enabled && dataAvisoPrevioTextBox.Data != DateTime.MinValue)
                        {
                            // The notice end is the start date plus the clause days plus one,
                            // moved forward past weekends and holidays. Example: with 30 clause
                            // days the candidate is 31 days after the notice start. It is used
                            // only when the notice field is enabled and filled.
                            dataAuxiliar = dataAvisoPrevioTextBox.Data.AddDays(diasAvisoPrevioClausulaSindical + 1);
                            while (dataAuxiliar.DayOfWeek == DayOfWeek.Saturday || dataAuxiliar.DayOfWeek == DayOfWeek.Sunday || Editor.FeriadoBiz.EhFeriadoCalendario(fi.Funcionario.IdFilial, dataAuxiliar))
                                dataAuxiliar = dataAuxiliar.AddDays(1);

                            dataFinal = DateTimeHelper.MenorData(dataFinal, dataAuxiliar);
                        }
                        break;
                    case TipoContrato.PRAZO_DETERMINADO:
                    case TipoContrato.TEMPORARIO:
                    case TipoContrato.EXPERIENCIA:
                    case TipoContrato.APRENDIZ:
                        #region Prazo determinado
                        // Tratamento quando a demissão acontece no prazo de contrato estabelecido
                        if (dataDemissaoTextBox.Data <= fi.TerminoContrato)
                        {
                            // A demission within the contract term uses the day after
                            // TerminoContrato; one past it uses the day after
                            // TerminoProrrogacaoContrato. Either candidate moves forward to a
                            // working day.
                            dataAuxiliar = fi.TerminoContrato.AddDays(1);
                            while (dataAuxiliar.DayOfWeek == DayOfWeek.Saturday || dataAuxiliar.DayOfWeek == DayOfWeek.Sunday || Editor.FeriadoBiz.EhFeriadoCalendario(fi.Funcionario.IdFilial, dataAuxiliar) )
                                dataAuxiliar = dataAuxiliar.AddDays(1);

                            dataFinal = DateTimeHelper.MenorData(dataFinal, dataAuxiliar);
                        }
                            // Tratamento quando a demissão acontece fora do prazo de contrato estabelecido
                        else
                        {
                            dataAuxiliar = fi.TerminoProrrogacaoContrato.AddDays(1);
                            while (dataAuxiliar.DayOfWeek == DayOfWeek.Saturday || dataAuxiliar.DayOfWeek == DayOfWeek.Sunday || Editor.FeriadoBiz.EhFeriadoCalendario(fi.Funcionario.IdFilial, dataAuxiliar))
                                dataAuxiliar = dataAuxiliar.AddDays(1);

                            dataFinal = DateTimeHelper.MenorData(dataFinal, dataAuxiliar);
                        }
                        #endregion
                        break;
                    // SAFRA, and any type not listed, keeps the 9-day deadline.
                    case TipoContrato.SAFRA:
                        break;
                }
                // Written only when an employee and a demission date exist.
                dataPagamentoTextBox.Data = dataFinal;
            }
        }

        private void MostraCampoDataAvisoPrevio()
        {
            // Enables the notice date only when the severance rules for this employee and motive
            // mark the notice as indenizado or reavido.
            if (funcionarioTextBox.IdFuncionario != 0 && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
            {
                // The rules are queried again when nothing is cached or no demission date is set.
                if (verbaRescisoriaAtual == null || dataDemissaoTextBox.Data == DateTime.MinValue)
                {
                    TipoContrato tipoContrato = TipoContrato.INVALIDO;

                    FuncionarioFolhaInformacaoAdicional fi = funcionarioTextBox.FuncionarioSelecionado.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional;
                    if (fi != null)
                        tipoContrato = ((FuncionarioFolhaInformacaoAdicional)fi).TipoContrato;

                    VerbaRescisoriaFiltro filtro = new VerbaRescisoriaFiltro();
                    filtro.CodigoMotivo = motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo;
                    filtro.TipoContrato = tipoContrato;
                    filtro.DataAdmissao = fi.Funcionario.DataAdmissao;
                    // Without a demission date the lookup uses today's date. The result is then
                    // dropped, so entering a date later triggers a fresh query.
                    filtro.DataDemissao = dataDemissaoTextBox.Data != DateTime.MinValue ? dataDemissaoTextBox.Data : DateTimeHelper.Now;
                    verbaRescisoriaAtual = Editor.RescisaoBiz.BuscaVerbaRescisoria(filtro);
                }

                dataAvisoPrevioTextBox.Enabled = verbaRescisoriaAtual != null && (verbaRescisoriaAtual.AvisoPrevioIndenizado || verbaRescisoriaAtual.AvisoPrevioReavido);
                
                if (dataDemissaoTextBox.Data == DateTime.MinValue)
                    verbaRescisoriaAtual = null;
            }
            else
            {
                // With no employee or no motive, the notice date is disabled.
                dataAvisoPrevioTextBox.Enabled = false;
            }
        }

        private void MostraCampoFGTSMesAnterior(bool mostrarCampoFGTSMesAnterior)
        {
            // In normal mode, enables the box per motive and checks it when a deposit is already
            // present. Composition mode leaves the box to HabilitaDesabilitaCamposComposicao, and
            // Complementar always disables it.
            if (tipoRescisao != TipoRescisao.Complementar)
            {
                if (!composicaoToolBarButton.Pushed)
                {
                    fgtsMesAnteriorCheckBox.Enabled = mostrarCampoFGTSMesAnterior;
                    // Setting Checked raises CheckedChanged, which fills or clears the deposit
                    // fields unless a record is being shown.
                    fgtsMesAnteriorCheckBox.Checked = depositoTextBox.Valor != 0;
                }
            }
            else
            {
                fgtsMesAnteriorCheckBox.Enabled = false;
            }
        }

        private void MostraCampoSaldoParaFinsRescisorios(bool mostrarCampoSaldoParaFinsRescisorios)
        {
            // The balance fields and their validator go on and off together, so a disabled, empty
            // balance never fails validation.
            if (tipoRescisao != TipoRescisao.Complementar)
            {
                if (!composicaoToolBarButton.Pushed)
                {
                    valorAcumuladoTextBox.Enabled = mostrarCampoSaldoParaFinsRescisorios;
                    saldoRescisaoCustomValidator.Enabled = mostrarCampoSaldoParaFinsRescisorios;
                    valorGRRFTextBox.Enabled = mostrarCampoSaldoParaFinsRescisorios;
                }
            }
            else
            {
                valorAcumuladoTextBox.Enabled = false;
                saldoRescisaoCustomValidator.Enabled = false;
                valorGRRFTextBox.Enabled = false;
            }
        }

		private void AceitaMesmaDataInicioTermino(bool aceitarPeriodoInicialFinalIguais)
		{
			// The stored flag is not read anywhere else in this form.
			this.considerarPeriodoInicialFinalIguais = aceitarPeriodoInicialFinalIguais;
		}

        private void SugereFGTSMesAnterior(bool limparControles)
        {
            // Clear mode zeroes deposit and remuneration. Fill mode queries the month before
            // demission and writes only values that are still 0, so typed or loaded values
            // survive.
            if (!limparControles)
            {
                if (funcionarioTextBox.FuncionarioSimplificadoSelecionado != null && !DateTimeHelper.EhDataZerada(dataDemissaoTextBox.Data))
                {
                    // Example: a demission in month 3 queries month 2, and one in month 1 queries
                    // month 12 of the previous year.
                    MesAno mesAno = new MesAno(dataDemissaoTextBox.Data.AddMonths(-1));
                    if (depositoTextBox.Valor == 0)
                        depositoTextBox.Valor = Editor.RescisaoBiz.BuscaValorFGTS(funcionarioTextBox.IdFuncionario, mesAno);

                    if (remuneracaoTextBox.Valor == 0)
                        remuneracaoTextBox.Valor = Editor.RescisaoBiz.BuscaValorFGTSAcumulado(funcionarioTextBox.IdFuncionario, mesAno);
                }
            }
            else
            {
                depositoTextBox.Valor = 0;
                remuneracaoTextBox.Valor = 0;
            }
        }

        private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            // An employee change outside record display drops the cached rules, rejects a
            // transferred employee, and may open an existing rescission. The admission date and
            // the motive filter below are refreshed in every case.
            if (funcionarioTextBox.IdFuncionario != 0 && !estaMostrandoRegistro)
            {
                verbaRescisoriaAtual = null;

				// An employee whose demission counts as a transfer and who has already been
				// transferred is shown as nonexistent and cleared.
				if (TransferenciaSemOnusBiz.DemissaoPorTransferencia(RadarInstance.EmpresaAtual, funcionarioTextBox.FuncionarioSelecionado)
					&& funcionarioTextBox.FuncionarioSimplificadoSelecionado.FoiTransferido(DateTimeHelper.Now))
				{
					MessageBox("O empregado informado não existe.");
					funcionarioTextBox.IdFuncionario = 0;
					funcionarioTextBox.Focus();
					return;
				}

                // With a stored rescission and a non-complementar type, the stored record is
                // opened for editing instead of a new one being created. With none, the
                // complementar button is disabled and the type text reset.
                Rescisao rescisao = Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario, true);
                if (rescisao == null)
                {
                    rescisaoComplementarButton.Enabled = false;
                    rescisaoTextBox.Text = tipoRescisao.GetDescricao();
                }

                if (rescisao != null && tipoRescisao != TipoRescisao.Complementar)
                    Editor.EditaRegistros(new object[] { rescisao }, false);
            }
			VerificaDataAdmissao();
			if (funcionarioTextBox.FuncionarioSelecionado != null)
			{
				FilialFolha filial = Editor.FilialFolhaBiz.Le(funcionarioTextBox.FuncionarioSelecionado.IdFilial);

				if (filial != null)
				{
					// Filiais with CodigoFPAS 868 get an empty motive filter; all others get {25}.
					// This pairs with the rejection in motivoRescisaoTextBox_Validating.
					if (filial.CodigoFPAS == 868)
						motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
					else
						motivoRescisaoTextBox.FiltroMotivos = new ushort[]{25};
				}
			}
        }

        private void ConfiguraToolBar()
        {
            // Appends the composition icon to the toolbar's ImageList and points the button at the
            // last index, which is the image just added.
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarCommandList.SetCommand(composicaoToolBarButton, composicaoCommand);
            composicaoToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 1;
        }

		private void composicaoCommand_CommandExecute(object sender, EventArgs e)
        {
			// Both Cadastros items run this command. The one already checked is ignored, so the
			// mode flips only when the other item, or the toolbar button, is used.
			if (sender is MenuItem && ((MenuItem)sender).Checked)
				return;

            composicaoToolBarButton.Pushed = !composicaoToolBarButton.Pushed;

            if (composicaoToolBarButton.Pushed)
                tipoRescisao = TipoRescisao.Simulada;
            else
                tipoRescisao = TipoRescisao.Normal;

            // Fields follow the new mode. Simular is then enabled only when tipoRescisao shares no
            // flag bit with Normal, Complementar or Simulada. Leaving composition clears the form
            // through OnInclusao.
            HabilitaDesabilitaCamposComposicao(!composicaoToolBarButton.Pushed);
			// simula faz o que a composiçao faz sem ser persistida.
            simularButton.Enabled = (tipoRescisao & (TipoRescisao.Normal | TipoRescisao.Complementar | TipoRescisao.Simulada)) == 0;

			// limpa os campos
			if (!composicaoToolBarButton.Pushed)
				Editor.OnInclusao();
        }

        private void HabilitaDesabilitaCamposComposicao(bool habilitar)
        {
            // habilitar true is normal mode: FGTS fields editable, import and export off. False is
            // composition mode, with the reverse. Complementar disables all four regardless, while
            // the menu checks, type text and tooltip still follow habilitar.
            if (tipoRescisao != TipoRescisao.Complementar)
            {
                fgtsMesAnteriorCheckBox.Enabled = habilitar;
                valorAcumuladoTextBox.Enabled = habilitar;
                arquivoImportarMenuItem.Enabled = !habilitar;
                arquivoExportarMenuItem.Enabled = !habilitar;
            }
            else
            {
                fgtsMesAnteriorCheckBox.Enabled = false;
                valorAcumuladoTextBox.Enabled = false;
                arquivoImportarMenuItem.Enabled = false;
                arquivoExportarMenuItem.Enabled = false;
            }

            rescisaoMenuItem.Checked = habilitar;
            composicaoMenuItem.Checked = !habilitar;
            rescisaoTextBox.Text = tipoRescisao.GetDescricao();

            if (habilitar)
                composicaoToolBarButton.ToolTipText = "Composição de Valores Rescisão";
            else
                composicaoToolBarButton.ToolTipText = "Rescisão";
        }

        private void HabilitaDesabilitaCamposComplementar(Rescisao rescisao)
        {
            // Complementar records lock the fields carried over from the original rescission and
            // show the complement type and date instead. The complement type combo is swapped in
            // at the motivoInterno position.
            motivoRescisaoTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            motivoInternoRescisaoComboBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            dataDemissaoTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            pensaoAlimenticiaTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            reposicaoVagaCheckBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            valorGRRFTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            rescisaoTextBox.Text = rescisao.TipoRescisao.GetDescricao();

            motivoInternoRescisaoComboBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            motivoInternoRescisaoComboBox.Visible = rescisao.TipoRescisao != TipoRescisao.Complementar;

            tipoMotivoComplementarComboBox.Enabled = (rescisao.TipoRescisao == TipoRescisao.Complementar);
            tipoMotivoComplementarComboBox.Visible = (rescisao.TipoRescisao == TipoRescisao.Complementar);
            dataComplemTextBox.Enabled = (rescisao.TipoRescisao == TipoRescisao.Complementar);
            dataComplemTextBox.Visible = (rescisao.TipoRescisao == TipoRescisao.Complementar);
            dataComplLabel.Visible = (rescisao.TipoRescisao == TipoRescisao.Complementar);
            labelDataComplem.Visible = (rescisao.TipoRescisao == TipoRescisao.Complementar);

            labelMotivoInterno.Text = rescisao.TipoRescisao != TipoRescisao.Complementar ? "Motivo Interno:" : "Motivo Complemento:";

			// The three complementar validators are active only for this type, so normal records
			// never require a complement date or type.
			dataPagamentoRescComplementarCustomValidator.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
			dataComplemRequiredFieldValidator.Enabled = (rescisao.TipoRescisao == TipoRescisao.Complementar);
			motivoComplemCompareValidator.Enabled = (rescisao.TipoRescisao == TipoRescisao.Complementar);
        }

        private void importacaoCommand_CommandExecute(object sender, EventArgs e)
        {
			// Opens the import dialog, and refreshes the application only if records were
			// imported.
			if (!DesignMode)
			{
				RadarImportacaoForm importacaoForm = new RadarImportacaoForm();

				importacaoForm.Funcao = "RescisaoImp";
                importacaoForm.Modulo = Modulo.RadarFolha;
				importacaoForm.Controle = this;
				importacaoForm.Text = "Importação de Rescisões";
				importacaoForm.ShowDialog(FindForm());

				if (importacaoForm.ImportouRegistros)
				{
					RadarWinApp.Current.Atualiza();
				}
			}
        }

        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
        {
			// Opens the export dialog; nothing is refreshed afterwards.
			if (!DesignMode)
			{
				RadarExportacaoForm exportacaoForm = new RadarExportacaoForm();

				exportacaoForm.Funcao = "RescisaoExp";
                exportacaoForm.Modulo = Modulo.RadarFolha;
				exportacaoForm.Controle = this;
				exportacaoForm.Text = "Exportação de Rescisões";
				exportacaoForm.ShowDialog(FindForm());
			}
        }

        private void SetaQuantidadeDiasAvisoPrevio()
        {
            // Needs cached rules, an employee, a demission date and a notice date; if any is
            // missing, 0 is shown.
            if (verbaRescisoriaAtual != null
                && funcionarioTextBox.IdFuncionario != 0
                && dataDemissaoTextBox.Data != DateTime.MinValue
                && dataAvisoPrevioTextBox.Data != DateTime.MinValue)
            {

                // Indenizado is checked before reavido. Clause days are fetched for the matching
                // type only while the cached value is 0, so a value loaded from the record is
                // kept.
                if (verbaRescisoriaAtual.AvisoPrevioIndenizado)
                {
					if (diasAvisoPrevioClausulaSindical == 0)
						this.diasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionarioTextBox.FuncionarioSelecionado, TipoAvisoPrevioClausula.Indenizado, dataDemissaoTextBox.Data);
                    qtdDiasAvisoPrevioTextBox.Text = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevioClausulaSindical).ToString();
                }
                else if (verbaRescisoriaAtual.AvisoPrevioReavido)
                {
					if (diasAvisoPrevioClausulaSindical == 0)
						this.diasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionarioTextBox.FuncionarioSelecionado, TipoAvisoPrevioClausula.Reavido, dataDemissaoTextBox.Data);
                    qtdDiasAvisoPrevioTextBox.Text = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevioClausulaSindical).ToString();
                }
                else
                {
                    qtdDiasAvisoPrevioTextBox.Text = "0";
                }

            }
            else
            {
                qtdDiasAvisoPrevioTextBox.Text = "0";
            }
        }

        #endregion

        private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

			PeriodoMovimentacaoBloqueio periodos = Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            // The root of the date tree lists rescissions over the whole visualization period.
            Editor.MostraRescisoesData(null, periodos.InicioVisualizacao.DataInicial, periodos.TerminoVisualizacao.DataFinal, false);
            wkGrid.Reload();

            Cursor = Cursors.Default;
        }

		private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
            Cursor = Cursors.WaitCursor;

			PeriodoMovimentacaoBloqueio periodos = Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
			DateTime dataInicial = new DateTime(e.Ano, 1, 1);
            DateTime dataFinal = new DateTime(e.Ano, 12, 31);
            // The year is clamped to the visualization period at either end when that end falls in
            // the same year.
            if (periodos.InicioVisualizacao.Ano == e.Ano && periodos.InicioVisualizacao.DataInicial > dataInicial)
            { 
				dataInicial = periodos.InicioVisualizacao.DataInicial;
            }
			if (periodos.TerminoVisualizacao.Ano == e.Ano && periodos.TerminoVisualizacao.DataFinal < dataFinal)
			{
				dataFinal = periodos.TerminoVisualizacao.DataFinal;
			}
            Editor.MostraRescisoesData(null, dataInicial, dataFinal, false);
			wkGrid.Reload();

            Cursor = Cursors.Default;
		}

        private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The month range runs from day 1 to the first of the next month minus one day.
            // Example: month 2 of a leap year ends on day 29.
            DateTime dataInicial = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
            DateTime dataFinal = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
            dataFinal = dataFinal.AddMonths(1);
            dataFinal = dataFinal.AddDays(-1);

            Editor.MostraRescisoesData(null, dataInicial, dataFinal, false);
			wkGrid.Reload();

            Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouData(object sender, WK.Windows.Forms.DataSelecionadaEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Start and end are both the selected day.
            Editor.MostraRescisoesData(null, e.Data, e.Data, false);
			wkGrid.Reload();

            Cursor = Cursors.Default;
        }

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Pega e mostra na árvore o inicio do período de visualização das listagens.
			PeriodoMovimentacaoBloqueio periodos = Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
			// The tree offers only the visualization period and then receives the company periods.
			dataTreeView.SetPeriodo(periodos.InicioVisualizacao, periodos.TerminoVisualizacao);

			WK.Radar.Objetos.PeriodosEmpresarial pe = Editor.FilialFolhaBiz.GetPeriodosEmpresarial();
			this.dataTreeView.PeriodosEmpresarial = pe;
		}

		private void OnLoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// Fills the unmapped columns from the simplified employee of each row; Demissão and
			// Pagamento come from their MappingName.
			Rescisao rescisao = e.DataSource as Rescisao;
			if (rescisao != null)
			{
				FuncionarioSimplificado func = this.Editor.FuncionarioFolhaBiz.LeSimplificado(rescisao.IdFuncionario);
				if (func != null)
				{
					if (e.Column.Equals(codigoGridColumn))
					{
						e.Style.Text = func.Codigo.ToString();
					}
					else if (e.Column.Equals(nomeGridColumn))
					{
						e.Style.Text = func.Nome;	
					}
					else if (e.Column.Equals(admissaoGridColumn))
					{
						e.Style.Text = StringHelper.FormatDateTimeToString(func.DataAdmissao);
					}
					else if (e.Column.Equals(tipoRescisaoGridColumn))
					{
						e.Style.Text = rescisao.TipoRescisao.GetDescricao();
					}
				}
				else
				{
					// When the employee is missing, every column, mapped ones included, shows the
					// not-found message.
					e.Style.Text = string.Format("O {0} com id {1} não foi encontrado", Funcionario.DescricaoTela, rescisao.IdFuncionario);
				}
			}
		}

		private void fgtsMesAnteriorCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the box fills the deposit values, and unchecking clears them.
			if (!this.estaMostrandoRegistro)
				this.SugereFGTSMesAnterior(!fgtsMesAnteriorCheckBox.Checked);
		}

        private void empregadoTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // With no id list and MinValue dates, the employee root lists rescissions without a
            // date limit.
            Editor.MostraRescisoesData(null, DateTime.MinValue, DateTime.MinValue, true);
            wkGrid.Reload();

            Cursor = Cursors.Default;
        }

        private void empregadoTreeView_SelecionouFuncionario(object sender, WK.Radar.Windows.FuncionarioTreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A one-element id array limits the list to the chosen employee.
            Editor.MostraRescisoesData(new uint[] { e.Funcionario.Id }, DateTime.MinValue, DateTime.MinValue, true);
            wkGrid.Reload();
            Cursor = Cursors.Default;
        }

		private void dataPagamentoRescComplementarCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Only Complementar records are checked. The payment date must be strictly after that
			// of the previous rescission, found by IdRescisaoAnterior or, when that is 0, by the
			// employee.
			e.IsValid = true;

            Rescisao rescisaoAnterior = null;
            
            Rescisao rescisao = (Rescisao)Editor.Selecionados[0].Editado;
            
            if (rescisao != null && rescisao.TipoRescisao == TipoRescisao.Complementar)
            {
                if (rescisao.IdRescisaoAnterior != 0)
                    rescisaoAnterior = Editor.RescisaoBiz.Le(rescisao.IdRescisaoAnterior);
                else
                    rescisaoAnterior = Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario);
                    
                if (rescisaoAnterior != null)
                {
                    e.IsValid = (dataPagamentoTextBox.Data > rescisaoAnterior.DataPagamento);
                    e.ErrorMessage = string.Format("A data de pagamento da rescisão complementar deve ser maior que {0}",
                        StringHelper.FormatDateTimeToString(rescisaoAnterior.DataPagamento));
                }                        
            }
		}

		private void rescisaoComplementarButton_Click(object sender, EventArgs e)
		{
			// Turns the employee's stored rescission into a new Complementar copy. Id, calculation
			// and payment date are reset, so saving creates a new record. Composition and
			// simulated rescissions are refused.
			if (funcionarioTextBox.IdFuncionario != 0)
			{
				Rescisao rescisao = Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario);

				if (rescisao != null)
				{
					if (rescisao.TipoRescisao == TipoRescisao.Simulada)
					{
						MessageBox("Não é possível informar uma rescisão complementar por composição de valores");
						return;
					}
					else if (rescisao.TipoRescisao == TipoRescisao.Simula)
					{
						MessageBox("Não é possível informar uma rescisão complementar de uma rescisão simulada");
						return;
					}

					rescisao.Id = 0;
					rescisao.IdCalculo = 0;
					rescisao.IdFuncionario = funcionarioTextBox.IdFuncionario;
					rescisao.DataPagamento = DateTime.MinValue;
					rescisao.TipoRescisao = TipoRescisao.Complementar;                  
				}

				// Window redraw is suspended while the editor reloads the copy. Focus then goes to
				// the complement type, which HabilitaDesabilitaCamposComplementar has just made
				// visible.
				WK.Windows.Win32.LockWindowUpdate(this);
				Editor.EditaRegistros(new object[] { rescisao }, false);
				WK.Windows.Win32.UnlockWindowUpdate();
				
                 tipoMotivoComplementarComboBox.Focus();
			}
		}

		private void periodosDataDemissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A new record (Inicial.Id 0) must have its demission inside the movement period and,
            // unless it is complementar or in composition, after the block month. A stored record
            // gets only the block rule outside composition. When several checks fail, the message
            // of the last one wins.
            e.IsValid = true;
            
            if (dataDemissaoTextBox.Data == DateTime.MinValue)
                return;

            PeriodoMovimentacaoBloqueio periodosMovBloq = Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            // Uses the initial snapshot, so the rule depends on whether the record was already
            // stored, not on the current edits.
            Rescisao rescisaoOriginal = (Rescisao)Editor.Selecionados[0].Inicial;
            if (rescisaoOriginal.Id == 0)
            { 
				// Verifica se data demissão está dentro do período do Mês Inicial e Mês Final do Empresarial.
				if (dataDemissaoTextBox.Data < periodosMovBloq.InicioMovimentacao.DataInicial)
				{ 
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de demissão deve ser maior ou igual ao " +
						"campo \"Mês Inicial\" do período de movimentação do Radar Empresarial " +
						"({0}).", periodosMovBloq.InicioMovimentacao.ToString());
				}
				if (dataDemissaoTextBox.Data > periodosMovBloq.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de demissão deve ser menor ou igual ao " +
						"campo \"Mês Final\" do período de movimentação do Radar Empresarial " +
						"({0}).", periodosMovBloq.TerminoMovimentacao.ToString());
				}
				if (((tipoRescisao != TipoRescisao.Complementar) && (!composicaoToolBarButton.Pushed)) 
					&& (dataDemissaoTextBox.Data <= periodosMovBloq.BloquearAte.DataFinal) )
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de demissão deve ser maior que o mês/ano de bloqueio " +
						"de lançamentos definido nas propriedades gerais ({0}).", periodosMovBloq.BloquearAte);
				}
			}
            else
            {
                if (!composicaoToolBarButton.Pushed && (dataDemissaoTextBox.Data <= periodosMovBloq.BloquearAte.DataFinal))
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar rescisões com data de demissão menor " +
                        "ou igual ao mês/ano de bloqueio de lançamentos definido nas " +
                        "propriedades gerais ({0}).", periodosMovBloq.BloquearAte);
                }
            }
        }

        private void periodosDataComplemCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Same rules for the complement date, except that the block rule on new records is
            // skipped only in composition mode.
            e.IsValid = true;

            if (dataComplemTextBox.Data == DateTime.MinValue)
                return;

            PeriodoMovimentacaoBloqueio periodosMovBloq = Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            Rescisao rescisaoOriginal = (Rescisao)Editor.Selecionados[0].Inicial;

			if (rescisaoOriginal.Id == 0)
			{
				// Verifica se data complemento está dentro do período do Mês Inicial e Mês Final do Empresarial.
				if (dataComplemTextBox.Data < periodosMovBloq.InicioMovimentacao.DataInicial)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de complemento deve ser maior ou igual ao " +
						"campo \"Mês Inicial\" do período de movimentação do Radar Empresarial " +
						"({0}).", periodosMovBloq.InicioMovimentacao.ToString());
				}
				if (dataComplemTextBox.Data > periodosMovBloq.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de complemento deve ser menor ou igual ao " +
						"campo \"Mês Final\" do período de movimentação do Radar Empresarial " +
						"({0}).", periodosMovBloq.TerminoMovimentacao.ToString());
				}
				if (!composicaoToolBarButton.Pushed && (dataComplemTextBox.Data <= periodosMovBloq.BloquearAte.DataFinal))
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de complemento deve ser maior que o mês/ano de bloqueio " +
						"de lançamentos definido nas propriedades gerais ({0}).", periodosMovBloq.BloquearAte);
				}
			}
            else
            {
                if (!composicaoToolBarButton.Pushed && (dataComplemTextBox.Data <= periodosMovBloq.BloquearAte.DataFinal))
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar rescisões com data de complemento menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodosMovBloq.BloquearAte);
                }
            }
        }

        private void dataAvisoPrevioTextBox_Validated(object sender, EventArgs e)
        {
            // Re-runs the motive logic after a notice date change so the notice days and payment
            // date are recomputed; skipped while a record is shown.
            if (!estaMostrandoRegistro && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                AdaptaControles("dataAvisoPrevioTextBox", motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
        }

        private void dataAvisoPrevioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Valida Data Aviso Prévio
            if (dataAvisoPrevioTextBox.Data == DateTime.MinValue)
            {
                // An empty notice date fails only when the cached rules mark the notice as
                // indenizado. Any other date leaves IsValid untouched.
                e.IsValid = verbaRescisoriaAtual == null || (verbaRescisoriaAtual != null && !verbaRescisoriaAtual.AvisoPrevioIndenizado);
            }
        }
	}
}
