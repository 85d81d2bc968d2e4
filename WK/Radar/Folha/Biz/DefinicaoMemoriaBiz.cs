using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The memories of the calculation: the system's and the personalised ones, the same for every company.</summary>
	public class DefinicaoMemoriaBiz : RadarBiz
	{
		public DefinicaoMemoriaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public DefinicaoMemoria[] Busca()
		{
			return Repositorio.Le<DefinicaoMemoria>(null).ToArray();
		}

		/// <summary>Saves a personalised memory, which needs a name of its own (case aside) and a kind of
		/// value; a new one gets the next Id.</summary>
		public void Grava(ref DefinicaoMemoria memoria)
		{
			if (!memoria.Personalizada)
				throw new WKConsistenciaException("As memórias do sistema não podem ser alteradas.");
			if (memoria.Nome == null || memoria.Nome.Trim().Length == 0)
				throw new WKConsistenciaException("É necessário informar o nome");
			if (memoria.GetTiposValores().Length == 0)
				throw new WKConsistenciaException("É necessário informar ao menos um valor");
			List<DefinicaoMemoria> memorias = Repositorio.Le<DefinicaoMemoria>(null);
			DefinicaoMemoria gravada = memoria;
			if (memorias.Exists(delegate(DefinicaoMemoria m) { return !m.Equals(gravada) && string.Equals(m.Nome, gravada.Nome, System.StringComparison.OrdinalIgnoreCase); }))
				throw new WKConsistenciaException("Já existe uma memória com este nome");
			if (memoria.Id == 0)
			{
				ushort maior = 0;
				foreach (DefinicaoMemoria m in memorias) if (m.Id > maior) maior = m.Id;
				memoria.Id = (ushort)(maior + 1);
			}
			int indice = memorias.IndexOf(memoria);
			if (indice >= 0) memorias[indice] = memoria;
			else memorias.Add(memoria);
			Repositorio.Grava(null, memorias);
		}
	}
}
