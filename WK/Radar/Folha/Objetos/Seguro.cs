/*
 * An insurer is a benefit provider with a policy number and monthly value, and reports itself as
 * TipoTerceiro.Seguro.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>An insurer: the policy and its monthly value.</summary>
	public class Seguro : PrestadorComBeneficio
	{
		private string apolice = string.Empty;
		private decimal valorSeguro;

		public string Apolice { get { return apolice; } set { apolice = value; } }
		public decimal ValorSeguro { get { return valorSeguro; } set { valorSeguro = value; } }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Seguro;
		}
	}
}
