/*
 * Builds a three-panel status bar: a message panel that takes the spare width, a panel naming the
 * open company, and a light panel that reads "Processando" while red. The company panel follows
 * RadarInstance's open and close events and is filled once at construction. Those handlers are
 * removed on dispose.
 */
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>The status bar of the payroll programs: messages on the left, the open company on the right.</summary>
	public class RadarStatusBar : StatusBar
	{
		private StatusBarPanel mensagemPanel = new StatusBarPanel();
		private StatusBarPanel empresaPanel = new StatusBarPanel();
		private StatusBarPanel semaforoPanel = new StatusBarPanel();
		private CorSemaforo corSemaforo = CorSemaforo.Verde;

		public RadarStatusBar()
		{
			ShowPanels = true;
			mensagemPanel.AutoSize = StatusBarPanelAutoSize.Spring;
			empresaPanel.AutoSize = StatusBarPanelAutoSize.Contents;
			semaforoPanel.AutoSize = StatusBarPanelAutoSize.Contents;
			Panels.AddRange(new StatusBarPanel[] { mensagemPanel, empresaPanel, semaforoPanel });
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			// OnEmpresa reads only RadarInstance, so null arguments are enough to fill the panel
			// for a company already open before any event.
			OnEmpresa(this, null);
		}

		/// <summary>The light: red while a job runs, green when the program is free.</summary>
		public CorSemaforo CorSemaforo
		{
			get { return corSemaforo; }
			set
			{
				corSemaforo = value;
				// Green clears the panel, which then sizes to its empty contents.
				semaforoPanel.Text = value == CorSemaforo.Vermelho ? "Processando" : string.Empty;
			}
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			empresaPanel.Text = RadarInstance.TemEmpresaAberta ? "Empresa: " + RadarInstance.EmpresaAtual.Empresa : "Nenhuma empresa aberta";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The events are static and would keep the bar alive; a new delegate to the same
				// method matches the one added, so it is removed.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}

	public enum CorSemaforo
	{
		Verde,
		Vermelho
	}
}
