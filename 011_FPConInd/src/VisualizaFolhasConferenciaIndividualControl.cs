/*
 * Adapts VisualizaFolhasControl to IConferenciaIndividualControl by returning the base's buttons,
 * grid and data panel. It adds a DetalheCalculoPanel on that data panel, which is refreshed each
 * time records are shown. Like the single-employee view, it clears pending sheet changes when the
 * shown calculation differs, and ignores show and recover events while it has no parent.
 */
namespace FPConInd
{
	using System.Windows.Forms;
	using System.Diagnostics;

	using WK.Windows.Forms;
	using WK.Radar.Folha.Windows;
	using WK.Radar.Folha.Objetos;

	/// <summary>
	/// Summary description for VisualizaFolhasConferenciaIndividualControl.
	/// </summary>
	public class VisualizaFolhasConferenciaIndividualControl : WK.Radar.Folha.Windows.VisualizaFolhasControl, IConferenciaIndividualControl
	{
		#region Campos privados são: detalhesPanel
		private DetalheCalculoPanel detalhesPanel;
		#endregion

		#region Construtor
		/// <summary>
		/// Construtor do User Control.
		/// </summary>
		public VisualizaFolhasConferenciaIndividualControl()
		{
			detalhesPanel = new DetalheCalculoPanel(base.DataControlPanel);
		}
		#endregion

		#region IConferenciaIndividualControl Members

		Button IConferenciaIndividualControl.AcceptButton
		{
			get
			{
				return base.AcceptButton;
			}
		}

		Button IConferenciaIndividualControl.CancelButton
		{
			get
			{
				return base.CancelButton;
			}
		}

		WKGrid IConferenciaIndividualControl.Grid
		{
			get
			{
				return base.Grid;
			}
		}

		Control IConferenciaIndividualControl.DataControl
		{
			get
			{
				return base.DataControlPanel;
			}
		}
		#endregion

		#region Passando o método para a classe superior
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				// Expects at least one record in e.Registros whose Editado is a FolhasRegistro.
				// Pending changes for another calculation are discarded before the base displays
				// the new record.
				if ( base.EdicaoFolhaControl.FolhasAlteradas != null && 
					base.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo)
					base.EdicaoFolhaControl.FolhasAlteradas = null;
				base.OnMostraRegistros(e);

				detalhesPanel.OnMostraRegistros(e);
			}
		}
		#endregion

		#region Passando o método para a classe superior
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				// The trace line is written only when a parent exists, just before the base
				// recovers the records.
				Trace.WriteLine(this.GetType() + " recuperou o registro");
				base.OnRecuperaRegistros(e);
			}
		}
		#endregion
	}
}
