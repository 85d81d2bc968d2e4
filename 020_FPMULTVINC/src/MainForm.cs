/*
 * Keeps, for the open company, the list of multiple-employment links of either employees or third
 * parties, and for the selected link its INSS entries paid through other companies. The top grid
 * lists the links of the active mode, which the -TVT argument or the Cadastros commands choose.
 * The inherited editor shows the chosen link through formDataBinder, while the item editor drives
 * the lower entries grid and reports each step to OnAcao. Each add, change or removal of an entry
 * is checked against the field validators, the lock month and movement period read through the
 * editor, completed payroll calculations in the period, and the one-principal-payer rule. OK reads
 * the link back from the controls, saves it and starts a new inclusion; company start-up and saved
 * records rebuild the grids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using RecolhimentoINSS = WK.Radar.Folha.Objetos.MultiplosVinculos.RecolhimentoINSS;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using Syncfusion.Windows.Forms.Grid;

namespace FPMULTVINC
{
	/// <summary>
	/// Builds on the inherited data form: the base Editor holds the link being edited, and this
	/// class adds entry editing and the switch between employee and third-party mode.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
        /// <summary>
        /// Final competência shown when an entry entered editing, stored by the Inclusao action.
        /// The Alterar action runs its completed-calculation check only while the entry's final
        /// competência still equals this value. It stays null until the first Inclusao action.
        /// </summary>
        private Competencia CompetenciaAntiga = null;

		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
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
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKGrid wkGridVinculo;
		private WK.Windows.Forms.WKGridColumn competenciaColumn;
		private WK.Windows.Forms.WKGridColumn empresaColumn;
		private WK.Windows.Forms.WKGridColumn remuneracaoColumn;
		private WK.Windows.Forms.WKGridColumn inssColumn;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		private System.Windows.Forms.Panel dataPanel;
		private WK.Windows.Forms.WKValorTextBox inssTextBox;
		private WK.Windows.Forms.WKValorTextBox remuneracaoTextBox;
        private WK.Radar.Folha.Windows.CompetenciaTextBox compFinalTextBox;
        private WK.Radar.Folha.Windows.CompetenciaTextBox compInicialTextBox;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Label labelValorINSS;
		private System.Windows.Forms.Label labelValorRemuneracao;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Label labelCompetencia;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKGrid wkGridCompensacao;
		private System.Windows.Forms.GroupBox compensacaoBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owns the entry being edited in the lower grid, reacts to the Adicionar, Alterar and
        /// Remover buttons and raises Acao for each step. WKInitializeForm creates it, not
        /// InitializeComponent.
        /// </summary>
        private WK.Windows.Forms.ItensEditor edicaoRecolhimentoINSS;
		/// <summary>
		/// Maps the entry controls to RecolhimentoINSS properties (CompetenciaInicial, NumeroRPA,
		/// ValorINSS and so on). formDataBinder maps only the link, so the two binders never write
		/// the same object.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinderRecolhimento;
		private WK.Windows.Forms.Validators.FormValidator formValidatorRecolhimento;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredCompInicialValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredEmpresaValidator;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.MenuItem exportacaoMenuItem;
		private System.Windows.Forms.MenuItem importacaoMenuItem;
		private System.Windows.Forms.MenuItem menuItem4;
        private Command importacaoCommand;
        private Command exportacaoCommand;
        private WKGridColumn codigoColumn;
        private WKGridColumn nomeColumn;
        /// <summary>
        /// Typed view of the base editor. The constructor sets it before anything reads it, and
        /// every handler below relies on it being a MultiplosVinculosRegistroEditor.
        /// </summary>
        internal MultiplosVinculosRegistroEditor Editor
        {
            get { return base.Editor as MultiplosVinculosRegistroEditor; }
        }
        private System.Windows.Forms.Label label1;
        private WK.Radar.Folha.Windows.TerceiroTextBox outraEmpresaTextBox;
        private WK.Windows.Forms.WKToolTipLabel wkToolTipLabel1;
        private System.Windows.Forms.CheckBox pagamentoCheckBox;
        private WK.Windows.Forms.WKValorTextBox aliquotaTextbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private WKGridColumn aliquotaColumn;
        private NumericValidator requiredValoraliquotaValidator;
        private System.Windows.Forms.Label acaoLabel;
        private CustomValidator customFonteprincpagaValidator;
        private WKTextBox numeroReciboTextBox;
        private System.Windows.Forms.Label label5;
        private NumericValidator requiredRemuneracaoValidator;
        private NumericValidator requiredINSSValidator;
        private CustomValidator customRecolhimentosValidator;
        private NumericValidator numeroRPAValidator;
        private System.Windows.Forms.ImageList imageList;
        private ToolBarButton toolBarButtonTerceiro;
        private ToolBarButton toolBarButtonFunc;
        private Command cadastroVinculoTerceiro;
        private Command cadastroVinculoFuncionario;

        /// <summary>
        /// Replaced by a new instance for every empresa cell the entries grid paints, so the field
        /// only holds the last one created.
        /// </summary>
        private TerceiroBiz terceiroBiz = null;
        private WKToolTipLabel labelDescricao;
        private System.Windows.Forms.Label terceiroLabel;
        private WK.Radar.Folha.Windows.TerceiroTextBox terceiroTextBox;
        private WK.Radar.Windows.FuncionarioTextBox funcTextBox;
        private CustomValidator terceiroCustomValidator;
        private CustomValidator funcionarioCustomValidator;
        private MenuItem menuItem1;
        private MenuItem cadastroTerceiroMenuItem;
        private MenuItem cadastroEmpregadoMenuItem;      

        //Construtor

        public MainForm()
        {
            // The editor must exist before WKInitializeForm, addBotoes and setPropriedadesControl,
            // which all read it.
            base.Editor = new MultiplosVinculosRegistroEditor();
            // This is a static event, so Dispose removes the handler; otherwise the event would
            // keep a closed form reachable.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Must follow InitializeComponent, because the controls and commands it wires are null
            // before that call.
            WKInitializeForm();

            // Chooses the link mode, so it must run before setPropriedadesControl, which reads
            // TipoVinculoAtual.
            addBotoes();
            // The main lookup offers only PessoaFisica third parties, while the other-company box
            // offers only Autonomo ones.
            terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.PessoaFisica;
            outraEmpresaTextBox.Filtro.TipoTerceiro = TipoTerceiro.Autonomo;

            // Applies the chosen mode: visible code box, active validator, binding target and
            // default rate.
            setPropriedadesControl();
			
		}

        /// <summary>
        /// Appends the two local icons to the toolbar's image list, repositions the two mode
        /// buttons and reads the mode from the command line.
        /// </summary>
        private void addBotoes()
        {
            // Image count before appending, so the new icons land at Quantidade and Quantidade+1;
            // for a list holding 20 images they become 20 and 21.
            int Quantidade = radarToolBar.ImageList.Images.Count;
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            // Fixed slot: the employee button is inserted at index 16 and the third-party button
            // at 17, each after removing the button at an index derived from the image count.
            int posicao = 15;
            radarToolBar.Buttons.RemoveAt(Quantidade+1);
            radarToolBar.Buttons.Insert(posicao+1, toolBarButtonFunc);
            radarToolBar.Buttons.RemoveAt(Quantidade + 2);
            radarToolBar.Buttons.Insert(posicao + 2, toolBarButtonTerceiro);

            // Indexes follow the append order: local image 0 is keyed Terceiros.ico and image 1
            // Emp.ico.
            toolBarButtonTerceiro.ImageIndex = Quantidade;
            toolBarButtonFunc.ImageIndex = Quantidade+1;
            bool vinculoTerceiro = false;
            //pega o tipo de vinculo	
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                // Matched after ToUpper, so -tvt also selects third parties. The first match ends
                // the scan, and without it the mode stays Funcionario.
                if (arg.ToUpper().Equals("-TVT"))
                {
                    vinculoTerceiro = true;
                    break;
                }
            }
            if (vinculoTerceiro)
                Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
            else
                Editor.TipoVinculoAtual = TipoVinculo.Funcionario;

        }
        /// <summary>
        /// Wires the editor, the entry item editor and the shared command list to this form's
        /// controls, and hides toolbar parts the screen does not use.
        /// </summary>
        private void WKInitializeForm()
        {
            radarToolBar.FiltroToolBarButton.Visible = false;
            exibirFiltroMenuItem.Visible = false;

            // Status messages from the editor go to this form's status bar.
            Editor.StatusBar = radarStatusBar;
            wkGridVinculo.Editor = Editor;
            // The editor reports its show, read-back and save steps through these events; without
            // them the link fields and the entries grid would not follow the selected record.
            Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

             // The item editor is typed to RecolhimentoINSS, so ObjetoEmEdicao in OnAcao can be
             // cast to that type.
             edicaoRecolhimentoINSS =
                new ItensEditor(typeof(WK.Radar.Folha.Objetos.MultiplosVinculos.RecolhimentoINSS));

            edicaoRecolhimentoINSS.AdicionarButton = adicionarButton;
            edicaoRecolhimentoINSS.RemoverButton = removerButton;
            edicaoRecolhimentoINSS.AlterarButton = alterarButton;
            edicaoRecolhimentoINSS.Grid = wkGridCompensacao;

            // Every entry action, including inclusion and read-back, is routed through OnAcao.
            edicaoRecolhimentoINSS.Acao += new ItensEditorEventHandler(OnAcao);

            // Grid-based commands act on the top links grid.
            radarCommandList.Grid = wkGridVinculo;

            #region CommandList
            // These calls replace the null commands set in InitializeComponent, so each menu item
            // runs the command list's standard action. The configure-list item gets the empty
            // command because its submenu is rebuilt on Select.
            radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(this.editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(this.editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(this.editarRecortarMenuItem, radarCommandList.RecortarCommand);
            #endregion
			
			// The About caption takes the running application's name.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing is true on an explicit Dispose call, the only time managed members may be
			// released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                // Removing a new delegate of the same target and method detaches the one added in
                // the constructor, because delegates compare by target and method.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.toolBarButtonTerceiro = new System.Windows.Forms.ToolBarButton();
            this.toolBarButtonFunc = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.cadastroVinculoTerceiro = new WK.Windows.Forms.Command(this.components);
            this.cadastroVinculoFuncionario = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.wkGridVinculo = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.removerButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.labelValorINSS = new System.Windows.Forms.Label();
            this.labelValorRemuneracao = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.wkGridCompensacao = new WK.Windows.Forms.WKGrid();
            this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.empresaColumn = new WK.Windows.Forms.WKGridColumn();
            this.remuneracaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaColumn = new WK.Windows.Forms.WKGridColumn();
            this.inssColumn = new WK.Windows.Forms.WKGridColumn();
            this.compensacaoBox = new System.Windows.Forms.GroupBox();
            this.numeroReciboTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.aliquotaTextbox = new WK.Windows.Forms.WKValorTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pagamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.wkToolTipLabel1 = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.alterarButton = new System.Windows.Forms.Button();
            this.compFinalTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
            this.compInicialTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
            this.inssTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.outraEmpresaTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.funcTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.labelDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
            this.terceiroLabel = new System.Windows.Forms.Label();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.cadastroTerceiroMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroEmpregadoMenuItem = new System.Windows.Forms.MenuItem();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.terceiroCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.formDataBinderRecolhimento = new WK.Windows.Forms.FormDataBinder();
            this.formValidatorRecolhimento = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredCompInicialValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.numeroRPAValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredEmpresaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.requiredRemuneracaoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredValoraliquotaValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredINSSValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.customFonteprincpagaValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.customRecolhimentosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).BeginInit();
            this.compensacaoBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinderRecolhimento.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.radarToolBar, null);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButtonTerceiro,
            this.toolBarButtonFunc});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(664, 27);
            this.radarToolBar.TabIndex = 3;
            // 
            // toolBarButtonTerceiro
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonTerceiro, this.cadastroVinculoTerceiro);
            this.toolBarButtonTerceiro.Name = "toolBarButtonTerceiro";
            this.toolBarButtonTerceiro.ToolTipText = "Terceiros";
            // 
            // toolBarButtonFunc
            // 
            this.radarCommandList.SetCommand(this.toolBarButtonFunc, this.cadastroVinculoFuncionario);
            this.toolBarButtonFunc.Name = "toolBarButtonFunc";
            this.toolBarButtonFunc.ToolTipText = "Empregados";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.cadastroVinculoTerceiro,
            this.cadastroVinculoFuncionario});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // cadastroVinculoTerceiro
            // 
            this.cadastroVinculoTerceiro.Description = null;
            this.cadastroVinculoTerceiro.UpdateOnly = false;
            this.cadastroVinculoTerceiro.CommandExecute += new System.EventHandler(this.exibirVinculoTerceiro_CommandExecute);
            this.cadastroVinculoTerceiro.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoTerceiro_CommandUpdate);
            // 
            // cadastroVinculoFuncionario
            // 
            this.cadastroVinculoFuncionario.Description = null;
            this.cadastroVinculoFuncionario.UpdateOnly = false;
            this.cadastroVinculoFuncionario.CommandExecute += new System.EventHandler(this.exibirVinculoFuncionario_CommandExecute);
            this.cadastroVinculoFuncionario.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirVinculoFuncionario_CommandUpdate);
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar Múltiplos Vínculos";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar Múltiplos Vínculos";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 529);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(664, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem4,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.separator1MenuItem,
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, this.importacaoCommand);
            this.importacaoMenuItem.Index = 3;
            this.importacaoMenuItem.Text = "&Importar...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, this.exportacaoCommand);
            this.exportacaoMenuItem.Index = 4;
            this.exportacaoMenuItem.Text = "&Exportar...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 5;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 6;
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
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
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
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 1;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 5;
            this.exibirFiltroMenuItem.Text = "&Filtro...";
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
            // wkGridVinculo
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.wkGridVinculo, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.wkGridVinculo, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.wkGridVinculo, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkGridVinculo, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGridVinculo, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkGridVinculo, null);
            this.wkGridVinculo.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.nomeColumn});
            this.radarCommandList.SetCommand(this.wkGridVinculo, null);
            this.wkGridVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridVinculo.Location = new System.Drawing.Point(0, 27);
            this.wkGridVinculo.Name = "wkGridVinculo";
            this.wkGridVinculo.Size = new System.Drawing.Size(664, 122);
            this.wkGridVinculo.TabIndex = 4;
            this.wkGridVinculo.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridVinculo_LoadCellStyle);
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = null;
            this.codigoColumn.Text = "Código";
            // 
            // nomeColumn
            // 
            this.nomeColumn.DefaultWidth = 300;
            this.nomeColumn.MappingName = null;
            this.nomeColumn.Text = "Nome";
            // 
            // wkSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkSplitter, null);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.radarCommandList.SetCommand(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 149);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(664, 3);
            this.wkSplitter.TabIndex = 2;
            this.wkSplitter.TabStop = false;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.removerButton, null);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.radarCommandList.SetCommand(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(554, 211);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 13;
            this.removerButton.Text = "Remover";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.adicionarButton, null);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.radarCommandList.SetCommand(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(394, 211);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 11;
            this.adicionarButton.Text = "Adicionar";
            // 
            // labelValorINSS
            // 
            this.labelValorINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorINSS.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelValorINSS, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.labelValorINSS, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.labelValorINSS, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValorINSS, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelValorINSS, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValorINSS, null);
            this.radarCommandList.SetCommand(this.labelValorINSS, null);
            this.labelValorINSS.Location = new System.Drawing.Point(406, 183);
            this.labelValorINSS.Name = "labelValorINSS";
            this.labelValorINSS.Size = new System.Drawing.Size(62, 13);
            this.labelValorINSS.TabIndex = 20;
            this.labelValorINSS.Text = "Valor INSS:";
            // 
            // labelValorRemuneracao
            // 
            this.labelValorRemuneracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorRemuneracao.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelValorRemuneracao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.labelValorRemuneracao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.labelValorRemuneracao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValorRemuneracao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelValorRemuneracao, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValorRemuneracao, null);
            this.radarCommandList.SetCommand(this.labelValorRemuneracao, null);
            this.labelValorRemuneracao.Location = new System.Drawing.Point(10, 183);
            this.labelValorRemuneracao.Name = "labelValorRemuneracao";
            this.labelValorRemuneracao.Size = new System.Drawing.Size(104, 13);
            this.labelValorRemuneracao.TabIndex = 9;
            this.labelValorRemuneracao.Text = "Valor Remuneração:";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.label, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.label, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.label, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.label, null);
            this.radarCommandList.SetCommand(this.label, null);
            this.label.Location = new System.Drawing.Point(178, 110);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(22, 13);
            this.label.TabIndex = 26;
            this.label.Text = "até";
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCompetencia.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.labelCompetencia, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.labelCompetencia, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.labelCompetencia, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelCompetencia, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelCompetencia, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelCompetencia, null);
            this.radarCommandList.SetCommand(this.labelCompetencia, null);
            this.labelCompetencia.Location = new System.Drawing.Point(10, 110);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 10;
            this.labelCompetencia.Text = "Competência:";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.cancelarButton, null);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(577, 342);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 5;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.okButton, null);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(496, 342);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // wkGridCompensacao
            // 
            this.wkGridCompensacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.wkGridCompensacao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.wkGridCompensacao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.wkGridCompensacao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkGridCompensacao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGridCompensacao, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkGridCompensacao, null);
            this.wkGridCompensacao.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaColumn,
            this.empresaColumn,
            this.remuneracaoColumn,
            this.aliquotaColumn,
            this.inssColumn});
            this.radarCommandList.SetCommand(this.wkGridCompensacao, null);
            this.wkGridCompensacao.Location = new System.Drawing.Point(7, 19);
            this.wkGridCompensacao.Name = "wkGridCompensacao";
            this.wkGridCompensacao.Size = new System.Drawing.Size(622, 69);
            this.wkGridCompensacao.TabIndex = 14;
            this.wkGridCompensacao.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridCompensacao_LoadCellStyle);
            // 
            // competenciaColumn
            // 
            this.competenciaColumn.MappingName = null;
            this.competenciaColumn.Text = "Competência";
            // 
            // empresaColumn
            // 
            this.empresaColumn.MappingName = null;
            this.empresaColumn.Text = "Empresa";
            // 
            // remuneracaoColumn
            // 
            this.remuneracaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.remuneracaoColumn.MappingName = "ValorRemuneracao";
            this.remuneracaoColumn.Text = "Remuneração";
            // 
            // aliquotaColumn
            // 
            this.aliquotaColumn.DefaultWidth = 120;
            this.aliquotaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.aliquotaColumn.MappingName = "ValorAliquota";
            this.aliquotaColumn.Text = "Alíquota INSS (%)";
            // 
            // inssColumn
            // 
            this.inssColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.inssColumn.MappingName = "ValorINSS";
            this.inssColumn.Text = "INSS";
            // 
            // compensacaoBox
            // 
            this.compensacaoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.compensacaoBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.compensacaoBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.compensacaoBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.compensacaoBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.compensacaoBox, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.compensacaoBox, null);
            this.radarCommandList.SetCommand(this.compensacaoBox, null);
            this.compensacaoBox.Controls.Add(this.numeroReciboTextBox);
            this.compensacaoBox.Controls.Add(this.label5);
            this.compensacaoBox.Controls.Add(this.label3);
            this.compensacaoBox.Controls.Add(this.aliquotaTextbox);
            this.compensacaoBox.Controls.Add(this.label2);
            this.compensacaoBox.Controls.Add(this.pagamentoCheckBox);
            this.compensacaoBox.Controls.Add(this.wkToolTipLabel1);
            this.compensacaoBox.Controls.Add(this.label1);
            this.compensacaoBox.Controls.Add(this.remuneracaoTextBox);
            this.compensacaoBox.Controls.Add(this.alterarButton);
            this.compensacaoBox.Controls.Add(this.wkGridCompensacao);
            this.compensacaoBox.Controls.Add(this.compFinalTextBox);
            this.compensacaoBox.Controls.Add(this.compInicialTextBox);
            this.compensacaoBox.Controls.Add(this.label);
            this.compensacaoBox.Controls.Add(this.labelCompetencia);
            this.compensacaoBox.Controls.Add(this.labelValorRemuneracao);
            this.compensacaoBox.Controls.Add(this.labelValorINSS);
            this.compensacaoBox.Controls.Add(this.inssTextBox);
            this.compensacaoBox.Controls.Add(this.removerButton);
            this.compensacaoBox.Controls.Add(this.adicionarButton);
            this.compensacaoBox.Controls.Add(this.outraEmpresaTextBox);
            this.compensacaoBox.Location = new System.Drawing.Point(10, 70);
            this.compensacaoBox.Name = "compensacaoBox";
            this.compensacaoBox.Size = new System.Drawing.Size(639, 244);
            this.compensacaoBox.TabIndex = 3;
            this.compensacaoBox.TabStop = false;
            this.compensacaoBox.Text = "Compensação";
            // 
            // numeroReciboTextBox
            // 
            this.numeroReciboTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.numeroReciboTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.numeroReciboTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.numeroReciboTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.numeroReciboTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.numeroReciboTextBox, "NumeroRPA");
            this.formDataBinder.SetBindProperty(this.numeroReciboTextBox, null);
            this.radarCommandList.SetCommand(this.numeroReciboTextBox, null);
            this.numeroReciboTextBox.Location = new System.Drawing.Point(330, 103);
            this.numeroReciboTextBox.MaxLength = 10;
            this.numeroReciboTextBox.Name = "numeroReciboTextBox";
            this.numeroReciboTextBox.Numerico = true;
            this.numeroReciboTextBox.Size = new System.Drawing.Size(80, 20);
            this.numeroReciboTextBox.TabIndex = 3;
            this.numeroReciboTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.label5, null);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(276, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Número:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(357, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "%";
            // 
            // aliquotaTextbox
            // 
            this.aliquotaTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.aliquotaTextbox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.aliquotaTextbox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.aliquotaTextbox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.aliquotaTextbox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.aliquotaTextbox, "");
            this.formDataBinderRecolhimento.SetBindProperty(this.aliquotaTextbox, "ValorAliquota");
            this.aliquotaTextbox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.aliquotaTextbox, null);
            this.aliquotaTextbox.Location = new System.Drawing.Point(279, 176);
            this.aliquotaTextbox.MaximoInteiros = 14;
            this.aliquotaTextbox.Name = "aliquotaTextbox";
            this.aliquotaTextbox.Size = new System.Drawing.Size(72, 20);
            this.aliquotaTextbox.TabIndex = 6;
            this.aliquotaTextbox.Text = "0,00";
            this.aliquotaTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(225, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Alíquota:";
            // 
            // pagamentoCheckBox
            // 
            this.pagamentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pagamentoCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.pagamentoCheckBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.pagamentoCheckBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.pagamentoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.pagamentoCheckBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.pagamentoCheckBox, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.pagamentoCheckBox, "EhFontePagadoraPrinc");
            this.radarCommandList.SetCommand(this.pagamentoCheckBox, null);
            this.pagamentoCheckBox.Location = new System.Drawing.Point(13, 211);
            this.pagamentoCheckBox.Name = "pagamentoCheckBox";
            this.pagamentoCheckBox.Size = new System.Drawing.Size(145, 17);
            this.pagamentoCheckBox.TabIndex = 8;
            this.pagamentoCheckBox.Text = "Fonte Pagadora Principal";
            this.pagamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // wkToolTipLabel1
            // 
            this.wkToolTipLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.wkToolTipLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.formDataBinderRecolhimento.SetBindActions(this.wkToolTipLabel1, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.wkToolTipLabel1, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.wkToolTipLabel1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkToolTipLabel1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkToolTipLabel1, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkToolTipLabel1, null);
            this.radarCommandList.SetCommand(this.wkToolTipLabel1, null);
            this.wkToolTipLabel1.Location = new System.Drawing.Point(211, 144);
            this.wkToolTipLabel1.Name = "wkToolTipLabel1";
            this.wkToolTipLabel1.Size = new System.Drawing.Size(418, 15);
            this.wkToolTipLabel1.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(10, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Outra Empresa:";
            // 
            // remuneracaoTextBox
            // 
            this.remuneracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.remuneracaoTextBox, "");
            this.formDataBinderRecolhimento.SetBindProperty(this.remuneracaoTextBox, "ValorRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.remuneracaoTextBox, null);
            this.remuneracaoTextBox.Location = new System.Drawing.Point(118, 176);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.Size = new System.Drawing.Size(72, 20);
            this.remuneracaoTextBox.TabIndex = 5;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.remuneracaoTextBox.Leave += new System.EventHandler(this.remuneracaoTextBox_Leave);
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.alterarButton, null);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.radarCommandList.SetCommand(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(474, 211);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 12;
            this.alterarButton.Text = "Alterar";
            // 
            // compFinalTextBox
            // 
            this.compFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.compFinalTextBox, "");
            this.formDataBinderRecolhimento.SetBindProperty(this.compFinalTextBox, "CompetenciaFinal");
            this.radarCommandList.SetCommand(this.compFinalTextBox, null);
            this.compFinalTextBox.Location = new System.Drawing.Point(206, 102);
            this.compFinalTextBox.Name = "compFinalTextBox";
            this.compFinalTextBox.Size = new System.Drawing.Size(56, 20);
            this.compFinalTextBox.TabIndex = 2;
            this.compFinalTextBox.Text = "00/0000";
            // 
            // compInicialTextBox
            // 
            this.compInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.compInicialTextBox, "CompetenciaInicial");
            this.formDataBinder.SetBindProperty(this.compInicialTextBox, "");
            this.radarCommandList.SetCommand(this.compInicialTextBox, null);
            this.compInicialTextBox.Location = new System.Drawing.Point(118, 102);
            this.compInicialTextBox.Name = "compInicialTextBox";
            this.compInicialTextBox.Size = new System.Drawing.Size(56, 20);
            this.compInicialTextBox.TabIndex = 1;
            this.compInicialTextBox.Text = "00/0000";
            // 
            // inssTextBox
            // 
            this.inssTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.inssTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.inssTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.inssTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.inssTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inssTextBox, "");
            this.formDataBinderRecolhimento.SetBindProperty(this.inssTextBox, "ValorINSS");
            this.inssTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.inssTextBox, null);
            this.inssTextBox.Location = new System.Drawing.Point(474, 176);
            this.inssTextBox.MaximoInteiros = 14;
            this.inssTextBox.Name = "inssTextBox";
            this.inssTextBox.Size = new System.Drawing.Size(56, 20);
            this.inssTextBox.TabIndex = 7;
            this.inssTextBox.Text = "0,00";
            this.inssTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // outraEmpresaTextBox
            // 
            this.outraEmpresaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.outraEmpresaTextBox, "IdOutraEmpresa");
            this.formDataBinder.SetBindProperty(this.outraEmpresaTextBox, "");
            this.radarCommandList.SetCommand(this.outraEmpresaTextBox, null);
            this.outraEmpresaTextBox.DescricaoLabel = this.wkToolTipLabel1;
            this.outraEmpresaTextBox.GeneroMasculino = true;
            this.outraEmpresaTextBox.Location = new System.Drawing.Point(118, 139);
            this.outraEmpresaTextBox.Name = "outraEmpresaTextBox";
            this.outraEmpresaTextBox.Numerico = true;
            this.outraEmpresaTextBox.ObjetosSelecionados = null;
            this.outraEmpresaTextBox.Size = new System.Drawing.Size(87, 20);
            this.outraEmpresaTextBox.TabIndex = 4;
            // 
            // acaoLabel
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(7, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 4;
            this.acaoLabel.Text = "Inclusão";
            // 
            // funcTextBox
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.funcTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.funcTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.funcTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.funcTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.funcTextBox, "");
            this.formDataBinderRecolhimento.SetBindProperty(this.funcTextBox, null);
            this.radarCommandList.SetCommand(this.funcTextBox, null);
            this.funcTextBox.DescricaoLabel = this.labelDescricao;
            this.funcTextBox.FilialTextBox = null;
            this.funcTextBox.GeneroMasculino = true;
            this.funcTextBox.Location = new System.Drawing.Point(67, 33);
            this.funcTextBox.Name = "funcTextBox";
            this.funcTextBox.ObjetosSelecionados = null;
            this.funcTextBox.Size = new System.Drawing.Size(87, 20);
            this.funcTextBox.TabIndex = 2;
            // 
            // labelDescricao
            // 
            this.labelDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.formDataBinderRecolhimento.SetBindActions(this.labelDescricao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.labelDescricao, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.labelDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelDescricao, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelDescricao, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelDescricao, null);
            this.radarCommandList.SetCommand(this.labelDescricao, null);
            this.labelDescricao.Location = new System.Drawing.Point(160, 39);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(380, 14);
            this.labelDescricao.TabIndex = 26;
            // 
            // terceiroTextBox
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindProperty(this.terceiroTextBox, null);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(67, 33);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.ObjetosSelecionados = null;
            this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
            this.terceiroTextBox.TabIndex = 2;
            this.terceiroTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.terceiroTextBox_Validating);
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.AutoSize = true;
            this.formDataBinderRecolhimento.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinder.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinderRecolhimento.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
            this.formDataBinderRecolhimento.SetBindProperty(this.terceiroLabel, null);
            this.radarCommandList.SetCommand(this.terceiroLabel, null);
            this.terceiroLabel.Location = new System.Drawing.Point(14, 40);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(43, 13);
            this.terceiroLabel.TabIndex = 25;
            this.terceiroLabel.Text = "Código:";
            // 
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 3;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroEmpregadoMenuItem,
            this.cadastroTerceiroMenuItem});
            this.menuItem1.Text = "&Cadastros";
            // 
            // cadastroTerceiroMenuItem
            // 
            this.cadastroTerceiroMenuItem.Checked = true;
            this.radarCommandList.SetCommand(this.cadastroTerceiroMenuItem, this.cadastroVinculoTerceiro);
            this.cadastroTerceiroMenuItem.Index = 1;
            this.cadastroTerceiroMenuItem.Text = "&Terceiros";
            // 
            // cadastroEmpregadoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroEmpregadoMenuItem, this.cadastroVinculoFuncionario);
            this.cadastroEmpregadoMenuItem.Index = 0;
            this.cadastroEmpregadoMenuItem.Text = "&Empregados";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.menuItem1,
            this.ajudaMenuItem});
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.terceiroCustomValidator,
            this.funcionarioCustomValidator});
            this.terceiroCustomValidator.ControlToValidate = this.terceiroTextBox;
            this.terceiroCustomValidator.CustomMessage = false;
            this.terceiroCustomValidator.Enabled = true;
            this.terceiroCustomValidator.ErrorMessage = "É necessário informar um Terceiro.";
            this.terceiroCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.terceiroCustomValidator_CustomValidation);
            this.funcionarioCustomValidator.ControlToValidate = this.funcTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = "É necessário informar um empregado.";
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.labelDescricao);
            this.dataPanel.Controls.Add(this.terceiroLabel);
            this.dataPanel.Controls.Add(this.terceiroTextBox);
            this.dataPanel.Controls.Add(this.compensacaoBox);
            this.dataPanel.Controls.Add(this.funcTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 152);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(664, 377);
            this.dataPanel.TabIndex = 0;
            // 
            // formValidatorRecolhimento
            // 
            this.formValidatorRecolhimento.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredCompInicialValidator,
            this.numeroRPAValidator,
            this.requiredEmpresaValidator,
            this.requiredRemuneracaoValidator,
            this.requiredValoraliquotaValidator,
            this.requiredINSSValidator,
            this.customFonteprincpagaValidator,
            this.customRecolhimentosValidator});
            this.requiredCompInicialValidator.ControlToValidate = this.compInicialTextBox;
            this.requiredCompInicialValidator.CustomMessage = false;
            this.requiredCompInicialValidator.Enabled = true;
            this.requiredCompInicialValidator.ErrorMessage = "É necessário informar a competência inicial";
            this.numeroRPAValidator.ControlToValidate = this.numeroReciboTextBox;
            this.numeroRPAValidator.CustomMessage = false;
            this.numeroRPAValidator.Enabled = true;
            this.numeroRPAValidator.ErrorMessage = "E necessário informar o Número do Recibo";
            this.numeroRPAValidator.MaxValue = null;
            this.numeroRPAValidator.MinValue = "1";
            this.numeroRPAValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedInteger;
            this.requiredEmpresaValidator.ControlToValidate = this.outraEmpresaTextBox;
            this.requiredEmpresaValidator.CustomMessage = false;
            this.requiredEmpresaValidator.Enabled = true;
            this.requiredEmpresaValidator.ErrorMessage = "É necessário informar a empresa";
            this.requiredRemuneracaoValidator.ControlToValidate = this.remuneracaoTextBox;
            this.requiredRemuneracaoValidator.CustomMessage = false;
            this.requiredRemuneracaoValidator.Enabled = true;
            this.requiredRemuneracaoValidator.ErrorMessage = "É necessário informar a remuneração";
            this.requiredRemuneracaoValidator.MaxValue = null;
            this.requiredRemuneracaoValidator.MinValue = "0,01";
            this.requiredRemuneracaoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedSingle;
            this.requiredValoraliquotaValidator.ControlToValidate = this.aliquotaTextbox;
            this.requiredValoraliquotaValidator.CustomMessage = false;
            this.requiredValoraliquotaValidator.Enabled = true;
            this.requiredValoraliquotaValidator.ErrorMessage = "É necessário informar o Aliquota do INSS";
            this.requiredValoraliquotaValidator.MaxValue = null;
            this.requiredValoraliquotaValidator.MinValue = "0,01";
            this.requiredValoraliquotaValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedSingle;
            this.requiredINSSValidator.ControlToValidate = this.inssTextBox;
            this.requiredINSSValidator.CustomMessage = false;
            this.requiredINSSValidator.Enabled = true;
            this.requiredINSSValidator.ErrorMessage = "E necessário informar o valor INSS";
            this.requiredINSSValidator.MaxValue = null;
            this.requiredINSSValidator.MinValue = "0,01";
            this.requiredINSSValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedSingle;
            this.customFonteprincpagaValidator.ControlToValidate = null;
            this.customFonteprincpagaValidator.CustomMessage = false;
            this.customFonteprincpagaValidator.Enabled = true;
            this.customFonteprincpagaValidator.ErrorMessage = "A Compensação possui mais de uma fonte  pagoadora  principal";
            this.customRecolhimentosValidator.ControlToValidate = null;
            this.customRecolhimentosValidator.CustomMessage = false;
            this.customRecolhimentosValidator.Enabled = true;
            this.customRecolhimentosValidator.ErrorMessage = " Já existe um recolhimento definido para a empresa coincidindo com o período informad" +
                "o";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Terceiros.ico");
            this.imageList.Images.SetKeyName(1, "Emp.ico");
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
            this.formDataBinderRecolhimento.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.formDataBinderRecolhimento.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(664, 551);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGridVinculo);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridVinculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).EndInit();
            this.compensacaoBox.ResumeLayout(false);
            this.compensacaoBox.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Eventos

        /// <summary>
        /// Handles every item-editor step for the selected link's INSS entries: loading an entry
        /// into the controls, reading it back, and adding, changing or removing it after the lock,
        /// period, calculation and principal-payer checks. Each change reloads the lower grid from
        /// a fresh array taken from the link.
        /// </summary>
        private void OnAcao(object sender, ItensEditorEventArgs e)
        {
            // Reset after the switch. Each break inside a case only leaves the switch, so a failed
            // check still restores the cursor.
            Cursor = Cursors.WaitCursor;
            // The entry actions assume a link is selected; they use the edited copy of the first
            // selected record.
            MultiplosVinculos vinculo = Editor.Selecionados[0].Editado as MultiplosVinculos;
            RecolhimentoINSS recolhimentoAtual = e.ObjetoEmEdicao as RecolhimentoINSS;

            switch (e.Acao)
			{
                // Loads the entry into the controls and decides whether its fields may be edited.
                case TipoAcaoItensEditor.Inclusao:

                    if (recolhimentoAtual != null)
                        formDataBinderRecolhimento.Mostra(recolhimentoAtual);

                    bool HabilitaCampos = true;

                    // A MinValue start date marks a blank entry, which stays editable. Otherwise
                    // the fields are locked when a completed calculation covers the period:
                    // employee links filter by the link id, and third-party links pass 0, which
                    // searches every employee's calculations.
                    if (!recolhimentoAtual.CompetenciaInicial.DataInicial.Equals(DateTime.MinValue))
                    {
                        if (vinculo.TipoVinculo == TipoVinculo.Funcionario)
                            HabilitaCampos = !ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial, recolhimentoAtual.CompetenciaFinal.DataFinal, vinculo.IdVinculo);
                        else
                            HabilitaCampos = !ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial, recolhimentoAtual.CompetenciaFinal.DataFinal, 0);
                    }
                    
                    SetaCamposRecolhimento(HabilitaCampos);

                    // Kept for the Alterar case, which compares it with the entry's final
                    // competência.
                    CompetenciaAntiga = compFinalTextBox.Competencia;

                    // Focus jumps to the start competência only when the user pressed a button,
                    // not when the editor started an inclusion by itself.
                    if (e.ControleOrigem is Button)
                        ((DataForm)FindForm()).SetFocusIn(compInicialTextBox);

                    break;
                // Copies the control values into the entry object before the editor uses it.
                case TipoAcaoItensEditor.Recupera:
                    if (recolhimentoAtual != null)
                    {
                        formDataBinderRecolhimento.Recupera(recolhimentoAtual);
                    } 

                    break;
                case TipoAcaoItensEditor.Adicao:
                    try
                    {
                        // Field checks come first: a start competência and company are required,
                        // the receipt number must be at least 1 when enabled, and remuneration,
                        // rate and INSS must each be at least 0,01.
                        if (formValidatorRecolhimento.IsValid)
                        {
							if ( Editor.TipoVinculoAtual == TipoVinculo.Funcionario )
							{
								// For employee links the completed-calculation check uses the id
								// typed in the employee box.
								uint idFunc = funcTextBox.IdFuncionario;
								
								// Verifica se já existe cálculo no período do recolhimento
								if (ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial,recolhimentoAtual.CompetenciaFinal.DataFinal, idFunc))
									throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser adicionado.");
							}
							// Verifica se já existe fonte pagadora principal
							if ( recolhimentoAtual.EhFontePagadoraPrinc )
							{
								// A new principal entry is refused when any existing entry is
								// already principal, so adding can never create a second one.
								RecolhimentoINSS[] recolhimentos = vinculo.GetRecolhimentos();
								for( int i=0; i < recolhimentos.Length; i++ )
								{
									RecolhimentoINSS compensacaoCorrente = recolhimentos[ i ];
									if ( compensacaoCorrente.EhFontePagadoraPrinc )
										throw new WKConsistenciaException( "Este Vinculo já possui uma fonte pagadora principal" );
								}
							}

							//verifica se competencia é inferior a data de bloqueio configurada no radar
							PeriodoMovimentacaoBloqueio dadosPropriedadesFolha = Editor.TerceiroBiz.LePeriodoMovimentacaoBloqueio();

                            //verifica se a competencia inicial nao é menor que o inicio do periodo de movimentacao
                            if (compInicialTextBox.Competencia < new Competencia(dadosPropriedadesFolha.InicioMovimentacao))
                            {
                                // A start before the movement period's first month is refused.
                                string mensagem = string.Format("Competência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.InicioMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                // Leaving the switch here skips the add and keeps the entry in the
                                // controls with focus on the bad field; the later checks work the
                                // same way.
                                break;
                            }

                            //verifica se a competencia inicial nao é menor que a data de bloqueio das propriedades
                            if (compInicialTextBox.Competencia <= new Competencia(dadosPropriedadesFolha.BloquearAte))
                            {
                                // Uses <=, so the lock month itself is refused: with the lock at
                                // month 6, a start at 6 fails and a start at 7 passes.
                                string mensagem = string.Format("Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia inicial nao ultrapassa o termino do periodo de movimentação
                            if (compInicialTextBox.Competencia > new Competencia(dadosPropriedadesFolha.TerminoMovimentacao.DataFinal))
                            {
                                // A start after the movement period's last month is refused; one
                                // message serves both the start and final checks.
                                string mensagem = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.TerminoMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia final nao ultrapassa o termino do periodo de movimentacao
                            if (compFinalTextBox.Competencia > new Competencia(dadosPropriedadesFolha.TerminoMovimentacao.DataFinal))
                            {
                                // The final competência must also fall within the movement
                                // period's last month.
                                string mensagem = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.TerminoMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compFinalTextBox.Focus();
                                break;
                            }

                            // Reached only after every check passed. The grid gets a fresh array,
                            // scrolls to its last row (rows start at 1), and the item editor
                            // returns to a blank entry.
                            vinculo.AdicionaRecolhimento(e.ObjetoEmEdicao as RecolhimentoINSS);
                            wkGridCompensacao.DataSource = vinculo.GetRecolhimentos();
                            wkGridCompensacao.Reload();
                            wkGridCompensacao.GridControl.ScrollCellInView(wkGridCompensacao.RowCount,1);
                            edicaoRecolhimentoINSS.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível adicionar o recolhimento INSS",
                            MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    }

                    break;
                // Changes the entry under the grid selection, with stricter rules for entries that
                // touch the locked range.
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        if (formValidatorRecolhimento.IsValid)
                        {
							if ( Editor.TipoVinculoAtual == TipoVinculo.Funcionario )
							{
								// The calculation check runs only while the final competência
								// equals the value stored at Inclusao, so it is skipped once the
								// period end has been moved.
								uint idFunc = funcTextBox.IdFuncionario;
								
								// Verifica se já existe cálculo no período do recolhimento
								if (CompetenciaAntiga.Equals(recolhimentoAtual.CompetenciaFinal) && ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial,recolhimentoAtual.CompetenciaFinal.DataFinal, idFunc))
									throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser Alterado.");
							}

							// Lock month and movement period are read again for each change, so
							// new settings apply without reopening the form.
							PeriodoMovimentacaoBloqueio dadosPropriedadesFolha = Editor.TerceiroBiz.LePeriodoMovimentacaoBloqueio();
                            //verifica se altera uma competencia menor que a competencia de bloqueio 
                            RecolhimentoINSS recolhimentoAntigo = edicaoRecolhimentoINSS.ObjetoEmEdicao as RecolhimentoINSS;
                            // recolhimentoAntigo is the item editor's own stored object. When its
                            // start is at or before the lock month, the start in the controls may
                            // not differ from the entry's start.
                            if (recolhimentoAntigo.CompetenciaInicial <= new Competencia(dadosPropriedadesFolha.BloquearAte) && recolhimentoAtual.CompetenciaInicial != compInicialTextBox.Competencia)
                            {
                                string mensagem = string.Format("Não é permitido alterar o campo \"Competência inicial\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia inicial nao é menor que o inicio do periodo de movimentacao
                            if (compInicialTextBox.Competencia < new Competencia(dadosPropriedadesFolha.InicioMovimentacao))
                            {
                                // The same movement-period limits as in Adicao, checked against
                                // the values typed in the controls.
                                string mensagem = string.Format("Competência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.InicioMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia inicial nao ultrapassa o termino do periodo de movimentação
                            if (compInicialTextBox.Competencia > new Competencia(dadosPropriedadesFolha.TerminoMovimentacao.DataFinal))
                            {
                                string mensagem = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.TerminoMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compInicialTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia final nao ultrapassa o termino do periodo de movimentacao
                            if (compFinalTextBox.Competencia > new Competencia(dadosPropriedadesFolha.TerminoMovimentacao.DataFinal))
                            {
                                string mensagem = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", dadosPropriedadesFolha.TerminoMovimentacao.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compFinalTextBox.Focus();
                                break;
                            }

                            //verifica se a competencia final nao é menor ou igual ao bloqueio de lancamentos
                            if (compFinalTextBox.Competencia <= new Competencia(dadosPropriedadesFolha.BloquearAte.DataFinal))
                            {
                                // A final competência at or before the lock month's last day is
                                // refused, so an entry lying wholly inside the locked range cannot
                                // be changed.
                                string mensagem = string.Format("Não é permitido alterar lançamentos com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                                MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                compFinalTextBox.Focus();
                                break;
                            }

                            //verifica se altera campos de um lancamento cuja competencia esta bloqueada
                            if (compFinalTextBox.Competencia == Competencia.MinValue || compInicialTextBox.Competencia <= new Competencia(dadosPropriedadesFolha.BloquearAte.DataFinal))
                            {
                                // Reached when the final competência is blank or the start is at
                                // or before the lock. Each field is then compared with the stored
                                // entry in this order: start, number, other company, remuneration,
                                // rate and INSS, and the first difference stops the change. The
                                // principal-payer box and the final competência are not compared.
                                if (recolhimentoAntigo != null)
                                {
                                    if (recolhimentoAntigo.CompetenciaInicial != compInicialTextBox.Competencia)
                                    {
                                        string mensagem = string.Format("Não é permitido alterar o campo \"Competência inicial\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        compInicialTextBox.Focus();
                                        break;
                                    }


                                    // The typed receipt text is converted to uint before it is
                                    // compared with NumeroRPA.
                                    if (Conversao.ParaUint(numeroReciboTextBox.Text) != recolhimentoAntigo.NumeroRPA)
                                    {
                                        string mensagem = string.Format("Não é permitido alterar o campo \"Número\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        numeroReciboTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoAntigo.IdOutraEmpresa != outraEmpresaTextBox.IdTerceiro)
                                    {
                                        string mensagem = "Não é permitido alterar o campo \"Outra Empresa\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (mm/aaaa).";
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        outraEmpresaTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoAntigo.ValorRemuneracao != remuneracaoTextBox.Valor)
                                    {
                                        string mensagem = "Não é permitido alterar o campo \"Valor Remuneração\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (mm/aaaa).";
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        remuneracaoTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoAntigo.ValorAliquota != aliquotaTextbox.Valor)
                                    {
                                        string mensagem = "Não é permitido alterar o campo \"Alíquota\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (mm/aaaa).";
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        aliquotaTextbox.Focus();
                                        break;
                                    }

                                    if (recolhimentoAntigo.ValorINSS != inssTextBox.Valor)
                                    {
                                        string mensagem = "Não é permitido alterar o campo \"Valor INSS\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (mm/aaaa).";
                                        MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                                        inssTextBox.Focus();
                                        break;
                                    }
                                }
                                        
                                
                            }

							// Turns the selected grid row into an index into the links array. Grid
							// data rows start at 1, so row 3 becomes index 2.
							int posicao = wkGridCompensacao.GetSelectedRows()[ 0 ]-1;

							// Verifica se já existe fonte pagadora principal
							RecolhimentoINSS[] recolhimentos = vinculo.GetRecolhimentos();
							for( int i=0; i < recolhimentos.Length; i++ )
							{
								RecolhimentoINSS compensacaoCorrente = recolhimentos[ i ];
								if (i != posicao)
								{
									// Refuses only when another entry is principal, the entry at
									// posicao was not, and the edited values make it principal.
									// Example: entry 0 is principal and entry 1 is being ticked,
									// so the change is refused; editing entry 0 itself passes.
									if (compensacaoCorrente.EhFontePagadoraPrinc && !recolhimentos[posicao].EhFontePagadoraPrinc && recolhimentoAtual.EhFontePagadoraPrinc)
										throw new WKConsistenciaException( "Este Vinculo já possui uma fonte pagadora principal" );
								}
							}


                            // Writes the edited object back at the item editor's index, then
                            // reloads the grid and clears the controls for a new entry.
                            vinculo.AlteraRecolhimento(e.ItemIndex, e.ObjetoEmEdicao as RecolhimentoINSS);
                            wkGridCompensacao.DataSource = vinculo.GetRecolhimentos();
                            wkGridCompensacao.Reload();
                            edicaoRecolhimentoINSS.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível alterar o recolhimento INSS",
                            MessageBoxIcon.Warning, MessageBoxButtons.OK);
						
                    }

                    break;

                // Removes the entry unless it is the last one, lies in the locked range, or
                // overlaps a completed calculation.
                case TipoAcaoItensEditor.Remocao:

                    try
                    {
                        // A link can never lose its last entry through this action.
                        if (vinculo.GetRecolhimentos().Length == 1)
                            throw new WKConsistenciaException("Não foi possível excluir este lançamento.Ele é o único para este vínculo.");

                        //verifica se o lancamento esta dentro do periodo bloqueado
                        PeriodoMovimentacaoBloqueio dadosPropriedadesFolha = Editor.TerceiroBiz.LePeriodoMovimentacaoBloqueio();
                        // Removal is refused when the starting competência is at or before the
                        // lock month.
                        if (recolhimentoAtual.CompetenciaInicial.ParaMesAno() <= dadosPropriedadesFolha.BloquearAte)
                        {
                            string mensagem = string.Format("Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", dadosPropriedadesFolha.BloquearAte.ToString());
                            MessageBox(mensagem, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                            inssTextBox.Focus();
                            // This break leaves the switch before the OnInclusao call below, so
                            // the refused entry stays loaded in the editor.
                            break;
                        }

						// Employee links search calculations for the link id; third-party links
						// pass 0, which searches every employee.
						if ( Editor.TipoVinculoAtual == TipoVinculo.Funcionario )
						{
							// Verifica se já existe cálculo no período do recolhimento
							if (ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial,recolhimentoAtual.CompetenciaFinal.DataFinal, vinculo.IdVinculo))
								throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
						}
						else
						{
							// Verifica se já existe cálculo no período do recolhimento
							if (ExisteCalculoConcluidoNoPeriodo(recolhimentoAtual.CompetenciaInicial.DataInicial,recolhimentoAtual.CompetenciaFinal.DataFinal, 0))
								throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
						}

                        // Removes by the item editor's index, then shows the shortened list.
                        vinculo.RemoveRecolhimento(e.ItemIndex);
                        wkGridCompensacao.DataSource = vinculo.GetRecolhimentos();
                        wkGridCompensacao.Reload();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        // The grid is reloaded on a refused removal too, so it still shows the
                        // link's unchanged entries.
                        wkGridCompensacao.DataSource = vinculo.GetRecolhimentos();
                        wkGridCompensacao.Reload();
                        ((BaseForm) FindForm()).MessageBox(ex.Message, "Não foi possível remover o recolhimento INSS",
                            MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    }
                    // Runs after a removal and after a caught refusal, leaving the controls on a
                    // blank entry.
                    edicaoRecolhimentoINSS.OnInclusao();
                    break;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// On each company start-up, loads that company's links and starts a blank inclusion.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            MontaGrid();
            Editor.OnInclusao();
        }

        /// <summary>
        /// Fetches the links of the current mode only and clears the entries grid, which is
        /// refilled when a link is shown.
        /// </summary>
        private void MontaGrid()
        {
            MultiplosVinculos[] multVinculos = Editor.MultiplosVinculosBiz.Busca(Editor.TipoVinculoAtual);
            wkGridVinculo.DataSource= multVinculos;
            wkGridVinculo.Reload();
            wkGridCompensacao.DataSource = null;
            wkGridCompensacao.Reload();
        }

		/// <summary>
		/// Ends the whole application, not just this form; the Cancelar button also calls it.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
            Application.Exit();
		}

        /// <summary>
        /// Copies the link controls into the edited records, then stamps the first record with the
        /// current mode so the saved link keeps the mode it was edited in.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Recupera(e.Registros);
            MultiplosVinculos multVinculo = e.Registros[0].Editado as MultiplosVinculos;

            if (multVinculo != null)
            {
                if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro)
                {
                    multVinculo.TipoVinculo = TipoVinculo.Terceiro;
                }
                else
                    multVinculo.TipoVinculo = TipoVinculo.Funcionario;

                multVinculo.GetRecolhimentos();
            }
        }

        /// <summary>
        /// After a save, rebuilds both grids so a new link appears and the entries grid starts
        /// empty.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            MontaGrid();
        }

        /// <summary>
        /// Rebuilds the column submenu each time it opens, so it reflects the grid's current
        /// columns.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			//
			// Recria os underMenuItems
			//
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			// The grid adds one item per column, then the command list attaches its grid commands
			// to them.
			wkGridVinculo.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

        /// <summary>
        /// Shows the selected link, fills the entries grid from its stored state and refreshes the
        /// links list.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Mostra(e.Registros);
            // Reads the Inicial state, so the grid shows the entries as loaded; new links with no
            // Inicial state leave the grid as it was.
            MultiplosVinculos multVinculo = e.Registros[0].Inicial as MultiplosVinculos;

            if (multVinculo != null)
            {
                wkGridCompensacao.DataSource = multVinculo.GetRecolhimentos();
                wkGridCompensacao.Reload();
            }
            // Entry editing becomes read-only when the selected employee has a non-zero dismissal
            // date. Third-party links and unselected employees stay editable.
            edicaoRecolhimentoINSS.ReadOnly = funcTextBox.FuncionarioSelecionado != null && !DateTimeHelper.EhDataZerada(funcTextBox.FuncionarioSelecionado.DataDemissao);
            edicaoRecolhimentoINSS.OnInclusao();

            // On a new inclusion, clears the top grid's selection so it no longer points at the
            // previous link.
            if (Editor.EmInclusao)
            {
                wkGridVinculo.Selections.Clear();
                SetFocusInPrimeiroControle();
            }
            // Reloads the links list on every show, so it reflects changes made elsewhere.
            MultiplosVinculos[] multVinculos = Editor.MultiplosVinculosBiz.Busca(Editor.TipoVinculoAtual);
            wkGridVinculo.DataSource= multVinculos;
            wkGridVinculo.Reload();
        }

		/// <summary>
		/// Saves the link only when a code is selected for the current mode.
		/// </summary>
		private void okButton_Click( object sender, EventArgs e )
		{
			if ( formValidator.IsValid )
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera must run before Grava so the values in the controls reach the
					// record that is saved.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					// Restored in finally, so a failing save still clears the wait cursor.
					Cursor = Cursors.Arrow;
				}
			}
		}

        /// <summary>
        /// Fills the two entry columns that have no property mapping: the period and the other
        /// company's name.
        /// </summary>
        private void wkGridCompensacao_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            RecolhimentoINSS recolhimento = e.DataSource as RecolhimentoINSS;

            if (recolhimento != null)
            {
                if (e.Column == competenciaColumn)
                {
                    // Joins start and final competência, e.g. "01/2020 a 03/2020", using each
                    // value's own text form.
                    e.Style.Text = recolhimento.CompetenciaInicial + " a " + recolhimento.CompetenciaFinal;
                }
                else if (e.Column == empresaColumn)
                {
                    // Each empresa cell builds a new business object and queries the company
                    // again; if none is found the cell keeps its default text.
                    terceiroBiz = new TerceiroBiz(Editor.MultiplosVinculosBiz.Empresa);

                    TerceiroBase terceiro = terceiroBiz.Existe(recolhimento.IdOutraEmpresa);

                    if (terceiro != null)
                        e.Style.Text = terceiro.Nome;
                }
            }
        }

        /// <summary>
        /// Opens the import dialog with a fixed function id, owned by this form.
        /// </summary>
        private void importacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm importacaoForm = new RadarImportacaoForm();
            importacaoForm.Modulo = WK.Radar.Modulo.Folha;
            importacaoForm.Funcao = "CoINSSImp";
            importacaoForm.Controle = this;
            importacaoForm.Text = "Importação de Múltiplos Vínculos";
            importacaoForm.ShowDialog(FindForm());
            // The application is refreshed only when the dialog reports that records were
            // imported.
            if (importacaoForm.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
                
            }
        }

        /// <summary>
        /// Opens the matching export dialog; nothing is refreshed afterwards.
        /// </summary>
        private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm exportacaoForm = new RadarExportacaoForm();
            exportacaoForm.Modulo = WK.Radar.Modulo.Folha;
            exportacaoForm.Funcao = "CoINSSExp";            
            exportacaoForm.Controle = this;
            exportacaoForm.Text = "Exportação de Múltiplos Vínculos";

            exportacaoForm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Returns true when at least one completed calculation of the open company overlaps the
        /// period.
        /// </summary>
        private bool ExisteCalculoConcluidoNoPeriodo(DateTime dataInicial, DateTime dataFinal, uint idFunc)
        {
            CalculoFiltro filtro = new CalculoFiltro();

            // An id of 0 adds no employee filter, so calculations of every employee count.
            if ( idFunc != 0 )
                filtro.AdicionaFuncionario( idFunc );

            filtro.CompetenciaInicial = new Competencia(dataInicial);

            // A MinValue end date leaves the filter's final competência unset, so the search has
            // no upper limit.
            if (!dataFinal.Equals(DateTime.MinValue))
                filtro.CompetenciaFinal = new Competencia(dataFinal);

            filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Concluido;

            CalculoBiz biz = new CalculoBiz(RadarInstance.EmpresaAtual);

            Calculo[] calculos = biz.Busca(filtro);

            // Only the count matters; the calculations themselves are not used.
            return (calculos.Length != 0);
        }

        /// <summary>
        /// Enables or disables the entry fields together. The final competência and receipt number
        /// are left untouched, so they stay editable.
        /// </summary>
        private void SetaCamposRecolhimento(bool HabilitaCampos)
        {
            compInicialTextBox.Enabled = HabilitaCampos;
            outraEmpresaTextBox.Enabled = HabilitaCampos;
            inssTextBox.Enabled = HabilitaCampos;
            aliquotaTextbox.Enabled = HabilitaCampos;
            remuneracaoTextBox.Enabled = HabilitaCampos;
            pagamentoCheckBox.Enabled = HabilitaCampos;

        }

        /// <summary>
        /// Switches the link area between employee and third-party mode. Only one code box is
        /// visible, validated, described and bound to IdVinculo at a time.
        /// </summary>
        private void setPropriedadesControl()
        {
            funcTextBox.Visible = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
            terceiroTextBox.Visible = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
            labelDescricao.Text = string.Empty;

            if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro)
            {
                terceiroCustomValidator.Enabled = true;
                funcionarioCustomValidator.Enabled = false;
                funcTextBox.DescricaoLabel = null;
                terceiroTextBox.DescricaoLabel = labelDescricao;
                terceiroTextBox.Text = string.Empty;
                // The hidden box's binding is cleared so the binder never writes two values into
                // IdVinculo.
                formDataBinder.SetBindProperty(funcTextBox,string.Empty);
                formDataBinder.SetBindProperty(terceiroTextBox, "IdVinculo");

                // Third parties start with a rate of 11 and require a receipt number of at least
                // 1.
                aliquotaTextbox.Valor = 11;
                numeroReciboTextBox.Enabled = true;
                numeroRPAValidator.Enabled = true;
                aliquotaTextbox.Valor = 11;
            }
            else
            {
                terceiroCustomValidator.Enabled = false;
                funcionarioCustomValidator.Enabled = true;
                terceiroTextBox.DescricaoLabel = null;
                funcTextBox.DescricaoLabel = labelDescricao;
                funcTextBox.Text = string.Empty;
               
                formDataBinder.SetBindProperty(terceiroTextBox, string.Empty);
                formDataBinder.SetBindProperty(funcTextBox, "IdVinculo");

                // Employees start with a rate of 0, which the remuneration handler replaces with
                // the bracket rate; the receipt number is disabled and not validated.
                aliquotaTextbox.Valor = 0;

                numeroReciboTextBox.Enabled = false;
                numeroRPAValidator.Enabled = false;
                aliquotaTextbox.Valor = 0;
            }     
        }

        /// <summary>
        /// Fills the code and name columns of the links grid by looking up the employee or third
        /// party behind IdVinculo, one query per cell.
        /// </summary>
        private void wkGridVinculo_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            MultiplosVinculos multVinculo = e.DataSource as MultiplosVinculos;

            if (multVinculo != null)
            {
                if (e.Column == nomeColumn)
                {

                    if (Editor.TipoVinculoAtual == TipoVinculo.Funcionario)
                    {
                        // If no employee is found, the cell keeps its default text.
                        FuncionarioSimplificado funcionario = Editor.FuncionarioBiz.LeSimplificado(multVinculo.IdVinculo);

                        if (funcionario != null)
                            e.Style.Text = funcionario.Nome;
                    }
                    else
                    {
                        // The id is narrowed to ushort for the third-party lookup.
                        TerceiroBase terceiro = Editor.TerceiroBiz.Le((ushort)multVinculo.IdVinculo);

                        if (terceiro != null)
                            e.Style.Text = terceiro.Nome;
                    }
                }

                if (e.Column == codigoColumn)
                {
                    if (Editor.TipoVinculoAtual == TipoVinculo.Funcionario)
                    {
                        FuncionarioSimplificado funcionario = Editor.FuncionarioBiz.LeSimplificado(multVinculo.IdVinculo);

                        if (funcionario != null)
                            e.Style.Text = funcionario.Codigo.ToString();
                    }
                    else
                    {
                        TerceiroBase terceiro = Editor.TerceiroBiz.Le((ushort)multVinculo.IdVinculo);

                        if (terceiro != null)
                            e.Style.Text = terceiro.Codigo.ToString();
                    }
                }
            } 
        }

        /// <summary>
        /// Computes the INSS value and rate from the typed remuneration and the INSS table in force
        /// at the start competência, capped at the contribution limit.
        /// </summary>
        private void remuneracaoTextBox_Leave(object sender, EventArgs e)
        {
            decimal valorLimite = 0;
            decimal teto = 0;

            INSSBiz biz = new INSSBiz();
            // The table is looked up before the guard below, so the lookup also runs when the
            // fields are empty.
            INSS tabelaVigente = biz.BuscaTabelaVigente(compInicialTextBox.Competencia.ParaMesAno(), compInicialTextBox.Competencia.DataInicial);

            // Skipped when the remuneration is zero or the start competência is blank, which
            // leaves INSS and rate as they are.
            if (remuneracaoTextBox.Valor != 0 && compInicialTextBox.Competencia.DataInicial != DateTime.MinValue)
            {
                if (Editor.TipoVinculoAtual == TipoVinculo.Funcionario)
                {

                    AliquotaINSS aliquotaReferencia = tabelaVigente.GetAliquotaReferencia(remuneracaoTextBox.Valor);

                    // Employee cap is limit × rate. Example: rate 9 with a limit of 2000 gives a
                    // cap of 180; a pay of 1500 gives 135, which is below the cap and is used.
                    valorLimite = aliquotaReferencia.ValorLimite * (aliquotaReferencia.Percentual / 100);
                    teto = aliquotaReferencia.Percentual / 100 * remuneracaoTextBox.Valor;

                    if (teto > valorLimite)
                        inssTextBox.Valor = valorLimite;
                    else
                        inssTextBox.Valor = ((aliquotaReferencia.Percentual / 100) * remuneracaoTextBox.Valor);

                    // The bracket's rate is copied into the rate box, replacing the default of 0.
                    aliquotaTextbox.Valor = aliquotaReferencia.Percentual;
                }
                else
                {
                    // Terceiro: the rate is fixed at 11 and the cap uses the last bracket's limit.
                    // Example: with a limit of 5000 the cap is 550, and a pay of 1000 at 11 gives
                    // 110.
                    aliquotaTextbox.Valor = 11;
                    AliquotaINSS[] aliquotas = tabelaVigente.GetAliquotas();
                    AliquotaINSS ultimaAliquota = aliquotas[aliquotas.Length - 1];
                    valorLimite = ultimaAliquota.ValorLimite * (aliquotaTextbox.Valor / 100);
                    teto = (aliquotaTextbox.Valor / 100) * remuneracaoTextBox.Valor;

                    if (teto > valorLimite)
                        inssTextBox.Valor = valorLimite;
                    else
                        inssTextBox.Valor = ((aliquotaTextbox.Valor / 100) * remuneracaoTextBox.Valor);
                }
            }
        }

        /// <summary>
        /// Returns the deduction percentage of the other company's category, or 0 when no company
        /// is selected, it is not PessoaFisica, it is not a ContribuinteIndividual, or the category
        /// is missing.
        /// </summary>
        private decimal GetPercentualDeducao()
        {
            decimal deducao = 0;

            if (outraEmpresaTextBox.TerceiroSelecionado != null && outraEmpresaTextBox.TerceiroSelecionado.GetTipoTerceiro() == TipoTerceiro.PessoaFisica)
            {
                ContribuinteIndividual ci =  outraEmpresaTextBox.TerceiroSelecionado as ContribuinteIndividual;

				if (ci != null)
				{
					CategoriaBiz catBiz = new CategoriaBiz( RadarInstance.EmpresaAtual );
					Categoria categoria = catBiz.Le(ci.CodigoCategoria);

					if ( categoria != null )
					{
						deducao = categoria.PercentualDeducao;
					}
				}
            }
            return deducao;
        }

        /// <summary>
        /// Switches to third-party mode, rebinds the controls, reloads the links of that mode and
        /// clears the entry editor.
        /// </summary>
        private void exibirVinculoTerceiro_CommandExecute(object sender, EventArgs e)
        {
            Editor.TipoVinculoAtual = TipoVinculo.Terceiro;
            setPropriedadesControl();
            MontaGrid();
            edicaoRecolhimentoINSS.OnInclusao();
        }

        /// <summary>
        /// Same steps as the third-party switch, for employee mode.
        /// </summary>
        private void exibirVinculoFuncionario_CommandExecute(object sender, EventArgs e)
        {
            Editor.TipoVinculoAtual = TipoVinculo.Funcionario;
            setPropriedadesControl();
            MontaGrid();
            edicaoRecolhimentoINSS.OnInclusao();
        }

        /// <summary>
        /// Ticks the menu item and toolbar button tied to this command when third-party mode is
        /// active.
        /// </summary>
        private void exibirVinculoTerceiro_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Terceiro;
        }

        /// <summary>
        /// Ticks the employee menu item and toolbar button when employee mode is active.
        /// </summary>
        private void exibirVinculoFuncionario_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = Editor.TipoVinculoAtual == TipoVinculo.Funcionario;
        }

        /// <summary>
        /// Passes only when a third party is selected; setPropriedadesControl enables it in
        /// third-party mode.
        /// </summary>
        private void terceiroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = terceiroTextBox.TerceiroSelecionado != null;
        }

        /// <summary>
        /// Passes only when an employee is selected; enabled in employee mode.
        /// </summary>
        private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = funcTextBox.FuncionarioSelecionado != null;
        }

        /// <summary>
        /// When a code is entered, loads any existing link with that id and mode into the editor,
        /// so typing a known code opens that link instead of starting a duplicate.
        /// </summary>
        private void terceiroTextBox_Validating(object sender, CancelEventArgs e)
        {
            uint vinculoCodigo = 0;

            // In third-party mode with nothing selected, an employee selected earlier still
            // supplies the id. If neither is selected the id stays 0.
            if (Editor.TipoVinculoAtual == TipoVinculo.Terceiro && terceiroTextBox.TerceiroSelecionado != null)
                vinculoCodigo = terceiroTextBox.TerceiroSelecionado.Id;
            else if (funcTextBox.FuncionarioSelecionado != null)
                vinculoCodigo = funcTextBox.FuncionarioSelecionado.Id;

            // The lookup uses the current mode; when no link exists, the form stays in its current
            // state.
            MultiplosVinculos m = Editor.MultiplosVinculosBiz.Le(vinculoCodigo, Editor.TipoVinculoAtual);

            if (m != null)
            {
                Editor.EditaRegistros(m);
            }


        }
        #endregion
    }
}
