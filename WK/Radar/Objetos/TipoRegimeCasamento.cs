/*
 * Lists the property regimes of a marriage, kept beside EstadoCivil in Funcionario; Nenhum, value
 * 0, is a new employee's default.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoRegimeCasamento
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Comunhão universal de bens")]
		Comunhao,
		[Description("Comunhão parcial de bens")]
		Parcial,
		[Description("Separação de bens")]
		Separacao
	}
}
