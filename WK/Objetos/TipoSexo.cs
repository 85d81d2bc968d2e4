/*
 * A person's sex; each Description gives the value's text, "(Nenhum)" for None.
 */
using System.ComponentModel;

namespace WK.Objetos
{
	public enum TipoSexo
	{
		[Description("(Nenhum)")]
		None,
		[Description("Masculino")]
		Masculino,
		[Description("Feminino")]
		Feminino,
		[Description("Indefinido")]
		Indefinido
	}
}
