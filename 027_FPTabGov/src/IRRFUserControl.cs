/*
 * Windows Forms screen for maintaining IRRF tables. A tree on the left lists the saved records by
 * year, then competência, then vigência. Selecting a node hands the record to the editor. The
 * editor's events call back here: OnMostraRegistros to fill the screen, OnRecuperaRegistros to
 * read it back, and OnRegistrosGravados after a save. Form fields go through formDataBinderIRRF.
 * The rate bands (AliquotaIR) are edited through an ItensEditor tied to the grid and three text
 * boxes. All band handlers act on the IRRF in editor.Selecionados[0].Editado. OK runs the checks,
 * then Recupera, Grava and OnInclusao in that order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Objetos.Comparers;

namespace FPTabGov
{
	public class IRRFUserControl : TabelaGovernoUserControl
	{
		private System.Windows.Forms.Label acaoLabel;
		/// <summary>
		/// The single editor returned by Editor. Every handler below reads the record being edited
		/// from Selecionados[0], so a record must be selected or in inclusion before band actions
		/// run.
		/// </summary>
		private FPTabGov.IRRFRegistroEditor editor;

		private WK.Windows.Forms.DataTextBox competenciaIRRFTextBox;
		private System.Windows.Forms.GroupBox salariosBaseIRRFBox;
		private WK.Windows.Forms.WKValorTextBox valorLimiteIRRFTextBox;
		private System.Windows.Forms.Button adicionarIRRFButton;
		private System.Windows.Forms.Label labelValorLimiteIRRF;
		private System.Windows.Forms.Label labelAliquotasIRRF;
		private WK.Windows.Forms.WKValorTextBox aliquotaIRRFTextBox;
		private System.Windows.Forms.Label labelValorDeducaoIRRF;
		private WK.Windows.Forms.WKValorTextBox valorDeducaoIRRFTextBox;
		private System.Windows.Forms.Button removerIRRFButton;
		private WK.Windows.Forms.WKGrid salariosBaseIRRFGrid;
		private WK.Windows.Forms.WKGridColumn valorLimiteIRRFGridColumn;
		private WK.Windows.Forms.WKGridColumn aliquotaIRRFGridColumn;
		private WK.Windows.Forms.WKGridColumn valorDeducaoIRRFGridColumn;
		private System.Windows.Forms.Label labelPercentualIRRF;
		private System.Windows.Forms.GroupBox valoresDeducoesIRRFBox;
		private WK.Windows.Forms.WKValorTextBox quotaDependentesIRRFTextBox;
		private WK.Windows.Forms.WKValorTextBox aposentadoria65IRRFTextBox;
		private System.Windows.Forms.Label labelAposentadoria65IRRF;
		private System.Windows.Forms.Label labelQuotaDependentesIRRF;
		private System.Windows.Forms.GroupBox dataVencimentosIRRFBox;
		private System.Windows.Forms.Label labelCompetenciaIRRF;
		private System.Windows.Forms.Button cancelarIRRFButton;
		private System.Windows.Forms.Button okIRRFButton;
		private WK.Windows.Forms.WKTreeView competenciasIRRFTreeView;
		private System.Windows.Forms.Panel panelIRRF;
		private WK.Windows.Forms.WKSplitter splitterIRRF;
		private WK.Windows.Forms.FormDataBinder formDataBinderIRRF;
		private WK.Windows.Forms.Validators.FormValidator formValidatorIRRF;
		private WK.Windows.Forms.Validators.FormValidator formValidatorSalariosBase;
		private WK.Windows.Forms.WKTabControl IRRFTabControl;
		private System.Windows.Forms.TabPage impostoRendaTabPage;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredCompetenciaValidator;
		private System.Windows.Forms.Button alterarIRRFButton;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorAposentadoria;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorQuotaDependentes;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorValorLimite;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorAliquota;
		private WK.Windows.Forms.Validators.CustomValidator customValidatorValorDeducao;
		private WK.Windows.Forms.DataTextBox vigenciaIRRFTextBox;
		private System.Windows.Forms.Label labelVigenciaIRRF;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredVigenciaValidator;
		private WK.Windows.Forms.WKValorTextBox recolhimentoMinimo13ValorTextBox;
		private WK.Windows.Forms.WKValorTextBox recolhimentoMinimoValorTextBox;
		private System.Windows.Forms.Label recolhimentoMinimoLabel;
		private System.Windows.Forms.Label recolhimentoMinimoDecimoLabel;
		private System.Windows.Forms.GroupBox limitesGroupBox;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton rdoTerDecendio;
		private System.Windows.Forms.RadioButton rdoSegDecendio;
		private System.Windows.Forms.RadioButton rdoPrimDecendio;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton postergarRadioButton;
		private System.Windows.Forms.RadioButton anteciparRadioButton;
		/// <summary>
		/// Created in the constructor rather than by the designer, and wired there to the add,
		/// remove and alter buttons and the band grid.
		/// </summary>
		private WK.Windows.Forms.ItensEditor edicaoAliquotaIR;

		private System.ComponentModel.Container components = null;

		public IRRFUserControl() 
		{
			// The editor is created before anything else so Editor is not null when its events are
			// subscribed below. InitializeComponent does not use it.
			editor = new IRRFRegistroEditor();
			InitializeComponent();

			// Set after InitializeComponent because the grid columns only exist once it has run.
			valorLimiteIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			aliquotaIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			valorDeducaoIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

			// These three handlers are how the editor moves data between records and the screen.
			// Without them nothing would be shown, read back or added to the tree.
			Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			// This subscription is removed again in Dispose.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

			edicaoAliquotaIR = new ItensEditor(typeof(AliquotaIR));
			edicaoAliquotaIR.AdicionarButton = adicionarIRRFButton;
			edicaoAliquotaIR.RemoverButton = removerIRRFButton;
			edicaoAliquotaIR.AlterarButton = alterarIRRFButton;
			edicaoAliquotaIR.Grid = salariosBaseIRRFGrid;
			edicaoAliquotaIR.Acao += new ItensEditorEventHandler(edicaoAliquotaIR_Acao);

			// The tree is filled here only if a company is already open. Otherwise
			// OnInicializouEmpresa fills it when one is opened.
			if (RadarInstance.TemEmpresaAberta) PreencherTreeIRRF();
            
			// The screen starts in inclusion mode, ready for a new record.
			Editor.OnInclusao();
		}

		public override RegistroEditor Editor
		{
			get { return editor; }
		}

		public override System.Windows.Forms.Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		public override Button AcceptButton
		{
			get { return okIRRFButton; }
		}

		public override Button CancelButton
		{
			get { return cancelarIRRFButton; }
		}

		public override Panel DataPanel
		{
			get { return panelIRRF; }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Removing a freshly built delegate works because delegates compare equal by
				// target and method.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.competenciasIRRFTreeView = new WK.Windows.Forms.WKTreeView();
			this.splitterIRRF = new WK.Windows.Forms.WKSplitter();
			this.panelIRRF = new System.Windows.Forms.Panel();
			this.IRRFTabControl = new WK.Windows.Forms.WKTabControl();
			this.impostoRendaTabPage = new System.Windows.Forms.TabPage();
			this.vigenciaIRRFTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelVigenciaIRRF = new System.Windows.Forms.Label();
			this.labelCompetenciaIRRF = new System.Windows.Forms.Label();
			this.competenciaIRRFTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataVencimentosIRRFBox = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rdoTerDecendio = new System.Windows.Forms.RadioButton();
			this.rdoSegDecendio = new System.Windows.Forms.RadioButton();
			this.rdoPrimDecendio = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.postergarRadioButton = new System.Windows.Forms.RadioButton();
			this.anteciparRadioButton = new System.Windows.Forms.RadioButton();
			this.valoresDeducoesIRRFBox = new System.Windows.Forms.GroupBox();
			this.quotaDependentesIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.aposentadoria65IRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelAposentadoria65IRRF = new System.Windows.Forms.Label();
			this.labelQuotaDependentesIRRF = new System.Windows.Forms.Label();
			this.salariosBaseIRRFBox = new System.Windows.Forms.GroupBox();
			this.alterarIRRFButton = new System.Windows.Forms.Button();
			this.salariosBaseIRRFGrid = new WK.Windows.Forms.WKGrid();
			this.valorLimiteIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.aliquotaIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorDeducaoIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.labelValorLimiteIRRF = new System.Windows.Forms.Label();
			this.valorLimiteIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelAliquotasIRRF = new System.Windows.Forms.Label();
			this.aliquotaIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.labelPercentualIRRF = new System.Windows.Forms.Label();
			this.labelValorDeducaoIRRF = new System.Windows.Forms.Label();
			this.valorDeducaoIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.adicionarIRRFButton = new System.Windows.Forms.Button();
			this.removerIRRFButton = new System.Windows.Forms.Button();
			this.limitesGroupBox = new System.Windows.Forms.GroupBox();
			this.recolhimentoMinimo13ValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.recolhimentoMinimoValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.recolhimentoMinimoLabel = new System.Windows.Forms.Label();
			this.recolhimentoMinimoDecimoLabel = new System.Windows.Forms.Label();
			this.cancelarIRRFButton = new System.Windows.Forms.Button();
			this.okIRRFButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.formDataBinderIRRF = new WK.Windows.Forms.FormDataBinder();
			this.formValidatorIRRF = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredCompetenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.requiredVigenciaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.customValidatorAposentadoria = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorQuotaDependentes = new WK.Windows.Forms.Validators.CustomValidator();
			this.formValidatorSalariosBase = new WK.Windows.Forms.Validators.FormValidator();
			this.customValidatorValorLimite = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorAliquota = new WK.Windows.Forms.Validators.CustomValidator();
			this.customValidatorValorDeducao = new WK.Windows.Forms.Validators.CustomValidator();
			this.panelIRRF.SuspendLayout();
			this.IRRFTabControl.SuspendLayout();
			this.impostoRendaTabPage.SuspendLayout();
			this.dataVencimentosIRRFBox.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.valoresDeducoesIRRFBox.SuspendLayout();
			this.salariosBaseIRRFBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.salariosBaseIRRFGrid)).BeginInit();
			this.limitesGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// competenciasIRRFTreeView
			// 
			this.formDataBinderIRRF.SetBindActions(this.competenciasIRRFTreeView, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.competenciasIRRFTreeView, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.competenciasIRRFTreeView, null);
			this.competenciasIRRFTreeView.CausesValidation = false;
			this.competenciasIRRFTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.competenciasIRRFTreeView.HideSelection = false;
			this.competenciasIRRFTreeView.Location = new System.Drawing.Point(0, 0);
			this.competenciasIRRFTreeView.Name = "competenciasIRRFTreeView";
			this.competenciasIRRFTreeView.Size = new System.Drawing.Size(121, 534);
			this.competenciasIRRFTreeView.TabIndex = 0;
			this.competenciasIRRFTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.competenciasIRRFTreeView_AfterSelect);
			// 
			// splitterIRRF
			// 
			this.formDataBinderIRRF.SetBindActions(this.splitterIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.splitterIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.splitterIRRF, null);
			this.splitterIRRF.Location = new System.Drawing.Point(121, 0);
			this.splitterIRRF.Name = "splitterIRRF";
			this.splitterIRRF.Size = new System.Drawing.Size(3, 534);
			this.splitterIRRF.TabIndex = 1;
			this.splitterIRRF.TabStop = false;
			// 
			// panelIRRF
			// 
			this.panelIRRF.AutoScroll = true;
			this.panelIRRF.AutoScrollMinSize = new System.Drawing.Size(630, 425);
			this.panelIRRF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelIRRF.CausesValidation = false;
			this.panelIRRF.Controls.Add(this.IRRFTabControl);
			this.panelIRRF.Controls.Add(this.cancelarIRRFButton);
			this.panelIRRF.Controls.Add(this.okIRRFButton);
			this.panelIRRF.Controls.Add(this.acaoLabel);
			this.panelIRRF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelIRRF.Location = new System.Drawing.Point(124, 0);
			this.panelIRRF.Name = "panelIRRF";
			this.panelIRRF.Size = new System.Drawing.Size(646, 534);
			this.panelIRRF.TabIndex = 0;
			// 
			// IRRFTabControl
			// 
			this.IRRFTabControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIRRF.SetBindActions(this.IRRFTabControl, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.IRRFTabControl, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.IRRFTabControl, null);
			this.IRRFTabControl.CausesValidation = false;
			this.IRRFTabControl.Controls.Add(this.impostoRendaTabPage);
			this.IRRFTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.IRRFTabControl.Location = new System.Drawing.Point(16, 31);
			this.IRRFTabControl.Name = "IRRFTabControl";
			this.IRRFTabControl.SelectedIndex = 0;
			this.IRRFTabControl.Size = new System.Drawing.Size(610, 458);
			this.IRRFTabControl.TabIndex = 1;
			this.IRRFTabControl.TabStop = false;
			// 
			// impostoRendaTabPage
			// 
			this.impostoRendaTabPage.CausesValidation = false;
			this.impostoRendaTabPage.Controls.Add(this.vigenciaIRRFTextBox);
			this.impostoRendaTabPage.Controls.Add(this.labelVigenciaIRRF);
			this.impostoRendaTabPage.Controls.Add(this.labelCompetenciaIRRF);
			this.impostoRendaTabPage.Controls.Add(this.competenciaIRRFTextBox);
			this.impostoRendaTabPage.Controls.Add(this.dataVencimentosIRRFBox);
			this.impostoRendaTabPage.Controls.Add(this.valoresDeducoesIRRFBox);
			this.impostoRendaTabPage.Controls.Add(this.salariosBaseIRRFBox);
			this.impostoRendaTabPage.Controls.Add(this.limitesGroupBox);
			this.impostoRendaTabPage.Location = new System.Drawing.Point(4, 22);
			this.impostoRendaTabPage.Name = "impostoRendaTabPage";
			this.impostoRendaTabPage.Size = new System.Drawing.Size(602, 432);
			this.impostoRendaTabPage.TabIndex = 0;
			this.impostoRendaTabPage.Text = "Imposto de Renda";
			// 
			// vigenciaIRRFTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.vigenciaIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.vigenciaIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.vigenciaIRRFTextBox, "Vigencia");
			this.vigenciaIRRFTextBox.Location = new System.Drawing.Point(263, 8);
			this.vigenciaIRRFTextBox.Name = "vigenciaIRRFTextBox";
			this.vigenciaIRRFTextBox.Size = new System.Drawing.Size(83, 20);
			this.vigenciaIRRFTextBox.TabIndex = 1;
			this.vigenciaIRRFTextBox.Text = "00/00/0000";
			// 
			// labelVigenciaIRRF
			// 
			this.labelVigenciaIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelVigenciaIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelVigenciaIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelVigenciaIRRF, null);
			this.labelVigenciaIRRF.Location = new System.Drawing.Point(161, 15);
			this.labelVigenciaIRRF.Name = "labelVigenciaIRRF";
			this.labelVigenciaIRRF.Size = new System.Drawing.Size(96, 13);
			this.labelVigenciaIRRF.TabIndex = 1;
			this.labelVigenciaIRRF.Text = "Início da Vigência:";
			// 
			// labelCompetenciaIRRF
			// 
			this.labelCompetenciaIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelCompetenciaIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelCompetenciaIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelCompetenciaIRRF, null);
			this.labelCompetenciaIRRF.Location = new System.Drawing.Point(8, 15);
			this.labelCompetenciaIRRF.Name = "labelCompetenciaIRRF";
			this.labelCompetenciaIRRF.Size = new System.Drawing.Size(72, 13);
			this.labelCompetenciaIRRF.TabIndex = 0;
			this.labelCompetenciaIRRF.Text = "Competência:";
			// 
			// competenciaIRRFTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.competenciaIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.competenciaIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.competenciaIRRFTextBox, "Competencia");
			this.competenciaIRRFTextBox.Location = new System.Drawing.Point(84, 8);
			this.competenciaIRRFTextBox.Name = "competenciaIRRFTextBox";
			this.competenciaIRRFTextBox.Size = new System.Drawing.Size(67, 20);
			this.competenciaIRRFTextBox.TabIndex = 0;
			this.competenciaIRRFTextBox.Text = "00/00/0000";
			this.competenciaIRRFTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.competenciaIRRFTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.competenciaIRRFTextBox_Validating);
			// 
			// dataVencimentosIRRFBox
			// 
			this.dataVencimentosIRRFBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIRRF.SetBindActions(this.dataVencimentosIRRFBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.dataVencimentosIRRFBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.dataVencimentosIRRFBox, null);
			this.dataVencimentosIRRFBox.CausesValidation = false;
			this.dataVencimentosIRRFBox.Controls.Add(this.panel2);
			this.dataVencimentosIRRFBox.Controls.Add(this.panel1);
			this.dataVencimentosIRRFBox.Location = new System.Drawing.Point(8, 38);
			this.dataVencimentosIRRFBox.Name = "dataVencimentosIRRFBox";
			this.dataVencimentosIRRFBox.Size = new System.Drawing.Size(586, 80);
			this.dataVencimentosIRRFBox.TabIndex = 1;
			this.dataVencimentosIRRFBox.TabStop = false;
			this.dataVencimentosIRRFBox.Text = "Vencimento DARF";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rdoTerDecendio);
			this.panel2.Controls.Add(this.rdoSegDecendio);
			this.panel2.Controls.Add(this.rdoPrimDecendio);
			this.panel2.Location = new System.Drawing.Point(8, 14);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(177, 62);
			this.panel2.TabIndex = 0;
			// 
			// rdoTerDecendio
			// 
			this.formDataBinderIRRF.SetBindActions(this.rdoTerDecendio, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.rdoTerDecendio, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.rdoTerDecendio, null);
			this.rdoTerDecendio.Location = new System.Drawing.Point(3, 42);
			this.rdoTerDecendio.Name = "rdoTerDecendio";
			this.rdoTerDecendio.Size = new System.Drawing.Size(159, 18);
			this.rdoTerDecendio.TabIndex = 2;
			this.rdoTerDecendio.Text = "Último dia do 3º decêndio";
			// 
			// rdoSegDecendio
			// 
			this.formDataBinderIRRF.SetBindActions(this.rdoSegDecendio, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.rdoSegDecendio, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.rdoSegDecendio, null);
			this.rdoSegDecendio.Location = new System.Drawing.Point(3, 22);
			this.rdoSegDecendio.Name = "rdoSegDecendio";
			this.rdoSegDecendio.Size = new System.Drawing.Size(159, 18);
			this.rdoSegDecendio.TabIndex = 1;
			this.rdoSegDecendio.Text = "Último dia do 2º decêndio";
			// 
			// rdoPrimDecendio
			// 
			this.formDataBinderIRRF.SetBindActions(this.rdoPrimDecendio, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.rdoPrimDecendio, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.rdoPrimDecendio, null);
			this.rdoPrimDecendio.Checked = true;
			this.rdoPrimDecendio.Location = new System.Drawing.Point(3, 3);
			this.rdoPrimDecendio.Name = "rdoPrimDecendio";
			this.rdoPrimDecendio.Size = new System.Drawing.Size(159, 18);
			this.rdoPrimDecendio.TabIndex = 0;
			this.rdoPrimDecendio.TabStop = true;
			this.rdoPrimDecendio.Text = "Último dia do 1º decêndio";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.postergarRadioButton);
			this.panel1.Controls.Add(this.anteciparRadioButton);
			this.panel1.Location = new System.Drawing.Point(191, 14);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(114, 62);
			this.panel1.TabIndex = 1;
			// 
			// postergarRadioButton
			// 
			this.postergarRadioButton.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.postergarRadioButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.postergarRadioButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.postergarRadioButton, null);
			this.postergarRadioButton.Location = new System.Drawing.Point(3, 22);
			this.postergarRadioButton.Name = "postergarRadioButton";
			this.postergarRadioButton.Size = new System.Drawing.Size(100, 17);
			this.postergarRadioButton.TabIndex = 1;
			this.postergarRadioButton.Text = "Dia útil posterior";
			this.postergarRadioButton.UseVisualStyleBackColor = true;
			// 
			// anteciparRadioButton
			// 
			this.anteciparRadioButton.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.anteciparRadioButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.anteciparRadioButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.anteciparRadioButton, null);
			this.anteciparRadioButton.Checked = true;
			this.anteciparRadioButton.Location = new System.Drawing.Point(3, 3);
			this.anteciparRadioButton.Name = "anteciparRadioButton";
			this.anteciparRadioButton.Size = new System.Drawing.Size(95, 17);
			this.anteciparRadioButton.TabIndex = 0;
			this.anteciparRadioButton.TabStop = true;
			this.anteciparRadioButton.Text = "Dia útil anterior";
			this.anteciparRadioButton.UseVisualStyleBackColor = true;
			// 
			// valoresDeducoesIRRFBox
			// 
			this.valoresDeducoesIRRFBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIRRF.SetBindActions(this.valoresDeducoesIRRFBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.valoresDeducoesIRRFBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.valoresDeducoesIRRFBox, null);
			this.valoresDeducoesIRRFBox.CausesValidation = false;
			this.valoresDeducoesIRRFBox.Controls.Add(this.quotaDependentesIRRFTextBox);
			this.valoresDeducoesIRRFBox.Controls.Add(this.aposentadoria65IRRFTextBox);
			this.valoresDeducoesIRRFBox.Controls.Add(this.labelAposentadoria65IRRF);
			this.valoresDeducoesIRRFBox.Controls.Add(this.labelQuotaDependentesIRRF);
			this.valoresDeducoesIRRFBox.Location = new System.Drawing.Point(8, 121);
			this.valoresDeducoesIRRFBox.Name = "valoresDeducoesIRRFBox";
			this.valoresDeducoesIRRFBox.Size = new System.Drawing.Size(586, 48);
			this.valoresDeducoesIRRFBox.TabIndex = 2;
			this.valoresDeducoesIRRFBox.TabStop = false;
			this.valoresDeducoesIRRFBox.Text = "Valores de Deduções";
			// 
			// quotaDependentesIRRFTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.quotaDependentesIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.quotaDependentesIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.quotaDependentesIRRFTextBox, "DeducaoDependente");
			this.quotaDependentesIRRFTextBox.CasasDecimais = ((System.Byte)(2));
			this.quotaDependentesIRRFTextBox.Location = new System.Drawing.Point(371, 17);
			this.quotaDependentesIRRFTextBox.MaximoInteiros = ((System.Byte)(14));
			this.quotaDependentesIRRFTextBox.Name = "quotaDependentesIRRFTextBox";
			this.quotaDependentesIRRFTextBox.Size = new System.Drawing.Size(78, 20);
			this.quotaDependentesIRRFTextBox.TabIndex = 3;
			this.quotaDependentesIRRFTextBox.Text = "0,00";
			this.quotaDependentesIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// aposentadoria65IRRFTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.aposentadoria65IRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.aposentadoria65IRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.aposentadoria65IRRFTextBox, "DeducaoAposentado65anos");
			this.aposentadoria65IRRFTextBox.CasasDecimais = ((System.Byte)(2));
			this.aposentadoria65IRRFTextBox.Location = new System.Drawing.Point(138, 17);
			this.aposentadoria65IRRFTextBox.MaximoInteiros = ((System.Byte)(14));
			this.aposentadoria65IRRFTextBox.Name = "aposentadoria65IRRFTextBox";
			this.aposentadoria65IRRFTextBox.Size = new System.Drawing.Size(78, 20);
			this.aposentadoria65IRRFTextBox.TabIndex = 1;
			this.aposentadoria65IRRFTextBox.Text = "0,00";
			this.aposentadoria65IRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelAposentadoria65IRRF
			// 
			this.labelAposentadoria65IRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelAposentadoria65IRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelAposentadoria65IRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelAposentadoria65IRRF, null);
			this.labelAposentadoria65IRRF.Location = new System.Drawing.Point(8, 24);
			this.labelAposentadoria65IRRF.Name = "labelAposentadoria65IRRF";
			this.labelAposentadoria65IRRF.Size = new System.Drawing.Size(119, 13);
			this.labelAposentadoria65IRRF.TabIndex = 0;
			this.labelAposentadoria65IRRF.Text = "Aposentadoria 65 anos:";
			// 
			// labelQuotaDependentesIRRF
			// 
			this.labelQuotaDependentesIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelQuotaDependentesIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelQuotaDependentesIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelQuotaDependentesIRRF, null);
			this.labelQuotaDependentesIRRF.Location = new System.Drawing.Point(240, 24);
			this.labelQuotaDependentesIRRF.Name = "labelQuotaDependentesIRRF";
			this.labelQuotaDependentesIRRF.Size = new System.Drawing.Size(119, 13);
			this.labelQuotaDependentesIRRF.TabIndex = 2;
			this.labelQuotaDependentesIRRF.Text = "Quota por Dependente:";
			// 
			// salariosBaseIRRFBox
			// 
			this.salariosBaseIRRFBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.salariosBaseIRRFBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.salariosBaseIRRFBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.salariosBaseIRRFBox, null);
			this.salariosBaseIRRFBox.CausesValidation = false;
			this.salariosBaseIRRFBox.Controls.Add(this.alterarIRRFButton);
			this.salariosBaseIRRFBox.Controls.Add(this.salariosBaseIRRFGrid);
			this.salariosBaseIRRFBox.Controls.Add(this.labelValorLimiteIRRF);
			this.salariosBaseIRRFBox.Controls.Add(this.valorLimiteIRRFTextBox);
			this.salariosBaseIRRFBox.Controls.Add(this.labelAliquotasIRRF);
			this.salariosBaseIRRFBox.Controls.Add(this.aliquotaIRRFTextBox);
			this.salariosBaseIRRFBox.Controls.Add(this.labelPercentualIRRF);
			this.salariosBaseIRRFBox.Controls.Add(this.labelValorDeducaoIRRF);
			this.salariosBaseIRRFBox.Controls.Add(this.valorDeducaoIRRFTextBox);
			this.salariosBaseIRRFBox.Controls.Add(this.adicionarIRRFButton);
			this.salariosBaseIRRFBox.Controls.Add(this.removerIRRFButton);
			this.salariosBaseIRRFBox.Location = new System.Drawing.Point(8, 222);
			this.salariosBaseIRRFBox.Name = "salariosBaseIRRFBox";
			this.salariosBaseIRRFBox.Size = new System.Drawing.Size(586, 200);
			this.salariosBaseIRRFBox.TabIndex = 4;
			this.salariosBaseIRRFBox.TabStop = false;
			this.salariosBaseIRRFBox.Text = "Salários Base Recolhimento";
			// 
			// alterarIRRFButton
			// 
			this.alterarIRRFButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.alterarIRRFButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.alterarIRRFButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.alterarIRRFButton, null);
			this.alterarIRRFButton.CausesValidation = false;
			this.alterarIRRFButton.Location = new System.Drawing.Point(420, 168);
			this.alterarIRRFButton.Name = "alterarIRRFButton";
			this.alterarIRRFButton.Size = new System.Drawing.Size(75, 23);
			this.alterarIRRFButton.TabIndex = 9;
			this.alterarIRRFButton.Text = "Alterar";
			// 
			// salariosBaseIRRFGrid
			// 
			this.salariosBaseIRRFGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.salariosBaseIRRFGrid, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.salariosBaseIRRFGrid, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.salariosBaseIRRFGrid, null);
			this.salariosBaseIRRFGrid.CanSort = false;
			this.salariosBaseIRRFGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                                                                                                 this.valorLimiteIRRFGridColumn,
                                                                                                 this.aliquotaIRRFGridColumn,
                                                                                                 this.valorDeducaoIRRFGridColumn});
			this.salariosBaseIRRFGrid.Location = new System.Drawing.Point(8, 23);
			this.salariosBaseIRRFGrid.Name = "salariosBaseIRRFGrid";
			this.salariosBaseIRRFGrid.Size = new System.Drawing.Size(568, 97);
			this.salariosBaseIRRFGrid.TabIndex = 0;
			this.salariosBaseIRRFGrid.TabStop = false;
			this.salariosBaseIRRFGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salariosBaseIRRFGrid_LoadCellStyle);
			this.salariosBaseIRRFGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salariosBaseIRRFGrid_RowSelectionChanged);
			// 
			// valorLimiteIRRFGridColumn
			// 
			this.valorLimiteIRRFGridColumn.DefaultWidth = 200;
			this.valorLimiteIRRFGridColumn.MappingName = null;
			this.valorLimiteIRRFGridColumn.Text = "Valor Limite";
			// 
			// aliquotaIRRFGridColumn
			// 
			this.aliquotaIRRFGridColumn.MappingName = null;
			this.aliquotaIRRFGridColumn.Text = "Alíquota (%)";
			// 
			// valorDeducaoIRRFGridColumn
			// 
			this.valorDeducaoIRRFGridColumn.DefaultWidth = 200;
			this.valorDeducaoIRRFGridColumn.MappingName = null;
			this.valorDeducaoIRRFGridColumn.Text = "Valor de Dedução";
			// 
			// labelValorLimiteIRRF
			// 
			this.labelValorLimiteIRRF.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelValorLimiteIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelValorLimiteIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelValorLimiteIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelValorLimiteIRRF, null);
			this.labelValorLimiteIRRF.Location = new System.Drawing.Point(9, 140);
			this.labelValorLimiteIRRF.Name = "labelValorLimiteIRRF";
			this.labelValorLimiteIRRF.Size = new System.Drawing.Size(64, 13);
			this.labelValorLimiteIRRF.TabIndex = 1;
			this.labelValorLimiteIRRF.Text = "Valor Limite:";
			// 
			// valorLimiteIRRFTextBox
			// 
			this.valorLimiteIRRFTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.formDataBinderIRRF.SetBindActions(this.valorLimiteIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.valorLimiteIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.valorLimiteIRRFTextBox, "");
			this.valorLimiteIRRFTextBox.CasasDecimais = ((System.Byte)(2));
			this.valorLimiteIRRFTextBox.Location = new System.Drawing.Point(80, 133);
			this.valorLimiteIRRFTextBox.MaximoInteiros = ((System.Byte)(14));
			this.valorLimiteIRRFTextBox.Name = "valorLimiteIRRFTextBox";
			this.valorLimiteIRRFTextBox.Size = new System.Drawing.Size(78, 20);
			this.valorLimiteIRRFTextBox.TabIndex = 2;
			this.valorLimiteIRRFTextBox.Text = "0,00";
			this.valorLimiteIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelAliquotasIRRF
			// 
			this.labelAliquotasIRRF.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelAliquotasIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelAliquotasIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelAliquotasIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelAliquotasIRRF, null);
			this.labelAliquotasIRRF.Location = new System.Drawing.Point(192, 140);
			this.labelAliquotasIRRF.Name = "labelAliquotasIRRF";
			this.labelAliquotasIRRF.Size = new System.Drawing.Size(50, 13);
			this.labelAliquotasIRRF.TabIndex = 3;
			this.labelAliquotasIRRF.Text = "Alíquota:";
			// 
			// aliquotaIRRFTextBox
			// 
			this.aliquotaIRRFTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.formDataBinderIRRF.SetBindActions(this.aliquotaIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.aliquotaIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.aliquotaIRRFTextBox, "");
			this.aliquotaIRRFTextBox.CasasDecimais = ((System.Byte)(2));
			this.aliquotaIRRFTextBox.Location = new System.Drawing.Point(250, 133);
			this.aliquotaIRRFTextBox.MaximoInteiros = ((System.Byte)(14));
			this.aliquotaIRRFTextBox.Name = "aliquotaIRRFTextBox";
			this.aliquotaIRRFTextBox.Size = new System.Drawing.Size(40, 20);
			this.aliquotaIRRFTextBox.TabIndex = 4;
			this.aliquotaIRRFTextBox.Text = "0,00";
			this.aliquotaIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelPercentualIRRF
			// 
			this.labelPercentualIRRF.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelPercentualIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelPercentualIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelPercentualIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelPercentualIRRF, null);
			this.labelPercentualIRRF.Location = new System.Drawing.Point(293, 140);
			this.labelPercentualIRRF.Name = "labelPercentualIRRF";
			this.labelPercentualIRRF.Size = new System.Drawing.Size(15, 13);
			this.labelPercentualIRRF.TabIndex = 5;
			this.labelPercentualIRRF.Text = "%";
			// 
			// labelValorDeducaoIRRF
			// 
			this.labelValorDeducaoIRRF.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelValorDeducaoIRRF.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.labelValorDeducaoIRRF, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.labelValorDeducaoIRRF, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.labelValorDeducaoIRRF, null);
			this.labelValorDeducaoIRRF.Location = new System.Drawing.Point(330, 140);
			this.labelValorDeducaoIRRF.Name = "labelValorDeducaoIRRF";
			this.labelValorDeducaoIRRF.Size = new System.Drawing.Size(81, 13);
			this.labelValorDeducaoIRRF.TabIndex = 6;
			this.labelValorDeducaoIRRF.Text = "Valor Dedução:";
			// 
			// valorDeducaoIRRFTextBox
			// 
			this.valorDeducaoIRRFTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.formDataBinderIRRF.SetBindActions(this.valorDeducaoIRRFTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.valorDeducaoIRRFTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.valorDeducaoIRRFTextBox, "");
			this.valorDeducaoIRRFTextBox.CasasDecimais = ((System.Byte)(2));
			this.valorDeducaoIRRFTextBox.Location = new System.Drawing.Point(418, 133);
			this.valorDeducaoIRRFTextBox.MaximoInteiros = ((System.Byte)(14));
			this.valorDeducaoIRRFTextBox.Name = "valorDeducaoIRRFTextBox";
			this.valorDeducaoIRRFTextBox.Size = new System.Drawing.Size(78, 20);
			this.valorDeducaoIRRFTextBox.TabIndex = 7;
			this.valorDeducaoIRRFTextBox.Text = "0,00";
			this.valorDeducaoIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// adicionarIRRFButton
			// 
			this.adicionarIRRFButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.adicionarIRRFButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.adicionarIRRFButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.adicionarIRRFButton, null);
			this.adicionarIRRFButton.Location = new System.Drawing.Point(341, 168);
			this.adicionarIRRFButton.Name = "adicionarIRRFButton";
			this.adicionarIRRFButton.Size = new System.Drawing.Size(72, 23);
			this.adicionarIRRFButton.TabIndex = 8;
			this.adicionarIRRFButton.Text = "Adicionar";
			// 
			// removerIRRFButton
			// 
			this.removerIRRFButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.removerIRRFButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.removerIRRFButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.removerIRRFButton, null);
			this.removerIRRFButton.CausesValidation = false;
			this.removerIRRFButton.Location = new System.Drawing.Point(502, 168);
			this.removerIRRFButton.Name = "removerIRRFButton";
			this.removerIRRFButton.Size = new System.Drawing.Size(75, 23);
			this.removerIRRFButton.TabIndex = 10;
			this.removerIRRFButton.Text = "Remover";
			// 
			// limitesGroupBox
			// 
			this.limitesGroupBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.formDataBinderIRRF.SetBindActions(this.limitesGroupBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.limitesGroupBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.limitesGroupBox, null);
			this.limitesGroupBox.CausesValidation = false;
			this.limitesGroupBox.Controls.Add(this.recolhimentoMinimo13ValorTextBox);
			this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoValorTextBox);
			this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoLabel);
			this.limitesGroupBox.Controls.Add(this.recolhimentoMinimoDecimoLabel);
			this.limitesGroupBox.Location = new System.Drawing.Point(8, 172);
			this.limitesGroupBox.Name = "limitesGroupBox";
			this.limitesGroupBox.Size = new System.Drawing.Size(586, 48);
			this.limitesGroupBox.TabIndex = 3;
			this.limitesGroupBox.TabStop = false;
			this.limitesGroupBox.Text = "Limites em R$";
			// 
			// recolhimentoMinimo13ValorTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimo13ValorTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimo13ValorTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimo13ValorTextBox, "DescontoMinimo13");
			this.recolhimentoMinimo13ValorTextBox.CasasDecimais = ((System.Byte)(2));
			this.recolhimentoMinimo13ValorTextBox.Location = new System.Drawing.Point(371, 17);
			this.recolhimentoMinimo13ValorTextBox.MaximoInteiros = ((System.Byte)(14));
			this.recolhimentoMinimo13ValorTextBox.Name = "recolhimentoMinimo13ValorTextBox";
			this.recolhimentoMinimo13ValorTextBox.Size = new System.Drawing.Size(78, 20);
			this.recolhimentoMinimo13ValorTextBox.TabIndex = 4;
			this.recolhimentoMinimo13ValorTextBox.Text = "0,00";
			this.recolhimentoMinimo13ValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// recolhimentoMinimoValorTextBox
			// 
			this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoValorTextBox, WK.Windows.Forms.DataBindActions.TwoWay);
			this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoValorTextBox, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoValorTextBox, "DescontoMinimo");
			this.recolhimentoMinimoValorTextBox.CasasDecimais = ((System.Byte)(2));
			this.recolhimentoMinimoValorTextBox.Location = new System.Drawing.Point(138, 17);
			this.recolhimentoMinimoValorTextBox.MaximoInteiros = ((System.Byte)(14));
			this.recolhimentoMinimoValorTextBox.Name = "recolhimentoMinimoValorTextBox";
			this.recolhimentoMinimoValorTextBox.Size = new System.Drawing.Size(78, 20);
			this.recolhimentoMinimoValorTextBox.TabIndex = 2;
			this.recolhimentoMinimoValorTextBox.Text = "0,00";
			this.recolhimentoMinimoValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// recolhimentoMinimoLabel
			// 
			this.recolhimentoMinimoLabel.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoLabel, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoLabel, null);
			this.recolhimentoMinimoLabel.Location = new System.Drawing.Point(8, 24);
			this.recolhimentoMinimoLabel.Name = "recolhimentoMinimoLabel";
			this.recolhimentoMinimoLabel.Size = new System.Drawing.Size(113, 13);
			this.recolhimentoMinimoLabel.TabIndex = 1;
			this.recolhimentoMinimoLabel.Text = "Recolhimento Mínimo:";
			// 
			// recolhimentoMinimoDecimoLabel
			// 
			this.recolhimentoMinimoDecimoLabel.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.recolhimentoMinimoDecimoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.recolhimentoMinimoDecimoLabel, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.recolhimentoMinimoDecimoLabel, null);
			this.recolhimentoMinimoDecimoLabel.Location = new System.Drawing.Point(240, 24);
			this.recolhimentoMinimoDecimoLabel.Name = "recolhimentoMinimoDecimoLabel";
			this.recolhimentoMinimoDecimoLabel.Size = new System.Drawing.Size(132, 13);
			this.recolhimentoMinimoDecimoLabel.TabIndex = 3;
			this.recolhimentoMinimoDecimoLabel.Text = "Recolhimento Mínimo 13º:";
			// 
			// cancelarIRRFButton
			// 
			this.cancelarIRRFButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.cancelarIRRFButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.cancelarIRRFButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.cancelarIRRFButton, null);
			this.cancelarIRRFButton.CausesValidation = false;
			this.cancelarIRRFButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarIRRFButton.Location = new System.Drawing.Point(551, 498);
			this.cancelarIRRFButton.Name = "cancelarIRRFButton";
			this.cancelarIRRFButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarIRRFButton.TabIndex = 3;
			this.cancelarIRRFButton.Text = "Cancelar";
			this.cancelarIRRFButton.Click += new System.EventHandler(this.cancelarIRRFButton_Click);
			// 
			// okIRRFButton
			// 
			this.okIRRFButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderIRRF.SetBindActions(this.okIRRFButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.okIRRFButton, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.okIRRFButton, null);
			this.okIRRFButton.Location = new System.Drawing.Point(471, 498);
			this.okIRRFButton.Name = "okIRRFButton";
			this.okIRRFButton.Size = new System.Drawing.Size(75, 23);
			this.okIRRFButton.TabIndex = 2;
			this.okIRRFButton.Text = "OK";
			this.okIRRFButton.Click += new System.EventHandler(this.okIRRFButton_Click);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinderIRRF.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(16, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// formValidatorIRRF
			// 
			this.formValidatorIRRF.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
                                                                                                            this.requiredCompetenciaValidator,
                                                                                                            this.requiredVigenciaValidator,
                                                                                                            this.customValidatorAposentadoria,
                                                                                                            this.customValidatorQuotaDependentes});
			// 
			// requiredCompetenciaValidator
			// 
			this.requiredCompetenciaValidator.ControlToValidate = this.competenciaIRRFTextBox;
			this.requiredCompetenciaValidator.CustomMessage = false;
			this.requiredCompetenciaValidator.Enabled = true;
			this.requiredCompetenciaValidator.ErrorMessage = "A competência deve ser informada.";
			// 
			// requiredVigenciaValidator
			// 
			this.requiredVigenciaValidator.ControlToValidate = this.vigenciaIRRFTextBox;
			this.requiredVigenciaValidator.CustomMessage = false;
			this.requiredVigenciaValidator.Enabled = true;
			this.requiredVigenciaValidator.ErrorMessage = "A vigência deve ser informada.";
			// 
			// customValidatorAposentadoria
			// 
			this.customValidatorAposentadoria.ControlToValidate = this.aposentadoria65IRRFTextBox;
			this.customValidatorAposentadoria.CustomMessage = false;
			this.customValidatorAposentadoria.Enabled = true;
			this.customValidatorAposentadoria.ErrorMessage = "";
			// 
			// customValidatorQuotaDependentes
			// 
			this.customValidatorQuotaDependentes.ControlToValidate = this.quotaDependentesIRRFTextBox;
			this.customValidatorQuotaDependentes.CustomMessage = false;
			this.customValidatorQuotaDependentes.Enabled = true;
			this.customValidatorQuotaDependentes.ErrorMessage = "";
			this.customValidatorQuotaDependentes.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
			// 
			// formValidatorSalariosBase
			// 
			this.formValidatorSalariosBase.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
                                                                                                                   this.customValidatorValorLimite,
                                                                                                                   this.customValidatorAliquota,
                                                                                                                   this.customValidatorValorDeducao});
			// 
			// customValidatorValorLimite
			// 
			this.customValidatorValorLimite.ControlToValidate = this.valorLimiteIRRFTextBox;
			this.customValidatorValorLimite.CustomMessage = false;
			this.customValidatorValorLimite.Enabled = true;
			this.customValidatorValorLimite.ErrorMessage = "";
			this.customValidatorValorLimite.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
			// 
			// customValidatorAliquota
			// 
			this.customValidatorAliquota.ControlToValidate = this.aliquotaIRRFTextBox;
			this.customValidatorAliquota.CustomMessage = false;
			this.customValidatorAliquota.Enabled = true;
			this.customValidatorAliquota.ErrorMessage = "";
			this.customValidatorAliquota.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
			// 
			// customValidatorValorDeducao
			// 
			this.customValidatorValorDeducao.ControlToValidate = this.valorDeducaoIRRFTextBox;
			this.customValidatorValorDeducao.CustomMessage = false;
			this.customValidatorValorDeducao.Enabled = true;
			this.customValidatorValorDeducao.ErrorMessage = "";
			this.customValidatorValorDeducao.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidator);
			// 
			// IRRFUserControl
			// 
			this.AutoScroll = true;
			this.formDataBinderIRRF.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinderIRRF.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.General);
			this.formDataBinderIRRF.SetBindProperty(this, null);
			this.Controls.Add(this.panelIRRF);
			this.Controls.Add(this.splitterIRRF);
			this.Controls.Add(this.competenciasIRRFTreeView);
			this.Name = "IRRFUserControl";
			this.Size = new System.Drawing.Size(770, 534);
			this.panelIRRF.ResumeLayout(false);
			this.panelIRRF.PerformLayout();
			this.IRRFTabControl.ResumeLayout(false);
			this.impostoRendaTabPage.ResumeLayout(false);
			this.impostoRendaTabPage.PerformLayout();
			this.dataVencimentosIRRFBox.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.valoresDeducoesIRRFBox.ResumeLayout(false);
			this.valoresDeducoesIRRFBox.PerformLayout();
			this.salariosBaseIRRFBox.ResumeLayout(false);
			this.salariosBaseIRRFBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.salariosBaseIRRFGrid)).EndInit();
			this.limitesGroupBox.ResumeLayout(false);
			this.limitesGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adicionar and Alterar change the record only when formValidatorSalariosBase passes. A
		/// WKBizException from the record is shown as a message instead. After each add, alter or
		/// remove, the grid gets a fresh array from GetAliquotas and the band editor goes back to
		/// inclusion.
		/// </summary>
		private void edicaoAliquotaIR_Acao(object sender, ItensEditorEventArgs e)
		{
			IRRF irrf = editor.Selecionados[0].Editado as IRRF;
			AliquotaIR val;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
					try
					{
						if (formValidatorSalariosBase.IsValid)
						{
							// Adding and altering both go through AdicionaAliquota, with the item
							// index from the event.
							irrf.AdicionaAliquota(e.ItemIndex, e.ObjetoEmEdicao as AliquotaIR);
							salariosBaseIRRFGrid.DataSource = irrf.GetAliquotas();
							salariosBaseIRRFGrid.Reload();
							edicaoAliquotaIR.OnInclusao();
						}
					}
					catch (WK.WKBizException ex)
					{
						((BaseForm)FindForm()).MessageBox(ex.Message);
					}
					break;

				case TipoAcaoItensEditor.Remover:
					irrf.RemoveAliquota(e.ItemIndex);
					salariosBaseIRRFGrid.DataSource = irrf.GetAliquotas();
					salariosBaseIRRFGrid.Reload();
					edicaoAliquotaIR.OnInclusao();
					break;

				// Selecionar copies the chosen band into the three text boxes, and Deselecionar
				// copies them back. The boxes therefore act as the working copy of the selected
				// band.
				case TipoAcaoItensEditor.Selecionar:
					val = e.ObjetoEmEdicao as AliquotaIR;
					valorLimiteIRRFTextBox.Valor = val.ValorLimite;
					aliquotaIRRFTextBox.Valor = val.Percentual;
					valorDeducaoIRRFTextBox.Valor = val.ValorDeducao;
					break;

				case TipoAcaoItensEditor.Deselecionar:
					val = e.ObjetoEmEdicao as AliquotaIR;
					val.ValorLimite = valorLimiteIRRFTextBox.Valor;
					val.Percentual = aliquotaIRRFTextBox.Valor;
					val.ValorDeducao = valorDeducaoIRRFTextBox.Valor;
					break;
			}
		}

		/// <summary>
		/// Maps the radio buttons to decêndio 1, 2 or 3. If none is checked it falls back to 1, the
		/// same default the switch in OnMostraRegistros uses.
		/// </summary>
		private byte GetDecendioVencimento()
		{
			if (rdoPrimDecendio.Checked)  return 1;
			if (rdoSegDecendio.Checked)   return 2;
			if (rdoTerDecendio.Checked)   return 3;
			return 1;
		}

		/// <summary>
		/// The binder copies only bound fields. The decêndio and antecipar radios are unbound
		/// (BindActions None), so they are written to the record by hand after the binder runs.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderIRRF.Recupera(e.Registros);
			IRRF irrf = e.Registros[0].Editado as IRRF;
			AliquotaIR[] aliquotas = irrf.GetAliquotas();
			irrf.DecendioVencimento = GetDecendioVencimento();
			irrf.AnteciparVencimento = anteciparRadioButton.Checked;
		}

		/// <summary>
		/// Shows a record, read from Inicial rather than Editado. The grid and the radios are
		/// filled by hand because the binder does not cover them.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderIRRF.Mostra(e.Registros);
			IRRF irrf = e.Registros[0].Inicial as IRRF;
			salariosBaseIRRFGrid.DataSource = irrf.GetAliquotas();
			salariosBaseIRRFGrid.Reload();

			switch (irrf.DecendioVencimento)
			{
				case 1:
					rdoPrimDecendio.Checked = true;
					break;
				case 2:
					rdoSegDecendio.Checked = true;
					break;
				case 3:
					rdoTerDecendio.Checked = true;
					break;
				// Any stored decêndio other than 1 to 3 is shown as the first one.
				default:
					rdoPrimDecendio.Checked = true;
					break;
			}

			anteciparRadioButton.Checked = irrf.AnteciparVencimento;
			// Setting antecipar to false does not check its sibling, so postergar is set
			// explicitly. Without this, neither button would show as checked.
			postergarRadioButton.Checked = !anteciparRadioButton.Checked;

			// For a new record, the tree selection is cleared so no saved record looks selected,
			// and focus moves to the competência box.
			if (Editor.EmInclusao)
			{
				competenciasIRRFTreeView.SelectedNode = null;
				DataForm frm = FindForm() as DataForm;
				if (frm != null) frm.SetFocusIn(competenciaIRRFTextBox);
			}
			edicaoAliquotaIR.OnInclusao();
		}

		private void okIRRFButton_Click(object sender, System.EventArgs e)
		{
			// The blank masks are checked first because the required-field validators may treat
			// mask text as filled.
			if (competenciaIRRFTextBox.Text == "00/0000")
			{
				((BaseForm)FindForm()).MessageBox("A competência deve ser informada.");
				competenciaIRRFTextBox.Focus();
				return;
			}

			if (vigenciaIRRFTextBox.Text == "00/00/0000")
			{
				((BaseForm)FindForm()).MessageBox("A vigência deve ser informada.");
				vigenciaIRRFTextBox.Focus();
				return;
			}

			if (formValidatorIRRF.IsValid)
			{
				// A record with no rate bands is never saved. The user is told to fill the band
				// fields instead.
				IRRF irrf = editor.Selecionados[0].Editado as IRRF;

				AliquotaIR[] aliquotas = irrf.GetAliquotas();

				if (aliquotas.Length > 0)
				{
					this.Cursor = Cursors.WaitCursor;
					try
					{
						// Recupera must run before Grava so the screen values reach the record.
						// OnInclusao then resets the screen for the next entry.
						Editor.Recupera();
						Editor.Grava();
						Editor.OnInclusao();
					}
					finally
					{
						// Runs in finally so the cursor comes back even if Grava throws.
						this.Cursor = Cursors.Arrow;
					}
				}
				else
				{
					((BaseForm)FindForm()).MessageBox("É necessário informar os demais campos");

					// Focus goes to the first band field whose text converts to zero.
					if (WK.Conversao.ParaDecimal(valorLimiteIRRFTextBox.Text) == 0)
						valorLimiteIRRFTextBox.Focus();
					else if (WK.Conversao.ParaDecimal(aliquotaIRRFTextBox.Text) == 0)
						aliquotaIRRFTextBox.Focus();
					else if (WK.Conversao.ParaDecimal(valorDeducaoIRRFTextBox.Text) == 0)
						valorDeducaoIRRFTextBox.Focus();
				}
			}
		}

		private void PreencherTreeIRRF()
		{
			// Assumes editor.DataSource is an IList of IRRF. It copies the list into a typed array
			// for AtualizaTree.
			IList irrfs = editor.DataSource as IList;
			IRRF[] registros = (IRRF[])Array.CreateInstance(typeof(IRRF), irrfs.Count);
			irrfs.CopyTo(registros, 0);
			AtualizaTree(registros);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PreencherTreeIRRF();
		}

		private void competenciasIRRFTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// The root and year nodes carry no Tag, so selecting them loads nothing.
			IRRF irrf = e.Node.Tag as IRRF;
			if (irrf != null) editor.EditaRegistros(new object[] { irrf });
		}

		/// <summary>
		/// After a save, the record replaces its match in the editor's list (found by IndexOf,
		/// which uses Equals) or is appended. The tree is then rebuilt from the whole list.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			IList irrfs = editor.DataSource as IList;

			IRRF irrf = e.Registros[0].Editado as IRRF;
			int i = irrfs.IndexOf(irrf);
			if (i == -1) irrfs.Add(irrf);
			else irrfs[i] = irrf;

			IRRF[] registros = (IRRF[])Array.CreateInstance(typeof(IRRF), irrfs.Count);
			irrfs.CopyTo(registros, 0);
			AtualizaTree(registros);
		}

		private void cancelarIRRFButton_Click(object sender, System.EventArgs e)
		{
			// Application.Exit closes the whole application, not just this control.
			Application.Exit();
		}

		private void salariosBaseIRRFGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			if (e.SelectedRows.Length > 0)
			{
				IRRF irrf = Editor.Selecionados[0].Editado as IRRF;
				AliquotaIR[] tabelaIRRF = irrf.GetAliquotas();

				// Grid rows are numbered from 1, so row 1 maps to element 0 of the band array.
				AliquotaIR val = tabelaIRRF[e.SelectedRows[0] - 1];

				valorLimiteIRRFTextBox.Valor = val.ValorLimite;
				aliquotaIRRFTextBox.Valor = val.Percentual;
				valorDeducaoIRRFTextBox.Valor = val.ValorDeducao;
			}
		}

		private void salariosBaseIRRFGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AliquotaIR val = e.DataSource as AliquotaIR;
			if (val != null)
			{
				IRRF irrf = Editor.Selecionados[0].Editado as IRRF;
				AliquotaIR[] tabelaIRRF = irrf.GetAliquotas();

				// A row is the last one when its index equals RowCount.
				bool ultimaLinha = (salariosBaseIRRFGrid.RowCount == e.RowIndex);

				if (e.Column == valorLimiteIRRFGridColumn)
				{
					// The first row shows "Até limit". With a single band, row 1 is also the last
					// row, but this check comes first, so it still shows "Até".
					if (e.RowIndex == 1)
					{
						e.Style.Text = "Até " + WK.StringHelper.FormatDecimalToString(val.ValorLimite);
					}
					else if (ultimaLinha)
					{
						AliquotaIR linhaAnterior = tabelaIRRF[e.RowIndex - 2];
						// Each band starts one cent above the previous limit. Example: previous
						// limit 1903.98 gives "De 1903.99 em diante".
						decimal inicioFaixa = linhaAnterior.ValorLimite + 0.01m;
						e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(inicioFaixa) + " em diante";
					}
					else
					{
						// Middle rows run from one cent above the previous limit up to their own
						// limit. Example: limits 1903.98 then 2826.65 give row 2 the text "De
						// 1903.99 até 2826.65".
						AliquotaIR linhaAtual = tabelaIRRF[e.RowIndex - 1];
						AliquotaIR linhaAnterior = tabelaIRRF[e.RowIndex - 2];
						decimal limiteFaixa = linhaAtual.ValorLimite;
						decimal inicioFaixa = linhaAnterior.ValorLimite + 0.01m;
						e.Style.Text = "De " + WK.StringHelper.FormatDecimalToString(inicioFaixa) + " até " + WK.StringHelper.FormatDecimalToString(limiteFaixa);
					}
				}
				else if (e.Column == aliquotaIRRFGridColumn)
				{
					// A zero rate is shown as "Isento" instead of 0.
					if (val.Percentual == 0)
						e.Style.Text = "Isento";
					else
						e.Style.Text = WK.StringHelper.FormatDecimalToString(val.Percentual);
				}
				else if (e.Column == valorDeducaoIRRFGridColumn)
				{
					// A zero deduction is shown as an empty cell.
					if (val.ValorDeducao == 0)
						e.Style.Text = "";
					else
						e.Style.Text = WK.StringHelper.FormatDecimalToString(val.ValorDeducao);
				}
			}
		}

		/// <summary>
		/// The value limit may never be zero. A zero rate is rejected only when there is a
		/// deduction, and a zero deduction only when there is a rate, so a band with both zero (an
		/// exempt band) passes. The message uses the label at the same index in UltimoControleTexto
		/// as the control has in UltimoControleFoco, so the two arrays must stay aligned. A sender
		/// that is not a WKValorTextBox, and the aposentadoria and quota boxes, always pass.
		/// </summary>
		private bool ValidaCamposValor(object sender, out string mensagem)
		{
			decimal aliquota = aliquotaIRRFTextBox.Valor;
			decimal valordeducao = valorDeducaoIRRFTextBox.Valor;
			mensagem = String.Empty;

			TextBox[] UltimoControleFoco = { aposentadoria65IRRFTextBox, quotaDependentesIRRFTextBox, valorLimiteIRRFTextBox, aliquotaIRRFTextBox, valorDeducaoIRRFTextBox };
			string[] UltimoControleTexto = { "aposentadoria 65 anos", "quota dependentes", "valor limite", "alíquota", "valor dedução" };

			WK.Windows.Forms.WKValorTextBox control = sender as WK.Windows.Forms.WKValorTextBox;

			if (control != null)
			{
				if (WK.Conversao.ParaDecimal(control.Text) == 0 && control.Name == "valorLimiteIRRFTextBox")
				{
					mensagem += "O valor do campo ";
					mensagem += UltimoControleTexto[Array.IndexOf(UltimoControleFoco, control)];
					mensagem += " não pode ser zero";
					return false;
				}

				if (control.Name == "aliquotaIRRFTextBox" && aliquota == 0 && valordeducao > 0)
				{
					mensagem += "O valor do campo ";
					mensagem += UltimoControleTexto[Array.IndexOf(UltimoControleFoco, control)];
					mensagem += " não pode ser zero";
					return false;
				}


				if (control.Name == "valorDeducaoIRRFTextBox" && valordeducao == 0 && aliquota > 0)
				{
					mensagem += "O valor do campo ";
					mensagem += UltimoControleTexto[Array.IndexOf(UltimoControleFoco, control)];
					mensagem += " não pode ser zero";
					return false;
				}


			}

			return true;
		}

		/// <summary>
		/// Turns ValidaCamposValor's result and message into the validator's event args. On success
		/// the message is an empty string.
		/// </summary>
		private void customValidatorValor_CustomValidator(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			string mensagem;
			e.IsValid = ValidaCamposValor(sender, out mensagem);
			e.ErrorMessage = mensagem;
		}
		
		private void AtualizaTree(IRRF[] irrf)
		{
			// Sorting is needed because the loop below and AdicionaCompetencias skip a record
			// whose year or competência equals the previous element's.
			Array.Sort(irrf, new IRRFCompetenciaComparer());
			TreeView tree = competenciasIRRFTreeView;
			TreeNode competenciaSelecionada = null;

			tree.BeginUpdate();

			// The root "Competências" node is created only once. On later rebuilds the current
			// selection is saved so it can be restored at the end.
			if (tree.Nodes == null || tree.Nodes.Count == 0)
				tree.Nodes.Add(new TreeNode("Competências"));
			else
				competenciaSelecionada = tree.SelectedNode;

			for (int i = 0; i < irrf.Length; i++)
			{
				IRRF irrfAtual = irrf[i];
				// A record in the same year as the one before is skipped, because the first record
				// of that year already built the year's whole subtree.
				if (i > 0 && irrfAtual.Competencia.Ano == irrf[i - 1].Competencia.Ano)
				{
				}
				else
				{
					int ultimaPos = 0;
					TreeNode node = null;

					for (int j = 0; j < tree.Nodes[0].Nodes.Count; ++j)
					{
						// Year nodes are matched by parsing their text back into a number. A year
						// with no node gets a new one added at the end.
						ushort nodeAno = WK.Conversao.ParaUshort(tree.Nodes[0].Nodes[j].Text);

						if (nodeAno == irrfAtual.Competencia.Ano)
						{
							node = tree.Nodes[0].Nodes[j];
							break;
						}
						else if (nodeAno > irrfAtual.Competencia.Ano)
						{
							ultimaPos = j + 1;
						}
					}

					if (node == null)
					{
						node = new TreeNode(irrfAtual.Competencia.Ano.ToString());
						tree.Nodes[0].Nodes.Add(node);
					}

					// The full array is passed in, and AdicionaCompetencias keeps only the records
					// of this node's year.
					AdicionaCompetencias(node, irrf);
				}
			}

			tree.EndUpdate();
			tree.Nodes[0].Expand();
			// Setting SelectedNode raises AfterSelect, so a tagged node that is restored reloads
			// its record into the editor.
			tree.SelectedNode = competenciaSelecionada;
		}

		/// <summary>
		/// For each record of the parent's year, finds or appends a competência node by parsing
		/// node text with MesAno.Parse, then adds its vigências. Tagging the competência node when
		/// it has at most one child lets a click load it directly. With several vigências, the user
		/// picks a child node instead.
		/// </summary>
		private void AdicionaCompetencias(TreeNode parent, IRRF[] irrf)
		{
			ushort ano = WK.Conversao.ParaUshort(parent.Text);

			for (int i = 0; i < irrf.Length; i++)
			{
				IRRF irrfAtual = irrf[i];

				if (irrfAtual.Competencia.Ano == ano)
				{
					// A repeated competência is skipped because the previous record already built
					// its node. This relies on the sort keeping equal competências adjacent.
					if (i > 0 && irrfAtual.Competencia == irrf[i - 1].Competencia)
						continue;

					TreeNode node = null;
					int p = -1;

					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						WK.MesAno competencia = WK.MesAno.Parse(parent.Nodes[j].Text);
						if (competencia == irrfAtual.Competencia)
						{
							node = parent.Nodes[j];
						}
						else if (competencia > irrfAtual.Competencia)
						{
							p = j + 1;
						}
					}

					if (node == null)
					{
						WK.MesAno comp = irrfAtual.Competencia;
						node = new TreeNode(comp.ToString());

						parent.Nodes.Add(node);
					}

					AdicionaVigencias(node, irrf);

					if (node.Nodes == null || node.Nodes.Count <= 1)
					{
						node.Tag = irrfAtual;
					}
					else
					{
						node = null;
					}
				}
			}
		}

		/// <summary>
		/// Builds one node per record with this competência, reusing an existing child whose text
		/// parses to the same date. The Tag is updated to the current record instance.
		/// </summary>
		private void AdicionaVigencias(TreeNode parent, IRRF[] irrf)
		{
			WK.MesAno competencia = WK.Conversao.ParaMesAno(parent.Text);
			ArrayList listaVigencias = new ArrayList();

			for (int i = 0; i < irrf.Length; ++i)
			{
				IRRF irrfAtual = irrf[i];

				if (irrfAtual.Competencia == competencia)
				{
					TreeNode node = null;

					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						DateTime vigencia = WK.Conversao.ParaData(parent.Nodes[j].Text);
						if (vigencia == irrfAtual.Vigencia)
						{
							node = parent.Nodes[j];
							break;
						}
					}

					if (node == null)
						node = new TreeNode(WK.Conversao.ParaString(irrfAtual.Vigencia));

					node.Tag = irrfAtual;
					listaVigencias.Add(node);
				}
			}

			listaVigencias.Sort(new IRRFCompetenciaComparer());

			// Children are replaced only when there are two or more vigências. With a single one,
			// no child node is added, and the competência node stands for the record.
			if (listaVigencias.Count > 1)
			{
				TreeNodeCollection nodes = parent.Nodes;
				nodes.Clear();
				nodes.AddRange((TreeNode[])listaVigencias.ToArray(typeof(TreeNode)));
			}
		}

		/// <summary>
		/// Runs only in inclusion mode and only when the box is not blank. A valid month and year
		/// fills the vigência with day 1 of that month. A zero month or year shows a message and
		/// cancels, keeping focus in the box. Unparsable text cancels without a message.
		/// </summary>
		private void competenciaIRRFTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Editor.EmInclusao)
			{
				if (competenciaIRRFTextBox.Text != "00/0000" && competenciaIRRFTextBox.TextLength > 0)
				{
					try
					{
						WK.MesAno mesano = WK.MesAno.Parse(competenciaIRRFTextBox.Text);

						if (mesano.Ano > 0 && mesano.Mes > 0)
						{
							vigenciaIRRFTextBox.Data = new DateTime(mesano.Ano, mesano.Mes, 1);
						}
						else
						{
							((BaseForm)FindForm()).MessageBox("O mês ano informado é inválido.");
							e.Cancel = true;
						}
					}
					catch (FormatException)
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// The grid is not bound by the binder, so it is emptied here when the fields are cleared.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			salariosBaseIRRFGrid.DataSource = null;
			salariosBaseIRRFGrid.Reload();
			return true;
		}
	}
}
