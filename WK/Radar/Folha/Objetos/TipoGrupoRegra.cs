using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The group of a calculation rule: what kind of value the events of the rule hold.</summary>
	public enum TipoGrupoRegra
	{
		[Description("(Nenhum)")]
		Nenhuma,
		Nenhum = Nenhuma,
		[Description("Valor/Percentual")]
		ValorPercentual,
		[Description("Condição")]
		Condicao,
		[Description("Adicional")]
		Adicional,
		[Description("Média")]
		Media,
		[Description("Licença")]
		Licenca,
		[Description("Afastamento")]
		Afastamento,
		[Description("Fonte (IRRF)")]
		FONTE,
		[Description("Fonte 13º Salário")]
		FONTE_13_SALARIO,
		[Description("Empréstimo CLT")]
		EMPRESTIMO_CLT
	}
}
