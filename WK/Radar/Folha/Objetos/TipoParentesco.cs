/*
 * Kinds of kinship, numbered 0 (Nenhum) to 5 (Outros), each with its display text.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoParentesco
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Filho(a)")] Filho,
		[Description("Cônjuge")] Conjuge,
		[Description("Pai")] Pai,
		[Description("Mãe")] Mae,
		[Description("Outros")] Outros
	}
}
