/*
 * Lists the kinds of nationality; None, value 0, is the default of a new field.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoNacionalidade
	{
		[Description("(Nenhuma)")] None,
		[Description("Brasileira")] Brasileira,
		[Description("Naturalizada")] Naturalizada,
		[Description("Estrangeira")] Estrangeira
	}
}
