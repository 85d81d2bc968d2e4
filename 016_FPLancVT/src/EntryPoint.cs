/*
 * Starts the program by naming a RadarWinApp, setting the global RadarInstance module to FolhaPag,
 * and running it with MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;

namespace FPLancVT
{
    public sealed class EntryPoint
    {
        /// <summary>
        /// STAThread puts the main thread in a single-threaded COM apartment, as UI code run on it
        /// expects.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Lançamento de Vale-Transporte";
            RadarInstance.Modulo = Modulo.FolhaPag;
            app.Run(typeof(MainForm));
        }
    }
}
