using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A total that the company defines, beside the payroll's own (TipoAcumulador).</summary>
	public class AcumuladorNovo : CadastroCodigo
	{
	}
}
