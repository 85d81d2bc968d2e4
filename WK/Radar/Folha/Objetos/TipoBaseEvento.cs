using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a calculation base of an event is made of.</summary>
	public enum TipoBaseEvento
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Evento")]
		Evento,
		[Description("Salário Contratual")]
		SalarioContratual,
		[Description("Salário Mínimo")]
		SalarioMinimo
	}
}
