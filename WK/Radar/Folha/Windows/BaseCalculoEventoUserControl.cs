/*
 * Edits a list of BaseCalculoEvento parts: a grid shows the list, and the fields below it load,
 * change and check one part at a time. ItensEditor links the grid and the three buttons, and
 * raises Acao. itensEditor_Acao moves values between the fields and the part, checks the part with
 * Consiste, and stores it in the bases list. HabilitaEvento keeps the event and value fields open
 * only while the base kind is Evento. The grid reads bases directly as its DataSource, so after
 * each change of the list it is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The base on which an event is calculated: its parts in a grid, edited below it (an event's
	/// value, or another amount, added or taken).</summary>
	public class BaseCalculoEventoUserControl : UserControl
	{
		private WKGrid basesGrid = new WKGrid();
		private WKGridColumn baseGridColumn = new WKGridColumn("Base", 130, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn eventoGridColumn = new WKGridColumn("Evento", 240, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn valorGridColumn = new WKGridColumn("Valor", 110, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn operacaoGridColumn = new WKGridColumn("Operação", 80, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private BaseEnumComboBox tipoBaseComboBox = new BaseEnumComboBox();
		private EventoTextBox eventoTextBox = new EventoTextBox();
		private Label eventoLabel = new Label();
		private TipoValorEventoComboBox valorComboBox = new TipoValorEventoComboBox();
		private TipoOperacaoComboBox operacaoComboBox = new TipoOperacaoComboBox();
		private Button adicionarButton = new Button();
		private Button alterarButton = new Button();
		private Button removerButton = new Button();
		private ItensEditor itensEditor = new ItensEditor(typeof(BaseCalculoEvento));
		/// <summary>
		/// The same list is the grid's DataSource, so adding, replacing or removing here shows only
		/// after basesGrid.Reload.
		/// </summary>
		private List<BaseCalculoEvento> bases = new List<BaseCalculoEvento>();
		private bool editavel = true;

		public BaseCalculoEventoUserControl()
		{
			Size = new Size(626, 273);
			basesGrid.Columns.AddRange(new WKGridColumn[] { baseGridColumn, eventoGridColumn, valorGridColumn, operacaoGridColumn });
			basesGrid.SetBounds(0, 0, 626, 180);
			basesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			basesGrid.DataSource = bases;
			basesGrid.LoadCellStyle += new LoadCellStyleEventHandler(basesGrid_LoadCellStyle);
			tipoBaseComboBox.TipoEnum = typeof(TipoBaseEvento);
			// Changing the base kind opens or clears the event fields at once.
			tipoBaseComboBox.SelectedIndexChanged += delegate { HabilitaEvento(); };
			eventoTextBox.DescricaoLabel = eventoLabel;
			adicionarButton.Text = "A&dicionar";
			alterarButton.Text = "A&lterar";
			removerButton.Text = "&Remover";
			Control[] abaixo = new Control[] {
				Rotulo("Base:", 0, 190), tipoBaseComboBox, Rotulo("Evento:", 0, 217), eventoTextBox, eventoLabel,
				Rotulo("Valor:", 330, 190), valorComboBox, Rotulo("Operação:", 330, 217), operacaoComboBox,
				adicionarButton, alterarButton, removerButton };
			tipoBaseComboBox.SetBounds(70, 187, 140, 21);
			eventoTextBox.SetBounds(70, 214, 50, 20);
			eventoLabel.SetBounds(125, 217, 200, 16);
			valorComboBox.SetBounds(400, 187, 140, 21);
			operacaoComboBox.SetBounds(400, 214, 100, 21);
			adicionarButton.SetBounds(389, 247, 75, 23);
			alterarButton.SetBounds(470, 247, 75, 23);
			removerButton.SetBounds(551, 247, 75, 23);
			// The fields and labels stay at the same distance from the bottom as the control
			// grows, while the grid takes the extra height.
			foreach (Control c in abaixo) c.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			// The buttons also keep their distance from the right edge.
			adicionarButton.Anchor = alterarButton.Anchor = removerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.Add(basesGrid);
			Controls.AddRange(abaixo);
			itensEditor.Grid = basesGrid;
			itensEditor.AdicionarButton = adicionarButton;
			itensEditor.AlterarButton = alterarButton;
			itensEditor.RemoverButton = removerButton;
			itensEditor.Acao += new ItensEditorEventHandler(itensEditor_Acao);
		}

		private static Label Rotulo(string texto, int x, int y)
		{
			Label rotulo = new Label();
			rotulo.Text = texto;
			rotulo.SetBounds(x, y, 65, 16);
			return rotulo;
		}

		/// <summary>The parts of the base.</summary>
		public BaseCalculoEvento[] BasesCalculoEvento
		{
			get { return bases.ToArray(); }
			set
			{
				bases.Clear();
				if (value != null) bases.AddRange((BaseCalculoEvento[])CollectionHelper.Clona(value));
				basesGrid.Reload();
				// Called after each change of the list, as in itensEditor_Acao.
				itensEditor.OnInclusao();
			}
		}

		/// <summary>Whether the user may change the base.</summary>
		public bool Editavel
		{
			get { return editavel; }
			set
			{
				editavel = value;
				// Every child but the grid follows Editavel, so the parts can still be seen when
				// locked.
				foreach (Control c in Controls) if (c != basesGrid) c.Enabled = value;
				// The loop has just enabled the event and value fields too, so HabilitaEvento
				// closes them again unless the kind is Evento.
				HabilitaEvento();
			}
		}

		private void HabilitaEvento()
		{
			// No kind selected counts as Nenhum.
			bool evento = editavel && (TipoBaseEvento)(tipoBaseComboBox.SelectedEnumValue ?? TipoBaseEvento.Nenhum) == TipoBaseEvento.Evento;
			eventoTextBox.Enabled = valorComboBox.Enabled = evento;
			if (!evento)
			{
				// Clearing here means ItemEditado stores Id 0 and TipoValorEvento.Nenhum in a part
				// that is not of an event.
				eventoTextBox.IdEvento = 0;
				valorComboBox.TipoValorEventoSelecionado = TipoValorEvento.Nenhum;
			}
		}

		private void itensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			BaseCalculoEvento item = (BaseCalculoEvento)e.ObjetoEmEdicao;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					tipoBaseComboBox.SelectedEnumValue = item.TipoBaseEvento;
					// The fields are opened or cleared for the loaded kind before the part's event
					// and value are put in them, so the clearing cannot wipe what is loaded.
					HabilitaEvento();
					eventoTextBox.IdEvento = item.IdEvento;
					valorComboBox.TipoValorEventoSelecionado = item.TipoValorEvento;
					operacaoComboBox.TipoOperacaoSelecionado = item.TipoOperacao;
					break;
				case TipoAcaoItensEditor.ItemEditado:
					item.TipoBaseEvento = (TipoBaseEvento)(tipoBaseComboBox.SelectedEnumValue ?? TipoBaseEvento.Nenhum);
					item.IdEvento = eventoTextBox.IdEvento;
					item.TipoValorEvento = valorComboBox.TipoValorEventoSelecionado;
					item.TipoOperacao = operacaoComboBox.TipoOperacaoSelecionado;
					break;
				case TipoAcaoItensEditor.NovoItem:
				case TipoAcaoItensEditor.NovoItemEditado:
					// A part that fails Consiste is shown as a message and is neither added nor
					// replaced.
					string erro = Consiste(item);
					if (erro != null)
					{
						Mensagem.Mostra(FindForm(), erro, MessageBoxButtons.OK);
						return;
					}
					// A negative ItemIndex means a new part, appended at the end; otherwise the
					// part replaces the row at that index.
					if (e.ItemIndex < 0) bases.Add(item);
					else bases[e.ItemIndex] = item;
					basesGrid.Reload();
					itensEditor.OnInclusao();
					break;
				case TipoAcaoItensEditor.ItemExcluido:
					// The row index given by the editor removes that part.
					bases.RemoveAt(e.ItemIndex);
					basesGrid.Reload();
					itensEditor.OnInclusao();
					break;
			}
		}

		/// <summary>What is missing in the part, or null.</summary>
		private static string Consiste(BaseCalculoEvento item)
		{
			// The rules are tried in order and the first broken one is returned. For example, an
			// Evento part with IdEvento 0 and no operation gives only the message about the event.
			if (item.TipoBaseEvento == TipoBaseEvento.Nenhum) return "A base deve ser informada.";
			if (item.TipoBaseEvento == TipoBaseEvento.Evento && item.IdEvento == 0) return "O evento da base deve ser informado.";
			if (item.TipoBaseEvento == TipoBaseEvento.Evento && item.TipoValorEvento == TipoValorEvento.Nenhum) return "O valor do evento da base deve ser informado.";
			if (item.TipoOperacao == TipoOperacao.Nenhuma) return "A operação deve ser informada.";
			return null;
		}

		/// <summary>
		/// The base, value and operation columns show enum descriptions. The event column reads the
		/// event from the open company each time a cell is styled.
		/// </summary>
		private void basesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			BaseCalculoEvento item = (BaseCalculoEvento)e.DataSource;
			if (e.Column == baseGridColumn) e.Style.Text = EnumHelper.GetDescricao(item.TipoBaseEvento);
			else if (e.Column == valorGridColumn) e.Style.Text = item.TipoBaseEvento == TipoBaseEvento.Evento ? EnumHelper.GetDescricao(item.TipoValorEvento) : string.Empty;
			else if (e.Column == operacaoGridColumn) e.Style.Text = EnumHelper.GetDescricao(item.TipoOperacao);
			else if (item.TipoBaseEvento == TipoBaseEvento.Evento && RadarInstance.TemEmpresaAberta)
			{
				EventoSistema evento = new EventoBiz(RadarInstance.EmpresaAtual).Le(item.IdEvento);
				// An Id with no event in the company's table shows "Evento não encontrado"; no
				// company open, or a part that is not of an event, leaves the cell untouched.
				e.Style.Text = evento != null ? evento.Codigo + " - " + evento.Descricao : "Evento não encontrado";
			}
		}
	}
}
