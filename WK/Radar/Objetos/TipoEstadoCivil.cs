/*
 * Lists the marital states; each Description is the state's Portuguese text, and Nenhum, value 0,
 * means none given.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoEstadoCivil
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Solteiro")]
		Solteiro,
		[Description("Casado")]
		Casado,
		[Description("Desquitado")]
		Desquitado,
		[Description("Divorciado")]
		Divorciado,
		[Description("Viúvo")]
		Viuvo
	}
}
