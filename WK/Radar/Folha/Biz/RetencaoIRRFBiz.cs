using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The IR retention codes (the system's table).</summary>
	public class RetencaoIRRFBiz : RadarBiz
	{
		public RetencaoIRRFBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The code's entry, or null.</summary>
		public RetencaoIRRF Le(ushort codigo)
		{
			return Repositorio.Le<RetencaoIRRF>(null).Find(delegate(RetencaoIRRF r) { return r.Codigo == codigo; });
		}
	}
}
