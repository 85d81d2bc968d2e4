namespace WK
{
	/// <summary>How a value must stand to the one it is compared with.</summary>
	public enum TipoComparacao
	{
		/// <summary>The other value is less than or equal to this one.</summary>
		MenorIgual
	}
}
