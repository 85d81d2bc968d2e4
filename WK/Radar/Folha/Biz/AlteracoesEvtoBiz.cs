using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The sets of changes of the standard event table: the system's, the same for every company.</summary>
	public class AlteracoesEvtoBiz : RadarBiz
	{
		public AlteracoesEvtoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public AlteracoesEvento[] Busca()
		{
			return Repositorio.Le<AlteracoesEvento>(null).ToArray();
		}

		/// <summary>Saves the set, which needs a description and a change at least; a new set gets the next Id.</summary>
		public void Grava(ref AlteracoesEvento alteracoes)
		{
			if (alteracoes.Descricao == null || alteracoes.Descricao.Trim().Length == 0)
				throw new WKConsistenciaException("A descrição das alterações deve ser informada.");
			if (alteracoes.GetAlteracoesEvento().Length == 0)
				throw new WKConsistenciaException("Nenhuma alteração foi incluída.");
			List<AlteracoesEvento> todas = Repositorio.Le<AlteracoesEvento>(null);
			if (alteracoes.Id == 0)
			{
				ushort maior = 0;
				foreach (AlteracoesEvento a in todas) if (a.Id > maior) maior = a.Id;
				alteracoes.Id = (ushort)(maior + 1);
			}
			int indice = todas.IndexOf(alteracoes);
			if (indice >= 0) todas[indice] = alteracoes;
			else todas.Add(alteracoes);
			Repositorio.Grava(null, todas);
		}
	}
}
