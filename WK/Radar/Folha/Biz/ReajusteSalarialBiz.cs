using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's collective salary adjustments. Saving one puts, in the salary history of
	/// each employee listed, a new salary from its date: the salary in force the day before, raised by
	/// the amount or the percentage. Deleting it (or saving it again) takes those salaries out.</summary>
	public class ReajusteSalarialBiz : FolhaBaseBiz
	{
		/// <summary>For the company open at each call.</summary>
		public ReajusteSalarialBiz()
		{
		}

		public ReajusteSalarial[] Busca(ReajusteSalarialFiltro filtro)
		{
			return Repositorio.Le<ReajusteSalarial>(NomeEmpresa).FindAll(filtro.Aceita).ToArray();
		}

		/// <summary>The adjustment of this position in the month, or null.</summary>
		public ReajusteSalarial Le(MesAno mesAno, ushort posicao)
		{
			string codigo = new ChaveComposta(mesAno, posicao).ToString();
			return Repositorio.Le<ReajusteSalarial>(NomeEmpresa).Find(delegate(ReajusteSalarial r) { return r.Codigo == codigo; });
		}

		public void Grava(ref ReajusteSalarial reajuste)
		{
			ReajusteSalarial novo = reajuste;
			List<ReajusteSalarial> lista = Repositorio.Le<ReajusteSalarial>(NomeEmpresa);
			if (novo.Id == 0)
			{
				uint maior = 0;
				int posicao = 0;
				MesAno mes = new MesAno(novo.Alteracao);
				foreach (ReajusteSalarial r in lista)
				{
					if (r.Id > maior) maior = r.Id;
					ChaveComposta chave = ChaveComposta.Parse(r.Codigo);
					if (chave.MesAno == mes && chave.Posicao > posicao) posicao = chave.Posicao;
				}
				novo.Id = maior + 1;
				novo.Codigo = new ChaveComposta(mes, posicao + 1).ToString();
			}
			FuncionarioFolhaBiz funcionarios = new FuncionarioFolhaBiz();
			funcionarios.Empresa = Empresa;
			List<Funcionario> alterados = RetiraSalarios(funcionarios, novo.Id);
			foreach (uint id in novo.GetFuncionarios())
			{
				Funcionario funcionario = alterados.Find(delegate(Funcionario f) { return f.Id == id; });
				if (funcionario == null && (funcionario = funcionarios.Le(id)) != null) alterados.Add(funcionario);
				if (funcionario != null) Aplica(novo, funcionario);
			}
			foreach (Funcionario f in alterados)
			{
				Funcionario gravado = f;
				funcionarios.Grava(ref gravado);
			}
			int indice = lista.IndexOf(novo);
			if (indice >= 0) lista[indice] = novo;
			else lista.Add(novo);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		/// <summary>Puts the adjusted salary in the employee's history; one without a salary before the
		/// date has nothing to adjust, one with an entry on the date is refused.</summary>
		private static void Aplica(ReajusteSalarial reajuste, Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;
			if (informacao == null) return;
			Salario anterior = null;
			int posicao = -1;
			Salario[] salarios = informacao.GetSalarios();
			if (Array.Exists(salarios, delegate(Salario s) { return s.DataAlteracao.Date == reajuste.Alteracao.Date; }))
				throw new WKConsistenciaException("Já existe um reajuste salarial definido para o " + Funcionario.DescricaoTela + " " + funcionario.Nome + " nesta data");
			for (int i = 0; i < salarios.Length && salarios[i].DataAlteracao.Date < reajuste.Alteracao.Date; i++)
			{
				anterior = salarios[i];
				posicao = i;
			}
			if (anterior == null) return;
			Salario novo = new Salario(anterior);
			novo.DataAlteracao = reajuste.Alteracao;
			novo.ValorSalario = reajuste.TipoReajuste == TipoValor.Monetario ? anterior.ValorSalario + reajuste.ValorReajuste
				: Math.Round(anterior.ValorSalario * (1 + reajuste.ValorReajuste / 100), 2, MidpointRounding.AwayFromZero);
			if (reajuste.TipoSalario != TipoSalario.Nenhum) novo.TipoSalario = reajuste.TipoSalario;
			novo.IdHistorico = reajuste.IdHistorico;
			novo.ComplementoHistorico = reajuste.ComplementoHistorico;
			novo.IdReajuste = reajuste.Id;
			informacao.AdicionaSalario(posicao, novo);
		}

		/// <summary>Takes the salaries of the adjustment out of the histories; the employees changed.</summary>
		private static List<Funcionario> RetiraSalarios(FuncionarioFolhaBiz funcionarios, uint idReajuste)
		{
			List<Funcionario> alterados = new List<Funcionario>();
			foreach (Funcionario f in funcionarios.Busca(new FuncionarioFolhaFiltro()))
			{
				FuncionarioFolhaInformacaoAdicional informacao = f.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;
				if (informacao != null && informacao.Salarios.RemoveAll(delegate(Salario s) { return s.IdReajuste == idReajuste; }) > 0)
					alterados.Add(f);
			}
			return alterados;
		}

		public void Exclui(ReajusteSalarial reajuste)
		{
			FuncionarioFolhaBiz funcionarios = new FuncionarioFolhaBiz();
			funcionarios.Empresa = Empresa;
			foreach (Funcionario f in RetiraSalarios(funcionarios, reajuste.Id))
			{
				Funcionario gravado = f;
				funcionarios.Grava(ref gravado);
			}
			List<ReajusteSalarial> lista = Repositorio.Le<ReajusteSalarial>(NomeEmpresa);
			lista.Remove(reajuste);
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
