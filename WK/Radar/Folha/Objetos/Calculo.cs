using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A payroll calculation of a competência for some employees.</summary>
	public class Calculo
	{
		private Competencia competencia = Competencia.MinValue;
		private TipoSituacaoCalculo tipoSituacaoCalculo;
		private List<uint> funcionarios = new List<uint>();

		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public TipoSituacaoCalculo TipoSituacaoCalculo { get { return tipoSituacaoCalculo; } set { tipoSituacaoCalculo = value; } }
		/// <summary>The Ids of the employees calculated.</summary>
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
