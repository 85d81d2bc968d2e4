using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPEvento
{
	/// <summary>
	/// An event of the company's table beside its twin of the system's table, one row (ItemGrid) per field
	/// or per item of its lists. Double-clicking a divergent row marks it to be corrected (the system's
	/// value is taken), then to be left as it is; OK makes the corrections in EventoUsuario.
	/// </summary>
	public class DiferencasEventosForm : BaseForm
	{
		private WKGrid diferencasGrid = new WKGrid();
		private WKGridColumn campoGridColumn = new WKGridColumn("Informação", 150, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn padraoGridColumn = new WKGridColumn("Tabela Padrão", 220, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn usuarioGridColumn = new WKGridColumn("Tabela do Usuário", 220, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKGridColumn situacaoGridColumn = new WKGridColumn("Situação", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private Button corrigirTodosButton = new Button();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		/// <summary>
		/// The grid holds this very list as its DataSource, so it is cleared and refilled in place
		/// and the grid reloaded or refreshed, never replaced by a new list.
		/// </summary>
		private List<ItemGrid> itens = new List<ItemGrid>();
		/// <summary>
		/// Both events are set by MostraDiferencasEventos; Corrige copies values from eventoPadrao
		/// into eventoUsuario.
		/// </summary>
		private Evento eventoPadrao;
		private Evento eventoUsuario;

		public DiferencasEventosForm()
		{
			Text = "Diferenças entre Eventos";
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(720, 420);
			diferencasGrid.SetBounds(10, 10, 700, 366);
			diferencasGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			diferencasGrid.Columns.AddRange(new WKGridColumn[] { campoGridColumn, padraoGridColumn, usuarioGridColumn, situacaoGridColumn });
			// The list is still empty here; MostraDiferencasEventos fills it and then calls
			// Reload.
			diferencasGrid.DataSource = itens;
			diferencasGrid.LoadCellStyle += new LoadCellStyleEventHandler(diferencasGrid_LoadCellStyle);
			// The grid's row index is passed on unchanged; AlternaSituacao treats it as 1-based
			// and ignores rows outside itens.
			diferencasGrid.GridControl.CellDoubleClick += delegate(object s, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e) { AlternaSituacao(e.RowIndex); };
			corrigirTodosButton.Text = "Corrigir Todos";
			corrigirTodosButton.SetBounds(10, 386, 100, 23);
			corrigirTodosButton.Click += delegate { CorrigeTodos(); };
			okButton.Text = "OK";
			okButton.SetBounds(554, 386, 75, 23);
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(635, 386, 75, 23);
			// Cancel, and Esc through CancelButton below, close the dialog without running
			// Corrige, so this form leaves eventoUsuario as it was.
			cancelarButton.DialogResult = DialogResult.Cancel;
			corrigirTodosButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			okButton.Anchor = cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.AddRange(new Control[] { diferencasGrid, corrigirTodosButton, okButton, cancelarButton });
			CancelButton = cancelarButton;
		}

		/// <summary>The company's event, with the corrections once OK is clicked.</summary>
		public Evento EventoUsuario
		{
			// Null until MostraDiferencasEventos finds the company's event.
			get { return eventoUsuario; }
		}

		internal List<ItemGrid> Itens
		{
			// The live list the grid shows, not a copy.
			get { return itens; }
		}

		/// <summary>Lists the differences between the system's event of this Id and its twin in the company's table.</summary>
		public void MostraDiferencasEventos(ushort idPadrao)
		{
			// Busca(true) supplies the system's events and Busca(false) the company's; Array.Find
			// returns the first match or null.
			EventoBiz eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
			eventoPadrao = Array.Find(eventoBiz.Busca(true), delegate(Evento e) { return e.Id == idPadrao; });
			eventoUsuario = Array.Find(eventoBiz.Busca(false), delegate(Evento e) { return e.IdPadrao == idPadrao; });
			// Throws before itens is cleared, so a failed call leaves the rows of the previous
			// comparison in place.
			if (eventoPadrao == null || eventoUsuario == null)
				throw new WKConsistenciaException("O evento correspondente na tabela de eventos padrão não foi encontrado.");
			// Cleared so that a second call rebuilds the rows instead of appending to the old
			// ones.
			itens.Clear();
			Titulo("Geral");
			Geral("Código", eventoPadrao.Codigo, eventoUsuario.Codigo, ItemGrid.TipoCorrecao.GeralCodigoAlterar);
			Geral("Descrição", eventoPadrao.Descricao, eventoUsuario.Descricao, ItemGrid.TipoCorrecao.GeralDescricaoAlterar);
			Geral("Regra", eventoPadrao.Regra, eventoUsuario.Regra, ItemGrid.TipoCorrecao.GeralRegraAlterar);
			// Enums go through EnumHelper.GetDescricao and the value through
			// FormatDecimalToString, so these rows compare the displayed text.
			Geral("Tipo", EnumHelper.GetDescricao(eventoPadrao.Tipo), EnumHelper.GetDescricao(eventoUsuario.Tipo), ItemGrid.TipoCorrecao.GeralTipoEventoAlterar);
			Geral("Valor", StringHelper.FormatDecimalToString(eventoPadrao.ValorParaCalculo), StringHelper.FormatDecimalToString(eventoUsuario.ValorParaCalculo), ItemGrid.TipoCorrecao.GeralValorEventoAlterar);
			// IdMediaEvento is passed raw; Texto turns it into text with Convert.ToString.
			Geral("Média", eventoPadrao.IdMediaEvento, eventoUsuario.IdMediaEvento, ItemGrid.TipoCorrecao.GeralIdMediaAlterar);
			Geral("Provisão", EnumHelper.GetDescricao(eventoPadrao.TipoProvisao), EnumHelper.GetDescricao(eventoUsuario.TipoProvisao), ItemGrid.TipoCorrecao.GeralProvisaoAlterar);
			// The items of IdsAdicionais end up as boxed ushort values in each row's Tag, and
			// Corrige unboxes them as ushort.
			Lista("Adicional", eventoPadrao.IdsAdicionais, eventoUsuario.IdsAdicionais, ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir, ItemGrid.TipoCorrecao.GeralIdAdicionalExcluir);
			Titulo("Acumuladores");
			Lista("Acumulador", eventoPadrao.Acumuladores, eventoUsuario.Acumuladores, ItemGrid.TipoCorrecao.AcumuladoresAcumuladorIncluir, ItemGrid.TipoCorrecao.AcumuladoresAcumuladorExcluir);
			Titulo("Bases");
			Lista("Base", eventoPadrao.BasesCalculo, eventoUsuario.BasesCalculo, ItemGrid.TipoCorrecao.BasesBaseIncluir, ItemGrid.TipoCorrecao.BasesBaseExcluir);
			Titulo("Vínculos");
			Lista("Vínculo", eventoPadrao.Vinculos, eventoUsuario.Vinculos, ItemGrid.TipoCorrecao.VinculosIdVinculoIncluir, ItemGrid.TipoCorrecao.VinculosIdVinculoExcluir);
			// A bool becomes "Sim" or "Não" in Texto.
			Geral("Desconsiderar", eventoPadrao.DesconsideraVinculo, eventoUsuario.DesconsideraVinculo, ItemGrid.TipoCorrecao.VinculosDesconsiderarSelecionadosAlterar);
			Titulo("Situações");
			Lista("Situação", eventoPadrao.Situacoes, eventoUsuario.Situacoes, ItemGrid.TipoCorrecao.SituacoesTipoSituacaoIncluir, ItemGrid.TipoCorrecao.SituacoesTipoSituacaoExcluir);
			Geral("Desconsiderar", eventoPadrao.DesconsideraSituacao, eventoUsuario.DesconsideraSituacao, ItemGrid.TipoCorrecao.SituacoesDesconsiderarSelecionadosAlterar);
			Titulo("Folhas");
			Lista("Folha", eventoPadrao.TiposFolha, eventoUsuario.TiposFolha, ItemGrid.TipoCorrecao.FolhasTipoFolhaIncluir, ItemGrid.TipoCorrecao.FolhasTipoFolhaExcluir);
			Geral("Desconsiderar", eventoPadrao.DesconsideraTipoFolha, eventoUsuario.DesconsideraTipoFolha, ItemGrid.TipoCorrecao.FolhasDesconsiderarSelecionadosAlterar);
			Titulo("Salários");
			Lista("Salário", eventoPadrao.TiposSalario, eventoUsuario.TiposSalario, ItemGrid.TipoCorrecao.SalariosTipoSalarioIncluir, ItemGrid.TipoCorrecao.SalariosTipoSalarioExcluir);
			Geral("Desconsiderar", eventoPadrao.DesconsideraTipoSalario, eventoUsuario.DesconsideraTipoSalario, ItemGrid.TipoCorrecao.SalariosDesconsiderarSelecionadosAlterar);
			Titulo("Proporcionalizações");
			Lista("Situação", eventoPadrao.Proporcionalizacoes, eventoUsuario.Proporcionalizacoes, ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoIncluir, ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoExcluir);
			// The caption uses the company's code and description.
			Text = string.Format("Diferenças entre Eventos - {0} {1}", eventoUsuario.Codigo, eventoUsuario.Descricao);
			diferencasGrid.Reload();
		}

		/// <summary>
		/// Every title except the first gets a blank ItemGrid before it. For example,
		/// Titulo("Acumuladores") after the general rows adds two rows: a blank row and the title
		/// row. The title's text is kept in Status.
		/// </summary>
		private void Titulo(string titulo)
		{
			if (itens.Count > 0) itens.Add(new ItemGrid());
			ItemGrid item = new ItemGrid();
			item.Informacao = ItemGrid.TipoInformacao.Titulo;
			item.Status = titulo;
			itens.Add(item);
		}

		/// <summary>
		/// One row per scalar field: both values pass through Texto, and the row keeps the
		/// correction that Corrige applies when the row is marked Corrigido.
		/// </summary>
		private void Geral(string campo, object padrao, object usuario, ItemGrid.TipoCorrecao correcao)
		{
			ItemGrid item = new ItemGrid();
			item.Informacao = ItemGrid.TipoInformacao.Geral;
			item.Status = campo;
			item.InfoPadrao = Texto(padrao);
			item.InfoUnif = Texto(usuario);
			item.Correcao = correcao;
			itens.Add(item);
		}

		/// <summary>A row per item of either list: one the system's event has and the company's lacks is to be
		/// included (its Tag the system's item), one only the company's has is to be excluded.</summary>
		private void Lista(string campo, IEnumerable padroes, IEnumerable usuarios, ItemGrid.TipoCorrecao incluir, ItemGrid.TipoCorrecao excluir)
		{
			// The company's items are compared only by their Texto, computed once here.
			List<string> textosUsuario = new List<string>();
			foreach (object u in usuarios) textosUsuario.Add(Texto(u));
			List<string> vistos = new List<string>();
			foreach (object p in padroes)
			{
				ItemGrid item = ItemLista(campo, p, incluir);
				item.InfoPadrao = Texto(p);
				// An exact text match is taken first; otherwise the first company item with the
				// same Chave is used, so the row pairs versions of one item that differ only in
				// the part in parentheses.
				string igual = textosUsuario.Find(delegate(string t) { return t == item.InfoPadrao; });
				string mesmoItem = textosUsuario.Find(delegate(string t) { return Chave(t) == Chave(item.InfoPadrao); });
				// Example: system [X (op1)] and company [X (op2), Y (op1)]. The first loop gives
				// one include row: "X (op1)" against "X (op2)", and vistos holds "X (op2)". The
				// second loop skips "X (op2)" and adds an exclude row for "Y (op1)".
				item.InfoUnif = igual ?? mesmoItem ?? string.Empty;
				vistos.Add(item.InfoUnif);
			}
			foreach (object u in usuarios)
			{
				// vistos holds the texts of the company's items already paired with a system item,
				// so those items get no exclude row. Duplicate texts are all skipped.
				if (vistos.Contains(Texto(u))) continue;
				ItemGrid item = ItemLista(campo, u, excluir);
				// Exclude rows fill only the company column; their Tag is the company's own item,
				// which Troca removes.
				item.InfoUnif = Texto(u);
			}
		}

		/// <summary>
		/// The row is added to itens at once, so within one list the system's rows come before the
		/// company-only rows. The row is returned so the caller can fill in the text columns.
		/// </summary>
		private ItemGrid ItemLista(string campo, object tag, ItemGrid.TipoCorrecao correcao)
		{
			ItemGrid item = new ItemGrid();
			item.Informacao = ItemGrid.TipoInformacao.Geral;
			item.Status = campo;
			item.Correcao = correcao;
			item.Tag = tag;
			itens.Add(item);
			return item;
		}

		/// <summary>What identifies an item whatever its operation: the text before " (".</summary>
		private static string Chave(string texto)
		{
			// Example: "X (op1)" gives "X"; a text without " (" is its own key.
			int fim = texto.IndexOf(" (");
			return fim >= 0 ? texto.Substring(0, fim) : texto;
		}

		/// <summary>
		/// The specific types are tested before the generic cases, because Acumulador and
		/// BaseCalculoEvento need a composed text and not Convert.ToString.
		/// </summary>
		private static string Texto(object valor)
		{
			Acumulador acumulador = valor as Acumulador;
			if (acumulador != null)
				return EnumHelper.GetDescricao(acumulador.Tipo) + " (" + EnumHelper.GetDescricao(acumulador.Operacao) + ")";
			BaseCalculoEvento baseCalculo = valor as BaseCalculoEvento;
			if (baseCalculo != null)
				return EnumHelper.GetDescricao(baseCalculo.TipoBaseEvento)
					+ (baseCalculo.TipoBaseEvento == TipoBaseEvento.Evento ? " " + baseCalculo.IdEvento + " - " + EnumHelper.GetDescricao(baseCalculo.TipoValorEvento) : string.Empty)
					+ " (" + EnumHelper.GetDescricao(baseCalculo.TipoOperacao) + ")";
			if (valor is bool) return (bool)valor ? "Sim" : "Não";
			if (valor is Enum) return EnumHelper.GetDescricao((Enum)valor);
			// Covers numbers, strings and other plain values; a null value gives an empty string.
			return Convert.ToString(valor);
		}

		private void diferencasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// e.DataSource is the ItemGrid of the row being drawn.
			ItemGrid item = (ItemGrid)e.DataSource;
			if (item.Informacao == ItemGrid.TipoInformacao.Titulo)
			{
				e.Style.BackColor = Color.Gainsboro;
				// A title row is shaded in every column, but its text appears only in the first
				// column.
				e.Style.Text = e.Column == campoGridColumn ? item.Status : string.Empty;
				return;
			}
			// Blank separator rows keep the default style and show no text.
			if (item.Informacao == ItemGrid.TipoInformacao.Vazio) return;
			if (e.Column == campoGridColumn) e.Style.Text = item.Status;
			else if (e.Column == padraoGridColumn) e.Style.Text = item.InfoPadrao;
			else if (e.Column == usuarioGridColumn) e.Style.Text = item.InfoUnif;
			else
			{
				// The last column shows the row's Situacao: red when divergent, green when
				// corrected, and the default color otherwise.
				e.Style.Text = item.Situacao.ToString();
				if (item.Situacao == ItemGrid.TipoSituacao.Divergente) e.Style.TextColor = Color.Red;
				else if (item.Situacao == ItemGrid.TipoSituacao.Corrigido) e.Style.TextColor = Color.Green;
			}
		}

		/// <summary>A divergent row becomes Corrigido, a Corrigido one Indiferente, an Indiferente one Divergente again.</summary>
		internal void AlternaSituacao(int linha)
		{
			// Row 1 maps to itens[0]; a row of 0 or beyond the list is ignored.
			if (linha < 1 || linha > itens.Count) return;
			ItemGrid item = itens[linha - 1];
			// Titles, blank rows and rows whose two sides are equal never change state.
			if (item.Informacao != ItemGrid.TipoInformacao.Geral || item.Iguais) return;
			// Cycle: Divergente becomes Corrigido, Corrigido becomes Indiferente, and any other
			// state becomes Divergente.
			if (item.Situacao == ItemGrid.TipoSituacao.Divergente) item.Situacao = ItemGrid.TipoSituacao.Corrigido;
			else if (item.Situacao == ItemGrid.TipoSituacao.Corrigido) item.Situacao = ItemGrid.TipoSituacao.Indiferente;
			else item.Situacao = ItemGrid.TipoSituacao.Divergente;
			// Refresh repaints the cells so the new state and its color show.
			diferencasGrid.Refresh();
		}

		private void CorrigeTodos()
		{
			foreach (ItemGrid item in itens)
				if (item.Informacao == ItemGrid.TipoInformacao.Geral && !item.Iguais) item.Situacao = ItemGrid.TipoSituacao.Corrigido;
			diferencasGrid.Refresh();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Corrections are applied in the order of itens. For the lists this means a system
			// row's Troca runs before the company-only rows of the same list.
			foreach (ItemGrid item in itens)
				if (item.Informacao == ItemGrid.TipoInformacao.Geral && item.Situacao == ItemGrid.TipoSituacao.Corrigido) Corrige(item);
			// Setting DialogResult closes the dialog when it was opened with ShowDialog.
			DialogResult = DialogResult.OK;
		}

		/// <summary>Takes into the company's event what the system's holds for the row.</summary>
		private void Corrige(ItemGrid item)
		{
			Evento u = eventoUsuario, p = eventoPadrao;
			// A Correcao that none of the cases lists changes nothing.
			switch (item.Correcao)
			{
				case ItemGrid.TipoCorrecao.GeralCodigoAlterar: u.Codigo = p.Codigo; break;
				case ItemGrid.TipoCorrecao.GeralDescricaoAlterar: u.Descricao = p.Descricao; break;
				// GrupoRegra is copied along with Regra, although the grid shows only Regra.
				case ItemGrid.TipoCorrecao.GeralRegraAlterar: u.Regra = p.Regra; u.GrupoRegra = p.GrupoRegra; break;
				case ItemGrid.TipoCorrecao.GeralTipoEventoAlterar: u.Tipo = p.Tipo; break;
				case ItemGrid.TipoCorrecao.GeralValorEventoAlterar: u.ValorParaCalculo = p.ValorParaCalculo; break;
				case ItemGrid.TipoCorrecao.GeralIdMediaAlterar: u.IdMediaEvento = p.IdMediaEvento; break;
				case ItemGrid.TipoCorrecao.GeralProvisaoAlterar: u.TipoProvisao = p.TipoProvisao; break;
				case ItemGrid.TipoCorrecao.VinculosDesconsiderarSelecionadosAlterar: u.DesconsideraVinculo = p.DesconsideraVinculo; break;
				case ItemGrid.TipoCorrecao.SituacoesDesconsiderarSelecionadosAlterar: u.DesconsideraSituacao = p.DesconsideraSituacao; break;
				case ItemGrid.TipoCorrecao.FolhasDesconsiderarSelecionadosAlterar: u.DesconsideraTipoFolha = p.DesconsideraTipoFolha; break;
				case ItemGrid.TipoCorrecao.SalariosDesconsiderarSelecionadosAlterar: u.DesconsideraTipoSalario = p.DesconsideraTipoSalario; break;
				case ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir:
				case ItemGrid.TipoCorrecao.GeralIdAdicionalExcluir:
					// The Id is first removed once and then added back only when including.
					// Example: [3, 5] with an include of 3 gives [5, 3], with no duplicate, and an
					// exclude of 5 gives [3].
					List<ushort> adicionais = new List<ushort>(u.IdsAdicionais);
					adicionais.Remove((ushort)item.Tag);
					if (item.Correcao == ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir) adicionais.Add((ushort)item.Tag);
					u.IdsAdicionais = adicionais.ToArray();
					break;
				// Every other list goes through Troca, which matches items by Chave.
				case ItemGrid.TipoCorrecao.AcumuladoresAcumuladorIncluir: Troca(u.Acumuladores, item, true); break;
				case ItemGrid.TipoCorrecao.AcumuladoresAcumuladorExcluir: Troca(u.Acumuladores, item, false); break;
				case ItemGrid.TipoCorrecao.BasesBaseIncluir: Troca(u.BasesCalculo, item, true); break;
				case ItemGrid.TipoCorrecao.BasesBaseExcluir: Troca(u.BasesCalculo, item, false); break;
				case ItemGrid.TipoCorrecao.VinculosIdVinculoIncluir: Troca(u.Vinculos, item, true); break;
				case ItemGrid.TipoCorrecao.VinculosIdVinculoExcluir: Troca(u.Vinculos, item, false); break;
				case ItemGrid.TipoCorrecao.SituacoesTipoSituacaoIncluir: Troca(u.Situacoes, item, true); break;
				case ItemGrid.TipoCorrecao.SituacoesTipoSituacaoExcluir: Troca(u.Situacoes, item, false); break;
				case ItemGrid.TipoCorrecao.FolhasTipoFolhaIncluir: Troca(u.TiposFolha, item, true); break;
				case ItemGrid.TipoCorrecao.FolhasTipoFolhaExcluir: Troca(u.TiposFolha, item, false); break;
				case ItemGrid.TipoCorrecao.SalariosTipoSalarioIncluir: Troca(u.TiposSalario, item, true); break;
				case ItemGrid.TipoCorrecao.SalariosTipoSalarioExcluir: Troca(u.TiposSalario, item, false); break;
				case ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoIncluir: Troca(u.Proporcionalizacoes, item, true); break;
				case ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoExcluir: Troca(u.Proporcionalizacoes, item, false); break;
			}
		}

		/// <summary>Removes from the list the item the row names (or the one of the same key, such as a
		/// total with another operation), then, to include, adds the system's item.</summary>
		private static void Troca(IList lista, ItemGrid item, bool incluir)
		{
			// The loop runs backward so RemoveAt does not shift items not yet checked. It removes
			// every item with the Tag's key. Example: [X (op2), Y (op1)] with Tag X (op1) leaves
			// [Y (op1)].
			for (int i = lista.Count - 1; i >= 0; i--)
				if (Chave(Texto(lista[i])) == Chave(Texto(item.Tag))) lista.RemoveAt(i);
			// On include, the row's Tag, the system's item, is appended at the end.
			if (incluir) lista.Add(item.Tag);
		}
	}
}
