namespace WK.Radar.Folha.Objetos
{
	/// <summary>A contribution bracket of the INSS table: salaries up to ValorLimite pay Percentual.</summary>
	public class AliquotaINSS
	{
		private decimal valorLimite;
		private decimal percentual;

		public decimal ValorLimite { get { return valorLimite; } set { valorLimite = value; } }
		public decimal Percentual { get { return percentual; } set { percentual = value; } }
	}
}
