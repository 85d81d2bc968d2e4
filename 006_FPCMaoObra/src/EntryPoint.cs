/*
 * Configures a RadarWinApp with a display name and the FPCMaoObra module, then runs it with
 * MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;

namespace FPCMaoObra
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Cessão de Mão-de-Obra";
			// Assigned before Run, so the module is already set when Run starts.
			RadarInstance.Modulo = Modulo.FPCMaoObra;
			app.Run(typeof(MainForm));
		}
	}
}
