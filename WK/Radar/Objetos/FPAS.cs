namespace WK.Radar.Objetos
{
	/// <summary>A code of the INSS's FPAS table (activity of the company).</summary>
	public class FPAS : TabelaCodigo
	{
	}
}
