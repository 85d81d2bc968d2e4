using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's receipts. A new one gets the next code of the month of its date.</summary>
	public class RecebimentoBiz : FolhaBaseBiz, ISupportImportacao
	{
		public RecebimentoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Recebimento[] Busca()
		{
			return Repositorio.Le<Recebimento>(NomeEmpresa).ToArray();
		}

		public Recebimento[] Busca(RecebimentoFiltro filtro)
		{
			return Repositorio.Le<Recebimento>(NomeEmpresa).FindAll(delegate(Recebimento r) { return filtro.Aceita(r); }).ToArray();
		}

		/// <summary>The receipt of this code, or null.</summary>
		public Recebimento Le(ChaveComposta codigo)
		{
			return Repositorio.Le<Recebimento>(NomeEmpresa).Find(delegate(Recebimento r) { return r.Codigo == codigo.ToString(); });
		}

		public void Grava(ref Recebimento recebimento)
		{
			List<Recebimento> lista = Repositorio.Le<Recebimento>(NomeEmpresa);
			if (recebimento.Id == 0)
			{
				uint maior = 0;
				int posicao = 0;
				MesAno mes = new MesAno(recebimento.DataRecebimento.Month, recebimento.DataRecebimento.Year);
				foreach (Recebimento r in lista)
				{
					if (r.Id > maior) maior = r.Id;
					ChaveComposta chave = ChaveComposta.Parse(r.Codigo);
					if (chave.MesAno == mes && chave.Posicao > posicao) posicao = chave.Posicao;
				}
				recebimento.Id = maior + 1;
				recebimento.Codigo = new ChaveComposta(mes, posicao + 1).ToString();
			}
			int indice = lista.IndexOf(recebimento);
			if (indice >= 0) lista[indice] = recebimento;
			else lista.Add(recebimento);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		public void Exclui(Recebimento recebimento)
		{
			List<Recebimento> lista = Repositorio.Le<Recebimento>(NomeEmpresa);
			lista.Remove(recebimento);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		/// <summary>An imported receipt takes the place of the one of its code; one of no known code is a new one.</summary>
		public void Importa(object registro)
		{
			Recebimento recebimento = (Recebimento)registro;
			Recebimento existente = Repositorio.Le<Recebimento>(NomeEmpresa).Find(delegate(Recebimento r) { return r.Codigo == recebimento.Codigo; });
			recebimento.Id = existente != null ? existente.Id : 0;
			Grava(ref recebimento);
		}
	}
}
