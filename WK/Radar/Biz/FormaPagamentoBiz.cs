namespace WK.Radar.Biz
{
	/// <summary>The company's ways of paying employees.</summary>
	public class FormaPagamentoBiz : RadarBiz
	{
		public FormaPagamentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The record of this Id, or null.</summary>
		public Objetos.FormaPagamento Le(ushort id)
		{
			return Repositorio.Le<Objetos.FormaPagamento>(NomeEmpresa).Find(delegate(Objetos.FormaPagamento r) { return r.Id == id; });
		}
	}
}
