/*
 * Starts the payroll-module Windows app for the payment CNAB file: sets its title, name and
 * RadarInstance.Modulo, then runs MainForm on an STA thread.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPCNAB
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Arquivo CNAB de Pagamento";
			app.Nome = "Arquivo CNAB de Pagamento";
			RadarInstance.Modulo = Modulo.FolhaDePagamento;
			app.Run(typeof(MainForm));
		}
	}
}
