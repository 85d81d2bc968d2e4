namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>What a CNAB layout's file does at the bank.</summary>
	public enum TipoFuncaoCNAB
	{
		Pagamento
	}
}
