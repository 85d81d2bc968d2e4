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

		/// <summary>The date and time now.</summary>
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}
	}
}
