using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Whether a value is added to or taken from a total.</summary>
	public enum TipoOperacao
	{
		[Description("(Nenhum)")]
		Nenhuma,
		[Description("Soma")]
		Soma,
		[Description("Subtrai")]
		Subtrai
	}
}
