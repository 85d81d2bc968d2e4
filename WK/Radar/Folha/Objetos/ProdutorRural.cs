/*
 * A service provider whose type is always ProdutorRural, ignoring Caracteristica.
 */
namespace WK.Radar.Folha.Objetos
{
	public class ProdutorRural : PrestadorServico
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.ProdutorRural;
		}
	}
}
