using System;

using WK.Radar;
using WK.Radar.Windows;

namespace FPCalcVT
{
	/// <summary>
	/// Classe principal da aplicação Radar Folha: Cálculo de Vale Transporte
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Efetuar Cálculos de Vale-Transporte";
			// The module must be set before Run starts MainForm.
			RadarInstance.Modulo = Modulo.FolhaPagamentoCalculo;
			app.Run(typeof(MainForm));
		}
	}
}
