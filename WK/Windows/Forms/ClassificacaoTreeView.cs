/*
 * Popula turns a list of Items into nodes under a single root titled Titulo. It sorts the items
 * with Compara by Ordenacao, gives each distinct classification one shared node, then hangs every
 * node under its superior classification's node or under the root.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A tree of records by their hierarchical classification ("1.02" under "1"), under one
	/// root node titled Titulo.</summary>
	public class ClassificacaoTreeView : TreeView, ISupportInitialize
	{
		public enum ModoExibicao { Todos, Classificacao }
		public enum TiposOrdenacao { PorCodigo, PorClassificacao, PorNome, DescricaoOrCodigo }
		public enum TiposVisualizacao { TodosTiposEEstrutura, SomenteRegistros, Tudo = TodosTiposEEstrutura }

		private ModoExibicao exibicao = ModoExibicao.Todos;
		private TiposOrdenacao ordenacao = TiposOrdenacao.PorClassificacao;
		private TiposVisualizacao visualizacao = TiposVisualizacao.TodosTiposEEstrutura;
		private string titulo = string.Empty;

		public ModoExibicao Exibicao { get { return exibicao; } set { exibicao = value; } }
		public TiposOrdenacao Ordenacao { get { return ordenacao; } set { ordenacao = value; } }
		public TiposVisualizacao Visualizacao { get { return visualizacao; } set { visualizacao = value; } }
		public string Titulo { get { return titulo; } set { titulo = value; } }

		/// <summary>One record of the tree.</summary>
		protected class Item
		{
			public string Classificacao;
			public string Codigo;
			public string Nome;
			public object Registro;
		}

		/// <summary>Shows the records: each under the record of the classification above it (under the
		/// root when there is none, or when Visualizacao shows no structure), ordered by Ordenacao.</summary>
		protected void Popula(List<Item> itens)
		{
			// EndUpdate sits in the finally block, so the tree repaints even when sorting or
			// ClassificacaoHelper.Superior throws.
			BeginUpdate();
			try
			{
				Nodes.Clear();
				TreeNode raiz = Nodes.Add(titulo);
				itens.Sort(Compara);
				// The first pass finishes every classification's node before any child is
				// attached, so a child sorted ahead of its parent still finds it.
				Dictionary<string, TreeNode> porClassificacao = new Dictionary<string, TreeNode>();
				foreach (Item item in itens)
					if (!string.IsNullOrEmpty(item.Classificacao) && !porClassificacao.ContainsKey(item.Classificacao))
						porClassificacao.Add(item.Classificacao, Novo(item));
				foreach (Item item in itens)
				{
					TreeNode no;
					// When two records share a classification, only the first in sort order owns
					// the shared node (Tag compared by reference). The second gets its own node
					// beside it, under the same superior.
					if (string.IsNullOrEmpty(item.Classificacao) || !porClassificacao.TryGetValue(item.Classificacao, out no) || no.Tag != item.Registro)
						no = Novo(item);
					TreeNode pai;
					string superior = ClassificacaoHelper.Superior(item.Classificacao);
					// SomenteRegistros puts every node directly under the root, giving a flat
					// list.
					if (visualizacao == TiposVisualizacao.SomenteRegistros || !porClassificacao.TryGetValue(superior, out pai)) pai = raiz;
					pai.Nodes.Add(no);
				}
				raiz.Expand();
			}
			finally
			{
				EndUpdate();
			}
		}

		private static TreeNode Novo(Item item)
		{
			TreeNode no = new TreeNode(string.IsNullOrEmpty(item.Classificacao) ? item.Codigo + " - " + item.Nome : item.Classificacao + " - " + item.Nome);
			no.Tag = item.Registro;
			return no;
		}

		private int Compara(Item a, Item b)
		{
			switch (ordenacao)
			{
				// Padding to 10 digits with zeros makes numeric codes sort by value: "9" becomes
				// "0000000009" and goes before "0000000010". Codes longer than 10 characters are
				// left as they are.
				case TiposOrdenacao.PorCodigo: return a.Codigo.PadLeft(10, '0').CompareTo(b.Codigo.PadLeft(10, '0'));
				case TiposOrdenacao.PorNome: return string.Compare(a.Nome, b.Nome);
				case TiposOrdenacao.DescricaoOrCodigo:
					int porNome = string.Compare(a.Nome, b.Nome);
					return porNome != 0 ? porNome : a.Codigo.PadLeft(10, '0').CompareTo(b.Codigo.PadLeft(10, '0'));
				// An ordinal comparison places a prefix first, so "1" comes before "1.02", and
				// "1.02" before "1.1".
				default: return string.CompareOrdinal(a.Classificacao, b.Classificacao);
			}
		}

		/// <summary>
		/// Both methods are empty and only satisfy the designer's initialization calls.
		/// </summary>
		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
