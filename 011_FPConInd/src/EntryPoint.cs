/*
 * Starts the desktop application, setting its title and name and selecting the payroll module
 * before running MainForm.
 */
using System;
using System.Windows.Forms;

using WK.Radar.Windows;
using WK.Radar;

namespace FPConInd
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();

            app.Titulo = "Conferências Individuais";
            app.Nome = "Conferências Individuais";
            RadarInstance.Modulo = Modulo.FolhaDePagamento;
            app.Run( typeof( MainForm ) );
        }
    }
}
