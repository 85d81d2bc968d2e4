/*
 * Shows a one-line caption for the calculation on display, in a thin strip docked at the top of a
 * given parent panel. The constructor attaches the strip to the parent, and OnMostraRegistros
 * refreshes the caption whenever records are shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPConInd
{
    public class DetalheCalculoPanel : Panel
    {
        Label detalheCalculoLabel;

        public DetalheCalculoPanel(Panel parent)
        {
            this.Dock = DockStyle.Top;
            this.Size = new Size( 10, 20 );
            
            detalheCalculoLabel = new Label();
            detalheCalculoLabel.AutoSize = true;
            detalheCalculoLabel.Location = new Point( 3, 4 );
            this.Controls.Add( detalheCalculoLabel );

            parent.SuspendLayout();
            parent.Controls.Add( this );
            // Moving the strip to the last index makes WinForms dock it first, placing it above
            // the parent's other top-docked controls.
            parent.Controls.SetChildIndex( this, parent.Controls.Count - 1 );
            Size s = parent.AutoScrollMinSize;
            // Grows the scroll height by the strip's height (20) so scrolling still covers the
            // content below it.
            parent.AutoScrollMinSize = new Size( s.Width, s.Height + this.Height );
            parent.ResumeLayout();
        }

        public void OnMostraRegistros(RegistroEventArgs e)
        {
            FolhaFuncionario folha = ((FolhasRegistro)e.Registros[0].Inicial).Folha;

            if ( folha.IdFuncionario == 0 )
            {
                detalheCalculoLabel.Text = "";
            }
            else
            {
                detalheCalculoLabel.Text = String.Format( "Cálculo {0} de {1}", EnumHelper.GetDescricao( folha.TipoFolha ), folha.Competencia.ToString() );

            }
        }

    }
}
