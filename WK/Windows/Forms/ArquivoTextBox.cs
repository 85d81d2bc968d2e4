using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A box for the path of a file, with a button at its right that chooses the file.</summary>
	public class ArquivoTextBox : WKTextBox
	{
		private Button procurarButton = new Button();

		public ArquivoTextBox()
		{
			procurarButton.Text = "...";
			procurarButton.Width = 20;
			procurarButton.Dock = DockStyle.Right;
			procurarButton.Cursor = Cursors.Default;
			procurarButton.Click += new EventHandler(procurarButton_Click);
			Controls.Add(procurarButton);
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.FileName = Text;
				if (dialogo.ShowDialog(FindForm()) == DialogResult.OK) Text = dialogo.FileName;
			}
		}
	}
}
