using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which value of an event an item of a group takes.</summary>
	public enum TipoValorEvento
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Valor")]
		Valor,
		[Description("Referência")]
		Referencia,
		[Description("Valor Integral")]
		ValorIntegral
	}
}
