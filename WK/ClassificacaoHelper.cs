using System.Collections.Generic;

namespace WK
{
	/// <summary>
	/// Hierarchical classifications such as "1.02.003": each level a number from 1 on, written with
	/// the digits its level has in the mask ("9.99.999" as stored, "#.##.###" as a text box takes it).
	/// </summary>
	public static class ClassificacaoHelper
	{
		/// <summary>The mask as a text box takes it: every digit position as '#'.</summary>
		public static string FormataMascara(string mascara)
		{
			char[] formatada = (mascara ?? string.Empty).ToCharArray();
			for (int i = 0; i < formatada.Length; i++)
				if (char.IsDigit(formatada[i])) formatada[i] = '#';
			return new string(formatada);
		}

		/// <summary>The digits of each level of the mask.</summary>
		public static int[] Niveis(string mascara)
		{
			List<int> niveis = new List<int>();
			foreach (string nivel in (mascara ?? string.Empty).Split('.'))
				if (nivel.Length > 0) niveis.Add(nivel.Length);
			return niveis.ToArray();
		}

		/// <summary>Writes the classification's levels with the digits of the mask's levels
		/// ("1.2.3" under "#.##.###" is "1.02.003"); a blank classification stays blank.</summary>
		public static void TrocaClassificacao(string mascara, ref string classificacao)
		{
			int[] niveis = Niveis(FormataMascara(mascara));
			List<string> partes = new List<string>();
			foreach (string parte in (classificacao ?? string.Empty).Split('.'))
			{
				string numero = parte.Trim();
				if (numero.Length == 0) continue;
				ulong valor;
				if (!ulong.TryParse(numero, out valor)) return;
				int largura = partes.Count < niveis.Length ? niveis[partes.Count] : numero.Length;
				partes.Add(valor.ToString().PadLeft(largura, '0'));
			}
			classificacao = string.Join(".", partes.ToArray());
		}

		/// <summary>Whether the classification has at most the mask's levels, each within its digits.</summary>
		public static bool CabeNaMascara(string mascara, string classificacao)
		{
			int[] niveis = Niveis(FormataMascara(mascara));
			string[] partes = (classificacao ?? string.Empty).Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
			if (partes.Length > niveis.Length) return false;
			for (int i = 0; i < partes.Length; i++)
				if (partes[i].TrimStart('0').Length > niveis[i]) return false;
			return true;
		}

		/// <summary>The classification of the level above ("1.02" for "1.02.003"); "" at the first level.</summary>
		public static string Superior(string classificacao)
		{
			int ponto = (classificacao ?? string.Empty).LastIndexOf('.');
			return ponto < 0 ? string.Empty : classificacao.Substring(0, ponto);
		}
	}
}
