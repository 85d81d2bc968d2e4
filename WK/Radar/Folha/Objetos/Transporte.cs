/*
 * Reports the Transporte characteristic, which carrier boxes in TerceiroFiltro.Aceita require.
 */
namespace WK.Radar.Folha.Objetos
{
	public class Transporte : PrestadorServico
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Transporte;
		}
	}
}
