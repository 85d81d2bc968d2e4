using System.ComponentModel;

namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>What a financial entry of the payroll pays, by the kind of the calculation it comes from.</summary>
	public enum TipoLancamento
	{
		[Description("Folha de pagamento")]
		Folha,
		[Description("Adiantamento")]
		Adiantamento,
		[Description("Adiantamento de férias")]
		AdiantamentoFerias,
		[Description("13º salário")]
		DecimoTerceiro,
		[Description("Rescisão")]
		Rescisao
	}
}
