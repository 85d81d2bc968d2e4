/*
 * Provides a screen for creating and editing collective salary adjustments that apply to a
 * selection of employees. A period tree on the left tells the ColetivoRegistroEditor which
 * adjustments to load into the grid, and the panel below binds the current ReajusteSalarial
 * through formDataBinderColetivo. The editor raises MostraRegistros to fill the panel and
 * RecuperaRegistros to copy the panel back, including the value type and the selected employee
 * ids. On OK, two checks first drop employees from the selection by salary type. The validators
 * then run, and only if all pass does the editor recover, save and return to inclusion. Business
 * objects and historico lookups are created on first use and cached, and the historico cache is
 * cleared when a company is initialized.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Configurations;

namespace FPReaSal
{
	/// <summary>
	/// Hosts the collective adjustment editor in ReajusteSalarialUserControl and hands its own
	/// editor, grid, panel, label and buttons to the base class through the overridden properties.
	/// </summary>
	public class ColetivoUserControl : ReajusteSalarialUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Stays null until BizReajuste first reads it.
		/// </summary>
		private WK.Radar.Folha.Biz.ReajusteSalarialBiz reasalBiz = null;

		/// <summary>
		/// Creates one ReajusteSalarialBiz on first use and returns that same instance afterwards.
		/// It is used for the movement/lock period, lookups by code and searches by date.
		/// </summary>
		private WK.Radar.Folha.Biz.ReajusteSalarialBiz BizReajuste
		{
			get
			{
				if (reasalBiz == null) reasalBiz = new ReajusteSalarialBiz();

				return reasalBiz;
			}
		}

		/// <summary>
		/// Created on first read with RadarInstance.EmpresaAtual and reused afterwards;
		/// PreencheTree reads the company periods through it.
		/// </summary>
		internal WK.Radar.Biz.FilialBiz FilialBiz
		{
			get
			{
				if (filialBiz == null) filialBiz = new WK.Radar.Biz.FilialBiz( WK.Radar.RadarInstance.EmpresaAtual );

				return filialBiz;
			}
		}

		private WK.Radar.Biz.HistoricoBiz historicoBiz = null;
		private WK.Radar.Biz.FuncionarioBiz funcionarioBiz = null;

		/// <summary>
		/// Historico records keyed by id, filled by GetHistorico for the grid's Histórico column.
		/// Set to null on company initialization so records from the previous company are dropped.
		/// </summary>
		private Dictionary<ushort, Historico> historicos = null;

		/// <summary>
		/// Code of the last historico confirmed in historicoTextBox_RegistroChanged, so a repeated
		/// code skips the existence lookup. Reset to empty whenever a new inclusion is shown.
		/// </summary>
		private string historicoAtual = "";

		/// <summary>
		/// Created before InitializeComponent and handed to the grid in the constructor; the Editor
		/// override returns it.
		/// </summary>
		private ColetivoRegistroEditor editor;

		private WK.Radar.Biz.HistoricoBiz BizHistorico
		{
			get
			{
				if (historicoBiz == null) historicoBiz = new HistoricoBiz();
				return historicoBiz;
			}
		}

		private WK.Radar.Biz.FuncionarioBiz BizFuncionario
		{
			get
			{
				if (funcionarioBiz == null) funcionarioBiz = new FuncionarioBiz();
				return funcionarioBiz;
			}
		}

		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataAlteracaoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Windows.Forms.WKGridColumn historicoGridColumn;
		private RadarDataTreeView dataTreeView;
		/// <summary>
		/// Binds each panel control that InitializeComponent gives a property name to that property
		/// of the edited record, through Mostra and Recupera.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinderColetivo;
		/// <summary>
		/// Groups the six validators registered in InitializeComponent; okButton_Click saves only
		/// when IsValid is true.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidatorColetivo;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredDataAlteracaoValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFuncionarioValidator;
		private WK.Windows.Forms.Validators.CustomValidator customValorReajusteValidator;
		private WK.Windows.Forms.WKSplitter splitterVert;
		private WK.Windows.Forms.WKGrid wkGridReajuste;
		private WK.Windows.Forms.WKSplitter splitterHorz;
		private System.Windows.Forms.Panel panelColetivo;
		private System.Windows.Forms.Label acaoLabel;
		private WK.Radar.Windows.HistoricoTextBox historicoTextBox;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private WK.Windows.Forms.DataTextBox dataAlteracaoTextBox;
		private System.Windows.Forms.Label labelHistorico;
		private System.Windows.Forms.Label labelValor;
		private System.Windows.Forms.Label labelDataAlteracao;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.GroupBox selecaoGroupBox;
		private WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
		private System.Windows.Forms.Label labelCodigo;
		private WK.Radar.Windows.MascaraTextBox codigoTextBox;
		private WK.Windows.Forms.ComplementoTextBox complementoHistoricoTextBox;
		private WK.Windows.Forms.Validators.CustomValidator reajusteNaMesmaDataCustomValidator;
		private WK.Radar.Windows.TipoSalarioComboBox tipoSalarioComboBox;
		private System.Windows.Forms.Label labelTipoSalario;
		private WK.Windows.Forms.Validators.CustomValidator empregadoComissionadoCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator dataAlteracaoCustomValidator;
		private WK.Radar.Biz.FilialBiz filialBiz;

		/// <summary>
		/// Order matters: the editor must exist before the grid receives it, and the handlers must
		/// be attached before OnInclusao runs, so any display it raises reaches OnMostraRegistros.
		/// </summary>
		public ColetivoUserControl()
		{
			editor = new ColetivoRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler( OnMostraRegistros );
			Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler( OnRecuperaRegistros );

			// Static event; Dispose detaches it so the control is not kept referenced after
			// disposal.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler( OnInicializouEmpresa );

			wkGridReajuste.Editor = this.editor;

			// Without an open company the tree stays empty until InicializouEmpresa fires and
			// OnInicializouEmpresa fills it.
			if ( RadarInstance.TemEmpresaAberta )
			{
				this.PreencheTree();
			}

			Editor.OnInclusao();			
		}

		public override WK.Windows.Forms.RegistroEditor Editor
		{
			get { return editor; }
		}
		public override Label AcaoLabel
		{
			get { return acaoLabel; }
		}
		public override System.Windows.Forms.Button AcceptButton
		{
			get { return okButton; }
		}
		public override System.Windows.Forms.Button CancelButton
		{
			get { return cancelarButton; }
		}
		public override System.Windows.Forms.Control DataParentControl
		{
			get { return panelColetivo; }
		}
		public override WK.Windows.Forms.WKGrid Grid
		{
			get { return wkGridReajuste; }
		}
		public override bool PodeExcluir
		{
			get { return true; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}

				// A new delegate with the same target and method matches the one added in the
				// constructor, so this removes that handler.
				RadarInstance.InicializouEmpresa -= new WK.Radar.EmpresaEventHandler( OnInicializouEmpresa );
			}

			base.Dispose( disposing );
		}

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// Reads a historico through BizHistorico only on the first request for an id. A null
		/// result is stored too, so a missing id is not read again until the cache is cleared.
		/// </summary>
		private Historico GetHistorico( ushort id )
		{
			if ( historicos == null ) historicos = new Dictionary<ushort,Historico>();
			if ( !historicos.ContainsKey( id ) ) historicos.Add( id, BizHistorico.Le( id ) );
			return historicos[id];
		}

		/// <summary>
		/// Docks the tree left, the grid and a splitter at the top, and the panel across the rest.
		/// Wires the tree, grid, text box, combo and button events, and registers the validators on
		/// formValidatorColetivo.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataTreeView = new RadarDataTreeView();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataAlteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formDataBinderColetivo = new WK.Windows.Forms.FormDataBinder();
			this.splitterVert = new WK.Windows.Forms.WKSplitter();
			this.wkGridReajuste = new WK.Windows.Forms.WKGrid();
			this.splitterHorz = new WK.Windows.Forms.WKSplitter();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.historicoTextBox = new WK.Radar.Windows.HistoricoTextBox();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.dataAlteracaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelHistorico = new System.Windows.Forms.Label();
			this.labelValor = new System.Windows.Forms.Label();
			this.labelDataAlteracao = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.selecaoGroupBox = new System.Windows.Forms.GroupBox();
			this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.labelCodigo = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.complementoHistoricoTextBox = new WK.Windows.Forms.ComplementoTextBox();
			this.tipoSalarioComboBox = new WK.Radar.Windows.TipoSalarioComboBox();
			this.labelTipoSalario = new System.Windows.Forms.Label();
			this.formValidatorColetivo = new WK.Windows.Forms.Validators.FormValidator();
			this.requiredDataAlteracaoValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.customValorReajusteValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.requiredFuncionarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.reajusteNaMesmaDataCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.empregadoComissionadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataAlteracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.panelColetivo = new System.Windows.Forms.Panel();
			( (System.ComponentModel.ISupportInitialize)( this.wkGridReajuste ) ).BeginInit();
			this.selecaoGroupBox.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.selecaoFuncionariosControl ) ).BeginInit();
			this.panelColetivo.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataTreeView
			// 
			this.formDataBinderColetivo.SetBindActions( this.dataTreeView, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.dataTreeView, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.dataTreeView, null );
			this.dataTreeView.CausesValidation = false;
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point( 0, 0 );
			this.dataTreeView.MostrarData = false;
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Competências";
			this.dataTreeView.Size = new System.Drawing.Size( 160, 520 );
			this.dataTreeView.TabIndex = 2;
			this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler( this.dataTreeView_SelecionouAno );
			this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler( this.dataTreeView_SelecionouElementoRaiz );
			this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler( this.dataTreeView_SelecionouMesAno );
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// dataAlteracaoGridColumn
			// 
			this.dataAlteracaoGridColumn.MappingName = "Alteracao";
			this.dataAlteracaoGridColumn.Text = "Data Alteração";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.MappingName = "ValorReajuste";
			this.valorGridColumn.Text = "Valor";
			// 
			// historicoGridColumn
			// 
			this.historicoGridColumn.MappingName = null;
			this.historicoGridColumn.Text = "Histórico";
			// 
			// splitterVert
			// 
			this.formDataBinderColetivo.SetBindActions( this.splitterVert, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.splitterVert, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.splitterVert, null );
			this.splitterVert.Location = new System.Drawing.Point( 160, 0 );
			this.splitterVert.Name = "splitterVert";
			this.splitterVert.Size = new System.Drawing.Size( 3, 520 );
			this.splitterVert.TabIndex = 4;
			this.splitterVert.TabStop = false;
			// 
			// wkGridReajuste
			// 
			this.formDataBinderColetivo.SetBindActions( this.wkGridReajuste, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.wkGridReajuste, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.wkGridReajuste, null );
			this.wkGridReajuste.CausesValidation = false;
			this.wkGridReajuste.Columns.AddRange( new WK.Windows.Forms.WKGridColumn[] {
				this.codigoGridColumn,
				this.dataAlteracaoGridColumn,
				this.valorGridColumn,
				this.historicoGridColumn} );
			this.wkGridReajuste.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGridReajuste.Location = new System.Drawing.Point( 163, 0 );
			this.wkGridReajuste.Name = "wkGridReajuste";
			this.wkGridReajuste.Size = new System.Drawing.Size( 613, 88 );
			this.wkGridReajuste.TabIndex = 3;
			this.wkGridReajuste.TabStop = false;
			this.wkGridReajuste.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler( this.wkGridReajuste_LoadCellStyle );
			// 
			// splitterHorz
			// 
			this.formDataBinderColetivo.SetBindActions( this.splitterHorz, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.splitterHorz, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.splitterHorz, null );
			this.splitterHorz.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterHorz.Location = new System.Drawing.Point( 163, 88 );
			this.splitterHorz.Name = "splitterHorz";
			this.splitterHorz.Size = new System.Drawing.Size( 613, 3 );
			this.splitterHorz.TabIndex = 1;
			this.splitterHorz.TabStop = false;
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinderColetivo.SetBindActions( this.acaoLabel, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.acaoLabel, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.acaoLabel, null );
			this.acaoLabel.Location = new System.Drawing.Point( 9, 8 );
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size( 47, 13 );
			this.acaoLabel.TabIndex = 14;
			this.acaoLabel.Text = "Inclusão";
			// 
			// historicoTextBox
			// 
			this.historicoTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.formDataBinderColetivo.SetBindActions( this.historicoTextBox, WK.Windows.Forms.DataBindActions.UnformatAndSet );
			this.formDataBinderColetivo.SetBindFormat( this.historicoTextBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.historicoTextBox, "IdHistorico" );
			this.historicoTextBox.GeneroMasculino = true;
			this.historicoTextBox.Location = new System.Drawing.Point( 67, 342 );
			this.historicoTextBox.MaxLength = 5;
			this.historicoTextBox.Name = "historicoTextBox";
			this.historicoTextBox.ObjetosSelecionados = null;
			this.historicoTextBox.Size = new System.Drawing.Size( 83, 20 );
			this.historicoTextBox.TabIndex = 5;
			this.historicoTextBox.RegistroChanged += new System.EventHandler( this.historicoTextBox_RegistroChanged );
			// 
			// valorTextBox
			// 
			this.valorTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.formDataBinderColetivo.SetBindActions( this.valorTextBox, WK.Windows.Forms.DataBindActions.UnformatAndSet );
			this.formDataBinderColetivo.SetBindFormat( this.valorTextBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.valorTextBox, "ValorReajuste" );
			this.valorTextBox.CasasDecimais = ( (byte)( 2 ) );
			this.valorTextBox.Location = new System.Drawing.Point( 500, 315 );
			this.valorTextBox.MaximoInteiros = 4;
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Opcoes = ( (WK.Windows.Forms.OpcoesValorTextBox)( ( WK.Windows.Forms.OpcoesValorTextBox.AceitaVirgula | WK.Windows.Forms.OpcoesValorTextBox.EhObrigatorio ) ) );
			this.valorTextBox.Size = new System.Drawing.Size( 100, 20 );
			this.valorTextBox.TabIndex = 4;
			this.valorTextBox.Text = "0,00";
			this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.valorTextBox.TipoValor = WK.TipoValor.Percentual;
			this.valorTextBox.TipoValorChanged += new System.EventHandler( this.valorTextBox_TipoValorChanged );
			// 
			// dataAlteracaoTextBox
			// 
			this.dataAlteracaoTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.formDataBinderColetivo.SetBindActions( this.dataAlteracaoTextBox, WK.Windows.Forms.DataBindActions.UnformatAndSet );
			this.formDataBinderColetivo.SetBindFormat( this.dataAlteracaoTextBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.dataAlteracaoTextBox, "Alteracao" );
			this.dataAlteracaoTextBox.Location = new System.Drawing.Point( 67, 315 );
			this.dataAlteracaoTextBox.Name = "dataAlteracaoTextBox";
			this.dataAlteracaoTextBox.Size = new System.Drawing.Size( 83, 20 );
			this.dataAlteracaoTextBox.TabIndex = 2;
			this.dataAlteracaoTextBox.Text = "00/00/0000";
			// 
			// labelHistorico
			// 
			this.labelHistorico.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.labelHistorico.AutoSize = true;
			this.formDataBinderColetivo.SetBindActions( this.labelHistorico, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.labelHistorico, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.labelHistorico, null );
			this.labelHistorico.Location = new System.Drawing.Point( 9, 349 );
			this.labelHistorico.Name = "labelHistorico";
			this.labelHistorico.Size = new System.Drawing.Size( 51, 13 );
			this.labelHistorico.TabIndex = 9;
			this.labelHistorico.Text = "Histórico:";
			// 
			// labelValor
			// 
			this.labelValor.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.labelValor.AutoSize = true;
			this.formDataBinderColetivo.SetBindActions( this.labelValor, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.labelValor, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.labelValor, null );
			this.labelValor.Location = new System.Drawing.Point( 439, 322 );
			this.labelValor.Name = "labelValor";
			this.labelValor.Size = new System.Drawing.Size( 52, 13 );
			this.labelValor.TabIndex = 12;
			this.labelValor.Text = "Reajuste:";
			// 
			// labelDataAlteracao
			// 
			this.labelDataAlteracao.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.labelDataAlteracao.AutoSize = true;
			this.formDataBinderColetivo.SetBindActions( this.labelDataAlteracao, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.labelDataAlteracao, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.labelDataAlteracao, null );
			this.labelDataAlteracao.Location = new System.Drawing.Point( 8, 322 );
			this.labelDataAlteracao.Name = "labelDataAlteracao";
			this.labelDataAlteracao.Size = new System.Drawing.Size( 55, 13 );
			this.labelDataAlteracao.TabIndex = 10;
			this.labelDataAlteracao.Text = "Alteração:";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.formDataBinderColetivo.SetBindActions( this.cancelarButton, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.cancelarButton, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.cancelarButton, null );
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point( 526, 394 );
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size( 75, 23 );
			this.cancelarButton.TabIndex = 8;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler( this.cancelarButton_Click );
			// 
			// okButton
			// 
			this.okButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.formDataBinderColetivo.SetBindActions( this.okButton, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.okButton, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.okButton, null );
			this.okButton.Location = new System.Drawing.Point( 445, 394 );
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size( 75, 23 );
			this.okButton.TabIndex = 7;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler( this.okButton_Click );
			// 
			// selecaoGroupBox
			// 
			this.selecaoGroupBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.formDataBinderColetivo.SetBindActions( this.selecaoGroupBox, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.selecaoGroupBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.selecaoGroupBox, null );
			this.selecaoGroupBox.Controls.Add( this.selecaoFuncionariosControl );
			this.selecaoGroupBox.Location = new System.Drawing.Point( 9, 49 );
			this.selecaoGroupBox.Name = "selecaoGroupBox";
			this.selecaoGroupBox.Size = new System.Drawing.Size( 591, 257 );
			this.selecaoGroupBox.TabIndex = 1;
			this.selecaoGroupBox.TabStop = false;
			this.selecaoGroupBox.Text = "Seleção";
			// 
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.selecaoFuncionariosControl.AutoScroll = true;
			this.selecaoFuncionariosControl.AutoScrollMinSize = new System.Drawing.Size( 0, 130 );
			this.formDataBinderColetivo.SetBindActions( this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.selecaoFuncionariosControl, null );
			this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = false;
			this.selecaoFuncionariosControl.Filtro = null;
			this.selecaoFuncionariosControl.Funcionarios = null;
			this.selecaoFuncionariosControl.IniciarSelecionados = false;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point( 12, 21 );
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size( 566, 224 );
			this.selecaoFuncionariosControl.TabIndex = 0;
			this.selecaoFuncionariosControl.TabStop = false;
			// 
			// labelCodigo
			// 
			this.labelCodigo.AutoSize = true;
			this.formDataBinderColetivo.SetBindActions( this.labelCodigo, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.labelCodigo, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.labelCodigo, null );
			this.labelCodigo.Location = new System.Drawing.Point( 9, 32 );
			this.labelCodigo.Name = "labelCodigo";
			this.labelCodigo.Size = new System.Drawing.Size( 43, 13 );
			this.labelCodigo.TabIndex = 13;
			this.labelCodigo.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinderColetivo.SetBindActions( this.codigoTextBox, WK.Windows.Forms.DataBindActions.UnformatAndSet );
			this.formDataBinderColetivo.SetBindFormat( this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.codigoTextBox, "Codigo" );
			this.codigoTextBox.Location = new System.Drawing.Point( 72, 24 );
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = null;
			this.codigoTextBox.MostrarMascaraSempre = false;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Size = new System.Drawing.Size( 72, 20 );
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.Text = "--";
			this.codigoTextBox.TextoNaoFormatado = "--";
			this.codigoTextBox.ValidaZero = true;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.codigoTextBox_Validating );
			// 
			// complementoHistoricoTextBox
			// 
			this.complementoHistoricoTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.formDataBinderColetivo.SetBindActions( this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.UnformatAndSet );
			this.formDataBinderColetivo.SetBindFormat( this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.complementoHistoricoTextBox, "ComplementoHistorico" );
			this.complementoHistoricoTextBox.Location = new System.Drawing.Point( 154, 342 );
			this.complementoHistoricoTextBox.MascaraComplemento = "*";
			this.complementoHistoricoTextBox.Name = "complementoHistoricoTextBox";
			this.complementoHistoricoTextBox.Posicao = 0;
			this.complementoHistoricoTextBox.Size = new System.Drawing.Size( 446, 20 );
			this.complementoHistoricoTextBox.TabIndex = 6;
			// 
			// tipoSalarioComboBox
			// 
			this.tipoSalarioComboBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.formDataBinderColetivo.SetBindActions( this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.tipoSalarioComboBox, "TipoSalario" );
			this.tipoSalarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoSalarioComboBox.Filtro = new string[] {
									"Tarefa",
									"Outros"};
			this.tipoSalarioComboBox.Location = new System.Drawing.Point( 288, 314 );
			this.tipoSalarioComboBox.Name = "tipoSalarioComboBox";
			this.tipoSalarioComboBox.Size = new System.Drawing.Size( 121, 21 );
			this.tipoSalarioComboBox.TabIndex = 3;
			this.tipoSalarioComboBox.SelectedValueChanged += new System.EventHandler( this.tipoSalarioComboBox_SelectedValueChanged );
			// 
			// labelTipoSalario
			// 
			this.labelTipoSalario.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.formDataBinderColetivo.SetBindActions( this.labelTipoSalario, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this.labelTipoSalario, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this.labelTipoSalario, null );
			this.labelTipoSalario.Location = new System.Drawing.Point( 216, 319 );
			this.labelTipoSalario.Name = "labelTipoSalario";
			this.labelTipoSalario.Size = new System.Drawing.Size( 72, 16 );
			this.labelTipoSalario.TabIndex = 11;
			this.labelTipoSalario.Text = "Tipo Salário:";
			// 
			// formValidatorColetivo
			// 
			this.formValidatorColetivo.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
				this.requiredDataAlteracaoValidator,
				this.customValorReajusteValidator,
				this.requiredFuncionarioValidator,
				this.reajusteNaMesmaDataCustomValidator,
				this.empregadoComissionadoCustomValidator,
				this.dataAlteracaoCustomValidator} );
			// 
			// requiredDataAlteracaoValidator
			// 
			this.requiredDataAlteracaoValidator.ControlToValidate = this.dataAlteracaoTextBox;
			this.requiredDataAlteracaoValidator.CustomMessage = false;
			this.requiredDataAlteracaoValidator.Enabled = true;
			this.requiredDataAlteracaoValidator.ErrorMessage = "A data de alteração deve ser informada.";
			// 
			// customValorReajusteValidator
			// 
			this.customValorReajusteValidator.ControlToValidate = this.valorTextBox;
			this.customValorReajusteValidator.CustomMessage = false;
			this.customValorReajusteValidator.Enabled = true;
			this.customValorReajusteValidator.ErrorMessage = null;
			this.customValorReajusteValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.customValidatorValor_CustomValidation );
			// 
			// requiredFuncionarioValidator
			// 
			this.requiredFuncionarioValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.requiredFuncionarioValidator.CustomMessage = false;
			this.requiredFuncionarioValidator.Enabled = true;
			this.requiredFuncionarioValidator.ErrorMessage = "É necessário selecionar ao menos um empregado para o reajuste";
			// 
			// reajusteNaMesmaDataCustomValidator
			// 
			this.reajusteNaMesmaDataCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.reajusteNaMesmaDataCustomValidator.CustomMessage = false;
			this.reajusteNaMesmaDataCustomValidator.Enabled = true;
			this.reajusteNaMesmaDataCustomValidator.ErrorMessage = null;
			this.reajusteNaMesmaDataCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.reajusteNaMesmaDataCustomValidator_CustomValidation );
			// 
			// empregadoComissionadoCustomValidator
			// 
			this.empregadoComissionadoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.empregadoComissionadoCustomValidator.CustomMessage = false;
			this.empregadoComissionadoCustomValidator.Enabled = true;
			this.empregadoComissionadoCustomValidator.ErrorMessage = null;
			// 
			// dataAlteracaoCustomValidator
			// 
			this.dataAlteracaoCustomValidator.ControlToValidate = this.dataTreeView;
			this.dataAlteracaoCustomValidator.CustomMessage = false;
			this.dataAlteracaoCustomValidator.Enabled = true;
			this.dataAlteracaoCustomValidator.ErrorMessage = null;
			this.dataAlteracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.dataAlteracaoCustomValidator_CustomValidation );
			// 
			// panelColetivo
			// 
			this.panelColetivo.AutoScroll = true;
			this.panelColetivo.AutoScrollMinSize = new System.Drawing.Size( 609, 425 );
			this.panelColetivo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelColetivo.Controls.Add( this.labelTipoSalario );
			this.panelColetivo.Controls.Add( this.tipoSalarioComboBox );
			this.panelColetivo.Controls.Add( this.complementoHistoricoTextBox );
			this.panelColetivo.Controls.Add( this.valorTextBox );
			this.panelColetivo.Controls.Add( this.labelCodigo );
			this.panelColetivo.Controls.Add( this.acaoLabel );
			this.panelColetivo.Controls.Add( this.historicoTextBox );
			this.panelColetivo.Controls.Add( this.dataAlteracaoTextBox );
			this.panelColetivo.Controls.Add( this.labelHistorico );
			this.panelColetivo.Controls.Add( this.labelValor );
			this.panelColetivo.Controls.Add( this.labelDataAlteracao );
			this.panelColetivo.Controls.Add( this.cancelarButton );
			this.panelColetivo.Controls.Add( this.okButton );
			this.panelColetivo.Controls.Add( this.selecaoGroupBox );
			this.panelColetivo.Controls.Add( this.codigoTextBox );
			this.panelColetivo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelColetivo.Location = new System.Drawing.Point( 163, 91 );
			this.panelColetivo.Name = "panelColetivo";
			this.panelColetivo.Size = new System.Drawing.Size( 613, 429 );
			this.panelColetivo.TabIndex = 0;
			// 
			// ColetivoUserControl
			// 
			this.formDataBinderColetivo.SetBindActions( this, WK.Windows.Forms.DataBindActions.Format );
			this.formDataBinderColetivo.SetBindFormat( this, WK.Windows.Forms.DataBindFormat.Money );
			this.formDataBinderColetivo.SetBindProperty( this, null );
			this.Controls.Add( this.panelColetivo );
			this.Controls.Add( this.splitterHorz );
			this.Controls.Add( this.wkGridReajuste );
			this.Controls.Add( this.splitterVert );
			this.Controls.Add( this.dataTreeView );
			this.Name = "ColetivoUserControl";
			this.Size = new System.Drawing.Size( 776, 520 );
			( (System.ComponentModel.ISupportInitialize)( this.wkGridReajuste ) ).EndInit();
			this.selecaoGroupBox.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.selecaoFuncionariosControl ) ).EndInit();
			this.panelColetivo.ResumeLayout( false );
			this.panelColetivo.PerformLayout();
			this.ResumeLayout( false );

		}
		#endregion

		#region Métodos

		/// <summary>
		/// Limits the tree to the visualization window of the movement/lock period, attaches the
		/// company periods and expands Nodes[0], the root created by RadarDataTreeView.
		/// </summary>
		private void PreencheTree()
		{
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.BizReajuste.LePeriodoMovimentacaoBloqueio();
			dataTreeView.SetPeriodo( periodoMovimentacaoBloqueio.InicioVisualizacao, periodoMovimentacaoBloqueio.TerminoVisualizacao );

			PeriodosEmpresarial periodosEmpresarial = this.FilialBiz.GetPeriodosEmpresarial();
			dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

			dataTreeView.Nodes[0].Expand();
		}
		#endregion

		#region Eventos

		/// <summary>
		/// Drops historicos cached for the previous company, then rebuilds the tree for the new
		/// one.
		/// </summary>
		private void OnInicializouEmpresa( object sender, EmpresaEventArgs e )
		{
			historicos = null;
			this.PreencheTree();
		}

		/// <summary>
		/// Copies the screen into the first edited ReajusteSalarial: the value type from
		/// valorTextBox, the current employee selection, then the bound fields.
		/// </summary>
		private void OnRecuperaRegistros( object sender, WK.Windows.Forms.RegistroEventArgs e )
		{
			ReajusteSalarial reajuste = e.Registros[0].Editado as ReajusteSalarial;
			// Any type other than Monetario is stored as Percentual.
			if ( valorTextBox.TipoValor == TipoValor.Monetario )
			{
				reajuste.TipoReajuste = TipoValor.Monetario;
			}
			else
			{
				reajuste.TipoReajuste = TipoValor.Percentual;
			}

			// Cleared first, so ids from an earlier edit are not kept alongside the current
			// selection.
			reajuste.LimpaFuncionarios();
			reajuste.AdicionaFuncionario( selecaoFuncionariosControl.Selecionados );

			formDataBinderColetivo.Recupera( e.Registros );
		}

		/// <summary>
		/// In inclusion mode, blanks the panel and lists only active employees, then moves focus to
		/// the selection. When editing, also lists employees dismissed from the adjustment date
		/// until now, restores the saved selection and value type. Either way, the code box is
		/// locked and the value box follows the salary type.
		/// </summary>
		private void OnMostraRegistros( object sender, WK.Windows.Forms.RegistroEventArgs e )
		{
			if ( Editor.EmInclusao )
			{
  				this.historicoAtual = "";
				this.dataTreeView.SelectedNode = null;
				this.ZeraCamposColetivo();
				formDataBinderColetivo.Mostra( e.Registros );

				// New adjustments offer only employees who have not been dismissed.
				FuncionarioFiltro funcionarioFiltro = new FuncionarioFiltro();
				funcionarioFiltro.IncluirDemitidos = false;
				selecaoFuncionariosControl.Mostra( funcionarioFiltro );

				WK.Windows.Forms.DataForm form = this.FindForm() as WK.Windows.Forms.DataForm;
				if ( form != null ) form.SetFocusIn( selecaoFuncionariosControl );			
			}
			else
			{
				this.formDataBinderColetivo.Mostra( e.Registros );
				ReajusteSalarial reajusteAlterado = e.Registros[0].Editado as ReajusteSalarial;		
				// Including employees dismissed since the adjustment date lets those already in
				// the saved adjustment still appear when their ids are restored below.
				FuncionarioFiltro funcionarioFiltro = new FuncionarioFiltro();
				funcionarioFiltro.DataInicialDemitidos = reajusteAlterado.Alteracao;
				funcionarioFiltro.DataFinalDemitidos = DateTimeHelper.Now;
				funcionarioFiltro.IncluirDemitidos = true;
				this.selecaoFuncionariosControl.Mostra( funcionarioFiltro );

				this.selecaoFuncionariosControl.Selecionados = reajusteAlterado.GetFuncionarios();
				this.valorTextBox.TipoValor = reajusteAlterado.TipoReajuste;			
			}

			this.codigoTextBox.Enabled = false;

			// Same rule as tipoSalarioComboBox_SelectedValueChanged: with Outros the value is
			// forced to 0 and locked, which ValidaCampoValor accepts.
			if( this.tipoSalarioComboBox.TipoSalarioSelecionado != TipoSalario.Outros )
			{
				this.valorTextBox.Enabled = true;
			}
			else
			{
				this.valorTextBox.Enabled = false;
				this.valorTextBox.Valor = 0;
			}
		}

		/// <summary>
		/// Both checks run before IsValid and may shrink the employee selection.
		/// requiredFuncionarioValidator and reajusteNaMesmaDataCustomValidator therefore judge the
		/// reduced list.
		/// </summary>
		private void okButton_Click( object sender, EventArgs e )
		{
			this.VerificaFuncionariosComissionadosSelecionados();
			this.VerificaFuncionariosComTipoSalarioDiferente();

			if ( formValidatorColetivo.IsValid )
			{
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// Recupera must fill the record before Grava saves it. OnInclusao then starts
					// a fresh entry, and the selection and historico complement are reset for it.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
					selecaoFuncionariosControl.Seleciona( new FuncionarioFiltro(), false );
					complementoHistoricoTextBox.MascaraComplemento = "";
				}
				finally
				{
					// In finally so a failing save does not leave the wait cursor showing.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		private void cancelarButton_Click( object sender, EventArgs e )
		{
			// Cancel ends the whole application, not only this control.
			Application.Exit();
		}

		/// <summary>
		/// Loads an existing adjustment from its typed code, and does nothing when no company is
		/// open. The text is parsed into a ChaveComposta whose MesAno and Posicao locate the
		/// record. A FormatException or an unknown key cancels validation with a message. A found
		/// record is passed to the editor for editing.
		/// </summary>
		private void codigoTextBox_Validating( object sender, CancelEventArgs e )
		{
			if ( RadarInstance.TemEmpresaAberta )
			{
				ChaveComposta chaveComposta = null;
				try
				{
					chaveComposta = WK.ChaveComposta.Parse( codigoTextBox.Text );
					// The comparison comes after Parse, so this pattern must also parse to skip
					// the lookup.
					string padraoSenhaCodigo = "0000-000000";

					if ( codigoTextBox.Text == padraoSenhaCodigo)
					{
						//Se o código for "0000-000000", eh inserção, não precisa validar o código.
						return;
					}
				}
				catch ( FormatException )
				{
					( this.FindForm() as WK.Windows.Forms.BaseForm ).MessageBox( "O código é inválido." );
					e.Cancel = true;
					return;
				}

				ReajusteSalarial reajusteSalarial = this.BizReajuste.Le( chaveComposta.MesAno, (ushort) chaveComposta.Posicao );
				if ( reajusteSalarial == null )
				{
					( this.FindForm() as WK.Windows.Forms.BaseForm ).MessageBox( "Não foi possível localizar um reajuste com o código informado." );
					e.Cancel = true;

				}
				else
				{
					Editor.EditaRegistros( new object[]{ reajusteSalarial }, false );
				}
			}
		}

		/// <summary>
		/// Clears the panel, asks the editor for that year's adjustments and redraws the grid.
		/// </summary>
		private void dataTreeView_SelecionouAno( object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e )
		{
			this.ZeraCamposColetivo();
			
			ColetivoRegistroEditor editorColetivo = this.Editor as ColetivoRegistroEditor;
			editorColetivo.MostraReajusteAno( e.Ano );
			
			wkGridReajuste.Reload();
		}

		/// <summary>
		/// Clears the panel, asks the editor for that month's adjustments and redraws the grid.
		/// </summary>
		private void dataTreeView_SelecionouMesAno( object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e )
		{
			this.ZeraCamposColetivo();

			ColetivoRegistroEditor editorColetivo = this.Editor as ColetivoRegistroEditor;
			editorColetivo.MostraReajusteMesAno( e.MesAno.Ano, e.MesAno.Mes );

			wkGridReajuste.Reload();

		}

		/// <summary>
		/// Puts the panel back to blank inclusion values. The code takes the pattern that
		/// codigoTextBox_Validating accepts without a lookup, and the employee selection is reset
		/// through Seleciona with an empty filter and false.
		/// </summary>
		private void ZeraCamposColetivo()
		{
			codigoTextBox.Text = "0000-000000";
			dataAlteracaoTextBox.Text = "";
			valorTextBox.Valor = 0;
			historicoTextBox.Text = "";
			complementoHistoricoTextBox.MascaraComplemento = "";
			this.selecaoFuncionariosControl.Seleciona( new FuncionarioFiltro(), false );
		}

		/// <summary>
		/// Fills the Histórico column, which has no MappingName, with the description of the row's
		/// historico. Other columns, rows without a ReajusteSalarial, and ids with no record keep
		/// their default text. GetHistorico's cache stops repaints from calling BizHistorico again
		/// for a known id.
		/// </summary>
		private void wkGridReajuste_LoadCellStyle( object sender, WK.Windows.Forms.LoadCellStyleEventArgs e )
		{
			if ( RadarInstance.TemEmpresaAberta )
			{
				ReajusteSalarial reajuste = e.DataSource as ReajusteSalarial;
				if ( reajuste != null )
				{
					if ( e.Column == historicoGridColumn )
					{
						Historico historico = this.GetHistorico( reajuste.IdHistorico );
						if ( historico != null )
						{
							e.Style.Text = historico.Descricao;
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps complementoHistoricoTextBox's mask in step with the chosen historico. A new code
		/// is confirmed with BizHistorico.Existe, requiring a non-null result with Id above 0,
		/// before it is remembered and its description shown. A repeated code shows the description
		/// without a lookup, and an empty box clears the mask. An unconfirmed new code leaves both
		/// the mask and historicoAtual unchanged.
		/// </summary>
		private void historicoTextBox_RegistroChanged( object sender, EventArgs e )
		{
			if( this.historicoTextBox.TextLength > 0 )
			{
				if( this.historicoAtual != this.historicoTextBox.HistoricoSelecionado.Codigo )
				{
					Historico historicoSelecionado = this.BizHistorico.Existe( this.historicoTextBox.HistoricoSelecionado.Codigo );
					if( historicoSelecionado != null && historicoSelecionado.Id > 0 )
					{
						this.historicoAtual = this.historicoTextBox.HistoricoSelecionado.Codigo;
						this.complementoHistoricoTextBox.MascaraComplemento = this.historicoTextBox.HistoricoSelecionado.Descricao;
					}
				}
				else
				{
					this.complementoHistoricoTextBox.MascaraComplemento = this.historicoTextBox.HistoricoSelecionado.Descricao;	
				}
			}
			else
			{
				if( historicoTextBox.TextLength == 0 )
				{
					this.complementoHistoricoTextBox.MascaraComplemento = "";
				}
			}
		}

		/// <summary>
		/// Loads every adjustment dated from InicioVisualizacao.DataInicial to
		/// TerminoVisualizacao.DataFinal and redraws the grid.
		/// </summary>
		private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if ( RadarInstance.TemEmpresaAberta )
			{
				this.Cursor=Cursors.WaitCursor;
				PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.BizReajuste.LePeriodoMovimentacaoBloqueio();
				ReajusteSalarialFiltro filtro = new ReajusteSalarialFiltro();
				filtro.DataAlteracaoInicial = periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial;
				filtro.DataAlteracaoFinal = periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal;
				this.editor.Busca( filtro );
				wkGridReajuste.Reload();
				this.Cursor=Cursors.Arrow;
			}
		}

		/// <summary>
		/// Rejects a zero value unless the salary type is Outros, where the field is locked at 0.
		/// The message says value or percentage according to TipoValor: for example, Monetario with
		/// "0,00" converts to 0 and fails with the value message. Returns true when sender is not a
		/// WKValorTextBox.
		/// </summary>
		private bool ValidaCampoValor( object sender, out string mensagem )
		{
			mensagem = string.Empty;

			if ( tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Outros ) return true;

			WK.Windows.Forms.WKValorTextBox valorTextBox = sender as WK.Windows.Forms.WKValorTextBox;

			if ( valorTextBox != null )
			{
				if ( valorTextBox.TipoValor == TipoValor.Monetario )
				{
					if ( WK.Conversao.ParaDecimal( valorTextBox.Text ) == 0 )
					{
						mensagem = "O valor de reajuste não pode ser zero";
						return false;
					}
				}
				else
				{
					if ( WK.Conversao.ParaDecimal( valorTextBox.Text ) == 0 )
					{
						mensagem = "O percentual de reajuste não pode ser zero";
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Passes ValidaCampoValor's result and message to the validator; the message is empty when
		/// valid.
		/// </summary>
		private void customValidatorValor_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			string message;
			e.IsValid = this.ValidaCampoValor( sender, out message );
			e.ErrorMessage = message;
		}

		/// <summary>
		/// Applies only to new adjustments; edits always pass. It collects the selected employees
		/// who already appear in any adjustment on the same alteration date. Example: selected
		/// {1,2,3} against an existing {2,5} gives {2}; since 1 ≠ 3, the user is asked whether to
		/// proceed. If every selected id is a candidate, the selection is cleared and validation
		/// fails.
		/// </summary>
		private bool ValidaReajuste( out string mensagem )
		{
			mensagem = "";

			if ( Editor.EmInclusao )
			{
				ReajusteSalarialFiltro filtro = new ReajusteSalarialFiltro();
				filtro.DataAlteracaoInicial = this.dataAlteracaoTextBox.Data;
				filtro.DataAlteracaoFinal = this.dataAlteracaoTextBox.Data;
				ReajusteSalarial[] reajustesRegistrados = this.BizReajuste.Busca( filtro );

				if ( reajustesRegistrados != null && reajustesRegistrados.Length > 0 )
				{
					ArrayList funcionariosCandidatos = new ArrayList();

					uint[] funcionariosSelecionados = this.selecaoFuncionariosControl.Selecionados;

					// Each selected id is compared with every employee of every adjustment found
					// on that date.
					for ( int iFuncionario = 0; iFuncionario < funcionariosSelecionados.Length; iFuncionario++ )
					{
						for ( int iReajuste = 0; iReajuste < reajustesRegistrados.Length; iReajuste++ )
						{
							uint[] funcionariosEncontrados = reajustesRegistrados[iReajuste].GetFuncionarios();
							
							for ( int iReajusteFuncionario = 0; iReajusteFuncionario < funcionariosEncontrados.Length; iReajusteFuncionario++ )
							{
								if ( funcionariosEncontrados[iReajusteFuncionario] == funcionariosSelecionados[iFuncionario] && !funcionariosCandidatos.Contains( funcionariosSelecionados[iFuncionario] ) ) funcionariosCandidatos.Add( funcionariosSelecionados[iFuncionario] );
							}
						}
					}

					// Count is compared with the number of selected ids. An employee found in more
					// than one adjustment on that date is added only once.
					if ( funcionariosCandidatos.Count == funcionariosSelecionados.Length )
					{
						mensagem = "Todos os "+Funcionario.DescricaoTelaPlural+" selecionados já possuem reajustes definidos para "+StringHelper.FormatDateTimeToString( this.dataAlteracaoTextBox.Data );
						this.selecaoFuncionariosControl.LimpaSelecionados();
						return false;
					}
					else if ( funcionariosCandidatos.Count > 0 )
					{
						string message = "Não será possível efetuar o reajuste aos "+Funcionario.DescricaoTelaPlural+":\n";
						foreach ( uint idFuncionario in funcionariosCandidatos )
						{
							FuncionarioSimplificado funcionario = this.BizFuncionario.LeSimplificado( idFuncionario );
							if ( funcionario != null ) message += string.Format( "'{0} - {1}'\n", funcionario.Codigo, funcionario.Nome );
						}

						message += "Estes já possuem um reajuste definido para "+StringHelper.FormatDateTimeToString( this.dataAlteracaoTextBox.Data )+".\n\nDeseja continuar, aplicando o reajuste aos demais "+ Funcionario.DescricaoTelaPlural + "?";

						// A modal Yes/No box shown during validation. Yes deselects the
						// conflicting ids and lets the save continue with the rest; No fails with
						// a message.
						if ( MessageBox.Show( message, "Reajuste Coletivo", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
						{
							foreach ( uint idFuncionario in funcionariosCandidatos )
							{
								this.selecaoFuncionariosControl.Seleciona( idFuncionario, false );
							}
							return true;
						}
						else
						{
							mensagem = "Por favor, retire os "+Funcionario.DescricaoTelaPlural+" com reajuste definido para esta data";
							return false;
						}
					}
				}
			}

			return true;
		}

		private void reajusteNaMesmaDataCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			string message;
			e.IsValid = this.ValidaReajuste( out message );
			e.ErrorMessage = message;
		}

		/// <summary>
		/// Percentual allows at most 4 integer digits, and a current value of 10000 or more cannot
		/// fit, so it is reset to 0. Example: switching from Monetario 12500,00 to Percentual gives
		/// 0. Monetario allows 14 digits.
		/// </summary>
		private void valorTextBox_TipoValorChanged( object sender, System.EventArgs e )
		{
			if ( valorTextBox.TipoValor == TipoValor.Percentual )
			{
				valorTextBox.MaximoInteiros = 4;

				if ( valorTextBox.Valor >= 10000 )
					valorTextBox.Valor = 0;
			}
			else
				valorTextBox.MaximoInteiros = 14;
		}

		private void tipoSalarioComboBox_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if( this.tipoSalarioComboBox.TipoSalarioSelecionado != TipoSalario.Outros )
			{
				this.valorTextBox.Enabled = true;
			}
			else
			{
				this.valorTextBox.Enabled = false;
				this.valorTextBox.Valor = 0;
			}
		}


		/// <summary>
		/// Skipped when Tarefa is selected. Otherwise it reads each selected employee's salary for
		/// the month before the alteration date, removes those whose type differs from the chosen
		/// one, and lists them. Example: an alteration in March checks the February salary.
		/// Employees with no folha information or no salary for that month stay selected.
		/// </summary>
		private void VerificaFuncionariosComTipoSalarioDiferente()
		{
			ArrayList funcionariosProvaveis = new ArrayList( this.selecaoFuncionariosControl.Selecionados );
			ArrayList funcionariosNaoReajusta = new ArrayList();

			// Somente aplica esta validação se o tipo de salário for diferente de tarefa 
			if( this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Tarefa )
				return;

			uint[] idsFuncionarios = this.selecaoFuncionariosControl.Selecionados;
			if( idsFuncionarios.Length > 0 )
			{
				// Ordenando a a funcionarios por código.
				FuncionarioFiltro filtro = new FuncionarioFiltro( idsFuncionarios );
				Funcionario[] funcionarios = this.BizFuncionario.Busca( filtro );
				// Sorted by code, so the list shown to the user follows code order.
				Array.Sort( funcionarios, new FuncionarioComparer( TipoOrdenacaoFuncionario.CrescenteCodigo ) );

				foreach ( Funcionario funcionario in funcionarios )
				{
					FuncionarioFolhaInformacaoAdicional informacaoFolha = funcionario.GetInformacaoAdicional( WK.Radar.Modulo.Folha ) as FuncionarioFolhaInformacaoAdicional;

					if( informacaoFolha != null )
					{
						// Buscando o tipo de salario do funcionario no mês anterior ao reajuste.
						Salario salario = informacaoFolha.GetSalarioPeriodo( new MesAno( this.dataAlteracaoTextBox.Data.AddMonths( -1 ) ) );
						if( salario != null && salario.TipoSalario != tipoSalarioComboBox.TipoSalarioSelecionado )
						{
							// Removendo da lista de funcionarios selecionados para o reajuste.
							funcionariosProvaveis.Remove( funcionario.Id );
							// Kept as a simplified record for the list form; the id was removed
							// from the surviving selection above.
							funcionariosNaoReajusta.Add( new FuncionarioSimplificado ( funcionario ) );
						}
					}
				}
			}

			if( funcionariosNaoReajusta.Count > 0 )
			{
				ListaEmpregadosForm listaEmpregadosForm = new ListaEmpregadosForm();
				listaEmpregadosForm.MostraEmpregados( this, string.Format( "Os {0} abaixo não farão parte do reajuste coletivo, pois estes possuem o tipo de salário diferente de {1} na data {2}:", Funcionario.DescricaoTelaPlural, EnumHelper.GetDescricao( tipoSalarioComboBox.TipoSalarioSelecionado ), StringHelper.FormatDateTimeToString( this.dataAlteracaoTextBox.Data ) ), (FuncionarioSimplificado[])funcionariosNaoReajusta.ToArray( typeof( FuncionarioSimplificado ) ) );

				// Atualizando os dados da tela.
				this.selecaoFuncionariosControl.LimpaSelecionados();
				// Rebuilds the selection from the surviving ids and reloads the control so the
				// removal is visible.
				this.selecaoFuncionariosControl.Selecionados = (uint[])funcionariosProvaveis.ToArray( typeof( uint ) );
				this.selecaoFuncionariosControl.Reload();
			}
		}

		/// <summary>
		/// Runs first in okButton_Click, whatever salary type is chosen. It removes every selected
		/// employee whose salary type in the alteration month itself is Outros, and lists them as
		/// commissioned. Employees without folha information stay selected.
		/// </summary>
		private void VerificaFuncionariosComissionadosSelecionados()
		{
			ArrayList funcionariosProvaveis = new ArrayList( this.selecaoFuncionariosControl.Selecionados );
			ArrayList funcionariosComissionados = new ArrayList();

			uint[] idsFuncionarios = this.selecaoFuncionariosControl.Selecionados;
			if( idsFuncionarios.Length > 0 )
			{
				// Ordenando a a funcionarios por código.
				FuncionarioFiltro filtro = new FuncionarioFiltro( idsFuncionarios );
				Funcionario[] funcionarios = this.BizFuncionario.Busca( filtro );
				Array.Sort( funcionarios, new FuncionarioComparer( TipoOrdenacaoFuncionario.CrescenteCodigo ) );

				foreach ( Funcionario funcionario in funcionarios )
				{
					FuncionarioFolhaInformacaoAdicional informacaoFolha = funcionario.GetInformacaoAdicional( WK.Radar.Modulo.Folha ) as FuncionarioFolhaInformacaoAdicional;

					if( informacaoFolha != null )
					{
						// Buscando o tipo de salario do funcionario no mês do reajuste.
						TipoSalario salario = informacaoFolha.GetTipoSalarioPeriodo( new MesAno( this.dataAlteracaoTextBox.Data ) );
						if( salario == TipoSalario.Outros )
						{
							// Removendo da lista de funcionarios selecionados para o reajuste.
							funcionariosProvaveis.Remove( funcionario.Id );
							funcionariosComissionados.Add( new FuncionarioSimplificado ( funcionario ) );
						}
					}
				}
			}

			if( funcionariosComissionados.Count > 0 )
			{
				ListaEmpregadosForm listaEmpregadosForm = new ListaEmpregadosForm();
				listaEmpregadosForm.MostraEmpregados( this, string.Format( "Os {0} abaixo não farão parte do reajuste coletivo, pois estes possuem o tipo de salário comissionado:", Funcionario.DescricaoTelaPlural ), (FuncionarioSimplificado[])funcionariosComissionados.ToArray( typeof( FuncionarioSimplificado ) ) );

				// Atualizando os dados da tela.
				this.selecaoFuncionariosControl.LimpaSelecionados();
				// Rebuilds the selection from the surviving ids before the date-type check reads
				// it.
				this.selecaoFuncionariosControl.Selecionados = (uint[])funcionariosProvaveis.ToArray( typeof( uint ) );
				this.selecaoFuncionariosControl.Reload();
			}
		}
		#endregion

		#region Validators

		/// <summary>
		/// Applies only when CriticarPeriodoLancamentos is set. A new adjustment must fall within
		/// the movement start and end and lie after BloquearAte.DataFinal; an edit is checked only
		/// against BloquearAte. Each failure overwrites ErrorMessage, so when several fail the lock
		/// message is shown.
		/// </summary>
		private void dataAlteracaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if ( RadarFolhaAppSettings.CriticarPeriodoLancamentos )
			{
				PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.BizReajuste.LePeriodoMovimentacaoBloqueio();

				if ( Editor.EmInclusao )
				{
					//Valida o período de movimentação.
					if ( this.dataAlteracaoTextBox.Data < periodoMovimentacaoBloqueio.InicioMovimentacao.DataInicial )
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format( "Data de alteração deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.InicioMovimentacao.ToString() );
					}

					if ( this.dataAlteracaoTextBox.Data > periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal )
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format( "Data de alteração deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString() );
					}

					//Valida o bloqueia até.
					if ( this.dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format( "Data de alteração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
					}
				}
				else
				{
					//Valida o bloqueia até.
					if ( this.dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal )
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format( "Não é permitido alterar reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString() );
					}
				}
			}
		}

		#endregion
	}
}
