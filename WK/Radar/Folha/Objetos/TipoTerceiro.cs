using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The characteristic of a third party (or, for the last three, of a cost centre).</summary>
	public enum TipoTerceiro
	{
		[Description("(Nenhuma)")] Nenhum,
		[Description("Terceiro")] Terceiro,
		[Description("Contribuinte Individual")] ContribuinteIndividual,
		[Description("Alimentação")] Alimentacao,
		[Description("Plano de Saúde")] PlanoSaude,
		[Description("Seguro")] Seguro,
		[Description("Transporte")] Transporte,
		[Description("Cooperativa de Trabalho")] CooperativaTrabalho,
		[Description("Produtor Rural")] ProdutorRural,
		[Description("Autônomo")] Autonomo,
		[Description("Cooperado")] Cooperado,
		[Description("Empregado")] Empregado,
		[Description("Facultativo")] Facultativo,
		[Description("Trabalhador Avulso")] TrabalhadorAvulso,
		[Description("Pessoa Física")] PessoaFisica,
		[Description("Sociedade de Empregados")] SociedadeEmpregados,
		[Description("Folha de Produtor Associado")] FolhaProdutorAssociado,
		[Description("Folha de Produtor Associado - Produtor Rural")] FolhaProdutorAssociadoProdutorRural,
		[Description("Centro de Custo Rural")] CentroCustoRural,
		[Description("Centro de Custo Industrial")] CentroCustoIndustrial,
		[Description("Centro de Custo Comercial")] CentroCustoComercial,
		Fisico = PessoaFisica
	}
}
