using WK.Radar.Folha.Objetos;

namespace FPTerc
{
	/// <summary>A page of a provider's values: reads them into the record, shows them, clears them, checks them.</summary>
	public interface IValorControl
	{
		void GetValor(ref PrestadorServico prestador);
		void SetValor(PrestadorServico prestador);
		void LimpaCampos();
		bool ControleValido();
	}
}
