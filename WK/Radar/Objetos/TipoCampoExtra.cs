namespace WK.Radar.Objetos
{
	/// <summary>The kind of value of an extra field.</summary>
	public enum TipoCampoExtra
	{
		Texto,
		Inteiro,
		Decimal_2,
		Decimal_4,
		Decimal_8,
		Data,
		Mes_Ano,
		Informacao_Complementar
	}
}
