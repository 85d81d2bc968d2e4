/*
 * Starts the rateio registration app: it builds a RadarWinApp, sets its title and name, selects
 * the Rateio module globally, and then runs MainForm.
 */
using System;

namespace FPRat
{
    public class EntryPoint 
    {
        [STAThread]
        public static void Main() 
        {
            WK.Radar.Windows.RadarWinApp app = new WK.Radar.Windows.RadarWinApp();
            app.Titulo      = "Cadastro de Rateios"; 
            app.Nome        = "Rateios"; 
            WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.Rateio;
            app.Run(typeof(MainForm));
        }
    }
}
