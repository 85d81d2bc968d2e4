/*
 * Hosts either the INSS or the IRRF table editor, one TabelaGovernoUserControl at a time, filling
 * the form between the tool bar and the status bar. Two commands, reached from both the Exibir
 * menu and the tool bar buttons, swap the hosted control; their update handlers check the one
 * whose control type is current. InicializaEditor disposes the old control and wires the new one's
 * editor, Accept/Cancel buttons, action label and data panel into the form. The INSS table is
 * shown on Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTabGov
{
	/// <summary>Tabelas do Governo: hosts the INSS or the IRRF tables (one TabelaGovernoUserControl at a
	/// time), switched from the Exibir menu or the tool bar.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private Command exibirINSSCommand = new Command();
		private Command exibirIRRFCommand = new Command();
		private ToolBarButton inssToolBarButton = new ToolBarButton("INSS");
		private ToolBarButton irrfToolBarButton = new ToolBarButton("IRRF");
		/// <summary>
		/// Null until Load runs; afterwards always the control being shown.
		/// </summary>
		private TabelaGovernoUserControl controleAtual;

		public MainForm()
		{
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			radarToolBar.Buttons.AddRange(new ToolBarButton[] { inssToolBarButton, irrfToolBarButton });
			radarCommandList.SetCommand(inssToolBarButton, exibirINSSCommand);
			radarCommandList.SetCommand(irrfToolBarButton, exibirIRRFCommand);
			// Each execute builds a new control, so choosing the table already shown rebuilds it
			// and discards unsaved edits.
			exibirINSSCommand.CommandExecute += delegate { InicializaEditor(new INSSUserControl(), "Tabela do INSS"); };
			exibirINSSCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Checked = controleAtual is INSSUserControl; };
			exibirIRRFCommand.CommandExecute += delegate { InicializaEditor(new IRRFUserControl(), "Tabela do IRRF"); };
			exibirIRRFCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Checked = controleAtual is IRRFUserControl; };

			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] {
					radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Sair", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new MenuItem[] {
					radarCommandList.Item("&Incluir", radarCommandList.IncluirCommand),
					radarCommandList.Item("&Limpar", radarCommandList.LimparCommand) }),
				new MenuItem("E&xibir", new MenuItem[] {
					radarCommandList.Item("Tabela do &INSS", exibirINSSCommand),
					radarCommandList.Item("Tabela do I&RRF", exibirIRRFCommand),
					new MenuItem("-"),
					radarCommandList.Item("Barra de &Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					radarCommandList.Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Atualizar", radarCommandList.AtualizarCommand) }),
				new MenuItem("Aj&uda", new MenuItem[] {
					radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand) }) });

			Controls.AddRange(new Control[] { radarStatusBar, radarToolBar });
			ClientSize = new Size(770, 610);
			// The first table is built on Load, after the tool bar, status bar and menu exist.
			Load += delegate { InicializaEditor(new INSSUserControl(), "Tabela do INSS"); };
		}

		/// <summary>Puts the control in place of the one shown, with its editor, buttons and action label.</summary>
		private void InicializaEditor(TabelaGovernoUserControl control, string titulo)
		{
			if (controleAtual != null)
			{
				// The label is detached from the command before disposal, so the command list no
				// longer refers to a disposed control.
				radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
				Controls.Remove(controleAtual);
				controleAtual.Dispose();
			}
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
			// Index 0 is docked last, so the Fill control takes the space left after the tool bar
			// and status bar.
			Controls.SetChildIndex(control, 0);
			AcceptButton = control.AcceptButton;
			CancelButton = control.CancelButton;
			// The form's editor becomes the control's, and the status bar is handed to each new
			// editor.
			base.Editor = (RadarRegistroEditor)control.Editor;
			Editor.StatusBar = radarStatusBar;
			radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			DataControlsParent = control.DataPanel;
			// Enabled only if a company is open at the moment of the switch.
			DataControlsParent.Enabled = WK.Radar.RadarInstance.TemEmpresaAberta;
			controleAtual = control;
			Text = WK.Windows.WinApp.Current.Nome + " - " + titulo;
		}
	}
}
