using WK.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A dependant of a worker, counted for income tax and/or family allowance.</summary>
	public class Dependente : Pessoa
	{
		private TipoParentesco parentesco;
		private bool dependenteIRRF;
		private bool dependenteSalarioFamilia;

		public TipoParentesco Parentesco { get { return parentesco; } set { parentesco = value; } }
		public bool DependenteIRRF { get { return dependenteIRRF; } set { dependenteIRRF = value; } }
		public bool DependenteSalarioFamilia { get { return dependenteSalarioFamilia; } set { dependenteSalarioFamilia = value; } }
	}
}
