namespace WK.Windows.Forms
{
	/// <summary>What a WKValorTextBox takes: any value, or positive values only.</summary>
	public enum OpcoesValorTextBox
	{
		Nenhuma,
		Positivo
	}
}
