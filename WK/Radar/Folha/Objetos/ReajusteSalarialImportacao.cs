namespace WK.Radar.Folha.Objetos
{
	/// <summary>A line of the salary adjustments' file: an entry of the salary history of an employee.</summary>
	public class ReajusteSalarialImportacao : Salario
	{
		private uint idFuncionario;

		public ReajusteSalarialImportacao()
		{
		}

		public ReajusteSalarialImportacao(Salario salario) : base(salario)
		{
		}

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
	}
}
