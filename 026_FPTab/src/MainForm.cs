/*
 * Runs a Windows Forms screen for registering tables whose items are either date ranges or value
 * ranges, each paired with an amount or a percentage. The top grid lists the records and the lower
 * panel edits the selected one through a TabelaRegistroEditor. The editor's events drive the
 * panel: MostraRegistros fills the controls, RecuperaRegistros copies them back, and
 * RegistrosGravados starts a new inclusion. Two ItensEditor instances handle adding, altering and
 * removing items in the periods tab and the values tab. Per-tab validators check each range
 * against the items of the Tabela being edited. The type combo box decides which tab is enabled,
 * and its change handler is detached while the code sets the index itself.
 */
namespace FPTab {
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Text;
	using Microsoft.Win32;
	using System.Globalization;
	using WK;
	using WK.Radar;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Windows;
	using WK.Windows;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using FormDataBinder=WK.Windows.Forms.FormDataBinder;
	using WK.Radar.Folha.Biz;
	using System.Windows.Forms;

	/// <summary>
	/// Descrição resumida de MainForm.
	/// </summary>
	public class MainForm : RadarDataForm {
		#region [ Atributos de Instância ]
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
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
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
		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WKGridColumn codigoGridColumn;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKTextBox nomeTextBox;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuItem separador3MenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WKGridColumn nomeGridColumn;
		private RequiredFieldValidator nomeRequiredFieldValidator;
		private WK.Windows.Forms.DataTextBox validadeTextBox;
		private System.Windows.Forms.Label label2;
		private WKGridColumn validadeGridColumn;
		private WKTabControl wkTabControl;
		private System.Windows.Forms.TabPage periodosTabPage;
		private System.Windows.Forms.TabPage valoresTabPage;
		/// <summary>
		/// Drives the add, alter and remove buttons of the periods tab; its Acao event is handled
		/// by periodosItensEditor_Acao, which does the actual work on the Tabela.
		/// </summary>
		private ItensEditor periodosItensEditor;
		private WKButton removerPeriodosButton;
		private ItensEditor valoresItensEditor;
		private WKButton adicionarPeriodosButton;
		private WKButton alterarPeriodosButton;
		private WKGrid periodosGrid;
		private WK.Windows.Forms.DataTextBox fimPeriodosTextBox;
		private WK.Windows.Forms.DataTextBox inicioPeriodosTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private WKButton removerValoresButton;
		private WKButton alterarValoresButton;
		private WKButton adicionarValoresButton;
		private WKGrid valoresGrid;
		private System.Windows.Forms.Label label10;
		private WK.Windows.Forms.WKValorTextBox valorPeriodosTextBox;
		private WK.Windows.Forms.WKValorTextBox valorValoresTextBox;
		private WK.Windows.Forms.WKValorTextBox terminoValoresTextBox;
		private WK.Windows.Forms.WKValorTextBox inicioValoresTextBox;
		/// <summary>
		/// Groups the start and end checks for a period; it is only evaluated inside
		/// periodosItensEditor_Acao, not by the OK button.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator periodosValidator;
		/// <summary>
		/// Groups the start and end checks for a value range; it is only evaluated inside
		/// valoresItensEditor_Acao.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator valoresValidator;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Index 0 stands for periods and index 1 for values; AlteraTipoTabela and
		/// tipoTabelaComboBox_SelectedIndexChanged both rely on this mapping.
		/// </summary>
		private WinControls.TipoTabelaComboBox tipoTabelaComboBox;
		private WKGridColumn valorPeriodoGridColumn;
		private WKGridColumn valorGridColumn;
		private CustomValidator inicioCustomValidator;
		private CustomValidator fimCustomValidator;
		private CustomValidator inicioValorCustomValidator;
		private CustomValidator terminoValorCustomValidator;
		private WKGridColumn tipoTabelaGridColumn;
		private WKGridColumn faixaPeriodoGridColumn;
		private WKGridColumn faixaGridColumn;
		/// <summary>
		/// Bound to nomeTextBox in the designer, but its handler checks the table's item count, so
		/// saving is refused for a table with no items.
		/// </summary>
		private CustomValidator itensCustomValidator;
		private System.Collections.ArrayList listaTabelas;
		#endregion

		#region [ Métodos de Instância ]
		#region Construtores
		public MainForm() {
			// The editor must exist before WKInitializeForm, which casts it to RadarRegistroEditor
			// and subscribes to its events.
			this.Editor  = new TabelaRegistroEditor();
			
			//
			// Necessário para suporte ao Windows Form Designer
			//
			InitializeComponent();
			
			// Runs after InitializeComponent because it wires controls that only exist once the
			// designer code has created them.
			WKInitializeForm();
			// grids
			periodosItensEditor.TipoDadoEdicao = typeof(TabelaItemPeriodo);
			// The designer leaves TipoDadoEdicao null, so the item types are set here; the Acao
			// handlers cast ObjetoEmEdicao to these same two types.
			valoresItensEditor.TipoDadoEdicao = typeof(TabelaItemValores);
			// These alignments repeat values already assigned in InitializeComponent.
			codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			validadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			tipoTabelaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			valorPeriodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
		}
		#endregion
		
		#region Métodos
		/// <summary>
		/// Inicializa a Form.
		/// </summary>
		private void WKInitializeForm() {
			radarCommandList.ToolBar = radarToolBar;
			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
			this.wkGrid.Editor = this.Editor;
			// MostraRegistros fills the panel from the records and RecuperaRegistros copies the
			// panel back into them; okButton_Click depends on the second one through
			// Editor.Recupera.
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			radarCommandList.Grid = wkGrid;
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);	
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			// The configure-list item gets an empty command; its submenu is rebuilt in
			// exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			// After each save the form resets itself for a new inclusion.
			this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistroGravado);
			// evento para quando for definida a empresa
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnEmpresaInicializada);			
			// Inicializa o texto do menu Sobre
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			// Filter, delete and find are hidden, so the toolbar offers only the remaining record
			// actions on this screen.
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;

			listaTabelas = new System.Collections.ArrayList();
		}
		
		protected override void Dispose( bool disposing ) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.validadeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoTabelaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separador3MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.validadeTextBox = new WK.Windows.Forms.DataTextBox();
			this.wkTabControl = new WK.Windows.Forms.WKTabControl();
			this.periodosTabPage = new System.Windows.Forms.TabPage();
			this.valorPeriodosTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fimPeriodosTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioPeriodosTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodosGrid = new WK.Windows.Forms.WKGrid();
			this.faixaPeriodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorPeriodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.adicionarPeriodosButton = new WK.Windows.Forms.WKButton();
			this.alterarPeriodosButton = new WK.Windows.Forms.WKButton();
			this.removerPeriodosButton = new WK.Windows.Forms.WKButton();
			this.valoresTabPage = new System.Windows.Forms.TabPage();
			this.valorValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.terminoValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.inicioValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.removerValoresButton = new WK.Windows.Forms.WKButton();
			this.alterarValoresButton = new WK.Windows.Forms.WKButton();
			this.adicionarValoresButton = new WK.Windows.Forms.WKButton();
			this.valoresGrid = new WK.Windows.Forms.WKGrid();
			this.faixaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoTabelaComboBox = new FPTab.WinControls.TipoTabelaComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.itensCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.periodosItensEditor = new WK.Windows.Forms.ItensEditor();
			this.valoresItensEditor = new WK.Windows.Forms.ItensEditor();
			this.periodosValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.inicioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.fimCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valoresValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.inicioValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.terminoValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.wkTabControl.SuspendLayout();
			this.periodosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).BeginInit();
			this.valoresTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																				 this.codigoGridColumn,
																				 this.nomeGridColumn,
																				 this.validadeGridColumn,
																				 this.tipoTabelaGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(670, 120);
			this.wkGrid.TabIndex = 1;
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			// 
			// nomeGridColumn
			// 
			this.nomeGridColumn.DefaultWidth = 220;
			this.nomeGridColumn.MappingName = "Nome";
			this.nomeGridColumn.Text = "Nome";
			// 
			// validadeGridColumn
			// 
			this.validadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.validadeGridColumn.MappingName = "Validade";
			this.validadeGridColumn.Text = "Validade";
			// 
			// tipoTabelaGridColumn
			// 
			this.tipoTabelaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.tipoTabelaGridColumn.MappingName = "TipoTabela";
			this.tipoTabelaGridColumn.Text = "Tipo de Tabela";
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 147);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(670, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(670, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 558);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(670, 22);
			this.radarStatusBar.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(502, 376);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(582, 376);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 11;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.sairCommand_CommandExecute);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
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
																							this.separador3MenuItem,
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
			// separador3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separador3MenuItem, null);
			this.separador3MenuItem.Index = 2;
			this.separador3MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 3;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "I&mprimir...";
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
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 5;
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
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Persistencia);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(88, 33);
			this.codigoTextBox.MaxLength = 3;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Código:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Nome Tabela:";
			// 
			// nomeTextBox
			// 
			this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.Persistencia);
			this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
			this.radarCommandList.SetCommand(this.nomeTextBox, null);
			this.nomeTextBox.Location = new System.Drawing.Point(88, 59);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(308, 20);
			this.nomeTextBox.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(8, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Validade:";
			// 
			// validadeTextBox
			// 
			this.formDataBinder.SetBindActions(this.validadeTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.validadeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.validadeTextBox, "Validade");
			this.radarCommandList.SetCommand(this.validadeTextBox, null);
			this.validadeTextBox.Location = new System.Drawing.Point(88, 85);
			this.validadeTextBox.Name = "validadeTextBox";
			this.validadeTextBox.Size = new System.Drawing.Size(93, 20);
			this.validadeTextBox.TabIndex = 6;
			this.validadeTextBox.Text = "00/00/0000";
			// 
			// wkTabControl
			// 
			this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkTabControl, null);
			this.radarCommandList.SetCommand(this.wkTabControl, null);
			this.wkTabControl.Controls.Add(this.periodosTabPage);
			this.wkTabControl.Controls.Add(this.valoresTabPage);
			this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTabControl.Location = new System.Drawing.Point(11, 119);
			this.wkTabControl.Name = "wkTabControl";
			this.wkTabControl.SelectedIndex = 0;
			this.wkTabControl.Size = new System.Drawing.Size(645, 251);
			this.wkTabControl.TabIndex = 9;
			// 
			// periodosTabPage
			// 
			this.periodosTabPage.Controls.Add(this.valorPeriodosTextBox);
			this.periodosTabPage.Controls.Add(this.label6);
			this.periodosTabPage.Controls.Add(this.label5);
			this.periodosTabPage.Controls.Add(this.label4);
			this.periodosTabPage.Controls.Add(this.fimPeriodosTextBox);
			this.periodosTabPage.Controls.Add(this.inicioPeriodosTextBox);
			this.periodosTabPage.Controls.Add(this.periodosGrid);
			this.periodosTabPage.Controls.Add(this.adicionarPeriodosButton);
			this.periodosTabPage.Controls.Add(this.alterarPeriodosButton);
			this.periodosTabPage.Controls.Add(this.removerPeriodosButton);
			this.periodosTabPage.Location = new System.Drawing.Point(4, 22);
			this.periodosTabPage.Name = "periodosTabPage";
			this.periodosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.periodosTabPage.Size = new System.Drawing.Size(637, 225);
			this.periodosTabPage.TabIndex = 0;
			this.periodosTabPage.Text = "Faixa de Períodos";
			this.periodosTabPage.UseVisualStyleBackColor = true;
			// 
			// valorPeriodosTextBox
			// 
			this.valorPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.valorPeriodosTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.valorPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.valorPeriodosTextBox, null);
			this.valorPeriodosTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorPeriodosTextBox, null);
			this.valorPeriodosTextBox.Location = new System.Drawing.Point(91, 155);
			this.valorPeriodosTextBox.MaximoInteiros = ((ushort)(14));
			this.valorPeriodosTextBox.Name = "valorPeriodosTextBox";
			this.valorPeriodosTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Positivo;
			this.valorPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
			this.valorPeriodosTextBox.TabIndex = 6;
			this.valorPeriodosTextBox.Text = "0,00";
			this.valorPeriodosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(7, 158);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Valor:";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(297, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Fim Período:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(7, 132);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(78, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Início Período:";
			// 
			// fimPeriodosTextBox
			// 
			this.fimPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.fimPeriodosTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.fimPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.fimPeriodosTextBox, null);
			this.radarCommandList.SetCommand(this.fimPeriodosTextBox, null);
			this.fimPeriodosTextBox.Location = new System.Drawing.Point(370, 129);
			this.fimPeriodosTextBox.Name = "fimPeriodosTextBox";
			this.fimPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
			this.fimPeriodosTextBox.TabIndex = 4;
			this.fimPeriodosTextBox.Text = "00/00/0000";
			// 
			// inicioPeriodosTextBox
			// 
			this.inicioPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.inicioPeriodosTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.inicioPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.inicioPeriodosTextBox, null);
			this.radarCommandList.SetCommand(this.inicioPeriodosTextBox, null);
			this.inicioPeriodosTextBox.Location = new System.Drawing.Point(91, 129);
			this.inicioPeriodosTextBox.Name = "inicioPeriodosTextBox";
			this.inicioPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
			this.inicioPeriodosTextBox.TabIndex = 2;
			this.inicioPeriodosTextBox.Text = "00/00/0000";
			// 
			// periodosGrid
			// 
			this.periodosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.periodosGrid, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.periodosGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.periodosGrid, null);
			this.periodosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																					   this.faixaPeriodoGridColumn,
																					   this.valorPeriodoGridColumn});
			this.radarCommandList.SetCommand(this.periodosGrid, null);
			this.periodosGrid.Location = new System.Drawing.Point(6, 6);
			this.periodosGrid.Name = "periodosGrid";
			this.periodosGrid.Size = new System.Drawing.Size(625, 119);
			this.periodosGrid.TabIndex = 0;
			this.periodosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.periodosGrid_LoadCellStyle);
			// 
			// faixaPeriodoGridColumn
			// 
			this.faixaPeriodoGridColumn.DefaultWidth = 160;
			this.faixaPeriodoGridColumn.MappingName = null;
			this.faixaPeriodoGridColumn.Text = "Período";
			// 
			// valorPeriodoGridColumn
			// 
			this.valorPeriodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorPeriodoGridColumn.MappingName = null;
			this.valorPeriodoGridColumn.Text = "Valor";
			// 
			// adicionarPeriodosButton
			// 
			this.adicionarPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarPeriodosButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.adicionarPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.adicionarPeriodosButton, null);
			this.radarCommandList.SetCommand(this.adicionarPeriodosButton, null);
			this.adicionarPeriodosButton.Location = new System.Drawing.Point(394, 194);
			this.adicionarPeriodosButton.Name = "adicionarPeriodosButton";
			this.adicionarPeriodosButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarPeriodosButton.TabIndex = 7;
			this.adicionarPeriodosButton.Text = "A&dicionar";
			this.adicionarPeriodosButton.UseVisualStyleBackColor = true;
			// 
			// alterarPeriodosButton
			// 
			this.alterarPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarPeriodosButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.alterarPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.alterarPeriodosButton, null);
			this.radarCommandList.SetCommand(this.alterarPeriodosButton, null);
			this.alterarPeriodosButton.Location = new System.Drawing.Point(475, 194);
			this.alterarPeriodosButton.Name = "alterarPeriodosButton";
			this.alterarPeriodosButton.Size = new System.Drawing.Size(75, 23);
			this.alterarPeriodosButton.TabIndex = 8;
			this.alterarPeriodosButton.Text = "&Alterar";
			this.alterarPeriodosButton.UseVisualStyleBackColor = true;
			// 
			// removerPeriodosButton
			// 
			this.removerPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerPeriodosButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.removerPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.removerPeriodosButton, null);
			this.radarCommandList.SetCommand(this.removerPeriodosButton, null);
			this.removerPeriodosButton.Location = new System.Drawing.Point(556, 194);
			this.removerPeriodosButton.Name = "removerPeriodosButton";
			this.removerPeriodosButton.Size = new System.Drawing.Size(75, 23);
			this.removerPeriodosButton.TabIndex = 9;
			this.removerPeriodosButton.Text = "&Remover";
			this.removerPeriodosButton.UseVisualStyleBackColor = true;
			// 
			// valoresTabPage
			// 
			this.valoresTabPage.Controls.Add(this.valorValoresTextBox);
			this.valoresTabPage.Controls.Add(this.terminoValoresTextBox);
			this.valoresTabPage.Controls.Add(this.inicioValoresTextBox);
			this.valoresTabPage.Controls.Add(this.label10);
			this.valoresTabPage.Controls.Add(this.label9);
			this.valoresTabPage.Controls.Add(this.label8);
			this.valoresTabPage.Controls.Add(this.removerValoresButton);
			this.valoresTabPage.Controls.Add(this.alterarValoresButton);
			this.valoresTabPage.Controls.Add(this.adicionarValoresButton);
			this.valoresTabPage.Controls.Add(this.valoresGrid);
			this.valoresTabPage.Location = new System.Drawing.Point(4, 22);
			this.valoresTabPage.Name = "valoresTabPage";
			this.valoresTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.valoresTabPage.Size = new System.Drawing.Size(637, 225);
			this.valoresTabPage.TabIndex = 1;
			this.valoresTabPage.Text = "Faixa de Valores";
			this.valoresTabPage.UseVisualStyleBackColor = true;
			// 
			// valorValoresTextBox
			// 
			this.valorValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.valorValoresTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.valorValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.valorValoresTextBox, null);
			this.valorValoresTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorValoresTextBox, null);
			this.valorValoresTextBox.Location = new System.Drawing.Point(91, 155);
			this.valorValoresTextBox.MaximoInteiros = ((ushort)(14));
			this.valorValoresTextBox.Name = "valorValoresTextBox";
			this.valorValoresTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Positivo;
			this.valorValoresTextBox.Size = new System.Drawing.Size(100, 20);
			this.valorValoresTextBox.TabIndex = 6;
			this.valorValoresTextBox.Text = "0,00";
			this.valorValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// terminoValoresTextBox
			// 
			this.terminoValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.terminoValoresTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.terminoValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.terminoValoresTextBox, null);
			this.terminoValoresTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.terminoValoresTextBox, null);
			this.terminoValoresTextBox.Location = new System.Drawing.Point(370, 129);
			this.terminoValoresTextBox.MaximoInteiros = ((ushort)(14));
			this.terminoValoresTextBox.Name = "terminoValoresTextBox";
			this.terminoValoresTextBox.Size = new System.Drawing.Size(100, 20);
			this.terminoValoresTextBox.TabIndex = 4;
			this.terminoValoresTextBox.Text = "0,00";
			this.terminoValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// inicioValoresTextBox
			// 
			this.inicioValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.inicioValoresTextBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.inicioValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.inicioValoresTextBox, null);
			this.inicioValoresTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.inicioValoresTextBox, null);
			this.inicioValoresTextBox.Location = new System.Drawing.Point(91, 129);
			this.inicioValoresTextBox.MaximoInteiros = ((ushort)(14));
			this.inicioValoresTextBox.Name = "inicioValoresTextBox";
			this.inicioValoresTextBox.Size = new System.Drawing.Size(100, 20);
			this.inicioValoresTextBox.TabIndex = 2;
			this.inicioValoresTextBox.Text = "0,00";
			this.inicioValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new System.Drawing.Point(297, 132);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "Término:";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.radarCommandList.SetCommand(this.label9, null);
			this.label9.Location = new System.Drawing.Point(7, 158);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(34, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Valor:";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new System.Drawing.Point(7, 132);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(37, 13);
			this.label8.TabIndex = 1;
			this.label8.Text = "Início:";
			// 
			// removerValoresButton
			// 
			this.removerValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerValoresButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.removerValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.removerValoresButton, null);
			this.radarCommandList.SetCommand(this.removerValoresButton, null);
			this.removerValoresButton.Location = new System.Drawing.Point(556, 194);
			this.removerValoresButton.Name = "removerValoresButton";
			this.removerValoresButton.Size = new System.Drawing.Size(75, 23);
			this.removerValoresButton.TabIndex = 9;
			this.removerValoresButton.Text = "&Remover";
			this.removerValoresButton.UseVisualStyleBackColor = true;
			// 
			// alterarValoresButton
			// 
			this.alterarValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarValoresButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.alterarValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.alterarValoresButton, null);
			this.radarCommandList.SetCommand(this.alterarValoresButton, null);
			this.alterarValoresButton.Location = new System.Drawing.Point(475, 194);
			this.alterarValoresButton.Name = "alterarValoresButton";
			this.alterarValoresButton.Size = new System.Drawing.Size(75, 23);
			this.alterarValoresButton.TabIndex = 8;
			this.alterarValoresButton.Text = "&Alterar";
			this.alterarValoresButton.UseVisualStyleBackColor = true;
			// 
			// adicionarValoresButton
			// 
			this.adicionarValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarValoresButton, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.adicionarValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.adicionarValoresButton, null);
			this.radarCommandList.SetCommand(this.adicionarValoresButton, null);
			this.adicionarValoresButton.Location = new System.Drawing.Point(394, 194);
			this.adicionarValoresButton.Name = "adicionarValoresButton";
			this.adicionarValoresButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarValoresButton.TabIndex = 7;
			this.adicionarValoresButton.Text = "A&dicionar";
			this.adicionarValoresButton.UseVisualStyleBackColor = true;
			// 
			// valoresGrid
			// 
			this.valoresGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valoresGrid, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.valoresGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.valoresGrid, null);
			this.valoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																					  this.faixaGridColumn,
																					  this.valorGridColumn});
			this.radarCommandList.SetCommand(this.valoresGrid, null);
			this.valoresGrid.Location = new System.Drawing.Point(6, 6);
			this.valoresGrid.Name = "valoresGrid";
			this.valoresGrid.Size = new System.Drawing.Size(625, 119);
			this.valoresGrid.TabIndex = 0;
			this.valoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
			// 
			// faixaGridColumn
			// 
			this.faixaGridColumn.MappingName = null;
			this.faixaGridColumn.Text = "Faixa de Valores";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorGridColumn.MappingName = null;
			this.valorGridColumn.Text = "Valor";
			// 
			// tipoTabelaComboBox
			// 
			this.tipoTabelaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.tipoTabelaComboBox, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.tipoTabelaComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.tipoTabelaComboBox, "TipoTabela");
			this.radarCommandList.SetCommand(this.tipoTabelaComboBox, null);
			this.tipoTabelaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoTabelaComboBox.Filtro = new string[] {
															  "Nenhum"};
			this.tipoTabelaComboBox.FormattingEnabled = true;
			this.tipoTabelaComboBox.Location = new System.Drawing.Point(490, 85);
			this.tipoTabelaComboBox.Name = "tipoTabelaComboBox";
			this.tipoTabelaComboBox.Size = new System.Drawing.Size(166, 21);
			this.tipoTabelaComboBox.TabIndex = 8;
			this.tipoTabelaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoTabelaComboBox_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(402, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(82, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Tipo de Tabela:";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.tipoTabelaComboBox);
			this.dataPanel.Controls.Add(this.wkTabControl);
			this.dataPanel.Controls.Add(this.validadeTextBox);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.nomeTextBox);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 150);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(670, 408);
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
																										this.nomeRequiredFieldValidator,
																										this.itensCustomValidator});
			// 
			// nomeRequiredFieldValidator
			// 
			this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
			this.nomeRequiredFieldValidator.CustomMessage = false;
			this.nomeRequiredFieldValidator.Enabled = true;
			this.nomeRequiredFieldValidator.ErrorMessage = "O nome deve ser informado.";
			// 
			// itensCustomValidator
			// 
			this.itensCustomValidator.ControlToValidate = this.nomeTextBox;
			this.itensCustomValidator.CustomMessage = false;
			this.itensCustomValidator.Enabled = true;
			this.itensCustomValidator.ErrorMessage = null;
			this.itensCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.itensCustomValidator_CustomValidation);
			// 
			// periodosItensEditor
			// 
			this.periodosItensEditor.AdicionarButton = this.adicionarPeriodosButton;
			this.periodosItensEditor.AlterarButton = this.alterarPeriodosButton;
			this.periodosItensEditor.Grid = this.periodosGrid;
			this.periodosItensEditor.RemoverButton = this.removerPeriodosButton;
			this.periodosItensEditor.TipoDadoEdicao = null;
			this.periodosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.periodosItensEditor_Acao);
			// 
			// valoresItensEditor
			// 
			this.valoresItensEditor.AdicionarButton = this.adicionarValoresButton;
			this.valoresItensEditor.AlterarButton = this.alterarValoresButton;
			this.valoresItensEditor.Grid = this.valoresGrid;
			this.valoresItensEditor.RemoverButton = this.removerValoresButton;
			this.valoresItensEditor.TipoDadoEdicao = null;
			this.valoresItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.valoresItensEditor_Acao);
			// 
			// periodosValidator
			// 
			this.periodosValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																											this.inicioCustomValidator,
																											this.fimCustomValidator});
			// 
			// inicioCustomValidator
			// 
			this.inicioCustomValidator.ControlToValidate = this.inicioPeriodosTextBox;
			this.inicioCustomValidator.CustomMessage = false;
			this.inicioCustomValidator.Enabled = true;
			this.inicioCustomValidator.ErrorMessage = null;
			this.inicioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inicioCustomValidator_CustomValidation);
			// 
			// fimCustomValidator
			// 
			this.fimCustomValidator.ControlToValidate = this.fimPeriodosTextBox;
			this.fimCustomValidator.CustomMessage = false;
			this.fimCustomValidator.Enabled = true;
			this.fimCustomValidator.ErrorMessage = null;
			this.fimCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.fimCustomValidator_CustomValidation);
			// 
			// valoresValidator
			// 
			this.valoresValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																										this.inicioValorCustomValidator,
																										this.terminoValorCustomValidator});
			// 
			// inicioValorCustomValidator
			// 
			this.inicioValorCustomValidator.ControlToValidate = this.inicioValoresTextBox;
			this.inicioValorCustomValidator.CustomMessage = false;
			this.inicioValorCustomValidator.Enabled = true;
			this.inicioValorCustomValidator.ErrorMessage = null;
			this.inicioValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inicioValorCustomValidator_CustomValidation);
			// 
			// terminoValorCustomValidator
			// 
			this.terminoValorCustomValidator.ControlToValidate = this.terminoValoresTextBox;
			this.terminoValorCustomValidator.CustomMessage = false;
			this.terminoValorCustomValidator.Enabled = true;
			this.terminoValorCustomValidator.ErrorMessage = null;
			this.terminoValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.terminoValorCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Todos);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(670, 580);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "Cadastro de Tabelas";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.wkTabControl.ResumeLayout(false);
			this.periodosTabPage.ResumeLayout(false);
			this.periodosTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).EndInit();
			this.valoresTabPage.ResumeLayout(false);
			this.valoresTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region Eventos
		/// <summary>
		/// Calls the parameterless overload, which resets with TipoTabela.Nenhum; in
		/// AlteraTipoTabela that falls to the default branch and shows the periods tab.
		/// </summary>
		private void OnRegistroGravado(object sender, WK.Windows.Forms.RegistroEventArgs e) {
			PrepararInclusao();			
		}

		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) { 
			// Copies the bound controls (name, validity, type) into the records before the editor
			// saves them.
			formDataBinder.Recupera(e.Registros);
		}

		private void OnEmpresaInicializada(object sender, WK.Radar.EmpresaEventArgs e) {
			// Starts a fresh inclusion as a periods table, resetting the editor at the same time.
			PrepararInclusao(TipoTabela.Periodos, true); 
		}
		
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e) {
			Tabela tabela;
			
			// The table type can only be chosen while including; once disabled, the change handler
			// returns at once.
			if(base.Editor.EmInclusao){
				tipoTabelaComboBox.Enabled = true;
			}else{
				tipoTabelaComboBox.Enabled = false;
			}
			
			// este método é chamado sempre e os dados são carregados primeiro
			// antes de chamar o método de inclusão
			formDataBinder.Mostra(e.Registros);
			// Only the first selected record is edited; a record that is not a Tabela skips the
			// type and item handling.
			tabela = base.Editor.Selecionados[0].Editado as Tabela;
			if(tabela != null){
				// Syncs the tabs and combo box with the stored type without triggering the
				// confirmation in the change handler.
				this.AlteraTipoTabela(tabela.TipoTabela);
				switch(tabela.TipoTabela){
					case TipoTabela.Nenhum:
						this.LimpaGridsSecundarias();
						// A table without a type is treated as new: item grids are emptied and the
						// next code is fetched.
						this.ProximoCodigo();
						break;
					case TipoTabela.Periodos:
						// Binds the grid to the table's current items and resets the item editor
						// so the input fields are ready for a new item.
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						periodosItensEditor.OnInclusao();
						break;
					case TipoTabela.Valores:
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						valoresItensEditor.OnInclusao();
						break;
				}
			}
			
			// In inclusion the top grid selection is cleared so the new record is not shown as one
			// of the listed rows.
			if(base.Editor.EmInclusao){
				wkGrid.Selections.Clear();
				base.SetFocusIn(nomeTextBox);
			}else{
				// For an existing record, the stored Id replaces any code that ProximoCodigo may
				// have written.
				codigoTextBox.Text = tabela.Id.ToString();
			}
		}
		#endregion
		
		#region Outros
		/// <summary>
		/// Prepara a tela para uma nova inclusão.
		/// </summary>
		private void PrepararInclusao() {
			this.PrepararInclusao(TipoTabela.Nenhum, true);
		}
		/// <summary>
		/// Prepara a tela para uma nova inclusão.
		/// </summary>
		private void PrepararInclusao(TipoTabela tipo, bool onInclusao) {
            // Layout is suspended so the tab switch, code and grid resets redraw once at
            // ResumeLayout.
            this.SuspendLayout();
            
			// The editor is reset first; the following steps then set the type, code and item
			// grids on top of that state.
			if(onInclusao){
				base.Editor.OnInclusao();
			}
			// AlteraTipoTabela runs only when the requested type differs from the combo's current
			// one. For example, after saving a values table, Nenhum differs, so the periods tab
			// comes back with index 0.
			if(tipo != this.tipoTabelaComboBox.TipoTabelaSelecionada){
				this.AlteraTipoTabela(tipo);
			}
			this.ProximoCodigo();
			this.LimpaGridsSecundarias();
			                      
            this.ResumeLayout();
		}
		/// <summary>
		/// Switches the enabled and selected tab and the combo index together. Values maps to index
		/// 1; every other type, including Nenhum, maps to periods and index 0.
		/// </summary>
		private void AlteraTipoTabela(TipoTabela tipo){
			// The handler is detached so that setting SelectedIndex below does not re-enter the
			// type-change confirmation. Removing it with a new delegate works because delegates
			// compare equal by target and method.
			this.tipoTabelaComboBox.SelectedIndexChanged -= new EventHandler(tipoTabelaComboBox_SelectedIndexChanged);
			switch(tipo) {
				case TipoTabela.Valores:
					wkTabControl.EnableTab(valoresTabPage, true);
					wkTabControl.EnableTab(periodosTabPage, false);
					this.wkTabControl.SelectedTab = valoresTabPage;
					this.tipoTabelaComboBox.SelectedIndex = 1;
					break;
				default:
					wkTabControl.EnableTab(periodosTabPage, true);
					wkTabControl.EnableTab(valoresTabPage, false);
					this.wkTabControl.SelectedTab = periodosTabPage;
					this.tipoTabelaComboBox.SelectedIndex = 0;
					break;
			}
			// Reattached only after the index is set, so changes made later by the user are
			// handled again.
			this.tipoTabelaComboBox.SelectedIndexChanged += new EventHandler(tipoTabelaComboBox_SelectedIndexChanged);
		}
		/// <summary>
		/// Fetches the next free code from the table business object when a company is open, and
		/// shows 0 otherwise; focus then moves to the first data control.
		/// </summary>
		private void ProximoCodigo() {
			if(RadarInstance.TemEmpresaAberta){
				codigoTextBox.Text = ((TabelaRegistroEditor)base.Editor).TabelaBiz.BuscaProximoID().ToString();
			}else{
				codigoTextBox.Text = 0.ToString();
			}
			base.SetFocusInPrimeiroControle();
		}
		/// <summary>
		/// Both grids are emptied regardless of the type, each with its own new ArrayList, and both
		/// item editors go back to inclusion mode.
		/// </summary>
		private void LimpaGridsSecundarias(){
			periodosGrid.DataSource = new ArrayList();
			periodosGrid.Reload();
			periodosItensEditor.OnInclusao();
			valoresGrid.DataSource = new ArrayList();
			valoresGrid.Reload();
			valoresItensEditor.OnInclusao();
		}
		#endregion
		
		#region Ações
		/// <summary>
		/// Only the main validator is checked here (name required and at least one item); the range
		/// validators run only when items are added or altered.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e) {
			if(formValidator.IsValid) {
				this.Cursor = Cursors.WaitCursor;
				// The finally block restores the arrow cursor even if saving throws; the exception
				// itself still propagates.
				try {
					base.Editor.Recupera();
					base.Editor.Grava();
					base.Editor.OnInclusao();
				}finally {
					this.Cursor = Cursors.Arrow;
				}
				
			}
		}
		

		/// <summary>
		/// The designer gives this item one empty placeholder child so it opens as a submenu. Each
		/// time it is selected, the children are cleared and rebuilt from the grid's configuration
		/// items.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e) {
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			// The rebuilt items must be registered again with the command list, since the previous
			// ones were discarded by Clear.
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		// editor
		private void sairCommand_CommandExecute(object sender, System.EventArgs e) {
			// Wired to the Cancel button, so cancelling ends the whole application rather than
			// only the current edit.
			System.Windows.Forms.Application.Exit();
		}
		#endregion

		/// <summary>
		/// Handles every action of the periods item editor; nothing happens while no company is
		/// open.
		/// </summary>
		private void periodosItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e) {
			if(!RadarInstance.TemEmpresaAberta) {
				return;
			}
			// A null result is possible if the object is of another type; the branches below use
			// it without checking.
			TabelaItemPeriodo periodo = e.ObjetoEmEdicao as TabelaItemPeriodo;
			switch (e.Acao){
				case TipoAcaoItensEditor.TrazerDadosEditados:
					periodo.DataInicial = inicioPeriodosTextBox.Data;
					periodo.DataFinal = fimPeriodosTextBox.Data;
					periodo.Valor = valorPeriodosTextBox.Valor;
					periodo.TipoValor = valorPeriodosTextBox.TipoValor;
					break;
				case TipoAcaoItensEditor.ExibirDadosEditar:
					inicioPeriodosTextBox.Data = periodo.DataInicial;
					fimPeriodosTextBox.Data = periodo.DataFinal;
					valorPeriodosTextBox.Valor = periodo.Valor;
					valorPeriodosTextBox.TipoValor = periodo.TipoValor;
					// Focus jumps to the start date only when editing was triggered by a button,
					// not by other controls such as the grid.
					if(e.ControleOrigem is Button){
						inicioPeriodosTextBox.Focus();
					}
					break;
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
					// aqui os dados são validados e atualizados na grid
					try {
						// A direct cast is used here, so a selected record that is not a Tabela
						// throws instead of being skipped.
						Tabela tabela = (Tabela)base.Editor.Selecionados[0].Editado;
						TabelaItemPeriodo editando = null;
						// verifica se esta em alteracao
						if(e.Acao == TipoAcaoItensEditor.Alterar && e.ItemIndex > -1){
							// guarda a referencia para adicionar novamente caso de erro de consisitencia na gravacao
							editando = (TabelaItemPeriodo)tabela.BuscaItensTabela(e.ItemIndex);
							// The item being altered is taken out before validation so that the
							// overlap check in fimCustomValidator does not match it against its
							// own old range. For example, widening an existing period to a longer
							// end date would otherwise conflict with itself.
							if(editando != null){
								tabela.RemoveItem(editando);
							}
						}
						// esta validando depois de preencher o objeto porque os validadores customizados utilizam os
						// dados do objeto para fazerem as consistencias
						if(!this.periodosValidator.IsValid) {
							// adiciona novamente caso não possa continuar editando
							if(editando != null){
								// Puts the original item back at its old position, leaving the
								// table as it was before the failed alteration.
								tabela.AdicionaItemTabela(e.ItemIndex, editando);
							}
							return;
						}
						// A non-negative index reinserts the item at that position; -1 appends it.
						if(e.ItemIndex > -1) {
							tabela.AdicionaItemTabela(e.ItemIndex, periodo);
						} else {
							tabela.AdicionaItemTabela(periodo);
						}
						// After sorting, the grid is rebuilt from the sorted array, so the row
						// order follows Sort rather than the insertion position.
						tabela.Sort();
						
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						
						// Scrolls to the last row, which is not necessarily the item just added.
						this.periodosGrid.GridControl.ScrollCellInView(this.periodosGrid.RowCount, 1);
						
						this.inicioPeriodosTextBox.Clear();
						this.fimPeriodosTextBox.Clear();
						// The dates are cleared while the amount goes back to zero, leaving the
						// fields ready for the next item.
						this.valorPeriodosTextBox.Valor = 0;
						periodosItensEditor.OnInclusao();
					} catch(WKConsistenciaException ex){
						// se ocorrer uma WKConsitenciaException guardo uma referencia para a consistencia e 
						// exibo a mensagem para o usuario
						WKConsistenciaException erro = ex;
						((BaseForm)this.FindForm()).MessageBox(erro.Message);
					}
					break;
				case TipoAcaoItensEditor.Remover:
					try {
						Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
						// Removal skips validation; only a consistency exception from the table
						// stops it.
						tabela.RemoveItem(periodo);
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						periodosItensEditor.OnInclusao();
					} catch (WKConsistenciaException ex){
						// se ocorrer uma WKConsitenciaException guardo uma referencia para a consistencia e 
						// exibo a mensagem para o usuario
						WKConsistenciaException erro = ex;
						this.MessageBox(erro.Message);
					}
					
					break;
				default: 
					// Any action not listed above is an error for this handler.
					throw new WK.WKException("Nenhuma ação foi executada");
			}
			
		}

		/// <summary>
		/// Builds the display text of each period row, because both columns have no mapping name
		/// and get their text only here.
		/// </summary>
		private void periodosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e) {
			TabelaItemPeriodo periodo = e.DataSource as TabelaItemPeriodo;
			if(periodo != null){
				if(e.Column == faixaPeriodoGridColumn){
					StringBuilder inicio = new StringBuilder(WK.StringHelper.FormatDateTimeToString(periodo.DataInicial));
					StringBuilder fim = new StringBuilder(WK.StringHelper.FormatDateTimeToString(periodo.DataFinal));
					// A zeroed start gives "Até <end>", a zeroed end gives "A partir de <start>",
					// and both dates set give "De <start> à <end>".
					if(WK.DateTimeHelper.EhDataZerada(periodo.DataInicial)){
						e.Style.Text = "Até " + fim;
					}else if(WK.DateTimeHelper.EhDataZerada(periodo.DataFinal)){
						e.Style.Text = "A partir de " + inicio;
					}else{
						e.Style.Text = "De " + inicio + " à " + fim;
					}
				}
				if(e.Column == valorPeriodoGridColumn){
					// Percentages show two decimals followed by "%"; other values get the current
					// culture's currency symbol, a space and two decimals.
					if(periodo.TipoValor == TipoValor.Porcentagem){
						e.Style.Text = WK.StringHelper.FormatDecimalToString(periodo.Valor, 2) + "%"; 
					}else{
						e.Style.Text = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + WK.StringHelper.FormatDecimalToString(periodo.Valor, 2);
					}
				}
			}
		}

		// tipo de tabela
		private void tipoTabelaComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			// Disabled outside inclusion, and AlteraTipoTabela detaches this handler, so only user
			// changes during inclusion reach the logic below.
			if(!this.tipoTabelaComboBox.Enabled){
				return;
			}
			Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
			if(tabela == null){
				return;
			}
			TipoTabela tipoNovo = TipoTabela.Nenhum;
			TipoTabela tipoAnterior = TipoTabela.Nenhum;
			// With only two types, the one not chosen is taken as the previous type whose items
			// would be lost.
			switch (this.tipoTabelaComboBox.SelectedIndex){
				case 0:
					tipoNovo = TipoTabela.Periodos;
					tipoAnterior = TipoTabela.Valores;
					break;
				case 1:
					tipoNovo = TipoTabela.Valores;
					tipoAnterior = TipoTabela.Periodos;
					break;
				default:
					return;
			}
			
			// Switches without asking when the previous type has no items. For example, if index 1
			// is picked while the table has 3 period items, the count is 3 and the user is asked
			// first.
			if(tabela.QuantidadeItens(tipoAnterior) == 0){
				AlteraTipoTabela(tipoNovo);
			}else{
				DialogResult sn = base.MessageBox("Já existem itens cadastrados para este tipo de tabela." + Environment.NewLine + "Alterando o tipo de tabela estes serão perdidos." + Environment.NewLine + "Deseja prosseguir?", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo);
				if(sn == System.Windows.Forms.DialogResult.Yes){
					// On Yes, every item is removed from the table and both grids are emptied
					// before the tabs change.
					tabela.RemoveItens();
					this.LimpaGridsSecundarias();
					AlteraTipoTabela(tipoNovo);
				}else{
					// On No, the combo box goes back to the previous type; AlteraTipoTabela does
					// not fire this handler again.
					AlteraTipoTabela(tipoAnterior);
				}
			}
		}

		/// <summary>
		/// Mirrors the periods handler for value ranges, using the values validator and grid.
		/// </summary>
		private void valoresItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e) {
			if(!RadarInstance.TemEmpresaAberta) {
				return;
			}
			TabelaItemValores valor = e.ObjetoEmEdicao as TabelaItemValores;
			switch (e.Acao){
				case TipoAcaoItensEditor.TrazerDadosEditados:
					valor.ValorInicial = inicioValoresTextBox.Valor;
					valor.ValorFinal = terminoValoresTextBox.Valor;
					valor.Valor = valorValoresTextBox.Valor;
					valor.TipoValor = valorValoresTextBox.TipoValor;
					break;
				case TipoAcaoItensEditor.ExibirDadosEditar:
					inicioValoresTextBox.Valor = valor.ValorInicial;
					terminoValoresTextBox.Valor = valor.ValorFinal;
					valorValoresTextBox.Valor = valor.Valor;
					valorValoresTextBox.TipoValor = valor.TipoValor;
					if(e.ControleOrigem is Button){
						inicioValoresTextBox.Focus();
					}
					break;
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
					// aqui os dados são validados e atualizados na grid
					try {
						Tabela tabela = (Tabela)base.Editor.Selecionados[0].Editado;
						TabelaItemValores editando = null;
						// verifica se esta em alteracao
						if(e.Acao == TipoAcaoItensEditor.Alterar && e.ItemIndex > -1){
							// guarda a referencia para adicionar novamente caso de erro de consisitencia na gravacao
							editando = (TabelaItemValores)tabela.BuscaItensTabela(e.ItemIndex);
							// The item being altered is removed so that the Contains check in
							// ValorCustomValidator does not compare the range with itself.
							if(editando != null){
								tabela.RemoveItem(editando);
							}
						}
						// esta validando depois de preencher o objeto porque os validadores customizados utilizam os
						// dados do objeto para fazerem as consistencias
						if(!this.valoresValidator.IsValid) {
							// adiciona novamente caso não possa continuar editando
							if(editando != null){
								// Restores the original item at its old index when validation
								// fails.
								tabela.AdicionaItemTabela(e.ItemIndex, editando);
							}
							return;
						}
						if(e.ItemIndex > -1) {
							tabela.AdicionaItemTabela(e.ItemIndex, valor);
						} else {
							tabela.AdicionaItemTabela(valor);
						}
						tabela.Sort();
						
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						
						this.valoresGrid.GridControl.ScrollCellInView(this.valoresGrid.RowCount, 1);
						
						// All three inputs go back to zero, which is also the "not informed" value
						// used by the range validators.
						this.inicioValoresTextBox.Valor = 0;
						this.terminoValoresTextBox.Valor = 0;
						this.valorValoresTextBox.Valor = 0;
						valoresItensEditor.OnInclusao();
					} catch(WKConsistenciaException ex){
						// se ocorrer uma WKConsitenciaException guardo uma referencia para a consistencia e 
						// exibo a mensagem para o usuario
						WKConsistenciaException erro = ex;
						((BaseForm)this.FindForm()).MessageBox(erro.Message);
					}
					break;
				case TipoAcaoItensEditor.Remover:
					try {
						Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
						tabela.RemoveItem(valor);
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						valoresItensEditor.OnInclusao();
					} catch (WKConsistenciaException ex){
						// se ocorrer uma WKConsitenciaException guardo uma referencia para a consistencia e 
						// exibo a mensagem para o usuario
						WKConsistenciaException erro = ex;
						this.MessageBox(erro.Message);
					}
					
					break;
				default: 
					throw new WK.WKException("Nenhuma ação foi executada");
			}
			
		}

		/// <summary>
		/// Builds the range text of value rows: a zero start gives "Até &lt;end&gt;", a zero end
		/// gives "A partir de &lt;start&gt;", and otherwise both limits are shown. The limits use
		/// the default decimal text, while the value column uses two decimals and adds " %" with a
		/// space.
		/// </summary>
		private void valoresGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e) {
			TabelaItemValores valor = e.DataSource as TabelaItemValores;
			if(valor != null){
				if(e.Column == faixaGridColumn){
					if(valor.ValorInicial == 0){
						e.Style.Text = "Até " + valor.ValorFinal;
					}else if(valor.ValorFinal == 0){
						e.Style.Text = "A partir de " + valor.ValorInicial;
					}else{
						e.Style.Text = "De " + valor.ValorInicial + " à " + valor.ValorFinal;
					}
				}
				if(e.Column == valorGridColumn){
					if(valor.TipoValor == TipoValor.Porcentagem){
						e.Style.Text = WK.StringHelper.FormatDecimalToString(valor.Valor, 2) + " %"; 
					}else{
						e.Style.Text = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + WK.StringHelper.FormatDecimalToString(valor.Valor, 2); 
					}
				}
			}
		}

		/// <summary>
		/// A zeroed end leaves the range open, so any start passes the first test; the check fails
		/// only when the end is set and the start is later, or when both dates are zeroed.
		/// </summary>
		private void inicioCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			if(!(WK.DateTimeHelper.EhDataZerada(this.fimPeriodosTextBox.Data)) && this.inicioPeriodosTextBox.Data > this.fimPeriodosTextBox.Data) {
				e.ErrorMessage = "O início do período não deve ser superior ao término.";
				e.IsValid = false;
			}else if(WK.DateTimeHelper.EhDataZerada(this.fimPeriodosTextBox.Data) && WK.DateTimeHelper.EhDataZerada(this.inicioPeriodosTextBox.Data) ){
				e.ErrorMessage = "Nenhum período foi informado.";
				e.IsValid = false;
			}else{
				e.IsValid = true;
			}
		}

		private void fimCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			if(!(WK.DateTimeHelper.EhDataZerada(this.inicioPeriodosTextBox.Data)) && this.fimPeriodosTextBox.Data < this.inicioPeriodosTextBox.Data) {
				e.ErrorMessage = "O término do período não deve ser inferior ao início.";
				e.IsValid = false;
			}else if(WK.DateTimeHelper.EhDataZerada(this.fimPeriodosTextBox.Data) && WK.DateTimeHelper.EhDataZerada(this.inicioPeriodosTextBox.Data) ){
				e.ErrorMessage = "Nenhum período foi informado.";
				e.IsValid = false;
			}
			Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
			// Checks the entered period against the items already in the table; during an
			// alteration, the item being changed was removed beforehand by
			// periodosItensEditor_Acao.
			if(tabela.Contains(this.inicioPeriodosTextBox.Data, this.fimPeriodosTextBox.Data)){
				e.ErrorMessage = "Existe um conflito entre o período lançado" + Environment.NewLine + "e os já cadastrados.";
				e.IsValid = false;
			}else{
				e.IsValid = true;
			}
		}

		private void inicioValorCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			// A zero end means an open range, so the start only has to be lower when the end is
			// positive. For example, start 500 with end 100 fails, while start 500 with end 0
			// moves on to the shared checks.
			if(this.terminoValoresTextBox.Valor > 0 && (this.inicioValoresTextBox.Valor > this.terminoValoresTextBox.Valor)) {
				e.ErrorMessage = "O valor final da faixa não deve ser inferior ao valor inicial.";
				e.IsValid = false;
			}else{
				// When the shared check fails it has already filled the message and IsValid, so
				// the method just returns.
				if(!this.ValorCustomValidator(sender, e)){
					return;
				}
				e.IsValid = true;
			}
		}
		/// <summary>
		/// Valida as faixas para valores.
		/// </summary>
		/// <param name="sender">Objeto que originou o evento</param>
		/// <param name="e">Argumentos passados pelo evento</param>
		/// <returns>True se validou, false se não validou</returns>
		private bool ValorCustomValidator(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			// Returns false after setting the error itself; on success it returns true and leaves
			// IsValid for the caller to set. Both zero means no range was entered; otherwise the
			// pair is tested for overlap with the table's stored items.
			if(this.inicioValoresTextBox.Valor == 0 && this.terminoValoresTextBox.Valor == 0){
				e.ErrorMessage = "Nenhuma faixa de valores foi informada.";
				e.IsValid = false;
				return false;				
			}else{
				Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
				if(tabela.Contains(this.inicioValoresTextBox.Valor, this.terminoValoresTextBox.Valor)){
					e.ErrorMessage = "Existe um conflito entre os valores lançados" + Environment.NewLine + "e os já cadastrados.";
					e.IsValid = false;
					return false;
				}else{
					return true;
				}
			}
		}

		private void terminoValorCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			// Only compares when both limits are positive, because a zero on either side marks an
			// open range; the rest falls to the shared check.
			if(this.inicioValoresTextBox.Valor > 0 && (this.terminoValoresTextBox.Valor > 0) && (this.terminoValoresTextBox.Valor < this.inicioValoresTextBox.Valor)) {
				e.ErrorMessage = "O valor inicial da faixa não deve ser superior ao valor final.";
				e.IsValid = false;
			}else{
				if(!this.ValorCustomValidator(sender, e)){
					return;
				}
				e.IsValid = true;
			}
		}

		private void itensCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
			Tabela tabela = base.Editor.Selecionados[0].Editado as Tabela;
			// With no Tabela selected the event arguments are left untouched.
			if(tabela == null){
				return;
			}
			// Refuses a table with no items, naming the table in the message.
			if(tabela.BuscaItensTabela().Length == 0){
				e.ErrorMessage = "Nenhum item foi incluído na tabela " + tabela.Nome + ".";
				e.IsValid = false;
			}else{
				e.IsValid = true;
			}
		}
		#endregion [ Métodos de Instância ]
	}
}
