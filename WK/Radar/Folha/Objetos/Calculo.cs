using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Where the sheets of a calculation come from: typed from an outside payroll into a
	/// calculation defined for them (Definitiva, which holds FolhaExterna sheets).</summary>
	public enum TipoFolhaGerada
	{
		[Description("(Nenhum)")] SemTipo,
		[Description("Folha externa")] Definitiva,
		FolhaExterna = Definitiva,
		/// <summary>In a filter of values of sheets: of every kind.</summary>
		[Description("Todos")] GerarParaTodosFuncionarios
	}

	/// <summary>A payroll calculation of a competência for some employees: of a kind of sheet, the
	/// Sequencia-th of its month, for the days from InicioFolha to FinalFolha, paid on Pagamento.</summary>
	public class Calculo
	{
		private uint id;
		private Competencia competencia = Competencia.MinValue;
		private TipoSituacaoCalculo tipoSituacaoCalculo;
		private List<uint> funcionarios = new List<uint>();
		private TipoFolha tipoFolha;
		private ushort sequencia;
		private DateTime inicioFolha, finalFolha, pagamento;
		private TipoFolhaGerada tipoFolhaGerada;
		private bool temFolhasAlteradas;
		private bool simulado;

		public uint Id { get { return id; } set { id = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		public ushort Sequencia { get { return sequencia; } set { sequencia = value; } }
		public DateTime InicioFolha { get { return inicioFolha; } set { inicioFolha = value; } }
		public DateTime FinalFolha { get { return finalFolha; } set { finalFolha = value; } }
		public DateTime Pagamento { get { return pagamento; } set { pagamento = value; } }
		public TipoFolhaGerada TipoFolhaGerada { get { return tipoFolhaGerada; } set { tipoFolhaGerada = value; } }

		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public TipoSituacaoCalculo TipoSituacaoCalculo { get { return tipoSituacaoCalculo; } set { tipoSituacaoCalculo = value; } }
		/// <summary>The Ids of the employees calculated.</summary>
		/// <summary>Whether a sheet of the calculation was corrected by hand.</summary>
		/// <summary>A calculation of a simulation, kept apart from the payroll's (searches leave it out).</summary>
		public bool Simulado { get { return simulado; } set { simulado = value; } }
		/// <summary>The competência the calculation is of (for reports).</summary>
		[System.Xml.Serialization.XmlIgnore]
		public Competencia CompetenciaCalculo { get { return competencia; } }
		public bool TemFolhasAlteradas { get { return temFolhasAlteradas; } set { temFolhasAlteradas = value; } }
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }

		/// <summary>A record read again is the same calculation.</summary>
		public override bool Equals(object obj)
		{
			Calculo outro = obj as Calculo;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>The day the employee is paid: the calculation's payday.</summary>
		public DateTime GetPagamento(uint idFuncionario)
		{
			return pagamento;
		}
	}
}
