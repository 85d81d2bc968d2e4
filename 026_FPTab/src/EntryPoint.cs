/*
 * Starts the tables application, setting its title, name and the payroll module before running
 * MainForm.
 */
using System;

namespace FPTab
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
			app.Titulo = "Cadastro de Tabelas";
			app.Nome = "Tabelas";
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
