using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What the value of an event of a rule is.</summary>
	public enum TipoValorRegra
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Valor")]
		Valor,
		[Description("Percentual")]
		Percentual
	}
}
