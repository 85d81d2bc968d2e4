/*
 * Keeps the company's payroll calculations in the store, reading the whole list on each call and
 * rewriting it on each save. Grava gives a new calculation the next Id, and Exclui also deletes
 * the calculation's sheets and pending financial entries.
 */
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's payroll calculations.</summary>
	public class CalculoBiz : FolhaBaseBiz
	{
		public CalculoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public CalculoBiz()
		{
		}

		public Calculo[] Busca(CalculoFiltro filtro)
		{
			// Simulated calculations are never returned, whatever the filter accepts.
			return Repositorio.Le<Calculo>(NomeEmpresa).FindAll(delegate(Calculo c) { return !c.Simulado && filtro.Aceita(c); }).ToArray();
		}

		/// <summary>The calculation of this Id, or null.</summary>
		public Calculo Le(uint id)
		{
			return Repositorio.Le<Calculo>(NomeEmpresa).Find(delegate(Calculo c) { return c.Id == id; });
		}

		/// <summary>The calculation of this competência and kind of sheet, or null.</summary>
		public Calculo Existe(Competencia competencia, TipoFolha tipoFolha)
		{
			return Repositorio.Le<Calculo>(NomeEmpresa).Find(delegate(Calculo c) { return c.Competencia == competencia && c.TipoFolha == tipoFolha; });
		}

		/// <summary>The number the next calculation of the month takes.</summary>
		public ushort BuscaSequenciaCalculo(MesAno mesAno)
		{
			// Example: a month whose calculations have sequences 1 and 2 gives 3, and a month with
			// none gives 1; only the month of the competência counts.
			ushort maior = 0;
			foreach (Calculo c in Repositorio.Le<Calculo>(NomeEmpresa))
				if (c.Competencia.ParaMesAno() == mesAno && c.Sequencia > maior)
					maior = c.Sequencia;
			return (ushort)(maior + 1);
		}

		public void Grava(ref Calculo calculo)
		{
			List<Calculo> calculos = Repositorio.Le<Calculo>(NomeEmpresa);
			// Id 0 marks a new calculation, which gets the largest stored Id plus one (1 on an
			// empty store); the ref hands that Id back to the caller.
			if (calculo.Id == 0)
			{
				uint maior = 0;
				foreach (Calculo c in calculos) if (c.Id > maior) maior = c.Id;
				calculo.Id = maior + 1;
			}
			// The item that IndexOf takes as equal is replaced in place; otherwise the calculation
			// is appended.
			int indice = calculos.IndexOf(calculo);
			if (indice >= 0) calculos[indice] = calculo;
			else calculos.Add(calculo);
			Repositorio.Grava(NomeEmpresa, calculos);
		}

		/// <summary>Deletes the calculation with its sheets and its pending financial entries.</summary>
		public void Exclui(uint id)
		{
			List<Calculo> calculos = Repositorio.Le<Calculo>(NomeEmpresa);
			calculos.RemoveAll(delegate(Calculo c) { return c.Id == id; });
			Repositorio.Grava(NomeEmpresa, calculos);
			List<FolhaFuncionario> folhas = Repositorio.Le<FolhaFuncionario>(NomeEmpresa);
			folhas.RemoveAll(delegate(FolhaFuncionario f) { return f.IdCalculo == id; });
			Repositorio.Grava(NomeEmpresa, folhas);
			List<Financeiro> lancamentos = Repositorio.Le<Financeiro>(NomeEmpresa);
			// Only pending entries are removed; entries in any other situation stay and still
			// refer to the deleted Id.
			lancamentos.RemoveAll(delegate(Financeiro f) { return f.IdReferencia == id && f.Situacao == SituacaoFinanceiro.Pendente; });
			Repositorio.Grava(NomeEmpresa, lancamentos);
		}
	}
}
