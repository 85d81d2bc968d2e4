using System;
using System.Collections;
using System.Reflection;

namespace WK
{
	/// <summary>The order of records by a property.</summary>
	public enum TipoOrdenacao
	{
		DataCadastroCrescente
	}
}

namespace WK.Comparers
{
	/// <summary>Orders records of a type by one of their properties (comparable), ascending.</summary>
	public class ReflectionComparer : IComparer
	{
		private PropertyInfo propriedade;

		public ReflectionComparer(Type tipo, string propriedade, TipoOrdenacao ordenacao)
		{
			this.propriedade = tipo.GetProperty(propriedade);
		}

		public int Compare(object x, object y)
		{
			return Comparer.Default.Compare(propriedade.GetValue(x, null), propriedade.GetValue(y, null));
		}
	}
}
