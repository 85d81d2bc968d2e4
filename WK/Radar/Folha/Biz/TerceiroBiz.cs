using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's third parties and their groups, and how the company reaches them (FormasAcesso).
	/// A classification must be unique and stand under an existing group; an own code is unique.
	/// </summary>
	public class TerceiroBiz : FolhaBaseBiz, ISupportImportacao
	{
		/// <summary>For the company open at each call.</summary>
		public TerceiroBiz()
		{
		}

		public TerceiroBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public bool TemEmpresaAberta
		{
			get { return Empresa != null; }
		}

		public TerceiroBase[] Busca()
		{
			return Repositorio.Le<TerceiroBase>(NomeEmpresa).ToArray();
		}

		public TerceiroBase Le(uint id)
		{
			return System.Array.Find(Busca(), delegate(TerceiroBase t) { return t.Id == id; });
		}

		/// <summary>The record of this Id, or null.</summary>
		public TerceiroBase Existe(uint id)
		{
			return Le(id);
		}

		/// <summary>The record of this code, or null.</summary>
		public TerceiroBase Existe(ushort codigo)
		{
			return System.Array.Find(Busca(), delegate(TerceiroBase t) { return t.Codigo == codigo; });
		}

		/// <summary>The record of this classification, or null.</summary>
		public TerceiroBase Existe(string classificacao)
		{
			if (string.IsNullOrEmpty(classificacao)) return null;
			return System.Array.Find(Busca(), delegate(TerceiroBase t) { return t.Classificacao == classificacao; });
		}

		/// <summary>Saves the record; a new one gets the next Id.</summary>
		public void Grava(ref TerceiroBase terceiro)
		{
			List<TerceiroBase> terceiros = Repositorio.Le<TerceiroBase>(NomeEmpresa);
			Consiste(terceiro, terceiros);
			if (terceiro.Id == 0)
			{
				uint maior = 0;
				foreach (TerceiroBase t in terceiros) if (t.Id > maior) maior = t.Id;
				terceiro.Id = maior + 1;
			}
			int indice = terceiros.IndexOf(terceiro);
			if (indice >= 0) terceiros[indice] = terceiro;
			else terceiros.Add(terceiro);
			Repositorio.Grava(NomeEmpresa, terceiros);
		}

		public void Exclui(uint id)
		{
			List<TerceiroBase> terceiros = Repositorio.Le<TerceiroBase>(NomeEmpresa);
			terceiros.RemoveAll(delegate(TerceiroBase t) { return t.Id == id; });
			Repositorio.Grava(NomeEmpresa, terceiros);
		}

		private void Consiste(TerceiroBase terceiro, List<TerceiroBase> terceiros)
		{
			if (terceiro.Nome == null || terceiro.Nome.Trim().Length == 0)
				throw new WKConsistenciaException("O nome deve ser preenchido");
			FormasAcesso acesso = LeFormasAcesso();
			foreach (TerceiroBase t in terceiros)
			{
				if (t.Equals(terceiro)) continue;
				if (acesso.UtilizaCodigoProprio && terceiro.Codigo != 0 && t.Codigo == terceiro.Codigo)
					throw new WKConsistenciaException("Este código já existe.");
				if (!string.IsNullOrEmpty(terceiro.Classificacao) && t.Classificacao == terceiro.Classificacao)
					throw new WKConsistenciaException("Esta classificação já existe.");
			}
			if (!string.IsNullOrEmpty(terceiro.Classificacao))
			{
				string superior = ClassificacaoHelper.Superior(terceiro.Classificacao);
				if (superior.Length > 0 && !(terceiros.Find(delegate(TerceiroBase t) { return t.Classificacao == superior; }) is TerceiroGrupo))
					throw new WKConsistenciaException("Esta classificação não possui um nível superior válido");
			}
		}

		/// <summary>Whether records stand under the group's classification.</summary>
		public bool TemFilhos(TerceiroBase grupo)
		{
			return grupo is TerceiroGrupo && System.Array.Exists(Busca(), delegate(TerceiroBase t) { return (t.Classificacao ?? string.Empty).StartsWith(grupo.Classificacao + "."); });
		}

		/// <summary>Saves an imported record in place of the one of its code (with own codes) or of its
		/// classification, else as a new one; a group with records under it keeps its classification, as on the screen.</summary>
		public void Importa(object registro)
		{
			TerceiroBase terceiro = (TerceiroBase)registro;
			TerceiroBase existente = LeFormasAcesso().UtilizaCodigoProprio && terceiro.Codigo != 0 ? Existe(terceiro.Codigo) : null;
			if (existente == null) existente = Existe(terceiro.Classificacao);
			if (existente != null && existente.Classificacao != terceiro.Classificacao && TemFilhos(existente))
				throw new WKConsistenciaException("Não é possível alterar a classificação de um grupo que tenha um ou mais filhos");
			if (existente != null) terceiro.Id = existente.Id;
			Grava(ref terceiro);
		}

		/// <summary>The company's forms of access; a company that has saved none uses its own codes and
		/// a classification of three levels ("9.99.999").</summary>
		public FormasAcesso LeFormasAcesso()
		{
			List<FormasAcesso> lista = Repositorio.Le<FormasAcesso>(NomeEmpresa);
			return lista.Count > 0 ? lista[0] : new FormasAcesso();
		}

		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			Repositorio.Grava(NomeEmpresa, new List<FormasAcesso>(new FormasAcesso[] { formasAcesso }));
		}

		/// <summary>Refuses a new classification mask that some classification of the company does not fit.</summary>
		public void TrocaMascara(string mascara)
		{
			if (string.IsNullOrEmpty(mascara) || ClassificacaoHelper.Niveis(mascara).Length == 0)
				throw new WKBizException("É necessário informar uma máscara");
			foreach (TerceiroBase t in Busca())
				if (!ClassificacaoHelper.CabeNaMascara(mascara, t.Classificacao))
					throw new WKBizException("A classificação " + t.Classificacao + " (" + t.Nome + ") não cabe na máscara " + mascara + ".");
		}
	}
}
