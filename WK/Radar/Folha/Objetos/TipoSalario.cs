using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>How an employee is paid.</summary>
	public enum TipoSalario
	{
		[Description("(Nenhum)")]
		Nenhum,
		/// <summary>No kind chosen where a choice takes every kind.</summary>
		Todos = Nenhum,
		[Description("Mensalista")]
		Mensal,
		[Description("Quinzenalista")]
		Quinzenal,
		[Description("Semanalista")]
		Semanal,
		[Description("Diarista")]
		Diario,
		[Description("Horista")]
		Horista,
		[Description("Tarefeiro")]
		Tarefa,
		[Description("Outros")]
		Outros,
		[Description("Nominal")]
		Nominal,
		[Description("Utilidades")]
		Utilidades
	}
}
