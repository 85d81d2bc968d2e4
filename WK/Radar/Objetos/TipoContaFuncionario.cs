using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>The kind of an employee's bank account.</summary>
	public enum TipoContaFuncionario
	{
		[Description("Conta corrente")]
		Corrente,
		[Description("Conta poupança")]
		Poupanca,
		[Description("Conta salário")]
		Salario
	}
}
