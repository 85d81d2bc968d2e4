/*
 * Takes its codes from the FPAS entries in the system store, through CodigoTextBox's lookup.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class FPASTextBox : CodigoTextBox<FPAS>
	{
		protected override string NomeRegistro
		{
			get { return "Código FPAS"; }
		}
	}
}
