namespace WK.Radar.Biz
{
	/// <summary>The company's complementary informations.</summary>
	public class InfoCplBiz : RadarBiz
	{
		public InfoCplBiz()
		{
		}

		/// <summary>The record of this Id, or null.</summary>
		public Objetos.InfoCpl Le(ushort id)
		{
			return Repositorio.Le<Objetos.InfoCpl>(NomeEmpresa).Find(delegate(Objetos.InfoCpl r) { return r.Id == id; });
		}
	}
}
