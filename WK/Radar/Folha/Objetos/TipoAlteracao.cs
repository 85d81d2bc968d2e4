/*
 * Numbers each change the standard event table can make to an event, from 0 for none to 30 for
 * replacing it with a new event, and gives most numbers extra names. The Description attributes
 * sit only on the first name of each value, so the text shown for a change comes from that member,
 * and the aliases take no place in the numbering.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// What a change of the standard event table does to an event. Each role has one value; the
	/// other names are the ones the change set editor, the replicator and the automatic comparison
	/// give it. Where a name does not say whether it includes or excludes items, the first of its
	/// pair includes and the second excludes; the four Desconsidera* roles follow the order of the
	/// event's filters (links, situations, sheets, salaries).
	/// </summary>
	public enum TipoAlteracao
	{
		/// <summary>
		/// NaoDefinido is 0, the value a field of this type holds until it is set.
		/// </summary>
		[Description("(Nenhum)")]
		NaoDefinido,
		[Description("Código")]
		AlteracaoCodigo,
		/// <summary>
		/// Each alias line repeats its role's value, so the next role keeps counting from it:
		/// AlterarCodigo is 1, so AlteracaoDescricao, with no initializer, becomes 2. An alias set
		/// to another role's value would shift every role after it.
		/// </summary>
		AlterarCodigoEvento = AlteracaoCodigo, AlterarCodigo = AlteracaoCodigo,
		[Description("Descrição")]
		AlteracaoDescricao,
		AlterarDescricaoEvento = AlteracaoDescricao, AlterarDescricao = AlteracaoDescricao,
		[Description("Regra")]
		AlteracaoRegra,
		AlterarRegraEvento = AlteracaoRegra, AlterarRegra = AlteracaoRegra,
		[Description("Tipo do Evento")]
		AlteracaoTipoEvento,
		AlterarTipoEvento = AlteracaoTipoEvento,
		[Description("Valor")]
		AlteracaoValor,
		AlterarValorEvento = AlteracaoValor, AlterarValor = AlteracaoValor,
		[Description("Média")]
		AlteracaoIdMedia,
		AlterarIdMediaEvento = AlteracaoIdMedia, AlterarIdMedia = AlteracaoIdMedia,
		[Description("Inclusão de Adicionais")]
		AlteracaoIDsAdicionais,
		/// <summary>
		/// Both aliases equal 7, so a test on either name matches the same value. Enum.ToString may
		/// print a value that has several names as any one of them, so a lookup of the Description
		/// by that name may land on an alias, which carries none.
		/// </summary>
		AdicionarIdDedutor = AlteracaoIDsAdicionais, AlterarIdsOutEvento = AlteracaoIDsAdicionais,
		[Description("Exclusão de Adicionais")]
		AlteracaoExcIDsAdicionais,
		RemoverIdDedutor = AlteracaoExcIDsAdicionais, AlterarOutIdsEvento = AlteracaoExcIDsAdicionais,
		[Description("Provisão")]
		AlteracaoProvisao,
		AlterarProvacaoEvento = AlteracaoProvisao, AlterarTipoProvisao = AlteracaoProvisao,
		[Description("Inativo Desde")]
		AlteracaoInativo,
		/// <summary>
		/// Inativo (10) and Reativo (11) are the "Inativo Desde" and "Reativo Desde" changes,
		/// listed one after the other.
		/// </summary>
		AlterarInativoDesdeEvento = AlteracaoInativo, Inativar = AlteracaoInativo,
		[Description("Reativo Desde")]
		AlteracaoReativo,
		AlterarReativoDesdeEvento = AlteracaoReativo, Ativar = AlteracaoReativo,
		[Description("Inclusão de Acumulador")]
		AlteracaoAcumulador,
		AdicionarAcumuladorEvento = AlteracaoAcumulador, AlterarIdAcumulador = AlteracaoAcumulador,
		[Description("Exclusão de Acumulador")]
		AlteracaoExAcumulador,
		RemoverAcumuladorEvento = AlteracaoExAcumulador, AlterarIdApoioAcumulador = AlteracaoExAcumulador,
		[Description("Inclusão de Base")]
		AlteracaoBase,
		AlterarBaseCalculoEvento = AlteracaoBase, AlterarIdBase = AlteracaoBase,
		[Description("Exclusão de Base")]
		AlteracaoExBase,
		AlterarBaseCalculoMediaEvento = AlteracaoExBase, AlterarIdApoioBase = AlteracaoExBase,
		[Description("Inclusão de Vínculos")]
		AlteracaoAddIDVinculo,
		AdicionarIdVinculo = AlteracaoAddIDVinculo, AlterarIdVinculoAcumulador = AlteracaoAddIDVinculo,
		[Description("Exclusão de Vínculos")]
		AlteracaoExIDVinculo,
		RemoverIdVinculo = AlteracaoExIDVinculo, AlterarIdVinculoBase = AlteracaoExIDVinculo,
		/// <summary>
		/// The four Desconsidera roles fall on 18, 21, 24 and 27, each the third value of its group
		/// of include, exclude and disregard.
		/// </summary>
		[Description("Desconsiderar Vínculos Selecionados")]
		AlteracaoDesconsideraVinculo,
		DesconsiderarEvento = AlteracaoDesconsideraVinculo, AlterarDesconsiderarAcumuladorExtra = AlteracaoDesconsideraVinculo,
		[Description("Inclusão de Situações")]
		AlteracaoSituacao,
		AdicionarSituacaoEvento = AlteracaoSituacao, AlterarOutrasSituacoesOutCalc = AlteracaoSituacao,
		[Description("Exclusão de Situações")]
		AlteracaoExSituacao,
		RemoverSituacaoEvento = AlteracaoExSituacao, AlterarOutExplicarCalculoEm = AlteracaoExSituacao,
		[Description("Desconsiderar Situações Selecionadas")]
		AlteracaoDesconsideraSituacao,
		DesconsiderarEventoMedia = AlteracaoDesconsideraSituacao, AlterarDesconsiderarNaBaseDeCalculo = AlteracaoDesconsideraSituacao,
		[Description("Inclusão de Tipos de Folha")]
		AlteracaoTpFolha,
		AdicionarTipoFolhaEvento = AlteracaoTpFolha, AlterarExtraFolhaPagamento = AlteracaoTpFolha,
		[Description("Exclusão de Tipos de Folha")]
		AlteracaoExTpFolha,
		RemoverTipoFolhaEvento = AlteracaoExTpFolha, AlterarUsoFolhaPagamento = AlteracaoExTpFolha,
		[Description("Desconsiderar Folhas Selecionadas")]
		AlteracaoDesconsideraTpFolha,
		DesconsiderarMediaFixaEvento = AlteracaoDesconsideraTpFolha, AlterarDesconsiderarNaMedia = AlteracaoDesconsideraTpFolha,
		[Description("Inclusão de Tipos de Salário")]
		AlteracaoTpSalario,
		AdicionarTipoSalarioEvento = AlteracaoTpSalario, AlterarEventosSensiveisAlteracaoSalario = AlteracaoTpSalario,
		[Description("Exclusão de Tipos de Salário")]
		AlteracaoExTpSalario,
		RemoverTipoSalarioEvento = AlteracaoExTpSalario, AlterarValeTransporteEventoSaida = AlteracaoExTpSalario,
		[Description("Desconsiderar Salários Selecionados")]
		AlteracaoDesconsideraTpSalario,
		DesconsiderarMediaFixaMovelEvento = AlteracaoDesconsideraTpSalario, AlterarDesconsiderarSupressao = AlteracaoDesconsideraTpSalario,
		/// <summary>
		/// Proporcionalizacao (28) and ExProporcionalizacao (29) form an include and exclude pair
		/// with no disregard role.
		/// </summary>
		[Description("Inclusão de Proporcionalidade")]
		AlteracaoProporcionalizacao,
		AlterarFormaProporcionalizarBaseEvento = AlteracaoProporcionalizacao, AlterarOutProporcionalizarEventoLiquidacao = AlteracaoProporcionalizacao,
		[Description("Exclusão de Proporcionalidade")]
		AlteracaoExProporcionalizacao,
		AlterarFormaProporcionalizarValorEvento = AlteracaoExProporcionalizacao, AlterarOutProporcionalizarEventoMovimentacao = AlteracaoExProporcionalizacao,
		/// <summary>
		/// AlteracaoNovoEvento is the last role, 30; a role added after its aliases would become
		/// 31.
		/// </summary>
		[Description("Novo Evento")]
		AlteracaoNovoEvento,
		SubstituirPorNovoEvento = AlteracaoNovoEvento, NovoEvento = AlteracaoNovoEvento
	}
}
