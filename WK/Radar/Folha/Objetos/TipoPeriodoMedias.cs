using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The months over which an average is taken.</summary>
	public enum TipoPeriodoMedias
	{
		[Description("Mês Atual")]
		MesAtual,
		[Description("Mês Anterior")]
		MesAnterior,
		[Description("Último Mês Calculado")]
		UltimoMesCalculado,
		[Description("Ano Corrente")]
		AnoCorrente,
		[Description("Período Aquisitivo")]
		PeriodoAquisitivo
	}
}
