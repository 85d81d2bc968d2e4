namespace WK.Radar.Folha.Objetos
{
	/// <summary>A provider of meals or meal vouchers: the daily value of the benefit.</summary>
	public class Alimentacao : PrestadorComBeneficio
	{
		private decimal valorDiario;

		public decimal ValorDiario { get { return valorDiario; } set { valorDiario = value; } }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Alimentacao;
		}
	}
}
