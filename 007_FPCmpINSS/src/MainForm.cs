/*
 * Screen for browsing and editing CmpINSS records. The competência tree on the left picks a
 * period, and Editor loads the matching records into the top grid. formDataBinder moves the
 * selected record between its object and the controls of the data panel. The record's Consumo
 * items are edited in the nested consumosGrid through consumoItensEditor. Editor raises
 * MostraRegistros to fill the controls and RecuperaRegistros to read them back, where block and
 * unblock changes are applied. OK then validates, recovers, saves and returns to inclusion mode,
 * and every Consumo change is checked against the blocking period that CmpINSSBiz reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;

namespace FPCmpINSS {
	/// <summary>
	/// Derives from RadarDataForm; the Editor property below reads the base editor back as the
	/// CmpINSSRegistroEditor the constructor installs.
	/// </summary>
	internal sealed class MainForm : WK.Radar.Windows.RadarDataForm {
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
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		/// <summary>
		/// Raises year, single-competência and root selections, and each one reloads the top grid
		/// for that range.
		/// </summary>
		private WK.Radar.Folha.Windows.CompetenciaTreeView treeView;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Radar.Windows.FilialTextBox filialTextBox;
		private WK.Radar.Windows.MascaraTextBox codigoTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKTextBox observacoesTextBox;
		private System.Windows.Forms.Button historicoButton;
		private WK.Radar.Folha.Windows.CompetenciaTextBox bloqueioFimTextBox;
		private WK.Radar.Folha.Windows.CompetenciaTextBox bloqueioInicioTextBox;
		private WK.Windows.Forms.DataTextBox pagamentoTextBox;
		private WK.Windows.Forms.WKValorTextBox saldoFinalTextBox;
		private WK.Radar.Folha.Windows.TipoOrigemCmpINSSComboBox tipoOrigemComboBox;
		private WK.Radar.Folha.Windows.CompetenciaTextBox competenciaTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox compensacoesGroupBox;
		/// <summary>
		/// Shows the edited record's Consumos; its cell text and colours come from
		/// consumosGrid_LoadCellStyle, because its columns have no MappingName.
		/// </summary>
		private WK.Windows.Forms.WKGrid consumosGrid;
		private WK.Windows.Forms.WKToolTipLabel descFilialLabel;
		private System.Windows.Forms.Label label12;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private System.Windows.Forms.Label label10;
		private WK.Radar.Folha.Windows.CompetenciaTextBox competConsumoTextBox;
		private WK.Windows.Forms.WKTextBox obsConsumoTextBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private WK.Windows.Forms.DataTextBox restituicaoTextBox;
		private System.Windows.Forms.Button alterarConsumoButton;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn origemGridColumn;
		private WK.Windows.Forms.WKGridColumn valorCompensarGridColumn;
		private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn bloqueioInicioGridColumn;
		private WK.Windows.Forms.WKGridColumn bloqueioFimGridColumn;
		private WK.Windows.Forms.WKGridColumn competCompGridColumn;
		private WK.Windows.Forms.WKGridColumn valorCompensacaoGridColumn;
		private WK.Windows.Forms.FormDataBinder consumosFormDataBinder;
		/// <summary>
		/// Created on first use by HistoricoForm and then reused for every later Histórico click.
		/// </summary>
		private CmpINSSHistoricoForm historicoForm;
		private WK.Windows.Forms.WKGridColumn tipoAtualizacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn saldoAtualizadoWKGridColumn;
		private System.Windows.Forms.Label label16;
		private WK.Windows.Forms.WKValorTextBox valorCompensarTextBox;
		private WK.Windows.Forms.WKToolTipLabel descPagamentoLabel;
		private System.Windows.Forms.Button adicionarConsumoButton;
		private System.Windows.Forms.Button removerConsumoButton;
		/// <summary>
		/// Drives the Adicionar, Alterar and Remover buttons over consumosGrid and reports each
		/// step through consumoItensEditor_Acao.
		/// </summary>
		private WK.Windows.Forms.ItensEditor consumoItensEditor;
		/// <summary>
		/// Checks the consumo fields (competência required, value at least 0,01) before an item is
		/// included or changed.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator consumoFormValidator;
		private WK.Windows.Forms.Validators.CustomValidator competenciaConsumoCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator competenciaConsumoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.NumericValidator valorCompensadoConsumoNumericValidator;
		private WK.Windows.Forms.WKValorTextBox valorAtualizadoTextBox;
		private Label label11;
		private WK.Windows.Forms.WKGridColumn valorAtualizadoGridColumn;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private System.Windows.Forms.Label label13;
		private WK.Radar.Windows.CentroCustoTextBox centroDeCustoTextBox;
		private WK.Windows.Forms.WKToolTipLabel descCentroDeCustoLabel;
		private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
		/// <summary>
		/// The only validator in formValidator; its handler enforces the movement-period and
		/// blocked-field rules before OK saves.
		/// </summary>
		private WK.Windows.Forms.Validators.CustomValidator competenciaCustomValidator;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Uses "as", so it gives null if the base editor is some other type; the constructor sets
		/// a CmpINSSRegistroEditor, so in this form it is always that type.
		/// </summary>
		internal CmpINSSRegistroEditor Editor {
			get { return base.Editor as CmpINSSRegistroEditor; }
		}

		internal CmpINSSHistoricoForm HistoricoForm {
			get {
				// Lazy creation keeps one dialog instance, so its state lasts across openings.
				if (historicoForm == null)
					historicoForm = new CmpINSSHistoricoForm();

				return historicoForm;
			}
		}

		public MainForm() {
			// Must come before WKInitializeForm, which attaches the status bar, the grid and the
			// event handlers to this editor.
			base.Editor = new CmpINSSRegistroEditor();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because it changes controls and commands created
			// there.
			WKInitializeForm();
		}

		private void WKInitializeForm() {
			separator1MenuItem.Visible = false;
			// Clearing the shortcut stops Ctrl+P from reaching the hidden print item.
			arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			arquivoImprimirMenuItem.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;

			// The editor reports status through the same status bar the command list uses, and the
			// grid shows the editor's records.
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;

			// These two subscriptions are the only path between editor records and the form
			// controls: Mostra fills the controls and Recupera reads them back.
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;

			radarCommandList.Grid = wkGrid;
			// InitializeComponent binds every item to a null command; the real commands are
			// attached here.
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			// The action label is tied to the command that switches between change and query, and
			// it starts out showing "Inclusão".
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = true;

			// The designer leaves this null; it is set here so the items editor works with
			// CmpINSS.Consumo objects.
			consumoItensEditor.TipoDadoEdicao = typeof(CmpINSS.Consumo);

			// Screen data depends on the open company, so setup that needs it waits for this
			// event.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// After a company opens, it starts a new inclusion, limits the tree to the visualization
		/// period, and passes in the company periods.
		/// </summary>
		void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			Editor.OnInclusao();

			PeriodoMovimentacaoBloqueio p = Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
			treeView.SetPeriodo(new Competencia(p.InicioVisualizacao), new Competencia(p.TerminoVisualizacao));

			PeriodosEmpresarial pe = Editor.CmpINSSBiz.GetPeriodosEmpresarial();
			treeView.PeriodosEmpresarial = pe;

			// The guard covers a period that produced no nodes, where indexing Nodes[0] would
			// throw.
			if (treeView.Nodes != null && treeView.Nodes.Count > 0) treeView.Nodes[0].Expand();

			treeView.Select();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if (disposing) {
				if (components != null) {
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
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.origemGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorCompensarGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.saldoAtualizadoWKGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoAtualizacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.bloqueioInicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.bloqueioFimGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.treeView = new WK.Radar.Folha.Windows.CompetenciaTreeView();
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
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
			this.descFilialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.saldoFinalTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
			this.descPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.bloqueioInicioTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.bloqueioFimTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.historicoButton = new System.Windows.Forms.Button();
			this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.compensacoesGroupBox = new System.Windows.Forms.GroupBox();
			this.valorAtualizadoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.adicionarConsumoButton = new System.Windows.Forms.Button();
			this.removerConsumoButton = new System.Windows.Forms.Button();
			this.alterarConsumoButton = new System.Windows.Forms.Button();
			this.obsConsumoTextBox = new WK.Windows.Forms.WKTextBox();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.consumosGrid = new WK.Windows.Forms.WKGrid();
			this.competCompGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorAtualizadoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorCompensacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.competConsumoTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.restituicaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tipoOrigemComboBox = new WK.Radar.Folha.Windows.TipoOrigemCmpINSSComboBox();
			this.competenciaTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.valorCompensarTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.centroDeCustoTextBox = new WK.Radar.Windows.CentroCustoTextBox();
			this.descCentroDeCustoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.consumosFormDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.consumoItensEditor = new WK.Windows.Forms.ItensEditor();
			this.consumoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.competenciaConsumoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.competenciaConsumoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorCompensadoConsumoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.competenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.compensacoesGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.consumosGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.consumosFormDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
			this.codigoGridColumn,
			this.filialGridColumn,
			this.centroCustoGridColumn,
			this.competenciaGridColumn,
			this.origemGridColumn,
			this.valorCompensarGridColumn,
			this.saldoAtualizadoWKGridColumn,
			this.pagamentoGridColumn,
			this.tipoAtualizacaoGridColumn,
			this.bloqueioInicioGridColumn,
			this.bloqueioFimGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(124, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(658, 90);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 150;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// centroCustoGridColumn
			// 
			this.centroCustoGridColumn.MappingName = null;
			this.centroCustoGridColumn.Text = "Centro de Custo";
			// 
			// competenciaGridColumn
			// 
			this.competenciaGridColumn.DefaultWidth = 80;
			this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.competenciaGridColumn.MappingName = "CompetenciaOrigem";
			this.competenciaGridColumn.Text = "Competência";
			// 
			// origemGridColumn
			// 
			this.origemGridColumn.DefaultWidth = 130;
			this.origemGridColumn.MappingName = "TipoOrigem";
			this.origemGridColumn.Text = "Origem";
			// 
			// valorCompensarGridColumn
			// 
			this.valorCompensarGridColumn.DefaultWidth = 80;
			this.valorCompensarGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorCompensarGridColumn.MappingName = "ValorOriginal";
			this.valorCompensarGridColumn.Text = "Vlr. a Compensar";
			// 
			// saldoAtualizadoWKGridColumn
			// 
			this.saldoAtualizadoWKGridColumn.DefaultWidth = 80;
			this.saldoAtualizadoWKGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.saldoAtualizadoWKGridColumn.MappingName = "SaldoDemonstracao";
			this.saldoAtualizadoWKGridColumn.Text = "Saldo";
			// 
			// pagamentoGridColumn
			// 
			this.pagamentoGridColumn.DefaultWidth = 80;
			this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pagamentoGridColumn.MappingName = "DataPagamento";
			this.pagamentoGridColumn.Text = "Pagamento";
			// 
			// tipoAtualizacaoGridColumn
			// 
			this.tipoAtualizacaoGridColumn.DefaultWidth = 80;
			this.tipoAtualizacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoAtualizacaoGridColumn.MappingName = "TipoAtualizacaoCmpINSS";
			this.tipoAtualizacaoGridColumn.Text = "Atualização";
			// 
			// bloqueioInicioGridColumn
			// 
			this.bloqueioInicioGridColumn.DefaultWidth = 80;
			this.bloqueioInicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.bloqueioInicioGridColumn.MappingName = "BloqueadoDe";
			this.bloqueioInicioGridColumn.Text = "Início Bloq.";
			// 
			// bloqueioFimGridColumn
			// 
			this.bloqueioFimGridColumn.DefaultWidth = 80;
			this.bloqueioFimGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.bloqueioFimGridColumn.MappingName = "BloqueadoAte";
			this.bloqueioFimGridColumn.Text = "Fim Bloq.";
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
			this.consumosFormDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.horzSplitter, null);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(124, 117);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(658, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.vertSplitter, null);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(121, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 540);
			this.vertSplitter.TabIndex = 4;
			this.vertSplitter.TabStop = false;
			// 
			// treeView
			// 
			this.consumosFormDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.treeView, null);
			this.consumosFormDataBinder.SetBindProperty(this.treeView, null);
			this.radarCommandList.SetCommand(this.treeView, null);
			this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView.HideSelection = false;
			this.treeView.Location = new System.Drawing.Point(0, 27);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(121, 540);
			this.treeView.TabIndex = 1;
			this.treeView.SelecionouCompetencia += new WK.Radar.Folha.Windows.CompetenciaTreeViewEventHandler(this.treeView_SelecionouCompetencia);
			this.treeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.treeView_SelecionouAno);
			this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.consumosFormDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.radarToolBar, null);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(782, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.consumosFormDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.consumosFormDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 567);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(782, 22);
			this.radarStatusBar.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(488, 416);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 28;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(569, 416);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 29;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.consumosFormDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.acaoLabel, null);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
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
			this.exibirBarraFerramentasMenuItem,
			this.exibirBarraStatusMenuItem,
			this.separadorMenuItem4,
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
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, (WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.Inclusao));
			this.consumosFormDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.codigoTextBox, null);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Id");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(100, 27);
			this.codigoTextBox.Mascara = "####";
			this.codigoTextBox.MensagemErro = "";
			this.codigoTextBox.MostrarMascaraSempre = true;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "----";
			this.codigoTextBox.TextoNaoFormatado = "----";
			this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Inteiro;
			this.codigoTextBox.ValidaZero = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label1, null);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(8, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Código:";
			// 
			// filialTextBox
			// 
			this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.filialTextBox, null);
			this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.descFilialLabel;
			this.filialTextBox.GeneroMasculino = true;
			this.filialTextBox.Location = new System.Drawing.Point(100, 54);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.ObjetosSelecionados = null;
			this.filialTextBox.Size = new System.Drawing.Size(80, 20);
			this.filialTextBox.TabIndex = 4;
			// 
			// descFilialLabel
			// 
			this.descFilialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.descFilialLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.descFilialLabel, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.descFilialLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.descFilialLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.descFilialLabel, null);
			this.formDataBinder.SetBindProperty(this.descFilialLabel, null);
			this.radarCommandList.SetCommand(this.descFilialLabel, null);
			this.descFilialLabel.Location = new System.Drawing.Point(187, 61);
			this.descFilialLabel.Name = "descFilialLabel";
			this.descFilialLabel.Size = new System.Drawing.Size(457, 16);
			this.descFilialLabel.TabIndex = 5;
			// 
			// saldoFinalTextBox
			// 
			this.consumosFormDataBinder.SetBindActions(this.saldoFinalTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.saldoFinalTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.saldoFinalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.saldoFinalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.saldoFinalTextBox, null);
			this.formDataBinder.SetBindProperty(this.saldoFinalTextBox, "");
			this.saldoFinalTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.saldoFinalTextBox, null);
			this.saldoFinalTextBox.Location = new System.Drawing.Point(513, 131);
			this.saldoFinalTextBox.MaximoInteiros = 14;
			this.saldoFinalTextBox.Name = "saldoFinalTextBox";
			this.saldoFinalTextBox.ReadOnly = true;
			this.saldoFinalTextBox.Size = new System.Drawing.Size(80, 20);
			this.saldoFinalTextBox.TabIndex = 18;
			this.saldoFinalTextBox.Text = "0,00";
			this.saldoFinalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pagamentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.pagamentoTextBox, null);
			this.formDataBinder.SetBindProperty(this.pagamentoTextBox, "DataPagamento");
			this.radarCommandList.SetCommand(this.pagamentoTextBox, null);
			this.pagamentoTextBox.DescricaoLabel = this.descPagamentoLabel;
			this.pagamentoTextBox.Location = new System.Drawing.Point(332, 105);
			this.pagamentoTextBox.Name = "pagamentoTextBox";
			this.pagamentoTextBox.Size = new System.Drawing.Size(80, 20);
			this.pagamentoTextBox.TabIndex = 12;
			this.pagamentoTextBox.Text = "00/00/0000";
			// 
			// descPagamentoLabel
			// 
			this.descPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.descPagamentoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.descPagamentoLabel, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.descPagamentoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.descPagamentoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.descPagamentoLabel, null);
			this.formDataBinder.SetBindProperty(this.descPagamentoLabel, null);
			this.radarCommandList.SetCommand(this.descPagamentoLabel, null);
			this.descPagamentoLabel.Location = new System.Drawing.Point(418, 112);
			this.descPagamentoLabel.Name = "descPagamentoLabel";
			this.descPagamentoLabel.Size = new System.Drawing.Size(226, 16);
			this.descPagamentoLabel.TabIndex = 10;
			// 
			// bloqueioInicioTextBox
			// 
			this.formDataBinder.SetBindActions(this.bloqueioInicioTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.bloqueioInicioTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.bloqueioInicioTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.bloqueioInicioTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.bloqueioInicioTextBox, "");
			this.consumosFormDataBinder.SetBindProperty(this.bloqueioInicioTextBox, null);
			this.radarCommandList.SetCommand(this.bloqueioInicioTextBox, null);
			this.bloqueioInicioTextBox.Location = new System.Drawing.Point(100, 158);
			this.bloqueioInicioTextBox.Name = "bloqueioInicioTextBox";
			this.bloqueioInicioTextBox.Size = new System.Drawing.Size(80, 20);
			this.bloqueioInicioTextBox.TabIndex = 20;
			this.bloqueioInicioTextBox.Text = "00/0000";
			this.bloqueioInicioTextBox.Validated += new System.EventHandler(this.bloqueioInicioTextBox_Validated);
			// 
			// bloqueioFimTextBox
			// 
			this.consumosFormDataBinder.SetBindActions(this.bloqueioFimTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.bloqueioFimTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.bloqueioFimTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.bloqueioFimTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.bloqueioFimTextBox, "");
			this.consumosFormDataBinder.SetBindProperty(this.bloqueioFimTextBox, null);
			this.radarCommandList.SetCommand(this.bloqueioFimTextBox, null);
			this.bloqueioFimTextBox.Location = new System.Drawing.Point(205, 158);
			this.bloqueioFimTextBox.Name = "bloqueioFimTextBox";
			this.bloqueioFimTextBox.Size = new System.Drawing.Size(80, 20);
			this.bloqueioFimTextBox.TabIndex = 21;
			this.bloqueioFimTextBox.Text = "00/0000";
			// 
			// historicoButton
			// 
			this.consumosFormDataBinder.SetBindActions(this.historicoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.historicoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.historicoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.historicoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.historicoButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.historicoButton, null);
			this.radarCommandList.SetCommand(this.historicoButton, null);
			this.historicoButton.Location = new System.Drawing.Point(297, 157);
			this.historicoButton.Name = "historicoButton";
			this.historicoButton.Size = new System.Drawing.Size(80, 23);
			this.historicoButton.TabIndex = 22;
			this.historicoButton.Text = "Histórico...";
			this.historicoButton.UseVisualStyleBackColor = true;
			this.historicoButton.Click += new System.EventHandler(this.historicoButton_Click);
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacoes");
			this.consumosFormDataBinder.SetBindProperty(this.observacoesTextBox, null);
			this.radarCommandList.SetCommand(this.observacoesTextBox, null);
			this.observacoesTextBox.Location = new System.Drawing.Point(100, 184);
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new System.Drawing.Size(544, 20);
			this.observacoesTextBox.TabIndex = 26;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label2, null);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(8, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Filial:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label3, null);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 112);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Competência:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label4, null);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(8, 139);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Origem:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label5, null);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(229, 138);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(99, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Valor a Compensar:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label6, null);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(229, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Pagamento:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label7, null);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(8, 165);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 13);
			this.label7.TabIndex = 19;
			this.label7.Text = "Bloqueio:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label8, null);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new System.Drawing.Point(186, 165);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(13, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "à";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label9, null);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.radarCommandList.SetCommand(this.label9, null);
			this.label9.Location = new System.Drawing.Point(8, 191);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 13);
			this.label9.TabIndex = 25;
			this.label9.Text = "Observações:";
			// 
			// compensacoesGroupBox
			// 
			this.compensacoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.compensacoesGroupBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.compensacoesGroupBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.compensacoesGroupBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.compensacoesGroupBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.compensacoesGroupBox, null);
			this.formDataBinder.SetBindProperty(this.compensacoesGroupBox, null);
			this.radarCommandList.SetCommand(this.compensacoesGroupBox, null);
			this.compensacoesGroupBox.Controls.Add(this.valorAtualizadoTextBox);
			this.compensacoesGroupBox.Controls.Add(this.label11);
			this.compensacoesGroupBox.Controls.Add(this.adicionarConsumoButton);
			this.compensacoesGroupBox.Controls.Add(this.removerConsumoButton);
			this.compensacoesGroupBox.Controls.Add(this.alterarConsumoButton);
			this.compensacoesGroupBox.Controls.Add(this.obsConsumoTextBox);
			this.compensacoesGroupBox.Controls.Add(this.valorTextBox);
			this.compensacoesGroupBox.Controls.Add(this.consumosGrid);
			this.compensacoesGroupBox.Controls.Add(this.competConsumoTextBox);
			this.compensacoesGroupBox.Controls.Add(this.label10);
			this.compensacoesGroupBox.Controls.Add(this.label12);
			this.compensacoesGroupBox.Controls.Add(this.label15);
			this.compensacoesGroupBox.Location = new System.Drawing.Point(11, 211);
			this.compensacoesGroupBox.Name = "compensacoesGroupBox";
			this.compensacoesGroupBox.Size = new System.Drawing.Size(633, 197);
			this.compensacoesGroupBox.TabIndex = 27;
			this.compensacoesGroupBox.TabStop = false;
			this.compensacoesGroupBox.Text = "Compensações";
			// 
			// valorAtualizadoTextBox
			// 
			this.valorAtualizadoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.consumosFormDataBinder.SetBindActions(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.valorAtualizadoTextBox, "ValorAtualizado");
			this.formDataBinder.SetBindProperty(this.valorAtualizadoTextBox, null);
			this.valorAtualizadoTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorAtualizadoTextBox, null);
			this.valorAtualizadoTextBox.Location = new System.Drawing.Point(265, 116);
			this.valorAtualizadoTextBox.MaximoInteiros = 14;
			this.valorAtualizadoTextBox.Name = "valorAtualizadoTextBox";
			this.valorAtualizadoTextBox.ReadOnly = true;
			this.valorAtualizadoTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorAtualizadoTextBox.TabIndex = 4;
			this.valorAtualizadoTextBox.TabStop = false;
			this.valorAtualizadoTextBox.Text = "0,00";
			this.valorAtualizadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label11.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label11, null);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.radarCommandList.SetCommand(this.label11, null);
			this.label11.Location = new System.Drawing.Point(173, 123);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(86, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Valor Atualizado:";
			// 
			// adicionarConsumoButton
			// 
			this.adicionarConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.adicionarConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.adicionarConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.adicionarConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.adicionarConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.adicionarConsumoButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.adicionarConsumoButton, null);
			this.radarCommandList.SetCommand(this.adicionarConsumoButton, null);
			this.adicionarConsumoButton.Location = new System.Drawing.Point(390, 168);
			this.adicionarConsumoButton.Name = "adicionarConsumoButton";
			this.adicionarConsumoButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarConsumoButton.TabIndex = 9;
			this.adicionarConsumoButton.Text = "&Adicionar";
			this.adicionarConsumoButton.UseVisualStyleBackColor = true;
			// 
			// removerConsumoButton
			// 
			this.removerConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.removerConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.removerConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.removerConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.removerConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.removerConsumoButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.removerConsumoButton, null);
			this.radarCommandList.SetCommand(this.removerConsumoButton, null);
			this.removerConsumoButton.Location = new System.Drawing.Point(552, 168);
			this.removerConsumoButton.Name = "removerConsumoButton";
			this.removerConsumoButton.Size = new System.Drawing.Size(75, 23);
			this.removerConsumoButton.TabIndex = 11;
			this.removerConsumoButton.Text = "&Remover";
			this.removerConsumoButton.UseVisualStyleBackColor = true;
			// 
			// alterarConsumoButton
			// 
			this.alterarConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.alterarConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.alterarConsumoButton, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.alterarConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.alterarConsumoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.alterarConsumoButton, null);
			this.consumosFormDataBinder.SetBindProperty(this.alterarConsumoButton, null);
			this.radarCommandList.SetCommand(this.alterarConsumoButton, null);
			this.alterarConsumoButton.Location = new System.Drawing.Point(471, 168);
			this.alterarConsumoButton.Name = "alterarConsumoButton";
			this.alterarConsumoButton.Size = new System.Drawing.Size(75, 23);
			this.alterarConsumoButton.TabIndex = 10;
			this.alterarConsumoButton.Text = "A&lterar";
			this.alterarConsumoButton.UseVisualStyleBackColor = true;
			// 
			// obsConsumoTextBox
			// 
			this.obsConsumoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.obsConsumoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.obsConsumoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.obsConsumoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.obsConsumoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.obsConsumoTextBox, "Observacoes");
			this.formDataBinder.SetBindProperty(this.obsConsumoTextBox, null);
			this.radarCommandList.SetCommand(this.obsConsumoTextBox, null);
			this.obsConsumoTextBox.Location = new System.Drawing.Point(76, 142);
			this.obsConsumoTextBox.Name = "obsConsumoTextBox";
			this.obsConsumoTextBox.Size = new System.Drawing.Size(551, 20);
			this.obsConsumoTextBox.TabIndex = 8;
			// 
			// valorTextBox
			// 
			this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.consumosFormDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.valorTextBox, "ValorCompensacao");
			this.formDataBinder.SetBindProperty(this.valorTextBox, null);
			this.valorTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorTextBox, null);
			this.valorTextBox.Location = new System.Drawing.Point(487, 116);
			this.valorTextBox.MaximoInteiros = 14;
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorTextBox.TabIndex = 6;
			this.valorTextBox.Text = "0,00";
			this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// consumosGrid
			// 
			this.consumosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.consumosGrid, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.consumosGrid, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.consumosGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.consumosGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.consumosGrid, null);
			this.consumosFormDataBinder.SetBindProperty(this.consumosGrid, null);
			this.consumosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
			this.competCompGridColumn,
			this.valorAtualizadoGridColumn,
			this.valorCompensacaoGridColumn});
			this.radarCommandList.SetCommand(this.consumosGrid, null);
			this.consumosGrid.Location = new System.Drawing.Point(6, 19);
			this.consumosGrid.Name = "consumosGrid";
			this.consumosGrid.Size = new System.Drawing.Size(621, 92);
			this.consumosGrid.TabIndex = 0;
			this.consumosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.consumosGrid_LoadCellStyle);
			// 
			// competCompGridColumn
			// 
			this.competCompGridColumn.DefaultWidth = 80;
			this.competCompGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.competCompGridColumn.MappingName = null;
			this.competCompGridColumn.Text = "Competência";
			// 
			// valorAtualizadoGridColumn
			// 
			this.valorAtualizadoGridColumn.DefaultWidth = 110;
			this.valorAtualizadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorAtualizadoGridColumn.MappingName = null;
			this.valorAtualizadoGridColumn.Text = "Vlr. Atualizado";
			// 
			// valorCompensacaoGridColumn
			// 
			this.valorCompensacaoGridColumn.DefaultWidth = 110;
			this.valorCompensacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorCompensacaoGridColumn.MappingName = null;
			this.valorCompensacaoGridColumn.Text = "Vlr. Compensado";
			// 
			// competConsumoTextBox
			// 
			this.competConsumoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.competConsumoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.competConsumoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.competConsumoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.competConsumoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.competConsumoTextBox, null);
			this.consumosFormDataBinder.SetBindProperty(this.competConsumoTextBox, "CompetenciaCompensacao");
			this.radarCommandList.SetCommand(this.competConsumoTextBox, null);
			this.competConsumoTextBox.Location = new System.Drawing.Point(76, 116);
			this.competConsumoTextBox.Name = "competConsumoTextBox";
			this.competConsumoTextBox.Size = new System.Drawing.Size(62, 20);
			this.competConsumoTextBox.TabIndex = 2;
			this.competConsumoTextBox.Text = "00/0000";
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label10, null);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new System.Drawing.Point(3, 123);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Competência:";
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label12.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label12, null);
			this.formDataBinder.SetBindProperty(this.label12, null);
			this.radarCommandList.SetCommand(this.label12, null);
			this.label12.Location = new System.Drawing.Point(387, 123);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(99, 13);
			this.label12.TabIndex = 5;
			this.label12.Text = "Valor Compensado:";
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label15.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label15, null);
			this.consumosFormDataBinder.SetBindProperty(this.label15, null);
			this.radarCommandList.SetCommand(this.label15, null);
			this.label15.Location = new System.Drawing.Point(3, 149);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(73, 13);
			this.label15.TabIndex = 7;
			this.label15.Text = "Observações:";
			// 
			// restituicaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.restituicaoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.restituicaoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.restituicaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.restituicaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.restituicaoTextBox, null);
			this.formDataBinder.SetBindProperty(this.restituicaoTextBox, "Restituicao");
			this.radarCommandList.SetCommand(this.restituicaoTextBox, null);
			this.restituicaoTextBox.Location = new System.Drawing.Point(513, 159);
			this.restituicaoTextBox.Name = "restituicaoTextBox";
			this.restituicaoTextBox.Size = new System.Drawing.Size(80, 20);
			this.restituicaoTextBox.TabIndex = 24;
			this.restituicaoTextBox.Text = "00/00/0000";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label14, null);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.radarCommandList.SetCommand(this.label14, null);
			this.label14.Location = new System.Drawing.Point(420, 166);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(63, 13);
			this.label14.TabIndex = 23;
			this.label14.Text = "Restituição:";
			// 
			// tipoOrigemComboBox
			// 
			this.consumosFormDataBinder.SetBindActions(this.tipoOrigemComboBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.tipoOrigemComboBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.tipoOrigemComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.tipoOrigemComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.tipoOrigemComboBox, "TipoOrigem");
			this.consumosFormDataBinder.SetBindProperty(this.tipoOrigemComboBox, null);
			this.radarCommandList.SetCommand(this.tipoOrigemComboBox, null);
			this.tipoOrigemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOrigemComboBox.Filtro = new string[0];
			this.tipoOrigemComboBox.FormattingEnabled = true;
			this.tipoOrigemComboBox.Location = new System.Drawing.Point(100, 131);
			this.tipoOrigemComboBox.Name = "tipoOrigemComboBox";
			this.tipoOrigemComboBox.Size = new System.Drawing.Size(120, 21);
			this.tipoOrigemComboBox.TabIndex = 14;
			// 
			// competenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.competenciaTextBox, "CompetenciaOrigem");
			this.consumosFormDataBinder.SetBindProperty(this.competenciaTextBox, null);
			this.radarCommandList.SetCommand(this.competenciaTextBox, null);
			this.competenciaTextBox.Location = new System.Drawing.Point(100, 105);
			this.competenciaTextBox.Name = "competenciaTextBox";
			this.competenciaTextBox.Size = new System.Drawing.Size(63, 20);
			this.competenciaTextBox.TabIndex = 10;
			this.competenciaTextBox.Text = "00/0000";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label16, null);
			this.formDataBinder.SetBindProperty(this.label16, null);
			this.radarCommandList.SetCommand(this.label16, null);
			this.label16.Location = new System.Drawing.Point(420, 138);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(89, 13);
			this.label16.TabIndex = 17;
			this.label16.Text = "Saldo Atualizado:";
			// 
			// valorCompensarTextBox
			// 
			this.consumosFormDataBinder.SetBindActions(this.valorCompensarTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.valorCompensarTextBox, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.valorCompensarTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.valorCompensarTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.valorCompensarTextBox, null);
			this.formDataBinder.SetBindProperty(this.valorCompensarTextBox, "ValorOriginal");
			this.valorCompensarTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorCompensarTextBox, null);
			this.valorCompensarTextBox.Location = new System.Drawing.Point(332, 131);
			this.valorCompensarTextBox.MaximoInteiros = 14;
			this.valorCompensarTextBox.Name = "valorCompensarTextBox";
			this.valorCompensarTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorCompensarTextBox.TabIndex = 16;
			this.valorCompensarTextBox.Text = "0,00";
			this.valorCompensarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.consumosFormDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.label13, null);
			this.formDataBinder.SetBindProperty(this.label13, null);
			this.radarCommandList.SetCommand(this.label13, null);
			this.label13.Location = new System.Drawing.Point(8, 86);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(86, 13);
			this.label13.TabIndex = 6;
			this.label13.Text = "Centro de Custo:";
			// 
			// centroDeCustoTextBox
			// 
			this.formDataBinder.SetBindActions(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindActions(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.centroDeCustoTextBox, null);
			this.formDataBinder.SetBindProperty(this.centroDeCustoTextBox, "IdCentroDeCusto");
			this.radarCommandList.SetCommand(this.centroDeCustoTextBox, null);
			this.centroDeCustoTextBox.DescricaoLabel = this.descCentroDeCustoLabel;
			this.centroDeCustoTextBox.GeneroMasculino = true;
			this.centroDeCustoTextBox.Location = new System.Drawing.Point(100, 80);
			this.centroDeCustoTextBox.Name = "centroDeCustoTextBox";
			this.centroDeCustoTextBox.ObjetosSelecionados = null;
			this.centroDeCustoTextBox.Size = new System.Drawing.Size(80, 20);
			this.centroDeCustoTextBox.TabIndex = 7;
			// 
			// descCentroDeCustoLabel
			// 
			this.descCentroDeCustoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.consumosFormDataBinder.SetBindActions(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.consumosFormDataBinder.SetBindProperty(this.descCentroDeCustoLabel, null);
			this.formDataBinder.SetBindProperty(this.descCentroDeCustoLabel, null);
			this.radarCommandList.SetCommand(this.descCentroDeCustoLabel, null);
			this.descCentroDeCustoLabel.Location = new System.Drawing.Point(187, 83);
			this.descCentroDeCustoLabel.Name = "descCentroDeCustoLabel";
			this.descCentroDeCustoLabel.Size = new System.Drawing.Size(457, 16);
			this.descCentroDeCustoLabel.TabIndex = 8;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.label13);
			this.dataPanel.Controls.Add(this.descPagamentoLabel);
			this.dataPanel.Controls.Add(this.label16);
			this.dataPanel.Controls.Add(this.valorCompensarTextBox);
			this.dataPanel.Controls.Add(this.descCentroDeCustoLabel);
			this.dataPanel.Controls.Add(this.descFilialLabel);
			this.dataPanel.Controls.Add(this.restituicaoTextBox);
			this.dataPanel.Controls.Add(this.compensacoesGroupBox);
			this.dataPanel.Controls.Add(this.label9);
			this.dataPanel.Controls.Add(this.label8);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.observacoesTextBox);
			this.dataPanel.Controls.Add(this.label14);
			this.dataPanel.Controls.Add(this.historicoButton);
			this.dataPanel.Controls.Add(this.bloqueioFimTextBox);
			this.dataPanel.Controls.Add(this.bloqueioInicioTextBox);
			this.dataPanel.Controls.Add(this.pagamentoTextBox);
			this.dataPanel.Controls.Add(this.saldoFinalTextBox);
			this.dataPanel.Controls.Add(this.tipoOrigemComboBox);
			this.dataPanel.Controls.Add(this.competenciaTextBox);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.centroDeCustoTextBox);
			this.dataPanel.Controls.Add(this.filialTextBox);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(124, 120);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(658, 447);
			this.dataPanel.TabIndex = 3;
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
			this.competenciaCustomValidator});
			// 
			// consumoItensEditor
			// 
			this.consumoItensEditor.AdicionarButton = this.adicionarConsumoButton;
			this.consumoItensEditor.AlterarButton = this.alterarConsumoButton;
			this.consumoItensEditor.Grid = this.consumosGrid;
			this.consumoItensEditor.RemoverButton = this.removerConsumoButton;
			this.consumoItensEditor.TipoDadoEdicao = null;
			this.consumoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.consumoItensEditor_Acao);
			// 
			// consumoFormValidator
			// 
			this.consumoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
			this.competenciaConsumoCustomValidator,
			this.competenciaConsumoRequiredFieldValidator,
			this.valorCompensadoConsumoNumericValidator});
			// 
			// competenciaConsumoCustomValidator
			// 
			this.competenciaConsumoCustomValidator.ControlToValidate = this.competConsumoTextBox;
			this.competenciaConsumoCustomValidator.CustomMessage = false;
			this.competenciaConsumoCustomValidator.Enabled = true;
			this.competenciaConsumoCustomValidator.ErrorMessage = null;
			// 
			// competenciaConsumoRequiredFieldValidator
			// 
			this.competenciaConsumoRequiredFieldValidator.ControlToValidate = this.competConsumoTextBox;
			this.competenciaConsumoRequiredFieldValidator.CustomMessage = false;
			this.competenciaConsumoRequiredFieldValidator.Enabled = true;
			this.competenciaConsumoRequiredFieldValidator.ErrorMessage = "A competência de consumo deve ser informada.";
			// 
			// valorCompensadoConsumoNumericValidator
			// 
			this.valorCompensadoConsumoNumericValidator.ControlToValidate = this.valorTextBox;
			this.valorCompensadoConsumoNumericValidator.CustomMessage = false;
			this.valorCompensadoConsumoNumericValidator.Enabled = true;
			this.valorCompensadoConsumoNumericValidator.ErrorMessage = "O valor compensado deve ser informado.";
			this.valorCompensadoConsumoNumericValidator.MaxValue = null;
			this.valorCompensadoConsumoNumericValidator.MinValue = "0,01";
			this.valorCompensadoConsumoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
			// 
			// competenciaCustomValidator
			// 
			this.competenciaCustomValidator.ControlToValidate = this.competenciaTextBox;
			this.competenciaCustomValidator.CustomMessage = false;
			this.competenciaCustomValidator.Enabled = true;
			this.competenciaCustomValidator.ErrorMessage = null;
			this.competenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.consumosFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.consumosFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this, null);
			this.consumosFormDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(782, 589);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(790, 590);
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.compensacoesGroupBox.ResumeLayout(false);
			this.compensacoesGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.consumosGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Ends the whole application, not just this form. It is wired to the Sair menu item and to
		/// Cancelar, which is also the form's CancelButton, so pressing Esc exits too.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e) {
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Reads the controls back into the editor's records. formDataBinder copies the bound
		/// fields first, and then only the first record gets the defaults and block handling.
		/// Throwing WKConsistenciaException here stops the recovery, and because okButton_Click
		/// calls Recupera before Grava, it also stops the save.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e) {
			formDataBinder.Recupera(e.Registros);
			CmpINSS registroInicial = (e.Registros[0].Inicial as CmpINSS);
			CmpINSS registroEditado = (e.Registros[0].Editado as CmpINSS);

			// A record with no update type takes the company default from IndicesFolha; if no
			// indices are read, it stays Nenhum.
			if(registroEditado.TipoAtualizacaoCmpINSS == TipoAtualizacaoCmpINSS.Nenhum) {
				IndicesFolha indices = Editor.IndicesFPDataService.Le();

				if(indices != null)
					registroEditado.TipoAtualizacaoCmpINSS = indices.TipoAtualizacaoCompensacaoINSS;
			}

			// Competencia.MinValue stands for "no change", both here and for an empty text box.
			Competencia bloqueioInicio = Competencia.MinValue;
			Competencia bloqueioFim = Competencia.MinValue;

			// The block boxes are bound to an empty property, so the binder ignores them. A new
			// block start counts only when the box is filled and differs from the value first
			// loaded.
			if(((bloqueioInicioTextBox.Competencia != Competencia.MinValue)
				&& (bloqueioInicioTextBox.Competencia != registroInicial.BloqueadoDe))) {
				bloqueioInicio = bloqueioInicioTextBox.Competencia;
			}

			if(((bloqueioFimTextBox.Competencia != Competencia.MinValue)
				&& (bloqueioFimTextBox.Competencia != registroInicial.BloqueadoAte))) {
				// An end earlier than the record's block start is rejected when a start exists.
				// The start compared is the edited record's value before Bloquear runs below.
				if((bloqueioFimTextBox.Competencia < registroEditado.BloqueadoDe) && (registroEditado.BloqueadoDe > Competencia.MinValue)) {
					bloqueioFimTextBox.Focus();
					throw new WKConsistenciaException("A data de desbloqueio deve ser maior que a data de bloqueio");
				}

				// An existing unblock end cannot move earlier. For example, with an initial
				// BloqueadoAte of month 7 and a typed end of month 5 of the same year, 7 > 5, so
				// the method throws with the old value in the message.
				if((registroInicial.BloqueadoAte != Competencia.MinValue) && (registroInicial.BloqueadoAte > bloqueioFimTextBox.Competencia)) {
					bloqueioFimTextBox.Focus();
					throw new WKConsistenciaException("A data de desbloqueio da compensação de INSS deve ser maior que " + registroInicial.BloqueadoAte);
				}

				bloqueioFim = bloqueioFimTextBox.Competencia;
			}

			// Bloquear runs before Desbloquear, so a start and an end given together are recorded
			// in that order, both under the current company user.
			if(bloqueioInicio != Competencia.MinValue)
				registroEditado.Bloquear(bloqueioInicio, RadarInstance.EmpresaAtual.IdUsuario);

			if(bloqueioFim != Competencia.MinValue)
				registroEditado.Desbloquear(bloqueioFim, RadarInstance.EmpresaAtual.IdUsuario);
		}

		/// <summary>
		/// Fills the controls from the editor's first record. Fields the binder doesn't handle
		/// (block range, final balance, restitution) and the consumos grid are set by hand. The
		/// items editor is reset to inclusion each time.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e) {
			formDataBinder.Mostra(e.Registros);
			CmpINSS registroEditado = (e.Registros[0].Editado as CmpINSS);

			// The grid gets an array built from Consumos rather than the list itself, so every
			// later change to Consumos reassigns DataSource and calls Reload.
			consumosGrid.DataSource = registroEditado.Consumos.ToArray();
			consumosGrid.Reload();
			consumoItensEditor.OnInclusao();

			bloqueioInicioTextBox.Competencia = registroEditado.BloqueadoDe;
			bloqueioFimTextBox.Competencia = registroEditado.BloqueadoAte;
			saldoFinalTextBox.Valor = registroEditado.SaldoDemonstracao;
			restituicaoTextBox.Data = registroEditado.Restituicao;

			// In a new inclusion no row should look selected, and focus moves to the first data
			// field.
			if(Editor.EmInclusao) {
				wkGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// formValidator runs competenciaCustomValidator first. Recupera raises RecuperaRegistros,
		/// which can throw, then the record is saved and the form returns to a blank inclusion. The
		/// finally block restores the cursor even when an exception escapes to the caller.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e) {
			if(formValidator.IsValid) {
				this.Cursor = Cursors.WaitCursor;

				try {
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally {
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Rebuilt each time the item is selected, so the column list matches the grid's current
		/// layout. The designer's empty placeholder child keeps the item a submenu until it is
		/// filled.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e) {
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Shows the block history held in the first selected record's edited copy as a modal
		/// dialog owned by this form.
		/// </summary>
		private void historicoButton_Click(object sender, System.EventArgs e) {
			HistoricoForm.Historicos = ((CmpINSS)Editor.Selecionados[0].Editado).Bloqueios.ToArray();
			HistoricoForm.ShowDialog(this);
		}

		/// <summary>
		/// Fills the two columns that have no MappingName. The Filial column shows the branch
		/// identification and turns red with "Erro na leitura" when the branch can't be read.
		/// Centro de Custo is looked up only for a non-zero id, so a 0 id leaves the cell blank.
		/// Nothing is looked up while no company is open.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
			if(RadarInstance.TemEmpresaAberta) {
				CmpINSS cmpINSS = (CmpINSS)e.DataSource;

				if(cmpINSS != null) {
					if(e.Column.Equals(filialGridColumn)) {
						Filial filial = Editor.FilialBiz.Le(cmpINSS.IdFilial);

						if(filial != null) e.Style.Text = filial.Identificacao;
						else {
							e.Style.Text = "Erro na leitura";
							e.Style.TextColor = Color.Red;
						}
					}
					else if(e.Column.Equals(centroCustoGridColumn) && cmpINSS.IdCentroDeCusto != 0) {
						e.Style.Text =
							(centroDeCustoTextBox.CentroCustoBiz.Le(cmpINSS.IdCentroDeCusto) as CentroCusto).Nome;
					}
				}
			}
		}

		private void treeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e) {
			// The range runs from month 1 to month 13 of the chosen year, so competências numbered
			// 13 are included.
			Editor.MostraCompensacoes(new Competencia(1, (ushort)e.Ano), new Competencia(13, (ushort)e.Ano));
			wkGrid.Reload();
		}

		private void treeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e) {
			// The same competência is passed as start and end, which restricts the list to that
			// single competência.
			Editor.MostraCompensacoes(e.Competencia, e.Competencia);
			wkGrid.Reload();
		}

		private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e) {
			PeriodoMovimentacaoBloqueio pmb = Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
			// The root node covers the whole visualization period, from the first day of its
			// initial competência to the last day of its final one.
			Editor.MostraCompensacoes(new Competencia(pmb.InicioVisualizacao.DataInicial), new Competencia(pmb.TerminoVisualizacao.DataFinal));
			wkGrid.Reload();
		}

		/// <summary>
		/// Handles every items-editor step for one Consumo. The current competência comes from
		/// DateTimeHelper.Now, and the blocking period is read again on each call, so a change to
		/// the company settings is seen at once.
		/// </summary>
		private void consumoItensEditor_Acao(object source, ItensEditorEventArgs e) {
			CmpINSS.Consumo dadoEmEdicao = (CmpINSS.Consumo)e.ObjetoEmEdicao;
			Competencia competenciaAtual = new Competencia(DateTimeHelper.Now);
			PeriodoMovimentacaoBloqueio pmb = Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();

			switch(e.Acao) {
				// Loads the chosen item into the fields and decides whether it can still be
				// edited.
				case TipoAcaoItensEditor.CopiarParaCampos: {
						CmpINSS registro = Editor.Selecionados[0].Editado as CmpINSS;
						bool readOnly = false;

						// The edit window reaches one competência past the item, and one step
						// further when the item's month is 12. For an item in month 3 the limit is
						// month 4, and the item becomes read-only once the current competência is
						// later than that. An empty competência never becomes read-only.
						Competencia competenciaMaxima = dadoEmEdicao.CompetenciaCompensacao.Adiciona(1);

						if(dadoEmEdicao.CompetenciaCompensacao.Mes == 12)
							competenciaMaxima = competenciaMaxima.Adiciona(1);

						if((competenciaMaxima < competenciaAtual) &&
							(dadoEmEdicao.CompetenciaCompensacao != Competencia.MinValue)) {
							readOnly = true;
						}

						consumoItensEditor.ReadOnly = readOnly;
						competConsumoTextBox.Competencia = dadoEmEdicao.CompetenciaCompensacao;
						valorAtualizadoTextBox.Valor = dadoEmEdicao.ValorAtualizado;

						// The shown value follows the same rule as the grid's Vlr. Compensado
						// column. With no limit it shows the compensation, and with no
						// compensation it shows the limit. Otherwise an AjusteSaldoCompensacaoINSS
						// record shows the limit and others show the smaller of the two, so a
						// compensation of 100 with a limit of 80 shows 80.
						if(dadoEmEdicao.ValorLimite == 0)
							valorTextBox.Valor = dadoEmEdicao.ValorCompensacao;
						else if(dadoEmEdicao.ValorCompensacao == 0)
							valorTextBox.Valor = dadoEmEdicao.ValorLimite;
						else {
							if(registro.TipoOrigem == TipoOrigemCmpINSS.AjusteSaldoCompensacaoINSS)
								valorTextBox.Valor = dadoEmEdicao.ValorLimite;
							else
								valorTextBox.Valor = Math.Min(dadoEmEdicao.ValorCompensacao, dadoEmEdicao.ValorLimite);
						}

						obsConsumoTextBox.Text = dadoEmEdicao.Observacoes;

						// The competência stays editable only when it is empty or not earlier than
						// the current competência.
						competConsumoTextBox.ReadOnly =
							(!((dadoEmEdicao.CompetenciaCompensacao == (Competencia.MinValue))
							|| (dadoEmEdicao.CompetenciaCompensacao >= new Competencia(DateTimeHelper.Now))));

						// Focus moves to the value box only when a button started the action, not
						// a grid selection.
						if(e.ControleOrigem is System.Windows.Forms.Button)
							((DataForm)FindForm()).SetFocusIn(valorTextBox);

					}
					break;
				// Writes the fields back into the item. A typed value different from
				// ValorCompensacao is stored as ValorLimite, and an equal value clears the limit
				// to 0. With a compensation of 100, typing 80 gives ValorLimite 80, while typing
				// 100 gives 0.
				case TipoAcaoItensEditor.CopiarParaObjeto: {
						dadoEmEdicao.CompetenciaCompensacao = competConsumoTextBox.Competencia;

						if(dadoEmEdicao.ValorCompensacao != valorTextBox.Valor)
							dadoEmEdicao.ValorLimite = valorTextBox.Valor;
						else
							dadoEmEdicao.ValorLimite = 0;

						dadoEmEdicao.Observacoes = obsConsumoTextBox.Text;
					}
					break;
				// Adds the item only after consumoFormValidator passes and its competência is
				// later than the BloquearAte limit.
				case TipoAcaoItensEditor.Incluir: {
						if(consumoFormValidator.IsValid) {
							try {
								CmpINSS registroEditado = Editor.Selecionados[0].Editado as CmpINSS;

								if(competConsumoTextBox.Competencia <= new Competencia(pmb.BloquearAte.DataFinal)) {
									string msg = string.Format("Competência deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
									System.Windows.Forms.MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									competConsumoTextBox.Focus();
									// This break leaves the switch, so a competência in the
									// blocked range adds nothing after the warning.
									break;
								}

								registroEditado.Consumos.Add(dadoEmEdicao);
								consumosGrid.DataSource = registroEditado.Consumos.ToArray();
								consumosGrid.Reload();
								// Scrolls to the last row, where the new item was appended.
								consumosGrid.GridControl.ScrollCellInView(consumosGrid.RowCount, 1);
								consumoItensEditor.OnInclusao();
							}
							catch(WKConsistenciaException ex) {
								((BaseForm)FindForm()).MessageBox(ex.Message);
							}
						}
					}
					break;
				// Replaces the item in place, removing it and inserting the edited copy at the
				// same index so the order of Consumos is kept.
				case TipoAcaoItensEditor.Alterar: {
						if(consumoFormValidator.IsValid) {
							try {
								CmpINSS registroEditado = Editor.Selecionados[0].Editado as CmpINSS;

								if(competConsumoTextBox.Competencia <= new Competencia(pmb.BloquearAte.DataFinal)) {
									string msg = string.Format("Não é permitido alterar lançamentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
									System.Windows.Forms.MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									competConsumoTextBox.Focus();
									break;
								}

								registroEditado.Consumos.RemoveAt(e.ItemIndex);
								registroEditado.Consumos.Insert(e.ItemIndex, dadoEmEdicao);
								consumosGrid.DataSource = registroEditado.Consumos.ToArray();
								consumosGrid.Reload();
								consumosGrid.GridControl.ScrollCellInView(consumosGrid.RowCount, 1);
								consumoItensEditor.OnInclusao();
							}
							catch(WKConsistenciaException ex) {
								((BaseForm)FindForm()).MessageBox(ex.Message);
							}
						}
					}
					break;
				// An item can be removed only if its competência is outside the blocked range, is
				// not in the past (unless empty), and is not the current competência. In practice
				// this leaves future items and items with no competência.
				case TipoAcaoItensEditor.Remover: {
						try {
							// Não permite remover compensações de competências bloqueadas.
							if(dadoEmEdicao.CompetenciaCompensacao <= new Competencia(pmb.BloquearAte.DataFinal)) {
								string msg = string.Format("Não é permitido remover lançamentos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
								System.Windows.Forms.MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
								competConsumoTextBox.Focus();
								break;
							}

							// An empty competência is excluded because MinValue is always earlier
							// than the current competência.
							if((dadoEmEdicao.CompetenciaCompensacao < competenciaAtual) && (dadoEmEdicao.CompetenciaCompensacao != Competencia.MinValue))
								throw new WKConsistenciaException("Não é possível remover compensações antigas, pois as mesmas já foram processadas");
							if(dadoEmEdicao.CompetenciaCompensacao == competenciaAtual)
								throw new WKConsistenciaException("Não é possível remover a compensação atual, é permitido apenas alterá-la");

							CmpINSS registroEditado = Editor.Selecionados[0].Editado as CmpINSS;
							registroEditado.Consumos.RemoveAt(e.ItemIndex);
							consumosGrid.DataSource = registroEditado.Consumos.ToArray();
							consumosGrid.Reload();
							consumoItensEditor.OnInclusao();
						}
						catch(WKConsistenciaException ex) {
							((BaseForm)FindForm()).MessageBox(ex.Message);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Colours and fills each consumo row. A row with no limit keeps the default colour. A row
		/// with a limit turns red when its compensation is non-zero, differs from the limit, and is
		/// either at least the limit or leaves a non-zero SaldoDemonstracao; otherwise it turns
		/// blue. For example, a compensation of 100 with a limit of 80 gives red, and 50 with a
		/// limit of 80 and a zero balance gives blue.
		/// </summary>
		private void consumosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
			WK.Radar.Folha.Objetos.CmpINSS cmpINSS = Editor.Selecionados[0].Editado as
				WK.Radar.Folha.Objetos.CmpINSS;
			CmpINSS.Consumo consumo = e.DataSource as CmpINSS.Consumo;

			if(consumo.ValorLimite != 0) {
				if((consumo.ValorCompensacao != 0) &&
					(consumo.ValorCompensacao != consumo.ValorLimite) &&
					((consumo.ValorCompensacao >= consumo.ValorLimite) ||
					(consumo.SaldoDemonstracao != 0))) {
					e.Style.TextColor = Color.Red;
				}
				else
					e.Style.TextColor = Color.Blue;
			}

			if(e.Column == competCompGridColumn) {
				e.Style.Text = consumo.CompetenciaCompensacao.ToString();
			}
			else if(e.Column == valorCompensacaoGridColumn) {
				decimal valor = 0;

				// Same choice as CopiarParaCampos, except that a competência blocked on the record
				// always shows the stored compensation and ignores the limit.
				if(consumo.ValorLimite == 0 || cmpINSS.EstaBloqueada(consumo.CompetenciaCompensacao)) valor = consumo.ValorCompensacao;
				else if(consumo.ValorCompensacao == 0) valor = consumo.ValorLimite;
				else {
					if(cmpINSS.TipoOrigem == TipoOrigemCmpINSS.AjusteSaldoCompensacaoINSS)
						valor = consumo.ValorLimite;
					else
						valor = Math.Min(consumo.ValorCompensacao, consumo.ValorLimite);
				}

				e.Style.Text = StringHelper.FormatDecimalToString(valor);
			}
			else if(e.Column == valorAtualizadoGridColumn) {
				e.Style.Text = StringHelper.FormatDecimalToString(consumo.ValorAtualizado);
			}
		}

		private void MainForm_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// When the block start changes from its loaded value, the end box is cleared so an old end
		/// isn't reused with the new start.
		/// </summary>
		private void bloqueioInicioTextBox_Validated(object sender, EventArgs e) {
			CmpINSS registroInicial = (CmpINSS)Editor.Selecionados[0].Inicial;

			if(bloqueioInicioTextBox.Competencia != registroInicial.BloqueadoDe) {
				bloqueioFimTextBox.Competencia = Competencia.MinValue;
			}
		}

		/// <summary>
		/// In inclusion mode the origin competência must lie within the movement period. When
		/// editing a record that has a consumo inside the blocked range, Filial, Competência,
		/// Pagamento, Origem and Valor a Compensar must stay as stored. Every check runs, so when
		/// several fail, the message from the last failing check is the one reported.
		/// </summary>
		private void competenciaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			e.IsValid = true;
			PeriodoMovimentacaoBloqueio pmb = Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();

			if(Editor.EmInclusao) {
				if(competenciaTextBox.Competencia < new Competencia(pmb.InicioMovimentacao.DataInicial)) {
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", pmb.InicioMovimentacao.ToString());
				}

				if(competenciaTextBox.Competencia > new Competencia(pmb.TerminoMovimentacao.DataFinal)) {
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", pmb.TerminoMovimentacao.ToString());
				}
			}
			else {
				if(Editor.TemCompetenciaConsumoDentroBloqueio(pmb)) {
					CmpINSS registroEditado = Editor.Selecionados[0].Editado as CmpINSS;

					if(registroEditado.IdFilial != filialTextBox.IdFilial) {
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Filial\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
					}

					if(registroEditado.CompetenciaOrigem != competenciaTextBox.Competencia) {
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Competência\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
					}

					// Only the date part is compared, so a difference in time of day doesn't count
					// as a change.
					if(registroEditado.DataPagamento.Date != pagamentoTextBox.Data.Date) {
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Pagamento\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
					}

					if(registroEditado.TipoOrigem != tipoOrigemComboBox.TipoOrigemCmpINSSSelecionado) {
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Origem\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
					}

					if(registroEditado.ValorOriginal != valorCompensarTextBox.Valor) {
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Valor a Compensar\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());
					}
				}
			}
		}
	}
}
