namespace WK
{
	/// <summary>How a value must stand to the one it is compared with.</summary>
	public enum TipoComparacao
	{
		MenorIgual,
		MenorOuIgual = MenorIgual,
		Maior,
		MaiorIgual
	}
}
