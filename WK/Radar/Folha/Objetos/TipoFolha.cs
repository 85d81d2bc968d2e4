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
		Normal = FolhaMensal,
		[Description("Adiantamento")]
		Adiantamento,
		[Description("Semanal")]
		FolhaSemanal,
		[Description("Férias")]
		Ferias,
		FolhaFerias = Ferias,
		[Description("13º Salário")]
		FolhaDecimoTerceiro,
		[Description("Adiantamento 13º")]
		AdiantamentoDecimo,
		[Description("Rescisão")]
		Rescisao,
		[Description("Suplementar")]
		FolhaSuplementar,
		[Description("Participação nos Lucros")]
		ParticipacaoLucros
	}
}
