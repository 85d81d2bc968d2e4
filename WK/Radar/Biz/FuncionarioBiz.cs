/*
 * Answers queries on the company's employees by reading the whole list from Repositorio for
 * NomeEmpresa on every call and filtering it in memory: all of them, those a FuncionarioFiltro
 * accepts, those of a department, or one by Id. The Simplificado methods run the same queries and
 * wrap each result in a FuncionarioSimplificado.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's employees.</summary>
	public class FuncionarioBiz : RadarBiz
	{
		/// <summary>For the company open at each call.</summary>
		public FuncionarioBiz()
		{
		}

		public FuncionarioBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Funcionario[] Busca()
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).ToArray();
		}

		public Funcionario[] Busca(FuncionarioFiltro filtro)
		{
			// filtro.Aceita serves as the predicate, called once for each employee read.
			return Repositorio.Le<Funcionario>(NomeEmpresa).FindAll(filtro.Aceita).ToArray();
		}

		/// <summary>The employees of the department.</summary>
		public Funcionario[] BuscaFuncionariosDepartamento(Departamento departamento)
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).FindAll(delegate(Funcionario f) { return f.IdDepartamento == departamento.Id; }).ToArray();
		}

		public FuncionarioSimplificado[] BuscaSimplificado()
		{
			return System.Array.ConvertAll(Busca(), delegate(Funcionario f) { return new FuncionarioSimplificado(f); });
		}

		public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFiltro filtro)
		{
			return System.Array.ConvertAll(Busca(filtro), delegate(Funcionario f) { return new FuncionarioSimplificado(f); });
		}

		/// <summary>The employee of this Id, or null.</summary>
		public Funcionario Le(uint id)
		{
			// Reads every employee again and returns the first whose Id matches.
			return System.Array.Find(Busca(), delegate(Funcionario f) { return f.Id == id; });
		}

		/// <summary>The employee of this Id, or null.</summary>
		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			Funcionario funcionario = Le(id);
			return funcionario != null ? new FuncionarioSimplificado(funcionario) : null;
		}
	}
}
