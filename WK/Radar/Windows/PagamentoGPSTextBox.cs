/*
 * A CodigoTextBox of CodigoPagamentoGPS codes, named "Código de pagamento".
 */
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class PagamentoGPSTextBox : CodigoTextBox<CodigoPagamentoGPS>
	{
		protected override string NomeRegistro
		{
			get { return "Código de pagamento"; }
		}
	}
}
