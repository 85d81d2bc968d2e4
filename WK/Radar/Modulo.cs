namespace WK.Radar
{
	/// <summary>The program (module) of the payroll that is running, or that a screen belongs to.</summary>
	public enum Modulo
	{
		Frequencia,
		AutoImp,
		CompensaçãoINSS,
		ControleDeReajusteSalarial,
		FOL,
		FPCMaoObra,
		FPCOMVAL,
		FatProtheus,
		Folha,
		FolhaDePagamento,
		FolhaPag,
		FolhaPagamento,
		FolhaPagamentoCalculo,
		Funcionarios,
		HScreen,
		Integracao_Financeiro,
		MenuFolhaPagamento,
		RadarFolha,
		Rateio,
		TabGov,
		Terceiros
	}
}
