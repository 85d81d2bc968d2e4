/*
 * A CodigoTextBox of RetencaoIRRF: RetencaoSelecionada reads and writes the base's Selecionado.
 */
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	public class RetencaoIRRFTextBox : CodigoTextBox<RetencaoIRRF>
	{
		public RetencaoIRRF RetencaoSelecionada
		{
			get { return Selecionado; }
			set { Selecionado = value; }
		}

		protected override string NomeRegistro
		{
			get { return "Código de retenção"; }
		}
	}
}
