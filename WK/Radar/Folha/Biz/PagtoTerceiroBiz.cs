/*
 * Reads the company's payments to third parties from the repository, narrowed to one third party
 * when asked.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's payments to third parties.</summary>
	public class PagtoTerceiroBiz : RadarBiz
	{
		public PagtoTerceiroBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public PagtoTerceiro[] Busca(PagtoTerceiroFiltro filtro)
		{
			return Repositorio.Le<PagtoTerceiro>(NomeEmpresa).FindAll(delegate(PagtoTerceiro p)
			{
				// A null filter or an IdTerceiro of zero returns every payment.
				return filtro == null || filtro.IdTerceiro == 0 || p.IdTerceiro == filtro.IdTerceiro;
			}).ToArray();
		}
	}
}
