using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The payroll's data of an employee: its salary history, in date order, and its dependants.</summary>
	public class FuncionarioFolhaInformacaoAdicional
	{
		private List<Salario> salarios = new List<Salario>();
		private List<Dependente> dependentes = new List<Dependente>();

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
