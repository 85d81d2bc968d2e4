/*
 * Starts the program by setting up a RadarWinApp with a display name and the FOL module, then
 * running MainForm.
 */
using System;
using WK.Radar.Windows;
using WK.Radar;

namespace FPMedia {  
	public sealed class EntryPoint
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on its UI thread.
		/// </summary>
		[STAThread] 
		public static void Main()
		{
             RadarWinApp app = new RadarWinApp();
             app.Nome = "Cadastro de Médias"; // Inclui o Titulo do frmPrincipal do Sistema
             RadarInstance.Modulo = Modulo.FOL;
             app.Run(typeof(MainForm));
		}
	}
}
