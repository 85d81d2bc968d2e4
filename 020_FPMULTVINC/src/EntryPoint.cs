/*
 * Sets the application's title, name and Folha module, then runs MainForm as its main window on an
 * STA thread.
 */
using System;
using WK.Windows;
using WK.Radar;
using WK.Radar.Windows;


namespace FPMULTVINC {

	public sealed class EntryPoint {

		[STAThread]
		static public void Main() {
			RadarWinApp winApp = new RadarWinApp();
			winApp.Titulo = "Cadastro de Múltiplos Vínculos";
			winApp.Nome = "Múltiplos Vínculos";
			RadarInstance.Modulo = Modulo.Folha;
			winApp.Run(typeof(MainForm));
		}
	}
}
