namespace WK.Radar.Folha.Objetos
{
	/// <summary>How a transport voucher is counted: a fixed monthly quantity, or a quantity per weekday.</summary>
	public enum TipoLancamentoValeTransporte
	{
		Fixo,
		Variavel
	}
}
