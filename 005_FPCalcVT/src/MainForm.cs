/*
 * Edits one vale-transporte calculation record through a CalculoValeTransporteRegistroEditor, with
 * a record grid on top and a tabbed panel below holding the month/period fields and an employee
 * selection list. The editor drives the form through events: MostraRegistros copies a record into
 * the controls and ticks its employees, and RecuperaRegistros copies the controls back and
 * replaces the record's employees with the ticked ones. OK validates, compares the record's
 * original and edited employee sets, asks what to do with removed employees, saves through Grava
 * and then returns to inclusion mode. After a save, occurrences collected from GerouOcorrencias
 * are shown once, followed by the result dialog. The jaSelecionouEmpregados flag decides whether
 * leaving a date field may replace the employee selection with employees found in the VT entries
 * for the typed period.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using Syncfusion.Windows.Forms.Grid;

using System.Collections.Generic;

namespace FPCalcVT
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private CalculoVTGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
        private Panel dataPanel;
        private Button okButton;
        private Button cancelarButton;
        private Label acaoLabel;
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
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
        private MenuItem exibirFiltroMenuItem;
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
        private FormDataBinder formDataBinder;
        private FormValidator formValidator;
        private MenuItem editarExcluirMenuItem;
        private MenuItem editarLimparMenuItem;
        private MenuItem exibirLocalizarMenuItem;
        private WKTabControl tabControl;
        private TabPage calculoTabPage;
        private TabPage selecaoTabPage;
        private WKGridColumn mesAnoGridColumn;
        private WKGridColumn periodoGridColumn;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private DataTextBox dataFinalTextBox;
        private DataTextBox mesAnoTextBox;
        private DataTextBox dataInicialTextBox;
        private DataTextBox dataEntregaTextBox;
        private Label label5;
        private WKTextBox obsTextBox;
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private RequiredFieldValidator mesAnoRequiredFieldValidator;
        private RequiredFieldValidator inicioEntregaRequiredFieldValidator;
        private RequiredFieldValidator terminoEntregaRequiredFieldValidator;
        private DateValidator inicioInferiorDateValidator;
        private CustomValidator periodoForaMesAnoCustomValidator;
        private RequiredFieldValidator dataEntregaRequiredFieldValidator;
        private CustomValidator funcionariosCustomValidator;
        private Label descDataLabel;

		private System.ComponentModel.IContainer components;

		internal CalculoValeTransporteRegistroEditor Editor
		{
			get { return base.Editor as CalculoValeTransporteRegistroEditor; }
		}

		/// <summary>
		/// Creates the result dialog on first use and then reuses the same instance for every later
		/// calculation shown.
		/// </summary>
		private ResultadoCalculoValeTransporteForm ResultadoCalculoForm
		{
			get
			{
				if (form == null)
					form = new ResultadoCalculoValeTransporteForm();
				return form;
			}
		}

		private ResultadoCalculoValeTransporteForm form;
		private CustomValidator mesAnoCustomValidator;

		/// <summary>
		/// Holds the occurrences raised during a save until Editor_RegistrosGravados shows them; it
		/// is reset to null once displayed so the next save starts empty.
		/// </summary>
		private OcorrenciaCollection ocorrencias;
		private OcorrenciaCollection Ocorrencias
		{
			get { return ocorrencias; }
			set { ocorrencias = value; }
		}

		/// <summary>
		/// The editor is assigned first because WKInitializeForm and the event subscriptions below
		/// read it. InitializeComponent must run before WKInitializeForm, which configures controls
		/// created there.
		/// </summary>
		public MainForm()
		{			
			// Required for Windows Form Designer support
			base.Editor = new CalculoValeTransporteRegistroEditor();

			InitializeComponent();

			WKInitializeForm();

			Editor.GerouOcorrencias += new OcorrenciasEventHandler(Editor_GerouOcorrencias);
			Editor.RegistrosGravados += new RegistroEventHandler(Editor_RegistrosGravados);
			Editor.ExcluiRegistros += new RegistroEventHandler(Editor_ExcluiRegistros);
			Control.CheckForIllegalCrossThreadCalls = false;
		}

        /// <summary>
        /// Collects the record's original employee ids that are still ticked in the selection and
        /// passes them to OnExcluiRegistros. For example, original {1,2,3} and ticked {2,3,4} give
        /// {2,3}. The handler assumes e.Registros holds at least one record whose Inicial is a
        /// CalculoValeTransporte; otherwise the cast or the index throws.
        /// </summary>
        private void Editor_ExcluiRegistros(object sender, RegistroEventArgs e)
        {
            List<uint> idsFuncsParaExcluir = new List<uint>();

            //Pega os registros antigos e guarda os ids dos funcionários
            uint[] idsFuncionarioOriginais = ((CalculoValeTransporte)e.Registros[0].Inicial).GetFuncionarios();

            //Pega os ids dos funcionários selecionados no grid
            uint[] idsFuncionarioNovos = selecaoFuncionariosControl.Selecionados;

            //Compara os array's, após isso o array idsFuncsParaExcluir está pronto com os ids que serão deletados do banco de dados.
            foreach (uint idFuncionario in idsFuncionarioOriginais)
                if (Array.IndexOf<uint>(idsFuncionarioNovos, idFuncionario) != -1)
                    idsFuncsParaExcluir.Add(idFuncionario);

            Editor.OnExcluiRegistros(idsFuncsParaExcluir.ToArray());
        }

		/// <summary>
		/// Shows any pending occurrences in a two-column grid (message and employee name), then
		/// opens the result dialog if the saved record has employees. If it has none, the employee
		/// selection is cleared and the manual-selection flag is reset.
		/// </summary>
		private void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
		{
			if (Ocorrencias != null && Ocorrencias.Count > 0)
			{
				WKGridColumnCollection gridColumns = new WKGridColumnCollection(
					new WKGridColumn[] {
										   new WKGridColumn("Descrição", 280, "Message"),
										   new WKGridColumn(Funcionario.DescricaoTela.FirstCharToUpper(), 120, "Funcionario.Nome")
									   });
				OcorrenciaForm.MostraOcorrencias(Ocorrencias, gridColumns, this);
				Ocorrencias = null;
			}
			if(e.Registros.Count >0 && e.Registros[0].Editado!=null && ((CalculoValeTransporte)e.Registros[0].Editado).TemFuncionarios)
			{
				MostraCalculoValeTransporte(e.Registros[0].Editado as CalculoValeTransporte);
			}
			else
			{
				//por algum motivo desconhecido, quando o calcuto é alterado, os empregados estão
				//sendo selecionados novamente na tela...apartir desse ponto, nao
				//deverão haver registros selecionados.
				jaSelecionouEmpregados = false;
				selecaoFuncionariosControl.LimpaSelecionados();
			}
		}

        /// <summary>
        /// Hides print and filter, links the status bar and grid to the editor, subscribes to
        /// show/recover events and maps each menu item and the action label to its command.
        /// </summary>
        private void WKInitializeForm()
        {
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;

            this.Editor.StatusBar = this.radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);

            this.radarCommandList.Grid = this.wkGrid;
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, this.radarCommandList.LocalizarCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            // The leading ampersand makes S the access key of the menu entry.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
            
            // Runs last, so the handlers and command bindings above are already in place if
            // entering inclusion mode raises editor events.
            this.Editor.OnInclusao();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (this.ResultadoCalculoForm != null)
                    this.ResultadoCalculoForm.Dispose();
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
            this.wkGrid = new FPCalcVT.CalculoVTGrid();
            this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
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
            this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.tabControl = new WK.Windows.Forms.WKTabControl();
            this.calculoTabPage = new System.Windows.Forms.TabPage();
            this.descDataLabel = new System.Windows.Forms.Label();
            this.obsTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dataFinalTextBox = new WK.Windows.Forms.DataTextBox();
            this.mesAnoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataInicialTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataEntregaTextBox = new WK.Windows.Forms.DataTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.selecaoTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.mesAnoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inicioEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.terminoEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inicioInferiorDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.periodoForaMesAnoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataEntregaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.funcionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.mesAnoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.calculoTabPage.SuspendLayout();
            this.selecaoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formDataBinder
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            // 
            // wkGrid
            // 
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.mesAnoGridColumn,
            this.periodoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(492, 128);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // mesAnoGridColumn
            // 
            this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mesAnoGridColumn.MappingName = "MesAno";
            this.mesAnoGridColumn.Text = "Mês/Ano";
            // 
            // periodoGridColumn
            // 
            this.periodoGridColumn.DefaultWidth = 200;
            this.periodoGridColumn.MappingName = null;
            this.periodoGridColumn.Text = "Período";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(492, 3);
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(492, 27);
            this.radarToolBar.TabIndex = 1;
            // 
            // radarStatusBar
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 423);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(492, 22);
            this.radarStatusBar.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(324, 227);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(404, 227);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 3;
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
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirLocalizarMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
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
            // exibirLocalizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 2;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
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
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.tabControl, null);
            this.radarCommandList.SetCommand(this.tabControl, null);
            this.tabControl.Controls.Add(this.calculoTabPage);
            this.tabControl.Controls.Add(this.selecaoTabPage);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Location = new System.Drawing.Point(10, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(469, 192);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // calculoTabPage
            // 
            this.calculoTabPage.Controls.Add(this.descDataLabel);
            this.calculoTabPage.Controls.Add(this.obsTextBox);
            this.calculoTabPage.Controls.Add(this.label5);
            this.calculoTabPage.Controls.Add(this.dataFinalTextBox);
            this.calculoTabPage.Controls.Add(this.mesAnoTextBox);
            this.calculoTabPage.Controls.Add(this.dataInicialTextBox);
            this.calculoTabPage.Controls.Add(this.dataEntregaTextBox);
            this.calculoTabPage.Controls.Add(this.label4);
            this.calculoTabPage.Controls.Add(this.label3);
            this.calculoTabPage.Controls.Add(this.label2);
            this.calculoTabPage.Controls.Add(this.label1);
            this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
            this.calculoTabPage.Name = "calculoTabPage";
            this.calculoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.calculoTabPage.Size = new System.Drawing.Size(461, 166);
            this.calculoTabPage.TabIndex = 0;
            this.calculoTabPage.Text = "Cálculo";
            this.calculoTabPage.UseVisualStyleBackColor = true;
            // 
            // descDataLabel
            // 
            this.formDataBinder.SetBindActions(this.descDataLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.descDataLabel, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.descDataLabel, null);
            this.radarCommandList.SetCommand(this.descDataLabel, null);
            this.descDataLabel.Location = new System.Drawing.Point(171, 65);
            this.descDataLabel.Name = "descDataLabel";
            this.descDataLabel.Size = new System.Drawing.Size(148, 16);
            this.descDataLabel.TabIndex = 10;
            // 
            // obsTextBox
            // 
            this.obsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.obsTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.obsTextBox, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.obsTextBox, "Observacoes");
            this.radarCommandList.SetCommand(this.obsTextBox, null);
            this.obsTextBox.Location = new System.Drawing.Point(85, 84);
            this.obsTextBox.Multiline = true;
            this.obsTextBox.Name = "obsTextBox";
            this.obsTextBox.Size = new System.Drawing.Size(370, 70);
            this.obsTextBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(171, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "à";
            // 
            // dataFinalTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataFinalTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.dataFinalTextBox, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.dataFinalTextBox, "TerminoEntrega");
            this.radarCommandList.SetCommand(this.dataFinalTextBox, null);
            this.dataFinalTextBox.Location = new System.Drawing.Point(190, 32);
            this.dataFinalTextBox.Name = "dataFinalTextBox";
            this.dataFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataFinalTextBox.TabIndex = 2;
            this.dataFinalTextBox.Text = "00/00/0000";
            this.dataFinalTextBox.Leave += new System.EventHandler(this.dataTextBox_Leave);
            // 
            // mesAnoTextBox
            // 
            this.formDataBinder.SetBindActions(this.mesAnoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.mesAnoTextBox, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.mesAnoTextBox, "MesAno");
            this.radarCommandList.SetCommand(this.mesAnoTextBox, null);
            this.mesAnoTextBox.Location = new System.Drawing.Point(85, 6);
            this.mesAnoTextBox.Name = "mesAnoTextBox";
            this.mesAnoTextBox.Size = new System.Drawing.Size(63, 20);
            this.mesAnoTextBox.TabIndex = 0;
            this.mesAnoTextBox.Text = "00/0000";
            this.mesAnoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.mesAnoTextBox.Leave += new System.EventHandler(this.mesAnoTextBox_Leave);
            // 
            // dataInicialTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataInicialTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.dataInicialTextBox, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.dataInicialTextBox, "InicioEntrega");
            this.radarCommandList.SetCommand(this.dataInicialTextBox, null);
            this.dataInicialTextBox.Location = new System.Drawing.Point(85, 32);
            this.dataInicialTextBox.Name = "dataInicialTextBox";
            this.dataInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataInicialTextBox.TabIndex = 1;
            this.dataInicialTextBox.Text = "00/00/0000";
            this.dataInicialTextBox.Leave += new System.EventHandler(this.dataTextBox_Leave);
            // 
            // dataEntregaTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataEntregaTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.dataEntregaTextBox, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.dataEntregaTextBox, "DataEntrega");
            this.radarCommandList.SetCommand(this.dataEntregaTextBox, null);
            this.dataEntregaTextBox.DescricaoLabel = this.descDataLabel;
            this.dataEntregaTextBox.Location = new System.Drawing.Point(85, 58);
            this.dataEntregaTextBox.Name = "dataEntregaTextBox";
            this.dataEntregaTextBox.Size = new System.Drawing.Size(80, 20);
            this.dataEntregaTextBox.TabIndex = 3;
            this.dataEntregaTextBox.Text = "00/00/0000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(6, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Observações:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Data Entrega:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Período:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Mês/Ano:";
            // 
            // selecaoTabPage
            // 
            this.selecaoTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoTabPage.Location = new System.Drawing.Point(4, 22);
            this.selecaoTabPage.Name = "selecaoTabPage";
            this.selecaoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.selecaoTabPage.Size = new System.Drawing.Size(461, 166);
            this.selecaoTabPage.TabIndex = 1;
            this.selecaoTabPage.Text = "Seleção";
            this.selecaoTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.radarCommandList.SetCommand(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(449, 154);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.Selecionou += new WK.Radar.Windows.SelecaoFuncionariosEventHandler(this.selecaoFuncionariosControl_Selecionou);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.tabControl);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(492, 265);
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
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.mesAnoRequiredFieldValidator,
            this.inicioEntregaRequiredFieldValidator,
            this.terminoEntregaRequiredFieldValidator,
            this.inicioInferiorDateValidator,
            this.periodoForaMesAnoCustomValidator,
            this.dataEntregaRequiredFieldValidator,
            this.funcionariosCustomValidator,
            this.mesAnoCustomValidator});
            // 
            // mesAnoRequiredFieldValidator
            // 
            this.mesAnoRequiredFieldValidator.ControlToValidate = this.mesAnoTextBox;
            this.mesAnoRequiredFieldValidator.CustomMessage = false;
            this.mesAnoRequiredFieldValidator.Enabled = true;
            this.mesAnoRequiredFieldValidator.ErrorMessage = "O mês/ano do cálculo do vale-transporte deve ser informado.";
            // 
            // inicioEntregaRequiredFieldValidator
            // 
            this.inicioEntregaRequiredFieldValidator.ControlToValidate = this.dataInicialTextBox;
            this.inicioEntregaRequiredFieldValidator.CustomMessage = false;
            this.inicioEntregaRequiredFieldValidator.Enabled = true;
            this.inicioEntregaRequiredFieldValidator.ErrorMessage = "A data de início da entrega do vale-transporte deve ser informada.";
            // 
            // terminoEntregaRequiredFieldValidator
            // 
            this.terminoEntregaRequiredFieldValidator.ControlToValidate = this.dataFinalTextBox;
            this.terminoEntregaRequiredFieldValidator.CustomMessage = false;
            this.terminoEntregaRequiredFieldValidator.Enabled = true;
            this.terminoEntregaRequiredFieldValidator.ErrorMessage = "A data de término da entrega do vale-transporte deve ser informada.";
            // 
            // inicioInferiorDateValidator
            // 
            this.inicioInferiorDateValidator.CompareDate = new System.DateTime(((long)(0)));
            this.inicioInferiorDateValidator.ControlToCompare = this.dataFinalTextBox;
            this.inicioInferiorDateValidator.ControlToValidate = this.dataInicialTextBox;
            this.inicioInferiorDateValidator.CustomMessage = false;
            this.inicioInferiorDateValidator.Enabled = true;
            this.inicioInferiorDateValidator.ErrorMessage = "A data de início da entrega do vale-transporte deve ser inferior à data de térmi" +
                "no.";
            this.inicioInferiorDateValidator.TipoComparacao = WK.TipoComparacao.MenorOuIgual;
            // 
            // periodoForaMesAnoCustomValidator
            // 
            this.periodoForaMesAnoCustomValidator.ControlToValidate = this.dataInicialTextBox;
            this.periodoForaMesAnoCustomValidator.CustomMessage = false;
            this.periodoForaMesAnoCustomValidator.Enabled = true;
            this.periodoForaMesAnoCustomValidator.ErrorMessage = "O período do cálculo de vale-transporte não confere com o mês/ano informado.";
            this.periodoForaMesAnoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodoForaMesAnoCustomValidator_CustomValidation);
            // 
            // dataEntregaRequiredFieldValidator
            // 
            this.dataEntregaRequiredFieldValidator.ControlToValidate = this.dataEntregaTextBox;
            this.dataEntregaRequiredFieldValidator.CustomMessage = false;
            this.dataEntregaRequiredFieldValidator.Enabled = true;
            this.dataEntregaRequiredFieldValidator.ErrorMessage = "A data de entrega do vale-transporte deve ser informada.";
            // 
            // funcionariosCustomValidator
            // 
            this.funcionariosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.funcionariosCustomValidator.CustomMessage = false;
            this.funcionariosCustomValidator.Enabled = true;
            this.funcionariosCustomValidator.ErrorMessage = null;
            this.funcionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionariosCustomValidator_CustomValidation);
            // 
            // mesAnoCustomValidator
            // 
            this.mesAnoCustomValidator.ControlToValidate = null;
            this.mesAnoCustomValidator.CustomMessage = false;
            this.mesAnoCustomValidator.Enabled = true;
            this.mesAnoCustomValidator.ErrorMessage = null;
            this.mesAnoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.mesAnoCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Code);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(492, 445);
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
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.calculoTabPage.ResumeLayout(false);
            this.calculoTabPage.PerformLayout();
            this.selecaoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Shared by the Cancelar button and the Sair menu item, so both close the whole
		/// application rather than only cancelling the edit.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// The binder first copies the control values into the records. The edited calculation's
		/// employee list is then cleared and refilled from the ticked ids, so after recovery it
		/// matches the selection exactly. At least one record is required, because e.Registros[0]
		/// is read.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
			CalculoValeTransporte vt = e.Registros[0].Editado as CalculoValeTransporte;
			if (vt != null)
			{
				vt.LimpaFuncionarios();
				vt.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
			}
		}

		/// <summary>
		/// Resets the manual-selection flag so that, for the record now shown, leaving a date field
		/// may again auto-select employees.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			jaSelecionouEmpregados = false;
			this.formDataBinder.Mostra(e.Registros);
			CalculoValeTransporte vt = e.Registros[0].Editado as CalculoValeTransporte;
            if (vt != null)
            {
                //Coloca os funcionários do cálculo marcados no grid
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.Selecionados = vt.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();
            }
            // For a new record, the grid selection is cleared and focus moves to the first data
            // control.
            if (this.Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                this.SetFocusInPrimeiroControle();
            }
		}

		/// <summary>
		/// Nothing is recovered or saved unless every validator on the form passes.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
            if (this.formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    Editor.Recupera();

                    ArrayList idsFuncsParaExcluir = new ArrayList();

                    //Pegando os funcionários selecionados da tela e os funcionários do cálculo
                    if (this.Editor.Selecionados.Count > 0)
                    {
                        // Compares the employee ids of the record's edited state with those of its
                        // initial state to find employees dropped from the selection.
                        CalculoValeTransporte calculoNovo = (CalculoValeTransporte)this.Editor.Selecionados[0].Editado;
                        CalculoValeTransporte calculoOriginal = (CalculoValeTransporte)this.Editor.Selecionados[0].Inicial;

                        uint[] idsFuncsOriginal = calculoOriginal.GetFuncionarios();
                        uint[] idsFuncsNovos = calculoNovo.GetFuncionarios();

                        // The question is asked at most once: on the first original id missing
                        // from the new set, the user chooses, and break ends the scan. Cancel
                        // returns without saving, although finally still restores the cursor. No
                        // collects every removed id for deletion, while Yes leaves the list empty
                        // and keeps their earlier calculations. Example: original {1,2,3} and new
                        // {2} ask once; No sends {1,3} to Grava, and Yes sends an empty array.
                        foreach (uint idFunc in idsFuncsOriginal)
                        {
                            if (Array.IndexOf<uint>(idsFuncsNovos, idFunc) == -1)
                            {
                                string pergunta = "Alguns " + Funcionario.DescricaoTelaPlural + " foram retirados da seleção para o cálculo do vale-transporte." +
                                                        Environment.NewLine + "Deseja manter os cálculos de vale-transporte anteriores para esses " + Funcionario.DescricaoTelaPlural + "?";

                                DialogResult resultado = this.MessageBox(pergunta, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);

                                if (resultado == DialogResult.Cancel)
                                    return;

                                if (resultado == DialogResult.No)
                                {
                                    foreach (uint id in idsFuncsOriginal)
                                        if (Array.IndexOf<uint>(idsFuncsNovos, id) == -1)
                                            idsFuncsParaExcluir.Add(id);
                                }

                                break;
                            }
                        }
                    }

                    // Grava fisicamente na base os dados selecionados, porém, nos funcionários selecionados para o mesmo período, 
                    // mantém os cálculos anteriores de vale-transporte, os demais funcionários marcados para serem recalculados, caso haja algum.
                    this.Editor.Grava((uint[])idsFuncsParaExcluir.ToArray(typeof(uint)));
                    // Para não criar ids para os funcionários selecionados
                    this.Editor.OnInclusao();
                }
                finally 
                {
                    this.Cursor = Cursors.Arrow;                    
                }
            }
		}

		/// <summary>
		/// The designer gives this item one empty placeholder child so that it displays as a
		/// submenu. Each time it is selected, the children are cleared and rebuilt from the grid's
		/// configuration entries, and those entries are then bound to the grid commands.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);			
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// The period column has no mapping name, so its text is built here by joining
		/// InicioEntrega and TerminoEntrega with " até ". Rows where either date is zeroed, or
		/// whose data source is not a calculation, keep the default text.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
            if (e.Column == this.periodoGridColumn)
			{
				CalculoValeTransporte calculo = e.DataSource as CalculoValeTransporte;
				if (calculo != null && !calculo.InicioEntrega.EhDataZerada() && !calculo.TerminoEntrega.EhDataZerada())
				{
					e.Style.Text = (calculo.InicioEntrega).FormatDateTimeToString() + " até " + (calculo.TerminoEntrega).FormatDateTimeToString();
				}
			}
		}

		private void Editor_GerouOcorrencias(OcorrenciasEventArgs e)
		{
			this.Ocorrencias = e.Ocorrencias;
		}

		/// <summary>
		/// Set when the user changes the employee selection by hand. While it is true,
		/// dataTextBox_Leave no longer overwrites the selection. It is reset when a record is
		/// shown, or after a save with no employees.
		/// </summary>
		private bool jaSelecionouEmpregados = false;

		/// <summary>
		/// Both the start and the end of the period must fall in the month typed in Mês/Ano. With
		/// March typed, a period from the 1st to the 31st of March passes, but one ending on the
		/// 1st of April fails.
		/// </summary>
		private void periodoForaMesAnoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			MesAno mesAnoInicio = new MesAno(this.dataInicialTextBox.Data);
			MesAno mesAnoFim = new MesAno(this.dataFinalTextBox.Data);

			e.IsValid = mesAnoInicio == this.mesAnoTextBox.MesAno
				&& mesAnoFim == this.mesAnoTextBox.MesAno;
		}

		/// <summary>
		/// Fails when the selection is null or empty. The message naming the month is set on every
		/// call, but it is only shown when the check fails.
		/// </summary>
		private void funcionariosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			//Busca os trabalhadores selecionados na tela de selecão
			uint[] funcionarios = this.selecaoFuncionariosControl.Selecionados; 

			e.IsValid = funcionarios != null && funcionarios.Length > 0;
			e.ErrorMessage = string.Format("Nenhum {0} foi selecionado para o período {1}",Funcionario.DescricaoTela,this.mesAnoTextBox.MesAno.ToString());
		}

		/// <summary>
		/// When a month is typed, the period fields are overwritten with that month's first and
		/// last days, replacing any dates already entered. MinValue is treated as an empty month
		/// and leaves the dates untouched.
		/// </summary>
		private void mesAnoTextBox_Leave(object sender, System.EventArgs e)
		{
            if (this.mesAnoTextBox.MesAno != MesAno.MinValue)
            {
                this.dataInicialTextBox.Data = this.mesAnoTextBox.MesAno.DataInicial;
                this.dataFinalTextBox.Data = this.mesAnoTextBox.MesAno.DataFinal;
            }
		}

		/// <summary>
		/// Shows the calculation modally over this form, using the lazily created dialog.
		/// </summary>
		public void MostraCalculoValeTransporte(CalculoValeTransporte calculoVT)
		{
			this.ResultadoCalculoForm.CalculoValeTransporte = calculoVT;
			this.ResultadoCalculoForm.ShowDialog(this);
		}

		/// <summary>
		/// Auto-selection only happens when a company is open, the editor is in inclusion mode and
		/// the user has not yet ticked employees by hand. The VT entries are searched with the
		/// typed period as the vigência range. The selection is then cleared and each employee
		/// found is ticked, so leaving either date field again recomputes the selection from the
		/// current dates.
		/// </summary>
		private void dataTextBox_Leave(object sender, System.EventArgs e)
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				if (this.Editor.EmInclusao && !jaSelecionouEmpregados)
				{
					//Popula os dados de busca para os Lançamentos de VT
                    LancamentoValeTransporteFiltro filtro = new LancamentoValeTransporteFiltro();
					filtro.InicioVigencia = this.dataInicialTextBox.Data;
					filtro.TerminoVigencia = this.dataFinalTextBox.Data;

                    LancamentoValeTransporte[] lancamentos = this.Editor.LancamentoValeTransporteBiz.Busca(filtro);

                    this.selecaoFuncionariosControl.LimpaSelecionados();
                    foreach (LancamentoValeTransporte lancamento in lancamentos)
                        this.selecaoFuncionariosControl.Seleciona(lancamento.IdFuncionario, true);
				}
			}
		}

		/// <summary>
		/// Fired on user selection changes; this is what stops further automatic selection from the
		/// date fields.
		/// </summary>
		private void selecaoFuncionariosControl_Selecionou(object sender, WK.Radar.Windows.SelecaoFuncionariosEventArgs e)
		{
			this.jaSelecionouEmpregados = true;
		}

        //Analisa se a data digitada em Mês/Ano está dentro do período geral de movimentação,
        //se a data digitada está dentro do período de fechamento,
        //se a data digitada é maior que o "De" do período geral e se a data é menor que o "Até" do período geral.
		private void mesAnoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;

            PeriodoMovimentacaoBloqueio periodo = this.Editor.CalculoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();

            // When altering an existing record, only the lock check applies; the movement-period
            // bounds are checked only for new records.
            if (this.Editor.EmInclusao)
            {
                if (this.mesAnoTextBox.Data < periodo.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodo.InicioMovimentacao.ToString());
                }

                if (this.mesAnoTextBox.Data > periodo.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodo.TerminoMovimentacao.ToString());
                }

                if (this.mesAnoTextBox.Data <= periodo.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Mês/Ano deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
                }
            }
            else
            {
                if (this.mesAnoTextBox.Data <= periodo.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido calcular mês/ano menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
                }
            }
		}
	}
}
