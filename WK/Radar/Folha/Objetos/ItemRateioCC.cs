namespace WK.Radar.Folha.Objetos
{
	/// <summary>The share of one cost centre in an allocation, in percent.</summary>
	public class ItemRateioCC
	{
		private uint idCentroCusto;
		private decimal percentual;

		public uint IdCentroCusto
		{
			get { return idCentroCusto; }
			set { idCentroCusto = value; }
		}

		public decimal Percentual
		{
			get { return percentual; }
			set { percentual = value; }
		}
	}
}
