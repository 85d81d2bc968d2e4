using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The value of a period; a blank start is "até" the end, a blank end "a partir de" the start.</summary>
	public class TabelaItemPeriodo : TabelaItem
	{
		private DateTime dataInicial;
		private DateTime dataFinal;

		public DateTime DataInicial { get { return dataInicial; } set { dataInicial = value; } }
		public DateTime DataFinal { get { return dataFinal; } set { dataFinal = value; } }

		public override TipoTabela GetTipoTabela()
		{
			return TipoTabela.Periodos;
		}

		private DateTime Fim { get { return dataFinal == DateTime.MinValue ? DateTime.MaxValue : dataFinal; } }

		internal override bool Intersecta(TabelaItem outro)
		{
			TabelaItemPeriodo p = (TabelaItemPeriodo)outro;
			return dataInicial <= p.Fim && p.dataInicial <= Fim;
		}

		internal override int ComparaInicio(TabelaItem outro)
		{
			return dataInicial.CompareTo(((TabelaItemPeriodo)outro).dataInicial);
		}

		/// <summary>Items of a table never overlap, so one range is one item.</summary>
		public override bool Equals(object obj)
		{
			TabelaItemPeriodo p = obj as TabelaItemPeriodo;
			return p != null && p.dataInicial == dataInicial && p.dataFinal == dataFinal;
		}

		public override int GetHashCode()
		{
			return dataInicial.GetHashCode() ^ dataFinal.GetHashCode();
		}
	}
}
