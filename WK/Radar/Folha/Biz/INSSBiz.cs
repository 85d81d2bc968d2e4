using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The INSS tables, the same for every company (the system's store). A table needs its
	/// competência and a vigência within it, and no other table of the same competência and vigência.</summary>
	public class INSSBiz : FolhaBaseBiz
	{
		/// <summary>The tables (every one: the filter is not used), in the order they were saved.</summary>
		public INSS[] Busca(object filtro)
		{
			return Repositorio.Le<INSS>(null).ToArray();
		}

		/// <summary>The table in force for the competência on the date: the latest of a competência
		/// not after it, in force by the date; null when there is none.</summary>
		public INSS BuscaTabelaVigente(MesAno competencia, System.DateTime data)
		{
			INSS vigente = null;
			foreach (INSS t in Repositorio.Le<INSS>(null))
				if (t.Competencia <= competencia && t.Vigencia <= data
					&& (vigente == null || t.Competencia > vigente.Competencia || (t.Competencia == vigente.Competencia && t.Vigencia > vigente.Vigencia)))
					vigente = t;
			return vigente;
		}

		public void Grava(ref INSS tabela)
		{
			INSS nova = tabela;
			if (nova.Competencia == MesAno.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			if (nova.Vigencia < nova.Competencia.DataInicial || nova.Vigencia > nova.Competencia.DataFinal)
				throw new WKConsistenciaException("A vigência deve estar dentro da competência.");
			List<INSS> tabelas = Repositorio.Le<INSS>(null);
			if (tabelas.Exists(delegate(INSS t) { return !t.Equals(nova) && t.Competencia == nova.Competencia && t.Vigencia == nova.Vigencia; }))
				throw new WKConsistenciaException("Já existe uma tabela com esta competência e vigência.");
			if (nova.Id == 0)
			{
				uint maior = 0;
				foreach (INSS t in tabelas) if (t.Id > maior) maior = t.Id;
				nova.Id = maior + 1;
			}
			int indice = tabelas.IndexOf(nova);
			if (indice >= 0) tabelas[indice] = nova;
			else tabelas.Add(nova);
			Repositorio.Grava(null, tabelas);
		}
	}
}
