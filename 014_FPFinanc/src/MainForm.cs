/*
 * Shows a company's financial entries in a window with three parts: a tree of competence periods
 * on the left, a grid of entries above, and a detail panel below whose fields are mostly
 * read-only. Selecting a tree node asks FinanceiroRegistroEditor to load entries and reloads the
 * grid. The editor's events then fill the panel through formDataBinder and read the panel back the
 * same way. The OK button saves through the editor on a pool thread while a modal progress form is
 * shown. Results or occurrences are reported when the editor raises RegistrosGravados. A "-P"
 * command-line argument is parsed into chaveRegistro in the constructor, and Load uses it to
 * narrow the grid to that one entry.
 */
namespace FPFinanc
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using WK;
	using WK.Windows;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using WK.Radar;
	using WK.Radar.Biz;
	using WK.Radar.Windows;
	using WK.Radar.Folha;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Objetos;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Windows;

	public class MainForm : RadarDataForm
	{
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		/// <summary>
		/// Empty child item that gives the "Configurar Lista" entry a submenu before its first
		/// selection; exibirConfigurarListaMenuItem_Select clears it and rebuilds the real items.
		/// </summary>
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
		private System.Windows.Forms.MenuItem menuItem3;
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
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private WK.Radar.Windows.RadarDataTreeView dataTreeView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private WK.Radar.Windows.MascaraTextBox codigoTextBox;
		private WK.Radar.Folha.Windows.CompetenciaTextBox competenciaTextBox;
		private WK.Windows.Forms.WKValorTextBox valorTituloTextBox;
		private WK.Radar.Windows.FilialTextBox filialTextBox;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn movimentoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataEmissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataVencimentoGridColumn;
		private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label situacaoLabel;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.Command exibirConfigurarListaCommand;
		private System.Windows.Forms.Label descricaoSituacaoLabel;
		private System.Windows.Forms.Label label6;
		private WK.Windows.Forms.WKTextBox tipoMovimentoTextBox;
		private WK.Windows.Forms.DataTextBox vencimentoTextBox;
		private System.Windows.Forms.Label label8;
		private WK.Windows.Forms.DataTextBox emissaoTextBox;
		private System.Windows.Forms.Label label7;
		private WK.Windows.Forms.WKToolTipLabel descricaoMovimentoLabel;
		private System.Windows.Forms.Label descricaoFilialLabel;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
		private System.Windows.Forms.CheckBox agruparLancamentoscheckBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label descricaoTipoLabel;
		private System.Windows.Forms.CheckBox previsaoCheckBox;

		/// <summary>
		/// Key of the entry to preselect. ChaveComposta.MinValue means no entry was requested, and
		/// MainForm_Load checks for that value and resets the field to it.
		/// </summary>
		private ChaveComposta chaveRegistro = ChaveComposta.MinValue;

		public ChaveComposta ChaveRegistro
		{
			get
			{
				return this.chaveRegistro;
			}
			set
			{
				this.chaveRegistro = value;
			}
		}

		/// <summary>
		/// Returns null if base.Editor is not a FinanceiroRegistroEditor; the constructor always
		/// installs one, so the handlers below rely on it.
		/// </summary>
		private FinanceiroRegistroEditor FinanceiroEditor
		{
			get { return base.Editor as FinanceiroRegistroEditor; }
		}
				
		//construtor
		public MainForm()
		{
			// The editor is assigned before InitializeComponent, and WKInitializeForm runs after
			// it, because that method wires the editor to controls that only exist once
			// InitializeComponent has built them.
			FinanceiroRegistroEditor editor = new FinanceiroRegistroEditor();
			base.Editor = editor;

			InitializeComponent();

			//pegando o parametro passado por linha de comando
			string[] arrayArgumentos = Environment.GetCommandLineArgs();
			// Every argument starting with "-P" is parsed, so if several are given, the last one
			// sets ChaveRegistro. An argument shorter than four characters after the prefix throws
			// from Substring. Example: "-P0523-000145" gives the text "0523-000145"; the first
			// four characters "0523" go to Conversao.ParaMesAno, and the six characters after the
			// first '-' ("000145") go to Conversao.ParaUint as 145. This four-then-six split
			// matches the "####-######" mask of codigoTextBox.
			foreach( string argumento in arrayArgumentos )
			{
				// IndexOf == 0 means the prefix sits at the very start; arguments that contain
				// "-P" elsewhere are ignored.
				if (argumento.IndexOf("-P") == 0)
				{
					//conteudo do parametro
					string auxArgumento = argumento.Remove(0, 2); //remove o '-P' do inicio da string.

					//Competencia
					string competenciaChave = auxArgumento.Substring(0, 4);

					//Id Registro do Financeiro
					uint idfinanceiro = Conversao.ParaUint(auxArgumento.Substring(auxArgumento.IndexOf('-') + 1, 6));

					// The key is only stored here; the grid has no data yet, so selection waits
					// until MainForm_Load.
					ChaveRegistro = new ChaveComposta(Conversao.ParaMesAno(competenciaChave), idfinanceiro);
				}
			}

			WKInitializeForm();
		}
        
		#region "propriedades"

        /// <summary>
        /// Created on first use with the company that is current at that moment, and then kept for
        /// the life of the form.
        /// </summary>
        private WK.Radar.Biz.FuncionarioBiz funcionarioBiz;
		private WK.Radar.Biz.FuncionarioBiz FuncionarioBiz
		{
			get 
			{ 
				if( this.funcionarioBiz == null )
					this.funcionarioBiz = new WK.Radar.Biz.FuncionarioBiz(WK.Radar.RadarInstance.EmpresaAtual);

				return this.funcionarioBiz;
			}
		}

		/// <summary>
		/// Lazily created in the same way as funcionarioBiz. It is shared by the detail panel, the
		/// grid cell formatting and the tree setup.
		/// </summary>
		private CalculoBiz calculoBiz;
		private CalculoBiz CalculoBiz
		{
			get 
			{ 
				if( this.calculoBiz == null )
					this.calculoBiz = new CalculoBiz(WK.Radar.RadarInstance.EmpresaAtual);

				return this.calculoBiz;
			}
		}

		#endregion

		//-------------------
		// Código "Manual"
		//-------------------

		private void WKInitializeForm()
		{
			((RadarRegistroEditor)base.Editor).StatusBar = radarStatusBar;

			// Já que não podemos ainda modificar o designer (limitações do VS,
			// e também ferramentas para facilitar usando o designer)
			this.wkGrid.Editor = Editor;

			// Eventos do editor
			Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			// These handlers keep the panel and the editor in step: RecuperaRegistros copies the
			// controls into the records, and MostraRegistros copies the records into the controls.
			Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
			// MostraOcorrencias exists only on the financial editor, which is why this line goes
			// through the FinanceiroEditor cast.
			FinanceiroEditor.MostraOcorrencias += new OcorrenciasEventHandler(this.OnMostraOcorrencias);

			// Já que não podemos ainda modificar o designer (limitações do VS,
			// e também ferramentas para facilitar usando o designer)
			radarCommandList.Grid = wkGrid;

			// commandLink para itens de menu e caption do toolbar
			radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			// Each menu item or label is tied to a command of the shared command list, so its
			// enabled state and action follow that command.
			radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);			
			radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.exibirConfigurarListaCommand);			
			
			// Ajustando o texto do Sobre, pois o radarCommandList o coloca como "&Sobre Radar"
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			
			// O lançamento financeiro não pode ser deletado nem incluido manualmente. 
			// NÃO DEIXAR VISÍVEIS ÍCONES QUE PODEM LEVAR AO USUÁRIO EXECUTAR COMANDOS NÃO PERMITIDOS NO FINANCEIRO
			radarToolBar.LocalizarToolBarButton.Visible = false;
			// Search, filter and include are hidden on both the toolbar and the menu, so entries
			// can only be viewed and saved here.
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;

			radarToolBar.IncluirToolBarButton.Visible = false;
			this.editarIncluirMenuItem.Visible = false;
			
			// Não existe command para o Sobre, da maneira que está...
			this.radarToolBar.SobreToolBarButton.Visible = false;
			// Não existe uma command "Mostra/Esconde" todos os botões do toolbar
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
		
			// The tree is filled only when a company is initialized, through OnInicializouEmpresa,
			// so the window stays empty until then.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		//limpar quaisquer recursos sendo ultilizados
		protected override void Dispose( bool disposing )
		{
			// Disposes the container that holds the designer components, such as the command list,
			// main menu and tooltip label, before the base form cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		
		//Metodo necessário para designer
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.movimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataEmissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataVencimentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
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
			this.menuItem3 = new System.Windows.Forms.MenuItem();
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
			this.valorTituloTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.situacaoLabel = new System.Windows.Forms.Label();
			this.descricaoSituacaoLabel = new System.Windows.Forms.Label();
			this.previsaoCheckBox = new System.Windows.Forms.CheckBox();
			this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
			this.descricaoFilialLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
			this.tipoMovimentoTextBox = new WK.Windows.Forms.WKTextBox();
			this.emissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.vencimentoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.descricaoMovimentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.competenciaTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.agruparLancamentoscheckBox = new System.Windows.Forms.CheckBox();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.exibirConfigurarListaCommand = new WK.Windows.Forms.Command(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.descricaoTipoLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																			this.codigoGridColumn,
																			this.movimentoGridColumn,
																			this.dataEmissaoGridColumn,
																			this.dataVencimentoGridColumn,
																			this.filialGridColumn,
																			this.competenciaGridColumn,
																			this.tipoGridColumn,
																			this.situacaoGridColumn
																			});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(124, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(587, 208);
			this.wkGrid.TabIndex = 3;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// movimentoGridColumn
			// 
			this.movimentoGridColumn.DefaultWidth = 200;
			this.movimentoGridColumn.MappingName = null;
			this.movimentoGridColumn.Text = "Movimento";
			// 
			// dataEmissaoGridColumn
			// 
			this.dataEmissaoGridColumn.DefaultWidth = 80;
			this.dataEmissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataEmissaoGridColumn.MappingName = "DataEmissao";
			this.dataEmissaoGridColumn.Text = "Emissão";
			// 
			// dataVencimentoGridColumn
			// 
			this.dataVencimentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataVencimentoGridColumn.MappingName = "DataVencimento";
			this.dataVencimentoGridColumn.Text = "Vencimento";
			// 
			// situacaoGridColumn
			// 
			this.situacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.situacaoGridColumn.MappingName = "Situacao";
			this.situacaoGridColumn.Text = "Situação";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// competenciaGridColumn
			// 
			this.competenciaGridColumn.MappingName = "Competencia";
			this.competenciaGridColumn.Text = "Competência";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.MappingName = "TipoLancamento";
			this.tipoGridColumn.Text = "Tipo";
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(124, 235);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(587, 3);
			this.horzSplitter.TabIndex = 1;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(121, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 555);
			this.vertSplitter.TabIndex = 2;
			this.vertSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(711, 27);
			this.radarToolBar.TabIndex = 4;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 582);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(711, 22);
			this.radarStatusBar.TabIndex = 6;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(418, 313);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(498, 313);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 9;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(9, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 17;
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
																							this.menuItem3,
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
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.menuItem3.Text = "Co&lar";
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(9, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Código:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(9, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Filial:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(9, 116);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Competência:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(9, 194);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Valor do Título:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(104, 32);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = null;
			this.codigoTextBox.MostrarMascaraSempre = false;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "-";
			this.codigoTextBox.TextoNaoFormatado = "-";
			this.codigoTextBox.ValidaZero = true;
			// 
			// valorTituloTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorTituloTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.valorTituloTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.valorTituloTextBox, "ValorTitulo");
			this.valorTituloTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorTituloTextBox, null);
			this.valorTituloTextBox.Location = new System.Drawing.Point(104, 186);
			this.valorTituloTextBox.MaximoInteiros = 14;
			this.valorTituloTextBox.Name = "valorTituloTextBox";
			this.valorTituloTextBox.ReadOnly = true;
			this.valorTituloTextBox.Size = new System.Drawing.Size(80, 20);
			this.valorTituloTextBox.TabIndex = 3;
			this.valorTituloTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// situacaoLabel
			// 
			this.situacaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.situacaoLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.situacaoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.situacaoLabel, null);
			this.radarCommandList.SetCommand(this.situacaoLabel, null);
			this.situacaoLabel.Location = new System.Drawing.Point(9, 242);
			this.situacaoLabel.Name = "situacaoLabel";
			this.situacaoLabel.Size = new System.Drawing.Size(52, 13);
			this.situacaoLabel.TabIndex = 14;
			this.situacaoLabel.Text = "Situação:";
			// 
			// descricaoSituacaoLabel
			// 
			this.descricaoSituacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.descricaoSituacaoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descricaoSituacaoLabel, "");
			this.radarCommandList.SetCommand(this.descricaoSituacaoLabel, null);
			this.descricaoSituacaoLabel.Location = new System.Drawing.Point(102, 242);
			this.descricaoSituacaoLabel.Name = "descricaoSituacaoLabel";
			this.descricaoSituacaoLabel.Size = new System.Drawing.Size(412, 13);
			this.descricaoSituacaoLabel.TabIndex = 15;
			// 
			// previsaoCheckBox
			// 
			this.previsaoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.previsaoCheckBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.previsaoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.previsaoCheckBox, "Previsao");
			this.radarCommandList.SetCommand(this.previsaoCheckBox, null);
			this.previsaoCheckBox.Location = new System.Drawing.Point(191, 193);
			this.previsaoCheckBox.Name = "previsaoCheckBox";
			this.previsaoCheckBox.Size = new System.Drawing.Size(67, 17);
			this.previsaoCheckBox.TabIndex = 5;
			this.previsaoCheckBox.Text = "Previsão";
			this.previsaoCheckBox.UseVisualStyleBackColor = true;
			// 
			// filialTextBox
			// 
			this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.descricaoFilialLabel;
			this.filialTextBox.GeneroMasculino = true;
			this.filialTextBox.Location = new System.Drawing.Point(104, 58);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.ObjetosSelecionados = null;
			this.filialTextBox.ReadOnly = true;
			this.filialTextBox.Size = new System.Drawing.Size(80, 20);
			this.filialTextBox.TabIndex = 1;
			this.filialTextBox.TabStop = false;
			// 
			// descricaoFilialLabel
			// 
			this.formDataBinder.SetBindActions(this.descricaoFilialLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.descricaoFilialLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descricaoFilialLabel, null);
			this.radarCommandList.SetCommand(this.descricaoFilialLabel, null);
			this.descricaoFilialLabel.Location = new System.Drawing.Point(188, 64);
			this.descricaoFilialLabel.Name = "descricaoFilialLabel";
			this.descricaoFilialLabel.Size = new System.Drawing.Size(391, 13);
			this.descricaoFilialLabel.TabIndex = 26;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(9, 92);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "Movimento:";
			// 
			// dataTreeView
			// 
			this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.dataTreeView, null);
			this.dataTreeView.CausesValidation = false;
			this.radarCommandList.SetCommand(this.dataTreeView, null);
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(0, 27);
			this.dataTreeView.MostrarData = false;
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Competências";
			this.dataTreeView.Size = new System.Drawing.Size(121, 555);
			this.dataTreeView.TabIndex = 5;
			this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			// 
			// tipoMovimentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.tipoMovimentoTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.tipoMovimentoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.tipoMovimentoTextBox, null);
			this.radarCommandList.SetCommand(this.tipoMovimentoTextBox, null);
			this.tipoMovimentoTextBox.Location = new System.Drawing.Point(104, 84);
			this.tipoMovimentoTextBox.Name = "tipoMovimentoTextBox";
			this.tipoMovimentoTextBox.ReadOnly = true;
			this.tipoMovimentoTextBox.Size = new System.Drawing.Size(178, 20);
			this.tipoMovimentoTextBox.TabIndex = 21;
			// 
			// emissaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.emissaoTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.emissaoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.emissaoTextBox, "DataEmissao");
			this.radarCommandList.SetCommand(this.emissaoTextBox, null);
			this.emissaoTextBox.Location = new System.Drawing.Point(105, 134);
			this.emissaoTextBox.Name = "emissaoTextBox";
			this.emissaoTextBox.ReadOnly = true;
			this.emissaoTextBox.Size = new System.Drawing.Size(80, 20);
			this.emissaoTextBox.TabIndex = 22;
			this.emissaoTextBox.Text = "00/00/0000";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(9, 142);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 23;
			this.label7.Text = "Emissão:";
			// 
			// vencimentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.vencimentoTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.vencimentoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.vencimentoTextBox, "DataVencimento");
			this.radarCommandList.SetCommand(this.vencimentoTextBox, null);
			this.vencimentoTextBox.Location = new System.Drawing.Point(105, 160);
			this.vencimentoTextBox.Name = "vencimentoTextBox";
			this.vencimentoTextBox.ReadOnly = true;
			this.vencimentoTextBox.Size = new System.Drawing.Size(80, 20);
			this.vencimentoTextBox.TabIndex = 24;
			this.vencimentoTextBox.Text = "00/00/0000";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new System.Drawing.Point(9, 168);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 13);
			this.label8.TabIndex = 25;
			this.label8.Text = "Vencimento:";
			// 
			// descricaoMovimentoLabel
			// 
			this.descricaoMovimentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoMovimentoLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.descricaoMovimentoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descricaoMovimentoLabel, null);
			this.radarCommandList.SetCommand(this.descricaoMovimentoLabel, null);
			this.descricaoMovimentoLabel.Location = new System.Drawing.Point(288, 90);
			this.descricaoMovimentoLabel.Name = "descricaoMovimentoLabel";
			this.descricaoMovimentoLabel.Size = new System.Drawing.Size(285, 13);
			this.descricaoMovimentoLabel.TabIndex = 14;
			// 
			// competenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.competenciaTextBox, "Competencia");
			this.radarCommandList.SetCommand(this.competenciaTextBox, null);
			this.competenciaTextBox.Location = new System.Drawing.Point(104, 108);
			this.competenciaTextBox.Name = "competenciaTextBox";
			this.competenciaTextBox.ReadOnly = true;
			this.competenciaTextBox.Size = new System.Drawing.Size(80, 20);
			this.competenciaTextBox.TabIndex = 2;
			this.competenciaTextBox.Text = "00/0000";
			// 
			// agruparLancamentoscheckBox
			// 
			this.agruparLancamentoscheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.agruparLancamentoscheckBox, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.agruparLancamentoscheckBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.agruparLancamentoscheckBox, "AgruparLancamentos");
			this.radarCommandList.SetCommand(this.agruparLancamentoscheckBox, null);
			this.agruparLancamentoscheckBox.Location = new System.Drawing.Point(12, 271);
			this.agruparLancamentoscheckBox.Name = "agruparLancamentoscheckBox";
			this.agruparLancamentoscheckBox.Size = new System.Drawing.Size(270, 17);
			this.agruparLancamentoscheckBox.TabIndex = 27;
			this.agruparLancamentoscheckBox.Text = "Agrupar lançamentos com contas e históricos iguais";
			this.agruparLancamentoscheckBox.UseVisualStyleBackColor = true;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 172);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.descricaoTipoLabel);
			this.dataPanel.Controls.Add(this.agruparLancamentoscheckBox);
			this.dataPanel.Controls.Add(this.descricaoFilialLabel);
			this.dataPanel.Controls.Add(this.vencimentoTextBox);
			this.dataPanel.Controls.Add(this.label8);
			this.dataPanel.Controls.Add(this.emissaoTextBox);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.tipoMovimentoTextBox);
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.previsaoCheckBox);
			this.dataPanel.Controls.Add(this.filialTextBox);
			this.dataPanel.Controls.Add(this.descricaoMovimentoLabel);
			this.dataPanel.Controls.Add(this.valorTituloTextBox);
			this.dataPanel.Controls.Add(this.competenciaTextBox);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.situacaoLabel);
			this.dataPanel.Controls.Add(this.descricaoSituacaoLabel);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(124, 238);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(587, 344);
			this.dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.ajudaMenuItem});
			// 
			// exibirConfigurarListaCommand
			// 
			this.exibirConfigurarListaCommand.Description = " ";
			this.exibirConfigurarListaCommand.UpdateOnly = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(9, 218);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 13);
			this.label5.TabIndex = 28;
			this.label5.Text = "Tipo:";
			// 
			// descricaoTipoLabel
			// 
			this.descricaoTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoTipoLabel, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this.descricaoTipoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descricaoTipoLabel, "");
			this.radarCommandList.SetCommand(this.descricaoTipoLabel, null);
			this.descricaoTipoLabel.Location = new System.Drawing.Point(102, 218);
			this.descricaoTipoLabel.Name = "descricaoTipoLabel";
			this.descricaoTipoLabel.Size = new System.Drawing.Size(412, 13);
			this.descricaoTipoLabel.TabIndex = 29;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Insert | WK.Windows.Forms.DataBindActions.Update);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this, null);
			this.radarCommandList.SetCommand(this, null);
			this.ClientSize = new System.Drawing.Size(711, 604);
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
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void OnSair( object sender, System.EventArgs e)
		{
			// Ends the whole application, not just this form. The Sair menu item and the Cancelar
			// button both call this.
			Application.Exit();
		}

		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Copies the panel's bound control values back into the records the editor is about to
			// save.
			formDataBinder.Recupera (e.Registros);
		}

		/// <summary>
		/// Fills the panel from the first record and then adds the text that binding cannot
		/// produce. For a payroll entry, the movement label becomes "&lt;folha
		/// type&gt;&lt;suffix&gt; - &lt;calc situation&gt;". The suffix is used only for Rescisao
		/// or AdiantamentoDecimo: " - &lt;name&gt;" for exactly one employee, " - Coletivo" for any
		/// other count, and empty if that single employee is not found. For non-payroll entries, or
		/// when no Calculo is found, the label keeps whatever text it already had.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Preenche Campos
			formDataBinder.Mostra (e.Registros);

			// Editado
			Financeiro financeiroUtilizado = e.Registros[0].Editado as Financeiro;
			
			// Se for TipoFolha, mostra o tipo de folha 
			WK.Radar.Folha.Objetos.Calculo calculo = null;
			if( financeiroUtilizado.EhTipoFolha() )
			{
				calculo = CalculoBiz.Le(financeiroUtilizado.IdReferencia);
				if( calculo != null )
				{
					string desTipoColetivo = string.Empty;

					if( calculo.TipoFolha == WK.Radar.Folha.Objetos.TipoFolha.Rescisao || calculo.TipoFolha == WK.Radar.Folha.Objetos.TipoFolha.AdiantamentoDecimo )
					{
						uint[] arrayIdFuncionario = calculo.GetFuncionarios();
						if( arrayIdFuncionario.Length == 1 )
						{
							WK.Radar.Objetos.Funcionario funcionario = FuncionarioBiz.Le( arrayIdFuncionario[0] );
							if( funcionario != null )
								desTipoColetivo = " - " + funcionario.Nome;
						}
						else
							desTipoColetivo = " - Coletivo";
					}

					descricaoMovimentoLabel.Text = string.Format( "{0}{1} - {2}" 
						, EnumHelper.GetDescricao(calculo.TipoFolha )
						, desTipoColetivo
						, EnumHelper.GetDescricao(calculo.TipoSituacaoCalculo ) );
				}
			}

			// Tipo do Movimento auxiliar de D/C
			this.tipoMovimentoTextBox.Text = EnumHelper.GetDescricao( financeiroUtilizado.TipoMovimento );

			// Situacao do item financeiro
			this.descricaoSituacaoLabel.Text = EnumHelper.GetDescricao( financeiroUtilizado.Situacao );

			// Tipo do lancamento do Financeiro
			this.descricaoTipoLabel.Text = EnumHelper.GetDescricao( financeiroUtilizado.TipoLancamento );

			// AdiantamentoFerias entries are forced to Previsao checked and locked. Other types
			// keep their bound value and stay editable.
			this.previsaoCheckBox.Enabled = financeiroUtilizado.TipoLancamento != WK.Radar.Integracao.Financeiro.TipoLancamento.AdiantamentoFerias;
			if ( !this.previsaoCheckBox.Enabled )
				this.previsaoCheckBox.Checked = true;

			// Foco sai da grid de navegacao dos lancamentos financeiros , caso para modo de inclusao
			if( Editor.EmInclusao )
			{
				// Limpa os itens selecionados na grid
				wkGrid.Selections.Clear();

				// Unico Método que funciona para inicializar os controles
				ZeraCampos();

				// Seta foco no primeiro controle
				this.SetFocusInPrimeiroControle();
			}

			// Inclusao do Financeiro so pode ser por lote , botao ok somente habilitado quando nao estiver em modo de inclusao
			okButton.Enabled = !Editor.EmInclusao;
		}

		/// <summary>
		/// Runs on a pool thread through the delegate started in okButton_Click; the tag carries
		/// the progress form's handler and receives the result.
		/// </summary>
		private void OnGrava( object financeiroTag )
		{
			Editor.Grava( financeiroTag );
		}
		
		/// <summary>
		/// Looks for the entry whose Codigo equals ChaveRegistro in the editor's list. On the first
		/// match it replaces the data source with a one-item list and selects grid row index 1. If
		/// the data source is not an ArrayList, or nothing matches, the grid is left unchanged.
		/// </summary>
		private void SelecionaRegistro( ChaveComposta chaveComposta )
		{
			ArrayList arrayLancamentosFinanceiros = Editor.DataSource as ArrayList;

			if ( arrayLancamentosFinanceiros == null )
				return;

			foreach (WK.Radar.Folha.Objetos.Financeiro financeiro in arrayLancamentosFinanceiros )
				if ( financeiro.Codigo == ChaveRegistro )
				{
					FinanceiroRegistroEditor financeiroRegistroEditor = FinanceiroEditor;
					financeiroRegistroEditor.SetDataSource(	new ArrayList( new WK.Radar.Folha.Objetos.Financeiro[]{ financeiro } ) );

					wkGrid.GridControl.SetSelectedRows( 1 );
					return;  
				}
		}

		/// <summary>
		/// Lets OnGrava be started with BeginInvoke, so the save runs off the UI thread while the
		/// progress dialog stays responsive.
		/// </summary>
		private delegate void GravaFinanceiroEventHandler( object tag );

		private void okButton_Click(object sender, EventArgs e)
		{
			// Nothing happens unless every validator on the form passes.
			if ( formValidator.IsValid )
			{
				Form parentForm = this.FindForm() as BaseForm;

				parentForm.Cursor = Cursors.WaitCursor;

				try
				{
					// modificando as propriedades do formulario
					Editor.Recupera();

					ProgressBarForm progressbarForm = new ProgressBarForm();
					progressbarForm.FormPodeAbortar = false;

					//informando alguns campos na progressbar
					WK.Radar.Folha.Biz.ParametrosContabilizacaoProgressBar parametrosContabilizacaoProgressBar = new WK.Radar.Folha.Biz.ParametrosContabilizacaoProgressBar();

					// modificando as propriedades do progressbar
					progressbarForm.ParametrosProgressBar = parametrosContabilizacaoProgressBar;

					// The second argument is passed as false; the tag is also what
					// OnRegistrosGravados later reads the Resultado from.
					GravacaoFinanceiroTag tag = new GravacaoFinanceiroTag(progressbarForm.GetRemoteEventHandler(), false);

					GravaFinanceiroEventHandler gravaFinanceiroEventHandler = new GravaFinanceiroEventHandler( this.OnGrava );

					// The save starts before the dialog opens, so the progress form can receive
					// its events as soon as ShowDialog shows it.
					IAsyncResult asyncFinanceiro = gravaFinanceiroEventHandler.BeginInvoke( tag, null , null );

					// Blocks until the progress form closes. FormPodeAbortar is false, so the user
					// cannot cancel the save from this dialog.
					progressbarForm.ShowDialog( parentForm );

					// The wait cursor is set again after the dialog closes, and events are pumped
					// until the pool thread finishes, because the dialog can close before the save
					// completes.
					parentForm.Cursor = Cursors.WaitCursor;

					//enquanto a thread que processa se a variavel que indica o fim da thread não for verdadeiro fica continuamente no loop
					while ( ! asyncFinanceiro.IsCompleted )
						Application.DoEvents();

					// EndInvoke rethrows any exception raised inside OnGrava, so save errors reach
					// the catch clauses below. An OcorrenciaException ends the handler without a
					// message and without calling OnInclusao.
					gravaFinanceiroEventHandler.EndInvoke( asyncFinanceiro );
					
					// After a successful save, the editor switches to inclusion mode.
					// OnMostraRegistros then clears the panel and disables OK.
					Editor.OnInclusao(); 
				}
				catch (OcorrenciaException){}
				catch (WKBizException bizException)
				{
					throw bizException;
				}
				finally
				{
					// Restores the cursor whether the save succeeded or threw.
					parentForm.Cursor = Cursors.Default;
				}
			}
		}

		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Only a call on the UI thread shows the result. The editor raises this event on
			// the form's thread, also when OnGrava saves on the worker thread.
			if( ! this.InvokeRequired ) // No main thread
			{
				// Only a GravacaoFinanceiroTag that has a Resultado is reported. Other saves raise
				// this event without showing any message.
				GravacaoFinanceiroTag tag = e.Tag as GravacaoFinanceiroTag;
				
				if( tag != null && tag.Resultado != null )
				{
					// Any occurrence at all replaces the success message with the occurrence list.
					if( tag.Resultado.Ocorrencias.Count > 0 )
						MostraOcorrenciasIntegracao( tag.Resultado.Ocorrencias );
					else
						MessageBox( "Integração concluída com sucesso.", MessageBoxIcon.Asterisk );
				}
			}
		}

		private void OnMostraOcorrencias(OcorrenciasEventArgs e)
		{
			MostraOcorrenciasIntegracao(e.Ocorrencias);
		}

		private void MostraOcorrenciasIntegracao( WK.OcorrenciaCollection ocorrenciaCollection )
		{
			// Each occurrence is shown with its Message property in a 180-pixel "Descrição" column
			// and its DetalheMessage property in a 350-pixel "Detalhe" column.
			WK.Windows.Forms.WKGridColumnCollection gridColumns = new WK.Windows.Forms.WKGridColumnCollection
				(
				new WK.Windows.Forms.WKGridColumn( "Descrição", 180, "Message" ),
				new WK.Windows.Forms.WKGridColumn( "Detalhe", 350, "DetalheMessage" )	
				);

			WK.Windows.Forms.OcorrenciaForm.MostraOcorrencias( ocorrenciaCollection, gridColumns, this );
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Rebuilt on every selection: this removes the placeholder or the previous items, asks
			// the grid for its current configuration entries, and binds them to the command list.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao( exibirConfigurarListaMenuItem );
			radarCommandList.SetCommandsGrid( exibirConfigurarListaMenuItem.MenuItems );
		}
		
		// Eventos do RadarInstance

		private void OnInicializouEmpresa( object sender, EmpresaEventArgs e)
		{
			// Runs each time a company is initialized, so the tree is rebuilt for the new
			// company's periods.
			PreencheTree();
		}

		private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			// Year nodes with a zero year are ignored. Otherwise the panel is cleared before
			// loading, so the previous entry does not stay visible.
			if( e.Ano > 0 )
			{
				ZeraCampos();
				FinanceiroEditor.MostraAno( (ushort)e.Ano );
				wkGrid.Reload();
			}
		}

		private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
		{
			// Both month and year must be positive. The editor then loads that single month and
			// the grid is redrawn.
			if( e.MesAno.Ano > 0 && e.MesAno.Mes > 0 )
			{
				ZeraCampos();
				FinanceiroEditor.MostraMesAno( e.MesAno.Ano, e.MesAno.Mes );
				wkGrid.Reload();
			}
		}

		#region Eventos

		private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// The root node loads every entry between the start and end of the visualization
			// period. Without an open company, the click does nothing.
			if ( RadarInstance.TemEmpresaAberta )
			{
				Cursor = Cursors.WaitCursor;

				WK.Radar.Folha.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = CalculoBiz.LePeriodoMovimentacaoBloqueio(); 

				WK.Radar.Folha.Objetos.FinanceiroFiltro financeiroFiltro = new WK.Radar.Folha.Objetos.FinanceiroFiltro();
				financeiroFiltro.MesAnoInicial = new WK.MesAno( periodoMovimentacaoBloqueio.InicioVisualizacao );
				financeiroFiltro.MesAnoFinal = new WK.MesAno( periodoMovimentacaoBloqueio.TerminoVisualizacao );

				this.FinanceiroEditor.Busca( financeiroFiltro );

				wkGrid.Reload();

				// The cursor reset is not inside a finally block, so an exception from the reads
				// above leaves the wait cursor on.
				Cursor = Cursors.Arrow;
			}
		}

		#endregion

		private void OrdenacaoDescendenteGrid( int index )
		{
			// Sorts the grid column at the given index in descending order.
			wkGrid.GridControl.SortColumn( index, ListSortDirection.Descending );
		}

		/// <summary>
		/// Codigo is set to a zero value in its mask shape, dates go to DateTime.MinValue and
		/// competence goes to Competencia.MinValue, rather than to empty text. Checkboxes and the
		/// situation and type labels are not reset here.
		/// </summary>
		private void ZeraCampos()
		{
			//Zerando campos para que usuario não veja o lancamento anterior quando selecionar nova competencia
			codigoTextBox.Text = "0000-000000";

			this.filialTextBox.Text = string.Empty;
			this.descricaoMovimentoLabel.Text = string.Empty;
			this.tipoMovimentoTextBox.Text = string.Empty;
			this.competenciaTextBox.Competencia = WK.Radar.Folha.Objetos.Competencia.MinValue;
			this.emissaoTextBox.Data = DateTime.MinValue;
			this.vencimentoTextBox.Data = DateTime.MinValue;
			this.valorTituloTextBox.Text = string.Empty;
		}

		private void PreencheTree()
		{
			WK.Radar.Folha.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = CalculoBiz.LePeriodoMovimentacaoBloqueio(); 
			// A zero start date stops tree setup with a WKException, which reaches whoever raised
			// InicializouEmpresa.
			if (periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial == DateTime.MinValue)
				throw new WK.WKException("O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado");
			
			// The tree's range comes from the same visualization period that the root-node click
			// uses as its filter, so both views cover the same months.
			dataTreeView.SetPeriodo(periodoMovimentacaoBloqueio.InicioVisualizacao, periodoMovimentacaoBloqueio.TerminoVisualizacao);

			//Verifica se a data de inicio do período de vigência é menor que algum período de movimento gravado no financeiro
			WK.Radar.Objetos.PeriodosEmpresarial periodosEmpresarial = CalculoBiz.GetPeriodosEmpresarial();

			//Agora podemos seta-lo na nova tree
			dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

			//Após criar e montar a tree , expande o primeiro nó para poder ser selecionado pelo usuário
			dataTreeView.Nodes[0].Expand();
		}
		
		/// <summary>
		/// Formata celulas
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// Called for each cell as the grid draws it. Only the filial and movement columns get
			// computed text; the other columns use their MappingName.
			WK.Radar.Folha.Objetos.Financeiro financeiro = e.DataSource as WK.Radar.Folha.Objetos.Financeiro;

			if( financeiro != null )
			{
				//filial
				if( e.Column == this.filialGridColumn )
				{
					// IdFilial 0 leaves the cell with its default text. A filial that cannot be
					// found does the same.
					if( financeiro.IdFilial != 0 )
					{
						WK.Radar.Objetos.Filial filial = this.filialTextBox.FilialBiz.Le( financeiro.IdFilial );
						if ( filial != null )
							e.Style.Text = filial.Identificacao;
					}
				}
				//descricao e tipo do  movimento
				else if( e.Column == this.movimentoGridColumn )
				{
					string desMovto = string.Empty;

					//verifica se o lançamento é de folha
					//caso seja monta a descrição do tipo
					WK.Radar.Folha.Objetos.Calculo calculo = null; 

					// Repeats the panel logic from OnMostraRegistros, except that a single
					// employee is shown as " - <code> - <name>". It reads the Calculo once per
					// drawn row of this column.
					if( financeiro.EhTipoFolha() )
					{
						calculo = CalculoBiz.Le( financeiro.IdReferencia );
						if( calculo != null )
						{
							string desTipoColetivo = string.Empty;

							if( calculo.TipoFolha == WK.Radar.Folha.Objetos.TipoFolha.Rescisao || calculo.TipoFolha == WK.Radar.Folha.Objetos.TipoFolha.AdiantamentoDecimo )
							{
								uint[] arrayIdFuncionario = calculo.GetFuncionarios();
								if( arrayIdFuncionario.Length == 1 )
								{
									WK.Radar.Objetos.Funcionario funcionario = FuncionarioBiz.Le( arrayIdFuncionario[0] );
									if( funcionario != null )
										desTipoColetivo = string.Format( " - {0} - {1}", funcionario.Codigo, funcionario.Nome );
								}
								else
									desTipoColetivo = " - Coletivo";
							}

							desMovto = string.Format( " - {0}{1} - {2}" 
								, EnumHelper.GetDescricao(calculo.TipoFolha)
								, desTipoColetivo
								, EnumHelper.GetDescricao(calculo.TipoSituacaoCalculo) );
						}
					}
					// Example: a payroll row gives "<movement type> - <folha type><suffix> - <calc
					// situation>". A non-payroll row gives only "<movement type>".
					e.Style.Text = string.Format( "{0}{1}", EnumHelper.GetDescricao( financeiro.TipoMovimento ), desMovto );
				}
			}
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Acts only when the constructor found a "-P" argument. The key is then reset, so a
			// later Load does not filter the grid again.
			if ( ChaveRegistro != ChaveComposta.MinValue )
			{
				SelecionaRegistro( ChaveRegistro );
				ChaveRegistro = ChaveComposta.MinValue;
			}
		}
	}
}
