using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The kind of an additional (adicional) paid on the salary.</summary>
	public enum TipoAdicional
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Noturno")]
		Noturno,
		[Description("Insalubridade")]
		Insalubridade,
		[Description("Periculosidade")]
		Periculosidade,
		[Description("Tempo de Serviço")]
		TempoServico,
		[Description("Horas Extras por Acordo")]
		HorasExtrasAcordo
	}
}
