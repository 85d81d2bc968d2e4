namespace WK.Radar.Folha.Objetos
{
	/// <summary>The value of a range of values; a start of 0 is "até" the end, an end of 0 "a partir de" the start.</summary>
	public class TabelaItemValores : TabelaItem
	{
		private decimal valorInicial;
		private decimal valorFinal;

		public decimal ValorInicial { get { return valorInicial; } set { valorInicial = value; } }
		public decimal ValorFinal { get { return valorFinal; } set { valorFinal = value; } }

		public override TipoTabela GetTipoTabela()
		{
			return TipoTabela.Valores;
		}

		private decimal Fim { get { return valorFinal == 0 ? decimal.MaxValue : valorFinal; } }

		internal override bool Intersecta(TabelaItem outro)
		{
			TabelaItemValores v = (TabelaItemValores)outro;
			return valorInicial <= v.Fim && v.valorInicial <= Fim;
		}

		internal override int ComparaInicio(TabelaItem outro)
		{
			return valorInicial.CompareTo(((TabelaItemValores)outro).valorInicial);
		}

		/// <summary>Items of a table never overlap, so one range is one item.</summary>
		public override bool Equals(object obj)
		{
			TabelaItemValores v = obj as TabelaItemValores;
			return v != null && v.valorInicial == valorInicial && v.valorFinal == valorFinal;
		}

		public override int GetHashCode()
		{
			return valorInicial.GetHashCode() ^ valorFinal.GetHashCode();
		}
	}
}
