/*
 * Starts the module by naming a RadarWinApp, setting the current Radar module, and running the
 * application with MainForm.
 */
using System;
using WK.Radar.Windows;
using WK.Radar;

namespace FPCmpINSS
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();

            app.Nome = "Cadastro de Compensações de INSS";
            RadarInstance.Modulo = WK.Radar.Modulo.CompensaçãoINSS;
            
            app.Run(typeof(MainForm));
        }
    }
}
