using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The IRRF tables, the same for every company (the system's store). A table needs its
	/// competência and a vigência within it, and no other table of the same competência and vigência.</summary>
	public class IRRFBiz
	{
		/// <summary>The tables (every one: the filter is not used), in the order they were saved.</summary>
		public IRRF[] Busca(object filtro)
		{
			return Repositorio.Le<IRRF>(null).ToArray();
		}

		/// <summary>The table of the latest competência up to the month, of the latest vigência up to the date; null when none.</summary>
		public IRRF BuscaTabelaVigente(MesAno competencia, System.DateTime data)
		{
			IRRF vigente = null;
			foreach (IRRF t in Repositorio.Le<IRRF>(null))
				if (t.Competencia <= competencia && t.Vigencia <= data
					&& (vigente == null || t.Competencia > vigente.Competencia || (t.Competencia == vigente.Competencia && t.Vigencia > vigente.Vigencia)))
					vigente = t;
			return vigente;
		}

		public void Grava(ref IRRF tabela)
		{
			IRRF nova = tabela;
			if (nova.Competencia == MesAno.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			if (nova.Vigencia < nova.Competencia.DataInicial || nova.Vigencia > nova.Competencia.DataFinal)
				throw new WKConsistenciaException("A vigência deve estar dentro da competência.");
			List<IRRF> tabelas = Repositorio.Le<IRRF>(null);
			if (tabelas.Exists(delegate(IRRF t) { return !t.Equals(nova) && t.Competencia == nova.Competencia && t.Vigencia == nova.Vigencia; }))
				throw new WKConsistenciaException("Já existe uma tabela com esta competência e vigência.");
			if (nova.Id == 0)
			{
				uint maior = 0;
				foreach (IRRF t in tabelas) if (t.Id > maior) maior = t.Id;
				nova.Id = maior + 1;
			}
			int indice = tabelas.IndexOf(nova);
			if (indice >= 0) tabelas[indice] = nova;
			else tabelas.Add(nova);
			Repositorio.Grava(null, tabelas);
		}
	}
}
