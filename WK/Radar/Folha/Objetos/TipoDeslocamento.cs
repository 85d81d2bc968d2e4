using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which trips a transport voucher pays.</summary>
	public enum TipoDeslocamento
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Ida e volta")] IdaVolta,
		[Description("Ida")] Ida,
		[Description("Volta")] Volta
	}
}
