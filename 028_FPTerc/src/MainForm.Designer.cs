using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTerc
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : RadarDataForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.classificacaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.importacaoIndividualCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoIndividualCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoGrupoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoGrupoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoTransporteCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoTransporteCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoAlimentacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoAlimentacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoPlanoSaudeCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoPlanoSaudeCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoSeguroCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoSeguroCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoGeralCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoGeralCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCooperativaTrabalhoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCooperativaTrabalhoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoProdutorRuralCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoProdutorRuralCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.propriedadesMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoGrupoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoTransporteMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoAlimentacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoPlanoSaudeMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoSeguroMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoGeralMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoCooperativaTrabalhoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoProdutorRuralMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoGrupoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoTransporteMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoAlimentacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoPlanoSaudeMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoSeguroMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoGeralMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoCooperativaTrabalhoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoProdutorRuralMenuItem = new System.Windows.Forms.MenuItem();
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
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
            this.terceiroRadioButton = new System.Windows.Forms.RadioButton();
            this.grupoRadioButton = new System.Windows.Forms.RadioButton();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.novoCodigoLabel = new System.Windows.Forms.Label();
            this.tipoLabel = new System.Windows.Forms.Label();
            this.classificacaoTextBox = new WK.Windows.Forms.ClassificacaoTextBox();
            this.classificacaoLabel = new System.Windows.Forms.Label();
            this.nomeLabel = new System.Windows.Forms.Label();
            this.tabControl = new WK.Windows.Forms.WKTabControl();
            this.principalTabPage = new System.Windows.Forms.TabPage();
            this.retencaoIRPanel = new System.Windows.Forms.Panel();
            this.descricaoRetencaoIRLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.retencaoIRTextBox = new WK.Radar.Folha.Windows.RetencaoIRRFTextBox();
            this.prestadoresPanel = new System.Windows.Forms.Panel();
            this.prestadorPanel = new System.Windows.Forms.Panel();
            this.contatoLabel = new System.Windows.Forms.Label();
            this.contatoTextBox = new WK.Windows.Forms.WKTextBox();
            this.fpasTextBox = new WK.Radar.Windows.FPASTextBox();
            this.descricaoFpasLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.fpasLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new WK.Windows.Forms.WKTextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pagamentoTextBox = new WK.Radar.Windows.PagamentoGPSTextBox();
            this.pagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroPanel = new System.Windows.Forms.Panel();
            this.inscricaoMascaraTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.descricaoContaLabel = new System.Windows.Forms.Label();
            this.faxFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.faxDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.foneFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.foneDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.contaTextBox = new WK.Radar.Windows.PlanoContabilTextBox();
            this.cidadeTextBox = new WK.Radar.Windows.MunicipioTextBox();
            this.descricaoCidadeLabel = new System.Windows.Forms.Label();
            this.contaLabel = new System.Windows.Forms.Label();
            this.telefoneLabel = new System.Windows.Forms.Label();
            this.faxLabel = new System.Windows.Forms.Label();
            this.cepTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.cepLabel = new System.Windows.Forms.Label();
            this.cidadeLabel = new System.Windows.Forms.Label();
            this.bairroLabel = new System.Windows.Forms.Label();
            this.bairroTextBox = new WK.Windows.Forms.WKTextBox();
            this.complementoTextBox = new WK.Windows.Forms.WKTextBox();
            this.enderecoLabel = new System.Windows.Forms.Label();
            this.enderecoTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.tipoInscricaoComboBox = new WK.Radar.Windows.TipoInscricaoComboBox();
            this.tipoInscricaoLabel = new System.Windows.Forms.Label();
            this.complementoLabel = new System.Windows.Forms.Label();
            this.inscricaoLabel = new System.Windows.Forms.Label();
            this.todosPanel = new System.Windows.Forms.Panel();
            this.caracteristicaComboBox = new WK.Radar.Windows.TipoTerceiroComboBox();
            this.caracteristicaLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.complementoTabPage = new System.Windows.Forms.TabPage();
            this.descricaoOcorrenciaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCategoriaSefipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCargoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoDepartamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.departamentoTextBox1 = new WK.Radar.Windows.DepartamentoTextBox();
            this.transportadorComboBox = new WK.Windows.Forms.BaseEnumComboBox();
            this.categoriaTextBox = new WK.Radar.Folha.Windows.CategoriaTextBox();
            this.labelTranspAutonomo = new System.Windows.Forms.Label();
            this.ocorrenciaTextBox = new WK.Radar.Folha.Windows.OcorrenciaF4TextBox();
            this.labelOcorrencia = new System.Windows.Forms.Label();
            this.dataNascimentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.carneGroupBox = new System.Windows.Forms.GroupBox();
            this.carneCheckBox = new System.Windows.Forms.CheckBox();
            this.gpsTrimestralDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.gpsTrimestralLabel = new System.Windows.Forms.Label();
            this.fatorTempoServicoTextBox = new WK.Windows.Forms.WKTextBox();
            this.fatorTempoServicoLabel = new System.Windows.Forms.Label();
            this.faixaContribuicaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.faixaContribuicaoLabel = new System.Windows.Forms.Label();
            this.categoriaSefipLabel = new System.Windows.Forms.Label();
            this.nacionalidadeComboBox = new WK.Radar.Windows.TipoNacionalidadeComboBox();
            this.grauInstrucaoComboBox = new WK.Radar.Windows.TipoGrauInstrucaoComboBox();
            this.grauInstrucaoLabel = new System.Windows.Forms.Label();
            this.sexoComboBox = new WK.Windows.Forms.TipoSexoComboBox();
            this.sexoLabel = new System.Windows.Forms.Label();
            this.documentosGroupBox = new System.Windows.Forms.GroupBox();
            this.dataRGTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataCTPSTextBox = new WK.Windows.Forms.DataTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ufCiComboBox = new WK.Windows.Forms.EstadosComboBox();
            this.ufCiLabel = new System.Windows.Forms.Label();
            this.ciTextBox = new WK.Windows.Forms.WKTextBox();
            this.orgaoCiTextBox = new WK.Windows.Forms.WKTextBox();
            this.orgaoCiLabel = new System.Windows.Forms.Label();
            this.rgLabel = new System.Windows.Forms.Label();
            this.ufCtpsComboBox = new WK.Windows.Forms.EstadosComboBox();
            this.ufLabel = new System.Windows.Forms.Label();
            this.cpfTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.ctpsTextBox = new WK.Windows.Forms.WKTextBox();
            this.serieCtpsTextBox = new WK.Windows.Forms.WKTextBox();
            this.serielabel = new System.Windows.Forms.Label();
            this.ctpsLabel = new System.Windows.Forms.Label();
            this.cpfLabel = new System.Windows.Forms.Label();
            this.cargoLabel = new System.Windows.Forms.Label();
            this.nacionalidadeLabel = new System.Windows.Forms.Label();
            this.dataNascimentoLabel = new System.Windows.Forms.Label();
            this.cargoTextBox = new WK.Radar.Windows.CargoTextBox();
            this.valorTabPage = new System.Windows.Forms.TabPage();
            this.dependentesTabPage = new System.Windows.Forms.TabPage();
            this.dependentesUserControl = new WK.Radar.Folha.Windows.FuncionarioUserControl.DependentesUserControl();
            this.treeView = new WK.Radar.Folha.Windows.TerceiroTreeView();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.codigoZeroValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.novoCodigoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.nomeFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.caracteristicaValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFormatacaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.tipoInscricaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.inscricaoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.cargoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.ocorrenciaFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.categoriaSEFIPFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoFPASFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoPagamentoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoFilhosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.transportadorValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.principalTabPage.SuspendLayout();
            this.retencaoIRPanel.SuspendLayout();
            this.prestadoresPanel.SuspendLayout();
            this.prestadorPanel.SuspendLayout();
            this.terceiroPanel.SuspendLayout();
            this.todosPanel.SuspendLayout();
            this.complementoTabPage.SuspendLayout();
            this.carneGroupBox.SuspendLayout();
            this.documentosGroupBox.SuspendLayout();
            this.dependentesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.classificacaoColumn,
            this.nomeColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(139, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(844, 176);
            this.wkGrid.TabIndex = 4;
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = "Codigo";
            this.codigoColumn.Text = "Código";
            // 
            // classificacaoColumn
            // 
            this.classificacaoColumn.MappingName = "Classificacao";
            this.classificacaoColumn.Text = "Classificação";
            // 
            // nomeColumn
            // 
            this.nomeColumn.MappingName = "Nome";
            this.nomeColumn.Text = "Nome";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(139, 203);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(844, 3);
            this.horzSplitter.TabIndex = 6;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(136, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 605);
            this.vertSplitter.TabIndex = 5;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(983, 27);
            this.radarToolBar.TabIndex = 2;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoIndividualCommand,
            this.exportacaoIndividualCommand,
            this.importacaoGrupoCommand,
            this.exportacaoGrupoCommand,
            this.importacaoTransporteCommand,
            this.exportacaoTransporteCommand,
            this.importacaoAlimentacaoCommand,
            this.exportacaoAlimentacaoCommand,
            this.importacaoPlanoSaudeCommand,
            this.exportacaoPlanoSaudeCommand,
            this.importacaoSeguroCommand,
            this.exportacaoSeguroCommand,
            this.importacaoGeralCommand,
            this.exportacaoGeralCommand,
            this.importacaoCooperativaTrabalhoCommand,
            this.exportacaoCooperativaTrabalhoCommand,
            this.importacaoProdutorRuralCommand,
            this.exportacaoProdutorRuralCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoIndividualCommand
            // 
            this.importacaoIndividualCommand.Description = "Importar contribuinte individual";
            this.importacaoIndividualCommand.UpdateOnly = false;
            this.importacaoIndividualCommand.CommandExecute += new System.EventHandler(this.importacaoIndividualCommand_CommandExecute);
            // 
            // exportacaoIndividualCommand
            // 
            this.exportacaoIndividualCommand.Description = "Exportar contribuinte individual";
            this.exportacaoIndividualCommand.UpdateOnly = false;
            this.exportacaoIndividualCommand.CommandExecute += new System.EventHandler(this.exportacaoIndividualCommand_CommandExecute);
            // 
            // importacaoGrupoCommand
            // 
            this.importacaoGrupoCommand.Description = "Importar grupo";
            this.importacaoGrupoCommand.UpdateOnly = false;
            this.importacaoGrupoCommand.CommandExecute += new System.EventHandler(this.importacaoGrupoCommand_CommandExecute);
            // 
            // exportacaoGrupoCommand
            // 
            this.exportacaoGrupoCommand.Description = "Exportar grupo";
            this.exportacaoGrupoCommand.UpdateOnly = false;
            this.exportacaoGrupoCommand.CommandExecute += new System.EventHandler(this.exportacaoGrupoCommand_CommandExecute);
            // 
            // importacaoTransporteCommand
            // 
            this.importacaoTransporteCommand.Description = "Importar terceiros com característica \'transporte\'";
            this.importacaoTransporteCommand.UpdateOnly = false;
            this.importacaoTransporteCommand.CommandExecute += new System.EventHandler(this.importacaoTransporteCommand_CommandExecute);
            // 
            // exportacaoTransporteCommand
            // 
            this.exportacaoTransporteCommand.Description = "Exportar terceiros com característica \'transporte\'";
            this.exportacaoTransporteCommand.UpdateOnly = false;
            this.exportacaoTransporteCommand.CommandExecute += new System.EventHandler(this.exportacaoTransporteCommand_CommandExecute);
            // 
            // importacaoAlimentacaoCommand
            // 
            this.importacaoAlimentacaoCommand.Description = "Importar terceiros com característica \'alimentação\'";
            this.importacaoAlimentacaoCommand.UpdateOnly = false;
            this.importacaoAlimentacaoCommand.CommandExecute += new System.EventHandler(this.importacaoAlimentacaoCommand_CommandExecute);
            // 
            // exportacaoAlimentacaoCommand
            // 
            this.exportacaoAlimentacaoCommand.Description = "Exportar terceiros com característica \'alimentação\'";
            this.exportacaoAlimentacaoCommand.UpdateOnly = false;
            this.exportacaoAlimentacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoAlimentacaoCommand_CommandExecute);
            // 
            // importacaoPlanoSaudeCommand
            // 
            this.importacaoPlanoSaudeCommand.Description = "Importar terceiros com característica \'plano de saúde\'";
            this.importacaoPlanoSaudeCommand.UpdateOnly = false;
            this.importacaoPlanoSaudeCommand.CommandExecute += new System.EventHandler(this.importacaoPlanoSaudeCommand_CommandExecute);
            // 
            // exportacaoPlanoSaudeCommand
            // 
            this.exportacaoPlanoSaudeCommand.Description = "Exportar terceiros com característica \'plano de saúde\'";
            this.exportacaoPlanoSaudeCommand.UpdateOnly = false;
            this.exportacaoPlanoSaudeCommand.CommandExecute += new System.EventHandler(this.exportacaoPlanoSaudeCommand_CommandExecute);
            // 
            // importacaoSeguroCommand
            // 
            this.importacaoSeguroCommand.Description = "Importar terceiros com característica \'seguro\'";
            this.importacaoSeguroCommand.UpdateOnly = false;
            this.importacaoSeguroCommand.CommandExecute += new System.EventHandler(this.importacaoSeguroCommand_CommandExecute);
            // 
            // exportacaoSeguroCommand
            // 
            this.exportacaoSeguroCommand.Description = "Exportar terceiros com característica \'seguro\'";
            this.exportacaoSeguroCommand.UpdateOnly = false;
            this.exportacaoSeguroCommand.CommandExecute += new System.EventHandler(this.exportacaoSeguroCommand_CommandExecute);
            // 
            // importacaoGeralCommand
            // 
            this.importacaoGeralCommand.Description = "Importar terceiros com característica \'outras empresas\'";
            this.importacaoGeralCommand.UpdateOnly = false;
            this.importacaoGeralCommand.CommandExecute += new System.EventHandler(this.importacaoGeralCommand_CommandExecute);
            // 
            // exportacaoGeralCommand
            // 
            this.exportacaoGeralCommand.Description = "Exportar terceiros com característica \'outras empresas\'";
            this.exportacaoGeralCommand.UpdateOnly = false;
            this.exportacaoGeralCommand.CommandExecute += new System.EventHandler(this.exportacaoGeralCommand_CommandExecute);
            // 
            // importacaoCooperativaTrabalhoCommand
            // 
            this.importacaoCooperativaTrabalhoCommand.Description = "Importar terceiros com característica \'cooperativa de trabalho\'";
            this.importacaoCooperativaTrabalhoCommand.UpdateOnly = false;
            this.importacaoCooperativaTrabalhoCommand.CommandExecute += new System.EventHandler(this.importacaoCooperativaTrabalhoCommand_CommandExecute);
            // 
            // exportacaoCooperativaTrabalhoCommand
            // 
            this.exportacaoCooperativaTrabalhoCommand.Description = "Exportar terceiros com característica \'cooperativa de trabalho\'";
            this.exportacaoCooperativaTrabalhoCommand.UpdateOnly = false;
            this.exportacaoCooperativaTrabalhoCommand.CommandExecute += new System.EventHandler(this.exportacaoCooperativaTrabalhoCommand_CommandExecute);
            // 
            // importacaoProdutorRuralCommand
            // 
            this.importacaoProdutorRuralCommand.Description = "Importar terceiros com característica \'produtor rural\'";
            this.importacaoProdutorRuralCommand.UpdateOnly = false;
            this.importacaoProdutorRuralCommand.CommandExecute += new System.EventHandler(this.importacaoProdutorRuralCommand_CommandExecute);
            // 
            // exportacaoProdutorRuralCommand
            // 
            this.exportacaoProdutorRuralCommand.Description = "Exportar terceiros com característica \'Produtor Rural\'";
            this.exportacaoProdutorRuralCommand.UpdateOnly = false;
            this.exportacaoProdutorRuralCommand.CommandExecute += new System.EventHandler(this.exportacaoProdutorRuralCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 632);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(983, 24);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(679, 392);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(759, 392);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(6, 6);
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
            this.menuItem1,
            this.propriedadesMenuItem,
            this.menuItem3,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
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
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // propriedadesMenuItem
            // 
            this.radarCommandList.SetCommand(this.propriedadesMenuItem, null);
            this.propriedadesMenuItem.Index = 3;
            this.propriedadesMenuItem.Text = "&Propriedades...";
            this.propriedadesMenuItem.Click += new System.EventHandler(this.propriedadesMenuItem_Click);
            // 
            // menuItem3
            // 
            this.radarCommandList.SetCommand(this.menuItem3, null);
            this.menuItem3.Index = 4;
            this.menuItem3.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, null);
            this.importacaoMenuItem.Index = 5;
            this.importacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoGrupoMenuItem,
            this.importacaoIndividualMenuItem,
            this.importacaoTransporteMenuItem,
            this.importacaoAlimentacaoMenuItem,
            this.importacaoPlanoSaudeMenuItem,
            this.importacaoSeguroMenuItem,
            this.importacaoGeralMenuItem,
            this.importacaoCooperativaTrabalhoMenuItem,
            this.importacaoProdutorRuralMenuItem});
            this.importacaoMenuItem.Text = "&Importar...";
            // 
            // importacaoGrupoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoGrupoMenuItem, null);
            this.importacaoGrupoMenuItem.Index = 0;
            this.importacaoGrupoMenuItem.Text = "&Grupo...";
            // 
            // importacaoIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoIndividualMenuItem, null);
            this.importacaoIndividualMenuItem.Index = 1;
            this.importacaoIndividualMenuItem.Text = "&Contribuinte Individual...";
            // 
            // importacaoTransporteMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoTransporteMenuItem, null);
            this.importacaoTransporteMenuItem.Index = 2;
            this.importacaoTransporteMenuItem.Text = "&Transporte...";
            // 
            // importacaoAlimentacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoAlimentacaoMenuItem, null);
            this.importacaoAlimentacaoMenuItem.Index = 3;
            this.importacaoAlimentacaoMenuItem.Text = "&Alimentação...";
            // 
            // importacaoPlanoSaudeMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoPlanoSaudeMenuItem, null);
            this.importacaoPlanoSaudeMenuItem.Index = 4;
            this.importacaoPlanoSaudeMenuItem.Text = "&Plano de Saúde...";
            // 
            // importacaoSeguroMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoSeguroMenuItem, null);
            this.importacaoSeguroMenuItem.Index = 5;
            this.importacaoSeguroMenuItem.Text = "&Seguro...";
            // 
            // importacaoGeralMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoGeralMenuItem, null);
            this.importacaoGeralMenuItem.Index = 6;
            this.importacaoGeralMenuItem.Text = "Outras &Empresas...";
            // 
            // importacaoCooperativaTrabalhoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoCooperativaTrabalhoMenuItem, this.importacaoCooperativaTrabalhoCommand);
            this.importacaoCooperativaTrabalhoMenuItem.Index = 7;
            this.importacaoCooperativaTrabalhoMenuItem.Text = "C&ooperativa de Trabalho...";
            // 
            // importacaoProdutorRuralMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoProdutorRuralMenuItem, null);
            this.importacaoProdutorRuralMenuItem.Index = 8;
            this.importacaoProdutorRuralMenuItem.Text = "Produtor &Rural...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
            this.exportacaoMenuItem.Index = 6;
            this.exportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoGrupoMenuItem,
            this.exportacaoIndividualMenuItem,
            this.exportacaoTransporteMenuItem,
            this.exportacaoAlimentacaoMenuItem,
            this.exportacaoPlanoSaudeMenuItem,
            this.exportacaoSeguroMenuItem,
            this.exportacaoGeralMenuItem,
            this.exportacaoCooperativaTrabalhoMenuItem,
            this.exportacaoProdutorRuralMenuItem});
            this.exportacaoMenuItem.Text = "&Exportar...";
            // 
            // exportacaoGrupoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoGrupoMenuItem, null);
            this.exportacaoGrupoMenuItem.Index = 0;
            this.exportacaoGrupoMenuItem.Text = "&Grupo...";
            // 
            // exportacaoIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoIndividualMenuItem, null);
            this.exportacaoIndividualMenuItem.Index = 1;
            this.exportacaoIndividualMenuItem.Text = "&Contribuinte Individual...";
            // 
            // exportacaoTransporteMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoTransporteMenuItem, null);
            this.exportacaoTransporteMenuItem.Index = 2;
            this.exportacaoTransporteMenuItem.Text = "&Transporte...";
            // 
            // exportacaoAlimentacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoAlimentacaoMenuItem, null);
            this.exportacaoAlimentacaoMenuItem.Index = 3;
            this.exportacaoAlimentacaoMenuItem.Text = "&Alimentação...";
            // 
            // exportacaoPlanoSaudeMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoPlanoSaudeMenuItem, null);
            this.exportacaoPlanoSaudeMenuItem.Index = 4;
            this.exportacaoPlanoSaudeMenuItem.Text = "&Plano de Saúde...";
            // 
            // exportacaoSeguroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoSeguroMenuItem, null);
            this.exportacaoSeguroMenuItem.Index = 5;
            this.exportacaoSeguroMenuItem.Text = "&Seguro...";
            // 
            // exportacaoGeralMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoGeralMenuItem, null);
            this.exportacaoGeralMenuItem.Index = 6;
            this.exportacaoGeralMenuItem.Text = "Outras &Empresas...";
            // 
            // exportacaoCooperativaTrabalhoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoCooperativaTrabalhoMenuItem, this.exportacaoCooperativaTrabalhoCommand);
            this.exportacaoCooperativaTrabalhoMenuItem.Index = 7;
            this.exportacaoCooperativaTrabalhoMenuItem.Text = "C&ooperativa de Trabalho...";
            // 
            // exportacaoProdutorRuralMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoProdutorRuralMenuItem, this.exportacaoProdutorRuralCommand);
            this.exportacaoProdutorRuralMenuItem.Index = 8;
            this.exportacaoProdutorRuralMenuItem.Text = "P&rodutor Rural...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 7;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 8;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 9;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 10;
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
            this.editarExcluirMenuItem.Enabled = false;
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
            this.editarExcluirMenuItem.Visible = false;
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
            this.exibirAtualizarMenuItem.Click += new System.EventHandler(this.atualizarClick);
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
            this.exibirFiltroMenuItem.Enabled = false;
            this.exibirFiltroMenuItem.Index = 5;
            this.exibirFiltroMenuItem.Text = "&Filtro...";
            this.exibirFiltroMenuItem.Visible = false;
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
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(96, 8);
            this.codigoTextBox.MaxLength = 3;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, ((int)(20)));
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(416, 7);
            this.novoCodigoTextBox.MaxLength = 3;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(56, ((int)(20)));
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(96, 83);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(672, ((int)(20)));
            this.nomeTextBox.TabIndex = 6;
            // 
            // terceiroRadioButton
            // 
            this.formDataBinder.SetBindActions(this.terceiroRadioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.terceiroRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.terceiroRadioButton, null);
            this.radarCommandList.SetCommand(this.terceiroRadioButton, null);
            this.terceiroRadioButton.Location = new System.Drawing.Point(168, 31);
            this.terceiroRadioButton.Name = "terceiroRadioButton";
            this.terceiroRadioButton.Size = new System.Drawing.Size(66, 24);
            this.terceiroRadioButton.TabIndex = 2;
            this.terceiroRadioButton.TabStop = true;
            this.terceiroRadioButton.Text = "Terceiro";
            this.terceiroRadioButton.CheckedChanged += new System.EventHandler(this.terceiroRadioButton_CheckedChanged);
            // 
            // grupoRadioButton
            // 
            this.formDataBinder.SetBindActions(this.grupoRadioButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.grupoRadioButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.grupoRadioButton, null);
            this.radarCommandList.SetCommand(this.grupoRadioButton, null);
            this.grupoRadioButton.Location = new System.Drawing.Point(96, 31);
            this.grupoRadioButton.Name = "grupoRadioButton";
            this.grupoRadioButton.Size = new System.Drawing.Size(64, 24);
            this.grupoRadioButton.TabIndex = 3;
            this.grupoRadioButton.TabStop = true;
            this.grupoRadioButton.Text = "Grupo";
            this.grupoRadioButton.CheckedChanged += new System.EventHandler(this.terceiroRadioButton_CheckedChanged);
            // 
            // codigoLabel
            // 
            this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(8, 4);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(80, 23);
            this.codigoLabel.TabIndex = 0;
            this.codigoLabel.Text = "Código:";
            this.codigoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // novoCodigoLabel
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
            this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
            this.novoCodigoLabel.Location = new System.Drawing.Point(320, 4);
            this.novoCodigoLabel.Name = "novoCodigoLabel";
            this.novoCodigoLabel.Size = new System.Drawing.Size(80, 24);
            this.novoCodigoLabel.TabIndex = 11;
            this.novoCodigoLabel.Text = "Novo Código:";
            this.novoCodigoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tipoLabel
            // 
            this.formDataBinder.SetBindActions(this.tipoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.tipoLabel, null);
            this.radarCommandList.SetCommand(this.tipoLabel, null);
            this.tipoLabel.Location = new System.Drawing.Point(8, 32);
            this.tipoLabel.Name = "tipoLabel";
            this.tipoLabel.Size = new System.Drawing.Size(64, 23);
            this.tipoLabel.TabIndex = 12;
            this.tipoLabel.Text = "Tipo:";
            this.tipoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // classificacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.classificacaoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.classificacaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.classificacaoTextBox, "Classificacao");
            this.radarCommandList.SetCommand(this.classificacaoTextBox, null);
            this.classificacaoTextBox.Location = new System.Drawing.Point(96, 59);
            this.classificacaoTextBox.Mascara = "##.##.##";
            this.classificacaoTextBox.MostrarMascaraSempre = false;
            this.classificacaoTextBox.Name = "classificacaoTextBox";
            this.classificacaoTextBox.Size = new System.Drawing.Size(136, 20);
            this.classificacaoTextBox.TabIndex = 5;
            this.classificacaoTextBox.Text = "......";
            this.classificacaoTextBox.TextoNaoFormatado = "....";
            this.classificacaoTextBox.Validated += new System.EventHandler(this.classificacaoTextBox_Validated);
            this.classificacaoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.classificacaoTextBox_Validating);
            // 
            // classificacaoLabel
            // 
            this.formDataBinder.SetBindActions(this.classificacaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.classificacaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.classificacaoLabel, null);
            this.radarCommandList.SetCommand(this.classificacaoLabel, null);
            this.classificacaoLabel.Location = new System.Drawing.Point(8, 56);
            this.classificacaoLabel.Name = "classificacaoLabel";
            this.classificacaoLabel.Size = new System.Drawing.Size(80, 23);
            this.classificacaoLabel.TabIndex = 15;
            this.classificacaoLabel.Text = "Classificação:";
            this.classificacaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nomeLabel
            // 
            this.formDataBinder.SetBindActions(this.nomeLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.nomeLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.nomeLabel, null);
            this.radarCommandList.SetCommand(this.nomeLabel, null);
            this.nomeLabel.Location = new System.Drawing.Point(8, 80);
            this.nomeLabel.Name = "nomeLabel";
            this.nomeLabel.Size = new System.Drawing.Size(64, 23);
            this.nomeLabel.TabIndex = 16;
            this.nomeLabel.Text = "Nome:";
            this.nomeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.tabControl, null);
            this.radarCommandList.SetCommand(this.tabControl, null);
            this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                 this.principalTabPage,
                                                                 this.complementoTabPage,
                                                                 this.valorTabPage,
                                                                 this.dependentesTabPage});
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Location = new System.Drawing.Point(3, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(836, 359);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            // 
            // principalTabPage
            // 
            this.principalTabPage.AutoScroll = true;
            this.principalTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.retencaoIRPanel,
                                                                                        this.prestadoresPanel,
                                                                                        this.terceiroPanel,
                                                                                        this.todosPanel});
            this.principalTabPage.Location = new System.Drawing.Point(4, 22);
            this.principalTabPage.Name = "principalTabPage";
            this.principalTabPage.Size = new System.Drawing.Size(828, 333);
            this.principalTabPage.TabIndex = 0;
            this.principalTabPage.Text = "Principal";
            this.principalTabPage.UseVisualStyleBackColor = true;
            // 
            // retencaoIRPanel
            // 
            this.retencaoIRPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                    this.descricaoRetencaoIRLabel,
                                                                    this.label3,
                                                                    this.retencaoIRTextBox});
            this.retencaoIRPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.retencaoIRPanel.Location = new System.Drawing.Point(0, 272);
            this.retencaoIRPanel.Name = "retencaoIRPanel";
            this.retencaoIRPanel.Size = new System.Drawing.Size(828, 25);
            this.retencaoIRPanel.TabIndex = 20;
            // 
            // descricaoRetencaoIRLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoRetencaoIRLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoRetencaoIRLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoRetencaoIRLabel, null);
            this.radarCommandList.SetCommand(this.descricaoRetencaoIRLabel, null);
            this.descricaoRetencaoIRLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoRetencaoIRLabel.Location = new System.Drawing.Point(150, 9);
            this.descricaoRetencaoIRLabel.Name = "descricaoRetencaoIRLabel";
            this.descricaoRetencaoIRLabel.Size = new System.Drawing.Size(602, 13);
            this.descricaoRetencaoIRLabel.TabIndex = 39;
            // 
            // label3
            // 
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(8, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 37;
            this.label3.Text = "Retenção IR:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // retencaoIRTextBox
            // 
            this.formDataBinder.SetBindActions(this.retencaoIRTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.retencaoIRTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.retencaoIRTextBox, null);
            this.radarCommandList.SetCommand(this.retencaoIRTextBox, null);
            this.retencaoIRTextBox.DescricaoLabel = this.descricaoRetencaoIRLabel;
            this.retencaoIRTextBox.GeneroMasculino = true;
            this.retencaoIRTextBox.Location = new System.Drawing.Point(96, 3);
            this.retencaoIRTextBox.Name = "retencaoIRTextBox";
            this.retencaoIRTextBox.ObjetosSelecionados = null;
            this.retencaoIRTextBox.Size = new System.Drawing.Size(48, ((int)(20)));
            this.retencaoIRTextBox.TabIndex = 0;
            // 
            // prestadoresPanel
            // 
            this.prestadoresPanel.AutoSize = true;
            this.prestadoresPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.prestadorPanel});
            this.prestadoresPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.prestadoresPanel.Location = new System.Drawing.Point(0, 224);
            this.prestadoresPanel.Name = "prestadoresPanel";
            this.prestadoresPanel.Size = new System.Drawing.Size(828, 48);
            this.prestadoresPanel.TabIndex = 19;
            // 
            // prestadorPanel
            // 
            this.prestadorPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                    this.contatoLabel,
                                                                    this.contatoTextBox,
                                                                    this.fpasTextBox,
                                                                    this.fpasLabel,
                                                                    this.emailTextBox,
                                                                    this.emailLabel,
                                                                    this.descricaoFpasLabel,
                                                                    this.label4,
                                                                    this.pagamentoTextBox,
                                                                    this.pagamentoLabel});
            this.prestadorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.prestadorPanel.Location = new System.Drawing.Point(0, 0);
            this.prestadorPanel.MaximumSize = new System.Drawing.Size(785, 48);
            this.prestadorPanel.MinimumSize = new System.Drawing.Size(785, 48);
            this.prestadorPanel.Name = "prestadorPanel";
            this.prestadorPanel.Size = new System.Drawing.Size(785, 48);
            this.prestadorPanel.TabIndex = 4;
            // 
            // contatoLabel
            // 
            this.formDataBinder.SetBindActions(this.contatoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contatoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.contatoLabel, null);
            this.radarCommandList.SetCommand(this.contatoLabel, null);
            this.contatoLabel.Location = new System.Drawing.Point(8, 0);
            this.contatoLabel.Name = "contatoLabel";
            this.contatoLabel.Size = new System.Drawing.Size(80, 23);
            this.contatoLabel.TabIndex = 34;
            this.contatoLabel.Text = "Contato:";
            this.contatoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // contatoTextBox
            // 
            this.formDataBinder.SetBindActions(this.contatoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.contatoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.contatoTextBox, "");
            this.radarCommandList.SetCommand(this.contatoTextBox, null);
            this.contatoTextBox.Location = new System.Drawing.Point(96, 3);
            this.contatoTextBox.Name = "contatoTextBox";
            this.contatoTextBox.Size = new System.Drawing.Size(248, 20);
            this.contatoTextBox.TabIndex = 0;
            // 
            // fpasTextBox
            // 
            this.formDataBinder.SetBindActions(this.fpasTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fpasTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.fpasTextBox, null);
            this.radarCommandList.SetCommand(this.fpasTextBox, null);
            this.fpasTextBox.DescricaoLabel = this.descricaoFpasLabel;
            this.fpasTextBox.GeneroMasculino = true;
            this.fpasTextBox.Location = new System.Drawing.Point(96, 27);
            this.fpasTextBox.Name = "fpasTextBox";
            this.fpasTextBox.ObjetosSelecionados = null;
            this.fpasTextBox.Size = new System.Drawing.Size(48, ((int)(20)));
            this.fpasTextBox.TabIndex = 2;
            // 
            // descricaoFpasLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoFpasLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoFpasLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoFpasLabel, null);
            this.radarCommandList.SetCommand(this.descricaoFpasLabel, null);
            this.descricaoFpasLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoFpasLabel.Location = new System.Drawing.Point(152, 31);
            this.descricaoFpasLabel.Name = "descricaoFpasLabel";
            this.descricaoFpasLabel.Size = new System.Drawing.Size(200, 16);
            this.descricaoFpasLabel.TabIndex = 39;
            // 
            // fpasLabel
            // 
            this.formDataBinder.SetBindActions(this.fpasLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fpasLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.fpasLabel, null);
            this.radarCommandList.SetCommand(this.fpasLabel, null);
            this.fpasLabel.Location = new System.Drawing.Point(8, 24);
            this.fpasLabel.Name = "fpasLabel";
            this.fpasLabel.Size = new System.Drawing.Size(80, 23);
            this.fpasLabel.TabIndex = 37;
            this.fpasLabel.Text = "Código FPAS:";
            this.fpasLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.emailTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.emailTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.emailTextBox, "");
            this.radarCommandList.SetCommand(this.emailTextBox, null);
            this.emailTextBox.Location = new System.Drawing.Point(408, 3);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(317, 20);
            this.emailTextBox.TabIndex = 1;
            // 
            // emailLabel
            // 
            this.formDataBinder.SetBindActions(this.emailLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.emailLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.emailLabel, null);
            this.radarCommandList.SetCommand(this.emailLabel, null);
            this.emailLabel.Location = new System.Drawing.Point(352, 0);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(48, 23);
            this.emailLabel.TabIndex = 36;
            this.emailLabel.Text = "E-mail:";
            this.emailLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Código Pagamento GPS:";
            // 
            // pagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.pagamentoTextBox, "");
            this.radarCommandList.SetCommand(this.pagamentoTextBox, null);
            this.pagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.pagamentoTextBox.GeneroMasculino = true;
            this.pagamentoTextBox.Location = new System.Drawing.Point(483, 27);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.ObjetosSelecionados = null;
            this.pagamentoTextBox.Size = new System.Drawing.Size(48, ((int)(20)));
            this.pagamentoTextBox.TabIndex = 3;
            // 
            // pagamentoLabel
            // 
            this.formDataBinder.SetBindActions(this.pagamentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.pagamentoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.pagamentoLabel, null);
            this.radarCommandList.SetCommand(this.pagamentoLabel, null);
            this.pagamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pagamentoLabel.Location = new System.Drawing.Point(544, 31);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(208, 16);
            this.pagamentoLabel.TabIndex = 39;
            // 
            // terceiroPanel
            // 
            this.terceiroPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                    this.inscricaoMascaraTextBox,
                                                                    this.descricaoContaLabel,
                                                                    this.faxFoneTextBox,
                                                                    this.faxDDDTextBox,
                                                                    this.foneFoneTextBox,
                                                                    this.foneDDDTextBox,
                                                                    this.contaTextBox,
                                                                    this.cidadeTextBox,
                                                                    this.contaLabel,
                                                                    this.telefoneLabel,
                                                                    this.faxLabel,
                                                                    this.cepTextBox,
                                                                    this.cepLabel,
                                                                    this.descricaoCidadeLabel,
                                                                    this.cidadeLabel,
                                                                    this.bairroLabel,
                                                                    this.bairroTextBox,
                                                                    this.complementoTextBox,
                                                                    this.enderecoLabel,
                                                                    this.enderecoTextBox,
                                                                    this.numeroTextBox,
                                                                    this.numeroLabel,
                                                                    this.tipoInscricaoComboBox,
                                                                    this.tipoInscricaoLabel,
                                                                    this.complementoLabel,
                                                                    this.inscricaoLabel});
            this.terceiroPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.terceiroPanel.Location = new System.Drawing.Point(0, 104);
            this.terceiroPanel.MaximumSize = new System.Drawing.Size(785, 120);
            this.terceiroPanel.MinimumSize = new System.Drawing.Size(785, 120);
            this.terceiroPanel.Name = "terceiroPanel";
            this.terceiroPanel.Size = new System.Drawing.Size(785, 120);
            this.terceiroPanel.TabIndex = 1;
            // 
            // inscricaoMascaraTextBox
            // 
            this.inscricaoMascaraTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.formDataBinder.SetBindActions(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.inscricaoMascaraTextBox, null);
            this.radarCommandList.SetCommand(this.inscricaoMascaraTextBox, null);
            this.inscricaoMascaraTextBox.Location = new System.Drawing.Point(594, 3);
            this.inscricaoMascaraTextBox.Mascara = "";
            this.inscricaoMascaraTextBox.MensagemErro = null;
            this.inscricaoMascaraTextBox.MostrarMascaraSempre = true;
            this.inscricaoMascaraTextBox.Name = "inscricaoMascaraTextBox";
            this.inscricaoMascaraTextBox.Size = new System.Drawing.Size(131, 20);
            this.inscricaoMascaraTextBox.TabIndex = 1;
            this.inscricaoMascaraTextBox.TextoNaoFormatado = "";
            this.inscricaoMascaraTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Mascara;
            this.inscricaoMascaraTextBox.ValidaZero = false;
            // 
            // descricaoContaLabel
            // 
            this.descricaoContaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoContaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoContaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoContaLabel, null);
            this.radarCommandList.SetCommand(this.descricaoContaLabel, null);
            this.descricaoContaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoContaLabel.Location = new System.Drawing.Point(200, 103);
            this.descricaoContaLabel.Name = "descricaoContaLabel";
            this.descricaoContaLabel.Size = new System.Drawing.Size(525, 16);
            this.descricaoContaLabel.TabIndex = 33;
            this.descricaoContaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faxFoneTextBox
            // 
            this.faxFoneTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.faxFoneTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.faxFoneTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.faxFoneTextBox, null);
            this.radarCommandList.SetCommand(this.faxFoneTextBox, null);
            this.faxFoneTextBox.Location = new System.Drawing.Point(605, 75);
            this.faxFoneTextBox.Name = "faxFoneTextBox";
            this.faxFoneTextBox.Size = new System.Drawing.Size(120, 20);
            this.faxFoneTextBox.TabIndex = 11;
            // 
            // faxDDDTextBox
            // 
            this.faxDDDTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.faxDDDTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.faxDDDTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.faxDDDTextBox, null);
            this.radarCommandList.SetCommand(this.faxDDDTextBox, null);
            this.faxDDDTextBox.Location = new System.Drawing.Point(557, 75);
            this.faxDDDTextBox.Name = "faxDDDTextBox";
            this.faxDDDTextBox.Numerico = true;
            this.faxDDDTextBox.Size = new System.Drawing.Size(48, ((int)(20)));
            this.faxDDDTextBox.TabIndex = 10;
            // 
            // foneFoneTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneFoneTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.foneFoneTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.foneFoneTextBox, null);
            this.radarCommandList.SetCommand(this.foneFoneTextBox, null);
            this.foneFoneTextBox.Location = new System.Drawing.Point(144, 75);
            this.foneFoneTextBox.Name = "foneFoneTextBox";
            this.foneFoneTextBox.Size = new System.Drawing.Size(120, 20);
            this.foneFoneTextBox.TabIndex = 9;
            // 
            // foneDDDTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneDDDTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.foneDDDTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.foneDDDTextBox, null);
            this.radarCommandList.SetCommand(this.foneDDDTextBox, null);
            this.foneDDDTextBox.Location = new System.Drawing.Point(96, 75);
            this.foneDDDTextBox.Name = "foneDDDTextBox";
            this.foneDDDTextBox.Numerico = true;
            this.foneDDDTextBox.Size = new System.Drawing.Size(48, ((int)(20)));
            this.foneDDDTextBox.TabIndex = 8;
            // 
            // contaTextBox
            // 
            this.formDataBinder.SetBindActions(this.contaTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.contaTextBox, null);
            this.radarCommandList.SetCommand(this.contaTextBox, null);
            this.contaTextBox.DescricaoLabel = descricaoContaLabel;
            this.contaTextBox.GeneroMasculino = true;
            this.contaTextBox.Location = new System.Drawing.Point(96, 99);
            this.contaTextBox.Name = "contaTextBox";
            this.contaTextBox.ObjetosSelecionados = null;
            this.contaTextBox.Size = new System.Drawing.Size(100, 20);
            this.contaTextBox.TabIndex = 12;
            // 
            // cidadeTextBox
            // 
            this.formDataBinder.SetBindActions(this.cidadeTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.cidadeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cidadeTextBox, "");
            this.radarCommandList.SetCommand(this.cidadeTextBox, null);
            this.cidadeTextBox.DescricaoLabel = this.descricaoCidadeLabel;
            this.cidadeTextBox.GeneroMasculino = true;
            this.cidadeTextBox.Location = new System.Drawing.Point(328, 51);
            this.cidadeTextBox.Name = "cidadeTextBox";
            this.cidadeTextBox.ObjetosSelecionados = null;
            this.cidadeTextBox.Size = new System.Drawing.Size(64, 20);
            this.cidadeTextBox.TabIndex = 6;
            // 
            // descricaoCidadeLabel
            // 
            this.descricaoCidadeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoCidadeLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCidadeLabel, null);
            this.descricaoCidadeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCidadeLabel.Location = new System.Drawing.Point(400, 48);
            this.descricaoCidadeLabel.Name = "descricaoCidadeLabel";
            this.descricaoCidadeLabel.Size = new System.Drawing.Size(221, 23);
            this.descricaoCidadeLabel.TabIndex = 24;
            this.descricaoCidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // contaLabel
            // 
            this.formDataBinder.SetBindActions(this.contaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.contaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.contaLabel, null);
            this.radarCommandList.SetCommand(this.contaLabel, null);
            this.contaLabel.Location = new System.Drawing.Point(8, 96);
            this.contaLabel.Name = "contaLabel";
            this.contaLabel.Size = new System.Drawing.Size(72, 23);
            this.contaLabel.TabIndex = 32;
            this.contaLabel.Text = "Conta:";
            this.contaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // telefoneLabel
            // 
            this.formDataBinder.SetBindActions(this.telefoneLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.telefoneLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.telefoneLabel, null);
            this.radarCommandList.SetCommand(this.telefoneLabel, null);
            this.telefoneLabel.Location = new System.Drawing.Point(8, 72);
            this.telefoneLabel.Name = "telefoneLabel";
            this.telefoneLabel.Size = new System.Drawing.Size(72, 23);
            this.telefoneLabel.TabIndex = 30;
            this.telefoneLabel.Text = "Telefone:";
            this.telefoneLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faxLabel
            // 
            this.faxLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.faxLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.faxLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.faxLabel, null);
            this.radarCommandList.SetCommand(this.faxLabel, null);
            this.faxLabel.Location = new System.Drawing.Point(525, 71);
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Size = new System.Drawing.Size(32, 24);
            this.faxLabel.TabIndex = 28;
            this.faxLabel.Text = "Fax:";
            this.faxLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cepTextBox
            // 
            this.cepTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.cepTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cepTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cepTextBox, null);
            this.radarCommandList.SetCommand(this.cepTextBox, null);
            this.cepTextBox.Location = new System.Drawing.Point(661, 51);
            this.cepTextBox.Mascara = "#####-###";
            this.cepTextBox.MensagemErro = "Campo inválido.";
            this.cepTextBox.MostrarMascaraSempre = true;
            this.cepTextBox.Name = "cepTextBox";
            this.cepTextBox.Size = new System.Drawing.Size(64, 20);
            this.cepTextBox.TabIndex = 7;
            this.cepTextBox.Text = "------";
            this.cepTextBox.TextoNaoFormatado = "-----";
            this.cepTextBox.ValidaZero = false;
            // 
            // cepLabel
            // 
            this.cepLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.cepLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cepLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cepLabel, null);
            this.radarCommandList.SetCommand(this.cepLabel, null);
            this.cepLabel.Location = new System.Drawing.Point(629, 47);
            this.cepLabel.Name = "cepLabel";
            this.cepLabel.Size = new System.Drawing.Size(32, 24);
            this.cepLabel.TabIndex = 26;
            this.cepLabel.Text = "Cep:";
            this.cepLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cidadeLabel
            // 
            this.formDataBinder.SetBindActions(this.cidadeLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cidadeLabel, null);
            this.radarCommandList.SetCommand(this.cidadeLabel, null);
            this.cidadeLabel.Location = new System.Drawing.Point(272, 48);
            this.cidadeLabel.Name = "cidadeLabel";
            this.cidadeLabel.Size = new System.Drawing.Size(55, 23);
            this.cidadeLabel.TabIndex = 23;
            this.cidadeLabel.Text = "Município:";
            this.cidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // bairroLabel
            // 
            this.formDataBinder.SetBindActions(this.bairroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.bairroLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.bairroLabel, null);
            this.radarCommandList.SetCommand(this.bairroLabel, null);
            this.bairroLabel.Location = new System.Drawing.Point(8, 48);
            this.bairroLabel.Name = "bairroLabel";
            this.bairroLabel.Size = new System.Drawing.Size(80, 23);
            this.bairroLabel.TabIndex = 21;
            this.bairroLabel.Text = "Bairro:";
            this.bairroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // bairroTextBox
            // 
            this.formDataBinder.SetBindActions(this.bairroTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.bairroTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.bairroTextBox, "");
            this.radarCommandList.SetCommand(this.bairroTextBox, null);
            this.bairroTextBox.Location = new System.Drawing.Point(96, 51);
            this.bairroTextBox.Name = "bairroTextBox";
            this.bairroTextBox.Size = new System.Drawing.Size(168, 20);
            this.bairroTextBox.TabIndex = 5;
            // 
            // complementoTextBox
            // 
            this.complementoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.complementoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.complementoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.complementoTextBox, "");
            this.radarCommandList.SetCommand(this.complementoTextBox, null);
            this.complementoTextBox.Location = new System.Drawing.Point(594, 27);
            this.complementoTextBox.Name = "complementoTextBox";
            this.complementoTextBox.Size = new System.Drawing.Size(131, 20);
            this.complementoTextBox.TabIndex = 4;
            // 
            // enderecoLabel
            // 
            this.formDataBinder.SetBindActions(this.enderecoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.enderecoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.enderecoLabel, null);
            this.radarCommandList.SetCommand(this.enderecoLabel, null);
            this.enderecoLabel.Location = new System.Drawing.Point(8, 24);
            this.enderecoLabel.Name = "enderecoLabel";
            this.enderecoLabel.Size = new System.Drawing.Size(80, 23);
            this.enderecoLabel.TabIndex = 17;
            this.enderecoLabel.Text = "Endereço:";
            this.enderecoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // enderecoTextBox
            // 
            this.formDataBinder.SetBindActions(this.enderecoTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.enderecoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.enderecoTextBox, "");
            this.radarCommandList.SetCommand(this.enderecoTextBox, null);
            this.enderecoTextBox.Location = new System.Drawing.Point(96, 27);
            this.enderecoTextBox.Name = "enderecoTextBox";
            this.enderecoTextBox.Size = new System.Drawing.Size(297, 20);
            this.enderecoTextBox.TabIndex = 2;
            // 
            // numeroTextBox
            // 
            this.numeroTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.numeroTextBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.numeroTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.numeroTextBox, "");
            this.radarCommandList.SetCommand(this.numeroTextBox, null);
            this.numeroTextBox.Location = new System.Drawing.Point(457, 27);
            this.numeroTextBox.Name = "numeroTextBox";
            this.numeroTextBox.Numerico = true;
            this.numeroTextBox.Size = new System.Drawing.Size(40, 20);
            this.numeroTextBox.TabIndex = 3;
            // 
            // numeroLabel
            // 
            this.numeroLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.numeroLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.numeroLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.numeroLabel, null);
            this.radarCommandList.SetCommand(this.numeroLabel, null);
            this.numeroLabel.Location = new System.Drawing.Point(401, 23);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(80, 24);
            this.numeroLabel.TabIndex = 15;
            this.numeroLabel.Text = "Número:";
            this.numeroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tipoInscricaoComboBox
            // 
            this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoComboBox, null);
            this.radarCommandList.SetCommand(this.tipoInscricaoComboBox, null);
            this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoInscricaoComboBox.Filtro = new string[0];
            this.tipoInscricaoComboBox.Location = new System.Drawing.Point(96, 2);
            this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
            this.tipoInscricaoComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoInscricaoComboBox.TabIndex = 0;
            this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
            // 
            // tipoInscricaoLabel
            // 
            this.formDataBinder.SetBindActions(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoLabel, null);
            this.radarCommandList.SetCommand(this.tipoInscricaoLabel, null);
            this.tipoInscricaoLabel.Location = new System.Drawing.Point(8, 0);
            this.tipoInscricaoLabel.Name = "tipoInscricaoLabel";
            this.tipoInscricaoLabel.Size = new System.Drawing.Size(80, 23);
            this.tipoInscricaoLabel.TabIndex = 13;
            this.tipoInscricaoLabel.Text = "Tipo Inscrição:";
            this.tipoInscricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // complementoLabel
            // 
            this.complementoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.complementoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.complementoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.complementoLabel, null);
            this.radarCommandList.SetCommand(this.complementoLabel, null);
            this.complementoLabel.Location = new System.Drawing.Point(520, 24);
            this.complementoLabel.Name = "complementoLabel";
            this.complementoLabel.Size = new System.Drawing.Size(83, 23);
            this.complementoLabel.TabIndex = 19;
            this.complementoLabel.Text = "Complemento:";
            this.complementoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inscricaoLabel
            // 
            this.inscricaoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.formDataBinder.SetBindActions(this.inscricaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.inscricaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.inscricaoLabel, null);
            this.radarCommandList.SetCommand(this.inscricaoLabel, null);
            this.inscricaoLabel.Location = new System.Drawing.Point(541, -1);
            this.inscricaoLabel.Name = "inscricaoLabel";
            this.inscricaoLabel.Size = new System.Drawing.Size(56, 24);
            this.inscricaoLabel.TabIndex = 13;
            this.inscricaoLabel.Text = "Inscrição:";
            this.inscricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // todosPanel
            // 
            this.todosPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                    this.nomeTextBox,
                                                                    this.caracteristicaComboBox,
                                                                    this.grupoRadioButton,
                                                                    this.terceiroRadioButton,
                                                                    this.codigoLabel,
                                                                    this.nomeLabel,
                                                                    this.tipoLabel,
                                                                    this.classificacaoTextBox,
                                                                    this.codigoTextBox,
                                                                    this.classificacaoLabel,
                                                                    this.novoCodigoTextBox,
                                                                    this.novoCodigoLabel,
                                                                    this.caracteristicaLabel,
                                                                    this.label1});
            this.todosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.todosPanel.Location = new System.Drawing.Point(0, 0);
            this.todosPanel.Name = "todosPanel";
            this.todosPanel.Size = new System.Drawing.Size(828, 104);
            this.todosPanel.TabIndex = 0;
            // 
            // caracteristicaComboBox
            // 
            this.caracteristicaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.caracteristicaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.caracteristicaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.caracteristicaComboBox, WK.Windows.Forms.DataBindActions.Get | WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.caracteristicaComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.caracteristicaComboBox, "");
            this.radarCommandList.SetCommand(this.caracteristicaComboBox, null);
            this.caracteristicaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.caracteristicaComboBox.Filtro = new string[0];
            this.caracteristicaComboBox.Location = new System.Drawing.Point(416, 34);
            this.caracteristicaComboBox.MaxDropDownItems = 12;
            this.caracteristicaComboBox.Name = "caracteristicaComboBox";
            this.caracteristicaComboBox.Size = new System.Drawing.Size(352, 21);
            this.caracteristicaComboBox.TabIndex = 4;
            this.caracteristicaComboBox.SelectionChangeCommitted += new System.EventHandler(this.caracteristicaComboBox_SelectionChangeCommitted);
            // 
            // caracteristicaLabel
            // 
            this.formDataBinder.SetBindActions(this.caracteristicaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.caracteristicaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.caracteristicaLabel, null);
            this.radarCommandList.SetCommand(this.caracteristicaLabel, null);
            this.caracteristicaLabel.Location = new System.Drawing.Point(320, 32);
            this.caracteristicaLabel.Name = "caracteristicaLabel";
            this.caracteristicaLabel.Size = new System.Drawing.Size(88, 23);
            this.caracteristicaLabel.TabIndex = 13;
            this.caracteristicaLabel.Text = "Característica:";
            this.caracteristicaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(320, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.TabIndex = 11;
            this.label1.Text = "Novo Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // complementoTabPage
            // 
            this.complementoTabPage.AutoScroll = true;
            this.complementoTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                               this.descricaoOcorrenciaLabel,
                                                                                               this.descricaoCategoriaSefipLabel,
                                                                                               this.descricaoCargoLabel,
                                                                                               this.descricaoDepartamentoLabel,
                                                                                               this.label6,
                                                                                               this.departamentoTextBox1,
                                                                                               this.transportadorComboBox,
                                                                                               this.categoriaTextBox,
                                                                                               this.labelTranspAutonomo,
                                                                                               this.ocorrenciaTextBox,
                                                                                               this.labelOcorrencia,
                                                                                               this.dataNascimentoTextBox,
                                                                                               this.carneGroupBox,
                                                                                               this.categoriaSefipLabel,
                                                                                               this.nacionalidadeComboBox,
                                                                                               this.grauInstrucaoComboBox,
                                                                                               this.grauInstrucaoLabel,
                                                                                               this.sexoComboBox,
                                                                                               this.sexoLabel,
                                                                                               this.documentosGroupBox,
                                                                                               this.cargoLabel,
                                                                                               this.nacionalidadeLabel,
                                                                                               this.dataNascimentoLabel,
                                                                                               this.cargoTextBox});
            this.complementoTabPage.Location = new System.Drawing.Point(4, 22);
            this.complementoTabPage.Name = "complementoTabPage";
            this.complementoTabPage.Size = new System.Drawing.Size(828, 333);
            this.complementoTabPage.TabIndex = 3;
            this.complementoTabPage.Text = "Complementos";
            this.complementoTabPage.UseVisualStyleBackColor = true;
            // 
            // descricaoOcorrenciaLabel
            // 
            this.descricaoOcorrenciaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoOcorrenciaLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoOcorrenciaLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoOcorrenciaLabel, null);
            this.radarCommandList.SetCommand(this.descricaoOcorrenciaLabel, null);
            this.descricaoOcorrenciaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoOcorrenciaLabel.Location = new System.Drawing.Point(190, 220);
            this.descricaoOcorrenciaLabel.Name = "descricaoOcorrenciaLabel";
            this.descricaoOcorrenciaLabel.Size = new System.Drawing.Size(633, 13);
            this.descricaoOcorrenciaLabel.TabIndex = 22;
            // 
            // descricaoCategoriaSefipLabel
            // 
            this.descricaoCategoriaSefipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoCategoriaSefipLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoCategoriaSefipLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoCategoriaSefipLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCategoriaSefipLabel, null);
            this.descricaoCategoriaSefipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCategoriaSefipLabel.Location = new System.Drawing.Point(190, 197);
            this.descricaoCategoriaSefipLabel.Name = "descricaoCategoriaSefipLabel";
            this.descricaoCategoriaSefipLabel.Size = new System.Drawing.Size(633, 13);
            this.descricaoCategoriaSefipLabel.TabIndex = 20;
            // 
            // descricaoCargoLabel
            // 
            this.descricaoCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoCargoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoCargoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoCargoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCargoLabel, null);
            this.descricaoCargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCargoLabel.Location = new System.Drawing.Point(190, 174);
            this.descricaoCargoLabel.Name = "descricaoCargoLabel";
            this.descricaoCargoLabel.Size = new System.Drawing.Size(633, 13);
            this.descricaoCargoLabel.TabIndex = 18;
            // 
            // descricaoDepartamentoLabel
            // 
            this.descricaoDepartamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.formDataBinder.SetBindActions(this.descricaoDepartamentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoDepartamentoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoDepartamentoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoDepartamentoLabel, null);
            this.descricaoDepartamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoDepartamentoLabel.Location = new System.Drawing.Point(190, 151);
            this.descricaoDepartamentoLabel.Name = "descricaoDepartamentoLabel";
            this.descricaoDepartamentoLabel.Size = new System.Drawing.Size(633, 13);
            this.descricaoDepartamentoLabel.TabIndex = 16;
            // 
            // label6
            // 
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(4, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 16);
            this.label6.TabIndex = 15;
            this.label6.Text = "Departamento:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // departamentoTextBox1
            // 
            this.formDataBinder.SetBindActions(this.departamentoTextBox1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.departamentoTextBox1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.departamentoTextBox1, null);
            this.radarCommandList.SetCommand(this.departamentoTextBox1, null);
            this.departamentoTextBox1.DescricaoLabel = this.descricaoDepartamentoLabel;
            this.departamentoTextBox1.GeneroMasculino = true;
            this.departamentoTextBox1.Location = new System.Drawing.Point(103, 145);
            this.departamentoTextBox1.Name = "departamentoTextBox1";
            this.departamentoTextBox1.ObjetosSelecionados = null;
            this.departamentoTextBox1.Size = new System.Drawing.Size(83, 20);
            this.departamentoTextBox1.TabIndex = 5;
            // 
            // transportadorComboBox
            // 
            this.transportadorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.transportadorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.transportadorComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.transportadorComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.transportadorComboBox, null);
            this.radarCommandList.SetCommand(this.transportadorComboBox, null);
            this.transportadorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transportadorComboBox.Filtro = new string[0];
            this.transportadorComboBox.FormattingEnabled = true;
            this.transportadorComboBox.Location = new System.Drawing.Point(103, 237);
            this.transportadorComboBox.Name = "transportadorComboBox";
            this.transportadorComboBox.Size = new System.Drawing.Size(116, 21);
            this.transportadorComboBox.TabIndex = 9;
            // 
            // categoriaTextBox
            // 
            this.formDataBinder.SetBindActions(this.categoriaTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.categoriaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.categoriaTextBox, null);
            this.radarCommandList.SetCommand(this.categoriaTextBox, null);
            this.categoriaTextBox.ConsideraTratamentoDomestico = false;
            this.categoriaTextBox.DescricaoLabel = this.descricaoCategoriaSefipLabel;
            this.categoriaTextBox.GeneroMasculino = true;
            this.categoriaTextBox.Location = new System.Drawing.Point(103, 191);
            this.categoriaTextBox.Name = "categoriaTextBox";
            this.categoriaTextBox.ObjetosSelecionados = null;
            this.categoriaTextBox.Size = new System.Drawing.Size(83, 20);
            this.categoriaTextBox.SomenteDomestico = false;
            this.categoriaTextBox.TabIndex = 7;
            this.categoriaTextBox.RegistroChanged += new System.EventHandler(this.categoriaTextBox_RegistroChanged);
            // 
            // labelTranspAutonomo
            // 
            this.formDataBinder.SetBindActions(this.labelTranspAutonomo, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.labelTranspAutonomo, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.labelTranspAutonomo, null);
            this.radarCommandList.SetCommand(this.labelTranspAutonomo, null);
            this.labelTranspAutonomo.Location = new System.Drawing.Point(4, 242);
            this.labelTranspAutonomo.Name = "labelTranspAutonomo";
            this.labelTranspAutonomo.Size = new System.Drawing.Size(128, 16);
            this.labelTranspAutonomo.TabIndex = 23;
            this.labelTranspAutonomo.Text = "Transp. Autônomo:";
            this.labelTranspAutonomo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ocorrenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.ocorrenciaTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ocorrenciaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ocorrenciaTextBox, null);
            this.radarCommandList.SetCommand(this.ocorrenciaTextBox, null);
            this.ocorrenciaTextBox.DescricaoLabel = this.descricaoOcorrenciaLabel;
            this.ocorrenciaTextBox.GeneroMasculino = true;
            this.ocorrenciaTextBox.Location = new System.Drawing.Point(103, 214);
            this.ocorrenciaTextBox.MaxLength = 4;
            this.ocorrenciaTextBox.Name = "ocorrenciaTextBox";
            this.ocorrenciaTextBox.ObjetosSelecionados = null;
            this.ocorrenciaTextBox.Size = new System.Drawing.Size(83, 20);
            this.ocorrenciaTextBox.TabIndex = 8;
            // 
            // labelOcorrencia
            // 
            this.formDataBinder.SetBindActions(this.labelOcorrencia, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.labelOcorrencia, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.labelOcorrencia, null);
            this.radarCommandList.SetCommand(this.labelOcorrencia, null);
            this.labelOcorrencia.Location = new System.Drawing.Point(4, 218);
            this.labelOcorrencia.Name = "labelOcorrencia";
            this.labelOcorrencia.Size = new System.Drawing.Size(96, 16);
            this.labelOcorrencia.TabIndex = 21;
            this.labelOcorrencia.Text = "Ocorrência:";
            this.labelOcorrencia.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dataNascimentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataNascimentoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataNascimentoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.dataNascimentoTextBox, null);
            this.radarCommandList.SetCommand(this.dataNascimentoTextBox, null);
            this.dataNascimentoTextBox.Location = new System.Drawing.Point(103, 98);
            this.dataNascimentoTextBox.Name = "dataNascimentoTextBox";
            this.dataNascimentoTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataNascimentoTextBox.TabIndex = 1;
            this.dataNascimentoTextBox.Text = "00/00/0000";
            // 
            // carneGroupBox
            // 
            this.formDataBinder.SetBindActions(this.carneGroupBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.carneGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.carneGroupBox, null);
            this.radarCommandList.SetCommand(this.carneGroupBox, null);
            this.carneGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                     this.carneCheckBox,
                                                                     this.gpsTrimestralDataTextBox,
                                                                     this.gpsTrimestralLabel,
                                                                     this.fatorTempoServicoTextBox,
                                                                     this.fatorTempoServicoLabel,
                                                                     this.faixaContribuicaoTextBox,
                                                                     this.faixaContribuicaoLabel});
            this.carneGroupBox.Location = new System.Drawing.Point(0, 264);
            this.carneGroupBox.Name = "carneGroupBox";
            this.carneGroupBox.Size = new System.Drawing.Size(616, 51);
            this.carneGroupBox.TabIndex = 10;
            this.carneGroupBox.TabStop = false;
            // 
            // carneCheckBox
            // 
            this.formDataBinder.SetBindActions(this.carneCheckBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.carneCheckBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.carneCheckBox, null);
            this.radarCommandList.SetCommand(this.carneCheckBox, null);
            this.carneCheckBox.Location = new System.Drawing.Point(8, 0);
            this.carneCheckBox.Name = "carneCheckBox";
            this.carneCheckBox.Size = new System.Drawing.Size(88, 16);
            this.carneCheckBox.TabIndex = 0;
            this.carneCheckBox.Text = "Emite Carnê";
            this.carneCheckBox.CheckedChanged += new System.EventHandler(this.carneCheckBox_CheckedChanged);
            // 
            // gpsTrimestralDataTextBox
            // 
            this.formDataBinder.SetBindActions(this.gpsTrimestralDataTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsTrimestralDataTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.gpsTrimestralDataTextBox, null);
            this.radarCommandList.SetCommand(this.gpsTrimestralDataTextBox, null);
            this.gpsTrimestralDataTextBox.Enabled = false;
            this.gpsTrimestralDataTextBox.Location = new System.Drawing.Point(500, 18);
            this.gpsTrimestralDataTextBox.Name = "gpsTrimestralDataTextBox";
            this.gpsTrimestralDataTextBox.Size = new System.Drawing.Size(83, 20);
            this.gpsTrimestralDataTextBox.TabIndex = 3;
            this.gpsTrimestralDataTextBox.Text = "00/00/0000";
            // 
            // gpsTrimestralLabel
            // 
            this.formDataBinder.SetBindActions(this.gpsTrimestralLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.gpsTrimestralLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.gpsTrimestralLabel, null);
            this.radarCommandList.SetCommand(this.gpsTrimestralLabel, null);
            this.gpsTrimestralLabel.Location = new System.Drawing.Point(415, 18);
            this.gpsTrimestralLabel.Name = "gpsTrimestralLabel";
            this.gpsTrimestralLabel.Size = new System.Drawing.Size(96, 20);
            this.gpsTrimestralLabel.TabIndex = 6;
            this.gpsTrimestralLabel.Text = "GPS Trimestral:";
            this.gpsTrimestralLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // fatorTempoServicoTextBox
            // 
            this.formDataBinder.SetBindActions(this.fatorTempoServicoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fatorTempoServicoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.fatorTempoServicoTextBox, null);
            this.radarCommandList.SetCommand(this.fatorTempoServicoTextBox, null);
            this.fatorTempoServicoTextBox.Enabled = false;
            this.fatorTempoServicoTextBox.Location = new System.Drawing.Point(326, 18);
            this.fatorTempoServicoTextBox.Name = "fatorTempoServicoTextBox";
            this.fatorTempoServicoTextBox.Numerico = true;
            this.fatorTempoServicoTextBox.Size = new System.Drawing.Size(67, 20);
            this.fatorTempoServicoTextBox.TabIndex = 2;
            // 
            // fatorTempoServicoLabel
            // 
            this.formDataBinder.SetBindActions(this.fatorTempoServicoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.fatorTempoServicoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.fatorTempoServicoLabel, null);
            this.radarCommandList.SetCommand(this.fatorTempoServicoLabel, null);
            this.fatorTempoServicoLabel.Location = new System.Drawing.Point(212, 15);
            this.fatorTempoServicoLabel.Name = "fatorTempoServicoLabel";
            this.fatorTempoServicoLabel.Size = new System.Drawing.Size(120, 23);
            this.fatorTempoServicoLabel.TabIndex = 5;
            this.fatorTempoServicoLabel.Text = "Fator Tempo Serviço:";
            this.fatorTempoServicoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faixaContribuicaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.faixaContribuicaoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.faixaContribuicaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.faixaContribuicaoTextBox, null);
            this.radarCommandList.SetCommand(this.faixaContribuicaoTextBox, null);
            this.faixaContribuicaoTextBox.Enabled = false;
            this.faixaContribuicaoTextBox.Location = new System.Drawing.Point(103, 18);
            this.faixaContribuicaoTextBox.Name = "faixaContribuicaoTextBox";
            this.faixaContribuicaoTextBox.Numerico = true;
            this.faixaContribuicaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.faixaContribuicaoTextBox.TabIndex = 1;
            // 
            // faixaContribuicaoLabel
            // 
            this.formDataBinder.SetBindActions(this.faixaContribuicaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.faixaContribuicaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.faixaContribuicaoLabel, null);
            this.radarCommandList.SetCommand(this.faixaContribuicaoLabel, null);
            this.faixaContribuicaoLabel.Location = new System.Drawing.Point(4, 15);
            this.faixaContribuicaoLabel.Name = "faixaContribuicaoLabel";
            this.faixaContribuicaoLabel.Size = new System.Drawing.Size(104, 23);
            this.faixaContribuicaoLabel.TabIndex = 4;
            this.faixaContribuicaoLabel.Text = "Faixa Contribuição:";
            this.faixaContribuicaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // categoriaSefipLabel
            // 
            this.formDataBinder.SetBindActions(this.categoriaSefipLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.categoriaSefipLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.categoriaSefipLabel, null);
            this.radarCommandList.SetCommand(this.categoriaSefipLabel, null);
            this.categoriaSefipLabel.Location = new System.Drawing.Point(4, 195);
            this.categoriaSefipLabel.Name = "categoriaSefipLabel";
            this.categoriaSefipLabel.Size = new System.Drawing.Size(96, 16);
            this.categoriaSefipLabel.TabIndex = 19;
            this.categoriaSefipLabel.Text = "Categoria SEFIP:";
            this.categoriaSefipLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nacionalidadeComboBox
            // 
            this.nacionalidadeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nacionalidadeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.nacionalidadeComboBox, null);
            this.radarCommandList.SetCommand(this.nacionalidadeComboBox, null);
            this.nacionalidadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nacionalidadeComboBox.Filtro = new string[0];
            this.nacionalidadeComboBox.Location = new System.Drawing.Point(103, 121);
            this.nacionalidadeComboBox.Name = "nacionalidadeComboBox";
            this.nacionalidadeComboBox.Size = new System.Drawing.Size(155, 21);
            this.nacionalidadeComboBox.TabIndex = 3;
            // 
            // grauInstrucaoComboBox
            // 
            this.grauInstrucaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.grauInstrucaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.grauInstrucaoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.grauInstrucaoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.grauInstrucaoComboBox, null);
            this.radarCommandList.SetCommand(this.grauInstrucaoComboBox, null);
            this.grauInstrucaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grauInstrucaoComboBox.Filtro = new string[0];
            this.grauInstrucaoComboBox.Location = new System.Drawing.Point(355, 121);
            this.grauInstrucaoComboBox.Name = "grauInstrucaoComboBox";
            this.grauInstrucaoComboBox.Size = new System.Drawing.Size(175, 21);
            this.grauInstrucaoComboBox.TabIndex = 4;
            // 
            // grauInstrucaoLabel
            // 
            this.formDataBinder.SetBindActions(this.grauInstrucaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.grauInstrucaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.grauInstrucaoLabel, null);
            this.radarCommandList.SetCommand(this.grauInstrucaoLabel, null);
            this.grauInstrucaoLabel.Location = new System.Drawing.Point(269, 119);
            this.grauInstrucaoLabel.Name = "grauInstrucaoLabel";
            this.grauInstrucaoLabel.Size = new System.Drawing.Size(82, 23);
            this.grauInstrucaoLabel.TabIndex = 14;
            this.grauInstrucaoLabel.Text = "Grau Instrução:";
            this.grauInstrucaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // sexoComboBox
            // 
            this.sexoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sexoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.sexoComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.sexoComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.sexoComboBox, null);
            this.radarCommandList.SetCommand(this.sexoComboBox, null);
            this.sexoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexoComboBox.Filtro = new string[0];
            this.sexoComboBox.Location = new System.Drawing.Point(355, 97);
            this.sexoComboBox.Name = "sexoComboBox";
            this.sexoComboBox.Size = new System.Drawing.Size(175, 21);
            this.sexoComboBox.TabIndex = 2;
            // 
            // sexoLabel
            // 
            this.formDataBinder.SetBindActions(this.sexoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.sexoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.sexoLabel, null);
            this.radarCommandList.SetCommand(this.sexoLabel, null);
            this.sexoLabel.Location = new System.Drawing.Point(269, 100);
            this.sexoLabel.Name = "sexoLabel";
            this.sexoLabel.Size = new System.Drawing.Size(80, 18);
            this.sexoLabel.TabIndex = 12;
            this.sexoLabel.Text = "Sexo:";
            this.sexoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // documentosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.documentosGroupBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.documentosGroupBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.documentosGroupBox, null);
            this.radarCommandList.SetCommand(this.documentosGroupBox, null);
            this.documentosGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                           this.dataRGTextBox,
                                                                                           this.dataCTPSTextBox,
                                                                                           this.label5,
                                                                                           this.label2,
                                                                                           this.ufCiComboBox,
                                                                                           this.ufCiLabel,
                                                                                           this.ciTextBox,
                                                                                           this.orgaoCiTextBox,
                                                                                           this.orgaoCiLabel,
                                                                                           this.rgLabel,
                                                                                           this.ufCtpsComboBox,
                                                                                           this.ufLabel,
                                                                                           this.cpfTextBox,
                                                                                           this.ctpsTextBox,
                                                                                           this.serieCtpsTextBox,
                                                                                           this.serielabel,
                                                                                           this.ctpsLabel,
                                                                                           this.cpfLabel});
            this.documentosGroupBox.Location = new System.Drawing.Point(0, 0);
            this.documentosGroupBox.Name = "documentosGroupBox";
            this.documentosGroupBox.Size = new System.Drawing.Size(616, 93);
            this.documentosGroupBox.TabIndex = 0;
            this.documentosGroupBox.TabStop = false;
            this.documentosGroupBox.Text = "Documentos";
            // 
            // dataRGTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataRGTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataRGTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.dataRGTextBox, null);
            this.radarCommandList.SetCommand(this.dataRGTextBox, null);
            this.dataRGTextBox.Location = new System.Drawing.Point(500, 65);
            this.dataRGTextBox.Name = "dataRGTextBox";
            this.dataRGTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataRGTextBox.TabIndex = 8;
            this.dataRGTextBox.Text = "00/00/0000";
            this.dataRGTextBox.TextChanged += new System.EventHandler(this.dataRGTextBox_TextChanged);
            // 
            // dataCTPSTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataCTPSTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataCTPSTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.dataCTPSTextBox, null);
            this.radarCommandList.SetCommand(this.dataCTPSTextBox, null);
            this.dataCTPSTextBox.Location = new System.Drawing.Point(500, 42);
            this.dataCTPSTextBox.Name = "dataCTPSTextBox";
            this.dataCTPSTextBox.Size = new System.Drawing.Size(83, 20);
            this.dataCTPSTextBox.TabIndex = 4;
            this.dataCTPSTextBox.Text = "00/00/0000";
            // 
            // label5
            // 
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(422, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Emissão:";
            // 
            // label2
            // 
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(422, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Emissão:";
            // 
            // ufCiComboBox
            // 
            this.ufCiComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ufCiComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.ufCiComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ufCiComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ufCiComboBox, null);
            this.radarCommandList.SetCommand(this.ufCiComboBox, null);
            this.ufCiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ufCiComboBox.Location = new System.Drawing.Point(355, 64);
            this.ufCiComboBox.MaxLength = 2;
            this.ufCiComboBox.Name = "ufCiComboBox";
            this.ufCiComboBox.Size = new System.Drawing.Size(44, 21);
            this.ufCiComboBox.TabIndex = 7;
            this.ufCiComboBox.SelectedIndexChanged += new System.EventHandler(this.ufCiComboBox_SelectedIndexChanged);
            // 
            // ufCiLabel
            // 
            this.formDataBinder.SetBindActions(this.ufCiLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ufCiLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ufCiLabel, null);
            this.radarCommandList.SetCommand(this.ufCiLabel, null);
            this.ufCiLabel.Location = new System.Drawing.Point(323, 62);
            this.ufCiLabel.Name = "ufCiLabel";
            this.ufCiLabel.Size = new System.Drawing.Size(80, 23);
            this.ufCiLabel.TabIndex = 16;
            this.ufCiLabel.Text = "UF:";
            this.ufCiLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ciTextBox
            // 
            this.formDataBinder.SetBindActions(this.ciTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ciTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ciTextBox, null);
            this.radarCommandList.SetCommand(this.ciTextBox, null);
            this.ciTextBox.Location = new System.Drawing.Point(103, 65);
            this.ciTextBox.MaxLength = 16;
            this.ciTextBox.Name = "ciTextBox";
            this.ciTextBox.Size = new System.Drawing.Size(83, 20);
            this.ciTextBox.TabIndex = 5;
            // 
            // orgaoCiTextBox
            // 
            this.formDataBinder.SetBindActions(this.orgaoCiTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.orgaoCiTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.orgaoCiTextBox, null);
            this.radarCommandList.SetCommand(this.orgaoCiTextBox, null);
            this.orgaoCiTextBox.Location = new System.Drawing.Point(255, 65);
            this.orgaoCiTextBox.MaxLength = 8;
            this.orgaoCiTextBox.Name = "orgaoCiTextBox";
            this.orgaoCiTextBox.Size = new System.Drawing.Size(40, 20);
            this.orgaoCiTextBox.TabIndex = 6;
            // 
            // orgaoCiLabel
            // 
            this.formDataBinder.SetBindActions(this.orgaoCiLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.orgaoCiLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.orgaoCiLabel, null);
            this.radarCommandList.SetCommand(this.orgaoCiLabel, null);
            this.orgaoCiLabel.Location = new System.Drawing.Point(215, 62);
            this.orgaoCiLabel.Name = "orgaoCiLabel";
            this.orgaoCiLabel.Size = new System.Drawing.Size(40, 23);
            this.orgaoCiLabel.TabIndex = 15;
            this.orgaoCiLabel.Text = "Órgão:";
            this.orgaoCiLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // rgLabel
            // 
            this.formDataBinder.SetBindActions(this.rgLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.rgLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.rgLabel, null);
            this.radarCommandList.SetCommand(this.rgLabel, null);
            this.rgLabel.Location = new System.Drawing.Point(4, 62);
            this.rgLabel.Name = "rgLabel";
            this.rgLabel.Size = new System.Drawing.Size(40, 23);
            this.rgLabel.TabIndex = 14;
            this.rgLabel.Text = "RG:";
            this.rgLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ufCtpsComboBox
            // 
            this.ufCtpsComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ufCtpsComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.ufCtpsComboBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ufCtpsComboBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ufCtpsComboBox, null);
            this.radarCommandList.SetCommand(this.ufCtpsComboBox, null);
            this.ufCtpsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ufCtpsComboBox.Location = new System.Drawing.Point(355, 41);
            this.ufCtpsComboBox.MaxLength = 2;
            this.ufCtpsComboBox.Name = "ufCtpsComboBox";
            this.ufCtpsComboBox.Size = new System.Drawing.Size(44, 21);
            this.ufCtpsComboBox.TabIndex = 3;
            // 
            // ufLabel
            // 
            this.formDataBinder.SetBindActions(this.ufLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ufLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ufLabel, null);
            this.radarCommandList.SetCommand(this.ufLabel, null);
            this.ufLabel.Location = new System.Drawing.Point(323, 39);
            this.ufLabel.Name = "ufLabel";
            this.ufLabel.Size = new System.Drawing.Size(80, 23);
            this.ufLabel.TabIndex = 12;
            this.ufLabel.Text = "UF:";
            this.ufLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cpfTextBox
            // 
            this.formDataBinder.SetBindActions(this.cpfTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cpfTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cpfTextBox, null);
            this.radarCommandList.SetCommand(this.cpfTextBox, null);
            this.cpfTextBox.Location = new System.Drawing.Point(103, 19);
            this.cpfTextBox.Mascara = "###.###.###/##";
            this.cpfTextBox.MascaraPadrao = WK.Radar.Windows.TipoMascaraPadrao.CGC;
            this.cpfTextBox.MensagemErro = "CPF inválido.";
            this.cpfTextBox.MostrarMascaraSempre = true;
            this.cpfTextBox.Name = "cpfTextBox";
            this.cpfTextBox.Size = new System.Drawing.Size(83, 20);
            this.cpfTextBox.TabIndex = 0;
            this.cpfTextBox.TextoNaoFormatado = "";
            this.cpfTextBox.ValidaZero = true;
            // 
            // ctpsTextBox
            // 
            this.formDataBinder.SetBindActions(this.ctpsTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ctpsTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ctpsTextBox, null);
            this.radarCommandList.SetCommand(this.ctpsTextBox, null);
            this.ctpsTextBox.Location = new System.Drawing.Point(103, 42);
            this.ctpsTextBox.MaxLength = 8;
            this.ctpsTextBox.Name = "ctpsTextBox";
            this.ctpsTextBox.Size = new System.Drawing.Size(83, 20);
            this.ctpsTextBox.TabIndex = 1;
            // 
            // serieCtpsTextBox
            // 
            this.formDataBinder.SetBindActions(this.serieCtpsTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.serieCtpsTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.serieCtpsTextBox, null);
            this.radarCommandList.SetCommand(this.serieCtpsTextBox, null);
            this.serieCtpsTextBox.Location = new System.Drawing.Point(255, 42);
            this.serieCtpsTextBox.MaxLength = 5;
            this.serieCtpsTextBox.Name = "serieCtpsTextBox";
            this.serieCtpsTextBox.Numerico = true;
            this.serieCtpsTextBox.Size = new System.Drawing.Size(40, 20);
            this.serieCtpsTextBox.TabIndex = 2;
            // 
            // serielabel
            // 
            this.formDataBinder.SetBindActions(this.serielabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.serielabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.serielabel, null);
            this.radarCommandList.SetCommand(this.serielabel, null);
            this.serielabel.Location = new System.Drawing.Point(215, 39);
            this.serielabel.Name = "serielabel";
            this.serielabel.Size = new System.Drawing.Size(40, 23);
            this.serielabel.TabIndex = 11;
            this.serielabel.Text = "Série:";
            this.serielabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ctpsLabel
            // 
            this.formDataBinder.SetBindActions(this.ctpsLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.ctpsLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.ctpsLabel, null);
            this.radarCommandList.SetCommand(this.ctpsLabel, null);
            this.ctpsLabel.Location = new System.Drawing.Point(4, 39);
            this.ctpsLabel.Name = "ctpsLabel";
            this.ctpsLabel.Size = new System.Drawing.Size(40, 23);
            this.ctpsLabel.TabIndex = 10;
            this.ctpsLabel.Text = "CTPS:";
            this.ctpsLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cpfLabel
            // 
            this.formDataBinder.SetBindActions(this.cpfLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cpfLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cpfLabel, null);
            this.radarCommandList.SetCommand(this.cpfLabel, null);
            this.cpfLabel.Location = new System.Drawing.Point(4, 16);
            this.cpfLabel.Name = "cpfLabel";
            this.cpfLabel.Size = new System.Drawing.Size(40, 23);
            this.cpfLabel.TabIndex = 9;
            this.cpfLabel.Text = "CPF:";
            this.cpfLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cargoLabel
            // 
            this.formDataBinder.SetBindActions(this.cargoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cargoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cargoLabel, null);
            this.radarCommandList.SetCommand(this.cargoLabel, null);
            this.cargoLabel.Location = new System.Drawing.Point(4, 172);
            this.cargoLabel.Name = "cargoLabel";
            this.cargoLabel.Size = new System.Drawing.Size(80, 16);
            this.cargoLabel.TabIndex = 17;
            this.cargoLabel.Text = "Cargo:";
            this.cargoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nacionalidadeLabel
            // 
            this.formDataBinder.SetBindActions(this.nacionalidadeLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.nacionalidadeLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.nacionalidadeLabel, null);
            this.radarCommandList.SetCommand(this.nacionalidadeLabel, null);
            this.nacionalidadeLabel.Location = new System.Drawing.Point(4, 119);
            this.nacionalidadeLabel.Name = "nacionalidadeLabel";
            this.nacionalidadeLabel.Size = new System.Drawing.Size(88, 23);
            this.nacionalidadeLabel.TabIndex = 13;
            this.nacionalidadeLabel.Text = "Nacionalidade:";
            this.nacionalidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dataNascimentoLabel
            // 
            this.formDataBinder.SetBindActions(this.dataNascimentoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dataNascimentoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.dataNascimentoLabel, null);
            this.radarCommandList.SetCommand(this.dataNascimentoLabel, null);
            this.dataNascimentoLabel.Location = new System.Drawing.Point(4, 95);
            this.dataNascimentoLabel.Name = "dataNascimentoLabel";
            this.dataNascimentoLabel.Size = new System.Drawing.Size(100, 23);
            this.dataNascimentoLabel.TabIndex = 11;
            this.dataNascimentoLabel.Text = "Data Nascimento:";
            this.dataNascimentoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cargoTextBox
            // 
            this.formDataBinder.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cargoTextBox, null);
            this.radarCommandList.SetCommand(this.cargoTextBox, null);
            this.cargoTextBox.DescricaoLabel = this.descricaoCargoLabel;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(103, 168);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.ObjetosSelecionados = null;
            this.cargoTextBox.Size = new System.Drawing.Size(83, 20);
            this.cargoTextBox.TabIndex = 6;
            // 
            // valorTabPage
            // 
            this.valorTabPage.AutoScroll = true;
            this.valorTabPage.Location = new System.Drawing.Point(4, 22);
            this.valorTabPage.Name = "valorTabPage";
            this.valorTabPage.Size = new System.Drawing.Size(828, 333);
            this.valorTabPage.TabIndex = 2;
            this.valorTabPage.Text = "Valores";
            this.valorTabPage.UseVisualStyleBackColor = true;
            // 
            // dependentesTabPage
            // 
            this.dependentesTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                        this.dependentesUserControl});
            this.dependentesTabPage.Location = new System.Drawing.Point(4, 22);
            this.dependentesTabPage.Name = "dependentesTabPage";
            this.dependentesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dependentesTabPage.Size = new System.Drawing.Size(828, 333);
            this.dependentesTabPage.TabIndex = 4;
            this.dependentesTabPage.Text = "Dependentes";
            this.dependentesTabPage.UseVisualStyleBackColor = true;
            // 
            // dependentesUserControl
            // 
            this.dependentesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dependentesUserControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.dependentesUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.dependentesUserControl, null);
            this.radarCommandList.SetCommand(this.dependentesUserControl, null);
            this.dependentesUserControl.Location = new System.Drawing.Point(6, 6);
            this.dependentesUserControl.Name = "dependentesUserControl";
            this.dependentesUserControl.Size = new System.Drawing.Size(816, 324);
            this.dependentesUserControl.TabIndex = 0;
            this.dependentesUserControl.TipoDependentes = WK.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.IRRF;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.Exibicao = WK.Windows.Forms.ClassificacaoTreeView.ModoExibicao.Todos;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Ordenacao = WK.Windows.Forms.ClassificacaoTreeView.TiposOrdenacao.PorCodigo;
            this.treeView.Size = new System.Drawing.Size(136, 605);
            this.treeView.TabIndex = 3;
            this.treeView.Tag = "";
            this.treeView.Titulo = "Terceiros";
            this.treeView.Visualizacao = WK.Windows.Forms.ClassificacaoTreeView.TiposVisualizacao.TodosTiposEEstrutura;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.SelecionouTerceiro += new WK.Radar.Folha.Windows.TerceiroTreeViewEventHandler(this.treeView_AfterSelect);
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
                                                                                                   this.codigoRequiredValidator,
                                                                                                   this.codigoValidator,
                                                                                                   this.codigoZeroValidator,
                                                                                                   this.novoCodigoValidator,
                                                                                                   this.classificacaoFieldValidator,
                                                                                                   this.classificacaoValidator,
                                                                                                   this.nomeFieldValidator,
                                                                                                   this.caracteristicaValidator,
                                                                                                   this.classificacaoFormatacaoValidator,
                                                                                                   this.tipoInscricaoValidator,
                                                                                                   this.inscricaoFieldValidator,
                                                                                                   this.cargoFieldValidator,
                                                                                                   this.ocorrenciaFieldValidator,
                                                                                                   this.categoriaSEFIPFieldValidator,
                                                                                                   this.codigoFPASFieldValidator,
                                                                                                   this.codigoPagamentoFieldValidator,
                                                                                                   this.classificacaoFilhosValidator,
                                                                                                   this.transportadorValidator});
            // 
            // codigoRequiredValidator
            // 
            this.codigoRequiredValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredValidator.CustomMessage = false;
            this.codigoRequiredValidator.Enabled = true;
            this.codigoRequiredValidator.ErrorMessage = "É necessário informar um código";
            // 
            // codigoValidator
            // 
            this.codigoValidator.ControlToValidate = this.codigoTextBox;
            this.codigoValidator.CustomMessage = false;
            this.codigoValidator.Enabled = true;
            this.codigoValidator.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
            this.codigoValidator.MaxValue = "65535";
            this.codigoValidator.MinValue = "0";
            this.codigoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // codigoZeroValidator
            // 
            this.codigoZeroValidator.ControlToValidate = this.codigoTextBox;
            this.codigoZeroValidator.CustomMessage = false;
            this.codigoZeroValidator.Enabled = true;
            this.codigoZeroValidator.ErrorMessage = "O código não pode ser 0(zero)";
            this.codigoZeroValidator.MaxValue = "65535";
            this.codigoZeroValidator.MinValue = "1";
            this.codigoZeroValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // novoCodigoValidator
            // 
            this.novoCodigoValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoValidator.CustomMessage = false;
            this.novoCodigoValidator.Enabled = true;
            this.novoCodigoValidator.ErrorMessage = "Este código já existe.";
            this.novoCodigoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoValidator_CustomValidation);
            // 
            // classificacaoFieldValidator
            // 
            this.classificacaoFieldValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFieldValidator.CustomMessage = false;
            this.classificacaoFieldValidator.Enabled = true;
            this.classificacaoFieldValidator.ErrorMessage = "É necessário informar uma classificação";
            // 
            // classificacaoValidator
            // 
            this.classificacaoValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoValidator.CustomMessage = false;
            this.classificacaoValidator.Enabled = true;
            this.classificacaoValidator.ErrorMessage = "Classificação inválida.";
            this.classificacaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoValidator_CustomValidation);
            // 
            // nomeFieldValidator
            // 
            this.nomeFieldValidator.ControlToValidate = this.nomeTextBox;
            this.nomeFieldValidator.CustomMessage = false;
            this.nomeFieldValidator.Enabled = true;
            this.nomeFieldValidator.ErrorMessage = "O nome deve ser preenchido";
            // 
            // caracteristicaValidator
            // 
            this.caracteristicaValidator.ControlToValidate = this.caracteristicaComboBox;
            this.caracteristicaValidator.CustomMessage = false;
            this.caracteristicaValidator.Enabled = true;
            this.caracteristicaValidator.ErrorMessage = "É necessário informar uma característica";
            this.caracteristicaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.caracteristicaValidator_CustomValidation);
            // 
            // classificacaoFormatacaoValidator
            // 
            this.classificacaoFormatacaoValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFormatacaoValidator.CustomMessage = false;
            this.classificacaoFormatacaoValidator.Enabled = true;
            this.classificacaoFormatacaoValidator.ErrorMessage = null;
            this.classificacaoFormatacaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFormatacaoValidator_CustomValidation);
            // 
            // tipoInscricaoValidator
            // 
            this.tipoInscricaoValidator.ControlToValidate = this.tipoInscricaoComboBox;
            this.tipoInscricaoValidator.CustomMessage = false;
            this.tipoInscricaoValidator.Enabled = true;
            this.tipoInscricaoValidator.ErrorMessage = "É necessário informar um tipo de inscrição";
            this.tipoInscricaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoInscricaoValidator_CustomValidation);
            // 
            // inscricaoFieldValidator
            // 
            this.inscricaoFieldValidator.ControlToValidate = this.inscricaoMascaraTextBox;
            this.inscricaoFieldValidator.CustomMessage = false;
            this.inscricaoFieldValidator.Enabled = true;
            this.inscricaoFieldValidator.ErrorMessage = "É necessário informar uma inscrição";
            // 
            // cargoFieldValidator
            // 
            this.cargoFieldValidator.ControlToValidate = this.cargoTextBox;
            this.cargoFieldValidator.CustomMessage = false;
            this.cargoFieldValidator.Enabled = true;
            this.cargoFieldValidator.ErrorMessage = "É necessário informar um cargo";
            // 
            // ocorrenciaFieldValidator
            // 
            this.ocorrenciaFieldValidator.ControlToValidate = this.ocorrenciaTextBox;
            this.ocorrenciaFieldValidator.CustomMessage = false;
            this.ocorrenciaFieldValidator.Enabled = true;
            this.ocorrenciaFieldValidator.ErrorMessage = "É necessário informar uma ocorrência";
            // 
            // categoriaSEFIPFieldValidator
            // 
            this.categoriaSEFIPFieldValidator.ControlToValidate = this.categoriaTextBox;
            this.categoriaSEFIPFieldValidator.CustomMessage = false;
            this.categoriaSEFIPFieldValidator.Enabled = true;
            this.categoriaSEFIPFieldValidator.ErrorMessage = "É necessário informar uma categoria SEFIP";
            // 
            // codigoFPASFieldValidator
            // 
            this.codigoFPASFieldValidator.ControlToValidate = this.fpasTextBox;
            this.codigoFPASFieldValidator.CustomMessage = false;
            this.codigoFPASFieldValidator.Enabled = false;
            this.codigoFPASFieldValidator.ErrorMessage = "É necessário informar um código FPAS";
            // 
            // codigoPagamentoFieldValidator
            // 
            this.codigoPagamentoFieldValidator.ControlToValidate = this.pagamentoTextBox;
            this.codigoPagamentoFieldValidator.CustomMessage = false;
            this.codigoPagamentoFieldValidator.Enabled = false;
            this.codigoPagamentoFieldValidator.ErrorMessage = "É necessário informar um código de Pagamento";
            // 
            // classificacaoFilhosValidator
            // 
            this.classificacaoFilhosValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFilhosValidator.CustomMessage = false;
            this.classificacaoFilhosValidator.Enabled = true;
            this.classificacaoFilhosValidator.ErrorMessage = "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos";
            this.classificacaoFilhosValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFilhosValidator_CustomValidation);
            // 
            // transportadorValidator
            // 
            this.transportadorValidator.ControlToValidate = this.transportadorComboBox;
            this.transportadorValidator.CustomMessage = false;
            this.transportadorValidator.Enabled = false;
            this.transportadorValidator.ErrorMessage = "É necessário informar um tipo de Transportador Autônomo";
            this.transportadorValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.transportadorValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(669, 366);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.tabControl,
                                                                       this.acaoLabel,
                                                                       this.okButton,
                                                                       this.cancelarButton});
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(139, 206);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(844, 426);
            this.dataPanel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this, null);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(983, 656);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                        this.dataPanel,
                                                        this.horzSplitter,
                                                        this.wkGrid,
                                                        this.vertSplitter,
                                                        this.treeView,
                                                        this.radarStatusBar,
                                                        this.radarToolBar});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "Cadastro de Terceiros";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.principalTabPage.ResumeLayout(false);
            this.principalTabPage.PerformLayout();
            this.retencaoIRPanel.ResumeLayout(false);
            this.retencaoIRPanel.PerformLayout();
            this.prestadoresPanel.ResumeLayout(false);
            this.prestadorPanel.ResumeLayout(false);
            this.prestadorPanel.PerformLayout();
            this.terceiroPanel.ResumeLayout(false);
            this.terceiroPanel.PerformLayout();
            this.todosPanel.ResumeLayout(false);
            this.todosPanel.PerformLayout();
            this.complementoTabPage.ResumeLayout(false);
            this.complementoTabPage.PerformLayout();
            this.carneGroupBox.ResumeLayout(false);
            this.carneGroupBox.PerformLayout();
            this.documentosGroupBox.ResumeLayout(false);
            this.documentosGroupBox.PerformLayout();
            this.dependentesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
