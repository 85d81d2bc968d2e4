/*
 * Main window of the salary adjustment register: it hosts one editor user control at a time,
 * either individual or collective, and fits the shared menus, toolbar and status bar around it.
 * The constructor builds the designer controls, then WKInitializeForm binds the menu items to
 * commands in radarCommandList and opens the first editor, and only then are the two custom
 * toolbar buttons placed and given their images. Switching editors always goes through
 * InicializaEditor, which disposes the previous control and stores the new one in controleAtual.
 * The CommandUpdate handlers and the list-configuration submenu read controleAtual. Import and
 * export run as modal library dialogs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Windows.Forms;
using WK.Radar.Windows;

namespace FPReaSal
{	
    public class MainForm : RadarDataForm	{
        private RadarStatusBar radarStatusBar;
        private WK.Radar.Windows.RadarCommandList radarCommandList;
        private WK.Radar.Windows.RadarToolBar radarToolBar;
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
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
        private System.Windows.Forms.MenuItem arquivoSeparator1MenuItem;
		private System.Windows.Forms.MenuItem arquivoSeparator2MenuItem;
        private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.ToolBarButton ToolBarButtonIndividual;
		private System.Windows.Forms.ToolBarButton ToolBarButtonColetivo;
		private System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.Command exibirReaIndCommand;
        private WK.Windows.Forms.Command exibirReaColCommand;
        private System.Windows.Forms.MenuItem cadastrosMenuItem;
        private System.Windows.Forms.MenuItem cadastroIndividualMenuItem;
        private System.Windows.Forms.MenuItem cadastroColetivoMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.MenuItem arquivoExportacaoMenuItem;
        private System.Windows.Forms.MenuItem arquivoImportacaoMenuItem;
        private System.Windows.Forms.MenuItem arquivoSeparator3MenuItem;
        private WK.Windows.Forms.Command importacaoCommand;
        private WK.Windows.Forms.Command exportacaoCommand;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        /// <summary>
        /// Editor control now on screen; null until the first InicializaEditor call. The Checked
        /// handlers test its runtime type, and it is disposed when another editor replaces it.
        /// </summary>
        private FPReaSal.ReajusteSalarialUserControl controleAtual = null;

		public MainForm(){
			// Must run first: every field used below, including the toolbar and both image lists,
			// is created here.
			InitializeComponent();

			WKInitializeForm();
			//Incluindo os botoes customizados p/ reajustes salariais
			int idx = radarToolBar.ImageList.Images.Count;
			radarToolBar.ImageList.Images.Add(imageList.Images[0]);
			radarToolBar.ImageList.Images.Add(imageList.Images[1]);
			int posInserir = 11;
			//Removendo o botão separador
			radarToolBar.Buttons.RemoveAt((idx+1));
			//inserindo os botoes
			radarToolBar.Buttons.Insert((posInserir+1), ToolBarButtonIndividual);
			radarToolBar.Buttons.RemoveAt((idx+2));
			radarToolBar.Buttons.Insert((posInserir+2), ToolBarButtonColetivo);
			//inserindo o separador
			ToolBarButton ToolBarButtonSeparador = new System.Windows.Forms.ToolBarButton();
			ToolBarButtonSeparador.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// Inserting at posInserir+1 places the separator in front of the button now at that
			// index and shifts every later button one position to the right.
			radarToolBar.Buttons.Insert((posInserir+1), ToolBarButtonSeparador);

			// These indices match the two images appended above, so the buttons show the images
			// taken from the form's own imageList.
			ToolBarButtonIndividual.ImageIndex = idx;
			ToolBarButtonColetivo.ImageIndex = idx+1;
            
            SetFocusInPrimeiroControle();
		}
        
        /// <summary>
        /// Runs inside the constructor, before the toolbar is rearranged. It rebinds the menu items
        /// that InitializeComponent left with null commands and picks the starting editor.
        /// </summary>
        private void WKInitializeForm(){
			radarToolBar.FiltroToolBarButton.Visible = false;
            exibirFiltroMenuItem.Visible = false;

			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);                        
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            // Export and import menu items get their own commands; the dialogs themselves are
            // opened by the Click handlers attached in InitializeComponent.
            radarCommandList.SetCommand(arquivoExportacaoMenuItem, this.exportacaoCommand);
            radarCommandList.SetCommand(arquivoImportacaoMenuItem, this.importacaoCommand);
            // The submenu under Configurar Lista is rebuilt from the current grid in
            // InicializaEditor and on each Select, so the item itself is bound to EmptyCommand.
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			// Set again by ExibeReaSalInd and ExibeReaSalCol after they change
			// WinApp.Current.Nome, so the final text names the editor that was opened.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			// GetCommandLineArgs puts the executable path first, and it is scanned like any other
			// argument. ToUpper makes "-c" and "-C" both match, and the loop stops at the first
			// match.
			String [] ArquivosParam = System.Environment.GetCommandLineArgs();
			bool opcaoColetivo = false;
			foreach (string param in ArquivosParam){
				if (param.ToUpper().Equals("-C")){
					opcaoColetivo = true;
					break;
				}
			}
			// Without the -C switch the individual editor is the default.
			if (opcaoColetivo) this.ExibeReaSalCol();
			else this.ExibeReaSalInd();
			if (controleAtual == null){
                // cria o user control do tipo individual
   				IndividualUserControl control = new IndividualUserControl();
				control.Name = "individualUserControl";
				InicializaEditor(control);
                WK.Windows.WinApp.Current.Nome = "Cadastro de Reajuste Salarial Individual";           
			}

			// Depends on this.Editor, which InicializaEditor assigned during the ExibeReaSal call
			// above, so it must stay after that call.
			this.Editor.OnInclusao();

            // habilita os itens de menu de reajuste salarial
			exibirReaIndCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
			exibirReaColCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
        }

        /// <summary>
        /// When enabling, any control whose Name matches one returned by a fresh
        /// IndividualUserControl's CamposParaNaoHabilitar is skipped, whichever editor is hosted.
        /// The match is by Name only. Disabling always reaches the base method.
        /// </summary>
        protected override void HabilitaControle(Control controle, bool habilitar){
            if (habilitar){
                IndividualUserControl control = new IndividualUserControl();
                Control[] nomes = control.CamposParaNaoHabilitar();
                foreach (Control c in nomes){
                    if (c.Name.Equals(controle.Name)) return;
                }
            }
            base.HabilitaControle(controle, habilitar);
        }

        protected override void Dispose(bool disposing){
            if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }

		/// <summary>
		/// Most menu items get a null command here and are bound later in WKInitializeForm. The two
		/// display commands are registered in radarCommandList and shared by the toolbar buttons
		/// and the Cadastros menu items.
		/// </summary>
		private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.ToolBarButtonIndividual = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonColetivo = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.exibirReaIndCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirReaColCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator3MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator2MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroColetivoMenuItem = new System.Windows.Forms.MenuItem();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                            this.ToolBarButtonIndividual,
                                                                                            this.ToolBarButtonColetivo});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(782, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // ToolBarButtonIndividual
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonIndividual, this.exibirReaIndCommand);
            this.ToolBarButtonIndividual.Name = "ToolBarButtonIndividual";
            this.ToolBarButtonIndividual.ToolTipText = "Reajustes Salariais Individuais";
            // 
            // ToolBarButtonColetivo
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonColetivo, this.exibirReaColCommand);
            this.ToolBarButtonColetivo.Name = "ToolBarButtonColetivo";
            this.ToolBarButtonColetivo.ToolTipText = "Reajustes Salariais Coletivos";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
                                                                                       this.exibirReaIndCommand,
                                                                                       this.exibirReaColCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirReaIndCommand
            // 
            this.exibirReaIndCommand.Description = "Cadastrar reajustes salariais individuais";
            this.exibirReaIndCommand.ToolTipText = "Reajustes Salariais Individuais";
            this.exibirReaIndCommand.UpdateOnly = false;
            this.exibirReaIndCommand.CommandExecute += new System.EventHandler(this.exibirReaIndCommand_CommandExecute);
            this.exibirReaIndCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirReaIndCommand_CommandUpdate);
            // 
            // exibirReaColCommand
            // 
            this.exibirReaColCommand.Description = "Cadastrar reajustes salariais coletivos";
            this.exibirReaColCommand.ToolTipText = "Reajustes Salariais Coletivos";
            this.exibirReaColCommand.UpdateOnly = false;
            this.exibirReaColCommand.CommandExecute += new System.EventHandler(this.exibirReaColCommand_CommandExecute);
            this.exibirReaColCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirReaColCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 514);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(782, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.arquivoAbrirEmpresaMenuItem,
                                                                                            this.arquivoFecharEmpresaMenuItem,
                                                                                            this.arquivoSeparator1MenuItem,
                                                                                            this.arquivoImprimirMenuItem,
                                                                                            this.arquivoSeparator3MenuItem,
                                                                                            this.arquivoImportacaoMenuItem,
                                                                                            this.arquivoExportacaoMenuItem,
                                                                                            this.arquivoSeparator2MenuItem,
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
            // arquivoSeparator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator1MenuItem, null);
            this.arquivoSeparator1MenuItem.Index = 2;
            this.arquivoSeparator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // arquivoSeparator3MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator3MenuItem, null);
            this.arquivoSeparator3MenuItem.Index = 4;
            this.arquivoSeparator3MenuItem.Text = "-";
            // 
            // arquivoImportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, null);
            this.arquivoImportacaoMenuItem.Index = 5;
            this.arquivoImportacaoMenuItem.Text = "&Importar...";
            this.arquivoImportacaoMenuItem.Click += new System.EventHandler(this.arquivoImportacaoMenuItem_Click);
            // 
            // arquivoExportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, null);
            this.arquivoExportacaoMenuItem.Index = 6;
            this.arquivoExportacaoMenuItem.Text = "&Exportar...";
            this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
            // 
            // arquivoSeparator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator2MenuItem, null);
            this.arquivoSeparator2MenuItem.Index = 7;
            this.arquivoSeparator2MenuItem.Text = "-";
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
                                                                                            this.exibirBarraFerramentasMenuItem,
                                                                                            this.separadorMenuItem4,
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
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 1;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
            this.exibirFiltroMenuItem.Visible = false;
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 4;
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
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                              this.cadastroIndividualMenuItem,
                                                                                              this.cadastroColetivoMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroIndividualMenuItem, this.exibirReaIndCommand);
            this.cadastroIndividualMenuItem.Index = 0;
            this.cadastroIndividualMenuItem.Text = "Reajustes Salariais &Individuais";
            // 
            // cadastroColetivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroColetivoMenuItem, this.exibirReaColCommand);
            this.cadastroColetivoMenuItem.Index = 1;
            this.cadastroColetivoMenuItem.Text = "Reajustes Salariais &Coletivos";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.arquivoMenuItem,
                                                                                     this.editarMenuItem,
                                                                                     this.exibirMenuItem,
                                                                                     this.cadastrosMenuItem,
                                                                                     this.ajudaMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar reajustes salariais";
            this.exportacaoCommand.UpdateOnly = false;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar reajustes salariais";
            this.importacaoCommand.UpdateOnly = false;
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(782, 536);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		
		/// <summary>
		/// Handles the Sair Click; the same item is also bound to SairCommand in WKInitializeForm.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e){
			Application.Exit();
		}
        /// <summary>
        /// Swaps the hosted editor. The old control's AcaoLabel is unbound before the control is
        /// disposed. The new control is docked, made the form's editor and data parent, and its
        /// grid rebuilds the list menu. The wait cursor and LockWindowUpdate cover the swap and are
        /// released at the end.
        /// </summary>
        public void InicializaEditor(ReajusteSalarialUserControl control){
			this.Cursor = Cursors.WaitCursor;
			WK.Windows.Win32.LockWindowUpdate(this);
			if (controleAtual != null){
				radarCommandList.SetCommand(controleAtual.AcaoLabel,null);
				controleAtual.Dispose();
			}	
			control.AutoScroll = true;
			control.Dock = DockStyle.Fill;
			control.Location = new Point(0, 24);
			this.Controls.Add(control);
			// Child index 0 makes the control the last one docked, so DockStyle.Fill takes only
			// the space left by the toolbar and status bar.
			this.Controls.SetChildIndex(control, 0);
			this.AcceptButton = control.AcceptButton;
			this.CancelButton = control.CancelButton;
			this.Editor = control.Editor;
			radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
			this.controleAtual = control;
			// The base form needs a data parent. The check comes after controleAtual is assigned,
			// so on failure the new control is already stored.
			if (controleAtual.DataParentControl == null) throw new InvalidOperationException();
			this.DataControlsParent = controleAtual.DataParentControl;
            // Cleared first so items built from the previous editor's grid are not kept alongside
            // the new ones.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
            // The Excluir menu item and toolbar button both follow the new control's PodeExcluir,
            // so deletion is offered only for editors that allow it.
            editarExcluirMenuItem.Visible = controleAtual.PodeExcluir;
            radarToolBar.ExcluirToolBarButton.Visible = controleAtual.PodeExcluir;
			this.Cursor = Cursors.Default;
			WK.Windows.Win32.UnlockWindowUpdate();
            SetFocusInPrimeiroControle();
		}

        /// <summary>
        /// Método que exibe form de reajuste individual
        /// </summary>
        private void ExibeReaSalInd()
        {
			// Only the individual path calls SetarValidador. Both paths set WinApp.Current.Nome
			// after InicializaEditor, then rebuild the About text from it.
			IndividualUserControl control = new IndividualUserControl();
			control.Name = "individualUserControl";
			InicializaEditor(control);
			WK.Windows.WinApp.Current.Titulo = "Cadastro de Reajustes Salariais Individuais";
			WK.Windows.WinApp.Current.Nome = "Reajustes Salariais Individuais";
            control.SetarValidador();
       		radarCommandList.Grid = control.Grid;
            ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;  
        }
        /// <summary>
        /// Método que exibe form da reajuste coletivo
        /// </summary>
        private void ExibeReaSalCol()
        {
			// Same sequence as ExibeReaSalInd without the SetarValidador call. The grid handed to
			// radarCommandList is always the one from the control just created.
			ColetivoUserControl control = new ColetivoUserControl();
			control.Name = "coletivoUserControl";
			InicializaEditor(control);
			WK.Windows.WinApp.Current.Titulo = "Cadastro de Reajustes Salariais Coletivos";
			WK.Windows.WinApp.Current.Nome = "Reajustes Salariais Coletivos";
       		radarCommandList.Grid = control.Grid;
            ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;  
        }

        /// <summary>
        /// Evento chamado quando a opção reajuste salarial individual é selecionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exibirReaIndCommand_CommandExecute(object sender, System.EventArgs e){
           this.ExibeReaSalInd();
        }

        /// <summary>
        /// Evento chamado quando a opção reajuste salarial coletivo é selecionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exibirReaColCommand_CommandExecute(object sender, System.EventArgs e){
           this.ExibeReaSalCol();
        }

        /// <summary>
        /// Deixa o item 'Reajustes Salariais Individuais' marcado, quando o controle aberto é o individualUserControl.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exibirReaIndCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e){
            // Checked is true only while an IndividualUserControl is hosted; with the collective
            // handler below, at most one of the two items is checked.
            IndividualUserControl userControl = controleAtual as IndividualUserControl;
            e.Checked = userControl != null;
        }

        /// <summary>
        /// Deixa o item 'Reajustes Salariais Coletivos' marcado, quando o controle aberto é o coletivoUserControl.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exibirReaColCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e){
            ColetivoUserControl userControl = controleAtual as ColetivoUserControl;
            e.Checked = userControl != null;
        }

        /// <summary>
        /// Método chamado quando é apertado o menu Configurar Lista, pois os itens podem ser diferentes dependendo da querysetup do usercontrol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
			// Same three steps as the end of InicializaEditor, repeated each time the item is
			// selected.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        protected override void LimpaCampoControle(Control controle){
            // A control named codigoTextBox keeps its value when fields are cleared; every other
            // control is cleared by the base method.
            if (controle.Name == "codigoTextBox"){
                return;
            }
            base.LimpaCampoControle(controle);
        }

        /// <summary>
        /// Opens the import dialog modally, passing the module, the function code and the import
        /// type. The application is refreshed only if the dialog reports that records were
        /// imported.
        /// </summary>
        private void arquivoImportacaoMenuItem_Click(object sender, System.EventArgs e) {
			RadarImportacaoForm f = new RadarImportacaoForm();
			f.Modulo = WK.Radar.Modulo.ControleDeReajusteSalarial;
			f.Funcao = "ReaSalImp";
			f.ImportacaoType = typeof(ImportacaoReajusteSalarial);
            f.Controle = this;
			f.Text = "Importação de Reajustes Salariais";
			f.ShowDialog(this.FindForm());
			if (f.ImportouRegistros) {
                RadarWinApp.Current.Atualiza();
			}
        }

        /// <summary>
        /// Same setup as import but with the export type. No refresh follows, since exporting
        /// changes no records.
        /// </summary>
        private void arquivoExportacaoMenuItem_Click(object sender, System.EventArgs e) {
			RadarExportacaoForm f = new RadarExportacaoForm();
			f.Modulo = WK.Radar.Modulo.ControleDeReajusteSalarial;
			f.Funcao = "ReaSalExp";
			f.ExportacaoType = typeof(ExportacaoReajusteSalarial);
            f.Controle = this;
			f.Text = "Exportação de Reajustes Salariais";
			f.ShowDialog(this.FindForm());			
        }
    }
}
