using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a payment exception takes its employees by.</summary>
	public enum TipoExcecaoPagamento
	{
		[Description("Filial")]
		Filial,
		[Description("Vínculo")]
		Vinculo,
		[Description("Tipo de salário")]
		Salario
	}
}
