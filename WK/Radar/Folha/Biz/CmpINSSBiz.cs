using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's compensations of INSS.</summary>
	public class CmpINSSBiz : FolhaBaseBiz
	{
		public CmpINSSBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The compensations the filter takes; with ConsisteConsumos, their offsets worked out.</summary>
		public CmpINSS[] Busca(CmpINSSFiltro filtro)
		{
			List<CmpINSS> achadas = Repositorio.Le<CmpINSS>(NomeEmpresa).FindAll(delegate(CmpINSS c) { return filtro.Aceita(c); });
			if (filtro.ConsisteConsumos)
			{
				IndicesFolha indices = new IndicesFolhaDataService().Le() ?? new IndicesFolha();
				foreach (CmpINSS cmpINSS in achadas) ConsisteConsumos(cmpINSS, indices);
			}
			return achadas.ToArray();
		}

		/// <summary>
		/// Works out, month by month in order, the balance brought up to the month (ValorAtualizado),
		/// what it allows to offset (ValorCompensacao: all of it, nothing in a blocked month), and the
		/// balance left after the month's offset (SaldoDemonstracao). The offset is the limit typed
		/// where it is less, or, where the origin is an adjustment of the balance, the limit as typed.
		/// </summary>
		private static void ConsisteConsumos(CmpINSS cmpINSS, IndicesFolha indices)
		{
			cmpINSS.Consumos.Sort(delegate(CmpINSS.Consumo a, CmpINSS.Consumo b) { return a.CompetenciaCompensacao.CompareTo(b.CompetenciaCompensacao); });
			// The balance is kept in the value of the origin's month; each month's factor brings it up.
			decimal saldo = cmpINSS.ValorOriginal;
			decimal fator = 1;
			foreach (CmpINSS.Consumo consumo in cmpINSS.Consumos)
			{
				fator = Fator(cmpINSS, consumo.CompetenciaCompensacao, indices);
				consumo.ValorAtualizado = Math.Round(saldo * fator, 2);
				bool bloqueada = cmpINSS.EstaBloqueada(consumo.CompetenciaCompensacao);
				consumo.ValorCompensacao = bloqueada ? 0 : consumo.ValorAtualizado;
				decimal compensado = consumo.ValorCompensacao;
				if (!bloqueada && consumo.ValorLimite != 0)
					compensado = cmpINSS.TipoOrigem == TipoOrigemCmpINSS.AjusteSaldoCompensacaoINSS ? consumo.ValorLimite : Math.Min(compensado, consumo.ValorLimite);
				saldo -= compensado / fator;
				consumo.SaldoDemonstracao = Math.Round(saldo * fator, 2);
			}
			cmpINSS.SaldoDemonstracao = Math.Round(saldo * fator, 2);
		}

		/// <summary>With SELIC, 1 plus the rates of the months after the payment (or the month of
		/// origin) up to the one before the offset, and 1% for the month of the offset; else 1.</summary>
		private static decimal Fator(CmpINSS cmpINSS, Competencia compensacao, IndicesFolha indices)
		{
			if (cmpINSS.TipoAtualizacaoCmpINSS != TipoAtualizacaoCmpINSS.Selic) return 1;
			Competencia pagamento = cmpINSS.DataPagamento != DateTime.MinValue ? new Competencia(cmpINSS.DataPagamento) : cmpINSS.CompetenciaOrigem;
			if (compensacao <= pagamento) return 1;
			decimal percentual = 1;
			foreach (IndiceMensal taxa in indices.Selic)
				if (taxa.Competencia > pagamento && taxa.Competencia < compensacao) percentual += taxa.Percentual;
			return 1 + percentual / 100;
		}

		/// <summary>Saves the compensation, its offsets then worked out as Busca gives them.</summary>
		public void Grava(ref CmpINSS cmpINSS)
		{
			List<CmpINSS> lista = Repositorio.Le<CmpINSS>(NomeEmpresa);
			if (cmpINSS.Id == 0)
			{
				uint maior = 0;
				foreach (CmpINSS c in lista) maior = Math.Max(maior, c.Id);
				cmpINSS.Id = maior + 1;
			}
			int indice = lista.IndexOf(cmpINSS);
			if (indice >= 0) lista[indice] = cmpINSS;
			else lista.Add(cmpINSS);
			Repositorio.Grava(NomeEmpresa, lista);
			ConsisteConsumos(cmpINSS, new IndicesFolhaDataService().Le() ?? new IndicesFolha());
		}

		public void Exclui(uint id)
		{
			List<CmpINSS> lista = Repositorio.Le<CmpINSS>(NomeEmpresa);
			lista.RemoveAll(delegate(CmpINSS c) { return c.Id == id; });
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
