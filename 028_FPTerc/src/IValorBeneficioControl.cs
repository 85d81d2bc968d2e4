using WK.Radar.Folha.Objetos;

namespace FPTerc
{
	/// <summary>A page of the values of a provider of a benefit (health plan, meals, insurance).</summary>
	public interface IValorBeneficioControl
	{
		void GetValor(ref PrestadorComBeneficio prestador);
		void SetValor(PrestadorComBeneficio prestador);
		void LimpaCampos();
		bool ControleValido();
	}
}
