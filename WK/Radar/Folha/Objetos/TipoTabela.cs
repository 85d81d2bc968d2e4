using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a user table's items range over: periods (dates) or values.</summary>
	public enum TipoTabela
	{
		[Description("Nenhum")] Nenhum,
		[Description("Faixa de Períodos")] Periodos,
		[Description("Faixa de Valores")] Valores
	}
}
