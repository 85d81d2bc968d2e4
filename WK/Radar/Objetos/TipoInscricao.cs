using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>The kind of a registration number; each value is also its position in the combo box.</summary>
	public enum TipoInscricao
	{
		[Description("(Nenhum)")]
		None,
		[Description("CNPJ")]
		CNPJ,
		[Description("CEI")]
		CEI,
		[Description("NIT/PIS/PASEP")]
		NIT,
		[Description("CPF")]
		CPF,
		Nenhum = None,
		PIS = NIT
	}
}
