/*
 * Starts the desktop application by naming and titling a RadarWinApp, setting the global module to
 * Frequencia, and then running it with MainForm as the main form.
 */
using System;

using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;

namespace FPGrupoEvtos
{
    public class EntryPoint
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            WK.Radar.Windows.RadarWinApp _app = new WK.Radar.Windows.RadarWinApp();
            {
                _app.Titulo = "Cadastro de Grupos de Eventos";
                _app.Nome = "Grupos de Eventos";
            }
            RadarInstance.Modulo = WK.Radar.Modulo.Frequencia;

            _app.Run(typeof(MainForm));

        }
    }
}
