using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An employment link (vínculo) of the company: its code is the one of RAIS and SEFIP.</summary>
	public class Vinculo : CadastroCodigo
	{
	}
}
