namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>Which dependants a DependentesUserControl edits: those for income tax only, or those of the payroll (IR and family allowance).</summary>
	public enum TipoDependente
	{
		IRRF,
		FolhaPagamento
	}
}
