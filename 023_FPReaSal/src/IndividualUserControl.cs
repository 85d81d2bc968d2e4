/*
 * Runs a salary-adjustment screen for one employee at a time. A department tree on the left fills
 * an employee grid, and the right-hand panel shows the chosen employee, their position and an
 * embedded adjustment control. The control answers the editor's MostraRegistros and
 * RecuperaRegistros events by pushing records into and pulling them from formDataBinderIndividual.
 * Picking an employee in the text box loads them through FuncionarioFolhaBiz and hands them to the
 * editor. OK validates, recovers, saves and returns the editor to inclusion mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows.FuncionarioUserControl;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace FPReaSal
{
	public class IndividualUserControl : ReajusteSalarialUserControl
	{
		private IndividualRegistroEditor editor;
		private WK.Windows.Forms.WKSplitter splitterVert;
		private WK.Windows.Forms.WKSplitter splitterHorz;
		private System.Windows.Forms.Label labelFuncionario;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Label labelCargo;
		private WK.Windows.Forms.FormDataBinder formDataBinderIndividual;
		private WK.Windows.Forms.Validators.FormValidator formValidatorIndividual;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFuncionarioValidator;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private WK.Windows.Forms.WKGridColumn alteracaoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Windows.Forms.WKGridColumn novoCargoGridColumn;
		private WK.Radar.Windows.DepartamentoTreeView departamentoTreeView;
		private System.Windows.Forms.Panel panelIndividual;
		private WK.Radar.Windows.CargoTextBox cargoTextBox;
		private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Windows.Forms.WKGridColumn historicoGridColumn;
		private FuncionarioReaSalGrid wkGridFuncionarios;
		private WK.Windows.Forms.FormDataBinder formDataBinderFuncAdic;
		private System.Windows.Forms.Label labelDescricaoNome;
		private System.Windows.Forms.Label labelDescricaoCargo;
		private WK.Windows.Forms.FormDataBinder formDataBinderSalarios;
		private WK.Radar.Folha.Windows.ReajusteFolhaUserControl reajusteFolhaUserControl;
		private System.ComponentModel.Container components = null;
		private FuncionarioFolhaInformacaoAdicional informacaoFuncionario = null;
		private ReajusteSalarialBiz reasalBiz = null;
		private HistoricoBiz historicoBiz = null;
		private CargoBiz cargoBiz = null;
		
		/// <summary>
		/// Each of the three Biz properties creates its object on first access and reuses it
		/// afterwards.
		/// </summary>
		private HistoricoBiz BizHistorico
		{
			get
			{
				if(historicoBiz == null)
					historicoBiz = new HistoricoBiz();
				return historicoBiz;
			}
		}

		private ReajusteSalarialBiz BizReajuste
		{
			get 
			{
				if(reasalBiz == null)
					reasalBiz = new ReajusteSalarialBiz();
				return reasalBiz;
			}
		}

		private CargoBiz BizCargo
		{
			get 
			{
				if(cargoBiz == null)
					cargoBiz = new CargoBiz();
				return cargoBiz;
			}
		}

		/// <summary>
		/// Code of the employee currently loaded, or 0 in inclusion mode. The text-box handler
		/// compares against it so that reselecting the same employee does not reload it.
		/// </summary>
		private uint registroAtual = 0;

		/// <summary>
		/// The event handlers are attached before Editor.OnInclusao is called, so any records event
		/// raised by that call is already handled.
		/// </summary>
		public IndividualUserControl ()
		{
			// Criar Editor.
			editor  =  new IndividualRegistroEditor();

			InitializeComponent();
			labelFuncionario.Text = Funcionario.DescricaoTela;
			Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
			wkGridFuncionarios.Editor = this.editor ;  

			// Capitalizes the first character and appends a colon; for example, a description
			// "empregado" becomes "Empregado:".
			labelFuncionario.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) + ":";
			Editor.OnInclusao();
		}

		public override WK.Windows.Forms.RegistroEditor Editor
		{
			get
			{
				return editor;
			}
		}

		public override Label AcaoLabel 
		{
			get 
			{
				return acaoLabel;
			}
		}

		public override Button AcceptButton 
		{
			get 
			{
				return okButton;
			}
		}

		public override Button CancelButton 
		{
			get 
			{
				return cancelarButton;
			}
		}

		public override Control DataParentControl 
		{
			get
			{
				return panelIndividual;
			}
		}

		public override WK.Windows.Forms.WKGrid Grid
		{
			get
			{
				return wkGridFuncionarios;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();

			base.Dispose( disposing );
		}

		/// <summary>
		/// Registers every control with all three binders as display-only, with two exceptions on
		/// the individual binder: funcionarioTextBox (Recupera, bound to "Id") and cargoTextBox
		/// (Atualiza, bound to "IdCargo"). It also makes the employee field required.
		/// </summary>
		private void InitializeComponent()
		{
			this.departamentoTreeView = new WK.Radar.Windows.DepartamentoTreeView();
			this.splitterVert = new WK.Windows.Forms.WKSplitter();
			this.wkGridFuncionarios = new FuncionarioReaSalGrid();
			this.splitterHorz = new WK.Windows.Forms.WKSplitter();
			this.labelFuncionario = new System.Windows.Forms.Label();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.labelCargo = new System.Windows.Forms.Label();
			this.formDataBinderIndividual = new WK.Windows.Forms.FormDataBinder();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.cargoTextBox = new WK.Radar.Windows.CargoTextBox();
			this.labelDescricaoCargo = new System.Windows.Forms.Label();
			this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
			this.labelDescricaoNome = new System.Windows.Forms.Label();
			this.reajusteFolhaUserControl = new WK.Radar.Folha.Windows.ReajusteFolhaUserControl();
			this.alteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.novoCargoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formValidatorIndividual = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredFuncionarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.panelIndividual = new System.Windows.Forms.Panel();
			this.formDataBinderFuncAdic = new WK.Windows.Forms.FormDataBinder();
			this.formDataBinderSalarios = new WK.Windows.Forms.FormDataBinder();
			((System.ComponentModel.ISupportInitialize)(this.wkGridFuncionarios)).BeginInit();
			this.panelIndividual.SuspendLayout();
			this.SuspendLayout();
			// 
			// departamentoTreeView
			// 
			this.formDataBinderSalarios.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.departamentoTreeView, null);
			this.formDataBinderIndividual.SetBindProperty(this.departamentoTreeView, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.departamentoTreeView, null);
			this.departamentoTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.departamentoTreeView.HideSelection = false;
			this.departamentoTreeView.IncluirNodosFilhos = true;
			this.departamentoTreeView.Location = new System.Drawing.Point(0, 0);
			this.departamentoTreeView.Name = "departamentoTreeView";
			this.departamentoTreeView.Size = new System.Drawing.Size(160, 520);
			this.departamentoTreeView.TabIndex = 0;
			this.departamentoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.departamentoTreeView_SelecionouElementoRaiz);
			this.departamentoTreeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.departamentoTreeView_SelecionouDepartamento);
			// 
			// splitterVert
			// 
			this.formDataBinderSalarios.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindProperty(this.splitterVert, null);
			this.formDataBinderSalarios.SetBindProperty(this.splitterVert, null);
			this.formDataBinderIndividual.SetBindProperty(this.splitterVert, null);
			this.splitterVert.Location = new System.Drawing.Point(160, 0);
			this.splitterVert.Name = "splitterVert";
			this.splitterVert.Size = new System.Drawing.Size(3, 520);
			this.splitterVert.TabIndex = 1;
			this.splitterVert.TabStop = false;
			// 
			// wkGridFuncionarios
			// 
			this.formDataBinderSalarios.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.wkGridFuncionarios, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderSalarios.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.wkGridFuncionarios, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindProperty(this.wkGridFuncionarios, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.wkGridFuncionarios, null);
			this.formDataBinderSalarios.SetBindProperty(this.wkGridFuncionarios, null);
			this.wkGridFuncionarios.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGridFuncionarios.ExibirCargoFuncionario = true;
			this.wkGridFuncionarios.ExibirDataAdmissaoFuncionario = true;
			this.wkGridFuncionarios.Location = new System.Drawing.Point(163, 0);
			this.wkGridFuncionarios.Name = "wkGridFuncionarios";
			this.wkGridFuncionarios.Size = new System.Drawing.Size(613, 88);
			this.wkGridFuncionarios.TabIndex = 0;
			this.wkGridFuncionarios.TabStop = false;
			// 
			// splitterHorz
			// 
			this.formDataBinderSalarios.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindProperty(this.splitterHorz, null);
			this.formDataBinderSalarios.SetBindProperty(this.splitterHorz, null);
			this.formDataBinderIndividual.SetBindProperty(this.splitterHorz, null);
			this.splitterHorz.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterHorz.Location = new System.Drawing.Point(163, 88);
			this.splitterHorz.Name = "splitterHorz";
			this.splitterHorz.Size = new System.Drawing.Size(613, 3);
			this.splitterHorz.TabIndex = 3;
			this.splitterHorz.TabStop = false;
			// 
			// labelFuncionario
			// 
			this.labelFuncionario.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.labelFuncionario.AutoSize = true;
			this.formDataBinderSalarios.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.labelFuncionario, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.labelFuncionario, null);
			this.formDataBinderIndividual.SetBindProperty(this.labelFuncionario, null);
			this.labelFuncionario.Location = new System.Drawing.Point(8, 33);
			this.labelFuncionario.Name = "labelFuncionario";
			this.labelFuncionario.Size = new System.Drawing.Size(0, 13);
			this.labelFuncionario.TabIndex = 1;
			// 
			// acaoLabel
			// 
			this.acaoLabel.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.acaoLabel.AutoSize = true;
			this.formDataBinderSalarios.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.acaoLabel, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.acaoLabel, null);
			this.formDataBinderIndividual.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// labelCargo
			// 
			this.labelCargo.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.labelCargo.AutoSize = true;
			this.formDataBinderSalarios.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.labelCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.labelCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.labelCargo, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.labelCargo, null);
			this.formDataBinderIndividual.SetBindProperty(this.labelCargo, null);
			this.labelCargo.Location = new System.Drawing.Point(8, 63);
			this.labelCargo.Name = "labelCargo";
			this.labelCargo.Size = new System.Drawing.Size(38, 13);
			this.labelCargo.TabIndex = 6;
			this.labelCargo.Text = "Cargo:";
			// 
			// okButton
			// 
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderSalarios.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.okButton, null);
			this.formDataBinderIndividual.SetBindProperty(this.okButton, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(444, 392);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderSalarios.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.cancelarButton, null);
			this.formDataBinderIndividual.SetBindProperty(this.cancelarButton, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.Location = new System.Drawing.Point(524, 392);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 11;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// cargoTextBox
			// 
			this.cargoTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.formDataBinderIndividual.SetBindActions(this.cargoTextBox, ((WK.Windows.Forms.DataBindActions) ((WK.Windows.Forms.DataBindActions.Atualiza | WK.Windows.Forms.DataBindActions.Mostra)))
				);
			this.formDataBinderSalarios.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderSalarios.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindProperty(this.cargoTextBox, "IdCargo");
			this.formDataBinderSalarios.SetBindProperty(this.cargoTextBox, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.cargoTextBox, null);
			this.cargoTextBox.DescricaoLabel = this.labelDescricaoCargo;
			this.cargoTextBox.GeneroMasculino = true;
			this.cargoTextBox.Location = new System.Drawing.Point(104, 56);
			this.cargoTextBox.Name = "cargoTextBox";
			this.cargoTextBox.ObjetosSelecionados = null;
			this.cargoTextBox.ReadOnly = true;
			this.cargoTextBox.Size = new System.Drawing.Size(72, 20);
			this.cargoTextBox.TabIndex = 7;
			this.cargoTextBox.TabStop = false;
			// 
			// labelDescricaoCargo
			// 
			this.labelDescricaoCargo.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderSalarios.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.labelDescricaoCargo, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.labelDescricaoCargo, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.labelDescricaoCargo, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.labelDescricaoCargo, null);
			this.formDataBinderIndividual.SetBindProperty(this.labelDescricaoCargo, null);
			this.labelDescricaoCargo.Location = new System.Drawing.Point(182, 63);
			this.labelDescricaoCargo.Name = "labelDescricaoCargo";
			this.labelDescricaoCargo.Size = new System.Drawing.Size(416, 20);
			this.labelDescricaoCargo.TabIndex = 8;
			// 
			// funcionarioTextBox
			// 
			this.funcionarioTextBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.formDataBinderSalarios.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.funcionarioTextBox, ((WK.Windows.Forms.DataBindActions) ((WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.Mostra)))
				);
			this.formDataBinderFuncAdic.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindProperty(this.funcionarioTextBox, "Id");
			this.formDataBinderSalarios.SetBindProperty(this.funcionarioTextBox, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.funcionarioTextBox, null);
			this.funcionarioTextBox.DescricaoLabel = this.labelDescricaoNome;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(104, 26);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.ObjetosSelecionados = null;
			this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
			this.funcionarioTextBox.TabIndex = 2;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// labelDescricaoNome
			// 
			this.labelDescricaoNome.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderSalarios.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.labelDescricaoNome, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.labelDescricaoNome, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindProperty(this.labelDescricaoNome, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.labelDescricaoNome, null);
			this.formDataBinderIndividual.SetBindProperty(this.labelDescricaoNome, null);
			this.labelDescricaoNome.Location = new System.Drawing.Point(182, 33);
			this.labelDescricaoNome.Name = "labelDescricaoNome";
			this.labelDescricaoNome.Size = new System.Drawing.Size(417, 20);
			this.labelDescricaoNome.TabIndex = 3;
			// 
			// reajusteFolhaUserControl
			// 
			this.reajusteFolhaUserControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.formDataBinderFuncAdic.SetBindActions(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderSalarios.SetBindActions(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindFormat(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindFormat(this.reajusteFolhaUserControl, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindProperty(this.reajusteFolhaUserControl, null);
			this.formDataBinderFuncAdic.SetBindProperty(this.reajusteFolhaUserControl, null);
			this.formDataBinderSalarios.SetBindProperty(this.reajusteFolhaUserControl, null);
			this.reajusteFolhaUserControl.Location = new System.Drawing.Point(8, 88);
			this.reajusteFolhaUserControl.Name = "reajusteFolhaUserControl";
			this.reajusteFolhaUserControl.Size = new System.Drawing.Size(592, 296);
			this.reajusteFolhaUserControl.TabIndex = 9;
			this.reajusteFolhaUserControl.TipoDependentes = WK.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.FolhaPagamento;
			// 
			// alteracaoGridColumn
			// 
			this.alteracaoGridColumn.MappingName = "DataAlteracao";
			this.alteracaoGridColumn.Text = "Alteração";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.MappingName = "ValorSalario";
			this.valorGridColumn.Text = "Valor";
			// 
			// novoCargoGridColumn
			// 
			this.novoCargoGridColumn.MappingName = null;
			this.novoCargoGridColumn.Text = "Novo Cargo";
			// 
			// historicoGridColumn
			// 
			this.historicoGridColumn.MappingName = null;
			this.historicoGridColumn.Text = "Histórico";
			// 
			// formValidatorIndividual
			// 
			this.formValidatorIndividual.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																												  this.requiredFuncionarioValidator});
			// 
			// requiredFuncionarioValidator
			// 
			this.requiredFuncionarioValidator.ControlToValidate = this.funcionarioTextBox;
			this.requiredFuncionarioValidator.CustomMessage = false;
			this.requiredFuncionarioValidator.Enabled = true;
			this.requiredFuncionarioValidator.ErrorMessage = "O empregado deve ser informado.";
			// 
			// panelIndividual
			// 
			this.panelIndividual.AutoScroll = true;
			this.panelIndividual.AutoScrollMinSize = new System.Drawing.Size(609, 425);
			this.panelIndividual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelIndividual.Controls.Add(this.reajusteFolhaUserControl);
			this.panelIndividual.Controls.Add(this.labelDescricaoCargo);
			this.panelIndividual.Controls.Add(this.labelDescricaoNome);
			this.panelIndividual.Controls.Add(this.labelFuncionario);
			this.panelIndividual.Controls.Add(this.acaoLabel);
			this.panelIndividual.Controls.Add(this.funcionarioTextBox);
			this.panelIndividual.Controls.Add(this.cargoTextBox);
			this.panelIndividual.Controls.Add(this.labelCargo);
			this.panelIndividual.Controls.Add(this.cancelarButton);
			this.panelIndividual.Controls.Add(this.okButton);
			this.panelIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelIndividual.Location = new System.Drawing.Point(163, 91);
			this.panelIndividual.Name = "panelIndividual";
			this.panelIndividual.Size = new System.Drawing.Size(613, 429);
			this.panelIndividual.TabIndex = 0;
			// 
			// IndividualUserControl
			// 
			this.formDataBinderSalarios.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderFuncAdic.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinderIndividual.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderFuncAdic.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderSalarios.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinderIndividual.SetBindProperty(this, null);
			this.formDataBinderSalarios.SetBindProperty(this, null);
			this.formDataBinderFuncAdic.SetBindProperty(this, null);
			this.Controls.Add(this.panelIndividual);
			this.Controls.Add(this.splitterHorz);
			this.Controls.Add(this.wkGridFuncionarios);
			this.Controls.Add(this.splitterVert);
			this.Controls.Add(this.departamentoTreeView);
			this.Name = "IndividualUserControl";
			this.Size = new System.Drawing.Size(776, 520);
			((System.ComponentModel.ISupportInitialize)(this.wkGridFuncionarios)).EndInit();
			this.panelIndividual.ResumeLayout(false);
			this.panelIndividual.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Copies values from controls with the Recupera action back into the editor's records.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			formDataBinderIndividual.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Inclusion mode clears the loaded code, deselects the tree and disables the
			// adjustment control. It moves focus to the employee box only when hosted in a
			// DataForm.
			if (Editor.EmInclusao)
			{
				registroAtual = 0;
				departamentoTreeView.SelectedNode = null;
				reajusteFolhaUserControl.Enabled = false;
				// Funcoes de inclusao
				formDataBinderIndividual.Mostra(e.Registros);
				WK.Windows.Forms.DataForm form = FindForm() as WK.Windows.Forms.DataForm;
				if (form != null)
					form.SetFocusIn(funcionarioTextBox);
				reajusteFolhaUserControl.OnMostraRegistros(e);
				return;
			}
			
			// The edit branch expects the first record's Inicial to be a Funcionario.
			Funcionario funcionario = e.Registros[0].Inicial as Funcionario;
			reajusteFolhaUserControl.Enabled = true;	
			// Funcoes de alteracao
			formDataBinderIndividual.Mostra(e.Registros);

			informacaoFuncionario = (FuncionarioFolhaInformacaoAdicional) funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento );
			// When the employee has no payroll extra information, one is created and attached to
			// the initial object. A clone goes to the edited object, so the two never share one
			// instance.
			if( informacaoFuncionario == null )
			{
				informacaoFuncionario = new FuncionarioFolhaInformacaoAdicional( funcionario );
				funcionario.SetInformacaoAdicional( Modulo.FolhaPagamento , informacaoFuncionario) ;
				Funcionario editado = e.Registros[0].Editado as Funcionario;
				editado.SetInformacaoAdicional(Modulo.FolhaPagamento,informacaoFuncionario.Clone() as FuncionarioFolhaInformacaoAdicional);
			}

			formDataBinderFuncAdic.Mostra( informacaoFuncionario );			
			reajusteFolhaUserControl.OnMostraRegistros(e);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Recupera must run before Grava so that the edits reach the records; OnInclusao then
			// resets the screen for the next employee.
			if (formValidatorIndividual.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					// Runs even if saving throws, so the wait cursor does not stick.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void departamentoTreeView_SelecionouDepartamento(object sender, WK.Radar.Windows.DepartamentoTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			wkGridFuncionarios.Selections.Clear();
			// The grid selection is cleared in every case, but the grid is refilled only when
			// departments were supplied.
			if (e.Departamentos != null)
			{	
				editor.BuscaFuncionariosDepartamento(e.Departamentos);
				wkGridFuncionarios.Reload();
			}
			this.Cursor = Cursors.Arrow;
		}

		private void cancelarButton_Click(object sender, System.EventArgs e)
		{
			// Cancel closes the whole application, not just this control.
			Application.Exit();
		}

		private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			if(funcionarioTextBox.TextLength > 0)
			{
				// The employee is reloaded only when the selected code differs from registroAtual.
				if (registroAtual != funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo)
				{
					// The action label changes only when nothing is selected in the grid.
					if (wkGridFuncionarios.Selections.Count == 0) 
					{
						acaoLabel.Text = "Consulta/Alteração";
					}
					reajusteFolhaUserControl.Enabled = true;

					uint codigoFuncionario = funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo;

					FuncionarioFolhaBiz funcionarioBiz = new FuncionarioFolhaBiz ();
					Funcionario _funcionario = funcionarioBiz.Existe (codigoFuncionario);

					// If the employee is not found, registroAtual keeps its old value, so the next
					// change retries the lookup.
					if (_funcionario != null)
					{
						registroAtual = funcionarioTextBox.FuncionarioSimplificadoSelecionado.Codigo;						
						Editor.EditaRegistros (new object[] { _funcionario }, false);
					}
				}
			}

		}

		/// <summary>
		/// Returns the one control, the embedded adjustment control, that callers should leave out
		/// when enabling fields.
		/// </summary>
		public Control[] CamposParaNaoHabilitar ()
		{
			Control[] controles = new Control[] { reajusteFolhaUserControl };

			return controles;
		}

		private void departamentoTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Selecting the root loads every employee, but only when a company is open.
			if (RadarInstance.TemEmpresaAberta)
			{
				this.Cursor = Cursors.WaitCursor;
				editor.BuscaTodos();
				wkGridFuncionarios.Reload();
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Hands this screen's form validator to the embedded adjustment control.
		/// </summary>
		public void SetarValidador()
		{
			reajusteFolhaUserControl.SetFormValidator(formValidatorIndividual);
		}
	}
}
