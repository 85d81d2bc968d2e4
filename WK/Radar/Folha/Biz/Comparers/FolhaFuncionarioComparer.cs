/*
 * Compares payroll sheets for sorting by their employee's code, which is looked up through
 * FuncionarioBiz for the company.
 */
using System.Collections;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Comparers
{
	/// <summary>Orders sheets by the code of their employees.</summary>
	public class FolhaFuncionarioComparer : IComparer
	{
		private FuncionarioBiz funcionarioBiz;

		public FolhaFuncionarioComparer(TipoOrdenacaoFuncionario ordenacao, AbreEmpresaResult empresa)
		{
			funcionarioBiz = new FuncionarioBiz(empresa);
		}

		public int Compare(object x, object y)
		{
			return Codigo((FolhaFuncionario)x).CompareTo(Codigo((FolhaFuncionario)y));
		}

		private uint Codigo(FolhaFuncionario folha)
		{
			FuncionarioSimplificado funcionario = funcionarioBiz.LeSimplificado(folha.IdFuncionario);
			// A sheet whose employee is not found sorts as code 0, ahead of any nonzero code.
			return funcionario != null ? funcionario.Codigo : 0;
		}
	}
}
