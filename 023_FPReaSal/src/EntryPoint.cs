/*
 * Starts the payroll salary adjustment application: sets its title and name, selects the payroll
 * module, then runs MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Windows;
using WK.Importacao;

namespace FPReaSal
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			
			app.Titulo = "Reajustes Salariais";
			app.Nome = "Reajustes Salariais";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			
			app.Run(typeof(MainForm));
		}
	}
}
