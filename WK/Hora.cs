using System;

namespace WK
{
	/// <summary>An amount of hours and minutes, past 24 if need be.</summary>
	public struct Hora
	{
		private int minutos;

		public Hora(double totalHoras)
		{
			minutos = (int)Math.Round(totalHoras * 60);
		}

		public Hora(int horas, int minutos)
		{
			this.minutos = horas * 60 + minutos;
		}

		/// <summary>The time of day now, to the minute.</summary>
		public static Hora Atual
		{
			get { return new Hora(DateTime.Now.Hour, DateTime.Now.Minute); }
		}

		/// <summary>In decimal form: 1:30 is 1.5.</summary>
		public double TotalHoras { get { return minutos / 60.0; } }
		public int Horas { get { return minutos / 60; } }
		public int Minutos { get { return minutos % 60; } }
	}
}
