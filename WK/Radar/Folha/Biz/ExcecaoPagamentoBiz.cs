using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's exceptions of payment.</summary>
	public class ExcecaoPagamentoBiz : FolhaBaseBiz
	{
		public ExcecaoPagamentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public ExcecaoPagamento[] Busca()
		{
			return Repositorio.Le<ExcecaoPagamento>(NomeEmpresa).ToArray();
		}

		/// <summary>Saves the exception in place of the one of its Id; a new one gets the next Id.</summary>
		public void Grava(ref ExcecaoPagamento excecao)
		{
			List<ExcecaoPagamento> excecoes = Repositorio.Le<ExcecaoPagamento>(NomeEmpresa);
			uint id = excecao.Id, maior = 0;
			foreach (ExcecaoPagamento e in excecoes) if (e.Id > maior) maior = e.Id;
			int indice = excecoes.FindIndex(delegate(ExcecaoPagamento e) { return e.Id == id; });
			if (indice >= 0) excecoes[indice] = excecao;
			else
			{
				if (id == 0) excecao.Id = maior + 1;
				excecoes.Add(excecao);
			}
			Repositorio.Grava(NomeEmpresa, excecoes);
		}
	}
}
