/*
 * Builds the event form: a grid above a tabbed editing panel, with field bindings, validators and
 * commands.
 */
namespace FPEvento
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Objetos;
    using WK.Radar.Folha.Windows;
    using WK.Radar.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

	internal sealed partial class MainForm : RadarDataForm
	{
		/// <summary>
		/// Layout stays suspended until every control is configured, then is resumed and performed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.codigoGridColumn = new WKGridColumn();
			this.descricaoGridColumn = new WKGridColumn();
			this.regraGridColumn = new WKGridColumn();
			this.grupoGridColumn = new WKGridColumn();
			this.tipoGridColumn = new WKGridColumn();
			this.inativoGridColumn = new WKGridColumn();
			this.divergenciaGridColumn = new WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WKSplitter();
			this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
			this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
			this.sincronizarTabelaEventosCommand = new WK.Windows.Forms.Command(this.components);
			this.copiarEventoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separador3MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSincronizarTabelaMenuItem = new System.Windows.Forms.MenuItem();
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
			this.tabControl = new WKTabControl();
			this.principalTabPage = new System.Windows.Forms.TabPage();
			this.label20 = new System.Windows.Forms.Label();
			this.descMediaLabel = new WKToolTipLabel(this.components);
			this.label19 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.descAdicionalLabel = new WKToolTipLabel(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.regraLabel = new System.Windows.Forms.Label();
			this.divergenciasButton = new System.Windows.Forms.Button();
			this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.buscaHistoricoEventosButton = new System.Windows.Forms.Button();
			this.reativarApartirTextBox = new DataTextBox();
			this.inativoDesdeTextBox = new DataTextBox();
			this.novoCodigoTextBox = new WKTextBox();
			this.tipoEventoComboBox = new WK.Radar.Folha.Windows.TipoEventoComboBox();
			this.descricaoTextBox = new WKTextBox();
			this.codigoTextBox = new WKTextBox();
			this.provisaoComboBox = new WK.Radar.Folha.Windows.TipoEventoProvisaoComboBox();
			this.labelValor = new System.Windows.Forms.Label();
			this.labelMediaAdicional = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelProvisao = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mediaEventoTextBox = new WK.Radar.Folha.Windows.MediaEventoTextBox();
			this.regraTextBox = new WK.Radar.Folha.Windows.RegraTextBox();
			this.adicionalTextBox = new WK.Radar.Folha.Windows.AdicionalTextBox();
			this.filtroTabPage = new System.Windows.Forms.TabPage();
			this.wkTabControl = new WKTabControl();
			this.vinculosTabPage = new System.Windows.Forms.TabPage();
			this.remAllButton = new System.Windows.Forms.Button();
			this.remButton = new System.Windows.Forms.Button();
			this.addAllVinButton = new System.Windows.Forms.Button();
			this.addVinButton = new System.Windows.Forms.Button();
			this.vinCheckBox = new System.Windows.Forms.CheckBox();
			this.vinSelecListBox = new System.Windows.Forms.ListBox();
			this.vinDispoListBox = new System.Windows.Forms.ListBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.situacoesTabPage = new System.Windows.Forms.TabPage();
			this.remAllSitButton = new System.Windows.Forms.Button();
			this.remSitButton = new System.Windows.Forms.Button();
			this.addAllSitButton = new System.Windows.Forms.Button();
			this.addSitButton = new System.Windows.Forms.Button();
			this.sitCheckBox = new System.Windows.Forms.CheckBox();
			this.sitSelecListBox = new System.Windows.Forms.ListBox();
			this.sitDispoListBox = new System.Windows.Forms.ListBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.folhasTabPage = new System.Windows.Forms.TabPage();
			this.remAllFolButton = new System.Windows.Forms.Button();
			this.remFolButton = new System.Windows.Forms.Button();
			this.addAllFolButton = new System.Windows.Forms.Button();
			this.addFolButton = new System.Windows.Forms.Button();
			this.folCheckBox = new System.Windows.Forms.CheckBox();
			this.folSelecListBox = new System.Windows.Forms.ListBox();
			this.folDispoListBox = new System.Windows.Forms.ListBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.tiposSalarioTabPage = new System.Windows.Forms.TabPage();
			this.remAllSalButton = new System.Windows.Forms.Button();
			this.remSalButton = new System.Windows.Forms.Button();
			this.addAllSalButton = new System.Windows.Forms.Button();
			this.addSalButton = new System.Windows.Forms.Button();
			this.salCheckBox = new System.Windows.Forms.CheckBox();
			this.salSelecListBox = new System.Windows.Forms.ListBox();
			this.salDispoListBox = new System.Windows.Forms.ListBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.basesTabPage = new System.Windows.Forms.TabPage();
			this.baseCalculoEventoUserControl = new WK.Radar.Folha.Windows.BaseCalculoEventoUserControl();
			this.propTabPage = new System.Windows.Forms.TabPage();
			this.remAllPropButton = new System.Windows.Forms.Button();
			this.remPropButton = new System.Windows.Forms.Button();
			this.addAllPropButton = new System.Windows.Forms.Button();
			this.addPropButton = new System.Windows.Forms.Button();
			this.propSelecListBox = new System.Windows.Forms.ListBox();
			this.propDispoListBox = new System.Windows.Forms.ListBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.acumulTabPage = new System.Windows.Forms.TabPage();
			this.adicionarAcumuladorButton = new System.Windows.Forms.Button();
			this.acumuladorOperacaoComboBox = new WK.Radar.Folha.Windows.TipoOperacaoComboBox();
			this.removerAcumuladorButton = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.alterarAcumuladorButton = new System.Windows.Forms.Button();
			this.acumuladorTipoComboBox = new WK.Radar.Folha.Windows.TipoAcumuladorComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.acumuladoresGrid = new WK.Windows.Forms.WKGrid();
			this.acumuladorTipoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumuladorOperacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumuladoresTabPage = new System.Windows.Forms.TabPage();
			this.descAcumulPersonalizadoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.adicionarAcumulPersonalizadoButton = new System.Windows.Forms.Button();
			this.acumulPersonalizadoTipoOperacaoComboBox = new WK.Radar.Folha.Windows.TipoOperacaoComboBox();
			this.removerAcumulPersonalizadoButton = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.alterarAcumulPersonalizadoButton = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.acumulPersonalizadosGrid = new WK.Windows.Forms.WKGrid();
			this.acumulCodigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumulDescricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumulOperacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acumulPersonalizadoTextBox = new WK.Radar.Folha.Windows.AcumuladorTextBox();
			this.wkGrid = new EventoGrid();
			this.copiarEventoToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.regraRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.tipoEventoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.acumuladoresItensEditor = new WK.Windows.Forms.ItensEditor();
			this.acumuladoresFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.acumuladorTipoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.acumuladorOperacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.acumulItensEditor = new WK.Windows.Forms.ItensEditor();
			this.acumulFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.acumulAcumuladorRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.acumulOperacaoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.separador6MenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarCadastroEvtoMenuItem = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.tabControl.SuspendLayout();
			this.principalTabPage.SuspendLayout();
			this.filtroTabPage.SuspendLayout();
			this.wkTabControl.SuspendLayout();
			this.vinculosTabPage.SuspendLayout();
			this.situacoesTabPage.SuspendLayout();
			this.folhasTabPage.SuspendLayout();
			this.tiposSalarioTabPage.SuspendLayout();
			this.basesTabPage.SuspendLayout();
			this.propTabPage.SuspendLayout();
			this.acumulTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.acumuladoresGrid)).BeginInit();
			this.acumuladoresTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.acumulPersonalizadosGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 55;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 250;
			this.descricaoGridColumn.MappingName = null;
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// regraGridColumn
			// 
			this.regraGridColumn.DefaultWidth = 150;
			this.regraGridColumn.MappingName = null;
			this.regraGridColumn.Text = "Regra";
			// 
			// grupoGridColumn
			// 
			this.grupoGridColumn.DefaultWidth = 80;
			this.grupoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.grupoGridColumn.MappingName = null;
			this.grupoGridColumn.Text = "Grupo Regra";
			// 
			// tipoGridColumn
			// 
			this.tipoGridColumn.DefaultWidth = 80;
			this.tipoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.tipoGridColumn.MappingName = null;
			this.tipoGridColumn.Text = "Tipo";
			// 
			// inativoGridColumn
			// 
			this.inativoGridColumn.DefaultWidth = 50;
			this.inativoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inativoGridColumn.MappingName = null;
			this.inativoGridColumn.Text = "Inativo";
			// 
			// divergenciaGridColumn
			// 
			this.divergenciaGridColumn.DefaultWidth = 90;
			this.divergenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.divergenciaGridColumn.MappingName = null;
			this.divergenciaGridColumn.Text = "Evto. Sistema";
			// 
			// exibirConfigurarListaMenuItem
			// 
			radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 144);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(674, 3);
			this.horzSplitter.TabIndex = 4;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(674, 27);
			this.radarToolBar.TabIndex = 2;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.sincronizarTabelaEventosCommand,
            this.copiarEventoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// sincronizarTabelaEventosCommand
			// 
			this.sincronizarTabelaEventosCommand.Description = "Sincronizar tabela de eventos";
			this.sincronizarTabelaEventosCommand.ToolTipText = "Sincronizar tabela";
			this.sincronizarTabelaEventosCommand.UpdateOnly = false;
			this.sincronizarTabelaEventosCommand.CommandExecute += new System.EventHandler(this.sincronizarTabelaEventosCommand_CommandExecute);
			// 
			// copiarEventoCommand
			// 
			this.copiarEventoCommand.Description = "Copiar Cadastro de Evento";
			this.copiarEventoCommand.ToolTipText = "Copia o cadastro de evento";
			this.copiarEventoCommand.UpdateOnly = false;
			this.copiarEventoCommand.CommandExecute += new System.EventHandler(this.copiarEventoCommand_CommandExecute);
			this.copiarEventoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.copiarEventoCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 521);
			this.radarStatusBar.MinimumSize = new System.Drawing.Size(676, 22);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(676, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(507, 358);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(587, 358);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 3;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.arquivoAbrirEmpresaMenuItem,
        this.arquivoFecharEmpresaMenuItem,
        this.separator1MenuItem,
        this.arquivoImprimirMenuItem,
        this.separador3MenuItem,
        this.arquivoSincronizarTabelaMenuItem,
        this.separator2MenuItem,
        this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator1MenuItem
			// 
			radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 3;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// separador3MenuItem
			// 
			radarCommandList.SetCommand(this.separador3MenuItem, null);
			this.separador3MenuItem.Index = 4;
			this.separador3MenuItem.Text = "-";
			// 
			// arquivoSincronizarTabelaMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoSincronizarTabelaMenuItem, this.sincronizarTabelaEventosCommand);
			this.arquivoSincronizarTabelaMenuItem.Index = 5;
			this.arquivoSincronizarTabelaMenuItem.Text = "Sincronizar &Tabela...";
			// 
			// separator2MenuItem
			// 
			radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 6;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 7;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this.editarRecortarMenuItem,
        this.editarCopiarMenuItem,
        this.editarColarMenuItem,
        this.separator3MenuItem,
        this.editarIncluirMenuItem,
        this.editarExcluirMenuItem,
        this.editarLimparMenuItem,
        this.separador6MenuItem,
        this.editarCopiarCadastroEvtoMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 6;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			radarCommandList.SetCommand(this.exibirMenuItem, null);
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
			radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// exibirFiltroMenuItem
			// 
			radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// ajudaMenuItem
			// 
			radarCommandList.SetCommand(this.ajudaMenuItem, null);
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
			radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tabControl, null);
			radarCommandList.SetCommand(this.tabControl, null);
			this.tabControl.Controls.Add(this.principalTabPage);
			this.tabControl.Controls.Add(this.filtroTabPage);
			this.tabControl.Controls.Add(this.basesTabPage);
			this.tabControl.Controls.Add(this.propTabPage);
			this.tabControl.Controls.Add(this.acumulTabPage);
			this.tabControl.Controls.Add(this.acumuladoresTabPage);
			this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabControl.Location = new System.Drawing.Point(10, 27);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(652, 321);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// principalTabPage
			// 
			this.principalTabPage.Controls.Add(this.label20);
			this.principalTabPage.Controls.Add(this.descMediaLabel);
			this.principalTabPage.Controls.Add(this.label19);
			this.principalTabPage.Controls.Add(this.label10);
			this.principalTabPage.Controls.Add(this.descAdicionalLabel);
			this.principalTabPage.Controls.Add(this.label7);
			this.principalTabPage.Controls.Add(this.regraLabel);
			this.principalTabPage.Controls.Add(this.divergenciasButton);
			this.principalTabPage.Controls.Add(this.valorTextBox);
			this.principalTabPage.Controls.Add(this.buscaHistoricoEventosButton);
			this.principalTabPage.Controls.Add(this.reativarApartirTextBox);
			this.principalTabPage.Controls.Add(this.inativoDesdeTextBox);
			this.principalTabPage.Controls.Add(this.novoCodigoTextBox);
			this.principalTabPage.Controls.Add(this.tipoEventoComboBox);
			this.principalTabPage.Controls.Add(this.descricaoTextBox);
			this.principalTabPage.Controls.Add(this.codigoTextBox);
			this.principalTabPage.Controls.Add(this.provisaoComboBox);
			this.principalTabPage.Controls.Add(this.labelValor);
			this.principalTabPage.Controls.Add(this.labelMediaAdicional);
			this.principalTabPage.Controls.Add(this.label4);
			this.principalTabPage.Controls.Add(this.label3);
			this.principalTabPage.Controls.Add(this.label2);
			this.principalTabPage.Controls.Add(this.labelProvisao);
			this.principalTabPage.Controls.Add(this.label1);
			this.principalTabPage.Controls.Add(this.mediaEventoTextBox);
			this.principalTabPage.Controls.Add(this.regraTextBox);
			this.principalTabPage.Controls.Add(this.adicionalTextBox);
			this.principalTabPage.Location = new System.Drawing.Point(4, 22);
			this.principalTabPage.Name = "principalTabPage";
			this.principalTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.principalTabPage.Size = new System.Drawing.Size(644, 295);
			this.principalTabPage.TabIndex = 0;
			this.principalTabPage.Text = "Principal";
			this.principalTabPage.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label20, null);
			radarCommandList.SetCommand(this.label20, null);
			this.label20.Location = new System.Drawing.Point(10, 267);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(75, 13);
			this.label20.TabIndex = 26;
			this.label20.Text = "Evto. Sistema:";
			// 
			// descMediaLabel
			// 
			this.formDataBinder.SetBindActions(this.descMediaLabel, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.descMediaLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descMediaLabel, null);
			radarCommandList.SetCommand(this.descMediaLabel, null);
			this.descMediaLabel.Location = new System.Drawing.Point(181, 188);
			this.descMediaLabel.Name = "descMediaLabel";
			this.descMediaLabel.Size = new System.Drawing.Size(457, 18);
			this.descMediaLabel.TabIndex = 21;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label19, null);
			radarCommandList.SetCommand(this.label19, null);
			this.label19.Location = new System.Drawing.Point(189, 241);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(100, 13);
			this.label19.TabIndex = 25;
			this.label19.Text = "Reativar a partir de:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label10, null);
			radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new System.Drawing.Point(10, 241);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(74, 13);
			this.label10.TabIndex = 24;
			this.label10.Text = "Inativo desde:";
			// 
			// descAdicionalLabel
			// 
			this.formDataBinder.SetBindActions(this.descAdicionalLabel, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.descAdicionalLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descAdicionalLabel, null);
			radarCommandList.SetCommand(this.descAdicionalLabel, null);
			this.descAdicionalLabel.Location = new System.Drawing.Point(196, 188);
			this.descAdicionalLabel.Name = "descAdicionalLabel";
			this.descAdicionalLabel.Size = new System.Drawing.Size(442, 18);
			this.descAdicionalLabel.TabIndex = 22;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label7, null);
			radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(189, 17);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Novo Código:";
			// 
			// regraLabel
			// 
			this.regraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.regraLabel, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.regraLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.regraLabel, "");
			radarCommandList.SetCommand(this.regraLabel, null);
			this.regraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.regraLabel.Location = new System.Drawing.Point(90, 85);
			this.regraLabel.Name = "regraLabel";
			this.regraLabel.Size = new System.Drawing.Size(548, 40);
			this.regraLabel.TabIndex = 17;
			// 
			// divergenciasButton
			// 
			this.formDataBinder.SetBindActions(this.divergenciasButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.divergenciasButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.divergenciasButton, null);
			radarCommandList.SetCommand(this.divergenciasButton, null);
			this.divergenciasButton.Location = new System.Drawing.Point(90, 260);
			this.divergenciasButton.Name = "divergenciasButton";
			this.divergenciasButton.Size = new System.Drawing.Size(88, 23);
			this.divergenciasButton.TabIndex = 12;
			this.divergenciasButton.Text = "Divergências...";
			this.divergenciasButton.Click += new System.EventHandler(this.diferencasButton_Click);
			// 
			// valorTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.valorTextBox, "ValorParaCalculo");
			this.valorTextBox.CasasDecimais = ((byte)(2));
			radarCommandList.SetCommand(this.valorTextBox, null);
			this.valorTextBox.Location = new System.Drawing.Point(90, 155);
			this.valorTextBox.MaximoInteiros = 14;
			this.valorTextBox.Name = "valorTextBox";
			this.valorTextBox.Size = new System.Drawing.Size(85, 20);
			this.valorTextBox.TabIndex = 5;
			this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buscaHistoricoEventosButton
			// 
			this.formDataBinder.SetBindActions(this.buscaHistoricoEventosButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.buscaHistoricoEventosButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.buscaHistoricoEventosButton, null);
			radarCommandList.SetCommand(this.buscaHistoricoEventosButton, null);
			this.buscaHistoricoEventosButton.Location = new System.Drawing.Point(404, 232);
			this.buscaHistoricoEventosButton.Name = "buscaHistoricoEventosButton";
			this.buscaHistoricoEventosButton.Size = new System.Drawing.Size(88, 23);
			this.buscaHistoricoEventosButton.TabIndex = 11;
			this.buscaHistoricoEventosButton.Text = "Histórico...";
			this.buscaHistoricoEventosButton.Click += new System.EventHandler(this.buscaHistoricoEventosButton_Click);
			// 
			// reativarApartirTextBox
			// 
			this.formDataBinder.SetBindActions(this.reativarApartirTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.reativarApartirTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.reativarApartirTextBox, null);
			radarCommandList.SetCommand(this.reativarApartirTextBox, null);
			this.reativarApartirTextBox.Location = new System.Drawing.Point(295, 234);
			this.reativarApartirTextBox.MaxLength = 24;
			this.reativarApartirTextBox.Name = "reativarApartirTextBox";
			this.reativarApartirTextBox.Size = new System.Drawing.Size(80, 20);
			this.reativarApartirTextBox.TabIndex = 10;
			this.reativarApartirTextBox.Text = "00/00/0000";
			// 
			// inativoDesdeTextBox
			// 
			this.formDataBinder.SetBindActions(this.inativoDesdeTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.inativoDesdeTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.inativoDesdeTextBox, "InativoDesde");
			radarCommandList.SetCommand(this.inativoDesdeTextBox, null);
			this.inativoDesdeTextBox.Location = new System.Drawing.Point(90, 234);
			this.inativoDesdeTextBox.MaxLength = 24;
			this.inativoDesdeTextBox.Name = "inativoDesdeTextBox";
			this.inativoDesdeTextBox.Size = new System.Drawing.Size(80, 20);
			this.inativoDesdeTextBox.TabIndex = 9;
			this.inativoDesdeTextBox.Text = "00/00/0000";
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new System.Drawing.Point(295, 8);
			this.novoCodigoTextBox.MaxLength = 4;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(85, 20);
			this.novoCodigoTextBox.TabIndex = 1;
			// 
			// tipoEventoComboBox
			// 
			this.tipoEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoEventoComboBox, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.tipoEventoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoEventoComboBox, "Tipo");
			radarCommandList.SetCommand(this.tipoEventoComboBox, null);
			this.tipoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoEventoComboBox.Filtro = new string[] {
        "Provisão",
        "Transitório",
        "Encargo",
        "Líquido"};
			this.tipoEventoComboBox.Location = new System.Drawing.Point(90, 128);
			this.tipoEventoComboBox.Name = "tipoEventoComboBox";
			this.tipoEventoComboBox.Size = new System.Drawing.Size(85, 21);
			this.tipoEventoComboBox.TabIndex = 4;
			this.tipoEventoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoEventoComboBox_SelectedIndexChanged);
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(90, 36);
			this.descricaoTextBox.MaxLength = 120;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(548, 20);
			this.descricaoTextBox.TabIndex = 2;
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(90, 8);
			this.codigoTextBox.MaxLength = 4;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(85, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// provisaoComboBox
			// 
			this.provisaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.provisaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.provisaoComboBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.provisaoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.provisaoComboBox, "TipoProvisao");
			radarCommandList.SetCommand(this.provisaoComboBox, null);
			this.provisaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.provisaoComboBox.Filtro = new string[] {
        "Salário"};
			this.provisaoComboBox.Location = new System.Drawing.Point(90, 207);
			this.provisaoComboBox.Name = "provisaoComboBox";
			this.provisaoComboBox.Size = new System.Drawing.Size(140, 21);
			this.provisaoComboBox.TabIndex = 8;
			// 
			// labelValor
			// 
			this.labelValor.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelValor, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.labelValor, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.labelValor, null);
			radarCommandList.SetCommand(this.labelValor, null);
			this.labelValor.Location = new System.Drawing.Point(10, 162);
			this.labelValor.Name = "labelValor";
			this.labelValor.Size = new System.Drawing.Size(34, 13);
			this.labelValor.TabIndex = 19;
			this.labelValor.Text = "Valor:";
			// 
			// labelMediaAdicional
			// 
			this.labelMediaAdicional.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelMediaAdicional, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.labelMediaAdicional, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.labelMediaAdicional, null);
			radarCommandList.SetCommand(this.labelMediaAdicional, null);
			this.labelMediaAdicional.Location = new System.Drawing.Point(10, 188);
			this.labelMediaAdicional.Name = "labelMediaAdicional";
			this.labelMediaAdicional.Size = new System.Drawing.Size(39, 13);
			this.labelMediaAdicional.TabIndex = 20;
			this.labelMediaAdicional.Text = "Média:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label4, null);
			radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(10, 69);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Regra:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label3, null);
			radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(10, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Tipo:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label2, null);
			radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(10, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Descrição:";
			// 
			// labelProvisao
			// 
			this.labelProvisao.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelProvisao, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.labelProvisao, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.labelProvisao, null);
			radarCommandList.SetCommand(this.labelProvisao, null);
			this.labelProvisao.Location = new System.Drawing.Point(10, 215);
			this.labelProvisao.Name = "labelProvisao";
			this.labelProvisao.Size = new System.Drawing.Size(51, 13);
			this.labelProvisao.TabIndex = 23;
			this.labelProvisao.Text = "Provisão:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label1, null);
			radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(10, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Código:";
			// 
			// mediaEventoTextBox
			// 
			this.formDataBinder.SetBindActions(this.mediaEventoTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.mediaEventoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.mediaEventoTextBox, "IdMediaEvento");
			radarCommandList.SetCommand(this.mediaEventoTextBox, null);
			this.mediaEventoTextBox.DescricaoLabel = this.descMediaLabel;
			this.mediaEventoTextBox.GeneroMasculino = false;
			this.mediaEventoTextBox.Location = new System.Drawing.Point(90, 181);
			this.mediaEventoTextBox.Name = "mediaEventoTextBox";
			this.mediaEventoTextBox.Numerico = true;
			this.mediaEventoTextBox.ObjetosSelecionados = null;
			this.mediaEventoTextBox.Size = new System.Drawing.Size(85, 20);
			this.mediaEventoTextBox.TabIndex = 6;
			// 
			// regraTextBox
			// 
			this.regraTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.regraTextBox, WK.Windows.Forms.DataBindActions.Clear);
			this.formDataBinder.SetBindFormat(this.regraTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.regraTextBox, "Regra");
			radarCommandList.SetCommand(this.regraTextBox, null);
			this.regraTextBox.DescricaoLabel = this.regraLabel;
			this.regraTextBox.GeneroMasculino = true;
			this.regraTextBox.Location = new System.Drawing.Point(90, 62);
			this.regraTextBox.Name = "regraTextBox";
			this.regraTextBox.ObjetosSelecionados = null;
			this.regraTextBox.Size = new System.Drawing.Size(548, 20);
			this.regraTextBox.TabIndex = 3;
			this.regraTextBox.RegistroChanged += new System.EventHandler(this.regraTextBox_RegistroChanged);
			// 
			// adicionalTextBox
			// 
			this.formDataBinder.SetBindActions(this.adicionalTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.adicionalTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.adicionalTextBox, null);
			radarCommandList.SetCommand(this.adicionalTextBox, null);
			this.adicionalTextBox.DescricaoLabel = this.descAdicionalLabel;
			this.adicionalTextBox.GeneroMasculino = true;
			this.adicionalTextBox.Location = new System.Drawing.Point(90, 181);
			this.adicionalTextBox.Name = "adicionalTextBox";
			this.adicionalTextBox.ObjetosSelecionados = null;
			this.adicionalTextBox.Size = new System.Drawing.Size(85, 20);
			this.adicionalTextBox.TabIndex = 7;
			this.adicionalTextBox.RegistroChanged += new System.EventHandler(this.adicionalTextBox_RegistroChanged);
			// 
			// filtroTabPage
			// 
			this.filtroTabPage.Controls.Add(this.wkTabControl);
			this.filtroTabPage.Location = new System.Drawing.Point(4, 22);
			this.filtroTabPage.Name = "filtroTabPage";
			this.filtroTabPage.Size = new System.Drawing.Size(644, 295);
			this.filtroTabPage.TabIndex = 1;
			this.filtroTabPage.Text = "Filtro";
			this.filtroTabPage.UseVisualStyleBackColor = true;
			// 
			// wkTabControl
			// 
			this.wkTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.wkTabControl, "");
			radarCommandList.SetCommand(this.wkTabControl, null);
			this.wkTabControl.Controls.Add(this.vinculosTabPage);
			this.wkTabControl.Controls.Add(this.situacoesTabPage);
			this.wkTabControl.Controls.Add(this.folhasTabPage);
			this.wkTabControl.Controls.Add(this.tiposSalarioTabPage);
			this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTabControl.Location = new System.Drawing.Point(3, 3);
			this.wkTabControl.Name = "wkTabControl";
			this.wkTabControl.SelectedIndex = 0;
			this.wkTabControl.Size = new System.Drawing.Size(638, 289);
			this.wkTabControl.TabIndex = 0;
			// 
			// vinculosTabPage
			// 
			this.vinculosTabPage.AutoScroll = true;
			this.vinculosTabPage.Controls.Add(this.remAllButton);
			this.vinculosTabPage.Controls.Add(this.remButton);
			this.vinculosTabPage.Controls.Add(this.addAllVinButton);
			this.vinculosTabPage.Controls.Add(this.addVinButton);
			this.vinculosTabPage.Controls.Add(this.vinCheckBox);
			this.vinculosTabPage.Controls.Add(this.vinSelecListBox);
			this.vinculosTabPage.Controls.Add(this.vinDispoListBox);
			this.vinculosTabPage.Controls.Add(this.label12);
			this.vinculosTabPage.Controls.Add(this.label16);
			this.vinculosTabPage.Location = new System.Drawing.Point(4, 4);
			this.vinculosTabPage.Name = "vinculosTabPage";
			this.vinculosTabPage.Size = new System.Drawing.Size(630, 263);
			this.vinculosTabPage.TabIndex = 0;
			this.vinculosTabPage.Text = "Vínculos";
			this.vinculosTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllButton
			// 
			this.remAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remAllButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remAllButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remAllButton, null);
			radarCommandList.SetCommand(this.remAllButton, null);
			this.remAllButton.Location = new System.Drawing.Point(300, 176);
			this.remAllButton.Name = "remAllButton";
			this.remAllButton.Size = new System.Drawing.Size(32, 23);
			this.remAllButton.TabIndex = 4;
			this.remAllButton.Text = "<<";
			this.remAllButton.Click += new System.EventHandler(this.remAllButton_Click);
			// 
			// remButton
			// 
			this.remButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remButton, null);
			radarCommandList.SetCommand(this.remButton, null);
			this.remButton.Location = new System.Drawing.Point(300, 144);
			this.remButton.Name = "remButton";
			this.remButton.Size = new System.Drawing.Size(32, 23);
			this.remButton.TabIndex = 3;
			this.remButton.Text = "<";
			this.remButton.Click += new System.EventHandler(this.remButton_Click);
			// 
			// addAllVinButton
			// 
			this.addAllVinButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addAllVinButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addAllVinButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addAllVinButton, null);
			radarCommandList.SetCommand(this.addAllVinButton, null);
			this.addAllVinButton.Location = new System.Drawing.Point(300, 112);
			this.addAllVinButton.Name = "addAllVinButton";
			this.addAllVinButton.Size = new System.Drawing.Size(32, 23);
			this.addAllVinButton.TabIndex = 2;
			this.addAllVinButton.Text = ">>";
			this.addAllVinButton.Click += new System.EventHandler(this.addAllVinButton_Click);
			// 
			// addVinButton
			// 
			this.addVinButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addVinButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addVinButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addVinButton, null);
			radarCommandList.SetCommand(this.addVinButton, null);
			this.addVinButton.Location = new System.Drawing.Point(300, 80);
			this.addVinButton.Name = "addVinButton";
			this.addVinButton.Size = new System.Drawing.Size(32, 23);
			this.addVinButton.TabIndex = 1;
			this.addVinButton.Text = ">";
			this.addVinButton.Click += new System.EventHandler(this.addVinButton_Click);
			// 
			// vinCheckBox
			// 
			this.vinCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.vinCheckBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.vinCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.vinCheckBox, "DesconsideraVinculo");
			radarCommandList.SetCommand(this.vinCheckBox, null);
			this.vinCheckBox.Location = new System.Drawing.Point(339, 233);
			this.vinCheckBox.Name = "vinCheckBox";
			this.vinCheckBox.Size = new System.Drawing.Size(200, 24);
			this.vinCheckBox.TabIndex = 6;
			this.vinCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// vinSelecListBox
			// 
			this.vinSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.vinSelecListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.vinSelecListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.vinSelecListBox, null);
			radarCommandList.SetCommand(this.vinSelecListBox, null);
			this.vinSelecListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.vinSelecListBox.HorizontalScrollbar = true;
			this.vinSelecListBox.ItemHeight = 40;
			this.vinSelecListBox.Location = new System.Drawing.Point(339, 18);
			this.vinSelecListBox.Name = "vinSelecListBox";
			this.vinSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.vinSelecListBox.Size = new System.Drawing.Size(271, 204);
			this.vinSelecListBox.TabIndex = 5;
			this.vinSelecListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DesenhaItemsDoListBox);
			this.vinSelecListBox.DoubleClick += new System.EventHandler(this.remButton_Click);
			// 
			// vinDispoListBox
			// 
			this.vinDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.vinDispoListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.vinDispoListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.vinDispoListBox, null);
			radarCommandList.SetCommand(this.vinDispoListBox, null);
			this.vinDispoListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.vinDispoListBox.HorizontalScrollbar = true;
			this.vinDispoListBox.ItemHeight = 40;
			this.vinDispoListBox.Location = new System.Drawing.Point(20, 18);
			this.vinDispoListBox.Name = "vinDispoListBox";
			this.vinDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.vinDispoListBox.Size = new System.Drawing.Size(271, 204);
			this.vinDispoListBox.TabIndex = 0;
			this.vinDispoListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DesenhaItemsDoListBox);
			this.vinDispoListBox.DoubleClick += new System.EventHandler(this.addVinButton_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label12, null);
			radarCommandList.SetCommand(this.label12, null);
			this.label12.Location = new System.Drawing.Point(20, 2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(111, 13);
			this.label12.TabIndex = 7;
			this.label12.Text = "Vínculos Disponíveis:";
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label16.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label16, null);
			radarCommandList.SetCommand(this.label16, null);
			this.label16.Location = new System.Drawing.Point(339, 2);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(119, 13);
			this.label16.TabIndex = 8;
			this.label16.Text = "Vínculos Selecionados:";
			// 
			// situacoesTabPage
			// 
			this.situacoesTabPage.AutoScroll = true;
			this.situacoesTabPage.Controls.Add(this.remAllSitButton);
			this.situacoesTabPage.Controls.Add(this.remSitButton);
			this.situacoesTabPage.Controls.Add(this.addAllSitButton);
			this.situacoesTabPage.Controls.Add(this.addSitButton);
			this.situacoesTabPage.Controls.Add(this.sitCheckBox);
			this.situacoesTabPage.Controls.Add(this.sitSelecListBox);
			this.situacoesTabPage.Controls.Add(this.sitDispoListBox);
			this.situacoesTabPage.Controls.Add(this.label11);
			this.situacoesTabPage.Controls.Add(this.label15);
			this.situacoesTabPage.Location = new System.Drawing.Point(4, 4);
			this.situacoesTabPage.Name = "situacoesTabPage";
			this.situacoesTabPage.Size = new System.Drawing.Size(630, 263);
			this.situacoesTabPage.TabIndex = 1;
			this.situacoesTabPage.Text = "Situações";
			this.situacoesTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllSitButton
			// 
			this.remAllSitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remAllSitButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remAllSitButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remAllSitButton, null);
			radarCommandList.SetCommand(this.remAllSitButton, null);
			this.remAllSitButton.Location = new System.Drawing.Point(300, 176);
			this.remAllSitButton.Name = "remAllSitButton";
			this.remAllSitButton.Size = new System.Drawing.Size(32, 23);
			this.remAllSitButton.TabIndex = 4;
			this.remAllSitButton.Text = "<<";
			this.remAllSitButton.Click += new System.EventHandler(this.remAllSitButton_Click);
			// 
			// remSitButton
			// 
			this.remSitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remSitButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remSitButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remSitButton, null);
			radarCommandList.SetCommand(this.remSitButton, null);
			this.remSitButton.Location = new System.Drawing.Point(300, 144);
			this.remSitButton.Name = "remSitButton";
			this.remSitButton.Size = new System.Drawing.Size(32, 23);
			this.remSitButton.TabIndex = 3;
			this.remSitButton.Text = "<";
			this.remSitButton.Click += new System.EventHandler(this.remSitButton_Click);
			// 
			// addAllSitButton
			// 
			this.addAllSitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addAllSitButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addAllSitButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addAllSitButton, null);
			radarCommandList.SetCommand(this.addAllSitButton, null);
			this.addAllSitButton.Location = new System.Drawing.Point(300, 112);
			this.addAllSitButton.Name = "addAllSitButton";
			this.addAllSitButton.Size = new System.Drawing.Size(32, 23);
			this.addAllSitButton.TabIndex = 2;
			this.addAllSitButton.Text = ">>";
			this.addAllSitButton.Click += new System.EventHandler(this.addAllSitButton_Click);
			// 
			// addSitButton
			// 
			this.addSitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addSitButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addSitButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addSitButton, null);
			radarCommandList.SetCommand(this.addSitButton, null);
			this.addSitButton.Location = new System.Drawing.Point(300, 80);
			this.addSitButton.Name = "addSitButton";
			this.addSitButton.Size = new System.Drawing.Size(32, 23);
			this.addSitButton.TabIndex = 1;
			this.addSitButton.Text = ">";
			this.addSitButton.Click += new System.EventHandler(this.addSitButton_Click);
			// 
			// sitCheckBox
			// 
			this.sitCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.sitCheckBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.sitCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.sitCheckBox, "DesconsideraSituacao");
			radarCommandList.SetCommand(this.sitCheckBox, null);
			this.sitCheckBox.Location = new System.Drawing.Point(339, 233);
			this.sitCheckBox.Name = "sitCheckBox";
			this.sitCheckBox.Size = new System.Drawing.Size(200, 24);
			this.sitCheckBox.TabIndex = 6;
			this.sitCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// sitSelecListBox
			// 
			this.sitSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.sitSelecListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.sitSelecListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.sitSelecListBox, null);
			radarCommandList.SetCommand(this.sitSelecListBox, null);
			this.sitSelecListBox.HorizontalScrollbar = true;
			this.sitSelecListBox.Location = new System.Drawing.Point(339, 18);
			this.sitSelecListBox.Name = "sitSelecListBox";
			this.sitSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.sitSelecListBox.Size = new System.Drawing.Size(271, 199);
			this.sitSelecListBox.TabIndex = 5;
			this.sitSelecListBox.DoubleClick += new System.EventHandler(this.remSitButton_Click);
			// 
			// sitDispoListBox
			// 
			this.sitDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.sitDispoListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.sitDispoListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.sitDispoListBox, null);
			radarCommandList.SetCommand(this.sitDispoListBox, null);
			this.sitDispoListBox.HorizontalScrollbar = true;
			this.sitDispoListBox.Location = new System.Drawing.Point(20, 18);
			this.sitDispoListBox.Name = "sitDispoListBox";
			this.sitDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.sitDispoListBox.Size = new System.Drawing.Size(271, 199);
			this.sitDispoListBox.TabIndex = 0;
			this.sitDispoListBox.DoubleClick += new System.EventHandler(this.addSitButton_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label11, null);
			radarCommandList.SetCommand(this.label11, null);
			this.label11.Location = new System.Drawing.Point(20, 2);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(116, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Situações Disponíveis:";
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label15, null);
			radarCommandList.SetCommand(this.label15, null);
			this.label15.Location = new System.Drawing.Point(339, 2);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(124, 13);
			this.label15.TabIndex = 8;
			this.label15.Text = "Situações Selecionadas:";
			// 
			// folhasTabPage
			// 
			this.folhasTabPage.AutoScroll = true;
			this.folhasTabPage.Controls.Add(this.remAllFolButton);
			this.folhasTabPage.Controls.Add(this.remFolButton);
			this.folhasTabPage.Controls.Add(this.addAllFolButton);
			this.folhasTabPage.Controls.Add(this.addFolButton);
			this.folhasTabPage.Controls.Add(this.folCheckBox);
			this.folhasTabPage.Controls.Add(this.folSelecListBox);
			this.folhasTabPage.Controls.Add(this.folDispoListBox);
			this.folhasTabPage.Controls.Add(this.label13);
			this.folhasTabPage.Controls.Add(this.label17);
			this.folhasTabPage.Location = new System.Drawing.Point(4, 4);
			this.folhasTabPage.Name = "folhasTabPage";
			this.folhasTabPage.Size = new System.Drawing.Size(630, 263);
			this.folhasTabPage.TabIndex = 2;
			this.folhasTabPage.Text = "Folhas";
			this.folhasTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllFolButton
			// 
			this.remAllFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remAllFolButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remAllFolButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remAllFolButton, null);
			radarCommandList.SetCommand(this.remAllFolButton, null);
			this.remAllFolButton.Location = new System.Drawing.Point(300, 176);
			this.remAllFolButton.Name = "remAllFolButton";
			this.remAllFolButton.Size = new System.Drawing.Size(32, 23);
			this.remAllFolButton.TabIndex = 4;
			this.remAllFolButton.Text = "<<";
			this.remAllFolButton.Click += new System.EventHandler(this.remAllFolButton_Click);
			// 
			// remFolButton
			// 
			this.remFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remFolButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remFolButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remFolButton, null);
			radarCommandList.SetCommand(this.remFolButton, null);
			this.remFolButton.Location = new System.Drawing.Point(300, 144);
			this.remFolButton.Name = "remFolButton";
			this.remFolButton.Size = new System.Drawing.Size(32, 23);
			this.remFolButton.TabIndex = 3;
			this.remFolButton.Text = "<";
			this.remFolButton.Click += new System.EventHandler(this.remFolButton_Click);
			// 
			// addAllFolButton
			// 
			this.addAllFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addAllFolButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addAllFolButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addAllFolButton, null);
			radarCommandList.SetCommand(this.addAllFolButton, null);
			this.addAllFolButton.Location = new System.Drawing.Point(300, 112);
			this.addAllFolButton.Name = "addAllFolButton";
			this.addAllFolButton.Size = new System.Drawing.Size(32, 23);
			this.addAllFolButton.TabIndex = 2;
			this.addAllFolButton.Text = ">>";
			this.addAllFolButton.Click += new System.EventHandler(this.addAllFolButton_Click);
			// 
			// addFolButton
			// 
			this.addFolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addFolButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addFolButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addFolButton, null);
			radarCommandList.SetCommand(this.addFolButton, null);
			this.addFolButton.Location = new System.Drawing.Point(300, 80);
			this.addFolButton.Name = "addFolButton";
			this.addFolButton.Size = new System.Drawing.Size(32, 23);
			this.addFolButton.TabIndex = 1;
			this.addFolButton.Text = ">";
			this.addFolButton.Click += new System.EventHandler(this.addFolButton_Click);
			// 
			// folCheckBox
			// 
			this.folCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.folCheckBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.folCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.folCheckBox, "DesconsideraTipoFolha");
			radarCommandList.SetCommand(this.folCheckBox, null);
			this.folCheckBox.Location = new System.Drawing.Point(339, 233);
			this.folCheckBox.Name = "folCheckBox";
			this.folCheckBox.Size = new System.Drawing.Size(200, 24);
			this.folCheckBox.TabIndex = 6;
			this.folCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// folSelecListBox
			// 
			this.folSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.folSelecListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.folSelecListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.folSelecListBox, null);
			radarCommandList.SetCommand(this.folSelecListBox, null);
			this.folSelecListBox.HorizontalScrollbar = true;
			this.folSelecListBox.Location = new System.Drawing.Point(339, 18);
			this.folSelecListBox.Name = "folSelecListBox";
			this.folSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.folSelecListBox.Size = new System.Drawing.Size(271, 199);
			this.folSelecListBox.TabIndex = 5;
			this.folSelecListBox.DoubleClick += new System.EventHandler(this.remFolButton_Click);
			// 
			// folDispoListBox
			// 
			this.folDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.folDispoListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.folDispoListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.folDispoListBox, null);
			radarCommandList.SetCommand(this.folDispoListBox, null);
			this.folDispoListBox.HorizontalScrollbar = true;
			this.folDispoListBox.Location = new System.Drawing.Point(20, 18);
			this.folDispoListBox.Name = "folDispoListBox";
			this.folDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.folDispoListBox.Size = new System.Drawing.Size(271, 199);
			this.folDispoListBox.TabIndex = 0;
			this.folDispoListBox.DoubleClick += new System.EventHandler(this.addFolButton_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label13, null);
			radarCommandList.SetCommand(this.label13, null);
			this.label13.Location = new System.Drawing.Point(20, 2);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 13);
			this.label13.TabIndex = 7;
			this.label13.Text = "Folhas Disponíveis:";
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label17, null);
			radarCommandList.SetCommand(this.label17, null);
			this.label17.Location = new System.Drawing.Point(339, 2);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(108, 13);
			this.label17.TabIndex = 8;
			this.label17.Text = "Folhas Selecionadas:";
			// 
			// tiposSalarioTabPage
			// 
			this.tiposSalarioTabPage.AutoScroll = true;
			this.tiposSalarioTabPage.Controls.Add(this.remAllSalButton);
			this.tiposSalarioTabPage.Controls.Add(this.remSalButton);
			this.tiposSalarioTabPage.Controls.Add(this.addAllSalButton);
			this.tiposSalarioTabPage.Controls.Add(this.addSalButton);
			this.tiposSalarioTabPage.Controls.Add(this.salCheckBox);
			this.tiposSalarioTabPage.Controls.Add(this.salSelecListBox);
			this.tiposSalarioTabPage.Controls.Add(this.salDispoListBox);
			this.tiposSalarioTabPage.Controls.Add(this.label14);
			this.tiposSalarioTabPage.Controls.Add(this.label18);
			this.tiposSalarioTabPage.Location = new System.Drawing.Point(4, 4);
			this.tiposSalarioTabPage.Name = "tiposSalarioTabPage";
			this.tiposSalarioTabPage.Size = new System.Drawing.Size(630, 263);
			this.tiposSalarioTabPage.TabIndex = 3;
			this.tiposSalarioTabPage.Text = "Tipos Salário";
			this.tiposSalarioTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllSalButton
			// 
			this.remAllSalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remAllSalButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remAllSalButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remAllSalButton, null);
			radarCommandList.SetCommand(this.remAllSalButton, null);
			this.remAllSalButton.Location = new System.Drawing.Point(300, 176);
			this.remAllSalButton.Name = "remAllSalButton";
			this.remAllSalButton.Size = new System.Drawing.Size(32, 23);
			this.remAllSalButton.TabIndex = 4;
			this.remAllSalButton.Text = "<<";
			this.remAllSalButton.Click += new System.EventHandler(this.remAllSalButton_Click);
			// 
			// remSalButton
			// 
			this.remSalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remSalButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remSalButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remSalButton, null);
			radarCommandList.SetCommand(this.remSalButton, null);
			this.remSalButton.Location = new System.Drawing.Point(300, 144);
			this.remSalButton.Name = "remSalButton";
			this.remSalButton.Size = new System.Drawing.Size(32, 23);
			this.remSalButton.TabIndex = 3;
			this.remSalButton.Text = "<";
			this.remSalButton.Click += new System.EventHandler(this.remSalButton_Click);
			// 
			// addAllSalButton
			// 
			this.addAllSalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addAllSalButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addAllSalButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addAllSalButton, null);
			radarCommandList.SetCommand(this.addAllSalButton, null);
			this.addAllSalButton.Location = new System.Drawing.Point(300, 112);
			this.addAllSalButton.Name = "addAllSalButton";
			this.addAllSalButton.Size = new System.Drawing.Size(32, 23);
			this.addAllSalButton.TabIndex = 2;
			this.addAllSalButton.Text = ">>";
			this.addAllSalButton.Click += new System.EventHandler(this.addAllSalButton_Click);
			// 
			// addSalButton
			// 
			this.addSalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addSalButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addSalButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addSalButton, null);
			radarCommandList.SetCommand(this.addSalButton, null);
			this.addSalButton.Location = new System.Drawing.Point(300, 80);
			this.addSalButton.Name = "addSalButton";
			this.addSalButton.Size = new System.Drawing.Size(32, 23);
			this.addSalButton.TabIndex = 1;
			this.addSalButton.Text = ">";
			this.addSalButton.Click += new System.EventHandler(this.addSalButton_Click);
			// 
			// salCheckBox
			// 
			this.salCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.salCheckBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.salCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.salCheckBox, "DesconsideraTipoSalario");
			radarCommandList.SetCommand(this.salCheckBox, null);
			this.salCheckBox.Location = new System.Drawing.Point(339, 233);
			this.salCheckBox.Name = "salCheckBox";
			this.salCheckBox.Size = new System.Drawing.Size(200, 24);
			this.salCheckBox.TabIndex = 6;
			this.salCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// salSelecListBox
			// 
			this.salSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.salSelecListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.salSelecListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.salSelecListBox, null);
			radarCommandList.SetCommand(this.salSelecListBox, null);
			this.salSelecListBox.HorizontalScrollbar = true;
			this.salSelecListBox.Location = new System.Drawing.Point(339, 18);
			this.salSelecListBox.Name = "salSelecListBox";
			this.salSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.salSelecListBox.Size = new System.Drawing.Size(271, 199);
			this.salSelecListBox.TabIndex = 5;
			this.salSelecListBox.DoubleClick += new System.EventHandler(this.remSalButton_Click);
			// 
			// salDispoListBox
			// 
			this.salDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.salDispoListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.salDispoListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.salDispoListBox, null);
			radarCommandList.SetCommand(this.salDispoListBox, null);
			this.salDispoListBox.HorizontalScrollbar = true;
			this.salDispoListBox.Location = new System.Drawing.Point(20, 18);
			this.salDispoListBox.Name = "salDispoListBox";
			this.salDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.salDispoListBox.Size = new System.Drawing.Size(271, 199);
			this.salDispoListBox.TabIndex = 0;
			this.salDispoListBox.DoubleClick += new System.EventHandler(this.addSalButton_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label14, null);
			radarCommandList.SetCommand(this.label14, null);
			this.label14.Location = new System.Drawing.Point(20, 2);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(106, 13);
			this.label14.TabIndex = 7;
			this.label14.Text = "Salários Disponíveis:";
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label18.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label18, null);
			radarCommandList.SetCommand(this.label18, null);
			this.label18.Location = new System.Drawing.Point(339, 2);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(114, 13);
			this.label18.TabIndex = 8;
			this.label18.Text = "Salários Selecionados:";
			// 
			// basesTabPage
			// 
			this.basesTabPage.Controls.Add(this.baseCalculoEventoUserControl);
			this.basesTabPage.Location = new System.Drawing.Point(4, 22);
			this.basesTabPage.Name = "basesTabPage";
			this.basesTabPage.Size = new System.Drawing.Size(644, 295);
			this.basesTabPage.TabIndex = 2;
			this.basesTabPage.Text = "Bases";
			this.basesTabPage.UseVisualStyleBackColor = true;
			// 
			// baseCalculoEventoUserControl
			// 
			this.baseCalculoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.baseCalculoEventoUserControl.BasesCalculoEvento = new WK.Radar.Folha.Objetos.BaseCalculoEvento[0];
			this.formDataBinder.SetBindActions(this.baseCalculoEventoUserControl, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.baseCalculoEventoUserControl, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.baseCalculoEventoUserControl, null);
			radarCommandList.SetCommand(this.baseCalculoEventoUserControl, null);
			this.baseCalculoEventoUserControl.Editavel = true;
			this.baseCalculoEventoUserControl.Location = new System.Drawing.Point(9, 9);
			this.baseCalculoEventoUserControl.Name = "baseCalculoEventoUserControl";
			this.baseCalculoEventoUserControl.Size = new System.Drawing.Size(626, 273);
			this.baseCalculoEventoUserControl.TabIndex = 0;
			// 
			// propTabPage
			// 
			this.propTabPage.Controls.Add(this.remAllPropButton);
			this.propTabPage.Controls.Add(this.remPropButton);
			this.propTabPage.Controls.Add(this.addAllPropButton);
			this.propTabPage.Controls.Add(this.addPropButton);
			this.propTabPage.Controls.Add(this.propSelecListBox);
			this.propTabPage.Controls.Add(this.propDispoListBox);
			this.propTabPage.Controls.Add(this.label21);
			this.propTabPage.Controls.Add(this.label22);
			this.propTabPage.Location = new System.Drawing.Point(4, 22);
			this.propTabPage.Name = "propTabPage";
			this.propTabPage.Size = new System.Drawing.Size(644, 295);
			this.propTabPage.TabIndex = 3;
			this.propTabPage.Text = "Proporcionalidade";
			this.propTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllPropButton
			// 
			this.remAllPropButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remAllPropButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remAllPropButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remAllPropButton, null);
			radarCommandList.SetCommand(this.remAllPropButton, null);
			this.remAllPropButton.Location = new System.Drawing.Point(307, 183);
			this.remAllPropButton.Name = "remAllPropButton";
			this.remAllPropButton.Size = new System.Drawing.Size(32, 23);
			this.remAllPropButton.TabIndex = 4;
			this.remAllPropButton.Text = "<<";
			this.remAllPropButton.Click += new System.EventHandler(this.remAllPropButton_Click);
			// 
			// remPropButton
			// 
			this.remPropButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.remPropButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.remPropButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.remPropButton, null);
			radarCommandList.SetCommand(this.remPropButton, null);
			this.remPropButton.Location = new System.Drawing.Point(307, 151);
			this.remPropButton.Name = "remPropButton";
			this.remPropButton.Size = new System.Drawing.Size(32, 23);
			this.remPropButton.TabIndex = 3;
			this.remPropButton.Text = "<";
			this.remPropButton.Click += new System.EventHandler(this.remPropButton_Click);
			// 
			// addAllPropButton
			// 
			this.addAllPropButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addAllPropButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addAllPropButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addAllPropButton, null);
			radarCommandList.SetCommand(this.addAllPropButton, null);
			this.addAllPropButton.Location = new System.Drawing.Point(307, 119);
			this.addAllPropButton.Name = "addAllPropButton";
			this.addAllPropButton.Size = new System.Drawing.Size(32, 23);
			this.addAllPropButton.TabIndex = 2;
			this.addAllPropButton.Text = ">>";
			this.addAllPropButton.Click += new System.EventHandler(this.addAllPropButton_Click);
			// 
			// addPropButton
			// 
			this.addPropButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.addPropButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.addPropButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.addPropButton, null);
			radarCommandList.SetCommand(this.addPropButton, null);
			this.addPropButton.Location = new System.Drawing.Point(307, 87);
			this.addPropButton.Name = "addPropButton";
			this.addPropButton.Size = new System.Drawing.Size(32, 23);
			this.addPropButton.TabIndex = 1;
			this.addPropButton.Text = ">";
			this.addPropButton.Click += new System.EventHandler(this.addPropButton_Click);
			// 
			// propSelecListBox
			// 
			this.propSelecListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.propSelecListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.propSelecListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.propSelecListBox, null);
			radarCommandList.SetCommand(this.propSelecListBox, null);
			this.propSelecListBox.HorizontalScrollbar = true;
			this.propSelecListBox.Location = new System.Drawing.Point(346, 25);
			this.propSelecListBox.Name = "propSelecListBox";
			this.propSelecListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.propSelecListBox.Size = new System.Drawing.Size(271, 264);
			this.propSelecListBox.TabIndex = 5;
			this.propSelecListBox.DoubleClick += new System.EventHandler(this.remPropButton_Click);
			// 
			// propDispoListBox
			// 
			this.propDispoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.propDispoListBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.propDispoListBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.propDispoListBox, null);
			radarCommandList.SetCommand(this.propDispoListBox, null);
			this.propDispoListBox.HorizontalScrollbar = true;
			this.propDispoListBox.Location = new System.Drawing.Point(27, 25);
			this.propDispoListBox.Name = "propDispoListBox";
			this.propDispoListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.propDispoListBox.Size = new System.Drawing.Size(271, 264);
			this.propDispoListBox.TabIndex = 0;
			this.propDispoListBox.DoubleClick += new System.EventHandler(this.addPropButton_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label21, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label21, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label21, null);
			radarCommandList.SetCommand(this.label21, null);
			this.label21.Location = new System.Drawing.Point(27, 9);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(116, 13);
			this.label21.TabIndex = 6;
			this.label21.Text = "Situações Disponíveis:";
			// 
			// label22
			// 
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label22.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label22, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label22, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label22, null);
			radarCommandList.SetCommand(this.label22, null);
			this.label22.Location = new System.Drawing.Point(346, 9);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(124, 13);
			this.label22.TabIndex = 7;
			this.label22.Text = "Situações Selecionadas:";
			// 
			// acumulTabPage
			// 
			this.acumulTabPage.Controls.Add(this.adicionarAcumuladorButton);
			this.acumulTabPage.Controls.Add(this.acumuladorOperacaoComboBox);
			this.acumulTabPage.Controls.Add(this.removerAcumuladorButton);
			this.acumulTabPage.Controls.Add(this.label5);
			this.acumulTabPage.Controls.Add(this.alterarAcumuladorButton);
			this.acumulTabPage.Controls.Add(this.acumuladorTipoComboBox);
			this.acumulTabPage.Controls.Add(this.label6);
			this.acumulTabPage.Controls.Add(this.acumuladoresGrid);
			this.acumulTabPage.Location = new System.Drawing.Point(4, 22);
			this.acumulTabPage.Name = "acumulTabPage";
			this.acumulTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.acumulTabPage.Size = new System.Drawing.Size(644, 295);
			this.acumulTabPage.TabIndex = 4;
			this.acumulTabPage.Text = "Acumuladores";
			this.acumulTabPage.UseVisualStyleBackColor = true;
			// 
			// adicionarAcumuladorButton
			// 
			this.adicionarAcumuladorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarAcumuladorButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.adicionarAcumuladorButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.adicionarAcumuladorButton, null);
			radarCommandList.SetCommand(this.adicionarAcumuladorButton, null);
			this.adicionarAcumuladorButton.Location = new System.Drawing.Point(395, 262);
			this.adicionarAcumuladorButton.Name = "adicionarAcumuladorButton";
			this.adicionarAcumuladorButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarAcumuladorButton.TabIndex = 2;
			this.adicionarAcumuladorButton.Text = "Adicionar";
			// 
			// acumuladorOperacaoComboBox
			// 
			this.acumuladorOperacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.acumuladorOperacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.acumuladorOperacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.acumuladorOperacaoComboBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumuladorOperacaoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumuladorOperacaoComboBox, null);
			radarCommandList.SetCommand(this.acumuladorOperacaoComboBox, null);
			this.acumuladorOperacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acumuladorOperacaoComboBox.Filtro = new string[0];
			this.acumuladorOperacaoComboBox.Location = new System.Drawing.Point(355, 235);
			this.acumuladorOperacaoComboBox.Name = "acumuladorOperacaoComboBox";
			this.acumuladorOperacaoComboBox.Size = new System.Drawing.Size(100, 21);
			this.acumuladorOperacaoComboBox.TabIndex = 1;
			// 
			// removerAcumuladorButton
			// 
			this.removerAcumuladorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerAcumuladorButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.removerAcumuladorButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.removerAcumuladorButton, null);
			radarCommandList.SetCommand(this.removerAcumuladorButton, null);
			this.removerAcumuladorButton.Location = new System.Drawing.Point(557, 262);
			this.removerAcumuladorButton.Name = "removerAcumuladorButton";
			this.removerAcumuladorButton.Size = new System.Drawing.Size(75, 23);
			this.removerAcumuladorButton.TabIndex = 4;
			this.removerAcumuladorButton.Text = "&Remover";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label5, null);
			radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(9, 243);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Acumuladores:";
			// 
			// alterarAcumuladorButton
			// 
			this.alterarAcumuladorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarAcumuladorButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.alterarAcumuladorButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.alterarAcumuladorButton, null);
			radarCommandList.SetCommand(this.alterarAcumuladorButton, null);
			this.alterarAcumuladorButton.Location = new System.Drawing.Point(476, 262);
			this.alterarAcumuladorButton.Name = "alterarAcumuladorButton";
			this.alterarAcumuladorButton.Size = new System.Drawing.Size(75, 23);
			this.alterarAcumuladorButton.TabIndex = 3;
			this.alterarAcumuladorButton.Text = "A&lterar";
			// 
			// acumuladorTipoComboBox
			// 
			this.acumuladorTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.acumuladorTipoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.acumuladorTipoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.acumuladorTipoComboBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumuladorTipoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumuladorTipoComboBox, null);
			radarCommandList.SetCommand(this.acumuladorTipoComboBox, null);
			this.acumuladorTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acumuladorTipoComboBox.Filtro = new string[0];
			this.acumuladorTipoComboBox.Location = new System.Drawing.Point(92, 235);
			this.acumuladorTipoComboBox.Name = "acumuladorTipoComboBox";
			this.acumuladorTipoComboBox.OrdenacaoAlfabetica = true;
			this.acumuladorTipoComboBox.Size = new System.Drawing.Size(179, 21);
			this.acumuladorTipoComboBox.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label6, null);
			radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(292, 243);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Operação:";
			// 
			// acumuladoresGrid
			// 
			this.acumuladoresGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.acumuladoresGrid, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumuladoresGrid, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumuladoresGrid, null);
			this.acumuladoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.acumuladorTipoGridColumn,
            this.acumuladorOperacaoGridColumn});
			radarCommandList.SetCommand(this.acumuladoresGrid, null);
			this.acumuladoresGrid.Location = new System.Drawing.Point(12, 12);
			this.acumuladoresGrid.Name = "acumuladoresGrid";
			this.acumuladoresGrid.Size = new System.Drawing.Size(620, 217);
			this.acumuladoresGrid.TabIndex = 5;
			this.acumuladoresGrid.TabStop = false;
			// 
			// acumuladorTipoGridColumn
			// 
			this.acumuladorTipoGridColumn.DefaultWidth = 250;
			this.acumuladorTipoGridColumn.MappingName = "Tipo";
			this.acumuladorTipoGridColumn.Text = "Acumulador";
			// 
			// acumuladorOperacaoGridColumn
			// 
			this.acumuladorOperacaoGridColumn.DefaultWidth = 75;
			this.acumuladorOperacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.acumuladorOperacaoGridColumn.MappingName = "Operacao";
			this.acumuladorOperacaoGridColumn.Text = "Operação";
			// 
			// acumuladoresTabPage
			// 
			this.acumuladoresTabPage.Controls.Add(this.descAcumulPersonalizadoLabel);
			this.acumuladoresTabPage.Controls.Add(this.adicionarAcumulPersonalizadoButton);
			this.acumuladoresTabPage.Controls.Add(this.acumulPersonalizadoTipoOperacaoComboBox);
			this.acumuladoresTabPage.Controls.Add(this.removerAcumulPersonalizadoButton);
			this.acumuladoresTabPage.Controls.Add(this.label8);
			this.acumuladoresTabPage.Controls.Add(this.alterarAcumulPersonalizadoButton);
			this.acumuladoresTabPage.Controls.Add(this.label9);
			this.acumuladoresTabPage.Controls.Add(this.acumulPersonalizadosGrid);
			this.acumuladoresTabPage.Controls.Add(this.acumulPersonalizadoTextBox);
			this.acumuladoresTabPage.Location = new System.Drawing.Point(4, 22);
			this.acumuladoresTabPage.Name = "acumuladoresTabPage";
			this.acumuladoresTabPage.Size = new System.Drawing.Size(644, 295);
			this.acumuladoresTabPage.TabIndex = 5;
			this.acumuladoresTabPage.Text = "Acumuladores Personalizados";
			this.acumuladoresTabPage.UseVisualStyleBackColor = true;
			// 
			// descAcumulPersonalizadoLabel
			// 
			this.descAcumulPersonalizadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.descAcumulPersonalizadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.descAcumulPersonalizadoLabel, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.descAcumulPersonalizadoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descAcumulPersonalizadoLabel, null);
			radarCommandList.SetCommand(this.descAcumulPersonalizadoLabel, null);
			this.descAcumulPersonalizadoLabel.Location = new System.Drawing.Point(167, 243);
			this.descAcumulPersonalizadoLabel.Name = "descAcumulPersonalizadoLabel";
			this.descAcumulPersonalizadoLabel.Size = new System.Drawing.Size(0, 13);
			this.descAcumulPersonalizadoLabel.TabIndex = 6;
			// 
			// adicionarAcumulPersonalizadoButton
			// 
			this.adicionarAcumulPersonalizadoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarAcumulPersonalizadoButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.adicionarAcumulPersonalizadoButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.adicionarAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(this.adicionarAcumulPersonalizadoButton, null);
			this.adicionarAcumulPersonalizadoButton.Location = new System.Drawing.Point(395, 262);
			this.adicionarAcumulPersonalizadoButton.Name = "adicionarAcumulPersonalizadoButton";
			this.adicionarAcumulPersonalizadoButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarAcumulPersonalizadoButton.TabIndex = 2;
			this.adicionarAcumulPersonalizadoButton.Text = "Adicionar";
			// 
			// acumulPersonalizadoTipoOperacaoComboBox
			// 
			this.acumulPersonalizadoTipoOperacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.acumulPersonalizadoTipoOperacaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.acumulPersonalizadoTipoOperacaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.acumulPersonalizadoTipoOperacaoComboBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumulPersonalizadoTipoOperacaoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumulPersonalizadoTipoOperacaoComboBox, null);
			radarCommandList.SetCommand(this.acumulPersonalizadoTipoOperacaoComboBox, null);
			this.acumulPersonalizadoTipoOperacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acumulPersonalizadoTipoOperacaoComboBox.Filtro = new string[0];
			this.acumulPersonalizadoTipoOperacaoComboBox.Location = new System.Drawing.Point(532, 236);
			this.acumulPersonalizadoTipoOperacaoComboBox.Name = "acumulPersonalizadoTipoOperacaoComboBox";
			this.acumulPersonalizadoTipoOperacaoComboBox.Size = new System.Drawing.Size(100, 21);
			this.acumulPersonalizadoTipoOperacaoComboBox.TabIndex = 1;
			// 
			// removerAcumulPersonalizadoButton
			// 
			this.removerAcumulPersonalizadoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerAcumulPersonalizadoButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.removerAcumulPersonalizadoButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.removerAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(this.removerAcumulPersonalizadoButton, null);
			this.removerAcumulPersonalizadoButton.Location = new System.Drawing.Point(557, 262);
			this.removerAcumulPersonalizadoButton.Name = "removerAcumulPersonalizadoButton";
			this.removerAcumulPersonalizadoButton.Size = new System.Drawing.Size(75, 23);
			this.removerAcumulPersonalizadoButton.TabIndex = 4;
			this.removerAcumulPersonalizadoButton.Text = "&Remover";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label8, null);
			radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new System.Drawing.Point(9, 243);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Acumulador:";
			// 
			// alterarAcumulPersonalizadoButton
			// 
			this.alterarAcumulPersonalizadoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarAcumulPersonalizadoButton, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.alterarAcumulPersonalizadoButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.alterarAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(this.alterarAcumulPersonalizadoButton, null);
			this.alterarAcumulPersonalizadoButton.Location = new System.Drawing.Point(476, 262);
			this.alterarAcumulPersonalizadoButton.Name = "alterarAcumulPersonalizadoButton";
			this.alterarAcumulPersonalizadoButton.Size = new System.Drawing.Size(75, 23);
			this.alterarAcumulPersonalizadoButton.TabIndex = 3;
			this.alterarAcumulPersonalizadoButton.Text = "A&lterar";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label9, null);
			radarCommandList.SetCommand(this.label9, null);
			this.label9.Location = new System.Drawing.Point(469, 243);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(57, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "Operação:";
			// 
			// acumulPersonalizadosGrid
			// 
			this.acumulPersonalizadosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.acumulPersonalizadosGrid, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumulPersonalizadosGrid, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumulPersonalizadosGrid, null);
			this.acumulPersonalizadosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.acumulCodigoGridColumn,
            this.acumulDescricaoGridColumn,
            this.acumulOperacaoGridColumn});
			radarCommandList.SetCommand(this.acumulPersonalizadosGrid, null);
			this.acumulPersonalizadosGrid.Location = new System.Drawing.Point(12, 12);
			this.acumulPersonalizadosGrid.Name = "acumulPersonalizadosGrid";
			this.acumulPersonalizadosGrid.Size = new System.Drawing.Size(620, 218);
			this.acumulPersonalizadosGrid.TabIndex = 5;
			this.acumulPersonalizadosGrid.TabStop = false;
			this.acumulPersonalizadosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.acumulPersonalizadosGrid_LoadCellStyle);
			// 
			// acumulCodigoGridColumn
			// 
			this.acumulCodigoGridColumn.DefaultWidth = 55;
			this.acumulCodigoGridColumn.MappingName = null;
			this.acumulCodigoGridColumn.Text = "Código";
			// 
			// acumulDescricaoGridColumn
			// 
			this.acumulDescricaoGridColumn.DefaultWidth = 300;
			this.acumulDescricaoGridColumn.MappingName = null;
			this.acumulDescricaoGridColumn.Text = "Descrição";
			// 
			// acumulOperacaoGridColumn
			// 
			this.acumulOperacaoGridColumn.DefaultWidth = 70;
			this.acumulOperacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.acumulOperacaoGridColumn.MappingName = null;
			this.acumulOperacaoGridColumn.Text = "Operação";
			// 
			// acumulPersonalizadoTextBox
			// 
			this.acumulPersonalizadoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.acumulPersonalizadoTextBox, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.acumulPersonalizadoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.acumulPersonalizadoTextBox, null);
			radarCommandList.SetCommand(this.acumulPersonalizadoTextBox, null);
			this.acumulPersonalizadoTextBox.DescricaoLabel = this.descAcumulPersonalizadoLabel;
			this.acumulPersonalizadoTextBox.GeneroMasculino = true;
			this.acumulPersonalizadoTextBox.Location = new System.Drawing.Point(81, 236);
			this.acumulPersonalizadoTextBox.Name = "acumulPersonalizadoTextBox";
			this.acumulPersonalizadoTextBox.ObjetosSelecionados = null;
			this.acumulPersonalizadoTextBox.Size = new System.Drawing.Size(80, 20);
			this.acumulPersonalizadoTextBox.TabIndex = 0;
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn,
            this.regraGridColumn,
            this.grupoGridColumn,
            this.tipoGridColumn,
            this.inativoGridColumn,
            this.divergenciaGridColumn});
			radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(674, 117);
			this.wkGrid.TabIndex = 3;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// copiarEventoToolBarButton
			// 
			radarCommandList.SetCommand(this.copiarEventoToolBarButton, null);
			this.copiarEventoToolBarButton.Name = "copiarEventoToolBarButton";
			this.copiarEventoToolBarButton.ToolTipText = "Copiar Cadastro de Evento";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.tabControl);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 147);
			this.dataPanel.MinimumSize = new System.Drawing.Size(676, 395);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(676, 395);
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
            this.codigoRequiredFieldValidator,
            this.novoCodigoRequiredFieldValidator,
            this.descricaoRequiredFieldValidator,
            this.regraRequiredFieldValidator,
            this.tipoEventoCompareValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "O código deve ser informado.";
			// 
			// novoCodigoRequiredFieldValidator
			// 
			this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoRequiredFieldValidator.CustomMessage = false;
			this.novoCodigoRequiredFieldValidator.Enabled = true;
			this.novoCodigoRequiredFieldValidator.ErrorMessage = "O novo código deve ser informado.";
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "A descrição deve ser informada.";
			// 
			// regraRequiredFieldValidator
			// 
			this.regraRequiredFieldValidator.ControlToValidate = this.regraTextBox;
			this.regraRequiredFieldValidator.CustomMessage = false;
			this.regraRequiredFieldValidator.Enabled = true;
			this.regraRequiredFieldValidator.ErrorMessage = "A regra deve ser informada.";
			// 
			// tipoEventoCompareValidator
			// 
			this.tipoEventoCompareValidator.ControlToValidate = this.tipoEventoComboBox;
			this.tipoEventoCompareValidator.CustomMessage = false;
			this.tipoEventoCompareValidator.Enabled = true;
			this.tipoEventoCompareValidator.ErrorMessage = "O tipo do evento deve ser informado.";
			this.tipoEventoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// acumuladoresItensEditor
			// 
			this.acumuladoresItensEditor.AdicionarButton = this.adicionarAcumuladorButton;
			this.acumuladoresItensEditor.AlterarButton = this.alterarAcumuladorButton;
			this.acumuladoresItensEditor.Grid = this.acumuladoresGrid;
			this.acumuladoresItensEditor.RemoverButton = this.removerAcumuladorButton;
			this.acumuladoresItensEditor.TipoDadoEdicao = null;
			this.acumuladoresItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.acumuladoresItensEditor_Acao);
			// 
			// acumuladoresFormValidator
			// 
			this.acumuladoresFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.acumuladorTipoCompareValidator,
            this.acumuladorOperacaoCompareValidator});
			// 
			// acumuladorTipoCompareValidator
			// 
			this.acumuladorTipoCompareValidator.ControlToValidate = this.acumuladorTipoComboBox;
			this.acumuladorTipoCompareValidator.CustomMessage = false;
			this.acumuladorTipoCompareValidator.Enabled = true;
			this.acumuladorTipoCompareValidator.ErrorMessage = "O acumulador deve ser informado.";
			this.acumuladorTipoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// acumuladorOperacaoCompareValidator
			// 
			this.acumuladorOperacaoCompareValidator.ControlToValidate = this.acumuladorOperacaoComboBox;
			this.acumuladorOperacaoCompareValidator.CustomMessage = false;
			this.acumuladorOperacaoCompareValidator.Enabled = true;
			this.acumuladorOperacaoCompareValidator.ErrorMessage = "A operação deve ser informada.";
			this.acumuladorOperacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// acumulItensEditor
			// 
			this.acumulItensEditor.AdicionarButton = this.adicionarAcumulPersonalizadoButton;
			this.acumulItensEditor.AlterarButton = this.alterarAcumulPersonalizadoButton;
			this.acumulItensEditor.Grid = this.acumulPersonalizadosGrid;
			this.acumulItensEditor.RemoverButton = this.removerAcumulPersonalizadoButton;
			this.acumulItensEditor.TipoDadoEdicao = null;
			this.acumulItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.acumulItensEditor_Acao);
			// 
			// acumulFormValidator
			// 
			this.acumulFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.acumulAcumuladorRequiredFieldValidator,
            this.acumulOperacaoCompareValidator});
			// 
			// acumulAcumuladorRequiredFieldValidator
			// 
			this.acumulAcumuladorRequiredFieldValidator.ControlToValidate = this.acumulPersonalizadoTextBox;
			this.acumulAcumuladorRequiredFieldValidator.CustomMessage = false;
			this.acumulAcumuladorRequiredFieldValidator.Enabled = true;
			this.acumulAcumuladorRequiredFieldValidator.ErrorMessage = "O acumulador deve ser informado.";
			// 
			// acumulOperacaoCompareValidator
			// 
			this.acumulOperacaoCompareValidator.ControlToValidate = this.acumulPersonalizadoTipoOperacaoComboBox;
			this.acumulOperacaoCompareValidator.CustomMessage = false;
			this.acumulOperacaoCompareValidator.Enabled = true;
			this.acumulOperacaoCompareValidator.ErrorMessage = "A operação deve ser informada.";
			this.acumulOperacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList.Images.SetKeyName(0, "copiarEvento");
			// 
			// separador6MenuItem
			// 
			radarCommandList.SetCommand(this.separador6MenuItem, null);
			this.separador6MenuItem.Index = 7;
			this.separador6MenuItem.Text = "-";
			// 
			// editarCopiarCadastroEvtoMenuItem
			// 
			radarCommandList.SetCommand(this.editarCopiarCadastroEvtoMenuItem, this.copiarEventoCommand);
			this.editarCopiarCadastroEvtoMenuItem.Index = 8;
			this.editarCopiarCadastroEvtoMenuItem.Text = "C&opiar Cadastro de Evento";
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.LoadHandled);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(674, 543);
			radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.principalTabPage.ResumeLayout(false);
			this.principalTabPage.PerformLayout();
			this.filtroTabPage.ResumeLayout(false);
			this.wkTabControl.ResumeLayout(false);
			this.vinculosTabPage.ResumeLayout(false);
			this.vinculosTabPage.PerformLayout();
			this.situacoesTabPage.ResumeLayout(false);
			this.situacoesTabPage.PerformLayout();
			this.folhasTabPage.ResumeLayout(false);
			this.folhasTabPage.PerformLayout();
			this.tiposSalarioTabPage.ResumeLayout(false);
			this.tiposSalarioTabPage.PerformLayout();
			this.basesTabPage.ResumeLayout(false);
			this.propTabPage.ResumeLayout(false);
			this.propTabPage.PerformLayout();
			this.acumulTabPage.ResumeLayout(false);
			this.acumulTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.acumuladoresGrid)).EndInit();
			this.acumuladoresTabPage.ResumeLayout(false);
			this.acumuladoresTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.acumulPersonalizadosGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
