using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A label that shows its whole text in a tool tip, for text longer than the label.</summary>
	public class WKToolTipLabel : Label
	{
		private ToolTip toolTip = new ToolTip();

		public WKToolTipLabel()
		{
		}

		public WKToolTipLabel(System.ComponentModel.IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			toolTip.SetToolTip(this, Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
