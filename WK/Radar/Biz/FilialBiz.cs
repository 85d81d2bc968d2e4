using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's branches.</summary>
	public class FilialBiz : RadarBiz
	{
		public FilialBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Filial[] Busca()
		{
			return Repositorio.Le<Filial>(NomeEmpresa).ToArray();
		}

		/// <summary>The branch of this Id, or null.</summary>
		public Filial Le(ushort id)
		{
			return System.Array.Find(Busca(), delegate(Filial f) { return f.Id == id; });
		}
	}
}
