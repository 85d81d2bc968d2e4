/*
 * Provisions an event enters, 0 for none; FeriasDecimoTerceiro is a value of its own, 3.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which provision an event enters.</summary>
	public enum TipoEventoProvisao
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Férias")]
		Ferias,
		[Description("13º Salário")]
		DecimoTerceiro,
		[Description("Férias e 13º Salário")]
		FeriasDecimoTerceiro,
		[Description("Salário")]
		Salario
	}
}
