/*
 * Starts the transport-line registration app: it names the app, sets the payroll module on the
 * shared instance, then runs MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;

namespace FPLinhaTransp
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app;
			app = new RadarWinApp();
			app.Nome = "Cadastro de Linhas de Transporte";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
