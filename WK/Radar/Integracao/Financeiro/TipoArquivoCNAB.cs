namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>The kind of a CNAB layout's file: a payment of GPS, or another.</summary>
	public enum TipoArquivoCNAB
	{
		PagamentoGPS,
		Outros
	}
}
