using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTabControl : TabControl
	{
		/// <summary>Lets the user open the page, or not (its controls are then disabled too).</summary>
		public void EnableTab(TabPage pagina, bool habilitar)
		{
			pagina.Enabled = habilitar;
		}

		/// <summary>Writes each page's title (greyed when the page is disabled), for owner-drawn tabs.</summary>
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			base.OnDrawItem(e);
			if (e.Index < 0 || e.Index >= TabPages.Count) return;
			TabPage pagina = TabPages[e.Index];
			TextRenderer.DrawText(e.Graphics, pagina.Text, Font, e.Bounds, pagina.Enabled ? SystemColors.ControlText : SystemColors.GrayText,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (e.TabPage != null && !e.TabPage.Enabled) e.Cancel = true;
			base.OnSelecting(e);
		}
	}
}
