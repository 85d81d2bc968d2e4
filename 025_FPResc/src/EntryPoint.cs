/*
 * Sets up a RadarWinApp with its title and name, selects the Folha module, then runs the
 * application with MainForm as its main form.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;

namespace FPResc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Rescisões";
			app.Nome = "Rescisões";
			RadarInstance.Modulo = Modulo.Folha;

			app.Run(typeof(MainForm));
		}
	}
}
