/*
 * Numbers the payroll sheet kinds from 0 to 14 (Pensionista) and gives several of them extra
 * names.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The kind of a payroll sheet.</summary>
	public enum TipoFolha
	{
		[Description("(Nenhum)")]
		NaoSelecionado,
		NaoDefinido = NaoSelecionado,
		/// <summary>No kind chosen where a search takes every kind.</summary>
		TodosOsTipos = NaoSelecionado,
		[Description("Mensal")]
		FolhaMensal,
		/// <summary>
		/// Aliases repeat the previous value, so Adiantamento still follows FolhaMensal as 2, and
		/// Ferias is 4.
		/// </summary>
		Normal = FolhaMensal,
		FolhaCompleta = FolhaMensal,
		[Description("Adiantamento")]
		Adiantamento,
		[Description("Semanal")]
		FolhaSemanal,
		[Description("Férias")]
		Ferias,
		FolhaFerias = Ferias,
		FeriasCompletas = Ferias,
		[Description("13º Salário")]
		FolhaDecimoTerceiro,
		[Description("Adiantamento 13º")]
		AdiantamentoDecimo,
		[Description("Rescisão")]
		Rescisao,
		[Description("Suplementar")]
		FolhaSuplementar,
		[Description("Participação nos Lucros")]
		ParticipacaoLucros,
		[Description("Autônomo")]
		Autonomo,
		[Description("Autônomo quitado")]
		AutonomoQuitado,
		[Description("Eventos IFPPF")]
		EventosIFPPF,
		[Description("Precatório")]
		Precatorio,
		[Description("Pensionista")]
		Pensionista
	}
}
