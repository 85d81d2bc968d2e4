using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A table of the user's: values by periods or by ranges of values, valid until Validade.</summary>
	public class Tabela
	{
		private ushort id;
		private string nome = string.Empty;
		private DateTime validade;
		private TipoTabela tipoTabela;
		private List<TabelaItem> itens = new List<TabelaItem>();

		public ushort Id { get { return id; } set { id = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public DateTime Validade { get { return validade; } set { validade = value; } }
		public TipoTabela TipoTabela { get { return tipoTabela; } set { tipoTabela = value; } }
		public List<TabelaItem> Itens { get { return itens; } set { itens = value; } }

		public TabelaItem[] BuscaItensTabela()
		{
			return itens.ToArray();
		}

		/// <summary>The item at the index, or null.</summary>
		public TabelaItem BuscaItensTabela(int indice)
		{
			return indice >= 0 && indice < itens.Count ? itens[indice] : null;
		}

		/// <summary>Adds an item; its range must not meet another's.</summary>
		public void AdicionaItemTabela(TabelaItem item)
		{
			AdicionaItemTabela(itens.Count, item);
		}

		/// <summary>Puts the item at the index; its range must not meet another's.</summary>
		public void AdicionaItemTabela(int indice, TabelaItem item)
		{
			if (itens.Exists(delegate(TabelaItem i) { return i.GetTipoTabela() == item.GetTipoTabela() && i.Intersecta(item); }))
				throw new WKConsistenciaException("Existe um conflito entre a faixa lançada e as já cadastradas.");
			itens.Insert(Math.Min(Math.Max(indice, 0), itens.Count), item);
		}

		public void RemoveItem(TabelaItem item)
		{
			itens.Remove(item);
		}

		/// <summary>Removes every item.</summary>
		public void RemoveItens()
		{
			itens.Clear();
		}

		/// <summary>How many items of the kind the table has.</summary>
		public int QuantidadeItens(TipoTabela tipo)
		{
			return itens.FindAll(delegate(TabelaItem i) { return i.GetTipoTabela() == tipo; }).Count;
		}

		/// <summary>Orders the items by the start of their ranges.</summary>
		public void Sort()
		{
			itens.Sort(delegate(TabelaItem a, TabelaItem b) { return a.ComparaInicio(b); });
		}

		/// <summary>Whether the period meets one of the table's (blank dates are open sides).</summary>
		public bool Contains(DateTime inicio, DateTime fim)
		{
			TabelaItemPeriodo periodo = new TabelaItemPeriodo();
			periodo.DataInicial = inicio;
			periodo.DataFinal = fim;
			return itens.Exists(delegate(TabelaItem i) { return i is TabelaItemPeriodo && i.Intersecta(periodo); });
		}

		/// <summary>Whether the range meets one of the table's (0 is an open side).</summary>
		public bool Contains(decimal inicio, decimal fim)
		{
			TabelaItemValores faixa = new TabelaItemValores();
			faixa.ValorInicial = inicio;
			faixa.ValorFinal = fim;
			return itens.Exists(delegate(TabelaItem i) { return i is TabelaItemValores && i.Intersecta(faixa); });
		}

		public override bool Equals(object obj)
		{
			Tabela outra = obj as Tabela;
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			return id;
		}
	}
}
