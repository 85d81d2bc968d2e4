/*
 * Wraps RadarDataTreeView for competências. SetPeriodo turns both ends of the period into MesAno
 * for the base tree. After a selection whose node Tag is a MesAno, the month is turned back into a
 * Competencia and raised through SelecionouCompetencia.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	public delegate void CompetenciaTreeViewEventHandler(object sender, CompetenciaTreeViewEventArgs e);

	/// <summary>The competência chosen in a tree of competências.</summary>
	public class CompetenciaTreeViewEventArgs : EventArgs
	{
		private Competencia competencia;

		public CompetenciaTreeViewEventArgs(Competencia competencia)
		{
			this.competencia = competencia;
		}

		public Competencia Competencia { get { return competencia; } }
	}

	/// <summary>A tree of the competências of a period; choosing a month raises SelecionouCompetencia.</summary>
	public class CompetenciaTreeView : RadarDataTreeView
	{
		public event CompetenciaTreeViewEventHandler SelecionouCompetencia;

		public CompetenciaTreeView()
		{
			RootName = "Competências";
		}

		public void SetPeriodo(Competencia inicio, Competencia fim)
		{
			SetPeriodo(inicio.ParaMesAno(), fim.ParaMesAno());
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			// A node whose Tag is not a MesAno raises nothing, and neither does a selection with
			// no handler attached.
			if (e.Node != null && e.Node.Tag is MesAno && SelecionouCompetencia != null)
				SelecionouCompetencia(this, new CompetenciaTreeViewEventArgs(new Competencia((MesAno)e.Node.Tag)));
		}
	}
}
