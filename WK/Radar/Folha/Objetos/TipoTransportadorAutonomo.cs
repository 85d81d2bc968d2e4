using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a self-employed carrier carries (required for the SEFIP categories of carriers).</summary>
	public enum TipoTransportadorAutonomo
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Transporte de passageiros")] Passageiros,
		[Description("Transporte de cargas")] Cargas
	}
}
