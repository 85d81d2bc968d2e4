namespace WK.Radar.Folha.Objetos
{
	/// <summary>A bracket of the income-tax table: bases up to ValorLimite pay Percentual, less ValorDeducao.</summary>
	public class AliquotaIR
	{
		private decimal valorLimite;
		private decimal percentual;
		private decimal valorDeducao;

		public decimal ValorLimite { get { return valorLimite; } set { valorLimite = value; } }
		public decimal Percentual { get { return percentual; } set { percentual = value; } }
		public decimal ValorDeducao { get { return valorDeducao; } set { valorDeducao = value; } }
	}
}
