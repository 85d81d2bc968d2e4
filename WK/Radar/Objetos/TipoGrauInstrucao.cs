/*
 * Lists levels of schooling from none through complete higher education in rising order, so their
 * numeric values compare by level; None is 0.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoGrauInstrucao
	{
		[Description("(Nenhum)")] None,
		[Description("Analfabeto")] Analfabeto,
		[Description("Fundamental incompleto")] FundamentalIncompleto,
		[Description("Fundamental completo")] FundamentalCompleto,
		[Description("Médio incompleto")] MedioIncompleto,
		[Description("Médio completo")] MedioCompleto,
		[Description("Superior incompleto")] SuperiorIncompleto,
		[Description("Superior completo")] SuperiorCompleto
	}
}
