using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's employees.</summary>
	public class FuncionarioBiz : FolhaBiz
	{
		public FuncionarioBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Funcionario[] Busca()
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).ToArray();
		}

		/// <summary>The employee of this Id, or null.</summary>
		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			return System.Array.Find(Busca(), delegate(Funcionario f) { return f.Id == id; });
		}
	}
}
