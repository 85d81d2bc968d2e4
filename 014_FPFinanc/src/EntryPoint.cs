/*
 * Starts the financial-integration application: names a RadarWinApp, sets the global Radar module,
 * then runs it with MainForm.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using WK.Radar;
using WK.Radar.Windows;

namespace FPFinanc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Integração Radar Financeiro";
			app.Nome = "Integração Radar Financeiro";
			RadarInstance.Modulo = Modulo.Integracao_Financeiro;
			app.Run( typeof(MainForm) );
		}
	}
}
