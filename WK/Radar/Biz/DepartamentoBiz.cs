using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's departments.</summary>
	public class DepartamentoBiz : RadarBiz
	{
		public DepartamentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The department of this Id, or null.</summary>
		public Departamento Le(uint id)
		{
			return Repositorio.Le<Departamento>(NomeEmpresa).Find(delegate(Departamento d) { return d.Id == id; });
		}
	}

	/// <summary>The company's working schedules.</summary>
	public class EscalaBiz : RadarBiz
	{
		public EscalaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The schedule of this Id, or null.</summary>
		public Escala Le(uint id)
		{
			return Repositorio.Le<Escala>(NomeEmpresa).Find(delegate(Escala e) { return e.Id == id; });
		}
	}
}
