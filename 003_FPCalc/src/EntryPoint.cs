/*
 * Starts the payroll-module Windows app: gives it a title and name, sets RadarInstance.Modulo,
 * then runs MainForm on an STA thread.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPCalc
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Exceções de Pagamento";
			app.Nome = "Exceções de Pagamento";
			RadarInstance.Modulo = Modulo.FolhaDePagamento;
			app.Run(typeof(MainForm));
		}
	}
}
