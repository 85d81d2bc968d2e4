/*
 * Builds a payroll payment file in a CNAB layout from a form where the user picks a branch, one or
 * more payroll calculations, a sending bank, a sequence number, a send date and time, a layout and
 * an output path. Changing the branch, calculation or bank calls AtualizaSelecaoDeFuncionarios,
 * which lists only the employees whose bank matches the chosen one. On OK the validators run and
 * the output folder and sequence number are saved to the registry for the open company.
 * MontaPagamentos then turns each selected calculation and employee into a PagamentoCNAB record,
 * and the integration object writes the file in the chosen layout. Business objects are created
 * lazily and cached in fields, and LimpaCampos refills the fields whenever a company is
 * initialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Integracao.Financeiro;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCNAB
{
    /// <summary>
    /// The only window of the program. It inherits its data-form behaviour from RadarDataForm and
    /// overrides LimpaCampos, which WKInitializeForm hooks to company initialization so every newly
    /// opened company starts with fresh defaults.
    /// </summary>
    internal sealed class MainForm : RadarDataForm
    {
        #region Private mambers

        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private Panel dataPanel;
        private Button okButton;
        private Button cancelarButton;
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
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private GroupBox remessaGroupBox;
        private CalculoTextBox calculoTextBox;
        private Label competenciaLabel;
        private Label bancoLabel;
        private Label numeroLabel;
        private Label dataEnvioLabel;
        private Label horaEnvioLabel;
        private Label leiauteLabel;
        private Label arquivoLabel;
        private WK.Windows.Forms.ArquivoTextBox arquivoTextBox;
        private WK.Windows.Forms.WKComboBox leiauteComboBox;
        private WK.Windows.Forms.WKTextBox numSequencialwkTextBox;
        private WK.Windows.Forms.DataTextBox dataEnvioTextBox;
        private CustomValidator calculoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator bancoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator numSequencialRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataEnvioRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator leiauteRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator arquivoRequiredFieldValidator;
        private CustomValidator empregadoCustomValidator;
        private WKToolTipLabel descricaoCalculoToolTipLabel;
        private WKToolTipLabel descricaoBancoToolTipLabel;
        private System.ComponentModel.IContainer components;
        private WK.Radar.Folha.Biz.FuncionarioFolhaBiz bizFuncionarioFolha;
        /// <summary>
        /// Stays null until the Integracao property first runs. That same instance both lists the
        /// layouts and writes the output file.
        /// </summary>
        private WK.Radar.Folha.Biz.IntegracaoFolhaFinanceiroBiz integracao = null;
        private WK.Radar.Folha.Biz.FilialFolhaBiz bizFilialFolha;
        private FolhaFuncionarioBiz bizFolhaFuncionario;
        private WK.Radar.Biz.MunicipioBiz bizMunicipio;
        private WK.Radar.Biz.FormaPagamentoBiz bizFormaPgto;
        /// <summary>
        /// Maps the layout name shown in the combo box to the full name passed to the integration
        /// object. It is null until HashLeiautes first runs and is never rebuilt afterwards.
        /// </summary>
        private Hashtable hashLeiautes = null;
        /// <summary>
        /// The payment records from the last MontaPagamentos run. Each run replaces the whole
        /// array.
        /// </summary>
        private PagamentoCNAB[] pagamentosCNAB = null;
        private CustomValidator nomeArquivoValidator;
        private PortadoresTextBox portadoresTextBox;
        private WK.Radar.Windows.FilialTextBox filialTextBox;
        private Label labelFilial;
        private WKToolTipLabel filialToolTipLabel;
        private HoraTextBox horaEnvioControl;
        private WK.Radar.Biz.PortadoresBiz bizPortadores = null;
        private WK.Radar.Biz.IExBiz iexBiz = null;
        private WK.Radar.Biz.InfoCplBiz infoCplBiz = null;

        #endregion

        #region Propriedades Extras

        /// <summary>
        /// Created on first access and reused for the life of the form.
        /// </summary>
        public WK.Radar.Folha.Biz.IntegracaoFolhaFinanceiroBiz Integracao
        {
            get
            {
                if (this.integracao == null)
                {
                    this.integracao = new IntegracaoFolhaFinanceiroBiz();
                }

                return this.integracao;
            }
        }

        public WK.Radar.Biz.PortadoresBiz BizPortadores
        {
            get
            {
                if (this.bizPortadores == null)
                {
                    this.bizPortadores = new PortadoresBiz();
                }

                return this.bizPortadores;
            }
        }

        /// <summary>
        /// The getter only builds the list when none exists yet. For that reason okButton_Click
        /// calls MontaPagamentos explicitly, so the file is written from the current selection
        /// rather than from a list built earlier.
        /// </summary>
        public PagamentoCNAB[] PagamentosCNAB
        {
            get
            {
                if (this.pagamentosCNAB == null) this.MontaPagamentos();
                return this.pagamentosCNAB;
            }
            set
            {
                this.pagamentosCNAB = value;
            }
        }

        /// <summary>
        /// Turns the combo text back into the full layout name through HashLeiautes. It needs a
        /// selected item, because ToString is called on SelectedItem directly.
        /// </summary>
        public string LeiauteSelecionado
        {
            get
            {
                return this.HashLeiautes[this.leiauteComboBox.SelectedItem.ToString()].ToString();
            }
        }

        /// <summary>
        /// Built once from two queries: payment layouts of the GPS file type, then payment layouts
        /// of the Outros type. Each key is the layout name with its first five characters removed,
        /// and each value is the full name. A 12-character name is therefore shown as its last 7
        /// characters. Each name must have at least five characters for Remove to succeed. When
        /// both lists produce the same key, the entry from the second list overwrites the first.
        /// </summary>
        public Hashtable HashLeiautes
        {
            get
            {
                string[] listaTodos;
                string[] listaFixo;
                string leiaute;

                if (this.hashLeiautes == null)
                {
                    this.hashLeiautes = new Hashtable();
                    listaTodos = this.Integracao.BuscaLeiautes(TipoArquivoCNAB.PagamentoGPS,TipoFuncaoCNAB.Pagamento);
                    listaFixo = this.Integracao.BuscaLeiautes(TipoArquivoCNAB.Outros,TipoFuncaoCNAB.Pagamento);
                    foreach (string s in listaTodos)
                    {
                        leiaute = s;
                        this.hashLeiautes[leiaute.Remove(0, 5)] = leiaute;
                    }

                    foreach (string s in listaFixo)
                    {
                        leiaute = s;
                        this.hashLeiautes[leiaute.Remove(0, 5)] = leiaute;
                    }
                }

                // This check sits outside the build block, so the message appears on every read
                // while the table is empty, not only on the first one.
                if (this.hashLeiautes.Count <= 0)
                    this.MessageBox("Não existem leiautes de CNAB cadastrados.", "Radar Folha", MessageBoxIcon.Information,
                        MessageBoxButtons.OK);

                return this.hashLeiautes;
            }
        }

        /// <summary>
        /// Retorna um array com os cálculos selecionados
        /// </summary>
        public Calculo[] CalculosSelecionados
        {
            // The multi-selection list takes precedence, and the single selection is used only
            // when that list is null. The result is an empty array rather than null when nothing
            // is chosen. A selected object that is not a Calculo becomes a null entry through the
            // as cast.
            get
            {
                ArrayList arrayListTmp = new ArrayList();
                if (this.calculoTextBox.ObjetosSelecionados != null)
                    foreach (object tmp in this.calculoTextBox.ObjetosSelecionados)
                        arrayListTmp.Add(tmp as Calculo);
                else
                    if (this.calculoTextBox.CalculoSelecionado != null)
                        arrayListTmp.Add(this.calculoTextBox.CalculoSelecionado);

                return (Calculo[])arrayListTmp.ToArray(typeof(Calculo));
            }
        }

        /// <summary>
        /// Built with the company that is current at first access, then kept for later reads. The
        /// other Biz properties that take EmpresaAtual follow the same rule.
        /// </summary>
        public WK.Radar.Folha.Biz.FilialFolhaBiz BizFilialFolha
        {
            get
            {
                if (this.bizFilialFolha == null)
                    this.bizFilialFolha = new WK.Radar.Folha.Biz.FilialFolhaBiz(WK.Radar.RadarInstance.EmpresaAtual);
                return this.bizFilialFolha;
            }
        }

        public FolhaFuncionarioBiz BizFolhaFuncionario
        {
            get
            {
                if (this.bizFolhaFuncionario == null)
                    this.bizFolhaFuncionario = new FolhaFuncionarioBiz(WK.Radar.RadarInstance.EmpresaAtual);
                return this.bizFolhaFuncionario;
            }
        }

        public WK.Radar.Biz.MunicipioBiz BizMunicipio
        {
            get
            {
                if (this.bizMunicipio == null)
                    this.bizMunicipio = new WK.Radar.Biz.MunicipioBiz(WK.Radar.RadarInstance.EmpresaAtual);
                return this.bizMunicipio;
            }
        }

        public WK.Radar.Biz.FormaPagamentoBiz BizFormaPgto
        {
            get
            {
                if (this.bizFormaPgto == null)
                    this.bizFormaPgto = new WK.Radar.Biz.FormaPagamentoBiz(WK.Radar.RadarInstance.EmpresaAtual);
                return this.bizFormaPgto;
            }
        }

        public WK.Radar.Objetos.Portador PortadorSelecionado
        {
            get
            {
                return this.portadoresTextBox.PortadorSelecionado;
            }
        }

        public WK.Radar.Objetos.Filial FilialSelecionada
        {
            get
            {
                return this.filialTextBox.FilialSelecionada;
            }
        }
        /// <summary>
        /// Created without a company argument, unlike the branch, payroll, municipality and
        /// payment-method objects.
        /// </summary>
        public WK.Radar.Folha.Biz.FuncionarioFolhaBiz BizFuncionarioFolha
        {
            get
            {
                if (this.bizFuncionarioFolha == null)
                    this.bizFuncionarioFolha = new WK.Radar.Folha.Biz.FuncionarioFolhaBiz();
                return bizFuncionarioFolha;
            }
        }

        public WK.Radar.Biz.IExBiz IExBiz
        {
            get
            {
                if (this.iexBiz == null)
                    this.iexBiz = new WK.Radar.Biz.IExBiz();
                return iexBiz;
            }
        }

        public WK.Radar.Biz.InfoCplBiz InfoCplBiz
        {
            get
            {
                if (this.infoCplBiz == null)
                    this.infoCplBiz = new WK.Radar.Biz.InfoCplBiz();
                return infoCplBiz;
            }
        }
        #endregion

        #region Construtores e Destrutores

        /// <summary>
        /// InitializeComponent must run first, because WKInitializeForm and the filter setup
        /// reference controls that it creates. The filter makes vacation and termination
        /// calculations selectable, and multi-selection lets CalculosSelecionados return several
        /// calculations.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            this.WKInitializeForm();

            WK.Radar.Folha.Objetos.CalculoFiltro CalculoFiltro = new WK.Radar.Folha.Objetos.CalculoFiltro();
            CalculoFiltro.IncluirFerias = true;
            CalculoFiltro.IncluirRescisao = true;

            this.calculoTextBox.Filtro = CalculoFiltro;
            this.calculoTextBox.AtivaSelecaoMultipla();
        }

        /// <summary>
        /// Hides the print entry and its Ctrl+P shortcut, binds the menu items to the shared Radar
        /// commands, and hides the toolbar buttons this form does not use. Its last step subscribes
        /// to company initialization so that LimpaCampos runs each time a company is opened.
        /// </summary>
        private void WKInitializeForm()
        {
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;

            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);

            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.IncluirToolBarButton.Visible = false;
            this.radarToolBar.AlterarToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
            RadarInstance.InicializouEmpresa += new WK.Radar.EmpresaEventHandler(OnInicializouEmpresa);
        }

        /// <summary>
        /// Limpa os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se recursos gerenciados devem ser descartados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container that owns the command list, menu and tooltip
            // labels, then lets the base form dispose the rest.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer. Não modifique o conteúdo
        /// do método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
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
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.remessaGroupBox = new System.Windows.Forms.GroupBox();
            this.horaEnvioControl = new WK.Windows.Forms.HoraTextBox();
            this.filialToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
            this.numSequencialwkTextBox = new WK.Windows.Forms.WKTextBox();
            this.portadoresTextBox = new WK.Radar.Windows.PortadoresTextBox();
            this.descricaoBancoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCalculoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.leiauteComboBox = new WK.Windows.Forms.WKComboBox();
            this.arquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.dataEnvioTextBox = new WK.Windows.Forms.DataTextBox();
            this.arquivoLabel = new System.Windows.Forms.Label();
            this.leiauteLabel = new System.Windows.Forms.Label();
            this.horaEnvioLabel = new System.Windows.Forms.Label();
            this.dataEnvioLabel = new System.Windows.Forms.Label();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.bancoLabel = new System.Windows.Forms.Label();
            this.labelFilial = new System.Windows.Forms.Label();
            this.competenciaLabel = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.bancoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.numSequencialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataEnvioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.leiauteRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.arquivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.empregadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.nomeArquivoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.calculoTextBox = new WK.Radar.Folha.Windows.CalculoTextBox();
            this.calculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.remessaGroupBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.radarToolBar.Size = new System.Drawing.Size(659, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 408);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(659, 24);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(491, 348);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(571, 348);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 3;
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
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 4;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2});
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
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 2;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 3;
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
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radarCommandList.SetCommand(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Enabled = false;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(8, 176);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(643, 156);
            this.selecaoFuncionariosControl.TabIndex = 4;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.TreeFiliais = false;
            // 
            // remessaGroupBox
            // 
            this.remessaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radarCommandList.SetCommand(this.remessaGroupBox, null);
            this.remessaGroupBox.Controls.Add(this.horaEnvioControl);
            this.remessaGroupBox.Controls.Add(this.filialToolTipLabel);
            this.remessaGroupBox.Controls.Add(this.filialTextBox);
            this.remessaGroupBox.Controls.Add(this.numSequencialwkTextBox);
            this.remessaGroupBox.Controls.Add(this.portadoresTextBox);
            this.remessaGroupBox.Controls.Add(this.descricaoBancoToolTipLabel);
            this.remessaGroupBox.Controls.Add(this.descricaoCalculoToolTipLabel);
            this.remessaGroupBox.Controls.Add(this.calculoTextBox);
            this.remessaGroupBox.Controls.Add(this.leiauteComboBox);
            this.remessaGroupBox.Controls.Add(this.arquivoTextBox);
            this.remessaGroupBox.Controls.Add(this.dataEnvioTextBox);
            this.remessaGroupBox.Controls.Add(this.arquivoLabel);
            this.remessaGroupBox.Controls.Add(this.leiauteLabel);
            this.remessaGroupBox.Controls.Add(this.horaEnvioLabel);
            this.remessaGroupBox.Controls.Add(this.dataEnvioLabel);
            this.remessaGroupBox.Controls.Add(this.numeroLabel);
            this.remessaGroupBox.Controls.Add(this.bancoLabel);
            this.remessaGroupBox.Controls.Add(this.labelFilial);
            this.remessaGroupBox.Controls.Add(this.competenciaLabel);
            this.remessaGroupBox.Location = new System.Drawing.Point(8, 8);
            this.remessaGroupBox.Name = "remessaGroupBox";
            this.remessaGroupBox.Size = new System.Drawing.Size(640, 152);
            this.remessaGroupBox.TabIndex = 0;
            this.remessaGroupBox.TabStop = false;
            this.remessaGroupBox.Text = "Arquivo de Remessa";
            // 
            // horaEnvioControl
            // 
            this.radarCommandList.SetCommand(this.horaEnvioControl, null);
            this.horaEnvioControl.Location = new System.Drawing.Point(556, 24);
            this.horaEnvioControl.Mask = "00:00";
            this.horaEnvioControl.Name = "horaEnvioControl";
            this.horaEnvioControl.PromptChar = '0';
            this.horaEnvioControl.Size = new System.Drawing.Size(42, 20);
            this.horaEnvioControl.TabIndex = 12;
            this.horaEnvioControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // filialToolTipLabel
            // 
            this.radarCommandList.SetCommand(this.filialToolTipLabel, null);
            this.filialToolTipLabel.Location = new System.Drawing.Point(200, 32);
            this.filialToolTipLabel.Name = "filialToolTipLabel";
            this.filialToolTipLabel.Size = new System.Drawing.Size(112, 16);
            this.filialToolTipLabel.TabIndex = 18;
            // 
            // filialTextBox
            // 
            this.radarCommandList.SetCommand(this.filialTextBox, null);
            this.filialTextBox.DescricaoLabel = this.filialToolTipLabel;
            this.filialTextBox.GeneroMasculino = true;
            this.filialTextBox.Location = new System.Drawing.Point(88, 24);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ObjetosSelecionados = null;
            this.filialTextBox.Size = new System.Drawing.Size(100, 20);
            this.filialTextBox.TabIndex = 0;
            this.filialTextBox.ValidaZero = true;
            this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
            // 
            // numSequencialwkTextBox
            // 
            this.radarCommandList.SetCommand(this.numSequencialwkTextBox, null);
            this.numSequencialwkTextBox.Location = new System.Drawing.Point(88, 120);
            this.numSequencialwkTextBox.Name = "numSequencialwkTextBox";
            this.numSequencialwkTextBox.Size = new System.Drawing.Size(100, 20);
            this.numSequencialwkTextBox.TabIndex = 3;
            // 
            // portadoresTextBox
            // 
            this.radarCommandList.SetCommand(this.portadoresTextBox, null);
            this.portadoresTextBox.DescricaoLabel = this.descricaoBancoToolTipLabel;
            this.portadoresTextBox.GeneroMasculino = true;
            this.portadoresTextBox.Location = new System.Drawing.Point(88, 88);
            this.portadoresTextBox.Name = "portadoresTextBox";
            this.portadoresTextBox.ObjetosSelecionados = null;
            this.portadoresTextBox.Size = new System.Drawing.Size(100, 20);
            this.portadoresTextBox.TabIndex = 2;
            this.portadoresTextBox.RegistroChanged += new System.EventHandler(this.portadoresTextBox_RegistroChanged);
            // 
            // descricaoBancoToolTipLabel
            // 
            this.radarCommandList.SetCommand(this.descricaoBancoToolTipLabel, null);
            this.descricaoBancoToolTipLabel.Location = new System.Drawing.Point(200, 96);
            this.descricaoBancoToolTipLabel.Name = "descricaoBancoToolTipLabel";
            this.descricaoBancoToolTipLabel.Size = new System.Drawing.Size(112, 16);
            this.descricaoBancoToolTipLabel.TabIndex = 15;
            // 
            // descricaoCalculoToolTipLabel
            // 
            this.radarCommandList.SetCommand(this.descricaoCalculoToolTipLabel, null);
            this.descricaoCalculoToolTipLabel.Location = new System.Drawing.Point(215, 64);
            this.descricaoCalculoToolTipLabel.Name = "descricaoCalculoToolTipLabel";
            this.descricaoCalculoToolTipLabel.Size = new System.Drawing.Size(97, 16);
            this.descricaoCalculoToolTipLabel.TabIndex = 14;
            // 
            // leiauteComboBox
            // 
            this.leiauteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leiauteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.radarCommandList.SetCommand(this.leiauteComboBox, null);
            this.leiauteComboBox.Location = new System.Drawing.Point(392, 55);
            this.leiauteComboBox.Name = "leiauteComboBox";
            this.leiauteComboBox.Size = new System.Drawing.Size(240, 21);
            this.leiauteComboBox.TabIndex = 13;
            // 
            // arquivoTextBox
            // 
            this.arquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.arquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.arquivoTextBox.CheckFileExists = false;
            this.radarCommandList.SetCommand(this.arquivoTextBox, null);
            this.arquivoTextBox.ExtensaoPadrao = "txt";
            this.arquivoTextBox.Location = new System.Drawing.Point(392, 88);
            this.arquivoTextBox.Name = "arquivoTextBox";
            this.arquivoTextBox.Size = new System.Drawing.Size(240, 20);
            this.arquivoTextBox.TabIndex = 14;
            // 
            // dataEnvioTextBox
            // 
            this.radarCommandList.SetCommand(this.dataEnvioTextBox, null);
            this.dataEnvioTextBox.Location = new System.Drawing.Point(392, 24);
            this.dataEnvioTextBox.Name = "dataEnvioTextBox";
            this.dataEnvioTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataEnvioTextBox.TabIndex = 11;
            this.dataEnvioTextBox.Text = "00/00/0000";
            // 
            // arquivoLabel
            // 
            this.radarCommandList.SetCommand(this.arquivoLabel, null);
            this.arquivoLabel.Location = new System.Drawing.Point(328, 96);
            this.arquivoLabel.Name = "arquivoLabel";
            this.arquivoLabel.Size = new System.Drawing.Size(88, 16);
            this.arquivoLabel.TabIndex = 9;
            this.arquivoLabel.Text = "Arquivo:";
            // 
            // leiauteLabel
            // 
            this.radarCommandList.SetCommand(this.leiauteLabel, null);
            this.leiauteLabel.Location = new System.Drawing.Point(328, 64);
            this.leiauteLabel.Name = "leiauteLabel";
            this.leiauteLabel.Size = new System.Drawing.Size(88, 16);
            this.leiauteLabel.TabIndex = 8;
            this.leiauteLabel.Text = "Leiaute:";
            // 
            // horaEnvioLabel
            // 
            this.horaEnvioLabel.AutoSize = true;
            this.radarCommandList.SetCommand(this.horaEnvioLabel, null);
            this.horaEnvioLabel.Location = new System.Drawing.Point(486, 31);
            this.horaEnvioLabel.Name = "horaEnvioLabel";
            this.horaEnvioLabel.Size = new System.Drawing.Size(63, 13);
            this.horaEnvioLabel.TabIndex = 7;
            this.horaEnvioLabel.Text = "Hora Envio:";
            // 
            // dataEnvioLabel
            // 
            this.dataEnvioLabel.AutoSize = true;
            this.radarCommandList.SetCommand(this.dataEnvioLabel, null);
            this.dataEnvioLabel.Location = new System.Drawing.Point(328, 31);
            this.dataEnvioLabel.Name = "dataEnvioLabel";
            this.dataEnvioLabel.Size = new System.Drawing.Size(63, 13);
            this.dataEnvioLabel.TabIndex = 6;
            this.dataEnvioLabel.Text = "Data Envio:";
            // 
            // numeroLabel
            // 
            this.radarCommandList.SetCommand(this.numeroLabel, null);
            this.numeroLabel.Location = new System.Drawing.Point(8, 128);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(88, 16);
            this.numeroLabel.TabIndex = 5;
            this.numeroLabel.Text = "No. Seqüencial:";
            // 
            // bancoLabel
            // 
            this.radarCommandList.SetCommand(this.bancoLabel, null);
            this.bancoLabel.Location = new System.Drawing.Point(8, 96);
            this.bancoLabel.Name = "bancoLabel";
            this.bancoLabel.Size = new System.Drawing.Size(88, 16);
            this.bancoLabel.TabIndex = 4;
            this.bancoLabel.Text = "Banco Envio:";
            // 
            // labelFilial
            // 
            this.radarCommandList.SetCommand(this.labelFilial, null);
            this.labelFilial.Location = new System.Drawing.Point(8, 32);
            this.labelFilial.Name = "labelFilial";
            this.labelFilial.Size = new System.Drawing.Size(88, 16);
            this.labelFilial.TabIndex = 17;
            this.labelFilial.Text = "Filial:";
            // 
            // competenciaLabel
            // 
            this.radarCommandList.SetCommand(this.competenciaLabel, null);
            this.competenciaLabel.Location = new System.Drawing.Point(8, 64);
            this.competenciaLabel.Name = "competenciaLabel";
            this.competenciaLabel.Size = new System.Drawing.Size(88, 16);
            this.competenciaLabel.TabIndex = 3;
            this.competenciaLabel.Text = "Competência:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.remessaGroupBox);
            this.dataPanel.Controls.Add(this.selecaoFuncionariosControl);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 27);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(659, 381);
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
            this.calculoCustomValidator,
            this.bancoRequiredFieldValidator,
            this.numSequencialRequiredFieldValidator,
            this.dataEnvioRequiredFieldValidator,
            this.leiauteRequiredFieldValidator,
            this.arquivoRequiredFieldValidator,
            this.empregadoCustomValidator,
            this.nomeArquivoValidator});
            // 
            // bancoRequiredFieldValidator
            // 
            this.bancoRequiredFieldValidator.ControlToValidate = this.portadoresTextBox;
            this.bancoRequiredFieldValidator.CustomMessage = false;
            this.bancoRequiredFieldValidator.Enabled = true;
            this.bancoRequiredFieldValidator.ErrorMessage = "Nenhum banco foi selecionado.";
            // 
            // numSequencialRequiredFieldValidator
            // 
            this.numSequencialRequiredFieldValidator.ControlToValidate = this.numSequencialwkTextBox;
            this.numSequencialRequiredFieldValidator.CustomMessage = false;
            this.numSequencialRequiredFieldValidator.Enabled = true;
            this.numSequencialRequiredFieldValidator.ErrorMessage = "Nenhum número seqüêncial foi informado.";
            // 
            // dataEnvioRequiredFieldValidator
            // 
            this.dataEnvioRequiredFieldValidator.ControlToValidate = this.dataEnvioTextBox;
            this.dataEnvioRequiredFieldValidator.CustomMessage = false;
            this.dataEnvioRequiredFieldValidator.Enabled = true;
            this.dataEnvioRequiredFieldValidator.ErrorMessage = "Nenhuma data de envio foi informada.";
            // 
            // leiauteRequiredFieldValidator
            // 
            this.leiauteRequiredFieldValidator.ControlToValidate = this.leiauteComboBox;
            this.leiauteRequiredFieldValidator.CustomMessage = false;
            this.leiauteRequiredFieldValidator.Enabled = true;
            this.leiauteRequiredFieldValidator.ErrorMessage = "Nenhum leiaute foi informado.";
            // 
            // arquivoRequiredFieldValidator
            // 
            this.arquivoRequiredFieldValidator.ControlToValidate = this.arquivoTextBox;
            this.arquivoRequiredFieldValidator.CustomMessage = false;
            this.arquivoRequiredFieldValidator.Enabled = true;
            this.arquivoRequiredFieldValidator.ErrorMessage = "Nenhum arquivo informado.";
            // 
            // empregadoCustomValidator
            // 
            this.empregadoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.empregadoCustomValidator.CustomMessage = false;
            this.empregadoCustomValidator.Enabled = true;
            this.empregadoCustomValidator.ErrorMessage = "Nenhum empregado foi selecionado.";
            this.empregadoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empregadoCustomValidator_CustomValidation);
            // 
            // nomeArquivoValidator
            // 
            this.nomeArquivoValidator.ControlToValidate = this.arquivoTextBox;
            this.nomeArquivoValidator.CustomMessage = false;
            this.nomeArquivoValidator.Enabled = true;
            this.nomeArquivoValidator.ErrorMessage = "Nenhum arquivo informado.";
            this.nomeArquivoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.nomeArquivoValidator_CustomValidation);
            // 
            // calculoTextBox
            // 
            this.radarCommandList.SetCommand(this.calculoTextBox, null);
            this.calculoTextBox.DescricaoLabel = this.descricaoCalculoToolTipLabel;
            this.calculoTextBox.GeneroMasculino = true;
            this.calculoTextBox.Location = new System.Drawing.Point(88, 56);
            this.calculoTextBox.Name = "calculoTextBox";
            this.calculoTextBox.ObjetosSelecionados = null;
            this.calculoTextBox.Size = new System.Drawing.Size(100, 20);
            this.calculoTextBox.TabIndex = 1;
            this.calculoTextBox.RegistroChanged += new System.EventHandler(this.calculoTextBox_RegistroChanged);
            // 
            // calculoCustomValidator
            // 
            this.calculoCustomValidator.ControlToValidate = this.calculoTextBox;
            this.calculoCustomValidator.CustomMessage = false;
            this.calculoCustomValidator.Enabled = true;
            this.calculoCustomValidator.ErrorMessage = "Nenhum cálculo foi selecionado.";
            this.calculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(659, 432);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(664, 443);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.remessaGroupBox.ResumeLayout(false);
            this.remessaGroupBox.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Métodos private, protected, friend

        /// <summary>
        /// Cancel and the Sair menu both end the whole application, not just this window.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Runs the complete generation: validation, overwrite confirmation, saving the folder and
        /// sequence number to the registry, building the records, writing the file, and reporting
        /// the result.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            string pathRegistro;
            // The form validators check the calculation, bank, sequence number, send date, layout,
            // file name and employee selection. Any failure stops here before the cursor changes.
            if (!this.formValidator.IsValid) return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Answering No leaves the existing file untouched and returns without saving
                // anything to the registry.
                if (File.Exists(this.arquivoTextBox.Text))
                    if (this.MessageBox("O arquivo selecionado já existe. Deseja sobrescreve-lo?", "Radar Folha", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                // Keeps the folder up to and including the last folder separator (a backslash on Windows), so "C:\out\rem.txt"
                // stores "C:\out\". The validator has already rejected paths without one.
                pathRegistro = this.arquivoTextBox.Text.Substring(0, this.arquivoTextBox.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                // The folder and the sequence number are saved before the records are built. They
                // therefore persist even when no employee has an amount to pay. The next
                // LimpaCampos shows the saved number plus one.
                this.WritePathOnRegistry(RadarInstance.EmpresaAtual.Empresa, pathRegistro);
                this.WriteValueOnRegistry(RadarInstance.EmpresaAtual.Empresa, this.numSequencialwkTextBox.Text, "NumSequencial");

                // Rebuilds the records from the current screen, so the PagamentosCNAB getter below
                // returns this new list.
                this.MontaPagamentos();
                if (this.PagamentosCNAB.Length > 0)
                {
                    Integracao.GeraCNABPagamento(LeiauteSelecionado, this.arquivoTextBox.Text, this.PagamentosCNAB);
                    this.MessageBox("Arquivo de CNAB gerado com sucesso.", "Radar Folha");
                    RadarInstance.GeAutoBaixar(1006);
                }
                else
                    this.MessageBox(string.Format("Nenhum {0} selecionado possui valores a receber.", Funcionario.DescricaoTela), "Radar Folha", MessageBoxIcon.Warning,
                        MessageBoxButtons.OK);
            }
            catch (WKConsistenciaException ex)
            {
                // Consistency errors from the business layer are shown to the user. All other
                // exceptions are thrown on to the caller.
                this.MessageBox(ex.Message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs only when a company is open and a bank is chosen. It collects the employees of
        /// every selected calculation, restricted to the chosen branch if there is one, loads them,
        /// and keeps those whose CodigoBanco equals the chosen bank's Id. For example, if a
        /// calculation covers 3 employees and 2 have that bank, the control lists those 2, and both
        /// start selected. When none match, the control is disabled, which also makes the employee
        /// validator fail.
        /// </summary>
        private void AtualizaSelecaoDeFuncionarios()
        {
            if (RadarInstance.TemEmpresaAberta && this.CalculosSelecionados != null && this.PortadorSelecionado != null)
            {
                this.Cursor = Cursors.WaitCursor;

                WK.Radar.Objetos.FuncionarioFiltro Filtro = new WK.Radar.Objetos.FuncionarioFiltro();
                foreach (Calculo calculo in this.CalculosSelecionados)
                {
                    // The branch is added once for each calculation, so with several calculations
                    // the filter receives the same branch repeatedly.
                    if (this.FilialSelecionada != null)
                        Filtro.AdicionaFilial(this.FilialSelecionada.Id);

                    Filtro.AdicionaIdFuncionario(calculo.GetFuncionarios());
                }

                Funcionario[] allFuncionariosDaFilial = this.BizFuncionarioFolha.Busca(Filtro);

                WK.Radar.Objetos.FuncionarioFiltro filtrotmp = new WK.Radar.Objetos.FuncionarioFiltro();
                foreach (Funcionario f in allFuncionariosDaFilial)
                {
                    if (f.CodigoBanco == this.PortadorSelecionado.Id)
                        filtrotmp.AdicionaIdFuncionario(f.Id);
                }
                // The filter doubles as the list of displayed employees and as the initial
                // selection. BeginUpdate and EndUpdate bracket the changes so that the control
                // reloads once.
                if (filtrotmp.GetIdsFuncionarios().Length != 0)
                {
                    this.selecaoFuncionariosControl.BeginUpdate();
                    this.selecaoFuncionariosControl.Filtro = filtrotmp;
                    this.selecaoFuncionariosControl.Selecionados = filtrotmp.GetIdsFuncionarios();
                    this.selecaoFuncionariosControl.Reload();
                    this.selecaoFuncionariosControl.Enabled = true;
                    this.selecaoFuncionariosControl.EndUpdate();
                }
                else
                {
                    this.MessageBox(string.Format("No cálculo especificado não existem {0} que possuam conta no banco de envio."
                        , Funcionario.DescricaoTelaPlural), "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    this.selecaoFuncionariosControl.Enabled = false;
                }
                // The wait cursor is reset only on this path, because the else path below never
                // changes it.
                this.Cursor = Cursors.Default;
            }
            else
                this.selecaoFuncionariosControl.Enabled = false;
        }

        /// <summary>
        /// Raised through the subscription made in WKInitializeForm whenever a company is
        /// initialized.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.LimpaCampos();
        }

        /// <summary>
        /// Returns the name of the first dependent whose relationship is Mae. It returns an empty
        /// string when the employee has no payroll information or no such dependent.
        /// </summary>
        public string GetNomeMae(Funcionario funcionario)
        {
            WK.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional funcFolha = (funcionario.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional);
            if (funcFolha != null)
            {
                Dependente[] dependentes = funcFolha.GetDependentes();
                foreach (Dependente dep in dependentes)
                    if (dep.Parentesco == TipoParentesco.Mae)
                        return (dep as Pessoa).Nome;
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the employee's payment method and returns its code, or an empty string when none
        /// is found. The result becomes FormaLancamento in each record.
        /// </summary>
        public string GetFormaPagamento(Funcionario funcionario)
        {
            WK.Radar.Objetos.FormaPagamento FormaPagamento = this.BizFormaPgto.Le(funcionario.IdFormaPagamento);
            if (FormaPagamento != null)
                return FormaPagamento.Codigo;
            return string.Empty;
        }

        /// <summary>
        /// Maps marital status to the numeric code written in the record. Casado gives 1,
        /// Desquitado 2, Viuvo 3, Divorciado 4, Solteiro 5, and any other value 6.
        /// </summary>
        private int GetEstadoCivil(Funcionario funcionario)
        {
            switch (funcionario.EstadoCivil)
            {
                case TipoEstadoCivil.Casado:
                    return 1;
                case TipoEstadoCivil.Desquitado:
                    return 2;
                case TipoEstadoCivil.Viuvo:
                    return 3;
                case TipoEstadoCivil.Divorciado:
                    return 4;
                case TipoEstadoCivil.Solteiro:
                    return 5;
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Returns 0 unless the employee is Casado. For a married employee, Comunhao gives 1,
        /// Parcial 2 and Separacao 3, and any other regime also falls through to 0.
        /// </summary>
        private int GetRegimeCasamento(Funcionario funcionario)
        {
            if (funcionario.EstadoCivil == TipoEstadoCivil.Casado)
            {
                switch (funcionario.RegimeCasamento)
                {
                    case TipoRegimeCasamento.Comunhao:
                        return 1;
                    case TipoRegimeCasamento.Parcial:
                        return 2;
                    case TipoRegimeCasamento.Separacao:
                        return 3;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds one record for each pair of selected calculation and selected employee whose
        /// rounded net amount is positive. Two calculations and three employees give up to six
        /// records. The debit bank, agency and account come from the FGTS data of the chosen
        /// branch, or of the branch with Id 1 when none is chosen. The send date, time, sequence
        /// number and competence are repeated in every record. The result replaces PagamentosCNAB,
        /// and no file is written here.
        /// </summary>
        public void MontaPagamentos()
        {
            try
            {
                List<PagamentoCNAB> pagamentosCNABTmp = new List<PagamentoCNAB>();
                WK.Radar.Folha.Objetos.FilialFolha FilialFolha = new FilialFolha();
                if (this.FilialSelecionada != null)
                    FilialFolha = this.BizFilialFolha.Le(this.FilialSelecionada.Id);
                else
                    FilialFolha = this.BizFilialFolha.Le(1);


                // The CNAB extra-field definition is looked up once for the whole run. When it is
                // null, no record gets extra information.
                DefinicaoProcessoIEx dpIEx = this.IExBiz.ExisteDefProcesso(ProcessoIEx.Cnab);

                foreach (Calculo c in this.CalculosSelecionados)
                {
                    for (int i = 0; i < this.selecaoFuncionariosControl.FuncionariosSelecionados.Length; i++)
                    {
                        WK.Radar.Integracao.Financeiro.PagamentoCNAB PagamentoCNAB = new WK.Radar.Integracao.Financeiro.PagamentoCNAB();
                        Funcionario f = this.BizFuncionarioFolha.Le(this.selecaoFuncionariosControl.Selecionados[i]);
                        // Rounds the net amount to cents using decimal.Round's default to-even
                        // rule. For example, 1234.505 becomes 1234.50 and 0.40 stays 0.40; a
                        // result of zero or less is skipped.
                        decimal valorLiquido = decimal.Round(this.BizFolhaFuncionario.GetValorLiquidoFolhaEmpregado(f.Id, c.Id), 2);
                        if (valorLiquido > 0)
                        {
                            // The credit bank number comes from the employee's own bank, which
                            // AtualizaSelecaoDeFuncionarios already limited to the chosen sending
                            // bank.
                            Portador p = this.BizPortadores.Le(f.CodigoBanco);
                            PagamentoCNAB.BancoDebito = FilialFolha.BancoFGTS.ToString();
                            PagamentoCNAB.AgenciaDebito = FilialFolha.AgenciaFGTS.ToString();
                            PagamentoCNAB.ContaDebito = FilialFolha.ContaFGTS.ToString();
                            PagamentoCNAB.IdFilial = FilialFolha.Id;
                            PagamentoCNAB.DataEnvio = this.dataEnvioTextBox.Data;
                            PagamentoCNAB.HoraEnvio = this.horaEnvioControl.HoraValue;
                            PagamentoCNAB.NumeroSequencial = Conversao.ParaInt(this.numSequencialwkTextBox.Text);
                            PagamentoCNAB.CompetenciaArquivo = c.Competencia.DataInicial;
                            PagamentoCNAB.AgenciaCredito = f.CodigoAgencia;
                            PagamentoCNAB.BancoCredito = p.Numero;
                            PagamentoCNAB.ContaCredito = f.NumeroConta;
                            PagamentoCNAB.ContaCreditoDV = f.NumeroContaDV;
                            PagamentoCNAB.AgenciaCreditoDV = f.CodigoAgenciaDV;
                            PagamentoCNAB.TipoContaCredito = f.TipoContaFuncionario;
                            PagamentoCNAB.CPF = f.CPF;
                            PagamentoCNAB.NomeFavorecido = f.Nome;
                            PagamentoCNAB.Valor = valorLiquido;
                            PagamentoCNAB.DataVencimento = c.GetPagamento(f.Id);
                            PagamentoCNAB.FormaLancamento = this.GetFormaPagamento(f);
                            PagamentoCNAB.DataNascimento = f.DataNascimento;
                            PagamentoCNAB.RG = f.RG.Numero;
                            PagamentoCNAB.DataEmissaoRG = f.RG.DataEmissao;
                            PagamentoCNAB.OrgaoEmissorRG = f.RG.OrgaoEmissor;
                            PagamentoCNAB.UFOrgaoEmissorRG = f.RG.UF;
                            PagamentoCNAB.CTPS = f.CTPS.Numero;
                            PagamentoCNAB.DataEmissaoCTPS = f.CTPS.DataEmissao;
                            PagamentoCNAB.UFOrgaoEmissorCTPS = f.CTPS.UF;
                            PagamentoCNAB.NomeMae = this.GetNomeMae(f);
                            PagamentoCNAB.EstadoCivil = this.GetEstadoCivil(f).ToString();
                            PagamentoCNAB.RegimeCasamento = this.GetRegimeCasamento(f).ToString();
                            PagamentoCNAB.CodigoFavorecido = f.Codigo.ToString();
                            PagamentoCNAB.Endereco = f.Endereco.Logradouro;
                            PagamentoCNAB.Complemento = f.Endereco.Complemento;
                            PagamentoCNAB.Bairro = f.Endereco.Bairro;
                            PagamentoCNAB.Numero = (int)f.Endereco.Numero;
                            PagamentoCNAB.CEP = f.Endereco.CEP.ToString();
                            PagamentoCNAB.NumeroFicha = f.NumeroFicha.ToString();
                            // The city name is filled only when the municipality is found. The
                            // state always comes from the address itself.
                            WK.Radar.Objetos.Municipio m = this.BizMunicipio.Le(f.Endereco.IdCidade);
                            if (m != null)
                                PagamentoCNAB.NomeCidade = m.Nome;
                            PagamentoCNAB.SiglaEstado = f.Endereco.UF;
                            // The birthplace fills both the city and the state of birth, and both
                            // stay unset when it is not found.
                            m = this.BizMunicipio.Le(f.IdLocalNascimento);
                            if (m != null)
                            {
                                PagamentoCNAB.NomeCidadeNascimento = m.Nome;
                                PagamentoCNAB.SiglaEstadoNascimento = m.UF;
                            }
                            // Splits a postal code longer than five characters into a
                            // five-character main part and its remainder. For example, "88010400"
                            // becomes CEP "88010" and ComplementoCEP "400". Shorter codes are left
                            // whole.
                            if (PagamentoCNAB.CEP.Length > 5)
                            {
                                PagamentoCNAB.ComplementoCEP = PagamentoCNAB.CEP.Substring(5);
                                PagamentoCNAB.CEP = PagamentoCNAB.CEP.Substring(0, 5);
                            }

                            // Indefinido is written as "0", Masculino as "1", and every other
                            // value as "2".
                            if (f.Sexo == TipoSexo.Indefinido)
                                PagamentoCNAB.Sexo = "0";
                            else
                                PagamentoCNAB.Sexo = (f.Sexo == TipoSexo.Masculino ? "1" : "2");

                            // Extra fields are added only for employees linked to the definition,
                            // in the order that the link lists them.
                            if (dpIEx != null)
                            {
                                VinculoIEx vIEx = this.IExBiz.ExisteVinculo(dpIEx.Id, f.Id);
                                if (vIEx != null)
                                    foreach (VinculoIEx.DadosCampoExtra dados in vIEx.Campos)
                                        PagamentoCNAB.InformacoesExtra.Add(this.InfoExtraToString(dados));
                            }
                            pagamentosCNABTmp.Add(PagamentoCNAB);
                        }
                    }
                }
                // Stored through the setter, so a later read of PagamentosCNAB returns this list
                // without rebuilding it.
                this.PagamentosCNAB = pagamentosCNABTmp.ToArray();
            }
            catch (WKConsistenciaException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Converts an extra field's content to text according to its reduced type. Dates are
        /// formatted without separators. Month and year become a two-digit month followed by a
        /// four-digit year, so month 3 starts with "03". Numbers use 0, 2, 4 or 8 decimal places. A
        /// complementary-information field is replaced by that record's description, or by an empty
        /// string when the record is not found. Any other type returns null.
        /// </summary>
        private string InfoExtraToString(VinculoIEx.DadosCampoExtra dados)
        {
            TipoCampoExtra tipo = WK.Radar.Biz.IExBiz.GetTipoReduzido(dados.Tipo);
            switch (tipo)
            {
                case TipoCampoExtra.Data:
                    return StringHelper.FormatDateTimeToStringWithoutBars((DateTime)dados.Content);
                case TipoCampoExtra.Mes_Ano:
                    MesAno mesano = (MesAno)dados.Content;
                    return string.Format("{0:00}{1:0000}", mesano.Mes, mesano.Ano);
                case TipoCampoExtra.Texto:
                    return (string)dados.Content;
                case TipoCampoExtra.Inteiro:
                    return StringHelper.FormatDecimalToString((decimal)dados.Content, 0, false, true);
                case TipoCampoExtra.Decimal_2:
                    return StringHelper.FormatDecimalToString((decimal)dados.Content, 2, false, true);
                case TipoCampoExtra.Decimal_4:
                    return StringHelper.FormatDecimalToString((decimal)dados.Content, 4, false, true);
                case TipoCampoExtra.Decimal_8:
                    return StringHelper.FormatDecimalToString((decimal)dados.Content, 8, false, true);
                case TipoCampoExtra.Informacao_Complementar:
                    WK.Radar.Objetos.InfoCpl info = this.InfoCplBiz.Le((ushort)dados.Content);
                    if (info == null) return "";
                    return info.Descricao;
            }
            return null;
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Fails only when there is neither a multi-selection with items nor a single calculation.
        /// Either one alone is enough to pass.
        /// </summary>
        private void calculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if ((this.calculoTextBox.ObjetosSelecionados == null ||
                this.calculoTextBox.ObjetosSelecionados.Count == 0)
                && this.calculoTextBox.CalculoSelecionado == null)
            {
                e.IsValid = false;
                e.ErrorMessage = "Nennhum cálculo foi selecionado.";
            }
        }

        /// <summary>
        /// Checks the output name in three steps: it must not end in a folder separator or a colon,
        /// it must have a three-character extension, and its folder must exist. Any exception, such
        /// as indexing into an empty name, is caught and reported as "Arquivo inválido.".
        /// </summary>
        private void nomeArquivoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Starts as valid, and each failed check below sets false and returns, so only the
            // first failure is reported.
            e.IsValid = true;

            string nomeArquivo = this.arquivoTextBox.Text;
            // Trailing spaces are removed so that "C:\out\ " is still seen as ending in a
            // separator.
            nomeArquivo = nomeArquivo.TrimEnd();
            try
            {
                // A name ending in the folder separator or a colon names a folder or drive, not a file.
                if (nomeArquivo[nomeArquivo.Length - 1] == Path.DirectorySeparatorChar || nomeArquivo[nomeArquivo.Length - 1] == ':')
                {
                    e.ErrorMessage = "Nenhum arquivo informado.";
                    e.IsValid = false;
                    return;
                }

                // Takes the fourth character from the end, so "C:\out\rem.txt" passes while
                // "rem.js" or "rem.text" fail. A name shorter than four characters makes Substring
                // throw, and the catch reports it.
                if (nomeArquivo.Substring(nomeArquivo.Length - 4, 1) != ".")
                {
                    e.ErrorMessage = "Extensão do arquivo não informada.";
                    e.IsValid = false;
                    return;
                }

                // Only the folder must exist, and the file is created later. A name without a
                // folder separator makes Substring throw, and the catch reports it.
                if (!Directory.Exists(nomeArquivo.Substring(0, nomeArquivo.LastIndexOf(Path.DirectorySeparatorChar))))
                {
                    e.ErrorMessage = "Caminho inválido.";
                    e.IsValid = false;
                    return;
                }
            }
            catch
            {
                e.ErrorMessage = "Arquivo inválido.";
                e.IsValid = false;
                return;
            }
        }

        /// <summary>
        /// Fails when nothing is selected, and also when the selection control is disabled. The
        /// control is disabled when no employee matches the chosen bank or when no bank or company
        /// is set.
        /// </summary>
        private void empregadoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (this.selecaoFuncionariosControl.Selecionados == null || this.selecaoFuncionariosControl.Selecionados.Length == 0 || this.selecaoFuncionariosControl.Enabled == false)
                e.IsValid = false;
        }

        /// <summary>
        /// The bank, branch and calculation pickers all share this refresh, so changing any of the
        /// three rebuilds the employee list and resets its selection.
        /// </summary>
        private void portadoresTextBox_RegistroChanged(object sender, EventArgs e)
        {
            this.AtualizaSelecaoDeFuncionarios();
        }

        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            this.AtualizaSelecaoDeFuncionarios();
        }

        private void calculoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            this.AtualizaSelecaoDeFuncionarios();
        }
        #endregion

        #region Interface herdada

        /// <summary>
        /// Resets the send date to today and the time to now, and reloads the combo with the layout
        /// keys. Those keys come out in Hashtable order, which is unsorted. The employee control is
        /// disabled until a bank is chosen again. The path and sequence number are read from the
        /// registry for the open company, and the sequence number is shown plus one, so a stored
        /// "41" appears as "42". When the conversion gives null or an empty string, "0" is shown.
        /// </summary>
        public override void LimpaCampos()
        {
            this.dataEnvioTextBox.Data = DateTime.Today;
            this.horaEnvioControl.HoraValue = Hora.Atual;
            ArrayList leiautes = new ArrayList(this.HashLeiautes.Keys);
            this.leiauteComboBox.Items.Clear();
            this.leiauteComboBox.Text = "";
            this.leiauteComboBox.Items.AddRange((string[])leiautes.ToArray(typeof(string)));
            this.selecaoFuncionariosControl.Enabled = false;
            this.arquivoTextBox.Text = this.GetPathOnRegistry(RadarInstance.EmpresaAtual.Empresa);
            string seqInicial = Conversao.ParaString((decimal)(Conversao.ParaInt(this.GetValueOnRegistry(RadarInstance.EmpresaAtual.Empresa, "NumSequencial")) + 1));
            this.numSequencialwkTextBox.Text = (seqInicial != null && seqInicial != string.Empty) ? seqInicial : "0";
        }
        #endregion
    }
}
