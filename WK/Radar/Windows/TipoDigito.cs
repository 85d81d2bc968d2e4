namespace WK.Radar.Windows
{
	/// <summary>What the user types in a MascaraTextBox: the digits only, the mask's separators coming by
	/// themselves (Mascara), or a whole number (Inteiro).</summary>
	public enum TipoDigito
	{
		Mascara,
		Inteiro
	}
}
