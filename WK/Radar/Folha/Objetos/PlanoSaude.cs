/*
 * A health-plan provider: its coverage and plan value, with the cost shares it inherits from
 * PrestadorComBeneficio.
 */
namespace WK.Radar.Folha.Objetos
{
	public class PlanoSaude : PrestadorComBeneficio
	{
		private string cobertura = string.Empty;
		private decimal valorPlano;

		public string Cobertura { get { return cobertura; } set { cobertura = value; } }
		public decimal ValorPlano { get { return valorPlano; } set { valorPlano = value; } }

		/// <summary>
		/// Fixed type, whatever Caracteristica holds.
		/// </summary>
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.PlanoSaude;
		}
	}
}
