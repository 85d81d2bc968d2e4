namespace WK.Radar.Windows
{
	/// <summary>The standard masks of MascaraTextBox, each with its check digits; Padrao uses Mascara as given.</summary>
	public enum TipoMascaraPadrao
	{
		Padrao,
		CNPJ,
		CPF,
		NIT_PIS_PASEP,
		/// <summary>A CPF or a CNPJ, by the number of digits.</summary>
		CGC
	}
}
