using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using RecolhimentoINSS = WK.Radar.Folha.Objetos.MultiplosVinculos.RecolhimentoINSS;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The INSS the company's employees and third parties pay through other employers: one
	/// record per person and kind, with at least one contribution and no two contributions of the same
	/// employer in the same months.</summary>
	public class MultiplosVinculosBiz : FolhaBaseBiz
	{
		public MultiplosVinculosBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public MultiplosVinculos[] Busca(TipoVinculo tipoVinculo)
		{
			return Repositorio.Le<MultiplosVinculos>(NomeEmpresa).FindAll(delegate(MultiplosVinculos m) { return m.TipoVinculo == tipoVinculo; }).ToArray();
		}

		/// <summary>The record of the person, or null.</summary>
		public MultiplosVinculos Le(uint idVinculo, TipoVinculo tipoVinculo)
		{
			return System.Array.Find(Busca(tipoVinculo), delegate(MultiplosVinculos m) { return m.IdVinculo == idVinculo; });
		}

		/// <summary>Saves the record in place of the person's one.</summary>
		public void Grava(ref MultiplosVinculos multiplosVinculos)
		{
			MultiplosVinculos novo = multiplosVinculos;
			RecolhimentoINSS[] recolhimentos = novo.GetRecolhimentos();
			if (recolhimentos.Length == 0)
				throw new WKConsistenciaException("É necessário informar ao menos um recolhimento.");
			for (int i = 0; i < recolhimentos.Length; i++)
				for (int j = i + 1; j < recolhimentos.Length; j++)
					if (recolhimentos[i].IdOutraEmpresa == recolhimentos[j].IdOutraEmpresa && Coincidem(recolhimentos[i], recolhimentos[j]))
						throw new WKConsistenciaException("Já existe um recolhimento definido para a empresa coincidindo com o período informado.");
			List<MultiplosVinculos> lista = Repositorio.Le<MultiplosVinculos>(NomeEmpresa);
			int indice = lista.IndexOf(novo);
			if (indice >= 0) lista[indice] = novo;
			else lista.Add(novo);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		/// <summary>Whether the months of the two contributions meet (an open end runs on).</summary>
		private static bool Coincidem(RecolhimentoINSS a, RecolhimentoINSS b)
		{
			return (b.CompetenciaFinal == Competencia.MinValue || a.CompetenciaInicial <= b.CompetenciaFinal)
				&& (a.CompetenciaFinal == Competencia.MinValue || b.CompetenciaInicial <= a.CompetenciaFinal);
		}

		public void Exclui(uint idVinculo, TipoVinculo tipoVinculo)
		{
			List<MultiplosVinculos> lista = Repositorio.Le<MultiplosVinculos>(NomeEmpresa);
			lista.RemoveAll(delegate(MultiplosVinculos m) { return m.IdVinculo == idVinculo && m.TipoVinculo == tipoVinculo; });
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
