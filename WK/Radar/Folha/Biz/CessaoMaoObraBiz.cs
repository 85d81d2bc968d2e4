/*
 * Keeps the company's labour assignments in the store, reading the whole list and rewriting it on
 * every save or delete.
 */
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's labour assignments.</summary>
	public class CessaoMaoObraBiz : FolhaBaseBiz
	{
		public CessaoMaoObraBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The assignments the filter takes (null: all).</summary>
		public CessaoMaoObra[] Busca(CessaoMaoObraFiltro filtro)
		{
			return Repositorio.Le<CessaoMaoObra>(NomeEmpresa).FindAll(delegate(CessaoMaoObra c) { return filtro == null || filtro.Aceita(c); }).ToArray();
		}

		public void Grava(ref CessaoMaoObra cessao)
		{
			List<CessaoMaoObra> lista = Repositorio.Le<CessaoMaoObra>(NomeEmpresa);
			// Id 0 marks a new assignment, which takes the largest stored Id plus one; the ref
			// hands that Id back.
			if (cessao.Id == 0)
			{
				uint maior = 0;
				foreach (CessaoMaoObra c in lista) if (c.Id > maior) maior = c.Id;
				cessao.Id = maior + 1;
			}
			// The item that IndexOf takes as equal is replaced in place; otherwise the assignment
			// is appended.
			int indice = lista.IndexOf(cessao);
			if (indice >= 0) lista[indice] = cessao;
			else lista.Add(cessao);
			Repositorio.Grava(NomeEmpresa, lista);
		}

		public void Exclui(uint id)
		{
			List<CessaoMaoObra> lista = Repositorio.Le<CessaoMaoObra>(NomeEmpresa);
			lista.RemoveAll(delegate(CessaoMaoObra c) { return c.Id == id; });
			Repositorio.Grava(NomeEmpresa, lista);
		}
	}
}
