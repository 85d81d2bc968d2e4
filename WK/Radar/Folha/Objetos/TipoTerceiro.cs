/*
 * Gives each characteristic its own bit, so a filter can join several with |, and
 * TerceiroFiltro.Aceita tests a third party's characteristic against the filter with &.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The characteristic of a third party (or, for the last three, of a cost centre); a
	/// filter may join several.</summary>
	[System.Flags]
	public enum TipoTerceiro
	{
		/// <summary>
		/// Nenhum is 0 and holds no bit, so a test such as (tipo &amp; Nenhum) != 0 is always
		/// false; TerceiroFiltro checks for Nenhum by equality instead.
		/// </summary>
		[Description("(Nenhuma)")] Nenhum = 0,
		[Description("Terceiro")] Terceiro = 1 << 0,
		[Description("Contribuinte Individual")] ContribuinteIndividual = 1 << 1,
		[Description("Alimentação")] Alimentacao = 1 << 2,
		[Description("Plano de Saúde")] PlanoSaude = 1 << 3,
		[Description("Seguro")] Seguro = 1 << 4,
		[Description("Transporte")] Transporte = 1 << 5,
		[Description("Cooperativa de Trabalho")] CooperativaTrabalho = 1 << 6,
		[Description("Produtor Rural")] ProdutorRural = 1 << 7,
		[Description("Autônomo")] Autonomo = 1 << 8,
		[Description("Cooperado")] Cooperado = 1 << 9,
		[Description("Empregado")] Empregado = 1 << 10,
		[Description("Facultativo")] Facultativo = 1 << 11,
		[Description("Trabalhador Avulso")] TrabalhadorAvulso = 1 << 12,
		[Description("Pessoa Física")] PessoaFisica = 1 << 13,
		[Description("Sociedade de Empregados")] SociedadeEmpregados = 1 << 14,
		[Description("Folha de Produtor Associado")] FolhaProdutorAssociado = 1 << 15,
		/// <summary>
		/// This value is 1&lt;&lt;15 | 1&lt;&lt;7 = 32896, so a third party of this kind matches a
		/// filter that holds either bit alone.
		/// </summary>
		[Description("Folha de Produtor Associado - Produtor Rural")] FolhaProdutorAssociadoProdutorRural = FolhaProdutorAssociado | ProdutorRural,
		[Description("Centro de Custo Rural")] CentroCustoRural = 1 << 16,
		[Description("Centro de Custo Industrial")] CentroCustoIndustrial = 1 << 17,
		[Description("Centro de Custo Comercial")] CentroCustoComercial = 1 << 18,
		/// <summary>
		/// Fisico equals PessoaFisica (1&lt;&lt;13 = 8192): it is another name for the same bit.
		/// </summary>
		Fisico = PessoaFisica
	}
}
