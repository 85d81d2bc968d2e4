namespace WK.Radar.Folha.Objetos
{
	/// <summary>A step of the individual contributors' scale: from class ClasseInicial (up to the next
	/// step's class), the months to stay in each class (Intersticios), the salary bases, the rate and
	/// the contributions they give.</summary>
	public class Intersticio
	{
		private ushort classeInicial;
		private ushort intersticios;
		private decimal salarioBaseInicial, salarioBaseFinal, aliquota, contribuicaoInicial, contribuicaoFinal;

		public ushort ClasseInicial { get { return classeInicial; } set { classeInicial = value; } }
		public ushort Intersticios { get { return intersticios; } set { intersticios = value; } }
		public decimal SalarioBaseInicial { get { return salarioBaseInicial; } set { salarioBaseInicial = value; } }
		public decimal SalarioBaseFinal { get { return salarioBaseFinal; } set { salarioBaseFinal = value; } }
		public decimal Aliquota { get { return aliquota; } set { aliquota = value; } }
		public decimal ContribuicaoInicial { get { return contribuicaoInicial; } set { contribuicaoInicial = value; } }
		public decimal ContribuicaoFinal { get { return contribuicaoFinal; } set { contribuicaoFinal = value; } }
	}
}
