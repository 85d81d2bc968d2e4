/*
 * Sets the Modulo value on RadarInstance to AutoImp, then creates MainForm and shows it modally on
 * an STA thread.
 */
using System;
using System.Security.Principal;
using WK.Radar;
using System.Windows.Forms;
using System.Resources;
using WK.Windows.UI.SSO;

namespace FPAutoImp
{
    public class EntryPoint
    {
        #region Main

        [STAThread]
        public static void Main()
        {
           
            RadarInstance.Modulo = Modulo.AutoImp;

            MainForm frm = new MainForm();
            // ShowDialog blocks until the form closes, and then Main returns.
            frm.ShowDialog();
        }

        #endregion
    }
}
