using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An occurrence code of the SEFIP (exposure to harmful agents, multiple links).</summary>
	public class Ocorrencia : TabelaCodigo
	{
	}
}
