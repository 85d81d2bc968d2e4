using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The SEFIP worker categories (the system's store).</summary>
	public class CategoriaBiz : RadarBiz
	{
		public CategoriaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The category of this code, or null.</summary>
		public Categoria Le(ushort codigo)
		{
			return Repositorio.Le<Categoria>(null).Find(delegate(Categoria c) { return c.Codigo == codigo; });
		}
	}
}
