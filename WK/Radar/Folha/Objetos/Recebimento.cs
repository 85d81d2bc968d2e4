/*
 * Declares how a received invoice is classified and stored, and how receipts are ordered, matched
 * and filtered. Recebimento keeps each retained contribution's base and rates as ValorAlteravel
 * pairs, so an edited value carries its Alterado flag. Sorting goes by date, then code. Equality
 * uses the Id once it is non-zero. RecebimentoFiltro tests a receipt's date against an inclusive
 * range whose sides may each be left open.
 */
using System;
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoRecebimento
	{
		[Description("Centro de custo")] Filial,
		[Description("Terceiro")] Terceiro
	}

	/// <summary>A value suggested by the program that the user may change (Alterado).</summary>
	public class ValorAlteravel
	{
		private decimal vlr;
		private bool alterado;

		public decimal Vlr { get { return vlr; } set { vlr = value; } }
		public bool Alterado { get { return alterado; } set { alterado = value; } }
	}

	/// <summary>
	/// An invoice received by a branch, for a cost centre or from a third party, with the INSS, RAT and
	/// other entities' contributions retained on it. Its code ("PPPP-MMAAAA") numbers it within the month
	/// of its date.
	/// </summary>
	public class Recebimento : IComparable
	{
		private uint id, idCentroCusto, idTerceiro, idDocumento;
		private string codigo = string.Empty, numeroNotaFiscal = string.Empty, serieNotaFiscal = string.Empty;
		private ushort idFilial;
		/// <summary>
		/// Filial is the member with value 0, so a new receipt starts as that kind until
		/// TipoRecebimento is set.
		/// </summary>
		private TipoRecebimento tipoRecebimento;
		private DateTime dataRecebimento;
		private decimal valorNotaFiscal, inssValor, ratValor, outrasEntidadesValor;
		/// <summary>
		/// Each receipt builds its own four instances, so they start at 0 and not Alterado, and no
		/// two receipts share one unless a setter hands the same object to both.
		/// </summary>
		private ValorAlteravel inssBase = new ValorAlteravel(), inssAliquota = new ValorAlteravel(), ratAliquota = new ValorAlteravel(), outrasEntidadesAliquota = new ValorAlteravel();

		public uint Id { get { return id; } set { id = value; } }
		public string Codigo { get { return codigo; } set { codigo = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public TipoRecebimento TipoRecebimento { get { return tipoRecebimento; } set { tipoRecebimento = value; } }
		public uint IdCentroCusto { get { return idCentroCusto; } set { idCentroCusto = value; } }
		public uint IdTerceiro { get { return idTerceiro; } set { idTerceiro = value; } }
		public uint IdDocumento { get { return idDocumento; } set { idDocumento = value; } }
		public string NumeroNotaFiscal { get { return numeroNotaFiscal; } set { numeroNotaFiscal = value; } }
		public string SerieNotaFiscal { get { return serieNotaFiscal; } set { serieNotaFiscal = value; } }
		public DateTime DataRecebimento { get { return dataRecebimento; } set { dataRecebimento = value; } }
		public decimal ValorNotaFiscal { get { return valorNotaFiscal; } set { valorNotaFiscal = value; } }
		public ValorAlteravel INSSBase { get { return inssBase; } set { inssBase = value; } }
		public ValorAlteravel INSSAliquota { get { return inssAliquota; } set { inssAliquota = value; } }
		public decimal INSSValor { get { return inssValor; } set { inssValor = value; } }
		public ValorAlteravel RATAliquota { get { return ratAliquota; } set { ratAliquota = value; } }
		public decimal RATValor { get { return ratValor; } set { ratValor = value; } }
		public ValorAlteravel OutrasEntidadesAliquota { get { return outrasEntidadesAliquota; } set { outrasEntidadesAliquota = value; } }
		public decimal OutrasEntidadesValor { get { return outrasEntidadesValor; } set { outrasEntidadesValor = value; } }

		/// <summary>By date, then by code.</summary>
		public int CompareTo(object obj)
		{
			// The argument must be a non-null Recebimento: any other type fails the cast, and null
			// fails when its date is read.
			Recebimento outro = (Recebimento)obj;
			int ordem = dataRecebimento.CompareTo(outro.dataRecebimento);
			// The ordinal comparison follows character codes, not culture, so the order stays the
			// same on every machine; a null code sorts before any string.
			return ordem != 0 ? ordem : string.CompareOrdinal(codigo, outro.codigo);
		}

		/// <summary>A record read again is the same receipt.</summary>
		public override bool Equals(object obj)
		{
			Recebimento outro = obj as Recebimento;
			// A receipt with Id 0 equals only itself, so two unsaved receipts in a list stay
			// distinct even if all their fields match.
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			// Every unsaved receipt hashes alike (Id 0); that is consistent with Equals, though
			// they crowd one hash bucket.
			return id.GetHashCode();
		}
	}

	/// <summary>The receipts dated from DataInicial to DataFinal (a blank side: open).</summary>
	public class RecebimentoFiltro
	{
		private DateTime dataInicial, dataFinal;

		public DateTime DataInicial { get { return dataInicial; } set { dataInicial = value; } }
		public DateTime DataFinal { get { return dataFinal; } set { dataFinal = value; } }

		public bool Aceita(Recebimento recebimento)
		{
			// Both ends are inclusive and the time of day counts: with DataFinal at midnight of
			// the 10th, a receipt at 14:00 on the 10th is left out.
			return (dataInicial == DateTime.MinValue || recebimento.DataRecebimento >= dataInicial)
				&& (dataFinal == DateTime.MinValue || recebimento.DataRecebimento <= dataFinal);
		}
	}
}
