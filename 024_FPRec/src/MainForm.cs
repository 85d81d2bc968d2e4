/*
 * A Windows Forms screen for entering and listing received invoices, each charged either to a cost
 * centre or to a third party, with INSS, RAT and other-entity contribution amounts. A date tree on
 * the left picks a year, month, day or the whole viewing period, and the matching records fill the
 * grid. The record being edited moves between the editor object and the controls through the
 * FormDataBinder, in the MostraRegistros and RecuperaRegistros handlers. When the gross value,
 * branch or rates change, suggested rates from the government properties are filled in, and each
 * derived amount is recomputed from the base and its rate. Values the user changed from the
 * suggestion are marked in blue and are not overwritten later.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using WK;
using WK.Radar;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FPRec
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private WKGrid wkGrid;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn dataNotaFiscalGridColumn;
		private WKGridColumn terceiroGridColumn;
		private WKGridColumn numeroNotaFiscalGridColumn;
		private WKGridColumn serieNotaFiscalGridColumn;
		private WKGridColumn valorNotaFiscalGridColumn;
        private WKSplitter horzSplitter;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private	System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		/// <summary>
		/// Holds whatever list MostraRecebimentosData last received from the editor; each call
		/// replaces the reference.
		/// </summary>
		private System.Collections.ArrayList listaRecebimentos = new System.Collections.ArrayList();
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
		/// <summary>
		/// Links each data control to a property path on the edited record, with per-control
		/// actions (Put, Get, Remove, All or None). Controls set to None, such as the cost centre
		/// box, are not written back by the binder.
		/// </summary>
		private FormDataBinder formDataBinder;
		/// <summary>
		/// Runs the required-field validators and the emission-date custom validator.
		/// okButton_Click checks its IsValid before any save.
		/// </summary>
		private FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private GroupBox inssGroupBox;
		private Label label1;
		private Label label2;
		private Label terceiroLabel;
		private DataTextBox dataNotaFiscalTextBox;
		private WKTextBox serieNotaFiscalTextBox;
		private WKTextBox numeroNotaFiscalTextBox;
		private FilialTextBox filialTextBox;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label9;
		private WKValorTextBox valorBrutoNotaFiscalTextBox;
		private WKValorTextBox inssValorTextBox;
		private Label label11;
		private WKToolTipLabel filialLabel;
		private WKToolTipLabel descricaoTerceiroLabel;
        /// <summary>
        /// Its selection events pick the date range shown in the grid. The viewing period and
        /// company periods are set on it whenever a company is initialised.
        /// </summary>
        private RadarDataTreeView dataTreeView;
		private WKSplitter vertSplitter;
		private WKGridColumn documentoGridColumn;
		private WKGridColumn filialGridColumn;
		private RequiredFieldValidator filialRequiredFieldValidator;
		private RequiredFieldValidator numeroRequiredFieldValidator;
		private RequiredFieldValidator valorBrutoRequiredFieldValidator;
		private WK.Radar.Windows.MascaraTextBox codigoTextBox;
		private RequiredFieldValidator dataRequiredFieldValidator;
		private System.Windows.Forms.MenuItem arquivoExportacaoMenuItem;
		private System.Windows.Forms.MenuItem arquivoImportacaoMenuItem;
		private System.Windows.Forms.MenuItem menuItem4;
		private Command importacaoCommand;
		private Command exportacaoCommand;
		private WKToolTipLabel documentoLabel;
		private Label label4;
		private DocumentoTextBox documentoTextBox;
		private Label label8;
		private RadioButton terceiroRadioButton;
		private RadioButton centroCustoRadioButton;
		/// <summary>
		/// Shares its position and its description label with terceiroTextBox, so only one of the
		/// two is visible, depending on the type radio buttons.
		/// </summary>
		private CentroCustoTextBox centroCustoTextBox;
		/// <summary>
		/// Bound to IdTerceiro through the binder, while the cost centre id is copied to the record
		/// by hand in OnRecuperaRegistros.
		/// </summary>
		private TerceiroTextBox terceiroTextBox;
		private WKGridColumn valorInssGridColumn;
		private CustomValidator dataEmissaCustomValidator;
		private Label label10;
		private WKValorTextBox inssBaseTextBox;
		private Label label3;
		private WKValorTextBox ratValorTextBox;
		private Label label19;
		private Label label18;
		private Label label17;
		private WKValorTextBox ratAliqTextBox;
		private WKValorTextBox outrasEntValorTextBox;
		private Label label16;
		private Label label15;
		private Label label14;
		private WKValorTextBox outrasEntAliqTextBox;
		private Label label13;
		private WKValorTextBox inssAliqTextBox;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The editor is assigned before InitializeComponent, and WKInitializeForm runs last
        /// because it wires events on both the editor and the controls.
        /// </summary>
        public MainForm()
		{
			// Cria editor
			base.Editor = new RecebimentoRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Adiciona tipos de centros a serem exibidos
            this.centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.CentroCustoRural);
            // Only rural, industrial and commercial cost centres are offered; the first of the
            // three calls is on the line above.
            this.centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.CentroCustoIndustrial);
            this.centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.CentroCustoComercial);

            // Cria filtro para terceiros
            this.terceiroTextBox.Filtro = new WK.Radar.Folha.Objetos.TerceiroFiltro();
            // Third-party lookup is limited to person records.
            this.terceiroTextBox.Filtro.TipoDadosTerceiro = TipoDadosTerceiro.Pessoa;
            // The bitwise AND with the complement removes the FolhaProdutorAssociado flag bits
            // from the combined flag value, leaving only the remaining producer types.
            this.terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.FolhaProdutorAssociadoProdutorRural & ~TipoTerceiro.FolhaProdutorAssociado;

            // Seta o radio button de filial para ser o padrão
            centroCustoRadioButton.Checked = true;

			// Inicializa formulario
			WKInitializeForm();
		}

        /// <summary>
        /// Editor de registros de recebimento.
        /// </summary>
        internal RecebimentoRegistroEditor Editor
        {
            // Gives typed access to the editor set in the constructor. The as cast returns null if
            // the base editor is of another type.
            get { return base.Editor as RecebimentoRegistroEditor; }
        }

        /// <summary>
        /// Initializes form data and event handlers.
        /// </summary>
        private void WKInitializeForm()
		{
			// Gives the editor the status bar, hands it to the grid, and subscribes the two
			// handlers that copy record values between the editor and the controls.
			Editor.StatusBar = this.radarStatusBar;
            wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

            // The command list needs the grid so that grid-aware commands such as printing and
            // list configuration can act on it.
            radarCommandList.Grid = wkGrid;

			// Configura opcoes do menu
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			// The action label is bound to the command that switches between editing and query
			// mode.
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
			// The list-configuration menu gets an empty command, because its submenu is rebuilt
			// each time it is selected in exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			// The About menu text takes the running application's name.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Ajusta barra de ferramentas
			this.radarToolBar.SobreToolBarButton.Visible = false;
			// These toolbar buttons are hidden because this screen has no use for about, filter or
			// search actions.
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;

			// Altera estado do editor
			Editor.OnInclusao();
			// Puts the screen into inclusion mode, then subscribes so that each company
			// initialisation clears the branch cache and resets the tree periods.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on explicit disposal; the base form handles the
			// rest in either case.
			if(disposing)
			{
				if(components != null)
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
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terceiroGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.documentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.numeroNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.serieNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorInssGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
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
			this.inssGroupBox = new System.Windows.Forms.GroupBox();
			this.ratValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.ratAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.outrasEntValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.outrasEntAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.inssAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.inssBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.inssValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.serieNotaFiscalTextBox = new WK.Windows.Forms.WKTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numeroNotaFiscalTextBox = new WK.Windows.Forms.WKTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
			this.filialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.terceiroLabel = new System.Windows.Forms.Label();
			this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.documentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.documentoTextBox = new WK.Radar.Windows.DocumentoTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.centroCustoRadioButton = new System.Windows.Forms.RadioButton();
			this.terceiroRadioButton = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.centroCustoTextBox = new WK.Radar.Windows.CentroCustoTextBox();
			this.terceiroTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
			this.valorBrutoNotaFiscalTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.dataNotaFiscalTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.filialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.numeroRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorBrutoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataEmissaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.inssGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn,
            this.terceiroGridColumn,
            this.documentoGridColumn,
            this.numeroNotaFiscalGridColumn,
            this.serieNotaFiscalGridColumn,
            this.dataNotaFiscalGridColumn,
            this.valorNotaFiscalGridColumn,
            this.valorInssGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(123, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(698, 128);
            this.wkGrid.TabIndex = 4;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 80;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // terceiroGridColumn
            // 
            this.terceiroGridColumn.MappingName = null;
            this.terceiroGridColumn.Text = "Centro de Custo";
            // 
            // documentoGridColumn
            // 
            this.documentoGridColumn.MappingName = null;
            this.documentoGridColumn.Text = "Documento";
            // 
            // numeroNotaFiscalGridColumn
            // 
            this.numeroNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.numeroNotaFiscalGridColumn.MappingName = "NumeroNotaFiscal";
            this.numeroNotaFiscalGridColumn.Text = "N.º Nota Fiscal";
            // 
            // serieNotaFiscalGridColumn
            // 
            this.serieNotaFiscalGridColumn.MappingName = "SerieNotaFiscal";
            this.serieNotaFiscalGridColumn.Text = "Série Nota Fiscal";
            // 
            // dataNotaFiscalGridColumn
            // 
            this.dataNotaFiscalGridColumn.DefaultWidth = 80;
            this.dataNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataNotaFiscalGridColumn.MappingName = "DataRecebimento";
            this.dataNotaFiscalGridColumn.Text = "Data Nota Fiscal";
            // 
            // valorNotaFiscalGridColumn
            // 
            this.valorNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorNotaFiscalGridColumn.MappingName = "ValorNotaFiscal";
            this.valorNotaFiscalGridColumn.Text = "Valor Nota Fiscal";
            // 
            // valorInssGridColumn
            // 
            this.valorInssGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorInssGridColumn.MappingName = "INSSValor";
            this.valorInssGridColumn.Text = "Valor INSS";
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
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(123, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(698, 3);
            this.horzSplitter.TabIndex = 6;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(120, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 454);
            this.vertSplitter.TabIndex = 5;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(821, 27);
            this.radarToolBar.TabIndex = 2;
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar recebimentos";
            this.importacaoCommand.ToolTipText = "Importação de recebimentos";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar recebimentos";
            this.exportacaoCommand.ToolTipText = "Exportação de recebimentos";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 481);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(821, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(536, 292);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 24;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(616, 292);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 25;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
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
            this.menuItem4,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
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
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // arquivoImportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoCommand);
            this.arquivoImportacaoMenuItem.Index = 3;
            this.arquivoImportacaoMenuItem.Text = "&Importar...";
            // 
            // arquivoExportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoCommand);
            this.arquivoExportacaoMenuItem.Index = 4;
            this.arquivoExportacaoMenuItem.Text = "&Exportar...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 5;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 6;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 7;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 8;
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
            // inssGroupBox
            // 
            this.inssGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.inssGroupBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inssGroupBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.inssGroupBox, null);
            this.radarCommandList.SetCommand(this.inssGroupBox, null);
            this.inssGroupBox.Controls.Add(this.ratValorTextBox);
            this.inssGroupBox.Controls.Add(this.label19);
            this.inssGroupBox.Controls.Add(this.label18);
            this.inssGroupBox.Controls.Add(this.label17);
            this.inssGroupBox.Controls.Add(this.ratAliqTextBox);
            this.inssGroupBox.Controls.Add(this.outrasEntValorTextBox);
            this.inssGroupBox.Controls.Add(this.label16);
            this.inssGroupBox.Controls.Add(this.label15);
            this.inssGroupBox.Controls.Add(this.label14);
            this.inssGroupBox.Controls.Add(this.outrasEntAliqTextBox);
            this.inssGroupBox.Controls.Add(this.label13);
            this.inssGroupBox.Controls.Add(this.inssAliqTextBox);
            this.inssGroupBox.Controls.Add(this.label10);
            this.inssGroupBox.Controls.Add(this.inssBaseTextBox);
            this.inssGroupBox.Controls.Add(this.label3);
            this.inssGroupBox.Controls.Add(this.inssValorTextBox);
            this.inssGroupBox.Controls.Add(this.label9);
            this.inssGroupBox.Location = new System.Drawing.Point(15, 184);
            this.inssGroupBox.Name = "inssGroupBox";
            this.inssGroupBox.Size = new System.Drawing.Size(677, 102);
            this.inssGroupBox.TabIndex = 23;
            this.inssGroupBox.TabStop = false;
            this.inssGroupBox.Text = "INSS";
            this.inssGroupBox.Validated += new System.EventHandler(this.OnAtualizaValorOutrasEntidades);
            // 
            // ratValorTextBox
            // 
            this.formDataBinder.SetBindActions(this.ratValorTextBox, WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinder.SetBindFormat(this.ratValorTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.ratValorTextBox, "RATValor");
            this.ratValorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.ratValorTextBox, null);
            this.ratValorTextBox.Location = new System.Drawing.Point(583, 45);
            this.ratValorTextBox.MaximoInteiros = 14;
            this.ratValorTextBox.Name = "ratValorTextBox";
            this.ratValorTextBox.ReadOnly = true;
            this.ratValorTextBox.Size = new System.Drawing.Size(88, 20);
            this.ratValorTextBox.TabIndex = 11;
            this.ratValorTextBox.Text = "0,00";
            this.ratValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label19, null);
            this.radarCommandList.SetCommand(this.label19, null);
            this.label19.Location = new System.Drawing.Point(459, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Valor RAT:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label18, null);
            this.radarCommandList.SetCommand(this.label18, null);
            this.label18.Location = new System.Drawing.Point(224, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "RAT:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.radarCommandList.SetCommand(this.label17, null);
            this.label17.Location = new System.Drawing.Point(415, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "%";
            // 
            // ratAliqTextBox
            // 
            this.formDataBinder.SetBindActions(this.ratAliqTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ratAliqTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.ratAliqTextBox, "RATAliquota.Vlr");
            this.ratAliqTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.ratAliqTextBox, null);
            this.ratAliqTextBox.Location = new System.Drawing.Point(321, 45);
            this.ratAliqTextBox.MaximoInteiros = 14;
            this.ratAliqTextBox.Name = "ratAliqTextBox";
            this.ratAliqTextBox.Size = new System.Drawing.Size(88, 20);
            this.ratAliqTextBox.TabIndex = 8;
            this.ratAliqTextBox.Text = "0,00";
            this.ratAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ratAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorRAT);
            // 
            // outrasEntValorTextBox
            // 
            this.formDataBinder.SetBindActions(this.outrasEntValorTextBox, WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinder.SetBindFormat(this.outrasEntValorTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.outrasEntValorTextBox, "OutrasEntidadesValor");
            this.outrasEntValorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.outrasEntValorTextBox, null);
            this.outrasEntValorTextBox.Location = new System.Drawing.Point(583, 71);
            this.outrasEntValorTextBox.MaximoInteiros = 14;
            this.outrasEntValorTextBox.Name = "outrasEntValorTextBox";
            this.outrasEntValorTextBox.ReadOnly = true;
            this.outrasEntValorTextBox.Size = new System.Drawing.Size(88, 20);
            this.outrasEntValorTextBox.TabIndex = 16;
            this.outrasEntValorTextBox.Text = "0,00";
            this.outrasEntValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.radarCommandList.SetCommand(this.label16, null);
            this.label16.Location = new System.Drawing.Point(459, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(118, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Valor Outras Entidades:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label15, null);
            this.radarCommandList.SetCommand(this.label15, null);
            this.label15.Location = new System.Drawing.Point(415, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.radarCommandList.SetCommand(this.label14, null);
            this.label14.Location = new System.Drawing.Point(415, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "%";
            // 
            // outrasEntAliqTextBox
            // 
            this.formDataBinder.SetBindActions(this.outrasEntAliqTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.outrasEntAliqTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.outrasEntAliqTextBox, "OutrasEntidadesAliquota.Vlr");
            this.outrasEntAliqTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.outrasEntAliqTextBox, null);
            this.outrasEntAliqTextBox.Location = new System.Drawing.Point(321, 71);
            this.outrasEntAliqTextBox.MaximoInteiros = 14;
            this.outrasEntAliqTextBox.Name = "outrasEntAliqTextBox";
            this.outrasEntAliqTextBox.Size = new System.Drawing.Size(88, 20);
            this.outrasEntAliqTextBox.TabIndex = 13;
            this.outrasEntAliqTextBox.Text = "0,00";
            this.outrasEntAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.outrasEntAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorOutrasEntidades);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.radarCommandList.SetCommand(this.label13, null);
            this.label13.Location = new System.Drawing.Point(224, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "Outras Entidades:";
            // 
            // inssAliqTextBox
            // 
            this.formDataBinder.SetBindActions(this.inssAliqTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inssAliqTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.inssAliqTextBox, "INSSAliquota.Vlr");
            this.inssAliqTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.inssAliqTextBox, null);
            this.inssAliqTextBox.Location = new System.Drawing.Point(321, 19);
            this.inssAliqTextBox.MaximoInteiros = 14;
            this.inssAliqTextBox.Name = "inssAliqTextBox";
            this.inssAliqTextBox.Size = new System.Drawing.Size(88, 20);
            this.inssAliqTextBox.TabIndex = 3;
            this.inssAliqTextBox.Text = "0,00";
            this.inssAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorINSS);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(224, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "INSS:";
            // 
            // inssBaseTextBox
            // 
            this.formDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
            this.inssBaseTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.inssBaseTextBox, null);
            this.inssBaseTextBox.Location = new System.Drawing.Point(130, 19);
            this.inssBaseTextBox.MaximoInteiros = 14;
            this.inssBaseTextBox.Name = "inssBaseTextBox";
            this.inssBaseTextBox.Size = new System.Drawing.Size(88, 20);
            this.inssBaseTextBox.TabIndex = 1;
            this.inssBaseTextBox.Text = "0,00";
            this.inssBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.inssBaseTextBox.Validated += new System.EventHandler(this.OnAtualizaValorINSS);
            this.inssBaseTextBox.Validated += new System.EventHandler(this.OnAtualizaValorRAT);
            this.inssBaseTextBox.Validated += new System.EventHandler(this.OnAtualizaValorOutrasEntidades);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Base INSS:";
            // 
            // inssValorTextBox
            // 
            this.formDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor");
            this.inssValorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.inssValorTextBox, null);
            this.inssValorTextBox.Location = new System.Drawing.Point(583, 19);
            this.inssValorTextBox.MaximoInteiros = 14;
            this.inssValorTextBox.Name = "inssValorTextBox";
            this.inssValorTextBox.ReadOnly = true;
            this.inssValorTextBox.Size = new System.Drawing.Size(88, 20);
            this.inssValorTextBox.TabIndex = 6;
            this.inssValorTextBox.Text = "0,00";
            this.inssValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(459, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Valor INSS:";
            // 
            // serieNotaFiscalTextBox
            // 
            this.formDataBinder.SetBindActions(this.serieNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.serieNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.serieNotaFiscalTextBox, "SerieNotaFiscal");
            this.radarCommandList.SetCommand(this.serieNotaFiscalTextBox, null);
            this.serieNotaFiscalTextBox.Location = new System.Drawing.Point(103, 158);
            this.serieNotaFiscalTextBox.Name = "serieNotaFiscalTextBox";
            this.serieNotaFiscalTextBox.Size = new System.Drawing.Size(89, 20);
            this.serieNotaFiscalTextBox.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.radarCommandList.SetCommand(this.label11, null);
            this.label11.Location = new System.Drawing.Point(15, 161);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Série:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(198, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Emissão:";
            // 
            // numeroNotaFiscalTextBox
            // 
            this.formDataBinder.SetBindActions(this.numeroNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.numeroNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.numeroNotaFiscalTextBox, "NumeroNotaFiscal");
            this.radarCommandList.SetCommand(this.numeroNotaFiscalTextBox, null);
            this.numeroNotaFiscalTextBox.Location = new System.Drawing.Point(441, 132);
            this.numeroNotaFiscalTextBox.MaxLength = 10;
            this.numeroNotaFiscalTextBox.Name = "numeroNotaFiscalTextBox";
            this.numeroNotaFiscalTextBox.Numerico = true;
            this.numeroNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
            this.numeroNotaFiscalTextBox.TabIndex = 16;
            this.numeroNotaFiscalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(373, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Número:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(373, 161);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Valor Bruto:";
            // 
            // filialTextBox
            // 
            this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.radarCommandList.SetCommand(this.filialTextBox, null);
            this.filialTextBox.DescricaoLabel = this.filialLabel;
            this.filialTextBox.GeneroMasculino = true;
            this.filialTextBox.Location = new System.Drawing.Point(104, 82);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ObjetosSelecionados = null;
            this.filialTextBox.Size = new System.Drawing.Size(88, 20);
            this.filialTextBox.TabIndex = 7;
            this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
            // 
            // filialLabel
            // 
            this.filialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.filialLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.filialLabel, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.filialLabel, null);
            this.radarCommandList.SetCommand(this.filialLabel, null);
            this.filialLabel.Location = new System.Drawing.Point(198, 83);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(471, 16);
            this.filialLabel.TabIndex = 8;
            this.filialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(15, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(15, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Filial:";
            // 
            // terceiroLabel
            // 
            this.terceiroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
            this.radarCommandList.SetCommand(this.terceiroLabel, null);
            this.terceiroLabel.Location = new System.Drawing.Point(15, 111);
            this.terceiroLabel.Name = "terceiroLabel";
            this.terceiroLabel.Size = new System.Drawing.Size(49, 13);
            this.terceiroLabel.TabIndex = 9;
            this.terceiroLabel.Text = "Terceiro:";
            // 
            // descricaoTerceiroLabel
            // 
            this.descricaoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.descricaoTerceiroLabel, null);
            this.radarCommandList.SetCommand(this.descricaoTerceiroLabel, null);
            this.descricaoTerceiroLabel.Location = new System.Drawing.Point(210, 114);
            this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
            this.descricaoTerceiroLabel.Size = new System.Drawing.Size(471, 16);
            this.descricaoTerceiroLabel.TabIndex = 11;
            this.descricaoTerceiroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(105, 32);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.ValidaZero = true;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // documentoLabel
            // 
            this.documentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.documentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.documentoLabel, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.documentoLabel, null);
            this.radarCommandList.SetCommand(this.documentoLabel, null);
            this.documentoLabel.Location = new System.Drawing.Point(198, 138);
            this.documentoLabel.Name = "documentoLabel";
            this.documentoLabel.Size = new System.Drawing.Size(169, 16);
            this.documentoLabel.TabIndex = 14;
            this.documentoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // documentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.documentoTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.documentoTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.documentoTextBox, "IdDocumento");
            this.radarCommandList.SetCommand(this.documentoTextBox, null);
            this.documentoTextBox.DescricaoLabel = this.documentoLabel;
            this.documentoTextBox.FilialTextBox = this.filialTextBox;
            this.documentoTextBox.GeneroMasculino = true;
            this.documentoTextBox.IdFilial = ((ushort)(0));
            this.documentoTextBox.Location = new System.Drawing.Point(104, 132);
            this.documentoTextBox.Name = "documentoTextBox";
            this.documentoTextBox.ObjetosSelecionados = null;
            this.documentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.documentoTextBox.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(15, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Documento:";
            // 
            // centroCustoRadioButton
            // 
            this.centroCustoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.centroCustoRadioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.centroCustoRadioButton, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.centroCustoRadioButton, null);
            this.radarCommandList.SetCommand(this.centroCustoRadioButton, null);
            this.centroCustoRadioButton.Location = new System.Drawing.Point(105, 59);
            this.centroCustoRadioButton.Name = "centroCustoRadioButton";
            this.centroCustoRadioButton.Size = new System.Drawing.Size(101, 17);
            this.centroCustoRadioButton.TabIndex = 4;
            this.centroCustoRadioButton.Text = "Centro de Custo";
            this.centroCustoRadioButton.UseVisualStyleBackColor = true;
            this.centroCustoRadioButton.CheckedChanged += new System.EventHandler(this.tipoRadioButton_CheckedChanged);
            // 
            // terceiroRadioButton
            // 
            this.terceiroRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroRadioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.terceiroRadioButton, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.terceiroRadioButton, null);
            this.radarCommandList.SetCommand(this.terceiroRadioButton, null);
            this.terceiroRadioButton.Location = new System.Drawing.Point(212, 59);
            this.terceiroRadioButton.Name = "terceiroRadioButton";
            this.terceiroRadioButton.Size = new System.Drawing.Size(64, 17);
            this.terceiroRadioButton.TabIndex = 5;
            this.terceiroRadioButton.Text = "Terceiro";
            this.terceiroRadioButton.UseVisualStyleBackColor = true;
            this.terceiroRadioButton.CheckedChanged += new System.EventHandler(this.tipoRadioButton_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(15, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Tipo:";
            // 
            // centroCustoTextBox
            // 
            this.formDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.centroCustoTextBox, "IdCentroCusto");
            this.radarCommandList.SetCommand(this.centroCustoTextBox, null);
            this.centroCustoTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.centroCustoTextBox.GeneroMasculino = true;
            this.centroCustoTextBox.Location = new System.Drawing.Point(104, 108);
            this.centroCustoTextBox.Name = "centroCustoTextBox";
            this.centroCustoTextBox.ObjetosSelecionados = null;
            this.centroCustoTextBox.Size = new System.Drawing.Size(88, 20);
            this.centroCustoTextBox.TabIndex = 10;
            // 
            // terceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdTerceiro");
            this.radarCommandList.SetCommand(this.terceiroTextBox, null);
            this.terceiroTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.terceiroTextBox.GeneroMasculino = true;
            this.terceiroTextBox.Location = new System.Drawing.Point(104, 108);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.ObjetosSelecionados = null;
            this.terceiroTextBox.Size = new System.Drawing.Size(88, 20);
            this.terceiroTextBox.TabIndex = 10;
            // 
            // valorBrutoNotaFiscalTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorBrutoNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.valorBrutoNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.valorBrutoNotaFiscalTextBox, "ValorNotaFiscal");
            this.valorBrutoNotaFiscalTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorBrutoNotaFiscalTextBox, null);
            this.valorBrutoNotaFiscalTextBox.Location = new System.Drawing.Point(441, 158);
            this.valorBrutoNotaFiscalTextBox.MaximoInteiros = 14;
            this.valorBrutoNotaFiscalTextBox.Name = "valorBrutoNotaFiscalTextBox";
            this.valorBrutoNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
            this.valorBrutoNotaFiscalTextBox.TabIndex = 22;
            this.valorBrutoNotaFiscalTextBox.Text = "0,00";
            this.valorBrutoNotaFiscalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorBrutoNotaFiscalTextBox.Validated += new System.EventHandler(this.valorBrutoNotaFiscalTextBox_Validated);
            // 
            // dataNotaFiscalTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Put | WK.Windows.Forms.DataBindActions.Remove);
            this.formDataBinder.SetBindFormat(this.dataNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.String);
            this.formDataBinder.SetBindProperty(this.dataNotaFiscalTextBox, "DataRecebimento");
            this.radarCommandList.SetCommand(this.dataNotaFiscalTextBox, null);
            this.dataNotaFiscalTextBox.Location = new System.Drawing.Point(253, 158);
            this.dataNotaFiscalTextBox.MaxLength = 20;
            this.dataNotaFiscalTextBox.Name = "dataNotaFiscalTextBox";
            this.dataNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataNotaFiscalTextBox.TabIndex = 20;
			this.dataNotaFiscalTextBox.Text = "00/00/0000";
			// 
			// dataTreeView
			// 
			this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this.dataTreeView, null);
			this.radarCommandList.SetCommand(this.dataTreeView, null);
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(0, 27);
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Datas";
			this.dataTreeView.Size = new System.Drawing.Size(120, 454);
			this.dataTreeView.TabIndex = 3;
			this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			this.dataTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_AfterSelect);
			this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			this.dataTreeView.SelecionouData += new WK.Windows.Forms.DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
			this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(473, 277);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.valorBrutoNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.dataNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.serieNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.filialLabel);
			this.dataPanel.Controls.Add(this.label11);
			this.dataPanel.Controls.Add(this.filialTextBox);
			this.dataPanel.Controls.Add(this.centroCustoTextBox);
			this.dataPanel.Controls.Add(this.label8);
			this.dataPanel.Controls.Add(this.terceiroRadioButton);
			this.dataPanel.Controls.Add(this.numeroNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.centroCustoRadioButton);
			this.dataPanel.Controls.Add(this.documentoLabel);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.descricaoTerceiroLabel);
			this.dataPanel.Controls.Add(this.terceiroLabel);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.inssGroupBox);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.documentoTextBox);
			this.dataPanel.Controls.Add(this.terceiroTextBox);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(123, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(698, 323);
			this.dataPanel.TabIndex = 1;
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
            this.filialRequiredFieldValidator,
            this.numeroRequiredFieldValidator,
            this.dataRequiredFieldValidator,
            this.valorBrutoRequiredFieldValidator,
            this.dataEmissaCustomValidator});
			// 
			// filialRequiredFieldValidator
			// 
			this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
			this.filialRequiredFieldValidator.CustomMessage = false;
			this.filialRequiredFieldValidator.Enabled = true;
			this.filialRequiredFieldValidator.ErrorMessage = "A filial deve ser informada.";
			// 
			// numeroRequiredFieldValidator
			// 
			this.numeroRequiredFieldValidator.ControlToValidate = this.numeroNotaFiscalTextBox;
			this.numeroRequiredFieldValidator.CustomMessage = false;
			this.numeroRequiredFieldValidator.Enabled = true;
			this.numeroRequiredFieldValidator.ErrorMessage = "O número da nota fiscal deve ser informado.";
			// 
			// dataRequiredFieldValidator
			// 
			this.dataRequiredFieldValidator.ControlToValidate = this.dataNotaFiscalTextBox;
			this.dataRequiredFieldValidator.CustomMessage = false;
			this.dataRequiredFieldValidator.Enabled = true;
			this.dataRequiredFieldValidator.ErrorMessage = "A data da nota fiscal deve ser informada.";
			// 
			// valorBrutoRequiredFieldValidator
			// 
			this.valorBrutoRequiredFieldValidator.ControlToValidate = this.valorBrutoNotaFiscalTextBox;
			this.valorBrutoRequiredFieldValidator.CustomMessage = false;
			this.valorBrutoRequiredFieldValidator.Enabled = true;
			this.valorBrutoRequiredFieldValidator.ErrorMessage = "O valor bruto da nota fiscal deve ser informado.";
			// 
			// dataEmissaCustomValidator
			// 
			this.dataEmissaCustomValidator.ControlToValidate = this.dataNotaFiscalTextBox;
			this.dataEmissaCustomValidator.CustomMessage = false;
			this.dataEmissaCustomValidator.Enabled = true;
			this.dataEmissaCustomValidator.ErrorMessage = null;
			this.dataEmissaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataEmissaCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.String);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(821, 503);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.dataTreeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(608, 516);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.inssGroupBox.ResumeLayout(false);
			this.inssGroupBox.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Lazily created cache of branches by id, used by grid rendering and by the INSS
		/// suggestion logic. It is set to null on company initialisation so that branches from
		/// another company are never reused.
		/// </summary>
		private System.Collections.Generic.Dictionary<ushort, FilialFolha> filiais = null;
		/// <summary>
		/// Looks up the id in the cache and, on a miss, reads it through FilialBiz and stores it. A
		/// null result is stored as well, so a missing branch is not read again until the cache is
		/// cleared.
		/// </summary>
		private FilialFolha GetFilial(ushort id)
		{
			FilialFolha result;

			// Cria cache
			if (filiais == null) filiais = new System.Collections.Generic.Dictionary<ushort, FilialFolha>();
			if (!filiais.TryGetValue(id, out result))
			{
				// Insere no cache
				result = this.Editor.FilialBiz.Le(id);
				filiais.Add(id, result);
			}

			// Retorna result
			return result;

		}

		/// <summary>
		/// Both Sair and Cancelar end the whole application, not just this form.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}


		/// <summary>
		/// Recupera registros associados ao controle de dados.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Recupera registros
			formDataBinder.Recupera(e.Registros);

			// Altera tipo do recebimento
			Recebimento recebimento = (Recebimento)e.Registros[0].Editado;
			// The binder fills the bound fields, but the cost centre box is bound with no actions,
			// so the receipt type and the matching id are written here from the radio choice. Only
			// one of IdCentroCusto or IdTerceiro is set, according to the type.
			if (centroCustoRadioButton.Checked)
			{
				recebimento.TipoRecebimento = TipoRecebimento.Filial;
				recebimento.IdCentroCusto = centroCustoTextBox.IdCentro;
			}
			else
			{
				recebimento.TipoRecebimento = TipoRecebimento.Terceiro;
				recebimento.IdTerceiro = terceiroTextBox.IdTerceiro;
			}
		}

		/// <summary>
		/// Mostra registros associados ao controle de dados.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Mostra valores no formulario
			formDataBinder.Mostra(e.Registros);

			// Verifica se o recebimento ja existe
			Recebimento recebimento = (Recebimento)e.Registros[0].Editado;
			// An Id above zero marks a saved record. Its type decides which radio is checked and
			// which lookup box gets the stored id; new records keep the current radio state.
			if (recebimento.Id > 0)
			{
				// Mostra tipo de recebimento
				centroCustoRadioButton.Checked = recebimento.TipoRecebimento == TipoRecebimento.Filial;
				terceiroRadioButton.Checked = recebimento.TipoRecebimento == TipoRecebimento.Terceiro;

				if (recebimento.TipoRecebimento == TipoRecebimento.Filial)
					centroCustoTextBox.IdCentro = recebimento.IdCentroCusto;
				else
					terceiroTextBox.IdTerceiro = recebimento.IdTerceiro;
			}

			// Exibe valores do calculo de INSS
			this.SetCorValorTextBox(this.inssBaseTextBox, recebimento.INSSBase);
			// Colours each editable INSS field blue or black, according to whether the record
			// flags it as changed from the suggestion.
			this.SetCorValorTextBox(this.inssAliqTextBox, recebimento.INSSAliquota);
			this.SetCorValorTextBox(this.ratAliqTextBox, recebimento.RATAliquota);
			this.SetCorValorTextBox(this.outrasEntAliqTextBox, recebimento.OutrasEntidadesAliquota);


			// Exibe codigo padrao como zerado
			if (Editor.EmInclusao)
			{
				// In inclusion mode the grid selection is dropped, the code shows as all zeros and
				// the document box is disabled. Cost centre becomes the default type and focus
				// goes to the first control.
				wkGrid.Selections.Clear();
				// codigoTextBox_Validating skips exactly this text, so the zero code never
				// triggers a lookup.
				codigoTextBox.Text = "0000-000000";
				documentoTextBox.Enabled = false;
				centroCustoRadioButton.Checked = true;
				SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// Valida dados da tela, grava registros e prepara para nova inclusao.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Verifica se campos devem ser validados
			if (formValidator.IsValid)
			{
				// Nothing is saved unless every validator passes. Recupera comes before Grava so
				// the save works on the values just read from the form, and OnInclusao then
				// readies a blank entry. The finally restores the arrow cursor even when saving
				// throws.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Monta menu com itens de ordenação da lista de registros.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Limpa menu
			exibirConfigurarListaMenuItem.MenuItems.Clear();

			// Configura grid
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);

			// Adiciona comandos globais do grid ao menu contextual
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Recepciona evento que indica que uma nova empresa esta sendo manipulada
		/// </summary>
		/// <param name="sender">Objeto emissor do evento</param>
		/// <param name="e">Parametros do evento</param>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Limpa caches
			filiais = null;

			// Ajusta período na arvore
			PeriodoMovimentacaoBloqueio periodoBloqueio = this.Editor.RecebimentoBiz.LePeriodoMovimentacaoBloqueio();
			// The tree's range comes from the viewing start and end in the blocking period record.
			dataTreeView.SetPeriodo(periodoBloqueio.InicioVisualizacao, periodoBloqueio.TerminoVisualizacao);

			// The tree also receives the company-wide periods read through FilialBiz.
			PeriodosEmpresarial periodosEmpresarial = this.Editor.FilialBiz.GetPeriodosEmpresarial();
			dataTreeView.PeriodosEmpresarial = periodosEmpresarial;
		}

		private void dataTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Only the root node, recognised by its text matching RootName, is handled here; it
			// shows the whole viewing period and resets to inclusion.
			if (e.Node.Text.Equals(dataTreeView.RootName))
			{
				// Mostra recebimentos de movimentação
				PeriodoMovimentacaoBloqueio periodoBloqueio = this.Editor.RecebimentoBiz.LePeriodoMovimentacaoBloqueio();
				this.MostraRecebimentosData(periodoBloqueio.InicioVisualizacao.DataInicial,
					periodoBloqueio.TerminoVisualizacao.DataFinal);
				Editor.OnInclusao();
			}
		}

		private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			// Mostra os recebimentos para a data
			DateTime inicial = new DateTime(e.Ano, 1, 1);
			// A whole year runs from day 1 of month 1 through day 31 of month 12.
			DateTime final = new DateTime(e.Ano, 12, 31);
			this.MostraRecebimentosData(inicial, final);
			Editor.OnInclusao();
			dataTreeView.Focus();
		}

		private void dataTreeView_SelecionouData(object sender, WK.Windows.Forms.DataSelecionadaEventArgs e)
		{
			// Mostra os recebimentos para a data
			this.MostraRecebimentosData(e.Data, e.Data);
			// The grid is reloaded here even though MostraRecebimentosData has already reloaded
			// it; the editor is then put back in inclusion and focus is returned to the tree.
			this.wkGrid.Reload();
			Editor.OnInclusao();
			dataTreeView.Focus();
		}

		private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
		{
			// Mostra os recebimentos para a data
			DateTime inicial = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			// The last day of the month is found by taking day 1, adding one month and subtracting
			// one day. For month 2 of a leap year, day 1 of month 3 minus one day gives day 29.
			DateTime final = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			final = final.AddMonths(1);
			final = final.AddDays(-1);
			this.MostraRecebimentosData(inicial, final);
			this.wkGrid.Reload();
			Editor.OnInclusao();
			dataTreeView.Focus();
		}

		private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			// Mostra todas as notas fiscais de recebimento
			PeriodoMovimentacaoBloqueio periodoBloqueio = this.Editor.RecebimentoBiz.LePeriodoMovimentacaoBloqueio();
			// Same range as the root case in dataTreeView_AfterSelect: the start of the viewing
			// start month through the end of the viewing end month.
			this.MostraRecebimentosData(periodoBloqueio.InicioVisualizacao.DataInicial,
				periodoBloqueio.TerminoVisualizacao.DataFinal);
			this.wkGrid.Reload();
			Editor.OnInclusao();
			dataTreeView.Focus();
		}

		/// <summary>
		/// Clears the old list, replaces it with the editor's receipts for the inclusive date
		/// range, and reloads the grid, showing a wait cursor meanwhile.
		/// </summary>
		public void MostraRecebimentosData(DateTime inicial, DateTime final)
		{
			this.Cursor = Cursors.WaitCursor;
			RecebimentoRegistroEditor editor = this.Editor;
			listaRecebimentos.Clear();
			listaRecebimentos = editor.MostraRecebimentosData(inicial, final);
			wkGrid.Reload();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Retorna recebimento selecionado no grid
		/// </summary>
		/// <returns></returns>
		public Recebimento GetRecebimentoSelecionado()
		{
			// Verifica se tem item selecionado
			int[] rows = wkGrid.GetSelectedRows();
			// Returns a receipt only when exactly one row is selected; with no selection or
			// several rows it returns null.
			if (rows.Length == 1)
				return wkGrid.GridControl.GetDataSourceFromRow(rows[0]) as Recebimento;
			else
				return null;
		}

		private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty text and the all-zero code shown during inclusion are left alone. Any other
			// code is parsed as a composite key and read.
			if ((codigoTextBox.Text.Length > 0) && (!codigoTextBox.Text.Equals("0000-000000")))
			{
				try
				{
					// Le e coloca na grid
					Recebimento recebimento = Editor.RecebimentoBiz.Le(ChaveComposta.Parse(codigoTextBox.Text));
					// A receipt that is found is loaded into the editor, which shows it through
					// OnMostraRegistros. If none is found, the message is shown, focus is held by
					// cancelling validation, and the form goes back to inclusion.
					if (recebimento != null)
						Editor.EditaRegistros(new object[] { recebimento }, true);
					else
					{
						MessageBox("O Recebimento informado não existe.");
						e.Cancel = true;
						Editor.OnInclusao();
					}
				}
				catch
				{
					// A parse or read failure lands here and is treated the same way as a missing
					// receipt, with a different message.
					MessageBox("O código do Recebimento é inválido.");
					e.Cancel = true;
					Editor.OnInclusao();
				}
			}
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Fills the three columns that have no mapping name by looking up display text from
			// the ids. Each branch returns after it finishes, and a failed lookup shows a red
			// error text.
			Recebimento recebimento = (Recebimento)e.DataSource;
			if (recebimento != null)
			{
				// Trata filiais
				if (e.Column.Equals(filialGridColumn))
				{
					// The branch name comes from the cache, so rows from the same branch do one
					// read.
					WK.Radar.Objetos.Filial filial = GetFilial(recebimento.IdFilial);
					if (filial != null)
						e.Style.Text = filial.Identificacao;
					else
					{
						e.Style.Text = "Erro na leitura";
						e.Style.TextColor = Color.Red;
					}
					return;
				}

				// Trata terceiros
				if (e.Column.Equals(terceiroGridColumn))
				{
					// This column shows the third party's name or the cost centre's name,
					// according to the receipt type. These lookups are not cached and run for
					// every cell drawn.
					if (recebimento.TipoRecebimento == TipoRecebimento.Terceiro)
					{
						TerceiroBase terceiro = this.terceiroTextBox.TerceiroBiz.Le(recebimento.IdTerceiro);
						if (terceiro != null)
							e.Style.Text = terceiro.Nome;
						else
						{
							e.Style.Text = "Erro na leitura";
							e.Style.TextColor = Color.Red;
						}
					}
					else
					{
						WK.Radar.Objetos.CentroCusto centroCusto = this.centroCustoTextBox.CentroCustoBiz.Le(recebimento.IdCentroCusto);
						if (centroCusto != null)
							e.Style.Text = centroCusto.Nome;
						else
						{
							e.Style.Text = "Erro na leitura";
							e.Style.TextColor = Color.Red;
						}
					}
					return;
				}

				// Trata documentos
				if (e.Column.Equals(documentoGridColumn))
				{
					// The document description is read through the document box's business object
					// for each cell.
					WK.Radar.Objetos.Documento documento = documentoTextBox.DocumentoBiz.Le(recebimento.IdDocumento);
					if (documento != null)
						e.Style.Text = documento.Descricao;
					else
					{
						e.Style.Text = "Erro na leitura";
						e.Style.TextColor = Color.Red;
					}
					return;
				}
			}
		}

		/// <summary>
		/// Exclui o recebimento selecionado, se estiver fora do periodo bloqueado e for confirmado.
		/// </summary>
		public override void Exclui()
		{
			// Recupera periodo bloqueado
			PeriodoMovimentacaoBloqueio periodoBloqueio = this.Editor.RecebimentoBiz.LePeriodoMovimentacaoBloqueio();

			// Recupera recebimento selecionado
			Recebimento selecionado = Editor.Selecionados[0].Editado as Recebimento;

			// Valida se recebimento pode ser excluido
			if (selecionado.DataRecebimento <= periodoBloqueio.BloquearAte.DataFinal)
			{
				// A receipt dated on or before the last day of the blocked month/year cannot be
				// deleted. The warning shows that month and the method returns before asking for
				// confirmation.
				string mes = string.Format("Não é permitido excluir recebimentos com data de emissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte.ToString());
				System.Windows.Forms.MessageBox.Show(mes, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Recupera confirmação
			DialogResult result = System.Windows.Forms.MessageBox.Show("Tem certeza que deseja excluir este recebimento?", "Radar Folha",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			// Verifica se deseja que exclua
			if (result.Equals(DialogResult.Yes))
				base.Exclui();
		}

		private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			RadarImportacaoForm form;

			// Cria o formulario de importacao
			form = new RadarImportacaoForm();
			// Function key strings that select the import or export layout; the comment marks them
			// as not translated.
			form.Funcao = "RecebimentoImp"; // Não é traduzido
			form.Modulo = Modulo.RadarFolha;
			form.Controle = this;
			form.Text = "Importação de Recebimentos";
			// Runs modally over the containing form. After an import that added records, the whole
			// application is refreshed.
			form.ShowDialog(this.FindForm());

			// Verifica se importou algum registro
			if (form.ImportouRegistros)
			{
				// Atualiza registros da aplicacao
				RadarWinApp.Current.Atualiza();
			}
		}

		private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			RadarExportacaoForm form;

			// Cria o formulario de exportacao
			form = new RadarExportacaoForm();
			form.Funcao = "RecebimentoExp"; // Não é traduzido
			form.Modulo = Modulo.RadarFolha;
			form.Controle = this;
			form.Text = "Exportação de Recebimentos";
			form.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// Holds one set of suggestions. Fields left unset stay zero, which is the suggestion for
		/// any case the rules below do not cover.
		/// </summary>
		private class ValoresSugeridos
		{
			public decimal INSSBase;
			public decimal INSSAliquota;
			public decimal RATAliquota;
			public decimal OutrasEntidadesAliquota;
		}

		#region MÉTODOS AUXILIARES PARA A TELA

		/// <summary>
		/// Recupera os valores de INSS a ser sugeridos com base no valor bruto da nota
		/// e nos parametros de faixa.
		/// </summary>
		private ValoresSugeridos GetValoresParaSugerir()
		{
			// Cria resultado default
			ValoresSugeridos result = new ValoresSugeridos();

			// Verifica se deve calcular sugestoes
			decimal valorBruto = this.valorBrutoNotaFiscalTextBox.Valor;
			// A gross value of zero, or a branch that cannot be read, gives all-zero suggestions.
			if (valorBruto != 0)
			{
				// Recupera filial
				FilialFolha filial = GetFilial(filialTextBox.IdFilial);
				if (filial != null)
				{
					// Le dados do governo e verifica aliquotas
					PropriedadesGoverno propGovernoFolha = PropriedadesGoverno.Le();
					// The suggested base is the full gross value. Industrial branches get only the
					// labour GPS rate. Rural branches get INSS, RAT and other-entity rates, chosen
					// by whether the branch is an individual or not. Any other characteristic
					// keeps zero rates.
					result.INSSBase = valorBruto;
					if (filial.TipoCaracteristica == TipoCaracteristica.Industrial)
						result.INSSAliquota = propGovernoFolha.PercentualGPSMaoObra;
					else if (filial.TipoCaracteristica == TipoCaracteristica.Rural)
					{
						if (filial.TipoPessoa == TipoPessoa.Pessoa)
						{
							result.INSSAliquota = propGovernoFolha.ProdRuralFisGPSEmpresa;
							result.RATAliquota = propGovernoFolha.ProdRuralFisAliqRAT;
							result.OutrasEntidadesAliquota = propGovernoFolha.ProdRuralFisAliqOutrasEnt;
						}
						else
						{
							result.INSSAliquota = propGovernoFolha.ProdRuralJurGPSEmpresa;
							result.RATAliquota = propGovernoFolha.ProdRuralJurAliqRAT;
							result.OutrasEntidadesAliquota = propGovernoFolha.ProdRuralJurAliqOutrasEnt;
						}
					}
				}
			}

			// Retorna resultado
			return result;
		}

		/// <summary>
		/// Atualiza as aliquotas de acordo com a faixa definidas nos parametros.
		/// </summary>
		private void SugereValoresINSS()
		{
			// Verifica se é terceiro ou se é filial de compra de participacao
			if (this.centroCustoRadioButton.Checked)
			{
				// Trata compra de participacao, que deve ter o valor forcado como zero
				WK.Radar.Objetos.CentroCusto centroCusto = this.centroCustoTextBox.CentroSelecionado;
				// A cost centre whose payment code is 2127 gets base, rates and computed values
				// forced to zero, and no suggestion is applied. The check runs only in cost-centre
				// mode; third parties always get suggestions.
				if ((centroCusto != null) && (centroCusto.CodigoPagamento == 2127))
				{
					// Clears every editable and computed INSS field and skips all suggestion
					// logic.
					this.inssBaseTextBox.Valor = 0;
					this.inssAliqTextBox.Valor = 0;
					this.ratAliqTextBox.Valor = 0;
					this.outrasEntAliqTextBox.Valor = 0;
					this.inssValorTextBox.Valor = 0;
					this.ratValorTextBox.Valor = 0;
					this.outrasEntValorTextBox.Valor = 0;
					return;
				}
			}

			// Recupera recebimento e valores sugeridos
			Recebimento recebimento = (Recebimento)Editor.Selecionados[0].Editado;
			// Needs a selected record in the editor. Each field takes the suggestion only if the
			// user has not changed it, and the rate fields also only when enabled. For a non-rural
			// branch the RAT and other-entity boxes are disabled and keep their current values.
			ValoresSugeridos valoresSugeridos = this.GetValoresParaSugerir();

			// Sugere valores de INSS a pagar
			if (!recebimento.INSSBase.Alterado)
				this.inssBaseTextBox.Valor = valoresSugeridos.INSSBase;
			if (!recebimento.INSSAliquota.Alterado && this.inssAliqTextBox.Enabled)
				this.inssAliqTextBox.Valor = valoresSugeridos.INSSAliquota;
			if (!recebimento.RATAliquota.Alterado && this.ratAliqTextBox.Enabled)
				this.ratAliqTextBox.Valor = valoresSugeridos.RATAliquota;
			if (!recebimento.OutrasEntidadesAliquota.Alterado && this.outrasEntAliqTextBox.Enabled)
				this.outrasEntAliqTextBox.Valor = valoresSugeridos.OutrasEntidadesAliquota;

			// Atualiza INSS
			this.OnAtualizaValorINSS(null, null);
			// The three amounts are recomputed from the updated boxes, called directly with null
			// sender and arguments, after the INSS amount above.
			this.OnAtualizaValorRAT(null, null);
			this.OnAtualizaValorOutrasEntidades(null, null);
		}

		#endregion

		#region EVENTOS DO FORMULÁRIO

		/// <summary>
		/// Evento que ocorre depois que a alteração do valor foi confirmada.
		/// </summary>
		private void valorBrutoNotaFiscalTextBox_Validated(object sender, System.EventArgs e)
		{
			// Reflete valores sugeridos com base na tabela
			SugereValoresINSS();
		}

		/// <summary>
		/// Wired to both radios. The sender decides the mode, both ids are cleared, and the visible
		/// lookup box and label text switch to match.
		/// </summary>
		private void tipoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Cria sinalizador
			bool centroCusto = sender == this.centroCustoRadioButton;

			// Limpa valores
			this.terceiroTextBox.IdTerceiro = 0;
			this.centroCustoTextBox.IdCentro = 0;

			// Habilita campos de acordo com opção
			this.centroCustoTextBox.Visible = centroCusto;
			this.terceiroTextBox.Visible = !centroCusto;
			this.terceiroLabel.Text = centroCusto ? "Centro de Custo:" : "Terceiro:";
		}

		#endregion

		#region EVENTOS DOS VALIDADORES

		private void dataEmissaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Starts valid and runs only in inclusion mode, so edits of existing receipts skip
			// these checks. The checks run in order and each failure overwrites the message, so
			// the last failing one wins. A date both before the movement start and inside the
			// blocked period reports the blocking message.
			e.IsValid = true;

			// Recupera periodos de movimentação
			PeriodoMovimentacaoBloqueio periodoBloqueio = Editor.RecebimentoBiz.LePeriodoMovimentacaoBloqueio();

			// Valida data de emissao
			if (Editor.EmInclusao)
			{
				// Verifica se data de emissao é menor que periodo minimo
				if (this.dataNotaFiscalTextBox.Data < periodoBloqueio.InicioMovimentacao.DataInicial)
				{
					// Emission date must not be before the first day of the movement start month.
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data emissão deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
						periodoBloqueio.InicioMovimentacao.ToString());
				}

				// Verifica se data de emissao é maior que periodo máximo
				if (this.dataNotaFiscalTextBox.Data > periodoBloqueio.TerminoMovimentacao.DataFinal)
				{
					// Emission date must not be after the last day of the movement end month.
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data emissão deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
						periodoBloqueio.TerminoMovimentacao.ToString());
				}

				// Valida se data de recebimento esta dentro do periodo de bloqueio
				if (dataNotaFiscalTextBox.Data <= periodoBloqueio.BloquearAte.DataFinal)
				{
					// Emission date must be later than the last day of the blocked month/year.
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data emissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
						periodoBloqueio.BloquearAte.ToString());
				}
			}
		}

		#endregion

		/// <summary>
		/// Verifica se um valor foi alterado em relação a sugestão
		/// </summary>
		private void VerificaSugestaoAlterada(WKValorTextBox edit,
			ValorAlteravel valor, decimal sugestao)
		{
			// Atualiza conteudo da variavel
			valor.Alterado = (edit.Valor != sugestao);

			// Atualiza cor do controle em relação a alteração da sugestão
			this.SetCorValorTextBox(edit, valor);
		}

		/// <summary>
		/// Coloca a cor do controle caso tenha detectado alteração em relação as sugestões
		/// </summary>
		private void SetCorValorTextBox(WKValorTextBox edit, ValorAlteravel valor)
		{
			// Blue marks a value changed from its suggestion; black marks one that still matches.
			edit.ForeColor = valor.Alterado ? Color.Blue : Color.Black;
		}

		/// <summary>
		/// Atualiza valor de INSS baseado na base e aliquota
		/// </summary>
		private void OnAtualizaValorINSS(object sender, System.EventArgs e)
		{
			// Recupera recebimento e valores sugeridos
			Recebimento recebimento = (Recebimento)Editor.Selecionados[0].Editado;
			// Runs from the base and INSS rate Validated events and from SugereValoresINSS.
			// Suggestions are recomputed each time so the changed flags compare with current data.
			// For example, a suggested rate of 2,00 typed as 2,10 turns Alterado on and the box
			// blue; typing 2,00 again turns it back to black.
			ValoresSugeridos valoresSugeridos = this.GetValoresParaSugerir();

			// Atualiza conteudo da variavel
			VerificaSugestaoAlterada(this.inssBaseTextBox, recebimento.INSSBase, valoresSugeridos.INSSBase);
			// The INSS amount is WKMath.ValorPercentual of the base and the rate as shown in the
			// boxes.
			VerificaSugestaoAlterada(this.inssAliqTextBox, recebimento.INSSAliquota, valoresSugeridos.INSSAliquota);

			// Atualiza valor em cima dos calculos feitos
			this.inssValorTextBox.Valor = WK.WKMath.ValorPercentual(
				this.inssBaseTextBox.Valor, this.inssAliqTextBox.Valor);
		}

		/// <summary>
		/// Atualiza valor de RAT baseado na base e aliquota
		/// </summary>
		private void OnAtualizaValorRAT(object sender, System.EventArgs e)
		{
			// Recupera recebimento e valores sugeridos
			Recebimento recebimento = (Recebimento)Editor.Selecionados[0].Editado;
			// Same pattern for RAT: only the rate's flag is checked, and the amount uses the
			// shared INSS base.
			ValoresSugeridos valoresSugeridos = this.GetValoresParaSugerir();

			// Atualiza conteudo da variavel
			VerificaSugestaoAlterada(this.ratAliqTextBox, recebimento.RATAliquota, valoresSugeridos.RATAliquota);

			// Atualiza valor em cima dos calculos feitos
			this.ratValorTextBox.Valor = WK.WKMath.ValorPercentual(
				this.inssBaseTextBox.Valor, this.ratAliqTextBox.Valor);
		}

		/// <summary>
		/// Atualiza valor de OutrasEntidades baseado na base e aliquota
		/// </summary>
		private void OnAtualizaValorOutrasEntidades(object sender, System.EventArgs e)
		{
			// Recupera recebimento e valores sugeridos
			Recebimento recebimento = (Recebimento)Editor.Selecionados[0].Editado;
			// Runs from the base box, the other-entity rate box and the INSS group box. The amount
			// uses the shared INSS base and the other-entity rate.
			ValoresSugeridos valoresSugeridos = this.GetValoresParaSugerir();

			// Atualiza conteudo da variavel
			VerificaSugestaoAlterada(this.outrasEntAliqTextBox, recebimento.OutrasEntidadesAliquota, valoresSugeridos.OutrasEntidadesAliquota);

			// Atualiza valor em cima dos calculos feitos
			this.outrasEntValorTextBox.Valor = WK.WKMath.ValorPercentual(
				this.inssBaseTextBox.Valor, this.outrasEntAliqTextBox.Valor);
		}

		/// <summary>
		/// Reads the branch through the cache each time the branch selection changes.
		/// </summary>
		private void filialTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			// Cria sinalizador
			bool habilita = false;

			// Verifica se filial é rural
			FilialFolha filial = GetFilial(this.filialTextBox.IdFilial);
			// RAT and other-entity fields are enabled only for rural branches. For a branch that
			// is missing or not rural they stay disabled, and SugereValoresINSS then leaves their
			// rates untouched.
			if ((filial != null) &&
				(filial.TipoCaracteristica == TipoCaracteristica.Rural))
				habilita = true;

			// Habilita campos de acordo com tipo de caracteristica
			ratAliqTextBox.Enabled = habilita;
			ratValorTextBox.Enabled = habilita;
			outrasEntAliqTextBox.Enabled = habilita;
			outrasEntValorTextBox.Enabled = habilita;
		}
	}
}
