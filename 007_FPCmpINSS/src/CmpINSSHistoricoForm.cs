/*
 * Shows a list of CmpINSS.Historico records in a grid whose columns are bound by the designer.
 * Setting the write-only Historicos property binds the array and reloads the grid, and OK closes
 * the form.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using Syncfusion.Windows.Forms.Grid;
using WK.Windows.Forms;



namespace FPCmpINSS
{
    public partial class CmpINSSHistoricoForm : BaseForm
    {
        public CmpINSSHistoricoForm()
        {
            InitializeComponent();
        }



        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public CmpINSS.Historico[] Historicos
        {
            set
            {
                this.historicoGrid.DataSource = value;
                this.historicoGrid.Reload();
            }
        }






    }
}
