using System.ComponentModel;

namespace WK
{
	/// <summary>How a value is given: an amount, a percentage, or (for providers) with benefit values.</summary>
	public enum TipoValor
	{
		[Description("Valor")] Monetario,
		[Description("Percentual")] Percentual,
		[Description("Com benefício")] ComBeneficio,
		Porcentagem = Percentual
	}
}
