using System;

namespace WK
{
	public static class DateTimeHelper
	{
		/// <summary>Whether the date is the blank one (DateTime.MinValue, a box left at zeros).</summary>
		public static bool EhDataZerada(this DateTime data)
		{
			return data == DateTime.MinValue;
		}

		/// <summary>Whether the date (not a blank one) falls from inicio to termino (a blank termino: open).</summary>
		public static bool DataNoPeriodo(this DateTime data, DateTime inicio, DateTime termino)
		{
			return !EhDataZerada(data) && data >= inicio && (EhDataZerada(termino) || data <= termino);
		}

		/// <summary>The date and time now.</summary>
		public static DateTime MenorData(DateTime a, DateTime b)
		{
			return a < b ? a : b;
		}

		public static DateTime Now
		{
			get { return DateTime.Now; }
		}
	}
}
