using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's cost centres.</summary>
	public class CentroCustoBiz : RadarBiz
	{
		public CentroCustoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public CentroCusto[] Busca()
		{
			return Repositorio.Le<CentroCusto>(NomeEmpresa).ToArray();
		}

		/// <summary>The cost centre of this Id, or null.</summary>
		public CentroCusto Le(uint id)
		{
			return System.Array.Find(Busca(), delegate(CentroCusto c) { return c.Id == id; });
		}
	}
}
