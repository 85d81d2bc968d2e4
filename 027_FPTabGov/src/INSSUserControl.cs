/*
 * Edits records of type INSS through an INSSRegistroEditor and lists them in a tree of year,
 * competência (month/year) and vigência date on the left. Picking a tagged tree node calls
 * EditaRegistros. The editor then raises MostraRegistros, which fills the form, and
 * RecuperaRegistros, which reads it back. After a save it raises RegistrosGravados, which merges
 * the saved object into the editor's list and rebuilds the tree. Three ItensEditor instances
 * maintain the record's rate bands, salário-família bands and interstícios. Every item handler,
 * grid painter and validator here reads the same object, Editor.Selecionados[0].Editado, so a
 * record must be selected before they run. Four FormValidator groups gate the OK button and each
 * item editor's add or update.
 */
namespace FPTabGov
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using WK;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;
    using WK.Radar;
    using WK.Radar.Folha.Objetos;
    using WK.Radar.Folha.Objetos.Comparers;
    using Syncfusion.Windows.Forms.Grid;

    /// <summary>
    /// Summary description for INSSUserControl.
    /// </summary>
    public class INSSUserControl : TabelaGovernoUserControl
    {
        private WK.Windows.Forms.WKSplitter splitterINSS;
        private System.Windows.Forms.Panel panelINSS;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.GroupBox dataVencimentosINSSBox;
        private System.Windows.Forms.GroupBox limitadoresINSSBox;
        private System.Windows.Forms.Label labelRecolhimentoMinimoINSS;
        private System.Windows.Forms.Label labelSalarioBaseINSS;
        private System.Windows.Forms.Label labelSalarioMinimo;
        private System.Windows.Forms.Button cancelarINSSButton;
        private System.Windows.Forms.Button okINSSButton;
        private System.Windows.Forms.GroupBox salariosBaseINSSBox;
        private System.Windows.Forms.Label labelValorLimiteINSS;
        private WK.Windows.Forms.WKValorTextBox valorLimiteINSSTextBox;
        private System.Windows.Forms.Label labelAliquotasINSS;
        private System.Windows.Forms.Label labelPercentualINSS;
        private WK.Windows.Forms.WKValorTextBox aliquotaINSSTextBox;
        private WK.Windows.Forms.WKGrid salariosBaseINSSGrid;
        /// <summary>
        /// Created in the constructor rather than by the designer; the Editor property returns it
        /// to the base class and to every handler here.
        /// </summary>
        private INSSRegistroEditor editor;
        /// <summary>
        /// Gates OK: competência and vigência required, the three due-day fields in 1..31, and the
        /// three limit values non-empty and non-zero.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorINSS;
        /// <summary>
        /// Gates adding or updating a rate band; it checks only the valor limite and alíquota
        /// boxes.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorSalariosBase;
        /// <summary>
        /// Gates adding or updating a salário-família band; it checks only the teto and cota boxes.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorSalarioFamilia;
        /// <summary>
        /// Moves the record-level fields (Competencia, Vigencia, due days, limits) between controls
        /// and the INSS object; controls marked NoBindActions are ignored by it.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinderINSS;
        /// <summary>
        /// Root "Competências" node, one child per year, then one per month, then one per vigência
        /// when a month has more than one record.
        /// </summary>
        private WK.Windows.Forms.WKTreeView competenciasINSSTreeView;
        private WK.Windows.Forms.WKTabControl previdenciaSocialTabControl;
        private System.Windows.Forms.TabPage previdenciaSocialTabPage;
        private System.Windows.Forms.TabPage salarioFamiliaTabPage;
        private System.Windows.Forms.Label labelCompetenciaINSS;
        private WK.Windows.Forms.DataTextBox competenciaTextBox;
        private System.Windows.Forms.Button removerSalarioBaseINSSButton;
        private System.Windows.Forms.Button adicionarSalarioBaseINSSButton;
        private WK.Windows.Forms.WKGridColumn valorLimiteINSSGridColumn;
        private WK.Windows.Forms.WKGridColumn aliquotaINSSGridColumn;
        private WK.Windows.Forms.WKGridColumn tetoSalarialINSSGridColumn;
        private WK.Windows.Forms.WKGridColumn valorCotaFilhoINSSGridColumn;
        private WK.Windows.Forms.WKValorTextBox recolhimentoMinimoINSSTextBox;
        private WK.Windows.Forms.WKValorTextBox salarioBaseINSSTextBox;
        private WK.Windows.Forms.WKValorTextBox salarioMinimoINSSTextBox;
        private WK.Windows.Forms.WKValorTextBox tetoSalarialINSSTextBox;
        private WK.Windows.Forms.WKValorTextBox valorCotaFilhoINSSTextBox;
        private System.Windows.Forms.Button adicionarSalarioFamiliaINSSButton;
        private System.Windows.Forms.Button removerSalarioFamiliaINSSButton;
        private System.Windows.Forms.Label labelValorCotaFilhoINSS;
        private System.Windows.Forms.Label labelTetoSalarialINSS;
        private WK.Windows.Forms.WKGrid salarioFamiliaINSSGrid;
        private WK.Windows.Forms.Validators.RequiredFieldValidator requiredCompetenciaValidator;
        /// <summary>
        /// Built in the constructor, not in InitializeComponent, together with its buttons, grid
        /// and Acao handler.
        /// </summary>
        private WK.Windows.Forms.ItensEditor edicaoAliquotaINSS;
        private System.Windows.Forms.Button alterarSalarioFamiliaINSSButton;
        private System.Windows.Forms.Button alterarSalarioBaseINSSButton;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorGPS;
        private WK.Windows.Forms.Validators.CustomValidator customValidator13;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorCarne;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorRecolhimento;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBase;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioMinimo;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorValorLimite;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorAliquota;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorTetoSalarial;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorValorCota;
        private System.Windows.Forms.Label labelVigenciaINSS;
        private WK.Windows.Forms.DataTextBox vigenciaTextBox;
        private WK.Windows.Forms.Validators.RequiredFieldValidator requiredVigenciaValidator;
        private System.Windows.Forms.TabPage escalaSalariosBaseTabPage;
        private WK.Windows.Forms.WKGrid contribIndGrid;
        private System.Windows.Forms.Button alterarContribIndButton;
        private System.Windows.Forms.Label labelAliquotaContribInd;
        private WK.Windows.Forms.WKValorTextBox aliquotaContribIndTextBox;
        private System.Windows.Forms.Label labelPercentualContribInd;
        private System.Windows.Forms.Label labelContribInd;
        private WK.Windows.Forms.WKValorTextBox contribIndInicialTextBox;
        private System.Windows.Forms.Label labelB;
        private WK.Windows.Forms.WKValorTextBox contribIndFinalTextBox;
        private System.Windows.Forms.Button adicionarContribIndButton;
        private System.Windows.Forms.Button removerContribIndButton;
        private WK.Windows.Forms.WKValorTextBox salarioBaseInicialContribIndTextBox;
        private System.Windows.Forms.Label labelIntersticiosContribInd;
        private WK.Windows.Forms.WKValorTextBox salarioBaseFinalContribIndTextBox;
        private WK.Windows.Forms.WKTextBox classeContribIndTextBox;
        private WK.Windows.Forms.WKTextBox intersticiosContribIndTextBox;
        private System.Windows.Forms.Label labelSalarioBaseContribInd;
        private System.Windows.Forms.Label labelMesesContribInd;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label labelClasseContribInd;
        private WK.Windows.Forms.WKGridColumn classeGridColumn;
        private WK.Windows.Forms.WKGridColumn intersticiosGridColumn;
        private WK.Windows.Forms.WKGridColumn salarioBaseGridColumn;
        private WK.Windows.Forms.WKGridColumn aliquotaGridColumn;
        private WK.Windows.Forms.WKGridColumn contribuicaoGridColumn;
        /// <summary>
        /// Binds the escala tab fields (ClasseInicial, Intersticios, salary range, Aliquota,
        /// contributions) to a single Intersticio, not to the INSS record.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinderIntersticio;
        /// <summary>
        /// Created by the designer with a null item type; the constructor sets TipoDadoEdicao
        /// afterwards.
        /// </summary>
        private WK.Windows.Forms.ItensEditor edicaoIntersticio;
        /// <summary>
        /// Gates adding or updating an interstício: class and interstícios as non-zero integers,
        /// the two salaries and the rate as non-zero values.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorRecolhimentos;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorClasse;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorIntersticio;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBaseInicial;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorSalarioBaseFinal;
        private WK.Windows.Forms.Validators.CustomValidator customValidatorAliquotaEsc;
        private WK.Windows.Forms.Validators.FormValidator formValidatorContribInd;
        private WK.Windows.Forms.Validators.RequiredFieldValidator competenciaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator vigenciaRequiredFieldValidator;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton postergarMensalRadioButton;
        private System.Windows.Forms.RadioButton anteciparMensalRadioButton;
        private System.Windows.Forms.Label labelGpsINSS;
        private WK.Windows.Forms.WKTextBox gpsINSSTextBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton postergarCarneRadioButton;
        private System.Windows.Forms.RadioButton anteciparCarneRadioButton;
        private System.Windows.Forms.Label labelCarneINSS;
        private WK.Windows.Forms.WKTextBox carneINSSTextBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton postergar13RadioButton;
        private System.Windows.Forms.RadioButton antecipar13RadioButton;
        private System.Windows.Forms.Label labelSalario13INSS;
        private WK.Windows.Forms.WKTextBox salario13INSSTextBox;
        /// <summary>
        /// Same pattern as edicaoAliquotaINSS but for SalarioFamilia items on the second tab.
        /// </summary>
        private WK.Windows.Forms.ItensEditor edicaoSalarioFamilia;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls, hooks the editor and item editors, fills the tree if a company is
        /// already open, and leaves the form in inclusion mode.
        /// </summary>
        public INSSUserControl()
        {
            // Created before InitializeComponent so that Editor is never null when the event
            // hookups below use it.
            this.editor = new FPTabGov.INSSRegistroEditor();

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // These column alignments are not set in the designer block, so they are applied here
            // after the columns exist.
            this.valorLimiteINSSGridColumn.HorizontalAlignment = GridHorizontalAlignment.Left;
            this.aliquotaINSSGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
            this.valorCotaFilhoINSSGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;

            // The editor raises these to report a completed save, to fill the form from a record
            // and to copy the form back into a record.
            this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
            this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);

            // A subscription to a shared RadarInstance event; Dispose removes it, and the two must
            // stay paired or the event keeps reaching this control after disposal.
            RadarInstance.InicializouEmpresa += new WK.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);

            // The item type given here matches the AliquotaINSS casts in edicaoAliquotaINSS_Acao;
            // keep them in step if either changes.
            this.edicaoAliquotaINSS = new WK.Windows.Forms.ItensEditor(typeof(AliquotaINSS));
            this.edicaoAliquotaINSS.AdicionarButton = this.adicionarSalarioBaseINSSButton;
            this.edicaoAliquotaINSS.RemoverButton = this.removerSalarioBaseINSSButton;
            this.edicaoAliquotaINSS.AlterarButton = this.alterarSalarioBaseINSSButton;
            this.edicaoAliquotaINSS.Grid = this.salariosBaseINSSGrid;
            this.edicaoAliquotaINSS.Acao += new ItensEditorEventHandler(this.edicaoAliquotaINSS_Acao);

            this.edicaoSalarioFamilia = new WK.Windows.Forms.ItensEditor(typeof(SalarioFamilia));
            this.edicaoSalarioFamilia.AdicionarButton = this.adicionarSalarioFamiliaINSSButton;
            this.edicaoSalarioFamilia.RemoverButton = this.removerSalarioFamiliaINSSButton;
            this.edicaoSalarioFamilia.AlterarButton = this.alterarSalarioFamiliaINSSButton;
            this.edicaoSalarioFamilia.Grid = this.salarioFamiliaINSSGrid;
            this.edicaoSalarioFamilia.Acao += new ItensEditorEventHandler(this.edicaoSalarioFamilia_Acao);

            // Must run after InitializeComponent, which assigns TipoDadoEdicao = null to the
            // designer-created editor.
            this.edicaoIntersticio.TipoDadoEdicao = typeof(Intersticio);

            // When no company is open yet the tree stays empty until OnInicializouEmpresa fills
            // it.
            if (RadarInstance.TemEmpresaAberta) this.PreencherTreeINSS();

            // Starts in inclusion state, which triggers the MostraRegistros path with an empty
            // record.
            this.Editor.OnInclusao();
        }

        #region Properties
        /// <summary>
        /// Overrides consumed by TabelaGovernoUserControl; each one just hands back a control or
        /// the editor defined here.
        /// </summary>
        public override WK.Windows.Forms.RegistroEditor Editor
        {
            get
            {
                return this.editor;
            }
        }

        public override Label AcaoLabel
        {
            get
            {
                return this.acaoLabel;
            }
        }

        public override Button AcceptButton
        {
            get
            {
                return this.okINSSButton;
            }
        }
        
        public override Button CancelButton
        {
            get
            {
                return this.cancelarINSSButton;
            }
        }

        /// <summary>
        /// Informa o painel que será fechado quando for pressionado o
        /// botão Cancelar.
        /// </summary>
        public override System.Windows.Forms.Panel DataPanel
        {
            // Panel holding every editable field; the splitter and the tree sit outside it.
            get
            {
                return this.panelINSS;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases designer components only on explicit disposal, not from a finalizer pass.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                // A new delegate with the same target and method compares equal, so this removes
                // the handler added in the constructor.
                RadarInstance.InicializouEmpresa -= new WK.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
            }
            base.Dispose( disposing );
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.competenciasINSSTreeView = new WK.Windows.Forms.WKTreeView();
            this.splitterINSS = new WK.Windows.Forms.WKSplitter();
            this.panelINSS = new System.Windows.Forms.Panel();
            this.vigenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.previdenciaSocialTabControl = new WK.Windows.Forms.WKTabControl();
            this.previdenciaSocialTabPage = new System.Windows.Forms.TabPage();
            this.dataVencimentosINSSBox = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.postergarCarneRadioButton = new System.Windows.Forms.RadioButton();
            this.anteciparCarneRadioButton = new System.Windows.Forms.RadioButton();
            this.labelCarneINSS = new System.Windows.Forms.Label();
            this.carneINSSTextBox = new WK.Windows.Forms.WKTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.postergar13RadioButton = new System.Windows.Forms.RadioButton();
            this.antecipar13RadioButton = new System.Windows.Forms.RadioButton();
            this.labelSalario13INSS = new System.Windows.Forms.Label();
            this.salario13INSSTextBox = new WK.Windows.Forms.WKTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.postergarMensalRadioButton = new System.Windows.Forms.RadioButton();
            this.anteciparMensalRadioButton = new System.Windows.Forms.RadioButton();
            this.labelGpsINSS = new System.Windows.Forms.Label();
            this.gpsINSSTextBox = new WK.Windows.Forms.WKTextBox();
            this.limitadoresINSSBox = new System.Windows.Forms.GroupBox();
            this.salarioMinimoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.salarioBaseINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.recolhimentoMinimoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelRecolhimentoMinimoINSS = new System.Windows.Forms.Label();
            this.labelSalarioBaseINSS = new System.Windows.Forms.Label();
            this.labelSalarioMinimo = new System.Windows.Forms.Label();
            this.salariosBaseINSSBox = new System.Windows.Forms.GroupBox();
            this.alterarSalarioBaseINSSButton = new System.Windows.Forms.Button();
            this.removerSalarioBaseINSSButton = new System.Windows.Forms.Button();
            this.adicionarSalarioBaseINSSButton = new System.Windows.Forms.Button();
            this.valorLimiteINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelAliquotasINSS = new System.Windows.Forms.Label();
            this.aliquotaINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelPercentualINSS = new System.Windows.Forms.Label();
            this.salariosBaseINSSGrid = new WK.Windows.Forms.WKGrid();
            this.valorLimiteINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.labelValorLimiteINSS = new System.Windows.Forms.Label();
            this.salarioFamiliaTabPage = new System.Windows.Forms.TabPage();
            this.alterarSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
            this.salarioFamiliaINSSGrid = new WK.Windows.Forms.WKGrid();
            this.tetoSalarialINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorCotaFilhoINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.removerSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
            this.adicionarSalarioFamiliaINSSButton = new System.Windows.Forms.Button();
            this.labelTetoSalarialINSS = new System.Windows.Forms.Label();
            this.tetoSalarialINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.valorCotaFilhoINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelValorCotaFilhoINSS = new System.Windows.Forms.Label();
            this.escalaSalariosBaseTabPage = new System.Windows.Forms.TabPage();
            this.alterarContribIndButton = new System.Windows.Forms.Button();
            this.contribIndGrid = new WK.Windows.Forms.WKGrid();
            this.classeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.intersticiosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.salarioBaseGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.contribuicaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.labelAliquotaContribInd = new System.Windows.Forms.Label();
            this.aliquotaContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelClasseContribInd = new System.Windows.Forms.Label();
            this.labelPercentualContribInd = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelContribInd = new System.Windows.Forms.Label();
            this.labelMesesContribInd = new System.Windows.Forms.Label();
            this.contribIndInicialTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelSalarioBaseContribInd = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.intersticiosContribIndTextBox = new WK.Windows.Forms.WKTextBox();
            this.contribIndFinalTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.classeContribIndTextBox = new WK.Windows.Forms.WKTextBox();
            this.adicionarContribIndButton = new System.Windows.Forms.Button();
            this.salarioBaseFinalContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.removerContribIndButton = new System.Windows.Forms.Button();
            this.labelIntersticiosContribInd = new System.Windows.Forms.Label();
            this.salarioBaseInicialContribIndTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelVigenciaINSS = new System.Windows.Forms.Label();
            this.okINSSButton = new System.Windows.Forms.Button();
            this.cancelarINSSButton = new System.Windows.Forms.Button();
            this.labelCompetenciaINSS = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.DataTextBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.formValidatorINSS = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredCompetenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.requiredVigenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.customValidatorGPS = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidator13 = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorCarne = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorRecolhimento = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorSalarioBase = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorSalarioMinimo = new WK.Windows.Forms.Validators.CustomValidator();
            this.formValidatorSalariosBase = new WK.Windows.Forms.Validators.FormValidator();
            this.customValidatorValorLimite = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorAliquota = new WK.Windows.Forms.Validators.CustomValidator();
            this.formValidatorSalarioFamilia = new WK.Windows.Forms.Validators.FormValidator();
            this.customValidatorTetoSalarial = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorValorCota = new WK.Windows.Forms.Validators.CustomValidator();
            this.formDataBinderINSS = new WK.Windows.Forms.FormDataBinder();
            this.edicaoIntersticio = new WK.Windows.Forms.ItensEditor();
            this.formDataBinderIntersticio = new WK.Windows.Forms.FormDataBinder();
            this.formValidatorRecolhimentos = new WK.Windows.Forms.Validators.FormValidator();
            this.customValidatorClasse = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorIntersticio = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorSalarioBaseInicial = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorSalarioBaseFinal = new WK.Windows.Forms.Validators.CustomValidator();
            this.customValidatorAliquotaEsc = new WK.Windows.Forms.Validators.CustomValidator();
            this.formValidatorContribInd = new WK.Windows.Forms.Validators.FormValidator();
            this.competenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.vigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.panelINSS.SuspendLayout();
            this.previdenciaSocialTabControl.SuspendLayout();
            this.previdenciaSocialTabPage.SuspendLayout();
            this.dataVencimentosINSSBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.limitadoresINSSBox.SuspendLayout();
            this.salariosBaseINSSBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salariosBaseINSSGrid)).BeginInit();
            this.salarioFamiliaTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarioFamiliaINSSGrid)).BeginInit();
            this.escalaSalariosBaseTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contribIndGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // competenciasINSSTreeView
            // 
            this.formDataBinderINSS.SetBindActions(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.competenciasINSSTreeView, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.competenciasINSSTreeView, null);
            this.formDataBinderINSS.SetBindProperty(this.competenciasINSSTreeView, null);
            this.competenciasINSSTreeView.CausesValidation = false;
            this.competenciasINSSTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.competenciasINSSTreeView.HideSelection = false;
            this.competenciasINSSTreeView.Location = new System.Drawing.Point(0, 0);
            this.competenciasINSSTreeView.Name = "competenciasINSSTreeView";
            this.competenciasINSSTreeView.Size = new System.Drawing.Size(121, 487);
            this.competenciasINSSTreeView.TabIndex = 1;
            this.competenciasINSSTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.competenciasINSSTreeView_AfterSelect);
            // 
            // splitterINSS
            // 
            this.formDataBinderIntersticio.SetBindActions(this.splitterINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.splitterINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.splitterINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.splitterINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.splitterINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.splitterINSS, null);
            this.splitterINSS.Location = new System.Drawing.Point(121, 0);
            this.splitterINSS.Name = "splitterINSS";
            this.splitterINSS.Size = new System.Drawing.Size(3, 487);
            this.splitterINSS.TabIndex = 2;
            this.splitterINSS.TabStop = false;
            // 
            // panelINSS
            // 
            this.panelINSS.AutoScroll = true;
            this.panelINSS.AutoScrollMinSize = new System.Drawing.Size(630, 425);
            this.panelINSS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelINSS.CausesValidation = false;
            this.panelINSS.Controls.Add(this.vigenciaTextBox);
            this.panelINSS.Controls.Add(this.previdenciaSocialTabControl);
            this.panelINSS.Controls.Add(this.labelVigenciaINSS);
            this.panelINSS.Controls.Add(this.okINSSButton);
            this.panelINSS.Controls.Add(this.cancelarINSSButton);
            this.panelINSS.Controls.Add(this.labelCompetenciaINSS);
            this.panelINSS.Controls.Add(this.competenciaTextBox);
            this.panelINSS.Controls.Add(this.acaoLabel);
            this.panelINSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelINSS.Location = new System.Drawing.Point(124, 0);
            this.panelINSS.Name = "panelINSS";
            this.panelINSS.Size = new System.Drawing.Size(646, 487);
            this.panelINSS.TabIndex = 0;
            // 
            // vigenciaTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.vigenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.vigenciaTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.vigenciaTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.vigenciaTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.vigenciaTextBox, "");
            this.formDataBinderINSS.SetBindProperty(this.vigenciaTextBox, "Vigencia");
            this.vigenciaTextBox.Location = new System.Drawing.Point(274, 28);
            this.vigenciaTextBox.Name = "vigenciaTextBox";
            this.vigenciaTextBox.Size = new System.Drawing.Size(83, 20);
            this.vigenciaTextBox.TabIndex = 4;
            this.vigenciaTextBox.Text = "00/00/0000";
            // 
            // previdenciaSocialTabControl
            // 
            this.previdenciaSocialTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinderINSS.SetBindActions(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.previdenciaSocialTabControl, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.previdenciaSocialTabControl, null);
            this.formDataBinderINSS.SetBindProperty(this.previdenciaSocialTabControl, null);
            this.previdenciaSocialTabControl.CausesValidation = false;
            this.previdenciaSocialTabControl.Controls.Add(this.previdenciaSocialTabPage);
            this.previdenciaSocialTabControl.Controls.Add(this.salarioFamiliaTabPage);
            this.previdenciaSocialTabControl.Controls.Add(this.escalaSalariosBaseTabPage);
            this.previdenciaSocialTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.previdenciaSocialTabControl.Location = new System.Drawing.Point(16, 57);
            this.previdenciaSocialTabControl.Name = "previdenciaSocialTabControl";
            this.previdenciaSocialTabControl.SelectedIndex = 0;
            this.previdenciaSocialTabControl.Size = new System.Drawing.Size(610, 385);
            this.previdenciaSocialTabControl.TabIndex = 5;
            this.previdenciaSocialTabControl.TabStop = false;
            // 
            // previdenciaSocialTabPage
            // 
            this.previdenciaSocialTabPage.CausesValidation = false;
            this.previdenciaSocialTabPage.Controls.Add(this.dataVencimentosINSSBox);
            this.previdenciaSocialTabPage.Controls.Add(this.limitadoresINSSBox);
            this.previdenciaSocialTabPage.Controls.Add(this.salariosBaseINSSBox);
            this.previdenciaSocialTabPage.Location = new System.Drawing.Point(4, 22);
            this.previdenciaSocialTabPage.Name = "previdenciaSocialTabPage";
            this.previdenciaSocialTabPage.Size = new System.Drawing.Size(602, 359);
            this.previdenciaSocialTabPage.TabIndex = 0;
            this.previdenciaSocialTabPage.Text = "Previdência Social";
            this.previdenciaSocialTabPage.UseVisualStyleBackColor = true;
            // 
            // dataVencimentosINSSBox
            // 
            this.dataVencimentosINSSBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIntersticio.SetBindActions(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.dataVencimentosINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.dataVencimentosINSSBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.dataVencimentosINSSBox, null);
            this.dataVencimentosINSSBox.CausesValidation = false;
            this.dataVencimentosINSSBox.Controls.Add(this.panel3);
            this.dataVencimentosINSSBox.Controls.Add(this.panel2);
            this.dataVencimentosINSSBox.Controls.Add(this.panel1);
            this.dataVencimentosINSSBox.Location = new System.Drawing.Point(8, 3);
            this.dataVencimentosINSSBox.Name = "dataVencimentosINSSBox";
            this.dataVencimentosINSSBox.Size = new System.Drawing.Size(585, 95);
            this.dataVencimentosINSSBox.TabIndex = 0;
            this.dataVencimentosINSSBox.TabStop = false;
            this.dataVencimentosINSSBox.Text = "Dia Vencimento GPS";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.postergarCarneRadioButton);
            this.panel3.Controls.Add(this.anteciparCarneRadioButton);
            this.panel3.Controls.Add(this.labelCarneINSS);
            this.panel3.Controls.Add(this.carneINSSTextBox);
            this.panel3.Location = new System.Drawing.Point(16, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 24);
            this.panel3.TabIndex = 15;
            // 
            // postergarCarneRadioButton
            // 
            this.postergarCarneRadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.postergarCarneRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.postergarCarneRadioButton, null);
            this.formDataBinderIntersticio.SetBindProperty(this.postergarCarneRadioButton, null);
            this.postergarCarneRadioButton.Location = new System.Drawing.Point(203, 6);
            this.postergarCarneRadioButton.Name = "postergarCarneRadioButton";
            this.postergarCarneRadioButton.Size = new System.Drawing.Size(100, 17);
            this.postergarCarneRadioButton.TabIndex = 15;
            this.postergarCarneRadioButton.Text = "Dia útil posterior";
            this.postergarCarneRadioButton.UseVisualStyleBackColor = true;
            // 
            // anteciparCarneRadioButton
            // 
            this.anteciparCarneRadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.anteciparCarneRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.anteciparCarneRadioButton, null);
            this.formDataBinderINSS.SetBindProperty(this.anteciparCarneRadioButton, null);
            this.anteciparCarneRadioButton.Checked = true;
            this.anteciparCarneRadioButton.Location = new System.Drawing.Point(102, 6);
            this.anteciparCarneRadioButton.Name = "anteciparCarneRadioButton";
            this.anteciparCarneRadioButton.Size = new System.Drawing.Size(95, 17);
            this.anteciparCarneRadioButton.TabIndex = 14;
            this.anteciparCarneRadioButton.TabStop = true;
            this.anteciparCarneRadioButton.Text = "Dia útil anterior";
            this.anteciparCarneRadioButton.UseVisualStyleBackColor = true;
            // 
            // labelCarneINSS
            // 
            this.labelCarneINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelCarneINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelCarneINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelCarneINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelCarneINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelCarneINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelCarneINSS, null);
            this.labelCarneINSS.Location = new System.Drawing.Point(4, 9);
            this.labelCarneINSS.Name = "labelCarneINSS";
            this.labelCarneINSS.Size = new System.Drawing.Size(60, 13);
            this.labelCarneINSS.TabIndex = 12;
            this.labelCarneINSS.Text = "Doméstica:";
            // 
            // carneINSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.carneINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.carneINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.carneINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.carneINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.carneINSSTextBox, "DiaVencimentoCarne");
            this.formDataBinderIntersticio.SetBindProperty(this.carneINSSTextBox, null);
            this.carneINSSTextBox.Location = new System.Drawing.Point(70, 2);
            this.carneINSSTextBox.MaxLength = 2;
            this.carneINSSTextBox.Name = "carneINSSTextBox";
            this.carneINSSTextBox.Numerico = true;
            this.carneINSSTextBox.Size = new System.Drawing.Size(24, 20);
            this.carneINSSTextBox.TabIndex = 13;
            this.carneINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.postergar13RadioButton);
            this.panel2.Controls.Add(this.antecipar13RadioButton);
            this.panel2.Controls.Add(this.labelSalario13INSS);
            this.panel2.Controls.Add(this.salario13INSSTextBox);
            this.panel2.Location = new System.Drawing.Point(16, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 24);
            this.panel2.TabIndex = 14;
            // 
            // postergar13RadioButton
            // 
            this.postergar13RadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.postergar13RadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.postergar13RadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.postergar13RadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.postergar13RadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.postergar13RadioButton, null);
            this.formDataBinderINSS.SetBindProperty(this.postergar13RadioButton, null);
            this.postergar13RadioButton.Location = new System.Drawing.Point(203, 6);
            this.postergar13RadioButton.Name = "postergar13RadioButton";
            this.postergar13RadioButton.Size = new System.Drawing.Size(100, 17);
            this.postergar13RadioButton.TabIndex = 11;
            this.postergar13RadioButton.Text = "Dia útil posterior";
            this.postergar13RadioButton.UseVisualStyleBackColor = true;
            // 
            // antecipar13RadioButton
            // 
            this.antecipar13RadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.antecipar13RadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.antecipar13RadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.antecipar13RadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.antecipar13RadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.antecipar13RadioButton, null);
            this.formDataBinderINSS.SetBindProperty(this.antecipar13RadioButton, null);
            this.antecipar13RadioButton.Checked = true;
            this.antecipar13RadioButton.Location = new System.Drawing.Point(102, 6);
            this.antecipar13RadioButton.Name = "antecipar13RadioButton";
            this.antecipar13RadioButton.Size = new System.Drawing.Size(95, 17);
            this.antecipar13RadioButton.TabIndex = 10;
            this.antecipar13RadioButton.TabStop = true;
            this.antecipar13RadioButton.Text = "Dia útil anterior";
            this.antecipar13RadioButton.UseVisualStyleBackColor = true;
            // 
            // labelSalario13INSS
            // 
            this.labelSalario13INSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelSalario13INSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelSalario13INSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelSalario13INSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelSalario13INSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelSalario13INSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelSalario13INSS, null);
            this.labelSalario13INSS.Location = new System.Drawing.Point(4, 9);
            this.labelSalario13INSS.Name = "labelSalario13INSS";
            this.labelSalario13INSS.Size = new System.Drawing.Size(61, 13);
            this.labelSalario13INSS.TabIndex = 8;
            this.labelSalario13INSS.Text = "13º Salário:";
            // 
            // salario13INSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.salario13INSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.salario13INSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salario13INSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salario13INSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salario13INSSTextBox, "DiaVencimento13");
            this.formDataBinderIntersticio.SetBindProperty(this.salario13INSSTextBox, null);
            this.salario13INSSTextBox.Location = new System.Drawing.Point(70, 2);
            this.salario13INSSTextBox.MaxLength = 2;
            this.salario13INSSTextBox.Name = "salario13INSSTextBox";
            this.salario13INSSTextBox.Numerico = true;
            this.salario13INSSTextBox.Size = new System.Drawing.Size(24, 20);
            this.salario13INSSTextBox.TabIndex = 9;
            this.salario13INSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.postergarMensalRadioButton);
            this.panel1.Controls.Add(this.anteciparMensalRadioButton);
            this.panel1.Controls.Add(this.labelGpsINSS);
            this.panel1.Controls.Add(this.gpsINSSTextBox);
            this.panel1.Location = new System.Drawing.Point(16, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 24);
            this.panel1.TabIndex = 13;
            // 
            // postergarMensalRadioButton
            // 
            this.postergarMensalRadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.postergarMensalRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.postergarMensalRadioButton, null);
            this.formDataBinderINSS.SetBindProperty(this.postergarMensalRadioButton, null);
            this.postergarMensalRadioButton.Location = new System.Drawing.Point(203, 6);
            this.postergarMensalRadioButton.Name = "postergarMensalRadioButton";
            this.postergarMensalRadioButton.Size = new System.Drawing.Size(100, 17);
            this.postergarMensalRadioButton.TabIndex = 11;
            this.postergarMensalRadioButton.Text = "Dia útil posterior";
            this.postergarMensalRadioButton.UseVisualStyleBackColor = true;
            // 
            // anteciparMensalRadioButton
            // 
            this.anteciparMensalRadioButton.AutoSize = true;
            this.formDataBinderINSS.SetBindActions(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.anteciparMensalRadioButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.anteciparMensalRadioButton, null);
            this.formDataBinderINSS.SetBindProperty(this.anteciparMensalRadioButton, null);
            this.anteciparMensalRadioButton.Checked = true;
            this.anteciparMensalRadioButton.Location = new System.Drawing.Point(102, 6);
            this.anteciparMensalRadioButton.Name = "anteciparMensalRadioButton";
            this.anteciparMensalRadioButton.Size = new System.Drawing.Size(95, 17);
            this.anteciparMensalRadioButton.TabIndex = 10;
            this.anteciparMensalRadioButton.TabStop = true;
            this.anteciparMensalRadioButton.Text = "Dia útil anterior";
            this.anteciparMensalRadioButton.UseVisualStyleBackColor = true;
            // 
            // labelGpsINSS
            // 
            this.labelGpsINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelGpsINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelGpsINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.labelGpsINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.labelGpsINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.labelGpsINSS, null);
            this.formDataBinderINSS.SetBindProperty(this.labelGpsINSS, null);
            this.labelGpsINSS.Location = new System.Drawing.Point(4, 9);
            this.labelGpsINSS.Name = "labelGpsINSS";
            this.labelGpsINSS.Size = new System.Drawing.Size(44, 13);
            this.labelGpsINSS.TabIndex = 8;
            this.labelGpsINSS.Text = "Mensal:";
            // 
            // gpsINSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.gpsINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.gpsINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.gpsINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.gpsINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.gpsINSSTextBox, "DiaVencimentoGPS");
            this.formDataBinderIntersticio.SetBindProperty(this.gpsINSSTextBox, null);
            this.gpsINSSTextBox.Location = new System.Drawing.Point(70, 2);
            this.gpsINSSTextBox.MaxLength = 2;
            this.gpsINSSTextBox.Name = "gpsINSSTextBox";
            this.gpsINSSTextBox.Numerico = true;
            this.gpsINSSTextBox.Size = new System.Drawing.Size(24, 20);
            this.gpsINSSTextBox.TabIndex = 9;
            this.gpsINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // limitadoresINSSBox
            // 
            this.limitadoresINSSBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIntersticio.SetBindActions(this.limitadoresINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.limitadoresINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.limitadoresINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.limitadoresINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.limitadoresINSSBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.limitadoresINSSBox, null);
            this.limitadoresINSSBox.CausesValidation = false;
            this.limitadoresINSSBox.Controls.Add(this.salarioMinimoINSSTextBox);
            this.limitadoresINSSBox.Controls.Add(this.salarioBaseINSSTextBox);
            this.limitadoresINSSBox.Controls.Add(this.recolhimentoMinimoINSSTextBox);
            this.limitadoresINSSBox.Controls.Add(this.labelRecolhimentoMinimoINSS);
            this.limitadoresINSSBox.Controls.Add(this.labelSalarioBaseINSS);
            this.limitadoresINSSBox.Controls.Add(this.labelSalarioMinimo);
            this.limitadoresINSSBox.Location = new System.Drawing.Point(8, 100);
            this.limitadoresINSSBox.Name = "limitadoresINSSBox";
            this.limitadoresINSSBox.Size = new System.Drawing.Size(585, 51);
            this.limitadoresINSSBox.TabIndex = 1;
            this.limitadoresINSSBox.TabStop = false;
            this.limitadoresINSSBox.Text = "Limites em R$";
            // 
            // salarioMinimoINSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salarioMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salarioMinimoINSSTextBox, "SalarioMinimo");
            this.formDataBinderIntersticio.SetBindProperty(this.salarioMinimoINSSTextBox, null);
            this.salarioMinimoINSSTextBox.CasasDecimais = ((byte)(2));
            this.salarioMinimoINSSTextBox.Location = new System.Drawing.Point(448, 19);
            this.salarioMinimoINSSTextBox.MaximoInteiros = 14;
            this.salarioMinimoINSSTextBox.Name = "salarioMinimoINSSTextBox";
            this.salarioMinimoINSSTextBox.Size = new System.Drawing.Size(64, 20);
            this.salarioMinimoINSSTextBox.TabIndex = 5;
            this.salarioMinimoINSSTextBox.Text = "0,00";
            this.salarioMinimoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salarioBaseINSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salarioBaseINSSTextBox, "SalarioBase");
            this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseINSSTextBox, null);
            this.salarioBaseINSSTextBox.CasasDecimais = ((byte)(2));
            this.salarioBaseINSSTextBox.Location = new System.Drawing.Point(281, 19);
            this.salarioBaseINSSTextBox.MaximoInteiros = 14;
            this.salarioBaseINSSTextBox.Name = "salarioBaseINSSTextBox";
            this.salarioBaseINSSTextBox.Size = new System.Drawing.Size(64, 20);
            this.salarioBaseINSSTextBox.TabIndex = 3;
            this.salarioBaseINSSTextBox.Text = "0,00";
            this.salarioBaseINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // recolhimentoMinimoINSSTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.recolhimentoMinimoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.recolhimentoMinimoINSSTextBox, "RecolhimentoMinimo");
            this.formDataBinderIntersticio.SetBindProperty(this.recolhimentoMinimoINSSTextBox, null);
            this.recolhimentoMinimoINSSTextBox.CasasDecimais = ((byte)(2));
            this.recolhimentoMinimoINSSTextBox.Location = new System.Drawing.Point(128, 19);
            this.recolhimentoMinimoINSSTextBox.MaximoInteiros = 14;
            this.recolhimentoMinimoINSSTextBox.Name = "recolhimentoMinimoINSSTextBox";
            this.recolhimentoMinimoINSSTextBox.Size = new System.Drawing.Size(64, 20);
            this.recolhimentoMinimoINSSTextBox.TabIndex = 1;
            this.recolhimentoMinimoINSSTextBox.Text = "0,00";
            this.recolhimentoMinimoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelRecolhimentoMinimoINSS
            // 
            this.labelRecolhimentoMinimoINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelRecolhimentoMinimoINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelRecolhimentoMinimoINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelRecolhimentoMinimoINSS, null);
            this.labelRecolhimentoMinimoINSS.Location = new System.Drawing.Point(8, 26);
            this.labelRecolhimentoMinimoINSS.Name = "labelRecolhimentoMinimoINSS";
            this.labelRecolhimentoMinimoINSS.Size = new System.Drawing.Size(113, 13);
            this.labelRecolhimentoMinimoINSS.TabIndex = 0;
            this.labelRecolhimentoMinimoINSS.Text = "Recolhimento Mínimo:";
            // 
            // labelSalarioBaseINSS
            // 
            this.labelSalarioBaseINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioBaseINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelSalarioBaseINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioBaseINSS, null);
            this.labelSalarioBaseINSS.Location = new System.Drawing.Point(208, 26);
            this.labelSalarioBaseINSS.Name = "labelSalarioBaseINSS";
            this.labelSalarioBaseINSS.Size = new System.Drawing.Size(68, 13);
            this.labelSalarioBaseINSS.TabIndex = 2;
            this.labelSalarioBaseINSS.Text = "Salário-base:";
            // 
            // labelSalarioMinimo
            // 
            this.labelSalarioMinimo.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelSalarioMinimo, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelSalarioMinimo, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelSalarioMinimo, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioMinimo, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelSalarioMinimo, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioMinimo, null);
            this.labelSalarioMinimo.Location = new System.Drawing.Point(360, 26);
            this.labelSalarioMinimo.Name = "labelSalarioMinimo";
            this.labelSalarioMinimo.Size = new System.Drawing.Size(80, 13);
            this.labelSalarioMinimo.TabIndex = 4;
            this.labelSalarioMinimo.Text = "Salário Mínimo:";
            // 
            // salariosBaseINSSBox
            // 
            this.salariosBaseINSSBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinderIntersticio.SetBindActions(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.salariosBaseINSSBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salariosBaseINSSBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.salariosBaseINSSBox, null);
            this.salariosBaseINSSBox.CausesValidation = false;
            this.salariosBaseINSSBox.Controls.Add(this.alterarSalarioBaseINSSButton);
            this.salariosBaseINSSBox.Controls.Add(this.removerSalarioBaseINSSButton);
            this.salariosBaseINSSBox.Controls.Add(this.adicionarSalarioBaseINSSButton);
            this.salariosBaseINSSBox.Controls.Add(this.valorLimiteINSSTextBox);
            this.salariosBaseINSSBox.Controls.Add(this.labelAliquotasINSS);
            this.salariosBaseINSSBox.Controls.Add(this.aliquotaINSSTextBox);
            this.salariosBaseINSSBox.Controls.Add(this.labelPercentualINSS);
            this.salariosBaseINSSBox.Controls.Add(this.salariosBaseINSSGrid);
            this.salariosBaseINSSBox.Controls.Add(this.labelValorLimiteINSS);
            this.salariosBaseINSSBox.Location = new System.Drawing.Point(8, 154);
            this.salariosBaseINSSBox.Name = "salariosBaseINSSBox";
            this.salariosBaseINSSBox.Size = new System.Drawing.Size(585, 202);
            this.salariosBaseINSSBox.TabIndex = 2;
            this.salariosBaseINSSBox.TabStop = false;
            this.salariosBaseINSSBox.Text = "Salários Bases Recolhimento";
            // 
            // alterarSalarioBaseINSSButton
            // 
            this.alterarSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.alterarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.alterarSalarioBaseINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.alterarSalarioBaseINSSButton, null);
            this.alterarSalarioBaseINSSButton.CausesValidation = false;
            this.alterarSalarioBaseINSSButton.Location = new System.Drawing.Point(416, 170);
            this.alterarSalarioBaseINSSButton.Name = "alterarSalarioBaseINSSButton";
            this.alterarSalarioBaseINSSButton.Size = new System.Drawing.Size(75, 23);
            this.alterarSalarioBaseINSSButton.TabIndex = 7;
            this.alterarSalarioBaseINSSButton.Text = "Alterar";
            // 
            // removerSalarioBaseINSSButton
            // 
            this.removerSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.removerSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.removerSalarioBaseINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.removerSalarioBaseINSSButton, null);
            this.removerSalarioBaseINSSButton.CausesValidation = false;
            this.removerSalarioBaseINSSButton.Location = new System.Drawing.Point(498, 170);
            this.removerSalarioBaseINSSButton.Name = "removerSalarioBaseINSSButton";
            this.removerSalarioBaseINSSButton.Size = new System.Drawing.Size(75, 23);
            this.removerSalarioBaseINSSButton.TabIndex = 8;
            this.removerSalarioBaseINSSButton.Text = "Remover";
            // 
            // adicionarSalarioBaseINSSButton
            // 
            this.adicionarSalarioBaseINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.adicionarSalarioBaseINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.adicionarSalarioBaseINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.adicionarSalarioBaseINSSButton, null);
            this.adicionarSalarioBaseINSSButton.Location = new System.Drawing.Point(337, 170);
            this.adicionarSalarioBaseINSSButton.Name = "adicionarSalarioBaseINSSButton";
            this.adicionarSalarioBaseINSSButton.Size = new System.Drawing.Size(72, 23);
            this.adicionarSalarioBaseINSSButton.TabIndex = 6;
            this.adicionarSalarioBaseINSSButton.Text = "Adicionar";
            // 
            // valorLimiteINSSTextBox
            // 
            this.valorLimiteINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.valorLimiteINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.valorLimiteINSSTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.valorLimiteINSSTextBox, null);
            this.valorLimiteINSSTextBox.CasasDecimais = ((byte)(2));
            this.valorLimiteINSSTextBox.Location = new System.Drawing.Point(72, 172);
            this.valorLimiteINSSTextBox.MaximoInteiros = 14;
            this.valorLimiteINSSTextBox.Name = "valorLimiteINSSTextBox";
            this.valorLimiteINSSTextBox.Size = new System.Drawing.Size(78, 20);
            this.valorLimiteINSSTextBox.TabIndex = 2;
            this.valorLimiteINSSTextBox.Text = "0,00";
            this.valorLimiteINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliquotasINSS
            // 
            this.labelAliquotasINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAliquotasINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelAliquotasINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelAliquotasINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelAliquotasINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelAliquotasINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelAliquotasINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelAliquotasINSS, null);
            this.labelAliquotasINSS.Location = new System.Drawing.Point(174, 179);
            this.labelAliquotasINSS.Name = "labelAliquotasINSS";
            this.labelAliquotasINSS.Size = new System.Drawing.Size(50, 13);
            this.labelAliquotasINSS.TabIndex = 3;
            this.labelAliquotasINSS.Text = "Alíquota:";
            // 
            // aliquotaINSSTextBox
            // 
            this.aliquotaINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.aliquotaINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.aliquotaINSSTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.aliquotaINSSTextBox, null);
            this.aliquotaINSSTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaINSSTextBox.Location = new System.Drawing.Point(230, 172);
            this.aliquotaINSSTextBox.MaximoInteiros = 14;
            this.aliquotaINSSTextBox.Name = "aliquotaINSSTextBox";
            this.aliquotaINSSTextBox.Size = new System.Drawing.Size(40, 20);
            this.aliquotaINSSTextBox.TabIndex = 4;
            this.aliquotaINSSTextBox.Text = "0,00";
            this.aliquotaINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPercentualINSS
            // 
            this.labelPercentualINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPercentualINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelPercentualINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelPercentualINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelPercentualINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelPercentualINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelPercentualINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelPercentualINSS, null);
            this.labelPercentualINSS.Location = new System.Drawing.Point(274, 179);
            this.labelPercentualINSS.Name = "labelPercentualINSS";
            this.labelPercentualINSS.Size = new System.Drawing.Size(15, 13);
            this.labelPercentualINSS.TabIndex = 5;
            this.labelPercentualINSS.Text = "%";
            // 
            // salariosBaseINSSGrid
            // 
            this.salariosBaseINSSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIntersticio.SetBindActions(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salariosBaseINSSGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salariosBaseINSSGrid, null);
            this.formDataBinderIntersticio.SetBindProperty(this.salariosBaseINSSGrid, null);
            this.salariosBaseINSSGrid.CanSort = false;
            this.salariosBaseINSSGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.valorLimiteINSSGridColumn,
            this.aliquotaINSSGridColumn});
            this.salariosBaseINSSGrid.Location = new System.Drawing.Point(8, 16);
            this.salariosBaseINSSGrid.Name = "salariosBaseINSSGrid";
            this.salariosBaseINSSGrid.Size = new System.Drawing.Size(566, 146);
            this.salariosBaseINSSGrid.TabIndex = 0;
            this.salariosBaseINSSGrid.TabStop = false;
            this.salariosBaseINSSGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salariosBaseINSSGrid_LoadCellStyle);
            this.salariosBaseINSSGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salariosBaseINSSGrid_RowSelectionChanged);
            // 
            // valorLimiteINSSGridColumn
            // 
            this.valorLimiteINSSGridColumn.DefaultWidth = 200;
            this.valorLimiteINSSGridColumn.MappingName = null;
            this.valorLimiteINSSGridColumn.Text = "Valor Limite";
            // 
            // aliquotaINSSGridColumn
            // 
            this.aliquotaINSSGridColumn.DefaultWidth = 200;
            this.aliquotaINSSGridColumn.MappingName = "Percentual";
            this.aliquotaINSSGridColumn.Text = "Alíquota (%)";
            // 
            // labelValorLimiteINSS
            // 
            this.labelValorLimiteINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorLimiteINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelValorLimiteINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelValorLimiteINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelValorLimiteINSS, null);
            this.labelValorLimiteINSS.Location = new System.Drawing.Point(8, 179);
            this.labelValorLimiteINSS.Name = "labelValorLimiteINSS";
            this.labelValorLimiteINSS.Size = new System.Drawing.Size(64, 13);
            this.labelValorLimiteINSS.TabIndex = 1;
            this.labelValorLimiteINSS.Text = "Valor Limite:";
            // 
            // salarioFamiliaTabPage
            // 
            this.salarioFamiliaTabPage.CausesValidation = false;
            this.salarioFamiliaTabPage.Controls.Add(this.alterarSalarioFamiliaINSSButton);
            this.salarioFamiliaTabPage.Controls.Add(this.salarioFamiliaINSSGrid);
            this.salarioFamiliaTabPage.Controls.Add(this.removerSalarioFamiliaINSSButton);
            this.salarioFamiliaTabPage.Controls.Add(this.adicionarSalarioFamiliaINSSButton);
            this.salarioFamiliaTabPage.Controls.Add(this.labelTetoSalarialINSS);
            this.salarioFamiliaTabPage.Controls.Add(this.tetoSalarialINSSTextBox);
            this.salarioFamiliaTabPage.Controls.Add(this.valorCotaFilhoINSSTextBox);
            this.salarioFamiliaTabPage.Controls.Add(this.labelValorCotaFilhoINSS);
            this.salarioFamiliaTabPage.Location = new System.Drawing.Point(4, 22);
            this.salarioFamiliaTabPage.Name = "salarioFamiliaTabPage";
            this.salarioFamiliaTabPage.Size = new System.Drawing.Size(602, 359);
            this.salarioFamiliaTabPage.TabIndex = 1;
            this.salarioFamiliaTabPage.Text = "Salário-família";
            this.salarioFamiliaTabPage.UseVisualStyleBackColor = true;
            // 
            // alterarSalarioFamiliaINSSButton
            // 
            this.alterarSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.alterarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.alterarSalarioFamiliaINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.alterarSalarioFamiliaINSSButton, null);
            this.alterarSalarioFamiliaINSSButton.Location = new System.Drawing.Point(437, 329);
            this.alterarSalarioFamiliaINSSButton.Name = "alterarSalarioFamiliaINSSButton";
            this.alterarSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
            this.alterarSalarioFamiliaINSSButton.TabIndex = 3;
            this.alterarSalarioFamiliaINSSButton.Text = "Alterar";
            // 
            // salarioFamiliaINSSGrid
            // 
            this.salarioFamiliaINSSGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIntersticio.SetBindActions(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salarioFamiliaINSSGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salarioFamiliaINSSGrid, null);
            this.formDataBinderIntersticio.SetBindProperty(this.salarioFamiliaINSSGrid, null);
            this.salarioFamiliaINSSGrid.CausesValidation = false;
            this.salarioFamiliaINSSGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tetoSalarialINSSGridColumn,
            this.valorCotaFilhoINSSGridColumn});
            this.salarioFamiliaINSSGrid.Location = new System.Drawing.Point(8, 8);
            this.salarioFamiliaINSSGrid.Name = "salarioFamiliaINSSGrid";
            this.salarioFamiliaINSSGrid.Size = new System.Drawing.Size(587, 313);
            this.salarioFamiliaINSSGrid.TabIndex = 7;
            this.salarioFamiliaINSSGrid.TabStop = false;
            this.salarioFamiliaINSSGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salarioFamiliaINSSGrid_LoadCellStyle);
            this.salarioFamiliaINSSGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salarioFamiliaINSSGrid_RowSelectionChanged);
            // 
            // tetoSalarialINSSGridColumn
            // 
            this.tetoSalarialINSSGridColumn.DefaultWidth = 200;
            this.tetoSalarialINSSGridColumn.MappingName = null;
            this.tetoSalarialINSSGridColumn.Text = "Teto Salarial";
            // 
            // valorCotaFilhoINSSGridColumn
            // 
            this.valorCotaFilhoINSSGridColumn.DefaultWidth = 200;
            this.valorCotaFilhoINSSGridColumn.MappingName = "ValorPagamento";
            this.valorCotaFilhoINSSGridColumn.Text = "Valor da Cota por Filho";
            // 
            // removerSalarioFamiliaINSSButton
            // 
            this.removerSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.removerSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.removerSalarioFamiliaINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.removerSalarioFamiliaINSSButton, null);
            this.removerSalarioFamiliaINSSButton.Location = new System.Drawing.Point(518, 329);
            this.removerSalarioFamiliaINSSButton.Name = "removerSalarioFamiliaINSSButton";
            this.removerSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
            this.removerSalarioFamiliaINSSButton.TabIndex = 4;
            this.removerSalarioFamiliaINSSButton.Text = "Remover";
            // 
            // adicionarSalarioFamiliaINSSButton
            // 
            this.adicionarSalarioFamiliaINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.adicionarSalarioFamiliaINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.adicionarSalarioFamiliaINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.adicionarSalarioFamiliaINSSButton, null);
            this.adicionarSalarioFamiliaINSSButton.Location = new System.Drawing.Point(355, 329);
            this.adicionarSalarioFamiliaINSSButton.Name = "adicionarSalarioFamiliaINSSButton";
            this.adicionarSalarioFamiliaINSSButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarSalarioFamiliaINSSButton.TabIndex = 2;
            this.adicionarSalarioFamiliaINSSButton.Text = "Adicionar";
            // 
            // labelTetoSalarialINSS
            // 
            this.labelTetoSalarialINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelTetoSalarialINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelTetoSalarialINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelTetoSalarialINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelTetoSalarialINSS, null);
            this.labelTetoSalarialINSS.Location = new System.Drawing.Point(3, 337);
            this.labelTetoSalarialINSS.Name = "labelTetoSalarialINSS";
            this.labelTetoSalarialINSS.Size = new System.Drawing.Size(69, 13);
            this.labelTetoSalarialINSS.TabIndex = 5;
            this.labelTetoSalarialINSS.Text = "Teto Salarial:";
            // 
            // tetoSalarialINSSTextBox
            // 
            this.tetoSalarialINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.formDataBinderINSS.SetBindActions(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.tetoSalarialINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.tetoSalarialINSSTextBox, "");
            this.formDataBinderIntersticio.SetBindProperty(this.tetoSalarialINSSTextBox, null);
            this.tetoSalarialINSSTextBox.CasasDecimais = ((byte)(2));
            this.tetoSalarialINSSTextBox.Location = new System.Drawing.Point(75, 329);
            this.tetoSalarialINSSTextBox.MaximoInteiros = 14;
            this.tetoSalarialINSSTextBox.Name = "tetoSalarialINSSTextBox";
            this.tetoSalarialINSSTextBox.Size = new System.Drawing.Size(72, 20);
            this.tetoSalarialINSSTextBox.TabIndex = 0;
            this.tetoSalarialINSSTextBox.Text = "0,00";
            this.tetoSalarialINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valorCotaFilhoINSSTextBox
            // 
            this.valorCotaFilhoINSSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.formDataBinderINSS.SetBindActions(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.valorCotaFilhoINSSTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.valorCotaFilhoINSSTextBox, "");
            this.formDataBinderIntersticio.SetBindProperty(this.valorCotaFilhoINSSTextBox, null);
            this.valorCotaFilhoINSSTextBox.CasasDecimais = ((byte)(2));
            this.valorCotaFilhoINSSTextBox.Location = new System.Drawing.Point(283, 329);
            this.valorCotaFilhoINSSTextBox.MaximoInteiros = 14;
            this.valorCotaFilhoINSSTextBox.Name = "valorCotaFilhoINSSTextBox";
            this.valorCotaFilhoINSSTextBox.Size = new System.Drawing.Size(64, 20);
            this.valorCotaFilhoINSSTextBox.TabIndex = 1;
            this.valorCotaFilhoINSSTextBox.Text = "0,00";
            this.valorCotaFilhoINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelValorCotaFilhoINSS
            // 
            this.labelValorCotaFilhoINSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelValorCotaFilhoINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelValorCotaFilhoINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelValorCotaFilhoINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelValorCotaFilhoINSS, null);
            this.labelValorCotaFilhoINSS.Location = new System.Drawing.Point(163, 337);
            this.labelValorCotaFilhoINSS.Name = "labelValorCotaFilhoINSS";
            this.labelValorCotaFilhoINSS.Size = new System.Drawing.Size(117, 13);
            this.labelValorCotaFilhoINSS.TabIndex = 6;
            this.labelValorCotaFilhoINSS.Text = "Valor da Cota por Filho:";
            // 
            // escalaSalariosBaseTabPage
            // 
            this.escalaSalariosBaseTabPage.Controls.Add(this.alterarContribIndButton);
            this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndGrid);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelAliquotaContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.aliquotaContribIndTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelClasseContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelPercentualContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelA);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelMesesContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndInicialTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelSalarioBaseContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelB);
            this.escalaSalariosBaseTabPage.Controls.Add(this.intersticiosContribIndTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.contribIndFinalTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.classeContribIndTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.adicionarContribIndButton);
            this.escalaSalariosBaseTabPage.Controls.Add(this.salarioBaseFinalContribIndTextBox);
            this.escalaSalariosBaseTabPage.Controls.Add(this.removerContribIndButton);
            this.escalaSalariosBaseTabPage.Controls.Add(this.labelIntersticiosContribInd);
            this.escalaSalariosBaseTabPage.Controls.Add(this.salarioBaseInicialContribIndTextBox);
            this.escalaSalariosBaseTabPage.Location = new System.Drawing.Point(4, 22);
            this.escalaSalariosBaseTabPage.Name = "escalaSalariosBaseTabPage";
            this.escalaSalariosBaseTabPage.Size = new System.Drawing.Size(602, 359);
            this.escalaSalariosBaseTabPage.TabIndex = 2;
            this.escalaSalariosBaseTabPage.Text = "Escala de Salários-base";
            this.escalaSalariosBaseTabPage.UseVisualStyleBackColor = true;
            // 
            // alterarContribIndButton
            // 
            this.alterarContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.alterarContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.alterarContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.alterarContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.alterarContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.alterarContribIndButton, null);
            this.formDataBinderINSS.SetBindProperty(this.alterarContribIndButton, null);
            this.alterarContribIndButton.CausesValidation = false;
            this.alterarContribIndButton.Location = new System.Drawing.Point(437, 329);
            this.alterarContribIndButton.Name = "alterarContribIndButton";
            this.alterarContribIndButton.Size = new System.Drawing.Size(75, 23);
            this.alterarContribIndButton.TabIndex = 8;
            this.alterarContribIndButton.Text = "A&lterar";
            // 
            // contribIndGrid
            // 
            this.contribIndGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderIntersticio.SetBindActions(this.contribIndGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.contribIndGrid, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.contribIndGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.contribIndGrid, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.contribIndGrid, null);
            this.formDataBinderIntersticio.SetBindProperty(this.contribIndGrid, null);
            this.contribIndGrid.CanSort = false;
            this.contribIndGrid.CausesValidation = false;
            this.contribIndGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.classeGridColumn,
            this.intersticiosGridColumn,
            this.salarioBaseGridColumn,
            this.aliquotaGridColumn,
            this.contribuicaoGridColumn});
            this.contribIndGrid.Location = new System.Drawing.Point(8, 8);
            this.contribIndGrid.Name = "contribIndGrid";
            this.contribIndGrid.Size = new System.Drawing.Size(587, 214);
            this.contribIndGrid.TabIndex = 19;
            this.contribIndGrid.TabStop = false;
            this.contribIndGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.contribIndGrid_LoadCellStyle);
            // 
            // classeGridColumn
            // 
            this.classeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.classeGridColumn.MappingName = null;
            this.classeGridColumn.Text = "Classe";
            // 
            // intersticiosGridColumn
            // 
            this.intersticiosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.intersticiosGridColumn.MappingName = "Intersticios";
            this.intersticiosGridColumn.Text = "Interstícios";
            // 
            // salarioBaseGridColumn
            // 
            this.salarioBaseGridColumn.MappingName = null;
            this.salarioBaseGridColumn.Text = "Salário-base";
            // 
            // aliquotaGridColumn
            // 
            this.aliquotaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.aliquotaGridColumn.MappingName = "Aliquota";
            this.aliquotaGridColumn.Text = "Alíquota (%)";
            // 
            // contribuicaoGridColumn
            // 
            this.contribuicaoGridColumn.MappingName = null;
            this.contribuicaoGridColumn.Text = "Contribuição";
            // 
            // labelAliquotaContribInd
            // 
            this.labelAliquotaContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAliquotaContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelAliquotaContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelAliquotaContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelAliquotaContribInd, null);
            this.labelAliquotaContribInd.Location = new System.Drawing.Point(11, 310);
            this.labelAliquotaContribInd.Name = "labelAliquotaContribInd";
            this.labelAliquotaContribInd.Size = new System.Drawing.Size(50, 13);
            this.labelAliquotaContribInd.TabIndex = 15;
            this.labelAliquotaContribInd.Text = "Alíquota:";
            // 
            // aliquotaContribIndTextBox
            // 
            this.aliquotaContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.aliquotaContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.aliquotaContribIndTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.aliquotaContribIndTextBox, "Aliquota");
            this.aliquotaContribIndTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaContribIndTextBox.Location = new System.Drawing.Point(90, 303);
            this.aliquotaContribIndTextBox.MaximoInteiros = 14;
            this.aliquotaContribIndTextBox.Name = "aliquotaContribIndTextBox";
            this.aliquotaContribIndTextBox.Size = new System.Drawing.Size(64, 20);
            this.aliquotaContribIndTextBox.TabIndex = 4;
            this.aliquotaContribIndTextBox.Text = "0,00";
            this.aliquotaContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.aliquotaContribIndTextBox.Validated += new System.EventHandler(this.aliquotaContribIndTextBox_Validated);
            // 
            // labelClasseContribInd
            // 
            this.labelClasseContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelClasseContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelClasseContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelClasseContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelClasseContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelClasseContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelClasseContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelClasseContribInd, null);
            this.labelClasseContribInd.Location = new System.Drawing.Point(11, 235);
            this.labelClasseContribInd.Name = "labelClasseContribInd";
            this.labelClasseContribInd.Size = new System.Drawing.Size(71, 13);
            this.labelClasseContribInd.TabIndex = 10;
            this.labelClasseContribInd.Text = "Classe Inicial:";
            // 
            // labelPercentualContribInd
            // 
            this.labelPercentualContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPercentualContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelPercentualContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelPercentualContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelPercentualContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelPercentualContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelPercentualContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelPercentualContribInd, null);
            this.labelPercentualContribInd.Location = new System.Drawing.Point(154, 310);
            this.labelPercentualContribInd.Name = "labelPercentualContribInd";
            this.labelPercentualContribInd.Size = new System.Drawing.Size(15, 13);
            this.labelPercentualContribInd.TabIndex = 16;
            this.labelPercentualContribInd.Text = "%";
            // 
            // labelA
            // 
            this.labelA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelA.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelA, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelA, null);
            this.labelA.Location = new System.Drawing.Point(161, 287);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(13, 13);
            this.labelA.TabIndex = 14;
            this.labelA.Text = "à";
            // 
            // labelContribInd
            // 
            this.labelContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelContribInd, null);
            this.labelContribInd.Location = new System.Drawing.Point(11, 336);
            this.labelContribInd.Name = "labelContribInd";
            this.labelContribInd.Size = new System.Drawing.Size(69, 13);
            this.labelContribInd.TabIndex = 17;
            this.labelContribInd.Text = "Contribuição:";
            // 
            // labelMesesContribInd
            // 
            this.labelMesesContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMesesContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelMesesContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelMesesContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelMesesContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelMesesContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelMesesContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelMesesContribInd, null);
            this.labelMesesContribInd.Location = new System.Drawing.Point(162, 260);
            this.labelMesesContribInd.Name = "labelMesesContribInd";
            this.labelMesesContribInd.Size = new System.Drawing.Size(38, 13);
            this.labelMesesContribInd.TabIndex = 12;
            this.labelMesesContribInd.Text = "Meses";
            // 
            // contribIndInicialTextBox
            // 
            this.contribIndInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.contribIndInicialTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.contribIndInicialTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.contribIndInicialTextBox, "ContribuicaoInicial");
            this.contribIndInicialTextBox.CasasDecimais = ((byte)(2));
            this.contribIndInicialTextBox.Location = new System.Drawing.Point(90, 329);
            this.contribIndInicialTextBox.MaximoInteiros = 14;
            this.contribIndInicialTextBox.Name = "contribIndInicialTextBox";
            this.contribIndInicialTextBox.ReadOnly = true;
            this.contribIndInicialTextBox.Size = new System.Drawing.Size(64, 20);
            this.contribIndInicialTextBox.TabIndex = 5;
            this.contribIndInicialTextBox.TabStop = false;
            this.contribIndInicialTextBox.Text = "0,00";
            this.contribIndInicialTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSalarioBaseContribInd
            // 
            this.labelSalarioBaseContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSalarioBaseContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelSalarioBaseContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelSalarioBaseContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelSalarioBaseContribInd, null);
            this.labelSalarioBaseContribInd.Location = new System.Drawing.Point(11, 285);
            this.labelSalarioBaseContribInd.Name = "labelSalarioBaseContribInd";
            this.labelSalarioBaseContribInd.Size = new System.Drawing.Size(68, 13);
            this.labelSalarioBaseContribInd.TabIndex = 13;
            this.labelSalarioBaseContribInd.Text = "Salário-base:";
            // 
            // labelB
            // 
            this.labelB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelB.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelB, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelB, null);
            this.labelB.Location = new System.Drawing.Point(161, 336);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(13, 13);
            this.labelB.TabIndex = 18;
            this.labelB.Text = "à";
            // 
            // intersticiosContribIndTextBox
            // 
            this.intersticiosContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.intersticiosContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.intersticiosContribIndTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.intersticiosContribIndTextBox, "Intersticios");
            this.intersticiosContribIndTextBox.Location = new System.Drawing.Point(90, 253);
            this.intersticiosContribIndTextBox.Name = "intersticiosContribIndTextBox";
            this.intersticiosContribIndTextBox.Numerico = true;
            this.intersticiosContribIndTextBox.Size = new System.Drawing.Size(64, 20);
            this.intersticiosContribIndTextBox.TabIndex = 1;
            this.intersticiosContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // contribIndFinalTextBox
            // 
            this.contribIndFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderIntersticio.SetBindActions(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.contribIndFinalTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.contribIndFinalTextBox, "ContribuicaoFinal");
            this.formDataBinderINSS.SetBindProperty(this.contribIndFinalTextBox, null);
            this.contribIndFinalTextBox.CasasDecimais = ((byte)(2));
            this.contribIndFinalTextBox.Location = new System.Drawing.Point(178, 329);
            this.contribIndFinalTextBox.MaximoInteiros = 14;
            this.contribIndFinalTextBox.Name = "contribIndFinalTextBox";
            this.contribIndFinalTextBox.ReadOnly = true;
            this.contribIndFinalTextBox.Size = new System.Drawing.Size(64, 20);
            this.contribIndFinalTextBox.TabIndex = 6;
            this.contribIndFinalTextBox.TabStop = false;
            this.contribIndFinalTextBox.Text = "0,00";
            this.contribIndFinalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // classeContribIndTextBox
            // 
            this.classeContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.classeContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.classeContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.classeContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.classeContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.classeContribIndTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.classeContribIndTextBox, "ClasseInicial");
            this.classeContribIndTextBox.Location = new System.Drawing.Point(90, 228);
            this.classeContribIndTextBox.MaxLength = 2;
            this.classeContribIndTextBox.Name = "classeContribIndTextBox";
            this.classeContribIndTextBox.Numerico = true;
            this.classeContribIndTextBox.Size = new System.Drawing.Size(64, 20);
            this.classeContribIndTextBox.TabIndex = 0;
            this.classeContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.classeContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.classeContribIndTextBox_Validating);
            // 
            // adicionarContribIndButton
            // 
            this.adicionarContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.adicionarContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.adicionarContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.adicionarContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.adicionarContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.adicionarContribIndButton, null);
            this.formDataBinderINSS.SetBindProperty(this.adicionarContribIndButton, null);
            this.adicionarContribIndButton.Location = new System.Drawing.Point(355, 329);
            this.adicionarContribIndButton.Name = "adicionarContribIndButton";
            this.adicionarContribIndButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarContribIndButton.TabIndex = 7;
            this.adicionarContribIndButton.Text = "Adicionar";
            // 
            // salarioBaseFinalContribIndTextBox
            // 
            this.salarioBaseFinalContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseFinalContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salarioBaseFinalContribIndTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseFinalContribIndTextBox, "SalarioBaseFinal");
            this.salarioBaseFinalContribIndTextBox.CasasDecimais = ((byte)(2));
            this.salarioBaseFinalContribIndTextBox.Location = new System.Drawing.Point(178, 278);
            this.salarioBaseFinalContribIndTextBox.MaximoInteiros = 14;
            this.salarioBaseFinalContribIndTextBox.Name = "salarioBaseFinalContribIndTextBox";
            this.salarioBaseFinalContribIndTextBox.Size = new System.Drawing.Size(64, 20);
            this.salarioBaseFinalContribIndTextBox.TabIndex = 3;
            this.salarioBaseFinalContribIndTextBox.Text = "0,00";
            this.salarioBaseFinalContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salarioBaseFinalContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.salarioBaseFinalContribIndTextBox_Validating);
            // 
            // removerContribIndButton
            // 
            this.removerContribIndButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.removerContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.removerContribIndButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.removerContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.removerContribIndButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.removerContribIndButton, null);
            this.formDataBinderINSS.SetBindProperty(this.removerContribIndButton, null);
            this.removerContribIndButton.CausesValidation = false;
            this.removerContribIndButton.Location = new System.Drawing.Point(518, 329);
            this.removerContribIndButton.Name = "removerContribIndButton";
            this.removerContribIndButton.Size = new System.Drawing.Size(75, 23);
            this.removerContribIndButton.TabIndex = 9;
            this.removerContribIndButton.Text = "&Remover";
            // 
            // labelIntersticiosContribInd
            // 
            this.labelIntersticiosContribInd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelIntersticiosContribInd.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelIntersticiosContribInd, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelIntersticiosContribInd, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelIntersticiosContribInd, null);
            this.labelIntersticiosContribInd.Location = new System.Drawing.Point(11, 260);
            this.labelIntersticiosContribInd.Name = "labelIntersticiosContribInd";
            this.labelIntersticiosContribInd.Size = new System.Drawing.Size(62, 13);
            this.labelIntersticiosContribInd.TabIndex = 11;
            this.labelIntersticiosContribInd.Text = "Interstícios:";
            // 
            // salarioBaseInicialContribIndTextBox
            // 
            this.salarioBaseInicialContribIndTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderINSS.SetBindActions(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.salarioBaseInicialContribIndTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.salarioBaseInicialContribIndTextBox, null);
            this.formDataBinderIntersticio.SetBindProperty(this.salarioBaseInicialContribIndTextBox, "SalarioBaseInicial");
            this.salarioBaseInicialContribIndTextBox.CasasDecimais = ((byte)(2));
            this.salarioBaseInicialContribIndTextBox.Location = new System.Drawing.Point(90, 278);
            this.salarioBaseInicialContribIndTextBox.MaximoInteiros = 14;
            this.salarioBaseInicialContribIndTextBox.Name = "salarioBaseInicialContribIndTextBox";
            this.salarioBaseInicialContribIndTextBox.Size = new System.Drawing.Size(64, 20);
            this.salarioBaseInicialContribIndTextBox.TabIndex = 2;
            this.salarioBaseInicialContribIndTextBox.Text = "0,00";
            this.salarioBaseInicialContribIndTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salarioBaseInicialContribIndTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.salarioBaseInicialContribIndTextBox_Validating);
            // 
            // labelVigenciaINSS
            // 
            this.labelVigenciaINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelVigenciaINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelVigenciaINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelVigenciaINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelVigenciaINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelVigenciaINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelVigenciaINSS, null);
            this.labelVigenciaINSS.Location = new System.Drawing.Point(172, 35);
            this.labelVigenciaINSS.Name = "labelVigenciaINSS";
            this.labelVigenciaINSS.Size = new System.Drawing.Size(96, 13);
            this.labelVigenciaINSS.TabIndex = 3;
            this.labelVigenciaINSS.Text = "Início da Vigência:";
            // 
            // okINSSButton
            // 
            this.okINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.okINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.okINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.okINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.okINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.okINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.okINSSButton, null);
            this.okINSSButton.Location = new System.Drawing.Point(471, 451);
            this.okINSSButton.Name = "okINSSButton";
            this.okINSSButton.Size = new System.Drawing.Size(75, 23);
            this.okINSSButton.TabIndex = 6;
            this.okINSSButton.Text = "OK";
            this.okINSSButton.Click += new System.EventHandler(this.okINSSButton_Click);
            // 
            // cancelarINSSButton
            // 
            this.cancelarINSSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderINSS.SetBindActions(this.cancelarINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this.cancelarINSSButton, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this.cancelarINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this.cancelarINSSButton, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.cancelarINSSButton, null);
            this.formDataBinderINSS.SetBindProperty(this.cancelarINSSButton, null);
            this.cancelarINSSButton.CausesValidation = false;
            this.cancelarINSSButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarINSSButton.Location = new System.Drawing.Point(551, 451);
            this.cancelarINSSButton.Name = "cancelarINSSButton";
            this.cancelarINSSButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarINSSButton.TabIndex = 7;
            this.cancelarINSSButton.Text = "Cancelar";
            this.cancelarINSSButton.Click += new System.EventHandler(this.cancelarINSSButton_Click);
            // 
            // labelCompetenciaINSS
            // 
            this.labelCompetenciaINSS.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.labelCompetenciaINSS, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.labelCompetenciaINSS, null);
            this.formDataBinderIntersticio.SetBindProperty(this.labelCompetenciaINSS, null);
            this.labelCompetenciaINSS.Location = new System.Drawing.Point(19, 35);
            this.labelCompetenciaINSS.Name = "labelCompetenciaINSS";
            this.labelCompetenciaINSS.Size = new System.Drawing.Size(72, 13);
            this.labelCompetenciaINSS.TabIndex = 1;
            this.labelCompetenciaINSS.Text = "Competência:";
            // 
            // competenciaTextBox
            // 
            this.formDataBinderINSS.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.LimpaCampo);
            this.formDataBinderIntersticio.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this.competenciaTextBox, "");
            this.formDataBinderINSS.SetBindProperty(this.competenciaTextBox, "Competencia");
            this.competenciaTextBox.Location = new System.Drawing.Point(95, 28);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(67, 20);
            this.competenciaTextBox.TabIndex = 2;
            this.competenciaTextBox.Text = "00/0000";
            this.competenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.Data_MesAno;
            this.competenciaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.competenciaINSSTextBox_Validating);
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderIntersticio.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderINSS.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindProperty(this.acaoLabel, null);
            this.formDataBinderIntersticio.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(16, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // formValidatorINSS
            // 
            this.formValidatorINSS.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredCompetenciaValidator,
            this.requiredVigenciaValidator,
            this.customValidatorGPS,
            this.customValidator13,
            this.customValidatorCarne,
            this.customValidatorRecolhimento,
            this.customValidatorSalarioBase,
            this.customValidatorSalarioMinimo});
            // 
            // requiredCompetenciaValidator
            // 
            this.requiredCompetenciaValidator.ControlToValidate = this.competenciaTextBox;
            this.requiredCompetenciaValidator.CustomMessage = false;
            this.requiredCompetenciaValidator.Enabled = true;
            this.requiredCompetenciaValidator.ErrorMessage = "A competência deve ser informada.";
            // 
            // requiredVigenciaValidator
            // 
            this.requiredVigenciaValidator.ControlToValidate = this.vigenciaTextBox;
            this.requiredVigenciaValidator.CustomMessage = false;
            this.requiredVigenciaValidator.Enabled = true;
            this.requiredVigenciaValidator.ErrorMessage = "A vigência deve ser informada.";
            // 
            // customValidatorGPS
            // 
            this.customValidatorGPS.ControlToValidate = this.gpsINSSTextBox;
            this.customValidatorGPS.CustomMessage = false;
            this.customValidatorGPS.Enabled = true;
            this.customValidatorGPS.ErrorMessage = "";
            this.customValidatorGPS.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
            // 
            // customValidator13
            // 
            this.customValidator13.ControlToValidate = this.salario13INSSTextBox;
            this.customValidator13.CustomMessage = false;
            this.customValidator13.Enabled = true;
            this.customValidator13.ErrorMessage = "";
            this.customValidator13.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
            // 
            // customValidatorCarne
            // 
            this.customValidatorCarne.ControlToValidate = this.carneINSSTextBox;
            this.customValidatorCarne.CustomMessage = false;
            this.customValidatorCarne.Enabled = true;
            this.customValidatorCarne.ErrorMessage = "";
            this.customValidatorCarne.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorDia_CustomValidation);
            // 
            // customValidatorRecolhimento
            // 
            this.customValidatorRecolhimento.ControlToValidate = this.recolhimentoMinimoINSSTextBox;
            this.customValidatorRecolhimento.CustomMessage = false;
            this.customValidatorRecolhimento.Enabled = true;
            this.customValidatorRecolhimento.ErrorMessage = "";
            this.customValidatorRecolhimento.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorSalarioBase
            // 
            this.customValidatorSalarioBase.ControlToValidate = this.salarioBaseINSSTextBox;
            this.customValidatorSalarioBase.CustomMessage = false;
            this.customValidatorSalarioBase.Enabled = true;
            this.customValidatorSalarioBase.ErrorMessage = "";
            this.customValidatorSalarioBase.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorSalarioMinimo
            // 
            this.customValidatorSalarioMinimo.ControlToValidate = this.salarioMinimoINSSTextBox;
            this.customValidatorSalarioMinimo.CustomMessage = false;
            this.customValidatorSalarioMinimo.Enabled = true;
            this.customValidatorSalarioMinimo.ErrorMessage = "";
            this.customValidatorSalarioMinimo.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // formValidatorSalariosBase
            // 
            this.formValidatorSalariosBase.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorValorLimite,
            this.customValidatorAliquota});
            // 
            // customValidatorValorLimite
            // 
            this.customValidatorValorLimite.ControlToValidate = this.valorLimiteINSSTextBox;
            this.customValidatorValorLimite.CustomMessage = false;
            this.customValidatorValorLimite.Enabled = true;
            this.customValidatorValorLimite.ErrorMessage = "";
            this.customValidatorValorLimite.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorAliquota
            // 
            this.customValidatorAliquota.ControlToValidate = this.aliquotaINSSTextBox;
            this.customValidatorAliquota.CustomMessage = false;
            this.customValidatorAliquota.Enabled = true;
            this.customValidatorAliquota.ErrorMessage = "";
            this.customValidatorAliquota.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // formValidatorSalarioFamilia
            // 
            this.formValidatorSalarioFamilia.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorTetoSalarial,
            this.customValidatorValorCota});
            // 
            // customValidatorTetoSalarial
            // 
            this.customValidatorTetoSalarial.ControlToValidate = this.tetoSalarialINSSTextBox;
            this.customValidatorTetoSalarial.CustomMessage = false;
            this.customValidatorTetoSalarial.Enabled = true;
            this.customValidatorTetoSalarial.ErrorMessage = "";
            this.customValidatorTetoSalarial.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorValorCota
            // 
            this.customValidatorValorCota.ControlToValidate = this.valorCotaFilhoINSSTextBox;
            this.customValidatorValorCota.CustomMessage = false;
            this.customValidatorValorCota.Enabled = true;
            this.customValidatorValorCota.ErrorMessage = "";
            this.customValidatorValorCota.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // edicaoIntersticio
            // 
            this.edicaoIntersticio.AdicionarButton = this.adicionarContribIndButton;
            this.edicaoIntersticio.AlterarButton = this.alterarContribIndButton;
            this.edicaoIntersticio.Grid = this.contribIndGrid;
            this.edicaoIntersticio.RemoverButton = this.removerContribIndButton;
            this.edicaoIntersticio.TipoDadoEdicao = null;
            this.edicaoIntersticio.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.edicaoIntersticio_Acao);
            // 
            // formValidatorRecolhimentos
            // 
            this.formValidatorRecolhimentos.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.customValidatorClasse,
            this.customValidatorIntersticio,
            this.customValidatorSalarioBaseInicial,
            this.customValidatorSalarioBaseFinal,
            this.customValidatorAliquotaEsc});
            // 
            // customValidatorClasse
            // 
            this.customValidatorClasse.ControlToValidate = this.classeContribIndTextBox;
            this.customValidatorClasse.CustomMessage = false;
            this.customValidatorClasse.Enabled = true;
            this.customValidatorClasse.ErrorMessage = null;
            this.customValidatorClasse.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorIntersticio_CustomValidation);
            // 
            // customValidatorIntersticio
            // 
            this.customValidatorIntersticio.ControlToValidate = this.intersticiosContribIndTextBox;
            this.customValidatorIntersticio.CustomMessage = false;
            this.customValidatorIntersticio.Enabled = true;
            this.customValidatorIntersticio.ErrorMessage = null;
            this.customValidatorIntersticio.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorIntersticio_CustomValidation);
            // 
            // customValidatorSalarioBaseInicial
            // 
            this.customValidatorSalarioBaseInicial.ControlToValidate = this.salarioBaseInicialContribIndTextBox;
            this.customValidatorSalarioBaseInicial.CustomMessage = false;
            this.customValidatorSalarioBaseInicial.Enabled = true;
            this.customValidatorSalarioBaseInicial.ErrorMessage = null;
            this.customValidatorSalarioBaseInicial.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorSalarioBaseFinal
            // 
            this.customValidatorSalarioBaseFinal.ControlToValidate = this.salarioBaseFinalContribIndTextBox;
            this.customValidatorSalarioBaseFinal.CustomMessage = false;
            this.customValidatorSalarioBaseFinal.Enabled = true;
            this.customValidatorSalarioBaseFinal.ErrorMessage = null;
            this.customValidatorSalarioBaseFinal.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // customValidatorAliquotaEsc
            // 
            this.customValidatorAliquotaEsc.ControlToValidate = this.aliquotaContribIndTextBox;
            this.customValidatorAliquotaEsc.CustomMessage = false;
            this.customValidatorAliquotaEsc.Enabled = true;
            this.customValidatorAliquotaEsc.ErrorMessage = null;
            this.customValidatorAliquotaEsc.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // formValidatorContribInd
            // 
            this.formValidatorContribInd.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaRequiredFieldValidator,
            this.vigenciaRequiredFieldValidator});
            // 
            // competenciaRequiredFieldValidator
            // 
            this.competenciaRequiredFieldValidator.ControlToValidate = null;
            this.competenciaRequiredFieldValidator.CustomMessage = false;
            this.competenciaRequiredFieldValidator.Enabled = true;
            this.competenciaRequiredFieldValidator.ErrorMessage = "A competência deve ser informada.";
            // 
            // vigenciaRequiredFieldValidator
            // 
            this.vigenciaRequiredFieldValidator.ControlToValidate = null;
            this.vigenciaRequiredFieldValidator.CustomMessage = false;
            this.vigenciaRequiredFieldValidator.Enabled = true;
            this.vigenciaRequiredFieldValidator.ErrorMessage = "A vigência deve ser informada.";
            // 
            // formDataBinderINSS
            // 
            this.formDataBinderINSS.SetBindActions(this, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindActions(this, WK.Windows.Forms.DataBindActions.NoBindActions);
            this.formDataBinderIntersticio.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderINSS.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.DateTimeUsarValidacao);
            this.formDataBinderIntersticio.SetBindProperty(this, null);
            this.formDataBinderINSS.SetBindProperty(this, null);
            // 
            // INSSUserControl
            // 
            this.Controls.Add(this.panelINSS);
            this.Controls.Add(this.splitterINSS);
            this.Controls.Add(this.competenciasINSSTreeView);
            this.Name = "INSSUserControl";
            this.Size = new System.Drawing.Size(770, 487);
            this.panelINSS.ResumeLayout(false);
            this.panelINSS.PerformLayout();
            this.previdenciaSocialTabControl.ResumeLayout(false);
            this.previdenciaSocialTabPage.ResumeLayout(false);
            this.dataVencimentosINSSBox.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.limitadoresINSSBox.ResumeLayout(false);
            this.limitadoresINSSBox.PerformLayout();
            this.salariosBaseINSSBox.ResumeLayout(false);
            this.salariosBaseINSSBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salariosBaseINSSGrid)).EndInit();
            this.salarioFamiliaTabPage.ResumeLayout(false);
            this.salarioFamiliaTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salarioFamiliaINSSGrid)).EndInit();
            this.escalaSalariosBaseTabPage.ResumeLayout(false);
            this.escalaSalariosBaseTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contribIndGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Reacts to the rate-band item editor; the bands live inside the edited INSS object and
        /// the grid is reloaded from it after each change.
        /// </summary>
        private void edicaoAliquotaINSS_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
        {
            // Pegar o INSS que está de edição;
            INSS inss = this.Editor.Selecionados[0].Editado as INSS;
            // Selecionar and ObterValores are inverse copies between a band object and the two
            // text boxes below the grid.
            switch (e.Acao)
            {
                // Adicionar 
                case TipoAcaoItensEditor.Adicionar : 
                // Adding and updating fall through to the same call, which receives the item index
                // from the event.
                case TipoAcaoItensEditor.Atualizar :
                    // Mandar Adicionar o objeto;
                    // Verificando consistências;
                    try
                    {
                        // When validation fails nothing is written and the item editor keeps its
                        // current state, so the user can correct the boxes.
                        if (this.formValidatorSalariosBase.IsValid)
                        {
                            // A WKBizException raised here, or by the grid reload, is shown as a
                            // message and the band list stays as the INSS object left it.
                            inss.AdicionaAliquota(e.ItemIndex,e.ObjetoEmEdicao as AliquotaINSS);

                            // Mostrar Salarios Base INSS
                            this.salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
                            this.salariosBaseINSSGrid.Reload();
                            // Returns the item editor to adding mode after a successful change.
                            this.edicaoAliquotaINSS.OnInclusao();
                        }
                    }
                    catch (WK.WKBizException bizexception)
                    {
                        ((BaseForm)base.FindForm()).MessageBox(bizexception.Message);
                    }
                    break;
            
                // Removal skips both validation and the exception handler.
                case TipoAcaoItensEditor.Remover :
                    // Mandar remover o objeto;
                    inss.RemoveAliquota(e.ItemIndex);

                    // Mostrar Salarios Base INSS
                    this.salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
                    this.salariosBaseINSSGrid.Reload();
                    this.edicaoAliquotaINSS.OnInclusao();
                    break;

                // Shows the chosen band's limit and rate in the edit boxes.
                case TipoAcaoItensEditor.Selecionar :
                    // Mandar Alterar o objeto
                    WK.Radar.Folha.Objetos.AliquotaINSS aliquota = e.ObjetoEmEdicao as WK.Radar.Folha.Objetos.AliquotaINSS;
                    this.valorLimiteINSSTextBox.Valor = aliquota.ValorLimite;
                    this.aliquotaINSSTextBox.Valor = aliquota.Percentual;
                    break;

                // Writes the edit boxes back into the band object that the item editor holds.
                case TipoAcaoItensEditor.ObterValores :
                    WK.Radar.Folha.Objetos.AliquotaINSS item = e.ObjetoEmEdicao as WK.Radar.Folha.Objetos.AliquotaINSS;
                    item.ValorLimite = this.valorLimiteINSSTextBox.Valor;
                    item.Percentual = this.aliquotaINSSTextBox.Valor;
                    break;
            }
        }

        /// <summary>
        /// Copies form values into the record(s) being edited; the OK button reaches it through
        /// Editor.Recupera.
        /// </summary>
        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Fills only the controls with a bind property for formDataBinderINSS; grids and radio
            // buttons are handled separately.
            this.formDataBinderINSS.Recupera(e.Registros);

            // Pode ser que não consiga associar as radio buttons com
            // os campos anteciparGPS, antecipar13 e anteciparCarne;
            // portanto faz o que não conseguiu associar;
            INSS inss = e.Registros[0].Editado as INSS;
            // Each anticipate/postpone pair sits in its own panel, so one button excludes the
            // other and reading the "antecipar" button is enough; unchecked means postpone.
            inss.AnteciparVencimentoGPS = this.anteciparMensalRadioButton.Checked;
            inss.AnteciparVencimento13 = this.antecipar13RadioButton.Checked;
            inss.AnteciparVencimentoCarne = this.anteciparCarneRadioButton.Checked;
        }

        /// <summary>
        /// Fills the form from the first record: bound fields, the three grids, then the three
        /// radio pairs.
        /// </summary>
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {

            // Mostra fills the bound controls; the lines below cover what the binder does not.
            this.formDataBinderINSS.Mostra(e.Registros);

			// The grids and radio buttons read the record's Inicial state, while the item editors
			// and cell painters read Editado.
			INSS registro = e.Registros[0].Inicial as INSS;

            // Salarios Base INSS
            this.salariosBaseINSSGrid.DataSource = registro.GetAliquotas();
            // Each grid gets a new array from the record followed by Reload, the same pattern the
            // item editors use.
            this.salariosBaseINSSGrid.Reload();

            // Salarios Familia
            this.salarioFamiliaINSSGrid.DataSource = registro.GetSalariosFamilia();
            this.salarioFamiliaINSSGrid.Reload();

            // Escala Salariaos Base
            this.contribIndGrid.DataSource = registro.GetIntersticios();
            this.contribIndGrid.Reload();

            // Both buttons of each pair are set explicitly so the displayed pair always matches
            // the record's flag.
            this.anteciparMensalRadioButton.Checked = registro.AnteciparVencimentoGPS;
            this.postergarMensalRadioButton.Checked = !this.anteciparMensalRadioButton.Checked;
            this.antecipar13RadioButton.Checked     = registro.AnteciparVencimento13;
            this.postergar13RadioButton.Checked     = !this.antecipar13RadioButton.Checked;
            this.anteciparCarneRadioButton.Checked  = registro.AnteciparVencimentoCarne;
            this.postergarCarneRadioButton.Checked  = !this.anteciparCarneRadioButton.Checked;

            // Cursor está em inclusão?
            if (this.Editor.EmInclusao)
            {
                // Limpa imagem de seleção.
                this.competenciasINSSTreeView.SelectedNode = null;
                // FindForm may return a form that is not a DataForm; then focus is simply not
                // moved.
                DataForm dataForm = this.FindForm() as DataForm;
                if (dataForm != null) dataForm.SetFocusIn(this.competenciaTextBox);
            }

            // All three item editors are reset so no band from a previous record stays selected in
            // the edit boxes.
            this.edicaoAliquotaINSS.OnInclusao();
            this.edicaoSalarioFamilia.OnInclusao();
            this.edicaoIntersticio.OnInclusao();
        }

        /// <summary>
        /// Saves the record when formValidatorINSS passes; item lists were already changed in place
        /// through the item editors.
        /// </summary>
        private void okINSSButton_Click(object sender, System.EventArgs e)
        {
            // When validation fails nothing is read back or saved.
            if (this.formValidatorINSS.IsValid)
            {
                // Order matters: Recupera copies the form into the record, Grava stores it, and
                // OnInclusao clears the form for the next entry.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    // Restored in finally so a failing save does not leave the wait cursor
                    // showing.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Requires the editor's DataSource to be an IList of INSS; the list is copied to an array
        /// because AtualizaTree sorts it.
        /// </summary>
        private void PreencherTreeINSS()
        {
            System.Collections.IList lista = ((WK.Windows.Forms.RegistroEditor)this.editor).DataSource as System.Collections.IList;
            INSS [] ins = (INSS[])System.Array.CreateInstance(typeof(INSS),lista.Count);
            lista.CopyTo(ins,0);

            this.AtualizaTree(ins);
        }

        /// <summary>
        /// Fires when a company is opened, which is when the editor's list becomes available.
        /// </summary>
        private void OnInicializouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
        {
            this.PreencherTreeINSS();
        }

        /// <summary>
        /// Year and root nodes carry no Tag, so selecting them does nothing; vigência nodes and
        /// single-record month nodes open their record.
        /// </summary>
        private void competenciasINSSTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Verifica se o TreeNode tem um INSS associado.
            INSS ins = e.Node.Tag as INSS;
            if (ins != null)
            {
                this.Editor.EditaRegistros(new object[] { ins });
            }
        }

        /// <summary>
        /// Keeps the editor's list in step with a save, then rebuilds the tree from the whole list.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            System.Collections.IList lista = ((WK.Windows.Forms.RegistroEditor)this.editor).DataSource as System.Collections.IList;

            INSS objeto = e.Registros[0].Editado as INSS;
            // IndexOf uses the object's equality; a match replaces the entry in place, otherwise
            // the saved record is appended.
            int index = lista.IndexOf(objeto);
            if(index == -1) lista.Add(objeto);
            else lista[index] = objeto;

            INSS[] ins = (INSS[])System.Array.CreateInstance(typeof(INSS),lista.Count);
            lista.CopyTo(ins,0);

            this.AtualizaTree(ins);            
        }

        /// <summary>
        /// Cancel ends the application through Application.Exit.
        /// </summary>
        private void cancelarINSSButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Grid rows are numbered from 1 here, as in the cell painters, so row 1 maps to
        /// aliquotas[0].
        /// </summary>
        private void salariosBaseINSSGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
        {
            if(e.SelectedRows.Length > 0)
            {
                INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                AliquotaINSS [] aliquotas = inss.GetAliquotas();

                AliquotaINSS aliquota = aliquotas[e.SelectedRows[0] - 1];
                this.valorLimiteINSSTextBox.Valor = aliquota.ValorLimite;
                this.aliquotaINSSTextBox.Valor = aliquota.Percentual;
            }
        }

        /// <summary>
        /// Builds the "Valor Limite" text, which has no mapping name, from consecutive band limits.
        /// Limits 1000, 2000 and 3000 give "Até 1000", "De 1000.01 até 2000" and "De 2000.01 em
        /// diante", as formatted by FormatDecimalToString.
        /// </summary>
        private void salariosBaseINSSGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            AliquotaINSS item = e.DataSource as AliquotaINSS;
            if(item != null)
            {
                INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                AliquotaINSS [] aliquotas = inss.GetAliquotas();
                // With data rows numbered from 1, the last row's index equals RowCount.
                bool ultimaLinha = (this.salariosBaseINSSGrid.RowCount == e.RowIndex);

                if(e.Column == this.valorLimiteINSSGridColumn)
                {
                    // Tested before the last-row case, so a single band shows "Até" with its own
                    // limit.
                    if(e.RowIndex == 1)
                    {
                        e.Style.Text = "Até " + WK.StringHelper.FormatDecimalToString(item.ValorLimite);
                    }
                    else if(ultimaLinha)
                    {
                        // The last band's own limit is not shown; it starts one cent above the
                        // previous band's limit and has no upper bound.
                        AliquotaINSS objAtual = aliquotas[e.RowIndex - 2];
                        decimal valorLimiteInicial = objAtual.ValorLimite + ((decimal)0.01);
                        e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(valorLimiteInicial) + " em diante"; 
                    }
                    else
                    {
                        // A middle band runs from one cent above the previous limit up to its own
                        // limit.
                        AliquotaINSS objAtual    = aliquotas[e.RowIndex - 1];
                        AliquotaINSS objAnterior = aliquotas[e.RowIndex - 2];
                        decimal valorLimiteFinal = objAtual.ValorLimite;
                        decimal valorLimiteInicial = objAnterior.ValorLimite + ((decimal)0.01);
               
                        e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(valorLimiteInicial) + " até " + WK.StringHelper.FormatDecimalToString(valorLimiteFinal);
                    }
                }
                else if(item.Percentual == 0)
                {
                    e.Style.Text = "Isento";
                }
            }
        }

        /// <summary>
        /// Same flow as the rate bands, for salário-família bands; here only
        /// WKConsistenciaException is turned into a message.
        /// </summary>
        private void edicaoSalarioFamilia_Acao(object sender, ItensEditorEventArgs e)
        {
            // Pegar o INSS que está de edição;
            INSS inss = this.Editor.Selecionados[0].Editado as INSS;
            switch (e.Acao)
            {
                    // Adicionar 
                case TipoAcaoItensEditor.Adicionar : 
                case TipoAcaoItensEditor.Atualizar :
                    // Mandar Adicionar o objeto;
                    // Verificando consistências;
                    try
                    {
                        // Checks only the teto and cota boxes: each must be non-empty and
                        // non-zero.
                        if(this.formValidatorSalarioFamilia.IsValid)
                        {
                            inss.AdicionaSalarioFamilia(e.ItemIndex, e.ObjetoEmEdicao as SalarioFamilia);

                            // Mostrar Salarios Familia
                            this.salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
                            this.salarioFamiliaINSSGrid.Reload();
                            this.edicaoSalarioFamilia.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException consistenciaException)
                    {
                        ((BaseForm)base.FindForm()).MessageBox(consistenciaException.Message);
                    }
                    break;
            
                // Removal skips validation and exception handling, as for rate bands.
                case TipoAcaoItensEditor.Remover :
                    // Mandar remover o objeto
                    inss.RemoveSalarioFamilia(e.ItemIndex);

                    // Mostrar Salarios Familia
                    this.salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
                    this.salarioFamiliaINSSGrid.Reload();
                    this.edicaoSalarioFamilia.OnInclusao();
                    break;

                case TipoAcaoItensEditor.Selecionar :
                    // Mandar alterar o objeto
                    SalarioFamilia salario = e.ObjetoEmEdicao as SalarioFamilia;
                    // Selecionar and ObterValores copy the teto and cota values in opposite
                    // directions.
                    this.tetoSalarialINSSTextBox.Valor = salario.ValorTetoSalario;
                    this.valorCotaFilhoINSSTextBox.Valor = salario.ValorPagamento;
                    break;

                case TipoAcaoItensEditor.ObterValores :
                    SalarioFamilia sal = e.ObjetoEmEdicao as WK.Radar.Folha.Objetos.SalarioFamilia;
                    sal.ValorTetoSalario = this.tetoSalarialINSSTextBox.Valor;
                    sal.ValorPagamento = this.valorCotaFilhoINSSTextBox.Valor;
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh SalarioFamilia from the two edit boxes and moves focus back to the teto
        /// box for the next entry.
        /// </summary>
        private SalarioFamilia GravaSalarioParaObjeto()
        {
            SalarioFamilia familia = new SalarioFamilia();
            familia.ValorTetoSalario = this.tetoSalarialINSSTextBox.Valor;
            familia.ValorPagamento =  this.valorCotaFilhoINSSTextBox.Valor;

            this.tetoSalarialINSSTextBox.Focus();

            return familia;
        }

        /// <summary>
        /// Row numbers start at 1, so the first selected row maps to salarios[0].
        /// </summary>
        private void salarioFamiliaINSSGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
        {
            if(e.SelectedRows.Length > 0)
            {
                INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                SalarioFamilia [] salarios = inss.GetSalariosFamilia();

                SalarioFamilia salario = salarios[e.SelectedRows[0] - 1];
                this.tetoSalarialINSSTextBox.Valor = salario.ValorTetoSalario;
                this.valorCotaFilhoINSSTextBox.Valor = salario.ValorPagamento;
            }
        }

        /// <summary>
        /// Same range-text rule as the rate grid, using ValorTetoSalario; this grid has no "Isento"
        /// case.
        /// </summary>
        private void salarioFamiliaINSSGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            SalarioFamilia item = e.DataSource as SalarioFamilia;
            if(item != null)
            {
                INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                SalarioFamilia [] salarios = inss.GetSalariosFamilia();
                bool ultimaLinha = (this.salarioFamiliaINSSGrid.RowCount == e.RowIndex);

                if(e.Column == this.tetoSalarialINSSGridColumn)
                {
                    if(e.RowIndex == 1)
                    {
                        e.Style.Text = "Até " + WK.StringHelper.FormatDecimalToString(item.ValorTetoSalario);
                    }
                    else if(ultimaLinha)
                    {
                        // The last row starts one cent above the previous ceiling and is
                        // open-ended.
                        SalarioFamilia objAtual = salarios[e.RowIndex - 2];
                        decimal valorSalarioInicial = objAtual.ValorTetoSalario + ((decimal)0.01);
                        e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(valorSalarioInicial) + " em diante"; 
                    }
                    else
                    {
                        SalarioFamilia objAtual    = salarios[e.RowIndex - 1];
                        SalarioFamilia objAnterior = salarios[e.RowIndex - 2];
                        decimal valorSalarioFinal = objAtual.ValorTetoSalario;
                        decimal valorSalarioInicial = objAnterior.ValorTetoSalario + ((decimal)0.01);
               
                        e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(valorSalarioInicial) + " até " + WK.StringHelper.FormatDecimalToString(valorSalarioFinal);
                    }
                }
            }
        }

        /// <summary>
        /// Checks one due-day box. Empty, zero or above 31 fail with a message naming the field.
        /// "00" yields "não pode ser zero", "32" yields "excede o tamanho permitido". Month length
        /// is not checked.
        /// </summary>
        private bool ValidaCamposDia(Object sender, out string mensagem)
        {
            mensagem = "";

            // Parallel arrays: the label for a box is found by the box's position, so both arrays
            // must keep the same order, and sender must be one of these boxes.
            TextBox [] textBoxes = {gpsINSSTextBox, salario13INSSTextBox, carneINSSTextBox};
            string [] campos = {"gps", "13º salário", "carnê"};

            WK.Windows.Forms.WKTextBox textBox = sender as WK.Windows.Forms.WKTextBox;
            // A sender that is not a WKTextBox skips every check and counts as valid.
            if(textBox != null)
            {
                if(textBox.TextLength == 0)
                {
                    mensagem += "O dia do campo ";
                    mensagem += campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem += " deve ser informado.";
                    return false;
                }
            
                // The text is converted once per check; the numeric box limits it to at most two
                // digits.
                if(WK.Conversao.ParaInt(textBox.Text) == 0)
                {
                    mensagem +="O dia do campo ";
                    mensagem +=campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem +=" não pode ser zero";
                    return false;
                }

                if(WK.Conversao.ParaInt(textBox.Text) > 31)
                {
                    mensagem +="O dia do campo ";
                    mensagem +=campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem +=" excede o tamanho permitido";
                    return false;
                }
            }

            return true;
        }

        private void customValidatorDia_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            string mensagem;
            // Shared by the GPS, 13th-salary and carnê validators; the message is passed on even
            // when it is empty.
            e.IsValid = this.ValidaCamposDia(sender,out mensagem);
            e.ErrorMessage = mensagem;
        }

        /// <summary>
        /// Same scheme for decimal boxes: a value must be entered and must not be zero. Negative
        /// values are not rejected here.
        /// </summary>
        private bool ValidaCamposValor(Object sender, out string mensagem)
        {
            mensagem = "";

            // Ten boxes with ten labels in matching order; "alíquota" appears twice because two
            // different rate boxes share the label.
            TextBox [] textBoxes = {recolhimentoMinimoINSSTextBox, salarioBaseINSSTextBox, salarioMinimoINSSTextBox, valorLimiteINSSTextBox, aliquotaINSSTextBox, tetoSalarialINSSTextBox, valorCotaFilhoINSSTextBox, salarioBaseInicialContribIndTextBox, salarioBaseFinalContribIndTextBox, aliquotaContribIndTextBox};
            string [] campos = {"recolhimento mínimo", "salário base", "salário mínimo", "valor limite", "alíquota", "teto salarial", "valor cota filho", "salário base inicial", "salário base final", "alíquota"};

            WK.Windows.Forms.WKValorTextBox textBox = sender as WK.Windows.Forms.WKValorTextBox;
            if(textBox != null)
            {
                if(textBox.TextLength == 0)
                {
                    mensagem += "O valor do campo ";
                    mensagem += campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem += " deve ser informado.";
                    return false;
                }
            
                // ParaDecimal converts the text, so "0,00" counts as zero and fails.
                if(WK.Conversao.ParaDecimal(textBox.Text) == 0)
                {
                    mensagem +="O valor do campo ";
                    mensagem +=campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem +=" não pode ser zero";
                    return false;
                }
            }

            return true;
        }

        private void customValidatorValor_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            string mensagem;
            // Shared by every decimal-value validator across the three tabs.
            e.IsValid = this.ValidaCamposValor(sender,out mensagem);
            e.ErrorMessage = mensagem;
        }

        /// <summary>
        /// Adds year, month and vigência nodes for the given records to the existing tree without
        /// clearing it, so repeated calls after saves merge in new entries.
        /// </summary>
        private void AtualizaTree(INSS[] inss)
        {
            // The skip tests below compare each record with its predecessor; they rely on this
            // sort placing records of the same year and month next to each other.
            System.Array.Sort(inss, new WK.Radar.Folha.Objetos.Comparers.INSSCompetenciaComparer());

            TreeView tree = this.competenciasINSSTreeView;
            System.Windows.Forms.TreeNode selecionado = null;
            tree.BeginUpdate();
            // The root is created once; on later rebuilds the current selection is saved so it can
            // be restored at the end.
            if (tree.Nodes == null || tree.Nodes.Count == 0) tree.Nodes.Add(new TreeNode("Competências"));
            else selecionado = tree.SelectedNode;

            // Only the first record of each year runs the body; AdicionaCompetencias then scans
            // the whole array for that year.
            for (int i = 0; i < inss.Length; ++i)
            {
                INSS item = inss[i];
                // Pula para o próximo ano ?
                if (i > 0 && item.Competencia.Ano == inss[i - 1].Competencia.Ano) continue;

                // Procura por Node Anos;
                TreeNode anosNode = null;
                for (int j = 0; j < tree.Nodes[0].Nodes.Count; ++j)
                {
                    // Year nodes are matched by parsing their text back to a number, so the node
                    // text must stay the bare year.
                    ushort ano = WK.Conversao.ParaUshort(tree.Nodes[0].Nodes[j].Text);
                    if (ano == item.Competencia.Ano)
                    {
                        anosNode = tree.Nodes[0].Nodes[j];
                        break;
                    }
                }

                // Encontrou o anosNode ?
                if (anosNode == null)
                {
                    anosNode = new TreeNode(item.Competencia.Ano.ToString());
                    tree.Nodes[0].Nodes.Add(anosNode);
                }

                // Passes the full array; the month routine filters it by the year in the node
                // text.
                this.AdicionaCompetencias(anosNode, inss);
            }

            // The root is expanded after EndUpdate, and the saved node is reselected (null on the
            // first build).
            tree.EndUpdate();
            tree.Nodes[0].Expand();
            tree.SelectedNode = selecionado;
        }       

        /// <summary>
        /// Adds a month node for each distinct competência of the year in the parent's text, then
        /// fills its vigências and decides what the month node opens.
        /// </summary>
        private void AdicionaCompetencias(System.Windows.Forms.TreeNode parent, INSS [] inss)
        {
            ushort ano = WK.Conversao.ParaUshort(parent.Text);
            for (int i = 0; i < inss.Length; ++i)
            {
                INSS item = inss[i];
                if (item.Competencia.Ano != ano) continue;

                // Pula para o próximo mês ?
                if (i > 0 && item.Competencia == inss[i - 1].Competencia) continue;

                // Procura pelo Node Mes;
                System.Windows.Forms.TreeNode mesNode = null;
                // Month nodes are matched by parsing their text with MesAno.Parse; there is no
                // break, so the last match wins.
                for (int j = 0; j < parent.Nodes.Count; ++j)
                {
                    MesAno mesAno = MesAno.Parse(parent.Nodes[j].Text);
                    if (mesAno == item.Competencia)  mesNode = parent.Nodes[j];
                }

                // Encontrou o mesNode ?
                if (mesNode ==  null)
                {
                    MesAno competencia = item.Competencia;  
                    mesNode = new TreeNode(competencia.ToString());
                    parent.Nodes.Add(mesNode);
                }

                // With two or more vigências the month gets child nodes and no Tag, so clicking it
                // opens nothing. For example, records with vigências 1 March and 15 March yield
                // two children. A month with one record gets no children and opens that record
                // itself.
                AdicionaVigencias(mesNode, inss);
                if(mesNode.Nodes != null && mesNode.Nodes.Count > 1 ) mesNode.Tag = null;
                else mesNode.Tag = item;
            }
        }

        /// <summary>
        /// Collects one node per record of the parent's month, reusing an existing child with the
        /// same vigência date or creating one labelled with that date, and tags each node with its
        /// record.
        /// </summary>
        private void AdicionaVigencias(System.Windows.Forms.TreeNode parent, INSS [] inss)
        {
            MesAno mesAno = WK.Conversao.ParaMesAno(parent.Text);
            System.Collections.ArrayList lista = new ArrayList();
            for (int i = 0; i < inss.Length; ++i)
            {   
                INSS item = inss[i];
                if (item.Competencia != mesAno) continue;

                // Verifica se existe um node com a vigência igual;
                TreeNode noVigencia = null;
                for (int j = 0; j < parent.Nodes.Count; ++j)
                {
                    // Existing children are matched by converting their text back to a date, so
                    // the label format must round-trip through ParaData.
                    DateTime data = WK.Conversao.ParaData(parent.Nodes[j].Text);
                    if (data == item.Vigencia)
                    {
                        noVigencia = parent.Nodes[j];
                        break;
                    }
                }            

                // Criar node para a Vigencia ?
                if (noVigencia == null) noVigencia = new TreeNode(WK.Conversao.ParaString(item.Vigencia));
                // The Tag is reset on reused nodes too, so they point at the record from the
                // current array.
                noVigencia.Tag = item;
				// Collected nodes are attached below only when there are two or more of them; a
				// lone new node stays detached.
				lista.Add(noVigencia);
            }

			// Ordenar por vigência;
			lista.Sort(new INSSCompetenciaComparer());

			// Ordenou a lista ?
			if (lista.Count > 1) 
			{
				// Limpa.
                System.Windows.Forms.TreeNodeCollection nodes = parent.Nodes;
                // Clearing first avoids duplicates, because reused nodes are in the list and are
                // added back.
                nodes.Clear();

				// Adiciona ordenado
				nodes.AddRange((System.Windows.Forms.TreeNode[])lista.ToArray(typeof(System.Windows.Forms.TreeNode)));
			}
        }

        /// <summary>
        /// In inclusion mode only, turns a typed competência into a default vigência on the first
        /// day of that month. For example, "03/2024" sets vigência to 1 March 2024.
        /// </summary>
        private void competenciaINSSTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.Editor.EmInclusao)
            {
                // The empty mask "00/0000" and an empty box are accepted without any change.
                if (this.competenciaTextBox.Text != "00/0000" && this.competenciaTextBox.TextLength > 0)
                {
                    // O Mês informado é valido?
                    try
                    {
                        WK.MesAno mesAno = WK.MesAno.Parse(this.competenciaTextBox.Text);
                        if (mesAno.Ano > 0 && mesAno.Mes > 0)
                        {
                            // This overwrites any vigência already typed whenever the competência
                            // is validated again.
                            this.vigenciaTextBox.Data = new System.DateTime(mesAno.Ano,mesAno.Mes,1);
                        }
                        else
                        {
                            ((BaseForm)this.FindForm()).MessageBox("O mês ano informado é inválido.");
                            // Cancelling keeps focus in the competência box until a valid month
                            // and year are entered.
                            e.Cancel = true;
                        }
                    }
                    catch(System.FormatException)
                    {
                        // A text MesAno cannot parse also keeps focus, but shows no message.
                        e.Cancel = true;
                    }
                }
                else return;
            }
        }

        /// <summary>
        /// Empties the three grids, which the binder does not touch because they are marked
        /// NoBindActions.
        /// </summary>
        protected override bool OnLimpaCampos()
        {
            this.salariosBaseINSSGrid.DataSource = null;
            this.salariosBaseINSSGrid.Reload();

            this.salarioFamiliaINSSGrid.DataSource = null;
            this.salarioFamiliaINSSGrid.Reload();

            this.contribIndGrid.DataSource = null;
            this.contribIndGrid.Reload();
            return true;
        }

        /// <summary>
        /// Same item-editor flow for interstícios, except values move through
        /// formDataBinderIntersticio instead of manual box copies.
        /// </summary>
        private void edicaoIntersticio_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
        {
            // Pegar o INSS que está de edição;
            INSS inss = this.Editor.Selecionados[0].Editado as INSS;
            switch (e.Acao)
            {
                    // Adicionar 
                case TipoAcaoItensEditor.Adicionar : 
                case TipoAcaoItensEditor.Atualizar :
                    // Mandar Adicionar o objeto;
                    // Verificando consistências;
                    try
                    {
                        // All five escala fields must pass before AdicionaIntersticio is called; a
                        // WKBizException from it is shown as a message.
                        if(this.formValidatorRecolhimentos.IsValid)
                        {
                            inss.AdicionaIntersticio(e.ItemIndex, e.ObjetoEmEdicao as Intersticio);

                            // Mostrar Escala Salarios Base
                            this.contribIndGrid.DataSource = inss.GetIntersticios();
                            this.contribIndGrid.Reload();
                            this.edicaoIntersticio.OnInclusao();
                        }
                    }
                    catch (WK.WKBizException bizException)
                    {
                        ((BaseForm)base.FindForm()).MessageBox(bizException.Message);
                    }
                    break;
            
                // Removal skips validation and exception handling.
                case TipoAcaoItensEditor.Remover :
                    // Mandar remover o objeto
                    inss.RemoveIntersticio(e.ItemIndex);

                    // Mostrar Escala Salarios Base
                    this.contribIndGrid.DataSource = inss.GetIntersticios();
                    this.contribIndGrid.Reload();
                    this.edicaoIntersticio.OnInclusao();
                    break;

                case TipoAcaoItensEditor.Selecionar :
                    // Mandar Alterar o objeto
                    Intersticio intersticio = e.ObjetoEmEdicao as Intersticio;
                    // The binder fills every escala field from the item, including the read-only
                    // contribution boxes.
                    this.formDataBinderIntersticio.Mostra(intersticio);
                    // A class of zero means none is set yet, so focus goes to the class box, whose
                    // Validating handler can prefill the rest.
                    if(intersticio.ClasseInicial == 0)
                    {
                        this.classeContribIndTextBox.Focus();
                    }
                    break;

                case TipoAcaoItensEditor.ObterValores :
                    Intersticio escala = e.ObjetoEmEdicao as Intersticio;
                    // Reads the bound escala boxes back into the item object the editor holds.
                    this.formDataBinderIntersticio.Recupera(escala);
                    break;
            }
        }

        /// <summary>
        /// Builds the text for the three unmapped columns of the escala grid; rows start at 1 and
        /// row 1 is the only row shown as a full range.
        /// </summary>
        private void contribIndGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            Intersticio contribInd = e.DataSource as Intersticio;
            if(contribInd != null)
            {
                if(e.Column == this.salarioBaseGridColumn)
                {
                    // The first row shows its full salary range; later rows show only their final
                    // salary.
                    if(e.RowIndex == 1)
                    {
                        e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(contribInd.SalarioBaseInicial) 
                                       + " até " + WK.StringHelper.FormatDecimalToString(contribInd.SalarioBaseFinal);
                    }
                    else
                    {
                        e.Style.Text = WK.StringHelper.FormatDecimalToString(contribInd.SalarioBaseFinal);
                    }
                }
                else if(e.Column == this.contribuicaoGridColumn)
                {
                    // Contributions follow the same rule as salaries, without the leading "De".
                    if(e.RowIndex == 1)
                    {
                        e.Style.Text = WK.StringHelper.FormatDecimalToString(contribInd.ContribuicaoInicial) +
                            " até " + WK.StringHelper.FormatDecimalToString(contribInd.ContribuicaoFinal);
                    }
                    else
                    {
                        e.Style.Text = WK.StringHelper.FormatDecimalToString(contribInd.ContribuicaoFinal);
                    }
                }
                else if(e.Column == this.classeGridColumn)
                {
                    // A row's class range runs from its own ClasseInicial to one below the next
                    // row's. Classes 1, 4 and 7 give "De 1 à 3", "De 4 à 6" and "7". Classes 1 and
                    // 2 give "1", because the range holds a single class.
                    Intersticio intersticioInicial = null;
                    Intersticio intersticioProximo  = null;
                    string intersticioFinal = "";

                    INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                    Intersticio[] intersticios = inss.GetIntersticios();

                    // Relies on data rows starting at 1, so intersticioInicial is set for every
                    // painted row.
                    int index = e.RowIndex;
                    if(index > 0)
                    {
                        intersticioInicial =  intersticios[index - 1];
                    }

                    // The next item exists for every row but the last; the last row shows only its
                    // own class.
                    if(index < intersticios.Length)
                    {
                        intersticioProximo =  intersticios[index];
                    }

                    if(intersticioProximo != null)
                    {
                        intersticioFinal = (intersticioProximo.ClasseInicial - 1).ToString();
                    }

                    if(intersticioInicial.ClasseInicial.ToString() == intersticioFinal 
                        || intersticioProximo == null) 
                    {
                        e.Style.Text = intersticioInicial.ClasseInicial.ToString();
                    }
                    else
                    {
                        e.Style.Text = "De " + intersticioInicial.ClasseInicial.ToString() 
                            + " à " + intersticioFinal;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes both contribution boxes from the current rate: base times rate divided by
        /// 100, rounded to two places. For example, 1234.56 at 11 gives 135.8016, shown as 135.80.
        /// Decimal Math.Round rounds midpoints to even, so 0.125 becomes 0.12.
        /// </summary>
        private void aliquotaContribIndTextBox_Validated(object sender, System.EventArgs e)
        {
            decimal valorContribInd = (salarioBaseInicialContribIndTextBox.Valor * aliquotaContribIndTextBox.Valor) / 100;
            contribIndInicialTextBox.Valor = System.Math.Round(valorContribInd, 2);

            valorContribInd = (salarioBaseFinalContribIndTextBox.Valor * aliquotaContribIndTextBox.Valor) / 100;
            contribIndFinalTextBox.Valor = System.Math.Round(valorContribInd, 2);
        }

        private void customValidatorIntersticio_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            string mensagem;
            // Used by the class and interstícios validators.
            e.IsValid = this.ValidaCamposInteiros(sender,out mensagem);
            e.ErrorMessage = mensagem;
        }
        
        /// <summary>
        /// Requires both integer boxes of the escala tab to be non-empty and non-zero; the label is
        /// picked from the matching position in the parallel arrays.
        /// </summary>
        private bool ValidaCamposInteiros(Object sender, out string mensagem)
        {
            mensagem = "";

            TextBox [] textBoxes = {classeContribIndTextBox, intersticiosContribIndTextBox};
            string [] campos = {"classe inicial", "interstícios"};

            WK.Windows.Forms.WKTextBox textBox = sender as WK.Windows.Forms.WKTextBox;
            if(textBox != null)
            {
                if(textBox.TextLength == 0)
                {
                    mensagem += "O valor do campo ";
                    mensagem += campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem += " deve ser informado.";
                    return false;
                }
            
                if(WK.Conversao.ParaInt(textBox.Text) == 0)
                {
                    mensagem +="O valor do campo ";
                    mensagem +=campos[Array.IndexOf(textBoxes,textBox)];
                    mensagem +=" não pode ser zero";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Once a positive class is typed, asks the record for a suggested next interstício and
        /// shows it, which overwrites the other escala fields.
        /// </summary>
        private void classeContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Textbox foi alterado um valor?
            if(classeContribIndTextBox.TextLength > 0 &&
                WK.Conversao.ParaInt(classeContribIndTextBox.Text) > 0)
            {
                // Trazer os Últimos valores para preenchimento dos outros campos
                INSS inss = this.Editor.Selecionados[0].Editado as INSS;
                // The box is numeric with at most two digits, so the class passed is at most 99.
                Intersticio intersticio = inss.GeraProximoIntersticio(WK.Conversao.ParaUshort(classeContribIndTextBox.Text));

                // A null suggestion leaves the other fields as they are.
                if(intersticio != null)
                {
                    formDataBinderIntersticio.Mostra(intersticio);                    
                }
            }
        }

        /// <summary>
        /// Updates only the initial contribution and only when both rate and salary are positive;
        /// otherwise the box keeps its previous value.
        /// </summary>
        private void salarioBaseInicialContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal aliquota = aliquotaContribIndTextBox.Valor;
            decimal salario  = salarioBaseInicialContribIndTextBox.Valor;

            // Atualiza a contribuição.
            if(aliquota > 0 && salario > 0 )
            {
                decimal valorContribInd = (salario * aliquota) / 100;
                contribIndInicialTextBox.Valor = System.Math.Round(valorContribInd, 2);
            }
        }

        /// <summary>
        /// Mirror of the initial-salary handler for the final contribution; the rate box's
        /// Validated handler recomputes both.
        /// </summary>
        private void salarioBaseFinalContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal aliquota = aliquotaContribIndTextBox.Valor;
            decimal salario  = salarioBaseFinalContribIndTextBox.Valor;

            // Atualiza a contribuição.
            if(aliquota > 0 && salario > 0 )
            {
                decimal valorContribInd = (salario * aliquota) / 100;
                contribIndFinalTextBox.Valor = System.Math.Round(valorContribInd, 2);
            }
        }
    }
}
