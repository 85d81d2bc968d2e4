/*
 * Starts the program: it titles the RadarWinApp, sets RadarInstance to the Folha module and runs
 * MainForm in it.
 */
using System;

namespace FPAltEvto
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
			app.Titulo = "Alterações da Tabela de Eventos";
			app.Nome = "Alterações de Eventos";
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
