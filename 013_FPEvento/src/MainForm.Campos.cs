/*
 * Builds the window that edits the event table. The constructor installs an EventoRegistroEditor
 * as the form's editor, lets InitializeComponent create the designer controls, and only then runs
 * WKInitializeForm. WKInitializeForm adds a tab for the extra fields and links editor, status bar,
 * wkGrid and radarCommandList. The form handles the editor's MostraRegistros and RecuperaRegistros
 * events and RadarInstance's InicializouEmpresa event. Menu items and the action label are bound
 * to the command list's commands. Dispose removes the RadarInstance subscription and disposes the
 * extended-button form, if it was ever created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Biz.Comparers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPEvento
{
	/// <summary>The part of MainForm that holds its controls, creates the editor and wires it.</summary>
	internal sealed partial class MainForm : RadarDataForm
	{
		#region Controls

		/// <summary>
		/// Disposed in Dispose, where it is null-checked because it may never have been set.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn regraGridColumn;
		private WK.Windows.Forms.WKGridColumn grupoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoGridColumn;
		private WK.Windows.Forms.WKGridColumn inativoGridColumn;
		private WK.Windows.Forms.WKGridColumn divergenciaGridColumn;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Windows.Forms.Command sincronizarTabelaEventosCommand;
		private WK.Windows.Forms.Command copiarEventoCommand;
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
		private System.Windows.Forms.MenuItem separador3MenuItem;
		private System.Windows.Forms.MenuItem arquivoSincronizarTabelaMenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarRecortarMenuItem;
		private System.Windows.Forms.MenuItem editarCopiarMenuItem;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private WK.Windows.Forms.WKTabControl tabControl;
		private System.Windows.Forms.TabPage principalTabPage;
		private System.Windows.Forms.Label label20;
		private WK.Windows.Forms.WKToolTipLabel descMediaLabel;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label10;
		private WK.Windows.Forms.WKToolTipLabel descAdicionalLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label regraLabel;
		private System.Windows.Forms.Button divergenciasButton;
		private WK.Windows.Forms.WKValorTextBox valorTextBox;
		private System.Windows.Forms.Button buscaHistoricoEventosButton;
		private WK.Windows.Forms.DataTextBox reativarApartirTextBox;
		private WK.Windows.Forms.DataTextBox inativoDesdeTextBox;
		private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
		private WK.Radar.Folha.Windows.TipoEventoComboBox tipoEventoComboBox;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private WK.Radar.Folha.Windows.TipoEventoProvisaoComboBox provisaoComboBox;
		private System.Windows.Forms.Label labelValor;
		private System.Windows.Forms.Label labelMediaAdicional;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelProvisao;
		private System.Windows.Forms.Label label1;
		private WK.Radar.Folha.Windows.MediaEventoTextBox mediaEventoTextBox;
		private WK.Radar.Folha.Windows.RegraTextBox regraTextBox;
		private WK.Radar.Folha.Windows.AdicionalTextBox adicionalTextBox;
		private System.Windows.Forms.TabPage filtroTabPage;
		private WK.Windows.Forms.WKTabControl wkTabControl;
		private System.Windows.Forms.TabPage vinculosTabPage;
		private System.Windows.Forms.Button remAllButton;
		private System.Windows.Forms.Button remButton;
		private System.Windows.Forms.Button addAllVinButton;
		private System.Windows.Forms.Button addVinButton;
		private System.Windows.Forms.CheckBox vinCheckBox;
		private System.Windows.Forms.ListBox vinSelecListBox;
		private System.Windows.Forms.ListBox vinDispoListBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TabPage situacoesTabPage;
		private System.Windows.Forms.Button remAllSitButton;
		private System.Windows.Forms.Button remSitButton;
		private System.Windows.Forms.Button addAllSitButton;
		private System.Windows.Forms.Button addSitButton;
		private System.Windows.Forms.CheckBox sitCheckBox;
		private System.Windows.Forms.ListBox sitSelecListBox;
		private System.Windows.Forms.ListBox sitDispoListBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage folhasTabPage;
		private System.Windows.Forms.Button remAllFolButton;
		private System.Windows.Forms.Button remFolButton;
		private System.Windows.Forms.Button addAllFolButton;
		private System.Windows.Forms.Button addFolButton;
		private System.Windows.Forms.CheckBox folCheckBox;
		private System.Windows.Forms.ListBox folSelecListBox;
		private System.Windows.Forms.ListBox folDispoListBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TabPage tiposSalarioTabPage;
		private System.Windows.Forms.Button remAllSalButton;
		private System.Windows.Forms.Button remSalButton;
		private System.Windows.Forms.Button addAllSalButton;
		private System.Windows.Forms.Button addSalButton;
		private System.Windows.Forms.CheckBox salCheckBox;
		private System.Windows.Forms.ListBox salSelecListBox;
		private System.Windows.Forms.ListBox salDispoListBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TabPage basesTabPage;
		private WK.Radar.Folha.Windows.BaseCalculoEventoUserControl baseCalculoEventoUserControl;
		private System.Windows.Forms.TabPage propTabPage;
		private System.Windows.Forms.Button remAllPropButton;
		private System.Windows.Forms.Button remPropButton;
		private System.Windows.Forms.Button addAllPropButton;
		private System.Windows.Forms.Button addPropButton;
		private System.Windows.Forms.ListBox propSelecListBox;
		private System.Windows.Forms.ListBox propDispoListBox;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TabPage acumulTabPage;
		private System.Windows.Forms.Button adicionarAcumuladorButton;
		private WK.Radar.Folha.Windows.TipoOperacaoComboBox acumuladorOperacaoComboBox;
		private System.Windows.Forms.Button removerAcumuladorButton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button alterarAcumuladorButton;
		private WK.Radar.Folha.Windows.TipoAcumuladorComboBox acumuladorTipoComboBox;
		private System.Windows.Forms.Label label6;
		private WK.Windows.Forms.WKGrid acumuladoresGrid;
		private WK.Windows.Forms.WKGridColumn acumuladorTipoGridColumn;
		private WK.Windows.Forms.WKGridColumn acumuladorOperacaoGridColumn;
		private System.Windows.Forms.TabPage acumuladoresTabPage;
		private WK.Windows.Forms.WKToolTipLabel descAcumulPersonalizadoLabel;
		private System.Windows.Forms.Button adicionarAcumulPersonalizadoButton;
		private WK.Radar.Folha.Windows.TipoOperacaoComboBox acumulPersonalizadoTipoOperacaoComboBox;
		private System.Windows.Forms.Button removerAcumulPersonalizadoButton;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button alterarAcumulPersonalizadoButton;
		private System.Windows.Forms.Label label9;
		private WK.Windows.Forms.WKGrid acumulPersonalizadosGrid;
		private WK.Windows.Forms.WKGridColumn acumulCodigoGridColumn;
		private WK.Windows.Forms.WKGridColumn acumulDescricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn acumulOperacaoGridColumn;
		private WK.Radar.Folha.Windows.AcumuladorTextBox acumulPersonalizadoTextBox;
		/// <summary>
		/// The record grid: WKInitializeForm gives it the editor and hands it to radarCommandList
		/// as its grid.
		/// </summary>
		private EventoGrid wkGrid;
		private System.Windows.Forms.ToolBarButton copiarEventoToolBarButton;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.MainMenu mainMenu;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator novoCodigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator regraRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoEventoCompareValidator;
		/// <summary>
		/// WKInitializeForm sets the item type of both item editors: Acumulador for this one and
		/// AcumuladorNovoEvento for acumulItensEditor.
		/// </summary>
		private WK.Windows.Forms.ItensEditor acumuladoresItensEditor;
		private WK.Windows.Forms.Validators.FormValidator acumuladoresFormValidator;
		private WK.Windows.Forms.Validators.CompareValidator acumuladorTipoCompareValidator;
		private WK.Windows.Forms.Validators.CompareValidator acumuladorOperacaoCompareValidator;
		private WK.Windows.Forms.ItensEditor acumulItensEditor;
		private WK.Windows.Forms.Validators.FormValidator acumulFormValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator acumulAcumuladorRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator acumulOperacaoCompareValidator;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.MenuItem separador6MenuItem;
		private System.Windows.Forms.MenuItem editarCopiarCadastroEvtoMenuItem;
		/// <summary>
		/// Created in the constructor rather than in InitializeComponent, and placed on a tab that
		/// WKInitializeForm adds at run time.
		/// </summary>
		private CamposExtraUserControl camposExtra;

		#endregion

		// The descriptions of links, situations, sheets and salary kinds that the filters list.
		private Dictionary<TipoSituacao, string> situacoes;
		private Dictionary<ushort, string> vinculos;
		private Dictionary<TipoFolha, string> folhas;
		private Dictionary<TipoSalario, string> salarios;
		/// <summary>
		/// Events by ushort key; null when the constructor finishes.
		/// </summary>
		private Dictionary<ushort, Evento> eventosSistema;
		private EventoComparer eventoComparer;
		private bool mostrandoRegistro;
		/// <summary>
		/// Backing field of the lazy AdicionaisBotaoEstendidoForm property; it stays null until
		/// first use, which Dispose checks.
		/// </summary>
		private AdicionaisBotaoEstendidoForm adicionaisBotaoEstendidoForm;

		public MainForm()
		{
			// Set through base because the typed Editor property below has no setter. It must be
			// set before WKInitializeForm, which reads Editor at once, and the cast in that
			// property relies on this type.
			base.Editor = new EventoRegistroEditor();
			// Created before WKInitializeForm, which docks it into a tab of its own.
			camposExtra = new CamposExtraUserControl();
			InitializeComponent();
			// This must follow InitializeComponent, because it uses tabControl, the item editors,
			// wkGrid, the menus and the toolbar.
			WKInitializeForm();
		}

		private void WKInitializeForm()
		{
			// Fill makes the panel take the whole tab; the tab is appended after the designer's
			// tabs, so it comes last.
			camposExtra.Dock = DockStyle.Fill;
			TabPage camposExtraTabPage = new TabPage("Informações Extras");
			camposExtraTabPage.Controls.Add(camposExtra);
			tabControl.TabPages.Add(camposExtraTabPage);
			camposExtra.Processo = ProcessoIEx.Eventos;
			// The two item editors work with items of these types.
			acumuladoresItensEditor.TipoDadoEdicao = typeof(Acumulador);
			acumulItensEditor.TipoDadoEdicao = typeof(AcumuladorNovoEvento);

			// Editor, wkGrid and radarCommandList are linked so that the status messages, the grid
			// and the commands bound below share one editor and one grid.
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			radarCommandList.Grid = wkGrid;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			// RadarInstance is used through its type, so this subscription can outlive the form;
			// Dispose removes it.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			// When the text box has no extended button, no click handler is attached.
			if (adicionalTextBox.BotaoEstendido != null)
				adicionalTextBox.BotaoEstendido.Click += new EventHandler(adicionalTextBox_BotaoEstendido_Click);

			// Each SetCommand binds a control to one of radarCommandList's commands; the action
			// label gets AlteracaoConsultaCommand.
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			// The name is read from the running application, and the & makes S the menu's access
			// key.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			// The events are not deleted here (the editor saves them only), nor filtered.
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			// The search button is hidden as well, and the delete and filter menu items below are
			// hidden to match the toolbar.
			radarToolBar.LocalizarToolBarButton.Visible = false;
			editarExcluirMenuItem.Visible = false;
			exibirFiltroMenuItem.Visible = false;
			// Runs after the visibility changes above.
			ConfiguraToolBar();
		}

		/// <summary>The editor of the events, typed.</summary>
		private new EventoRegistroEditor Editor
		{
			// The cast runs on every access and holds because the constructor stores an
			// EventoRegistroEditor.
			get { return (EventoRegistroEditor)base.Editor; }
		}

		/// <summary>Whether the system's table is the one edited (-S).</summary>
		private bool TabelaEditar
		{
			// Read from the editor on each access, so it always reflects the editor's current
			// value.
			get { return Editor.TabelaEditar; }
		}

		private AdicionaisBotaoEstendidoForm AdicionaisBotaoEstendidoForm
		{
			get
			{
				// Created on first access and then reused, so the form is built only if the
				// extended button is used.
				if (adicionaisBotaoEstendidoForm == null) adicionaisBotaoEstendidoForm = new AdicionaisBotaoEstendidoForm();
				return adicionaisBotaoEstendidoForm;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Without this, RadarInstance's event would keep the form alive and could call
				// into it after disposal. Removing with a new delegate works because delegates
				// compare by target and method.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				// Disposed only if the lazy property created it.
				if (adicionaisBotaoEstendidoForm != null) adicionaisBotaoEstendidoForm.Dispose();
				if (components != null) components.Dispose();
			}
			// The base form is disposed in both cases, after the resources this form owns.
			base.Dispose(disposing);
		}
	}
}
