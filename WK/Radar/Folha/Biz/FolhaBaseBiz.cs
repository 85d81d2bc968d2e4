using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Base of the payroll's business classes: the company's periods of entries and their lock.</summary>
	public abstract class FolhaBaseBiz : RadarBiz
	{
		protected FolhaBaseBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		protected FolhaBaseBiz()
		{
		}

		/// <summary>The company's periods (with none set: no lock, any month).</summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			List<PeriodoMovimentacaoBloqueio> periodos = Repositorio.Le<PeriodoMovimentacaoBloqueio>(NomeEmpresa);
			return periodos.Count > 0 ? periodos[0] : new PeriodoMovimentacaoBloqueio();
		}
	}
}
