using System;
using WK.Radar.Windows;
using WK.Radar;

namespace FPCompVal
{
	/// <summary>
	/// Summary description for EntryPoint.
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread for dialogs and the
		/// clipboard.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			// create an instance of our WinApp
            RadarWinApp app = new RadarWinApp();

            // set the title and name
            app.Titulo = "Composição de Valores";
            app.Nome = "Composição de Valores";

            // set the Modulo
            RadarInstance.Modulo = WK.Radar.Modulo.Folha;

            // start running. we load MainForm first.
            app.Run(typeof(FPCompVal.MainForm));
        }
	}
}
