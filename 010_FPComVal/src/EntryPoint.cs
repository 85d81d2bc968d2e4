using System;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;

namespace FPComVal
{
	/// <summary>
	/// Summary description for EntryPoint.
	/// </summary>
	public sealed class EntryPoint
	{
		public EntryPoint()
		{
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the UI thread.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Composição de Valores";
			app.Nome = "Composição de Valores";
			// The module must be set before Run so the form starts under this module.
			WK.Radar.RadarInstance.Modulo = Modulo.FPCOMVAL;

			// roda a aplicacao Windows
			app.Run (typeof(MainForm));
		}

	} // class EntryPoint

} // namespace FPComVal
