/*
 * Names the three ways FormasAcesso lets the company reach third parties.
 */
namespace WK.Radar.Objetos
{
	public enum TipoFormaAcesso
	{
		Classificacao,
		CodigoProprio,
		CPFCNPJ
	}
}
