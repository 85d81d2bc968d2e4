using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Where a payroll calculation stands.</summary>
	public enum TipoSituacaoCalculo
	{
		[Description("Em aberto")] Aberto,
		[Description("Concluído")] Concluido
	}
}
