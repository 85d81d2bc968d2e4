namespace WK.Windows.Forms
{
	/// <summary>A box whose text shows a mask when blank (zeros), so that blank is not "no text".</summary>
	public interface IValorVazio
	{
		bool Vazio { get; }
	}
}
