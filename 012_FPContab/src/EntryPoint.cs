/*
 * Starts the desktop app for running payroll accounting: it sets the title, name and payroll
 * module, then runs MainForm.
 */
namespace FPContab
{
	using System;
	using WK;
	using WK.Radar;
	using WK.Radar.Windows;

	public class EntryPoint
	{
		[STAThread]
		public static void Main() 
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Efetuar Contabilização";
			app.Nome = "Efetuar Contabilização";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
