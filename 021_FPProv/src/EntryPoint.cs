/*
 * Starts the provisions application: sets its title, name and module, then runs MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPProv
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Provisões";
			app.Nome = "Provisões";
			RadarInstance.Modulo = Modulo.FolhaDePagamento;
			app.Run(typeof(MainForm));
		}
	}
}
