/*
 * Starts the payroll-module Windows app for provisions: sets its title, name and
 * RadarInstance.Modulo, then runs MainForm on an STA thread.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPCalcProv
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Cálculo de Provisões";
			app.Nome = "Cálculo de Provisões";
			RadarInstance.Modulo = Modulo.FolhaDePagamento;
			app.Run(typeof(MainForm));
		}
	}
}
