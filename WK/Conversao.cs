using System;
using System.Globalization;

namespace WK
{
	/// <summary>Conversions of user input that never throw: what does not convert gives 0.</summary>
	public static class Conversao
	{
		public static int ParaInt(object valor)
		{
			int resultado;
			return valor != null && int.TryParse(valor.ToString().Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out resultado) ? resultado : 0;
		}

		/// <summary>The number of the text (a percentage's "%" aside); 0 when none.</summary>
		public static decimal ParaDecimal(object valor)
		{
			decimal resultado;
			return valor != null && decimal.TryParse(valor.ToString().Replace("%", string.Empty).Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out resultado) ? resultado : 0m;
		}

		/// <summary>The month of the date; MesAno.MinValue for DateTime.MinValue.</summary>
		public static MesAno ParaMesAno(DateTime data)
		{
			return data == DateTime.MinValue ? MesAno.MinValue : new MesAno(data);
		}

		/// <summary>A month from "MM/yyyy"; MesAno.MinValue when it is none.</summary>
		public static MesAno ParaMesAno(object valor)
		{
			try
			{
				return MesAno.Parse(valor == null ? null : valor.ToString());
			}
			catch (FormatException)
			{
				return MesAno.MinValue;
			}
		}

		/// <summary>A date from "dd/MM/yyyy"; DateTime.MinValue when it is none.</summary>
		public static DateTime ParaData(object valor)
		{
			DateTime resultado;
			return valor != null && DateTime.TryParseExact(valor.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out resultado) ? resultado : DateTime.MinValue;
		}

		/// <summary>A date as "dd/MM/yyyy" ("" for none).</summary>
		public static string ParaString(DateTime valor)
		{
			return valor == DateTime.MinValue ? string.Empty : valor.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>The number as written, without separators of thousands.</summary>
		public static string ParaString(decimal valor)
		{
			return valor.ToString(CultureInfo.CurrentCulture);
		}

		/// <summary>The number written with so many decimal places, in the user's notation.</summary>
		public static string ParaString(decimal valor, int casas)
		{
			return valor.ToString("N" + casas, CultureInfo.CurrentCulture);
		}

		/// <summary>An amount of hours in decimal form (1.5 is 1:30).</summary>
		public static Hora ParaHora(decimal horas)
		{
			return new Hora((double)horas);
		}

		public static uint ParaUint(object valor)
		{
			uint resultado;
			return valor != null && uint.TryParse(valor.ToString().Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out resultado) ? resultado : 0;
		}

		public static ushort ParaUshort(object valor)
		{
			return ParaUshort(valor, 0);
		}

		/// <summary>The number, or padrao when the value is none.</summary>
		public static ushort ParaUshort(object valor, ushort padrao)
		{
			ushort resultado;
			return valor != null && ushort.TryParse(valor.ToString().Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out resultado) ? resultado : padrao;
		}
	}
}
