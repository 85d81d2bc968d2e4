using System;
using System.Globalization;

namespace WK
{
	/// <summary>Conversions of user input that never throw: what does not convert gives 0.</summary>
	public static class Conversao
	{
		public static uint ParaUint(object valor)
		{
			uint resultado;
			return valor != null && uint.TryParse(valor.ToString().Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out resultado) ? resultado : 0;
		}

		public static ushort ParaUshort(object valor)
		{
			ushort resultado;
			return valor != null && ushort.TryParse(valor.ToString().Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out resultado) ? resultado : (ushort)0;
		}
	}
}
