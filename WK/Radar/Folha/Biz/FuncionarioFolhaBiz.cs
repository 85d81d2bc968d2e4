using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>What is checked when an employee is saved.</summary>
	public enum TipoConsistenciaFuncionario
	{
		SalvandoReajusteIndividual
	}

	/// <summary>The company's employees with their payroll data: a save keeps the salary history in
	/// date order and refuses two entries on one date.</summary>
	public class FuncionarioFolhaBiz : FolhaBaseBiz
	{
		/// <summary>For the company open at each call.</summary>
		public FuncionarioFolhaBiz()
		{
		}

		public FuncionarioFolhaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>How many employees the company has (the dismissed too when incluirDemitidos).</summary>
		public int VerificaQuantidadeFuncionarios(bool incluirDemitidos)
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).FindAll(delegate(Funcionario f) { return incluirDemitidos || !f.EstaDemitido(); }).Count;
		}

		/// <summary>The stabilities the employee's absences give: a kind whose situation the absence is lasts its
		/// months from the day after the absence ended.</summary>
		public EstabilidadeEmpregado[] GetEstabilidadesAfastamentos(FuncionarioFolhaInformacaoAdicional informacao)
		{
			List<EstabilidadeEmpregado> estabilidades = new List<EstabilidadeEmpregado>();
			if (informacao.Funcionario == null) return estabilidades.ToArray();
			List<TipoEstabilidade> tipos = Repositorio.Le<TipoEstabilidade>(NomeEmpresa);
			foreach (Afastamento a in Repositorio.Le<Afastamento>(NomeEmpresa))
			{
				if (a.IdFuncionario != informacao.Funcionario.Id || DateTimeHelper.EhDataZerada(a.Termino)) continue;
				foreach (TipoEstabilidade tipo in tipos)
				{
					if (tipo.IdSituacao != a.IdSituacao) continue;
					EstabilidadeEmpregado e = new EstabilidadeEmpregado();
					e.Codigo = tipo.Codigo;
					e.InicioPeriodo = a.Termino.AddDays(1);
					e.FinalPeriodo = a.Termino.AddMonths(tipo.Meses);
					estabilidades.Add(e);
				}
			}
			return estabilidades.ToArray();
		}

		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			Funcionario funcionario = Le(id);
			return funcionario != null ? new FuncionarioSimplificado(funcionario) : null;
		}

		public Funcionario[] Busca(FuncionarioFiltro filtro)
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).FindAll(filtro.Aceita).ToArray();
		}

		public Funcionario[] Busca(FuncionarioFolhaFiltro filtro)
		{
			return Repositorio.Le<Funcionario>(NomeEmpresa).FindAll(filtro.Aceita).ToArray();
		}

		public FuncionarioSimplificado[] BuscaSimplificado()
		{
			return BuscaSimplificado(new FuncionarioFolhaFiltro());
		}

		public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFolhaFiltro filtro)
		{
			return System.Array.ConvertAll(Busca(filtro), delegate(Funcionario f) { return new FuncionarioSimplificado(f); });
		}

		/// <summary>The employee of this Id, or null.</summary>
		public Funcionario Le(uint id)
		{
			return System.Array.Find(Busca(new FuncionarioFolhaFiltro()), delegate(Funcionario f) { return f.Id == id; });
		}

		/// <summary>The employee of this code, or null.</summary>
		public Funcionario Existe(uint codigo)
		{
			return System.Array.Find(Busca(new FuncionarioFolhaFiltro()), delegate(Funcionario f) { return f.Codigo == codigo; });
		}

		public void Grava(ref Funcionario funcionario, TipoConsistenciaFuncionario tipoConsistencia)
		{
			Grava(ref funcionario);
		}

		public void Grava(ref Funcionario funcionario)
		{
			Funcionario novo = funcionario;
			FuncionarioFolhaInformacaoAdicional informacao = novo.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;
			if (informacao != null)
			{
				List<Salario> salarios = informacao.Salarios;
				salarios.Sort(delegate(Salario a, Salario b) { return a.DataAlteracao.CompareTo(b.DataAlteracao); });
				for (int i = 1; i < salarios.Count; i++)
					if (salarios[i].DataAlteracao.Date == salarios[i - 1].DataAlteracao.Date)
						throw new WKConsistenciaException("Já existe um reajuste salarial definido para o " + Funcionario.DescricaoTela + " " + novo.Nome + " em " + StringHelper.FormatDateTimeToString(salarios[i].DataAlteracao) + ".");
			}
			List<Funcionario> lista = Repositorio.Le<Funcionario>(NomeEmpresa);
			int indice = lista.IndexOf(novo);
			if (indice >= 0) lista[indice] = novo;
			else lista.Add(novo);
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
