using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's cost-centre allocations.</summary>
	public class RateioCCBiz : RadarBiz
	{
		public RateioCCBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The allocations the filter takes (all, with no filter), by description.</summary>
		public RateioCC[] Busca(RateioCCFiltro filtro)
		{
			List<RateioCC> rateios = Repositorio.Le<RateioCC>(NomeEmpresa);
			if (filtro != null && filtro.IdFilial != 0)
				rateios = rateios.FindAll(delegate(RateioCC r) { return r.IdFilial == filtro.IdFilial; });
			rateios.Sort(delegate(RateioCC a, RateioCC b) { return string.Compare(a.Descricao, b.Descricao); });
			return rateios.ToArray();
		}

		/// <summary>Saves the allocation; a new one gets the next Id.</summary>
		public void Grava(ref RateioCC rateio)
		{
			Consiste(rateio);
			List<RateioCC> rateios = Repositorio.Le<RateioCC>(NomeEmpresa);
			if (rateio.Id == 0)
			{
				uint maior = 0;
				foreach (RateioCC r in rateios) if (r.Id > maior) maior = r.Id;
				rateio.Id = maior + 1;
			}
			int indice = rateios.IndexOf(rateio);
			if (indice >= 0) rateios[indice] = rateio;
			else rateios.Add(rateio);
			Repositorio.Grava(NomeEmpresa, rateios);
		}

		public void Exclui(uint id)
		{
			List<RateioCC> rateios = Repositorio.Le<RateioCC>(NomeEmpresa);
			rateios.RemoveAll(delegate(RateioCC r) { return r.Id == id; });
			Repositorio.Grava(NomeEmpresa, rateios);
		}

		/// <summary>An allocation needs a description, a branch of the company, and cost centres of the
		/// company, each once and with a share above zero, the shares adding up to 100%.</summary>
		private void Consiste(RateioCC rateio)
		{
			if (rateio.Descricao == null || rateio.Descricao.Trim().Length == 0)
				throw new WKConsistenciaException("Descrição deve ser informada.");
			if (new FilialBiz(Empresa).Le(rateio.IdFilial) == null)
				throw new WKConsistenciaException("Filial deve ser informada.");
			if (rateio.Itens.Count == 0)
				throw new WKConsistenciaException("Informe os centros de custo do rateio.");
			CentroCustoBiz centros = new CentroCustoBiz(Empresa);
			decimal total = 0;
			List<uint> vistos = new List<uint>();
			foreach (ItemRateioCC item in rateio.Itens)
			{
				if (centros.Le(item.IdCentroCusto) == null)
					throw new WKConsistenciaException("Centro de custo " + item.IdCentroCusto + " não encontrado.");
				if (vistos.Contains(item.IdCentroCusto))
					throw new WKConsistenciaException("Centro de custo " + item.IdCentroCusto + " informado mais de uma vez.");
				if (item.Percentual <= 0)
					throw new WKConsistenciaException("Percentual do centro de custo deve ser maior que zero.");
				vistos.Add(item.IdCentroCusto);
				total += item.Percentual;
			}
			if (total != 100)
				throw new WKConsistenciaException("A soma dos percentuais deve ser 100% (está em " + total.ToString("N2") + "%).");
		}
	}
}
