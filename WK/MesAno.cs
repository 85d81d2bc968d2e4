/*
 * A month of a year kept as two ints; the default value, month 0 of year 0, is MinValue, the blank
 * month, which the checked constructors cannot produce. Parse and ToString convert to and from
 * MM/yyyy, and comparison counts months as ano*12+mes.
 */
using System;
using System.Globalization;

namespace WK
{
	/// <summary>A month of a year.</summary>
	[Serializable]
	public struct MesAno : IComparable
	{
		private int mes;
		private int ano;

		public MesAno(int mes, int ano)
		{
			if (mes < 1 || mes > 12) throw new ArgumentOutOfRangeException("mes");
			this.mes = mes;
			this.ano = ano;
		}

		public MesAno(DateTime data) : this(data.Month, data.Year)
		{
		}

		public MesAno(MesAno mesAno) : this()
		{
			mes = mesAno.mes;
			ano = mesAno.ano;
		}

		public byte Mes { get { return (byte)mes; } set { mes = value; } }
		public ushort Ano { get { return (ushort)ano; } set { ano = value; } }

		public static MesAno MinValue
		{
			get { return new MesAno(); }
		}

		public static MesAno Atual
		{
			get { return new MesAno(DateTime.Today); }
		}

		public DateTime DataInicial
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(ano, mes, 1); }
		}

		public DateTime DataFinal
		{
			// For 02/2024 the last day is 29/02/2024; the blank month gives DateTime.MinValue.
			get { return this == MinValue ? DateTime.MinValue : new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes)); }
		}

		/// <summary>Reads "MM/yyyy" (or "M/yyyy", "MMyyyy", "MMyy" of this century).</summary>
		public static MesAno Parse(string texto)
		{
			string limpo = (texto ?? string.Empty).Trim();
			int barra = limpo.IndexOf('/');
			// Without a slash only six or four characters split: "032024" gives 03 and 2024,
			// "0324" gives 03 and 2024; other lengths leave empty parts and fail below.
			string mes = barra >= 0 ? limpo.Substring(0, barra) : (limpo.Length == 6 || limpo.Length == 4 ? limpo.Substring(0, 2) : string.Empty);
			string ano = barra >= 0 ? limpo.Substring(barra + 1) : (limpo.Length == 6 ? limpo.Substring(2) : limpo.Length == 4 ? "20" + limpo.Substring(2) : string.Empty);
			int m, a;
			// Null or empty text also lands here, so Parse never returns MinValue.
			if (!int.TryParse(mes, out m) || !int.TryParse(ano, out a) || m < 1 || m > 12 || a < 1 || a > 9999)
				throw new FormatException("Mês/ano inválido: " + texto);
			return new MesAno(m, a);
		}

		public override string ToString()
		{
			return this == MinValue ? string.Empty : string.Format(CultureInfo.InvariantCulture, "{0:00}/{1:0000}", mes, ano);
		}

		public int CompareTo(object obj)
		{
			MesAno outro = (MesAno)obj;
			// Counts months from year 0: 12/2023 is 24288 and 01/2024 is 24289, so years order
			// correctly and MinValue, at 0, sorts first; obj must be a MesAno.
			return (ano * 12 + mes).CompareTo(outro.ano * 12 + outro.mes);
		}

		public override bool Equals(object obj)
		{
			return obj is MesAno && ((MesAno)obj).mes == mes && ((MesAno)obj).ano == ano;
		}

		public override int GetHashCode()
		{
			return ano * 12 + mes;
		}

		public static bool operator ==(MesAno a, MesAno b) { return a.Equals(b); }
		public static bool operator !=(MesAno a, MesAno b) { return !a.Equals(b); }
		public static bool operator <(MesAno a, MesAno b) { return a.CompareTo(b) < 0; }
		public static bool operator >(MesAno a, MesAno b) { return a.CompareTo(b) > 0; }
		public static bool operator <=(MesAno a, MesAno b) { return a.CompareTo(b) <= 0; }
		public static bool operator >=(MesAno a, MesAno b) { return a.CompareTo(b) >= 0; }
	}
}
