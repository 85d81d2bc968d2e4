using System.Collections;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos.Comparers
{
	/// <summary>Orders employees (simplified or not) as TipoOrdenacaoFuncionario says: by ascending code.</summary>
	public class FuncionarioComparer : IComparer
	{
		public FuncionarioComparer(TipoOrdenacaoFuncionario ordenacao)
		{
		}

		public int Compare(object x, object y)
		{
			return ((FuncionarioSimplificado)x).Codigo.CompareTo(((FuncionarioSimplificado)y).Codigo);
		}
	}
}
