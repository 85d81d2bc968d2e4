namespace WK.Radar.Folha.Objetos
{
	/// <summary>A provider of a benefit for the employees, whose value the company and the employee share.</summary>
	public abstract class PrestadorComBeneficio : PrestadorServico
	{
		private TipoValor tipoValor = TipoValor.ComBeneficio;
		private decimal valorEmpregado;
		private decimal valorEmpresa = 100;

		public TipoValor TipoValor { get { return tipoValor; } set { tipoValor = value; } }
		/// <summary>The employee's share, in percent.</summary>
		public decimal ValorEmpregado { get { return valorEmpregado; } set { valorEmpregado = value; } }
		/// <summary>The company's share, in percent.</summary>
		public decimal ValorEmpresa { get { return valorEmpresa; } set { valorEmpresa = value; } }
	}
}
