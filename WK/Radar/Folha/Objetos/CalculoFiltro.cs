/*
 * Tests a Calculo against optional criteria. Callers set the wanted bounds and kinds and add
 * employees, then call Aceita on each calculation. Every unset criterion passes: an empty employee
 * list, a MinValue competência bound, or a null kind or situation.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which calculations to find: of any of the employees added (none: of anyone), of a
	/// competência within the bounds given, of the kind and in the situation given.</summary>
	public class CalculoFiltro
	{
		private List<uint> funcionarios = new List<uint>();
		/// <summary>
		/// MinValue leaves that end of the competência range open, and both bounds are inclusive.
		/// </summary>
		private Competencia competenciaInicial = Competencia.MinValue;
		private Competencia competenciaFinal = Competencia.MinValue;
		private TipoSituacaoCalculo? tipoSituacaoCalculo;
		private TipoFolhaGerada? tipoFolhaGerada;
		private TipoFolha? tipoFolha;
		private bool incluirFerias = true, incluirRescisao = true;

		public Competencia CompetenciaInicial { get { return competenciaInicial; } set { competenciaInicial = value; } }
		public Competencia CompetenciaFinal { get { return competenciaFinal; } set { competenciaFinal = value; } }
		public TipoSituacaoCalculo? TipoSituacaoCalculo { get { return tipoSituacaoCalculo; } set { tipoSituacaoCalculo = value; } }
		public TipoFolha? TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		public TipoFolhaGerada? TipoFolhaGerada { get { return tipoFolhaGerada; } set { tipoFolhaGerada = value; } }

		/// <summary>Whether calculations of vacation (Ferias) and of termination (Rescisao) are taken.</summary>
		public bool IncluirFerias { get { return incluirFerias; } set { incluirFerias = value; } }
		public bool IncluirRescisao { get { return incluirRescisao; } set { incluirRescisao = value; } }

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public bool Aceita(Calculo calculo)
		{
			// One shared Id is enough. A filter for employees 5 and 9 takes a calculation that
			// holds only employee 9.
			if (funcionarios.Count > 0 && !funcionarios.Exists(delegate(uint id) { return calculo.Funcionarios.Contains(id); }))
				return false;
			if (competenciaInicial != Competencia.MinValue && calculo.Competencia < competenciaInicial) return false;
			if (competenciaFinal != Competencia.MinValue && calculo.Competencia > competenciaFinal) return false;
			if (tipoFolha != null && calculo.TipoFolha != tipoFolha.Value) return false;
			// These two flags act even when TipoFolha is null, so a filter with IncluirFerias
			// false drops vacation sheets while taking every other kind.
			if ((!incluirFerias && calculo.TipoFolha == Objetos.TipoFolha.Ferias) || (!incluirRescisao && calculo.TipoFolha == Objetos.TipoFolha.Rescisao)) return false;
			if (tipoFolhaGerada != null && calculo.TipoFolhaGerada != tipoFolhaGerada.Value) return false;
			// A null situation accepts any calculation; otherwise the two situations must match.
			return tipoSituacaoCalculo == null || calculo.TipoSituacaoCalculo == tipoSituacaoCalculo.Value;
		}
	}
}
