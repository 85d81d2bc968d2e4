/*
 * Keeps the company's transport lines as one list in the repository, under the company's name.
 * Each save or delete reads the whole list, changes it in memory and writes it all back. Grava
 * checks the line with Consiste against the stored list before it gives a new line an Id, then
 * replaces the equal entry or appends it. Busca returns a copy sorted by code, and Le and
 * SugereNovoCodigo search that copy.
 */
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's transport lines. A line needs a code of its own, a name, a carrier that is a
	/// transport third party of the company, and a fare above zero.</summary>
	public class LinhaTransporteBiz : FolhaBaseBiz
	{
		public LinhaTransporteBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The lines, by code.</summary>
		public LinhaTransporte[] Busca()
		{
			List<LinhaTransporte> linhas = Repositorio.Le<LinhaTransporte>(NomeEmpresa);
			linhas.Sort(delegate(LinhaTransporte a, LinhaTransporte b) { return a.Codigo.CompareTo(b.Codigo); });
			return linhas.ToArray();
		}

		/// <summary>The line of this Id, or null.</summary>
		public LinhaTransporte Le(ushort id)
		{
			return System.Array.Find(Busca(), delegate(LinhaTransporte l) { return l.Id == id; });
		}

		public void Grava(ref LinhaTransporte linha)
		{
			List<LinhaTransporte> linhas = Repositorio.Le<LinhaTransporte>(NomeEmpresa);
			Consiste(linha, linhas);
			// An Id of zero marks a new line. With Ids 1, 2 and 5 stored, the new line gets Id 6,
			// so gaps left by deletions are not filled.
			if (linha.Id == 0)
			{
				ushort maior = 0;
				foreach (LinhaTransporte l in linhas) if (l.Id > maior) maior = l.Id;
				linha.Id = (ushort)(maior + 1);
			}
			// The line type's Equals decides which stored entry is replaced; a line equal to none
			// is appended.
			int indice = linhas.IndexOf(linha);
			if (indice >= 0) linhas[indice] = linha;
			else linhas.Add(linha);
			Repositorio.Grava(NomeEmpresa, linhas);
		}

		public void Exclui(ushort id)
		{
			List<LinhaTransporte> linhas = Repositorio.Le<LinhaTransporte>(NomeEmpresa);
			linhas.RemoveAll(delegate(LinhaTransporte l) { return l.Id == id; });
			Repositorio.Grava(NomeEmpresa, linhas);
		}

		/// <summary>The lowest code that no line has.</summary>
		public ushort SugereNovoCodigo()
		{
			LinhaTransporte[] linhas = Busca();
			ushort codigo = 1;
			while (System.Array.Exists(linhas, delegate(LinhaTransporte l) { return l.Codigo == codigo; })) codigo++;
			return codigo;
		}

		private void Consiste(LinhaTransporte linha, List<LinhaTransporte> linhas)
		{
			if (linha.Codigo == 0)
				throw new WKConsistenciaException("Código não pode ser 0 (zero).");
			// The line itself is skipped through Equals, so saving an existing line again keeps
			// its own code.
			if (linhas.Exists(delegate(LinhaTransporte l) { return l.Codigo == linha.Codigo && !l.Equals(linha); }))
				throw new WKConsistenciaException("Já existe uma linha de transporte com o código " + linha.Codigo + ".");
			if (linha.Nome == null || linha.Nome.Trim().Length == 0)
				throw new WKConsistenciaException("Nome deve ser informado.");
			// The check also fails when Le returns null, as well as for any other kind of third
			// party.
			if (!(new TerceiroBiz(Empresa).Le(linha.IdTerceiroTransporte) is Transporte))
				throw new WKConsistenciaException("A empresa de transporte deve ser um terceiro com característica transporte.");
			if (linha.ValorTarifa <= 0)
				throw new WKConsistenciaException("Tarifa deve ser maior que zero.");
		}
	}
}
