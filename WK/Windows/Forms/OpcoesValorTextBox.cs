namespace WK.Windows.Forms
{
	/// <summary>What a WKValorTextBox takes: positive values only; a comma for the decimal separator;
	/// always a value (left blank, it holds 0).</summary>
	[System.Flags]
	public enum OpcoesValorTextBox
	{
		Nenhuma = 0,
		/// <summary>No restriction: negative values are taken.</summary>
		PermiteNegativos = Nenhuma,
		Positivo = 1,
		AceitaVirgula = 2,
		EhObrigatorio = 4
	}
}
