using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What synchronising does to an event of the company's table (the descriptions are the names).</summary>
	public enum TipoSelecaoAcaoEvento
	{
		[Description("Manter")]
		Manter,
		[Description("Alterar")]
		Alterar,
		[Description("Adicionar")]
		Adicionar
	}
}
