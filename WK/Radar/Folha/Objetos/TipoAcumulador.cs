using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A total of the payroll to which an event adds or from which it takes.</summary>
	public enum TipoAcumulador
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Proventos")]
		Proventos,
		[Description("Descontos")]
		Descontos,
		[Description("Salário")]
		Salario,
		[Description("INSS")]
		INSS,
		[Description("INSS 13º")]
		INSS13,
		[Description("INSS Rescisão")]
		INSSRescisao,
		[Description("IRRF")]
		IRRF,
		[Description("IRRF 13º")]
		IR13,
		[Description("IRRF Rescisão")]
		IRRFRescisao,
		[Description("FGTS")]
		FGTS,
		[Description("FGTS 13º")]
		FGTS13,
		[Description("FGTS Rescisão")]
		FGTSRescisao
	}
}
