using System;

namespace WK
{
	public static class WKMath
	{
		/// <summary>The percentage (in %) of the value, to the cent.</summary>
		public static decimal ValorPercentual(decimal valor, decimal percentual)
		{
			return Math.Round(valor * percentual / 100m, 2, MidpointRounding.AwayFromZero);
		}
	}
}
