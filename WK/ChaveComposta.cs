/*
 * Holds a position and a MesAno as one value. Parse reads the text form and ToString writes it,
 * while equality and hashing compare both fields.
 */
using System;
using System.Globalization;

namespace WK
{
	/// <summary>The code of a record numbered within its month: "PPPP-MMAAAA", the position and the
	/// month/year ("0000-000000" is none).</summary>
	public class ChaveComposta
	{
		private MesAno mesAno;
		private int posicao;

		public ChaveComposta(MesAno mesAno, int posicao)
		{
			this.mesAno = mesAno;
			this.posicao = posicao;
		}

		/// <summary>
		/// Values above int.MaxValue wrap to negative under the default unchecked cast.
		/// </summary>
		public ChaveComposta(MesAno mesAno, uint posicao) : this(mesAno, (int)posicao)
		{
		}

		public MesAno MesAno { get { return mesAno; } }
		public int Posicao { get { return posicao; } }

		public static ChaveComposta MinValue
		{
			get { return new ChaveComposta(MesAno.MinValue, 0); }
		}

		/// <summary>Reads a code; a text that is not one throws FormatException.</summary>
		public static ChaveComposta Parse(string texto)
		{
			string[] partes = (texto ?? string.Empty).Trim().Split('-');
			int posicao, mes, ano;
			// NumberStyles.None rejects signs and spaces inside a part, and the month/year part
			// must be exactly six digits: "0012-120005" gives position 12, month 12, year 5.
			if (partes.Length != 2 || partes[1].Length != 6 || !int.TryParse(partes[0], NumberStyles.None, CultureInfo.InvariantCulture, out posicao)
				|| !int.TryParse(partes[1].Substring(0, 2), NumberStyles.None, CultureInfo.InvariantCulture, out mes)
				|| !int.TryParse(partes[1].Substring(2), NumberStyles.None, CultureInfo.InvariantCulture, out ano))
				throw new FormatException("Código inválido: " + texto);
			// A zero month and year together is the none value. A zero in only one of them falls
			// through to the range check and fails.
			if (mes == 0 && ano == 0) return new ChaveComposta(MesAno.MinValue, posicao);
			if (mes < 1 || mes > 12 || ano < 1) throw new FormatException("Código inválido: " + texto);
			return new ChaveComposta(new MesAno(mes, ano), posicao);
		}

		public override string ToString()
		{
			return posicao.ToString("0000") + "-" + mesAno.Mes.ToString("00") + mesAno.Ano.ToString("0000");
		}

		public override bool Equals(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			return outra != null && outra.mesAno == mesAno && outra.posicao == posicao;
		}

		public override int GetHashCode()
		{
			return mesAno.GetHashCode() * 10000 + posicao;
		}

		/// <summary>
		/// ReferenceEquals avoids calling this operator again; two nulls are equal, while null and
		/// a key are not.
		/// </summary>
		public static bool operator ==(ChaveComposta a, ChaveComposta b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
		public static bool operator !=(ChaveComposta a, ChaveComposta b) { return !(a == b); }
	}
}
