/*
 * Starts the Recebimentos desktop app by configuring a RadarWinApp, setting the global module,
 * then running MainForm.
 */
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;

namespace FPRec
{
	public class EntryPoint
	{
		[System.STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Recebimentos";
			app.Nome = "Recebimentos";

			// Assigned before Run, so the module is already set when MainForm launches.
			RadarInstance.Modulo = Modulo.FatProtheus;

			app.Run(typeof(MainForm));
		}
	}
}
