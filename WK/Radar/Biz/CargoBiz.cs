using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's job positions.</summary>
	public class CargoBiz : RadarBiz
	{
		/// <summary>For the company open at each call.</summary>
		public CargoBiz()
		{
		}

		public CargoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The job position of this Id, or null.</summary>
		public Cargo Le(uint id)
		{
			return Repositorio.Le<Cargo>(NomeEmpresa).Find(delegate(Cargo c) { return c.Id == id; });
		}
	}
}
