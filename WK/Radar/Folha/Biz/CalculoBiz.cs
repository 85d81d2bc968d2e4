using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's payroll calculations.</summary>
	public class CalculoBiz : FolhaBiz
	{
		public CalculoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return Repositorio.Le<Calculo>(NomeEmpresa).FindAll(filtro.Aceita).ToArray();
		}
	}
}
