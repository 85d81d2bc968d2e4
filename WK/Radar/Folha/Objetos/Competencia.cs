/*
 * Holds a payroll month as a month and year, where 13 stands for the 13th-salary month, and
 * converts it to and from dates, MesAno values and "MM/yyyy" text. Ordering and hashing use the
 * key ano * 100 + mes, so 13/2023 falls between 12/2023 and 01/2024, and 0/0 comes before every
 * real month.
 */
using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The month and year a payroll entry belongs to; MinValue (0/0) is none. A year has a 13th
	/// month, the 13th salary's, after December (its dates are December's).</summary>
	[Serializable]
	public class Competencia : IComparable
	{
		private int mes;
		private int ano;

		public Competencia()
		{
		}

		public Competencia(int mes, int ano)
		{
			this.mes = mes;
			this.ano = ano;
		}

		/// <summary>The month of the date; none for DateTime.MinValue.</summary>
		public Competencia(DateTime data) : this(data == DateTime.MinValue ? 0 : data.Month, data == DateTime.MinValue ? 0 : data.Year)
		{
		}

		public Competencia(MesAno mesAno) : this(mesAno.Mes, mesAno.Ano)
		{
		}

		public int Mes { get { return mes; } set { mes = value; } }
		public int Ano { get { return ano; } set { ano = value; } }

		/// <summary>
		/// Each read builds a new instance, so tests against it must use == or Equals, which
		/// compare month and year, and not ReferenceEquals.
		/// </summary>
		public static Competencia MinValue
		{
			get { return new Competencia(); }
		}

		public DateTime DataInicial
		{
			get { return mes == 0 ? DateTime.MinValue : new DateTime(ano, Math.Min(mes, 12), 1); }
		}

		public DateTime DataFinal
		{
			get { return mes == 0 ? DateTime.MinValue : new DateTime(ano, Math.Min(mes, 12), DateTime.DaysInMonth(ano, Math.Min(mes, 12))); }
		}

		/// <summary>Reads "MM/yyyy" (the 13th month taken); "00/0000" or a blank is MinValue.</summary>
		public static Competencia Parse(string texto)
		{
			string[] partes = (texto ?? string.Empty).Trim().Split('/');
			int mes, ano;
			// Malformed text, a negative month or a month above 13 gives MinValue instead of an
			// exception; the year is not checked.
			if (partes.Length != 2 || !int.TryParse(partes[0], out mes) || !int.TryParse(partes[1], out ano) || mes < 0 || mes > 13)
				return MinValue;
			return mes == 0 ? MinValue : new Competencia(mes, ano);
		}

		/// <summary>The competência so many months on, counting the 13th.</summary>
		public Competencia Adiciona(int meses)
		{
			// Counts months in a 13-month year: 12/2023 plus 1 gives index 26311, which is month
			// 13 of 2023; plus 2 gives 26312, which is month 1 of 2024.
			int indice = ano * 13 + mes - 1 + meses;
			return new Competencia(indice % 13 + 1, indice / 13);
		}

		public MesAno ParaMesAno()
		{
			// Month 13 becomes December here, so 13/2023 and 12/2023 give the same MesAno.
			return mes == 0 ? MesAno.MinValue : new MesAno(Math.Min(mes, 12), ano);
		}

		public override string ToString()
		{
			return mes == 0 ? string.Empty : mes.ToString("00") + "/" + ano.ToString("0000");
		}

		public int CompareTo(object obj)
		{
			Competencia outra = (Competencia)obj;
			return (ano * 100 + mes).CompareTo(outra.ano * 100 + outra.mes);
		}

		public override bool Equals(object obj)
		{
			Competencia outra = obj as Competencia;
			return outra != null && outra.mes == mes && outra.ano == ano;
		}

		public override int GetHashCode()
		{
			return ano * 100 + mes;
		}

		public static bool operator ==(Competencia a, Competencia b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
		public static bool operator !=(Competencia a, Competencia b) { return !(a == b); }
		/// <summary>
		/// These operators call CompareTo on the left operand, so unlike == they need that operand
		/// to be non-null.
		/// </summary>
		public static bool operator <(Competencia a, Competencia b) { return a.CompareTo(b) < 0; }
		public static bool operator >(Competencia a, Competencia b) { return a.CompareTo(b) > 0; }
		public static bool operator <=(Competencia a, Competencia b) { return a.CompareTo(b) <= 0; }
		public static bool operator >=(Competencia a, Competencia b) { return a.CompareTo(b) >= 0; }
	}
}
