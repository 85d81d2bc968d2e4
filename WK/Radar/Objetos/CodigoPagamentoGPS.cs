namespace WK.Radar.Objetos
{
	/// <summary>A payment code of the GPS (the INSS payment slip).</summary>
	public class CodigoPagamentoGPS : TabelaCodigo
	{
	}
}
