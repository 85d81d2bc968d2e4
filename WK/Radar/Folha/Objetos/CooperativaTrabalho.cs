/*
 * Adds no data to PrestadorServico and only reports TipoTerceiro.CooperativaTrabalho as its kind
 * of third party.
 */
namespace WK.Radar.Folha.Objetos
{
	public class CooperativaTrabalho : PrestadorServico
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.CooperativaTrabalho;
		}
	}
}
