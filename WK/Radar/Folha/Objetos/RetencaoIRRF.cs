using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A revenue code of the DARF under which income tax withheld is paid.</summary>
	public class RetencaoIRRF : TabelaCodigo
	{
	}
}
