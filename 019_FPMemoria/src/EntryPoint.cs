/*
 * Starts the memory-registration application under the payroll module, with MainForm as its
 * window.
 */
using System;

namespace FPMemoria
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
			app.Nome = "Cadastro de Memórias";
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
