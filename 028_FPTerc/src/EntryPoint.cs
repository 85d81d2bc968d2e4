/*
 * Starts the third-party registration application, with its title, name and module set before
 * running MainForm.
 */
using System;

namespace FPTerc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
			app.Titulo = "Cadastro de Terceiros";
			app.Nome = "Terceiros";
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.Terceiros;
			app.Run(typeof(MainForm));
		}
	}
}
