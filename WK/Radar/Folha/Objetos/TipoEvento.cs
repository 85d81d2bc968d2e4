/*
 * Kinds of payroll event, numbered 0 (Provento) to 3 (Padrao_Base_Calculo), each with its display
 * text.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoEvento
	{
		[Description("Provento")]
		Provento,
		[Description("Desconto")]
		Desconto,
		[Description("Informativo")]
		Informativo,
		[Description("Padrão / Base de Cálculo")]
		Padrao_Base_Calculo
	}
}
