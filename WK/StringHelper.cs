namespace WK
{
	public static class StringHelper
	{
		public enum Alignment
		{
			Left,
			Right
		}

		/// <summary>The value with two decimals, in the user's notation ("1.234,56" in Brazil).</summary>
		public static string FormatDecimalToString(this decimal valor)
		{
			return valor.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>The date as dd/MM/yyyy; blank for a zeroed date.</summary>
		/// <summary>The text with its first letter in capitals.</summary>
		public static string FirstCharToUpper(this string texto)
		{
			return string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0]) + texto.Substring(1);
		}

		public static string FormatDateTimeToString(this System.DateTime data)
		{
			return DateTimeHelper.EhDataZerada(data) ? string.Empty : data.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>A date as "ddMMyyyy" ("" for none).</summary>
		public static string FormatDateTimeToStringWithoutBars(System.DateTime data)
		{
			return DateTimeHelper.EhDataZerada(data) ? string.Empty : data.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>The value with the decimals given, in the user's notation, with or without the
		/// thousands' and the decimal separators.</summary>
		public static string FormatDecimalToString(decimal valor, int casasDecimais, bool separadorMilhar, bool separadorDecimal)
		{
			string texto = valor.ToString((separadorMilhar ? "N" : "F") + casasDecimais, System.Globalization.CultureInfo.CurrentCulture);
			return separadorDecimal ? texto : texto.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, string.Empty);
		}

		/// <summary>The value with the decimals given, in the user's notation.</summary>
		public static string FormatDecimalToString(decimal valor, int casasDecimais)
		{
			return valor.ToString("N" + casasDecimais, System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>The text cut or padded with the character to the length: Right keeps it at the right
		/// ("123", 5, Right, '0' gives "00123").</summary>
		public static string FormatString(string texto, int tamanho, Alignment alinhamento, char preenchimento)
		{
			texto = texto ?? string.Empty;
			if (texto.Length > tamanho) return alinhamento == Alignment.Right ? texto.Substring(texto.Length - tamanho) : texto.Substring(0, tamanho);
			return alinhamento == Alignment.Right ? texto.PadLeft(tamanho, preenchimento) : texto.PadRight(tamanho, preenchimento);
		}
	}
}
