namespace WK.Radar.Biz
{
	/// <summary>The banks through which the company pays.</summary>
	public class PortadoresBiz : RadarBiz
	{
		public PortadoresBiz()
		{
		}

		/// <summary>The record of this Id, or null.</summary>
		public Objetos.Portador Le(ushort id)
		{
			return Repositorio.Le<Objetos.Portador>(NomeEmpresa).Find(delegate(Objetos.Portador r) { return r.Id == id; });
		}
	}
}
