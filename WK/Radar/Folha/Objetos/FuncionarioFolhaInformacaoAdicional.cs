using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The payroll's data of an employee: its salary history, in date order, and its dependants.</summary>
	public class FuncionarioFolhaInformacaoAdicional
	{
		private List<Salario> salarios = new List<Salario>();
		private List<Dependente> dependentes = new List<Dependente>();
		private List<EstabilidadeEmpregado> estabilidades = new List<EstabilidadeEmpregado>();
		private TipoContrato tipoContrato = TipoContrato.INDETERMINADO;
		private System.DateTime terminoContrato, terminoProrrogacaoContrato;
		private ushort idSindicato;
		private Funcionario funcionario;

		/// <summary>The employee whose data it is.</summary>
		[System.Xml.Serialization.XmlIgnore]
		public Funcionario Funcionario { get { return funcionario; } set { funcionario = value; } }
		public TipoContrato TipoContrato { get { return tipoContrato; } set { tipoContrato = value; } }
		/// <summary>The end of a fixed-term contract, and of its extension.</summary>
		public System.DateTime TerminoContrato { get { return terminoContrato; } set { terminoContrato = value; } }
		public System.DateTime TerminoProrrogacaoContrato { get { return terminoProrrogacaoContrato; } set { terminoProrrogacaoContrato = value; } }
		/// <summary>The union (SindicatoEmpregados.Id) of the employee.</summary>
		public ushort IdSindicato { get { return idSindicato; } set { idSindicato = value; } }
		/// <summary>The periods of stability of the employee.</summary>
		public List<EstabilidadeEmpregado> Estabilidades { get { return estabilidades; } set { estabilidades = value; } }

		public EstabilidadeEmpregado[] GetEstabilidades()
		{
			return estabilidades.ToArray();
		}

		/// <summary>Adds the periods not yet held.</summary>
		public void AdicionaEstabilidade(EstabilidadeEmpregado[] periodos)
		{
			foreach (EstabilidadeEmpregado e in periodos)
				if (!estabilidades.Exists(delegate(EstabilidadeEmpregado x) { return x.Codigo == e.Codigo && x.InicioPeriodo == e.InicioPeriodo; })) estabilidades.Add(e);
		}

		public List<Dependente> Dependentes { get { return dependentes; } set { dependentes = value; } }

		public Dependente[] GetDependentes()
		{
			return dependentes.ToArray();
		}

		/// <summary>The dependants for the income tax born by the date.</summary>
		public int GetQuantidadeDependentesIR(System.DateTime data)
		{
			return dependentes.FindAll(delegate(Dependente d) { return d.DependenteIRRF && d.DataNascimento <= data; }).Count;
		}

		/// <summary>The dependants for the family allowance (salário-família).</summary>
		public int QuantidadeDependentesSalarioFamilia
		{
			get { return dependentes.FindAll(delegate(Dependente d) { return d.DependenteSalarioFamilia; }).Count; }
		}

		public FuncionarioFolhaInformacaoAdicional()
		{
		}

		public FuncionarioFolhaInformacaoAdicional(Funcionario funcionario)
		{
			this.funcionario = funcionario;
		}

		public List<Salario> Salarios { get { return salarios; } set { salarios = value; } }

		/// <summary>A copy, with copies of its salaries.</summary>
		public object Clone()
		{
			return CollectionHelper.Clona(this);
		}

		public Salario[] GetSalarios()
		{
			return salarios.ToArray();
		}

		/// <summary>Puts a copy of the salary after the entry at the position (-1: first; past the end: last).</summary>
		public void AdicionaSalario(int posicao, Salario salario)
		{
			salarios.Insert(System.Math.Min(posicao + 1, salarios.Count), new Salario(salario));
		}

		public void AlteraSalario(int indice, Salario salario)
		{
			salarios[indice] = new Salario(salario);
		}

		public void RemoveSalario(int indice)
		{
			salarios.RemoveAt(indice);
		}

		/// <summary>The salary in force in the month (the last changed by its end); null when none.</summary>
		public Salario GetSalarioPeriodo(MesAno mesAno)
		{
			Salario vigente = null;
			foreach (Salario s in salarios)
				if (s.DataAlteracao <= mesAno.DataFinal && (vigente == null || s.DataAlteracao >= vigente.DataAlteracao))
					vigente = s;
			return vigente;
		}

		/// <summary>The kind of the salary in force in the month; Nenhum when none.</summary>
		public TipoSalario GetTipoSalarioPeriodo(MesAno mesAno)
		{
			Salario salario = GetSalarioPeriodo(mesAno);
			return salario != null ? salario.TipoSalario : TipoSalario.Nenhum;
		}
	}
}
