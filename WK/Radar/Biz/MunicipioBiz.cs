using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The municipalities (the system's table).</summary>
	public class MunicipioBiz : RadarBiz
	{
		public MunicipioBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The municipality of this Id, or null.</summary>
		public Municipio Le(ushort id)
		{
			return Repositorio.Le<Municipio>(null).Find(delegate(Municipio m) { return m.Id == id; });
		}
	}
}
