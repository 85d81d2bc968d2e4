namespace WK.Radar.Folha.Objetos
{
	/// <summary>A family-allowance bracket: salaries up to ValorTetoSalario receive ValorPagamento per child.</summary>
	public class SalarioFamilia
	{
		private decimal valorTetoSalario;
		private decimal valorPagamento;

		public decimal ValorTetoSalario { get { return valorTetoSalario; } set { valorTetoSalario = value; } }
		public decimal ValorPagamento { get { return valorPagamento; } set { valorPagamento = value; } }
	}
}
