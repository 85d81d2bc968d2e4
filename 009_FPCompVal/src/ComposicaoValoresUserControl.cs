/*
 * A WinForms control for composing an employee's payroll sheet (FolhaFuncionario) inside a payroll
 * calculation. There are two ways in. On the calculation tab the user picks a calculation in
 * calculoTreeView and then an employee in funcionarioTextBox; on the employee tab the user picks
 * an employee in funcionarioTreeView and then a calculation row in calculoGrid. Every selection
 * handler first resets the shared state with LimpaCamposControl, then sets calculoEditado,
 * folhaFuncCollectionEditado, funcionarioEditado and folhaFuncEditado, and Atualiza fills the
 * header, the events grid and the totals. Calculated events are edited through
 * eventosCalculadosItensEditor directly on folhaFuncEditado, and OnRecuperaRegistros stamps the
 * calculation data onto that sheet and returns it to the host form.
 */
namespace FPCompVal
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using WK;
	using WK.Radar;
	using WK.Radar.Folha;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Folha.Biz.Comparers;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Windows;
	using WK.Radar.Objetos;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using Syncfusion.Windows.Forms;

	/// <summary>
	/// Classe que implementa o controle de composição dos valores da folha do empregado, ou seja realizar as manutenções na folha de pagamento do empregado no período.
	/// </summary>
	public partial class ComposicaoValoresUserControl : WK.Windows.Forms.DataUserControl
	{
		#region Controles

		/// <summary>
		/// Tab index 0 holds the calculation tree and index 1 the employee tree; changing tabs
		/// clears all selection state in treesTabControl_SelectedIndexChanged.
		/// </summary>
		private WK.Windows.Forms.WKTabControl treesTabControl;
		private System.Windows.Forms.TabPage calculoTabPage;
		private System.Windows.Forms.TabPage empregadoTabPage;
		private WK.Radar.Windows.FuncionarioTreeView funcionarioTreeView;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Radar.Folha.Windows.CalculoTreeView calculoTreeView;
		private System.Windows.Forms.Panel gridPanel;
		private System.Windows.Forms.Panel folhaPanel;
		/// <summary>
		/// calculoGrid and funcGrid both fill gridPanel, so only the one brought to front by the
		/// tab handler is visible: funcGrid lists the sheets of a calculation, calculoGrid lists
		/// the calculations of an employee.
		/// </summary>
		private WK.Radar.Folha.Windows.CalculoGrid calculoGrid;
		private FPCompVal.FuncionarioFolhaCalculoGrid funcGrid;
		private System.Windows.Forms.Label calculoLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Radar.Windows.CargoTextBox cargoTextBox;
		private WK.Windows.Forms.WKTextBox depIRTextBox;
		private WK.Windows.Forms.WKTextBox depSFTextBox;
		private WK.Windows.Forms.DataTextBox admissaoTextBox;
		private WK.Windows.Forms.DataTextBox demissaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel descFuncLabel;
		private WK.Windows.Forms.WKToolTipLabel descCargoLabel;
		private System.Windows.Forms.GroupBox eventosGroupBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private WK.Radar.Folha.Windows.EventoTextBox eventoTextBox;
		private WK.Windows.Forms.WKValorTextBox referenciaTextBox;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button removerButton;
		private WK.Windows.Forms.WKToolTipLabel descEventoLabel;
		private System.Windows.Forms.GroupBox totaisGroupBox;
		private WK.Windows.Forms.WKGrid eventosCalculadosGrid;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private WK.Windows.Forms.ItensEditor eventosCalculadosItensEditor;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.Panel treesPanel;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private WK.Windows.Forms.WKSplitter horizSplitter;

		#endregion

		#region Atributos

		
		/// <summary>
		/// Sheets of the selected calculation, used for lookups by employee id; while it is null,
		/// choosing an employee in funcionarioTextBox only shows a message.
		/// </summary>
		private FolhaFuncionarioCollection folhaFuncCollectionEditado;
		private WK.Radar.Folha.Objetos.Calculo calculoEditado;
		private WK.Radar.Objetos.Funcionario funcionarioEditado;
		private WK.Radar.Folha.Objetos.FilialFolha filialFuncionarioEditado;
		/// <summary>
		/// The sheet being composed; the events editor adds and removes events on this object
		/// directly, and OnRecuperaRegistros hands it back to the form.
		/// </summary>
		private WK.Radar.Folha.Objetos.FolhaFuncionario folhaFuncEditado;
		private WK.Windows.Forms.WKValorTextBox valorLiqTextBox;
		private WK.Windows.Forms.WKValorTextBox aliqIRRFTextBox;
		private WK.Windows.Forms.WKValorTextBox baseIRRFTextBox;
		private WK.Windows.Forms.WKValorTextBox descontosTextBox;
		private WK.Windows.Forms.WKValorTextBox fgtsMesTextBox;
		private WK.Windows.Forms.WKValorTextBox baseFGTSTextBox;
		private WK.Windows.Forms.WKValorTextBox proventosTextBox;
		/// <summary>
		/// Its Enabled state also serves as the Gravar flag, so AtualizaTotais and
		/// LimpaCamposTotais decide whether the ParametrosComposicaoValores getter writes the
		/// edited bases back.
		/// </summary>
		private WK.Windows.Forms.WKValorTextBox salContINSSTextBox;
		private WK.Windows.Forms.WKValorTextBox salarioBaseTextBox;
		private WK.Windows.Forms.Validators.FormValidator eventosFormValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator eventoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator valorEventoCompareValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator funcionarioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator calculoCustomValidator;
		private WK.Radar.Folha.Biz.EventoBiz eventoBiz;
		private WK.Radar.Biz.FuncionarioBiz funcionarioBiz;
		private WK.Radar.Folha.Biz.FolhaFuncionarioBiz folhaFuncionarioBiz;
		private WK.Radar.Folha.Biz.FilialFolhaBiz filialFolhaBiz;
		private WK.Radar.Folha.Biz.CalculoBiz calculoBiz;
		private WK.Radar.Folha.Biz.INSSBiz inssBiz;
		private WK.Radar.Folha.Biz.IRRFBiz irrfBiz;
		/// <summary>
		/// When set and AtualizaTotais receives true, the totals are read from this object's sheet
		/// collection instead of from folhaFuncEditado.
		/// </summary>
		private WK.Radar.Folha.Biz.ParametrosComposicaoValores parametrosComposicao;
		/// <summary>
		/// True while Atualiza runs, so that filling funcionarioTextBox there does not re-enter
		/// funcionarioTextBox_RegistroChanged and reload the sheet.
		/// </summary>
		private bool atualizando;
		private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator eventosCalculadosCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator baseINSSCustomValidator;
		private WK.Windows.Forms.DataTextBox dataPagtoFeriasTextBox;
		private System.Windows.Forms.Label label20;

		#endregion


		#region Construtors
		
		/// <summary>
		/// Contrutor da classe
		/// </summary>
		public ComposicaoValoresUserControl()
		{
			// Must run first, because the following lines use controls created here.
			InitializeComponent();

			// The employee tab caption and the required-field message both come from
			// Funcionario.DescricaoTela, so they follow however the employee is called on screen.
			this.empregadoTabPage.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
			this.empregadoRequiredFieldValidator.ErrorMessage = string.Format("O {0} deve ser informado.", Funcionario.DescricaoTela);

			// The designer sets TipoDadoEdicao to null; the editor needs the item type before
			// OnInclusao puts it in inclusion mode, so it can create new EventoCalculado objects.
			this.eventosCalculadosItensEditor.TipoDadoEdicao = typeof(EventoCalculado);
			this.eventosCalculadosItensEditor.OnInclusao();
		}

		#endregion

		/// <summary>
		/// Container that owns the tooltip labels created with this.components and is disposed in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;//Obrigatorio para o Designer para gerenciamento dos recursos.

		#region Métodos Protegidos

		/// <summary>
		/// Método que libera os recursos usados pelo controle.
		/// </summary>
		/// <param name="disposing">True para liberar os recursos gerenciados e não gerenciados, false para liberar apenas os não gerenciados.</param>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing explicitly; the base class is
			// always called afterwards.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Método para Dar suporte ao Designer -- Não faça alterações no conteúdo do método usando o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.treesTabControl = new WK.Windows.Forms.WKTabControl();
			this.calculoTabPage = new System.Windows.Forms.TabPage();
			this.calculoTreeView = new WK.Radar.Folha.Windows.CalculoTreeView();
			this.empregadoTabPage = new System.Windows.Forms.TabPage();
			this.funcionarioTreeView = new WK.Radar.Windows.FuncionarioTreeView();
			this.gridPanel = new System.Windows.Forms.Panel();
			this.funcGrid = new FPCompVal.FuncionarioFolhaCalculoGrid();
			this.calculoGrid = new WK.Radar.Folha.Windows.CalculoGrid();
			this.folhaPanel = new System.Windows.Forms.Panel();
			this.dataPagtoFeriasTextBox = new WK.Windows.Forms.DataTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.totaisGroupBox = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.valorLiqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.aliqIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.baseIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.descontosTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.fgtsMesTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.baseFGTSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.proventosTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.salContINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.salarioBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.eventosGroupBox = new System.Windows.Forms.GroupBox();
			this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.removerButton = new System.Windows.Forms.Button();
			this.alterarButton = new System.Windows.Forms.Button();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.referenciaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.eventoTextBox = new WK.Radar.Folha.Windows.EventoTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.eventosCalculadosGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descCargoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descFuncLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.demissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.admissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.depSFTextBox = new WK.Windows.Forms.WKTextBox();
			this.depIRTextBox = new WK.Windows.Forms.WKTextBox();
			this.cargoTextBox = new WK.Radar.Windows.CargoTextBox();
			this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.calculoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.eventosCalculadosItensEditor = new WK.Windows.Forms.ItensEditor();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.eventosCalculadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.baseINSSCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.treesPanel = new System.Windows.Forms.Panel();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.horizSplitter = new WK.Windows.Forms.WKSplitter();
			this.eventosFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.calculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.funcionarioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.eventoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorEventoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.treesTabControl.SuspendLayout();
			this.calculoTabPage.SuspendLayout();
			this.empregadoTabPage.SuspendLayout();
			this.gridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.funcGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).BeginInit();
			this.folhaPanel.SuspendLayout();
			this.totaisGroupBox.SuspendLayout();
			this.eventosGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eventosCalculadosGrid)).BeginInit();
			this.treesPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// treesTabControl
			// 
			this.treesTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.treesTabControl.Controls.Add(this.calculoTabPage);
			this.treesTabControl.Controls.Add(this.empregadoTabPage);
			this.treesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treesTabControl.Location = new System.Drawing.Point(0, 0);
			this.treesTabControl.Name = "treesTabControl";
			this.treesTabControl.SelectedIndex = 0;
			this.treesTabControl.Size = new System.Drawing.Size(164, 500);
			this.treesTabControl.TabIndex = 0;
			this.treesTabControl.SelectedIndexChanged += new System.EventHandler(this.treesTabControl_SelectedIndexChanged);
			// 
			// calculoTabPage
			// 
			this.calculoTabPage.Controls.Add(this.calculoTreeView);
			this.calculoTabPage.Location = new System.Drawing.Point(4, 4);
			this.calculoTabPage.Name = "calculoTabPage";
			this.calculoTabPage.Size = new System.Drawing.Size(156, 474);
			this.calculoTabPage.TabIndex = 0;
			this.calculoTabPage.Text = "Data";
			// 
			// calculoTreeView
			// 
			this.calculoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calculoTreeView.HideSelection = false;
			this.calculoTreeView.Location = new System.Drawing.Point(0, 0);
			this.calculoTreeView.MostrarTipoFolhaGerada = WK.Radar.Folha.Objetos.TipoFolhaGerada.FolhaExterna;
			this.calculoTreeView.Name = "calculoTreeView";
			this.calculoTreeView.Ordenacao = WK.TipoOrdenacao.DataCadastroCrescente;
			this.calculoTreeView.Size = new System.Drawing.Size(156, 474);
			this.calculoTreeView.TabIndex = 0;
			this.calculoTreeView.SelecionouCalculos += new WK.Radar.Folha.Windows.CalculoTreeViewEventHandler(this.calculoTreeView_SelecionouCalculos);
			this.calculoTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.calculoTreeView_SelecionouAno);
			this.calculoTreeView.SelecionouCompetencia += new WK.Radar.Folha.Windows.CompetenciaTreeViewEventHandler(this.calculoTreeView_SelecionouCompetencia);
			// 
			// empregadoTabPage
			// 
			this.empregadoTabPage.Controls.Add(this.funcionarioTreeView);
			this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
			this.empregadoTabPage.Name = "empregadoTabPage";
			this.empregadoTabPage.Size = new System.Drawing.Size(156, 474);
			this.empregadoTabPage.TabIndex = 1;
			// 
			// funcionarioTreeView
			// 
			this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.funcionarioTreeView.ExibirCodigo = false;
			this.funcionarioTreeView.ExibirNome = false;
			this.funcionarioTreeView.HideSelection = false;
			this.funcionarioTreeView.Location = new System.Drawing.Point(0, 0);
			this.funcionarioTreeView.Name = "funcionarioTreeView";
			this.funcionarioTreeView.Ordenar = WK.Radar.Windows.TipoOrdenacaoTreeView.Codigo;
			this.funcionarioTreeView.RootName = "Empregados";
			this.funcionarioTreeView.Size = new System.Drawing.Size(156, 474);
			this.funcionarioTreeView.TabIndex = 0;
			this.funcionarioTreeView.SelecionouFuncionario += new WK.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
			// 
			// gridPanel
			// 
			this.gridPanel.Controls.Add(this.funcGrid);
			this.gridPanel.Controls.Add(this.calculoGrid);
			this.gridPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridPanel.Location = new System.Drawing.Point(171, 0);
			this.gridPanel.Name = "gridPanel";
			this.gridPanel.Size = new System.Drawing.Size(549, 72);
			this.gridPanel.TabIndex = 2;
			// 
			// funcGrid
			// 
			this.funcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.funcGrid.ExibirCargoFuncionario = true;
			this.funcGrid.ExibirDataAdmissaoFuncionario = true;
			this.funcGrid.ExibirDataDemissaoFuncionario = true;
			this.funcGrid.ExibirDepartamentoFuncionario = true;
			this.funcGrid.ExibirEscalaFuncionario = true;
			this.funcGrid.ExibirFilialFuncionario = true;
			this.funcGrid.Location = new System.Drawing.Point(0, 0);
			this.funcGrid.Name = "funcGrid";
			this.funcGrid.Size = new System.Drawing.Size(549, 72);
			this.funcGrid.TabIndex = 0;
			// 
			// calculoGrid
			// 
			this.calculoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calculoGrid.IdFuncionario = ((uint)(0));
			this.calculoGrid.Location = new System.Drawing.Point(0, 0);
			this.calculoGrid.Name = "calculoGrid";
			this.calculoGrid.Size = new System.Drawing.Size(549, 72);
			this.calculoGrid.TabIndex = 0;
			this.calculoGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.calculoGrid_RowSelectionChanged);
			// 
			// folhaPanel
			// 
			this.folhaPanel.AutoScroll = true;
			this.folhaPanel.AutoScrollMinSize = new System.Drawing.Size(545, 425);
			this.folhaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.folhaPanel.Controls.Add(this.dataPagtoFeriasTextBox);
			this.folhaPanel.Controls.Add(this.label20);
			this.folhaPanel.Controls.Add(this.totaisGroupBox);
			this.folhaPanel.Controls.Add(this.eventosGroupBox);
			this.folhaPanel.Controls.Add(this.descCargoLabel);
			this.folhaPanel.Controls.Add(this.descFuncLabel);
			this.folhaPanel.Controls.Add(this.demissaoTextBox);
			this.folhaPanel.Controls.Add(this.admissaoTextBox);
			this.folhaPanel.Controls.Add(this.depSFTextBox);
			this.folhaPanel.Controls.Add(this.depIRTextBox);
			this.folhaPanel.Controls.Add(this.cargoTextBox);
			this.folhaPanel.Controls.Add(this.funcionarioTextBox);
			this.folhaPanel.Controls.Add(this.label6);
			this.folhaPanel.Controls.Add(this.label5);
			this.folhaPanel.Controls.Add(this.label4);
			this.folhaPanel.Controls.Add(this.label3);
			this.folhaPanel.Controls.Add(this.label2);
			this.folhaPanel.Controls.Add(this.label1);
			this.folhaPanel.Controls.Add(this.calculoLabel);
			this.folhaPanel.Controls.Add(this.cancelarButton);
			this.folhaPanel.Controls.Add(this.okButton);
			this.folhaPanel.Controls.Add(this.acaoLabel);
			this.folhaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.folhaPanel.Location = new System.Drawing.Point(171, 75);
			this.folhaPanel.Name = "folhaPanel";
			this.folhaPanel.Size = new System.Drawing.Size(549, 429);
			this.folhaPanel.TabIndex = 0;
			// 
			// dataPagtoFeriasTextBox
			// 
			this.dataPagtoFeriasTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.dataPagtoFeriasTextBox.Enabled = false;
			this.dataPagtoFeriasTextBox.Location = new System.Drawing.Point(460, 72);
			this.dataPagtoFeriasTextBox.Name = "dataPagtoFeriasTextBox";
			this.dataPagtoFeriasTextBox.Size = new System.Drawing.Size(80, 20);
			this.dataPagtoFeriasTextBox.TabIndex = 6;
			this.dataPagtoFeriasTextBox.Text = "00/00/0000";
			// 
			// label20
			// 
			this.label20.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label20.Location = new System.Drawing.Point(364, 80);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(104, 23);
			this.label20.TabIndex = 21;
			this.label20.Text = "Data Pagto. Férias:";
			// 
			// totaisGroupBox
			// 
			this.totaisGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.totaisGroupBox.Controls.Add(this.label19);
			this.totaisGroupBox.Controls.Add(this.valorLiqTextBox);
			this.totaisGroupBox.Controls.Add(this.aliqIRRFTextBox);
			this.totaisGroupBox.Controls.Add(this.baseIRRFTextBox);
			this.totaisGroupBox.Controls.Add(this.descontosTextBox);
			this.totaisGroupBox.Controls.Add(this.fgtsMesTextBox);
			this.totaisGroupBox.Controls.Add(this.baseFGTSTextBox);
			this.totaisGroupBox.Controls.Add(this.proventosTextBox);
			this.totaisGroupBox.Controls.Add(this.salContINSSTextBox);
			this.totaisGroupBox.Controls.Add(this.salarioBaseTextBox);
			this.totaisGroupBox.Controls.Add(this.label16);
			this.totaisGroupBox.Controls.Add(this.label17);
			this.totaisGroupBox.Controls.Add(this.label18);
			this.totaisGroupBox.Controls.Add(this.label13);
			this.totaisGroupBox.Controls.Add(this.label14);
			this.totaisGroupBox.Controls.Add(this.label15);
			this.totaisGroupBox.Controls.Add(this.label12);
			this.totaisGroupBox.Controls.Add(this.label11);
			this.totaisGroupBox.Controls.Add(this.label10);
			this.totaisGroupBox.Location = new System.Drawing.Point(8, 288);
			this.totaisGroupBox.Name = "totaisGroupBox";
			this.totaisGroupBox.Size = new System.Drawing.Size(532, 104);
			this.totaisGroupBox.TabIndex = 8;
			this.totaisGroupBox.TabStop = false;
			this.totaisGroupBox.Text = "Totais";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(508, 56);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(12, 16);
			this.label19.TabIndex = 9;
			this.label19.Text = "%";
			// 
			// valorLiqTextBox
			// 
			this.valorLiqTextBox.CasasDecimais = ((byte)(2));
			this.valorLiqTextBox.Enabled = false;
			this.valorLiqTextBox.Location = new System.Drawing.Point(428, 72);
			this.valorLiqTextBox.MaximoInteiros = 14;
			this.valorLiqTextBox.Name = "valorLiqTextBox";
			this.valorLiqTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorLiqTextBox.TabIndex = 8;
			this.valorLiqTextBox.Text = "0,00";
			this.valorLiqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// aliqIRRFTextBox
			// 
			this.aliqIRRFTextBox.CasasDecimais = ((byte)(2));
			this.aliqIRRFTextBox.Enabled = false;
			this.aliqIRRFTextBox.Location = new System.Drawing.Point(428, 48);
			this.aliqIRRFTextBox.MaximoInteiros = 14;
			this.aliqIRRFTextBox.Name = "aliqIRRFTextBox";
			this.aliqIRRFTextBox.Size = new System.Drawing.Size(80, 20);
			this.aliqIRRFTextBox.TabIndex = 5;
			this.aliqIRRFTextBox.Text = "0,00";
			this.aliqIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// baseIRRFTextBox
			// 
			this.baseIRRFTextBox.CasasDecimais = ((byte)(2));
			this.baseIRRFTextBox.Enabled = false;
			this.baseIRRFTextBox.Location = new System.Drawing.Point(428, 24);
			this.baseIRRFTextBox.MaximoInteiros = 14;
			this.baseIRRFTextBox.Name = "baseIRRFTextBox";
			this.baseIRRFTextBox.Size = new System.Drawing.Size(80, 20);
			this.baseIRRFTextBox.TabIndex = 2;
			this.baseIRRFTextBox.Text = "0,00";
			this.baseIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// descontosTextBox
			// 
			this.descontosTextBox.CasasDecimais = ((byte)(2));
			this.descontosTextBox.Enabled = false;
			this.descontosTextBox.Location = new System.Drawing.Point(256, 72);
			this.descontosTextBox.MaximoInteiros = 14;
			this.descontosTextBox.Name = "descontosTextBox";
			this.descontosTextBox.Size = new System.Drawing.Size(80, 20);
			this.descontosTextBox.TabIndex = 7;
			this.descontosTextBox.Text = "0,00";
			this.descontosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// fgtsMesTextBox
			// 
			this.fgtsMesTextBox.CasasDecimais = ((byte)(2));
			this.fgtsMesTextBox.Enabled = false;
			this.fgtsMesTextBox.Location = new System.Drawing.Point(256, 48);
			this.fgtsMesTextBox.MaximoInteiros = 14;
			this.fgtsMesTextBox.Name = "fgtsMesTextBox";
			this.fgtsMesTextBox.Size = new System.Drawing.Size(80, 20);
			this.fgtsMesTextBox.TabIndex = 4;
			this.fgtsMesTextBox.Text = "0,00";
			this.fgtsMesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// baseFGTSTextBox
			// 
			this.baseFGTSTextBox.CasasDecimais = ((byte)(2));
			this.baseFGTSTextBox.Enabled = false;
			this.baseFGTSTextBox.Location = new System.Drawing.Point(256, 24);
			this.baseFGTSTextBox.MaximoInteiros = 14;
			this.baseFGTSTextBox.Name = "baseFGTSTextBox";
			this.baseFGTSTextBox.Size = new System.Drawing.Size(80, 20);
			this.baseFGTSTextBox.TabIndex = 1;
			this.baseFGTSTextBox.Text = "0,00";
			this.baseFGTSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// proventosTextBox
			// 
			this.proventosTextBox.CasasDecimais = ((byte)(2));
			this.proventosTextBox.Enabled = false;
			this.proventosTextBox.Location = new System.Drawing.Point(92, 72);
			this.proventosTextBox.MaximoInteiros = 14;
			this.proventosTextBox.Name = "proventosTextBox";
			this.proventosTextBox.Size = new System.Drawing.Size(80, 20);
			this.proventosTextBox.TabIndex = 6;
			this.proventosTextBox.Text = "0,00";
			this.proventosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// salContINSSTextBox
			// 
			this.salContINSSTextBox.CasasDecimais = ((byte)(2));
			this.salContINSSTextBox.Enabled = false;
			this.salContINSSTextBox.Location = new System.Drawing.Point(92, 48);
			this.salContINSSTextBox.MaximoInteiros = 14;
			this.salContINSSTextBox.Name = "salContINSSTextBox";
			this.salContINSSTextBox.Size = new System.Drawing.Size(80, 20);
			this.salContINSSTextBox.TabIndex = 3;
			this.salContINSSTextBox.Text = "0,00";
			this.salContINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// salarioBaseTextBox
			// 
			this.salarioBaseTextBox.CasasDecimais = ((byte)(2));
			this.salarioBaseTextBox.Enabled = false;
			this.salarioBaseTextBox.Location = new System.Drawing.Point(92, 24);
			this.salarioBaseTextBox.MaximoInteiros = 14;
			this.salarioBaseTextBox.Name = "salarioBaseTextBox";
			this.salarioBaseTextBox.Size = new System.Drawing.Size(80, 20);
			this.salarioBaseTextBox.TabIndex = 0;
			this.salarioBaseTextBox.Text = "0,00";
			this.salarioBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(347, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.TabIndex = 12;
			this.label16.Text = "Valor Líquido:";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(347, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 23);
			this.label17.TabIndex = 11;
			this.label17.Text = "Alíquota IRRF:";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(347, 32);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 23);
			this.label18.TabIndex = 10;
			this.label18.Text = "Base IRRF:";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(189, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 16);
			this.label13.TabIndex = 13;
			this.label13.Text = "Descontos:";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(189, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 23);
			this.label14.TabIndex = 14;
			this.label14.Text = "FGTS Mês:";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(189, 32);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 23);
			this.label15.TabIndex = 15;
			this.label15.Text = "Base FGTS:";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 80);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 18;
			this.label12.Text = "Proventos:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 56);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 23);
			this.label11.TabIndex = 17;
			this.label11.Text = "Sal. Cont. INSS:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 23);
			this.label10.TabIndex = 16;
			this.label10.Text = "Salário Base:";
			// 
			// eventosGroupBox
			// 
			this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.eventosGroupBox.Controls.Add(this.descEventoLabel);
			this.eventosGroupBox.Controls.Add(this.removerButton);
			this.eventosGroupBox.Controls.Add(this.alterarButton);
			this.eventosGroupBox.Controls.Add(this.adicionarButton);
			this.eventosGroupBox.Controls.Add(this.valorTextBox);
			this.eventosGroupBox.Controls.Add(this.referenciaTextBox);
			this.eventosGroupBox.Controls.Add(this.eventoTextBox);
			this.eventosGroupBox.Controls.Add(this.label9);
			this.eventosGroupBox.Controls.Add(this.label8);
			this.eventosGroupBox.Controls.Add(this.label7);
			this.eventosGroupBox.Controls.Add(this.eventosCalculadosGrid);
			this.eventosGroupBox.Location = new System.Drawing.Point(8, 104);
			this.eventosGroupBox.Name = "eventosGroupBox";
			this.eventosGroupBox.Size = new System.Drawing.Size(532, 176);
			this.eventosGroupBox.TabIndex = 7;
			this.eventosGroupBox.TabStop = false;
			this.eventosGroupBox.Text = "Eventos";
			// 
			// descEventoLabel
			// 
			this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.descEventoLabel.Location = new System.Drawing.Point(160, 104);
			this.descEventoLabel.Name = "descEventoLabel";
			this.descEventoLabel.Size = new System.Drawing.Size(364, 16);
			this.descEventoLabel.TabIndex = 6;
			// 
			// removerButton
			// 
			this.removerButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.removerButton.Location = new System.Drawing.Point(452, 144);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 5;
			this.removerButton.Text = "&Remover";
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.alterarButton.Location = new System.Drawing.Point(372, 144);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 4;
			this.alterarButton.Text = "A&lterar";
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.adicionarButton.Enabled = false;
			this.adicionarButton.Location = new System.Drawing.Point(292, 144);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 3;
			this.adicionarButton.Text = "&Adicionar";
			// 
			// valorTextBox
			// 
			this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.valorTextBox.CasasDecimais = ((byte)(2));
			this.valorTextBox.Enabled = false;
			this.valorTextBox.Location = new System.Drawing.Point(208, 120);
			this.valorTextBox.MaximoInteiros = 14;
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorTextBox.TabIndex = 2;
			this.valorTextBox.Text = "0,00";
			this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// referenciaTextBox
			// 
			this.referenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.referenciaTextBox.CasasDecimais = ((byte)(2));
			this.referenciaTextBox.Enabled = false;
			this.referenciaTextBox.Location = new System.Drawing.Point(72, 120);
			this.referenciaTextBox.MaximoInteiros = 14;
			this.referenciaTextBox.Name = "referenciaTextBox";
			this.referenciaTextBox.Size = new System.Drawing.Size(80, 20);
			this.referenciaTextBox.TabIndex = 1;
			this.referenciaTextBox.Text = "0,00";
			this.referenciaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// eventoTextBox
			// 
			this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
			this.eventoTextBox.Enabled = false;
			this.eventoTextBox.Location = new System.Drawing.Point(72, 96);
			this.eventoTextBox.Name = "eventoTextBox";
			this.eventoTextBox.Size = new System.Drawing.Size(80, 20);
			this.eventoTextBox.TabIndex = 0;
			this.eventoTextBox.TiposEvento = new WK.Radar.Folha.Objetos.TipoEvento[0];
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.Location = new System.Drawing.Point(168, 128);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 23);
			this.label9.TabIndex = 7;
			this.label9.Text = "Valor:";
			// 
			// label8
			// 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.Location = new System.Drawing.Point(8, 128);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 23);
			this.label8.TabIndex = 8;
			this.label8.Text = "Referência:";
			// 
			// label7
			// 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.Location = new System.Drawing.Point(8, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 23);
			this.label7.TabIndex = 9;
			this.label7.Text = "Evento:";
			// 
			// eventosCalculadosGrid
			// 
			this.eventosCalculadosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.eventosCalculadosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.tipoGridColumn,
            this.descricaoGridColumn,
            this.referenciaGridColumn,
            this.valorGridColumn});
			this.eventosCalculadosGrid.Location = new System.Drawing.Point(8, 16);
			this.eventosCalculadosGrid.Name = "eventosCalculadosGrid";
			this.eventosCalculadosGrid.Size = new System.Drawing.Size(516, 72);
			this.eventosCalculadosGrid.TabIndex = 10;
			this.eventosCalculadosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.eventosCalculadosGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 50;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.DefaultWidth = 70;
			this.tipoGridColumn.MappingName = null;
			this.tipoGridColumn.Text = "Tipo";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 210;
			this.descricaoGridColumn.MappingName = null;
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// referenciaGridColumn
			// 
			this.referenciaGridColumn.DefaultWidth = 80;
			this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.referenciaGridColumn.MappingName = "Referencia";
			this.referenciaGridColumn.Text = "Referência";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.DefaultWidth = 80;
			this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorGridColumn.MappingName = "ValorCalculado";
			this.valorGridColumn.Text = "Valor";
			// 
			// descCargoLabel
			// 
            this.descCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.descCargoLabel.Location = new System.Drawing.Point(176, 56);
			this.descCargoLabel.Name = "descCargoLabel";
			this.descCargoLabel.Size = new System.Drawing.Size(176, 16);
			this.descCargoLabel.TabIndex = 16;
			// 
			// descFuncLabel
			// 
			this.descFuncLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.descFuncLabel.Location = new System.Drawing.Point(176, 32);
			this.descFuncLabel.Name = "descFuncLabel";
			this.descFuncLabel.Size = new System.Drawing.Size(176, 16);
			this.descFuncLabel.TabIndex = 15;
			// 
			// demissaoTextBox
			// 
			this.demissaoTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.demissaoTextBox.Enabled = false;
			this.demissaoTextBox.Location = new System.Drawing.Point(460, 48);
			this.demissaoTextBox.Name = "demissaoTextBox";
			this.demissaoTextBox.Size = new System.Drawing.Size(80, 20);
			this.demissaoTextBox.TabIndex = 5;
			this.demissaoTextBox.Text = "00/00/0000";
			// 
			// admissaoTextBox
			// 
			this.admissaoTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.admissaoTextBox.Enabled = false;
			this.admissaoTextBox.Location = new System.Drawing.Point(460, 24);
			this.admissaoTextBox.Name = "admissaoTextBox";
			this.admissaoTextBox.Size = new System.Drawing.Size(80, 20);
			this.admissaoTextBox.TabIndex = 2;
			this.admissaoTextBox.Text = "00/00/0000";
			// 
			// depSFTextBox
			// 
			this.depSFTextBox.Enabled = false;
			this.depSFTextBox.Location = new System.Drawing.Point(312, 72);
			this.depSFTextBox.Name = "depSFTextBox";
			this.depSFTextBox.Size = new System.Drawing.Size(40, 20);
			this.depSFTextBox.TabIndex = 4;
			// 
			// depIRTextBox
			// 
			this.depIRTextBox.Enabled = false;
			this.depIRTextBox.Location = new System.Drawing.Point(96, 72);
			this.depIRTextBox.Name = "depIRTextBox";
			this.depIRTextBox.Size = new System.Drawing.Size(40, 20);
			this.depIRTextBox.TabIndex = 3;
			// 
			// cargoTextBox
			// 
			this.cargoTextBox.DescricaoLabel = this.descCargoLabel;
			this.cargoTextBox.Enabled = false;
			this.cargoTextBox.Location = new System.Drawing.Point(96, 48);
			this.cargoTextBox.Name = "cargoTextBox";
			this.cargoTextBox.Size = new System.Drawing.Size(72, 20);
			this.cargoTextBox.TabIndex = 1;
			// 
			// funcionarioTextBox
			// 
			this.funcionarioTextBox.DescricaoLabel = this.descFuncLabel;
			this.funcionarioTextBox.Enabled = false;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.Location = new System.Drawing.Point(96, 24);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
			this.funcionarioTextBox.TabIndex = 0;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// label6
			// 
			this.label6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label6.Location = new System.Drawing.Point(364, 32);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 23);
			this.label6.TabIndex = 17;
			this.label6.Text = "Data Admissão:";
			// 
			// label5
			// 
			this.label5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label5.Location = new System.Drawing.Point(364, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 23);
			this.label5.TabIndex = 20;
			this.label5.Text = "Data Demissão:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(168, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(160, 23);
			this.label4.TabIndex = 19;
			this.label4.Text = "Dependentes Salário-família:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 23);
			this.label3.TabIndex = 18;
			this.label3.Text = "Dependentes IR:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.TabIndex = 14;
			this.label2.Text = "Cargo:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 13;
			this.label1.Text = "Empregado:";
			// 
			// calculoLabel
			// 
			this.calculoLabel.Location = new System.Drawing.Point(120, 8);
			this.calculoLabel.Name = "calculoLabel";
			this.calculoLabel.Size = new System.Drawing.Size(416, 16);
			this.calculoLabel.TabIndex = 12;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(464, 396);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 10;
			this.cancelarButton.Text = "Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okButton.Location = new System.Drawing.Point(384, 396);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			// 
			// acaoLabel
			// 
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(104, 16);
			this.acaoLabel.TabIndex = 11;
			this.acaoLabel.Text = "Inclusão";
			// 
			// eventosCalculadosItensEditor
			// 
			this.eventosCalculadosItensEditor.AdicionarButton = this.adicionarButton;
			this.eventosCalculadosItensEditor.AlterarButton = this.alterarButton;
			this.eventosCalculadosItensEditor.Grid = this.eventosCalculadosGrid;
			this.eventosCalculadosItensEditor.RemoverButton = this.removerButton;
			this.eventosCalculadosItensEditor.TipoDadoEdicao = null;
			this.eventosCalculadosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosCalculadosItensEditor_Acao);
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.eventosCalculadosCustomValidator,
            this.baseINSSCustomValidator});
			// 
			// empregadoRequiredFieldValidator
			// 
			this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
			this.empregadoRequiredFieldValidator.CustomMessage = false;
			this.empregadoRequiredFieldValidator.Enabled = true;
			this.empregadoRequiredFieldValidator.ErrorMessage = null;
			// 
			// eventosCalculadosCustomValidator
			// 
			this.eventosCalculadosCustomValidator.ControlToValidate = this.eventoTextBox;
			this.eventosCalculadosCustomValidator.CustomMessage = false;
			this.eventosCalculadosCustomValidator.Enabled = true;
			this.eventosCalculadosCustomValidator.ErrorMessage = "Nenhum evento calculado foi informado.";
			this.eventosCalculadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.eventosCalculadosCustomValidator_CustomValidation);
			// 
			// baseINSSCustomValidator
			// 
			this.baseINSSCustomValidator.ControlToValidate = this.salContINSSTextBox;
			this.baseINSSCustomValidator.CustomMessage = false;
			this.baseINSSCustomValidator.Enabled = true;
			this.baseINSSCustomValidator.ErrorMessage = "O valor do Sal. Contr. INSS está ultrapassando o teto permitido.";
			this.baseINSSCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.baseINSSCustomValidator_CustomValidation);
			// 
			// treesPanel
			// 
			this.treesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.treesPanel.Controls.Add(this.treesTabControl);
			this.treesPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.treesPanel.Location = new System.Drawing.Point(0, 0);
			this.treesPanel.Name = "treesPanel";
			this.treesPanel.Size = new System.Drawing.Size(168, 504);
			this.treesPanel.TabIndex = 5;
			// 
			// vertSplitter
			// 
			this.vertSplitter.Location = new System.Drawing.Point(168, 0);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 504);
			this.vertSplitter.TabIndex = 1;
			this.vertSplitter.TabStop = false;
			// 
			// horizSplitter
			// 
			this.horizSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizSplitter.Location = new System.Drawing.Point(171, 72);
			this.horizSplitter.Name = "horizSplitter";
			this.horizSplitter.Size = new System.Drawing.Size(549, 3);
			this.horizSplitter.TabIndex = 2;
			this.horizSplitter.TabStop = false;
			// 
			// eventosFormValidator
			// 
			this.eventosFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.calculoCustomValidator,
            this.funcionarioRequiredFieldValidator,
            this.eventoRequiredFieldValidator,
            this.valorEventoCompareValidator});
			// 
			// calculoCustomValidator
			// 
			this.calculoCustomValidator.ControlToValidate = this.calculoTreeView;
			this.calculoCustomValidator.CustomMessage = false;
			this.calculoCustomValidator.Enabled = true;
			this.calculoCustomValidator.ErrorMessage = "O cálculo não foi selecionado";
			this.calculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoCustomValidator_CustomValidation);
			// 
			// funcionarioRequiredFieldValidator
			// 
			this.funcionarioRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
			this.funcionarioRequiredFieldValidator.CustomMessage = false;
			this.funcionarioRequiredFieldValidator.Enabled = true;
			this.funcionarioRequiredFieldValidator.ErrorMessage = "O empregado deve ser informado.";
			// 
			// eventoRequiredFieldValidator
			// 
			this.eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
			this.eventoRequiredFieldValidator.CustomMessage = false;
			this.eventoRequiredFieldValidator.Enabled = true;
			this.eventoRequiredFieldValidator.ErrorMessage = "O evento deve ser informado.";
			// 
			// valorEventoCompareValidator
			// 
			this.valorEventoCompareValidator.ControlToValidate = this.valorTextBox;
			this.valorEventoCompareValidator.CustomMessage = false;
			this.valorEventoCompareValidator.Enabled = true;
			this.valorEventoCompareValidator.ErrorMessage = "O valor calculado do evento deve ser informado.";
			this.valorEventoCompareValidator.ValorComparacao = "0,00";
			// 
			// ComposicaoValoresUserControl
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(720, 504);
			this.Controls.Add(this.folhaPanel);
			this.Controls.Add(this.horizSplitter);
			this.Controls.Add(this.gridPanel);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treesPanel);
			this.Name = "ComposicaoValoresUserControl";
			this.Size = new System.Drawing.Size(720, 504);
			this.treesTabControl.ResumeLayout(false);
			this.calculoTabPage.ResumeLayout(false);
			this.empregadoTabPage.ResumeLayout(false);
			this.gridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.funcGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).EndInit();
			this.folhaPanel.ResumeLayout(false);
			this.folhaPanel.PerformLayout();
			this.totaisGroupBox.ResumeLayout(false);
			this.totaisGroupBox.PerformLayout();
			this.eventosGroupBox.ResumeLayout(false);
			this.eventosGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eventosCalculadosGrid)).EndInit();
			this.treesPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Métodos

		/// <summary>
		/// Método executado quando é acionado o método de mostra registros.
		/// </summary>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// Clears header, event and total fields before loading the record, so nothing from the
			// previous sheet stays visible.
			this.LimpaCampos();
			this.LimpaCamposEvento();
			this.LimpaCamposTotais();

			// Without a selected calculation the sheet list has no source, so funcGrid is emptied.
			if (this.calculoEditado==null)
			{
				this.funcGrid.DataSource = null;
			}

			// The first record's edited object becomes the sheet being composed.
			this.folhaFuncEditado = e.Registros[0].Editado as WK.Radar.Folha.Objetos.FolhaFuncionario;

			if (this.calculoEditado!=null)
				this.calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia);
			else
				this.calculoLabel.Text = string.Empty;

			// An employee id of 0 means a new, empty sheet, so the fields are left blank until an
			// employee is chosen.
			if (this.folhaFuncEditado.IdFuncionario!=0)
			{
				this.Atualiza();
			}
		}

		/// <summary>
		/// Método executado quando é recuperar um registro.
		/// </summary>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			//A composição não é implementada na forma tradicional por isto é usado este método para fazer a gravação dos dados no objeto.
			//Assim irá gravar apenas o objeto que o usuário excluir ou incluir.
			if( this.calculoEditado != null)
			{
				// Competence, calculation id, sheet type and vacation payment date are copied from
				// the current calculation at retrieval time. Without a calculation, the sheet is
				// returned exactly as edited.
				this.folhaFuncEditado.Competencia  = this.calculoEditado.Competencia;
				this.folhaFuncEditado.IdCalculo    = this.calculoEditado.Id;
				this.folhaFuncEditado.TipoFolha    = this.calculoEditado.TipoFolha;
				((IDataPagamentoFerias)this.folhaFuncEditado).DataPagamento = this.dataPagtoFeriasTextBox.Data;
			}

			// The same sheet object goes back in the record, including the events added or removed
			// through the editor.
			e.Registros[0].Editado = this.folhaFuncEditado;
		}

		/// <summary>
		/// Valida os dados informados da telafo
		/// </summary>
		/// <returns>True se for valido e false se não for.</returns>
		public bool IsValid()
		{
			// Runs the employee-required check, the at-least-one-event check and the INSS ceiling
			// check together.
			return this.formValidator.IsValid;
		}

		/// <summary>
		/// The tree supplies both the calculation, in the first node's Tag, and its sheet
		/// collection.
		/// </summary>
		private void calculoTreeView_SelecionouCalculos(object sender, CalculoTreeViewEventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// LimpaCamposControl also nulls calculoEditado, so it must run before the new
			// calculation is assigned below.
			this.LimpaCamposControl();

			this.calculoEditado = (WK.Radar.Folha.Objetos.Calculo)e.Nodes[0].Tag;
			this.calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia);

			this.folhaFuncCollectionEditado = (FolhaFuncionarioCollection)e.Folhas;

			// The list is cloned before sorting by employee code, so folhaFuncCollectionEditado
			// keeps its own order and objects for the lookups done later.
			ArrayList folhasFuncClonadas = CollectionHelper.CloneList(this.folhaFuncCollectionEditado);
			folhasFuncClonadas.Sort(new FolhaFuncionarioComparer(TipoOrdenacaoFuncionario.Codigo, RadarInstance.EmpresaAtual) );

			this.funcGrid.DataSource = folhasFuncClonadas;
			this.funcGrid.Reload();

			// Employee, vacation date, event, reference, value and Add are usable only once a
			// calculation exists.
			this.HabilitaCamposInclusao(calculoEditado != null);

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Toggles the inputs needed to start a sheet; LimpaCamposControl calls it with false.
		/// </summary>
		private void HabilitaCamposInclusao(bool habilitar)
		{
			this.funcionarioTextBox.Enabled = habilitar;
			this.dataPagtoFeriasTextBox.Enabled = habilitar;
			this.eventoTextBox.Enabled = habilitar;
			this.referenciaTextBox.Enabled = habilitar;
			this.valorTextBox.Enabled = habilitar;
			this.adicionarButton.Enabled = habilitar;
		}


		/// <summary>
		/// Método de atualização dos totais e eventos calculados.
		/// </summary>
		public void Atualiza()
		{
			// Requires folhaFuncEditado to be set; the employee and the employee's branch are
			// reloaded from its IdFuncionario.
			this.atualizando = true;

			this.funcionarioEditado     = this.FuncionarioBiz.Le(this.folhaFuncEditado.IdFuncionario);
			this.filialFuncionarioEditado = this.FilialFolhaBiz.Le(this.funcionarioEditado.IdFilial);
			this.dataPagtoFeriasTextBox.Data = ((IDataPagamentoFerias)this.folhaFuncEditado).DataPagamento;

			// Header, events and totals are filled only with a calculation, because dependents and
			// salary are taken for its competence.
			if (this.calculoEditado!=null)
			{		
				this.funcionarioTextBox.IdFuncionario = this.funcionarioEditado.Id;
				this.cargoTextBox.IdCargo             = this.funcionarioEditado.IdCargo;
				this.admissaoTextBox.Data             = this.funcionarioEditado.DataAdmissao;
				this.demissaoTextBox.Data             = this.funcionarioEditado.DataDemissao;

				FuncionarioFolhaInformacaoAdicional infoFolha = funcionarioEditado.GetInformacaoAdicional(WK.Radar.Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				
				// IR dependents are counted at the competence's final date; without additional
				// payroll info both dependent boxes show "0".
				this.depIRTextBox.Text               =  (infoFolha!=null) ? infoFolha.GetQuantidadeDependentesIR(calculoEditado.Competencia.DataFinal).ToString() : "0";
				this.depSFTextBox.Text=  (infoFolha!=null) ? infoFolha.QuantidadeDependentesSalarioFamilia.ToString() : "0";

				if (infoFolha!=null)
				{
					// Salary valid in the competence month; if none is found, the salary box keeps
					// whatever value it already had.
					Salario salBase = infoFolha.GetSalarioPeriodo(calculoEditado.Competencia.ParaMesAno()) as Salario;
					if (salBase!=null)
						this.salarioBaseTextBox.Valor = salBase.ValorSalario;
				}

				if (folhaFuncEditado!=null)
				{
					this.eventosCalculadosGrid.DataSource = folhaFuncEditado.GetEventosCalculados();
					this.eventosCalculadosGrid.Reload();
				}
				
				// False keeps the INSS, FGTS and IRRF bases read-only and therefore turns Gravar
				// off.
				this.AtualizaTotais(false);

				this.eventosCalculadosItensEditor.OnInclusao();
			}

			this.atualizando = false;
		}

		/// <summary>
		/// Fills the totals boxes from one of two sources and locks or unlocks the three base
		/// boxes.
		/// </summary>
		private void AtualizaTotais(bool habilitarBasesParaAlteracao)
		{
			TotalizadorFolha totais = null;

			// In edit mode with parameters, the sheet comes from the parameters collection and
			// uses the calculation's type and competence; otherwise folhaFuncEditado is used with
			// its own type and competence.
			if(habilitarBasesParaAlteracao && this.parametrosComposicao !=null)
			{
				if (this.funcionarioEditado!=null)
				{
					FolhaFuncionario folhaFunc = this.parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(this.funcionarioEditado.Id);
					totais = new TotalizadorFolha(folhaFunc);
					// Both Biz calls write into the same TotalizadorFolha by ref: the first from
					// the stored totalizers, the second from the calculated events.
					FolhaFuncionarioBiz.GetValoresTotalizadores(folhaFunc.GetTotalizadores(), this.parametrosComposicao.Calculo.TipoFolha ,true, ref totais);
					FolhaFuncionarioBiz.GetValoresEventosCalculados(RadarInstance.EmpresaAtual, folhaFunc.GetEventosCalculados(), this.parametrosComposicao.Calculo.TipoFolha, this.parametrosComposicao.Calculo.Competencia, ref totais);
				}
			}
			else
			{
				if (this.folhaFuncEditado!=null)
				{
					totais = new TotalizadorFolha(folhaFuncEditado);
					FolhaFuncionarioBiz.GetValoresTotalizadores(folhaFuncEditado.GetTotalizadores(),folhaFuncEditado.TipoFolha,true, ref totais);
					FolhaFuncionarioBiz.GetValoresEventosCalculados(RadarInstance.EmpresaAtual, folhaFuncEditado.GetEventosCalculados(), folhaFuncEditado.TipoFolha, folhaFuncEditado.Competencia, ref totais);
				}
			}

			if (totais!=null)
			{
				this.proventosTextBox.Valor     = totais.TotalProventos;
				this.descontosTextBox.Valor     = totais.TotalDescontos;
				this.fgtsMesTextBox.Valor       = totais.ValorFGTS;
				this.aliqIRRFTextBox.Valor      = totais.AliquotaIRRF;
				this.valorLiqTextBox.Valor      = totais.SalarioLiquido;
				this.baseFGTSTextBox.Valor      = totais.AcumuladoFGTS;
				this.baseIRRFTextBox.Valor      = totais.BaseIRRF;

				// In read mode the INSS base depends on the sheet type: monthly uses
				// BaseINSS_Mensal, vacation and 13th use BaseINSS_13, and any other type leaves
				// the box unchanged.
				if( !habilitarBasesParaAlteracao && this.folhaFuncEditado != null )
				{
					switch( folhaFuncEditado.TipoFolha)
					{
						case TipoFolha.FolhaMensal:
							this.salContINSSTextBox.Valor   = totais.BaseINSS_Mensal;
							break;

						case TipoFolha.FolhaFerias:
						case TipoFolha.FolhaDecimoTerceiro:
							this.salContINSSTextBox.Valor   = totais.BaseINSS_13;
							break;

					}
				}
				else
				{
					// Otherwise the accumulated INSS is capped by the INSS table limit through
					// GetValorBaseINSS.
					this.salContINSSTextBox.Valor = GetValorBaseINSS(totais.AcumuladoINSS);
				}
			}

			// These three boxes are the only totals the user may change, and only in edit mode.
			this.salContINSSTextBox.Enabled = habilitarBasesParaAlteracao;
			this.baseFGTSTextBox.Enabled        = habilitarBasesParaAlteracao;
			this.baseIRRFTextBox.Enabled        = habilitarBasesParaAlteracao;
		}

		/// <summary>
		/// Atualiza o grid de funcionários
		/// </summary>
		public void AtualizaGrid()
		{
			// Unlike the tree handler, this reloads the sheets from storage for the current
			// calculation and rebinds a sorted clone.
			if (this.calculoEditado!=null)
			{
				folhaFuncCollectionEditado = FolhaFuncionarioBiz.Busca(this.calculoEditado);

				ArrayList folhasFuncClonadas = CollectionHelper.CloneList(this.folhaFuncCollectionEditado);
				folhasFuncClonadas.Sort(new FolhaFuncionarioComparer(TipoOrdenacaoFuncionario.Codigo, RadarInstance.EmpresaAtual) );

				this.funcGrid.DataSource = folhasFuncClonadas;
				this.funcGrid.Reload();
			}
		}

		/// <summary>
		/// Zeroes every total and locks the three bases, which also makes Gravar false; the salary
		/// box is cleared in LimpaCampos instead.
		/// </summary>
		private void LimpaCamposTotais()
		{
			this.proventosTextBox.Valor     = new decimal(0);
			this.descontosTextBox.Valor     = new decimal(0);
			this.fgtsMesTextBox.Valor       = new decimal(0);
			this.aliqIRRFTextBox.Valor      = new decimal(0);
			this.valorLiqTextBox.Valor      = new decimal(0);
			this.baseFGTSTextBox.Valor      = new decimal(0);
			this.baseIRRFTextBox.Valor      = new decimal(0);
			this.salContINSSTextBox.Valor   = new decimal(0);

			this.baseFGTSTextBox.Enabled        = false;
			this.baseIRRFTextBox.Enabled        = false;
			this.salContINSSTextBox.Enabled = false;
		}
		
		/// <summary>
		/// Limpa os campos 
		/// </summary>
		public void LimpaCamposControl()
		{
			// Drops every piece of selection state before clearing the screen; each tree, tab and
			// grid handler calls this first so no sheet from an earlier selection is edited by
			// mistake.
			this.funcionarioEditado = null;
			this.folhaFuncCollectionEditado = null;
			this.folhaFuncEditado = null;
			this.filialFuncionarioEditado = null;
			this.calculoEditado = null;

			this.LimpaCampos();
			this.LimpaCamposEvento();

			this.LimpaCamposTotais();
			
			this.HabilitaCamposInclusao(false);
		}

		/// <summary>
		/// Desabilita os campos de edição para que os empregados que não fazem parte da empresa não possa ser manipulados.
		/// </summary>
		public void DesabilitaCampos()
		{
			// Leaves funcionarioTextBox, the event inputs, Add and the three editable bases
			// untouched.
			this.cargoTextBox.Enabled = false;
			this.depIRTextBox.Enabled = false;
			this.depSFTextBox.Enabled = false;
			this.admissaoTextBox.Enabled = false;
			this.demissaoTextBox.Enabled = false;
			this.salarioBaseTextBox.Enabled = false;
			this.fgtsMesTextBox.Enabled = false;
			this.aliqIRRFTextBox.Enabled = false;
			this.proventosTextBox.Enabled = false;
			this.descontosTextBox.Enabled = false;
			this.valorLiqTextBox.Enabled = false;

			this.alterarButton.Enabled = false;
			this.removerButton.Enabled = false;
			
		}

		/// <summary>
		/// Ids go to 0 and dates to DateTime.MinValue, the values the boxes treat as empty; the
		/// calculation grid selection is cleared as well.
		/// </summary>
		private void LimpaCampos()
		{
			this.calculoLabel.Text = string.Empty;
			this.funcionarioTextBox.IdFuncionario = 0;
			this.cargoTextBox.IdCargo             = 0;
			this.admissaoTextBox.Data             = DateTime.MinValue;
			this.demissaoTextBox.Data             = DateTime.MinValue;
			this.dataPagtoFeriasTextBox.Data       = DateTime.MinValue;

			this.depIRTextBox.Text = string.Empty;
			this.depSFTextBox.Text = string.Empty;

			this.salarioBaseTextBox.Valor = new decimal(0);

			this.eventosCalculadosGrid.DataSource = null; 
			this.eventosCalculadosGrid.Reload();

			this.calculoGrid.Selections.Clear();
		}

		/// <summary>
		/// The editor raises one event for every action; ObjetoEmEdicao is the EventoCalculado
		/// being edited or a new one.
		/// </summary>
		private void eventosCalculadosItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			EventoCalculado ec = (EventoCalculado)e.ObjetoEmEdicao;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.EditaObjeto:
				{
					// The event table is the event's own table; otherwise it falls back to the
					// branch's table. If neither exists, eventoTextBox keeps its previous table.
					if (ec.IdTabelaEventos!=0)
						this.eventoTextBox.IdTabelaEventos = ec.IdTabelaEventos;
					else
					{
						if (this.filialFuncionarioEditado!=null)
							this.eventoTextBox.IdTabelaEventos = this.filialFuncionarioEditado.IdTabelaEventos;
					}

					this.eventoTextBox.IdEvento    = ec.IdEvento;
					this.referenciaTextBox.Valor   = ec.Referencia;
					this.valorTextBox.Valor        = ec.ValorCalculado;

					// Focus moves to the event box only when the action came from a button, not
					// from the grid.
					if(e.ControleOrigem is Button)
						((DataForm)this.FindForm()).SetFocusIn(this.eventoTextBox);

					break;
				}

				case TipoAcaoItensEditor.CancelaEdicao:
				{
					break;
				}

				case TipoAcaoItensEditor.Confirmacao:
				case TipoAcaoItensEditor.Alteracao:
				{
					// Checks that a calculation and an employee are selected, that an event is
					// chosen and that the value differs from "0,00"; on failure nothing changes.
					if (this.eventosFormValidator.IsValid)
					{
						// On change, the old entry is removed first and the same object is
						// re-added with the new values, so the sheet never holds it twice.
						if (e.Acao == TipoAcaoItensEditor.Alteracao)
							this.folhaFuncEditado.RemoveEventoCalculado(ec);
						
						ec.IdTabelaEventos  = this.eventoTextBox.IdTabelaEventos;
						ec.IdEvento		    = this.eventoTextBox.IdEvento;
						ec.Referencia		= this.referenciaTextBox.Valor;
						ec.ValorCalculado	= this.valorTextBox.Valor;
						
						this.folhaFuncEditado.AdicionaEventoCalculado(ec);
						
						this.eventosCalculadosGrid.DataSource = this.folhaFuncEditado.GetEventosCalculados();
						this.eventosCalculadosGrid.Reload();
						// Scrolls to the last row, where the grid shows the latest data after the
						// rebind.
						this.eventosCalculadosGrid.GridControl.ScrollCellInView(this.eventosCalculadosGrid.RowCount, 1);
						this.LimpaCamposEvento();
						
						this.eventosCalculadosItensEditor.OnInclusao();
					}
					break;
				}

				// Removal needs no validation and is applied to the sheet immediately.
				case TipoAcaoItensEditor.Remover:
				{
					this.folhaFuncEditado.RemoveEventoCalculado(ec);

					this.eventosCalculadosGrid.DataSource = this.folhaFuncEditado.GetEventosCalculados();
					this.eventosCalculadosGrid.Reload();
					this.eventosCalculadosGrid.GridControl.ScrollCellInView(this.eventosCalculadosGrid.RowCount, 1);
					this.LimpaCamposEvento();

					this.eventosCalculadosItensEditor.OnInclusao();
					break;
				}
			}
		}

		private void LimpaCamposEvento()
		{
			this.eventoTextBox.IdEvento  = 0;
			this.referenciaTextBox.Valor = new decimal(0);
			this.valorTextBox.Valor      = new decimal(0);
		}

		/// <summary>
		/// Code, type and description columns have no mapping name, so their text is filled here by
		/// reading the event for each cell; reference and value come from their mapped properties.
		/// </summary>
		private void eventosCalculadosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if (this.EventoBiz != null)
			{
				EventoCalculado ec = e.DataSource as EventoCalculado;
				
				if (ec!=null)
				{
					EventoSistema eventoSis = this.EventoBiz.Le(ec.IdEvento);

					if (eventoSis!=null)
					{
						if (e.Column == this.codigoGridColumn)
						{
							e.Style.Text = eventoSis.Codigo.ToString();
						}
						else if (e.Column == this.tipoGridColumn)
						{
							e.Style.Text = EnumHelper.GetDescricao(eventoSis.Tipo);
						}
						else if (e.Column == this.descricaoGridColumn)
						{
							e.Style.Text = eventoSis.Descricao;
						}
					}
				}
			}
		}

		/// <summary>
		/// Retargets the validator so the error points at the employee box when no sheet exists,
		/// and at the tree otherwise. A calculation whose competence is Competencia.MinValue counts
		/// as not selected.
		/// </summary>
		private void calculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (this.folhaFuncEditado==null)
			{
				e.IsValid=false;
				e.ErrorMessage = string.Format("O {0} não foi selecionado", Funcionario.DescricaoTela);
				this.calculoCustomValidator.ControlToValidate = this.funcionarioTextBox;
			}
			else
			{
				e.IsValid = (this.calculoEditado != null) && (this.calculoEditado.Competencia != Competencia.MinValue);
				e.ErrorMessage = "O cálculo não foi selecionado";
				this.calculoCustomValidator.ControlToValidate = this.calculoTreeView;
			}
		}

		/// <summary>
		/// Ignored while Atualiza fills the box, and when the id is cleared to 0.
		/// </summary>
		private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			if( this.funcionarioTextBox.IdFuncionario != 0 && !this.atualizando )
			{
				if( this.CalculoEditado != null )
				{
					// An employee already dismissed at the start of the competence is rejected
					// unless the dismissal falls in that same competence. For example, a March
					// dismissal is accepted in a March calculation and rejected in April.
					if( this.funcionarioTextBox.FuncionarioSelecionado.EstaDemitido( CalculoEditado.Competencia.DataInicial ) &&
						 new Competencia( funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataDemissao ) != CalculoEditado.Competencia )
					{
						MessageBox.Show( this, string.Format( "O {0} selecionado não pode ter folhas importadas neste cálculo," +
							System.Environment.NewLine + "pois o mesmo encontra-se demitido.", Funcionario.DescricaoTela ), 
							"Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Information );

						this.funcionarioTextBox.IdFuncionario = 0;
						this.funcionarioTextBox.Focus();
						return;
					}

					// Month/year comparison: admission in May against an April competence is
					// rejected, while admission in April is accepted.
					if( WK.Conversao.ParaMesAno( funcionarioTextBox.FuncionarioSelecionado.DataAdmissao ) > CalculoEditado.Competencia.ParaMesAno() )
					{
						MessageBox.Show( this, string.Format( "O {0} selecionado não pode ter folhas importadas neste cálculo," + System.Environment.NewLine +
							"pois o mesmo foi admitido após a competência informada.", Funcionario.DescricaoTela ), "Composição de Valores", 
							MessageBoxButtons.OK, MessageBoxIcon.Information );

						this.funcionarioTextBox.IdFuncionario = 0;
						this.funcionarioTextBox.Focus();
						return;
					}
				}

				if (this.folhaFuncCollectionEditado!=null)
				{
					// If the employee already has a sheet in this calculation, editing is
					// delegated to the host through EditaFolhaFuncionario; otherwise a blank sheet
					// is created for the employee and loaded locally.
					this.folhaFuncEditado = this.folhaFuncCollectionEditado.GetFolhaFuncionario(this.funcionarioTextBox.IdFuncionario);

					if(this.folhaFuncEditado == null)
					{
						this.folhaFuncEditado = new FolhaFuncionario();
						this.folhaFuncEditado.IdFuncionario = this.funcionarioTextBox.IdFuncionario;
						this.Atualiza();
					}
					else
					{ 
						if (this.EditaFolhaFuncionario!=null)
							this.EditaFolhaFuncionario (new FolhaFuncionarioEventArgs(this.folhaFuncEditado, this.calculoEditado));
					}
				}
				else
				{
					// Reached when an employee is typed before any calculation has been chosen.
					MessageBox.Show(this, string.Format("Não existe nenhum cálculo definido e selecionado para o lançamento da folha deste {0}.{1}Por favor, selecione um período de cálculo válido",Funcionario.DescricaoTela, System.Environment.NewLine), "Composição de Valores",MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void eventosCalculadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The form is valid only when the sheet holds at least one calculated event.
			e.IsValid=(this.folhaFuncEditado!=null && this.folhaFuncEditado.QtdeEventosCalculados>0);
		}

		#endregion

		/// <summary>
		/// Any tab change discards the current selection and the sheet being edited.
		/// </summary>
		private void treesTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.LimpaCamposControl();

			// The employee tab shows that employee's calculations; the calculation tab shows the
			// sheets of a calculation.
			if (this.treesTabControl.SelectedIndex==1) //aba de funcionario
			{
				this.calculoGrid.BringToFront();
			}
			else
				this.funcGrid.BringToFront();
		}

		private void funcionarioTreeView_SelecionouFuncionario(object sender, WK.Radar.Windows.FuncionarioTreeViewEventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			this.LimpaCamposControl();
			// The employee is reread through FuncionarioBiz rather than taken from the tree
			// argument.
			this.funcionarioEditado = this.FuncionarioBiz.Le(e.Funcionario.Id);

			this.calculoGrid.DataSource = this.GetCalculosDoFuncionario();
			this.calculoGrid.Reload();

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Returns null when no employee is selected; otherwise it returns the employee's
		/// external-sheet calculations, matching the tree's MostrarTipoFolhaGerada, sorted by
		/// competence ascending.
		/// </summary>
		private Calculo[] GetCalculosDoFuncionario()
		{
			Calculo[] calculos = null;

			if (this.funcionarioEditado != null)
			{
				CalculoFiltro filtro = new CalculoFiltro();
				filtro.AdicionaFuncionario(this.funcionarioEditado.Id);
				filtro.TipoFolhaGerada = TipoFolhaGerada.FolhaExterna;
				
				calculos = this.CalculoBiz.Busca(filtro);
				Array.Sort(calculos, new WK.Comparers.ReflectionComparer(typeof(WK.Radar.Folha.Objetos.Calculo), "Competencia", TipoOrdenacao.DataCadastroCrescente));
			}

			return calculos;
		}

		private void calculoGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			System.Collections.IList calculos = this.calculoGrid.DataSource as System.Collections.IList;
			// Grid rows are 1-based and the list is 0-based, so row 1 maps to calculos[0]; only
			// the first selected row is used.
			this.calculoEditado  = calculos[e.SelectedRows[0] - 1] as WK.Radar.Folha.Objetos.Calculo;
			this.calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia);
			// The sheet collection is read from storage for the chosen calculation.
			this.folhaFuncCollectionEditado = this.FolhaFuncionarioBiz.Busca(this.calculoEditado);
			
			// The sheet is loaded only when an employee with a non-zero id is selected.
			if(!(this.funcionarioEditado==null || this.funcionarioEditado.Id == 0))
			{
				this.folhaFuncEditado = this.folhaFuncCollectionEditado.GetFolhaFuncionario(this.funcionarioEditado.Id);
				this.Atualiza();
			}

			this.HabilitaCamposInclusao(calculoEditado != null);
			
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Limpa os campos ao selecionar uma competência na árvore.
		/// </summary>
		private void calculoTreeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
		{
			// A competence or year node is not a calculation, so everything is cleared and the
			// sheet grid is emptied.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.LimpaCamposControl();
			this.funcGrid.DataSource = null;
			this.funcGrid.Reload();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Limpa os campos ao selecionar um ano na árvore.
		/// </summary>
		private void calculoTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.LimpaCamposControl();
			this.funcGrid.DataSource = null;
			this.funcGrid.Reload();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Atualiza a lista de cálculos definidos.
		/// </summary>
		public void AtualizaCalculosDefinidos()
		{
			// Window updates are locked around the tree reload to avoid flicker, then unlocked
			// before the cursor is restored.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			WK.Windows.Win32.LockWindowUpdate( this );
			
			// The selected competence is saved before Reload and restored afterwards, so the user
			// keeps their place in the tree.
			Competencia comp = this.calculoTreeView.CompetenciaSelecionada;
			this.calculoTreeView.Reload();
			
			if(comp != null)
				this.calculoTreeView.CompetenciaSelecionada = comp;

			this.calculoGrid.DataSource = GetCalculosDoFuncionario();
			this.calculoGrid.Reload();

			WK.Windows.Win32.UnlockWindowUpdate();

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Caps the value at the limit of its INSS bracket. For example, with a limit of 7000, 8000
		/// yields 7000 and 5000 yields 5000; it yields zero when no bracket or table is found.
		/// </summary>
		private decimal GetValorBaseINSS( decimal valorAcumuladoINSS )
		{
			AliquotaINSS aliquota = BuscaAliquotaINSSVigente( valorAcumuladoINSS );

			if(aliquota != null)
				return aliquota.ValorLimite > valorAcumuladoINSS ? valorAcumuladoINSS : aliquota.ValorLimite;

			return decimal.Zero;
		}

		/// <summary>
		/// The table is looked up by competence month and the calculation's FinalFolha; with no
		/// calculation it returns null silently, and with no table it shows a message and returns
		/// null.
		/// </summary>
		private AliquotaINSS BuscaAliquotaINSSVigente( decimal valorAcumuladoINSS )
		{
			AliquotaINSS aliquota = null;

			if (this.calculoEditado != null)
			{
				INSS tbINSS = INSSBiz.BuscaTabelaVigente(this.calculoEditado.Competencia.ParaMesAno(),this.calculoEditado.FinalFolha);
   				if (tbINSS!=null)
				{
					aliquota = tbINSS.GetAliquotaReferencia( valorAcumuladoINSS );
				}
				else
				{
					MessageBox.Show(this, string.Format("Não existe alíquota de INSS cadastrada para a competência {0}", this.calculoEditado.Competencia), 
						"Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			return aliquota;
		}

		/// <summary>
		/// Passes when no bracket can be found, so a missing table does not block saving; otherwise
		/// the value must not exceed the bracket limit. Validation may therefore show the
		/// missing-table message.
		/// </summary>
		private void baseINSSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			AliquotaINSS aliquota = BuscaAliquotaINSSVigente( this.salContINSSTextBox.Valor );

			if(aliquota != null)
				e.IsValid = this.salContINSSTextBox.Valor <= aliquota.ValorLimite;
		}

		/// <summary>
		/// Atualiza a árvore
		/// </summary>
		public void AtualizaArvore()
		{
			// Feeds the calculation tree the business periods read through INSSBiz.
			PeriodosEmpresarial lista = this.INSSBiz.GetPeriodosEmpresarial();
			this.calculoTreeView.PeriodosEmpresarial = lista;
		}
	}
}
