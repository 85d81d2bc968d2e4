using System;
using System.Collections;
using System.Reflection;

namespace WK
{
	/// <summary>The order of records by a property.</summary>
	public enum TipoOrdenacao
	{
		DataCadastroCrescente,
		Crescente,
		Decrescente
	}
}

namespace WK.Comparers
{
	/// <summary>Orders records of a type by one of their properties (comparable), ascending or descending.</summary>
	public class ReflectionComparer : IComparer
	{
		private PropertyInfo propriedade;
		private TipoOrdenacao ordenacao;

		public ReflectionComparer(Type tipo, string propriedade, TipoOrdenacao ordenacao)
		{
			this.propriedade = tipo.GetProperty(propriedade);
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			int comparacao = Comparer.Default.Compare(propriedade.GetValue(x, null), propriedade.GetValue(y, null));
			return ordenacao == TipoOrdenacao.Decrescente ? -comparacao : comparacao;
		}
	}
}
