/*
 * Numbers an employee's situations from 0 (Nenhum) to 7 (LicencaSemVencimento).
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An employee's situation in the month.</summary>
	public enum TipoSituacao
	{
		/// <summary>
		/// Nenhum is 0, the default of an unset field, and is distinct from Trabalhando (1).
		/// </summary>
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Trabalhando")]
		Trabalhando,
		[Description("Férias")]
		Ferias,
		[Description("Afastado por Doença")]
		AfastadoDoenca,
		[Description("Acidente de Trabalho")]
		AcidenteTrabalho,
		[Description("Licença-Maternidade")]
		LicencaMaternidade,
		[Description("Serviço Militar")]
		ServicoMilitar,
		[Description("Licença sem Vencimento")]
		LicencaSemVencimento
	}
}
