/*
 * Holds the program's shared commands and wires each one to what it runs and to an update handler
 * that enables, checks or labels it. The commands find their target through the attached Grid,
 * ToolBar and StatusBar: the form is the one holding the first of these that is set, and the
 * editor is the grid's, or else that form's. Most handlers enable a command only while a company
 * is open. Printing and finding work on the texts of the grid's rows, and copy, cut and paste work
 * on the innermost focused text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>The commands shared by the payroll programs, run on the form's Editor and the open company.</summary>
	public class RadarCommandList : CommandList
	{
		private StatusBar statusBar;
		private string idleStatusBarText;
		private Command localizarCommand = new Command();
		/// <summary>
		/// The last text searched, proposed again the next time Localizar asks.
		/// </summary>
		private string textoLocalizado = string.Empty;
		private RadarToolBar toolBar;
		private WKGrid grid;

		private Command abreEmpresaCommand = new Command();
		private Command fechaEmpresaCommand = new Command();
		private Command atualizarCommand = new Command();
		private Command alteracaoConsultaCommand = new Command();
		private Command incluirCommand = new Command();
		private Command excluirCommand = new Command();
		private Command limparCommand = new Command();
		private Command exibirBarraStatusCommand = new Command();
		private Command exibirBarraFerramentasCommand = new Command();
		private Command sobreCommand = new Command();
		private Command ajudaDoRadarCommand = new Command();
		private Command conteudoEIndiceCommand = new Command();
		private Command sairCommand = new Command();
		private Command imprimirCommand = new Command();
		private Command emptyCommand = new Command();
		private Command copiarCommand = new Command();
		private Command colarCommand = new Command();
		private Command recortarCommand = new Command();

		public RadarCommandList()
		{
			abreEmpresaCommand.CommandExecute += delegate { RadarWinApp.Current.AbreEmpresa(); };
			fechaEmpresaCommand.CommandExecute += delegate { RadarInstance.FechaEmpresa(); };
			fechaEmpresaCommand.CommandUpdate += new CommandUpdateEventHandler(TemEmpresaAbertaCommandUpdate);
			atualizarCommand.CommandExecute += delegate { RadarInstance.Atualiza(); };
			atualizarCommand.CommandUpdate += new CommandUpdateEventHandler(TemEmpresaAbertaCommandUpdate);
			alteracaoConsultaCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e)
			{
				// The text is empty when there is no editor or no company; otherwise it shows
				// whether the editor is adding a record or changing one.
				alteracaoConsultaCommand.Text = Editor == null || !RadarInstance.TemEmpresaAberta ? string.Empty : Editor.EmInclusao ? "Inclusão" : "Alteração";
			};
			incluirCommand.CommandExecute += delegate { Editor.OnInclusao(); };
			incluirCommand.CommandUpdate += new CommandUpdateEventHandler(ComEditor);
			excluirCommand.CommandExecute += delegate
			{
				// The deletion goes through the form when the target editor is the form's own;
				// otherwise, as with a grid's editor, the editor deletes the record itself.
				DataForm form = Form as DataForm;
				if (form != null && form.Editor == Editor) form.Exclui();
				else Editor.Exclui();
			};
			excluirCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e)
			{
				ComEditor(s, e);
				// A record that is still being added cannot be deleted.
				e.Enabled = e.Enabled && !Editor.EmInclusao;
			};
			limparCommand.CommandExecute += delegate
			{
				// Limpar first puts the editor into adding a new record and then has the form
				// clear its fields; each step is skipped when there is no editor or no
				// RadarDataForm.
				if (Editor != null) Editor.OnInclusao();
				RadarDataForm form = Form as RadarDataForm;
				if (form != null) form.LimpaCampos();
			};
			// A form with no record editor clears its own fields (its LimpaCampos).
			limparCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e)
			{
				e.Enabled = RadarInstance.TemEmpresaAberta && (Editor != null || Form is RadarDataForm);
			};
			// The bar commands toggle visibility and report it as the menu check; with no bar set
			// they do nothing and show as unchecked.
			exibirBarraStatusCommand.CommandExecute += delegate { if (statusBar != null) statusBar.Visible = !statusBar.Visible; };
			exibirBarraStatusCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Checked = statusBar != null && statusBar.Visible; };
			exibirBarraFerramentasCommand.CommandExecute += delegate { if (toolBar != null) toolBar.Visible = !toolBar.Visible; };
			exibirBarraFerramentasCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Checked = toolBar != null && toolBar.Visible; };
			sobreCommand.CommandExecute += delegate
			{
				Mensagem.Mostra(Form, WinApp.Current.Titulo + "\nMódulo: " + RadarInstance.Modulo, MessageBoxButtons.OK);
			};
			ajudaDoRadarCommand.CommandExecute += new EventHandler(OnAjuda);
			conteudoEIndiceCommand.CommandExecute += new EventHandler(OnAjuda);
			sairCommand.CommandExecute += delegate { Application.Exit(); };
			localizarCommand.CommandExecute += new EventHandler(OnLocalizar);
			// Find and print need rows in the grid, so with no grid, or an empty one, they stay
			// disabled.
			localizarCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Enabled = grid != null && grid.RowCount > 0; };
			imprimirCommand.CommandExecute += new EventHandler(OnImprimir);
			imprimirCommand.CommandUpdate += delegate(object s, CommandUpdateEventArgs e) { e.Enabled = grid != null && grid.RowCount > 0; };
			// Clipboard commands act on the focused text box of the form; when no text box has
			// focus they do nothing.
			copiarCommand.CommandExecute += delegate { TextBoxBase t = TextoAtivo; if (t != null) t.Copy(); };
			colarCommand.CommandExecute += delegate { TextBoxBase t = TextoAtivo; if (t != null) t.Paste(); };
			recortarCommand.CommandExecute += delegate { TextBoxBase t = TextoAtivo; if (t != null) t.Cut(); };
		}

		/// <summary>
		/// Adding itself to the designer's container ties the list's disposal to that container.
		/// </summary>
		public RadarCommandList(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public StatusBar StatusBar
		{
			get { return statusBar; }
			// A status bar set after IdleStatusBarText gets that text at once, so the two can be
			// set in either order.
			set
			{
				statusBar = value;
				if (idleStatusBarText != null) MostraDescricao(idleStatusBarText);
			}
		}

		/// <summary>What the status bar shows while no command is described.</summary>
		public string IdleStatusBarText
		{
			get { return idleStatusBarText; }
			set
			{
				idleStatusBarText = value;
				if (value != null) MostraDescricao(value);
			}
		}

		public RadarToolBar ToolBar
		{
			get { return toolBar; }
			set { toolBar = value; }
		}

		/// <summary>The grid of the form's records; its Editor is the one the commands act on.</summary>
		public WKGrid Grid
		{
			get { return grid; }
			set { grid = value; }
		}

		public Command AbreEmpresaCommand { get { return abreEmpresaCommand; } }
		public Command FechaEmpresaCommand { get { return fechaEmpresaCommand; } }
		/// <summary>A menu item that runs the command and shows its state.</summary>
		public MenuItem Item(string texto, Command command)
		{
			MenuItem item = new MenuItem(texto);
			SetCommand(item, command);
			return item;
		}

		public Command AtualizarCommand { get { return atualizarCommand; } }
		public Command AlteracaoConsultaCommand { get { return alteracaoConsultaCommand; } }
		public Command IncluirCommand { get { return incluirCommand; } }
		public Command ExcluirCommand { get { return excluirCommand; } }
		public Command LimparCommand { get { return limparCommand; } }
		public Command ExibirBarraStatusCommand { get { return exibirBarraStatusCommand; } }
		public Command ExibirBarraFerramentasCommand { get { return exibirBarraFerramentasCommand; } }
		public Command SobreCommand { get { return sobreCommand; } }
		public Command AjudaDoRadarCommand { get { return ajudaDoRadarCommand; } }
		public Command ConteudoEIndiceCommand { get { return conteudoEIndiceCommand; } }
		public Command SairCommand { get { return sairCommand; } }
		public Command ImprimirCommand { get { return imprimirCommand; } }
		/// <summary>A command that does nothing and is always enabled (for menus that open submenus).</summary>
		public Command EmptyCommand { get { return emptyCommand; } }
		/// <summary>Finding a row of the grid by a text that it shows.</summary>
		public Command LocalizarCommand { get { return localizarCommand; } }
		public Command CopiarCommand { get { return copiarCommand; } }
		public Command ColarCommand { get { return colarCommand; } }
		public Command RecortarCommand { get { return recortarCommand; } }

		/// <summary>The menu items of the grid's configuration take input only while a company is open.</summary>
		public void SetCommandsGrid(Menu.MenuItemCollection items)
		{
			// Enabled is set once, from the state at the time of the call, so call it again after
			// a company is opened or closed.
			foreach (MenuItem item in items) item.Enabled = RadarInstance.TemEmpresaAberta;
		}

		protected override void MostraDescricao(string descricao)
		{
			// With panels shown, the text goes into the first panel; otherwise it goes into the
			// bar's own text.
			if (statusBar == null) return;
			if (statusBar.ShowPanels && statusBar.Panels.Count > 0) statusBar.Panels[0].Text = descricao;
			else statusBar.Text = descricao;
		}

		private Form Form
		{
			get
			{
				// The grid comes first, then the toolbar, then the status bar; the first one set
				// decides the form, and with none of them set the form is null.
				Control control = grid != null ? (Control)grid : toolBar != null ? (Control)toolBar : statusBar;
				return control != null ? control.FindForm() : null;
			}
		}

		private RegistroEditor Editor
		{
			get
			{
				// A grid with its own editor wins; otherwise the editor of the DataForm is used,
				// or null.
				if (grid != null && grid.Editor != null) return grid.Editor;
				DataForm form = Form as DataForm;
				return form != null ? form.Editor : null;
			}
		}

		private TextBoxBase TextoAtivo
		{
			get
			{
				Form form = Form;
				Control ativo = form != null ? form.ActiveControl : null;
				// Descends through nested containers, such as user controls, to the control that
				// has focus; it is returned only if it is a text box.
				while (ativo is ContainerControl && ((ContainerControl)ativo).ActiveControl != null)
					ativo = ((ContainerControl)ativo).ActiveControl;
				return ativo as TextBoxBase;
			}
		}

		/// <summary>A command's update that enables it while a company is open.</summary>
		public static void TemEmpresaAbertaCommandUpdate(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}

		private void ComEditor(object sender, CommandUpdateEventArgs e)
		{
			e.Enabled = RadarInstance.TemEmpresaAberta && Editor != null;
		}

		/// <summary>Prints the grid's list, page after page, after showing it on screen.</summary>
		private void OnImprimir(object sender, EventArgs e)
		{
			// Row 0 of the texts is printed as a heading at the top of every page, and the data
			// rows start at 1.
			List<string[]> linhas = grid.Textos();
			// The page handler keeps this across pages: it is the index of the next data row to
			// print.
			int proxima = 1;
			PrintDocument documento = new PrintDocument();
			documento.DocumentName = WinApp.Current.Titulo;
			documento.PrintPage += delegate(object s, PrintPageEventArgs p)
			{
				using (Font fonte = new Font("Arial", 8))
				{
					float altura = fonte.GetHeight(p.Graphics) + 2, y = p.MarginBounds.Top;
					// The columns share the printable width equally: 4 columns across 640
					// hundredths of an inch are 160 wide each.
					float largura = p.MarginBounds.Width / (float)Math.Max(1, linhas[0].Length);
					p.Graphics.DrawString(WinApp.Current.Titulo, fonte, Brushes.Black, p.MarginBounds.Left, y);
					y += altura * 2;
					// Pass 0 prints the heading; later passes print data rows until the rows run
					// out or the next line would pass the bottom margin.
					for (int i = 0; i <= linhas.Count; i++)
					{
						if (i > 0 && proxima >= linhas.Count) break;
						string[] linha = i == 0 ? linhas[0] : linhas[proxima++];
						for (int c = 0; c < linha.Length; c++)
							p.Graphics.DrawString(linha[c], fonte, Brushes.Black, new RectangleF(p.MarginBounds.Left + c * largura, y, largura, altura));
						y += altura;
						if (y + altura > p.MarginBounds.Bottom) break;
					}
				}
				// Resetting after the last page lets the same document print again from the first
				// row, as when the preview is printed after being shown.
				p.HasMorePages = proxima < linhas.Count;
				if (!p.HasMorePages) proxima = 1;
			};
			using (PrintPreviewDialog previa = new PrintPreviewDialog())
			{
				previa.Document = documento;
				previa.ShowDialog(Form);
			}
		}

		/// <summary>Asks for a text, and makes the first row after the current one (the record edited) that shows it
		/// the current row, as a click does; tells the user when none does.</summary>
		private void OnLocalizar(object sender, EventArgs e)
		{
			// The search starts on the row after the one being edited and does not wrap around to
			// the top.
			int atual = grid.LinhaEditada;
			string texto;
			using (LocalizarForm pergunta = new LocalizarForm()) texto = pergunta.Pergunta(Form, textoLocalizado);
			// Cancelling (null) or an empty text does nothing and keeps the text remembered
			// before.
			if (texto == null || texto.Length == 0) return;
			textoLocalizado = texto;
			List<string[]> linhas = grid.Textos();
			for (int linha = atual + 1; linha < linhas.Count; linha++)
				if (string.Join(" ", linhas[linha]).IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0)
				{
					grid.Selections.SelectRow(linha);
					grid.GridControl.ScrollCellInView(linha, 1);
					grid.Edita(linha);
					return;
				}
			Mensagem.Mostra(Form, "Nenhum registro após o atual contém \"" + texto + "\".", MessageBoxButtons.OK);
		}

		private void OnAjuda(object sender, EventArgs e)
		{
			Mensagem.Mostra(Form, "A ajuda do Radar não está instalada neste computador.", MessageBoxButtons.OK);
		}
	}
}
