/*
 * Keeps the company's transport-voucher calculations and their per-employee results, each in its
 * own store file. Grava recomputes a calculation from scratch: it reads each employee's voucher
 * entry through LancamentoValeTransporteBiz and each line's fare through LinhaTransporteBiz. It
 * then builds one LinhaTransporteCalculada per voucher in force and rewrites the results file
 * before the calculations file. Exclui deletes in the same order, results first.
 */
using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's transport-voucher calculations. Saving one calculates each of its
	/// employees: for each voucher of his entry in force in the delivery period, the passes (the fixed
	/// quantity, or each weekday's quantity summed over the days of the period it covers) at the line's
	/// fare, in place of his previous result.</summary>
	public class CalculoValeTransporteBiz : FolhaBaseBiz
	{
		public CalculoValeTransporteBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public CalculoValeTransporte[] Busca(CalculoValeTransporteFiltro filtro)
		{
			return Repositorio.Le<CalculoValeTransporte>(NomeEmpresa).FindAll(delegate(CalculoValeTransporte c) { return filtro.Aceita(c.MesAno); }).ToArray();
		}

		/// <summary>Saves the calculation with its employees' results; the results of idsRemover are
		/// deleted. An employee with no voucher in force in the period is an occurrence, and leaves it.</summary>
		public void Grava(ref CalculoValeTransporte calculo, uint[] idsRemover, out OcorrenciaCollection ocorrencias)
		{
			// Created before anything else, so the caller always gets a collection, empty when
			// every employee has a voucher in force.
			ocorrencias = new OcorrenciaCollection();
			List<CalculoValeTransporte> calculos = Repositorio.Le<CalculoValeTransporte>(NomeEmpresa);
			// The Id is settled before any result is built, because Calcula stamps each result
			// with calculo.Id.
			if (calculo.Id == 0)
			{
				uint maior = 0;
				foreach (CalculoValeTransporte c in calculos) if (c.Id > maior) maior = c.Id;
				calculo.Id = maior + 1;
			}
			uint idCalculo = calculo.Id;
			// A null idsRemover removes nobody.
			foreach (uint id in idsRemover ?? new uint[0]) calculo.RemoveFuncionario(id);
			List<CalculoValeTransporteFuncionario> resultados = Repositorio.Le<CalculoValeTransporteFuncionario>(NomeEmpresa);
			// Every stored result of this calculation is dropped and then rebuilt for the
			// employees still in it, so removed employees' results are gone after the save.
			resultados.RemoveAll(delegate(CalculoValeTransporteFuncionario r) { return r.IdCalculoValeTransporte == idCalculo; });
			LancamentoValeTransporteBiz lancamentos = new LancamentoValeTransporteBiz(Empresa);
			LinhaTransporteBiz linhas = new LinhaTransporteBiz(Empresa);
			foreach (uint idFuncionario in calculo.GetFuncionarios())
			{
				CalculoValeTransporteFuncionario resultado = Calcula(calculo, lancamentos.Existe(idFuncionario), linhas);
				// No line means there is no entry, or no voucher in force in the delivery period;
				// the employee becomes an occurrence and is taken out of the calculation rather
				// than saved with an empty result.
				if (resultado.Linhas.Count == 0)
				{
					ocorrencias.Add(new OcorrenciaFuncionarioSimplificadoException(new FuncionarioBiz(Empresa).LeSimplificado(idFuncionario),
						"Não há lançamento de vale-transporte no período de entrega."));
					calculo.RemoveFuncionario(idFuncionario);
					continue;
				}
				// Calcula leaves the employee's Id unset, so it is filled in here.
				resultado.IdFuncionario = idFuncionario;
				resultados.Add(resultado);
			}
			Repositorio.Grava(NomeEmpresa, resultados);
			int indice = calculos.IndexOf(calculo);
			if (indice >= 0) calculos[indice] = calculo;
			else calculos.Add(calculo);
			Repositorio.Grava(NomeEmpresa, calculos);
		}

		private static CalculoValeTransporteFuncionario Calcula(CalculoValeTransporte calculo, LancamentoValeTransporte lancamento, LinhaTransporteBiz linhas)
		{
			CalculoValeTransporteFuncionario resultado = new CalculoValeTransporteFuncionario();
			resultado.IdCalculoValeTransporte = calculo.Id;
			// With no entry the result has no lines, which Grava treats as an occurrence.
			if (lancamento == null) return resultado;
			foreach (ValeTransporte vale in lancamento.GetValesTransporte())
			{
				if (!vale.VigenteEntre(calculo.InicioEntrega, calculo.TerminoEntrega)) continue;
				LinhaTransporteCalculada linha = new LinhaTransporteCalculada();
				linha.IdLinhaTransporte = vale.IdLinhaTransporte;
				// The line covers the overlap of the voucher's validity and the delivery period.
				// For example, a delivery period from day 1 to day 30 and a voucher from day 10 to
				// day 20 give day 10 to day 20.
				linha.Inicio = vale.InicioVigencia > calculo.InicioEntrega ? vale.InicioVigencia : calculo.InicioEntrega;
				// A TerminoVigencia of DateTime.MinValue is taken as no end, so the delivery end
				// applies.
				linha.Termino = vale.TerminoVigencia != DateTime.MinValue && vale.TerminoVigencia < calculo.TerminoEntrega ? vale.TerminoVigencia : calculo.TerminoEntrega;
				linha.Quantidade = Passes(vale, linha.Inicio, linha.Termino);
				LinhaTransporte linhaTransporte = linhas.Le(vale.IdLinhaTransporte);
				// A line missing from the store gets a fare of 0, but it is still listed.
				linha.ValorTarifa = linhaTransporte != null ? linhaTransporte.ValorTarifa : 0;
				resultado.Linhas.Add(linha);
			}
			return resultado;
		}

		/// <summary>The passes of the voucher from inicio to termino.</summary>
		private static ushort Passes(ValeTransporte vale, DateTime inicio, DateTime termino)
		{
			ValeTransporteFixo fixo = vale as ValeTransporteFixo;
			// A fixed voucher gives its quantity whatever the length of the period.
			if (fixo != null) return fixo.QuantidadeFixo;
			ValeTransporteVariavel variavel = (ValeTransporteVariavel)vale;
			int passes = 0;
			// Both ends count: a Monday-to-Friday period with 2 passes on each weekday gives 10.
			for (DateTime dia = inicio.Date; dia <= termino.Date; dia = dia.AddDays(1))
			{
				switch (dia.DayOfWeek)
				{
					case DayOfWeek.Monday: passes += variavel.QuantidadeSegunda; break;
					case DayOfWeek.Tuesday: passes += variavel.QuantidadeTerca; break;
					case DayOfWeek.Wednesday: passes += variavel.QuantidadeQuarta; break;
					case DayOfWeek.Thursday: passes += variavel.QuantidadeQuinta; break;
					case DayOfWeek.Friday: passes += variavel.QuantidadeSexta; break;
					case DayOfWeek.Saturday: passes += variavel.QuantidadeSabado; break;
					// Only Sunday reaches the default.
					default: passes += variavel.QuantidadeDomingo; break;
				}
			}
			return (ushort)passes;
		}

		/// <summary>Deletes the calculation and its results.</summary>
		public void Exclui(uint id)
		{
			// Results are deleted before the calculation, in the same order Grava writes them.
			List<CalculoValeTransporteFuncionario> resultados = Repositorio.Le<CalculoValeTransporteFuncionario>(NomeEmpresa);
			resultados.RemoveAll(delegate(CalculoValeTransporteFuncionario r) { return r.IdCalculoValeTransporte == id; });
			Repositorio.Grava(NomeEmpresa, resultados);
			List<CalculoValeTransporte> calculos = Repositorio.Le<CalculoValeTransporte>(NomeEmpresa);
			calculos.RemoveAll(delegate(CalculoValeTransporte c) { return c.Id == id; });
			Repositorio.Grava(NomeEmpresa, calculos);
		}
	}

	/// <summary>The employees' results of the company's transport-voucher calculations.</summary>
	public class CalculoValeTransporteFuncionarioBiz : FolhaBaseBiz
	{
		public CalculoValeTransporteFuncionarioBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The results of each calculation the filter takes, a collection per calculation.</summary>
		public CalculoValeTransporteFuncionarioCollection[] Busca(CalculoValeTransporteFuncionarioFiltro filtro)
		{
			// All results are read once and split by calculation, in store order; an accepted
			// calculation with no results still yields an empty collection.
			List<CalculoValeTransporteFuncionario> resultados = Repositorio.Le<CalculoValeTransporteFuncionario>(NomeEmpresa);
			List<CalculoValeTransporteFuncionarioCollection> colecoes = new List<CalculoValeTransporteFuncionarioCollection>();
			foreach (CalculoValeTransporte calculo in Repositorio.Le<CalculoValeTransporte>(NomeEmpresa))
			{
				if (!filtro.Aceita(calculo)) continue;
				CalculoValeTransporteFuncionarioCollection colecao = new CalculoValeTransporteFuncionarioCollection();
				colecao.AddRange(resultados.FindAll(delegate(CalculoValeTransporteFuncionario r) { return r.IdCalculoValeTransporte == calculo.Id; }));
				colecoes.Add(colecao);
			}
			return colecoes.ToArray();
		}
	}
}
