using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's user tables. A table needs a name, a type, and at least one item of its type.</summary>
	public class TabelaBiz : RadarBiz
	{
		public TabelaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Tabela[] Busca()
		{
			return Repositorio.Le<Tabela>(NomeEmpresa).ToArray();
		}

		/// <summary>The Id the next new table gets.</summary>
		public ushort BuscaProximoID()
		{
			ushort maior = 0;
			foreach (Tabela t in Busca()) if (t.Id > maior) maior = t.Id;
			return (ushort)(maior + 1);
		}

		public void Grava(ref Tabela tabela)
		{
			if (tabela.Nome == null || tabela.Nome.Trim().Length == 0)
				throw new WKConsistenciaException("O nome da tabela deve ser informado.");
			if (tabela.TipoTabela == TipoTabela.Nenhum || tabela.QuantidadeItens(tabela.TipoTabela) == 0)
				throw new WKConsistenciaException("Nenhum item foi incluído na tabela " + tabela.Nome + ".");
			List<Tabela> tabelas = Repositorio.Le<Tabela>(NomeEmpresa);
			if (tabela.Id == 0) tabela.Id = BuscaProximoID();
			int indice = tabelas.IndexOf(tabela);
			if (indice >= 0) tabelas[indice] = tabela;
			else tabelas.Add(tabela);
			Repositorio.Grava(NomeEmpresa, tabelas);
		}
	}
}
