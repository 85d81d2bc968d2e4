using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using WK.Radar.Biz;
using WK.Radar.Integracao.Financeiro;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The payroll's files for the bank: the CNAB layouts of the system's table, and the remittance
	/// that pays the employees in one of them.</summary>
	public class IntegracaoFolhaFinanceiroBiz : FolhaBaseBiz
	{
		public IntegracaoFolhaFinanceiroBiz()
		{
		}

		/// <summary>The names of the layouts of the kind of file and function.</summary>
		public string[] BuscaLeiautes(TipoArquivoCNAB tipoArquivo, TipoFuncaoCNAB tipoFuncao)
		{
			List<string> nomes = new List<string>();
			foreach (LeiauteCNAB l in Repositorio.Le<LeiauteCNAB>(null))
				if (l.TipoArquivo == tipoArquivo && l.TipoFuncao == tipoFuncao) nomes.Add(l.Nome);
			return nomes.ToArray();
		}

		/// <summary>
		/// Writes the file of the payments in the layout: its Cabecalho records (from the first payment),
		/// the Detalhe records of each payment, and its Rodape records with the counts and the sum of the
		/// values; lines of plain capitals, without accents, ended by CR LF.
		/// </summary>
		public void GeraCNABPagamento(string leiaute, string arquivo, PagamentoCNAB[] pagamentos)
		{
			LeiauteCNAB leiauteCNAB = Repositorio.Le<LeiauteCNAB>(null).Find(delegate(LeiauteCNAB l) { return l.Nome == leiaute; });
			if (leiauteCNAB == null)
				throw new WKConsistenciaException(string.Format("Leiaute \"{0}\" não encontrado.", leiaute));
			List<RegistroCNAB> detalhes = leiauteCNAB.Registros.FindAll(delegate(RegistroCNAB r) { return r.Tipo == TipoRegistroCNAB.Detalhe; });
			Dictionary<string, string> contagem = new Dictionary<string, string>();
			decimal soma = 0;
			foreach (PagamentoCNAB p in pagamentos) soma += p.Valor;
			contagem["NomeEmpresa"] = NomeEmpresa;
			contagem["SomaValores"] = Valor(soma);
			contagem["RegistrosLote"] = (detalhes.Count * pagamentos.Length + 2).ToString();
			contagem["RegistrosArquivo"] = (leiauteCNAB.Registros.Count - detalhes.Count + detalhes.Count * pagamentos.Length).ToString();

			StringBuilder texto = new StringBuilder();
			foreach (TipoRegistroCNAB tipo in new TipoRegistroCNAB[] { TipoRegistroCNAB.Cabecalho, TipoRegistroCNAB.Detalhe, TipoRegistroCNAB.Rodape })
				for (int i = 0; i < (tipo == TipoRegistroCNAB.Detalhe ? pagamentos.Length : 1); i++)
					foreach (RegistroCNAB registro in leiauteCNAB.Registros)
					{
						if (registro.Tipo != tipo) continue;
						contagem["Registro"] = (i + 1).ToString();
						foreach (CampoCNAB campo in registro.Campos)
							texto.Append(Campo(campo, pagamentos[i], contagem));
						texto.Append("\r\n");
					}
			File.WriteAllText(arquivo, texto.ToString(), Encoding.ASCII);
		}

		private static string Campo(CampoCNAB campo, PagamentoCNAB pagamento, Dictionary<string, string> contagem)
		{
			string valor = Regex.Replace(campo.Valor ?? string.Empty, @"\{(\w+)\}", delegate(Match m)
			{
				string nome = m.Groups[1].Value;
				if (contagem.ContainsKey(nome)) return contagem[nome];
				object v = typeof(PagamentoCNAB).GetProperty(nome).GetValue(pagamento, null);
				if (v is DateTime) return (DateTime)v == DateTime.MinValue ? string.Empty : ((DateTime)v).ToString("ddMMyyyy", CultureInfo.InvariantCulture);
				if (v is Hora) return string.Format("{0:00}{1:00}00", ((Hora)v).Horas, ((Hora)v).Minutos);
				if (v is decimal) return Valor((decimal)v);
				return Convert.ToString(v, CultureInfo.InvariantCulture);
			});
			if (campo.Numerico)
			{
				valor = Regex.Replace(valor, @"\D", string.Empty).PadLeft(campo.Tamanho, '0');
				return valor.Substring(valor.Length - campo.Tamanho);
			}
			StringBuilder semAcentos = new StringBuilder();
			foreach (char c in valor.ToUpperInvariant().Normalize(NormalizationForm.FormD))
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) semAcentos.Append(c < 128 ? c : ' ');
			valor = semAcentos.ToString().PadRight(campo.Tamanho);
			return valor.Substring(0, campo.Tamanho);
		}

		/// <summary>An amount in cents.</summary>
		private static string Valor(decimal valor)
		{
			return Math.Round(valor * 100, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);
		}
	}
}
